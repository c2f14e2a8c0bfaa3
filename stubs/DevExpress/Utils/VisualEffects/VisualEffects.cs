// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Badges over controls: AdornerUIManager.Show puts each badge's text in a small label at its
// target's corner.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    /// <summary>
    /// Badges are Label controls added to the target or its parent, where DevExpress paints them on
    /// an adorner layer above the form. They appear only when Show is called or when the last
    /// EndUpdate closes.
    /// </summary>
    public class BadgeProperties
    {
        public ContentAlignment Location { get; set; } = ContentAlignment.TopRight;
        public Point Offset { get; set; }
        public string Text { get; set; }
    }

    public class AdornerElement
    {
        public object TargetElement { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class Badge : AdornerElement
    {
        public Badge() { Appearance = new AppearanceObject(); Properties = new BadgeProperties(); }
        public AppearanceObject Appearance { get; private set; }
        public BadgeProperties Properties { get; private set; }
        internal Label Shown;
    }

    public class AdornerElementCollection : CollectionBase
    {
        public AdornerElement this[int index] { get { return (AdornerElement)List[index]; } }
        public int Add(AdornerElement element) { return List.Add(element); }
        public void AddRange(AdornerElement[] elements) { foreach (AdornerElement e in elements) List.Add(e); }
        protected override void OnClear()
        {
            foreach (object o in List) { Badge b = o as Badge; if (b != null && b.Shown != null) { b.Shown.Dispose(); b.Shown = null; } }
        }
    }

    public class AdornerUIManager : Component, ISupportInitialize
    {
        int updates;

        public AdornerUIManager() { Elements = new AdornerElementCollection(); }
        public AdornerUIManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public AdornerElementCollection Elements { get; private set; }
        public ContainerControl Owner { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (updates > 0) updates--; if (updates == 0) Show(); }

        public void Show()
        {
            foreach (AdornerElement e in Elements)
            {
                Badge b = e as Badge;
                Control target = e.TargetElement as Control ?? Owner;
                if (b == null || target == null) continue;
                if (b.Shown == null) b.Shown = new Label { AutoSize = true, Padding = new Padding(2, 0, 2, 0) };
                Label l = b.Shown;
                l.Text = b.Properties.Text;
                l.BackColor = b.Appearance.BackColor.IsEmpty ? Color.Red : b.Appearance.BackColor;
                l.ForeColor = b.Appearance.ForeColor.IsEmpty ? Color.White : b.Appearance.ForeColor;
                if (b.Appearance.Font != null) l.Font = b.Appearance.Font;
                Control host = target is Form || target.Parent == null ? target : target.Parent;
                Point origin = host == target ? Point.Empty : target.Location;
                Size size = host == target ? target.ClientSize : target.Size;
                int x = origin.X + b.Properties.Offset.X, y = origin.Y + b.Properties.Offset.Y;
                ContentAlignment a = b.Properties.Location;
                // Only right and bottom alignments move the badge. Middle and center alignments
                // stay at the left or top edge, where DevExpress would center them.
                if (a == ContentAlignment.TopRight || a == ContentAlignment.MiddleRight || a == ContentAlignment.BottomRight) x += size.Width - l.PreferredWidth;
                if (a == ContentAlignment.BottomLeft || a == ContentAlignment.BottomCenter || a == ContentAlignment.BottomRight) y += size.Height - l.PreferredHeight;
                l.Location = new Point(x, y);
                l.Visible = e.Visible && !string.IsNullOrEmpty(l.Text);
                if (l.Parent != host) host.Controls.Add(l);
                l.BringToFront();
            }
        }
    }
}
