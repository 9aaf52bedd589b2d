/*
 * A canvas rectangle that can show a text label, can have mouse dragging switched off, and carries
 * child rectangles along when it moves. A child stores its offset from its parent whenever it
 * moves, and a parent that moves places each child using that stored offset. Painting draws the
 * rectangle under a lock and then the label.
 */
using System.Collections.Generic;
using System.Drawing;
using SysaLix.EasyCanvas;
using SysaLix.EasyCanvas.Objects;
using SysaLix.EasyCanvas.Shapes;
using SysaLix.EasyCanvas.WindowsForms;
using PointF = System.Drawing.PointF;

namespace SysaLix.GapDetectSystem.Common
{
    public class RectExtend : RectObject
    {
        /// <summary>
        /// Off means mouse down and up are ignored, so dragging cannot start; EnableMove and
        /// DisableMove keep this in step with ShowHandle.
        /// </summary>
        private bool bCanMove = true;

        /// <summary>
        /// Only the base rectangle painting is held under this lock; the label is painted outside
        /// it.
        /// </summary>
        private readonly object lockPaint = new object();

        public RectExtend()
        {
            TextShape.Style.Stroke.Color = Color.Blue;
            TextShape.FontSize = 20;
            TextShape.ScaleFont = true;
        }

        /// <summary>
        /// This constructor skips the label styling done by the default constructor, so the label
        /// keeps SimpleTextShape's defaults.
        /// </summary>
        public RectExtend(TextAlign align)
        {
            Align = align;
        }

        public override bool ShowHandle
        {
            get => base.ShowHandle;
            set => base.ShowHandle = value;
        }

        public string Text { get; set; }

        public bool TextVisable { get; set; }

        public float TextAngle { get; set; }
        public SimpleTextShape TextShape { get; set; } = new SimpleTextShape();

        public TextAlign Align { get; set; }

        public RectExtend Parent { get; set; }

        public List<RectExtend> ChildItems { get; set; } = new List<RectExtend>();

        public bool IsChildIdentical { get; set; } = false;

        /// <summary>
        /// No duplicate check: adding the same child twice lists it twice. Setting Parent makes the
        /// child record its offset instead of moving children of its own.
        /// </summary>
        public void AddChildItems(RectExtend child)
        {
            ChildItems.Add(child);
            child.Parent = this;
        }

        public PointF RelLocation { get; set; }

        public override void PaintNormal(PaintContext e)
        {
            lock (lockPaint)
            {
                base.PaintNormal(e);
            }

            // The label is painted only when Text is not blank and TextVisable is set. With Top
            // alignment it sits Height/2 − FontSize above Location, so Height 100 and FontSize 20
            // put it 30 units up. Bottom mirrors this.
            if (!string.IsNullOrWhiteSpace(Text))
                if (TextVisable)
                {
                    switch (Align)
                    {
                        case TextAlign.Top:

                            TextShape.Location =
                                GdiDrawingHelper.OffsetPoint(Location, 0, -(Height / 2 - TextShape.FontSize));
                            break;
                        case TextAlign.Center:
                            TextShape.Location = Location;
                            break;
                        case TextAlign.Bottom:
                            TextShape.Location =
                                GdiDrawingHelper.OffsetPoint(Location, 0, Height / 2 - TextShape.FontSize);
                            break;
                    }

                    TextShape.Angle = TextAngle;
                    TextShape.TextContent = Text;
                    TextShape.Paint(e);
                }
        }

        protected override void OnLocationChanged()
        {
            // Only a rectangle without a parent moves its children, so nesting moves just one
            // level. Example: a parent at (100,100) and a child at (80,90) give RelLocation
            // (20,10). Moving the parent to (150,100) puts the child at (130,90).
            if (Parent == null)
                foreach (var child in ChildItems)
                    child.Location = new PointF(Location.X - child.RelLocation.X, Location.Y - child.RelLocation.Y);
            else
                RelLocation = new PointF(Parent.Location.X - Location.X, Parent.Location.Y - Location.Y);
        }


        public void EnableMove()
        {
            ShowHandle = true;
            bCanMove = true;
        }

        public void DisableMove()
        {
            ShowHandle = false;
            bCanMove = false;
        }

        /// <summary>
        /// When moving is disabled the events never reach the base class, so no drag begins.
        /// </summary>
        public override void MouseDown(CanvasMouseEventArgs mouseEventArgs)
        {
            if (bCanMove) base.MouseDown(mouseEventArgs);
        }

        public override void MouseUp(CanvasMouseEventArgs mouseEventArgs)
        {
            if (bCanMove) base.MouseUp(mouseEventArgs);
        }

        public enum TextAlign
        {
            Top,
            Center,
            Bottom
        }
    }
}
