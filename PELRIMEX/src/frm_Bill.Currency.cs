/*
 * Keeps a bill's line prices, payments and remaining balance consistent with the selected
 * currency, price type and offers, and adds a few grid and panel interface adjustments. Currency
 * data comes from the shared DAL_GENERAL.dt_cur table, looked up by cur_id: cur_price is the
 * exchange rate, cur_accourt the number of decimal places, cur_image the icon index, and cur_div a
 * flag that makes the rate be used as its reciprocal. Changing the bill currency first stores the
 * old id in cbo_currency.Tag through the EditValueChanging handler; the EditValueChanged handler
 * then converts each priced row from the old rate to the new one. Each repricing path recomputes
 * det_net and det_price from det_single_price, det_discount and det_extra, then refreshes
 * lbl_bill_ammount from Calculate_Bill_Total. Changes to a payment's currency or rate all end in
 * calaculat_remain, which converts both payments into the bill currency and subtracts them from
 * lbl_bill_net.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;
using Microsoft.Win32;
using System.Net.Http;
using MODEL;
using System.Xml.Linq;
using System.Drawing.Printing;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using WIA;
using System.Management;
using Google.Apis.Services;
using Google.Apis.Drive.v3;
using Google.Apis.Upload;
using Google.Apis.Auth.OAuth2;
using FastReport;
using FastReport.Export.PdfSimple;
using FastReport.Export.Html;
using System.Net.Mail;
using DevExpress.XtraTreeList.Nodes;
using HtmlAgilityPack;
using FastReport.Export;
using System.Text.RegularExpressions;
using Amazon.S3;
using Amazon.S3.Model;
using MessagingToolkit.QRCode.Codec;
using DevExpress.XtraGrid.Columns;
using Owf.Controls;
using DevExpress.XtraBars;
using System.Timers;
using System.IO.Ports;
using DevExpress.XtraRichEdit.Commands;
namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        #region Method........
        /// <summary>
        /// Reprices every row that has a material when the price type changes, following
        /// setting_form.price_change: 2 turns repricing off, 1 asks the user first with a message
        /// showing the currency and price type, and any other value reprices without asking. Prices
        /// come from DAL_MATERIAL.MATERIAL_Prices_Get_POS, using the current rate in txt_cur_price,
        /// the price type's list index and the selected account.
        /// </summary>
        private void cbo_price_type_SelectedIndexChanged(object sender, EventArgs e)
        {


            if (setting_form.price_change == 2)
                return;
            string message = "هل تريد اعادة تسعير بنود الفاتورة:\n";
            message += "العملة: " + this.cbo_currency.Text + "\n";


            message += "السعر: " + cbo_price_type.Text + "\n";
            // Despite its name, this flag becomes true when at least one row holds a material.
            // With no such row there is nothing to reprice, so the method returns before asking.
            bool all_empty = false;
            for (int r = 0; r < dgv_details.RowCount; r++)
            {
                if (get_dgv_value(r, "mat_id") != DBNull.Value)
                {
                    all_empty = true;
                    break;
                }
            }
            if (!all_empty)
                return;

            if (setting_form.price_change == 1)
                if (!(Program.Message_Quesion(this, message)))
                    return;
            // Parsed once before the loop. A non-numeric rate text throws here, and no row is
            // touched.
            decimal x = decimal.Parse(txt_cur_price.Text);
            for (int r = 0; r < dgv_details.RowCount; r++)
            {
                if (get_dgv_value(r, "mat_id") != DBNull.Value)
                {

                    int n;
                    MATERIAL item_mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(get_dgv_value(r, "mat_id").ToString()), out n);
                    decimal det_num = Convert.ToDecimal(get_dgv_value(r, "det_num"));
                    // Unit index passed to the price lookup: 0 when the row's det_num is exactly
                    // 1, otherwise 1.
                    int x_2 = 0;
                    if (det_num != 1)
                        x_2 = 1;
                    dgv_SetValue(r, "det_single_price", DAL_MATERIAL.MATERIAL_Prices_Get_POS(item_mat, x_2
                    , (int)cbo_currency.EditValue, x,
                    cbo_price_type.SelectedIndex, (int?)cbo_account.EditValue));



                    // Both derived columns are cleared first, so a row whose new price or quantity
                    // is null keeps no stale totals.
                    dgv_SetValue(r, "det_net", DBNull.Value);
                    dgv_SetValue(r, "det_price", DBNull.Value);
                    if (get_dgv_value(r, "det_quntity") != DBNull.Value && get_dgv_value(r, "det_single_price") != DBNull.Value)
                    {
                        decimal det_quntity = get_dgv_value_decimal(r, "det_quntity");
                        decimal det_single_price = get_dgv_value_decimal(r, "det_single_price");
                        decimal det_discount = get_dgv_value_decimal(r, "det_discount");
                        decimal det_extra = get_dgv_value_decimal(r, "det_extra");
                        // Net unit price after the percentage discount and extra. For example,
                        // price 200, discount 10 and extra 5 give 200 - 20 + 10 = 190; with
                        // quantity 3, det_price becomes 570, rounded to 2 places here rather than
                        // to the currency's decimals.
                        decimal net_price = det_single_price - det_single_price * det_discount / 100 + det_single_price * det_extra / 100;
                        dgv_SetValue(r, "det_net", net_price);
                        dgv_SetValue(r, "det_price", Math.Round(det_quntity * net_price, 2));
                    }




                }

            }
            // The total label is refreshed once after all rows are repriced, and the material
            // search panel is hidden.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            pnl_material.Visible = false;
        }
        private void txt_saleman_ValueChanged()
        {
            // Reruns the text handler of the first payment box with a null EventArgs, so the
            // figures that depend on it are recalculated when this value changes.
            Txt_TextChanged(this.txt_bill_payment1, null);

        }
        #endregion
        /// <summary>
        /// Has no body, so the menu item does nothing when clicked.
        /// </summary>
        private void تعريفموادToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies bonus offers from dt_offer to the selected grid rows. Each "x+y" bonus (x paid,
        /// y free) becomes an equivalent percentage discount on the default-unit price. Does
        /// nothing until dt_offer is loaded.
        /// </summary>
        private void men_auto_discount_Click(object sender, EventArgs e)
        {
            if (dt_offer == null)
                return;
            int[] arr = dgv_details.GetSelectedRows();

            // Decimal places of the bill currency, used to round the price, net and line total.
            // The currency id has to exist in dt_cur, or indexing [0] throws.
            int c = (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"];
            for (int i = 0; i < arr.Length; i++)
            {
                if (get_dgv_value(arr[i], "mat_id") != DBNull.Value)
                {
                    // Bonus, discount and extra are zeroed for every selected material row before
                    // the offer lookup. A row with no matching offer, or no price, ends with all
                    // three at 0.
                    dgv_SetValue(arr[i], "det_bouns", 0);
                    dgv_SetValue(arr[i], "det_discount", 0);
                    dgv_SetValue(arr[i], "det_extra", 0);
                    DataRow[] dr = dt_offer.Select("mat_id=" + get_dgv_value(arr[i], "mat_id")?.ToString());
                    if (dr.Length != 0)
                    {
                        int n;
                        MATERIAL item_mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(get_dgv_value(arr[i], "mat_id").ToString()), out n);
                        // The price uses the material's default unit, not the unit chosen on the
                        // row.
                        decimal? fathraprice1 = DAL.DAL_MATERIAL.MATERIAL_Prices_Get_POS(item_mat, item_mat.mat_unit_default, (int)cbo_currency.EditValue,
                        decimal.Parse(txt_cur_price.Text),
                        cbo_price_type.SelectedIndex, (int?)cbo_account.EditValue);
                        if (fathraprice1 != null)
                        {
                            string[] arr2 = new string[] { };
                            // mat_bouns may hold several pairs separated by '/'. Each well-formed
                            // pair overwrites the row's values, so the last one wins. Parts that
                            // do not split into two items are skipped, and non-integer parts make
                            // int.Parse throw.
                            arr2 = dr[0]["mat_bouns"].ToString().Split('/');
                            for (int i2 = 0; i2 < arr2.Length; i2++)
                            {
                                string[] arr3 = new string[] { };
                                arr3 = arr2[i2].Split('+');
                                if (arr3.Length == 2)
                                {
                                    int x = int.Parse(arr3[0]);
                                    int y = int.Parse(arr3[1]);
                                    // For price 100 and bonus "10+2": disscount1 = 100*10/12 ≈
                                    // 83.33 and disscount2 ≈ 16.67, so det_discount becomes 16.67
                                    // percent. That spreads the amount paid for 10 units over all
                                    // 12.
                                    decimal disscount1 = fathraprice1.Value * x / (x + y);
                                    decimal disscount2 = fathraprice1.Value - disscount1;
                                    decimal discount_pres = Math.Round((100 * disscount2 / fathraprice1.Value), 2);
                                   
                                        dgv_SetValue(arr[i], "det_single_price", Math.Round(fathraprice1.Value, c));
                                        dgv_SetValue(arr[i], "det_discount", discount_pres);
                                        decimal det_single_price = get_dgv_value_decimal(arr[i], "det_single_price");
                                        decimal det_discount = get_dgv_value_decimal(arr[i], "det_discount");
                                        decimal det_extra = get_dgv_value_decimal(arr[i], "det_extra");
                                        decimal net_price = det_single_price - det_single_price * det_discount / 100 + det_single_price * det_extra / 100;
                                        dgv_SetValue(arr[i], "det_net", Math.Round(net_price, c));
                                        decimal det_quntity = get_dgv_value_decimal(arr[i], "det_quntity");
                                        dgv_SetValue(arr[i], "det_price", Math.Round(det_quntity * net_price, c));
                                    


                                }

                            }
                        }
                    }
                }
                // Sits inside the loop over selected rows, so the total and panel are refreshed
                // after each selected row, whether or not it holds a material.
                lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                pnl_material.Visible = false;
            }

        }


        /// <summary>
        /// Reacts to a new bill currency. It updates the currency icon and the grid's numeric
        /// masks, moves unused payments to the same currency, loads the new rate, then converts
        /// existing row prices from the old rate to the new one. Relies on cbo_currency.Tag holding
        /// the previous currency id, set by cbo_currency_EditValueChanging.
        /// </summary>
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            if (cbo_currency.EditValue == null)
                return;
            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            int index = int.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_image"].ToString());
            // cur_image is an index into the main form's imageCollection1.
            cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[index];


            decimal old_cur;
            // The previous rate is read before txt_cur_price is overwritten below. If it was not
            // numeric, the conversion step later returns without changing prices.
            bool has_old_cur = decimal.TryParse(txt_cur_price.Text, out old_cur);

            repositoryItemCalcEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemCalcEdit2.Mask.EditMask = "f" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]?.ToString();

            HAS_CHANGES = true;
            try
            {
                // The payment currency handlers are detached while their values are set here, so
                // they do not run mid-update. They are reattached right after.
                cbo_currency_payment1.EditValueChanged -= cbo_currency_payment1_EditValueChanged;
                cbo_currency_payment2.EditValueChanged -= cbo_currency_payment2_EditValueChanged;
                // A payment currency follows the bill currency only while that payment is "0". Its
                // rate box is hidden because the two currencies now match.
                if (txt_payment2.Text == "0")
                {
                    cbo_currency_payment2.EditValue = cbo_currency.EditValue;
                    txt_cur_price_payment2.Visible = false;
                }
                if (txt_bill_payment1.Text == "0")
                {
                    cbo_currency_payment1.EditValue = cbo_currency.EditValue;
                    txt_cur_price_payment1.Visible = false;
                }



                cbo_currency_payment1.EditValueChanged += cbo_currency_payment1_EditValueChanged;
                cbo_currency_payment2.EditValueChanged += cbo_currency_payment2_EditValueChanged;


                txt_cur_price.Enabled = false;
                int cur = (int)cbo_currency.EditValue;
                // Sets the display precision of the det_price and det_single_price columns from
                // the new currency.
                General.Set_Currency_Accourt(ref det_price, cur);
                General.Set_Currency_Accourt(ref det_single_price, cur);
                repositoryItemCalcEdit2.EditMask = "f" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur.ToString())[0]["cur_accourt"]?.ToString();
                // Currency id 0 gets a fixed rate of "1", and its rate box stays disabled. Other
                // currencies load cur_price from dt_cur, formatted by Equal_Value_Get, and the box
                // becomes editable.
                if (cur != 0)
                {
                    txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur.ToString())[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Text = "1";
                }
                // Dark blue text marks a currency whose cur_div flag is set, meaning its rate is
                // applied as a reciprocal in the conversions below.
                if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur.ToString())[0]["cur_div"])
                    txt_cur_price.ForeColor = Color.Black;
                else
                    txt_cur_price.ForeColor = Color.DarkBlue;
            }
            catch (Exception ex)
            {
            }


            // Reached even when the block above threw, since its catch is empty.
            if (setting_form == null)
                return;
            // Same price_change rule as for the price type: 2 turns conversion off, and 1 asks
            // first.
            if (setting_form.price_change == 2)
                return;
            if (!has_old_cur)
                return;
            // Only checks whether any row has both a material and a unit price; the loop stops at
            // the first match.
            int count_row = 0;
            for (int r = 0; r < dgv_details.RowCount; r++)
            {
                if (get_dgv_value(r, "mat_id") != DBNull.Value && get_dgv_value(r, "det_single_price") != DBNull.Value)
                {
                    count_row++;
                    break;
                }
            }
            if (count_row == 0)
                return;
            if (setting_form.price_change == 1)
            {
                // The dialog shows the new rate and can return an edited one, which replaces
                // txt_cur_price. If it is not confirmed, prices stay unchanged, although the
                // currency and rate have already switched.
                frm_Message_Question2 _frm = new frm_Message_Question2("هل تريد تغير اسعار بنود الفاتورة", decimal.Parse(txt_cur_price.Text));
                DialogResult dr = _frm.ShowDialog(this);
                if (!_frm.ok)
                    return;
                this.txt_cur_price.Text = _frm.cur_price.ToString();
            }

            decimal new_cur = decimal.Parse(txt_cur_price.Text);





            // From rate 1 to another rate, prices are divided by the new rate. For example, 1500
            // at a new rate of 1500 becomes 1. If the new currency has cur_div, the rate is
            // inverted first, so the price is multiplied by 1500 instead.
            if (old_cur == 1 && decimal.Parse(txt_cur_price.Text) != 1)
            {
                if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_div"])
                    new_cur = 1 / new_cur;
                for (int r = 0; r < dgv_details.RowCount; r++)
                {
                    if (get_dgv_value(r, "mat_id") != DBNull.Value && get_dgv_value(r, "det_single_price") != DBNull.Value)
                    {
                        // The unit price is rounded to the new currency's decimals, and so is
                        // det_net. det_price here is quantity times the rounded net, with no
                        // further rounding.
                        decimal det_single_price11 = decimal.Parse(get_dgv_value(r, "det_single_price").ToString()) / new_cur;
                        decimal det_single_price1 = Math.Round(det_single_price11, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);
                        dgv_SetValue(r, "det_single_price", det_single_price1);
                        decimal det_single_price = get_dgv_value_decimal(r, "det_single_price");
                        decimal det_discount = get_dgv_value_decimal(r, "det_discount");
                        decimal det_extra = get_dgv_value_decimal(r, "det_extra");
                        decimal new_net_price1 = det_single_price - det_single_price * det_discount / 100 + det_single_price * det_extra / 100;

                        decimal net_price9 = Math.Round(new_net_price1, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);
                        dgv_SetValue(r, "det_net", net_price9);
                        decimal det_quntity = get_dgv_value_decimal(r, "det_quntity");
                        dgv_SetValue(r, "det_price", det_quntity * net_price9);
                    }
                }
            }
            else if (old_cur != 1 && decimal.Parse(txt_cur_price.Text) == 1)
            {
                // Going back to rate 1, prices are multiplied by the old rate. The old rate is
                // inverted first when the old currency, read from Tag, has cur_div. For example, 2
                // at an old rate of 1500 becomes 3000.
                if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.Tag?.ToString())[0]["cur_div"])
                    old_cur = 1 / old_cur;



                for (int r = 0; r < dgv_details.RowCount; r++)
                {
                    if (get_dgv_value(r, "mat_id") != DBNull.Value && get_dgv_value(r, "det_single_price") != DBNull.Value)
                    {
                        decimal det_single_price80 = decimal.Parse(get_dgv_value(r, "det_single_price").ToString()) * old_cur;
                        decimal det_single_price8 = Math.Round(det_single_price80, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);
                        dgv_SetValue(r, "det_single_price", det_single_price8);
                        decimal det_single_price = get_dgv_value_decimal(r, "det_single_price");
                        decimal det_discount = get_dgv_value_decimal(r, "det_discount");
                        decimal det_extra = get_dgv_value_decimal(r, "det_extra");
                        decimal new_net_price8 = det_single_price - det_single_price * det_discount / 100 + det_single_price * det_extra / 100;
                        dgv_SetValue(r, "det_net", new_net_price8);
                        decimal det_quntity = get_dgv_value_decimal(r, "det_quntity");
                        dgv_SetValue(r, "det_price", Math.Round(det_quntity * new_net_price8,
                                        (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]));
                    }

                }
            }
            else
            {





                // For any other pair of rates, including both being 1, each rate is first inverted
                // if its currency has cur_div, then price * old / new is applied. For example, 30
                // moving from rate 1500 to rate 3000 gives 30 * 1500 / 3000 = 15.
                if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.Tag?.ToString())[0]["cur_div"])
                    old_cur = 1 / old_cur;
                if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_div"])
                    new_cur = 1 / new_cur;




                for (int r = 0; r < dgv_details.RowCount; r++)
                {
                    if (get_dgv_value(r, "mat_id") != DBNull.Value && get_dgv_value(r, "det_single_price") != DBNull.Value)
                    {
                        decimal det_single_price90 = decimal.Parse(get_dgv_value(r, "det_single_price").ToString()) * old_cur / new_cur;
                        decimal det_single_price9 = Math.Round(det_single_price90, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);
                        dgv_SetValue(r, "det_single_price", det_single_price9);
                        decimal det_single_price = get_dgv_value_decimal(r, "det_single_price");
                        decimal det_discount = get_dgv_value_decimal(r, "det_discount");
                        decimal det_extra = get_dgv_value_decimal(r, "det_extra");
                        decimal new_net_price9 = det_single_price - det_single_price * det_discount / 100 + det_single_price * det_extra / 100;
                        dgv_SetValue(r, "det_net", new_net_price9);
                        decimal det_quntity = get_dgv_value_decimal(r, "det_quntity");
                        dgv_SetValue(r, "det_price", Math.Round(det_quntity * new_net_price9,
                            (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]));
                    }
                }
            }
            // After conversion, calaculate_single_price runs, then the bill total label is
            // refreshed in the new currency.
            calaculate_single_price();
            BILL bill = BuildBillObject();
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
        }

        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only control keys, digits and '.' reach the rate box; any other key is swallowed by
            // setting Handled.
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Loads the first payment's rate for its currency, decides whether the rate box is shown,
        /// then recomputes the remaining balance. Errors, such as a missing currency row, are
        /// caught and leave the box as already set.
        /// </summary>
        private void cbo_currency_payment1_EditValueChanged(object sender, EventArgs e)
        {

            if (cbo_currency_payment1.EditValue == null)
                return;
            txt_cur_price_payment1.Visible = false;

            try
            {
                // The rate box is visible only when the payment currency differs from the bill
                // currency and is not currency 0.
                if ((int)cbo_currency.EditValue != (int)cbo_currency_payment1.EditValue && (int)cbo_currency_payment1.EditValue != 0)
                    txt_cur_price_payment1.Visible = true;
                txt_cur_price_payment1.Enabled = false;
                int cur = (int)cbo_currency_payment1.EditValue;
                if (cur != 0)
                {
                    txt_cur_price_payment1.Text = DAL.DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur.ToString())[0]["cur_price"].ToString()));
                    txt_cur_price_payment1.Enabled = true;
                }
                else
                {
                    txt_cur_price_payment1.Text = "1";
                }
                if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur.ToString())[0]["cur_div"])
                    txt_cur_price_payment1.ForeColor = Color.Black;
                else
                    txt_cur_price_payment1.ForeColor = Color.DarkBlue;


                calaculat_remain();

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Works like the first payment handler, but for the second payment. Here the visibility
        /// check comes after the rate is loaded, so if loading throws, the rate box stays hidden.
        /// </summary>
        private void cbo_currency_payment2_EditValueChanged(object sender, EventArgs e)
        {
            if (cbo_currency_payment2.EditValue == null)
                return;
            txt_cur_price_payment2.Visible = false;
            try
            {
                txt_cur_price_payment2.Enabled = false;
                int cur = (int)cbo_currency_payment2.EditValue;
                if (cur != 0)
                {
                    txt_cur_price_payment2.Text = DAL.DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur.ToString())[0]["cur_price"].ToString()));
                    txt_cur_price_payment2.Enabled = true;

                }
                else
                {
                    txt_cur_price_payment2.Text = "1";
                }
                if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur.ToString())[0]["cur_div"])
                    txt_cur_price_payment2.ForeColor = Color.Black;
                else
                    txt_cur_price_payment2.ForeColor = Color.DarkBlue;
                if ((int)cbo_currency.EditValue != (int)cbo_currency_payment2.EditValue && (int)cbo_currency_payment2.EditValue != 0)
                    txt_cur_price_payment2.Visible = true;
                calaculat_remain();
            }
            catch (Exception ex)
            {
            }




        }

        /// <summary>
        /// Any edit of a payment rate recalculates the remaining amount immediately.
        /// </summary>
        private void txt_cur_price_payment1_TextChanged(object sender, EventArgs e)
        {
            calaculat_remain();

        }

        private void txt_cur_price_payment2_TextChanged(object sender, EventArgs e)
        {
            calaculat_remain();
        }

        /// <summary>
        /// Computes txt_remain as lbl_bill_net minus both payments, each converted into the bill
        /// currency. When the bill account equals the cash account (including both being empty),
        /// all three boxes are set to zero in the bill currency and nothing is converted.
        /// </summary>
        private void calaculat_remain()
        {
            int? i = (int?)cbo_account.EditValue;
            int? i2 = (int?)cbo_account_cach.EditValue;
            if (i == i2)
            {
                txt_bill_payment1.Text = DAL.DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);
                txt_payment2.Text = DAL.DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);
                txt_remain.Text = DAL.DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);

                return;
            }

            try
            {
                // Rates are brought to a common basis: a cur_div currency's rate is inverted
                // before use.
                decimal cur_main = decimal.Parse(txt_cur_price.Text);
                if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_div"])
                    cur_main = 1 / cur_main;
                decimal x1 = decimal.Parse(txt_bill_payment1.Text);
                if ((int)cbo_currency.EditValue != (int)cbo_currency_payment1.EditValue)
                {
                    decimal cur_pay = decimal.Parse(txt_cur_price_payment1.Text);
                    if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency_payment1.EditValue?.ToString())[0]["cur_div"])
                        cur_pay = 1 / cur_pay;
                    // The payment is converted by cur_pay / cur_main. For example, with a bill
                    // rate of 1 and a payment of 3000 in a cur_div currency at rate 1500, the
                    // result is 3000 * (1/1500) / 1 = 2.
                    x1 = x1 * (cur_pay / cur_main);
                }
                decimal x2 = decimal.Parse(txt_payment2.Text);
                if ((int)cbo_currency.EditValue != (int)cbo_currency_payment2.EditValue)
                {
                    decimal cur_pay = decimal.Parse(txt_cur_price_payment2.Text);
                    if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency_payment2.EditValue?.ToString())[0]["cur_div"])
                        cur_pay = 1 / cur_pay;
                    x2 = x2 * (cur_pay / cur_main);
                }
                txt_remain.Text = DAL.DAL_GENERAL.Currency_Value_Get(decimal.Parse(lbl_bill_net.Text) - (x1 + x2),
                    (int)cbo_currency.EditValue);


            }
            catch (Exception ex)
            {
                // Any parse or lookup failure leaves the remaining box empty instead of showing an
                // outdated value.
                txt_remain.Text = "";
            }
        }

        /// <summary>
        /// Stores the outgoing currency id in Tag before the change completes. The conversion in
        /// cbo_currency_EditValueChanged reads it as the old currency.
        /// </summary>
        private void cbo_currency_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            cbo_currency.Tag = e.OldValue;
        }

        /// <summary>
        /// Localizes the column header context menu of the materials grid. Standard English
        /// captions are replaced with Arabic text, items are set right-to-left, and the grouping,
        /// filter-editor and auto-filter-row items are hidden. Items whose caption is not listed
        /// keep their text.
        /// </summary>
        private void dgv_materials_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {

            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                DevExpress.XtraGrid.Menu.GridViewMenu menu = e.Menu as DevExpress.XtraGrid.Menu.GridViewMenu;
                foreach (DevExpress.Utils.Menu.DXMenuItem itm in menu.Items)
                {
                    string s = itm.Caption;
                    itm.IsRightToLeft = true;
                    if (s.Equals("Sort Ascending"))
                        itm.Caption = "ترتيب تصاعدي";
                    else if (s.Equals("Sort Descending"))
                        itm.Caption = "ترتبب تنازلي";
                    else if (s.Equals("Clear All Sorting"))
                        itm.Caption = "مسح كل الترتيب";
                    else if (s.Equals("Clear Sorting"))
                        itm.Caption = "مسح الترتيب";
                    else if (s.Equals("Group By This Column"))
                        itm.Visible = false;
                    else if (s.Equals("Hide Group By Box"))
                        itm.Visible = false;
                    else if (s.Equals("Hide This Column"))
                        itm.Caption = "إخفاء العمود";
                    else if (s.Equals("Column Chooser"))
                        itm.Caption = "إظهار أعمدة";
                    else if (s.Equals("Best Fit"))
                        itm.Caption = "ضبط تلقائي لعرض العمود";
                    else if (s.Equals("Best Fit (all columns)"))
                        itm.Caption = "ضبط تلقائي لعرض الأعمدة";
                    else if (s.Equals("Filter Editor..."))
                        itm.Visible = false;
                    else if (s.Equals("Hide Auto Filter Row"))
                        itm.Visible = false;
                    else if (s.Equals("Show Group By Box"))
                        itm.Visible = false;
                    else if (s.Equals("Show Auto Filter Row"))
                        itm.Visible = false;


                }

            }
        }

        /// <summary>
        /// Widens the material panel by 100 pixels and re-anchors it just below the search box,
        /// with both right edges aligned. For example, a search box at X=500 with width 200 and a
        /// panel width of 500 put the panel at X=200. The new width is saved to setting_forms for
        /// this form so it persists.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            pnl_material.Width = pnl_material.Width + 100;
            pnl_material.Location = new Point(this.txt_search.Location.X - pnl_material.Width + txt_search.Width, this.txt_search.Location.Y + this.txt_search.Height);

            DAL.DAL_GENERAL.one_op("update setting_forms set pnl_material_width=" + pnl_material.Width.ToString() + " where form_id=" + setting_form.form_id.ToString());
        }

        /// <summary>
        /// Narrows the panel by 100 pixels, using the same anchoring and the same saving to
        /// setting_forms.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            pnl_material.Width = pnl_material.Width - 100;
            pnl_material.Location = new Point(this.txt_search.Location.X - pnl_material.Width + txt_search.Width, this.txt_search.Location.Y + this.txt_search.Height);
            DAL.DAL_GENERAL.one_op("update setting_forms set pnl_material_width=" + pnl_material.Width.ToString() + " where form_id=" + setting_form.form_id.ToString());
        }

        /// <summary>
        /// Opens the grid's column chooser so hidden columns can be shown again, then gives its
        /// window an Arabic title.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            dgv_materials.ShowCustomization();
            dgv_materials.CustomizationForm.Text = "الاعمدة المخفية";
        }
    }
}
