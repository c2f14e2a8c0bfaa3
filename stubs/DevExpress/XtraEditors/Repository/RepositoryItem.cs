// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Repository items: the settings of an editor, shared by a standalone editor (its Properties)
// and by a grid column that edits its cells with them (ColumnEdit).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            AutoHeight = true;
            Enabled = true;
        }

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get; set; }
        public bool Enabled { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; } = true;

        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;

        /// <summary>
        /// BeginInit does nothing in this stub, so setters that raise PropertiesChanged still raise
        /// it between BeginInit and EndInit. In DevExpress, change notifications are held back
        /// until EndInit.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }

        // Editors that use this item redraw or reload when a setting that they show changes.
        internal event EventHandler PropertiesChanged;
        protected void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }

        // The text a cell or an editor shows for a value.
        public virtual string GetDisplayText(object editValue)
        {
            return DisplayFormat.Format(editValue);
        }

        // The editor control that edits a value under these rules; the grid opens one over a cell.
        public virtual Control CreateEditor()
        {
            return new TextEdit(new RepositoryItemTextEdit { ReadOnly = ReadOnly });
        }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) List.Add(i); }
    }

    public class TextEditAdvancedModeOptions
    {
        public DefaultBoolean AllowCaretAnimation { get; set; }
        public DefaultBoolean AllowSelectionAnimation { get; set; }
        public DefaultBoolean UseDirectXPaint { get; set; }
        public string Label { get; set; }
        public AutoCompleteStringCollection AutoCompleteCustomSource { get; set; }
    }

    public class ContextImageOptions : ImageOptions
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            AdvancedModeOptions = new TextEditAdvancedModeOptions();
            ContextImageOptions = new ContextImageOptions();
            HideSelection = true;
        }

        public MaskProperties Mask { get; private set; }
        public TextEditAdvancedModeOptions AdvancedModeOptions { get; private set; }
        public ContextImageOptions ContextImageOptions { get; private set; }
        bool useSystemPasswordChar;
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public char PasswordChar { get; set; }
        public DefaultBoolean UseAdvancedMode { get; set; }
        public bool HideSelection { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public string NullText { get; set; } = "";
        public string NullValuePrompt { get; set; }
        public event BeforeShowMenuEventHandler BeforeShowMenu;

        internal bool HasBeforeShowMenu { get { return BeforeShowMenu != null; } }
        internal void RaiseBeforeShowMenu(object sender, BeforeShowMenuEventArgs e) { BeforeShowMenu?.Invoke(sender, e); }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            if (Mask.UseMaskAsDisplayFormat || (Mask.MaskType == MaskType.Numeric && string.IsNullOrEmpty(DisplayFormat.FormatString)))
                return Mask.Format(editValue);
            return base.GetDisplayText(editValue);
        }

        // The value typed text stands for: a number under a numeric mask, a date under a date mask.
        public virtual object ParseEditText(string text)
        {
            return Mask.Parse(text);
        }

        public override Control CreateEditor() { return new TextEdit(this); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override Control CreateEditor() { return new MemoEdit(this); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        readonly EditorButton defaultButton;

        // A new item has one button; the designer's BeginInit drops it before adding its own.
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            defaultButton = new EditorButton(DefaultButtonKind);
            Buttons.Add(defaultButton);
        }

        protected virtual ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }

        public override void BeginInit()
        {
            if (Buttons.Count == 1 && Buttons[0] == defaultButton) Buttons.Clear();
            base.BeginInit();
        }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, EditorButton button) { ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button)); }

        // Whether a button opens the editor's list rather than raising ButtonClick.
        internal virtual bool OpensPopup(EditorButton b) { return b.IsDropDown; }

        // Buttons other than the one that opens the list: shown beside the editor.
        internal EditorButton[] ActionButtons()
        {
            ArrayList list = new ArrayList();
            foreach (EditorButton b in Buttons) if (b.Visible && !OpensPopup(b)) list.Add(b);
            return (EditorButton[])list.ToArray(typeof(EditorButton));
        }

        // The editor, with the item's buttons beside it when it has any.
        internal Control WithButtons(Control editor)
        {
            EditorButton[] buttons = ActionButtons();
            return buttons.Length == 0 ? editor : new ButtonsHost(editor, this, buttons);
        }

        /// <summary>
        /// This stub's CreateEditor returns a plain Control, which is the ButtonsHost panel when
        /// the item has action buttons. In DevExpress, CreateEditor returns a BaseEdit.
        /// </summary>
        public override Control CreateEditor() { return WithButtons(new ButtonEdit(this)); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        // The first button of a popup editor opens its list, whatever its kind.
        internal override bool OpensPopup(EditorButton b) { return b.IsDropDown || b.Index == 0; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; }
        public bool ShowPopupShadow { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        public bool ImmediatePopup { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public bool ShowDropDown { get; set; } = true;
        public ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;

        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        public ComboBoxItemCollection Items { get; private set; }
        public bool Sorted { get; set; }
        public int DropDownRows { get; set; } = 7;

        public override Control CreateEditor() { return WithButtons(new ComboBoxEdit(this)); }
    }

    /// <summary>
    /// This stub adds nothing to the combo box item, so its Items are plain ComboBoxItemCollection
    /// entries. In DevExpress, Items is an ImageComboBoxItemCollection whose entries carry a value,
    /// a description and an image index.
    /// </summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
    }

    /// <summary>
    /// With no CreateEditor override, this stub opens the inherited ButtonEdit with a date mask,
    /// and no calendar drops down. In DevExpress, a date item's editor is a DateEdit with a
    /// calendar popup.
    /// </summary>
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { Mask.MaskType = MaskType.DateTime; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Mask.MaskType = MaskType.Numeric; }

        public int Precision { get; set; } = 2;
        public bool ShowCloseButton { get; set; }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
    }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
    }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public int FindDelay { get; set; }
        public bool Sorted { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public new event EventHandler Click { add { base.Click += value; } remove { base.Click -= value; } }

        public override Control CreateEditor() { return new HyperLinkEdit(this); }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public Color AutomaticColor { get; set; }
        public Color NullColor { get; set; }

        public override Control CreateEditor() { return new ColorEdit(this); }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public override Control CreateEditor() { return new ColorPickEdit(this); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = "";
        public HorzAlignment GlyphAlignment { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;

        public override Control CreateEditor() { return new CheckEdit(this); }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";

        public override Control CreateEditor() { return new ToggleSwitch(this); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public string NullText { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }

        public override Control CreateEditor() { return new PictureEdit(this); }
    }

    /// <summary>
    /// With no CreateEditor override, a progress bar item opens the base text editor in this stub.
    /// In DevExpress, it creates a ProgressBarControl.
    /// </summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
    }

    // Buttons of a search box.
    public class ClearButton : EditorButton
    {
        public ClearButton() : base(ButtonPredefines.Clear) { }
    }

    public class SearchButton : EditorButton
    {
        public SearchButton() : base(ButtonPredefines.Search) { }
    }
}
