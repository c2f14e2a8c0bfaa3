// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Check, toggle, combo, checked-combo, picture, colour and progress editors over their WinForms controls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Built on the WinForms CheckBox, unlike DevExpress, where CheckEdit is a BaseEdit; the
    /// explicit cast to BaseEdit below returns a wrapper view instead of the control itself.
    /// </summary>
    public class CheckEdit : CheckBox, IEditor
    {
        readonly RepositoryItemCheckEdit properties;
        object oldEditValue;
        BaseEdit view;

        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }
        internal CheckEdit(RepositoryItemCheckEdit properties)
        {
            this.properties = properties;
            EditValues.Follow(this, properties, ApplyProperties);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties { get { return properties; } }
        public IDXMenuManager MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        // Checked and EditValue are one value.
        public object EditValue
        {
            // Only ValueChecked or ValueUnchecked ever comes back, so this stub has no
            // indeterminate state, while the DevExpress CheckEdit can also hold a grayed value.
            get { return Checked ? properties.ValueChecked : properties.ValueUnchecked; }
            set { if (!Focused) oldEditValue = value; Checked = ToBool(value); }
        }

        public object OldEditValue { get { return oldEditValue; } }

        internal bool ToBool(object value)
        {
            if (value == null || value is DBNull) return false;
            if (RepositoryItemLookUpEditBase.KeysEqual(value, properties.ValueChecked)) return true;
            if (value is bool) return (bool)value;
            bool b;
            if (bool.TryParse(value.ToString(), out b)) return b;
            decimal d;
            return decimal.TryParse(value.ToString(), out d) && d != 0;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        protected override void OnEnter(EventArgs e) { oldEditValue = EditValue; base.OnEnter(e); }
        protected override void OnKeyDown(KeyEventArgs e) { properties.RaiseKeyDown(this, e); base.OnKeyDown(e); }

        protected virtual void ApplyProperties()
        {
            if (!string.IsNullOrEmpty(properties.Caption)) Text = properties.Caption;
            AutoCheck = !properties.ReadOnly;
            EditValues.ApplyAppearance(this, properties.Appearance);
            if (properties.GlyphAlignment == DevExpress.Utils.HorzAlignment.Far) CheckAlign = ContentAlignment.MiddleRight;
            else if (properties.GlyphAlignment == DevExpress.Utils.HorzAlignment.Center) CheckAlign = ContentAlignment.MiddleCenter;
        }

        object IEditor.EditValue { get { return EditValue; } set { EditValue = value; } }
        RepositoryItem IEditor.Item { get { return properties; } }
        Control IEditor.Control { get { return this; } }
        BaseEdit IEditor.View { get { return view ?? (view = new BaseEdit(this)); } }
        public static explicit operator BaseEdit(CheckEdit e) { return ((IEditor)e).View; }
    }

    // A switch: a check box that shows OnText or OffText and raises Toggled.
    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch() : this(new RepositoryItemToggleSwitch()) { }
        internal ToggleSwitch(RepositoryItemToggleSwitch properties) : base(properties) { ShowText(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemToggleSwitch Properties { get { return (RepositoryItemToggleSwitch)base.Properties; } }
        public bool IsOn { get { return Checked; } set { Checked = value; } }
        public event EventHandler Toggled;

        protected override void OnCheckedChanged(EventArgs e)
        {
            ShowText();
            base.OnCheckedChanged(e);
            Toggled?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties() { base.ApplyProperties(); ShowText(); }

        void ShowText() { Text = Checked ? Properties.OnText : Properties.OffText; }
    }

    // A drop-down list of Properties.Items; typed text is the value when it names no item.
    public class ComboBoxEdit : ComboBox, IEditor
    {
        readonly RepositoryItemComboBox properties;
        object editValue, oldEditValue;
        bool updating;
        BaseEdit view;

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        internal ComboBoxEdit(RepositoryItemComboBox properties)
        {
            this.properties = properties;
            EditValues.Follow(this, properties, ReloadItems);
            ReloadItems();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemComboBox Properties { get { return properties; } }
        public IDXMenuManager MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        public object OldEditValue { get { return oldEditValue; } }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (!Focused) oldEditValue = value;
                bool changed = !EditValues.Same(editValue, value);
                editValue = value;
                updating = true;
                try
                {
                    int i = value == null ? -1 : properties.Items.IndexOf(value);
                    SelectedIndex = i < Items.Count ? i : -1;
                    if (SelectedIndex < 0) base.Text = value == null ? "" : value.ToString();
                }
                finally { updating = false; }
                if (changed) RaiseChanged();
            }
        }

        void RaiseChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); properties.RaiseEditValueChanged(this); }

        void ReloadItems()
        {
            updating = true;
            try
            {
                Items.Clear();
                foreach (object o in properties.Items) Items.Add(o);
                // Once switched to DropDownList the box never returns to free text, even if
                // TextEditStyle later goes back to Standard, whereas DevExpress makes the text
                // editable again.
                if (properties.TextEditStyle != TextEditStyles.Standard) DropDownStyle = ComboBoxStyle.DropDownList;
                EditValues.ApplyAppearance(this, properties.Appearance);
            }
            finally { updating = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (updating || SelectedIndex < 0) return;
            object v = properties.Items[SelectedIndex];
            if (!EditValues.Same(editValue, v)) { editValue = v; RaiseChanged(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (updating || SelectedIndex >= 0 || DropDownStyle == ComboBoxStyle.DropDownList) return;
            string t = base.Text;
            if (!EditValues.Same(editValue, t)) { editValue = t; RaiseChanged(); }
        }

        protected override void OnEnter(EventArgs e) { oldEditValue = editValue; base.OnEnter(e); }
        protected override void OnKeyDown(KeyEventArgs e) { properties.RaiseKeyDown(this, e); base.OnKeyDown(e); }

        object IEditor.EditValue { get { return EditValue; } set { EditValue = value; } }
        RepositoryItem IEditor.Item { get { return properties; } }
        Control IEditor.Control { get { return this; } }
        BaseEdit IEditor.View { get { return view ?? (view = new BaseEdit(this)); } }
        public static explicit operator BaseEdit(ComboBoxEdit e) { return ((IEditor)e).View; }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() : base(new RepositoryItemImageComboBox()) { }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
    }

    // A combo box whose list is a checked list of the DataSource rows; EditValue holds the checked
    // rows' values joined by SeparatorChar, and the box shows their texts.
    public class CheckedComboBoxEdit : ComboBox, IEditor
    {
        readonly RepositoryItemCheckedComboBoxEdit properties;
        object editValue, oldEditValue;
        bool updating;
        BaseEdit view;

        public CheckedComboBoxEdit() : this(new RepositoryItemCheckedComboBoxEdit()) { }
        internal CheckedComboBoxEdit(RepositoryItemCheckedComboBoxEdit properties)
        {
            this.properties = properties;
            DropDownStyle = ComboBoxStyle.DropDownList;
            // A DropDownHeight of 1 keeps the native list out of sight; OnDropDown then closes it
            // and shows a ToolStripDropDown holding a CheckedListBox, where DevExpress opens its
            // own checked-list popup.
            DropDownHeight = 1;
            EditValues.Follow(this, properties, ShowValue);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckedComboBoxEdit Properties { get { return properties; } }
        public IDXMenuManager MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        public object OldEditValue { get { return oldEditValue; } }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (!Focused) oldEditValue = value;
                bool changed = !EditValues.Same(editValue, value);
                editValue = value;
                ShowValue();
                if (changed) RaiseChanged();
            }
        }

        public void SetEditValue(object value) { EditValue = value; }

        void RaiseChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); properties.RaiseEditValueChanged(this); }

        ArrayList CheckedKeys()
        {
            ArrayList keys = new ArrayList();
            if (editValue == null || editValue is DBNull) return keys;
            foreach (string k in editValue.ToString().Split(properties.SeparatorChar))
                if (k.Trim().Length > 0) keys.Add(k.Trim());
            return keys;
        }

        void ShowValue()
        {
            updating = true;
            try
            {
                Items.Clear();
                Items.Add(properties.GetDisplayText(editValue));
                SelectedIndex = 0;
            }
            finally { updating = false; }
        }

        // The list opens as a checked list below the box.
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new MethodInvoker(() => { DroppedDown = false; ShowCheckedList(); }));
        }

        void ShowCheckedList()
        {
            CheckedListBox list = new CheckedListBox();
            list.CheckOnClick = true;
            list.RightToLeft = RightToLeft;
            IList rows = properties.Rows;
            ArrayList keys = CheckedKeys();
            bool all = !string.IsNullOrEmpty(properties.SelectAllItemCaption);
            if (all) list.Items.Add(properties.SelectAllItemCaption);
            foreach (object row in rows)
            {
                object key = RepositoryItemLookUpEditBase.GetRowValue(row, properties.ValueMember);
                bool isChecked = false;
                foreach (object k in keys) if (RepositoryItemLookUpEditBase.KeysEqual(k, key)) isChecked = true;
                list.Items.Add(properties.GetRowDisplayText(row), isChecked);
            }
            bool busy = false;
            list.ItemCheck += (s, a) =>
            {
                if (!all || busy || a.Index != 0) return;
                busy = true;
                for (int i = 1; i < list.Items.Count; i++) list.SetItemChecked(i, a.NewValue == CheckState.Checked);
                busy = false;
            };
            list.Width = Math.Max(Width, 150);
            list.Height = Math.Min(300, 20 + 18 * list.Items.Count);
            ToolStripControlHost host = new ToolStripControlHost(list);
            host.AutoSize = false;
            host.Size = list.Size;
            ToolStripDropDown drop = new ToolStripDropDown();
            drop.Items.Add(host);
            drop.Closed += (s, a) =>
            {
                ArrayList values = new ArrayList();
                for (int i = 0; i < rows.Count; i++)
                    if (list.GetItemChecked(all ? i + 1 : i))
                        values.Add(Convert.ToString(RepositoryItemLookUpEditBase.GetRowValue(rows[i], properties.ValueMember)));
                EditValue = string.Join(properties.SeparatorChar + " ", (string[])values.ToArray(typeof(string)));
            };
            drop.Show(this, new Point(0, Height));
        }

        protected override void OnEnter(EventArgs e) { oldEditValue = editValue; base.OnEnter(e); }
        protected override void OnKeyDown(KeyEventArgs e) { properties.RaiseKeyDown(this, e); base.OnKeyDown(e); }

        object IEditor.EditValue { get { return EditValue; } set { EditValue = value; } }
        RepositoryItem IEditor.Item { get { return properties; } }
        Control IEditor.Control { get { return this; } }
        BaseEdit IEditor.View { get { return view ?? (view = new BaseEdit(this)); } }
        public static explicit operator BaseEdit(CheckedComboBoxEdit e) { return ((IEditor)e).View; }
    }

    // A picture; EditValue is the image, or its bytes when the value came as bytes.
    public class PictureEdit : PictureBox, IEditor
    {
        readonly RepositoryItemPictureEdit properties;
        object editValue, oldEditValue;
        BaseEdit view;

        public PictureEdit() : this(new RepositoryItemPictureEdit()) { }
        internal PictureEdit(RepositoryItemPictureEdit properties)
        {
            this.properties = properties;
            SizeMode = PictureBoxSizeMode.Zoom;
            EditValues.Follow(this, properties, ApplyProperties);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemPictureEdit Properties { get { return properties; } }
        public event EventHandler EditValueChanged;
        public object OldEditValue { get { return oldEditValue; } }

        public object EditValue
        {
            get { return editValue ?? Image; }
            set
            {
                oldEditValue = editValue;
                editValue = value;
                byte[] bytes = value as byte[];
                if (bytes != null && bytes.Length > 0)
                {
                    try { Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { Image = null; }
                }
                else Image = value as Image;
                // EditValueChanged fires on every assignment, even of the same value, whereas
                // DevExpress editors raise it only when the value actually changes.
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                properties.RaiseEditValueChanged(this);
            }
        }

        void ApplyProperties()
        {
            switch (properties.SizeMode)
            {
                case PictureSizeMode.Clip: SizeMode = PictureBoxSizeMode.Normal; break;
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                default: SizeMode = PictureBoxSizeMode.Zoom; break;
            }
        }

        object IEditor.EditValue { get { return EditValue; } set { EditValue = value; } }
        RepositoryItem IEditor.Item { get { return properties; } }
        Control IEditor.Control { get { return this; } }
        BaseEdit IEditor.View { get { return view ?? (view = new BaseEdit(this)); } }
    }

    // A colour box: shows its colour and picks another with the colour dialog on a click.
    public class ColorEdit : Control, IEditor
    {
        readonly RepositoryItemColorEdit properties;
        Color color;
        object oldEditValue;
        BaseEdit view;

        public ColorEdit() : this(new RepositoryItemColorEdit()) { }
        internal ColorEdit(RepositoryItemColorEdit properties)
        {
            this.properties = properties;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Size = new Size(100, 20);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemColorEdit Properties { get { return properties; } }
        public IDXMenuManager MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        public object OldEditValue { get { return oldEditValue; } }

        public Color Color
        {
            get { return color; }
            set
            {
                if (color == value) return;
                oldEditValue = color;
                color = value;
                Invalidate();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                properties.RaiseEditValueChanged(this);
            }
        }

        public object EditValue
        {
            get { return color; }
            set
            {
                if (value is Color) Color = (Color)value;
                else if (value is int) Color = Color.FromArgb((int)value);
                else if (value == null || value is DBNull) Color = properties.NullColor;
                else Color = Color.FromName(value.ToString());
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            r.Inflate(-2, -2);
            using (Brush b = new SolidBrush(color.IsEmpty ? properties.AutomaticColor : color)) e.Graphics.FillRectangle(b, r);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// A click opens the WinForms ColorDialog, whereas the DevExpress ColorEdit drops down its
        /// own colour palette popup.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (properties.ReadOnly) return;
            using (ColorDialog d = new ColorDialog())
            {
                d.Color = color;
                if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
            }
        }

        object IEditor.EditValue { get { return EditValue; } set { EditValue = value; } }
        RepositoryItem IEditor.Item { get { return properties; } }
        Control IEditor.Control { get { return this; } }
        BaseEdit IEditor.View { get { return view ?? (view = new BaseEdit(this)); } }
    }

    /// <summary>
    /// Adds nothing to ColorEdit here, so it picks colours through the same ColorDialog rather than
    /// the DevExpress colour-pick popup.
    /// </summary>
    public class ColorPickEdit : ColorEdit
    {
        public ColorPickEdit() : this(new RepositoryItemColorPickEdit()) { }
        internal ColorPickEdit(RepositoryItemColorPickEdit properties) : base(properties) { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemColorPickEdit Properties { get { return (RepositoryItemColorPickEdit)base.Properties; } }
    }

    public class ProgressBarControl : ProgressBar
    {
        readonly RepositoryItemProgressBar properties = new RepositoryItemProgressBar();

        public ProgressBarControl()
        {
            properties.PropertiesChanged += (s, e) => { Minimum = properties.Minimum; Maximum = properties.Maximum; };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemProgressBar Properties { get { return properties; } }

        public object EditValue
        {
            get { return Value; }
            set
            {
                int v = value == null || value is DBNull ? 0 : Convert.ToInt32(value);
                if (Maximum != properties.Maximum && properties.Maximum > Minimum) Maximum = properties.Maximum;
                Value = Math.Max(Minimum, Math.Min(Maximum, v));
            }
        }
    }
}
