// Stand-in for the vision engine's measurement plug-in (SysaLix.Plugin.EVSAlogrithmTools.Tools.Measurement):
// each tool measures on the image inside its ROIs; limits are set on the tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.EVSCore.Camera;

namespace SysaLix.Plugin.EVSAlogrithmTools.Tools.Measurement
{
    /// <summary>
    /// Distance between two edges (of a gap) in an 8-bit image: in every row (column) of Roi the first and
    /// the last threshold crossing give a point of line 1 and line 2; each line is fitted through its
    /// points and Distance is the distance of line 2's middle from line 1.
    /// </summary>
    public class Distance4Line2Line : AlgorithmToolBase
    {
        public Distance4Line2Line() : base("Distance", "Line1_Point1_X", "Line1_Point1_Y", "Line1_Point2_X", "Line1_Point2_Y",
            "Line2_Point1_X", "Line2_Point1_Y", "Line2_Point2_X", "Line2_Point2_Y")
        {
        }

        [Category("输入")]
        public Rectangle Roi { get; set; } = new Rectangle(0, 0, 100, 100);

        /// <summary>True: the edges run top to bottom and are searched along each row; false: along each column.</summary>
        [Category("输入"), DisplayName("竖直边缘")]
        public bool VerticalEdges { get; set; } = true;

        public override Rectangle[] Rois => new[] { Roi };

        protected override void Measure(Bitmap image, Image3D image3D)
        {
            var gray = new GrayImage(image);
            var roi = gray.Clip(Roi);
            var t = gray.Threshold(roi);
            // (u, v): u runs across the edges, v along them.
            int uStart = VerticalEdges ? roi.Left : roi.Top, uEnd = VerticalEdges ? roi.Right : roi.Bottom;
            int vStart = VerticalEdges ? roi.Top : roi.Left, vEnd = VerticalEdges ? roi.Bottom : roi.Right;
            Func<int, int, byte> at = (u, v) => VerticalEdges ? gray[u, v] : gray[v, u];
            var line1 = new List<PointF>();
            var line2 = new List<PointF>();
            for (var v = vStart; v < vEnd; v++)
            {
                double first = double.NaN, last = double.NaN;
                for (var u = uStart + 1; u < uEnd; u++)
                {
                    int v0 = at(u - 1, v), v1 = at(u, v);
                    if (v0 > t == v1 > t) continue;
                    last = MeasurementMath.Crossing(u - 1, v0, u, v1, t);
                    if (double.IsNaN(first)) first = last;
                }
                if (double.IsNaN(first) || first == last) continue;
                line1.Add(new PointF((float)first, v));
                line2.Add(new PointF((float)last, v));
            }
            MeasurementMath.FitLine(line1, out var a1, out var b1);
            MeasurementMath.FitLine(line2, out var a2, out var b2);
            double vMid = (vStart + vEnd - 1) / 2.0;
            SetOutput("Distance", Math.Abs(a2 * vMid + b2 - (a1 * vMid + b1)) / Math.Sqrt(1 + a1 * a1));
            SetPoint("Line1_Point1", a1 * vStart + b1, vStart);
            SetPoint("Line1_Point2", a1 * (vEnd - 1) + b1, vEnd - 1);
            SetPoint("Line2_Point1", a2 * vStart + b2, vStart);
            SetPoint("Line2_Point2", a2 * (vEnd - 1) + b2, vEnd - 1);
        }

        private void SetPoint(string name, double u, double v)
        {
            SetOutput(name + "_X", VerticalEdges ? u : v);
            SetOutput(name + "_Y", VerticalEdges ? v : u);
        }
    }

    /// <summary>Distance between the centres of the circles (disks) found in Roi1 and Roi2.</summary>
    public class Distance4Circle2Circle : AlgorithmToolBase
    {
        public Distance4Circle2Circle() : base("Distance")
        {
        }

        [Category("输入")]
        public Rectangle Roi1 { get; set; } = new Rectangle(0, 0, 100, 100);

        [Category("输入")]
        public Rectangle Roi2 { get; set; } = new Rectangle(100, 0, 100, 100);

        public override Rectangle[] Rois => new[] { Roi1, Roi2 };

        protected override void Measure(Bitmap image, Image3D image3D)
        {
            var gray = new GrayImage(image);
            MeasurementMath.FindCircles(gray, Roi1, out _, out _, out var center1, out _);
            MeasurementMath.FindCircles(gray, Roi2, out _, out _, out var center2, out _);
            SetOutput("Distance", MeasurementMath.Distance(center1, center2));
        }
    }

