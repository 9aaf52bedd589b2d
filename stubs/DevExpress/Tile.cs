// Stand-in for DevExpress (the UI library), as thin WinForms classes: the tile control (tiles drawn in a row, click selects).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum TileControlScrollMode { Default, ScrollBar, ScrollButtons, TouchScrollBar }
    public enum TileItemContentAlignment { Default, TopCenter }
    public enum TileItemImageScaleMode { Default, ZoomOutside }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>One tile: Text, Tag.</summary>
    public class TileItem
    {
        private string _text;
        internal TileGroup Group;
        public TileItem() { AppearanceItem = new TileItemAppearances(); }
        public object Tag { get; set; }
        public string Text { get => _text; set { _text = value; Invalidate(); } }
        public TileItemAppearances AppearanceItem { get; }
        /// <summary>Redraws the tile after its text or appearance changed.</summary>
        public void Invalidate() => Group?.Control?.Invalidate();
    }

    public class TileItemCollection : NotifyingList<TileItem> { }

    public class TileGroup
    {
        internal TileControl Control;
        public TileGroup()
        {
            Items.Changed += () =>
            {
                foreach (var item in Items) item.Group = this;
                Control?.RefreshLayout();
            };
        }
        public string Name { get; set; }
        public string Text { get; set; }
        public TileItemCollection Items { get; } = new TileItemCollection();
    }

    public class TileGroupCollection : NotifyingList<TileGroup> { }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    /// <summary>Draws the tiles of its groups in a row; a click (left or right) selects a tile.</summary>
    public class TileControl : ScrollableControl
    {
        private static readonly AppearanceObject SelectedLook = new AppearanceObject();
        private readonly List<(TileItem item, Rectangle bounds)> _tiles = new List<(TileItem, Rectangle)>();
        private TileItem _selected;

        public TileControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Groups.Changed += () =>
            {
                foreach (var g in Groups) g.Control = this;
                RefreshLayout();
            };
        }

        public TileGroupCollection Groups { get; } = new TileGroupCollection();
        public int MaxId { get; set; }
        public bool AllowGroupHighlighting { get; set; }
        /// <summary>
        /// In this stub AllowItemHover is only stored, so a tile never changes its look under the
        /// mouse. DevExpress highlights the hovered tile when this is true.
        /// </summary>
        public bool AllowItemHover { get; set; }
        public bool AllowSelectedItem { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public int IndentBetweenGroups { get; set; }
        public TileItemContentAlignment ItemImageAlignment { get; set; }
        public TileItemImageScaleMode ItemImageScaleMode { get; set; }
        /// <summary>
        /// In this stub RowCount is only stored. CalcTiles always puts every tile in a single row
        /// of 100-pixel squares 8 pixels apart, while DevExpress arranges the tiles of each group
        /// into RowCount rows.
        /// </summary>
        public int RowCount { get; set; }
        /// <summary>
        /// In this stub ScrollMode is only stored, and scrolling is always the plain AutoScroll
        /// scroll bar. DevExpress switches between a scroll bar, scroll buttons and a touch scroll
        /// bar according to this value.
        /// </summary>
        public TileControlScrollMode ScrollMode { get; set; }

        public event TileItemClickEventHandler SelectedItemChanged;

        public TileItem SelectedItem
        {
            get => _selected;
            set
            {
                if (value == _selected) return;
                _selected = value;
                Invalidate();
                SelectedItemChanged?.Invoke(this, new TileItemEventArgs(value));
            }
        }

        /// <summary>The tile under a client point, or null.</summary>
        public TileItem GetItemAt(Point point)
        {
            var p = new Point(point.X - AutoScrollPosition.X, point.Y - AutoScrollPosition.Y);
            return _tiles.FirstOrDefault(t => t.bounds.Contains(p)).item;
        }

        internal void RefreshLayout()
        {
            if (_selected != null && !Groups.Any(g => g.Items.Contains(_selected))) SelectedItem = null;
            CalcTiles();
            Invalidate();
        }

        private void CalcTiles()
        {
            _tiles.Clear();
            int size = 100, gap = 8;
            int x = Padding.Left, y = Padding.Top;
            foreach (var group in Groups)
            {
                foreach (var item in group.Items)
                {
                    _tiles.Add((item, new Rectangle(x, y, size, size)));
                    x += size + gap;
                }
                x += Math.Max(0, IndentBetweenGroups - gap);
            }
            AutoScrollMinSize = new Size(x + Padding.Right, size + Padding.Vertical);
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); CalcTiles(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_tiles.Count == 0) CalcTiles();
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (var (item, bounds) in _tiles)
            {
                var look = item == _selected && AllowSelectedItem ? SelectedLook : item.AppearanceItem.Normal;
                var back = look.BackColor.IsEmpty ? (item == _selected ? SystemColors.Highlight : Color.SteelBlue) : look.BackColor;
                var fore = look.ForeColor.IsEmpty ? Color.White : look.ForeColor;
                using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, bounds);
                if (item == _selected)
                    using (var pen = new Pen(Color.Orange, 3)) e.Graphics.DrawRectangle(pen, Rectangle.Inflate(bounds, -1, -1));
                TextRenderer.DrawText(e.Graphics, item.Text, look.Font ?? Font, bounds, fore,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var item = GetItemAt(e.Location);
            if (item != null) SelectedItem = item;
            base.OnMouseDown(e);
        }
    }
}
