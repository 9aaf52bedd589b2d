// Stand-in for the vision engine's measurement plug-in: image access and least-squares fits its tools share.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using SysaLix.EVSCore.Camera;

namespace SysaLix.Plugin.EVSAlogrithmTools.Tools.Measurement
{
    /// <summary>The grey values of a bitmap (8-bit indexed through its palette, else luminance).</summary>
    internal sealed class GrayImage
    {
        private readonly byte[] _pixels;

        public GrayImage(Bitmap bitmap)
        {
            if (bitmap == null) throw new ArgumentException("The tool needs a 2D image.");
            Width = bitmap.Width;
            Height = bitmap.Height;
            _pixels = new byte[Width * Height];
            var indexed = bitmap.PixelFormat == PixelFormat.Format8bppIndexed;
            var format = indexed ? PixelFormat.Format8bppIndexed : PixelFormat.Format32bppArgb;
            var data = bitmap.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, format);
            try
            {
                var bytesPerPixel = indexed ? 1 : 4;
                var row = new byte[Width * bytesPerPixel];
                var palette = indexed ? bitmap.Palette.Entries : null;
                for (var y = 0; y < Height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                    for (var x = 0; x < Width; x++)
                    {
                        _pixels[y * Width + x] = indexed
                            ? Luminance(palette.Length > row[x] ? palette[row[x]] : Color.FromArgb(row[x], row[x], row[x]))
                            : (byte)((row[x * 4 + 2] * 299 + row[x * 4 + 1] * 587 + row[x * 4] * 114) / 1000);
                    }
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
        }

        public int Width { get; }
        public int Height { get; }

        public byte this[int x, int y] => _pixels[y * Width + x];

        /// <summary>The part of roi inside the image; ArgumentException when nothing is left.</summary>
        public Rectangle Clip(Rectangle roi)
        {
            roi.Intersect(new Rectangle(0, 0, Width, Height));
            if (roi.Width < 3 || roi.Height < 3) throw new ArgumentException("The ROI is (almost) outside the image.");
            return roi;
        }

        /// <summary>Midway between the darkest and brightest pixel of roi; ArgumentException when roi has no contrast.</summary>
        public int Threshold(Rectangle roi)
        {
            int min = 255, max = 0;
            for (var y = roi.Top; y < roi.Bottom; y++)
            for (var x = roi.Left; x < roi.Right; x++)
            {
                min = Math.Min(min, this[x, y]);
                max = Math.Max(max, this[x, y]);
            }
            if (max - min < 10) throw new ArgumentException("The ROI has no edges.");
            return (min + max) / 2;
        }

        private static byte Luminance(Color c) => (byte)((c.R * 299 + c.G * 587 + c.B * 114) / 1000);
    }

    internal static class MeasurementMath
    {
        /// <summary>Where the profile v(p) crosses t between two samples, with linear interpolation.</summary>
        public static double Crossing(double p0, double v0, double p1, double v1, double t) =>
            p0 + (p1 - p0) * (t - v0) / (v1 - v0);

        /// <summary>Least-squares line u = a·v + b through points (u, v).</summary>
        public static void FitLine(IList<PointF> points, out double a, out double b)
        {
            if (points.Count < 2) throw new ArgumentException("Too few edge points for a line.");
            double sv = 0, su = 0, svv = 0, suv = 0;
            foreach (var p in points)
            {
                sv += p.Y; su += p.X; svv += p.Y * p.Y; suv += p.X * p.Y;
            }
            var n = points.Count;
            var det = n * svv - sv * sv;
            a = det == 0 ? 0 : (n * suv - sv * su) / det;
            b = (su - a * sv) / n;
        }

        /// <summary>Least-squares (Kåsa) circle through the points.</summary>
        public static void FitCircle(IList<PointF> points, out PointF center, out double radius)
        {
            if (points.Count < 3) throw new ArgumentException("Too few edge points for a circle.");
            // x² + y² + D·x + E·y + F = 0
            var m = new double[3, 3];
            var r = new double[3];
            foreach (var p in points)
            {
                double[] row = { p.X, p.Y, 1 };
                var rhs = -(p.X * p.X + p.Y * p.Y);
                for (var i = 0; i < 3; i++)
                {
                    for (var j = 0; j < 3; j++) m[i, j] += row[i] * row[j];
                    r[i] += row[i] * rhs;
                }
            }
            var s = Solve3(m, r);
            center = new PointF((float)(-s[0] / 2), (float)(-s[1] / 2));
            radius = Math.Sqrt(Math.Max(0, center.X * center.X + center.Y * center.Y - s[2]));
        }

