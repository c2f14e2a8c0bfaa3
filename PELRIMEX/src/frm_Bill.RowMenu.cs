/*
 * Implements the bill form's record navigation, bill search, Excel export, conversion of the shown
 * bill into another bill kind, and the actions of the detail grid's context menu. Navigation moves
 * bs over the bill ids in dt_ids, and fnDisplayPosition reloads browse_bill for the new position
 * and enables or disables the toolbar arrows. Row actions edit the grid's DataTable directly,
 * recompute the total label and set HAS_CHANGES. Copy fills DAL_GENERAL.copy_items, a table held
 * outside this form, and the menu's opening handler reads its row count to enable paste.
 * Conversion saves a changed copy of browse_bill through DAL_BILL.BILL_UPDATE.
 */
using DevExpress.XtraEditors;
using MODEL;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.Json;
using System.Windows;
using System.Windows.Forms;
using static System.Collections.Specialized.BitVector32;
using System.Net.Http;
namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        private void contextMenuStrip1_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
        }

        /// <summary>
        /// After the user confirms, builds a bill of kind set.form_kind from the object Shallowcopy
        /// returns for browse_bill, gives it a fresh number for the target form and saves it as a
        /// new record of that form.
        /// </summary>
        private void convert_Click(SETTING_FORM set)
        {
            string msg = "هل تريد بالفعل تحويل الفاتورة الحالية الى:  " + set.form_name;
            if (!Program.Message_Quesion(this, msg))
                return;
            MODEL.BILL bill_conv = (MODEL.BILL)browse_bill.Shallowcopy();
            bill_conv.CUR_EQUAL = 1;
            bill_conv.setting_form = set;
            bill_conv.BIL_KIND = set.form_kind;
            // The number comes from the target form's sequence, not the source form's, so the
            // saved bill gets a number in the series of the form it is converted to.
            bill_conv.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(set.form_id);
            string sql = "";

            // Kinds "sell", "undo_buy" and "output" count as outgoing and every other kind as
            // incoming; quantities are negated only when the two directions differ.
            string new_inc = "in";
            string old_inc = "in";
            if (set.form_kind == "sell" || set.form_kind == "undo_buy" || set.form_kind == "output")
                new_inc = "out";
            if (browse_bill.BIL_KIND == "sell" || browse_bill.BIL_KIND == "undo_buy" || browse_bill.BIL_KIND == "output")
                old_inc = "out";
            // Example: converting a sell bill (out) to a buy bill (in) turns a line with quantity
            // 5 and bonus 1 into quantity -5 and bonus -1; sell to undo_buy keeps both signs
            // because both are out.
            if (new_inc != old_inc)
            {
                foreach (DataRow det in bill_conv.DT_DETAILS.Rows)
                {
                    det["det_quntity"] = -1 * (decimal)det["det_quntity"];
                    det["det_bouns"] = -1 * (decimal)det["det_bouns"];
                }
            }

            // For the "bill0" kind the bill is dated at the start date of the current settings,
            // loses its link, discount, extra, payment and tax, and its net is set equal to its
            // total.
            if (set.form_kind == "bill0")
            {
                bill_conv.BIL_DATE = DAL.DAL_GENERAL.current_settings.start_date;
                bill_conv.setting_form.debit_type = 2;
                bill_conv.lnk_id = null;
                bill_conv.BIL_DISCOUNT = 0;
                bill_conv.BIL_EXTRA = 0;
                bill_conv.BIL_NET = bill_conv.BIL_TOTAL;
                bill_conv.BIL_PAYMENT = 0;
                bill_conv.tax_per = 0;
            }

            // BILL_UPDATE gives a three-way result: null ends silently, true reloads the ids and
            // opens a blank bill, and false shows an error about a repeated bill number.
            bool? res = DAL.DAL_BILL.BILL_UPDATE(bill_conv, sql);
            if (res == null)
                return;
            if (res == true)
            {
                Fill_ids();
                btn_new_Click();
                Program.main_form_refernce.frm_message.show(this, "تم تحويل الى " + set.form_name + " رقم: " + browse_bill.BIL_NUMBER.ToString());
            }
            else
                Program.Message_Error(this, "رقم الفاتورة مكرر");
        }

        /// <summary>
        /// Builds a header line from the number, date, currency and account fields, then a totals
        /// table for the export form below the grid rows.
        /// </summary>
        private void tsb_excel_export_Click()
        {
            string CurrentData = "الرقم: " + txt_bil_no.Text + "  التاريخ: " + dtp_date.Value.ToShortDateString();
            CurrentData += " العملة: " + cbo_currency.Text + "  \n الحساب: " + cbo_account.Text;
            // Clone copies only the columns of dt, so the totals table starts empty with the same
            // schema; each of the six rows puts a label and the on-screen value into mat_name
            // alone.
            DataTable dt_totals = dt.Clone();
            DataRow r = dt_totals.NewRow();
            r["mat_name"] = "الاجمالي: " + lbl_bill_ammount.Text;

            dt_totals.Rows.Add(r);
            r = dt_totals.NewRow();
            r["mat_name"] = "الحســم: " + txt_discount_ammount.Text;

            dt_totals.Rows.Add(r);
            r = dt_totals.NewRow();
            r["mat_name"] = "الاضافـة: " + txt_consuming.Text;

            dt_totals.Rows.Add(r);
            r = dt_totals.NewRow();
            r["mat_name"] = "الصافـي: " + lbl_bill_net.Text;

            dt_totals.Rows.Add(r);
            r = dt_totals.NewRow();
            r["mat_name"] = "المدفوع: " + txt_bill_payment1.Text;

            dt_totals.Rows.Add(r);
            r = dt_totals.NewRow();
            r["mat_name"] = "الباقـي: " + txt_remain.Text;

            dt_totals.Rows.Add(r);

            // BuildBillObject is used here only to test whether the bill has any detail lines;
            // with none, the export stops with an error and the totals built above are dropped.
            MODEL.BILL obj = BuildBillObject();
            if (obj.DT_DETAILS.Rows.Count == 0)
            {
                Program.Message_Error(this, "يرجى ادخال بنود الفاتورة أولا");
                return;
            }
            frm_ExportToExcel frm = new frm_ExportToExcel(("فاتورة " + this.Text), dgv_details, dt_totals, CurrentData);
            frm.Show();
        }

        /// <summary>
        /// Opens the bill search dialog limited to this form's bills, then jumps the navigator to
        /// the bill the user picked.
        /// </summary>
        private void btn_Search_Click()
        {
            Parm par = new Parm();
            par.id = setting_form.form_id;
            par.acc_name = "";
            par.mat_serial = "";
            par.salmane = "";
            par.bill_name = setting_form.form_name;
            par.bill_kind = "bill_point";
            par.search_form = true;
            par.bill_kind = "";
            par.show_cond = true;
            par.type = 0;
            par.mat_ids = "-1";
            par.cur_id = 0;
            // The date range runs from the earliest to the latest bill date of this form; when the
            // form has no bills, MIN and MAX give null and both ends fall back to NOW().
            par.start_date = (DateTime)DAL.DAL_GENERAL.select("select (case when min(bil_date) is null  then NOW() else MIN(BIL_DATE) end) from bill where form_id=" + setting_form.form_id.ToString() + " ").Rows[0][0];
            par.end_date = (DateTime)DAL.DAL_GENERAL.select("select (case  when max(bil_date) is null  then now() else max(bil_date) end) from bill where form_id=" + setting_form.form_id.ToString() + " ").Rows[0][0];
            frm_POS_Inventory frm = new frm_POS_Inventory(par);
            frm.ShowDialog(this);

            // A bil_id of -1 means the dialog was closed without choosing a bill.
            if (frm.bil_id == -1)
                return;

            MODEL.BILL bill = DAL.DAL_BILL.BILL_GET_BY_ID(frm.bil_id);
            // The chosen bill must be present in dt_ids, because rows[0] is read without a check;
            // its index in dt_ids becomes the binding position.
            DataRow[] rows = dt_ids.Select("BIL_ID=" + bill.BIL_ID.ToString());
            int position = dt_ids.Rows.IndexOf(rows[0]);
            bs.Position = position;
            fnDisplayPosition();
        }

        /// <summary>
        /// Each navigation handler returns at once when Changes_Check returns true, so the shown
        /// bill is not replaced.
        /// </summary>
        private void tsb_next_Click()
        {
            if (Changes_Check())
                return;
            // The id list is reloaded before moving, so bills saved since the last load can be
            // reached.
            Fill_ids();
            if (dt_ids.Rows.Count == 0)
                return;
            bs.MoveNext();
            fnDisplayPosition();
        }
        private void tsb_prev_Click()
        {
            if (Changes_Check())
                return;
            if (dt_ids.Rows.Count == 0)
                return;
            // A bill with id -1 is not in dt_ids, so going back from it jumps to the last stored
            // bill instead of moving one step.
            if (browse_bill.BIL_ID == -1)
            {
                bs.Position = dt_ids.Rows.Count - 1;
                fnDisplayPosition();
            }
            else if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
        }
        private void tsb_last_ItemClick()
        {
            if (Changes_Check())
                return;
            // Reloading before MoveLast makes the last position the newest bill in the fresh id
            // list.
            Fill_ids();
            bs.MoveLast();
            fnDisplayPosition();
        }
        private void tsb_first_Click()
        {
            if (Changes_Check())
                return;
            bs.MoveFirst();
            fnDisplayPosition();
        }
        /// <summary>
        /// Clears the form, shows the 1-based position, loads the bill whose id is at that position
        /// of dt_ids, and sets which arrows can be used.
        /// </summary>
        private void fnDisplayPosition()
        {
            CLEAR_BILL();
            usc_toolbar1.txt_index.Text = (bs.Position + 1).ToString();
            // With no bills at all the form is switched to a new blank bill instead of loading
            // one.
            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click();
            }
            else
            {
                int bil_id = int.Parse(dt_ids.Rows[bs.Position]["BIL_ID"].ToString());
                browse_bill = DAL.DAL_BILL.BILL_GET_BY_ID(bil_id);
                Fill_Bill_Fields();
            }
            // At the last row next and last are disabled, and at row 0 previous and first are
            // disabled; with a single bill all four are disabled.
            if (bs.Position == dt_ids.Rows.Count - 1)
            {
                usc_toolbar1.tsb_last.Enabled = false;
                usc_toolbar1.tsb_next.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_last.Enabled = true;
                usc_toolbar1.tsb_next.Enabled = true;
            }
            if (bs.Position == 0)
            {
                usc_toolbar1.tsb_prev.Enabled = false;
                usc_toolbar1.tsb_first.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_prev.Enabled = true;
                usc_toolbar1.tsb_first.Enabled = true;
            }
        }


        /// <summary>
        /// Sets the menu items up each time the context menu opens, from the grid state and the
        /// shared copy buffer.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Auto discount is offered only when the discount column is visible and an offer table
            // has been loaded; dt_offer is null when cbo_show is on none of its first three
            // entries.
            if (det_discount.Visible && dt_offer != null)
                men_auto_discount.Visible = true;
            else
                men_auto_discount.Visible = false;
            // The paste label shows how many rows sit in copy_items, which is kept on DAL_GENERAL
            // rather than on this form.
            if (DAL.DAL_GENERAL.copy_items.Rows.Count > 0)
            {
                men_past.Enabled = true;
                men_past.Text = "لصق (" + DAL.DAL_GENERAL.copy_items.Rows.Count.ToString() + ")";
            }
            else
            {
                men_past.Enabled = false;
                men_past.Text = "لصق ";
            }
            // Material movement is disabled first and enabled only when the focused handle is a
            // real row (not negative) that holds a mat_id.
            men_material_movement.Enabled = false;
            if (dgv_details.FocusedRowHandle < 0)
                return;
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
                return;
            men_material_movement.Enabled = true;
        }

        /// <summary>
        /// Opens the material editor for the focused line, or the bulk update form when several
        /// rows are selected, then reloads the offer table.
        /// </summary>
        private void men_material_card_Click(object sender, System.EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;
            // The editor receives the ids of every material whose mat_kind is not 5; each form
            // gets its own Copy of the table.
            DataTable dt = DAL.DAL_GENERAL.select("select mat_id from material where mat_kind<>5");
            // A focused line without a material opens the editor with id -1 and skips the offer
            // reload below.
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {

                frm_Medicin frm = new frm_Medicin(dt.Copy(), -1, null);
                frm.ShowDialog(this);
            }
            else
            {
                int[] rows = dgv_details.GetSelectedRows();
                int num_rows = rows.Length;
                if (num_rows == 1)
                {
                    // After editing one material, its full name and number are read again and
                    // written back into the focused grid line, so the line shows the edited
                    // values.
                    int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                    frm_Medicin frm = new frm_Medicin(dt.Copy(), mat_id, null);
                    frm.ShowDialog(this);
                    int mat_num;
                    MODEL.MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out mat_num);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "mat_name", mat.mat_full_name);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "mat_number", mat.mat_number);
                }
                else
                {
                    // Builds a comma-separated id list from the selected rows, walking them from
                    // last to first, for example "12,7,3".
                    string mat_i_ds = "";
                    for (int i = num_rows - 1; i >= 0; i--)
                    {
                        if (mat_i_ds.Length > 0)
                            mat_i_ds += ",";
                        mat_i_ds += dgv_details.GetRowCellValue(rows[i], "mat_id").ToString();

                    }
                    frm_Medicins_Update frm = new frm_Medicins_Update(mat_i_ds);
                    frm.ShowDialog(this);
                }
                // cbo_show selects one of three offer sets; the query renames columns such as
                // mat_discount2 to mat_discount so later code can read any set by the same names,
                // and it keeps only materials with at least one of discount, extra or bonus set.
                if (cbo_show.SelectedIndex == 0)
                    dt_offer = DAL.DAL_GENERAL.select("select mat_id,mat_discount1 as mat_discount,mat_extra1 as mat_extra,mat_bouns1 as    mat_bouns,mat_auto_discount1 as mat_auto_discount from material where mat_discount1 is not null or mat_extra1 is not null or mat_bouns1 is not null");
                else if (cbo_show.SelectedIndex == 1)
                    dt_offer = DAL.DAL_GENERAL.select("select mat_id,mat_discount2 as mat_discount,mat_extra2 as mat_extra,mat_bouns2 as mat_bouns,mat_auto_discount2 as mat_auto_discount from material where mat_discount2 is not null or mat_extra2 is not null or mat_bouns2 is not null");
                else if (cbo_show.SelectedIndex == 2)
                    dt_offer = DAL.DAL_GENERAL.select("select mat_id,mat_discount3 as mat_discount,mat_extra3 as mat_extra,mat_bouns3 as mat_bouns ,mat_auto_discount3 as mat_auto_discount from material where mat_discount3 is not null or mat_extra3 is not null or mat_bouns3 is not null");
                else
                    dt_offer = null;
            }
        }

        /// <summary>
        /// Opens the movement view of the focused line's material; the opening handler disables
        /// this item for lines without a mat_id, which int.Parse here would not accept.
        /// </summary>
        private void men_material_movement_Click(object sender, System.EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;
            int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, mat_id);
        }

        /// <summary>
        /// Needs the permission key made of the form id plus "_sell_cost", then builds a cost table
        /// from the grid lines and opens the cost form with it.
        /// </summary>
        private void men_cost_Click(object sender, System.EventArgs e)
        {

            if (!Program.Has_Prmission(setting_form.form_id.ToString() + "_sell_cost", true))
                return;
            DataTable dt_cost_det = new DataTable();
            dt_cost_det.Columns.Add("mat_id", typeof(int));
            dt_cost_det.Columns.Add("mat_name", typeof(string));
            dt_cost_det.Columns.Add("det_quntity", typeof(decimal));
            dt_cost_det.Columns.Add("det_cost", typeof(decimal));
            dt_cost_det.Columns.Add("det_single_price", typeof(decimal));
            dt_cost_det.Columns.Add("mat_kind", typeof(int));
            dt_cost_det.Columns.Add("det_num", typeof(decimal));
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") == DBNull.Value)
                    continue;
                // Lines of mat_kind 2 are broken into their child materials; each child row gets
                // the line quantity times the child's quntity, and the line cost times the child's
                // ratio divided by 100.
                if (int.Parse(get_dgv_value(i, "mat_kind").ToString()) == 2)
                {
                    int num;
                    MODEL.MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(get_dgv_value(i, "mat_id").ToString()), out num);
                    foreach (System.Data.DataRow r1 in mat.DT_CHILD.Rows)
                    {
                        MODEL.MATERIAL c_mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(r1["mat_id"].ToString()), out num);
                        DataRow dr = dt_cost_det.NewRow();
                        dr["mat_id"] = r1["mat_id"];
                        dr["mat_name"] = c_mat.mat_full_name;
                        decimal quntity = 0;
                        decimal cost = 0;
                        if (get_dgv_value(i, "det_quntity") != DBNull.Value)
                            quntity = Convert.ToDecimal(get_dgv_value(i, "det_quntity")) * decimal.Parse(r1["quntity"].ToString());
                        if (get_dgv_value(i, "det_cost") != DBNull.Value)
                            cost = Convert.ToDecimal(get_dgv_value(i, "det_cost"));
                        dr["det_quntity"] = quntity;
                        // The price is rounded to the decimal places held in cur_accourt for the
                        // selected currency, found in dt_cur by cur_id.
                        dr["det_single_price"] = Math.Round(cost * decimal.Parse(r1["ratio"].ToString()) / 100, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" +
                        cbo_currency.EditValue)[0]["cur_accourt"]);
                        dt_cost_det.Rows.Add(dr);
                    }
                }
                else
                {
                    DataRow dr = dt_cost_det.NewRow();
                    dr["mat_id"] = int.Parse(get_dgv_value(i, "mat_id").ToString());
                    dr["mat_name"] = get_dgv_value(i, "mat_name").ToString();
                    decimal quntity = 0, bouns = 0, cost = 0;
                    if (get_dgv_value(i, "det_quntity") != DBNull.Value)
                        quntity = Convert.ToDecimal(get_dgv_value(i, "det_quntity"));
                    if (get_dgv_value(i, "det_bouns") != DBNull.Value)
                        bouns = Convert.ToDecimal(get_dgv_value(i, "det_bouns"));
                    // Ordinary lines count bonus as quantity, so quantity 10 with bonus 2 gives
                    // 12; child rows above add no bonus and leave det_num empty.
                    dr["det_quntity"] = quntity + bouns;
                    if (get_dgv_value(i, "det_cost") != DBNull.Value)
                        cost = Convert.ToDecimal(get_dgv_value(i, "det_cost"));
                        // This statement is not under the if above, so it runs for every line and
                        // gives 0 when the cost cell is empty.
                        dr["det_single_price"] = Math.Round(cost, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);

                    // An empty unit count is taken as the base unit, 1.
                    dr["det_num"] = get_dgv_value(i, "det_num") == DBNull.Value ? decimal.One : Convert.ToDecimal(get_dgv_value(i, "det_num"));
                    dt_cost_det.Rows.Add(dr);
                }
            }
            // The bill passed on carries only the currency, its rate, the bill id and the built
            // cost rows.
            MODEL.Parm par = new Parm();
            MODEL.BILL bill1 = new MODEL.BILL();
            bill1.CUR_ID = (int)cbo_currency.EditValue;
            bill1.CUR_PRICE = decimal.Parse(txt_cur_price.Text);
            bill1.BIL_ID = browse_bill.BIL_ID;
            bill1.DT_DETAILS = dt_cost_det;
            par.bill = bill1;
            par.cur_id = bill1.CUR_ID;
            par.cur_price = bill1.CUR_PRICE;
            // The cost is worked out at the bill's date, with or without a saved condition.
            par.end_date = dtp_date.Value.Date;
            try
            {
                // The saved condition is a '#'-separated text of price type, show flag and bill
                // kind; a missing row, a short list or a bad value throws, and the catch then
                // leaves the values set above in place.
                string[] cond = DAL.DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Cost'")[0]["cond"].ToString().Split(new char[] { '#' });
                par.cur_id = bill1.CUR_ID;
                par.price_type = int.Parse(cond[0]);
                par.show_cond = bool.Parse(cond[1]);
                par.bill_kind = cond[2];
            }
            catch (Exception) { }
            frm_Bill_cost frm = new frm_Bill_cost(par);
            frm.Show(this);

        }

        private void men_row_new_Click(object sender, System.EventArgs e)
        {
            // The grid's data source is its DataTable, so a row inserted into the table appears in
            // the grid directly.
            DataTable dt = (grd_details.DataSource as DataTable);
            DataRow r = dt.NewRow();
            // The blank line goes directly below the focused line, or at the top with none focused.
            dt.Rows.InsertAt(r, Math.Max(0, dgv_details.FocusedRowHandle + 1));
        }

        /// <summary>
        /// Deletes the focused line, refreshes the total label in the currency's format and marks
        /// the bill as changed.
        /// </summary>
        private void men_row_delete_Click(object sender, System.EventArgs e)
        {

            if (dgv_details.FocusedRowHandle < 0)
                return;
            dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
            // Calls the focused-column handler directly with null arguments so it runs again for
            // the line that gets focus after the delete.
            dgv_details_FocusedColumnChanged(null, null);
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            HAS_CHANGES = true;

        }

        /// <summary>
        /// Inserts a copy of the focused line right below it; det_size and det_area are not copied
        /// and stay empty in the new line.
        /// </summary>
        private void men_row_copy_Click(object sender, System.EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;
            int cur_row = dgv_details.FocusedRowHandle;
            DataTable dt = (grd_details.DataSource as DataTable);
            DataRow dr = dt.NewRow();
            // The loop runs over the table's column count but reads grid columns by the same
            // index, so the grid needs at least as many columns as the table.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (dgv_details.Columns[i].FieldName != "det_size" && dgv_details.Columns[i].FieldName != "det_area")
                    dr[dgv_details.Columns[i].FieldName] = get_dgv_value(cur_row, dgv_details.Columns[i].FieldName);
            }
            dt.Rows.InsertAt(dr, cur_row + 1);
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            HAS_CHANGES = true;

        }

        /// <summary>
        /// Replaces the contents of copy_items with the selected lines that have a material;
        /// AcceptChanges after Clear leaves the buffer with no pending row states.
        /// </summary>
        private void men_copy_Click(object sender, System.EventArgs e)
        {
            DAL.DAL_GENERAL.copy_items.Rows.Clear();
            DAL.DAL_GENERAL.copy_items.AcceptChanges();
            int[] rows = dgv_details.GetSelectedRows();
            int cur_row = dgv_details.FocusedRowHandle;
            for (int i = 0; i < rows.Length; i++)
            {
                if (get_dgv_value(rows[i], "mat_id") != DBNull.Value)
                {
                    // Empty numeric cells are set to 0 in the bill grid itself, so the
                    // decimal.Parse calls below never see an empty value.
                    if (get_dgv_value(rows[i], "det_quntity") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_quntity", 0);
                    if (get_dgv_value(rows[i], "det_bouns") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_bouns", 0);
                    if (get_dgv_value(rows[i], "det_discount") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_discount", 0);
                    if (get_dgv_value(rows[i], "det_extra") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_extra", 0);
                    if (get_dgv_value(rows[i], "det_single_price") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_single_price", 0);
                    if (get_dgv_value(rows[i], "det_net") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_net", 0);
                    if (get_dgv_value(rows[i], "det_price") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_price", 0);
                    DataRow dr = DAL.DAL_GENERAL.copy_items.NewRow();
                    dr["mat_name"] = get_dgv_value(rows[i], "mat_name").ToString();
                    dr["mat_number"] = get_dgv_value(rows[i], "mat_number").ToString();
                    dr["parent_name"] = get_dgv_value(rows[i], "parent_name").ToString();
                    dr["det_unit"] = get_dgv_value(rows[i], "det_unit").ToString();
                    dr["mat_id"] = int.Parse(get_dgv_value(rows[i], "mat_id").ToString());
                    dr["det_product"] = get_dgv_value(rows[i], "det_product").ToString();
                    // On out-going forms (sell, undo_buy, output) quantity and bonus are stored
                    // with the sign flipped, so a quantity of 4 is stored as -4.
                    if (setting_form.form_kind == "sell" || setting_form.form_kind == "undo_buy" || setting_form.form_kind == "output")
                    {
                        dr["det_quntity"] = -1 * decimal.Parse(get_dgv_value(rows[i], "det_quntity").ToString());
                        dr["det_bouns"] = -1 * decimal.Parse(get_dgv_value(rows[i], "det_bouns").ToString());
                    }
                    else
                    {
                        dr["det_quntity"] = decimal.Parse(get_dgv_value(rows[i], "det_quntity").ToString());
                        dr["det_bouns"] = decimal.Parse(get_dgv_value(rows[i], "det_bouns").ToString());
                    }
                    dr["det_discount"] = decimal.Parse(get_dgv_value(rows[i], "det_discount").ToString());
                    dr["det_extra"] = decimal.Parse(get_dgv_value(rows[i], "det_extra").ToString());
                    dr["det_single_price"] = decimal.Parse(get_dgv_value(rows[i], "det_single_price").ToString());
                    dr["det_net"] = decimal.Parse(get_dgv_value(rows[i], "det_net").ToString());
                    dr["det_price"] = decimal.Parse(get_dgv_value(rows[i], "det_price").ToString());
                    dr["DET_ENDDATE"] = get_dgv_value(rows[i], "det_enddate");
                    dr["det_serial"] = get_dgv_value(rows[i], "det_serial");
                    dr["det_color"] = get_dgv_value(rows[i], "det_color");
                    dr["det_motor"] = get_dgv_value(rows[i], "det_motor");
                    dr["det_num"] = get_dgv_value(rows[i], "det_num");
                    // The unit cost is det_price divided by quantity plus bonus; example:
                    // det_price 100, quantity 8, bonus 2 gives 10.
                    decimal det_single_price = Convert.ToDecimal(get_dgv_value(rows[i], "det_price"));
                    decimal total_q = Convert.ToDecimal(get_dgv_value(rows[i], "det_quntity")) + Convert.ToDecimal(get_dgv_value(rows[i], "det_bouns"));
                    decimal det_net = det_single_price;
                    // When quantity plus bonus is 0, the copied cost is 0 and the grid's cost cell
                    // is left as it is.
                    if (total_q == 0)
                        dr["det_cost"] = 0;
                    else
                    {
                        // The grid receives the cost rounded to the currency's decimal places,
                        // while the copied row keeps the unrounded quotient.
                        dgv_SetValue(rows[i], ("det_cost"), System.Math.Round(det_net / total_q, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]));

                        dr["det_cost"] = (det_net ) / total_q;
                    }
                    // Empty notes and tabkha values are stored as empty strings rather than
                    // DBNull.
                    if (get_dgv_value(rows[i], "det_note") == DBNull.Value)
                        dr["DET_NOTE"] = "";
                    else
                        dr["DET_NOTE"] = get_dgv_value(rows[i], "det_note").ToString();
                    if (get_dgv_value(rows[i], "det_tabkha") == DBNull.Value)
                        dr["det_tabkha"] = "";
                    else
                        dr["det_tabkha"] = get_dgv_value(rows[i], "det_tabkha").ToString();
                    dr["det_width"] = get_dgv_value(rows[i], "det_width");
                    dr["det_length"] = get_dgv_value(rows[i], "det_length");
                    dr["det_height"] = get_dgv_value(rows[i], "det_height");
                    dr["mat_time_option"] = get_dgv_value(rows[i], "mat_time_option");
                    dr["mat_serial_option"] = get_dgv_value(rows[i], "mat_serial_option");
                    // A line without its own store takes the store chosen in cbo_store.
                    if (get_dgv_value(rows[i], "str_id") == DBNull.Value)
                        dr["str_id"] = (int)cbo_store.SelectedValue;
                    else
                        dr["str_id"] = get_dgv_value(rows[i], "str_id");
                    dr["mat_kind"] = get_dgv_value(rows[i], "mat_kind");
                    dr["poi_id"] = get_dgv_value(rows[i], "poi_id");
                    dr["poi_prev"] = get_dgv_value(rows[i], "poi_prev");
                    dr["poi_now"] = get_dgv_value(rows[i], "poi_now");
                    // det_product is set a second time here with the raw cell value, replacing the
                    // ToString value set above.
                    dr["det_product"] = get_dgv_value(rows[i], "det_product");
                    dr["cnt_id"] = get_dgv_value(rows[i], "cnt_id");
                    DAL.DAL_GENERAL.copy_items.Rows.Add(dr);
                }
            }
        }
    }
}
