using System.Collections.Generic;
using System.Drawing;

namespace SysaLix.GapDetectSystem.Settings
{
    /// <summary>
    /// One camera result of the vision pipeline: the measured value, its limits and what to draw.
    /// </summary>
    public class ResultInfo
    {
        public string UniqueID = "";
        public bool Is3D = false;
        public float dataResult = 0;
        public float Min = 0;
        public float Max = 0;
        public List<Rectangle> Rectangles = new List<Rectangle>();
        public List<PointF> Points = new List<PointF>();

        /// <summary>
        /// The limits are inclusive.
        /// </summary>
        public bool IsOK()
        {
            return dataResult >= Min && dataResult <= Max;
        }
    }
}