        /// <summary>Least-squares plane z = a·x + b·y + c over the heights in roi.</summary>
        public static double[] FitPlane(Image3D image, Rectangle roi)
        {
            var m = new double[3, 3];
            var r = new double[3];
            for (var y = roi.Top; y < roi.Bottom; y++)
            for (var x = roi.Left; x < roi.Right; x++)
            {
                double[] row = { x, y, 1 };
                double z = image.GetHeight(x, y);
                for (var i = 0; i < 3; i++)
                {
                    for (var j = 0; j < 3; j++) m[i, j] += row[i] * row[j];
                    r[i] += row[i] * z;
                }
            }
            return Solve3(m, r);
        }

        /// <summary>The part of roi inside the height image; ArgumentException when nothing is left.</summary>
        public static Rectangle Clip(Image3D image, Rectangle roi)
        {
            if (image == null) throw new ArgumentException("The tool needs a height image.");
            roi.Intersect(new Rectangle(0, 0, image.Width, image.Height));
            if (roi.Width < 2 || roi.Height < 2) throw new ArgumentException("The ROI is (almost) outside the image.");
            return roi;
        }

        public static double MeanHeight(Image3D image, Rectangle roi, double[] plane = null)
        {
            double sum = 0;
            for (var y = roi.Top; y < roi.Bottom; y++)
            for (var x = roi.Left; x < roi.Right; x++)
                sum += image.GetHeight(x, y) - (plane == null ? 0 : plane[0] * x + plane[1] * y + plane[2]);
            return sum / (roi.Width * roi.Height);
        }

        /// <summary>Solves m·s = r (Cramer's rule); ArgumentException for a singular system.</summary>
        private static double[] Solve3(double[,] m, double[] r)
        {
            var det = Det(m);
            if (Math.Abs(det) < 1e-9) throw new ArgumentException("The points do not determine the shape.");
            var s = new double[3];
            for (var k = 0; k < 3; k++)
            {
                var mk = (double[,])m.Clone();
                for (var i = 0; i < 3; i++) mk[i, k] = r[i];
                s[k] = Det(mk) / det;
            }
            return s;
        }

        private static double Det(double[,] m) =>
            m[0, 0] * (m[1, 1] * m[2, 2] - m[1, 2] * m[2, 1]) -
            m[0, 1] * (m[1, 0] * m[2, 2] - m[1, 2] * m[2, 0]) +
            m[0, 2] * (m[1, 0] * m[2, 1] - m[1, 1] * m[2, 0]);

        /// <summary>
        /// Casts 36 rays from the centre of roi and fits a circle to the first and to the last place
        /// where each ray crosses the threshold (the inner and outer edge of a ring; the same circle for a disk).
        /// </summary>
        public static void FindCircles(GrayImage image, Rectangle roi, out PointF innerCenter, out double innerRadius,
            out PointF outerCenter, out double outerRadius)
        {
            roi = image.Clip(roi);
            var t = image.Threshold(roi);
            double cx = roi.Left + (roi.Width - 1) / 2.0, cy = roi.Top + (roi.Height - 1) / 2.0;
            var maxRadius = Math.Min(roi.Width, roi.Height) / 2.0 - 1;
            var inner = new List<PointF>();
            var outer = new List<PointF>();
            for (var k = 0; k < 36; k++)
            {
                double dx = Math.Cos(k * Math.PI / 18), dy = Math.Sin(k * Math.PI / 18);
                double first = -1, last = -1, previous = image[(int)Math.Round(cx), (int)Math.Round(cy)];
                for (var radius = 0.5; radius <= maxRadius; radius += 0.5)
                {
                    double value = image[(int)Math.Round(cx + radius * dx), (int)Math.Round(cy + radius * dy)];
                    if (previous > t != value > t)
                    {
                        last = Crossing(radius - 0.5, previous, radius, value, t);
                        if (first < 0) first = last;
                    }
                    previous = value;
                }
                if (first < 0) continue;
                inner.Add(new PointF((float)(cx + first * dx), (float)(cy + first * dy)));
                outer.Add(new PointF((float)(cx + last * dx), (float)(cy + last * dy)));
            }
            FitCircle(inner, out innerCenter, out innerRadius);
            FitCircle(outer, out outerCenter, out outerRadius);
        }

        public static double Distance(PointF a, PointF b) => Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
    }
}