    /// <summary>Concentricity of a ring in Roi: distance between the centres of its inner and outer edge.</summary>
    public class CircularConcentricity : AlgorithmToolBase
    {
        public CircularConcentricity() : base("Distance")
        {
        }

        [Category("输入")]
        public Rectangle Roi { get; set; } = new Rectangle(0, 0, 100, 100);

        public override Rectangle[] Rois => new[] { Roi };

        protected override void Measure(Bitmap image, Image3D image3D)
        {
            MeasurementMath.FindCircles(new GrayImage(image), Roi, out var inner, out _, out var outer, out _);
            SetOutput("Distance", MeasurementMath.Distance(inner, outer));
        }
    }

    /// <summary>Width of a ring in Roi: radius of its outer edge less radius of its inner edge.</summary>
    public class Distance4ConcentricCircles : AlgorithmToolBase
    {
        public Distance4ConcentricCircles() : base("Distance")
        {
        }

        [Category("输入")]
        public Rectangle Roi { get; set; } = new Rectangle(0, 0, 100, 100);

        public override Rectangle[] Rois => new[] { Roi };

        protected override void Measure(Bitmap image, Image3D image3D)
        {
            MeasurementMath.FindCircles(new GrayImage(image), Roi, out _, out var innerRadius, out _, out var outerRadius);
            SetOutput("Distance", outerRadius - innerRadius);
        }
    }

    /// <summary>Mean height of Roi above the plane fitted through DatumRoi, in the height image's units.</summary>
    public class HeightOnDatumPlane : AlgorithmToolBase
    {
        public HeightOnDatumPlane() : base("AvgHeight")
        {
        }

        [Category("输入")]
        public Rectangle Roi { get; set; } = new Rectangle(0, 0, 50, 50);

        [Category("输入"), DisplayName("基准面ROI")]
        public Rectangle DatumRoi { get; set; } = new Rectangle(50, 0, 50, 50);

        public override Rectangle[] Rois => new[] { Roi, DatumRoi };

        protected override void Measure(Bitmap image, Image3D image3D)
        {
            var plane = MeasurementMath.FitPlane(image3D, MeasurementMath.Clip(image3D, DatumRoi));
            SetOutput("AvgHeight", MeasurementMath.MeanHeight(image3D, MeasurementMath.Clip(image3D, Roi), plane));
        }
    }

    /// <summary>Distance of the centroid of the surface in Roi from the plane fitted through DatumRoi.</summary>
    public class Distance4R2Plane : AlgorithmToolBase
    {
        public Distance4R2Plane() : base("Distance")
        {
        }

        [Category("输入")]
        public Rectangle Roi { get; set; } = new Rectangle(0, 0, 50, 50);

        [Category("输入"), DisplayName("基准面ROI")]
        public Rectangle DatumRoi { get; set; } = new Rectangle(50, 0, 50, 50);

        public override Rectangle[] Rois => new[] { Roi, DatumRoi };

        protected override void Measure(Bitmap image, Image3D image3D)
        {
            var p = MeasurementMath.FitPlane(image3D, MeasurementMath.Clip(image3D, DatumRoi));
            var roi = MeasurementMath.Clip(image3D, Roi);
            double x = roi.Left + (roi.Width - 1) / 2.0, y = roi.Top + (roi.Height - 1) / 2.0;
            var z = MeasurementMath.MeanHeight(image3D, roi);
            SetOutput("Distance", Math.Abs(z - (p[0] * x + p[1] * y + p[2])) / Math.Sqrt(p[0] * p[0] + p[1] * p[1] + 1));
        }
    }

    /// <summary>Mean height of Roi1 less mean height of Roi2.</summary>
    public class HeightDifference : AlgorithmToolBase
    {
        public HeightDifference() : base("DeltaHeight")
        {
        }

        [Category("输入")]
        public Rectangle Roi1 { get; set; } = new Rectangle(0, 0, 50, 50);

        [Category("输入")]
        public Rectangle Roi2 { get; set; } = new Rectangle(50, 0, 50, 50);

        public override Rectangle[] Rois => new[] { Roi1, Roi2 };

        protected override void Measure(Bitmap image, Image3D image3D)
        {
            SetOutput("DeltaHeight", MeasurementMath.MeanHeight(image3D, MeasurementMath.Clip(image3D, Roi1)) -
                                     MeasurementMath.MeanHeight(image3D, MeasurementMath.Clip(image3D, Roi2)));
        }
    }
}
