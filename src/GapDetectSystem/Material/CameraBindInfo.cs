using GapLineProcess.Camera.Base;

namespace SysaLix.GapDetectSystem.Material
{
    /// <summary>
    /// What the station knows of one camera it drives: its kind and serial number, and how a 3D
    /// camera's raw heights become 16-bit pixels.
    /// </summary>
    public class CameraBindInfo
    {
        public CameraType cameraType = CameraType.Hikvision;
        public string CameraSN = "";

        /// <summary>
        /// Micrometres per raw height count.
        /// </summary>
        public float SampleResolution = 1;

        /// <summary>
        /// Raw counts per grey level, and the grey level of height 0.
        /// </summary>
        public float ValueScale = 1;
        public int ZeroValue = 32768;

        /// <summary>
        /// Raw heights at or below this carry no measurement.
        /// </summary>
        public int InvalidValue = -1000000;

        /// <summary>
        /// Maps a raw height to a pixel: no measurement gives 0, other heights are clamped to
        /// 1..65535.
        /// </summary>
        public ushort ValueFormat(int value)
        {
            if (value <= InvalidValue) return 0;
            var pixel = value / ValueScale + ZeroValue;
            if (pixel < 1) return 1;
            if (pixel > ushort.MaxValue) return ushort.MaxValue;
            return (ushort)pixel;
        }
    }
}
