// Stand-in for DevExpress (the UI library), as thin WinForms classes: the ribbon (page tabs, groups of item buttons, application menu, shortcuts), its status bar and the ribbon form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithoutText = 4 }
    public enum RibbonPageGroupState { Auto, Expanded }

    public class RibbonPageGroup : Component
    {
        internal RibbonPage Page;
        public RibbonPageGroup() { ItemLinks.Changed += () => Page?.Ribbon?.RefreshItems(); }
        public string Name { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// In this stub State is only stored and every group is laid out the same way. In
        /// DevExpress, Expanded keeps a group from collapsing into a single drop-down button when
        /// the ribbon runs short of width.
        /// </summary>
        public RibbonPageGroupState State { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPageGroupCollection : NotifyingList<RibbonPageGroup> { }

    public class RibbonPage : Component
    {
        internal RibbonControl Ribbon;
        public RibbonPage()
        {
            Groups.Changed += () =>
            {
                foreach (var g in Groups) g.Page = this;
                Ribbon?.RefreshItems();
            };
        }
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get; }= new RibbonPageGroupCollection();
    }

    public class RibbonPageCollection : NotifyingList<RibbonPage> { }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu(IContainer container) : base(container) { }
    }

    public class EmptyAreaImageOptions { public Padding ImagePadding { get; set; } }

    /// <summary>Page tabs with the application-menu button on top, the selected page's groups below. Item
    /// shortcuts are taken from the parent form's keys (KeyPreview).</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel _header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false, BackColor = SystemColors.ControlLight };
        private readonly FlowLayoutPanel _body = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        private RibbonPage _selectedPage;
        private bool _initializing;
        private Form _form;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 130;
            Controls.Add(_body);
            Controls.Add(_header);
            Pages.Changed += () =>
            {
                foreach (var p in Pages) p.Ribbon = this;
                if (_selectedPage == null || !Pages.Contains(_selectedPage)) _selectedPage = Pages.FirstOrDefault();
                RefreshItems();
            };
            CaptionBarItemLinks.Changed += RefreshItems;
            QuickToolbarItemLinks.Changed += RefreshItems;
        }

        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public BarItemCollection Items { get; } = new BarItemCollection();
        public BarItemLinkCollection CaptionBarItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// In this stub this is a plain button that is never placed on the ribbon, so it does
        /// nothing. In DevExpress it is the built-in button that minimizes and restores the ribbon.
        /// </summary>
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public EmptyAreaImageOptions EmptyAreaImageOptions { get; } = new EmptyAreaImageOptions();
        /// <summary>The menu (an <see cref="ApplicationMenu"/>) opened by the application button.</summary>
        public object ApplicationButtonDropDownControl { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// In this stub MaxItemId is only stored and no item ID is ever assigned from it.
        /// DevExpress uses it as the counter for the IDs of new bar items.
        /// </summary>
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }

        public RibbonPage SelectedPage
        {
            get => _selectedPage;
            set { if (value != null && Pages.Contains(value) && value != _selectedPage) { _selectedPage = value; RefreshItems(); } }
        }

        public void BeginInit() => _initializing = true;
        public void EndInit() { _initializing = false; RefreshItems(); }

        internal void RefreshItems()
        {
            if (_initializing) return;
            SuspendLayout();
            DisposeChildren(_header);
            DisposeChildren(_body);

            var appButton = new Button { Text = "文件", AutoSize = true, FlatStyle = FlatStyle.Flat };
            appButton.Click += (s, e) => (ApplicationButtonDropDownControl as PopupMenu)?.ShowPopup(appButton.PointToScreen(new Point(0, appButton.Height)));
            appButton.Visible = ApplicationButtonDropDownControl is PopupMenu;
            _header.Controls.Add(appButton);
            foreach (var page in Pages)
            {
                var tab = new RadioButton { Text = page.Text, Appearance = Appearance.Button, AutoSize = true, Checked = page == _selectedPage, FlatStyle = FlatStyle.Flat };
                tab.Click += (s, e) => SelectedPage = page;
                _header.Controls.Add(tab);
            }
            foreach (var link in QuickToolbarItemLinks.Concat(CaptionBarItemLinks))
                _header.Controls.Add(link.Item.CreateControl(false));

            int height = 0;
            foreach (var group in _selectedPage?.Groups ?? Enumerable.Empty<RibbonPageGroup>())
            {
                var flow = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Location = new Point(3, 18) };
                foreach (var link in group.ItemLinks)
                    flow.Controls.Add(link.Item.CreateControl(!link.Item.RibbonStyle.HasFlag(RibbonItemStyles.SmallWithoutText)));
                var size = flow.GetPreferredSize(Size.Empty);
                flow.Size = size;
                var box = new GroupBox { Text = group.Text, Size = new Size(Math.Max(size.Width + 8, TextRenderer.MeasureText(group.Text ?? "", Font).Width + 16), size.Height + 24) };
                box.Controls.Add(flow);
                _body.Controls.Add(box);
                height = Math.Max(height, box.Height + 8);
            }
            Height = _header.Height + Math.Max(height, 40);
            ResumeLayout();
        }

        private static void DisposeChildren(Control parent)
        {
            var old = parent.Controls.Cast<Control>().ToArray();
            parent.Controls.Clear();
            foreach (var c in old) c.Dispose();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (_form != null) _form.KeyDown -= OnFormKeyDown;
            _form = FindForm();
            if (_form == null) return;
            _form.KeyPreview = true;
            _form.KeyDown += OnFormKeyDown;
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || e.KeyData == Keys.None || InTextEditor()) return;
            var item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData && i.Enabled && i.IsShown);
            if (item == null) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            item.PerformClick();
        }

        /// <summary>Keys typed into a text box stay there.</summary>
        private bool InTextEditor()
        {
            Control active = _form;
            while (active is ContainerControl cc && cc.ActiveControl != null) active = cc.ActiveControl;
            return active is TextBoxBase || active is UpDownBase || active is ComboBox combo && combo.DropDownStyle != ComboBoxStyle.DropDownList;
        }
    }

    /// <summary>The bottom bar showing its item links; right-aligned items on the right.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly FlowLayoutPanel _left = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        private readonly FlowLayoutPanel _right = new FlowLayoutPanel { Dock = DockStyle.Right, WrapContents = false, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            BackColor = SystemColors.ControlLight;
            Controls.Add(_left);
            Controls.Add(_right);
            ItemLinks.Changed += RefreshItems;
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        private void RefreshItems()
        {
            _left.Controls.Clear();
            _right.Controls.Clear();
            foreach (var link in ItemLinks)
            {
                bool right = link.Item is BarStaticItem s && s.Alignment == BarItemLinkAlignment.Right;
                (right ? _right : _left).Controls.Add(link.Item.CreateControl(false));
            }
        }
    }

    /// <summary>A form with a ribbon docked at the top and a status bar at the bottom.</summary>
    public class RibbonForm : Form
    {
        private RibbonControl _ribbon;
        private RibbonStatusBar _statusBar;

        public RibbonControl Ribbon
        {
            get => _ribbon;
            set { _ribbon = value; Attach(value, DockStyle.Top); }
        }

        public RibbonStatusBar StatusBar
        {
            get => _statusBar;
            set { _statusBar = value; Attach(value, DockStyle.Bottom); }
        }

        private void Attach(Control bar, DockStyle dock)
        {
            if (bar == null) return;
            bar.Dock = dock;
            if (!Controls.Contains(bar)) Controls.Add(bar);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Docked first, so the other docked controls fill the rest.
            _statusBar?.SendToBack();
            _ribbon?.SendToBack();
            base.OnLoad(e);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Internal
{
    public class RepositoryItemRibbonSearchEdit : RepositoryItemButtonEdit
    {
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    internal static class Placeholder { }
}
