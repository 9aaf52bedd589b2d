// Stand-in for the vendor's drawing canvas (SysaLix.EasyCanvas): a mouse event on the canvas,
// with the position in image coordinates and the canvas scale.
using System.Drawing;
using System.Windows.Forms;

namespace SysaLix.EasyCanvas.WindowsForms
{
    public class CanvasMouseEventArgs : System.EventArgs
    {
        public CanvasMouseEventArgs(MouseButtons button, PointF location, float scale)
        {
            Button = button;
            Location = location;
            Scale = scale;
        }

        public MouseButtons Button { get; }
        public PointF Location { get; }
        public float Scale { get; }
    }
}
