/*
 * Runs the detail grid and account picker of the debit form. It reorders rows inside one grid view
 * by drag and drop, and it reacts to a currency change. It loads the account table that feeds the
 * picker, drives a search box that filters that picker or takes a typed account number, and writes
 * the chosen account into the focused detail row. It also asks about unsaved work, loads the list
 * of voucher ids, resets the form and validates input before saving. The has_changes flag and
 * browse_debit (whose deb_id of -1 means a new voucher) are shared by most of these methods, and
 * dt_accounts must be filled by Fill_Dgv_Account before the numeric search can match anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DAL;
using DevExpress.XtraEditors.Mask;

namespace PELRIMEX
{
    public partial class frm_Debit : DevExpress.XtraEditors.XtraForm
    {
        //Drag and drop
        private void Behavior_DragDrop(object sender, DragDropEventArgs e)
        {
            // Only moves inside one view are handled: a drop with no action, or onto another grid,
            // returns at once.
            GridView targetView = e.Target as GridView;
            GridView sourceView = e.Source as GridView;

            if (e.Action == DragDropActions.None || targetView != sourceView)
                return;

            // The grid must be bound to a DataTable, and rows are addressed by data-source index
            // rather than by grid handle.
            DataTable dt = (sourceView.GridControl.DataSource as DataTable);
            Point pt = targetView.GridControl.PointToClient(Cursor.Position);
            GridHitInfo hi = targetView.CalcHitInfo(pt);
            // The dragged handles form the block, with handles[0] and the last handle used as its
            // first and last row when the insert index is worked out.
            int[] handles = e.GetData<int[]>();

            int targetHandle = hi.RowHandle;
            int targetRowIndex = targetView.GetDataSourceRowIndex(targetHandle);

            // The DataRow objects are captured before anything is removed, because each removal
            // shifts the indexes of the rows after it.
            List<DataRow> rowsToMove = new List<DataRow>();
            foreach (int handle in handles)
            {
                int sourceIndex = sourceView.GetDataSourceRowIndex(handle);
                DataRow row = dt.Rows[sourceIndex];
                rowsToMove.Add(row);
            }

            int newIndex;
            int newHandle;
            switch (e.InsertType)
            {
                case InsertType.Before:
                    // When the drop point lies below the dragged block, removing the block first
                    // shifts the target up by one. With handles {2,3} dropped before row 6, the
                    // insert index becomes 5. Rows are inserted in reverse order, each just before
                    // the previously inserted one, so the block keeps its original order.
                    newIndex = targetRowIndex > handles[handles.Length - 1] ? targetRowIndex - 1 : targetRowIndex;
                    for (int i = rowsToMove.Count - 1; i >= 0; i--)
                    {
                        DataRow row = rowsToMove[i];
                        // Each row is moved by copying its values into a new row, removing the
                        // original and inserting the copy at newIndex.
                        DataRow clone = dt.NewRow();
                        clone.ItemArray = row.ItemArray;

                        dt.Rows.Remove(row);
                        dt.Rows.InsertAt(clone, newIndex);
                        if (targetRowIndex > handles[handles.Length - 1] && i > 0)
                            newIndex--;
                    }
                    break;

                case InsertType.After:
                    // When the target lies above the block, the insert index is one past it, so
                    // dropping after row 2 gives index 3; otherwise the target index itself is
                    // used.
                    newIndex = targetRowIndex < handles[0] ? targetRowIndex + 1 : targetRowIndex;
                    for (int i = 0; i < rowsToMove.Count; i++)
                    {
                        DataRow row = rowsToMove[i];
                        DataRow clone = dt.NewRow();
                        clone.ItemArray = row.ItemArray;

                        dt.Rows.Remove(row);
                        dt.Rows.InsertAt(clone, newIndex);
                    }
                    break;

                default:
                    // Any other insert type moves no rows.
                    newIndex = -1;
                    break;
            }

            // علشان نخلي التركيز على الصف المنقول
            newHandle = targetView.GetRowHandle(newIndex);
            // The focused row is also selected so the moved row stands out.
            targetView.FocusedRowHandle = newHandle;
            targetView.SelectRow(targetView.FocusedRowHandle);
        }


        //end Drag and drop

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer fires once: it disables itself and then re-runs the column-width handler
            // with null arguments.
            timer1.Enabled = false;
            dgv_details_ColumnWidthChanged(null, null);
        }
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            ((RepositoryItemTextEdit)cbo_currency.Properties).ContextImageOptions.SvgImage = null;
            // The selected currency's cur_image value is an index into the main form's image
            // collection, and that image becomes the editor's context icon.
            int imageIndex = int.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_image"].ToString());


            ((RepositoryItemTextEdit)cbo_currency.Properties).ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[imageIndex];

            // Any currency change marks the form as changed.
            has_changes = true;
            // Currency 0 fixes the rate at 1 and keeps the rate box disabled. Any other currency
            // shows its stored cur_price through Equal_Value_Get and lets the user edit it. Any
            // exception here is swallowed, and Calculate_Sum still runs afterwards.
            try
            {
                txt_cur_price.Enabled = false;
                int cur_id = (int)cbo_currency.EditValue;
                if (cur_id == 0)
                {
                    txt_cur_price.Text = "1";
                }
                else
                {
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id.ToString())[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                // The currency's cur_div flag picks the rate text colour: dark blue when set,
                // black otherwise.
                if (!(bool)DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id.ToString())[0]["cur_div"])
                {
                    txt_cur_price.ForeColor = Color.Black;

                }
                else
                {
                    txt_cur_price.ForeColor = Color.DarkBlue;

                }
            }
            catch (Exception)
            {

            }
            Calculate_Sum();
        }
        public void Fill_Dgv_Account()
        {
            // Only accounts of kind 1 or 2 are offered, and only up to the user's account security
            // level. If that filter matches nothing, an empty table with the same columns is used
            // instead, because CopyToDataTable throws on an empty array.
            string str_filter_security = "ACC_kind in(1,2) and acc_security<=" + Program.Security_Prmission_Value("security_account").ToString();
            // The matched rows are taken from a copy of the shared accounts table, and
            // CopyToDataTable then builds a separate table from them.
            DataRow[] dr = DAL_GENERAL.dt_accounts.Copy().Select(str_filter_security);
            if (dr.Length == 0)
                dt_accounts = DAL_GENERAL.dt_accounts.Clone();
            else
                dt_accounts = dr.CopyToDataTable();
            // dt_accounts both feeds the picker grid and is the table searched when an account
            // number is typed in txt_search.
            grd_accounts.DataSource = dt_accounts;

            balance_loaner.AppearanceCell.ForeColor = Program.COLOR_LOANER;
            balance_maduin.AppearanceCell.ForeColor = Program.COLOR_MADUIN;





            cur_id.AppearanceCell.Font = new Font(Program.font_menu.Name, 8F);

            // With only one currency defined, the currency-name column has nothing to tell apart
            // and is hidden.
            if (DAL_GENERAL.dt_cur.Rows.Count == 1)
                col_curname.Visible = false;



        }
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // The focused detail row is read before any key moves focus, so each branch steps
            // relative to it.
            int selectedr = dgv_details.FocusedRowHandle;


            string selected_column_name = dgv_details.FocusedColumn.Name;

            // Down goes into the account list when the picker panel is open and has rows;
            // otherwise it moves to the next detail row, but not past the last one.
            if (e.KeyCode == Keys.Down)
            {
                if ((selectedr < dgv_details.RowCount - 1))
                {
                    if ((pnl_material.Visible) && (dgv_account.RowCount > 0))
                    {
                        dgv_account.Focus();
                    }
                    else
                    {
                        dgv_details.ClearSelection();
                        dgv_details.FocusedRowHandle = selectedr + 1;
                        dgv_details.Focus();
                    }
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (selectedr > 0)
                {
                    dgv_details.ClearSelection();
                    dgv_details.FocusedRowHandle = selectedr - 1;
                    dgv_details.Focus();
                }
            }
            // Left leaves the box only when the caret is at the end of the text, then sends LEFT
            // so the grid itself moves one column.
            if (e.KeyCode == Keys.Left)
            {
                if (txt_search.SelectionStart == txt_search.Text.Length)
                {
                    dgv_details.ClearSelection();
                    dgv_details.Focus();

                    SendKeys.Send("{LEFT}"); ;
                }
            }
            // Right mirrors Left with the caret at the start. Enter is the else of this test, so
            // it is checked only when the key is not Right.
            if (e.KeyCode == Keys.Right)
            {
                if (txt_search.SelectionStart == 0)
                {
                    dgv_details.ClearSelection();
                    dgv_details.Focus();
                    SendKeys.Send("{RIGHT}"); ;
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {

                // Enter on empty text just advances to the next detail row.
                if (txt_search.Text.Trim().Length == 0)
                {
                    dgv_details.Focus();
                    dgv_details.ClearSelection();
                    if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        dgv_details.FocusedRowHandle = selectedr + 1;


                }
                else if ((dgv_account.RowCount > 0) && (pnl_material.Visible))
                {
                    dgv_details.ClearSelection();
                    dgv_account.Focus();
                    dgv_account_RowCellClick(null, null);



                    dgv_details.Focus();


                    SendKeys.Send("{LEFT}");

                }
                else
                {
                    // Otherwise the text is read as an account number through get_num and
                    // int.Parse. A match of one or two rows is accepted and the first row is used.
                    // The det_acc column receives det_acc_id, the text "number name" and, when
                    // present, SAL_ID; any other column receives det_acc_id2 and det_acc2.
                    int cust_numberr = int.Parse(DAL_GENERAL.get_num(txt_search.Text));
                    DataRow[] dr_acc = dt_accounts.Select("acc_number=" + cust_numberr.ToString());
                    if ((dr_acc.Length == 1 || dr_acc.Length == 2) )
                    {
                        if (dgv_details.FocusedColumn.Name.Equals("det_acc"))
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", dr_acc[0]["acc_id"]);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", dr_acc[0]["acc_number"].ToString() + " " + dr_acc[0]["acc_name"].ToString());
                          
                            if (dr_acc[0]["SAL_ID"] != DBNull.Value)
                                dgv_SetValue(dgv_details.FocusedRowHandle, "sal_id", dr_acc[0]["SAL_ID"]);
                        }
                        else
                        {
                           
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id2", dr_acc[0]["acc_id"]);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc2", dr_acc[0]["acc_number"].ToString() + " " + dr_acc[0]["acc_name"].ToString());
                        }
                        pnl_material.Visible = false;
                        txt_search.Visible = false;
                        dgv_details.Focus();
                        SendKeys.Send("{LEFT}");
                        has_changes = true;

                    }
                }
            }
        }
        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits pass through untouched and Enter is marked handled. Any other character opens
            // the picker panel, so a typed number can be entered directly while letters start a
            // name search.
            if (e.KeyChar.Equals('0') || e.KeyChar.Equals('1') || e.KeyChar.Equals('2') || e.KeyChar.Equals('3') || e.KeyChar.Equals('4') || e.KeyChar.Equals('5') || e.KeyChar.Equals('6') || e.KeyChar.Equals('7') || e.KeyChar.Equals('8') || e.KeyChar.Equals('9'))
            {

            }
            else if (e.KeyChar.Equals((char)13))
            {
                e.Handled = true;
            }
            else
            {
                switch (e.KeyChar)
                {
                    case (char)13:
                        break;

                    default:
                        pnl_material.Visible = true;
                        break;
                }

            }
        }
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The text is wrapped in double quotes before it is applied as the grid's find
                // filter, so it is matched as one phrase.
                dgv_account.ApplyFindFilter("\"" + txt_search.Text + "\"");
                dgv_account.ClearSelection();
                // After each filter the first row is focused and selected, so Enter or a click
                // picks the top match.
                dgv_account.FocusedRowHandle = 0;
                dgv_account.SelectRow(0);

                // The panel is sized to the results. With no rows it is 70 high; with under 10
                // rows it is 25 plus 25 per row (4 rows give 125); otherwise it stretches to 37
                // pixels above the form's bottom edge. Any exception is swallowed.
                if (dgv_account.RowCount == 0)
                {
                    switch (Program.KOD_LANG)
                    {

                        case 2:
                        default:
                            pnl_material.Height = 70;
                            break;
                    }

                }
                else if (dgv_account.RowCount < 10)
                    pnl_material.Height = 25 + dgv_account.RowCount * 25;
                else
                {
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                }
            }
            catch (Exception)
            {

            }
        }
        private void dgv_med_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace in the list returns focus to the search box and resends the key, so the
            // character is deleted there.
            if (e.KeyCode == Keys.Back)
            {
                txt_search.Focus();
                if (e.KeyCode == Keys.Back)
                {
                    txt_search.Focus();
                    SendKeys.Send("{BACKSPACE}");
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                dgv_account_RowCellClick(null, null);
            }
        }
        /// <summary>
        /// This is also called with null arguments from the keyboard handlers, so it reads only the
        /// focused rows of both grids and never uses e.
        /// </summary>
        private void dgv_account_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // With no valid focused detail row (negative handle) nothing is written.
            if (dgv_details.FocusedRowHandle < 0)
                return;
            // The full account is loaded by the acc_id of the focused picker row.
            MODEL.ACCOUNT account =
                DAL_ACCOUNT.GET(int.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id").ToString()));
            // Kind 1 accounts are written directly, using the same column rule as a typed number.
            // sal_id is taken from the path table only when the account has a PTH_ID that matches
            // a row there.
            if (account.ACC_KIND == 1)
            {
                if (dgv_details.FocusedColumn.Name.Equals("det_acc"))
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_number").ToString() + " " + dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_name").ToString());
                    if (account.PTH_ID.HasValue)
                    {
                        if (DAL_GENERAL.dt_path.Select("pth_id=" + account.PTH_ID.ToString()).Length != 0)
                            dgv_SetValue(dgv_details.FocusedRowHandle, "sal_id", DAL_GENERAL.dt_path.Select("pth_id=" + account.PTH_ID.ToString())[0]["sal_id"]);
                    }
                }
                else
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id2", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc2", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_number").ToString() + " " + dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_name").ToString());
                }
                pnl_material.Visible = false;
                txt_search.Visible = false;
                dgv_details.Focus();
                SendKeys.Send("{LEFT}");
                has_changes = true;

            }
            else
            {
                // Other account kinds are split across their DT_CHILD rows by percent. The child
                // rows are written into consecutive detail rows, starting at the focused one and
                // stepping the handle in loaner.
                pnl_material.Visible = false;
                txt_search.Visible = false;
                int loaner = dgv_details.FocusedRowHandle;
                // The split uses the row's maduin amount when it is nonzero and its loaner amount
                // otherwise. The other side of each written row is set to 0.
                decimal val_madin = 0;

                if (get_dgv_value("det_maduin", loaner) != DBNull.Value)
                    val_madin = Convert.ToDecimal(get_dgv_value("det_maduin", loaner));
                decimal val_loaner = 0;

                if (get_dgv_value("det_loaner", loaner) != DBNull.Value)
                    val_loaner = Convert.ToDecimal(get_dgv_value("det_loaner", loaner));

                decimal cur_madin = 0;
                for (int i = 0; i < account.DT_CHILD.Rows.Count; i++)
                {
                    decimal precent = decimal.Parse(account.DT_CHILD.Rows[i]["percent"].ToString());
                    if (val_madin != 0)
                    {
                        decimal val_sub_madin;

                        // Each share is rounded to ACCOURT_CURRENCY2 decimals, and the last child
                        // takes the remainder so the shares add up to the original amount. For 100
                        // split 33.33/33.33/33.34 at 2 decimals, the shares are 33.33, 33.33 and
                        // 100 - 66.66 = 33.34.
                        val_sub_madin = Math.Round(((val_madin * precent) / 100), DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        if (i == account.DT_CHILD.Rows.Count - 1)
                            val_sub_madin = val_madin - cur_madin;
                        else
                            cur_madin += val_sub_madin;


                        dgv_SetValue(loaner, "det_maduin", val_sub_madin);
                        dgv_SetValue(loaner, "det_loaner", 0);
                    }
                    else
                    {
                        decimal val_sub_loaner = Math.Round(((val_loaner * precent) / 100), DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        if (i == account.DT_CHILD.Rows.Count - 1)
                            val_sub_loaner = val_loaner - cur_madin;
                        else
                            cur_madin += val_sub_loaner;


                        dgv_SetValue(loaner, "det_loaner", val_sub_loaner);
                        dgv_SetValue(loaner, "det_maduin", 0);
                    }
                    // Child rows are labelled "number-name", with a hyphen rather than the space
                    // used for direct picks.
                    dgv_SetValue(loaner, "det_acc", account.DT_CHILD.Rows[i]["ACC_NUMBER"].ToString() + "-" + account.DT_CHILD.Rows[i]["ACC_NAME"].ToString());

                    dgv_SetValue(loaner, "det_acc_id", account.DT_CHILD.Rows[i]["ACC_ID"]);

                  
                    loaner++;
                }
                has_changes = true;

            }
            has_changes = true;

            Calculate_Sum();
        }
        private void dgv_account_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // A balance cell turns red when the row's balance_type is negative; rows with a null
            // balance_type keep the default colour.
            if (e.Column.FieldName == "balance")
            {
                if (dgv_account.GetRowCellValue(e.RowHandle, "balance_type") != DBNull.Value)
                {
                    if (decimal.Parse(dgv_account.GetRowCellValue(e.RowHandle, "balance_type").ToString()) < 0)
                        e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        private bool Changes_Check()
        {
            // Saved vouchers (deb_id not -1) without a BIL_ID prompt only when has_changes is set.
            // Answer 0 saves and then returns false; answer 2 returns true.
            if (has_changes && !browse_debit.BIL_ID.HasValue && (browse_debit.deb_id != -1))
            {
                int result = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على سند القيد هل تريد حفظ التغييرات ");
                if (result == 0)
                    btn_save_Click();
                else if (result == 2)
                    return true;
            }
            else if (browse_debit.deb_id == -1)
            {
                // A new voucher (deb_id -1) prompts whenever at least one detail row has
                // det_acc_id, whatever has_changes says.
                int row_count = 0;
                for (int i = 0; i < dgv_details.RowCount; i++)
                {


                    if (get_dgv_value("det_acc_id", i) != DBNull.Value)
                    {
                        row_count += 1;
                    }
                }
                if (row_count > 0)
                {
                    int result = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على هذا السند هل تريد اضافة السند ");
                    if (result == 0)
                        btn_save_Click();
                    else if (result == 2)
                        return true;
                }
            }





            return false;
        }


        public void Fill_Fields_Only(MODEL.Debit deb)
        {

            // The given voucher's fields are shown, but deb_id is forced to -1 first, so saving it
            // adds a new voucher; deleting is disabled.
            browse_debit = deb;
            browse_debit.deb_id = -1;
            Fill_Fields();
            usc_toolbar1.tsb_delete.Enabled = false;
        }
        private void Fill_ids()
        {
            string str_quaery = "select deb_id,deb_number from debit ";


            // Forms whose form_kind is not "debit" list only their own form_id, and when cnt_id is
            // set, only vouchers having a detail row with that cnt_id.
            if (settting_forms.form_kind != "debit")
            {
                str_quaery += " where   form_id = " + settting_forms.form_id.ToString() + " ";
                if (settting_forms.cnt_id.HasValue)
                   str_quaery += " and deb_id in(select deb_id from debit_details where cnt_id=" + settting_forms.cnt_id.ToString() + ")";
            }

            str_quaery += "  order by deb_number";

            dt_ids = DAL_GENERAL.select(str_quaery);


            // The binding source walks the ids in deb_number order, and the count label shows how
            // many were loaded.
            bs.DataSource = dt_ids.DefaultView;
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
        }
        private void Clear_Fields()
        {
            // CellValueChanged is detached while the grid is rebuilt and reattached at the end, so
            // resetting values does not run the edit handler.
            dgv_details.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_details_CellValueChanged);

            browse_debit.deb_id = -1;
            usc_center1.SetValue(-1);
            // The grid is rebuilt from a copy of dt, so the template table is never edited
            // directly.
            SetUpGrid(grd_details, dt.Copy());
            // The currency handler is re-run to reset the rate and icon. Because it sets
            // has_changes, the flag is cleared only at the end.
            cbo_currency_EditValueChanged(null, null);
            txt_balance_loaner.Text = "0";
            txt_balance_madion.Text = "0";
            txt_maduin.Text = "0";
            txt_loaner.Text = "0";
            lbl_link.Text = "";
            usc_center1.SetValue(settting_forms.cnt_id ?? -1);
            txt_note.Text = string.Empty;
            usc_toolbar1.tsb_delete.Enabled = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveas_32x32;
            dgv_details.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_details_CellValueChanged);
            // After the reset the form counts as unchanged, with empty undo and redo history.
            has_changes = false;
            undoStack.Clear();
            redoStack.Clear();
        }
        private bool Check_Input()
        {
            // Checks stop at the first failure. A saved voucher with DEB_SUFIX "M" is refused
            // outright.
            if ((browse_debit.DEB_SUFIX == "M") && (browse_debit.deb_id !=-1) )
            {
                Program.Message_Error(this, "يرجى استخدام تطبيق الموبايل لتعديل هذه الفاتورة");
                return false;
            }
            // Currency 0 always saves with a rate of 1, whatever is in the box.
            if ((int)cbo_currency.EditValue == 0)
                txt_cur_price.Text = "1";
            try
            {
                int.Parse(txt_number.Text);
            }
            catch (Exception)
            {
                Program.Set_Error("يرجى ادخال رقم القيد", txt_number);
                return false;
            }
            try
            {
                if (decimal.Parse(txt_cur_price.Text) <= 0)
                {
                    Program.Set_Error(" يرجى ادخال سعر المعادل", txt_cur_price);
                    return false;
                }
            }
            catch (Exception)
            {
                Program.Set_Error(" يرجى ادخال ادخال سعر المعادل", txt_cur_price);
                return false;

            }
            // The totals must balance except when deb_id is 1 or 2.
            if (browse_debit.deb_id != 1 && browse_debit.deb_id != 2)
            {
                if (decimal.Parse(txt_maduin.Text) != decimal.Parse(txt_loaner.Text))
                {

                    Program.Message_Error(this, "سند القيد غير متوازن");
                    return false;
                }
            }


            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                // A row with an account needs both amount cells. A row with a maduin value needs
                // an account. Rows whose det_kind is not "bill0" may not have equal maduin and
                // loaner, so 0 and 0 is refused. Each failure focuses the row and flags the
                // column.
                if (get_dgv_value("det_acc_id", i) != DBNull.Value && (get_dgv_value("det_maduin", i) == DBNull.Value || get_dgv_value("det_loaner", i) == DBNull.Value))
                {
                    dgv_details.FocusedRowHandle = i;
                    dgv_details.SetColumnError(det_maduin, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return false;

                }
                if (get_dgv_value("det_maduin", i) != DBNull.Value)
                {
                    if (get_dgv_value("det_acc_id", i) == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(det_acc, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                    if (get_dgv_value("det_kind", i).ToString() != "bill0")
                    {
                        if (decimal.Parse(get_dgv_value("det_maduin", i).ToString()) == decimal.Parse(get_dgv_value("det_loaner", i).ToString()))
                        {
                            dgv_details.FocusedRowHandle = i;
                            dgv_details.SetColumnError(det_maduin, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            return false;
                        }
                    }



                    if (get_dgv_value("cur_id", i) == DBNull.Value)
                    {

                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(cur_id, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                    // A row rate is required only when the row's currency differs from the header
                    // currency.
                    if (get_dgv_value("cur_price", i) == DBNull.Value && !((int)cbo_currency.EditValue == int.Parse(get_dgv_value("cur_id", i).ToString())))
                    {

                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(cur_price, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }


                }
            }
            // A zero maduin total is refused, except when deb_id is 1.
            if (decimal.Parse(txt_maduin.Text) == 0 && browse_debit.deb_id != 1)
            {
                Program.Set_Error("يرجى ادخال بنود سند القيد", txt_maduin);
                return false;

            }

            return true;
        }

    }
}
