/*
 * Adds materials to the bill's detail grid: it fills a detail row from a MATERIAL, applies stock
 * offers, and warns about duplicate, short-stock or below-cost items. Item_Add does most of the
 * work. The materials grid KeyDown handler, which double-click also fires, calls Item_Add for the
 * focused or selected materials; Item_Add then calls Item_Notificaion and refreshes the bill total
 * label. Cell reads and writes on the detail grid go through get_dgv_value, get_dgv_value_decimal
 * and dgv_SetValue, which turn null or empty cells into DBNull or zero and raise the shared
 * set_value flag while writing. Prices are rounded to the cur_accourt decimals of the currency
 * selected in cbo_currency, and Fill_Dgv_Material fills the picker from a filtered copy of the
 * cached material table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Imaging;
using MODEL;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        #region Qiuck Entry Helper Functions

        /// <summary>
        /// Replaces the placeholder words in the formula with the row's det_width, det_length,
        /// det_height, det_size, det_area and det_single_price, and the exchange placeholder with
        /// the txt_cur_price text, then evaluates the result with Calcualte_Formal. An empty cell's
        /// placeholder becomes "x", so any formula that uses an empty value returns null. For
        /// example, with width 2 and length 3, a formula multiplying the width and length
        /// placeholders is evaluated as 2*3.
        /// </summary>
        string Calculate_Field(string formulate, int row_index)
        {
            string formulate_st = formulate;
            if (get_dgv_value(row_index, "det_width") != DBNull.Value)
                formulate_st = formulate_st.Replace("العرض", get_dgv_value(row_index, "det_width").ToString());
            else
                formulate_st = formulate_st.Replace("العرض", "x");
            if (get_dgv_value(row_index, "det_length") != DBNull.Value)
                formulate_st = formulate_st.Replace("الطول", get_dgv_value(row_index, "det_length").ToString());
            else
                formulate_st = formulate_st.Replace("الطول", "x");
            if (get_dgv_value(row_index, "det_height") != DBNull.Value)
                formulate_st = formulate_st.Replace("الارتفاع", get_dgv_value(row_index, "det_height").ToString());
            else
                formulate_st = formulate_st.Replace("الارتفاع", "x");
            if (get_dgv_value(row_index, "det_size") != DBNull.Value)
                formulate_st = formulate_st.Replace("الحجم", get_dgv_value(row_index, "det_size").ToString());
            else
                formulate_st = formulate_st.Replace("الحجم", "x");
            if (get_dgv_value(row_index, "det_area") != DBNull.Value)
                formulate_st = formulate_st.Replace("المساحة", get_dgv_value(row_index, "det_area").ToString());
            else
                formulate_st = formulate_st.Replace("المساحة", "x");

            if (get_dgv_value(row_index, "det_single_price") != DBNull.Value)
                formulate_st = formulate_st.Replace("السعر", get_dgv_value(row_index, "det_single_price").ToString());
            else
                formulate_st = formulate_st.Replace("السعر", "x");
            // The exchange rate is substituted straight from the textbox text, so it is never
            // marked as missing.
            formulate_st = formulate_st.Replace("المعادل", txt_cur_price.Text);
            // A leftover "x" means at least one referenced cell was empty, so no result is
            // produced.
            if (formulate_st.Contains("x"))
                return null;
            Calcualte_Formal formal = new Calcualte_Formal();
            string result = formal.Calculate(formulate_st);
            // The evaluator reports problems through Error_in_formal rather than by throwing; any
            // non-empty message gives null.
            if (formal.Error_in_formal.Length > 0)
                return null;
            return result;
        }


        /// <summary>
        /// Runs only for a currency id above zero. Every row that has both a mat_id and a
        /// det_single_price gets det_single_price_equal = single price × txt_cur_price, rounded to
        /// the currency's cur_accourt decimals. For example, price 10, rate 1.25 and cur_accourt 2
        /// give 12.50. Rows without a material or a price are left as they are.
        /// </summary>
        void calaculate_single_price()
        {
            if((int)cbo_currency.EditValue>0)
            {
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    {
                        if (get_dgv_value(i, "det_single_price") != DBNull.Value)
                        {
                            decimal value = get_dgv_value_decimal(i, "det_single_price") * decimal.Parse(txt_cur_price.Text);
                            // The selected currency's row is looked up in the cached dt_cur table
                            // for every priced row, and its cur_accourt is used as the decimal
                            // count for Math.Round.
                            decimal accourt1 = Math.Round(value, int.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"].ToString()));
                            dgv_SetValue(i, "det_single_price_equal", accourt1);
                        }
                    }
                }
            }
        }





        /// <summary>
        /// Puts material mat into detail row row_index, or merges it into the row above. Unit 0
        /// selects the material's first unit; any other value selects its second unit. A merge
        /// returns early with go_back true. A duplicate under the strict warning setting returns
        /// without filling the row. Otherwise the method fills the identity, unit, price and offer
        /// fields, computes det_net and det_price, refreshes the bill total, and runs the cost and
        /// quantity notices for sell and undo_buy forms.
        /// </summary>
        public void Item_Add(int row_index, MATERIAL mat, int unit)
        {
            
            // SaveState is called before anything on the row or the form's flags is modified.
            SaveState();
            // The decimal count used to round det_net and det_price further down.
            int accourt = (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"];
            HAS_CHANGES = true;
            // Merge path. If merg_repeated is 0 and the row above holds the same material with a
            // quantity, that row's quantity goes up by one and its line price is recomputed;
            // row_index itself is not filled. For example, quantity 2, price 10, discount 10 and
            // extra 0 give net 9 and det_price 3 × 9 = 27.00.
            if (row_index > 0 && setting_form.merg_repeated == 0)
            {
                if (get_dgv_value(row_index - 1, "mat_id") != DBNull.Value)
                    if (get_dgv_value(row_index - 1, "det_quntity") != DBNull.Value)
                    {
                        if (int.Parse(get_dgv_value(row_index - 1, "mat_id").ToString()) == mat.mat_id)
                        {
                            decimal quantite = Convert.ToDecimal(get_dgv_value_decimal(row_index - 1, "det_quntity")) + 1;
                            dgv_SetValue(row_index - 1, "det_quntity", quantite);
                            decimal price = Convert.ToDecimal(get_dgv_value_decimal(row_index-1, "det_single_price"));
                            decimal _discount =Convert.ToDecimal(get_dgv_value_decimal(row_index - 1, "det_discount"));
                            decimal _extra = Convert.ToDecimal(get_dgv_value_decimal(row_index - 1, "det_extra").ToString());
                            // Discount and extra are percentages of the single price. This path
                            // rounds to 2 decimals, not cur_accourt, and leaves det_net unchanged.
                            decimal net = price - (price * _discount / 100) + (price * _extra / 100);
                            dgv_SetValue(row_index - 1, "det_price", Math.Round(quantite * net,2));
                            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                            // The KeyDown handler reads go_back and, when it is true, does not
                            // move focus forward, because row_index stayed empty.
                            go_back = true;
                            return;
                        }
                    }
            }

            go_back = false;
            // With attention_repeated 1, every other row holding the same material is reported and
            // filling continues. Any other nonzero value reports the first match and returns
            // without filling the row. Row numbers in the message are 1-based (j+1).
            if (setting_form.attention_repeated != 0)
            {
                for (int j = 0; j < dgv_details.RowCount; j++)
                {

                    // The target row is skipped so that refilling a row with its own material is
                    // not reported as a duplicate.
                    if (j == row_index)
                    {
                        continue;
                    }
                    if (get_dgv_value(j, "mat_id") != DBNull.Value)
                        if (int.Parse(get_dgv_value(j, "mat_id").ToString()) == mat.mat_id)
                        {
                            if (setting_form.attention_repeated == 1)
                            {
                                    Program.Message_Attention(this,"المادة مكررة في البند رقم "+(j+1).ToString());
                            }
                            else
                            {
                                Program.Message_Attention(this,"المادة مكررة في البند رقم "+(j+1).ToString());
                                return;
                            }
                        }
                        


                }
            }

            // Balances come from the cached dt_material table. If the material is not found there,
            // the three balance cells keep whatever they held before.
            DataRow[] balance_row = DAL_GENERAL.dt_material.Select("MAT_ID=" + mat.mat_id);
            if (balance_row.Length > 0)
            {
                dgv_SetValue(row_index, "mat_balance", balance_row[0]["mat_balance"]);
                dgv_SetValue(row_index, "mat_balance_unit1", balance_row[0]["mat_balance_unit1"]);
                dgv_SetValue(row_index, "mat_balance_unit2", balance_row[0]["mat_balance_unit2"]);
            }
            dgv_SetValue(row_index, "mat_id", mat.mat_id);
            dgv_SetValue(row_index, "mat_kind", mat.mat_kind);
            dgv_SetValue(row_index, "mat_number", mat.mat_number);
            // material_name_type 0 shows the full name; any other value shows the short name.
            if (DAL_GENERAL.current_settings.material_name_type == 0)
                dgv_SetValue(row_index, "mat_name", mat.mat_full_name);
            else
                dgv_SetValue(row_index, "mat_name", mat.mat_name);

            dgv_SetValue(row_index, "parent_name", mat.parent_name);
            // det_num is the quantity multiplier used in Item_Notificaion's stock checks: 1 for
            // the first unit, mat_unit2_num for the second.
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
            // The material's note is copied into the row except in the pharmcey version.
            if (DAL_GENERAL.version_type!= "pharmcey")
                dgv_SetValue(row_index, "det_note", mat.mat_note);

            // The quantity is set to 1 only when merg_repeated is 0. Otherwise det_quntity keeps
            // its earlier content, and the net and price block below runs only if it is not empty.
            if (setting_form.merg_repeated==0)
                dgv_SetValue(row_index, "det_quntity", 1);
            decimal cur_price = decimal.Parse(txt_cur_price.Text);
            // The unit price comes from MATERIAL_Prices_Get_POS, using the unit, the bill
            // currency, the exchange rate, the selected price type index and the selected account,
            // which is null when none is chosen.
            dgv_SetValue(row_index, "det_single_price", DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat, unit, (int)cbo_currency.EditValue, cur_price, cbo_price_type.SelectedIndex,(int?)cbo_account.EditValue));
            // Bonus, discount and extra are reset to zero so that an offer, or the lack of one,
            // starts from a clean row.
            dgv_SetValue(row_index, "det_bouns", 0);
            dgv_SetValue(row_index, "det_discount", 0);
            dgv_SetValue(row_index, "det_extra", 0);








#region Get_Offers
            // Offers and expiry lookup apply only to sell and undo_sell forms.
            if (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("undo_sell"))
            {
                // When the expiry column is visible, it is filled with the latest det_enddate
                // found on buy bills for this material. EndDate_Type 1 formats that date as
                // year-month in the query.
                if (det_enddate.Visible)
                {

                    string field = "max(det_enddate)";
                    if (DAL_GENERAL.current_settings.EndDate_Type == 1)
                    {
                        field = "DATE_FORMAT(max(det_enddate) ,'%Y-%m') ";
                    }

                    dgv_SetValue(row_index, "det_enddate", DAL_GENERAL.select("select " + field + " from bill inner join bill_details on bill.bil_id=bill_details.bil_id where bil_kind='buy' AND MAT_ID=" + mat.mat_id).Rows[0][0]);
                }
                // dt_offer rows, matched by mat_id, supply discount, extra, a bonus string and an
                // auto-discount flag. Each value is written only if its grid column is visible and
                // the value is not null.
                if (dt_offer != null)
                {
                    DataRow[] rows = dt_offer.Select("mat_id=" + mat.mat_id);

                    if (rows.Length > 0)
                    {
                        lbl_show.Text = "";
                        // lbl_show displays the offer's raw bonus string.
                        lbl_show.Text = dt_offer.Select("mat_id=" + mat.mat_id)[0]["mat_bouns"].ToString();
                        if (det_discount.Visible)
                        {
                            if (rows[0]["mat_discount"] != DBNull.Value)
                                dgv_SetValue(row_index, "det_discount", rows[0]["mat_discount"]);
                        }
                        if (det_extra.Visible)
                        {
                            if (rows[0]["mat_extra"] != DBNull.Value)
                                dgv_SetValue(row_index, "det_extra", rows[0]["mat_extra"]);
                        }
                        if (det_bouns.Visible)
                        {
                            if (get_dgv_value(row_index, "det_quntity") != DBNull.Value)
                            {
                                string[] myBoun = new string[] { };
                                // The bonus string is a "/"-separated list of "quantity+bonus"
                                // pairs, for example "10+1/20+3". Pairs are processed in order, so
                                // a later pair can overwrite the bonus or discount set by an
                                // earlier one.
                                myBoun = rows[0]["mat_bouns"].ToString().Split('/');
                                for (int j = 0; j < myBoun.Length; j++)
                                {
                                    string[] st = myBoun[j].Split('+');
                                    if (st.Length == 2)
                                    {
                                        // If the row quantity equals the pair's quantity exactly,
                                        // det_bouns gets the pair's bonus. Otherwise, if
                                        // mat_auto_discount is true, a quantity that is not a
                                        // multiple of the pair's quantity gets an equivalent
                                        // percentage discount.
                                        if (int.Parse(st[0]) == (int)get_dgv_value_decimal(row_index, "det_quntity"))
                                            dgv_SetValue(row_index, "det_bouns", st[1]);
                                        else if (det_discount.Visible)
                                        {
                                            if (bool.Parse(rows[0]["mat_auto_discount"].ToString()))
                                            {
                                                int quntity = (int)get_dgv_value_decimal(row_index, "det_quntity");
                                                int offer = int.Parse(st[0]); //OFFER
                                               if (offer!= quntity)
                                                { 
                                                    int x = (int)get_dgv_value_decimal(row_index, "det_quntity") % (int.Parse(st[0]));
                                                    if (x != 0)
                                                    {
                                                        int my_quntity = (int)get_dgv_value_decimal(row_index, "det_quntity");
                                                        int offer_quntity = int.Parse(st[0]);
                                                        int bouns = int.Parse(st[1]);
                                                        // The bonus is prorated to the row quantity and
                                                        // turned into a price discount. For example,
                                                        // quantity 5 against a 10+1 pair gives bouns_offers
                                                        // 5 × 1 / 10 = 0.5 and discount 1 − 5/5.5 ≈ 0.0909,
                                                        // stored as 9 after truncation to int.
                                                        float bouns_offers = (float)(my_quntity * bouns)/(float)(offer_quntity);
                                                        float discount = (float)(1-(my_quntity/(my_quntity+ bouns_offers)));
                                                        dgv_SetValue(row_index, "det_discount", (int)(discount * 100));
                                                      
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
            }
#endregion







            // These flags are written after the offer block; Item_Notificaion reads mat_min back
            // for its minimum-stock warning.
            dgv_SetValue(row_index, "mat_serial_option", mat.mat_serial_option);
            dgv_SetValue(row_index, "mat_time_option", mat.mat_time_option);
            dgv_SetValue(row_index, "mat_min", mat.mat_min);
            dgv_SetValue(row_index, "mat_print", mat.mat_print);

            // Net is the single price minus the discount percent plus the extra percent. det_net
            // is the rounded net, and det_price is quantity × unrounded net, rounded. For example,
            // price 20, discount 5, extra 0, quantity 3 and two decimals give net 19.00 and price
            // 57.00.
            if (get_dgv_value(row_index, "det_quntity") != DBNull.Value)
                if (get_dgv_value(row_index, "det_single_price") != DBNull.Value)
                {
                    decimal quntity = get_dgv_value_decimal(row_index, "det_quntity");
                    decimal single_price = get_dgv_value_decimal(row_index, "det_single_price");
                    decimal discount = get_dgv_value_decimal(row_index, "det_discount");
                    decimal extra = get_dgv_value_decimal(row_index, "det_extra");
                    decimal net = single_price - (single_price * discount / 100) + (single_price * extra / 100);
                    dgv_SetValue(row_index, "det_net", Math.Round(net, accourt));
                    dgv_SetValue(row_index, "det_price", Math.Round(quntity * net, accourt));
                }
            // The bill total label is rebuilt from Calculate_Bill_Total and formatted for the
            // selected currency.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);


            pnl_material.Visible = false;
            // Cost and stock notices run only for sell and undo_buy forms, and only when the price
            // or quantity is positive; the boolean they return is not used here.
            if (setting_form.form_kind == "sell" || setting_form.form_kind == "undo_buy")
            {
                if (get_dgv_value(row_index, "det_single_price") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(row_index, "det_single_price").ToString()) > 0)
                    {
                        Item_Notificaion(row_index, "cost");
                    }
                if (get_dgv_value(row_index, "det_quntity") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(row_index, "det_quntity").ToString()) > 0)
                    {
                        Item_Notificaion(row_index, "quntity");
                    }
            }
            dgv_details.ClearSelection();


            /////////Material_Has_Different_Batch
            if (DAL_GENERAL.version_type == "pharmcey")
            {
                // Pharmcey only. The query reads quantity plus bonus and det_num from this
                // material's detail row with the latest expiry date. If that row used det_num 1
                // and the cached first-unit balance is larger than its quantity, the row gets the
                // first image and a notification text.
                DataTable dt=  DAL_GENERAL.select("select (det_quntity+det_bouns) as quntity,det_num from bill_details  where mat_id="+mat.mat_id+"  ORDER BY det_enddate DESC LIMIT 1");
                if(dt.Rows.Count>0)
                {
                    if (balance_row.Length > 0)
                    { 
                        int mat_balance_unit1 = int.Parse(balance_row[0]["mat_balance_unit1"].ToString());
                        int mat_balance_unit2 = int.Parse(balance_row[0]["mat_balance_unit2"].ToString());
                        decimal det_quntity = decimal.Parse((dt.Rows[0]["quntity"].ToString()));
                        decimal det_unit = decimal.Parse((dt.Rows[0]["det_num"].ToString()));
                        if (det_unit == 1 && (decimal)mat_balance_unit1 > det_quntity)
                        {
                            dgv_SetValue(row_index, "img", imageCollection1.Images[0]);
                            dgv_SetValue(row_index, "notification", "يوجد اكثر من تاريخ صلاحية للمادة");
                        }
                    }
                }

            }
        }




        /// <summary>
        /// Normalises a detail cell: null, DBNull and any value whose text is empty all come back
        /// as DBNull.Value, so callers compare only against DBNull. The cell is read again from the
        /// grid for each check.
        /// </summary>
        object get_dgv_value(int row_index, string col_name)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return DBNull.Value;
            if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return DBNull.Value;
            return dgv_details.GetRowCellValue(row_index, col_name);
         }
        /// <summary>
        /// Reader for arithmetic. A null or empty-text cell gives 0; this includes DBNull, whose
        /// ToString is empty. Any other value goes through Convert.ToDecimal.
        /// </summary>
        decimal get_dgv_value_decimal(int row_index, string col_name)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null)
                return 0;
            if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return 0;
            return Convert.ToDecimal(dgv_details.GetRowCellValue(row_index, col_name));
        }
        /// <summary>
        /// Writes a detail cell. set_value is true only while SetRowCellValue runs. An exception
        /// from the write is swallowed, and the flag ends false either way.
        /// </summary>
        void dgv_SetValue(int row_index, string col_name, object value)
        {
            set_value=true;
            try
            {
                dgv_details.SetRowCellValue(row_index, col_name, value);
            }
            catch (Exception )
            {
                set_value= false;
            }
            set_value= false;
        }







        /// <summary>
        /// Checks a detail row for stock or cost problems and shows all collected messages in one
        /// attention dialog. Returns true only when a failed check's setting equals 2. Only
        /// materials of mat_kind 0 are checked. col_name "quntity" runs the balance, store and
        /// minimum checks; "cost" compares the price with the latest purchase cost.
        /// </summary>
        bool Item_Notificaion(int row_index, string col_name)
        {
            bool res = false;
            int mat_id = int.Parse(get_dgv_value(row_index  , "mat_id").ToString());
            string message = "";
            if (int.Parse(get_dgv_value(row_index, "mat_kind").ToString()) == 0)
            {
                if (col_name.Equals("quntity"))
                {
                    // Demand is (quantity + bonus) × det_num. For example, 4 plus 1 bonus of a
                    // unit with det_num 12 is 60, which is compared with the balance that
                    // Material_Balance_NOW returns for this bill id.
                    if ((setting_form.form_kind == "sell" || setting_form.form_kind == "undo_buy") && (setting_form.attention_balance > 0 || setting_form.attention_store_quntity > 0 || setting_form.attention_min == 1))
                    {
                        decimal mat_num = get_dgv_value_decimal(row_index, "det_num");
                        decimal det_quntity = Convert.ToDecimal(get_dgv_value_decimal(row_index, "det_quntity")) + Convert.ToDecimal(get_dgv_value_decimal(row_index, "det_bouns"));
                        decimal balance = DAL_MATERIAL.Material_Balance_NOW(mat_id, browse_bill.BIL_ID);
                        // Setting 1 only warns; setting 2 also makes the result true.
                        if (setting_form.attention_balance > 0)
                        {
                            if (balance < det_quntity * mat_num)
                            {
                                message += "الكمية غير متوفرة\n";
                                if (setting_form.attention_balance == 2)
                                    res = true;
                            }
                        }
                        if (setting_form.attention_store_quntity > 0)
                        {
                            // The store is the bill's selected store unless the row has its own
                            // str_id. With neither, the store check is skipped.
                            int store_id = -1;
                            if (cbo_store.SelectedIndex != -1)
                                store_id = (int)cbo_store.SelectedValue;
                            if (get_dgv_value(row_index, "str_id") != DBNull.Value)
                                store_id = int.Parse(get_dgv_value(row_index, "str_id").ToString());
                            if (store_id != -1)
                            {
                                decimal balance_in_store = DAL_MATERIAL.Material_Balance_In_STORE(mat_id, store_id, browse_bill.BIL_ID);
                                if (balance_in_store < det_quntity * mat_num)
                                {
                                    // The store message is used only if no balance message was
                                    // added, so at most one shortage message appears.
                                    if (message.Length == 0)
                                        message = "الكمية غير متوفرة في المستودع\n";
                                    if (setting_form.attention_store_quntity == 2)
                                        res = true;
                                }
                            }
                        }
                        if (setting_form.attention_min == 1)
                        {
                            if (get_dgv_value(row_index, "mat_min")!= DBNull.Value)
                            {
                                decimal mat_min = get_dgv_value_decimal(row_index, "mat_min");
                                // Warns when the balance left after this row would be at or below
                                // mat_min. This check never sets the result.
                                if (balance - det_quntity * mat_num <= mat_min)
                                    message += " الكمية وصلت حد التخزين الأدنى";
                            }
                        }


                    }
                }
                if (col_name.Equals("cost"))
                {
                    if (setting_form.form_kind == "sell" || setting_form.form_kind == "undo_buy")
                    {
                        if (setting_form.attention_cost > 0)
                        {
                            // The unit cost is det_cost divided by det_num, but the pharmcey
                            // version multiplies them. Only the latest bill0 or buy bill for the
                            // material is read.
                            string query = "det_cost/det_num";
                            if (DAL_GENERAL.version_type == "pharmcey") 
                                query = "det_cost*det_num";
                            DataTable dt = DAL_GENERAL.select("select  " + query + "   as single_price,bil_date,cur_price,cur_id from bill_details INNER JOIN BILL ON BILL.BIL_ID=bill_details.BIL_ID where mat_id=" + mat_id + " and (bil_kind='bill0' or bil_kind='buy') ORDER BY BILL.bil_date DESC LIMIT 1");
                            decimal single_cost = 0;
                            if (dt.Rows.Count > 0)
                            {
                                int cur_id = (int)dt.Rows[0]["cur_id"];
                                decimal cur_price = decimal.Parse(dt.Rows[0]["cur_price"].ToString());
                                decimal valu = decimal.Parse(dt.Rows[0]["single_price"].ToString());
                                // Converts the cost into the bill's currency. Same currency: kept
                                // as it is. Bill currency 0: multiplied by the purchase rate.
                                // Otherwise: multiplied by the purchase rate and divided by the
                                // current rate. For example, cost 8 at rate 1500 into a currency
                                // at rate 3000 gives 4.
                                if ((int)cbo_currency.EditValue == cur_id)
                                    single_cost = valu;
                                else if ((int)cbo_currency.EditValue == 0)
                                    single_cost = valu * cur_price;
                                else
                                    single_cost = valu * cur_price / decimal.Parse(txt_cur_price.Text);
                                decimal mat_num = get_dgv_value_decimal(row_index, "det_num");
                                decimal det_single_price = get_dgv_value_decimal(row_index, "det_single_price");
                                // The net price is used instead of the single price when it is
                                // non-zero, and it is divided by det_num before comparing. A price
                                // equal to the cost also triggers the warning.
                                if (get_dgv_value_decimal(row_index, "det_net") != 0)
                                    det_single_price = get_dgv_value_decimal(row_index, "det_net");
                                if ((det_single_price / mat_num) <= single_cost)
                                {
                                    message += " سعر المبيع اقل من سعر اخر كلفة  ";
                                    // The cost figure is appended only if the user has this form's
                                    // _sell_cost permission, rounded to the currency's decimals.
                                    if (Program.Has_Prmission(setting_form.form_id + "_sell_cost", false))
                                        message += Math.Round(single_cost, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);

                                    if (setting_form.attention_cost == 2)
                                        res = true;
                                }

                            }
                        }
                    }
                }
            }
            if (message.Length > 0)
                Program.Message_Attention(this,message);
            return res;
        }

        #endregion




        //////////////Materials GV




        public void Fill_Dgv_Material()
        {
            // Binds the materials picker to a copy of the cached dt_material. It returns early if
            // the form is disposed or the cache is null.
            if (IsDisposed)
                return;
            if (DAL_GENERAL.dt_material == null)
                return;

            string filter = "";
            // balance_option must hold at least four parsable booleans. A false first entry hides
            // null balances, the second hides zero balances, the third hides non-positive
            // balances, and the fourth hides mat_kind 3.
            string[] balance_option = setting_form.balance_option.Split(',');
            if (!bool.Parse(balance_option[0]))
            {
                filter = " (mat_balance is not null)";
            }
            if (!bool.Parse(balance_option[1]))
            {
                if (filter.Length > 0)
                    filter += " and ";
                    filter += " (mat_balance <> 0)";
            }
            if (!bool.Parse(balance_option[2]))
            {
                if (filter.Length > 0)
                    filter += " and ";
                    filter += " (mat_balance > 0)";
            }
            if (!bool.Parse(balance_option[3]))
            {
                if (filter.Length > 0)
                    filter += " and ";
                    filter += "  (mat_kind <>3)";
            }
            DataTable dt;
            if (filter.Length > 0)
            {
                // Filtered rows are sorted by the name type in use; the unfiltered path keeps the
                // cache's order.
                string sort = " mat_full_name";
                if (DAL_GENERAL.current_settings.material_name_type == 1)
                    sort = "mat_name";
                DataRow[] d_r = DAL_GENERAL.dt_material.Copy().Select(filter, sort);
                // A filter that matches nothing falls back to the whole table instead of an empty
                // picker.
                if (d_r.Length == 0)
                    dt = DAL_GENERAL.dt_material.Copy();
                else
                    dt = d_r.CopyToDataTable();
            }
            else
            {
                dt = DAL_GENERAL.dt_material.Copy();
            }
            // The grid is bound to its own copy, so changes made through the picker do not reach
            // the cached table.
            grd_material.DataSource = dt.Copy();
        }


        /// <summary>
        /// Backspace sends focus back to txt_search and re-sends the key there. Enter adds
        /// materials to the detail grid starting at its focused row, each with the material's
        /// default unit. Space toggles selection of the focused row and moves down one row after
        /// selecting.
        /// </summary>
        private void dgv_materials_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                txt_search.Focus();
                SendKeys.Send("{BACKSPACE}");
            }
            else
            {
                if (dgv_materials.FocusedRowHandle<0)
                return;
            if (e.KeyCode == Keys.Return)
            {
                int number;
                int index = dgv_details.FocusedRowHandle;
                int[] indx = dgv_materials.GetSelectedRows();
                // With no rows selected, only the focused material is added.
                if(indx.Length==0 && dgv_materials.FocusedRowHandle > -1)
                {
                    int mat_id = int.Parse(dgv_materials.GetFocusedRowCellValue("mat_id").ToString());
                    MATERIAL mat = DAL_MATERIAL.Material_Get(null, null, mat_id, out number);
                    Item_Add(index, mat, mat.mat_unit_default);
                    index++;
                }
                // Selected rows are added from the last to the first, each into the next detail
                // row index.
                for (int j = indx.Length - 1; j >= 0; j--)
                {
                    int mat_id = int.Parse(dgv_materials.GetRowCellValue(indx[j], "mat_id").ToString());
                    MATERIAL mat = DAL_MATERIAL.Material_Get(null, null, mat_id, out number);
                    Item_Add(index, mat, mat.mat_unit_default);
                    index++;
                }


                // If after_enter is false, focus moves to the quantity column. If it is true,
                // focus moves down by the number of items added and the name editor opens. This
                // move is skipped when Item_Add merged (go_back) or the focused row is the last
                // one.
                if (!DAL_GENERAL.current_settings.after_enter)
                {
                    dgv_details.Focus();
                    dgv_details.FocusedColumn = det_quntity;
                }
                else
                {
                    if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                    {
                        // The number of rows added: the selection count, or 1 when only the
                        // focused material was added.
                        int overide = indx.Length;
                        if (indx.Length == 0)
                            overide = 1;
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + overide;
                        dgv_details.FocusedColumn = mat_name;
                        dgv_details.ShowEditor();
                        
                    }

                }
                txt_search.Text = "";
            }
            else
            {
                    if (e.KeyCode == Keys.Space)
                    {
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

                }
            }

        }

        private void dgv_materials_DoubleClick(object sender, EventArgs e)
        {
            // Double-click runs the Enter path with a synthetic Return key and a null sender.
            KeyEventArgs ke = new System.Windows.Forms.KeyEventArgs(Keys.Return);
            dgv_materials_KeyDown(null, ke);
        }


        /// <summary>
        /// Balance columns get a fixed highlight. Second-unit balances are highlighted when
        /// positive and grey otherwise. Any cell whose text parses to a negative decimal turns dark
        /// red, which replaces the fore colour set above it.
        /// </summary>
        private void dgv_materials_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "mat_balance_unit1" || e.Column.FieldName == "mat_balance")
            {
                e.Appearance.BackColor = Color.FromArgb(235, 243, 250);
                e.Appearance.ForeColor = Color.FromArgb(25, 75, 125);
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            if (e.Column.FieldName == "mat_balance_unit2")
            {
                if (e.CellValue != DBNull.Value)
                {
                    // The value is read again from the grid for this row and column, and the
                    // DBNull check is repeated before converting.
                    object obj =dgv_materials.GetRowCellValue(e.RowHandle, e.Column);
                    if (obj != DBNull.Value && Convert.ToDecimal(obj) > 0)
                    {
                        e.Appearance.BackColor = Color.FromArgb(254, 243, 199);
                        e.Appearance.ForeColor = Color.FromArgb(120, 53, 4);
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else
                    { 
                        e.Appearance.ForeColor = Color.Gray;
                    }
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
            if (e.CellValue != DBNull.Value)
            {
                decimal decimalValue;
                if (decimal.TryParse(e.CellValue.ToString(), out decimalValue))
                    if (decimalValue < 0)
                        e.Appearance.ForeColor = Color.DarkRed;
            }


        }
    }
}
