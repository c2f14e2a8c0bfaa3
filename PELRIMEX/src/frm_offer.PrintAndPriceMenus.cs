/*
 * Handles the offer form's menu actions on the detail grid: sorting its rows, building label
 * tables for barcode and serial printing, listing the focused material's prices and applying one,
 * reloading lookups, opening the search panel, and toggling a row's unit on double-click. Every
 * handler reads and writes grid cells through get_dgv_value and dgv_SetValue. Currency-dependent
 * steps use cbo_currency, txt_cur_price and the dt_cur table for rounding.
 * men_price_DropDownOpening stores a raw price in each price item's Tag, and men_price_buy_Click
 * expects its sender to be a menu item carrying such a Tag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Guna.UI2.WinForms;
using MODEL;
using DAL;
namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Re-sorts the detail lines by the focused column. The clicked item's Tag is appended to
        /// the column name as the sort direction, so it must be text DataView.Sort accepts, such as
        /// ASC or DESC.
        /// </summary>
        private void men_sort_Click(object sender, EventArgs e)
        {
            // With no focused column, the click does nothing.
            if (dgv_details.FocusedColumn == null) 
            { }
            else
            {
                // Takes the lines from the bill object built from the current grid rather than
                // from the grid itself, so sorting works on the same data a save would use.
                DataView dv = BuildBillObject().DT_DETAILS.DefaultView;
                ToolStripMenuItem men = (ToolStripMenuItem)sender;
                // The grid column's Name is used as a DataView column name, so grid column names
                // must match the DT_DETAILS columns or the sort throws.
                dv.Sort = dgv_details.FocusedColumn.Name + " " + men.Tag.ToString();
                // ToTable copies the rows in sorted order, so indexing dt_new by i walks them
                // sorted.
                DataTable dt_new = dv.ToTable();
                // Resets grd_details from a copy of the form-level dt before the sorted rows are
                // written back, starting at row 0.
                SetUpGrid(grd_details, dt.Copy());
                // j counts the grid rows written and differs from i once a row is skipped, so the
                // grid stays packed with no gaps.
                int j = 0;
                for (int i = 0; i < dt_new.Rows.Count; i++)
                {

                    // Lines whose mat_kind is 3 are not written back. The (int) cast needs an int
                    // value in that column; DBNull or another type throws, and this method has no
                    // catch.
                    if (!((int)dt_new.Rows[i]["mat_kind"] == 3))
                    {
                        dgv_SetValue(j, "mat_id", dt_new.Rows[i]["mat_id"]);
                        dgv_SetValue(j, "mat_number", dt_new.Rows[i]["mat_number"]);
                        dgv_SetValue(j, "parent_name", dt_new.Rows[i]["parent_name"]);
                        dgv_SetValue(j, "mat_name", dt_new.Rows[i]["mat_name"]);
                        dgv_SetValue(j, "parent_name", dt_new.Rows[i]["parent_name"]);
                        dgv_SetValue(j, "mat_min", dt_new.Rows[i]["mat_min"]);
                        dgv_SetValue(j, "det_unit", dt_new.Rows[i]["DET_UNIT"]);
                        // For buy, undo_sell and input bills, quantity and bonus are copied
                        // unchanged. For every other bill kind they are negated, so a stored -5
                        // becomes 5 in the grid. A value decimal.Parse cannot read throws.
                        if (browse_bill.BIL_KIND.Equals("buy") || browse_bill.BIL_KIND.Equals("undo_sell") || browse_bill.BIL_KIND.Equals("input"))
                        {
                            dgv_SetValue(j, "det_quntity", dt_new.Rows[i]["det_quntity"]);
                            dgv_SetValue(j, "det_bouns", dt_new.Rows[i]["det_bouns"]);
                        }
                        else
                        {
                            dgv_SetValue(j, "det_quntity", -1 * decimal.Parse(dt_new.Rows[i]["det_quntity"].ToString()));
                            dgv_SetValue(j, "det_bouns", -1 * decimal.Parse(dt_new.Rows[i]["det_bouns"].ToString()));
                        }
                        dgv_SetValue(j, "det_extra", dt_new.Rows[i]["det_extra"]);
                        dgv_SetValue(j, "det_discount", dt_new.Rows[i]["det_discount"]);
                        dgv_SetValue(j, "det_single_price", dt_new.Rows[i]["det_single_price"]);
                        dgv_SetValue(j, "det_net", dt_new.Rows[i]["det_net"]);
                        dgv_SetValue(j, "det_price", dt_new.Rows[i]["det_price"]);
                        dgv_SetValue(j, "det_enddate", dt_new.Rows[i]["DET_ENDDATE"]);
                        dgv_SetValue(j, "mat_time_option", dt_new.Rows[i]["mat_time_option"]);
                        dgv_SetValue(j, "mat_serial_option", dt_new.Rows[i]["mat_serial_option"]);
                        dgv_SetValue(j, "det_cost", dt_new.Rows[i]["det_cost"]);
                        dgv_SetValue(j, "det_note", dt_new.Rows[i]["DET_NOTE"]);
                        dgv_SetValue(j, "det_num", dt_new.Rows[i]["det_num"]);
                        dgv_SetValue(j, "det_serial", dt_new.Rows[i]["det_serial"]);
                        dgv_SetValue(j, "det_width", dt_new.Rows[i]["det_width"]);
                        dgv_SetValue(j, "det_length", dt_new.Rows[i]["det_length"]);
                        dgv_SetValue(j, "det_height", dt_new.Rows[i]["det_height"]);
                        dgv_SetValue(j, "det_area", dt_new.Rows[i]["det_area"]);
                        dgv_SetValue(j, "det_size", dt_new.Rows[i]["det_size"]);
                        dgv_SetValue(j, "str_id", dt_new.Rows[i]["str_id"]);
                        dgv_SetValue(j, "mat_kind", dt_new.Rows[i]["mat_kind"]);
                        dgv_SetValue(j, "mat_balance", dt_new.Rows[i]["MAT_BALANCE"]);
                        dgv_SetValue(j, "str_id", dt_new.Rows[i]["str_id"]);
                        dgv_SetValue(j, "poi_id", dt_new.Rows[i]["poi_id"]);
                        dgv_SetValue(j, "poi_prev", dt_new.Rows[i]["poi_prev"]);
                        dgv_SetValue(j, "poi_now", dt_new.Rows[i]["poi_now"]);
                        dgv_SetValue(j, "det_product", dt_new.Rows[i]["det_product"]);
                        dgv_SetValue(j, "det_tabkha", dt_new.Rows[i]["det_tabkha"]);
                        dgv_SetValue(j, "cnt_id", dt_new.Rows[i]["cnt_id"]);
                        j++;
                    }
                }

                // The search box is hidden once the grid has been rebuilt.
                txt_search.Visible = false;
            }
        }
        /// <summary>
        /// Builds one label row per serial of each selected grid row and opens the label designer
        /// in "serial" mode.
        /// </summary>
        private void men_print_serial_Click(object sender, EventArgs e)
        {
            // This local table hides the form-level dt for the rest of the method. It has the same
            // four columns that the barcode handler builds for the designer.
            DataTable dt = new DataTable();
            dt.Columns.Add("code", typeof(string));
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("price", typeof(string));
            dt.Columns.Add("quntity", typeof(int));
          
            try
            {


                int[] rows = dgv_details.GetSelectedRows();

                

                for (int j = 0; j < rows.Length; j++)
                {
                    // Rows without a serial list or a material are skipped.
                    if (get_dgv_value(rows[j], "det_serial") != DBNull.Value&&  get_dgv_value(rows[j], "mat_id")!=DBNull.Value)
                    {
                        int ret = 0;

                        int id = int.Parse(get_dgv_value(rows[j], "mat_id").ToString());
                        // The material is loaded once per selected row. Its name and prices are
                        // shared by all that row's serials.
                        MATERIAL mat = DAL_MATERIAL.Material_Get(null, null, id, out ret);

                        DataTable dt_serial = new DataTable();


                        // det_serial is a comma-separated list. "A1,A2,A3" yields three label
                        // rows, each with quantity 1, and an empty piece between two commas still
                        // yields a row with an empty code.
                        string[] serial_arr = get_dgv_value(rows[j], "det_serial").ToString().Split(',');
                        
                        for (int i = 0; i < serial_arr.Length; i++)
                        {
                            DataRow row = dt.NewRow();
                            row["code"] = serial_arr[i];

                            // Name type 0 prints the material's full name. Any other setting
                            // prints the short name.
                            if (DAL_GENERAL.current_settings.material_name_type == 0)
                                row["name"] = mat.mat_full_name;
                            else
                                row["name"] = mat.mat_name;

                            row["quntity"] = 1;

                            // Element 10 of the comma-separated barcode_option local setting
                            // selects the price level: 0 to 3 map to mat_price1 to mat_price4. Any
                            // other value leaves price as DBNull. The setting is read again for
                            // every serial.
                            int price_type1 = int.Parse(Program.local_Setting_get("barcode_option").Split(',')[10]);

                            {
                                if (price_type1 == 0)
                                    row["price"] = mat.mat_price1.ToString();
                                else if (price_type1 == 1)
                                    row["price"] = mat.mat_price2.ToString();
                                else if (price_type1 == 2)
                                    row["price"] = mat.mat_price3.ToString();
                                else if (price_type1 == 3)
                                    row["price"] = mat.mat_price4.ToString();
                            }

                            dt.Rows.Add(row);
                        }


                    }
                }

            }
            catch (Exception ex)
            {
                // After an error the message is shown, but the designer still opens with the rows
                // added before the failure.
                Program.Message_Error(this, ex.Message);
            }

            reportview_barcod_customize fm = new reportview_barcod_customize(dt,"serial");
            fm.ShowDialog(this);

        }

        /// <summary>
        /// Builds one barcode label row for every grid row that has a material, not only the
        /// selected rows, and opens the designer in "barcode" mode.
        /// </summary>
        private void men_print_barcode_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("code", typeof(string));
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("price", typeof(string));
            dt.Columns.Add("quntity", typeof(int));
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    DataRow row=dt.NewRow();

                    int ret = 0;

                    int id = int.Parse(get_dgv_value(i, "mat_id").ToString());
                    MATERIAL mat = DAL_MATERIAL.Material_Get(null,null, id, out ret);


                    // Commas are removed from the material code before it is used as the barcode
                    // text.
                    row["code"] = mat.mat_code.Replace(",", "");


                    if (DAL_GENERAL.current_settings.material_name_type == 0)
                        row["name"] = mat.mat_full_name;
                    else
                        row["name"] = mat.mat_name;
                    // When the quantity cell is DBNull, quntity stays DBNull. Otherwise the (int)
                    // cast truncates, so 2.7 becomes 2 labels.
                    if(get_dgv_value(i, "det_quntity") != DBNull.Value)
                    row["quntity"] = (int)get_dgv_value_decimal(i, "det_quntity");

                    // Uses the same price-level setting as serial printing, with the same 0 to 3
                    // mapping.
                    int price_type1 = int.Parse(Program.local_Setting_get("barcode_option").Split(',')[10]);

                    {
                        if (price_type1 == 0)
                            row["price"] = mat.mat_price1.ToString();
                        else if (price_type1 == 1)
                            row["price"] = mat.mat_price2.ToString();
                        else if (price_type1 == 2)
                            row["price"] = mat.mat_price3.ToString();
                        else if (price_type1 == 3)
                            row["price"] = mat.mat_price4.ToString();
                    }



                    dt.Rows.Add(row);


                }

            }

            // This handler has no try/catch, so a failed material load or parse escapes it before
            // the designer opens.
            reportview_barcod_customize fm = new reportview_barcod_customize(dt,"barcode");
            fm.Owner = this;
            fm.ShowDialog();
        }

        /// <summary>
        /// Fills the price submenu for the focused row. Seven items show the values returned by
        /// MATERIAL_Prices_Get at indexes 0 to 6, in that order.
        /// </summary>
        private void men_price_DropDownOpening(object sender, EventArgs e)
        {
            // With no focused row this returns before the reset below, so the items keep the text
            // and visibility from the last opening.
            if (dgv_details.FocusedRowHandle < 0) return;
            men_price1.Text = "جملة:                ";
            men_price2.Text = "نصف جملة:           ";
            men_price3.Text = "مفرق:                ";
            men_price4.Text = "مستهلك:                ";
            men_price5.Text = "اخر كلفة:        ";
            men_price6.Text = "اخر شراء:               ";
            men_price7.Text = "اخر مبيع:        ";
          
            // All items are hidden first, so prices from a previously focused material never carry
            // over when this row has no material or lacks some prices.
            men_price1.Visible = false;
            men_price2.Visible = false;
            men_price3.Visible = false;
            men_price4.Visible = false;
            men_price5.Visible = false;
            men_price6.Visible = false;
            men_price7.Visible = false;

            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value) return;

            int id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
            int ret;


            MATERIAL mat = DAL_MATERIAL.Material_Get(null,null, id, out ret);
            // det_num is the row's unit conversion factor. A factor of 1 asks for base-unit prices
            // (unit_type 0); any other factor, such as 12, asks for second-unit prices (unit_type
            // 1).
            decimal converstion = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_num"));

            int unit_type = 0;
            if (converstion != 1)
                unit_type = 1;

            // The exchange rate is read from txt_cur_price text, so non-numeric text throws here.
            decimal cur_rate = decimal.Parse(txt_cur_price.Text);
            // The returned array is indexed 0 to 6, and a null entry means that price is
            // unavailable and its item stays hidden.
            Nullable<decimal>[] arr_prices = DAL_MATERIAL.MATERIAL_Prices_Get(mat, unit_type, (int)cbo_currency.EditValue,cur_rate, (int?)cbo_account.EditValue);


            // Each available price is shown formatted for the selected currency, while Tag keeps
            // the unformatted decimal that men_price_buy_Click applies.
            if (arr_prices[0] != null)
            {
                men_price1.Text = "جملة:           " + DAL_GENERAL.Currency_Value_Get(arr_prices[0].Value, (int)cbo_currency.EditValue);
                men_price1.Tag = arr_prices[0].Value;
                men_price1.Visible = true;
            }
            if (arr_prices[1] != null)
            {
                men_price2.Text = "نصف جملة: " + DAL_GENERAL.Currency_Value_Get(arr_prices[1].Value, (int)cbo_currency.EditValue);
                men_price2.Tag = arr_prices[1].Value;
                men_price2.Visible = true;
            }
            if (arr_prices[2] != null)
            {
                men_price3.Text = "مفرق:          " + DAL_GENERAL.Currency_Value_Get(arr_prices[2].Value, (int)cbo_currency.EditValue);
                men_price3.Tag = arr_prices[2].Value;
                men_price3.Visible = true;
            }
            if (arr_prices[3] != null)
            {
                men_price4.Text = "مستهلك:    " + DAL_GENERAL.Currency_Value_Get(arr_prices[3].Value, (int)cbo_currency.EditValue);
                men_price4.Tag = arr_prices[3].Value;
                men_price4.Visible = true;
            }
            if (arr_prices[4] != null)
            {
                men_price5.Text = "اخر كلفة:     " + DAL_GENERAL.Currency_Value_Get(arr_prices[4].Value, (int)cbo_currency.EditValue);
                men_price5.Tag = arr_prices[4].Value;
                men_price5.Visible = true;
            }
            if (arr_prices[5] != null)////////////// latest buy
            {
                men_price6.Text = "اخر شراء:     " + DAL_GENERAL.Currency_Value_Get(arr_prices[5].Value, (int)cbo_currency.EditValue);
                men_price6.Tag = arr_prices[5].Value;
                men_price6.Visible = true;
            }
            if (arr_prices[6] != null)
            {
                men_price7.Text = "اخر مبيع:     " + DAL_GENERAL.Currency_Value_Get(arr_prices[6].Value, (int)cbo_currency.EditValue);
                men_price7.Tag = arr_prices[6].Value;
                men_price7.Visible = true;
            }
        }

        /// <summary>
        /// Writes the price carried in the clicked item's Tag into the focused row, then recomputes
        /// net and line total.
        /// </summary>
        private void men_price_buy_Click(object sender, EventArgs e)
        {
            int curr_row = dgv_details.FocusedRowHandle;
            try
            {
                ToolStripMenuItem men = (ToolStripMenuItem)sender;
                if (men.Tag != null)
                {
                    // The price is rounded to the decimal count in cur_accourt of the currency's
                    // dt_cur row. If no row matches, indexing [0] throws and the catch below runs.
                    dgv_SetValue(curr_row, "det_single_price",
                        Math.Round(Convert.ToDecimal(men.Tag.ToString()),
                        (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]));

                    decimal quntityy = Convert.ToDecimal(get_dgv_value(curr_row, "det_quntity"));
                    decimal single_price = Convert.ToDecimal(get_dgv_value(curr_row, "det_single_price"));
                    decimal discount = Convert.ToDecimal(get_dgv_value(curr_row, "det_discount"));
                    decimal extra = Convert.ToDecimal(get_dgv_value(curr_row, "det_extra"));

                    // Discount and extra are percentages of the single price. For price 100,
                    // discount 10 and extra 5, net is 100 - 10 + 5 = 95, and quantity 3 gives
                    // det_price 285. This total is not rounded, unlike the unit toggle on
                    // double-click.
                    decimal net = single_price - (single_price * discount / 100) + (single_price * extra / 100);
                    dgv_SetValue(curr_row, "det_net", net);
                    dgv_SetValue(curr_row, "det_price", quntityy * net);
                }

            }
            catch (Exception ex)
            {
                // Any failure zeroes quantity, discount, extra, net and bonus, but the single
                // price keeps whatever was written before the failure.
                dgv_SetValue(curr_row, "det_quntity", 0);
                dgv_SetValue(curr_row, "det_discount", 0);
                dgv_SetValue(curr_row, "det_extra", 0);
                dgv_SetValue(curr_row, "det_net", 0);
                dgv_SetValue(curr_row, "det_bouns", 0);
            }
        }

        /// <summary>
        /// Reloads shared data through the main form, then refills the combos and ids while keeping
        /// the chosen account and salesman.
        /// </summary>
        private void men_refresh_Click(object sender, EventArgs e)
        { 
            Program.main_form_refernce.Reload_Data();
            // The account and salesman are captured before Fill_All_cbo, so the refill does not
            // lose the current choices.
            Nullable<int> acc_id = (Nullable<int>)cbo_account.EditValue;
            int saleman_id = -1;
            // -1 is treated as no salesman, and -1 is then passed back unchanged.
            if (!(txt_saleman.GetValue() == -1))
                saleman_id = txt_saleman.GetValue();

            Fill_All_cbo();
            Fill_ids();
            cbo_account.EditValue=acc_id;
            try
            {
                // A salesman that can no longer be set after the reload is silently ignored.
                txt_saleman.SetValue(saleman_id);
            }
            catch(Exception ex)
            { }
        }

        /// <summary>
        /// Shows the search panel only when it is hidden, hiding the material panel and the inline
        /// search box so the two do not overlap.
        /// </summary>
        private void men_search_window_Click(object sender, EventArgs e)
        {
            if (!pnl_search.Visible)
            {
                pnl_search.Visible = true;
                pnl_material.Visible = false;
                txt_search.Visible = false;
                textBox1.Focus();
                textBox1.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Double-clicking the det_unit cell of a row with a material switches that row between the
        /// material's base unit and its second unit, then reprices the row and recomputes its cost.
        /// </summary>
        private void grd_details_DoubleClick(object sender, EventArgs e)
        {

            if (dgv_details.FocusedRowHandle < 0) return;
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value) return;
            if (dgv_details.FocusedColumn.Name.Equals("det_unit"))
            {
                int ret = 0;
                int id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                MATERIAL mat = DAL_MATERIAL.Material_Get(null,null, id, out ret);

                // A second-unit factor of 1 means the material has no second unit, so an error is
                // shown and the row is left unchanged.
                if (mat.mat_unit2_num == 1)
                {
                    Program.Message_Error(this, "لا توجد واحدة ثانية للمادة");
                    return;
                }

                decimal cur_price = decimal.Parse(txt_cur_price.Text);


                // A factor of 1 marks the base unit. If the second unit has factor 12, the first
                // double-click sets det_num 12 with a unit-type-1 price, and the next one restores
                // det_num 1 with a unit-type-0 price. Both use the price level chosen in
                // cbo_price_type.
                if (double.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_num").ToString()) == 1)
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", mat.mat_unit2);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", mat.mat_unit2_num);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat,
                                 1, (int)cbo_currency.EditValue
                                , cur_price,
                                 cbo_price_type.SelectedIndex,
                                 (Nullable<int>)cbo_account.EditValue));

                }
                else
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", mat.mat_unit);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", 1);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat,
                                  0, (int)cbo_currency.EditValue
                                    , cur_price, cbo_price_type.SelectedIndex, (Nullable<int>)cbo_account.EditValue));

                }

                // Net uses the same percentage rule as the price menu, but here det_price is
                // rounded to 2 decimals, and the bill total label is refreshed from
                // Calculate_Bill_Total.
                try
                {
                    decimal quntity = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity"));

                    decimal single_price = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_single_price"));
                    decimal discount = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_discount"));
                    decimal extra = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_extra"));

                    decimal net = single_price - (single_price * discount / 100) + (single_price * extra / 100);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_net", net);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", Math.Round(quntity * net,2));

                    lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                }
                catch (Exception ex)
                {
                    // On failure the price fields and bonus are zeroed so the row holds no
                    // half-computed values. Quantity is kept.
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", 0);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_discount", 0);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_extra", 0);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_bouns", 0);

                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", 0);
                }


                ////start cost 
                try
                {
                    // Cost per item spreads the bill's consumption and discount over each line by
                    // its share of the bill total, and divides by quantity plus bonus.
                    decimal price1 = get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_price");
                    decimal quntity1 = get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_quntity") + get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_bouns");

                    decimal consuming_amnt = decimal.Parse(txt_consuming.Text);
                    // The total is parsed back from the label text that Currency_Value_Get
                    // formatted. If that text does not parse, the catch clears the cost.
                    decimal total = decimal.Parse(lbl_bill_ammount.Text);

                    decimal discount_amnt = decimal.Parse(txt_discount_ammount.Text);


                    decimal price_cost = price1;

                    // Example: line price 200, bill total 1000, consumption 50 and discount 20
                    // give 200 + 10 - 4 = 206. With quantity 10 and bonus 2 that is 206 / 12 =
                    // 17.1666..., rounded to the currency's decimals.
                    if (consuming_amnt > 0)
                        price_cost = price_cost + ((price1 * consuming_amnt) / total);

                    if (discount_amnt > 0)
                        price_cost = price_cost - ((price1 * discount_amnt) / total);
                   
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_cost", 
                        Math.Round( price_cost / quntity1
                        ,(int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"])
                        );
                }
                catch (Exception ex)
                {
                    // A zero total, zero quantity plus bonus, unparsable text or a missing
                    // currency row throws, and the cost cell is cleared rather than left stale.
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_cost", null);
                }
                //end

            }
        }

	}
}
