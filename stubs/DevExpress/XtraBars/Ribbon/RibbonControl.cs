// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// The ribbon is a tool strip showing the links of the selected page's visible groups (with a
// button per page when there are several); the status bar is a tool strip of its links.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, TabletOffice, OfficeUniversal }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonCaptionAlignment { Default, Left, Center, Right }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonPageCategoriesOptions
    {
        public bool ShowCaptions { get; set; }
    }

    public class RibbonEmptyAreaImageOptions
    {
        public Padding ImagePadding { get; set; }
    }

    public class RibbonViewInfo
    {
        readonly RibbonControl ribbon;
        internal RibbonViewInfo(RibbonControl ribbon) { this.ribbon = ribbon; }

        // The link whose item is shown at the point (ribbon coordinates), or null.
        public BarItemLink GetLinkByPoint(Point point) { return ribbon.LinkAt(point); }
    }

    /// <summary>
    /// Built on a WinForms ToolStrip, this ribbon draws no application button, quick access
    /// toolbar, page categories or group captions, all of which the DevExpress ribbon shows.
    /// </summary>
    public class RibbonControl : ToolStrip, ISupportInitialize, IDXMenuManager, IBarLinksOwner, IShortcutHost
    {
        int initCount;
        bool rebuildPending;
        RibbonPage selectedPage;

        public RibbonControl()
        {
            Items = new BarItems();
            Pages = new RibbonPageCollection(this);
            // ExpandCollapseItem is never put on the strip, so the ribbon cannot be collapsed in
            // this stub.
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
            Toolbar = new RibbonQuickAccessToolbar();
            OptionsPageCategories = new RibbonPageCategoriesOptions();
            EmptyAreaImageOptions = new RibbonEmptyAreaImageOptions();
            RepositoryItems = new RepositoryItemCollection();
            SearchEditItem = new BarEditItem { Name = "SearchEditItem", Visibility = BarItemVisibility.Never };
            ViewInfo = new RibbonViewInfo(this);
            GripStyle = ToolStripGripStyle.Hidden;
            ImageScalingSize = new Size(32, 32);
            BarShortcuts.Register(this);
        }

        public new BarItems Items { get; private set; }
        public RibbonPageCollection Pages { get; private set; }
        public BarButtonItem ExpandCollapseItem { get; private set; }
        public BarEditItem SearchEditItem { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public RibbonPageCategoriesOptions OptionsPageCategories { get; private set; }
        public RibbonEmptyAreaImageOptions EmptyAreaImageOptions { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public RibbonViewInfo ViewInfo { get; private set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// RibbonStyle, ToolbarLocation and the options from RibbonCaptionAlignment down are only
        /// stored and change nothing the strip shows; of this block only ShowPageHeadersMode is
        /// read, in Rebuild.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonCaptionAlignment RibbonCaptionAlignment { get; set; }
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        public bool AutoSizeItems { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public DefaultBoolean DrawGroupCaptions { get; set; }

        // Raised for the clicks on the items of the ribbon's own pages.
        public event ItemClickEventHandler ItemClick;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) ScheduleRebuild(); }

        // Pages, groups and their links changed: the strip is built again once the changes are done.
        internal void ScheduleRebuild()
        {
            if (initCount > 0 || rebuildPending) return;
            if (!IsHandleCreated) return;
            rebuildPending = true;
            BeginInvoke((Action)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        void Rebuild()
        {
            rebuildPending = false;
            if (IsDisposed) return;
            SuspendLayout();
            foreach (ToolStripItem t in base.Items) { BarItemLink l = t.Tag as BarItemLink; if (l != null) l.Item.ReleaseView(t); }
            base.Items.Clear();
            if (selectedPage == null || !Pages.Contains(selectedPage)) selectedPage = Pages.Count > 0 ? Pages[0] : null;
            // Only Hide suppresses page headers here: Show still gives no header when there is a
            // single page, where DevExpress shows one.
            if (Pages.Count > 1 && ShowPageHeadersMode != ShowPageHeadersMode.Hide)
            {
                foreach (RibbonPage p in Pages)
                {
                    RibbonPage page = p;
                    ToolStripButton header = new ToolStripButton(page.Text) { Checked = page == selectedPage };
                    header.Click += (s, e) => { selectedPage = page; ScheduleRebuild(); };
                    base.Items.Add(header);
                }
                base.Items.Add(new ToolStripSeparator());
            }
            if (selectedPage != null)
            {
                foreach (RibbonPageGroup g in selectedPage.Groups)
                {
                    // Group captions (Text) and ItemsLayout are ignored in this stub; groups are
                    // only set apart by separators.
                    if (!g.Visible || g.ItemLinks.Count == 0) continue;
                    if (base.Items.Count > 0 && !(base.Items[base.Items.Count - 1] is ToolStripSeparator)) base.Items.Add(new ToolStripSeparator());
                    g.ItemLinks.AddViews(base.Items, false);
                }
            }
            ResumeLayout();
        }

        internal BarItemLink LinkAt(Point point)
        {
            foreach (ToolStripItem t in base.Items)
                if (t.Visible && t.Bounds.Contains(point)) return t.Tag as BarItemLink;
            return null;
        }

        void IBarLinksOwner.OnItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        Control IShortcutHost.HostControl { get { return this; } }

        IEnumerable<BarItem> IShortcutHost.ShortcutItems
        {
            get
            {
                foreach (BarItem i in Items) yield return i;
                foreach (RibbonPage p in Pages)
                    foreach (RibbonPageGroup g in p.Groups)
                        foreach (BarItemLink l in g.ItemLinks) yield return l.Item;
            }
        }
    }

    public class RibbonPage : Component
    {
        string text = "";

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public RibbonPageGroupCollection Groups { get; private set; }
        public RibbonControl Ribbon { get; internal set; }

        internal void Changed() { if (Ribbon != null) Ribbon.ScheduleRebuild(); }
    }

    public class RibbonPageGroup : Component, IBarLinksOwner
    {
        bool visible = true;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.Changed += Changed;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonPage Page { get; internal set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        void Changed() { if (Page != null) Page.Changed(); }

        void IBarLinksOwner.OnItemClick(ItemClickEventArgs e)
        {
            if (Page != null && Page.Ribbon != null) ((IBarLinksOwner)Page.Ribbon).OnItemClick(e);
        }
    }

    public class RibbonPageCollection : IEnumerable
    {
        readonly RibbonControl ribbon;
        readonly List<RibbonPage> pages = new List<RibbonPage>();
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        public int Count { get { return pages.Count; } }
        public RibbonPage this[int index] { get { return pages[index]; } }
        public bool Contains(RibbonPage page) { return pages.Contains(page); }

        public void Add(RibbonPage page)
        {
            page.Ribbon = ribbon;
            pages.Add(page);
            ribbon.ScheduleRebuild();
        }

        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage p in pages) Add(p); }
        public IEnumerator GetEnumerator() { return pages.ToArray().GetEnumerator(); }
    }

    public class RibbonPageGroupCollection : IEnumerable
    {
        readonly RibbonPage page;
        readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        public int Count { get { return groups.Count; } }
        public RibbonPageGroup this[int index] { get { return groups[index]; } }

        public void Add(RibbonPageGroup group) { Insert(groups.Count, group); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup g in groups) Add(g); }

        public void Insert(int index, RibbonPageGroup group)
        {
            group.Page = page;
            groups.Insert(index, group);
            page.Changed();
        }

        public void Remove(RibbonPageGroup group)
        {
            if (groups.Remove(group)) page.Changed();
        }

        public IEnumerator GetEnumerator() { return groups.ToArray().GetEnumerator(); }
    }

    public class RibbonStatusBar : ToolStrip, IBarLinksOwner, IShortcutHost
    {
        bool rebuildPending;

        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.Changed += ScheduleRebuild;
            Dock = DockStyle.Bottom;
            GripStyle = ToolStripGripStyle.Hidden;
            BarShortcuts.Register(this);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get; set; }
        /// <summary>
        /// ShowSizeGrip is only stored; this status bar draws no size grip.
        /// </summary>
        public bool ShowSizeGrip { get; set; }

        void ScheduleRebuild()
        {
            if (rebuildPending || !IsHandleCreated) return;
            rebuildPending = true;
            BeginInvoke((Action)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        void Rebuild()
        {
            rebuildPending = false;
            if (IsDisposed) return;
            SuspendLayout();
            foreach (ToolStripItem t in Items) { BarItemLink l = t.Tag as BarItemLink; if (l != null) l.Item.ReleaseView(t); }
            Items.Clear();
            ItemLinks.AddViews(Items, false);
            ResumeLayout();
        }

        void IBarLinksOwner.OnItemClick(ItemClickEventArgs e) { }

        Control IShortcutHost.HostControl { get { return this; } }

        IEnumerable<BarItem> IShortcutHost.ShortcutItems
        {
            get { foreach (BarItemLink l in ItemLinks) yield return l.Item; }
        }
    }
}
