// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Bar items: each link of an item in a ribbon page, status bar, sub-menu or popup menu is shown
// as a WinForms tool-strip or menu item; a click, its shortcut key or PerformClick raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    // A key, or two keys pressed one after the other.
    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) : this(key, Keys.None) { }
        public BarShortcut(Keys key1, Keys key2) { Key1 = key1; Key2 = key2; }
        public Keys Key1 { get; private set; }
        public Keys Key2 { get; private set; }
        public bool IsExist { get { return Key1 != Keys.None; } }
    }

    public class BarItemImageOptions : ImageOptions
    {
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public Image DisabledImage { get; set; }
    }

    public class BarItemAppearances
    {
        public BarItemAppearances() { Normal = new AppearanceObject(); Hovered = new AppearanceObject(); Pressed = new AppearanceObject(); }
        public AppearanceObject Normal { get; private set; }
        public AppearanceObject Hovered { get; private set; }
        public AppearanceObject Pressed { get; private set; }
    }

    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
            ItemAppearance = new BarItemAppearances();
        }

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }
        public BarItemAppearances ItemAppearance { get; private set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        public DefaultBoolean CloseSubMenuOnClickMode { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }

        internal bool IsVisible { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { OnClick(links.Count > 0 ? links[0] : null); }

        internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            if (link != null && link.Owner != null) link.Owner.OnItemClick(e);
        }

        // The tool-strip item that shows one link of this item; inMenu for a drop-down menu.
        internal ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = CreateToolStripItem(inMenu);
            t.Tag = link;
            t.Name = Name;
            // Labels get no Click handler, so clicking a BarStaticItem or BarHeaderItem raises no
            // ItemClick in this stub; only PerformClick does. DevExpress raises ItemClick when a
            // static item is clicked.
            if (!(t is ToolStripControlHost) && !(t is ToolStripLabel))
                t.Click += (s, e) => OnClick(link);
            views.Add(t);
            UpdateView(t);
            return t;
        }

        internal void ReleaseView(ToolStripItem t) { views.Remove(t); }

        protected virtual ToolStripItem CreateToolStripItem(bool inMenu)
        {
            if (inMenu) return new ToolStripMenuItem();
            return new ToolStripButton();
        }

        protected void UpdateViews()
        {
            foreach (ToolStripItem t in views.ToArray()) UpdateView(t);
        }

        protected virtual void UpdateView(ToolStripItem t)
        {
            if (!(t is ToolStripControlHost)) t.Text = caption;
            t.Enabled = enabled;
            t.Visible = IsVisible;
            if (Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
            Image image = ImageOptions.Image;
            bool large = (RibbonStyle & RibbonItemStyles.Large) != 0 && !(t is ToolStripMenuItem);
            if ((large || image == null) && ImageOptions.LargeImage != null) image = ImageOptions.LargeImage;
            if (image != null) t.Image = image;
            if (large) t.TextImageRelation = TextImageRelation.ImageAboveText;
            if (RibbonStyle == RibbonItemStyles.SmallWithoutText && image != null) t.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AppearanceObject a = ItemAppearance.Normal;
            if (a.Font != null) t.Font = a.Font;
            if (!a.ForeColor.IsEmpty) t.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty && a.BackColor != Color.Transparent) t.BackColor = a.BackColor;
            // ShowItemShortcut is not read here, so the shortcut text is shown even when it is
            // False, which DevExpress honours. Only Key1 is converted, so a two-key shortcut shows
            // its first key alone.
            if (ItemShortcut != null && ItemShortcut.IsExist && t is ToolStripMenuItem)
                ((ToolStripMenuItem)t).ShortcutKeyDisplayString = new KeysConverter().ConvertToString(ItemShortcut.Key1);
        }

        internal virtual IEnumerable<BarItem> SubItems { get { yield break; } }
    }

    public class BarButtonItem : BarItem
    {
        bool down;

        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get { return down; } set { down = value; UpdateViews(); } }

        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down;
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem t)
        {
            base.UpdateView(t);
            if (t is ToolStripButton) ((ToolStripButton)t).Checked = down;
            else if (t is ToolStripMenuItem) ((ToolStripMenuItem)t).Checked = down;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }
        public int Width { get; set; }

        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripLabel l = new ToolStripLabel();
            if (AutoSize == BarStaticItemSize.None && Width > 0) { l.AutoSize = false; l.Width = Width; }
            return l;
        }
    }

    public class BarHeaderItem : BarItem
    {
        protected override ToolStripItem CreateToolStripItem(bool inMenu) { return new ToolStripLabel(); }
    }

    public class BarCheckItem : BarItem
    {
        bool check;

        public bool Checked
        {
            get { return check; }
            set { if (check == value) return; check = value; UpdateViews(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem t)
        {
            base.UpdateView(t);
            if (t is ToolStripButton) ((ToolStripButton)t).Checked = check;
            else if (t is ToolStripMenuItem) ((ToolStripMenuItem)t).Checked = check;
        }
    }

    // An on/off switch: shown as a checked tool-strip button.
    public class BarToggleSwitchItem : BarCheckItem
    {
        public int LargeWidth { get; set; }
    }

    // An editor in a bar: a progress bar, a check box, or a text box showing EditValue.
    public class BarEditItem : BarItem
    {
        object editValue;

        public RepositoryItem Edit { get; set; }
        public HorzAlignment CaptionAlignment { get; set; }
        public int EditWidth { get; set; }

        public object EditValue { get { return editValue; } set { editValue = value; UpdateViews(); } }

        bool IsCheck { get { return Edit is RepositoryItemCheckEdit; } }

        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            RepositoryItemProgressBar pb = Edit as RepositoryItemProgressBar;
            if (pb != null) return new ToolStripProgressBar { Minimum = pb.Minimum, Maximum = pb.Maximum };
            if (IsCheck) return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            ToolStripTextBox box = new ToolStripTextBox();
            if (EditWidth > 0) box.Width = EditWidth;
            box.TextChanged += (s, e) => { if (box.Focused) editValue = box.Text; };
            return box;
        }

        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (IsCheck) EditValue = !IsChecked;
            base.OnClick(link);
        }

        bool IsChecked { get { bool b; return editValue != null && bool.TryParse(editValue.ToString(), out b) && b; } }

        protected override void UpdateView(ToolStripItem t)
        {
            base.UpdateView(t);
            if (t is ToolStripProgressBar)
            {
                int v;
                ToolStripProgressBar p = (ToolStripProgressBar)t;
                if (editValue != null && int.TryParse(editValue.ToString(), out v)) p.Value = Math.Max(p.Minimum, Math.Min(p.Maximum, v));
                t.ToolTipText = Caption;
            }
            else if (t is ToolStripTextBox)
            {
                if (!((ToolStripTextBox)t).Focused) t.Text = editValue == null ? "" : editValue.ToString();
            }
            else if (t is ToolStripButton) ((ToolStripButton)t).Checked = IsChecked;
            else if (t is ToolStripMenuItem) ((ToolStripMenuItem)t).Checked = IsChecked;
        }
    }

    // An item that holds links of its own (a sub-menu).
    public class BarCustomContainerItem : BarItem
    {
        public BarCustomContainerItem()
        {
            ItemLinks = new BarItemLinkCollection(null);
            ItemLinks.Changed += UpdateViews;
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        public event EventHandler Popup;

        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            t.DropDownOpening += (s, e) => { Popup?.Invoke(this, EventArgs.Empty); FillDropDown(t); };
            return t;
        }

        protected override void UpdateView(ToolStripItem t)
        {
            base.UpdateView(t);
            if (t is ToolStripDropDownItem) FillDropDown((ToolStripDropDownItem)t);
        }

        void FillDropDown(ToolStripDropDownItem t)
        {
            foreach (ToolStripItem old in t.DropDownItems) { BarItemLink l = old.Tag as BarItemLink; if (l != null) l.Item.ReleaseView(old); }
            t.DropDownItems.Clear();
            ItemLinks.AddViews(t.DropDownItems, true);
        }

        internal override IEnumerable<BarItem> SubItems
        {
            get { foreach (BarItemLink l in ItemLinks) yield return l.Item; }
        }
    }

    public class BarSubItem : BarCustomContainerItem
    {
    }

    // The skin choosers: the stand-in has one look, so their menus stay empty.
    public class SkinBarSubItem : BarSubItem
    {
    }

    public class SkinDropDownButtonItem : BarSubItem
    {
    }
}
