// Stand-in for DevExpress (the UI library), as thin WinForms classes: the layout control (each item's control placed at its location, with its caption).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never }

    /// <summary>Space around a layout item (not the WinForms Padding).</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AutoSize, CustomSize }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public class OptionsToolTip { public string ToolTip { get; set; } }

    public class OptionsPrintBase
    {
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemControl { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemText { get; } = new AppearanceObject();
    }

    public class OptionsItemText
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    /// <summary>An item of a layout: Location and Size are relative to its group's content area.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility _visibility;
        internal LayoutControl Owner;
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public Utils.Padding Spacing { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        /// <summary>
        /// No tooltip is shown for ToolTip here, while DevExpress shows it when the pointer rests
        /// on the item.
        /// </summary>
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        public bool AllowHotTrack { get; set; }

        public LayoutVisibility Visibility
        {
            get => _visibility;
            set { _visibility = value; Owner?.RefreshLayout(); }
        }

        internal bool Shown => _visibility != LayoutVisibility.Never;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public OptionsPrintBase OptionsPrint { get; set; } = new OptionsPrintBase();
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public AppearanceObject AppearanceItemCaptionDisabled { get; } = new AppearanceObject();
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }

    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator() { TextVisible = false; }
    }

    public class LayoutItemCollection : List<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) => base.AddRange(items);
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public Image CaptionImage { get; set; }
    }

    /// <summary>Places the controls of its layout items (from Root) and draws captions and group frames.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private readonly List<(string text, Rectangle bounds, bool frame)> _captions = new List<(string, Rectangle, bool)>();
        private bool _initializing, _placed;

        public LayoutControl() { SetStyle(ControlStyles.ResizeRedraw, true); AutoScroll = true; }

        public LayoutControlGroup Root { get; set; }
        /// <summary>
        /// AllowCustomization has no effect here. In DevExpress, when it is true, the user can
        /// rearrange the layout at run time.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public LayoutItemCollection HiddenItems { get; } = new LayoutItemCollection();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() => _initializing = true;
        public void EndInit() { _initializing = false; RefreshLayout(); }

        internal void RefreshLayout()
        {
            if (_initializing || Root == null) return;
            _placed = true;
            _captions.Clear();
            foreach (var hidden in HiddenItems) { hidden.Owner = this; Show(hidden, false); }
            Place(Root, Point.Empty, true, true);
            Invalidate();
        }

        /// <summary>The items keep their designed places when the form scales to its font, as their captions do.</summary>
        protected override bool ScaleChildren => false;

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (!_initializing && Root != null && !_placed) RefreshLayout();
        }

        private static void Show(BaseLayoutItem item, bool shown)
        {
            if (item is LayoutControlItem li && li.Control != null) li.Control.Visible = shown;
            if (item is LayoutControlGroup g) foreach (var child in g.Items) Show(child, shown && child.Shown);
        }

        /// <summary>
        /// Items keep their designed Location and Size, offset by fixed group margins. Nothing
        /// stretches them when the control is resized, as the DevExpress layout does, and MinSize,
        /// MaxSize and Spacing have no effect.
        /// </summary>
        private void Place(BaseLayoutItem item, Point origin, bool shown, bool isRoot = false)
        {
            item.Owner = this;
            shown = shown && item.Shown;
            var bounds = new Rectangle(origin.X + item.Location.X, origin.Y + item.Location.Y, item.Size.Width, item.Size.Height);
            if (item is LayoutControlGroup group)
            {
                var content = bounds.Location;
                if (group.GroupBordersVisible && !isRoot)
                {
                    if (shown) _captions.Add((group.TextVisible ? group.Text : null, bounds, true));
                    content.Offset(6, group.TextVisible ? 29 : 6);
                }
                else content.Offset(5, 5);
                foreach (var child in group.Items) Place(child, content, shown);
                return;
            }
            // A SimpleSeparator draws nothing here, unlike DevExpress, which draws a line.
            if (!(item is LayoutControlItem li)) { if (shown && item is SimpleLabelItem) _captions.Add((item.Text, bounds, false)); return; }
            if (li.Control == null) return;
            li.Control.Visible = shown;
            if (!shown) return;
            var inner = new Rectangle(bounds.X + li.Padding.Left, bounds.Y + li.Padding.Top,
                bounds.Width - li.Padding.Left - li.Padding.Right, bounds.Height - li.Padding.Top - li.Padding.Bottom);
            if (li.TextVisible && !string.IsNullOrEmpty(li.Text))
            {
                int width = li.TextSize.Width > 0 ? li.TextSize.Width : TextRenderer.MeasureText(li.Text, Font).Width;
                _captions.Add((li.Text, new Rectangle(inner.X, inner.Y, width, inner.Height), false));
                width += li.TextToControlDistance;
                inner = new Rectangle(inner.X + width, inner.Y, Math.Max(1, inner.Width - width), inner.Height);
            }
            li.Control.SetBounds(inner.X, inner.Y, inner.Width, inner.Height);
            if (li.Control.Height < inner.Height) li.Control.Top = inner.Y + (inner.Height - li.Control.Height) / 2;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            // A caption turns grey only when the whole LayoutControl is disabled, not when its
            // item's control alone is, and AppearanceItemCaption is never applied to it.
            foreach (var (text, bounds, frame) in _captions)
            {
                if (frame)
                {
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X + 1, bounds.Y + 1, bounds.Width - 3, bounds.Height - 3);
                    if (!string.IsNullOrEmpty(text))
                        TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(bounds.X + 8, bounds.Y + 3, bounds.Width - 16, 22), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
                else if (!string.IsNullOrEmpty(text))
                    TextRenderer.DrawText(e.Graphics, text, Font, bounds, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
