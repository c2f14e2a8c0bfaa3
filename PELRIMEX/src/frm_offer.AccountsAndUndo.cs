/*
 * Manages the bill buttons, the account pickers and an undo/redo history for the details grid.
 * Each bill button's Tag holds a MODEL.BILL. b1_Click stores the bill being left into the previous
 * button's Tag, loads the clicked one and syncs the navigation toolbar with bs and dt_ids.
 * popup_accounts_BeforePopup records in activeGridLookUp which GridLookUpEdit opened the account
 * menu, and the edit and Open_Account_Techer items read it. SaveState, Undo and Redo share
 * undoStack, redoStack and the isUndoRedoOperation flag, each entry holding a copy of the grid's
 * DataTable plus the focused row and column.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Switches the editor to the bill held in the clicked button's Tag. The bill being left is
        /// captured with BuildBillObject before CLEAR_BILL runs, so that switching back brings its
        /// edits back. Moving the capture after CLEAR_BILL would store the cleared editor instead.
        /// </summary>
        private void b1_Click(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
            men_cost.Visible = true;

            // Focuses the first row without a mat_id on the name column, and break stops at that
            // row. The row focus stays even though keyboard focus later moves to txt_search.
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_id") == DBNull.Value)
                {
                    dgv_details.FocusedColumn = mat_name;
                    dgv_details.FocusedRowHandle = i;
                    dgv_details.Focus();
                    break;
                }

            // The cast requires every button wired to this handler to be a Guna2Button; any other
            // sender throws InvalidCastException.
            Guna.UI2.WinForms.Guna2Button b = (Guna.UI2.WinForms.Guna2Button)sender;

            // On the first click no bill is active yet, so nothing is saved or recoloured.
            if (current_btn != null)
            {
                current_btn.Tag = BuildBillObject();
                current_btn.FillColor = Color.WhiteSmoke; ;
                current_btn.ForeColor = Color.Black;
            }

            b.FillColor = Color.Orange;
            b.ForeColor = Color.White;
            current_btn = b;
            CLEAR_BILL();
            // browse_bill is read from the Tag only after CLEAR_BILL, and the two Fill calls then
            // populate the editor from it.
            browse_bill = (MODEL.BILL)b.Tag;

            Fill_Bill_Fields();
            Fill_ids();

            // A BIL_ID of -1 marks an unsaved bill. It gets a fresh number from Bill_New_NO, and
            // the index box shows one past the saved count: with 4 saved bills it shows 5 on light
            // yellow. Next and last are disabled because nothing follows. First and previous are
            // enabled only when bs holds at least one bill.
            if (browse_bill.BIL_ID == -1)
            {
                int order = DAL.DAL_BILL.Bill_New_NO(setting_form.form_id);
                txt_bil_no.Text = order.ToString();
                usc_toolbar1.tsb_next.Enabled = false;
                usc_toolbar1.tsb_last.Enabled = false;
                usc_toolbar1.txt_index.BackColor = Color.LightYellow;
                usc_toolbar1.txt_index.Text = (bs.Count + 1).ToString();
                if (bs.Count > 0)
                {
                    usc_toolbar1.tsb_first.Enabled = true;
                    usc_toolbar1.tsb_prev.Enabled = true;
                }
                else
                {
                    usc_toolbar1.tsb_first.Enabled = false;
                    usc_toolbar1.tsb_prev.Enabled = false;
                }
            }
            else
            {
                // A saved bill is found in dt_ids by its id, and bs is moved to that row. The
                // shown index is one-based, so row 0 shows 1. The bill must be present in dt_ids,
                // because rows[0] is read without a check.
                DataRow[] rows = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID.ToString());
                rows = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID.ToString());
                int j = dt_ids.Rows.IndexOf(rows[0]);
                bs.Position = j;
                usc_toolbar1.txt_index.Text = (j + 1).ToString();


            }
            // Leaves the cursor in the search box, ready for the next material to be typed.
            this.ActiveControl = txt_search;
            txt_search.Focus();

        }

        /// <summary>
        /// Toggles the top panel between 35 and 70 pixels and saves the state for this form in
        /// setting_forms, 1 for collapsed and 0 for expanded. Any height above 35 counts as
        /// expanded.
        /// </summary>
        private void btn_expand_Click(object sender, EventArgs e)
        {
            if ((pnl_top.Height) > 35)
            {
                pnl_top.Height = 35;
                btn_expand.Image = global::PELRIMEX.Properties.Resources.down;
                bool b = DAL.DAL_GENERAL.one_op("update setting_forms set pnl_top_status=1 where form_id=" + setting_form.form_id.ToString());
            }
            else
            {
                pnl_top.Height = 70;
                btn_expand.Image = global::PELRIMEX.Properties.Resources.up_row;
                bool b = DAL.DAL_GENERAL.one_op("update setting_forms set pnl_top_status=0 where form_id=" + setting_form.form_id.ToString());
            }
        }


        /// <summary>
        /// When the main account equals the cash account, both payment boxes reset to "0". Lifted
        /// int? equality also treats two nulls as equal, so clearing both pickers triggers the same
        /// reset. Every change marks the bill as modified.
        /// </summary>
        private void cbo_account_EditValueChanged(object sender, EventArgs e)
        {
            int? acc_id1 = (int?)cbo_account.EditValue;
            int? acc_id2 = (int?)cbo_account_cach.EditValue;

            if (acc_id1 == acc_id2)
            {
                txt_bill_payment1.Text = "0";
                txt_payment2.Text = "0";
            }
            HAS_CHANGES = true;

            // Proceed with the rest of the logic
            if (dgv_accounts.FocusedRowHandle > -1)
            {
                // Defaults are read from the focused row of dgv_accounts, the view that lists
                // cbo_account's rows, and not looked up by id. A handle above -1 means a data row
                // is focused. A missing sal_id sets the salesman to -1.
                if (dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "sal_id") != DBNull.Value)
                {
                    txt_saleman.SetValue(
                        int.Parse(dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "sal_id").ToString())
                    );
                }
                else
                {
                    txt_saleman.SetValue(-1);
                }

                // The currency changes only while an account is selected. A null cur_id keeps the
                // current currency.
                if (cbo_account.EditValue != null &&
                    dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "cur_id") != DBNull.Value)
                {
                    cbo_currency.EditValue = int.Parse(
                        dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "cur_id").ToString()
                    );
                }

                // price_type and show_type are unboxed straight to int and used as list indexes,
                // so each must be a boxed int within its combo's item range.
                if (dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "price_type") != DBNull.Value)
                {
                    cbo_price_type.SelectedIndex = (int)dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "price_type");
                }

                if (dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "show_type") != DBNull.Value)
                {
                    cbo_show.SelectedIndex = (int)dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "show_type");
                }
            }
        }


      

        /// <summary>
        /// Typed text that matches no account is dropped: the value is cleared, and Handled stops
        /// the editor from taking the text.
        /// </summary>
        private void cbo_account_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            cbo_account.EditValue = null;
            e.Handled = true;
        }

        /// <summary>
        /// Shifts the account popup 83 pixels to the right of where the editor placed it.
        /// </summary>
        private void cbo_account_Popup(object sender, EventArgs e)
        {
            GridLookUpEdit seditor = sender as GridLookUpEdit;

            DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm popupForm = seditor.PopupWindow as DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm;
            if (popupForm != null)
            {
                popupForm.Location = new System.Drawing.Point(popupForm.Location.X + 83, popupForm.Location.Y);
            }
        }

        /// <summary>
        /// Only a normal close keeps the highlighted row; any other close mode, such as cancelling,
        /// rejects the value.
        /// </summary>
        private void cbo_account_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {

            if (e.CloseMode != DevExpress.XtraEditors.PopupCloseMode.Normal)
                e.AcceptValue = false; 
        }

        /// <summary>
        /// Opens the account card for the account in the lookup that raised the menu, or with -1
        /// when none is selected. If any account card form is already open, it is only activated
        /// and un-minimized, so the selected account is not loaded into it.
        /// </summary>
        private void pop_account_edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("account_card", true))
            {
                return;
            }

            int acc_id = -1;
            if (activeGridLookUp.EditValue != null)
                acc_id = (int)activeGridLookUp.EditValue;
            MODEL.ACCOUNT acc_val;
            DAL.DAL_ACCOUNT acc_dal;
            foreach (Form fm in Application.OpenForms)
            {
                if (fm.GetType() == typeof(frm_Account))
                {
                    fm.Activate();
                    if (fm.WindowState == FormWindowState.Minimized)
                        fm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            acc_val = new MODEL.ACCOUNT();
            acc_dal = new DAL.DAL_ACCOUNT();
            acc_val.ACC_ID = acc_id;
            acc_val.PARENT_ID = -1;
            var frm_c = new frm_Account(acc_val);
            frm_c.Show(this);
        }

        /// <summary>
        /// Works like the edit item, but always for a new account (ACC_ID -1), and the card is
        /// owned by the main form rather than this one.
        /// </summary>
        private void pop_account_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("account_card", true))
            {
                return;
            }

            MODEL.ACCOUNT acc_val;
            DAL.DAL_ACCOUNT acc_dal;
            foreach (Form fm in Application.OpenForms)
            {
                if (fm.GetType() == typeof(frm_Account))
                {
                    fm.Activate();
                    if (fm.WindowState == FormWindowState.Minimized)
                        fm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            acc_val = new MODEL.ACCOUNT();
            acc_dal = new DAL.DAL_ACCOUNT();
            acc_val.ACC_ID = -1;
            acc_val.PARENT_ID = -1;
            var frm_c = new frm_Account(acc_val);
            frm_c.Show(Program.main_form_refernce);
        }

        /// <summary>
        /// Passes the lookup's account id, or -1 when nothing is selected, to
        /// General.Open_Account_Techer.
        /// </summary>
        private void pop_account_tacher_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            int acc_id = -1;
            if (activeGridLookUp.EditValue != null)
                acc_id = (int)activeGridLookUp.EditValue;
            General.Open_Account_Techer(null, acc_id);
        }

        /// <summary>
        /// Reloads both account pickers with the same filter. With the version marker present on an
        /// output form, the list is limited to kind-1 accounts that have a center_id.
        /// </summary>
        private void pop_account_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DAL.DAL_GENERAL.version_type.Contains("lanlanex") && setting_form.form_kind == "output")
            {
                General.initlize_cbo(ref cbo_account, "  acc_kind=1 and center_id is not null ");
                General.initlize_cbo(ref cbo_account_cach, "  acc_kind=1 and center_id is not null ");
            }
            else
            {
                General.initlize_cbo(ref cbo_account, "  acc_kind=1 ");
                General.initlize_cbo(ref cbo_account_cach, "  acc_kind=1 ");
            }
        }

        private void barManager1_QueryShowPopupMenu(object sender, DevExpress.XtraBars.QueryShowPopupMenuEventArgs e)
        {

        }

        /// <summary>
        /// activeGridLookUp becomes null if no ancestor of the activating control is a
        /// GridLookUpEdit. The pop_account handlers read it afterwards.
        /// </summary>
        private void popup_accounts_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraBars.PopupMenu popup = sender as DevExpress.XtraBars.PopupMenu;
            System.Windows.Forms.Control control = popup.Activator as System.Windows.Forms.Control;

            // الاقتراب من الـ Parent للـ Control حتى نجد GridLookUpEdit
            while (control != null && !(control is DevExpress.XtraEditors.GridLookUpEdit))
            {
                control = control.Parent;
            }

            activeGridLookUp = control as DevExpress.XtraEditors.GridLookUpEdit;
        }


     

        /// <summary>
        /// Pressing Enter with the popup open picks row 0 of the popup view. It then sets the
        /// details grid to its first row on the name column and hands keyboard focus to the search
        /// box.
        /// </summary>
        private void cbo_account_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (cbo_account.IsPopupOpen && dgv_accounts.RowCount > 0)
                    cbo_account.EditValue = int.Parse(dgv_accounts.GetRowCellValue(0, "acc_id").ToString());
                dgv_details.Focus();
                dgv_details.FocusedRowHandle = 0;
                dgv_details.FocusedColumn = mat_name;
                txt_search.Focus();
            }
        }

        /// <summary>
        /// Enter with the popup open selects row 0 of gridView5 for the cash account. Focus does
        /// not move.
        /// </summary>
        private void cbo_account_cach_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (cbo_account_cach.IsPopupOpen && gridView5.RowCount > 0)
                    cbo_account_cach.EditValue = int.Parse(gridView5.GetRowCellValue(0, "acc_id").ToString());
            }
        }

        /// <summary>
        /// The snapshot uses DataTable.Copy, which copies schema and rows, so later edits do not
        /// alter it. When no column is focused, mat_name is stored so the restore has a column to
        /// focus. Both flags block recording, so restores and frozen changes never create entries.
        /// </summary>
        private void SaveState()
        {
            // Avoid saving changes if it's an undo/redo operation or a frozen change
            if (isUndoRedoOperation || set_value)
                return;

            // Save the current state
            var currentState = ((DataTable)dgv_details.GridControl.DataSource).Copy();
            string focusedColumnFieldName = dgv_details.FocusedColumn != null ? dgv_details.FocusedColumn.FieldName : "mat_name";
            undoStack.Push((currentState, dgv_details.FocusedRowHandle, focusedColumnFieldName));
            redoStack.Clear(); // Clear the redo stack after a new action
        }

        /// <summary>
        /// Undo rebinds the grid to the popped table object rather than copying rows back, so the
        /// DataSource is a different DataTable after each undo. A copy of the current table goes
        /// onto redoStack first, so Redo can return to it. The flag stops SaveState, if it is
        /// raised while rebinding, from recording the restore.
        /// </summary>
        public void Undo()
        {
            if (undoStack.Count > 0)
            {
                isUndoRedoOperation = true; // Mark this as an undo operation

                // Save the current state before performing undo
                var currentState = ((DataTable)dgv_details.GridControl.DataSource).Copy();
                string focusedColumnFieldName = dgv_details.FocusedColumn != null ? dgv_details.FocusedColumn.FieldName : "mat_name";

                // Push the current state onto the redo stack
                redoStack.Push((currentState, dgv_details.FocusedRowHandle, focusedColumnFieldName));

                // Pop and restore the previous state
                var lastState = undoStack.Pop();
                dgv_details.GridControl.DataSource = lastState.Item1;
                dgv_details.FocusedRowHandle = lastState.Item2;
                dgv_details.FocusedColumn = dgv_details.Columns[lastState.Item3];

                isUndoRedoOperation = false; // Reset the undo operation flag
            }
        }

        /// <summary>
        /// Mirrors Undo with the stacks swapped. A later SaveState clears redoStack, so redo works
        /// only until the next recorded change.
        /// </summary>
        public void Redo()
        {
            if (redoStack.Count > 0)
            {
                isUndoRedoOperation = true; // Mark this as a redo operation

                // Save the current state before performing redo
                var currentState = ((DataTable)dgv_details.GridControl.DataSource).Copy();
                string focusedColumnFieldName = dgv_details.FocusedColumn != null ? dgv_details.FocusedColumn.FieldName : "mat_name";

                // Push the current state onto the undo stack
                undoStack.Push((currentState, dgv_details.FocusedRowHandle, focusedColumnFieldName));

                // Pop and restore the next state
                var lastState = redoStack.Pop();
                dgv_details.GridControl.DataSource = lastState.Item1;
                dgv_details.FocusedRowHandle = lastState.Item2;
                dgv_details.FocusedColumn = dgv_details.Columns[lastState.Item3];

                isUndoRedoOperation = false; // Reset the redo operation flag
            }
        }
        /// <summary>
        /// Ctrl+Z and Ctrl+Y are handled at form level before the focused control gets them, and
        /// returning true stops them from reaching that control. All other keys fall through to the
        /// base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == (System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)) // Undo
            {
                Undo();
                return true;
            }
            if (keyData == (System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control)) // Redo
            {
                Redo();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Takes a snapshot before a grid row is removed, so Ctrl+Z restores it along with the
        /// focused cell.
        /// </summary>
        private void dgv_details_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e)
        {
            SaveState();
        }

        /// <summary>
        /// Disposes the designer's components before the base form releases its own resources.
        /// </summary>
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
