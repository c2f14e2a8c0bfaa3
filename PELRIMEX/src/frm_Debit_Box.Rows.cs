/*
 * Handles the cash-box day grid of frm_Debit_Box. Each grid row is one box movement, which
 * Row_Add_update turns into a two-line journal entry (the counter account and the box account
 * chosen in cbo_account), saves or updates through DAL_Debit, and follows by refreshing the
 * totals. Grid cells are read through get_dgv_value, which folds null and empty text into
 * DBNull.Value, and written through dgv_SetValue, which raises the shared set_value flag around
 * each write. Calculate_Sum rebuilds the debit, credit and balance boxes, and printing and Excel
 * export copy these into their summary rows. The remaining handlers drive the search box, the date
 * navigation queries, the row context menu with its delete and open actions, and the account
 * picker laid over the det_acc cell of unsaved rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DAL;
using MODEL;
using DevExpress.XtraPrinting;
using static PELRIMEX.frm_Debit;
using Newtonsoft.Json.Linq;

namespace PELRIMEX
{
    public partial class frm_Debit_Box : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Saves grid row index as a box journal entry: a new Debit when the row has no deb_id,
        /// otherwise an update of that entry. Stops early when the file lock check reports a lock
        /// or Check_Input rejects the row.
        /// </summary>
        void Row_Add_update(int index)
        {
            if (General.Check_File_Lock(this)) return;
            if (!Check_Input(index))
                return;
            Debit d = new Debit();
            d.deb_date = dtp_date.Value.Date;
            d.BIL_ID = null;
            // A row without its own currency takes the currency chosen in cbo_currency, and its
            // name is looked up in the cached dt_cur table; Select(...)[0] expects that currency
            // to be present there.
            if (get_dgv_value("cur_id", index) == DBNull.Value)
            {
                dgv_SetValue(index, "cur_id", int.Parse((cbo_currency.EditValue).ToString()));
                dgv_SetValue(index, "cur_name", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_name"].ToString());
            }
            d.cur_id = int.Parse(get_dgv_value("cur_id", index).ToString());
            // Currency id 0 gets a fixed rate of 1 on the header; any other currency takes the
            // rate typed in the row.
            if (d.cur_id == 0)
                d.cur_price = 1;
            else
                d.cur_price = decimal.Parse(get_dgv_value("cur_price", index).ToString());
            d.deb_amount = 0;
            // Entries written here are tagged debit_box; men_debit_open_Click uses the same tag to
            // choose the form that opens them.
            d.ty = "debit_box";
            d.voucher_number = null;
            if (get_dgv_value("cnt_id", index) == DBNull.Value)
                d.cnt_id = null;
            else
                d.cnt_id = int.Parse(get_dgv_value("cnt_id", index).ToString());
            d.form_id = set.form_id;

            // Detail table handed to DAL_Debit through dt_dets. It gets two rows below, and any
            // column not filled there stays DBNull.
            DataTable dt_details = new DataTable();
            dt_details.Columns.Add("det_maduin", typeof(decimal));
            dt_details.Columns.Add("det_loaner", typeof(decimal));
            dt_details.Columns.Add("ACC_ID", typeof(int));
            dt_details.Columns.Add("det_note", typeof(string));
            dt_details.Columns.Add("cur_id", typeof(int));
            dt_details.Columns.Add("cnt_id", typeof(int));
            dt_details.Columns.Add("cur_price", typeof(Decimal));
            dt_details.Columns.Add("ACC_ID2", typeof(int));
            dt_details.Columns.Add("det_kind", typeof(string));
            dt_details.Columns.Add("det_document_number", typeof(string));
            dt_details.Columns.Add("det_document_date", typeof(DateTime));
            dt_details.Columns.Add("sal_id", typeof(int));
            dt_details.Columns.Add("sal_id2", typeof(int));
            dt_details.Columns.Add("det_sat", typeof(Decimal));
            dt_details.Columns.Add("det_sun", typeof(Decimal));
            dt_details.Columns.Add("det_mon", typeof(Decimal));
            dt_details.Columns.Add("det_tus", typeof(Decimal));
            dt_details.Columns.Add("det_win", typeof(Decimal));
            dt_details.Columns.Add("det_thr", typeof(Decimal));
            dt_details.Columns.Add("det_fri", typeof(Decimal));
            dt_details.Columns.Add("det_single_price", typeof(Decimal));
            // New rows take the logged-in user's cnt_id when the user has one. d.cnt_id was
            // already read above, so this value reaches only the detail rows.
            if (get_dgv_value("deb_id", index) == DBNull.Value && DAL.DAL_GENERAL.Entered_user.cnt_id != null)
                dgv_SetValue(index, "cnt_id", DAL.DAL_GENERAL.Entered_user.cnt_id);
            // For a new row whose account carries a PTH_ID, sal_id is taken from the matching row
            // of the cached dt_path table; no match leaves sal_id as it was.
            if(get_dgv_value("deb_id", index) == DBNull.Value)
            {
                ACCOUNT acc=DAL_ACCOUNT.GET (int.Parse(get_dgv_value("det_acc_id", index).ToString()));
                if (acc.PTH_ID!=null)
                {
                    if(DAL.DAL_GENERAL.dt_path.Select("pth_id=" + acc.PTH_ID).Length>0)
                    dgv_SetValue(index, "sal_id", DAL.DAL_GENERAL.dt_path.Select("pth_id=" + acc.PTH_ID)[0]["sal_id"]);

                }
            }

            DataRow r = dt_details.NewRow();
            decimal maduin = decimal.Parse(get_dgv_value("det_maduin", index).ToString());
            decimal loaner = decimal.Parse(get_dgv_value("det_loaner", index).ToString());
            decimal cur_price = decimal.Parse(get_dgv_value("cur_price", index).ToString());
            int cur_id = int.Parse(get_dgv_value("cur_id", index).ToString());
            // The grid shows amounts from the box's side, so the counter-account line gets them on
            // the opposite side. Example: det_maduin 100 gives this row det_maduin 0 and
            // det_loaner 100, while the box row below gets det_maduin 100. det_maduin 0 with
            // det_loaner 50 gives this row det_maduin 50. When det_maduin is above zero,
            // det_loaner is not used on this row.
            if (maduin > 0)
            {
                r["det_maduin"] = 0;
                r["det_loaner"] = maduin;
                d.deb_note = "مقبوضات";
            }
            else
            {
                r["det_maduin"] = loaner;
                r["det_loaner"] =0;
                d.deb_note = "مدفوعات";
            }

            r["ACC_ID"] = int.Parse(get_dgv_value("det_acc_id", index).ToString());
            r["cur_id"] = cur_id;
            r["cur_price"] = decimal.Parse(get_dgv_value("cur_price", index).ToString());
            r["det_note"] = get_dgv_value("det_note", index);
            // Each line names the other account in ACC_ID2: here the box account, and in the box
            // row the counter account.
            r["ACC_ID2"] = cbo_account.EditValue;
            r["det_kind"] = "box";
            r["det_document_number"] = get_dgv_value("det_document_number", index);
            r["det_document_date"] = get_dgv_value("det_document_date", index);
            r["cnt_id"] = get_dgv_value("cnt_id", index);
            r["sal_id"] = get_dgv_value("sal_id", index);
            dt_details.Rows.Add(r);
            //============================adding reflect account

            DataRow r2 = dt_details.NewRow();
            // Box-account line: it copies both amounts as they stand in the grid and uses the
            // currency of cbo_currency, not the row's cur_id.
            r2["det_maduin"] = maduin;
            r2["det_loaner"] = loaner;
            r2["cur_price"] = decimal.Parse(get_dgv_value("cur_price", index).ToString());
            r2["ACC_ID"] = cbo_account.EditValue;
            r2["cur_id"] = cbo_currency.EditValue;
            // A missing note is stored as an empty string on the box line, while the counter line
            // above keeps DBNull.
            if (get_dgv_value("det_note", index) == DBNull.Value )
                r2["det_note"] = "";
            else
                r2["det_note"] = get_dgv_value("det_note", index);
            r2["ACC_ID2"] = int.Parse(get_dgv_value("det_acc_id", index).ToString());
            r2["det_kind"] = "box";
            r2["det_document_number"] = get_dgv_value("det_document_number", index);
            r2["det_document_date"] = get_dgv_value("det_document_date", index);
            // The box line carries no sal_id of its own; the counter line's sal_id moves to
            // sal_id2.
            r2["sal_id"] =  DBNull.Value;
            r2["sal_id2"] = r["sal_id"];
            r2["cnt_id"] = get_dgv_value("cnt_id", index);
            dt_details.Rows.Add(r2);
            d.dt_dets = dt_details;
            // New entry: a fresh number from Debit_New_NO, then Debit_Add. A null id ends the
            // method with no total refresh. An id of -1 writes nothing back to the grid but still
            // reaches Calculate_Sum below.
            if (get_dgv_value("deb_id", index) == DBNull.Value)
            {
                d.deb_number = DAL.DAL_Debit.Debit_New_NO();
                int? id = DAL.DAL_Debit.Debit_Add(d);
                if (id == null) return;
                if (id != -1)
                {
                    // Writing the saved id back makes later edits of this row take the update
                    // branch.
                    dgv_SetValue(index, "deb_id", id);
                    dgv_SetValue(index, "deb_number", d.deb_number);
                    dgv_SetValue(index, "BIL_ID", DBNull.Value);
                    dgv_SetValue(index, "ty", "debit_box");
                    dgv_SetValue(index, "deb_time", DateTime.Now.ToShortTimeString());
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة سند قيد... ");
                    dgv_details.Focus();
                }
            }
            else
            {
                // Existing entry: deb_number and deb_id come from the row so the update targets
                // the stored entry.
                d.deb_number = int.Parse(get_dgv_value("deb_number", index).ToString());
                d.deb_id = int.Parse(get_dgv_value("deb_id", index).ToString());
                string col_name = dgv_details.FocusedColumn.Name;
                // Edits in the note and document columns are saved without asking. Any other
                // column needs confirmation, and declining reloads the row's stored values via
                // Undo_Update.
                if (get_dgv_value("deb_id", index) != DBNull.Value && col_name != "det_note" && col_name != "det_document_number" && col_name != "det_document_date")
                    if (!Program.Message_Quesion(this, "هل تريد بالفعل تعديل سند القيد "))
                    {
                        Undo_Update(index);
                        return;
                    }

                // Null from Debit_Update ends the method; false restores the row from the database
                // and reports the failure.
                bool? update = DAL.DAL_Debit.Debit_Update(d);
                if (update == null) return;
                if (update == true)
                { Program.main_form_refernce.frm_message.show(this, "تم تعديل سند قيد... ");
                    dgv_details.Focus();
                }
                else
                {
                    Undo_Update(index);
                    Program.Message_Error(this, "حدث خطأ لم يتم التعديل ");
                }
            }

            // Totals are recomputed and the main form reloaded after both a new save and an
            // update.
            Calculate_Sum();
            Program.main_form_refernce.Reload_Data();
        }
        /// <summary>
        /// Sums det_maduin and det_loaner over every grid row that has a value and a cur_price,
        /// then shows both sums formatted for the cbo_currency currency. Rows without cur_price are
        /// left out of both sums.
        /// </summary>
        void Calculate_Sum()
        {
            decimal maduin = 0;
            decimal loaner = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value("det_maduin", i) != DBNull.Value && get_dgv_value("cur_price", i) != DBNull.Value)
                {
                    decimal cur_price = decimal.Parse(get_dgv_value("cur_price", i).ToString());
                    maduin += decimal.Parse(get_dgv_value("det_maduin", i).ToString());
                }
                if (get_dgv_value("det_loaner", i) != DBNull.Value && get_dgv_value("cur_price", i) != DBNull.Value)
                {
                    decimal cur_price = decimal.Parse(get_dgv_value("cur_price", i).ToString());
                    loaner += decimal.Parse(get_dgv_value("det_loaner", i).ToString());
                }
            }
            txt_maduin.Text = DAL_GENERAL.Currency_Value_Get(maduin, (int)cbo_currency.EditValue);
            txt_loaner.Text = DAL_GENERAL.Currency_Value_Get(loaner, (int)cbo_currency.EditValue);
            // The balance is taken from the formatted totals, credit minus debit. Example: debit
            // 300 and credit 500 give 200, shown in txt_balance_loaner. Debit 500 and credit 300
            // give -200, shown as 200 in txt_balance_madion.
            decimal tafket = decimal.Parse(txt_loaner.Text) - decimal.Parse(txt_maduin.Text);
            // Both boxes are emptied first, as the print summary prints each box that holds text.
            txt_balance_madion.Text = txt_balance_loaner.Text = "";
            if (tafket > 0)
            {
                lbl_tafket.Text = "دائن ";
                txt_balance_madion.Visible = false;
                txt_balance_loaner.Visible = true;
                txt_balance_loaner.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(tafket), (int)cbo_currency.EditValue).ToString();
            }
            else if (tafket < 0)
            {
                lbl_tafket.Text = "مدين ";
                txt_balance_madion.Visible = true;
                txt_balance_loaner.Visible = false;
                txt_balance_madion.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(tafket), (int)cbo_currency.EditValue).ToString();
            }
            else
            {
                // A zero balance still fills txt_balance_loaner with 0, so the printed balance row
                // shows it on the credit side.
                lbl_tafket.Text = "مرصد ";
                txt_balance_madion.Visible = false;
                txt_balance_loaner.Visible = true;
                txt_balance_loaner.Text = "0";
            }

        }
        /// <summary>
        /// Returns a cell value with null and empty text both turned into DBNull.Value, so callers
        /// test for a missing value with one comparison against DBNull.Value.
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
        /// Writes a cell with set_value raised for the duration of the write, so other code of the
        /// form can tell a programmatic change from a user edit. An exception from the grid is
        /// swallowed, leaving the cell unchanged, and set_value is lowered on both paths.
        /// </summary>
        void dgv_SetValue(int row_index, string col_name, object value)
        {
            set_value = true;
            try
            {
                this.dgv_details.SetRowCellValue(row_index, col_name, value);
            }
            catch (Exception)
            {
                set_value = false;
            }

            set_value = false;
        }
        /// <summary>
        /// Restores a saved row from the database after a declined or failed update. The query
        /// reads the detail line whose ACC_ID is the box account, so det_acc_id is filled from that
        /// line's ACC_ID2, the counter account. Rows[0] expects the entry to still exist.
        /// </summary>
        void Undo_Update(int row_index)
        {
            int deb_id_value = int.Parse(get_dgv_value("deb_id", row_index).ToString());
            // The cur_price returned is DEBIT_DETAILS.cur_price when the currency's cur_div is 0,
            // and cur_price_equal otherwise.
            string s = " SELECT                \r\n" +
                                           "debit.deb_id    \r\n" +
                                          ",deb_number                                                                                                                            \t                                          \r\n\t                                          ,det_maduin\r\n                                              ,det_loaner \t                                          \r\n                                              , acc_name ,acc_number                                        \t                                         \r\n                                              ,det_note\r\n                                              ,BIL_ID \r\n" +
                                              ",debit_details.cur_id\r\n" +
                                              ",case when cur_div=0 then DEBIT_DETAILS.cur_price  else      DEBIT_DETAILS.cur_price_equal end as cur_price         \r\n" +
                                              ",debit.ty          \r\n" +
                                              ",debit_details.ACC_ID2   \r\n" +
                                                "\r\n" +
                                              "                 FROM  debit_details INNER JOIN Debit ON debit_details.deb_id = Debit.deb_id LEFT JOIN ACCOUNT ON debit_details.ACC_ID2 = ACCOUNT.ACC_ID\r\n"+
                                              "inner join dt_currency on debit_details.cur_id=dt_currency.cur_id\r\n"+
                                                "                 WHERE  debit_details.ACC_ID=" + cbo_account.EditValue?.ToString() + " and  Debit.deb_id=" + deb_id_value.ToString();
            DataRow r = DAL_GENERAL.select(s).Rows[0];
            dgv_SetValue(row_index, "deb_id", r["deb_id"] );
            dgv_SetValue(row_index,"det_maduin" ,r["det_maduin"]);
            dgv_SetValue(row_index, "det_loaner", r["det_loaner"]);
            // ACC_ID2 equal to -1 is shown with a fixed label instead of an account number and
            // name.
            if (int.Parse(r["ACC_ID2"].ToString()) == -1)
                dgv_SetValue(row_index, "det_acc", "المذكورين");
            else
                dgv_SetValue(row_index, "det_acc", r["acc_number"].ToString() + " " + r["acc_name"].ToString());
            dgv_SetValue(row_index, "det_acc_id", r["ACC_ID2"]);
            dgv_SetValue(row_index, "det_note", r["det_note"]);
            dgv_SetValue(row_index, "bil_id", r["BIL_ID"]);
            dgv_SetValue(row_index, "cur_price", r["cur_price"]);
            dgv_SetValue(row_index, "ty", r["ty"]);
            dgv_SetValue(row_index, "deb_number", r["deb_number"]);
        }
        /// <summary>
        /// Reapplies the find filter with the text wrapped in quotes so it is searched as one
        /// phrase. current_row_search is reset first; if it is no longer -1 when ApplyFindFilter
        /// returns, that row is scrolled into view.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            current_row_search = -1;
            this.dgv_details.ApplyFindFilter("\"" + textBox1.Text + "\"");
            if (current_row_search != -1) dgv_details.MakeRowVisible(dgv_details.GetRowHandle(current_row_search));
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // Clears the grey placeholder on entry. The TextChanged handler is detached during the
            // change so clearing the placeholder does not run a find.
            if (textBox1.Text.Equals("ادخل نص البحث.."))
            {
                this.textBox1.ForeColor = Color.Black;
                textBox1.TextChanged -= textBox1_TextChanged;
                textBox1.Text = string.Empty;
                textBox1.TextChanged += textBox1_TextChanged;
            }

        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // An empty box gets the placeholder back on leave, again with TextChanged detached so
            // the placeholder text is never used as a filter.
            if (textBox1.Text.Trim().Length == 0)
            {
                this.textBox1.ForeColor = Color.Silver;
                textBox1.TextChanged -= textBox1_TextChanged;
                textBox1.Text = "ادخل نص البحث..";
                textBox1.TextChanged += textBox1_TextChanged;
            }

        }

        /// <summary>
        /// Closes the search panel, removes the find filter and hides the account picker controls.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            pnl_search.Visible = false;
            dgv_details.ApplyFindFilter("");
            textBox1.Text = "";
            pnl_material.Visible = false;
            txt_search.Visible = false;

        }

        private void tsb_next_Click()
        {
            DataTable dt = DAL_GENERAL.select("select  deb_date" +
                "  from debit where deb_id in" +
                "(select deb_id from debit_details where acc_id=" + (cbo_account.EditValue)?.ToString() + ") and deb_date>@parm1 order by deb_date asc limit 1", dtp_date.Value.Date);
            if (dt.Rows.Count > 0)
                dtp_date.Value = DateTime.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        /// Same as tsb_next_Click, but looks for the nearest earlier date by ordering descending.
        /// </summary>
        private void tsb_prev_Click()
        {
            DataTable dt = DAL_GENERAL.select("select  deb_date" +
                "  from debit where deb_id in" +
                "(select deb_id from debit_details where acc_id=" + (cbo_account.EditValue)?.ToString() + ") and deb_date<@parm1 order by deb_date desc LIMIT 1", dtp_date.Value.Date);
            if (dt.Rows.Count > 0)
                dtp_date.Value = DateTime.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        /// Jumps to the latest entry date of the selected account. MAX returns a single row that is
        /// DBNull when the account has no entries, which is why the value rather than the row count
        /// is checked.
        /// </summary>
        private void tsb_last_ItemClick()
        {
            DataTable dt = DAL_GENERAL.select("select max(deb_date)" +
                "  from debit where deb_id in" +
                "(select deb_id from debit_details where acc_id=" + (cbo_account.EditValue)?.ToString() + ")");
            if (dt.Rows[0][0]!=DBNull.Value)
                dtp_date.Value = DateTime.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        /// Jumps to the earliest entry date of the selected account, with the same DBNull check as
        /// tsb_last_ItemClick.
        /// </summary>
        private void tsb_first_Click()
        {
            DataTable dt = DAL_GENERAL.select("select min(deb_date)" +
                "  from debit where deb_id in" +
                "(select deb_id from debit_details where acc_id=" + (cbo_account.EditValue)?.ToString() + ")");
            if (dt.Rows[0][0] != DBNull.Value)
                dtp_date.Value = DateTime.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        /// Opens the grid report with two extra summary rows, the totals row and the balance row,
        /// built on a schema-only clone of the grid's DataTable.
        /// </summary>
        private void btn_print_Click()
        {
            string header = "حركة الصندوق يوم: "+dtp_date.Value.ToShortDateString ();
            DataTable dt_summury = ((DataTable)grd_details.DataSource).Clone();
            DataRow r = dt_summury.NewRow();
            r["det_maduin"] = txt_maduin.Text;
            r["det_loaner"] = txt_loaner.Text;
            r["det_acc"] = "المجموع";
            dt_summury.Rows.Add(r);
            DataRow r2 = dt_summury.NewRow();
            // Only the balance box that holds text is copied, so the balance lands on the debit or
            // credit side as Calculate_Sum decided.
            if (txt_balance_madion.Text.Length > 0)
                r2["det_maduin"] = txt_balance_madion.Text;
            if (txt_balance_loaner.Text.Length > 0)
                r2["det_loaner"] = txt_balance_loaner.Text;
            r2["det_acc"] = lbl_tafket.Text;
            dt_summury.Rows.Add(r2);
            reportview_dgv rep = new reportview_dgv();
            rep.dgv = this.dgv_details;
            rep.dt_summury = dt_summury;
            rep.report_name = Name;
            rep.Text = "يومية الصندوق";
            rep.header = header;
            rep.Show(this);
        }

        /// <summary>
        /// The first close request only hides an open account picker and returns focus to the grid;
        /// the form closes only when the picker is already hidden.
        /// </summary>
        private void tsb_close_Click()
        {
            if(pnl_material.Visible)
            {
                pnl_material.Visible =false;
                this.dgv_details.Focus();
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Builds the same totals row as btn_print_Click but without the balance row, and hands it
        /// with the grid to the Excel export form.
        /// </summary>
        private void tsb_excel_export_Click()
        {
            string header = "حركة الصندوق يوم: " + dtp_date.Value.ToShortDateString();
            DataTable dt_summury = ((DataTable)grd_details.DataSource).Clone();
            DataRow r = dt_summury.NewRow();
            r["det_maduin"] = txt_maduin.Text;
            r["det_loaner"] = txt_loaner.Text;
            r["det_acc"] = "المجموع";
            dt_summury.Rows.Add(r);
            frm_ExportToExcel f = new frm_ExportToExcel(this.Text, this.dgv_details, dt_summury, header);
            f.Show();
        }

        /// <summary>
        /// Every item starts disabled or hidden and is turned on only by what the focused row
        /// holds. A negative row handle, which the grid uses for rows that are not data rows such
        /// as the new-item row or group rows, leaves all of them off.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            men_account_teacher.Enabled = false;
            men_delete.Enabled = false;
            men_debit_open.Enabled = false;
            men_bill_open.Visible = false;
            men_open_vocher.Visible = false;
            if (dgv_details.FocusedRowHandle < 0) return;
            if (get_dgv_value ("det_acc_id",dgv_details.FocusedRowHandle)!=DBNull.Value)
            {
                men_account_teacher.Enabled = true;
                men_delete.Enabled = true;
                men_debit_open.Enabled = true;
            }

            // The bill item appears only for a bil_id of 0 or more.
            if (get_dgv_value("bil_id", dgv_details.FocusedRowHandle) != DBNull.Value)
            {
                int id = int.Parse(get_dgv_value("bil_id", dgv_details.FocusedRowHandle).ToString());
                if(id>-1)
                    men_bill_open.Visible = true;
            }
            // The voucher item appears only for entries of type debit_rv or debit_pv.
            if (get_dgv_value("ty", dgv_details.FocusedRowHandle) != DBNull.Value)
            {
                 string ty=get_dgv_value("ty", dgv_details.FocusedRowHandle).ToString();
                if (ty=="debit_rv" ||ty=="debit_pv")
            {
                    men_open_vocher.Visible = true;
                }

            }
        }

        /// <summary>
        /// Opens the account statement form for the focused row's det_acc_id, owned by this form's
        /// owner; the menu item is enabled only when that id is present.
        /// </summary>
        private void men_account_teacher_Click(object sender, EventArgs e)
        {
            General.Open_Account_Techer(this.Owner,   int.Parse ( get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle).ToString()));
            
        }

        /// <summary>
        /// Deletes the focused row. An unsaved row (no deb_id) is only removed from the grid, with
        /// no permission check and no database call.
        /// </summary>
        private void men_delete_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            if (dgv_details.FocusedRowHandle < 0)
                return;
            if (get_dgv_value("deb_id", dgv_details.FocusedRowHandle) == DBNull.Value)
            {
                dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
                Calculate_Sum();
                return;
            }
            // Saved rows need the form's delete permission, keyed as form_id followed by _delete.
            if (!Program.Has_Prmission(set.form_id.ToString() + "_delete", true)) return;
            if (dgv_details.FocusedRowHandle < 0) return;
            if (get_dgv_value("deb_id", dgv_details.FocusedRowHandle) == DBNull.Value)
            {
                dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
                Calculate_Sum();
            }
            else
            {
                int id = int.Parse(get_dgv_value("deb_id", dgv_details.FocusedRowHandle).ToString());
                // Entries of type debit, rows tied to a bill, and entries of type debit_rv or
                // debit_pv are refused with a message. A missing ty reads as empty text here and
                // matches none of them.
                if (get_dgv_value("ty", dgv_details.FocusedRowHandle).ToString() == "debit")
                {
                    Program.Message_Error(this, "لا يمكن حذف القيد المحدد لانه مرتبط بسند قيد");

                }
              else if (get_dgv_value("bil_id", dgv_details.FocusedRowHandle) != DBNull.Value)
                {
                    Program.Message_Error(this, "لا يمكن حذف البند المحدد لانه مرتبط بفاتورة  ");

                }
                else if (get_dgv_value("ty", dgv_details.FocusedRowHandle).ToString() == "debit_rv" || get_dgv_value("ty", dgv_details.FocusedRowHandle).ToString() == "debit_pv")
                {
                    Program.Message_Error(this, "لا يمكن حذف البند المحدد لانه مرتبط بسند قبض او صرف  ");

                }
                else
                {
                    string note = "صندوق";
                    // After confirmation the entry is deleted with the note returned by the
                    // question dialog. A null result ends silently; true removes the row and
                    // refreshes the totals and the main form; false shows an error and keeps the
                    // row.
                    if (frm_Message_Question.show("هل تريد بالفعل حذف البند المحدد؟", out note))
                    {
                        bool? result = DAL_Debit.Debit_Delete(id, note);
                        if (result == null) return;
                        if ((bool)result)
                        {
                            Program.main_form_refernce.frm_message.show(this, "تم حذف سند قيد... ");
                            dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
                            Calculate_Sum();
                            Program.main_form_refernce.Reload_Data();
                        }
                        else
                            Program.Message_Error(this, "Error");


                    }

                }


            }
        }

        /// <summary>
        /// Opens the focused row's entry. debit_box entries open in frm_Debit as a modal dialog
        /// with the debit form settings; any other type goes through Program.open_debit.
        /// </summary>
        private void men_debit_open_Click(object sender, EventArgs e)
        {
            int id = int.Parse(get_dgv_value("deb_id", dgv_details.FocusedRowHandle).ToString());
            MODEL.Debit d = DAL.DAL_Debit.Debit_Get(id);
            if (d.ty == "debit_box")
            {
                MODEL.SETTING_FORM set = DAL.DAL_SETTING.Setting_Form_Get("debit");
                frm_Debit frm1 = new frm_Debit(id, set);
                frm1.ShowDialog(this);
            }
            else
            {
                Program.open_debit(this, id, null);
            }
        }

        private void men_bill_open_Click(object sender, EventArgs e)
        {
            int id = int.Parse(get_dgv_value("bil_id", dgv_details.FocusedRowHandle).ToString());
            General.Open_Bill(id, this);
        }

        /// <summary>
        /// Showing the search panel attaches dgv_details_CustomRowFilter to the grid and hides the
        /// account picker.
        /// </summary>
        private void men_search_Click(object sender, EventArgs e)
        {
            if (!pnl_search.Visible)
            {
                 dgv_details.CustomRowFilter +=  dgv_details_CustomRowFilter;

                pnl_search.Visible = true;
                pnl_material.Visible = false;
                txt_search.Visible = false;
            }

        }

        /// <summary>
        /// Shows the account picker only when the det_acc cell of an unsaved row gains focus. On
        /// any other cell, or on a saved row, txt_search and pnl_material are hidden.
        /// </summary>
        private void dgv_details_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
                if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc") && get_dgv_value ("deb_id",dgv_details.FocusedRowHandle)==DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo vi = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo ci = vi.GetGridCellInfo(this.dgv_details.FocusedRowHandle, det_acc);
                if (ci != null)
                {
                    // txt_search is placed over the cell by adding the cell rectangle to the
                    // grid's position, and it takes the column's width. pnl_material sits
                    // right-aligned under it and reaches down to 37 pixels above the form's bottom
                    // edge.
                    Rectangle r = ci.CellValueRect;
                    txt_search.Width = dgv_details.Columns["det_acc"].Width;
                    txt_search.Location = new Point(grd_details.Location.X + r.Left, grd_details.Location.Y + r.Top);
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    txt_search.Focus();
                    txt_search.Text = "";
                    txt_search.Visible = true;
                    txt_search.Focus();
                }
            }
            else
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
            }

        }

        /// <summary>
        /// Reruns the column check for the new row, passing null arguments; the handler reads only
        /// the grid's focus state, not its arguments.
        /// </summary>
        private void dgv_details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            dgv_details_FocusedColumnChanged(null, null);
            
        }
    }
}
