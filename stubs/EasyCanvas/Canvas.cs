// Stand-in for the vendor's drawing canvas (SysaLix.EasyCanvas): the canvas a CanvasPanel hosts. It keeps
// a background image, layers of objects, a scale and an offset, and hands mouse input to the selected tool.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using SysaLix.EasyCanvas.Objects;
using SysaLix.EasyCanvas.WindowsForms;

namespace SysaLix.EasyCanvas
{
    public class Canvas : IDisposable
    {
        private readonly Control _host;
        private readonly List<CanvasTool> _tools = new List<CanvasTool> { new PanTool() };
        private CanvasTool _currentTool;
        private bool _fitPending;

        public Canvas(Control host)
        {
            _host = host;
        }

        public Bitmap Image { get; private set; }
        public float Scale { get; private set; } = 1;
        public PointF Offset { get; private set; }
        public LayerCollection Layers { get; } = new LayerCollection();
        private readonly List<RectObject> _selected = new List<RectObject>();

        /// <summary>The selected objects; one taken off its layer leaves the selection too.</summary>
        public List<RectObject> SelectedObjects
        {
            get
            {
                _selected.RemoveAll(o => !Layers.Any(l => l.Objects.Contains(o)));
                return _selected;
            }
        }

        public RectObject SelectedObject => SelectedObjects.FirstOrDefault();
        public IReadOnlyList<CanvasTool> Tools => _tools;

        public event EventHandler ScaleChanged;
        public event EventHandler<CanvasMouseEventArgs> MouseDown;
        public event EventHandler<CanvasMouseEventArgs> MouseMove;
        public event EventHandler<CanvasMouseEventArgs> MouseUp;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        public void SetBackgroundImage(Bitmap image)
        {
            Image = image;
            _fitPending = true;
            FitView();
        }

        /// <summary>Scales and centres the background image so that all of it shows.</summary>
        public void FitView()
        {
            var size = _host.ClientSize;
            if (Image == null || size.Width <= 0 || size.Height <= 0) return;
            _fitPending = false;
            var scale = Math.Min((float)size.Width / Image.Width, (float)size.Height / Image.Height);
            Offset = new PointF((size.Width - Image.Width * scale) / 2, (size.Height - Image.Height * scale) / 2);
            ChangeScale(scale);
        }

        /// <summary>Zooms about the middle of the view.</summary>
        public void SetScale(float scale)
        {
            var size = _host.ClientSize;
            SetScale(scale, new Point(size.Width / 2, size.Height / 2));
        }

        /// <summary>Zooms so that the image point under <paramref name="anchor"/> (control coordinates) stays there.</summary>
        public void SetScale(float scale, Point anchor)
        {
            if (scale <= 0) return;
            var p = ToImage(anchor);
            Offset = new PointF(anchor.X - p.X * scale, anchor.Y - p.Y * scale);
            ChangeScale(scale);
        }

        public void Pan(float dx, float dy)
        {
            Offset = new PointF(Offset.X + dx, Offset.Y + dy);
            Invalidate();
        }

        public PointF ToImage(Point control) => new PointF((control.X - Offset.X) / Scale, (control.Y - Offset.Y) / Scale);

        public void AddTool(CanvasTool tool) => _tools.Add(tool);

        public void SelectTool(string name)
        {
            CancelSelectTool();
            _currentTool = _tools.FirstOrDefault(t => t.Name == name);
        }

        /// <summary>Leaves the selected tool; the mouse selects and drags objects again.</summary>
        public void CancelSelectTool()
        {
            _currentTool?.Cancel();
            _currentTool = null;
            Invalidate();
        }

        /// <summary>The topmost object at an image point, with a few pixels of slack.</summary>
        public RectObject HitTest(PointF p)
        {
            var slack = 3 / Scale;
            foreach (var layer in Enumerable.Reverse(Layers))
                foreach (var obj in Enumerable.Reverse(layer.Objects))
                {
                    var b = obj.Bounds;
                    b.Inflate(slack, slack);
                    if (b.Contains(p)) return obj;
                }
            return null;
        }

        public void Invalidate() => _host.Invalidate();

        public void Paint(Graphics g)
        {
            if (_fitPending) FitView();
            g.Clear(_host.BackColor);
            var context = new PaintContext(g, Scale, Offset);
            if (Image != null)
            {
                g.InterpolationMode = Scale > 1 ? InterpolationMode.NearestNeighbor : InterpolationMode.Bilinear;
                g.DrawImage(Image, new RectangleF(Offset, new SizeF(Image.Width * Scale, Image.Height * Scale)));
            }
            foreach (var layer in Layers)
                foreach (var obj in layer.Objects)
                    obj.PaintNormal(context);
            using (var pen = new Pen(Color.White) { DashStyle = DashStyle.Dash })
                foreach (var obj in SelectedObjects)
                {
                    var b = obj.Bounds;
                    var p = context.ToControl(b.Location);
                    g.DrawRectangle(pen, p.X - 2, p.Y - 2, b.Width * Scale + 4, b.Height * Scale + 4);
                }
            _currentTool?.Paint(context);
        }

