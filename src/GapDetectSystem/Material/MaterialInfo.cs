/*
 * Holds shape and plane settings as plain data. Each constructor copies its arguments into
 * settable properties with no checks, so any value, including null or negative, is stored as
 * given.
 */
using System.Drawing;

namespace SysaLix.GapDetectSystem.Material
{
    public class RectangleFInfo
    {
        public string Name { get; set; }
        public RectangleF Rectangle { get; set; }

        public RectangleFInfo(string name, RectangleF rectangle)
        {
            Name = name;
            Rectangle = rectangle;
        }
    }

    public class CircleInfo
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Radius { get; set; }

        public CircleInfo(float x, float y, float radius)
        {
            X = x;
            Y = y;
            Radius = radius;
        }
    }

    public class BezelPlaneInfo
    {
        /// <summary>
        /// Typed as object, so a tolerance of any type can be stored and the caller must know its
        /// runtime type to read it.
        /// </summary>
        public object Tolerance { get; set; }
        /// <summary>
        /// Holds one resolution value per axis, each set separately through the constructor.
        /// </summary>
        public float ResolutionX { get; set; }
        public float ResolutionY { get; set; }
        public float ResolutionZ { get; set; }

        public BezelPlaneInfo(object tolerance, float resolutionX, float resolutionY, float resolutionZ)
        {
            Tolerance = tolerance;
            ResolutionX = resolutionX;
            ResolutionY = resolutionY;
            ResolutionZ = resolutionZ;
        }
    }
}
