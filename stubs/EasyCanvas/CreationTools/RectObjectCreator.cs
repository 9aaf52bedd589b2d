// Stand-in for the vendor's drawing canvas (SysaLix.EasyCanvas): the tool that makes a rectangle object
// from a left-button drag and hands it to ObjectCreated; the handler decides whether it joins a layer.
using System;
using System.Drawing;
using System.Windows.Forms;
using SysaLix.EasyCanvas.Objects;

namespace SysaLix.EasyCanvas.CreationTools
{
    public class RectObjectCreator : RubberBandTool
    {
        public override string Name => "RectObjectCreator";
        public override Keys ShortcutKey => Keys.R;

        public event EventHandler<ObjectEventArgs> ObjectCreated;

        protected override void Finish(Canvas canvas, RectangleF region)
        {
            // A click without a drag makes nothing.
            if (region.Width * canvas.Scale < 3 || region.Height * canvas.Scale < 3) return;
            var obj = new RectObject
            {
                Location = new PointF(region.X + region.Width / 2, region.Y + region.Height / 2),
                Width = (int)Math.Round(region.Width),
                Height = (int)Math.Round(region.Height)
            };
            ObjectCreated?.Invoke(this, new ObjectEventArgs(obj));
        }
    }
}
