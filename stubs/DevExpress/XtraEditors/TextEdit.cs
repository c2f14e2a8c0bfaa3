// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Text editors over TextBox: EditValue and Text stay in step; a mask limits what may be typed.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox, IEditor
    {
        readonly RepositoryItemTextEdit properties;
        object editValue, oldEditValue;
        bool settingText;
        BaseEdit view;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        internal TextEdit(RepositoryItemTextEdit properties)
        {
            this.properties = properties;
            EditValues.Follow(this, properties, ApplyProperties);
            ApplyProperties();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTextEdit Properties { get { return properties; } }
        public IDXMenuManager MenuManager { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (!Focused) oldEditValue = value;
                if (ChangeValue(value))
                {
                    settingText = true;
                    try { base.Text = properties.GetDisplayText(value); }
                    finally { settingText = false; }
                    RaiseChanged();
                }
            }
        }

        public object OldEditValue { get { return oldEditValue; } }

        // Asks EditValueChanging; false when a handler cancels or nothing changes.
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
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingText)
            {
                object v = properties.ParseEditText(base.Text);
                if (ChangeValue(v)) { base.OnTextChanged(e); RaiseChanged(); return; }
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            properties.RaiseKeyPress(this, e);
            if (!e.Handled && !char.IsControl(e.KeyChar) && !ReadOnly)
            {
                string s = base.Text ?? "";
                int start = Math.Min(SelectionStart, s.Length);
                string next = s.Remove(start, Math.Min(SelectionLength, s.Length - start)).Insert(start, e.KeyChar.ToString());
                if (!properties.Mask.Accepts(next)) e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            properties.RaiseKeyDown(this, e);
            base.OnKeyDown(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            oldEditValue = editValue;
            base.OnEnter(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right && properties.HasBeforeShowMenu)
            {
                // The editor's own menu, which BeforeShowMenu may change or empty.
                DXPopupMenu menu = new DXPopupMenu();
                menu.IsRightToLeft = RightToLeft == RightToLeft.Yes;
                menu.Items.Add(new DXMenuItem("Cut", (s, a) => Cut()));
                menu.Items.Add(new DXMenuItem("Copy", (s, a) => Copy()));
                menu.Items.Add(new DXMenuItem("Paste", (s, a) => Paste()));
                menu.Items.Add(new DXMenuItem("Select All", (s, a) => SelectAll()));
                properties.RaiseBeforeShowMenu(this, new BeforeShowMenuEventArgs(menu));
                menu.ShowPopup(this, e.Location);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyAppearance();
        }

        bool appliedReadOnly, appliedPassword;

        // Puts the item's settings on the box; a setting the item leaves unchanged does not undo
        // what the code set on the box itself.
        protected virtual void ApplyProperties()
        {
            if (properties.ReadOnly != appliedReadOnly) { ReadOnly = appliedReadOnly = properties.ReadOnly; }
            if (properties.UseSystemPasswordChar != appliedPassword) { UseSystemPasswordChar = appliedPassword = properties.UseSystemPasswordChar; }
            if (properties.PasswordChar != '\0') PasswordChar = properties.PasswordChar;
            if (properties.MaxLength > 0) MaxLength = properties.MaxLength;
            if (properties.CharacterCasing != CharacterCasing.Normal) CharacterCasing = properties.CharacterCasing;
            if (!properties.HideSelection) HideSelection = false;
            if (properties.BorderStyle == BorderStyles.NoBorder) BorderStyle = System.Windows.Forms.BorderStyle.None;
            if (properties.AdvancedModeOptions.AutoCompleteCustomSource != null)
            {
                AutoCompleteCustomSource = properties.AdvancedModeOptions.AutoCompleteCustomSource;
                AutoCompleteSource = AutoCompleteSource.CustomSource;
                AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }
            ApplyAppearance();
        }

        void ApplyAppearance()
        {
            EditValues.ApplyAppearance(this, properties.Appearance);
            if (properties.Appearance.Options.UseTextOptions || properties.Appearance.TextOptions.HAlignment != DevExpress.Utils.HorzAlignment.Default)
                TextAlign = EditValues.ToHorizontal(properties.Appearance.TextOptions.HAlignment, TextAlign);
            if (ReadOnly && properties.UseReadOnlyAppearance) EditValues.ApplyAppearance(this, properties.AppearanceReadOnly);
        }

        object IEditor.EditValue { get { return EditValue; } set { EditValue = value; } }
        RepositoryItem IEditor.Item { get { return properties; } }
        Control IEditor.Control { get { return this; } }
        BaseEdit IEditor.View { get { return view ?? (view = new BaseEdit(this)); } }
        public static explicit operator BaseEdit(TextEdit e) { return ((IEditor)e).View; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit()) { }
        internal MemoEdit(RepositoryItemMemoEdit properties) : base(properties)
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            AcceptsReturn = true;
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    // A text editor with buttons beside its text; a click raises the item's ButtonClick.
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        internal ButtonEdit(RepositoryItemButtonEdit properties) : base(properties) { }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            AddButtons(this, Properties);
        }

        // Shows the item's buttons (other than the dropdown arrow) inside the editor, anew each time.
        internal static void AddButtons(Control owner, RepositoryItemButtonEdit properties)
        {
            for (int i = owner.Controls.Count - 1; i >= 0; i--)
                if (owner.Controls[i].Tag is EditorButton) owner.Controls.RemoveAt(i);
            foreach (EditorButton b in properties.ActionButtons())
            {
                EditorButton button = b;
                Button c = new Button();
                c.Text = button.Kind == ButtonPredefines.Plus ? "+" : string.IsNullOrEmpty(button.Caption) ? "…" : button.Caption;
                c.Image = button.ImageOptions.Image;
                c.Width = button.Width > 0 ? button.Width : 22;
                c.Dock = button.IsLeft ? DockStyle.Left : DockStyle.Right;
                c.Enabled = button.Enabled;
                c.Cursor = Cursors.Default;
                c.TabStop = false;
                c.Tag = button;
                c.Click += (s, e) => properties.RaiseButtonClick(owner, button);
                owner.Controls.Add(c);
            }
        }
    }
}
