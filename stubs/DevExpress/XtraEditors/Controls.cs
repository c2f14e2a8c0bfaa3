// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// DevExpress.XtraEditors.Controls: editor buttons, item collections, lookup columns and event args.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Editor buttons, combo and checked-list item collections, lookup columns and the event
    /// arguments the editors raise, mostly kept as plain stored values with no painting of their
    /// own.
    /// </summary>
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, DropDown, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, SpinUp, SpinDown, SpinLeft, SpinRight, ItemDropDown }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PaintStyles { Default, Light }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch, AutoSuggest }
    public enum CheckStyles { Standard, Radio, UserDefined }

    public class EditorButtonImageOptions : ImageOptions
    {
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; ImageOptions = new EditorButtonImageOptions(); Visible = true; Enabled = true; Caption = ""; }
        /// <summary>
        /// Unlike the DevExpress constructor, which keeps every argument, this one drops the four
        /// appearance objects, superTip and toolTipAnchor; only kind, caption, width, the flags,
        /// image options, shortcut, tool tip and tag are stored.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag,
            object superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        // Place in its collection.
        public int Index { get; internal set; }
        // Buttons that only open the dropdown; the others are raised through ButtonClick.
        public bool IsDropDown { get { return Kind == ButtonPredefines.Combo || Kind == ButtonPredefines.DropDown; } }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { button.Index = List.Count; return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
    }

    public class ComboBoxItemCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { foreach (object o in items) List.Add(o); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        protected override void OnClearComplete() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    // An item of a checked list: a value and the text shown for it.
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { Enabled = true; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; Enabled = true; }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }

        public override string ToString() { return Description ?? (Value == null ? "" : Value.ToString()); }
    }

    // Items of a CheckedListBoxControl, kept in the WinForms list that shows them.
    public class CheckedListBoxItemCollection : IEnumerable
    {
        readonly CheckedListBox.ObjectCollection items;
        internal CheckedListBoxItemCollection(CheckedListBox.ObjectCollection items) { this.items = items; }

        public int Count { get { return items.Count; } }
        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)items[index]; } }
        public int Add(object value, string description) { return items.Add(new CheckedListBoxItem(value, description)); }
        public void AddRange(CheckedListBoxItem[] range) { foreach (CheckedListBoxItem i in range) items.Add(i); }
        public void Clear() { items.Clear(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; Visible = true; }
        /// <summary>
        /// The allowSort argument is ignored here, whereas DevExpress keeps it in the column's
        /// AllowSort setting; the other arguments are stored.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption)
        {
            Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) List.Add(c); }
    }

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode) { Value = value; AcceptValue = acceptValue; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class BeforeShowMenuEventArgs : EventArgs
    {
        public BeforeShowMenuEventArgs(DXPopupMenu menu) { Menu = menu; }
        public DXPopupMenu Menu { get; private set; }
    }
    public delegate void BeforeShowMenuEventHandler(object sender, BeforeShowMenuEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
