// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Lookup editors over ComboBox: the list shows DisplayMember of each DataSource row, EditValue is
// the chosen row's ValueMember, and EditValueChanged fires when the user or the code changes it.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Built on the WinForms ComboBox, unlike DevExpress, whose lookups are popup editors; here the
    /// popup is the native list of display texts.
    /// </summary>
    public class LookUpEditBase : ComboBox, IEditor, IPopupControl
    {
        readonly RepositoryItemLookUpEditBase properties;
        object editValue, oldEditValue;
        bool updating, pendingChoice;
        BaseEdit view;
        PopupGridLookUpEditForm popupWindow;

        internal LookUpEditBase(RepositoryItemLookUpEditBase properties)
        {
            this.properties = properties;
            DropDownStyle = ComboBoxStyle.DropDown;
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
            EditValues.Follow(this, properties, ReloadItems);
            ReloadItems();
        }

        internal RepositoryItemLookUpEditBase LookUpProperties { get { return properties; } }
        public IDXMenuManager MenuManager { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ProcessNewValueEventHandler ProcessNewValue;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (!Focused) oldEditValue = value;
                if (ChangeValue(value)) { ShowValue(); RaiseChanged(); }
                else ShowValue();
            }
        }

        public object OldEditValue { get { return oldEditValue; } }

        // The editor's own value as a list control's selected value.
        public new object SelectedValue { get { return EditValue; } set { EditValue = value; } }

        public bool IsPopupOpen { get { return DroppedDown; } }
        public PopupGridLookUpEditForm PopupWindow { get { return popupWindow ?? (popupWindow = new PopupGridLookUpEditForm()); } }
        object IPopupControl.PopupWindow { get { return PopupWindow; } }

        public void ShowPopup() { Focus(); DroppedDown = true; }
        public void ClosePopup() { DroppedDown = false; }

        // The data-source row of the current value.
        public object GetSelectedDataRow() { return properties.GetRowByKeyValue(editValue); }

        bool ChangeValue(object value)
        {
            if (EditValues.Same(editValue, value)) return false;
            ChangingEventArgs e = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, e);
            properties.RaiseEditValueChanging(this, e);
            if (e.Cancel) return false;
            editValue = e.NewValue;
            return true;
        }

        void RaiseChanged()
        {
            (properties as RepositoryItemGridLookUpEdit)?.FocusChosen(editValue);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        // Lists the rows anew (after DataSource, DisplayMember or ValueMember change).
        void ReloadItems()
        {
            updating = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (object row in properties.Rows) Items.Add(properties.GetRowDisplayText(row));
                EndUpdate();
                if (properties.TextEditStyle == TextEditStyles.DisableTextEditor || properties.TextEditStyle == TextEditStyles.HideTextEditor)
                    DropDownStyle = ComboBoxStyle.DropDownList;
                if (properties.PopupWidth > 0) DropDownWidth = properties.PopupWidth;
                Enabled = Enabled && properties.Enabled;
                EditValues.ApplyAppearance(this, properties.Appearance);
            }
            finally { updating = false; }
            ShowValue();
        }

        // Selects the row of the value, or shows the text for no row.
        void ShowValue()
        {
            updating = true;
            try
            {
                int index = properties.FindRowIndex(editValue);
                if (index >= Items.Count) index = -1;
                SelectedIndex = index;
                if (DropDownStyle != ComboBoxStyle.DropDownList) base.Text = properties.GetDisplayText(editValue);
            }
            finally { updating = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (updating || SelectedIndex < 0) return;
            if (DroppedDown) { pendingChoice = true; return; }
            Choose(SelectedIndex);
        }

        void Choose(int index)
        {
            if (ChangeValue(properties.GetKeyValue(index))) RaiseChanged();
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            pendingChoice = false;
            Popup?.Invoke(this, EventArgs.Empty);
            properties.RaisePopup(this);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            int index = SelectedIndex;
            object value = index >= 0 ? properties.GetKeyValue(index) : editValue;
            CloseUpEventArgs args = new CloseUpEventArgs(value, true, PopupCloseMode.Normal);
            CloseUp?.Invoke(this, args);
            properties.RaiseCloseUp(this, args);
            bool chosen = pendingChoice;
            pendingChoice = false;
            if (!args.AcceptValue) ShowValue();
            else if (chosen && index >= 0) Choose(index);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !DroppedDown) AcceptTypedText();
            properties.RaiseKeyDown(this, e);
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            properties.RaiseKeyPress(this, e);
            base.OnKeyPress(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            oldEditValue = editValue;
            base.OnEnter(e);
        }

        // Typed text picks the row it names; text that names none goes to ProcessNewValue, and
        // when no handler takes it the editor shows its value again.
        protected override void OnValidating(CancelEventArgs e)
        {
            AcceptTypedText();
            base.OnValidating(e);
        }

        void AcceptTypedText()
        {
            if (DropDownStyle == ComboBoxStyle.DropDownList) return;
            string text = base.Text ?? "";
            if (text == properties.GetDisplayText(editValue)) return;
            int index = properties.FindRowIndexByText(text);
            if (index >= 0) { Choose(index); ShowValue(); return; }
            if (text.Length == 0 && properties.AllowNullInput != DevExpress.Utils.DefaultBoolean.False)
            {
                if (ChangeValue(null)) RaiseChanged();
                ShowValue();
                return;
            }
            bool handled = false;
            if (ProcessNewValue != null)
            {
                ProcessNewValueEventArgs a = new ProcessNewValueEventArgs(text);
                ProcessNewValue(this, a);
                handled = a.Handled;
            }
            if (!handled) handled = properties.RaiseProcessNewValue(this, text);
            ShowValue();
        }

        object IEditor.EditValue { get { return EditValue; } set { EditValue = value; } }
        RepositoryItem IEditor.Item { get { return properties; } }
        Control IEditor.Control { get { return this; } }
        BaseEdit IEditor.View { get { return view ?? (view = new BaseEdit(this)); } }
        public static explicit operator BaseEdit(LookUpEditBase e) { return ((IEditor)e).View; }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }
        internal LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties) { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)LookUpProperties; } }
    }

    /// <summary>
    /// Shows the same flat list of display texts as LookUpEdit, with no grid view or columns in the
    /// popup as DevExpress has.
    /// </summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        public GridLookUpEdit() : this(new RepositoryItemGridLookUpEdit()) { }
        internal GridLookUpEdit(RepositoryItemGridLookUpEdit properties) : base(properties) { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)LookUpProperties; } }
    }

    /// <summary>
    /// Shows the rows as a flat list, with no tree of parent and child nodes as the DevExpress
    /// tree-list lookup has.
    /// </summary>
    public class TreeListLookUpEdit : LookUpEditBase
    {
        public TreeListLookUpEdit() : this(new RepositoryItemTreeListLookUpEdit()) { }
        internal TreeListLookUpEdit(RepositoryItemTreeListLookUpEdit properties) : base(properties) { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTreeListLookUpEdit Properties { get { return (RepositoryItemTreeListLookUpEdit)LookUpProperties; } }
    }
}
