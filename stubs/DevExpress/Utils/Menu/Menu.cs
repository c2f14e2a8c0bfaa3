// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Menu items that the code puts in the grid's and the editors' context menus.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    // Bar and ribbon managers are handed to editors as menu managers.
    public interface IDXMenuManager
    {
    }

    /// <summary>
    /// Menus are built from WinForms ContextMenuStrip items at the moment they are shown, with no
    /// menu manager or skin involved. Of an item's appearance, only BackColor is carried over.
    /// </summary>
    public class DXMenuItem
    {
        public DXMenuItem() : this("") { }
        public DXMenuItem(string caption) : this(caption, null) { }
        public DXMenuItem(string caption, EventHandler click)
        {
            Caption = caption;
            Visible = true;
            Enabled = true;
            Appearance = new AppearanceObject();
            if (click != null) Click += click;
        }

        public string Caption { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public bool BeginGroup { get; set; }
        public bool IsRightToLeft { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public event EventHandler Click;

        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }

        // The WinForms menu item that shows this item.
        public virtual ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem t = new ToolStripMenuItem(Caption, Image);
            t.Visible = Visible;
            t.Enabled = Enabled;
            if (!Appearance.BackColor.IsEmpty) t.BackColor = Appearance.BackColor;
            t.Click += (s, e) => PerformClick();
            return t;
        }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem(string caption) : this(caption, false, null, null) { }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption)
        {
            Checked = check;
            Image = image;
            if (checkedChanged != null) CheckedChanged += checkedChanged;
            Click += (s, e) => { Checked = !Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); };
        }

        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;

        public override ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem t = (ToolStripMenuItem)base.CreateToolStripItem();
            t.Checked = Checked;
            return t;
        }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() : this("") { }
        public DXSubMenuItem(string caption) : base(caption) { Items = new DXMenuItemCollection(); }

        public DXMenuItemCollection Items { get; private set; }

        public override ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem t = (ToolStripMenuItem)base.CreateToolStripItem();
            // Sub-menu entries are added without separators, so BeginGroup works only on the
            // popup's top level. DevExpress starts a group in sub-menus too.
            foreach (DXMenuItem item in Items) t.DropDownItems.Add(item.CreateToolStripItem());
            return t;
        }
    }

    // A context menu: shown at a point of a control as a ContextMenuStrip.
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() : base("") { }

        public void ShowPopup(Control control, Point location)
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            if (IsRightToLeft) strip.RightToLeft = RightToLeft.Yes;
            foreach (DXMenuItem item in Items)
            {
                ToolStripItem t = item.CreateToolStripItem();
                if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(t);
            }
            if (strip.Items.Count > 0) strip.Show(control, location);
        }
    }

    public class DXMenuItemCollection : CollectionBase
    {
        public DXMenuItem this[int index] { get { return (DXMenuItem)List[index]; } }
        public int Add(DXMenuItem item) { return List.Add(item); }
    }
}
