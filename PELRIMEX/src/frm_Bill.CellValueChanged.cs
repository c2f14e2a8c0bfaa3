/*
 * Reacts to every edited cell in the bill details grid by validating the value and recalculating
 * the dependent cells of that row, then refreshing the bill total label. Lookup columns (material
 * number, serial) fill the row through Item_Add and return early. Other columns fall through a
 * long chain of independent checks keyed on the edited column's name: numeric defaults, bonus
 * offers, meter readings, discount caps, net and line price, currency equivalents, dimension-based
 * quantity, date normalisation, landed cost, notifications, and direct MATERIAL table updates.
 * Several branches return before the final total refresh, so the label is only updated when the
 * chain runs to its end.
 */
using System;
using System.Data;
using DAL;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using MODEL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        private void dgv_details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // This return leaves the whole handler, not just the try block, so no
                // recalculation happens while either flag is set; otherwise the row state is saved
                // before anything changes.
                if (isUndoRedoOperation || set_value) return;
                SaveState();
            }
            catch (Exception ex)
            {
                // A failure while saving state is only appended to the log file, and the edit is
                // still processed below.
                File.AppendAllText("error_log.txt", ex.ToString());
            }
            HAS_CHANGES = true;
            // The column name is cached here and later compared exactly, while many other checks
            // lower-case e.Column.Name first.
            string field = e.Column.Name;



            // Entering a material number loads the material, and result is nonzero when it was
            // found. The item is written into the focused row, which may differ from e.RowHandle.
            // Focus then moves down one row unless go_back is set or this is the last row. This
            // branch always returns, so the later recalculation chain and the total refresh do not
            // run for it.
            if (e.Column.Name.ToLower().Equals("mat_number"))
            {
                if (get_dgv_value(e.RowHandle, "mat_number") == DBNull.Value) return;
                int result;
                MATERIAL material = DAL_MATERIAL.Material_Get(null, get_dgv_value(e.RowHandle, "mat_number").ToString(), null, out result);
                if (result != 0)
                {
                    Item_Add(dgv_details.FocusedRowHandle, material, material.mat_unit_default);
                    if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        dgv_details.FocusedRowHandle++;
                    txt_search.Text = "";
                }
                else
                {

                    Program.Message_Error(this, "لا توجد مادة بهذا الرقم!");
                }
                return;
            }
            else if (e.Column.Name.ToLower().Equals("det_serial"))
            {
                // The serial is matched case-insensitively against bill_details_serial, with
                // backslashes and single quotes doubled so they stay inside the string literal.
                if (get_dgv_value(e.RowHandle, "det_serial") == DBNull.Value) return;

                DataTable dt = DAL_GENERAL.select("select mat_id,sn,color,motor from bill_details_serial where lower(sn) = N'" + get_dgv_value(e.RowHandle, "det_serial").ToString().ToLower().Replace("\\", "\\\\").Replace("'", "''") + "'");
                // Any matching serial row ends the handler at the return below, even when the
                // material lookup for its mat_id fails.
                if (dt.Rows.Count > 0)
                {
                    int result;
                    MATERIAL material = DAL_MATERIAL.Material_Get(null, null, (int)dt.Rows[0][0], out result);
                    if (result != 0)
                    {
                        Item_Add(dgv_details.FocusedRowHandle, material, material.mat_unit_default);
                        // With go_back set, this row's serial, color and motor are appended with
                        // commas to the row above, the current row's three fields are cleared, and
                        // focus is sent up. The serial then joins the previous line instead of
                        // starting a new one.
                        if (go_back)
                        {
                            dgv_SetValue(e.RowHandle - 1, "det_serial", get_dgv_value(e.RowHandle - 1, "det_serial").ToString() + "," + get_dgv_value(e.RowHandle, "det_serial").ToString());
                            dgv_SetValue(e.RowHandle - 1, "det_color", get_dgv_value(e.RowHandle - 1, "det_color").ToString() + "," + get_dgv_value(e.RowHandle, "det_color").ToString());
                            dgv_SetValue(e.RowHandle - 1, "det_motor", get_dgv_value(e.RowHandle - 1, "det_motor").ToString() + "," + get_dgv_value(e.RowHandle, "det_motor").ToString());
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_serial", DBNull.Value);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_color", DBNull.Value);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_motor", DBNull.Value);
                            SendKeys.Send("{UP}");
                        }
                        else
                        {
                            // Otherwise the color and motor stored with the serial are copied from
                            // the first matching row.
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_color", dt.Rows[0]["color"].ToString());
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_motor", dt.Rows[0]["motor"].ToString());
                        }
                        txt_search.Text = "";

                    }
                    return;
                }

                // An unknown serial is questioned only on sell and undo_buy forms. A negative
                // answer clears the serial, and in every case processing continues down the chain.
                if (setting_form.form_kind == "sell" || setting_form.form_kind == "undo_buy")
                    if (!Program.Message_Quesion(this, "الرقم التسلسلي غير موجود"))
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_serial", DBNull.Value);
            }


            // When the quantity changes on a row holding serials, count is the number of
            // comma-separated serials, and quantity plus bonus is truncated to an int. Example:
            // serials "A,B,C", quantity 1, bonus 0 gives count 3 and quntity 1. The message
            // reports 2 serials to drop, and confirming keeps only "A". Declining resets the
            // quantity to 3.
            if (field.Equals("det_quntity") && get_dgv_value(e.RowHandle, "det_serial") != DBNull.Value)
            {
                int count = 0;
                if (get_dgv_value(e.RowHandle, "det_quntity") != DBNull.Value)
                    count = get_dgv_value(e.RowHandle, "det_serial").ToString().Split(',').Length;
                int quntity = (int)(get_dgv_value_decimal(e.RowHandle, "det_quntity") + get_dgv_value_decimal(e.RowHandle, "det_bouns"));
                if (Math.Abs(quntity) < count)
                {

                    if (Program.Message_Resum(this, "سيتم الغاء الارقام التسلسلية المدخلة لهذا البند عدد " + (count - Math.Abs(quntity)).ToString()))
                    {
                        string[] sn_array = get_dgv_value(e.RowHandle, "det_serial").ToString().Split(',');
                        string sn = "";
                        for (int i = 0; i < Math.Abs(quntity); i++)
                        {
                            if (sn.Length > 0) sn += ",";
                            sn += sn_array[i];
                        }
                        dgv_SetValue(e.RowHandle, "det_serial", sn);
                    }
                    else dgv_SetValue(e.RowHandle, "det_quntity", count);
                }
            }
            // For any of the price and amount columns, a null or zero-length value is replaced by
            // 0, so the arithmetic below never reads an empty cell.
            if (e.Column.Name.ToLower().Equals("det_single_price") ||
                e.Column.Name.ToLower().Equals("det_quntity") ||
                e.Column.Name.ToLower().Equals("det_price") ||
                e.Column.Name.ToLower().Equals("det_discount") ||
                e.Column.Name.ToLower().Equals("det_extra") ||
                e.Column.Name.ToLower().Equals("det_bouns")
                )
            {
                if (get_dgv_value(e.RowHandle, e.Column.FieldName) != DBNull.Value)
                {
                    if (get_dgv_value(e.RowHandle, e.Column.FieldName).ToString().Length == 0)
                        dgv_SetValue(e.RowHandle, e.Column.Name, 0);
                }
                else dgv_SetValue(e.RowHandle, e.Column.Name, 0);
            }
            
            else if (e.Column.Name.Equals("mat_id"))
            {
                // Clearing mat_id to an empty string wipes every column of the row and stops.
                if (get_dgv_value(e.RowHandle, e.Column.FieldName) != DBNull.Value)
                    if (get_dgv_value(e.RowHandle, e.Column.FieldName).ToString().Length == 0)
                    {
                        for (int i = 0; i < dgv_details.Columns.Count; i++)
                            dgv_SetValue(e.RowHandle, dgv_details.Columns[i].Name, DBNull.Value);
                        return;
                    }
            }

            // On a row without a material, any edit except mat_id, mat_name or det_serial is
            // discarded and processing stops. Values therefore cannot be typed into an empty line.
            if (get_dgv_value(e.RowHandle, "mat_id") == DBNull.Value)
                if (!e.Column.Name.Equals("mat_id") &&
                    !e.Column.Name.Equals("mat_name") &&
                    !e.Column.Name.Equals("det_serial"))
                {
                    dgv_SetValue(e.RowHandle, e.Column.Name, DBNull.Value);

                    return;
                }

            // Nothing further is computed once the edited cell is null.
            if (get_dgv_value(e.RowHandle, e.Column.FieldName) == DBNull.Value) return;


            // Bonus offers apply only when the quantity changes and the bonus column is visible.
            // The bonus is reset to 0 first. mat_bouns holds tiers separated by '/', each written
            // as "buy+free", for example "10+1/50+7".
            if (e.Column.Name.ToLower().Equals("det_quntity") && dgv_details.Columns["det_bouns"].Visible)
            {
                {
                    if (dt_offer == null)
                        dgv_SetValue(e.RowHandle, "det_bouns", 0);
                    else
                    {
                        dgv_SetValue(e.RowHandle, "det_bouns", 0);
                        DataRow[] select = dt_offer.Select("mat_id=" + get_dgv_value(e.RowHandle, "mat_id").ToString());
                        if (select.Length > 0)
                        {
                            decimal offer_discount = 0;
                            decimal.TryParse(select[0]["mat_discount"].ToString(), out offer_discount);

                            string[] offers_array = new string[0];
                            offers_array = select[0]["mat_bouns"].ToString().Split('/');

                            for (int i = 0; i < offers_array.Length; i++)
                            {
                                string[] item = offers_array[i].Split('+');
                                if (item.Length == 2)
                                {
                                    decimal q = get_dgv_value_decimal(e.RowHandle, "det_quntity");
                                    int o = int.Parse(item[0]);
                                    // An exact tier match sets that tier's bonus, applies the
                                    // offer discount when mat_auto_discount is true, and stops
                                    // scanning tiers.
                                    if (q == o)
                                    {
                                        dgv_SetValue(e.RowHandle, "det_bouns", item[1]);
                                        if ((bool)select[0]["mat_auto_discount"])
                                            dgv_SetValue(e.RowHandle, "det_discount", offer_discount);
                                        break;
                                    }
                                    else
                                    {
                                        // For a multiple of the tier, the bonus scales with the
                                        // quotient. Example: tier "10+1" and quantity 30 give
                                        // remainder 0, quotient 3 and bonus 3. There is no break
                                        // here, so a later tier that also divides the quantity
                                        // overwrites the bonus.
                                        int remainder = (int)get_dgv_value_decimal(e.RowHandle, "det_quntity") % int.Parse(item[0]);
                                        int quotient = (int)get_dgv_value_decimal(e.RowHandle, "det_quntity") / int.Parse(item[0]);
                                        if (remainder == 0)
                                        {
                                            dgv_SetValue(e.RowHandle, "det_bouns", int.Parse(item[1]) * quotient);
                                            if ((bool)select[0]["mat_auto_discount"])
                                                dgv_SetValue(e.RowHandle, "det_discount", offer_discount);
                                        }
                                        else
                                        {
                                            // When the quantity is not a multiple, only the first
                                            // tier is used, and only if the discount column is
                                            // visible and auto discount is on. The bonus is then
                                            // expressed as an extra percentage discount.
                                            if (dgv_details.Columns["det_discount"].Visible)
                                                if ((bool)select[0]["mat_auto_discount"])
                                                    if (i == 0)
                                                    {
                                                        dgv_SetValue(e.RowHandle, "det_discount", offer_discount);
                                                        if (get_dgv_value_decimal(e.RowHandle, "det_bouns") == 0)
                                                        {
                                                            int qu = (int)get_dgv_value_decimal(e.RowHandle, "det_quntity");
                                                            int of1 = int.Parse(item[0]);
                                                            int of2 = int.Parse(item[1]);
                                                            // Example: tier "10+1" with quantity 5 and offer
                                                            // discount 0. Bonus is 5*1/10 = 0.5, per is 1 -
                                                            // 5/5.5 ≈ 0.0909, and the discount becomes 9,
                                                            // truncated to a whole percent and added to the
                                                            // offer discount.
                                                            float bonus = (float)(qu * of2) / (float)of1;
                                                            float per = 1 - ((float)qu / ((float)qu + bonus));
                                                            dgv_SetValue(e.RowHandle, "det_discount", (int)(per * 100) + offer_discount);
                                                        }

                                                    }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }

            if (e.Column.Name.ToLower().Equals("det_quntity"))
            {
                // A new quantity moves the current meter reading to poi_prev plus quantity.
                // det_count is then cleared.
                if (get_dgv_value(e.RowHandle, "poi_prev") != DBNull.Value && get_dgv_value(e.RowHandle, "det_quntity") != DBNull.Value)
                    dgv_SetValue(e.RowHandle, "poi_now", System.Convert.ToDecimal(get_dgv_value(e.RowHandle, "det_quntity")) + System.Convert.ToDecimal(get_dgv_value(e.RowHandle, "poi_prev")));
                dgv_SetValue(e.RowHandle, "det_count", null);
            }
            if (e.Column.Name.ToLower().Equals("poi_id"))
            {
                // Choosing a point takes poi_now from its most recent sell bill by bil_date as the
                // previous reading. When there is no such bill, both readings are cleared.
                int poi_id = (int.Parse(get_dgv_value(e.RowHandle, "poi_id").ToString()));
                DataTable dt_last_price = DAL_GENERAL.select("select poi_now from bill_details inner join bill on bill.bil_id=bill_details.bil_id where bil_kind='sell' and poi_id=" + poi_id.ToString() + " order by bil_date DESC LIMIT 1");
                if (dt_last_price.Rows.Count > 0)
                {
                    dgv_SetValue(e.RowHandle, "poi_prev", dt_last_price.Rows[0][0]);
                    if (get_dgv_value(e.RowHandle, "det_quntity") != DBNull.Value) dgv_SetValue(e.RowHandle, "poi_now", System.Convert.ToDecimal(get_dgv_value(e.RowHandle, "det_quntity")) + System.Convert.ToDecimal(get_dgv_value(e.RowHandle, "poi_prev")));
                    else dgv_SetValue(e.RowHandle, "poi_now", DBNull.Value);
                }
                else
                {
                    dgv_SetValue(e.RowHandle, "poi_prev", DBNull.Value);
                    dgv_SetValue(e.RowHandle, "poi_now", DBNull.Value);
                }
            }
            if (e.Column.Name.ToLower().Equals("poi_prev") || e.Column.Name.ToLower().Equals("poi_now"))
            {
                // Editing either reading sets the quantity to their difference. Example: prev 1200
                // and now 1350 give quantity 150.
                if (get_dgv_value(e.RowHandle, "poi_prev") != DBNull.Value && get_dgv_value(e.RowHandle, "poi_now") != DBNull.Value)
                {
                    decimal poi_prev = get_dgv_value_decimal(e.RowHandle, "poi_prev");
                    decimal poi_now = get_dgv_value_decimal(e.RowHandle, "poi_now");
                    dgv_SetValue(e.RowHandle, "det_quntity", poi_now - poi_prev);
                }
            }

            // On sell and output forms the line discount is capped by the user's discount_item
            // permission, where 0 means no cap. Any value above the cap is reported and clamped to
            // the cap.
            if ((setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("output")) && e.Column.Name.Equals("det_discount"))
            {
                try
                {
                    decimal discount_per_item = Program.Discount_Prmission_Value("discount_item");
                    
                    if (discount_per_item != 0)
                    {
                        decimal dis = System.Convert.ToDecimal(get_dgv_value(e.RowHandle, "det_discount"));
                        decimal ext = System.Convert.ToDecimal(get_dgv_value(e.RowHandle, "det_extra"));
                        if (dis > discount_per_item)
                        {

                            Program.Message_Error(this, "يجب ان لا تتجاوز نسبة الحسم:   " + discount_per_item.ToString() + "%");
                            dgv_SetValue(e.RowHandle, "det_discount", discount_per_item);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure reading or converting the discount resets it to 0.
                    dgv_SetValue(e.RowHandle, "det_discount", 0);
                }

            }


            field = e.Column.Name;

            // The currency's cur_accourt value sets the rounding places used for net, price, cost
            // and the reverse currency conversion. It is read from the first dt_cur row whose
            // cur_id matches the selected currency.
            int cur_decimalplaces = (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"];

            if (e.Column.Name.Equals("det_discount") || e.Column.Name.Equals("det_extra") ||
                e.Column.Name.Equals("det_quntity") || e.Column.Name.Equals("det_single_price") ||
                e.Column.Name.Equals("poi_prev") || e.Column.Name.Equals("poi_now"))
            {
                try
                {
                    decimal single_price = get_dgv_value_decimal(e.RowHandle, "det_single_price");
                    decimal discount = get_dgv_value_decimal(e.RowHandle, "det_discount");
                    decimal extra = get_dgv_value_decimal(e.RowHandle, "det_extra");
                    // net is the single price less the discount percent plus the extra percent.
                    // The line price is the quantity times the unrounded net, rounded once.
                    // Example: 200 with 10% discount and 5% extra gives net 190, and quantity 3
                    // gives price 570.
                    decimal net = single_price - ((single_price * discount) / 100) + ((single_price * extra) / 100);
                    dgv_SetValue(e.RowHandle, "det_net", Math.Round(net, cur_decimalplaces));
                    decimal quntity = get_dgv_value_decimal(e.RowHandle, "det_quntity");
                    dgv_SetValue(e.RowHandle, "det_price", Math.Round(quntity * net, cur_decimalplaces));
                }
                catch (Exception)
                {
                    dgv_SetValue(e.RowHandle, "det_price", DBNull.Value);
                }

            }

            if (e.Column.Name.Equals("det_price"))
            {
                decimal price = get_dgv_value_decimal(e.RowHandle, "det_price");
                decimal single_price = get_dgv_value_decimal(e.RowHandle, "det_single_price");
                decimal quntity = get_dgv_value_decimal(e.RowHandle, "det_quntity");

                // When the price is typed directly and there is no single price, or
                // bill_total_option is set, the unit price and net are back-calculated as price /
                // quantity. This ignores any discount or extra. A zero quantity forces the price
                // back to 0.
                if (single_price == 0 || DAL_GENERAL.current_settings.bill_total_option)
                {
                    if (quntity == 0) dgv_SetValue(e.RowHandle, "det_price", 0);
                    else
                    {
                        decimal sp = price / quntity;
                        dgv_SetValue(e.RowHandle, "det_single_price",
                            Math.Round(sp, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]));
                        dgv_SetValue(e.RowHandle, "det_net",
                            Math.Round(price / quntity, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]));
                    }
                }
                else
                {
                    decimal price2 = get_dgv_value_decimal(e.RowHandle, "det_price");
                    decimal single_price2 = get_dgv_value_decimal(e.RowHandle, "det_single_price");
                    if (single_price2 == 0) dgv_SetValue(e.RowHandle, "det_price", 0);
                    else
                    {
                        // Otherwise the quantity is derived instead, rounded to ACCOURT_QUNTITY
                        // places. Example: price 500 at single price 200 gives quantity 2.5.
                        decimal q = Math.Round(price2 / single_price2, DAL_GENERAL.current_settings.ACCOURT_QUNTITY);
                        dgv_SetValue(e.RowHandle, "det_quntity", q);
                    }
                }
                single_price = get_dgv_value_decimal(e.RowHandle, "det_single_price");
            }
            {
                // For a currency id other than 0, det_single_price_equal is kept as the single
                // price times the rate in txt_cur_price. Example: 2 at rate 1500 gives 3000. The
                // branch below converts back by dividing and rounds to the currency's places.
                if (field.Equals("det_single_price") && int.Parse(cbo_currency.EditValue.ToString()) != 0)
                {
                    if (get_dgv_value(e.RowHandle, "det_single_price") != DBNull.Value)
                    {
                        decimal s = get_dgv_value_decimal(e.RowHandle, "det_single_price") * decimal.Parse(txt_cur_price.Text);
                        dgv_SetValue(e.RowHandle, "det_single_price_equal", s);
                    }
                }
                if (field.Equals("det_single_price_equal") && int.Parse(cbo_currency.EditValue.ToString()) != 0)
                {
                    if (get_dgv_value(e.RowHandle, "det_single_price_equal") != DBNull.Value)
                    {
                        decimal s = Math.Round(get_dgv_value_decimal(e.RowHandle, "det_single_price_equal") / decimal.Parse(txt_cur_price.Text), cur_decimalplaces);
                        dgv_SetValue(e.RowHandle, "det_single_price", s);
                    }
                }
            }




            // Dimension edits recompute the quantity. count defaults to 1 when det_count is null.
            // Unit 0 copies det_length, units 1 and 2 use count times det_size, and other units
            // leave the quantity as is. Any parse failure, such as an empty size, is silently
            // ignored.
            if (field.Equals("det_width") || field.Equals("det_height") || field.Equals("det_length") || field.Equals("det_unit2") || field.Equals("det_size") || field.Equals("det_count"))
            {
                try
                {
                    decimal count = 1;
                    if (get_dgv_value(e.RowHandle, "det_count") != DBNull.Value)
                        count = System.Convert.ToDecimal(get_dgv_value(e.RowHandle, "det_count").ToString());
                    decimal size = decimal.Parse(get_dgv_value(e.RowHandle, "det_size").ToString());
                    int unit = int.Parse(get_dgv_value(e.RowHandle, "det_unit2").ToString());
                    if (unit == 0)
                    {
                        decimal qnu = decimal.Parse(get_dgv_value(e.RowHandle, "det_length").ToString());
                        dgv_SetValue(e.RowHandle, "det_quntity", qnu);

                    }
                    else if (unit == 1 || unit == 2)
                        dgv_SetValue(e.RowHandle, "det_quntity", count * size);


                }
                catch (Exception)
                {
                }
            }
            else if (e.Column.Name.Equals("det_enddate"))
            {
                // When EndDate_Type is 1, a two-part "a-b" entry has whichever part lies between
                // 13 and 99 treated as a two-digit year. Example: "25-06" and "06-25" both become
                // "06-2025". Entries where both parts are 12 or less stay unchanged. The result
                // must then parse as a DateTime, or the cell is cleared.
                if (DAL_GENERAL.current_settings.EndDate_Type == 1)
                {
                    string[] end_date = get_dgv_value(e.RowHandle, "det_enddate").ToString().Split('-');
                    try
                    {
                    if (end_date.Length == 2)
                        if (int.Parse(end_date[0]) > 12 && int.Parse(end_date[0]) < 100)
                        {
                            dgv_SetValue(e.RowHandle, "det_enddate",
                             end_date[1] + "-20" + end_date[0]);

                        }
                        else if (int.Parse(end_date[1]) > 12 && int.Parse(end_date[1]) < 100)
                        {
                            dgv_SetValue(e.RowHandle, "det_enddate",
                            end_date[0] + "-20" + end_date[1]);
                        }
                        DateTime d = DateTime.Parse(get_dgv_value(e.RowHandle, "det_enddate").ToString());
                    }
                    catch (Exception)
                    {
                        dgv_SetValue(e.RowHandle, "det_enddate", null);
                    }
                }
            }

            else if (e.Column.Name.Equals("det_product"))
            {
                // Same normalisation and validation as the end date, applied to det_product.
                if (DAL_GENERAL.current_settings.EndDate_Type == 1)
                {
                    string[] end_date = get_dgv_value(e.RowHandle, "det_product").ToString().Split('-');
                    try
                    {
                    if (end_date.Length == 2)
                        if (int.Parse(end_date[0]) > 12 && int.Parse(end_date[0]) < 100)
                        {
                            dgv_SetValue(e.RowHandle, "det_product",
                             end_date[1] + "-20" + end_date[0]);

                        }
                        else if (int.Parse(end_date[1]) > 12 && int.Parse(end_date[1]) < 100)
                        {
                            dgv_SetValue(e.RowHandle, "det_product",
                            end_date[0] + "-20" + end_date[1]);
                        }

                        DateTime d = DateTime.Parse(get_dgv_value(e.RowHandle, "det_product").ToString());
                    }
                    catch (Exception)
                    {
                        dgv_SetValue(e.RowHandle, "det_product", null);
                    }
                }
            }
            // The landed cost is recomputed after every edit that reaches this point. The line
            // price gains its share of consuming and loses its share of the bill discount, both
            // proportional to price over the bill amount, and the result is divided by quantity
            // plus bonus.
            try
            {
                decimal price = get_dgv_value_decimal(e.RowHandle, "det_price");
                decimal quntity = get_dgv_value_decimal(e.RowHandle, "det_quntity") + get_dgv_value_decimal(e.RowHandle, "det_bouns");
                decimal consuming = decimal.Parse(txt_consuming.Text);
                decimal bill_ammount = decimal.Parse(lbl_bill_ammount.Text);
                decimal discount_ammount = decimal.Parse(txt_discount_ammount.Text);


                decimal new_single_price = price;
                if (consuming > 0)
                {
                    // Example: price 1000, bill amount 10000, consuming 500 gives +50, and
                    // discount 200 gives -20, for 1030. With quantity 10 and no bonus the cost is
                    // 103. bill_ammount is the label value from before this edit's total refresh
                    // at the end.
                    new_single_price = new_single_price + (price * consuming) / bill_ammount;
                }

                if (discount_ammount > 0)
                {
                    new_single_price = new_single_price - ((price * discount_ammount) / bill_ammount);
                }
                dgv_SetValue(e.RowHandle, "det_cost", Math.Round((new_single_price) / (quntity), cur_decimalplaces));
            }
            catch (Exception)
            {
                // Any failure, including division by a zero bill amount or a zero quantity plus
                // bonus, sets the cost to null.
                dgv_SetValue(e.RowHandle, "det_cost", null);
            }

            // Positive quantity or bonus values raise the "quntity" notification. Positive single
            // price, discount or extra values raise the "cost" notification.
            if (e.Column.Name.Equals("det_quntity"))
                if (get_dgv_value(e.RowHandle, "det_quntity") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_quntity").ToString()) > 0)
                    {
                        Item_Notificaion(e.RowHandle, "quntity");
                    }
            if (e.Column.Name.Equals("det_bouns"))
                if (get_dgv_value(e.RowHandle, "det_bouns") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_bouns").ToString()) > 0)
                    {
                        Item_Notificaion(e.RowHandle, "quntity");
                    }
            if (e.Column.Name.Equals("det_single_price"))
                if (get_dgv_value(e.RowHandle, "det_single_price") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_single_price").ToString()) > 0)
                    {
                        Item_Notificaion(e.RowHandle, "cost");
                    }

            if (e.Column.Name.Equals("det_discount"))
                if (get_dgv_value(e.RowHandle, "det_discount") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_discount").ToString()) > 0)
                    {
                        Item_Notificaion(e.RowHandle, "cost");
                    }

            if (e.Column.Name.Equals("det_extra"))
                if (get_dgv_value(e.RowHandle, "det_extra") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_extra").ToString()) > 0)
                        Item_Notificaion(e.RowHandle, "cost");

            if (e.Column.Name.Equals("poi_name"))
            {
                // The point name is looked up in the repository items by position. That index is
                // then used into dt_store, so both lists must share the same order. The name is
                // read from the focused row but the ids are written to e.RowHandle.
                string txt = get_dgv_value(dgv_details.FocusedRowHandle, "poi_name").ToString();
                int index = Repository_Poi.Items.IndexOf(txt);
                
                if (index == -1)
                {
                    // A name not in the list clears both the point id and the name.
                    dgv_SetValue(e.RowHandle, "poi_id", DBNull.Value);
                    dgv_SetValue(e.RowHandle, "poi_name", DBNull.Value);

                }
                else
                {
                    dgv_SetValue(e.RowHandle, "poi_id", dt_store.Rows[index]["poi_id"].ToString());
                }
            }



            // Editing one of the four material prices writes it straight to the MATERIAL row with
            // sync set to -1. An empty value skips the update.
            if (e.Column.FieldName.Equals("mat_price1") || e.Column.FieldName.Equals("mat_price2") 
                || e.Column.FieldName.Equals("mat_price3") || e.Column.FieldName.Equals("mat_price4"))
            {
                string sql = "";
                if (e.Value?.ToString().Length > 0)
                {
                    decimal value = decimal.Parse(e.Value?.ToString());

                    sql = "UPDATE MATERIAL SET " + e.Column.FieldName + "=" + value.ToString() + ",sync=-1 where mat_id=" + get_dgv_value(e.RowHandle, "mat_id")?.ToString();
                    if (DAL_GENERAL.one_op(sql))
                    {
                        // After a successful update the field name is appended to the
                        // comma-separated "updated" cell. Example: an empty value becomes
                        // ",mat_price2". The cell is read from the focused row and written to
                        // e.RowHandle.
                        string updated = dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "updated").ToString();
                        updated = updated + "," + e.Column.FieldName;
                        dgv_details.SetRowCellValue(e.RowHandle, "updated", updated);
                    }
                }
            }
            if (e.Column.FieldName.Equals("mat_print"))
            {
                string sql = "";
                if (e.Value?.ToString().Length > 0)
                {
                    string value = e.Value?.ToString();
                    // mat_print is stored as a quoted string with backslashes and single quotes
                    // doubled, and unlike the prices it leaves sync unchanged.
                    sql = "UPDATE MATERIAL SET " + e.Column.FieldName + "='" + value.Replace("\\", "\\\\").Replace("'", "''") + "' where mat_id=" + get_dgv_value(e.RowHandle, "mat_id")?.ToString();
                    if (DAL_GENERAL.one_op(sql))
                    {
                        string updated = dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "updated").ToString();
                        updated = updated + "," + e.Column.FieldName;
                        dgv_details.SetRowCellValue(e.RowHandle, "updated", updated);
                    }
                }
            }

            if (e.Column.Name.Equals("str_id"))
            {
                // The balance is the sum of (quantity + bonus) / DET_NUM over all bill lines of
                // the material, grouped per store.
                string sql_move_kind = string.Format(@"SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)/DET_NUM) AS MAT_BALANCE,str_id                                        
                                  FROM bill_details 
                                  where mAT_id ={0}   GROUP BY  MAT_ID,str_id", get_dgv_value(e.RowHandle, "mat_id"));



                DataTable dt1_ = DAL_GENERAL.select(sql_move_kind);
                // The row's own str_id is used when it is set, otherwise the form's selected
                // store. No matching group leaves mat_balance null.
                int str_id = (int)cbo_store.SelectedValue;
                if (get_dgv_value(e.RowHandle, "str_id") != DBNull.Value) str_id = int.Parse(get_dgv_value(e.RowHandle, "str_id").ToString());
                DataRow[] dr_row = dt1_.Select("mat_id=" + get_dgv_value(e.RowHandle, "mat_id") + " and str_id=" + str_id);

                if (dr_row.Length > 0)
                    dgv_SetValue(e.RowHandle, "mat_balance", dr_row[0]["MAT_BALANCE"]);
                else
                    dgv_SetValue(e.RowHandle, "mat_balance", DBNull.Value);
            }



            // The bill total is recalculated and formatted for the selected currency.
            // lbl_bill_ammount feeds the cost calculation of the next edit.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);

        }
    }
}
