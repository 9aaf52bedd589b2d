// Stand-in for the vendor's drawing canvas (SysaLix.EasyCanvas): a text label centred on its
// Location, optionally rotated; with ScaleFont the font follows the canvas zoom.
using System.Drawing;

namespace SysaLix.EasyCanvas.Shapes
{
    public class SimpleTextShape
    {
        public ShapeStyle Style { get; } = new ShapeStyle();
        public int FontSize { get; set; } = 12;
        public bool ScaleFont { get; set; }
        public PointF Location { get; set; }
        public float Angle { get; set; }
        public string TextContent { get; set; }

        public void Paint(PaintContext e)
        {
            if (string.IsNullOrEmpty(TextContent)) return;
            var size = ScaleFont ? FontSize * e.Scale : FontSize;
            if (size < 1) size = 1;
            var p = e.ToControl(Location);
            var state = e.Graphics.Save();
            e.Graphics.TranslateTransform(p.X, p.Y);
            e.Graphics.RotateTransform(Angle);
            using (var font = new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(Style.Stroke.Color))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(TextContent, font, brush, PointF.Empty, format);
            e.Graphics.Restore(state);
        }
    }
}
