// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Forms, buttons, labels, panels, group boxes and lists of DevExpress.XtraEditors over their WinForms bases.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress forms, buttons, labels, panels, group boxes, split containers, checked
    /// lists and file dialogs by deriving from the matching WinForms controls and mapping a few
    /// DevExpress settings onto them when a handle is created or EndInit runs. Appearance objects
    /// are applied through EditValues.ApplyAppearance, and no skins are painted, so the
    /// look-and-feel objects are only stored.
    /// </summary>
    public class BaseFormIconOptions
    {
        readonly Form form;
        internal BaseFormIconOptions(Form form) { this.form = form; }

        public Icon Icon { get { return form.Icon; } set { if (value != null) form.Icon = value; } }
        public bool ShowIcon { get { return form.ShowIcon; } set { form.ShowIcon = value; } }
    }

    public class FormIconOptions : BaseFormIconOptions
    {
        Image image;
        internal FormIconOptions(Form form) : base(form) { }

        // An image given as the icon becomes the form's icon.
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                Bitmap b = value as Bitmap;
                if (b != null) { try { Icon = Icon.FromHandle(b.GetHicon()); } catch (Exception) { } }
            }
        }
        public Image LargeImage { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    /// <summary>
    /// LookAndFeel is kept but never read, so unlike DevExpress, which paints the form with its
    /// skin, this form draws as a plain WinForms form.
    /// </summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Appearance = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
        }

        public FormIconOptions IconOptions { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public FormBorderEffect FormBorderEffect { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            EditValues.ApplyAppearance(this, Appearance);
            base.OnLoad(e);
        }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance = new AppearanceObject(); LookAndFeel = new UserLookAndFeel(); }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { HtmlTemplate = new DevExpress.Utils.Html.HtmlTemplate(); }
        public string Caption { get; set; }
        public string Text { get; set; }
        public int DefaultButtonIndex { get; set; }
        public DevExpress.Utils.Html.HtmlTemplate HtmlTemplate { get; private set; }
    }

    // Shows a real message box and answers what the user chose.
    public static class XtraMessageBox
    {
        /// <summary>
        /// DevExpress draws its own skinned message form; this stub shows the standard Windows
        /// message box instead, passing owner, buttons and icon straight through.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    public class BaseControl : Control
    {
        public bool ShowToolTips { get; set; } = true;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        readonly Button owner;
        Image image;
        ImageLocation location;
        internal SimpleButtonImageOptions(Button owner) { this.owner = owner; }

        public new Image Image
        {
            get { return image; }
            set { image = value; base.Image = value; owner.Image = value; Place(); }
        }

        public ImageLocation Location { get { return location; } set { location = value; Place(); } }
        public ImageAlignToText ImageToTextAlignment { get; set; }

        void Place()
        {
            if (image == null) return;
            switch (location)
            {
                case ImageLocation.MiddleLeft: owner.ImageAlign = ContentAlignment.MiddleLeft; owner.TextImageRelation = TextImageRelation.ImageBeforeText; break;
                case ImageLocation.MiddleRight: owner.ImageAlign = ContentAlignment.MiddleRight; owner.TextImageRelation = TextImageRelation.TextBeforeImage; break;
                case ImageLocation.TopCenter: owner.ImageAlign = ContentAlignment.TopCenter; owner.TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageLocation.TopLeft: owner.ImageAlign = ContentAlignment.TopLeft; break;
                default: owner.ImageAlign = ContentAlignment.MiddleCenter; owner.TextImageRelation = TextImageRelation.ImageBeforeText; break;
            }
        }
    }

    public class BaseButton : Button
    {
        ToolTip toolTip;
        string toolTipText, toolTipTitle;

        public BaseButton()
        {
            Appearance = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        public BorderStyles ButtonStyle { get; set; }
        public PaintStyles PaintStyle { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public bool AllowFocus
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); if (!value) TabStop = false; }
        }

        public string ToolTip { get { return toolTipText; } set { toolTipText = value; ShowToolTip(); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ShowToolTip(); } }

        void ShowToolTip()
        {
            if (string.IsNullOrEmpty(toolTipText)) { if (toolTip != null) toolTip.SetToolTip(this, null); return; }
            if (toolTip == null) toolTip = new ToolTip();
            toolTip.ToolTipTitle = toolTipTitle ?? "";
            toolTip.SetToolTip(this, toolTipText);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EditValues.ApplyAppearance(this, Appearance);
            if (Appearance.Options.UseTextOptions) TextAlign = EditValues.ToContent(Appearance.TextOptions.HAlignment, TextAlign);
            if (ButtonStyle == BorderStyles.NoBorder || PaintStyle == PaintStyles.Light)
            {
                FlatStyle = FlatStyle.Flat;
                FlatAppearance.BorderSize = ButtonStyle == BorderStyles.NoBorder || PaintStyle == PaintStyles.Light ? 0 : 1;
            }
        }
    }

    public class SimpleButton : BaseButton
    {
    }

    // A button with a menu: a click shows the DropDownControl (a popup menu or context menu strip).
    public class DropDownButton : SimpleButton
    {
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public object DropDownControl { get; set; }

        /// <summary>
        /// Any click on this stub opens the menu below the button; in DevExpress the menu opens
        /// from the arrow part, and a click on the main part only raises Click unless ActAsDropDown
        /// is set.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ContextMenuStrip strip = DropDownControl as ContextMenuStrip;
            if (strip != null) strip.Show(this, new Point(0, Height));
            DXPopupMenu menu = DropDownControl as DXPopupMenu;
            if (menu != null) menu.ShowPopup(this, new Point(0, Height));
        }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class LabelControl : Label
    {
        public LabelControl() { Appearance = new AppearanceObject(); AutoSize = true; }

        public AppearanceObject Appearance { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        /// <summary>
        /// Stored only: with AllowHtmlString true DevExpress renders markup such as bold tags in
        /// the text, while this label shows the text unchanged.
        /// </summary>
        public bool AllowHtmlString { get; set; }

        public Size CalcBestSize() { return GetPreferredSize(Size.Empty); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EditValues.ApplyAppearance(this, Appearance);
            if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                TextAlign = EditValues.ToContent(Appearance.TextOptions.HAlignment, TextAlign);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl() { Appearance = new AppearanceObject(); LookAndFeel = new UserLookAndFeel(); }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit() { }
        public void EndInit() { EditValues.ApplyAppearance(this, Appearance); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EditValues.ApplyAppearance(this, Appearance);
        }
    }

    // A group box whose header may carry buttons; a click on one raises CustomButtonClick.
    public class GroupControl : GroupBox, ISupportInitialize
    {
        readonly FlowLayoutPanel header = new FlowLayoutPanel();

        public GroupControl()
        {
            Appearance = new AppearanceObject();
            AppearanceCaption = new AppearanceObject();
            CaptionImageOptions = new ImageOptions();
            CustomHeaderButtons = new BaseButtonCollection();
            LookAndFeel = new UserLookAndFeel();
            header.AutoSize = true;
            header.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            header.WrapContents = false;
            header.BackColor = Color.Transparent;
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public ImageOptions CaptionImageOptions { get; private set; }
        public BaseButtonCollection CustomHeaderButtons { get; private set; }
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public GroupStyle GroupStyle { get; set; }
        public object Images { get; set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// Stored only: DevExpress hides the caption bar when this is false, but this group box
        /// still draws its Text.
        /// </summary>
        public bool ShowCaption { get; set; } = true;

        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;

        public void BeginInit() { }
        public void EndInit() { ShowHeaderButtons(); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EditValues.ApplyAppearance(this, Appearance);
            ShowHeaderButtons();
        }

        void ShowHeaderButtons()
        {
            header.Controls.Clear();
            foreach (IBaseButton b in CustomHeaderButtons)
            {
                IBaseButton button = b;
                Button c = new Button();
                c.FlatStyle = FlatStyle.Flat;
                c.FlatAppearance.BorderSize = 0;
                c.Size = new Size(20, 16);
                c.Font = new Font(c.Font.FontFamily, 6f);
                c.Margin = new Padding(1, 0, 1, 0);
                c.TabStop = false;
                c.Text = string.IsNullOrEmpty(button.Properties.Caption) ? "•" : button.Properties.Caption;
                c.Enabled = button.Properties.Enabled;
                c.Visible = button.Properties.Visible;
                ImageCollection images = Images as ImageCollection;
                if (images != null && button.Properties.ImageIndex >= 0) { Image img = images.Images[button.Properties.ImageIndex]; if (img != null) { c.Image = img; c.Text = ""; } }
                c.Click += (s, e) => CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button));
                header.Controls.Add(c);
            }
            if (CustomHeaderButtons.Count > 0 && header.Parent != this)
            {
                Controls.Add(header);
                header.BringToFront();
            }
            header.Location = new Point(RightToLeft == RightToLeft.Yes ? 8 : Math.Max(8, Width - header.PreferredSize.Width - 8), 0);
            header.Anchor = RightToLeft == RightToLeft.Yes ? AnchorStyles.Top | AnchorStyles.Left : AnchorStyles.Top | AnchorStyles.Right;
        }
    }

    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl()
        {
            LineOrientation = Orientation.Horizontal;
            LineThickness = 1;
            LineColor = SystemColors.ControlDark;
            LookAndFeel = new UserLookAndFeel();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Orientation LineOrientation { get; set; }
        public DashStyle LineStyle { get; set; }
        public int LineThickness { get; set; }
        public Color LineColor { get; set; }
        public new bool AutoSizeMode { get; set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(LineColor, Math.Max(1, LineThickness)) { DashStyle = LineStyle })
            {
                Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
                if (LineOrientation == Orientation.Horizontal) e.Graphics.DrawLine(p, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
                else e.Graphics.DrawLine(p, r.Left + r.Width / 2, r.Top, r.Left + r.Width / 2, r.Bottom);
            }
        }
    }

    // One side of a SplitContainerControl: a panel filling its side of the split.
    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitContainerControl : SplitContainer
    {
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new SplitGroupPanel Panel1 { get; private set; }
        public new SplitGroupPanel Panel2 { get; private set; }
        public int SplitterPosition { get { return SplitterDistance; } set { if (value > 0) SplitterDistance = value; } }
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }
    }

    // A checked list; an item is a value and its text (CheckedListBoxItem), or a DataSource row.
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl() { Items = new CheckedListBoxItemCollection(base.Items); }

        public new CheckedListBoxItemCollection Items { get; private set; }
        public CheckMode CheckMode { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public int ItemCount { get { return base.Items.Count; } }

        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public void BeginInit() { }
        public void EndInit() { }

        // The value of an item: its Value, or the ValueMember of its DataSource row.
        public object GetItemValue(int index)
        {
            object item = base.Items[index];
            CheckedListBoxItem c = item as CheckedListBoxItem;
            if (c != null) return c.Value;
            if (!string.IsNullOrEmpty(ValueMember)) return DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase.GetRowValue(item, ValueMember);
            return item;
        }

        // The values (GetItemValue) of the checked items.
        public new System.Collections.Generic.List<object> CheckedItems { get { var l = new System.Collections.Generic.List<object>(); foreach (int i in CheckedIndices) l.Add(GetItemValue(i)); return l; } }

        // The program may check any item; the user cannot change a disabled one.
        bool setting;
        public new void SetItemChecked(int index, bool value)
        {
            bool was = setting;
            setting = true;
            try { base.SetItemChecked(index, value); } finally { setting = was; }
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            CheckedListBoxItem item = base.Items[ice.Index] as CheckedListBoxItem;
            if (!setting && item != null && !item.Enabled) { ice.NewValue = ice.CurrentValue; return; }
            if (CheckMode == CheckMode.Single && ice.NewValue == CheckState.Checked)
                for (int i = 0; i < base.Items.Count; i++) if (i != ice.Index && GetItemChecked(i)) SetItemChecked(i, false);
            base.OnItemCheck(ice);
            // The check has changed by the time the program hears of it, as its handlers read
            // GetItemChecked; WinForms changes it only after this method.
            var args = new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(ice.Index, ice.NewValue);
            if (IsHandleCreated) BeginInvoke((Action)(() => ItemCheck?.Invoke(this, args)));
            else ItemCheck?.Invoke(this, args);
        }

        // The text an item shows, by its index.
        public string GetItemText(int index)
        {
            return GetItemText(base.Items[index]);
        }
    }

    public class NavigatorButtonBase
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
    }

    public class NavigatorButton : NavigatorButtonBase
    {
    }

    public class ControlNavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }

    public class NavigatorBase : BaseControl
    {
        public NavigatorButtonsTextLocation TextLocation { get; set; }
    }

    // The record navigator of a grid: its buttons' settings.
    public class ControlNavigator : NavigatorBase
    {
        public ControlNavigatorButtons Buttons { get; } = new ControlNavigatorButtons();
    }

    public class TileItem : Component
    {
        public string Text { get; set; }
        public object Tag { get; set; }
    }

    public class TileControl : Control
    {
    }

    /// <summary>
    /// Like the save and folder dialogs below, this stub wraps the standard WinForms dialog,
    /// whereas DevExpress shows its own skinned dialog.
    /// </summary>
    public class XtraOpenFileDialog : Component
    {
        public string FileName { get; set; } = "";
        public string[] FileNames { get; private set; } = new string[0];
        public string Filter { get; set; }
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public bool Multiselect { get; set; }
        public bool CheckFileExists { get; set; } = true;
        public bool ValidateNames { get; set; } = true;

        public DialogResult ShowDialog() { return ShowDialog(null); }
        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (OpenFileDialog d = new OpenFileDialog())
            {
                d.FileName = FileName; d.Filter = Filter ?? ""; d.Title = Title ?? ""; d.Multiselect = Multiselect;
                d.CheckFileExists = CheckFileExists; d.ValidateNames = ValidateNames;
                if (!string.IsNullOrEmpty(InitialDirectory)) d.InitialDirectory = InitialDirectory;
                DialogResult r = owner == null ? d.ShowDialog() : d.ShowDialog(owner);
                if (r == DialogResult.OK) { FileName = d.FileName; FileNames = d.FileNames; }
                return r;
            }
        }
    }

    public class XtraSaveFileDialog : Component
    {
        public string FileName { get; set; } = "";
        public string Filter { get; set; }
        public string Title { get; set; }
        public string DefaultExt { get; set; }
        public string InitialDirectory { get; set; }

        public DialogResult ShowDialog() { return ShowDialog(null); }
        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (SaveFileDialog d = new SaveFileDialog())
            {
                d.FileName = FileName; d.Filter = Filter ?? ""; d.Title = Title ?? ""; d.DefaultExt = DefaultExt ?? "";
                if (!string.IsNullOrEmpty(InitialDirectory)) d.InitialDirectory = InitialDirectory;
                DialogResult r = owner == null ? d.ShowDialog() : d.ShowDialog(owner);
                if (r == DialogResult.OK) FileName = d.FileName;
                return r;
            }
        }
    }

    public class XtraFolderBrowserDialog : Component
    {
        public string SelectedPath { get; set; } = "";
        public string Description { get; set; }

        public DialogResult ShowDialog() { return ShowDialog(null); }
        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                d.SelectedPath = SelectedPath ?? ""; d.Description = Description ?? "";
                DialogResult r = owner == null ? d.ShowDialog() : d.ShowDialog(owner);
                if (r == DialogResult.OK) SelectedPath = d.SelectedPath;
                return r;
            }
        }
    }
}
