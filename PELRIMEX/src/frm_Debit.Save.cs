/*
 * Edits one accounting voucher: the header controls and the dgv_details grid are turned into a
 * Debit object, a stored Debit is loaded back into them, and its totals are kept up to date.
 * Build_Debit reads grid cells through get_dgv_value, which turns null and empty cells into
 * DBNull.Value, and gives each line a counterpart account in ACC_ID2. Fill_Fields writes cells
 * with dgv_SetValue while the cell-change handler is detached, then calls Calculate_Sum to refresh
 * the txt_maduin, txt_loaner and balance boxes. btn_save_Click runs lock, permission, input and
 * balance-matching checks before it adds or updates the voucher, then refreshes the dt_ids/bs
 * navigation list and any dependent open forms. browse_debit is the shared current record, and a
 * deb_id of -1 marks one that has not been saved yet.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MODEL;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Debit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the Debit to be saved from the header controls and the grid in two passes. The
        /// first pass classifies the lines so that the second pass can fill ACC_ID2 for every line
        /// that has no explicit second account.
        /// </summary>
        Debit Build_Debit()
        {
            // Here "debits" counts rows with a nonzero det_loaner and "credits" counts all other
            // rows that have an account. Each *_index keeps the last row seen on that side, so it
            // only means something when its count is exactly 1.
            int debits = 0;
            int credits = 0;
            int debit_index = -1;
            int credit_index = -1;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                // Rows with no account are ignored for the count. det_loaner is parsed without a
                // null check, so every row that has an account must also hold a det_loaner value
                // here.
                if (get_dgv_value("det_acc_id" , i)==DBNull.Value)
                    continue;
                if (decimal.Parse(get_dgv_value("det_loaner", i).ToString())!=0)
                {
                    debits++;
                    debit_index = i;
                }
                else
                {
                    credits++;
                    credit_index = i;
                }
            }
            // Picks the single counterpart account. With one row on each side the value 0 is only
            // a marker, because each line later takes the other row's account. With exactly one
            // det_loaner row, that row's account is used. With exactly one other row, that row's
            // account is used. Every other combination, including an empty grid, stays -1, which
            // means no counterpart.
            int other_account_id = -1;
            if (debits > 1 && credits > 1)
                other_account_id = -1;
            if (debits == 1 && credits == 1)
                other_account_id = 0;
            else if(debits==1)
                other_account_id = int.Parse(get_dgv_value("det_acc_id", debit_index).ToString());
            else if(credits==1)
                other_account_id = int.Parse(get_dgv_value("det_acc_id", credit_index).ToString());
            // deb_amount is always stored as 0 here. The totals shown by Calculate_Sum are not
            // written into the object.
            Debit new_debit = new Debit();
            new_debit.deb_id = browse_debit.deb_id;
            new_debit.ty = settting_forms.form_kind;

            new_debit.cur_id =(int)cbo_currency.EditValue;
            new_debit.cur_price =decimal.Parse(txt_cur_price.Text);
            // The center control returns -1 when nothing is chosen, and that is stored as a null
            // cnt_id.
            if (usc_center1.GetValue() == -1)
                new_debit.cnt_id = null;
            else 
                new_debit.cnt_id = usc_center1.GetValue();
            new_debit.deb_amount = 0;
            new_debit.deb_date = dtp_date.Value.Date;
            new_debit.deb_note = txt_note.Text;
            // The debit_customize and project_cost forms take a fresh deb_number from DAL_Debit
            // and keep the typed number as voucher_number. All other kinds save the typed number
            // as deb_number and leave voucher_number null.
            if(settting_forms.form_kind== "debit_customize" || settting_forms.form_kind== "project_cost")
            {
                new_debit.deb_number = DAL.DAL_Debit.Debit_New_NO();
                new_debit.voucher_number = int.Parse(txt_number.Text);
            }
            else
            {
                new_debit.deb_number = int.Parse(txt_number.Text);
                new_debit.voucher_number = null;
            }
                
            new_debit.deb_note = txt_note.Text;
            new_debit.DEB_SECURITY = usc_toolbar1.get_security();

            new_debit.form_id = settting_forms.form_id;

            // The column names and types must match what DAL_Debit expects in dt_dets, and
            // Fill_Fields reads the same names back from browse_debit.dt_dets.
            DataTable dt_dets = new DataTable();
            dt_dets.Columns.Add("det_maduin", typeof(decimal));
            dt_dets.Columns.Add("det_loaner", typeof(decimal));
            dt_dets.Columns.Add("ACC_ID", typeof(int));
            dt_dets.Columns.Add("det_note", typeof(string));

            dt_dets.Columns.Add("cur_id", typeof(int));
            dt_dets.Columns.Add("cur_price", typeof(decimal));
            dt_dets.Columns.Add("ACC_ID2", typeof(int));
            dt_dets.Columns.Add("det_kind", typeof(string));
            dt_dets.Columns.Add("det_document_number", typeof(string));
            dt_dets.Columns.Add("det_document_date", typeof(DateTime));
            dt_dets.Columns.Add("sal_id", typeof(int));
            dt_dets.Columns.Add("sal_id2", typeof(int));
            dt_dets.Columns.Add("cnt_id", typeof(int));
            dt_dets.Columns.Add("det_sat", typeof(decimal));
            dt_dets.Columns.Add("det_sun", typeof(decimal));
            dt_dets.Columns.Add("det_mon", typeof(decimal));
            dt_dets.Columns.Add("det_tus", typeof(decimal));
            dt_dets.Columns.Add("det_win", typeof(decimal));
            dt_dets.Columns.Add("det_thr", typeof(decimal));
            dt_dets.Columns.Add("det_fri", typeof(decimal));
            dt_dets.Columns.Add("det_single_price", typeof(decimal));


            // This pass skips rows whose det_maduin is empty, while the counting pass skipped rows
            // with no account. The parses below assume that the det_loaner, det_acc_id, cur_id and
            // cur_price cells are filled on every kept row, which Calculate_Sum does for cur_id
            // and cur_price.
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value("det_maduin", i) == DBNull.Value)
                    continue;

                DataRow dr = dt_dets.NewRow();
                dr["det_maduin"] = decimal.Parse(get_dgv_value("det_maduin", i).ToString());
                dr["det_loaner"] = decimal.Parse(get_dgv_value("det_loaner", i).ToString());
                dr["ACC_ID"] = int.Parse(get_dgv_value("det_acc_id", i).ToString());
                dr["cur_id"] =int.Parse( get_dgv_value("cur_id", i).ToString());
                dr["sal_id"] = get_dgv_value("sal_id", i);
                // sal_id2 is filled from the same sal_id grid cell as sal_id.
                dr["sal_id2"] = get_dgv_value("sal_id", i);

                // A line's own center wins over the header center. If neither is set, the cell is
                // left as DBNull.
                if (get_dgv_value("cnt_id", i) != DBNull.Value)
                    dr["cnt_id"] = get_dgv_value("cnt_id", i);
                else if (usc_center1.GetValue() != -1)
                    dr["cnt_id"] = usc_center1.GetValue();

                dr["cur_price"] =decimal.Parse( get_dgv_value("cur_price", i).ToString());

                // A missing note is stored as an empty string, not as DBNull.
                if (get_dgv_value("det_note", i)==DBNull.Value)
                    dr["det_note"] = "";
                else
                    dr["det_note"] =get_dgv_value("det_note", i).ToString();

                // Only the value "bill0" survives as a det_kind. Empty or any other value becomes
                // "debit".
                if (get_dgv_value("det_kind", i) == DBNull.Value)
                    dr["det_kind"] = "debit";
                else if(get_dgv_value("det_kind", i).ToString()== "bill0")
                    dr["det_kind"] = "bill0";
                else
                    dr["det_kind"] = "debit";

                // An explicit det_acc_id2 in the grid is copied as is. Otherwise the counterpart
                // is derived from the first-pass counts.
                if (get_dgv_value("det_acc_id2", i) == DBNull.Value)
                {
                    if (other_account_id==-1)
                    {
                        dr["ACC_ID2"] = -1;
                    }
                    else
                    {
                        // One row on each side: each line takes the opposite row's account. A line
                        // with det_loaner 0 points at the det_loaner row, and the det_loaner row
                        // points at the other one.
                        if (debits == 1 && credits == 1)
                        {
                            if ((decimal)dr["det_loaner"] == 0)
                                dr["ACC_ID2"] = int.Parse(get_dgv_value("det_acc_id", debit_index).ToString());
                            else
                                dr["ACC_ID2"] = int.Parse(get_dgv_value("det_acc_id", credit_index).ToString());
                        }
                        else if (debits == 1)
                        {
                            // Example: row A has det_loaner 100, and rows B and C have det_maduin
                            // 60 and 40. Then debits is 1 and other_account_id is A's account, so
                            // B and C get ACC_ID2 = A, while A itself gets -1.
                            if ((decimal)dr["det_loaner"] == 0)
                            {
                                dr["ACC_ID2"] = other_account_id;
                            }
                            else
                                dr["ACC_ID2"] = -1;
                        }
                else if (credits == 1)
                        {
                            // This is the mirror case with one det_maduin-side row. Lines whose
                            // det_maduin is 0 point at that row's account, and the single row gets
                            // -1.
                            if ((decimal)dr["det_maduin"] == 0)
                                dr["ACC_ID2"] = other_account_id;
                            else
                                dr["ACC_ID2"] = -1;
                        }
                    }
                }
                else
                {
                    // The cell value goes in unchanged, so it must convert to the int ACC_ID2
                    // column.
                    dr["ACC_ID2"] = get_dgv_value("det_acc_id2", i);
                }
                // Empty document cells arrive as DBNull.Value from get_dgv_value, so they are
                // stored as nulls and not as empty strings.
                dr["det_document_number"] = get_dgv_value("det_document_number", i);
                dr["det_document_date"] = get_dgv_value("det_document_date", i);
                dt_dets.Rows.Add(dr);
            }
            new_debit.dt_dets = dt_dets;
            return new_debit;
        }
        /// <summary>
        /// Loads browse_debit into the header controls and the grid. It then recomputes totals,
        /// resets has_changes and switches the toolbar into edit mode for an existing record.
        /// </summary>
        void Fill_Fields()
        {
            // The "debit" form shows deb_number, and every other form kind shows voucher_number.
            // This matches how Build_Debit stores the typed number.
            if(settting_forms.form_kind== "debit")
                txt_number.Text = browse_debit.deb_number.ToString();
            else
                txt_number.Text = browse_debit.voucher_number.ToString();

            dtp_date.Value = browse_debit.deb_date;
            // The link label is set only on the "debit" form. The stored note is always shown in
            // the note box.
            txt_note.Text = browse_debit.deb_note;
            // The linked-source label is set only on the "debit" form, with one text per ty value.
            // Most texts append voucher_number, the "bill" text appends deb_note, and the visit
            // and discount texts append nothing.
            if(settting_forms.form_kind== "debit")
            {
                if (browse_debit.ty == "bill")
                {
                    lbl_link.Text = "مرتبط ب" + browse_debit.deb_note;
                }
                else if ((browse_debit.ty == "debit_rv" || browse_debit.ty == "debit_rv_simple"))
                {
                    lbl_link.Text = "مرتبط بسند قبض رقم " + browse_debit.voucher_number.ToString();
                }
                else if (browse_debit.ty == "debit_pv" || browse_debit.ty == "debit_pv_simple")
                {
                    lbl_link.Text = "مرتبط بسند صرف" + browse_debit.voucher_number.ToString();
                }
                else if (browse_debit.ty == "debit_rc")
                {
                    lbl_link.Text = "مرتبط بامر صرف رقم " + browse_debit.voucher_number.ToString();
                }
                else if (browse_debit.ty == "debit_pc")
                {
                    lbl_link.Text = "مرتبط بامر دفع" + browse_debit.voucher_number.ToString();
                }
                else if (browse_debit.ty == "def")
                {
                    lbl_link.Text = "مرتبط بفروق اسعار الصرف" + browse_debit.voucher_number.ToString();
                }
                else if (browse_debit.ty == "debit_box" && browse_debit.deb_id != 1)
                {
                    lbl_link.Text = "مرتبط بيومية الصندوق" + browse_debit.voucher_number.ToString();
                }
                else if (browse_debit.ty == "debit_customize")
                {
                    lbl_link.Text = "مرتبط بسند قيد مخصص " + browse_debit.voucher_number.ToString();
                }
                else if (browse_debit.ty == "buy_contract")
                {
                    lbl_link.Text = "مرتبط بعقد شراء" + browse_debit.voucher_number.ToString();
                }
                else if (browse_debit.ty == "sell_contract")
                {
                    lbl_link.Text = "مرتبط بعقد بيع" + browse_debit.voucher_number.ToString();
                }
                else if (browse_debit.ty == "project")
                {
                    lbl_link.Text = "مرتبط بتكاليف مشروع" + browse_debit.voucher_number.ToString();
                }
                else if (browse_debit.ty == "visit")
                {
                    lbl_link.Text = "مرتبط بزيارة مريض";
                }
                else if (browse_debit.ty == "debit_discount_to" || browse_debit.ty == "debit_discount_from")
                {
                    lbl_link.Text = "مرتبط بسند حسم";
                }
                else
                {
                    txt_note.Text = browse_debit.deb_note;
                }
            }

            // -1 is the center control's value for no center, the reverse of the mapping in
            // Build_Debit.
            if (browse_debit.cnt_id == null)
                usc_center1.SetValue(-1);
            else
                usc_center1.SetValue((int)browse_debit.cnt_id);
            cbo_currency.EditValue = browse_debit.cur_id;
            txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(browse_debit.cur_price);

            usc_toolbar1.set_security(browse_debit.DEB_SECURITY);

            int cnt = 0;
            // The change handler is detached while rows are written, so loading does not trigger
            // it for each cell. It is reattached after the loop. If a write throws here, the
            // handler stays detached.
            dgv_details.CellValueChanged -= dgv_details_CellValueChanged;
            foreach (DataRow dr in browse_debit.dt_dets.Rows)
            {
                dgv_SetValue(cnt, "det_kind", dr["det_kind"]);
                dgv_SetValue(cnt, "det_maduin", dr["det_maduin"]);
                dgv_SetValue(cnt, "det_loaner", dr["det_loaner"]);
                dgv_SetValue(cnt, "det_acc_id", dr["ACC_ID"]);
                dgv_SetValue(cnt, "cur_id", dr["cur_id"]);
                dgv_SetValue(cnt, "cur_price", dr["cur_price"]);
                // The account cell shows number and name joined by "-", so browse_debit.dt_dets
                // must carry acc_number, acc_name and acc_name2 columns beyond those Build_Debit
                // creates.
                dgv_SetValue(cnt, "det_acc", dr["acc_number"].ToString() + "-" + dr["acc_name"].ToString());
                dgv_SetValue(cnt, "det_note", dr["det_note"]);
                dgv_SetValue(cnt, "det_acc_id2", dr["ACC_ID2"]);
                dgv_SetValue(cnt, "det_acc2", dr["acc_name2"].ToString());
                dgv_SetValue(cnt, "det_document_number", dr["det_document_number"]);
                dgv_SetValue(cnt, "det_document_date", dr["det_document_date"]);
                dgv_SetValue(cnt, "sal_id", dr["sal_id"]);
                dgv_SetValue(cnt, "cnt_id", dr["cnt_id"]);
                cnt++;
            }
            dgv_details.CellValueChanged += dgv_details_CellValueChanged;

            // Totals are computed once after all cells are set, because the handler was detached
            // during loading.
            Calculate_Sum();

            // The voucher with deb_id 1 can never be deleted from this form.
            if (browse_debit.deb_id == 1)
            {
                usc_toolbar1.tsb_delete.Enabled = false;
            }
            else
                usc_toolbar1.tsb_delete.Enabled = true;

            // Loading is not a user edit, so the change flag is cleared after every programmatic
            // write.
            has_changes = false;


            usc_toolbar1.tsb_attachment.Enabled = true;
            // The save button is relabelled and re-imaged for an existing record. btn_save_Click
            // uses deb_id, not this text, to choose between add and update.
            usc_toolbar1.tsb_save.Text = "تعديل";
            usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveto_32x32;
            dgv_details.FocusedColumn = det_maduin;
        }

        /// <summary>
        /// Converts every line into a common base value, then into the header currency, and shows
        /// the two totals and their difference.
        /// </summary>
        void Calculate_Sum()
        {
            decimal sum_mdn = 0;
            decimal sum_dian = 0;
            decimal amount = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                // Any row with an amount but no currency or price takes the header's currency and
                // price. A price of 0 becomes 1, so the division below never divides by zero.
                if ((get_dgv_value("det_maduin", i) != DBNull.Value) ||
                    get_dgv_value("det_loaner", i) != DBNull.Value)
                {
                    if (get_dgv_value("cur_price", i) == DBNull.Value || get_dgv_value("cur_id", i) == DBNull.Value)
                    {
                        dgv_SetValue(i, "cur_id", (int)cbo_currency.EditValue);
                        dgv_SetValue(i, "cur_price", txt_cur_price.Text);
                    }
                    if (decimal.Parse(get_dgv_value("cur_price", i).ToString()) == 0)
                        dgv_SetValue(i, "cur_price", 1);
                }
                if (get_dgv_value("det_maduin", i) != DBNull.Value)
                {
                    // Each amount is rounded to ACCOURT_CURRENCY2 decimal places before
                    // conversion.
                    decimal Maduin =
                        Math.Round(decimal.Parse(get_dgv_value("det_maduin", i).ToString()),
                        DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);

                    int det_cur_id = int.Parse(get_dgv_value("cur_id", i).ToString());
                    decimal det_cur_price = 1;
                    if (get_dgv_value("cur_price", i) != DBNull.Value)
                        det_cur_price = decimal.Parse(get_dgv_value("cur_price", i).ToString());

                    // The cur_div flag of the line's currency decides the direction. When it is
                    // false, the amount is multiplied by the price to reach the base value. When
                    // it is true, it is divided. The Select takes the first match, so the currency
                    // must exist in dt_cur.
                    if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + det_cur_id.ToString())[0]["cur_div"])
                    {
                        sum_mdn += Maduin * det_cur_price;
                    }
                    else
                        sum_mdn += Maduin / det_cur_price;
                }

                if (get_dgv_value("det_loaner", i) != DBNull.Value)
                {
                    decimal loaner =
                        Math.Round(decimal.Parse(get_dgv_value("det_loaner", i).ToString()),
                        DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);

                    decimal det_lo_cur_price = 1;
                    int det_lo_cur_id = int.Parse(get_dgv_value("cur_id", i).ToString());
                    if (get_dgv_value("cur_price", i) != DBNull.Value)
                        det_lo_cur_price = decimal.Parse(get_dgv_value("cur_price", i).ToString());


                    if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + det_lo_cur_id.ToString())[0]["cur_div"])
                    {
                        sum_dian += loaner * det_lo_cur_price;
                    }
                    else
                        sum_dian += loaner / det_lo_cur_price;
                }
            }
            // This step reverses the direction for the header currency. Example: a line of 100 at
            // price 3 with cur_div false gives 300. A header price of 1.5 with cur_div false then
            // gives 300 / 1.5 = 200.
            if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + ((int)cbo_currency.EditValue).ToString())[0]["cur_div"])
            {
                sum_mdn /= decimal.Parse(txt_cur_price.Text);
                sum_dian /= decimal.Parse(txt_cur_price.Text);
            }
            else
            {
                sum_mdn *= decimal.Parse(txt_cur_price.Text);
                sum_dian *= decimal.Parse(txt_cur_price.Text);
            }
            // The totals are formatted for the header currency, and the balance below is parsed
            // back from this formatted text, so it uses the rounded figures.
            txt_maduin.Text = DAL.DAL_GENERAL.Currency_Value_Get(sum_mdn,(int)cbo_currency.EditValue);
            txt_loaner.Text = DAL.DAL_GENERAL.Currency_Value_Get(sum_dian, (int)cbo_currency.EditValue);

            // A positive difference means the det_loaner side is larger and shows in
            // txt_balance_loaner. A negative difference shows its absolute value in
            // txt_balance_madion. Zero shows "0" in the loaner box.
            amount = decimal.Parse(txt_loaner.Text) - decimal.Parse(txt_maduin.Text);
            if (amount > 0)
            {
                txt_balance_madion.Visible = false;
                txt_balance_loaner.Visible = true;
                txt_balance_loaner.Text = DAL.DAL_GENERAL.Currency_Value_Get(Math.Abs(amount), (int)cbo_currency.EditValue);
            }
            else if(amount<0)
            {
                txt_balance_madion.Visible = true;
                txt_balance_loaner.Visible = false;
                txt_balance_madion.Text = DAL.DAL_GENERAL.Currency_Value_Get(Math.Abs(amount), (int)cbo_currency.EditValue);
            }
            else
            {
                txt_balance_madion.Visible = false;
                txt_balance_loaner.Visible = true;
                txt_balance_loaner.Text = "0";
            }
        }
        /// <summary>
        /// Returns DBNull.Value for both null and empty-text cells, so callers only need one
        /// DBNull.Value test. Any other value is returned as the raw cell object.
        /// </summary>
        object get_dgv_value(string col_name, int row_index)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null)
                return DBNull.Value;
            if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return DBNull.Value;
            return dgv_details.GetRowCellValue(row_index, col_name);
        }

        /// <summary>
        /// Writes one grid cell with set_value raised for the duration of the write. The flag is
        /// lowered again whether or not the write succeeds.
        /// </summary>
        private void dgv_SetValue(int row_index, string col_name, object value)
        {
            set_value = true;
            try
            {
                dgv_details.SetRowCellValue(row_index, col_name, value);
            }
            catch (Exception)
            {
                // An exception from SetRowCellValue is swallowed, so a failed write leaves the
                // cell unchanged without notice.
                set_value = false;
            }

            set_value = false;

        }



        public void Enable_Past()
        {
            usc_toolbar1.tsb_past.Enabled = true;
        }

        /// <summary>
        /// Starts a new voucher unless Changes_Check returns true. It proposes the next number and
        /// places the navigator one past the last record.
        /// </summary>
        void btn_new_Click()
        {
            if (Changes_Check() == true)
                return;
            // The "debit" form proposes the next deb_number. Other kinds propose the next voucher
            // number for their form_id, in line with how Build_Debit stores the typed number.
            if (settting_forms.form_kind == "debit")
                txt_number.Text = DAL.DAL_Debit.Debit_New_NO().ToString();
            else
                txt_number.Text = DAL.DAL_Debit.Voucher_New_NO(settting_forms.form_id).ToString();

            Clear_Fields();

            // The new record sits after every stored one, so next and last are disabled. First and
            // prev are enabled only when bs holds at least one record.
            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;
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

        /// <summary>
        /// Validates and saves the current voucher. Any failed check returns before anything is
        /// written.
        /// </summary>
        private void btn_save_Click()
        {
            // Permissions are looked up by form_id plus "_add" for a new voucher (deb_id -1) or
            // "_update" for an existing one.
            if (General.Check_File_Lock(this) == true)
                return;
            if (browse_debit.deb_id == -1)
            {
                if (!Program.Has_Prmission(settting_forms.form_id.ToString() + "_add", true))
                    return;
            }
            else
            {
                if (!Program.Has_Prmission(settting_forms.form_id.ToString() + "_update", true))
                    return;
            }

            // The grid filter is cleared first, so Check_Input and the row loops in Build_Debit
            // see every row and not only the filtered ones.
            dgv_details.ClearColumnsFilter();
            if (Check_Input() == false)
                return;


            Debit new_debit = Build_Debit();

            //check if debit does not effect any matching accounts
            string accounts = "-1";
            // The list starts with "-1", so it is never empty. It becomes a comma-separated list
            // of every line's account id.
            foreach (DataRow dr in new_debit.dt_dets.Rows)
                accounts += "," + dr["acc_id"].ToString();

            DataTable dt_ident = DAL.DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(accounts);
            foreach (DataRow dr in dt_ident.Rows)
            {
                // A new voucher is checked against its entered date and an existing one against
                // both its stored date and its entered date. Any matched balance on or after that
                // date blocks the save.
                if (browse_debit.deb_id == -1)
                {
                    // Example: a matched balance dated after the entered date blocks a new
                    // voucher. An edited voucher is also blocked by a match on or after its stored
                    // date, so moving an older voucher past a match is refused too.
                    if ((DateTime)dr["deb_date"] >= dtp_date.Value.Date)
                    {
                        ACCOUNT acc = DAL.DAL_ACCOUNT.GET(int.Parse(dr["acc_id"].ToString()));
                        Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + acc.ACC_NUMBER + " " + acc.ACC_NAME + " بتاريخ " + dr["deb_date"].ToString());
                        return;
                    }
                }
                else
                {
                    if ((DateTime)dr["deb_date"] >= browse_debit.deb_date || (DateTime)dr["deb_date"] >= dtp_date.Value.Date)
                    {
                        ACCOUNT acc = DAL.DAL_ACCOUNT.GET(int.Parse(dr["acc_id"].ToString()));
                        Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + acc.ACC_NUMBER + " " + acc.ACC_NAME + " بتاريخ " + dr["deb_date"].ToString());
                        return;
                    }
                }
            }


            // Add path. A null result returns silently. -1 and -2 both count as a duplicate
            // number.
            if (browse_debit.deb_id == -1)
            {
                int? rr = DAL.DAL_Debit.Debit_Add(new_debit);
                if (rr == null)
                    return;
                // On -2 the voucher gets a fresh deb_number and is added once more. A second -2
                // then falls to the duplicate-number message.
                if (rr == -2)
                {
                    new_debit.deb_number = DAL.DAL_Debit.Debit_New_NO();
                    rr = DAL.DAL_Debit.Debit_Add(new_debit);
                }
                // Any other value is the new deb_id. It is stored in the object, which becomes
                // browse_debit.
                if (rr != -1 && rr != -2)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة سند قيد رقم: " + new_debit.deb_number);
                    new_debit.deb_id = rr.Value;
                    browse_debit = new_debit;

                    // The new id is added to dt_ids, which is re-sorted by deb_number and copied
                    // into a new table. bs is rebound to that table, so navigation order stays by
                    // number.
                    DataRow dr = dt_ids.NewRow();
                    dr["deb_id"] = rr;
                    dr["deb_number"] = new_debit.deb_number;
                    dt_ids.Rows.Add(dr);
                    dt_ids.DefaultView.Sort = "deb_number ASC";
                    dt_ids = dt_ids.DefaultView.ToTable();
                    bs.DataSource = dt_ids.DefaultView;
                    usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();

                    Program.main_form_refernce.Reload_Data();
                    has_changes = false;
                    // The after_debit_add setting picks between opening a blank voucher and
                    // showing the saved one at its sorted position. has_changes is cleared first
                    // so the saved data counts as unchanged.
                    if (DAL.DAL_GENERAL.current_settings.after_debit_add)
                    {
                        btn_new_Click();
                    }
                    else
                    {
                        int index = dt_ids.Rows.IndexOf(dt_ids.Select("deb_id=" + rr.ToString())[0]);
                        bs.Position = index;
                        fnDisplayPosition();
                        usc_toolbar1.tsb_delete.Enabled = true;
                        usc_toolbar1.tsb_save.Text = "تعديل";
                        usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveto_32x32;
                    }
                }
                else
                    Program.Message_Error(this, "رقم سند مكرر");
            }
            else
            {
                // Update path. Vouchers tied to a bill, a contract or the listed ty values are
                // refused. The box, visit and discount kinds are exempt only for deb_id 1.
                if (browse_debit.BIL_ID != null)
                {
                    Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بفاتورة");
                    return;
                }
                if (browse_debit.COR_ID != null)
                {
                    Program.Message_Error(this, "لا يمكن تعديل سند القيد المحدد لانه مرتبط بعقد  ");
                    return;
                }
                if (browse_debit.ty == "debit_rv" || browse_debit.ty == "debit_pv" || browse_debit.ty == "debit_pv_simple" || browse_debit.ty == "debit_rv_simple")
                {
                    Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بسند قبض او صرف");
                    return;
                }
                if (browse_debit.ty == "debit_pc" || browse_debit.ty == "debit_rc")
                {
                    Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بامر دفع او صرف");
                    return;
                }
                if (browse_debit.ty == "def")
                {
                    Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بقيد فرق قطع");
                    return;
                }
                if (browse_debit.ty == "debit_box" && browse_debit.deb_id != 1)
                {
                    Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بيومية الصندوق");
                    return;
                }
                if (browse_debit.ty == "visit" == true && browse_debit.deb_id != 1)
                {
                    Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بزيارة مريض");
                    return;
                }
                if (browse_debit.ty == "debit_discount_to" == true && browse_debit.deb_id != 1)
                {
                    Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط سند حسميات ممنوحة");
                    return;
                }
                if (browse_debit.ty == "debit_discount_from" == true && browse_debit.deb_id != 1)
                {
                    Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط سند حسميات مكتسبة");
                    return;
                }
                // message is passed by value and is not read after the call.
                string message = "";


                bool? result = DAL.DAL_Debit.Debit_Update(new_debit, message);

                // A null result returns silently, true is success, and false shows the
                // duplicate-number message.
                if (result == null)
                    return;
                if (result == true)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل سند قيد رقم: " + browse_debit.deb_number);
                    browse_debit = new_debit;

                    // The cached dt_ids row takes the new number, and the table is re-sorted so
                    // its order follows deb_number.
                    DataRow[] dr = dt_ids.Select("deb_id=" + browse_debit.deb_id.ToString());
                    dr[0]["deb_number"] = browse_debit.deb_number;

                    dt_ids.DefaultView.Sort = "deb_number ASC";
                    dt_ids = dt_ids.DefaultView.ToTable();
                    // With after_debit_update set, has_changes is cleared and a blank voucher is
                    // opened. Otherwise the navigator moves to the record's new sorted index, and
                    // the focused grid row is restored after fnDisplayPosition reloads the grid.
                    if (DAL.DAL_GENERAL.current_settings.after_debit_update)
                    {
                        has_changes = false;
                        btn_new_Click();
                    }
                    else
                    {
                        int r_index = dgv_details.FocusedRowHandle;
                        dr = dt_ids.Select("deb_id=" + browse_debit.deb_id.ToString());
                        int index = dt_ids.Rows.IndexOf(dr[0]);
                        bs.Position = index;
                        usc_toolbar1.txt_index.Text = (index + 1).ToString();
                        fnDisplayPosition();
                        if (r_index > -1)
                            dgv_details.FocusedRowHandle = r_index;
                    }
                    Program.main_form_refernce.Reload_Data();
                }
                else
                    Program.Message_Error(this, "رقم سند مكرر");
            }

            // These refreshes run after any path that reached this point, including the
            // duplicate-number failures. Each open dependent form is found by its name in
            // Application.OpenForms.
            Program.main_form_refernce.Fill_dgv_Accounts();

            if (Application.OpenForms["frm_Debit_Box"] != null)
            {
                frm_Debit_Box fm_debit_box = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
                fm_debit_box.Search();
            }

            if (Application.OpenForms["frm_Account_Teacher"] != null)
            {
                frm_Account_Teacher fm_debit_box = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
                fm_debit_box.Search();
            }

            if (Application.OpenForms["frm_Project"] != null)
            {
                frm_Project fm_project = (frm_Project)Application.OpenForms["frm_Project"];
                fm_project.fnDisplayPosition();
            }
        }
    }
}
