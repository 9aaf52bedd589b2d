// Stand-in for the vendor's drawing canvas (SysaLix.EasyCanvas): what one paint pass hands to
// each canvas object. Image coordinates are turned into control coordinates by Scale and Offset.
using System.Drawing;

namespace SysaLix.EasyCanvas
{
    public class PaintContext
    {
        public PaintContext(Graphics graphics, float scale, PointF offset)
        {
            Graphics = graphics;
            Scale = scale;
            Offset = offset;
        }

        public Graphics Graphics { get; }
        public float Scale { get; }
        public PointF Offset { get; }

        public PointF ToControl(PointF p) => new PointF(p.X * Scale + Offset.X, p.Y * Scale + Offset.Y);
    }

    /// <summary>Zoom direction for an <see cref="IScaleLevel"/>.</summary>
    public enum Zoom
    {
        In,
        Out
    }

    /// <summary>The zoom steps a canvas goes through on zoom-in and zoom-out.</summary>
    public interface IScaleLevel
    {
        float GetNextScale(float current, Zoom zoom);
    }

    public static class GdiDrawingHelper
    {
        public static PointF OffsetPoint(PointF point, float dx, float dy) => new PointF(point.X + dx, point.Y + dy);
    }

    public class Stroke
    {
        public Color Color { get; set; } = Color.Lime;
    }

    public class ShapeStyle
    {
        public Stroke Stroke { get; } = new Stroke();
    }
}
