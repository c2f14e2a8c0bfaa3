/*
 * Reprices the offer's detail rows when the bill currency changes or an offer's bonus rule is
 * applied, keeps the two payment currencies and the remaining amount in step, and adds a few
 * layout and grid-display handlers. Currency facts are read from DAL_GENERAL.dt_cur by cur_id:
 * cur_accourt is used as a count of decimal places, cur_price as the rate, cur_div as a flag that
 * inverts the rate, and cur_formate as a display format. Every repricing path writes
 * det_single_price, recomputes det_net and det_price from it, and then refreshes the bill total
 * label. cbo_currency_EditValueChanging has to fire before EditValueChanged, because it leaves the
 * old currency id in cbo_currency.Tag for the conversion. All payment-related handlers end in
 * calaculat_remain, which converts both payments into the bill currency.
 */
using System;
using DevExpress.Data;
using System.Linq;
using System.Windows.Forms;
using MODEL;
using DAL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using FastReport;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using static DAL.DAL_GENERAL;

namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds discount and price for each selected detail row from the offer loaded into
        /// dt_offer, using the material's current selling price.
        /// </summary>
        private void men_auto_discount_Click(object sender, EventArgs e)
        {
            // dt_offer is null when the form setting has no offer index, and in that case no row
            // is touched.
            if (dt_offer == null)
                return;
            int[] rows = dgv_details.GetSelectedRows();
            System.Data.DataTable dtt = DAL.DAL_GENERAL.dt_cur;
            // cur_accourt of the bill currency is used as the number of decimal places for every
            // rounded value below.
            int factorial = (int)dtt.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"];

            for (int q = 0; q < rows.Length; q++)
            {
                // Rows without a material, such as the empty new-item row, are skipped entirely.
                if (get_dgv_value(rows[q], "mat_id") != DBNull.Value)
                {
                    // Bonus, discount and extra are cleared before the offer lookup. A material
                    // with no offer row, or with no price, therefore ends up with all three at
                    // zero.
                    dgv_SetValue(rows[q], "det_bouns", 0);
                    dgv_SetValue(rows[q], "det_discount", 0);
                    dgv_SetValue(rows[q], "det_extra", 0);

                    System.Data.DataRow[] dts_mat_det = dt_offer.Select("mat_id=" + get_dgv_value(rows[q], "mat_id"));

                    if (dts_mat_det.Length != 0)
                    {
                        int mat_unit;
                        // The price is looked up for the material's default unit, in the bill
                        // currency at the rate typed in txt_cur_price, for the chosen price type
                        // and account.
                        MODEL.MATERIAL material = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(get_dgv_value(rows[q], "mat_id").ToString()), out mat_unit);

                        decimal? mat_selling_price = DAL.DAL_MATERIAL.MATERIAL_Prices_Get_POS(material, material.mat_unit_default, (int)cbo_currency.EditValue, decimal.Parse(txt_cur_price.Text), cbo_price_type.SelectedIndex, (int?)cbo_account.EditValue);

                        // A null price leaves the row with only the cleared fields, and its price
                        // columns are not recomputed.
                        if (mat_selling_price != null)
                        {
                            string[] bouns = new string[0];
                            // mat_bouns holds entries separated by '/', each written as
                            // "quantity+bonus". An empty value gives one part with no '+', so it
                            // is skipped by the length check.
                            bouns = dts_mat_det[0]["mat_bouns"].ToString().Split('/');

                            // Every well-formed entry overwrites the values written by the
                            // previous one, so the last valid entry in the list decides the row.
                            for (int bb = 0; bb < bouns.Length; bb++)
                            {
                                string[] bouns_x = bouns[bb].Split('+');
                                // Only entries that split into exactly two parts are used;
                                // int.Parse still throws on a non-numeric part.
                                if (bouns_x.Length != 2)
                                    continue;
                                int quan = int.Parse(bouns_x[0]);
                                int boun = int.Parse(bouns_x[1]);

                                // The bonus is turned into a percentage discount. For price 100
                                // and "10+2": 100*10/12 = 83.333…, so discount1 = 16.666… and
                                // discount = 16.67.
                                decimal sin_pri = mat_selling_price.Value * quan / (quan + boun);
                                decimal discount1 = mat_selling_price.Value - sin_pri;
                                decimal discount = Math.Round(100 * discount1 / mat_selling_price.Value, 2);

                                // The single price is reset to the rounded selling price, so any
                                // manual price edit on the row is replaced.
                                dgv_SetValue(rows[q], "det_single_price", Math.Round(mat_selling_price.Value, factorial));
                                dgv_SetValue(rows[q], "det_discount", discount);

                                // Values are read back from the grid so the net is computed from
                                // what was actually stored, including the rounded price.
                                decimal spri = get_dgv_value_decimal(rows[q], "det_single_price");
                                decimal dis = get_dgv_value_decimal(rows[q], "det_discount");
                                decimal ext = get_dgv_value_decimal(rows[q], "det_extra");

                                // Net is the price minus discount percent plus extra percent. For
                                // 100 with 16.67% off and extra 0 this gives 83.33, and for
                                // quantity 3 det_price becomes 249.99 at two decimals.
                                decimal nt = spri - ((spri * dis) / 100) + ((spri * ext) / 100);
                                dgv_SetValue(rows[q], "det_net", Math.Round(nt, factorial));

                                decimal qt = get_dgv_value_decimal(rows[q], "det_quntity");

                                dgv_SetValue(rows[q], "det_price", Math.Round((qt * nt), factorial));
                            }
                        }
                    }
                }
                // This sits inside the row loop, so the total is refreshed once per selected row.
                // With no selected rows, the label and the material panel are left as they were.
                lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);

                pnl_material.Visible = false;
            }

        }
        /// <summary>
        /// Sets the details grid's focused cell to row 0 in the material-name column, then moves
        /// keyboard focus on to the search box.
        /// </summary>
        private void txt_factory_KeyDown_Enter()
        {
            dgv_details.Focus();
            dgv_details.FocusedRowHandle = 0;
            dgv_details.FocusedColumn = mat_name;
            txt_search.Focus();
        }
        /// <summary>
        /// Runs after cbo_currency_EditValueChanging, so cbo_currency.Tag already holds the
        /// previous currency id used by the later conversion branches.
        /// </summary>
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            if (cbo_currency.EditValue == null)
                return;

            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            // cur_image is an index into the main form's shared image collection, shown as the
            // currency picker's context image.
            int image_index = int.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue.ToString())[0]["cur_image"].ToString());
            cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[image_index];

            // The rate text is read before it is replaced below. This keeps the old rate for
            // converting existing prices, and a non-numeric old rate cancels the conversion.
            decimal past_price_value;
            bool has_past_price = decimal.TryParse(txt_cur_price.Text, out past_price_value);
            HAS_CHANGES = true;

            try
            {

                // The payment pickers' handlers are detached while their values are forced.
                // Otherwise each assignment would run their visibility and remain logic against a
                // half-updated state.
                this.cbo_currency_payment1.EditValueChanged -= new System.EventHandler(this.cbo_currency_payment1_EditValueChanged);
                this.cbo_currency_payment2.EditValueChanged -= new System.EventHandler(this.cbo_currency_payment2_EditValueChanged);

                // A payment currency follows the bill currency only while that payment's amount
                // text is exactly "0". Its rate box is hidden because both sides then share one
                // currency.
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



                this.cbo_currency_payment1.EditValueChanged += new System.EventHandler(this.cbo_currency_payment1_EditValueChanged);
                this.cbo_currency_payment2.EditValueChanged += new System.EventHandler(this.cbo_currency_payment2_EditValueChanged);


                // The rate box starts disabled and is re-enabled only for a non-zero currency id.
                // Currency id 0 always gets a fixed rate of "1".
                txt_cur_price.Enabled = false;
                int c = (int)cbo_currency.EditValue;

                // Both grid editors take their precision from the new currency. cur_accourt 2
                // gives the numeric mask "f2" and the pattern \d+(\.\d{0,2})?.
                repositoryItemCalcEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

                repositoryItemCalcEdit2.Mask.EditMask = "f" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"].ToString();

                item2.Mask.EditMask = @"\d+(\.\d{0," + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"].ToString() + "})?";

                item2.DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_formate"].ToString();

                if (c != 0)
                {
                    txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + c.ToString())[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Text = "1";
                }

                // Dark blue text marks a currency whose rate is inverted (cur_div true), and black
                // marks a normal rate.
                if (!((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + c.ToString())[0]["cur_div"]))
                    txt_cur_price.ForeColor = System.Drawing.Color.Black;
                else
                    txt_cur_price.ForeColor = System.Drawing.Color.DarkBlue;
            }
            catch (Exception)
            {

            }

            // start price

            if (setting_form == null) return;

            // price_change 2 never reprices existing rows and 1 asks first. Any other value
            // reprices without asking.
            if (setting_form.price_change == 2)
                return;
            if (!has_past_price)
                return;
            // The scan stops at the first row that has both a material and a unit price. Its only
            // purpose is to skip the prompt and conversion when there is nothing to convert.
            int det_count = 0;

            for (int x = 0; x < dgv_details.RowCount; x++)
            {
                if (get_dgv_value(x, "mat_id") != DBNull.Value && get_dgv_value(x, "det_single_price") != DBNull.Value)
                {
                    det_count++;
                    break;
                }
            }

            if (det_count == 0)
                return;

            if (setting_form.price_change == 1)
            {
                if (!Program.Message_Quesion(this, "هل تريد تغير اسعار بنود الفاتورة"))
                    return;
            }



            // Three cases are handled by the old and new rates: from rate 1 to another rate, from
            // another rate back to 1, or any other pair, which uses both rates.
            if (past_price_value == 1 && decimal.Parse(txt_cur_price.Text) != 1)
            {
                decimal new_value = decimal.Parse(txt_cur_price.Text);
                // For an inverted currency the rate is flipped before dividing. 30000 at rate 1500
                // becomes 20, but with cur_div it becomes 30000 / (1/1500) = 45,000,000.
                if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_div"])
                    new_value = 1 / new_value;
                for (int m = 0; m < dgv_details.RowCount; m++)
                {
                    if (get_dgv_value(m, "mat_id") != DBNull.Value && get_dgv_value(m, "det_single_price") != DBNull.Value)
                    {
                        decimal value_convert = Math.Round(decimal.Parse(get_dgv_value(m, "det_single_price").ToString()) / new_value, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);
                        dgv_SetValue(m, "det_single_price", value_convert);

                        decimal spri = get_dgv_value_decimal(m, "det_single_price");
                        decimal dis = get_dgv_value_decimal(m, "det_discount");
                        decimal ext = get_dgv_value_decimal(m, "det_extra");

                        decimal nt = spri - ((spri * dis) / 100) + ((spri * ext) / 100);

                        // In this branch both net and price are rounded to the new currency's
                        // decimals.
                        decimal n_net = Math.Round(nt, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);

                        dgv_SetValue(m, "det_net", n_net);

                        decimal qt = get_dgv_value_decimal(m, "det_quntity");

                        dgv_SetValue(m, "det_price", qt * n_net);
                    }
                }
            }
            else if (past_price_value != 1 && decimal.Parse(txt_cur_price.Text) == 1)
            {

                // cbo_currency.Tag holds the old currency id, so the old rate is flipped using the
                // old currency's cur_div flag and not the new one's.
                if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.Tag)[0]["cur_div"])
                    past_price_value = 1 / past_price_value;

                for (int m = 0; m < dgv_details.RowCount; m++)
                {
                    if (get_dgv_value(m, "mat_id") != DBNull.Value && get_dgv_value(m, "det_single_price") != DBNull.Value)
                    {
                        // Converting back to rate 1 multiplies by the old rate: 20 at an old rate
                        // of 1500 gives 30000.
                        decimal value_convert = decimal.Parse(get_dgv_value(m, "det_single_price").ToString()) * past_price_value;
                        decimal n_value = Math.Round(value_convert, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);

                        dgv_SetValue(m, "det_single_price", n_value);

                        decimal spri = get_dgv_value_decimal(m, "det_single_price");
                        decimal dis = get_dgv_value_decimal(m, "det_discount");
                        decimal ext = get_dgv_value_decimal(m, "det_extra");

                        decimal nt = spri - ((spri * dis) / 100) + ((spri * ext) / 100);

                        // Here det_net is stored unrounded; only det_single_price and det_price
                        // are rounded.
                        dgv_SetValue(m, "det_net", nt);

                        decimal qt = get_dgv_value_decimal(m, "det_quntity");

                        dgv_SetValue(m, "det_price", Math.Round(qt * nt, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]));
                    }
                }
            }
            else
            {
                // When both old and new rates are 1 the code reaches this branch, and the factor
                // price*1/1 leaves the prices unchanged.
                if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.Tag)[0]["cur_div"])
                    past_price_value = 1 / past_price_value;

                decimal new_value_x = decimal.Parse(txt_cur_price.Text);
                if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_div"])
                    new_value_x = 1 / new_value_x;

                for (int m = 0; m < dgv_details.RowCount; m++)
                {
                    if (get_dgv_value(m, "mat_id") != DBNull.Value && get_dgv_value(m, "det_single_price") != DBNull.Value)
                    {
                        // Converts through the base value. 20 at an old rate of 1500 and a new
                        // rate of 3000 gives 20*1500/3000 = 10.
                        decimal value_convert_xx = decimal.Parse(get_dgv_value(m, "det_single_price").ToString()) * past_price_value / new_value_x;

                        decimal n_value_xx = Math.Round(value_convert_xx, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);

                        dgv_SetValue(m, "det_single_price", n_value_xx);

                        decimal spri = get_dgv_value_decimal(m, "det_single_price");
                        decimal dis = get_dgv_value_decimal(m, "det_discount");
                        decimal ext = get_dgv_value_decimal(m, "det_extra");

                        decimal nt = spri - ((spri * dis) / 100) + ((spri * ext) / 100);

                        dgv_SetValue(m, "det_net", nt);

                        decimal qt = get_dgv_value_decimal(m, "det_quntity");

                        dgv_SetValue(m, "det_price", Math.Round(qt * nt, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]));
                    }
                }

            }

            // After all rows are repriced, the form-level price recalculation and the bill total
            // label are refreshed in the new currency.
            calaculate_single_price();
            MODEL.BILL bill = BuildBillObject();
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
        }

        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, the dot and control keys such as Backspace are let through; the number
            // of dots is not checked here.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Shows payment 1's rate box only when its currency differs from the bill currency and is
        /// not id 0, then recomputes what remains.
        /// </summary>
        private void cbo_currency_payment1_EditValueChanged(object sender, EventArgs e)
        {
            if (cbo_currency_payment1.EditValue == null)
                return;
            txt_cur_price_payment1.Visible = false;
            try
            {
                // Both EditValues are unboxed to int. If either is null this throws, the empty
                // catch swallows it, and the remain is not recalculated.
                if ((int)cbo_currency.EditValue != (int)cbo_currency_payment1.EditValue && ((int)cbo_currency_payment1.EditValue) != 0)
                    txt_cur_price_payment1.Visible = true;
                txt_cur_price_payment1.Enabled = false;
                int c = (int)cbo_currency_payment1.EditValue;
                if (c != 0)
                {
                    txt_cur_price_payment1.Text = DAL.DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + c.ToString())[0]["cur_price"].ToString()));
                    txt_cur_price_payment1.Enabled = true;
                }
                else
                {
                    txt_cur_price_payment1.Text = "1";
                }

                if (!((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + c.ToString())[0]["cur_div"]))
                    txt_cur_price_payment1.ForeColor = System.Drawing.Color.Black;
                else
                    txt_cur_price_payment1.ForeColor = System.Drawing.Color.DarkBlue;

                calaculat_remain();

            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Same flow as the payment-1 handler, except that the visibility test comes after the rate
        /// is filled in; it leads to the same visible state.
        /// </summary>
        private void cbo_currency_payment2_EditValueChanged(object sender, EventArgs e)
        {
            if (cbo_currency_payment2.EditValue == null)
                return;
            txt_cur_price_payment2.Visible = false;
            try
            {
                txt_cur_price_payment2.Enabled = false;
                int c = (int)cbo_currency_payment2.EditValue;
                if (c != 0)
                {
                    txt_cur_price_payment2.Text = DAL.DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + c.ToString())[0]["cur_price"].ToString()));
                    txt_cur_price_payment2.Enabled = true;
                }
                else
                {
                    txt_cur_price_payment2.Text = "1";
                }
                if (!((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + c.ToString())[0]["cur_div"]))
                    txt_cur_price_payment2.ForeColor = System.Drawing.Color.Black;
                else
                    txt_cur_price_payment2.ForeColor = System.Drawing.Color.DarkBlue;

                if ((int)cbo_currency.EditValue != (int)cbo_currency_payment2.EditValue && ((int)cbo_currency_payment2.EditValue) != 0)
                    txt_cur_price_payment2.Visible = true;

                calaculat_remain();
            }
            catch (Exception)
            {

            }
        }
        private void txt_cur_price_payment1_TextChanged(object sender, EventArgs e)
        {
            calaculat_remain();
        }
        private void txt_cur_price_payment2_TextChanged(object sender, EventArgs e)
        {
            calaculat_remain();
        }
        /// <summary>
        /// Converts both payments into the bill currency, subtracts them from lbl_bill_net and
        /// writes the result to txt_remain.
        /// </summary>
        private void calaculat_remain()
        {
            // When the bill account is the cash account, both payments and the remain are forced
            // to zero and no conversion is done. Two null accounts also count as equal here.
            if ((int?)cbo_account.EditValue == (int?)cbo_account_cach.EditValue)
            {
                txt_bill_payment1.Text = DAL.DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);
                txt_payment2.Text = DAL.DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue); ;
                txt_remain.Text = DAL.DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);

                return;

            }
            try
            {
                // Each rate is flipped when its currency has cur_div, so every rate is compared on
                // the same basis before the ratio is taken.
                decimal cur_price = decimal.Parse(txt_cur_price.Text);
                if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_div"])
                    cur_price = 1 / cur_price;
                decimal payment1 = decimal.Parse(txt_bill_payment1.Text);
                if ((int)cbo_currency.EditValue != (int)cbo_currency_payment1.EditValue)
                {
                    decimal cur_price_p = decimal.Parse(txt_cur_price_payment1.Text);
                    if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency_payment1.EditValue)[0]["cur_div"])
                        cur_price_p = 1 / cur_price_p;
                    // A payment in another currency is scaled by its rate over the bill rate. With
                    // a bill rate of 1 and a payment of 10 at rate 1500, payment1 becomes 15000.
                    payment1 = payment1 * (cur_price_p / cur_price);
                }
                decimal payment2 = decimal.Parse(txt_payment2.Text);
                if ((int)cbo_currency.EditValue != (int)cbo_currency_payment2.EditValue)
                {
                    decimal cur_price_p2 = decimal.Parse(txt_cur_price_payment2.Text);
                    if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency_payment2.EditValue)[0]["cur_div"])
                        cur_price_p2 = 1 / cur_price_p2;

                    payment2 = payment2 * (cur_price_p2 / cur_price);
                }
                txt_remain.Text = DAL.DAL_GENERAL.Currency_Value_Get(decimal.Parse(lbl_bill_net.Text) - (payment1 + payment2), (int)cbo_currency.EditValue);
            }
            catch (Exception)
            {
                // Any parse or lookup failure, for example an empty rate or amount box, blanks the
                // remain and does not show a wrong number.
                txt_remain.Text = "";
            }
        }

        /// <summary>
        /// Fires before EditValueChanged and keeps the previous currency id in Tag. The change
        /// handler relies on this to find the old currency's cur_div flag.
        /// </summary>
        private void cbo_currency_EditValueChanging(object sender, ChangingEventArgs e)
        {
            cbo_currency.Tag = e.OldValue;
        }

        /// <summary>
        /// Only the column-header menu is changed: sorting, hiding and best-fit items get Arabic
        /// captions, while grouping and filter items are hidden.
        /// </summary>
        private void dgv_materials_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                GridViewMenu menu = e.Menu;
                foreach (DevExpress.Utils.Menu.DXMenuItem item in menu.Items)
                {
                    string title = item.Caption;
                    item.IsRightToLeft = true;
                    // Items are matched by their exact English captions, so an item whose caption
                    // differs is left untouched.
                    if (title.Equals("Sort Ascending"))
                        item.Caption = "ترتيب تصاعدي";
                    else if (title.Equals("Sort Descending"))
                        item.Caption = "ترتبب تنازلي";
                    else if (title.Equals("Clear All Sorting"))
                        item.Caption = "مسح كل الترتيب";
                    else if (title.Equals("Clear Sorting"))
                        item.Caption = "مسح الترتيب";
                    else if (title.Equals("Group By This Column"))
                        item.Visible = false;
                    else if (title.Equals("Hide Group By Box"))
                        item.Visible = false;
                    else if (title.Equals("Hide This Column"))
                        item.Caption = "إخفاء العمود";
                    else if (title.Equals("Column Chooser"))
                        item.Caption = "إظهار أعمدة";
                    else if (title.Equals("Best Fit"))
                        item.Caption = "ضبط تلقائي لعرض العمود";
                    else if (title.Equals("Best Fit (all columns)"))
                        item.Caption = "ضبط تلقائي لعرض الأعمدة";
                    else if (title.Equals("Filter Editor..."))
                        item.Visible = false;
                    else if (title.Equals("Hide Auto Filter Row"))
                        item.Visible = false;
                    else if (title.Equals("Show Group By Box"))
                        item.Visible = false;
                    else if (title.Equals("Show Auto Filter Row"))
                        item.Visible = false;
                }
            }
        }

        /// <summary>
        /// Widens the material panel by 100 pixels and re-anchors it under txt_search with the
        /// right edges aligned. For search X=500, width 200 and a new panel width of 500, X =
        /// 500-500+200 = 200.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pnl_material.Width += 100;
            pnl_material.Location = new System.Drawing.Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
            // The new width is saved to this form's setting_forms row, so the panel keeps its size
            // the next time the form opens.
            DAL.DAL_GENERAL.one_op("update setting_forms set pnl_material_width=" + pnl_material.Width.ToString() + " where form_id=" + setting_form.form_id.ToString());

        }

        /// <summary>
        /// Mirror of the widen handler: shrinks by 100 pixels, keeps the same right-edge alignment
        /// and saves the width.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pnl_material.Width -= 100;
            pnl_material.Location = new System.Drawing.Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
            DAL.DAL_GENERAL.one_op("update setting_forms set pnl_material_width=" + pnl_material.Width.ToString() + " where form_id=" + setting_form.form_id.ToString());

        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The title is assigned after ShowCustomization, because the customization form exists
            // only once it has been shown.
            dgv_materials.ShowCustomization();
            dgv_materials.CustomizationForm.Text = "الاعمدة المخفية";
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The popup opens at the current screen position of the mouse, not relative to the
            // button.
            popupMenu1.ShowPopup(Control.MousePosition);
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the displayed text changes; the cell value used for sorting and editing stays
            // the same. The left-to-right mark keeps mat_number in left-to-right order inside the
            // right-to-left layout.
            if (e.Column.FieldName == "mat_number" && e.Value != null)
            {
                string value = e.Value.ToString();
                e.DisplayText = "\u200E" + value;  // لف القيمة بشكل صريح
            }
        }

        /// <summary>
        /// Same display rule as the handler above, applied to the material list grid.
        /// </summary>
        private void dgv_materials_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "mat_number" && e.Value != null)
            {
                string value = e.Value.ToString();
                e.DisplayText = "\u200E" + value;  // لف القيمة بشكل صريح
            }
        }
    }
}
