// Stand-in for the vendor's drawing canvas (SysaLix.EasyCanvas): the WinForms control that hosts a Canvas,
// paints it, passes it mouse and keys, zooms with the wheel and takes shortcut keys.
using System;
using System.Linq;
using System.Windows.Forms;

namespace SysaLix.EasyCanvas.WindowsForms
{
    public class CanvasPanel : Control
    {
        public CanvasPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                     | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = System.Drawing.Color.DimGray;
            Canvas = new Canvas(this);
        }

        public Canvas Canvas { get; }
        public IScaleLevel ScaleLevel { get; set; } = new DefaultScaleLevel();
        public bool ChangeScaleOnMouseWheel { get; set; } = true;

        /// <summary>A tool's key picks that tool.</summary>
        public bool EnableShortcutKeys { get; set; } = true;

        /// <summary>Repaint on every mouse move, not only while a button is held.</summary>
        public bool InvalidateOnMouseMoving { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Canvas.Paint(e.Graphics);
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            Canvas.OnMouseDown(e);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Canvas.OnMouseMove(e, InvalidateOnMouseMoving);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Canvas.OnMouseUp(e);
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (ChangeScaleOnMouseWheel && e.Delta != 0)
                Canvas.SetScale(ScaleLevel.GetNextScale(Canvas.Scale, e.Delta > 0 ? Zoom.In : Zoom.Out), e.Location);
            base.OnMouseWheel(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            Canvas.OnKeyDown(e);
            if (EnableShortcutKeys && !e.Handled && e.Modifiers == Keys.None)
            {
                var tool = Canvas.Tools.FirstOrDefault(t => t.ShortcutKey == e.KeyCode);
                if (tool != null) Canvas.SelectTool(tool.Name);
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            Canvas.OnKeyUp(e);
            base.OnKeyUp(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Canvas.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Zoom steps of 1.25 times between 0.02 and 50.</summary>
    public class DefaultScaleLevel : IScaleLevel
    {
        public float GetNextScale(float current, Zoom zoom) =>
            Math.Max(0.02f, Math.Min(50, zoom == Zoom.In ? current * 1.25f : current / 1.25f));
    }
}
