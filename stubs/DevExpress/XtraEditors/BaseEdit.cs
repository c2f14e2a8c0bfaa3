// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// BaseEdit: the value every editor holds. The editors derive from their natural WinForms controls,
// so BaseEdit is also the view the code (and the grid's ActiveEditor) takes of any of them.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Implemented by every editor control of the stand-in.
    internal interface IEditor
    {
        object EditValue { get; set; }
        object OldEditValue { get; }
        RepositoryItem Item { get; }
        Control Control { get; }
        BaseEdit View { get; }
        event EventHandler EditValueChanged;
    }

    public class BaseEdit : Control
    {
        readonly IEditor editor;
        object editValue, oldEditValue;

        public BaseEdit() { }
        internal BaseEdit(IEditor editor) { this.editor = editor; }

        // The BaseEdit of an editor control made by RepositoryItem.CreateEditor (or any stand-in editor).
        public static BaseEdit FromEditor(Control control)
        {
            IEditor e = control as IEditor;
            return e != null ? e.View : control as BaseEdit;
        }

        // The control that edits (itself when it is not a view of another editor).
        public Control EditorControl { get { return editor != null ? editor.Control : this; } }

        public RepositoryItem Properties { get { return editor != null ? editor.Item : null; } }

        public virtual object EditValue
        {
            get { return editor != null ? editor.EditValue : editValue; }
            set
            {
                if (editor != null) { editor.EditValue = value; return; }
                if (Equals(editValue, value)) return;
                editValue = value;
                OnEditValueChanged();
            }
        }

        public object OldEditValue
        {
            // A grid cell's editor keeps the cell's value from before the edit (set when it opens).
            get { return editor != null && oldEditValue == null ? editor.OldEditValue : oldEditValue; }
            internal set { oldEditValue = value; }
        }

        public new ContextMenuStrip ContextMenuStrip
        {
            get { return editor != null ? editor.Control.ContextMenuStrip : base.ContextMenuStrip; }
            set { if (editor != null) editor.Control.ContextMenuStrip = value; else base.ContextMenuStrip = value; }
        }

        public override string Text
        {
            get { return editor != null ? editor.Control.Text : base.Text; }
            set { if (editor != null) editor.Control.Text = value; else base.Text = value; }
        }

        public new bool Focus() { return editor != null ? editor.Control.Focus() : base.Focus(); }

        EventHandler editValueChanged;
        public event EventHandler EditValueChanged
        {
            add { if (editor != null) editor.EditValueChanged += value; else editValueChanged += value; }
            remove { if (editor != null) editor.EditValueChanged -= value; else editValueChanged -= value; }
        }

        protected virtual void OnEditValueChanged() { editValueChanged?.Invoke(this, EventArgs.Empty); }
    }

    // Value bookkeeping shared by the editors: the change test, the old value and the events.
    internal static class EditValues
    {
        public static bool Same(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            return a.Equals(b);
        }

        // Calls update whenever the item's settings change, until the editor is disposed
        // (the grid makes and drops an editor for each cell it edits).
        public static void Follow(Control editor, RepositoryItem item, Action update)
        {
            EventHandler h = (s, e) => { if (!editor.IsDisposed) update(); };
            item.PropertiesChanged += h;
            editor.Disposed += (s, e) => item.PropertiesChanged -= h;
        }

        // Puts an appearance's colours and font on a WinForms control.
        public static void ApplyAppearance(Control c, DevExpress.Utils.AppearanceObject a)
        {
            if (a == null) return;
            if (a.Font != null) c.Font = a.Font;
            if (!a.BackColor.IsEmpty && a.BackColor.A == 255) c.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
        }

        public static HorizontalAlignment ToHorizontal(DevExpress.Utils.HorzAlignment a, HorizontalAlignment dflt)
        {
            if (a == DevExpress.Utils.HorzAlignment.Near) return HorizontalAlignment.Left;
            if (a == DevExpress.Utils.HorzAlignment.Center) return HorizontalAlignment.Center;
            if (a == DevExpress.Utils.HorzAlignment.Far) return HorizontalAlignment.Right;
            return dflt;
        }

        public static System.Drawing.ContentAlignment ToContent(DevExpress.Utils.HorzAlignment a, System.Drawing.ContentAlignment dflt)
        {
            if (a == DevExpress.Utils.HorzAlignment.Near) return System.Drawing.ContentAlignment.MiddleLeft;
            if (a == DevExpress.Utils.HorzAlignment.Center) return System.Drawing.ContentAlignment.MiddleCenter;
            if (a == DevExpress.Utils.HorzAlignment.Far) return System.Drawing.ContentAlignment.MiddleRight;
            return dflt;
        }
    }
}
