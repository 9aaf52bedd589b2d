// Stand-in for DevExpress (the UI library), as thin WinForms classes: the tab control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        /// <summary>
        /// This stub carries only the newly selected page. DevExpress's TabPageChangedEventArgs
        /// also gives PrevPage, the page that was left.
        /// </summary>
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;
        internal XtraTabControl Owner;

        /// <summary>False hides the page's tab (the page stays in TabPages).</summary>
        public bool PageVisible
        {
            get => _pageVisible;
            set { _pageVisible = value; Owner?.SyncVisiblePages(); }
        }
    }

    /// <summary>All pages of an <see cref="XtraTabControl"/>, hidden ones included.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly List<XtraTabPage> _pages = new List<XtraTabPage>();
        private readonly XtraTabControl _owner;
        internal XtraTabPageCollection(XtraTabControl owner) { _owner = owner; }

        public int Count => _pages.Count;
        public XtraTabPage this[int index] => _pages[index];
        /// <summary>
        /// In this stub, pages can only be added through AddRange and never removed or inserted.
        /// DevExpress's page collection also offers Add, Insert and Remove.
        /// </summary>
        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages) { page.Owner = _owner; _pages.Add(page); }
            _owner.SyncVisiblePages();
        }
        public IEnumerator<XtraTabPage> GetEnumerator() => _pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _pages.GetEnumerator();
    }

    /// <summary>A TabControl whose TabPages are <see cref="XtraTabPage"/>s; pages with PageVisible false are not shown.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _current;
        private bool _syncing;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        internal void SyncVisiblePages()
        {
            var selected = SelectedTabPage;
            _syncing = true;
            try
            {
                int shown = 0;
                foreach (var page in TabPages)
                {
                    bool there = base.TabPages.Contains(page);
                    if (page.PageVisible && !there) base.TabPages.Insert(shown, page);
                    else if (!page.PageVisible && there) base.TabPages.Remove(page);
                    if (page.PageVisible) shown++;
                }
                if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
            }
            finally { _syncing = false; }
            RaiseIfChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_syncing) RaiseIfChanged();
        }

        private void RaiseIfChanged()
        {
            var page = SelectedTabPage;
            if (page == _current) return;
            _current = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(page));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
