/*
 * Drives part of the bill form: switching between open bills held on buttons, account lookups and
 * their popup menu, Excel import, undo and redo of the details grid, and an instalment schedule.
 * Each bill button keeps a MODEL.BILL in its Tag. b1_Click saves the shown bill into the previous
 * button, clears the form and reloads it from the clicked one. SaveState, Undo and Redo share
 * undoStack, redoStack and the isUndoRedoOperation flag, so rebinding during undo or redo never
 * records a snapshot. popup_accounts_BeforePopup must run before the account menu items, because
 * they read the activeGridLookUp it sets.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Repository;
using MODEL;
using DAL;
using DevExpress.Utils;
using iTextSharp.text.pdf.codec;

namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        void simpleButton1_Click(object sender, EventArgs e)
        {
            popupMenu1.ShowPopup(Control.MousePosition);
        }
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the mat_number column is affected. The mark is prepended to the shown text
            // alone, so the cell value in the data source stays as it was.
            if (e.Column.FieldName == "mat_number" && e.Value != null)
            {
                string val = e.Value.ToString();

                e.DisplayText = "\u200E" + val; // احتفظ بترتيب اليسار لليمين

            }
        }

        /// <summary>
        /// Does the same as gridView1_CustomColumnDisplayText, but for the material search grid, so
        /// numbers look alike in both grids.
        /// </summary>
        private void dgv_materials_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "mat_number" && e.Value != null)
            {
                string val = e.Value.ToString();

                e.DisplayText = "\u200E" + val; // احتفظ بترتيب اليسار لليمين
            }
        }

        void b1_Click(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
            men_cost.Visible = true;
            Guna.UI2.WinForms.Guna2Button b;
            // Focuses the first details row whose mat_id is still DBNull, on the mat_name column,
            // and stops at that first match. Rows after it are not checked.
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_id") == DBNull.Value)
                {
                    dgv_details.FocusedColumn = mat_name;
                    dgv_details.FocusedRowHandle = i;
                     dgv_details.Focus();
                    break;
                }

            b = (Guna.UI2.WinForms.Guna2Button)sender;
            if (current_btn != null)
            {
                // Has to run before CLEAR_BILL, because BuildBillObject reads the fields currently
                // on screen. Clearing first would store an empty bill in the old button.
                current_btn.Tag = BuildBillObject();
                current_btn.FillColor = Color.WhiteSmoke; ;
                current_btn.ForeColor = Color.Black;
            }
            b.FillColor = Color.Orange;
            b.ForeColor = Color.White;
            current_btn = b;


            CLEAR_BILL();
            browse_bill = (MODEL.BILL)(b.Tag);

            Fill_Bill_Fields();
            Fill_ids();

            // A BIL_ID of -1 marks a bill that has not been saved. It takes a new number from
            // DAL_BILL.Bill_New_NO for this form and is placed one past the last saved bill. For
            // example, with 5 bills in bs the index shows 6, next and last are disabled, and first
            // and prev are enabled only if bs.Count is above 0.
            if (browse_bill.BIL_ID == -1)
            {


                int size = DAL_BILL.Bill_New_NO(setting_form.form_id);

                txt_bil_no.Text = size.ToString();


                usc_toolbar1.tsb_next.Enabled = false;
                usc_toolbar1.tsb_last.Enabled = false;
                usc_toolbar1.txt_index.BackColor = Color.LightYellow;// يخليه لون أصفر فاتح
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



                DataRow[] rows = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID);


                //رقم الترتيب في الجدول 
                rows = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID);
                // The row's position in dt_ids becomes the binding source position, and the
                // toolbar shows it counted from 1, so index 0 shows 1.
                int index = dt_ids.Rows.IndexOf(rows[0]);
                bs.Position = index;
                usc_toolbar1.txt_index.Text = (index + 1).ToString();



            }

            // Whichever branch ran, the search box gets focus last, ready for entering materials.
            ActiveControl = txt_search;
            txt_search.Focus();
        }



        

        /// <summary>
        /// Toggles the top panel between 35 and 70 pixels and stores the state in setting_forms: 1
        /// when collapsed, 0 when expanded. The panel is resized before the update runs, so if
        /// one_op fails the new height stays on screen but is not saved.
        /// </summary>
        void btn_expand_Click(object sender, EventArgs e)
        {
            if (pnl_top.Height > 35)
            {
                pnl_top.Height = 35;
                btn_expand.Image = Properties.Resources.down;
                if (!DAL_GENERAL.one_op("update setting_forms set pnl_top_status=1 where form_id=" + setting_form.form_id)) return;
            }
            else
            {
                pnl_top.Height = 70;
                btn_expand.Image = Properties.Resources.up_row;
                if (!DAL_GENERAL.one_op("update setting_forms set pnl_top_status=0 where form_id=" + setting_form.form_id)) return;
            }
        }

      

        /// <summary>
        /// On every tab change, totals det_amount over all dgv_agents rows, skipping DBNull cells,
        /// and writes the sum to txt_chatges. For example, 10.5, an empty cell and 4.5 give 15.0.
        /// Values are parsed from their text form.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            decimal tot = 0;
            for (int i = 0; i < dgv_agents.RowCount; i++)
            {
                if (get_dgv_out_value(i, "det_amount") == DBNull.Value) continue;
                tot += decimal.Parse(get_dgv_out_value(i, "det_amount").ToString());
            }


            txt_chatges.Text = tot.ToString();
        }

        /// <summary>
        /// When the chosen account equals the cash account, both payment boxes are reset to "0".
        /// Two null values also count as equal. The other defaults are then copied from the focused
        /// row of the account lookup view. The salesman becomes -1 when sal_id is empty. The
        /// currency changes only when an account is selected.
        /// </summary>
        void cbo_account_EditValueChanged(object sender, EventArgs e)
        {
            int? acc_id = (int?)cbo_account.EditValue;
            int? cach_id = (int?)cbo_account_cach.EditValue;
            if (acc_id == cach_id)
            {
                txt_bill_payment1.Text = "0";
                txt_payment2.Text = "0";
            }


            HAS_CHANGES = true;
            if (dgv_accounts.FocusedRowHandle > -1)
            {
                if (dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "pay_type") != DBNull.Value && dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "pay_type") != null)
                    cbo_pay_type.SelectedIndex = int.Parse(dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "pay_type").ToString());
                if (dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "sal_id") != DBNull.Value)
                {
                    txt_saleman.SetValue((int)dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "sal_id"));
                }
                else txt_saleman.SetValue(-1);
                if (cbo_account.EditValue != null && dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "cur_id") != DBNull.Value)
                    cbo_currency.EditValue = int.Parse(dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "cur_id").ToString());
                if (dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "price_type") != DBNull.Value)
                    cbo_price_type.SelectedIndex = (int)dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "price_type");
                if (dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "show_type") != DBNull.Value)
                    cbo_show.SelectedIndex = (int)dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "show_type");
            }
        }

        /// <summary>
        /// Marking the value handled, with nothing else done, means typed text that matches no
        /// account is not added to the list.
        /// </summary>
        private void cbo_account_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // Disable inline edit
            e.Handled = true;
        }


        /// <summary>
        /// Moves the dropdown 83 pixels right every time it opens. This happens only when the popup
        /// window really is a PopupGridLookUpEditForm.
        /// </summary>
        private void cbo_account_Popup(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit gridLookUp = sender as DevExpress.XtraEditors.GridLookUpEdit;
            DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm popupForm = (gridLookUp as DevExpress.Utils.Win.IPopupControl).PopupWindow
            as DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm;
            if (popupForm != null)
                popupForm.Location = new Point(popupForm.Location.X + 83, popupForm.Location.Y);

        }

        /// <summary>
        /// Any close mode other than Normal, such as Cancel, keeps the value that was there before
        /// the popup opened.
        /// </summary>
        private void cbo_account_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.CloseMode != PopupCloseMode.Normal)
                e.AcceptValue = false; // لا تقبل الفارغ عند الغلق بدون اختيار

        }

        /// <summary>
        /// Needs the account_card permission. acc_id comes from the lookup recorded in
        /// popup_accounts_BeforePopup, or is -1 when that lookup is empty. If an frm_Account is
        /// already open, it is only brought forward and restored, and acc_id goes unused. Otherwise
        /// a new form opens, owned by this bill form.
        /// </summary>
        private void pop_account_edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("account_card", true)) return;
            int acc_id = -1;
            if (((DevExpress.XtraEditors.BaseEdit)activeGridLookUp).EditValue != null)
                acc_id = (int)((DevExpress.XtraEditors.BaseEdit)activeGridLookUp).EditValue;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(frm_Account))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized)
                    {
                        frm.WindowState = FormWindowState.Normal;
                    }
                    return;
                }
            }
            MODEL.ACCOUNT acc = new MODEL.ACCOUNT();
            acc.ACC_ID = acc_id;
            acc.PARENT_ID = -1;
            frm_Account frm1 = new frm_Account(acc);
            frm1.Show(this);

        }


        /// <summary>
        /// Works like pop_account_edit_ItemClick, but always passes ACC_ID -1, and the new form is
        /// owned by the main form instead of this one.
        /// </summary>
        private void pop_account_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("account_card", true)) return;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(frm_Account))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized)
                        frm.WindowState = FormWindowState.Normal;
                    return;

                }
            }
            MODEL.ACCOUNT acc = new MODEL.ACCOUNT();
            acc.ACC_ID = -1;
            acc.PARENT_ID = -1;
            frm_Account frm1 = new frm_Account(acc);
            frm1.Show(Program.main_form_refernce);
        }

        /// <summary>
        /// Passes the id of the lookup recorded by popup_accounts_BeforePopup, or -1 when it has no
        /// value, to General.Open_Account_Techer.
        /// </summary>
        private void pop_account_tacher_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int acc_id = -1;
            if (((DevExpress.XtraEditors.BaseEdit)activeGridLookUp).EditValue != null)
                acc_id = (int)((DevExpress.XtraEditors.BaseEdit)activeGridLookUp).EditValue;

            General.Open_Account_Techer(null, acc_id);

        }

        private void pop_account_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Program.main_form_refernce.Reload_Data();
        }

     
        /// <summary>
        /// The control that opened the menu may be an inner part of the lookup, so the loop climbs
        /// the parent chain until it finds a GridLookUpEdit. If none is found, activeGridLookUp
        /// becomes null.
        /// </summary>
        private void popup_accounts_BeforePopup(object sender, CancelEventArgs e)
        {
            // Grab the popup itself
            var popup = sender as DevExpress.XtraBars.PopupMenu;

            // Find which GridLookUpEdit it belongs to
            Control ctl = (Control)popup.Activator;
            while (ctl != null && !(ctl is DevExpress.XtraEditors.GridLookUpEdit))
            {
                ctl = ctl.Parent;
            }
            activeGridLookUp = ctl as DevExpress.XtraEditors.GridLookUpEdit;
        }

        /// <summary>
        /// Pressing Enter with the popup open and no focused row picks the first row's acc_id. With
        /// a focused row, it picks that row's acc_id. Focus then goes to the details grid, row 0
        /// and mat_name, so the grid position is set before the search box takes focus.
        /// </summary>
        private void cbo_account_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cbo_account.IsPopupOpen && dgv_accounts.FocusedRowHandle < 0 && dgv_accounts.RowCount > 0)
                    cbo_account.EditValue = int.Parse(dgv_accounts.GetRowCellValue(0, "acc_id").ToString());
                else
                if (cbo_account.IsPopupOpen && dgv_accounts.FocusedRowHandle > -1)
                    cbo_account.EditValue = int.Parse(dgv_accounts.GetRowCellValue(dgv_accounts.FocusedRowHandle, "acc_id").ToString());
                dgv_details.Focus();
                dgv_details.FocusedRowHandle = 0;
                dgv_details.FocusedColumn = mat_name;
                txt_search.Focus();
            }
            // When the popup is closed, Up and Down are swallowed so the arrow keys cannot step
            // through accounts.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (!cbo_account.IsPopupOpen)
                {
                    e.Handled = true;  // يمنع الكونترول من تغيير السجلات
                }
            }
        }

        /// <summary>
        /// A null dt_import after the dialog means nothing was imported, and the current bill is
        /// left as it is. Otherwise the bill is cleared and refilled.
        /// </summary>
        void tsb_import_Click()
        {
            //استيراد من اكسل
            frm_Bill_Import frm = new frm_Bill_Import();
            frm.ShowDialog(this);
            if (frm.dt_import == null) return;
            pnl_material.Visible = false;
            CLEAR_BILL();

            int index = 0;
            HAS_CHANGES = true;

            //إدخال الفاتورة
            foreach (DataRow r in frm.dt_import.Rows)
            {
                // Rows with mat_id -1 are skipped without using up an index, so grid rows stay
                // consecutive. For example, imported rows A, -1 and B fill grid rows 0 and 1.
                if (int.Parse(r["mat_id"].ToString()) == -1) continue;
                dgv_SetValue(index, "mat_balance", r["mat_balance"]);
                dgv_SetValue(index, "mat_id", r["mat_id"]);
                dgv_SetValue(index, "mat_kind", r["mat_kind"]);
                dgv_SetValue(index, "mat_number", r["mat_number"]);
                dgv_SetValue(index, "mat_name", r["mat_name"]);
                dgv_SetValue(index, "parent_name", r["parent_name"]);
                dgv_SetValue(index, "det_unit", r["det_unit"]);
                dgv_SetValue(index, "det_num", 1);
                dgv_SetValue(index, "mat_serial_option", r["mat_serial_option"]);
                dgv_SetValue(index, "mat_time_option", r["mat_time_option"]);
                dgv_SetValue(index, "det_note", r["det_note"]);
                dgv_SetValue(index, "det_quntity", r["det_quntity"]);
                dgv_SetValue(index, "det_single_price", r["det_single_price"]);
                // The net value starts as the single price, because bonus, discount and extra are
                // all set to 0 for imported lines.
                dgv_SetValue(index, "det_net", r["det_single_price"]);
                dgv_SetValue(index, "det_price", r["det_price"]);
                dgv_SetValue(index, "det_bouns", 0);
                dgv_SetValue(index, "det_discount", 0);
                dgv_SetValue(index, "det_extra", 0);
                dgv_SetValue(index, "mat_min", r["mat_min"]);
                dgv_SetValue(index, "det_enddate", r["det_enddate"]);

                index++;



            }


            // The total is worked out only once, after all lines are in, and is formatted for the
            // selected currency.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);


        }

      
        /// <summary>
        /// Uses the same Enter rule as cbo_account_KeyDown for the cash account lookup, but leaves
        /// focus where it is.
        /// </summary>
        private void cbo_account_cach_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cbo_account_cach.IsPopupOpen && gridView7.FocusedRowHandle < 0 && gridView7.RowCount > 0)
                    cbo_account_cach.EditValue = int.Parse(gridView7.GetRowCellValue(0, "acc_id").ToString());
                else
                if (cbo_account_cach.IsPopupOpen && gridView7.FocusedRowHandle > -1)
                    cbo_account_cach.EditValue = int.Parse(gridView7.GetRowCellValue(gridView7.FocusedRowHandle, "acc_id").ToString());


            }

        }


        /// <summary>
        /// Records the details grid before a change. Nothing is recorded during undo or redo, or
        /// while set_value is true.
        /// </summary>
        private void SaveState()
        {
            if (isUndoRedoOperation || set_value) return; // لا نحفظ إذا كانت العملية Undo/Redo

            // تحقق من عدد العناصر المحفوظة
            if (undoStack.Count > 30)
            {
                // استرجع العناصر واحتفظ بأحدثها
                var tempArray = undoStack.ToArray();
                // ToArray lists the stack newest first, so pushing indices 18 down to 0 rebuilds
                // it with the 19 newest entries, newest on top. For example, 31 entries shrink to
                // 19, and the push below makes 20.
                undoStack.Clear();
                for (int i = 18; i >= 0; i--) // ترك 19 عنصر
                    undoStack.Push(tempArray[i]);
            }

            // The table is copied so that later edits to the live grid do not change the snapshot.
            // The focused column falls back to mat_name when no column is focused.
            var currentTable = ((DataTable)dgv_details.GridControl.DataSource).Copy();
            string currentColumn = dgv_details.FocusedColumn != null ? dgv_details.FocusedColumn.FieldName : "mat_name";
            undoStack.Push((currentTable, dgv_details.FocusedRowHandle, currentColumn));

            // A new change makes earlier redo states unreachable, so they are dropped.
            redoStack.Clear();
        }


        public void Undo()
        {
            if (undoStack.Count > 0)
            {
                // The flag stops handlers fired by rebinding from calling SaveState and pushing a
                // snapshot in the middle of the swap.
                isUndoRedoOperation = true;

                var currentTable = ((DataTable)dgv_details.GridControl.DataSource).Copy();
                string currentColumn = dgv_details.FocusedColumn != null ? dgv_details.FocusedColumn.FieldName : "mat_name";
                redoStack.Push((currentTable, dgv_details.FocusedRowHandle, currentColumn));

                var previousState = undoStack.Pop();
                // The popped snapshot table itself becomes the grid's data source. The live table
                // was copied onto redoStack just before, so Redo can bring it back.
                dgv_details.GridControl.DataSource = previousState.Item1;
                dgv_details.FocusedRowHandle = previousState.Item2;
                dgv_details.FocusedColumn = dgv_details.Columns[previousState.Item3];

                isUndoRedoOperation = false;
            }
        }

        /// <summary>
        /// Mirror of Undo: the current grid goes onto undoStack and the top of redoStack is bound.
        /// </summary>
        public void Redo()
        {
            if (redoStack.Count > 0)
            {
                isUndoRedoOperation = true;

                var currentTable = ((DataTable)dgv_details.GridControl.DataSource).Copy();
                string currentColumn = dgv_details.FocusedColumn != null ? dgv_details.FocusedColumn.FieldName : "mat_name";
                undoStack.Push((currentTable, dgv_details.FocusedRowHandle, currentColumn));

                var nextState = redoStack.Pop();
                dgv_details.GridControl.DataSource = nextState.Item1;
                dgv_details.FocusedRowHandle = nextState.Item2;
                dgv_details.FocusedColumn = dgv_details.Columns[nextState.Item3];

                isUndoRedoOperation = false;
            }
        }

        /// <summary>
        /// Returning true marks Ctrl+Z and Ctrl+Y as handled, so the focused control does not act
        /// on them itself. Every other key goes through the normal path.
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
        /// The snapshot is taken before the row is removed, so Undo brings the row back.
        /// </summary>
        private void dgv_details_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e)
        {
            SaveState();
        }

        private void men_shorcuts_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Acts only in buy forms, when the typed text matched no material. The new material's
        /// parent is the material with the lowest mat_id among those with mat_kind 5. If there is
        /// no such material, or the user answers no, nothing happens.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
            // يكون في نوع الفاتورة
            if (txt_search.Text.Length > 0 && dgv_materials.RowCount == 0 && setting_form.form_kind == "buy")
            {
                DataTable dt_ = DAL_GENERAL.select("select mat_id from material where mat_kind=5 order by mat_id limit 1;");
                if (dt_.Rows.Count > 0)
                {
                    if (!Program.Message_Quesion(this, "المادة غير موجودة...هل تريد اضافتها")) return;

                    int id = int.Parse(dt_.Rows[0][0].ToString());
                    MODEL.MATERIAL mat = new MODEL.MATERIAL();

                    // Apart from the typed name, the parent and a generated number, the new
                    // material gets null prices, empty strings and zeros. The one exception is a
                    // unit2 count of 1.
                    mat.mat_price1 = null;
                    mat.mat_price2 = null;
                    mat.mat_price3 = null;
                    mat.mat_price4 = null;
                    mat.mat_unit2_price1 = null;
                    mat.mat_unit2_price2 = null;
                    mat.mat_unit2_price3 = null;
                    mat.mat_unit2_price4 = null;
                    mat.mat_unit_default = 0;
                    mat.cur_id = 0;
                    mat.mat_code = string.Empty;
                    mat.mat_unit2_code = string.Empty;
                    mat.mat_english = string.Empty;
                    mat.mat_kind = 0;
                    mat.mat_min = 0;
                    mat.mat_note = string.Empty;
                    mat.mat_print = string.Empty;
                    mat.mat_security = 0;
                    mat.mat_serial_option = 0;
                    mat.mat_time_option = 0;
                    mat.mat_unit = string.Empty;
                    mat.mat_unit2 = string.Empty;
                    mat.mat_unit2_num = 1;
                    mat.mat_type = "";
                    mat.sales_man = "";
                    mat.parent_id = id;
                    mat.mat_number = DAL_MATERIAL.Generate_New_Number(id);
                    mat.mat_name = txt_search.Text;
                    mat.mat_id = -1;
                    mat.parent_id = id;
                    // When Material_Add returns null, nothing is added to the grid and the search
                    // text stays.
                    int? new_id = DAL_MATERIAL.Material_Add(mat);
                    if (new_id != null)
                    {
                        int size;
                        MODEL.MATERIAL new_mat = DAL_MATERIAL.Material_Get(null, null, new_id, out size);
                        Program.main_form_refernce.Reload_Data();

                        // The material is reloaded through Material_Get and placed in the focused
                        // details row. Focus then moves to the quantity column so the user can
                        // type it.
                        Item_Add(dgv_details.FocusedRowHandle, new_mat, 0);
                        txt_search.Text = "";
                        dgv_details.FocusedColumn = det_quntity;
                    }

                }
            }
        }


        private void btn_pay_apply_Click(object sender, EventArgs e)
        {
            // The amount is parsed from the label's text, so it depends on how that label is
            // formatted.
            decimal amount = decimal.Parse(lbl_bill_net.Text);
            // Each instalment is truncated to a whole number and the last one takes the remainder.
            // Example: 1000 over 3 gives 333, 333 and 334. A count of zero throws
            // DivideByZeroException.
            int each = (int)(amount / (int)num_pay_count.Value);

            // Both begin calls batch the rebuild, so the grid redraws once instead of once for
            // every added row.
            dgv_payment.BeginUpdate();

            dt_payment.BeginLoadData();
            dt_payment.Rows.Clear();

            while (dt_payment.Rows.Count < (int)num_pay_count.Value)
            {
                dt_payment.Rows.Add(dt_payment.NewRow());
            }
            for (int i = 0; i < (int)num_pay_count.Value; i++)
            {
                DataRow r = dt_payment.Rows[i];
                r["pay_amount"] = i == (int)num_pay_count.Value - 1 ? amount - each * ((int)num_pay_count.Value - 1) : each;
                r["pay_note"] = "";
                // Instalment i falls i months after the start date. AddMonths moves a day that
                // does not exist to the last day of a shorter month, so the 31st becomes the 30th
                // or the end of February.
                r["pay_date"] = dtp_pay_start.Value.AddMonths(i);

            }
            dt_payment.EndLoadData();
            dgv_payment.EndUpdate();
        }

        private void btn_pay_show_Click(object sender, EventArgs e)
        {
            pnl_pay_start.Visible = true;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            pnl_pay_start.Visible = false;
        }

        private void lbl_bill_net_DoubleClick(object sender, EventArgs e)
        {
            // The payment flyout opens only when version_type contains "bank".
            if (DAL_GENERAL.version_type.Contains("bank"))
            {
                fly_pay.ShowBeakForm(); // يعرض الفلاي كبير مثل المثال
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            fly_pay.HidePopup();
        }

        private void dgv_payment_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // int.MinValue is not a real row and is skipped. Negative handles show their absolute
            // value, so -2 shows "2", while data rows count from 1.
            if (e.RowHandle == int.MinValue) return;
            if (e.RowHandle < 0)
                e.Info.DisplayText = ((-1) *e.RowHandle).ToString();
            else
                e.Info.DisplayText = (e.RowHandle+1).ToString();

            // Only the header cell is drawn by hand, with its own label. Other indicators keep the
            // default drawing and get only the new text.
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                e.Handled = true;
            }
        }
    }
}
