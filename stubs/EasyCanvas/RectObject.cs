// Stand-in for the vendor's drawing canvas (SysaLix.EasyCanvas): a rectangle object given by its
// centre (Location) and size, drawn in image coordinates; it can be dragged with the left button.
using System.Drawing;
using System.Windows.Forms;
using SysaLix.EasyCanvas.WindowsForms;

namespace SysaLix.EasyCanvas.Objects
{
    public class RectObject
    {
        private PointF _location;
        private PointF? _dragStart;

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
                foreach (var corner in new[] { b.Location, new PointF(b.Right, b.Top), new PointF(b.Left, b.Bottom), new PointF(b.Right, b.Bottom) })
                {
                    var c = e.ToControl(corner);
                    e.Graphics.FillRectangle(brush, c.X - 3, c.Y - 3, 6, 6);
                }
        }

        public virtual void MouseDown(CanvasMouseEventArgs mouseEventArgs)
        {
            if (mouseEventArgs.Button == MouseButtons.Left) _dragStart = mouseEventArgs.Location;
        }

        public virtual void MouseMove(CanvasMouseEventArgs mouseEventArgs)
        {
            if (_dragStart == null) return;
            var start = _dragStart.Value;
            Location = new PointF(Location.X + mouseEventArgs.Location.X - start.X, Location.Y + mouseEventArgs.Location.Y - start.Y);
            _dragStart = mouseEventArgs.Location;
        }

        public virtual void MouseUp(CanvasMouseEventArgs mouseEventArgs)
        {
            _dragStart = null;
        }
    }
}
