/*
 * Holds one axis's index, five speeds and acceleration and deceleration times as public fields
 * with preset defaults.
 */
namespace SysaLix.GapDetectSystem.Common
{
    public class AxisBaseConfig
    {
        public int Index = 0;
        public float HighSpeed = 20;
        public float LowSpeed = 10;
        public float FlyBeatSpeed = 30;
        public float HomeSpeed = 20;
        public float ClimbSpeed = 5;
        public float ACCTime = 0.2f;
        public float DECTime = 0.2f;
    }
}
