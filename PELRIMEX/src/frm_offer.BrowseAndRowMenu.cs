/*
 * Handles the offer form's record browsing, Excel export and the detail grid's right-click menu.
 * The navigation handlers move the binding source `bs` over the bill ids in `dt_ids`, and
 * `fnDisplayPosition` then loads the bill at that position and sets which arrow buttons are
 * enabled. The row-menu handlers edit the detail table behind `grd_details`. Copy and paste pass
 * lines through `DAL_GENERAL.copy_items`, a shared static buffer, so a paste brings in whatever
 * the last copy left there. The cost view expands each line into a separate table and hands it to
 * another form.
 */
using DAL;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Microsoft.Web.WebView2.Core;
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {
       
        private void tsb_excel_export_Click()
        {
            // Builds the export header from the bill number, date, currency and account, with a
            // line break before the account.
            string par = "الرقم: " + txt_bil_no.Text.ToString() + "  التاريخ: " + dtp_date.Value.ToShortDateString() + " العملة: " + cbo_currency.Text + "  \n الحساب: " + cbo_account.Text;

            // `Clone` copies only the schema of `dt`, so this table ends up holding just the six
            // summary rows added below. The detail lines are not copied into it; the grid itself
            // is passed to the export form alongside.
            DataTable dt_excel = dt.Clone();
            DataRow dr_totloal = dt_excel.NewRow();
            // Each summary row puts its label and the current text of a form control into the
            // `mat_name` column, since that is the one text column used for all of them.
            dr_totloal["mat_name"] = "الاجمالي: " + lbl_bill_ammount.Text;
            dt_excel.Rows.Add(dr_totloal);

            DataRow dr_dis = dt_excel.NewRow();
            dr_dis["mat_name"] = "الحســم: " + txt_discount_ammount.Text;
            dt_excel.Rows.Add(dr_dis);

            DataRow dr_ex = dt_excel.NewRow();
            dr_ex["mat_name"] = "الاضافـة: " + txt_consuming.Text;
            dt_excel.Rows.Add(dr_ex);


            DataRow dr = dt_excel.NewRow();
            dr["mat_name"] = "الصافـي: " + lbl_bill_net.Text;
            dt_excel.Rows.Add(dr);

            DataRow dr1 = dt_excel.NewRow();
            dr1["mat_name"] = "المدفوع: " + txt_bill_payment1.Text;
            dt_excel.Rows.Add(dr1);

            DataRow drr = dt_excel.NewRow();
            drr["mat_name"] = "الباقـي: " + txt_remain.Text;
            dt_excel.Rows.Add(drr);

            // Export is refused when the bill built from the form has no detail rows, even though
            // the summary table has already been filled.
            MODEL.BILL bill = BuildBillObject();
            if (bill.DT_DETAILS.Rows.Count == 0)
            {
                Program.Message_Error(this, "يرجى ادخال بنود الفاتورة أولا");
                return;
            }

            // The export form is shown modeless, so the user can keep working on this form while
            // it is open.
            frm_ExportToExcel f1 = new frm_ExportToExcel("فاتورة " + this.Text, dgv_details, dt_excel, par);
            f1.Show();
        }
        private void tsb_next_Click()
        {

            // A true result from `Changes_Check` stops navigation, which leaves the current bill
            // and position untouched.
            if (Changes_Check())
                return;

            // The id list is reloaded before moving, so bills saved since the last load are
            // included. Navigation stops if no ids remain.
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

            // Unlike next and last, this handler reuses the current `dt_ids` without reloading it.
            if (dt_ids.Rows.Count == 0)
                return;

            // A browsed bill id of -1 sends Previous to the last id. For example, with five ids
            // the position becomes 4. Otherwise it steps back one, but only when not already at
            // position 0.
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

            // Reloads the ids first, then jumps to the final row of the refreshed list.
            Fill_ids();

            bs.MoveLast();
            fnDisplayPosition();

        }
        private void tsb_first_Click()
        {
            if (Changes_Check())
                return;
            else
            {
                // Moves to the first id without reloading the list and without checking whether it
                // is empty.
                bs.MoveFirst();
                fnDisplayPosition();
            }
        }
        private void fnDisplayPosition()
        {
            // The form is cleared first so no field from the previously shown bill survives into
            // the next one.
            CLEAR_BILL();

            // The index box is one-based. Binding position 0 shows as "1".
            usc_toolbar1.txt_index.Text = (bs.Position + 1).ToString();
            if (dt_ids.Rows.Count == 0)
            {
                // With no stored ids there is nothing to browse, so the form switches to entering
                // a new bill.
                btn_new_Click();
            }
            else
            {
                // The id at the current position is parsed from its text form, and the full bill
                // is read from the data layer into `browse_bill`. That field is also what
                // `tsb_prev_Click` and the cost view read the bill id from.
                int bil_id = int.Parse(dt_ids.Rows[bs.Position]["BIL_ID"].ToString());
                browse_bill = DAL_BILL.OFFER_GET_BY_ID(bil_id);
                Fill_Bill_Fields();
            }

            // Sets the arrow buttons for the current position. For example, with three ids at
            // position 2, Last and Next are disabled while Previous and First stay enabled. With a
            // single id at position 0, all four are disabled.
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
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The auto-discount entry appears only when the discount column is visible and offer
            // data has been loaded into `dt_offer`.
            if (det_discount.Visible && dt_offer != null)
                men_auto_discount.Visible = true;
            else
                men_auto_discount.Visible = false;
            // Paste is enabled only while the shared copy buffer holds rows, and its caption shows
            // how many.
            if (DAL_GENERAL.copy_items.Rows.Count > 0)
            {
                men_past.Enabled = true;

                men_past.Text = "لصق (" + DAL_GENERAL.copy_items.Rows.Count.ToString() + ")";
            }
            else
            {
                men_past.Enabled = false;
                men_past.Text = "لصق ";
            }
            // Material movement starts disabled and is enabled only when the focused row is a real
            // row that has a material id. `men_material_movement_Click` relies on this guard.
            men_material_movement.Enabled = false;
            if (dgv_details.FocusedRowHandle < 0)
                return;

            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
                return;
            men_material_movement.Enabled = true;
        }
        private void contextMenuStrip1_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {

        }
        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;

            // Ids of all materials whose `mat_kind` is not 5 are loaded and passed to the card,
            // each call receiving its own copy of the table.
            DataTable dt_mat_ids = DAL_GENERAL.select("select mat_id from material where mat_kind<>5");

            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {

                // A focused row without a material opens the card with -1 instead of a material
                // id.
                frm_Medicin f = new frm_Medicin(dt_mat_ids.Copy(), -1);
                f.ShowDialog(this);
            }

            else
            {
                int[] sel_rows = dgv_details.GetSelectedRows();
                int cnt = sel_rows.Length;
                // With exactly one selected row the card opens for the focused row's material,
                // modally.
                if (cnt == 1)
                {
                    int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                    frm_Medicin f = new frm_Medicin(dt_mat_ids.Copy(), mat_id);
                    f.ShowDialog(this);
                    int ret;
                    // After the card closes, the material is read again and its name and number
                    // are written back into the row, so edits made in the card appear in the bill.
                    MODEL.MATERIAL MAT = DAL_MATERIAL.Material_Get(null, null, mat_id, out ret);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "mat_name", MAT.mat_full_name);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "mat_number", MAT.mat_number);
                }
                else
                {
                    // With several rows selected, their material ids are joined with commas,
                    // walking the selection from last to first. For example, selected rows with
                    // ids 7, 9 and 12 give "12,9,7".
                    string all_mat_id = "";
                    for (int i = cnt - 1; i >= 0; i--)
                    {
                        if (all_mat_id.Length > 0)
                            all_mat_id += ",";

                        all_mat_id += dgv_details.GetRowCellValue(sel_rows[i], "mat_id").ToString();
                    }

                    frm_Medicins_Update f = new frm_Medicins_Update(all_mat_id);
                    f.ShowDialog(this);
                }
                // The offer table is reloaded after any card edit. Price level 0, 1 or 2 in
                // `cbo_show` picks column set 1, 2 or 3, aliased to common names. Any other
                // selection leaves `dt_offer` null, which hides the auto-discount menu entry.
                if (cbo_show.SelectedIndex == 0)
                    dt_offer = DAL_GENERAL.select("select mat_id,mat_discount1 as mat_discount,mat_extra1 as mat_extra,mat_bouns1 as    mat_bouns,mat_auto_discount1 as mat_auto_discount from material where mat_discount1 is not null or mat_extra1 is not null or mat_bouns1 is not null");
                else if (cbo_show.SelectedIndex == 1)
                    dt_offer = DAL_GENERAL.select("select mat_id,mat_discount2 as mat_discount,mat_extra2 as mat_extra,mat_bouns2 as mat_bouns,mat_auto_discount2 as mat_auto_discount from material where mat_discount2 is not null or mat_extra2 is not null or mat_bouns2 is not null");
                else if (cbo_show.SelectedIndex == 2)
                    dt_offer = DAL_GENERAL.select("select mat_id,mat_discount3 as mat_discount,mat_extra3 as mat_extra,mat_bouns3 as mat_bouns ,mat_auto_discount3 as mat_auto_discount from material where mat_discount3 is not null or mat_extra3 is not null or mat_bouns3 is not null");
                else
                    dt_offer = null;
            }
        }
        private void men_material_movement_Click(object sender, EventArgs e)
        {

            if (dgv_details.FocusedRowHandle < 0)
                return;


            // The material id is parsed without a null check, relying on the menu item being
            // enabled only for rows that have one.
            int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, mat_id);
        }
        private void men_cost_Click(object sender, EventArgs e)
        {

            // Opening the cost view needs the permission keyed by this form's id plus
            // "_sell_cost".
            if (!Program.Has_Prmission((setting_form.form_id).ToString() + "_sell_cost", true))
                return;

            // `dt_cost` is a separate table holding one row per stocked material, so the cost form
            // never edits the grid's own data.
            DataTable dt_cost = new DataTable();
            dt_cost.Columns.Add("mat_id", typeof(int));
            dt_cost.Columns.Add("mat_name", typeof(string));
            dt_cost.Columns.Add("det_quntity", typeof(decimal));
            dt_cost.Columns.Add("det_cost", typeof(decimal));
            dt_cost.Columns.Add("det_single_price", typeof(decimal));
            dt_cost.Columns.Add("mat_kind", typeof(int));
            dt_cost.Columns.Add("det_num", typeof(decimal));



            // Rows without a material are skipped, so blank grid lines add nothing to the cost
            // table.
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") == DBNull.Value)
                    continue;

                // A material of kind 2 is expanded into its child materials from `DT_CHILD`, with
                // one cost row per child instead of one for the line.
                if (int.Parse(get_dgv_value(i, "mat_kind").ToString()) == 2)
                {
                    int rsult;
                    MODEL.MATERIAL mat_product = DAL_MATERIAL.Material_Get(null, null, int.Parse(get_dgv_value(i, "mat_id").ToString()), out rsult);
                    foreach (DataRow dr in mat_product.DT_CHILD.Rows)
                    {
                        MODEL.MATERIAL mats = DAL_MATERIAL.Material_Get(null, null, int.Parse(dr["mat_id"].ToString()), out rsult);

                        DataRow row1 = dt_cost.NewRow();
                        row1["mat_id"] = dr["mat_id"];
                        row1["mat_name"] = mats.mat_full_name;

                        decimal det_quntity = 0.0m, det_cost = 0.0m;

                        if (get_dgv_value(i, "det_quntity") != DBNull.Value)
                            det_quntity = Convert.ToDecimal(get_dgv_value(i, "det_quntity")) * decimal.Parse(dr["quntity"].ToString());
                        if (get_dgv_value(i, "det_cost") != DBNull.Value)
                            det_cost = Convert.ToDecimal(get_dgv_value(i, "det_cost"));


                        row1["det_quntity"] = det_quntity;
                        // A child's price is its `ratio` percent of the line cost, rounded to the
                        // currency's `cur_accourt` digits. For example, cost 50 with ratio 30
                        // gives 15.
                        row1["det_single_price"] = Math.Round((det_cost * decimal.Parse(dr["ratio"].ToString()) / 100), int.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"].ToString()));

                        dt_cost.Rows.Add(row1);

                    }
                }
                else
                {
                    DataRow dr = dt_cost.NewRow();
                    dr["mat_id"] = int.Parse(get_dgv_value(i, "mat_id").ToString());
                    dr["mat_name"] = get_dgv_value(i, "mat_name").ToString();

                    decimal det_quntity = 0.0m, det_bouns = 0.0m, det_cost = 0.0m;
                    if (get_dgv_value(i, "det_quntity") != DBNull.Value)
                        det_quntity = Convert.ToDecimal(get_dgv_value(i, "det_quntity"));

                    if (get_dgv_value(i, "det_bouns") != DBNull.Value)
                        det_bouns = Convert.ToDecimal(get_dgv_value(i, "det_bouns"));


                    // Other materials count quantity plus bonus. For example, 10 plus 2 gives 12,
                    // and the cost is rounded to the currency's digits.
                    dr["det_quntity"] = det_quntity + det_bouns;
                    if (get_dgv_value(i, "det_cost") != DBNull.Value)
                        det_cost = Convert.ToDecimal(get_dgv_value(i, "det_cost"));
                    dr["det_single_price"] = Math.Round((det_cost), int.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"].ToString()));
                    dr["det_num"] = Convert.ToDecimal(get_dgv_value(i, "det_num"));


                    dt_cost.Rows.Add(dr);
                }

            }

            MODEL.Parm cost_parm = new MODEL.Parm();

            // The bill passed on carries the currency, its rate, the browsed bill id and the
            // expanded lines, not the grid rows themselves.
            MODEL.BILL bil = new MODEL.BILL();
            bil.CUR_ID = (int)cbo_currency.EditValue;
            bil.CUR_PRICE = decimal.Parse(txt_cur_price.Text);
            bil.BIL_ID = browse_bill.BIL_ID;
            bil.DT_DETAILS = dt_cost;

            cost_parm.bill = bil;

            cost_parm.cur_id = bil.CUR_ID;
            cost_parm.cur_price = bil.CUR_PRICE;


            // Reads the cost settings stored for `frm_Cond_Cost` as fields separated by '#': price
            // type, a show flag and a bill kind. If the setting is missing or malformed, the
            // exception is swallowed and the remaining fields keep their defaults. Because
            // `end_date` is set last inside the block, it is left unset in that case.
            try
            {
                string[] cond = DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Cost'")[0]["cond"].ToString().Split('#');
                cost_parm.cur_id = bil.CUR_ID;
                cost_parm.price_type = int.Parse(cond[0]);
                cost_parm.show_cond = bool.Parse(cond[1]);
                cost_parm.bill_kind = cond[2];
                cost_parm.end_date = dtp_date.Value.Date;
            }
            catch (Exception) { }

            // The cost form is shown modeless and owned by this form.
            frm_Bill_cost f = new frm_Bill_cost(cost_parm);
            f.Show(this);
        }
        private void men_row_new_Click(object sender, EventArgs e)
        {
            // The blank row is inserted just below the focused row. With no focused row it goes in
            // at position 0.
            DataTable dt = grd_details.DataSource as DataTable;
            DataRow dr = dt.NewRow();
            dt.Rows.InsertAt(dr, Math.Max(0, dgv_details.FocusedRowHandle + 1));
        }
        private void men_row_delete_Click(object sender, EventArgs e)
        {

            if (dgv_details.FocusedRowHandle < 0)
                return;

            // After deletion focus lands on another row, so the focused-column handler is re-run,
            // the total label recalculated and the bill marked changed.
            dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
            dgv_details_FocusedColumnChanged(null, null);
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            HAS_CHANGES = true;
        }
        private void men_row_copy_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;
            // Duplicates the focused row just below it. Each value is read through the grid using
            // the field name of the grid column at the same index.
            int row_index = dgv_details.FocusedRowHandle;
            DataTable dt = grd_details.DataSource as DataTable;
            DataRow dr = dt.NewRow();
            for (int i = 0; i < dt.Columns.Count; i++)
                dr[dgv_details.Columns[i].FieldName] = get_dgv_value(row_index, dgv_details.Columns[i].FieldName);

            dt.Rows.InsertAt(dr, row_index + 1);
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            HAS_CHANGES = true;
        }
        private void men_copy_Click(object sender, EventArgs e)
        {
            // The shared buffer is emptied and its changes accepted, so each copy replaces, rather
            // than adds to, the previous one.
            DAL_GENERAL.copy_items.Rows.Clear();
            DAL_GENERAL.copy_items.AcceptChanges();
            int[] sel_rows = dgv_details.GetSelectedRows();

            for (int i = 0; i < sel_rows.Length; i++)
            {
                // Selected rows without a material are left out of the buffer.
                if (get_dgv_value(sel_rows[i], "mat_id") == DBNull.Value)
                    continue;

                // Empty numeric cells are set to 0 in the grid itself before copying, so the
                // `decimal.Parse` calls below always get a number.
                if (get_dgv_value(sel_rows[i], "det_quntity") == DBNull.Value)
                    dgv_SetValue(sel_rows[i], "det_quntity", 0);
                if (get_dgv_value(sel_rows[i], "det_bouns") == DBNull.Value)
                    dgv_SetValue(sel_rows[i], "det_bouns", 0);
                if (get_dgv_value(sel_rows[i], "det_discount") == DBNull.Value)
                    dgv_SetValue(sel_rows[i], "det_discount", 0);
                if (get_dgv_value(sel_rows[i], "det_extra") == DBNull.Value)
                    dgv_SetValue(sel_rows[i], "det_extra", 0);
                if (get_dgv_value(sel_rows[i], "det_single_price") == DBNull.Value)
                    dgv_SetValue(sel_rows[i], "det_single_price", 0);
                if (get_dgv_value(sel_rows[i], "det_net") == DBNull.Value)
                    dgv_SetValue(sel_rows[i], "det_net", 0);
                if (get_dgv_value(sel_rows[i], "det_price") == DBNull.Value)
                    dgv_SetValue(sel_rows[i], "det_price", 0);

                DataRow dr = DAL_GENERAL.copy_items.NewRow();
                dr["mat_name"] = get_dgv_value(sel_rows[i], "mat_name").ToString();
                dr["mat_number"] = get_dgv_value(sel_rows[i], "mat_number").ToString();
                dr["parent_name"] = get_dgv_value(sel_rows[i], "parent_name").ToString();
                dr["det_unit"] = get_dgv_value(sel_rows[i], "det_unit").ToString();
                dr["mat_id"] = int.Parse(get_dgv_value(sel_rows[i], "mat_id").ToString());
                dr["det_product"] = get_dgv_value(sel_rows[i], "det_product").ToString();

                // For sell, undo_buy and output forms, quantity and bonus are stored negated.
                // Paste applies `Math.Abs`, so the sign is dropped again when pasting.
                if (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("undo_buy") ||
                        setting_form.form_kind.Equals("output"))
                {
                    dr["det_quntity"] = -1 * decimal.Parse(get_dgv_value(sel_rows[i], "det_quntity").ToString());
                    dr["det_bouns"] = -1 * decimal.Parse(get_dgv_value(sel_rows[i], "det_bouns").ToString());
                }
                else
                {
                    dr["det_quntity"] = decimal.Parse(get_dgv_value(sel_rows[i], "det_quntity").ToString());
                    dr["det_bouns"] = decimal.Parse(get_dgv_value(sel_rows[i], "det_bouns").ToString());
                }
                dr["det_discount"] = decimal.Parse(get_dgv_value(sel_rows[i], "det_discount").ToString());
                dr["det_extra"] = decimal.Parse(get_dgv_value(sel_rows[i], "det_extra").ToString());
                dr["det_single_price"] = decimal.Parse(get_dgv_value(sel_rows[i], "det_single_price").ToString());
                dr["det_net"] = decimal.Parse(get_dgv_value(sel_rows[i], "det_net").ToString());
                dr["det_price"] = decimal.Parse(get_dgv_value(sel_rows[i], "det_price").ToString());

                dr["DET_ENDDATE"] = get_dgv_value(sel_rows[i], "det_enddate");
                dr["det_serial"] = get_dgv_value(sel_rows[i], "det_serial");
                dr["det_color"] = get_dgv_value(sel_rows[i], "det_color");
                dr["det_motor"] = get_dgv_value(sel_rows[i], "det_motor");
                dr["det_num"] = get_dgv_value(sel_rows[i], "det_num");

                // Unit cost is line price divided by quantity plus bonus. For example, price 100
                // with quantity 3 and bonus 1 gives 25. A zero total gives cost 0 instead of a
                // division error.
                decimal det_price = Convert.ToDecimal(get_dgv_value(sel_rows[i], "det_price"));
                decimal quntity = Convert.ToDecimal(get_dgv_value(sel_rows[i], "det_quntity")) + Convert.ToDecimal(get_dgv_value(sel_rows[i], "det_bouns"));
                decimal det_price2 = det_price;
                if (quntity == 0)
                    dr["det_cost"] = 0;
                else
                {
                    // The rounded cost is written back into the grid, while the buffer keeps the
                    // unrounded quotient.
                    dgv_SetValue(sel_rows[i], "det_cost", Math.Round((det_price2 / quntity), int.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"].ToString())));
                    dr["det_cost"] = det_price2 / quntity;
                }

                // Null notes and `det_tabkha` values become empty strings in the buffer.
                if (get_dgv_value(sel_rows[i], "det_note") == DBNull.Value)
                    dr["DET_NOTE"] = "";
                else
                    dr["DET_NOTE"] = get_dgv_value(sel_rows[i], "det_note").ToString();


                if (get_dgv_value(sel_rows[i], "det_tabkha") == DBNull.Value)
                    dr["det_tabkha"] = "";
                else
                    dr["det_tabkha"] = get_dgv_value(sel_rows[i], "det_tabkha").ToString();


                dr["det_width"] = get_dgv_value(sel_rows[i], "det_width");
                dr["det_length"] = get_dgv_value(sel_rows[i], "det_length");
                dr["det_height"] = get_dgv_value(sel_rows[i], "det_height");
                dr["det_area"] = get_dgv_value(sel_rows[i], "det_area");
                dr["det_size"] = get_dgv_value(sel_rows[i], "det_size");

                dr["mat_time_option"] = get_dgv_value(sel_rows[i], "mat_time_option");
                dr["mat_serial_option"] = get_dgv_value(sel_rows[i], "mat_serial_option");

                // A row with no store takes the store currently selected in `cbo_store`.
                if (get_dgv_value(sel_rows[i], "str_id") == DBNull.Value)
                    dr["str_id"] = (int)cbo_store.SelectedValue;
                else
                    dr["str_id"] = get_dgv_value(sel_rows[i], "str_id");



                dr["mat_kind"] = get_dgv_value(sel_rows[i], "mat_kind");
                dr["poi_id"] = get_dgv_value(sel_rows[i], "poi_id");
                dr["poi_prev"] = get_dgv_value(sel_rows[i], "poi_prev");
                dr["poi_now"] = get_dgv_value(sel_rows[i], "poi_now");


                dr["det_product"] = get_dgv_value(sel_rows[i], "det_product");

                dr["cnt_id"] = get_dgv_value(sel_rows[i], "cnt_id");

                DAL_GENERAL.copy_items.Rows.Add(dr);

            }
        }
        private void men_past_Click(object sender, EventArgs e)
        {
            DataTable dt = grd_details.DataSource as DataTable;
            // Blank rows are appended until the grid has room for the whole buffer from the
            // focused row down. Pasting then writes one buffer row per grid row, starting at the
            // focused row and moving down.
            while (dgv_details.FocusedRowHandle + DAL_GENERAL.copy_items.Rows.Count > dt.Rows.Count)
            {
                // For example, with focus 3, four buffered rows and five table rows, 3 + 4 = 7
                // exceeds 5, so two rows are added.
                dt.Rows.Add(dt.NewRow());
            }

            int focus = dgv_details.FocusedRowHandle;
            for (int i = 0; i < DAL_GENERAL.copy_items.Rows.Count; i++)
            {
                dgv_SetValue(focus, "mat_id", DAL_GENERAL.copy_items.Rows[i]["mat_id"]);
                dgv_SetValue(focus, "mat_number", DAL_GENERAL.copy_items.Rows[i]["mat_number"]);

                dgv_SetValue(focus, "mat_name", DAL_GENERAL.copy_items.Rows[i]["mat_name"]);
                dgv_SetValue(focus, "mat_min", DAL_GENERAL.copy_items.Rows[i]["mat_min"]);
                dgv_SetValue(focus, "det_unit", DAL_GENERAL.copy_items.Rows[i]["DET_UNIT"]);
                // `Math.Abs` turns quantities stored negated by a sell-type copy back into
                // positive values.
                dgv_SetValue(focus, "det_quntity", Math.Abs(decimal.Parse(DAL_GENERAL.copy_items.Rows[i]["det_quntity"].ToString())));
                dgv_SetValue(focus, "det_bouns", Math.Abs(decimal.Parse(DAL_GENERAL.copy_items.Rows[i]["det_bouns"].ToString())));

                dgv_SetValue(focus, "det_extra", DAL_GENERAL.copy_items.Rows[i]["det_extra"]);
                dgv_SetValue(focus, "det_discount", DAL_GENERAL.copy_items.Rows[i]["det_discount"]);
                dgv_SetValue(focus, "det_single_price", DAL_GENERAL.copy_items.Rows[i]["det_single_price"]);
                dgv_SetValue(focus, "det_net", DAL_GENERAL.copy_items.Rows[i]["det_net"]);
                dgv_SetValue(focus, "det_price", DAL_GENERAL.copy_items.Rows[i]["det_price"]);

                dgv_SetValue(focus, "det_enddate", DAL_GENERAL.copy_items.Rows[i]["DET_ENDDATE"]);
                dgv_SetValue(focus, "mat_time_option", DAL_GENERAL.copy_items.Rows[i]["mat_time_option"]);
                dgv_SetValue(focus, "mat_serial_option", DAL_GENERAL.copy_items.Rows[i]["mat_serial_option"]);

                // The buffered cost is copied as is, so the unrounded quotient from the copy step
                // reaches the grid.
                dgv_SetValue(focus, "det_cost", DAL_GENERAL.copy_items.Rows[i]["det_cost"]);
                dgv_SetValue(focus, "det_note", DAL_GENERAL.copy_items.Rows[i]["DET_NOTE"]);

                dgv_SetValue(focus, "det_num", DAL_GENERAL.copy_items.Rows[i]["det_num"]);
                dgv_SetValue(focus, "det_serial", DAL_GENERAL.copy_items.Rows[i]["det_serial"]);
                dgv_SetValue(focus, "det_color", DAL_GENERAL.copy_items.Rows[i]["det_color"]);
                dgv_SetValue(focus, "det_motor", DAL_GENERAL.copy_items.Rows[i]["det_motor"]);
                dgv_SetValue(focus, "det_width", DAL_GENERAL.copy_items.Rows[i]["det_width"]);
                dgv_SetValue(focus, "det_length", DAL_GENERAL.copy_items.Rows[i]["det_length"]);
                dgv_SetValue(focus, "det_height", DAL_GENERAL.copy_items.Rows[i]["det_height"]);
                dgv_SetValue(focus, "det_area", DAL_GENERAL.copy_items.Rows[i]["det_area"]);
                dgv_SetValue(focus, "det_size", DAL_GENERAL.copy_items.Rows[i]["det_size"]);

                dgv_SetValue(focus, "str_id", DAL_GENERAL.copy_items.Rows[i]["str_id"]);
                dgv_SetValue(focus, "mat_kind", DAL_GENERAL.copy_items.Rows[i]["mat_kind"]);
                dgv_SetValue(focus, "mat_balance", DAL_GENERAL.copy_items.Rows[i]["MAT_BALANCE"]);
                dgv_SetValue(focus, "str_id", DAL_GENERAL.copy_items.Rows[i]["str_id"]);
                dgv_SetValue(focus, "det_unit2", DAL_GENERAL.copy_items.Rows[i]["det_unit2"]);
                dgv_SetValue(focus, "poi_id", DAL_GENERAL.copy_items.Rows[i]["poi_id"]);
                dgv_SetValue(focus, "poi_prev", DAL_GENERAL.copy_items.Rows[i]["poi_prev"]);
                dgv_SetValue(focus, "poi_now", DAL_GENERAL.copy_items.Rows[i]["poi_now"]);
                dgv_SetValue(focus, "parent_name", DAL_GENERAL.copy_items.Rows[i]["parent_name"]);
                dgv_SetValue(focus, "det_tabkha", DAL_GENERAL.copy_items.Rows[i]["det_tabkha"]);
                dgv_SetValue(focus, "det_product", DAL_GENERAL.copy_items.Rows[i]["det_product"]);
                dgv_SetValue(focus, "cnt_id", DAL_GENERAL.copy_items.Rows[i]["cnt_id"]);



                // Each buffered row goes to the next grid row, overwriting what was there.
                focus++;

            }
            // The search box and material panel are hidden, and the bill total is recalculated
            // from the pasted lines.
            txt_search.Visible = false;
            pnl_material.Visible = false;
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
        }
    }


}
