/*
 * Context-menu and grid handlers for the bill's details grid (dgv_details). They paste lines
 * copied into the shared DAL_GENERAL.copy_items table, re-sort the lines by the focused column,
 * and build barcode or serial label tables for reportview_barcod_customize. They also fill a price
 * menu for the focused material, refresh the lookup data, and handle double-clicks that open the
 * inline name search or toggle the line's unit. Each handler reads and writes cells through
 * get_dgv_value and dgv_SetValue, and rounds or formats money using the currency selected in
 * cbo_currency. men_price_DropDownOpening must run before men_price_buy_Click, because it stores
 * each offered price in a menu item's Tag, and the click reads that price back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DAL;
using MODEL;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;

namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Pastes every row of DAL_GENERAL.copy_items over the grid, starting at the focused row
        /// and moving down one row per copied line, so existing lines in that range are overwritten
        /// rather than inserted between.
        /// </summary>
        private void men_past_Click(object sender, EventArgs e)
        {
            // The grid's data source must be a DataTable here, because the loop below grows it by
            // adding rows.
            DataTable dt = grd_details.DataSource as DataTable;
            // Rows are added until the table can hold every copied line from the focused row on.
            while (dgv_details.FocusedRowHandle + DAL_GENERAL.copy_items.Rows.Count > dt.Rows.Count)
            {
                dt.Rows.Add(dt.NewRow());
            }
            // Example: focus on row 2 with 3 copied lines writes rows 2, 3 and 4; if the table
            // held 4 rows, the loop above added one more first.
            int row = dgv_details.FocusedRowHandle;
            for (int i = 0; i < DAL_GENERAL.copy_items.Rows.Count; i++)
            {

                dgv_SetValue(row, "mat_id", DAL_GENERAL.copy_items.Rows[i]["mat_id"]);
                dgv_SetValue(row, "mat_number", DAL_GENERAL.copy_items.Rows[i]["mat_number"]);
                dgv_SetValue(row, "mat_name", DAL_GENERAL.copy_items.Rows[i]["mat_name"]);
                // Upper-case source names resolve because DataTable column lookup falls back to
                // case-insensitive matching.
                dgv_SetValue(row, "mat_min", DAL_GENERAL.copy_items.Rows[i]["mat_min"]);
                dgv_SetValue(row, "det_unit", DAL_GENERAL.copy_items.Rows[i]["DET_UNIT"]);

                // Quantity and bonus are forced positive with Math.Abs, so a copied line stored as
                // -5 pastes as 5; the parse throws if the cell is empty or not numeric.
                dgv_SetValue(row, "det_quntity", Math.Abs(decimal.Parse(DAL_GENERAL.copy_items.Rows[i]["det_quntity"].ToString())));
                dgv_SetValue(row, "det_bouns", Math.Abs(decimal.Parse(DAL_GENERAL.copy_items.Rows[i]["det_bouns"].ToString())));
                dgv_SetValue(row, "det_extra", DAL_GENERAL.copy_items.Rows[i]["det_extra"]);
                dgv_SetValue(row, "det_discount", DAL_GENERAL.copy_items.Rows[i]["det_discount"]);
                dgv_SetValue(row, "det_single_price", DAL_GENERAL.copy_items.Rows[i]["det_single_price"]);
                dgv_SetValue(row, "det_net", DAL_GENERAL.copy_items.Rows[i]["det_net"]);
                dgv_SetValue(row, "det_price", DAL_GENERAL.copy_items.Rows[i]["det_price"]);
                dgv_SetValue(row, "det_enddate", DAL_GENERAL.copy_items.Rows[i]["DET_ENDDATE"]);
                dgv_SetValue(row, "mat_time_option", DAL_GENERAL.copy_items.Rows[i]["mat_time_option"]);
                dgv_SetValue(row, "mat_serial_option", DAL_GENERAL.copy_items.Rows[i]["mat_serial_option"]);

                dgv_SetValue(row, "det_cost", DAL_GENERAL.copy_items.Rows[i]["det_cost"]);
                dgv_SetValue(row, "det_note", DAL_GENERAL.copy_items.Rows[i]["DET_NOTE"]);
                dgv_SetValue(row, "det_num", DAL_GENERAL.copy_items.Rows[i]["det_num"]);
                dgv_SetValue(row, "det_serial", DAL_GENERAL.copy_items.Rows[i]["det_serial"]);
                dgv_SetValue(row, "det_color", DAL_GENERAL.copy_items.Rows[i]["det_color"]);
                dgv_SetValue(row, "det_motor", DAL_GENERAL.copy_items.Rows[i]["det_motor"]);
                dgv_SetValue(row, "det_width", DAL_GENERAL.copy_items.Rows[i]["det_width"]);
                dgv_SetValue(row, "det_length", DAL_GENERAL.copy_items.Rows[i]["det_length"]);
                dgv_SetValue(row, "det_height", DAL_GENERAL.copy_items.Rows[i]["det_height"]);
                dgv_SetValue(row, "str_id", DAL_GENERAL.copy_items.Rows[i]["str_id"]);
                dgv_SetValue(row, "mat_kind", DAL_GENERAL.copy_items.Rows[i]["mat_kind"]);
                dgv_SetValue(row, "mat_balance", DAL_GENERAL.copy_items.Rows[i]["MAT_BALANCE"]);
                dgv_SetValue(row, "str_id", DAL_GENERAL.copy_items.Rows[i]["str_id"]);
                dgv_SetValue(row, "poi_id", DAL_GENERAL.copy_items.Rows[i]["poi_id"]);
                dgv_SetValue(row, "poi_prev", DAL_GENERAL.copy_items.Rows[i]["poi_prev"]);
                dgv_SetValue(row, "poi_now", DAL_GENERAL.copy_items.Rows[i]["poi_now"]);
                dgv_SetValue(row, "parent_name", DAL_GENERAL.copy_items.Rows[i]["parent_name"]);
                dgv_SetValue(row, "det_tabkha", DAL_GENERAL.copy_items.Rows[i]["det_tabkha"]);
                dgv_SetValue(row, "det_product", DAL_GENERAL.copy_items.Rows[i]["det_product"]);
                dgv_SetValue(row, "cnt_id", DAL_GENERAL.copy_items.Rows[i]["cnt_id"]);

                // Moves to the next grid row for the next copied line.
                row++;
            }
            // The inline search box and material panel are closed, and the bill total label is
            // recomputed in the selected currency so it reflects the pasted prices.
            txt_search.Visible = false;
            pnl_material.Visible = false;
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
        }

        /// <summary>
        /// Re-sorts the bill lines by the focused column, in the direction held in the clicked menu
        /// item's Tag. It rebuilds the grid and writes back every line whose mat_kind is not 3.
        /// </summary>
        private void men_sort_Click(object sender, EventArgs e)
        {
            // Without a focused column there is no sort key, so the handler returns and leaves the
            // grid unchanged.
            if (dgv_details.FocusedColumn == null)
            {
                return;
            }
            // The lines are read from the bill object that BuildBillObject builds, not from the
            // grid's own table, and are then sorted through its DefaultView.
            DataTable dt2 = BuildBillObject().DT_DETAILS;
            DataView dv = dt2.DefaultView;
            ToolStripMenuItem mo = (ToolStripMenuItem)sender;
            // The focused column's Name becomes the DataView sort key, so it must match a column
            // of DT_DETAILS; the Tag text is appended as the sort direction keyword.
            dv.Sort = dgv_details.FocusedColumn.Name + " " + mo.Tag.ToString();
            DataTable sortedTable = dv.ToTable();
            // The grid is reset with a copy of the form-level dt table, and the sorted values are
            // then written into it row by row.
            SetUpGrid(grd_details, dt.Copy());
            // co counts only the lines actually written, so skipped mat_kind 3 lines leave no
            // gaps; for example, sorted rows A, B(kind 3), C land in grid rows 0 and 1.
            int co = 0;
            for (int i = 0; i < sortedTable.Rows.Count; i++)
            {
                if ((int)sortedTable.Rows[i]["mat_kind"] != 3)
                {
                    dgv_SetValue(co, "mat_id", sortedTable.Rows[i]["mat_id"]);
                    dgv_SetValue(co, "mat_number", sortedTable.Rows[i]["mat_number"]);
                    dgv_SetValue(co, "parent_name", sortedTable.Rows[i]["parent_name"]);
                    dgv_SetValue(co, "mat_name", sortedTable.Rows[i]["mat_name"]);
                    dgv_SetValue(co, "parent_name", sortedTable.Rows[i]["parent_name"]);
                    dgv_SetValue(co, "mat_min", sortedTable.Rows[i]["mat_min"]);
                    dgv_SetValue(co, "det_unit", sortedTable.Rows[i]["DET_UNIT"]);

                    // For the buy, undo_sell and input form kinds, quantity and bonus are written
                    // as they come from DT_DETAILS; for every other kind their sign is flipped.
                    if(setting_form.form_kind.Equals("buy") || setting_form.form_kind.Equals("undo_sell") || setting_form.form_kind.Equals("input"))
                    {
                        dgv_SetValue(co, "det_quntity", sortedTable.Rows[i]["det_quntity"]);
                        dgv_SetValue(co, "det_bouns", sortedTable.Rows[i]["det_bouns"]);
                    }
                    else
                    {
                        // Example: a stored quantity of -4 is written back to the grid as 4.
                        dgv_SetValue(co, "det_quntity", -1 * decimal.Parse(sortedTable.Rows[i]["det_quntity"].ToString()));
                        dgv_SetValue(co, "det_bouns", -1 * decimal.Parse(sortedTable.Rows[i]["det_bouns"].ToString()));
                    }
                    dgv_SetValue(co, "det_extra", sortedTable.Rows[i]["det_extra"]);
                    dgv_SetValue(co, "det_discount", sortedTable.Rows[i]["det_discount"]);
                    dgv_SetValue(co, "det_single_price", sortedTable.Rows[i]["det_single_price"]);
                    dgv_SetValue(co, "det_net", sortedTable.Rows[i]["det_net"]);
                    dgv_SetValue(co, "det_price", sortedTable.Rows[i]["det_price"]);
                    dgv_SetValue(co, "det_enddate", sortedTable.Rows[i]["DET_ENDDATE"]);
                    dgv_SetValue(co, "mat_time_option", sortedTable.Rows[i]["mat_time_option"]);
                    dgv_SetValue(co, "mat_serial_option", sortedTable.Rows[i]["mat_serial_option"]);

                    dgv_SetValue(co, "det_cost", sortedTable.Rows[i]["det_cost"]);
                    dgv_SetValue(co, "det_note", sortedTable.Rows[i]["DET_NOTE"]);
                    dgv_SetValue(co, "det_num", sortedTable.Rows[i]["det_num"]);
                    dgv_SetValue(co, "det_serial", sortedTable.Rows[i]["det_serial"]);
                    dgv_SetValue(co, "det_color", sortedTable.Rows[i]["det_color"]);
                    dgv_SetValue(co, "det_motor", sortedTable.Rows[i]["det_motor"]);
                    dgv_SetValue(co, "det_width", sortedTable.Rows[i]["det_width"]);
                    dgv_SetValue(co, "det_length", sortedTable.Rows[i]["det_length"]);
                    dgv_SetValue(co, "det_height", sortedTable.Rows[i]["det_height"]);
                    dgv_SetValue(co, "det_area", sortedTable.Rows[i]["det_area"]);
                    dgv_SetValue(co, "det_size", sortedTable.Rows[i]["det_size"]);
                    dgv_SetValue(co, "str_id", sortedTable.Rows[i]["str_id"]);
                    dgv_SetValue(co, "mat_kind", sortedTable.Rows[i]["mat_kind"]);
                    dgv_SetValue(co, "mat_balance", sortedTable.Rows[i]["MAT_BALANCE"]);
                    dgv_SetValue(co, "str_id", sortedTable.Rows[i]["str_id"]);
                    dgv_SetValue(co, "poi_id", sortedTable.Rows[i]["poi_id"]);
                    dgv_SetValue(co, "poi_prev", sortedTable.Rows[i]["poi_prev"]);
                    dgv_SetValue(co, "poi_now", sortedTable.Rows[i]["poi_now"]);
                    dgv_SetValue(co, "det_product", sortedTable.Rows[i]["det_product"]);
                    dgv_SetValue(co, "det_tabkha", sortedTable.Rows[i]["det_tabkha"]);
                    dgv_SetValue(co, "cnt_id", sortedTable.Rows[i]["cnt_id"]);
                    co++;
                }
            }
            // Hides the inline material search box after the grid is rebuilt.
            txt_search.Visible = false;
        }

        /// <summary>
        /// Builds one label row per serial number on the selected grid lines and opens the label
        /// designer in "serial" mode.
        /// </summary>
        private void men_print_serial_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("code", typeof(string));
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("price", typeof(string));
            dt.Columns.Add("quntity", typeof(int));
            try
            {
                // Only selected rows that have both a serial text and a material id produce
                // labels.
                int[] Ids = dgv_details.GetSelectedRows();
                for (int i = 0; i < Ids.Length; i++)
                {
                    if (get_dgv_value(Ids[i], "det_serial") != DBNull.Value && get_dgv_value(Ids[i], "mat_id") != DBNull.Value)
                    {
                        int c;
                        int mat_id = int.Parse(get_dgv_value(Ids[i], "mat_id").ToString());
                        MATERIAL MAT = DAL_MATERIAL.Material_Get(null, null, mat_id, out c);
                        DataTable dtt = new DataTable();
                        // det_serial holds comma-separated serials; "A1,A2" yields two label rows
                        // with the same name and price.
                        string[] serials = get_dgv_value(Ids[i], "det_serial").ToString().Split(',');
                        for (int j = 0; j < serials.Length; j++)
                        {
                            DataRow dc = dt.NewRow();
                            dc["code"] = serials[j];
                            if (DAL_GENERAL.current_settings.material_name_type == 0)
                                dc["name"] = MAT.mat_full_name;
                            else
                                dc["name"] = MAT.mat_name;
                            // Each serial is a single item, so its label quantity is fixed at 1.
                            dc["quntity"] = 1;
                            // The price column comes from the eleventh comma-separated field of
                            // the local barcode_option setting: 0 to 3 pick mat_price1 to
                            // mat_price4, and any other value leaves price empty.
                            int price_option = int.Parse(Program.local_Setting_get("barcode_option").Split(',')[10]);
                            if (price_option == 0)
                                dc["price"] = MAT.mat_price1.ToString();
                            else if (price_option == 1)
                                dc["price"] = MAT.mat_price2.ToString();
                            else if (price_option == 2)
                                dc["price"] = MAT.mat_price3.ToString();
                            else if (price_option == 3)
                                dc["price"] = MAT.mat_price4.ToString();
                            dt.Rows.Add(dc);
                        }
                    }
                }
            }catch(Exception x)
            {
                // A failure shows an error, but the dialog below still opens with the rows
                // collected before the failure.
                Program.Message_Error(this, x.Message);
            }
            
            // The dialog is opened even when no rows qualified, so it can receive an empty table.
            reportview_barcod_customize f = new reportview_barcod_customize(dt, "serial");
            f.ShowDialog(this);
        }

        /// <summary>
        /// Builds one barcode label row per grid line that has a material, with the line's quantity
        /// as the label count, and opens the label designer in "barcode" mode.
        /// </summary>
        private void men_print_barcode_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("code", typeof(string));
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("price", typeof(string));
            dt.Columns.Add("quntity", typeof(int));

            // Every grid row is scanned, not just the selected ones; lines without a material id
            // are skipped.
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    DataRow dr = dt.NewRow();
                    int c;
                    int mat_id = int.Parse(get_dgv_value(i, "mat_id").ToString());
                    MATERIAL MAT = DAL_MATERIAL.Material_Get(null, null, mat_id, out c);
                    // Commas are stripped from the material code before it is used as barcode
                    // text, so "12,34" prints as "1234".
                    dr["code"] = MAT.mat_code.Replace(",", "");
                    if (DAL_GENERAL.current_settings.material_name_type == 0)
                        dr["name"] = MAT.mat_full_name;
                    else
                        dr["name"] = MAT.mat_name;
                    // When the line has no quantity, quntity stays DBNull; otherwise it is cast to
                    // int, so a quantity of 2.7 gives 2 labels.
                    if (get_dgv_value(i, "det_quntity") != DBNull.Value)
                        dr["quntity"] =(int) get_dgv_value_decimal(i, "det_quntity");
                    // Uses the same price selection rule as the serial labels: field 10 of
                    // barcode_option chooses mat_price1 to mat_price4.
                    int price_option = int.Parse(Program.local_Setting_get("barcode_option").Split(',')[10]);
                    if (price_option == 0)
                        dr["price"] = MAT.mat_price1.ToString();
                    else if (price_option == 1)
                        dr["price"] = MAT.mat_price2.ToString();
                    else if (price_option == 2)
                        dr["price"] = MAT.mat_price3.ToString();
                    else if (price_option == 3)
                        dr["price"] = MAT.mat_price4.ToString();
                    dt.Rows.Add(dr);
                }
            }
            // This handler has no try/catch, so a failed material lookup or setting parse stops it
            // before the dialog opens.
            reportview_barcod_customize f = new reportview_barcod_customize(dt ,"barcode");
            f.Owner = this;
            f.ShowDialog();
        }

        /// <summary>
        /// Before the price menu opens, fills its items with the focused material's prices in the
        /// bill currency. Each shown item's Tag holds the raw price that men_price_buy_Click
        /// applies.
        /// </summary>
        private void men_price_DropDownOpening(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so the menu keeps its previous
            // items.
            if (dgv_details.FocusedRowHandle < 0)
            {
                return;
            }

           

            #region price menu item
            // The labels are reset first so that no value from a previously focused material stays
            // visible.
            men_price1.Text = "جملة:                ";
            men_price2.Text = "نصف جملة:           ";
            men_price3.Text = "مفرق:                ";
            men_price4.Text = "مستهلك:                ";
            men_price5.Text = "اخر كلفة:        ";
            men_price6.Text = "اخر شراء:               ";
            men_price7.Text = "اخر مبيع:        ";
            men_price8.Text = "الوسطي:        ";
            // Items 1 to 7 are hidden and only re-shown when their price exists; men_price8 only
            // gets its label reset here and is never hidden.
            men_price1.Visible = false;
            men_price2.Visible = false;
            men_price3.Visible = false;
            men_price4.Visible = false;
            men_price5.Visible = false;
            men_price6.Visible = false;
            men_price7.Visible = false;
            // An empty line has no material, so the menu is left with the reset labels and hidden
            // items.
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                return;
            }
            int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
            int c;
            MATERIAL MAT = DAL_MATERIAL.Material_Get(null, null, mat_id, out c);
        
            decimal det_num = System.Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_num"));
            // fl is 1 when the line uses a unit factor other than 1, so prices for the second unit
            // are requested; det_num of 1 gives fl 0.
            int fl = 0;
            if (det_num != decimal.One)
                fl = 1;
            // The currency rate is parsed from txt_cur_price; text that is not a decimal throws
            // here.
            decimal cur_value = decimal.Parse(txt_cur_price.Text);
            // The returned array is read by position: 0 to 3 are the four sale price levels, 4 and
            // 5 are shown only with cost permission, and 6 is always eligible; null entries stay
            // hidden.
            decimal?[] prices = DAL_MATERIAL.MATERIAL_Prices_Get(MAT, fl, (int)cbo_currency.EditValue, cur_value, (int?)cbo_account.EditValue);
            // Each shown item shows the formatted value but stores the unformatted price in Tag,
            // so the click handler does not parse display text.
            if (prices[0].HasValue)
            {
                men_price1.Text = "جملة:           " + DAL_GENERAL.Currency_Value_Get(prices[0].Value, (int)cbo_currency.EditValue).ToString();
                men_price1.Tag = prices[0].Value;
                men_price1.Visible = true;
            }
            if (prices[1].HasValue)
            {
                men_price2.Text = "نصف جملة: " + DAL_GENERAL.Currency_Value_Get(prices[1].Value, (int)cbo_currency.EditValue).ToString();
                men_price2.Tag = prices[1].Value;
                men_price2.Visible = true;
            }
            if (prices[2].HasValue)
            {
                men_price3.Text = "مفرق:          " + DAL_GENERAL.Currency_Value_Get(prices[2].Value, (int)cbo_currency.EditValue).ToString();
                men_price3.Tag = prices[2].Value;
                men_price3.Visible = true;
            }
            if (prices[3].HasValue)
            {
                men_price4.Text = "مستهلك:    " + DAL_GENERAL.Currency_Value_Get(prices[3].Value, (int)cbo_currency.EditValue).ToString();
                men_price4.Tag = prices[3].Value;
                men_price4.Visible = true;
            }

            // The last-cost, last-purchase and average prices are shown only when the user holds
            // the "<form_id>_sell_cost" permission for this form.
            if (Program.Has_Prmission(setting_form.form_id.ToString() + "_sell_cost", false))
            {
                if (prices[4].HasValue)
                {
                    men_price5.Text = "اخر كلفة:     " + DAL_GENERAL.Currency_Value_Get(prices[4].Value, (int)cbo_currency.EditValue).ToString();
                    men_price5.Tag = prices[4].Value;
                    men_price5.Visible = true;
                }
                if (prices[5].HasValue)
                {
                    men_price6.Text = "اخر شراء:     " + DAL_GENERAL.Currency_Value_Get(prices[5].Value, (int)cbo_currency.EditValue).ToString();
                    men_price6.Tag = prices[5].Value;
                    men_price6.Visible = true;
                }
                // The moving average is formatted with currency 0 rather than the bill currency,
                // and men_price8 gets no Tag, so clicking it applies nothing.
                decimal? average = DAL_MATERIAL.GetMovingAveragePrice(mat_id);
                if (average.HasValue)
                    men_price8.Text = "السعر الوسطي:     " + DAL_GENERAL.Currency_Value_Get(average.Value, 0);
            }
            // Index 6 is shown whether or not the user has the cost permission.
            if (prices[6].HasValue)
            {
                men_price7.Text = "اخر مبيع:     " + DAL_GENERAL.Currency_Value_Get(prices[6].Value, (int)cbo_currency.EditValue).ToString();
                men_price7.Tag = prices[6].Value;
                men_price7.Visible = true;
            }
            #endregion
        }
        /// <summary>
        /// Applies the price stored in the clicked menu item's Tag to the focused line and
        /// recalculates its net unit price and line total.
        /// </summary>
        private void men_price_buy_Click(object sender, EventArgs e)
        {
            int rowHandle = dgv_details.FocusedRowHandle; 

            try
            {
                ToolStripMenuItem mo = (ToolStripMenuItem)sender;
                if (mo.Tag != null)
                {
                    // The price is rounded to the number of decimals in the cur_accourt column of
                    // the currency's row in DAL_GENERAL.dt_cur; if no row matches cbo_currency,
                    // the [0] index throws and the catch below runs.
                    dgv_SetValue(rowHandle, "det_single_price", Math.Round(System.Convert.ToDecimal(mo.Tag.ToString()), (int)DAL_GENERAL.dt_cur.Select("cur_id=" + (cbo_currency.EditValue?.ToString()))[0]["cur_accourt"]));
                    decimal quantity = System.Convert.ToDecimal(get_dgv_value(rowHandle, "det_quntity"));
                    decimal sale_price = System.Convert.ToDecimal(get_dgv_value(rowHandle, "det_single_price"));
                    decimal discount = System.Convert.ToDecimal(get_dgv_value(rowHandle, "det_discount"));
                    decimal extra = System.Convert.ToDecimal(get_dgv_value(rowHandle, "det_extra"));
                    // Discount and extra are percentages of the unit price: price 100, discount
                    // 10, extra 5 gives net 100 - 10 + 5 = 95, and quantity 3 gives a total of
                    // 285.
                    decimal net = sale_price - ((sale_price * discount) / 100) + ((sale_price * extra) / 100);
                    dgv_SetValue(rowHandle, "det_net", net);
                    dgv_SetValue(rowHandle, "det_price", quantity * net);
                }
            }
            catch (Exception ex)
            {
                // On any failure, such as an empty quantity cell that Convert.ToDecimal cannot
                // turn into a number, the line's numeric fields are zeroed. det_single_price keeps
                // whatever was already set above.
                dgv_SetValue(rowHandle, "det_quntity", 0);
                dgv_SetValue(rowHandle, "det_discount", 0);
                dgv_SetValue(rowHandle, "det_extra", 0);
                dgv_SetValue(rowHandle, "det_net", 0);
                dgv_SetValue(rowHandle, "det_bouns", 0);
            }




        }

        #region menu item ribbon

        /// <summary>
        /// Reloads the shared data through the main form and refills this form's lookups while
        /// keeping the chosen account and salesman.
        /// </summary>
        private void men_refresh_Click(object sender, EventArgs e)
        {
            Program.main_form_refernce.Reload_Data();
            // The account and salesman are captured before Fill_All_cbo and Fill_ids run, so they
            // can be restored afterward; -1 means no salesman was chosen.
            object acc = cbo_account.EditValue;
            int sale = -1;
            if (txt_saleman.GetValue() != -1)
                sale = txt_saleman.GetValue();
            Fill_All_cbo();
            Fill_ids();
            cbo_account.EditValue = acc;
            // Restoring the salesman can fail, for example when the reloaded data no longer holds
            // that value; the failure is ignored and the refreshed selection stays as it is.
            try
            {
                txt_saleman.SetValue(sale);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Opens the grid's built-in find panel and closes the inline material search so the two
        /// are not shown together.
        /// </summary>
        private void men_search_window_Click(object sender, EventArgs e)
        {
            dgv_details.ShowFindPanel();
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }

        #endregion
        /// <summary>
        /// Double-click on a line with a material: on the name cell it opens the inline search over
        /// that cell; on the unit cell it toggles between the material's first and second unit and
        /// recalculates the prices and the cost.
        /// </summary>
        private void grd_details_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
            {
                return;
            }

            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                return;
            }
            #region mat_name
            // The name column test ignores case, while the unit test below is case-sensitive.
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name") && get_dgv_value(dgv_details.FocusedRowHandle, "mat_name") != DBNull.Value)
            {
                GridViewInfo vi = (GridViewInfo)dgv_details.GetViewInfo();
                // Get the bounds of the specific cell.
                GridCellInfo cellInfo = vi.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                if (cellInfo != null)
                {
                    Rectangle cellBounds = cellInfo.CellValueRect;
                    // The search box is laid over the cell in form coordinates by offsetting the
                    // cell bounds by the grid's location.
                    txt_search.Width = mat_name.VisibleWidth;
                    txt_search.Location = new Point(grd_details.Location.X + cellBounds.Left, grd_details.Location.Y + cellBounds.Top);
                    // The material panel opens just below the search box, with its right edge
                    // aligned to the box's right edge.
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    // The panel stretches to the bottom of the form, leaving a 37-pixel margin.
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    // The current name is preloaded and fully selected, so typing replaces it.
                    txt_search.Text = get_dgv_value(dgv_details.FocusedRowHandle, "mat_name").ToString();

                    txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                    txt_search.Visible = true;
                    txt_search.Focus();
                }
            }
            #endregion
            #region mat_unit
            // The unit toggle uses the line's det_num: a factor of 1 switches to the second unit,
            // and any other factor switches back to the main unit.
            if (dgv_details.FocusedColumn.Name.Equals("det_unit"))
            {
                int c;
                int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                MATERIAL MAT = DAL_MATERIAL.Material_Get(null, null, mat_id, out c);
                // A second-unit factor of 1 is treated as having no second unit, so an error is
                // shown and nothing changes.
                if (MAT.mat_unit2_num == 1)
                {
                    Program.Message_Error(this, "لا توجد واحدة ثانية للمادة");
                    return;
                }
                decimal cur_value = decimal.Parse(txt_cur_price.Text);
                // Switching to the second unit stores its factor in det_num and loads its price
                // with fl 1, using the selected price type from cbo_price_type.
                if (double.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_num").ToString()) == 1)
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", MAT.mat_unit2);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", MAT.mat_unit2_num);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", DAL_MATERIAL.MATERIAL_Prices_Get_POS(MAT, 1, (int)cbo_currency.EditValue, cur_value, cbo_price_type.SelectedIndex, (int?)cbo_account.EditValue));
                }
                else
                {
                    // Switching back restores the main unit with factor 1 and its fl 0 price.
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", MAT.mat_unit);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", 1);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", DAL_MATERIAL.MATERIAL_Prices_Get_POS(MAT, 0, (int)cbo_currency.EditValue, cur_value, cbo_price_type.SelectedIndex, (int?)cbo_account.EditValue));
                }
                try
                {
                    decimal qu = System.Convert.ToDecimal(get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_quntity"));
                    decimal sale_price = System.Convert.ToDecimal(get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_single_price"));
                    decimal discount = System.Convert.ToDecimal(get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_discount"));
                    decimal extra = System.Convert.ToDecimal(get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_extra"));
                    // Same percentage rule as the price menu, but the line total is rounded to 2
                    // decimals and the bill total label is refreshed.
                    decimal net = sale_price - ((sale_price * discount) / 100) + ((sale_price * extra) / 100);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_net", net);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", Math.Round(qu * net, 2));
                    lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(),(int)cbo_currency.EditValue);
                }
                catch (Exception ex)
                {
                    // If the recalculation fails, the line's price fields are zeroed, so the total
                    // shown for it becomes 0.
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", 0);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_discount", 0);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_extra", 0);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_bouns", 0);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", 0);
                }
                try
                {
                    // The unit cost spreads the bill's consumption charge and discount over this
                    // line in proportion to its share of the bill total, then divides by quantity
                    // plus bonus.
                    decimal totalPrice = get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_price");
                    // Bonus units share the cost, so 9 bought plus 1 bonus divides the line cost
                    // by 10.
                    decimal qu = get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_quntity") + get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_bouns");
                    decimal consummingValue = decimal.Parse(txt_consuming.Text);
                    // The bill total is parsed back from the label text set above; a zero total
                    // makes the division throw.
                    decimal billTotalAmmount = decimal.Parse(lbl_bill_ammount.Text);
                    decimal discountAmmount = decimal.Parse(txt_discount_ammount.Text);

                    // Example: line total 200, bill total 1000, consumption 50 and discount 100
                    // give 200 + 10 - 20 = 190; with 10 units the cost is 19.
                    decimal newCostValue = totalPrice;
                    if (consummingValue > 0)
                        newCostValue += totalPrice * (consummingValue / billTotalAmmount);
                    if (discountAmmount > 0)
                        newCostValue -= totalPrice * (discountAmmount / billTotalAmmount);

                    // The unit cost is rounded to the selected currency's cur_accourt decimals.
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_cost", Math.Round(newCostValue / qu, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + (cbo_currency.EditValue?.ToString()))[0]["cur_accourt"]));
                }
                catch (Exception ex)
                {
                    // Any parse failure or division by zero, including a quantity plus bonus of 0,
                    // clears det_cost to null.
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_cost", null);
                }
            }
            #endregion

        }

    }

}
