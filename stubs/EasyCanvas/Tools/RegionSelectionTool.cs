// Stand-in for the vendor's drawing canvas (SysaLix.EasyCanvas): selects the objects that a left-button
// drag touches, each one only if the Selecting handler allows it, then raises Finished.
using System;
using System.Drawing;
using System.Windows.Forms;
using SysaLix.EasyCanvas.Objects;

namespace SysaLix.EasyCanvas.Tools
{
    public class RegionSelectionTool : RubberBandTool
    {
        public override string Name => "RegionSelectionTool";
        public override Keys ShortcutKey => Keys.S;

        public event EventHandler<ObjectSelectingEventArgs> Selecting;
        public event EventHandler Finished;

        protected override void Finish(Canvas canvas, RectangleF region)
        {
            canvas.SelectedObjects.Clear();
            foreach (var layer in canvas.Layers)
                foreach (var obj in layer.Objects)
                {
                    if (!obj.Bounds.IntersectsWith(region)) continue;
                    var args = new ObjectSelectingEventArgs(obj);
                    Selecting?.Invoke(this, args);
                    if (args.CanSelect) canvas.SelectedObjects.Add(obj);
                }
            Finished?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ObjectSelectingEventArgs : EventArgs
    {
        public ObjectSelectingEventArgs(RectObject obj)
        {
            Object = obj;
        }

        public RectObject Object { get; }
        public bool CanSelect { get; set; } = true;
    }
}
