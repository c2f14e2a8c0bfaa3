/*
 * Fills rows of the bill-details grid with materials chosen from a picker grid. It sets each row's
 * identity, unit, prices, offer discount and bonus, and line totals, then refreshes the bill total
 * label. The picker is loaded from a filtered copy of the cached material table, and Enter or a
 * double-click passes each chosen material through Item_Add into consecutive detail rows. Cell
 * reads and writes go through get_dgv_value, get_dgv_value_decimal and dgv_SetValue, which map
 * null or empty cells to DBNull or zero and raise the shared set_value flag around writes.
 * Item_Notificaion checks stock balance and last purchase cost, and Item_Add sets the go_back flag
 * that the key handler reads when moving focus.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DAL;
using Guna.UI2.WinForms;
using Owf.Controls;
using DevExpress.XtraGrid.Columns;
using MessagingToolkit.QRCode.Codec;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The unit argument selects the material's first unit when 0 and its second unit
        /// otherwise. The method either merges the material into the previous row and returns, or
        /// checks for repeats and then fills row_index completely.
        /// </summary>
        public void Item_Add(int row_index, MODEL.MATERIAL mat, int unit) {
            SaveState();
            // Reads the decimal-place count of the selected currency, which is later used to round
            // det_net and det_price. It indexes [0], so the currency table must contain a row for
            // the selected cur_id.
            int xcurdegit = (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"];

            HAS_CHANGES = true;
            // check if current material is same as old material 
            if (row_index>0 && setting_form.merg_repeated==0) {
                if (get_dgv_value(row_index - 1, "mat_id")!=DBNull.Value)
                {
                    if (get_dgv_value(row_index - 1, "det_quntity") != DBNull.Value)
                    {
                        if (Int32.Parse(get_dgv_value(row_index - 1, "mat_id").ToString()) == mat.mat_id)
                        {
                            decimal y = Convert.ToDecimal(get_dgv_value_decimal(row_index - 1, "det_quntity")) + 1;
                            dgv_SetValue(row_index - 1, "det_quntity", y);
                            decimal x = Convert.ToDecimal(get_dgv_value_decimal(row_index - 1, "det_single_price"));
                            decimal disount = Convert.ToDecimal(get_dgv_value_decimal(row_index - 1, "det_discount"));
                            decimal extra = Convert.ToDecimal(get_dgv_value_decimal(row_index - 1, "det_extra").ToString());
                            decimal net = x - ((x * disount) / 100) + ((x * extra) / 100);
                            dgv_SetValue(row_index - 1, "det_price", Math.Round(y * net, 2));
                            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);

                            // go_back tells dgv_materials_KeyDown that no new row was filled, so
                            // focus must not advance.
                            go_back = true;
                            return;
                        }
                    }
                }
            }
            go_back = false;

            // check if current material is repeated more time in bill 
            if (setting_form.attention_repeated != 0)
            {
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (i != row_index)
                        if (get_dgv_value(i, "mat_id") != DBNull.Value)
                        {
                            if (Int32.Parse(get_dgv_value(i, "mat_id").ToString()) == mat.mat_id)
                            {
                                if (setting_form.attention_repeated == 1)
                                {
                                    Program.Message_Attention(this, "المادة مكررة في البند رقم " + (i + 1).ToString());
                                }
                                else
                                {
                                    Program.Message_Attention(this, "المادة مكررة في البند رقم " + (i + 1).ToString());
                                    return;
                                }
                            }
                        }
                }
            }

            // The balance columns come from the cached material table when the id is found there;
            // rows is reused by the pharmacy expiry check at the end.
            System.Data.DataRow[] rows = DAL.DAL_GENERAL.dt_material.Select("MAT_ID=" + mat.mat_id.ToString());
            if (rows.Length > 0)
            {
                dgv_SetValue(row_index, "mat_balance", rows[0]["mat_balance"]);
                dgv_SetValue(row_index, "mat_balance_unit1", rows[0]["mat_balance_unit1"]);
                dgv_SetValue(row_index, "mat_balance_unit2", rows[0]["mat_balance_unit2"]);
            }

            dgv_SetValue(row_index, "mat_id", mat.mat_id);
            dgv_SetValue(row_index, "mat_kind", mat.mat_kind);
            if (mat.mat_kind == 1) { }
            dgv_SetValue(row_index, "mat_number", mat.mat_number);
            // A material_name_type of 0 shows the full name, and any other value shows the short
            // name.
            if (DAL.DAL_GENERAL.current_settings.material_name_type == 0)
                dgv_SetValue(row_index, "mat_name", mat.mat_full_name);
            else
                dgv_SetValue(row_index, "mat_name", mat.mat_name);
            
            dgv_SetValue(row_index, "parent_name", mat.parent_name);

            // det_num holds how many base units one line unit contains: 1 for the first unit,
            // mat_unit2_num for the second. Item_Notificaion multiplies quantities by it for
            // balance checks and divides prices by it for the cost check.
            if (unit == 0)
            {
                dgv_SetValue(row_index, "det_unit", mat.mat_unit);
                dgv_SetValue(row_index, "det_num", 1);
            }
            else
            {
                dgv_SetValue(row_index, "det_unit", mat.mat_unit2);
                dgv_SetValue(row_index, "det_num", mat.mat_unit2_num);
            }
            dgv_SetValue(row_index, "mat_serial_option", mat.mat_serial_option);
            dgv_SetValue(row_index, "mat_time_option", mat.mat_time_option);
            dgv_SetValue(row_index, "mat_price1", mat.mat_price1);
            dgv_SetValue(row_index, "mat_price2", mat.mat_price2);
            dgv_SetValue(row_index, "mat_price3", mat.mat_price3);
            dgv_SetValue(row_index, "mat_price4", mat.mat_price4);

            if (DAL.DAL_GENERAL.version_type!= "pharmcey")
                dgv_SetValue(row_index, "det_note", mat.mat_note);

            // With merging on, a new row starts at quantity 1; otherwise whatever quantity is
            // already in the cell is kept.
            if (setting_form.merg_repeated == 0)
                dgv_SetValue(row_index, "det_quntity", 1);

            // The exchange rate text must parse as a decimal, or decimal.Parse throws before any
            // price is set. The price depends on the unit, currency, rate, chosen price type index
            // and optional customer account.
            decimal currency_value = decimal.Parse(txt_cur_price.Text);
            dgv_SetValue(row_index, "det_single_price",
                DAL.DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat, unit,
                (int)cbo_currency.EditValue, currency_value, cbo_price_type.SelectedIndex,
                (int?)cbo_account.EditValue));

            // Bonus, discount and extra are reset to zero so that only the offer lookup below can
            // set them.
            dgv_SetValue(row_index, "det_bouns", 0);
            dgv_SetValue(row_index, "det_discount", 0);
            dgv_SetValue(row_index, "det_extra", 0);

            if (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("undo_sell"))
            {
                // Sets the latest expiry date found on buy bills for this material; an
                // EndDate_Type of 1 trims it to year-month with MySQL DATE_FORMAT. MAX without
                // GROUP BY always returns one row, holding NULL when there are no purchases.
                if (  det_enddate.Visible) {
                    string formatStr= "max(det_enddate)";
                    if (DAL_GENERAL.current_settings.EndDate_Type == 1){

                        formatStr = "DATE_FORMAT(max(det_enddate) ,'%Y-%m') ";
                    }
                    dgv_SetValue(row_index, "det_enddate", DAL.DAL_GENERAL.select("select "+ formatStr +" from bill inner join bill_details on bill.bil_id=bill_details.bil_id where bil_kind='buy' AND MAT_ID=" + mat.mat_id.ToString()).Rows[0][0]);
                }
                

                // search for selling Discount and Selling bouns depending on customers category 
                if (dt_offer != null)
                {
                    System.Data.DataRow[] selected_rows = dt_offer.Select("mat_id=" + mat.mat_id.ToString());
                    if (selected_rows.Length != 0)
                    {
                        // The raw bonus text of the offer is shown to the user as it stands.
                        lbl_show.Text = "";
                        lbl_show.Text = dt_offer.Select("mat_id=" + mat.mat_id.ToString())[0]["mat_bouns"].ToString();

                        if (det_discount.Visible)
                        {
                            if (selected_rows[0]["mat_discount"]!= DBNull.Value)
                                dgv_SetValue(row_index, "det_discount", selected_rows[0]["mat_discount"]);
                        }

                        if (det_extra.Visible)
                        {
                            if (selected_rows[0]["mat_extra"] != DBNull.Value)
                                dgv_SetValue(row_index, "det_extra", selected_rows[0]["mat_extra"]);
                        }

                        if (det_bouns.Visible && get_dgv_value(row_index, "det_quntity") != DBNull.Value)
                        {
                            // The bonus text holds tiers split by '/', each written as
                            // "qty+bonus", for example "10+1/20+3". A quantity equal to a tier's
                            // qty sets det_bouns to that tier's bonus. Later tiers can overwrite
                            // the result of earlier ones, because the loop does not stop at a
                            // match.
                            string[] col_bouns = new string[0];
                            col_bouns = selected_rows[0]["mat_bouns"].ToString().Split('/');
                            for (int i = 0; i < col_bouns.Length; i++)
                            {
                                string[] item_bouns = col_bouns[i].Split('+');
                                if (item_bouns.Length == 2)
                                {
                                    if (Int32.Parse(item_bouns[0]) == (int)get_dgv_value_decimal(row_index, "det_quntity"))
                                        dgv_SetValue(row_index, "det_bouns", item_bouns[1]);
                                    else
                                        if (det_discount.Visible && bool.Parse(selected_rows[0]["mat_auto_discount"].ToString()))
                                    {
                                        int x1 = Int32.Parse(get_dgv_value(row_index, "det_quntity").ToString());
                                        int x2 = Int32.Parse(item_bouns[0]);
                                        {
                                            if (x2 != x1)
                                            {
                                                // A quantity that is an exact multiple of the tier,
                                                // such as 20 against 10+1, gets no discount here.
                                                int numerator = (int)get_dgv_value_decimal(row_index, "det_quntity") % Int32.Parse(item_bouns[0]);
                                                if (numerator != 0)
                                                {
                                                    int s1 = (int)get_dgv_value_decimal(row_index, "det_quntity");
                                                    int s2 = Int32.Parse(item_bouns[0]);
                                                    int s3 = Int32.Parse(item_bouns[1]);
                                                    // Worked case: quantity 5 with tier 10+1 gives calc
                                                    // = 5*1/10 = 0.5 and a ratio of 1 - 5/5.5 ≈ 0.0909,
                                                    // so det_discount becomes 9 after truncation to int.
                                                    float calc = ((float)s1 * s3) / s2;
                                                    float discount_ratio = 1 - (s1 / (s1 + calc));
                                                    dgv_SetValue(row_index, "det_discount", (int)(discount_ratio*100));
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



            dgv_SetValue(row_index, "mat_serial_option", mat.mat_serial_option);
            dgv_SetValue(row_index, "mat_time_option", mat.mat_time_option);
            // mat_min feeds the minimum-stock check in Item_Notificaion.
            dgv_SetValue(row_index, "mat_min", mat.mat_min);
            dgv_SetValue(row_index, "mat_print", mat.mat_print);

            // The net unit price is price minus the discount percent plus the extra percent,
            // rounded to the currency's decimal places. For example, price 100 with discount 9
            // gives a net of 91, and quantity 5 gives det_price 455.
            if (get_dgv_value(row_index, "det_quntity") != DBNull.Value && get_dgv_value(row_index, "det_single_price") != DBNull.Value)
            {
                decimal det_quntity = (get_dgv_value_decimal(row_index, "det_quntity"));
                decimal det_single_price = get_dgv_value_decimal(row_index, "det_single_price");
                decimal det_discount = get_dgv_value_decimal(row_index, "det_discount");
                decimal det_extra = get_dgv_value_decimal(row_index, "det_extra");
                decimal single_net = det_single_price - ((det_single_price * det_discount) / 100) + ((det_single_price * det_extra) / 100);
                dgv_SetValue(row_index, "det_net", Math.Round(single_net, xcurdegit));
                dgv_SetValue(row_index, "det_price", Math.Round(det_quntity * single_net, xcurdegit));
            }
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            pnl_material.Visible = false;
            // For sell and undo_buy rows with a positive price, compares the price against the
            // last purchase cost; only the message matters here, and the error result is not used.
            if (setting_form.form_kind == "sell" || setting_form.form_kind == "undo_buy")
            {
                if (get_dgv_value(row_index, "det_single_price") != DBNull.Value)
                  if (decimal.Parse(get_dgv_value(row_index, "det_single_price").ToString()) > 0)
                {
                    if (Item_Notificaion(row_index, "cost"))
                    { }
                }
            }
            dgv_details.ClearSelection();

            // Pharmacy build: reads the bill line with the latest expiry date for this material,
            // taking its quantity plus bonus. If that line was in the first unit and the current
            // first-unit balance exceeds it, the row is flagged with an image and a note that the
            // material has more than one expiry date.
            if (DAL.DAL_GENERAL.version_type == "pharmcey")
            {
                DataTable dt_pharmacey = DAL_GENERAL.select("select (det_quntity+det_bouns) as quntity,det_num from bill_details  where mat_id="
                    + mat.mat_id.ToString() + "  ORDER BY det_enddate DESC LIMIT 1");
                if (dt_pharmacey.Rows.Count > 0)
                {
                   
                    if (rows.Length>0)
                    {
                        // Both balance columns must hold integer text, or Int32.Parse throws.
                        Int32 mat_balance_unit1 = Int32.Parse(rows[0]["mat_balance_unit1"].ToString());
                        Int32 mat_balance_unit2 = Int32.Parse(rows[0]["mat_balance_unit2"].ToString());
                        decimal det_quntity = decimal.Parse(dt_pharmacey.Rows[0]["quntity"].ToString());
                        decimal det_num = decimal.Parse(dt_pharmacey.Rows[0]["det_num"].ToString());
                        if (det_num == 1 && mat_balance_unit1 > det_quntity)
                        {
                            dgv_SetValue(row_index, "img", imageCollection1.Images[0]);
                            dgv_SetValue(row_index, "notification", "يوجد اكثر من تاريخ صلاحية للمادة");
                        }
                    }
                    
                    
                }
            }
        }
        /// <summary>
        /// Callers treat DBNull.Value as meaning no value. A null cell, a DBNull cell and a cell
        /// whose text is empty all map to it; anything else is returned unchanged.
        /// </summary>
        private object get_dgv_value(int row_index, string col_name)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return DBNull.Value;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return DBNull.Value;
            else
                return dgv_details.GetRowCellValue(row_index, col_name);
        }
        /// <summary>
        /// Null and empty text give 0, and DBNull also gives 0 because its text is empty.
        /// Non-numeric text makes Convert.ToDecimal throw.
        /// </summary>
        private decimal get_dgv_value_decimal(int row_index, string col_name)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null)
                return 0;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return 0;
            else
                return Convert.ToDecimal(dgv_details.GetRowCellValue(row_index, col_name));

        }
        /// <summary>
        /// set_value is true only while the grid write runs and is reset to false afterwards,
        /// including when the write throws. The exception is caught and not rethrown, so callers go
        /// on to their next step.
        /// </summary>
        private void dgv_SetValue(int row_index, string col_name, object value)
        {
            
            set_value = true;
            try
            {
                dgv_details.SetRowCellValue(row_index, col_name, value);
            }
            catch (System.Exception ex)
            {
                
                set_value = false;
            }
            set_value = false;
        }

        /// <summary>
        /// col_name picks the check: "quntity" runs the stock checks and "cost" runs the
        /// last-purchase-price check, both only for mat_kind 0 rows. Findings are joined into one
        /// attention message. The result is true when a failed check's setting equals 2.
        /// </summary>
        private bool Item_Notificaion(int row_index, string col_name)
        {
            bool is_error = false;
            var mat_id = Int32.Parse(get_dgv_value(row_index, "mat_id").ToString());

            string notification = "";
            if (DAL.DAL_GENERAL.select("select mat_id from bill_details where mat_id=" + mat_id.ToString()).Rows.Count == 0)
            {
            }
            if (Int32.Parse(get_dgv_value(row_index, "mat_kind").ToString()) == 0)
            {
                #region balance quntity attention

                // The requested amount is quantity plus bonus, times det_num in base units. For
                // example, quantity 3, bonus 1 and det_num 12 give 48, which is compared with the
                // balance computed with the current bill's id.
                if (col_name.Equals("quntity"))
                {
                    if ((setting_form.form_kind == "sell" || setting_form.form_kind == "undo_buy")
                        && (setting_form.attention_balance > 0 || setting_form.attention_store_quntity > 0 || setting_form.attention_min == 1))
                    {
                        decimal det_num = get_dgv_value_decimal(row_index, "det_num");
                        decimal det_quntity = Convert.ToDecimal(get_dgv_value_decimal(row_index, "det_quntity")) +
                            Convert.ToDecimal(get_dgv_value_decimal(row_index, "det_bouns"));

                        decimal balance = DAL_MATERIAL.Material_Balance_NOW(mat_id, browse_bill.BIL_ID);

                        if (setting_form.attention_balance > 0)
                        {
                            if (balance < (det_quntity * det_num))
                            {
                                notification += "الكمية غير متوفرة" + "\n";
                                if (setting_form.attention_balance == 2) is_error = true;
                            }
                        }


                        if (setting_form.attention_store_quntity > 0)
                        {
                            // The store comes from the store combo, overridden by the row's own
                            // str_id; -1 means no store is known, and the check is skipped.
                            int str_id = -1;
                            if (cbo_store.SelectedIndex != -1) str_id = (int)(cbo_store.SelectedValue);
                            if (get_dgv_value(row_index, "str_id") != DBNull.Value) str_id = Int32.Parse(get_dgv_value(row_index, "str_id").ToString());
                            if (str_id != -1)
                            {
                                decimal balance_store = DAL_MATERIAL.Material_Balance_In_STORE(mat_id, str_id, browse_bill.BIL_ID);
                                if (balance_store < ((det_quntity) * det_num))
                                {
                                    // The store message is only added when no earlier message
                                    // exists, so it never joins the overall-balance message.
                                    if (notification.Length == 0) notification = "الكمية غير متوفرة في المستودع" + "\n";
                                    if (setting_form.attention_store_quntity == 2) is_error = true;
                                }
                            }                                
                        }

                        if (setting_form.attention_min == 1)
                        {
                            if (get_dgv_value(row_index, "mat_min") != DBNull.Value)
                            {
                                decimal min = get_dgv_value_decimal(row_index, "mat_min");
                                // The minimum check subtracts the quantity multiplied by the unit
                                // size det_num.
                                if ((balance - (det_quntity * det_num)) <= min) notification += " الكمية وصلت حد التخزين الأدنى";
                            }
                        }
                    }
                }
                #endregion

                #region cost attention
                if (col_name.Equals("cost") && (setting_form.form_kind == "sell" || setting_form.form_kind == "undo_buy"))
                {
                    if (setting_form.attention_cost > 0)
                    {
                        // The last purchase price is taken per base unit: divided by det_num, or
                        // multiplied in the pharmacy build. It is read from the newest bill of
                        // kind bill0 or buy.
                        string field_name = "det_single_price/det_num";
                        if (DAL.DAL_GENERAL.version_type == "pharmcey") field_name = "det_single_price*det_num";
                        DataTable dt_cost = DAL_GENERAL.select("select "+ field_name + "   as single_price,bil_date,cur_price,cur_id from bill_details INNER JOIN BILL ON BILL.BIL_ID=bill_details.BIL_ID where mat_id="
                        + mat_id.ToString() + " and (bil_kind='bill0' or bil_kind='buy') ORDER BY BILL.bil_date DESC LIMIT 1");
                        decimal cost = 0;
                        if (dt_cost.Rows.Count > 0)
                        {
                            int r_cur_id = (int)dt_cost.Rows[0]["cur_id"];
                            decimal r_cur_price = decimal.Parse(dt_cost.Rows[0]["cur_price"].ToString());
                            decimal r_single_price = decimal.Parse(dt_cost.Rows[0]["single_price"].ToString());

                            // Converts the cost into the selected currency. The same currency is
                            // used as is, and currency 0 multiplies by the stored rate. Any other
                            // currency goes through the stored rate and then divides by the
                            // current one, so 2 at rate 1500 with a current rate of 3000 gives 1.
                            if ((int)cbo_currency.EditValue == r_cur_id) cost = r_single_price;
                            else if ((int)cbo_currency.EditValue == 0) cost = r_single_price * r_cur_price;
                            else cost = (r_single_price * r_cur_price) / decimal.Parse(txt_cur_price.Text);
                            decimal det_num = get_dgv_value_decimal(row_index, "det_num");
                            decimal det_single_price = get_dgv_value_decimal(row_index, "det_single_price");
                            // The net price is preferred when non-zero, so discounts count. A
                            // price equal to the cost is also reported.
                            if (get_dgv_value_decimal(row_index, "det_net") != 0) det_single_price = get_dgv_value_decimal(row_index, "det_net");
                            if ((det_single_price / det_num) <= cost)
                            {
                                notification += " سعر المبيع اقل من سعر اخر شراء  " + Math.Round(cost, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]).ToString();
                                if (setting_form.attention_cost == 2) is_error = true;
                            }
                        }
                    }
                }
                #endregion cost attention
            }
            if (notification.Length > 0) Program.Message_Attention(this, notification);
            return is_error;
        }
        /// <summary>
        /// balance_option is a comma list of at least four booleans, and each false one adds a
        /// filter. The first hides null balances, the second zero balances, the third non-positive
        /// balances and the fourth mat_kind 3. Filtered rows are sorted by the name column the
        /// settings choose; a filter that matches nothing falls back to the whole unsorted table.
        /// bool.Parse throws on any value other than true or false text.
        /// </summary>
        public void Fill_Dgv_Material()
        {
            if (this.IsDisposed) return;
            
            if (DAL.DAL_GENERAL.dt_material == null) return;
            DataRow[] rows;
            string filter_texts = "";
            string[] old_settings = setting_form.balance_option.Split(',');
            if (!bool.Parse(old_settings[0]))
                filter_texts = " (mat_balance is not null)";
            if (!bool.Parse(old_settings[1]))
            {
                if(filter_texts.Length > 0) filter_texts+= " and ";
                filter_texts +=  " (mat_balance <> 0)";
            }
            if (!bool.Parse(old_settings[2]))
            {
                if (filter_texts.Length > 0) filter_texts += " and ";
                filter_texts +=  " (mat_balance > 0)";
            }
            if (!bool.Parse(old_settings[3]))
            {
                if (filter_texts.Length > 0) filter_texts += " and ";
                filter_texts += "  (mat_kind <>3)";
            }
            
            DataTable dt_invo;
            if (filter_texts.Length > 0)
            {
                string arrSort = " mat_full_name";
                if (DAL.DAL_GENERAL.current_settings.material_name_type == 1)
                    arrSort = "mat_name";
                rows = DAL.DAL_GENERAL.dt_material.Copy().Select(filter_texts, arrSort);
                if (rows.Length == 0)
                    dt_invo = DAL.DAL_GENERAL.dt_material.Copy();
                else
                    dt_invo = rows.CopyToDataTable();
            }
            else
            {
                dt_invo = DAL.DAL_GENERAL.dt_material.Copy();
            }
            grd_material.DataSource = dt_invo.Copy();
        }

        private void dgv_materials_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace moves focus to the search box and resends the key there, so typing in the
            // search text goes on.
            if (e.KeyCode == Keys.Back)
            {
                txt_search.Focus();
                SendKeys.Send("{BACKSPACE}");
            }
            else
            {
                if (dgv_materials.FocusedRowHandle < 0)
                    return;

                if (e.KeyCode == Keys.Return)
                {
                    int result_no;
                    // Materials are written into consecutive detail rows starting at the focused
                    // detail row.
                    int n = dgv_details.FocusedRowHandle;
                    int[] selected_rows = dgv_materials.GetSelectedRows();

                    // With no selection, only the focused material is added, and the loop below
                    // then runs zero times.
                    if (selected_rows.Length == 0)
                    {
                        if (dgv_materials.FocusedRowHandle > -1)
                        {
                            int v1 = int.Parse(dgv_materials.GetFocusedRowCellValue("mat_id").ToString());
                            MODEL.MATERIAL mat_f = DAL.DAL_MATERIAL.Material_Get(null, null, v1, out result_no);
                            Item_Add(n, mat_f, mat_f.mat_unit_default);
                            n = n + 1;
                        }
                    }
                    // Selected rows are added from last to first, so the last selected material
                    // lands in the focused detail row. Each material is reloaded by id before it
                    // is added.
                    for (int x = selected_rows.Length - 1; x >= 0; x--)
                    {
                        int v1 = int.Parse(dgv_materials.GetRowCellValue(selected_rows[x], "mat_id").ToString());
                        MODEL.MATERIAL mat_f = DAL.DAL_MATERIAL.Material_Get(null, null, v1, out result_no);
                        Item_Add(n, mat_f, mat_f.mat_unit_default);
                        n = n + 1;

                    }
                    // When after_enter is off, focus goes to the quantity column. Otherwise focus
                    // advances by the number of added items, unless the last Item_Add merged into
                    // a previous row or the focus is already on the last row.
                    if (!DAL_GENERAL.current_settings.after_enter)
                    {
                        dgv_details.Focus();
                        dgv_details.FocusedColumn = det_quntity;

                    }
                    else if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                    {
                        int item_index = selected_rows.Length;
                        if (selected_rows.Length == 0) item_index = 1;
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + item_index;
                        dgv_details.FocusedColumn = mat_name;
                        dgv_details.ShowEditor();
                    }
                    txt_search.Text = "";
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space toggles selection of the focused row and, after selecting, moves focus
                    // down one row, so repeated presses select a run of rows.
                    dgv_materials.FocusedColumn = mat_name;
                    if (dgv_materials.IsRowSelected(dgv_materials.FocusedRowHandle))
                        dgv_materials.UnselectRow(dgv_materials.FocusedRowHandle);
                    else
                    {
                        dgv_materials.SelectRow(dgv_materials.FocusedRowHandle);
                        if (dgv_materials.FocusedRowHandle < dgv_materials.RowCount - 1)
                            dgv_materials.FocusedRowHandle = dgv_materials.FocusedRowHandle + 1;
                    }

                }
                else if(e.KeyCode == Keys.Down)
                {

                }
            }
        }
        private void dgv_materials_DoubleClick(object sender, EventArgs e)
        {
            // A double-click reuses the Enter path with a null sender.
            KeyEventArgs eh = new KeyEventArgs(Keys.Return);
            dgv_materials_KeyDown(null, eh);
        }

        private void dgv_materials_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Any cell whose text parses as a negative decimal gets a Cornsilk background,
            // whatever its column.
            if(e.CellValue != null)
            {
                if (decimal.TryParse(e.CellValue.ToString(), out decimal n))
                    if(n< 0)
                        e.Appearance.BackColor = System.Drawing.Color.Cornsilk;
            }
        }

        private void lbl_serial_Click(object sender, EventArgs e)
        {
            if (get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity") != DBNull.Value)
            {
                // The serial count is quantity plus bonus, truncated to int, and must be at least
                // 1 to open the dialog.
                int det_quntity = (int)(decimal.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity").ToString()) +
                    get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_bouns"));
                if (det_quntity >= 1)
                {
                    string det_serial = "";
                    string det_color = "";
                    string det_motor = "";
                    int current_mat_id = Int32.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                    // Existing color and motor values are prefilled only when a serial is already
                    // stored.
                    if (get_dgv_value(dgv_details.FocusedRowHandle, "det_serial") != DBNull.Value)
                    {
                        det_serial = get_dgv_value(dgv_details.FocusedRowHandle, "det_serial").ToString();
                        det_color = get_dgv_value(dgv_details.FocusedRowHandle, "det_color").ToString();
                        det_motor = get_dgv_value(dgv_details.FocusedRowHandle, "det_motor").ToString();
                    }
                    frm_Material_SN ff = new frm_Material_SN(det_serial, det_color, det_motor, det_quntity, current_mat_id);
                    ff.ShowDialog(this);
                    // The row is updated only when the dialog returns a non-empty serial text.
                    if (ff.SN.Length > 0)
                    {
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_serial", ff.SN);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_color", ff.color);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_motor", ff.motor);
                    }
                }
            }
        }
    }
}
