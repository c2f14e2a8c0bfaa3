// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// The bar manager, its dock controls, popup menus, and the shortcut keys of bar items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize, IDXMenuManager, IShortcutHost
    {
        public BarManager() { Items = new BarItems(); DockControls = new BarDockControls(this); BarShortcuts.Register(this); }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>
        /// Both bodies are empty in this stub, so nothing is held back between BeginInit and
        /// EndInit, unlike DevExpress components, which defer their setup until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        // A right click on the control shows the popup menu, with the control as its Activator.
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null || menu == null) return;
            if (menu.Manager == null) menu.Manager = this;
            control.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right) menu.ShowPopup(control, control.PointToScreen(e.Location));
            };
        }

        Control IShortcutHost.HostControl { get { return Form; } }
        IEnumerable<BarItem> IShortcutHost.ShortcutItems { get { foreach (BarItem i in Items) yield return i; } }
    }

    // The dock areas of a bar manager; this stand-in docks no bars in them.
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    public class BarDockControls
    {
        readonly BarManager manager;
        readonly List<BarDockControl> controls = new List<BarDockControl>();
        internal BarDockControls(BarManager manager) { this.manager = manager; }

        public int Add(BarDockControl control)
        {
            control.Manager = manager;
            controls.Add(control);
            return controls.Count - 1;
        }
    }

    public class PopupMenuBase : Component, ISupportInitialize, IBarLinksOwner
    {
        public PopupMenuBase()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public PopupMenuBase(IContainer container) : this() { if (container != null) container.Add(this); }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        // The control the menu was last opened for.
        public object Activator { get; private set; }

        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;

        public void BeginInit() { }
        public void EndInit() { }

        public void ShowPopup(Point screenPoint) { ShowPopup(null, screenPoint); }

        internal void ShowPopup(Control activator, Point screenPoint)
        {
            Activator = activator;
            CancelEventArgs ce = new CancelEventArgs();
            BeforePopup?.Invoke(this, ce);
            if (ce.Cancel) return;
            // The menu is shown as a WinForms ContextMenuStrip built anew on each opening, unlike
            // DevExpress, which draws its own popup window.
            ContextMenuStrip strip = new ContextMenuStrip();
            Control host = activator ?? (Manager != null ? Manager.Form : null) ?? Ribbon;
            if (host != null) strip.RightToLeft = host.RightToLeft;
            ItemLinks.AddViews(strip.Items, true);
            strip.Closed += (s, e) =>
            {
                foreach (ToolStripItem t in strip.Items) { BarItemLink l = t.Tag as BarItemLink; if (l != null) l.Item.ReleaseView(t); }
            };
            Popup?.Invoke(this, EventArgs.Empty);
            if (strip.Items.Count > 0) strip.Show(screenPoint);
        }

        /// <summary>
        /// Clicks on this menu's links reach no owner event in this stub, whereas DevExpress raises
        /// the bar manager's ItemClick for them.
        /// </summary>
        void IBarLinksOwner.OnItemClick(ItemClickEventArgs e) { }
    }

    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) : base(container) { }
    }

    public class QueryShowPopupMenuEventArgs : CancelEventArgs
    {
    }

    // A bar manager, ribbon or status bar whose items answer their shortcut keys on its form.
    internal interface IShortcutHost
    {
        Control HostControl { get; }
        IEnumerable<BarItem> ShortcutItems { get; }
    }

    // Watches the key presses of the program and clicks the bar item whose shortcut was pressed
    // on the active form, as the bar manager does.
    internal class BarShortcuts : IMessageFilter
    {
        static readonly List<WeakReference> hosts = new List<WeakReference>();
        static BarShortcuts filter;
        Keys previous;

        internal static void Register(IShortcutHost host)
        {
            if (filter == null) { filter = new BarShortcuts(); Application.AddMessageFilter(filter); }
            hosts.RemoveAll(w => !w.IsAlive);
            hosts.Add(new WeakReference(host));
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != 0x100 && m.Msg != 0x104) return false; // WM_KEYDOWN, WM_SYSKEYDOWN
            Keys code = (Keys)(int)(m.WParam.ToInt64() & 0xFFFF) & Keys.KeyCode;
            if (code == Keys.ShiftKey || code == Keys.ControlKey || code == Keys.Menu) return false;
            Keys key = code | Control.ModifierKeys;
            Keys before = previous;
            previous = key;
            // The form of the window that has the key, else the active form.
            Control target = Control.FromChildHandle(m.HWnd);
            Form form = target != null ? target.FindForm() : null;
            if (form == null) form = Form.ActiveForm;
            if (form == null) return false;
            BarItem item = null;
            if (form.ActiveMdiChild != null) item = Find(form.ActiveMdiChild, key, before);
            if (item == null) item = Find(form, key, before);
            if (item == null && form.MdiParent != null) item = Find(form.MdiParent, key, before);
            if (item == null) return false;
            previous = Keys.None;
            item.PerformClick();
            return true;
        }

        static BarItem Find(Form form, Keys key, Keys before)
        {
            foreach (WeakReference w in hosts.ToArray())
            {
                IShortcutHost host = w.Target as IShortcutHost;
                if (host == null || host.HostControl == null || host.HostControl.IsDisposed) continue;
                if (host.HostControl.FindForm() != form || !host.HostControl.Visible) continue;
                foreach (BarItem item in All(host.ShortcutItems, new HashSet<BarItem>()))
                {
                    BarShortcut s = item.ItemShortcut;
                    if (s == null || !s.IsExist || !item.Enabled || !item.IsVisible) continue;
                    if (s.Key2 == Keys.None ? s.Key1 == key : s.Key1 == before && s.Key2 == key) return item;
                }
            }
            return null;
        }

        static IEnumerable<BarItem> All(IEnumerable<BarItem> items, HashSet<BarItem> seen)
        {
            foreach (BarItem i in items)
            {
                if (i == null || !seen.Add(i)) continue;
                yield return i;
                foreach (BarItem sub in All(i.SubItems, seen)) yield return sub;
            }
        }
    }
}
