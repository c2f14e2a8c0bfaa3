/*
 * Handles keyboard, menu, drawing, filtering and undo/redo for the detail grid of the
 * journal-entry form. Menu shortcuts forward to the toolbar actions, and the edit helpers write
 * cells through dgv_SetValue, then call Calculate_Sum so totals follow each change. The balance
 * command fills the focused row, or derives its exchange rate, from the other rows' amounts and
 * the currency table's cur_div flag. Undo and redo keep full copies of the grid's DataTable on two
 * stacks and swap them back in as the data source. SaveState adds to the undo stack, and the
 * isUndoRedoOperation and set_value flags keep it from recording while a restore is running.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Debit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles the Delete key. An account cell is cleared together with its hidden id column so
        /// the name and id never disagree. Other editable cells are cleared only while an editor is
        /// open.
        /// </summary>
        private void dgv_details_KeyDown(object sender, KeyEventArgs e)
        {
            //-------------------------delete------------------------
            if (e.KeyCode == Keys.Delete)
            {
                if (dgv_details.FocusedColumn != null)
                {
                    if (dgv_details.FocusedColumn == det_acc)
                    {
                        // Both the displayed account name and its id column are emptied.
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", DBNull.Value);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", DBNull.Value);
                    }
                    else if (dgv_details.FocusedColumn == det_acc2)
                    {
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc2", DBNull.Value);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id2", DBNull.Value);
                    }
                    else if (dgv_details.FocusedColumn == cur_id)
                    {
                        dgv_SetValue(dgv_details.FocusedRowHandle, "cur_id", DBNull.Value);
                    }
                    else if (dgv_details.FocusedColumn.OptionsColumn.AllowEdit && dgv_details.ActiveEditor != null)
                    {

                        // The column's Name is passed where a field name is expected, so this only
                        // clears the right cell when the two match.
                        dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, DBNull.Value);
                        // Clearing an amount changes the totals, so they are recalculated here.
                        // The account and currency branches above leave the totals alone.
                        Calculate_Sum();
                    }
                }
            }

        }

        /// <summary>
        /// Takes over filtering so that no row is ever hidden. It only remembers the list-source
        /// index of the first row the default filter would have kept.
        /// </summary>
        private void dgv_details_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            e.Handled = true;
            // The index is captured only while current_row_search is still -1. It must be reset to
            // -1 before each pass, or later passes keep the old match.
            if (e.Visible && current_row_search == -1)
                current_row_search = e.ListSourceRow;
            e.Visible = true;
        }

        /// <summary>
        /// Each menu item below runs its toolbar action only when the matching toolbar button is
        /// enabled, so keyboard shortcuts follow the same rules as the toolbar.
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
        /// Unlike the other shortcuts, New does not check a toolbar button first.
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
        /// Moves focus to the debit column of the last row that has a debit value. If no row has
        /// one, Count stays 0 and focus goes to the first row.
        /// </summary>
        private void men_short_end_Click(object sender, EventArgs e)
        {
            int Count = 0;
            for (int i = 0; i < this.dgv_details.RowCount; i++)
            {
                // A later match overwrites an earlier one, so the last filled row wins, not the
                // first.
                if (get_dgv_value("det_maduin", i) != DBNull.Value)
                    Count = i;
            }
            this.dgv_details.FocusedColumn = det_maduin;
            this.dgv_details.FocusedRowHandle = Count;
        }

        private void men_short_home_Click(object sender, EventArgs e)
        {
            this.dgv_details.FocusedColumn = det_maduin;
            this.dgv_details.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Balances the entry. With the rate column focused, it derives that row's exchange rate
        /// from the debit and credit totals. Otherwise it fills the focused row's debit or credit
        /// with the difference left by all other rows.
        /// </summary>
        private void men_balance_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;
            // Rows of kind "bill0" are refused with an error message and left unchanged.
            if (get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString() == "bill0")
                Program.Message_Error(this, "لايمكن تغيير قيد بضاعة اول المدة");
            else
            {
                decimal madin = 0;
                decimal loaner = 0;

                dgv_details.ClearColumnErrors();
                if (dgv_details.FocusedColumn == cur_price)
                {

                    // Deriving a rate needs a currency, and currency 0 is treated as the main one,
                    // whose rate cannot be changed.
                    if (get_dgv_value("cur_id", dgv_details.FocusedRowHandle) == DBNull.Value)
                    {
                        dgv_details.SetColumnError(cur_id, "يرجى اختيار العملة");
                        return;
                    }
                    if (int.Parse(get_dgv_value("cur_id", dgv_details.FocusedRowHandle).ToString()) == 0)
                    {
                        dgv_details.SetColumnError(cur_id, "لا يمكن تعديل المعادل للعملة الرئيسية");
                        return;
                    }
                    // Count tallies every non-empty debit and credit cell, rounded to the
                    // configured number of decimal places, with no currency conversion. Only
                    // exactly four such cells, as in two rows with both sides filled, are
                    // accepted.
                    int Count = 0;
                    for (int i = 0; i < dgv_details.RowCount; i++)
                    {
                        if (get_dgv_value("det_maduin", i) != DBNull.Value)
                        {
                            decimal mydecima = Math.Round(decimal.Parse(get_dgv_value("det_maduin", i).ToString()), DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                            madin += mydecima;
                            Count += 1;
                        }
                        if (get_dgv_value("det_loaner", i) != DBNull.Value)
                        {
                            decimal mydecima = Math.Round(decimal.Parse(get_dgv_value("det_loaner", i).ToString()), DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                            loaner += mydecima;
                            Count += 1;
                        }

                    }
                    if (Count != 4)
                    {
                        dgv_details.SetColumnError(cur_id, "لا يمكن اجراء الموازنة لوجود اكثر من بندين");
                        return;
                    }
                    int cur = int.Parse(get_dgv_value("cur_id", dgv_details.FocusedRowHandle).ToString());
                    // Example: row A has debit 400 in the main currency and credit 0. The focused
                    // row B has debit 0 and credit 100. So madin = 400 and loaner = 100. Without
                    // cur_div the rate becomes 400 / 100 = 4, and with cur_div it becomes 100 /
                    // 400 = 0.25.
                    if (decimal.Parse(get_dgv_value("det_maduin", dgv_details.FocusedRowHandle).ToString()) == 0)
                    {
                        //loaner
                        if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur)[0]["cur_div"])
                            this.dgv_SetValue(dgv_details.FocusedRowHandle, "cur_price", madin / loaner);
                        else
                            this.dgv_SetValue(dgv_details.FocusedRowHandle, "cur_price", loaner / madin);
                    }
                    else
                    {
                        //madin
                        if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur)[0]["cur_div"])
                            this.dgv_SetValue(dgv_details.FocusedRowHandle, "cur_price", loaner / madin);
                        else
                            this.dgv_SetValue(dgv_details.FocusedRowHandle, "cur_price", madin / loaner);
                    }
                    // The new rate changes the converted totals, so the sums are recalculated.
                    Calculate_Sum();
                }
                else
                {
                    //حساب مجموع كل البنود قبل واستثناء البند الحالي

                    for (int i = 0; i < dgv_details.RowCount; i++)
                    {
                        // Rows without a currency and the focused row itself are left out of the
                        // totals.
                        if (get_dgv_value("cur_id", i) != DBNull.Value && i != dgv_details.FocusedRowHandle)
                        {
                            if (get_dgv_value("det_maduin", i) != DBNull.Value)
                            {
                                decimal loaner2 = Math.Round(decimal.Parse(get_dgv_value("det_maduin", i).ToString()), DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2); //قيمة المدين بالعملة الحالية
                                int cur = int.Parse(get_dgv_value("cur_id", i).ToString());
                                // A missing rate counts as 1. Without cur_div an amount is
                                // multiplied by the rate, and with cur_div it is divided, which
                                // gives its value in the base currency.
                                decimal price = 1; if (get_dgv_value("cur_price", i) != DBNull.Value) price = decimal.Parse(get_dgv_value("cur_price", i).ToString());
                                if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur)[0]["cur_div"]) madin += loaner2 * price;
                                else madin += loaner2 / price;
                            }
                            if (get_dgv_value("det_loaner", i) != DBNull.Value)
                            {
                                decimal loaner2 = Math.Round(decimal.Parse(get_dgv_value("det_loaner", i).ToString()), DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                                int cur = int.Parse(get_dgv_value("cur_id", i).ToString());
                                decimal price = 1; if (get_dgv_value("cur_price", i) != DBNull.Value) price = decimal.Parse(get_dgv_value("cur_price", i).ToString());
                                if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur)[0]["cur_div"]) loaner += loaner2 * price;
                                else loaner += loaner2 / price;

                            }

                        }
                    }

                    // Whichever side is larger decides which side of the focused row gets filled.
                    // The other side is set to 0. If the two totals are equal, the else branch
                    // writes a credit of 0.
                    if (loaner > madin)
                    {
                        // A row with no currency is given currency 0 first, so the parse below has
                        // a value to read.
                        if (get_dgv_value("cur_id", dgv_details.FocusedRowHandle) == DBNull.Value) dgv_SetValue(dgv_details.FocusedRowHandle, "cur_id", 0);
                        int cur = int.Parse(get_dgv_value("cur_id", dgv_details.FocusedRowHandle).ToString());
                        decimal price = 1;
                        if (get_dgv_value("cur_price", dgv_details.FocusedRowHandle) != DBNull.Value) price = decimal.Parse(get_dgv_value("cur_price", dgv_details.FocusedRowHandle).ToString());
                        decimal mydecima = loaner - madin;
                        // The difference is in the base currency. When the row's currency differs
                        // from the form's currency, it is converted back: without cur_div it is
                        // divided by the rate, with cur_div it is multiplied. Example: difference
                        // 100 at rate 4 without cur_div gives 25.
                        if (cur == (int)this.cbo_currency.EditValue)
                            this.dgv_SetValue(dgv_details.FocusedRowHandle, "det_maduin", mydecima);
                        else
                        {
                            if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur)[0]["cur_div"]) mydecima = mydecima / price; else mydecima = mydecima * price; 
                        }
                        this.dgv_SetValue(dgv_details.FocusedRowHandle, "det_maduin", mydecima);
                        this.dgv_SetValue(dgv_details.FocusedRowHandle, "det_loaner", 0);
                    }
                    else
                    {
                        if (get_dgv_value("cur_id", dgv_details.FocusedRowHandle) == DBNull.Value) dgv_SetValue(dgv_details.FocusedRowHandle, "cur_id", 0);
                        int cur1 = int.Parse(get_dgv_value("cur_id", dgv_details.FocusedRowHandle).ToString());
                        decimal price = 1;
                        if (get_dgv_value("cur_price", dgv_details.FocusedRowHandle) != DBNull.Value) price = decimal.Parse(get_dgv_value("cur_price", dgv_details.FocusedRowHandle).ToString());
                        // Same as the branch above, but with the other side. Example: other rows
                        // sum to debit 100 and credit 0, so the focused row gets credit 100 (or 25
                        // at rate 4 in a foreign currency without cur_div), and its debit is set
                        // to 0.
                        decimal mydecima = madin - loaner;
                        if (cur1 == (int)this.cbo_currency.EditValue)
                            this.dgv_SetValue(dgv_details.FocusedRowHandle, "det_loaner", mydecima);
                        else
                        {
                            if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur1)[0]["cur_div"]) mydecima = mydecima / price; else mydecima = mydecima * price;
                        }
                        this.dgv_SetValue(dgv_details.FocusedRowHandle, "det_loaner", mydecima );
                        this.dgv_SetValue(dgv_details.FocusedRowHandle, "det_maduin", 0);

                    }
                    Calculate_Sum();

                }
            }
        }

        /// <summary>
        /// Copies the value of the focused cell from the row above, then moves focus down one row
        /// so the key can be repeated. The search box and material panel are closed first so the
        /// grid has focus.
        /// </summary>
        private void men_short_cell_copy_Click(object sender, EventArgs e)
        {
            if (txt_search.Visible)
            {
                this.txt_search.Visible = false;
                this.pnl_material.Visible = false;
                this.dgv_details.Focus();
            }
            if (grd_details.IsFocused)
            {
                // Row 0 has no row above it, and negative handles are group or new-item rows, so
                // both are skipped.
                if (dgv_details.FocusedRowHandle <= 0)
                    return;
                this.dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, get_dgv_value(dgv_details.FocusedColumn.Name, dgv_details.FocusedRowHandle - 1));
                // When an account or currency cell is copied, its id column is copied from the row
                // above too.
                if (this.dgv_details.FocusedColumn == det_acc)
                    this.dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle - 1));
                if (this.dgv_details.FocusedColumn == det_acc2)
                    this.dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id2", get_dgv_value("det_acc_id2", dgv_details.FocusedRowHandle - 1));
                if (this.dgv_details.FocusedColumn == cur_id)
                    this.dgv_SetValue(dgv_details.FocusedRowHandle, "cur_id", get_dgv_value("cur_id", dgv_details.FocusedRowHandle - 1));


                // A row holds either a debit or a credit. Copying one side sets the other side to
                // 0.
                if (this.dgv_details.FocusedColumn == this.det_maduin)
                    this.dgv_SetValue(dgv_details.FocusedRowHandle, "det_loaner",0);
                if (this.dgv_details.FocusedColumn == this.det_loaner)
                    this.dgv_SetValue(dgv_details.FocusedRowHandle, "det_maduin",0);
                this.dgv_details.ClearSelection();
                this.dgv_details.FocusedRowHandle += 1;
                this.dgv_details.Focus();
                Calculate_Sum();
            }

        }

        /// <summary>
        /// Opens the document behind the current entry. A linked bill opens in the bill form, after
        /// a check of the bill's security level and the buy or sell permission. Otherwise the form
        /// matching the entry's form_kind is opened as a non-modal window owned by this form's
        /// owner.
        /// </summary>
        private void Lbl_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (browse_debit.BIL_ID != null)
            {
                int bil_id = browse_debit.BIL_ID.Value;
                MODEL.BILL bill = DAL.DAL_BILL.BILL_GET_BY_ID(bil_id);
                // A bill whose security level is above the user's bill permission value is refused
                // with a message.
                if (bill.BIL_SECURITY > Program.Security_Prmission_Value("security_bill"))
                {
                    frm_Message fm = new frm_Message("لا تملك صلاحية الوصول الى الفاتورة", 3);
                    fm.ShowDialog();
                    return;
                }
                // Purchase bills and purchase returns need the buy permission. Every other bill
                // kind needs the sell permission.
                if (bill.BIL_KIND.Equals("buy") || bill.BIL_KIND.Equals("undo_buy"))
                {
                    if (!Program.Has_Prmission("buy_open", true))
                        return;
                    frm_Bill ff = new frm_Bill(bill.setting_form, bil_id);
                    ff.Show(this.Owner);
                }
                else
                {
                    if (!Program.Has_Prmission("sell_open", true))
                        return;
                    frm_Bill ff = new frm_Bill(bill.setting_form, bil_id);
                    ff.Show(this.Owner);
                }

            }
            else
            {
                MODEL.SETTING_FORM SETTING_FORM1 = DAL.DAL_SETTING.Setting_Form_Get(browse_debit.form_id);
                // A form_kind that matches none of the listed values opens nothing.
                if (SETTING_FORM1.form_kind == "debit_rv" || SETTING_FORM1.form_kind == "debit_pv")
                {
                    frm_Debit_Voucher ff = new frm_Debit_Voucher(browse_debit.deb_id, SETTING_FORM1);
                    (ff).Show(this.Owner);
                }
                else if (SETTING_FORM1.form_kind == "debit_rv_simple" || SETTING_FORM1.form_kind == "debit_pv_simple")
                {
                    frm_Debit_Voucher_Simple ff = new frm_Debit_Voucher_Simple(browse_debit.deb_id, SETTING_FORM1);
                    ff.Show(this.Owner);
                }
                else if (SETTING_FORM1.form_kind == "debit_rc" || SETTING_FORM1.form_kind == "debit_pc")
                {
                    frm_Debit_Command ff = new frm_Debit_Command(browse_debit.deb_id, SETTING_FORM1);
                    ff.Show(this.Owner);
                }
                else if (SETTING_FORM1.form_kind == "debit_def")
                {
                    // Definition entries are opened by DEF_ID rather than deb_id, so DEF_ID must
                    // have a value here.
                    frm_debit_def ff = new frm_debit_def(browse_debit.DEF_ID.Value);
                    ff.Show(this.Owner);
                }
                else if (SETTING_FORM1.form_kind == "debit_box")
                {
                    frm_Debit_Box ff = new frm_Debit_Box(SETTING_FORM1);
                    ff.Show(this.Owner);
                }
                else if (SETTING_FORM1.form_kind == "debit_customize")
                {
                    frm_Debit ff = new frm_Debit(browse_debit.deb_id, SETTING_FORM1);
                    ff.Show(this.Owner);
                }
            }
        }

        /// <summary>
        /// Runs the usual search handler, then hides the custom search box and material panel and
        /// opens the grid's built-in find panel instead.
        /// </summary>
        private void SearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.men_search_Click(null, null);
            this.pnl_material.Visible = false;
            this.txt_search.Visible = false;
            this.dgv_details.ShowFindPanel();
        }

        /// <summary>
        /// For currency cells, sets the text colour from the currency's cur_div flag and draws the
        /// currency's icon from the main form's image collection. Unknown ids and empty cells are
        /// left as drawn by default.
        /// </summary>
        private void dgv_details_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            if (e.Column.FieldName == "cur_id")
            {
                if (e.CellValue != DBNull.Value)
                {
                    DataRow[] dr = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + e.CellValue.ToString());
                    if (dr.Length != 0)
                    {
                        if (!(bool)dr[0]["cur_div"]) e.Appearance.ForeColor = Color.Black; else e.Appearance.ForeColor = Color.DarkBlue;
                        // cur_image holds an index into imageCollection1 and is parsed as an
                        // integer.
                        SetImage(e, Program.main_form_refernce.imageCollection1.Images[int.Parse(dr[0]["cur_image"].ToString())]);
                    }
                }
            }

        }
        /// <summary>
        /// Puts an image into the cell's text editor view info, then recalculates its layout so the
        /// image gets its place before the cell is drawn. This relies on the cell being a
        /// GridCellInfo with a TextEditViewInfo.
        /// </summary>
        private void SetImage(RowCellCustomDrawEventArgs e, Image image)
        {
            GridCellInfo info = e.Cell as GridCellInfo;
            DevExpress.XtraEditors.ViewInfo.TextEditViewInfo ti = info.ViewInfo as DevExpress.XtraEditors.ViewInfo.TextEditViewInfo;
            ti.ContextImage = image;
            ti.CalcViewInfo(e.Graphics);

        }

        private void btn_filter_Click(object sender, EventArgs e)
        {
            try
            {
                // The saved condition is a '#'-separated string, and its first part holds the
                // checked source types. If the setting row is missing, the exception is swallowed
                // and the list keeps its current checks.
                string value = DAL.DAL_GENERAL.dt_setting_condition.Select("form_name='debit_filter'")[0]["cond"].ToString();
                string[] cond1 = value.Split('#');
                Program.CheckList_Set_Value(ref lst_source_debit, cond1[0]);
            }
            catch (Exception)
            {
            }

            // The filter panel opens whether or not the saved state could be loaded.
            flyoutPanel1.ShowBeakForm();
        }

        /// <summary>
        /// Saves the checked source types, reloads the list of entry ids, and then moves back to
        /// the current entry when it still passes the filter. Otherwise it starts a new entry.
        /// </summary>
        private void btn_filter_apply_Click(object sender, EventArgs e)
        {
            flyoutPanel1.HideBeakForm();
            // The "#" keeps the same segment format that btn_filter_Click splits on.
            Program.cond_Setting_Save("debit_filter", Program.CheckList_Get_Value(lst_source_debit) + "#");
            Fill_ids();
            if (browse_debit.deb_id != -1 )
            {
                // The test is plain text containment of the entry's type in the checked-values
                // string.
                if (Program.CheckList_Get_Value(this.lst_source_debit).Contains(browse_debit.ty.ToString()))
                {

                    DataRow[] SearchRow = dt_ids.Select("deb_id=" + browse_debit.deb_id.ToString());
                    // The binding source position follows the row order of dt_ids, so the row's
                    // index in that table is its position.
                    int index = dt_ids.Rows.IndexOf(SearchRow[0]);
                    bs.Position = index;
                    this.fnDisplayPosition();
                }
                else this.btn_new_Click();
            }
            else
            {
                // With no entry open, moving backward is only possible when the filtered list has
                // any entries.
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
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            flyoutPanel1.HideBeakForm();
        }

        /// <summary>
        /// Item 0 acts as "all". When it is checked, every other item is checked and disabled. When
        /// it is unchecked, they are unchecked and enabled again.
        /// </summary>
        private void lst_source_debit_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (e.Index == 0)
            {

                bool check = this.lst_source_debit.GetItemChecked(0);
                for (int i = 1; i < this.lst_source_debit.ItemCount; i++)
                {
                    this.lst_source_debit.SetItemChecked(i, check);
                    this.lst_source_debit.Items[i].Enabled = !check;
                }
            }
        }

        /// <summary>
        /// Writes one grid row per row of dt_dets, starting at handle 0. Each becomes a "debit"
        /// kind line with a credit of winer, a debit of 0, currency 0 at rate 1, and the account
        /// name looked up by ACC_ID.
        /// </summary>
        public void fill_fields_only(DataTable dt_dets)
        {
            int rowhandle = 0;
            // CellValueChanged is detached while the rows are filled so per-cell handling does not
            // run on every write. The totals are then recalculated once at the end.
            this.dgv_details.CellValueChanged -= new CellValueChangedEventHandler(this.dgv_details_CellValueChanged);
            foreach (DataRow dr3 in dt_dets.Rows)
            {
                dgv_SetValue(rowhandle, "det_kind", "debit");
                dgv_SetValue(rowhandle, "det_maduin", 0);
                dgv_SetValue(rowhandle, "det_loaner", dr3["winer"]);
            
                dgv_SetValue(rowhandle, "det_acc_id", dr3["ACC_ID"]);

                dgv_SetValue(rowhandle, "cur_id", 0);
                dgv_SetValue(rowhandle, "cur_price", 1);
                // ACC_ID is unboxed directly to int, so the column must hold Int32 values.
                dgv_SetValue(rowhandle, "det_acc", DAL.DAL_ACCOUNT.GET((int)dr3["ACC_ID"]).ACC_NAME);
                dgv_SetValue(rowhandle, "det_note", dr3["note"]);
                rowhandle++;
            }

            this.dgv_details.CellValueChanged += new CellValueChangedEventHandler(this.dgv_details_CellValueChanged);
            this.Calculate_Sum();
        }

        /// <summary>
        /// Records a full copy of the grid's table, along with the focused row and column, as one
        /// undo step.
        /// </summary>
        private void SaveState()
        {
            // Nothing is recorded while a restore is running or while set_value is set. This stops
            // restores and programmatic writes from filling the stack.
            if (isUndoRedoOperation || set_value)
                return;

            // خزن نسخة كاملة من البيانات الحالية (DataTable) + الصف والعمود
            DataTable currentState = (this.dgv_details.GridControl.DataSource as DataTable).Copy();
            // "mat_name" is used as the column to restore when no column is focused.
            string currentColumn = this.dgv_details.FocusedColumn != null ? this.dgv_details.FocusedColumn.FieldName : "mat_name";
            undoStack.Push((currentState, this.dgv_details.FocusedRowHandle, currentColumn));

            // بعد أي تعديل جديد، نلغي التراجع السابق
            redoStack.Clear();
        }


        /// <summary>
        /// Pushes the current state onto the redo stack, then makes the last saved copy the grid's
        /// live data source and restores focus. The flag is raised during the swap so SaveState
        /// does not record the restore itself.
        /// </summary>
        public void Undo()
        {
            if (undoStack.Count > 0)
            {
                isUndoRedoOperation = true;

                // خزن الحالة الحالية في Redo
                DataTable currentState = (this.dgv_details.GridControl.DataSource as DataTable).Copy();
                string currentColumn = this.dgv_details.FocusedColumn != null ? this.dgv_details.FocusedColumn.FieldName : "mat_name";
                redoStack.Push((currentState, this.dgv_details.FocusedRowHandle, currentColumn));

                // استرجاع الحالة القديمة
                var lastState = undoStack.Pop();
                // The popped copy itself becomes the data source, so later edits change that
                // table. This is why SaveState always stores a fresh copy.
                this.dgv_details.GridControl.DataSource = lastState.Item1;
                this.dgv_details.FocusedRowHandle = lastState.Item2;
                this.dgv_details.FocusedColumn = this.dgv_details.Columns[lastState.Item3];

                isUndoRedoOperation = false;
            }

        }
        /// <summary>
        /// Mirror of Undo. The current state goes onto the undo stack, and the last redo copy
        /// becomes the data source.
        /// </summary>
        public void Redo()
        {
            if (redoStack.Count > 0)
            {
                isUndoRedoOperation = true;

                // خزن الحالة الحالية في Undo
                DataTable currentState = (this.dgv_details.GridControl.DataSource as DataTable).Copy();
                string currentColumn = this.dgv_details.FocusedColumn != null ? this.dgv_details.FocusedColumn.FieldName : "mat_name";
                undoStack.Push((currentState, this.dgv_details.FocusedRowHandle, currentColumn));

                // استرجاع الحالة من Redo
                var nextState = redoStack.Pop();
                this.dgv_details.GridControl.DataSource = nextState.Item1;
                this.dgv_details.FocusedRowHandle = nextState.Item2;
                this.dgv_details.FocusedColumn = this.dgv_details.Columns[nextState.Item3];

                isUndoRedoOperation = false;
            }

        }
        /// <summary>
        /// Catches Ctrl+Z and Ctrl+Y at form level before the grid or an open editor handles them.
        /// The keys are consumed even when the stack is empty.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Z | Keys.Control))
            {
                Undo();
                return true; // نبلغ الفورم + جريد عند الضغط ctrl+z (undo)
            }
            if (keyData == (Keys.Y | Keys.Control))
            {
                Redo();
                return true; // نبلغ الفورم + جريد عند الضغط ctrl+y (redo)
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Takes a snapshot before the row is removed, so Undo can bring the deleted row back.
        /// </summary>
        private void dgv_details_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e)
        {
            SaveState();
        }

        /// <summary>
        /// Disposes designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
