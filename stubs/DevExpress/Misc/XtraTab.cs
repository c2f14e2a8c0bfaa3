// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Tab control over TabControl. TabPages holds every page; a page with PageVisible false stays in
// it (and keeps its index) but is not shown among the tab headers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.Data.Utils;

namespace DevExpress.XtraTab
{
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabButtonShowMode { Default, Always, Never, WhenNeeded }
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum TabPageImagePosition { None, Near, Far, Center }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;

        public XtraTabPage() { ImageOptions = new ImageOptions(); Appearance = new AppearanceObject(); }

        /// <summary>
        /// ImageOptions and Appearance are kept but never read, so a page's image and colours are
        /// not drawn as they are in DevExpress.
        /// </summary>
        public ImageOptions ImageOptions { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                XtraTabControl owner = Owner;
                if (owner != null) owner.ShowPages();
            }
        }

        internal XtraTabControl Owner { get; set; }
    }

    /// <summary>
    /// Unlike the DevExpress page collection, this one has no Add, Remove, Insert or Clear; pages
    /// come in only through AddRange or by being added as controls, and none ever leaves the list.
    /// </summary>
    public class XtraTabPageCollection : IEnumerable
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> Pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public XtraTabPage this[int index] { get { return Pages[index]; } }
        public int Count { get { return Pages.Count; } }
        public int IndexOf(XtraTabPage page) { return Pages.IndexOf(page); }
        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) Register(p); owner.ShowPages(); }

        internal void Register(XtraTabPage page)
        {
            if (Pages.Contains(page)) return;
            Pages.Add(page);
            page.Owner = owner;
        }

        public IEnumerator GetEnumerator() { return Pages.GetEnumerator(); }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabTransition
    {
        public DefaultBoolean AllowTransition { get; set; }
        public EasingMode EasingMode { get; set; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        bool showing;
        XtraTabPage previous, pendingSelected;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            AppearancePage = new TabPageAppearance();
            Transition = new XtraTabTransition();
        }

        public new XtraTabPageCollection TabPages { get; private set; }
        public TabPageAppearance AppearancePage { get; private set; }
        public XtraTabTransition Transition { get; private set; }
        /// <summary>
        /// These header settings, like AppearancePage and Transition, are only stored; no code
        /// reads them, so unlike DevExpress they change neither layout, buttons nor animation.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public TabPageImagePosition PageImagePosition { get; set; }
        public int TabPageWidth { get; set; }

        public new DefaultBoolean RightToLeftLayout
        {
            get { return base.RightToLeftLayout ? DefaultBoolean.True : DefaultBoolean.False; }
            set { base.RightToLeftLayout = value == DefaultBoolean.True; }
        }

        /// <summary>
        /// SelectedPageChanged is the only page event; the DevExpress SelectedPageChanging event,
        /// which can cancel a switch, does not exist here.
        /// </summary>
        public event TabPageChangedEventHandler SelectedPageChanged;

        public TabHeaderLocation HeaderLocation
        {
            get { return Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : Alignment == TabAlignment.Left ? TabHeaderLocation.Left : Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top; }
            set { Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }

        // With the headers hidden the pages are switched only by the code.
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { Appearance = TabAppearance.Normal; SizeMode = TabSizeMode.Normal; }
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                // The designer may choose the page before it adds the pages.
                pendingSelected = value;
                if (value != null && base.TabPages.Contains(value)) SelectedTab = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public void BeginInit() { }
        public void EndInit() { ShowPages(); }

        // Shows the visible pages, in their order, among the headers.
        internal void ShowPages()
        {
            if (showing) return;
            showing = true;
            try
            {
                XtraTabPage selected = pendingSelected ?? SelectedTabPage;
                int shown = 0;
                foreach (XtraTabPage p in TabPages.Pages)
                {
                    if (!p.PageVisible) { if (base.TabPages.Contains(p)) base.TabPages.Remove(p); continue; }
                    int at = base.TabPages.IndexOf(p);
                    if (at != shown)
                    {
                        if (at >= 0) base.TabPages.Remove(p);
                        base.TabPages.Insert(shown, p);
                    }
                    shown++;
                }
                if (selected != null && base.TabPages.Contains(selected)) { SelectedTab = selected; pendingSelected = null; }
                // Mono leaves the page that takes over from a removed selected page hidden: select it again.
                else if (selected != null && base.TabPages.Count > 0) { int at = Math.Max(0, SelectedIndex); SelectedIndex = -1; SelectedIndex = at; }
            }
            finally { showing = false; }
            NotifySelection();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            XtraTabPage p = e.Control as XtraTabPage;
            if (p != null && !showing) TabPages.Register(p);
            base.OnControlAdded(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!showing) NotifySelection();
        }

        void NotifySelection()
        {
            XtraTabPage page = SelectedTabPage;
            if (page == previous) return;
            TabPageChangedEventArgs args = new TabPageChangedEventArgs(previous, page);
            previous = page;
            SelectedPageChanged?.Invoke(this, args);
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    internal class NamespacePlaceholder { }
}
