/*
 * Handles keyboard and menu shortcuts, custom grid drawing, an inline account search box, currency
 * selection and a snapshot-based undo/redo for the voucher details grid. Most navigation and
 * action shortcuts only forward to the toolbar handlers when the matching toolbar button is
 * enabled, so the toolbar's enabled state also governs the keyboard. The floating search box and
 * material panel are positioned from a cell rectangle at one moment, so they are hidden whenever
 * the grid scrolls or the form resizes. Undo and redo keep full copies of the grid's DataTable,
 * with the focused row and column, on two stacks; SaveState skips recording while
 * isUndoRedoOperation or set_value is set.
 */
using FastReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Debit_Voucher : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Invalid handles keep default drawing; other handles get a number and, for the Indicator
        /// kind, a fixed "م" label drawn over a plain background, with Handled set so the grid does
        /// not paint over it.
        /// </summary>
        private void dgv_details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            { }
            else
            {
                // Negative handles are shown by absolute value, so handle -3 reads "3"; data rows
                // are 1-based, so handle 0 reads "1".
                if (e.RowHandle < 0)
                    e.Info.DisplayText = (-1 * e.RowHandle).ToString();
                else
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Indicator)
                {
                    e.Appearance.DrawBackground(e.Cache, e.Bounds);
                    e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                    e.Handled = true;
                }
            }

        }
        /// <summary>
        /// Each click flips the find panel between always shown and not.
        /// </summary>
        private void men_search_Click(object sender, EventArgs e)
        {
            dgv_details.OptionsFind.AlwaysVisible = !dgv_details.OptionsFind.AlwaysVisible;
        }

        /// <summary>
        /// The timer disables itself first so the tick runs once per enabling, then reruns the
        /// column width handler with null arguments, so that handler must not rely on sender or
        /// args.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            dgv_details_ColumnWidthChanged(null, null);
        }
        /// <summary>
        /// The search box and panel sit at absolute coordinates taken from a cell, which become
        /// stale once the form size changes.
        /// </summary>
        private void frm_Debit_ResizeEnd(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }

        private void frm_Debit_ResizeBegin(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }

        /// <summary>
        /// The first, previous, next and last shortcuts call the toolbar handler only when its
        /// button is enabled, matching what a toolbar click allows.
        /// </summary>
        private void men_first_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_first.Enabled)
                tsb_first_Click();
        }

        private void men_prev_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_prev.Enabled)
                tsb_prev_Click();
        }

        private void men_next_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_next.Enabled)
                tsb_next_Click();
        }

        private void men_last_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_last.Enabled)
                tsb_last_Click();
        }

        /// <summary>
        /// Unlike the other shortcuts, new is not gated on a toolbar button.
        /// </summary>
        private void short_new_Click(object sender, EventArgs e)
        {
            btn_new_Click();
        }

        private void short_save_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_save.Enabled)
                btn_save_Click();
        }

        private void short_delete_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_delete.Enabled)
                btn_delete_Click();
        }

        private void short_print_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_preview.Enabled)
                btn_print_Click();
        }

        /// <summary>
        /// Scans every row and keeps the last index whose det_loaner is not DBNull; with values in
        /// rows 0, 1 and 4 focus goes to row 4, and with none it goes to row 0.
        /// </summary>
        private void men_short_end_Click(object sender, EventArgs e)
        {
            int max = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value("det_loaner", i) != DBNull.Value)
                    max = i;
            dgv_details.FocusedColumn = det_loaner;
            dgv_details.FocusedRowHandle = max;
        }

        private void men_short_home_Click(object sender, EventArgs e)
        {
            dgv_details.FocusedColumn = det_loaner;
            dgv_details.FocusedRowHandle = 0;
        }
        private void dgv_details_TopRowChanged(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }
        /// <summary>
        /// Double-clicking a filled det_acc cell opens the search box over that cell; other columns
        /// and non-data rows do nothing.
        /// </summary>
        private void dgv_details_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc") && get_dgv_value("det_acc", dgv_details.FocusedRowHandle) != DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cell = info.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc);
                if (cell != null)
                {
                    Rectangle pt = cell.CellValueRect;
                    // The box takes the column's visible width and the cell's position offset by
                    // the grid's location; the panel is right-aligned under it, so with the box at
                    // X 300, width 120 and panel width 400 the panel starts at X 20.
                    txt_search.Width = dgv_details.Columns["det_acc"].VisibleWidth;
                    txt_search.Location = new Point(grd_details.Location.X + pt.Left, grd_details.Location.Y + pt.Top);
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    // The panel stretches down to 37 pixels above the form's bottom edge.
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;

                    txt_search.Text = get_dgv_value("det_acc", dgv_details.FocusedRowHandle).ToString();

                    // Selecting all text lets typing replace the current account; focus is
                    // requested again after the box is shown because a hidden control cannot take
                    // focus.
                    txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                    txt_search.Visible = true;
                    txt_search.Focus();
                }

            }
        }

        /// <summary>
        /// Shows the selected currency's image, then sets the rate: currency id 0 gets "1" with the
        /// box disabled, and any other id gets its cur_price formatted by Equal_Value_Get with the
        /// box enabled.
        /// </summary>
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            if (cbo_currency.EditValue != null && cbo_currency.EditValue != DBNull.Value)
            {
                int im = int.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_image"].ToString());
                cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[im];
            }
            HAS_CHANGES = true;

            // If the cast or lookup throws, the rate box stays disabled with its old text, and the
            // sum is still recalculated below.
            try
            {
                txt_cur_price.Enabled = false;
                int id = (int)cbo_currency.EditValue;

                if (id != 0)
                {
                    txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + id)[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Text = "1";
                }
            }
            catch (Exception)
            {
            }
           
            Calculate_Sum();
        }
        private void usc_account1_ValueChanged()
        {
            HAS_CHANGES = true;
        }
        /// <summary>
        /// Copies the value from the row above into the focused cell of the focused row, like a
        /// ditto key, after closing any open search box.
        /// </summary>
        private void men_short_cell_copy_Click(object sender, EventArgs e)
        {
            if (txt_search.Visible)
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
                dgv_details.Focus();
            }
            if (grd_details.IsFocused)
            {
                // Row 0 has no row above, so only handles greater than 0 are copied.
                if (dgv_details.FocusedRowHandle > 0)
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.FieldName, get_dgv_value(dgv_details.FocusedColumn.FieldName, dgv_details.FocusedRowHandle - 1));
                    // For the account column the hidden det_acc_id is copied too, so the shown
                    // account and its id stay paired.
                    if (dgv_details.FocusedColumn == det_acc)
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle - 1));
                    dgv_details.ClearSelection();
                    // Focus then moves down one row, so on row 3 the value comes from row 2 and
                    // focus lands on row 4, letting repeated presses fill a column downward.
                    dgv_details.FocusedRowHandle += 1;
                    dgv_details.Focus();
                    Calculate_Sum();
                    HAS_CHANGES = true;
                }
            }
        }
        private void btn_setting_fields_Click()
        {
            dgv_details.ShowCustomization();
            // The customization window is moved to the form's left X while keeping its own Y.
            dgv_details.CustomizationForm.Location = new Point(Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";

        }

        /// <summary>
        /// An empty rate box falls back to "1" when focus leaves.
        /// </summary>
        private void txt_cur_price_Leave(object sender, EventArgs e)
        {
            if (txt_cur_price.Text.Length == 0)
                txt_cur_price.Text = "1";
        }
        /// <summary>
        /// Cells in the cur_name column get the image of the currency whose name matches the cell
        /// text; header and other negative-handle rows are skipped.
        /// </summary>
        private void dgv_details_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            if (e.Column.FieldName == "cur_name" && e.CellValue != DBNull.Value)
            {
                DataRow[] r = DAL.DAL_GENERAL.dt_cur.Select("cur_name='" + e.CellValue + "'");
                if (r.Length != 0)
                {
                    SetImage(e, Program.main_form_refernce.imageCollection1.Images[int.Parse(r[0]["cur_image"].ToString())]);
                }
            }
        }

        /// <summary>
        /// Sets the image on the cell's text editor view info and recalculates its layout with the
        /// current Graphics so the image is placed before the cell is drawn.
        /// </summary>
        private void SetImage(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e, System.Drawing.Image image)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cell = e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo;
            DevExpress.XtraEditors.ViewInfo.TextEditViewInfo info = cell.ViewInfo as DevExpress.XtraEditors.ViewInfo.TextEditViewInfo;
            info.ContextImage = image;
            info.CalcViewInfo(e.Graphics);
        }

        /// <summary>
        /// Enter in the number box jumps to the voucher with that number; non-numeric text is
        /// ignored.
        /// </summary>
        private void txt_bil_no_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!int.TryParse(txt_bil_no.Text, out _)) return;
                DataRow[] r = dt_ids.Select("voucher_number=" + int.Parse(txt_bil_no.Text).ToString());
                if (r.Length == 0)
                {
                    // A missing number is reported as an error when browse_debit.deb_id is not -1;
                    // otherwise Tab moves focus on.
                    if (browse_debit.deb_id != -1)
                        Program.Message_Error(this, "لا توجد فاتورة بهذا الرقم!");
                    else
                        SendKeys.Send("{TAB}");
                }
                else
                {
                    // dt_ids is rebuilt sorted by voucher_number and searched again, so the index
                    // is its place in ascending order: with numbers 5, 2 and 9, typing 9 gives
                    // index 2 and the toolbar shows "3". That index is applied to bs directly.
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "voucher_number ASC";
                    dt_ids = dv.ToTable();
                    r = dt_ids.Select("voucher_number=" + int.Parse(txt_bil_no.Text).ToString());
                    int index = dt_ids.Rows.IndexOf(r[0]);
                    bs.Position = index;
                    usc_toolbar1.txt_index.Text = (index + 1).ToString();
                    fnDisplayPosition();
                }
            }
        }

        #region undo & redo
        /// <summary>
        /// Snapshots a copy of the whole details table with the focused row and column, defaulting
        /// to "mat_name" when no column is focused.
        /// </summary>
        private void SaveState()
        {
            if (isUndoRedoOperation || set_value) return;

            DataTable dt = ((DataTable)dgv_details.GridControl.DataSource).Copy();
            string colName = dgv_details.FocusedColumn?.FieldName ?? "mat_name";

            undoStack.Push((dt, dgv_details.FocusedRowHandle, colName));
            // A new snapshot clears the redo stack, since redo states no longer follow from the
            // current data.
            redoStack.Clear();

            
        }
        /// <summary>
        /// Pushes the current state onto redo, then rebinds the grid to the popped copy, which
        /// becomes the live table; the flag keeps handlers fired by the rebinding from recording
        /// snapshots.
        /// </summary>
        public void Undo()
        {
            if (undoStack.Count > 0)
            {
                isUndoRedoOperation = true;

                var currentState = (
                    ((DataTable)dgv_details.GridControl.DataSource).Copy(),
                    dgv_details.FocusedRowHandle,
                    dgv_details.FocusedColumn?.FieldName ?? "mat_name"
                );
                redoStack.Push(currentState);

                var previousState = undoStack.Pop();

                dgv_details.GridControl.DataSource = previousState.Item1;
                dgv_details.FocusedRowHandle = previousState.Item2;
                dgv_details.FocusedColumn = dgv_details.Columns[previousState.Item3];

                isUndoRedoOperation = false;
            }
        }
        /// <summary>
        /// Mirrors Undo: the current state goes onto the undo stack and the grid is rebound to the
        /// popped redo copy.
        /// </summary>
        public void Redo()
        {
            if (redoStack.Count > 0)
            {
                isUndoRedoOperation = true;

                var currentState = (
                    ((DataTable)dgv_details.GridControl.DataSource).Copy(),
                    dgv_details.FocusedRowHandle,
                    dgv_details.FocusedColumn?.FieldName ?? "mat_name"
                );
                undoStack.Push(currentState);

                var nextState = redoStack.Pop();

                dgv_details.GridControl.DataSource = nextState.Item1;
                dgv_details.FocusedRowHandle = nextState.Item2;
                dgv_details.FocusedColumn = dgv_details.Columns[nextState.Item3];

                isUndoRedoOperation = false;
            }
        }
        /// <summary>
        /// Ctrl+Z and Ctrl+Y are caught at form level and return true, marking the key as handled
        /// so it is not processed further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Z | Keys.Control))
            {
                Undo();
                return true;
            }
            else if (keyData == (Keys.Y | Keys.Control))
            {
                Redo();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The snapshot is taken before the row is removed, so Undo brings the deleted row back.
        /// </summary>
        private void dgv_details_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e)
        {
            SaveState();
        }
        #endregion
    }
}
