// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// FlyoutPanel: a panel shown beside its owner control on ShowBeakForm and hidden on HideBeakForm.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.Utils
{
    /// <summary>
    /// The flyout is a plain child panel of the owner's form, kept inside that form's client area.
    /// DevExpress opens it in a separate popup window with a beak pointing at the owner.
    /// </summary>
    public class FlyoutPanelOptions
    {
        public PopupToolWindowAnchor AnchorType { get; set; }
        public bool CloseOnOuterClick { get; set; }
        public PopupToolWindowAnimation AnimationType { get; set; }
        public bool CloseOnHidingOwner { get; set; }
        public int HorzIndent { get; set; }
        public int VertIndent { get; set; }
        public Point Location { get; set; }
    }

    public class FlyoutPanelBeakPanelOptions
    {
        public BeakPanelBeakLocation BeakLocation { get; set; }
        public bool CloseOnOuterClick { get; set; }
        public PopupToolWindowAnimation AnimationType { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public double Opacity { get; set; } = 1;
    }

    public class FlyoutPanelButtonOptions
    {
        public FlyoutPanelButtonOptions() { Buttons = new BaseButtonCollection(); }
        public ContentAlignment ButtonPanelContentAlignment { get; set; }
        public int ButtonPanelHeight { get; set; }
        public FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; }
        public BaseButtonCollection Buttons { get; private set; }
        public bool ShowButtonPanel { get; set; }
    }

    public class FlyoutPanel : Panel, ISupportInitialize
    {
        public FlyoutPanel()
        {
            Options = new FlyoutPanelOptions();
            OptionsBeakPanel = new FlyoutPanelBeakPanelOptions();
            OptionsButtonPanel = new FlyoutPanelButtonOptions();
            Appearance = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
            BorderStyle = BorderStyle.FixedSingle;
            // A flyout shows only when it is popped up.
            Visible = false;
        }

        public FlyoutPanelOptions Options { get; private set; }
        public FlyoutPanelBeakPanelOptions OptionsBeakPanel { get; private set; }
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public Control OwnerControl { get; set; }
        public int AnimationRate { get; set; }
        public bool IsPopupOpen { get { return Visible && shown; } }

        bool shown;

        public void BeginInit() { }
        public void EndInit() { EditorsAppearance(); }

        void EditorsAppearance()
        {
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (!OptionsBeakPanel.BackColor.IsEmpty) BackColor = OptionsBeakPanel.BackColor;
        }

        // Shows the panel on the owner's form, under (or, for a top beak, over) the owner control.
        public void ShowBeakForm()
        {
            Control owner = OwnerControl;
            Form form = owner != null ? owner.FindForm() : FindForm();
            if (owner == null || form == null) { ShowAt(Location); return; }
            Point p = form.PointToClient(owner.Parent != null ? owner.Parent.PointToScreen(owner.Location) : owner.PointToScreen(Point.Empty));
            if (OptionsBeakPanel.BeakLocation == BeakPanelBeakLocation.Bottom) p.Y -= Height;
            else p.Y += owner.Height;
            ShowAt(form, p);
        }

        public void ShowBeakForm(Point screenLocation)
        {
            Form form = OwnerControl != null ? OwnerControl.FindForm() : FindForm();
            if (form == null) { ShowAt(screenLocation); return; }
            ShowAt(form, form.PointToClient(screenLocation));
        }

        /// <summary>
        /// ShowPopup always goes through the beak placement and ignores Options.AnchorType, which
        /// DevExpress uses to place a popup without a beak. The animation and close-on-outer-click
        /// settings are not acted on either.
        /// </summary>
        public void ShowPopup() { ShowBeakForm(); }
        public void HidePopup() { HideBeakForm(); }

        void ShowAt(Point p) { Location = p; shown = true; Visible = true; BringToFront(); }

        void ShowAt(Form form, Point p)
        {
            if (Parent != form) form.Controls.Add(this);
            p.X = Math.Max(0, Math.Min(p.X, form.ClientSize.Width - Width));
            p.Y = Math.Max(0, Math.Min(p.Y, form.ClientSize.Height - Height));
            ShowAt(p);
        }

        public void HideBeakForm() { shown = false; Visible = false; }
    }

    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
