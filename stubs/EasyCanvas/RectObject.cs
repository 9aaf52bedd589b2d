// Stand-in for the vendor's drawing canvas (SysaLix.EasyCanvas): a rectangle object given by its
// centre (Location) and size, drawn in image coordinates; it can be dragged with the left button, and
// a drag that starts on a corner handle resizes it.
using System;
using System.Drawing;
using System.Windows.Forms;
using SysaLix.EasyCanvas.WindowsForms;

namespace SysaLix.EasyCanvas.Objects
{
    public class RectObject
    {
        private PointF _location;
        private PointF? _dragStart;
        private PointF? _fixedCorner;

        public ShapeStyle Style { get; } = new ShapeStyle();
        public object Tag { get; set; }
        public int Width { get; set; } = 100;
        public int Height { get; set; } = 100;
        public virtual bool ShowHandle { get; set; } = true;

        public PointF Location
        {
            get => _location;
            set
            {
                if (_location == value) return;
                _location = value;
                OnLocationChanged();
            }
        }

        public RectangleF Bounds => new RectangleF(Location.X - Width / 2f, Location.Y - Height / 2f, Width, Height);

        /// <summary>Where the handles are: the corners of a rectangle.</summary>
        private static PointF[] Corners(RectangleF b) => new[] { b.Location, new PointF(b.Right, b.Top), new PointF(b.Left, b.Bottom), new PointF(b.Right, b.Bottom) };

        protected virtual void OnLocationChanged()
        {
        }

        public virtual void PaintNormal(PaintContext e)
        {
            var b = Bounds;
            var p = e.ToControl(b.Location);
            using (var pen = new Pen(Style.Stroke.Color))
                e.Graphics.DrawRectangle(pen, p.X, p.Y, b.Width * e.Scale, b.Height * e.Scale);
            if (!ShowHandle) return;
            using (var brush = new SolidBrush(Style.Stroke.Color))
                foreach (var corner in Corners(b))
                {
                    var c = e.ToControl(corner);
                    e.Graphics.FillRectangle(brush, c.X - 3, c.Y - 3, 6, 6);
                }
        }

        public virtual void MouseDown(CanvasMouseEventArgs mouseEventArgs)
        {
            if (mouseEventArgs.Button != MouseButtons.Left) return;
            _dragStart = mouseEventArgs.Location;
            _fixedCorner = null;
            if (!ShowHandle) return;
            // A press on a corner handle (6 pixels on the screen) resizes: the opposite corner stays.
            var b = Bounds;
            var slack = 3 / mouseEventArgs.Scale;
            var p = mouseEventArgs.Location;
            foreach (var corner in Corners(b))
            {
                if (Math.Abs(p.X - corner.X) <= slack && Math.Abs(p.Y - corner.Y) <= slack)
                    _fixedCorner = new PointF(b.Left + b.Right - corner.X, b.Top + b.Bottom - corner.Y);
            }
        }

        public virtual void MouseMove(CanvasMouseEventArgs mouseEventArgs)
        {
            if (_dragStart == null) return;
            var p = mouseEventArgs.Location;
            if (_fixedCorner is PointF c)
            {
                Width = (int)Math.Round(Math.Abs(p.X - c.X));
                Height = (int)Math.Round(Math.Abs(p.Y - c.Y));
                Location = new PointF((p.X + c.X) / 2, (p.Y + c.Y) / 2);
                return;
            }
            var start = _dragStart.Value;
            Location = new PointF(Location.X + p.X - start.X, Location.Y + p.Y - start.Y);
            _dragStart = p;
        }

        public virtual void MouseUp(CanvasMouseEventArgs mouseEventArgs)
        {
            _dragStart = null;
        }
    }
}
