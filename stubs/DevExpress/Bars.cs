// Stand-in for DevExpress (the UI library), as thin WinForms classes: bar items (buttons, toggles, static texts, edit boxes) and popup menus.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarItemVisibility { Always, Never }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
    }

    /// <summary>A command shown as links in ribbon groups, menus and the status bar; every shown copy follows
    /// Caption, Enabled and Visibility.</summary>
    public class BarItem : Component
    {
        private string _caption;
        private bool _enabled = true;
        private BarItemVisibility _visibility;
        private readonly List<object> _views = new List<object>();

        public string Caption { get => _caption; set { _caption = value; UpdateViews(); } }
        public string Description { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get => _enabled; set { _enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; UpdateViews(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        /// <summary>
        /// In this stub the shortcut only appears as text beside the menu entry, and pressing the
        /// keys never raises ItemClick. In DevExpress, the bar manager runs the item when its
        /// shortcut is pressed.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public bool VisibleInSearchMenu { get; set; } = true;
        public event ItemClickEventHandler ItemClick;

        internal bool IsShown => _visibility != BarItemVisibility.Never;
        internal virtual string DisplayCaption => Caption ?? "";

        /// <summary>Acts as if the user clicked the item.</summary>
        public virtual void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        /// <summary>The control that shows the item in a ribbon group, the caption bar or the status bar.</summary>
        internal virtual Control CreateControl(bool large)
        {
            // Controls made here never show ImageOptions.SvgImage, so items appear as captions
            // only. DevExpress draws the item's image in ribbon and bar links.
            var button = new Button { Text = DisplayCaption, AutoSize = true, MinimumSize = new Size(large ? 60 : 0, large ? 64 : 24), FlatStyle = FlatStyle.Flat };
            button.FlatAppearance.BorderSize = 0;
            button.Click += (s, e) => PerformClick();
            return Track(button);
        }

        /// <summary>The menu entry that shows the item in a popup or application menu.</summary>
        internal virtual ToolStripItem CreateMenuItem()
        {
            var item = new ToolStripMenuItem(DisplayCaption);
            if (ItemShortcut != null && ItemShortcut.Key != Keys.None)
                item.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(ItemShortcut.Key);
            item.Click += (s, e) => PerformClick();
            return Track(item);
        }

        internal T Track<T>(T view)
        {
            _views.Add(view);
            UpdateView(view);
            return view;
        }

        protected void UpdateViews()
        {
            _views.RemoveAll(v => v is Control c && c.IsDisposed || v is ToolStripItem t && t.IsDisposed);
            foreach (var view in _views) UpdateView(view);
        }

        protected virtual void UpdateView(object view)
        {
            if (view is Control c)
            {
                if (!(c is Panel)) c.Text = DisplayCaption;
                c.Enabled = _enabled;
                c.Visible = IsShown;
            }
            else if (view is ToolStripItem t)
            {
                t.Text = DisplayCaption;
                t.Enabled = _enabled;
                t.Visible = IsShown;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool _down;
        public BarButtonStyle ButtonStyle { get; set; }
        public event ItemClickEventHandler DownChanged;

        /// <summary>Pressed state of a Check-style button.</summary>
        public bool Down
        {
            get => _down;
            set
            {
                if (_down == value) return;
                _down = value;
                UpdateViews();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public override void PerformClick()
        {
            if (ButtonStyle == BarButtonStyle.Check) Down = !Down;
            base.PerformClick();
        }

        internal override Control CreateControl(bool large)
        {
            if (ButtonStyle != BarButtonStyle.Check) return base.CreateControl(large);
            var box = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, TextAlign = ContentAlignment.MiddleCenter,
                MinimumSize = new Size(large ? 60 : 0, large ? 64 : 24), FlatStyle = FlatStyle.Flat };
            box.FlatAppearance.BorderSize = 0;
            box.Click += (s, e) => PerformClick();
            return Track(box);
        }

        protected override void UpdateView(object view)
        {
            base.UpdateView(view);
            if (view is CheckBox box) box.Checked = _down;
            if (view is ToolStripMenuItem m) m.Checked = _down;
        }
    }

    public class BarToggleSwitchItem : BarItem
    {
        private bool _checked;
        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                UpdateViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }

        internal override Control CreateControl(bool large)
        {
            var box = new CheckBox { AutoCheck = false, AutoSize = true };
            box.Click += (s, e) => PerformClick();
            return Track(box);
        }

        protected override void UpdateView(object view)
        {
            base.UpdateView(view);
            if (view is CheckBox box) box.Checked = _checked;
            if (view is ToolStripMenuItem m) m.Checked = _checked;
        }
    }

    /// <summary>A text (in the status bar); with AllowHtmlText, an &lt;href=link&gt;text&lt;/href&gt; caption is a link that raises HyperlinkClick.</summary>
    public class BarStaticItem : BarItem
    {
        private static readonly Regex Href = new Regex("<href=([^>]*)>(.*?)</href>", RegexOptions.IgnoreCase);
        public BarItemLinkAlignment Alignment { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public event HyperlinkClickEventHandler HyperlinkClick;

        /// <summary>
        /// With AllowHtmlText, every tag is stripped and only plain text is shown, so formatting
        /// such as bold or colour is lost. DevExpress renders those tags.
        /// </summary>
        internal override string DisplayCaption => AllowHtmlText == DefaultBoolean.True
            ? Regex.Replace(Href.Replace(Caption ?? "", "$2"), "<[^>]*>", "")
            : Caption ?? "";

        internal override Control CreateControl(bool large)
        {
            var label = new LinkLabel { AutoSize = true, Margin = new Padding(6, 5, 6, 0) };
            label.LinkClicked += (s, e) =>
            {
                var match = Href.Match(Caption ?? "");
                HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Link = match.Groups[1].Value });
            };
            label.Click += (s, e) => { if (label.Links.Count == 0) PerformClick(); };
            return Track(label);
        }

        protected override void UpdateView(object view)
        {
            base.UpdateView(view);
            if (!(view is LinkLabel label)) return;
            label.Links.Clear();
            if (AllowHtmlText == DefaultBoolean.True && Href.IsMatch(Caption ?? "")) label.Links.Add(0, label.Text.Length);
        }
    }

    /// <summary>An edit box with a caption in a bar; its text stays when the bar is rebuilt.</summary>
    public class BarEditItem : BarItem
    {
        private string _text = "";
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;

        internal override Control CreateControl(bool large)
        {
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            panel.Controls.Add(new Label { Text = DisplayCaption, AutoSize = true, Padding = new Padding(0, 5, 0, 0) });
            // The editor is always a TextBox and Edit is ignored. DevExpress builds the in-place
            // editor from the RepositoryItem assigned to Edit.
            var box = new TextBox { Width = EditWidth, Text = _text };
            box.TextChanged += (s, e) => _text = box.Text;
            panel.Controls.Add(box);
            return Track(panel);
        }

        protected override void UpdateView(object view)
        {
            base.UpdateView(view);
            if (view is Panel p && p.Controls.Count == 2) p.Controls[0].Text = DisplayCaption;
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        internal event Action Changed;
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            base.Add(link);
            Changed?.Invoke();
            return link;
        }
    }

    public class BarItemCollection : List<BarItem>
    {
        public void AddRange(BarItem[] items) => base.AddRange(items);
    }

    /// <summary>A context menu of item links.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip _strip;
        private int _builtLinks = -1;
        public PopupMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (_strip == null) _strip = new ContextMenuStrip();
            // The menu is rebuilt only when the number of links changes, so replacing or
            // reordering links without changing the count leaves the old entries showing.
            // DevExpress always shows the current links.
            if (_builtLinks != ItemLinks.Count)
            {
                _strip.Items.Clear();
                foreach (var link in ItemLinks)
                {
                    if (link.BeginGroup && _strip.Items.Count > 0) _strip.Items.Add(new ToolStripSeparator());
                    _strip.Items.Add(link.Item.CreateMenuItem());
                }
                _builtLinks = ItemLinks.Count;
            }
            _strip.Show(screenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _strip?.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    internal static class Placeholder { }
}

namespace DevExpress.XtraBars.Utils
{
    internal static class Placeholder { }
}

namespace DevExpress.XtraSplashScreen
{
    internal static class Placeholder { }
}