        // Called by the hosting control with control coordinates. The down event goes to the caller
        // before the tool (it may pick a tool for this press); move and up go to the tool first.
        public void OnMouseDown(MouseEventArgs e)
        {
            var args = new CanvasMouseEventArgs(e.Button, ToImage(e.Location), Scale);
            MouseDown?.Invoke(this, args);
            if (_currentTool != null) _currentTool.MouseDown(this, args);
            else if (e.Button == MouseButtons.Middle) _tools[0].MouseDown(this, args);
            else if (e.Button == MouseButtons.Left)
            {
                var hit = HitTest(args.Location);
                if (hit == null) SelectedObjects.Clear();
                else if (!SelectedObjects.Contains(hit))
                {
                    SelectedObjects.Clear();
                    SelectedObjects.Add(hit);
                }
                foreach (var obj in SelectedObjects) obj.MouseDown(args);
            }
            Invalidate();
        }

        public void OnMouseMove(MouseEventArgs e, bool invalidate)
        {
            var args = new CanvasMouseEventArgs(e.Button, ToImage(e.Location), Scale);
            if (_currentTool != null) _currentTool.MouseMove(this, args);
            else if (e.Button == MouseButtons.Middle) _tools[0].MouseMove(this, args);
            else foreach (var obj in SelectedObjects) obj.MouseMove(args);
            MouseMove?.Invoke(this, args);
            if (invalidate || e.Button != MouseButtons.None) Invalidate();
        }

        public void OnMouseUp(MouseEventArgs e)
        {
            var args = new CanvasMouseEventArgs(e.Button, ToImage(e.Location), Scale);
            if (_currentTool != null) _currentTool.MouseUp(this, args);
            else if (e.Button == MouseButtons.Middle) _tools[0].MouseUp(this, args);
            else foreach (var obj in SelectedObjects) obj.MouseUp(args);
            MouseUp?.Invoke(this, args);
            Invalidate();
        }

        public void OnKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        public void OnKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);

        public void Dispose()
        {
            Image?.Dispose();
            Image = null;
        }

        private void ChangeScale(float scale)
        {
            var changed = scale != Scale;
            Scale = scale;
            if (changed) ScaleChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }
    }

    public class Layer
    {
        public List<RectObject> Objects { get; } = new List<RectObject>();
    }

    /// <summary>The canvas layers, painted in order; new objects go to the active one.</summary>
    public class LayerCollection : List<Layer>
    {
        public LayerCollection()
        {
            Add(new Layer());
        }

        public Layer ActiveLayer => this[Count - 1];
    }

    /// <summary>A mouse mode of the canvas, picked by name with Canvas.SelectTool.</summary>
    public abstract class CanvasTool
    {
        public abstract string Name { get; }
        /// <summary>Key that picks the tool on a CanvasPanel with shortcut keys enabled.</summary>
        public virtual Keys ShortcutKey => Keys.None;
        public virtual void MouseDown(Canvas canvas, CanvasMouseEventArgs e) { }
        public virtual void MouseMove(Canvas canvas, CanvasMouseEventArgs e) { }
        public virtual void MouseUp(Canvas canvas, CanvasMouseEventArgs e) { }
        public virtual void Paint(PaintContext e) { }
        public virtual void Cancel() { }
    }

    /// <summary>Drags the view: the image point under the pressed button follows the mouse.</summary>
    public class PanTool : CanvasTool
    {
        private PointF? _grip;

        public override string Name => "PanTool";
        public override void MouseDown(Canvas canvas, CanvasMouseEventArgs e) => _grip = e.Location;

        public override void MouseMove(Canvas canvas, CanvasMouseEventArgs e)
        {
            if (_grip == null) return;
            canvas.Pan((e.Location.X - _grip.Value.X) * canvas.Scale, (e.Location.Y - _grip.Value.Y) * canvas.Scale);
        }

        public override void MouseUp(Canvas canvas, CanvasMouseEventArgs e) => _grip = null;
        public override void Cancel() => _grip = null;
    }

    /// <summary>A tool that drags out a rectangle with the left button and acts on it when released.</summary>
    public abstract class RubberBandTool : CanvasTool
    {
        private PointF? _start;
        private PointF _end;

        protected RectangleF Region => _start == null ? RectangleF.Empty : RectangleF.FromLTRB(
            Math.Min(_start.Value.X, _end.X), Math.Min(_start.Value.Y, _end.Y),
            Math.Max(_start.Value.X, _end.X), Math.Max(_start.Value.Y, _end.Y));

        protected abstract void Finish(Canvas canvas, RectangleF region);

        public override void MouseDown(Canvas canvas, CanvasMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) _start = _end = e.Location;
        }

        public override void MouseMove(Canvas canvas, CanvasMouseEventArgs e)
        {
            if (_start != null) _end = e.Location;
        }

        public override void MouseUp(Canvas canvas, CanvasMouseEventArgs e)
        {
            if (_start == null) return;
            _end = e.Location;
            var region = Region;
            _start = null;
            Finish(canvas, region);
        }

        public override void Paint(PaintContext e)
        {
            if (_start == null) return;
            var r = Region;
            var p = e.ToControl(r.Location);
            using (var pen = new Pen(Color.Yellow) { DashStyle = DashStyle.Dash })
                e.Graphics.DrawRectangle(pen, p.X, p.Y, r.Width * e.Scale, r.Height * e.Scale);
        }

        public override void Cancel() => _start = null;
    }

    public class ObjectEventArgs : EventArgs
    {
        public ObjectEventArgs(RectObject data)
        {
            Data = data;
        }

        public RectObject Data { get; }
    }
}
