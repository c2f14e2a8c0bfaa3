using DevExpress.XtraNavBar;
using System.Data;
using System.Windows.Forms;


namespace PELRIMEX
{
    public partial class frm_Bill0 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Performs an undo operation by restoring the previous state of the data table and known active row index and column.
        /// </summary>
        public void Undo()
        {
            if (undoStack.Count > 0)
            {
                // The flag stays raised only while the grid's data source and focus are being
                // swapped, so code that checks it can tell these changes apart from user edits.
                isUndoRedoOperation = true;
                // Store the current state for redo
                var currentState = ((DataTable)dgv_details.GridControl.DataSource).Copy();
                // With no focused column, "mat_name" is recorded so the later lookup by name still
                // has a column to focus.
                var currentFocusedColName = dgv_details.FocusedColumn != null ? dgv_details.FocusedColumn.FieldName : "mat_name";
                redoStack.Push((currentState, dgv_details.FocusedRowHandle, currentFocusedColName));

                // Restore the last state from the undo stack and restore the currently focused row index and column name
                var lastState = undoStack.Pop();
                // The current state is pushed onto the opposite stack before popping, so every
                // undo can be reversed by a redo and vice versa.
                dgv_details.GridControl.DataSource = lastState.Item1;
                dgv_details.FocusedRowHandle = lastState.Item2;
                dgv_details.FocusedColumn = dgv_details.Columns[lastState.Item3];
                isUndoRedoOperation = false;
            }
        }

        /// <summary>
        /// Performs an redo operation by restoring the upward state of the data table and known active row index and column.
        /// </summary>
        public void Redo()
        {
            if (redoStack.Count > 0)
            {
                isUndoRedoOperation = true;
                var currentState = ((DataTable)dgv_details.GridControl.DataSource).Copy();
                var currentFocusedColName = dgv_details.FocusedColumn != null ? dgv_details.FocusedColumn.FieldName : "mat_name";
                // This mirrors Undo: the present table goes onto the undo stack so Ctrl+Z can
                // return to it.
                undoStack.Push((currentState, dgv_details.FocusedRowHandle, currentFocusedColName));

                var nextState = redoStack.Pop();
                dgv_details.GridControl.DataSource = nextState.Item1;
                dgv_details.FocusedRowHandle = nextState.Item2;
                dgv_details.FocusedColumn = dgv_details.Columns[nextState.Item3];
                isUndoRedoOperation = false;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Z))
            {
                Undo();
                // Returning true keeps Ctrl+Z and Ctrl+Y from also reaching the grid or its
                // editors.
                return true;
            }
            if (keyData == (Keys.Control | Keys.Y))
            {
                Redo();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgv_details_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e)
        {
            // Each row deletion records a state, so Ctrl+Z can restore the table from before it.
            SaveState();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
