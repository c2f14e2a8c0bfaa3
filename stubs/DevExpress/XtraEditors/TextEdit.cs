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
    /// <summary>
    /// In this stub, TextEdit derives from the WinForms TextBox and reaches a BaseEdit only through
    /// the explicit cast. In DevExpress, TextEdit itself derives from BaseEdit.
    /// </summary>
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
            // This stub builds its own menu only when a BeforeShowMenu handler is attached.
            // Otherwise the TextBox's standard Windows menu appears, whereas DevExpress always
            // shows its own editor menu.
            if (e.Button == MouseButtons.Right && properties.HasBeforeShowMenu)
            {
                // The editor's own menu, which BeforeShowMenu may change or empty.
                DXPopupMenu menu = new DXPopupMenu();
                menu.IsRightToLeft = RightToLeft == RightToLeft.Yes;
                // This stub's menu has four fixed English items. The DevExpress menu also offers
                // Undo and Delete and takes its captions from localization.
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

    // A text editor whose item has buttons; the grid shows them beside it (ButtonsHost).
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        internal ButtonEdit(RepositoryItemButtonEdit properties) : base(properties) { }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Properties.TextEditStyle != TextEditStyles.Standard) ReadOnly = true;
        }
    }

    // A link: its text shown as a link; a click raises the item's Click.
    public class HyperLinkEdit : TextEdit
    {
        public HyperLinkEdit() : this(new RepositoryItemHyperLinkEdit()) { }
        internal HyperLinkEdit(RepositoryItemHyperLinkEdit properties) : base(properties)
        {
            ReadOnly = true;
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
        }

        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Font = new Font(Font, FontStyle.Underline);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Properties.RaiseClick(this);
        }
    }

    // An editor together with its item's buttons (other than the one that opens its list): the
    // editor fills the box and the buttons stand at its side; a click raises the item's ButtonClick.
    internal class ButtonsHost : Panel, IEditor
    {
        readonly Control inner;
        readonly IEditor editor;
        BaseEdit view;

        /// <summary>
        /// Each button here is a separate WinForms Button docked beside the editor in a panel. In
        /// DevExpress, the buttons are painted inside the ButtonEdit itself.
        /// </summary>
        public ButtonsHost(Control inner, RepositoryItemButtonEdit properties, EditorButton[] buttons)
        {
            this.inner = inner;
            editor = (IEditor)inner;
            Size = new Size(inner.Width, inner.Height);
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            foreach (EditorButton b in buttons)
            {
                EditorButton button = b;
                Button c = new Button();
                c.Image = button.ImageOptions.Image;
                c.Text = !string.IsNullOrEmpty(button.Caption) ? button.Caption : c.Image != null ? "" : ButtonText(button.Kind);
                c.Width = button.Width > 0 ? button.Width : 24;
                c.FlatStyle = FlatStyle.Flat;
                c.Padding = Padding.Empty;
                c.Font = new Font(c.Font.FontFamily, 7f);
                c.Dock = button.IsLeft ? DockStyle.Left : DockStyle.Right;
                c.Enabled = button.Enabled;
                c.TabStop = false;
                c.Click += (s, e) => properties.RaiseButtonClick(inner, button);
                Controls.Add(c);
            }
            inner.KeyDown += (s, e) => OnKeyDown(e);
        }

        static string ButtonText(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.OK: return "OK";
                default: return "...";
            }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); inner.Focus(); }

        object IEditor.EditValue { get { return editor.EditValue; } set { editor.EditValue = value; } }
        object IEditor.OldEditValue { get { return editor.OldEditValue; } }
        RepositoryItem IEditor.Item { get { return editor.Item; } }
        Control IEditor.Control { get { return inner; } }
        BaseEdit IEditor.View { get { return view ?? (view = new BaseEdit(this)); } }
        event EventHandler IEditor.EditValueChanged { add { editor.EditValueChanged += value; } remove { editor.EditValueChanged -= value; } }
    }
}
