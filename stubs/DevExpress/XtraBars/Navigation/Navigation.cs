// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// The tab pane (a TabControl whose pages can be hidden and disabled) and the office navigation
// bar (a strip of buttons, one per item).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { Default, Image, Text, ImageAndText }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class SelectedPageChangedEventArgs : EventArgs
    {
    }

    public class NavigationPageBase : TabPage
    {
        bool pageVisible = true;

        public NavigationPageBase() { ImageOptions = new ImageOptions(); }

        public ImageOptions ImageOptions { get; private set; }
        public string Caption { get { return Text; } set { Text = value; } }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { if (pageVisible == value) return; pageVisible = value; TabPane pane = Pane; if (pane != null) pane.SyncPages(); }
        }

        internal TabPane Pane { get; set; }
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class TabPaneProperties
    {
        /// <summary>
        /// ShowMode is only stored; tabs here show the caption text alone whatever it says.
        /// </summary>
        public ItemShowMode ShowMode { get; set; }
    }

    public class NavigationPageCollection : IEnumerable
    {
        readonly TabPane pane;
        readonly List<NavigationPageBase> pages = new List<NavigationPageBase>();
        internal NavigationPageCollection(TabPane pane) { this.pane = pane; }

        public int Count { get { return pages.Count; } }
        public NavigationPageBase this[int index] { get { return pages[index]; } }
        internal int IndexOf(NavigationPageBase page) { return pages.IndexOf(page); }

        internal void Add(NavigationPageBase page)
        {
            if (!pages.Contains(page)) pages.Add(page);
            page.Pane = pane;
            pane.SyncPages();
        }

        public void AddRange(NavigationPageBase[] pages) { foreach (NavigationPageBase p in pages) Add(p); }
        public IEnumerator GetEnumerator() { return pages.GetEnumerator(); }
    }

    /// <summary>
    /// This stub builds TabPane on the WinForms TabControl, so hidden pages are taken out of
    /// TabPages and tabs look like standard tabs, not the headers DevExpress paints.
    /// </summary>
    public class TabPane : TabControl, ISupportInitialize
    {
        NavigationPageBase shownPage;

        public TabPane()
        {
            Pages = new NavigationPageCollection(this);
            PageProperties = new TabPaneProperties();
        }

        public NavigationPageCollection Pages { get; private set; }
        public TabPaneProperties PageProperties { get; private set; }
        public Size RegularSize { get; set; }
        public Alignment TabAlignment { get; set; }
        /// <summary>
        /// RegularSize, TabAlignment and TransitionType are only stored here, so no page switch is
        /// animated, unlike the DevExpress TabPane, which plays the chosen transition.
        /// </summary>
        public Transitions TransitionType { get; set; }

        public event SelectedPageChangedEventHandler SelectedPageChanged;

        public void BeginInit() { }
        public void EndInit() { }

        public NavigationPageBase SelectedPage
        {
            get { return SelectedTab as NavigationPageBase; }
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        // The index among all pages, hidden ones included.
        public int SelectedPageIndex
        {
            get { return SelectedPage == null ? -1 : Pages.IndexOf(SelectedPage); }
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }

        // Shows the visible pages, in their order, as the control's tabs.
        internal void SyncPages()
        {
            NavigationPageBase selected = SelectedPage;
            int tab = 0;
            foreach (NavigationPageBase p in Pages)
            {
                if (!p.PageVisible) { if (TabPages.Contains(p)) TabPages.Remove(p); continue; }
                if (TabPages.IndexOf(p) != tab)
                {
                    if (TabPages.Contains(p)) TabPages.Remove(p);
                    TabPages.Insert(tab, p);
                }
                tab++;
            }
            if (selected != null && TabPages.Contains(selected)) SelectedTab = selected;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && !e.TabPage.Enabled) e.Cancel = true;
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            NavigationPageBase old = shownPage;
            shownPage = SelectedPage;
            if (old != shownPage) SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs());
        }
    }

    public class NavigationBarItem
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class NavigationBarItemCollection : IEnumerable
    {
        readonly OfficeNavigationBar bar;
        readonly List<NavigationBarItem> items = new List<NavigationBarItem>();
        internal NavigationBarItemCollection(OfficeNavigationBar bar) { this.bar = bar; }

        public int Count { get { return items.Count; } }
        public NavigationBarItem this[int index] { get { return items[index]; } }

        public int Add(NavigationBarItem item)
        {
            items.Add(item);
            bar.Rebuild();
            return items.Count - 1;
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public delegate void NavigationBarItemClickEventHandler(object sender, NavigationBarItemEventArgs e);
    public delegate void NavigationBarPopupMenuShowingEventHandler(object sender, NavigationBarPopupMenuShowingEventArgs e);

    public class NavigationBarItemEventArgs : EventArgs
    {
        public NavigationBarItemEventArgs(NavigationBarItem item) { Item = item; }
        public NavigationBarItem Item { get; private set; }
    }

    public class NavigationBarPopupMenuShowingEventArgs : CancelEventArgs
    {
        public NavigationBarPopupMenuShowingEventArgs(DXPopupMenu menu) { Menu = menu; }
        public DXPopupMenu Menu { get; private set; }
    }

    // One button per item; a click selects it and raises ItemClick, a right click shows the menu.
    public class OfficeNavigationBar : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip();
        NavigationBarItem selected;

        public OfficeNavigationBar()
        {
            Items = new NavigationBarItemCollection(this);
            strip.Dock = DockStyle.Fill;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ShowMenu(e.Location); };
            Controls.Add(strip);
            Dock = DockStyle.Bottom;
            Height = 40;
        }

        public NavigationBarItemCollection Items { get; private set; }

        public NavigationBarItem SelectedItem
        {
            get { return selected; }
            set { selected = value; Rebuild(); }
        }

        public event NavigationBarItemClickEventHandler ItemClick;
        public event NavigationBarPopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>
        /// Both bodies are empty in this stub, so nothing is deferred until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal void Rebuild()
        {
            strip.Items.Clear();
            foreach (NavigationBarItem i in Items)
            {
                NavigationBarItem item = i;
                ToolStripButton b = new ToolStripButton(item.Text) { Name = item.Name, Checked = item == selected };
                b.Click += (s, e) => { SelectedItem = item; ItemClick?.Invoke(this, new NavigationBarItemEventArgs(item)); };
                strip.Items.Add(b);
            }
        }

        void ShowMenu(Point location)
        {
            DXPopupMenu menu = new DXPopupMenu();
            menu.IsRightToLeft = RightToLeft == RightToLeft.Yes;
            // The bar's own entry, which the program may take out of the menu.
            menu.Items.Add(new DXMenuItem("Navigation Options"));
            NavigationBarPopupMenuShowingEventArgs e = new NavigationBarPopupMenuShowingEventArgs(menu);
            PopupMenuShowing?.Invoke(this, e);
            if (!e.Cancel) menu.ShowPopup(strip, location);
        }
    }
}
