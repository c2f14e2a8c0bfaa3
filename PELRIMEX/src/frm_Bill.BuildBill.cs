/*
 * Turns the bill form's controls and grids into a BILL object, and resets the form for a new bill.
 * BuildBillObject reads the header fields and calls Calculate_Bill_Total, which both returns the
 * items total and refreshes the summary labels. It then chooses the payment fields by pay type and
 * converts the details, agents and payments grids into DataTables attached to the bill. Detail
 * rows get signed quantities and a per-unit cost that spreads bill-level extra, discount and
 * active charges, and materials of kind 2 expand into child rows. CLEAR_BILL detaches the
 * TextChanged handlers while it rewrites the controls, then reattaches them. It also refills the
 * details table with blank rows that BuildBillObject skips.
 */
using System;
using System.Windows.Forms;
using MODEL;
using DAL;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Guna.UI2.WinForms;
namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads every value from the form, so any text box parsed with int.Parse or decimal.Parse
        /// must hold numeric text or a FormatException escapes. It also writes back to the form:
        /// empty grid cells become 0, and det_net and det_cost are recomputed into the details
        /// grid. When the salesman panel is hidden, the salesman and commission controls are reset
        /// as well.
        /// </summary>
        private BILL BuildBillObject()
        {
            BILL Bill = new BILL();

            Bill.lnk_id = null;

            // The combo index is stored as the pay type, and index 0 selects the single-payment
            // branch below.
            Bill.PAY_TYPE = cbo_pay_type.SelectedIndex;
            Bill.BIL_ID = browse_bill.BIL_ID;
            Bill.BIL_SECURITY = usc_toolbar1.get_security();
            Bill.BIL_NUMBER = int.Parse(txt_bil_no.Text);
            // This kind is replaced further down by setting_form.form_kind, so that is the kind
            // the bill carries.
            Bill.BIL_KIND = browse_bill.BIL_KIND;
            // BIL_DATE is only assigned while the date label is visible; otherwise it keeps BILL's
            // default. The value takes the date from dtp_date and the hour, minute and second from
            // dtp_time, with zero milliseconds.
            if (lbl_date.Visible)
                Bill.BIL_DATE = new DateTime(dtp_date.Value.Year, dtp_date.Value.Month, dtp_date.Value.Day, dtp_time.Value.Hour, dtp_time.Value.Minute, dtp_time.Value.Second);
            // Must run before the cost calculation below, which divides by BIL_TOTAL. It sums
            // det_price over rows that have a mat_id.
            Bill.BIL_TOTAL = Calculate_Bill_Total();
            Bill.BIL_DISCOUNT = decimal.Parse(txt_discount_ammount.Text);
            Bill.BIL_EXTRA = decimal.Parse(txt_consuming.Text);
            // This text-box charge feeds BIL_NET below, but BIL_CHARG itself is replaced later by
            // the sum of the agents grid amounts.
            Bill.BIL_CHARG = decimal.Parse(txt_chatges.Text);
            Bill.CUR_ID = int.Parse(cbo_currency.EditValue.ToString());
            Bill.CUR_PRICE = decimal.Parse(txt_cur_price.Text);
            Bill.CUR_EQUAL = 1;

            // Example: total 1000, discount 50, extra 20 and charge 30 gives 950 + 20 + 30 = 1000.
            Bill.BIL_NET =(Bill.BIL_TOTAL -Bill.BIL_DISCOUNT )+Bill.BIL_EXTRA+ Bill.BIL_CHARG;
            Bill.BIL_NAME = "";
            Bill.tax_per = 0;

            // With pay type 0 and a selected account that differs from the cash account, the whole
            // net is booked as payment 1 in the bill currency and payment 2 is zero. object.Equals
            // treats two null EditValues as equal, so that case falls to the else branch.
            if (cbo_pay_type.SelectedIndex == 0 && !object.Equals(cbo_account.EditValue, cbo_account_cach.EditValue))
            {
                Bill.BIL_PAYMENT = Bill.BIL_NET;
                Bill.CUR_ID_PAYMENT1 = int.Parse(cbo_currency.EditValue.ToString());
                Bill.CUR_PRICE_PAYMENT1 = decimal.Parse(txt_cur_price.Text);
                Bill.BIL_PAYMENT2 = 0;
                Bill.CUR_ID_PAYMENT2 = int.Parse(cbo_currency.EditValue.ToString());
                Bill.CUR_PRICE_PAYMENT2 =decimal.Parse(txt_cur_price.Text);
            }
            else
            {
                // Payments come from the payment boxes here. When a payment's currency matches the
                // bill currency, the bill rate is reused and the payment's own rate box is
                // ignored.
                Bill.BIL_PAYMENT = decimal.Parse(txt_bill_payment1.Text);
                Bill.CUR_ID_PAYMENT1 = int.Parse(cbo_currency_payment1.EditValue.ToString());
                if (Bill.CUR_ID == Bill.CUR_ID_PAYMENT1) Bill.CUR_PRICE_PAYMENT1 = Bill.CUR_PRICE;
                else Bill.CUR_PRICE_PAYMENT1 = decimal.Parse(txt_cur_price_payment1.Text);

                Bill.CUR_ID_PAYMENT2 = int.Parse(cbo_currency_payment2.EditValue.ToString());
                Bill.BIL_PAYMENT2 = decimal.Parse(txt_payment2.Text);
                if (Bill.CUR_ID == Bill.CUR_ID_PAYMENT2) Bill.CUR_PRICE_PAYMENT2 = Bill.CUR_PRICE;
                else Bill.CUR_PRICE_PAYMENT2 = decimal.Parse(txt_cur_price_payment2.Text);
            }
            // ACC_ID is set only when an account is chosen. The cash account is parsed
            // unconditionally, so its EditValue must be non-null.
            if (cbo_account.EditValue != null) Bill.ACC_ID = int.Parse(cbo_account.EditValue.ToString());
            Bill.ACC_ID_CACH = int.Parse(cbo_account_cach.EditValue.ToString());
            Bill.BIL_NOTE = txt_note.Text;
            Bill.BIL_NAME = txt_name.Text;
            Bill.BIL_KIND = setting_form.form_kind;
            Bill.setting_form = setting_form;

            // Hiding the salesman panel forces the -1 salesman and a "0" commission into the
            // controls, so the commission parsed below is 0.
            if (!pnl_saleman.Visible)
            {
                txt_saleman.SetValue(-1);
                txt_comission.Text = "0";
            }
            // -1 is the "none" value of these pickers and maps to a null id. The cost center below
            // follows the same rule.
            if (txt_saleman.GetValue() == -1) Bill.SAL_ID = null;
            else Bill.SAL_ID = txt_saleman.GetValue();


            if (usc_center1.GetValue() == -1) Bill.cnt_id = null;
            else Bill.cnt_id = usc_center1.GetValue();
            // The reminder date depends on the picker's checkbox, while the reminder flag comes
            // separately from chk_reminder.
            if (dtp_reminder.Checked)
            {
                Bill.bil_reminder_date = dtp_reminder.Value;
            }
            else
            {
                Bill.bil_reminder_date = null;
            }
            Bill.bil_reminder = chk_reminder.Checked;
            Bill.bil_comission = decimal.Parse(txt_comission.Text);
            // Details
            int i = 0;
            // Schema of the detail rows handed to the bill. In this method the balance,
            // mat_price1–4, img and notification columns are never filled, so they stay DBNull.
            DataTable dt_details = new DataTable();
            dt_details.Columns.Add("mat_id", typeof(int));
            dt_details.Columns.Add("mat_number", typeof(string));
            dt_details.Columns.Add("det_quntity", typeof(decimal));
            dt_details.Columns.Add("det_bouns", typeof(decimal));
            dt_details.Columns.Add("det_single_price", typeof(decimal));
            dt_details.Columns.Add("det_discount", typeof(decimal));
            dt_details.Columns.Add("det_extra", typeof(decimal));
            dt_details.Columns.Add("det_net", typeof(decimal));
            dt_details.Columns.Add("det_price", typeof(decimal));
            dt_details.Columns.Add("DET_ENDDATE", typeof(DateTime));
            dt_details.Columns.Add("det_product", typeof(DateTime));
            dt_details.Columns.Add("mat_name", typeof(string));
            dt_details.Columns.Add("parent_name", typeof(string));
            dt_details.Columns.Add("det_unit", typeof(string));
            dt_details.Columns.Add("det_cost", typeof(decimal));
            dt_details.Columns.Add("DET_NOTE", typeof(string));
            dt_details.Columns.Add("det_width", typeof(decimal));
            dt_details.Columns.Add("det_length", typeof(decimal));
            dt_details.Columns.Add("det_height", typeof(decimal));
            dt_details.Columns.Add("det_area", typeof(decimal));
            dt_details.Columns.Add("det_size", typeof(decimal));
            dt_details.Columns.Add("det_count", typeof(decimal));
            dt_details.Columns.Add("det_serial", typeof(string));
            dt_details.Columns.Add("det_color", typeof(string));
            dt_details.Columns.Add("det_motor", typeof(string));
            dt_details.Columns.Add("det_num", typeof(decimal));

            dt_details.Columns.Add("mat_time_option", typeof(int));
            dt_details.Columns.Add("mat_serial_option", typeof(int));
            dt_details.Columns.Add("mat_min", typeof(int));
            dt_details.Columns.Add("str_id", typeof(int));
            dt_details.Columns.Add("mat_kind", typeof(int));
            dt_details.Columns.Add("poi_id", typeof(int));
            dt_details.Columns.Add("poi_prev", typeof(int));
            dt_details.Columns.Add("poi_now", typeof(int));
            dt_details.Columns.Add("det_tabkha", typeof(string));
            dt_details.Columns.Add("mat_balance", typeof(decimal));
            dt_details.Columns.Add("mat_balance_unit1", typeof(decimal));
            dt_details.Columns.Add("mat_balance_unit2", typeof(decimal));
            dt_details.Columns.Add("cnt_id", typeof(int));
            dt_details.Columns.Add("mat_print", typeof(string));
            dt_details.Columns.Add("mat_price1", typeof(decimal));
            dt_details.Columns.Add("mat_price2", typeof(decimal));
            dt_details.Columns.Add("mat_price3", typeof(decimal));
            dt_details.Columns.Add("mat_price4", typeof(decimal));
            dt_details.Columns.Add("img", typeof(System.Drawing.Image));

            dt_details.Columns.Add("notification", typeof(string));
            dt_details.Columns.Add("det_unit2", typeof(int));
            #region exbense chat
            decimal bill_chatges = 0;
            decimal active_cat_total = 0;
            #endregion
            #region chat
            // Every agents row with an amount adds to bill_chatges; only rows whose det_active
            // parses as true add to active_cat_total. For example, 40 active and 10 inactive gives
            // charges 50 and an active total of 40. bool.Parse throws when det_active is empty.
            for (int k = 0; k < dgv_agents.RowCount; k++)
            {

                if (get_dgv_out_value(k, "det_amount") != DBNull.Value)
                {
                    bill_chatges += decimal.Parse(get_dgv_out_value(k, "det_amount").ToString());
                    if (bool.Parse(get_dgv_out_value(k, "det_active").ToString()))
                    {
                        active_cat_total += decimal.Parse(get_dgv_out_value(k, "det_amount").ToString());
                    }
                }
            }
            #endregion
            // Replaces the text-box charge with the grid sum. BIL_NET above was already computed
            // with the text-box value.
            Bill.BIL_CHARG = bill_chatges;
            // Only rows with a mat_id are converted, so the blank filler rows added by CLEAR_BILL
            // are skipped.
            while (i < dgv_details.RowCount)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    // Empty numeric cells are set to 0 in the grid itself, so the Convert and
                    // Parse calls below see numbers. det_price is not defaulted here.
                    if (get_dgv_value(i, "det_quntity") == DBNull.Value) dgv_SetValue(i, "det_quntity", 0);
                    if (get_dgv_value(i, "det_bouns") == DBNull.Value) dgv_SetValue(i, "det_bouns", 0);
                    if (get_dgv_value(i, "det_discount") == DBNull.Value) dgv_SetValue(i, "det_discount", 0);
                    if (get_dgv_value(i, "det_extra") == DBNull.Value) dgv_SetValue(i, "det_extra", 0);
                    if (get_dgv_value(i, "det_single_price") == DBNull.Value) dgv_SetValue(i, "det_single_price", 0);
                    if (get_dgv_value(i, "det_net") == DBNull.Value) dgv_SetValue(i, "det_net", 0);

                    decimal det_quntity = Convert.ToDecimal(get_dgv_value(i, "det_quntity"));
                    decimal det_Single_price = Convert.ToDecimal(get_dgv_value(i, "det_single_price"));
                    decimal det_discount = Convert.ToDecimal(get_dgv_value(i, "det_discount"));
                    decimal det_extra = Convert.ToDecimal(get_dgv_value(i, "det_extra"));
                    // Per-unit net after percentage discount and extra. For example, price 200
                    // with discount 10 and extra 5 gives 200 − 20 + 10 = 190. This is written back
                    // to the grid and copied into the row below.
                    decimal det_net = det_Single_price - det_Single_price * det_discount / 100 + det_Single_price * det_extra / 100;
                    dgv_SetValue(i, "det_net", det_net);

                    DataRow Rows = dt_details.NewRow();



                    // ToString turns DBNull cells into empty text.
                    Rows["mat_name"] = get_dgv_value(i, "mat_name").ToString();
                    Rows["parent_name"] =get_dgv_value(i, "parent_name").ToString();
                    Rows["mat_number"] = get_dgv_value(i, "mat_number").ToString();
                    Rows["det_unit"] = get_dgv_value(i, "det_unit").ToString();
                    Rows["mat_id"] = int.Parse(get_dgv_value(i, "mat_id").ToString());
                    // For sell, undo_buy and output the quantity and bonus are stored negated, so
                    // 3 becomes −3. Other kinds keep positive values.
                    if (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("undo_buy") || setting_form.form_kind.Equals("output"))
                    {
                        Rows["det_quntity"] = (-1 * decimal.Parse(get_dgv_value(i, "det_quntity").ToString()));
                        Rows["det_bouns"] = (-1 * decimal.Parse(get_dgv_value(i, "det_bouns").ToString()));

                    }
                    else
                    {
                        Rows["det_quntity"] = decimal.Parse(get_dgv_value(i, "det_quntity").ToString());
                        Rows["det_bouns"] = decimal.Parse(get_dgv_value(i, "det_bouns").ToString());

                    }
                    Rows["det_discount"] = decimal.Parse(get_dgv_value(i, "det_discount").ToString());
                    Rows["det_extra"] = decimal.Parse(get_dgv_value(i, "det_extra").ToString());
                    Rows["det_single_price"] = decimal.Parse(get_dgv_value(i, "det_single_price").ToString());
                    Rows["det_net"] = decimal.Parse(get_dgv_value(i, "det_net").ToString());
                    Rows["det_price"] = decimal.Parse(get_dgv_value(i, "det_price").ToString());
                    // These cells are copied as they are, so DBNull passes through.
                    Rows["DET_ENDDATE"] = get_dgv_value(i, "det_enddate");
                    Rows["det_product"] = get_dgv_value(i, "det_product");
                    Rows["det_serial"] = get_dgv_value(i, "det_serial");
                    Rows["det_color"] = get_dgv_value(i, "det_color");
                    Rows["det_motor"] = get_dgv_value(i, "det_motor");
                    Rows["det_num"] = get_dgv_value(i, "det_num");

                    #region Cost Calc

                    // Spreads the bill-level extra, discount and active charges over the row by
                    // its share of BIL_TOTAL, then divides by quantity plus bonus. For example,
                    // det_price 300 of total 1000, extra 50, discount 100 and active charges 40
                    // gives 300 + 15 − 30 + 12 = 297; with quantity 2 and bonus 1 that is 99 per
                    // unit. Each step is skipped when BIL_TOTAL is 0.
                    decimal _det_price = Convert.ToDecimal(get_dgv_value(i, "det_price"));
                    // Read from the grid, so this quantity is unsigned even when the stored row
                    // was negated.
                    decimal _det_quntity = (Convert.ToDecimal(get_dgv_value(i, "det_quntity")) + Convert.ToDecimal(get_dgv_value(i, "det_bouns")));
                    decimal _Total = _det_price;
                    if (Bill.BIL_EXTRA > 0 && Bill.BIL_TOTAL != 0)
                    {
                        _Total += _det_price * Bill.BIL_EXTRA / Bill.BIL_TOTAL;
                    }

                    if (Bill.BIL_DISCOUNT > 0 && Bill.BIL_TOTAL != 0)
                    {
                        _Total -= _det_price * Bill.BIL_DISCOUNT / Bill.BIL_TOTAL;
                    }
                    if (Bill.BIL_CHARG > 0 && Bill.BIL_TOTAL != 0)
                    {
                        _Total += _det_price * active_cat_total / Bill.BIL_TOTAL;
                    }

                    // Zero quantity plus bonus gives a cost of 0 instead of dividing by zero.
                    if (_det_quntity == 0) Rows["det_cost"] = 0;
                    else
                    {
                        // The grid gets the cost rounded to the cur_accourt decimals of the bill
                        // currency's row in DAL_GENERAL.dt_cur, while the DataRow keeps the
                        // unrounded value. Select(...)[0] throws when no currency row matches.
                        dgv_SetValue(i, "det_cost", Math.Round(_Total / _det_quntity, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]));
                        Rows["det_cost"] = (_Total / _det_quntity);
                    }

                    #endregion

                    // DBNull notes become empty text rather than null.
                    Rows["DET_NOTE"] = get_dgv_value(i, "det_note")==DBNull.Value ? "": get_dgv_value(i, "det_note").ToString();
                    Rows["det_width"] = get_dgv_value(i, "det_width");
                    Rows["det_length"] = get_dgv_value(i, "det_length");
                    Rows["det_height"] = get_dgv_value(i, "det_height");
                    Rows["det_area"] = get_dgv_value(i, "det_area");
                    Rows["det_size"] = get_dgv_value(i, "det_size");
                    Rows["det_count"] = get_dgv_value(i, "det_count");
                    Rows["mat_time_option"] = get_dgv_value(i, "mat_time_option");
                    Rows["mat_serial_option"] = get_dgv_value(i, "mat_serial_option");
                    Rows["mat_min"] = get_dgv_value(i, "mat_min");
                    // A row without its own store falls back to the store chosen on the form.
                    if (get_dgv_value(i, "str_id") == DBNull.Value) Rows["str_id"] = cbo_store.SelectedValue;
                    else Rows["str_id"] = get_dgv_value(i, "str_id");
                    Rows["mat_kind"] = get_dgv_value(i, "mat_kind");
                    Rows["poi_id"] = get_dgv_value(i, "poi_id");
                    Rows["poi_prev"] = get_dgv_value(i, "poi_prev");
                    Rows["poi_now"] = get_dgv_value(i, "poi_now");
                    Rows["mat_print"] = get_dgv_value(i, "mat_print");
                    Rows["det_tabkha"] = get_dgv_value(i, "det_tabkha")==DBNull.Value?"": get_dgv_value(i, "det_tabkha").ToString();
                    // The row's own cost center wins, then the form's center unless it is -1;
                    // otherwise cnt_id stays DBNull.
                    if (get_dgv_value(i, "cnt_id") != DBNull.Value)
                        Rows["cnt_id"] = get_dgv_value(i, "cnt_id");
                    else if (usc_center1.GetValue() != -1) Rows["cnt_id"] = usc_center1.GetValue();
                    Rows["det_unit2"] = get_dgv_value(i, "det_unit2");
                    dt_details.Rows.Add(Rows);
                    // A material of kind 2 is followed by one extra row per material_child record
                    // whose parent_id is this mat_id. The parent row is already added above.
                    if ((int)get_dgv_value(i, "mat_kind") == 2)
                    {
                        decimal det_Single_price2 = Convert.ToDecimal(get_dgv_value(i, "det_single_price"));
                        // Reread from the grid, so the parent quantity here is unsigned before the
                        // sign test below.
                        det_quntity = Convert.ToDecimal(get_dgv_value(i, "det_quntity"));
                        DataTable dt_list = DAL_GENERAL.select("select * from material_child where parent_id=" + int.Parse(get_dgv_value(i, "mat_id").ToString()));
                        foreach (DataRow dr in dt_list.Rows)
                        {
                            DataRow Details = dt_details.NewRow();


                            Details["det_unit"] = get_dgv_value(i, "det_unit").ToString();

                            Details["mat_id"] = dr["mat_id"];
                            // This sign test reads BIL_KIND, which was set from form_kind, and
                            // lists the same kinds as the parent row, so parts are negated with
                            // their parent.
                            if (Bill.BIL_KIND.Equals("sell") || Bill.BIL_KIND.Equals("undo_buy") || Bill.BIL_KIND.Equals("output"))
                            {
                                // Child quantity is the parent quantity times the child's quntity
                                // factor, so parent 2 with factor 3 gives 6, or −6 for the negated
                                // kinds. Bonus is always 0 on child rows.
                                Details["det_quntity"] = (-1 * det_quntity * (decimal)dr["quntity"]);
                                Details["det_bouns"] = 0;
                            }
                            else
                            {
                                Details["det_quntity"] = (det_quntity * (decimal)dr["quntity"]);
                                Details["det_bouns"] = 0;
                            }
                            Details["det_discount"] = 0;
                            Details["det_extra"] = 0;

                            // Child unit price is the parent single price times ratio percent,
                            // divided by the factor and rounded to the currency decimals. For
                            // example, price 100, ratio 30 and factor 3 gives 30 / 3 = 10, and
                            // det_price is 2 × 3 × 10 = 60. Cost equals this unit price, with no
                            // bill-level spreading.
                            decimal det_price2 = (det_Single_price2 * (decimal.Parse(dr["ratio"].ToString()) / 100));
                            decimal det_1 = (det_price2 / decimal.Parse(dr["quntity"].ToString()));
                            decimal det_2 = System.Math.Round(det_1, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);
                            Details["det_single_price"] = det_2;
                            Details["det_net"] = det_2;
                            Details["det_price"] = (det_quntity * (decimal)dr["quntity"] * det_2);
                            Details["DET_ENDDATE"] = get_dgv_value(i, "det_enddate");
                            Details["DET_product"] = get_dgv_value(i, "det_product");
                            Details["det_tabkha"] = get_dgv_value(i, "det_tabkha");
                            Details["det_serial"] = get_dgv_value(i, "det_serial");
                            Details["det_color"] = get_dgv_value(i, "det_color");
                            Details["det_motor"] = get_dgv_value(i, "det_motor");
                            Details["det_num"] = get_dgv_value(i, "det_num");
                            Details["det_cost"] = det_2;
                            Details["DET_NOTE"] = get_dgv_value(i, "det_note")==DBNull.Value?"": get_dgv_value(i, "det_note").ToString();
                            Details["det_width"] = get_dgv_value(i, "det_width");
                            Details["det_length"] = get_dgv_value(i, "det_length");
                            Details["det_height"] = get_dgv_value(i, "det_height");
                            Details["det_area"] = get_dgv_value(i, "det_area");
                            Details["det_size"] = get_dgv_value(i, "det_size");
                            Details["mat_time_option"] = get_dgv_value(i, "mat_time_option");
                            Details["mat_serial_option"] = get_dgv_value(i, "mat_serial_option");
                            if (get_dgv_value(i, "str_id") == DBNull.Value) Details["str_id"] = cbo_store.SelectedValue;
                            else Details["str_id"] = get_dgv_value(i, "str_id");

                            // Child rows are marked kind 4, with zero discount and extra.
                            Details["mat_kind"] = 4;
                            // Replaces the raw det_tabkha set above with empty text when the cell
                            // is DBNull.
                            Details["det_tabkha"] = get_dgv_value(i, "det_tabkha")==DBNull.Value?"": get_dgv_value(i, "det_tabkha").ToString();
                            dt_details.Rows.Add(Details);
                        }
                    }
                }
                i++;
            }

            Bill.DT_DETAILS = dt_details;

            // The price type, show and store selections are saved as combo indices, not ids.
            Bill.TEMP_PRICE = cbo_price_type.SelectedIndex;
            Bill.TEMP_SHOW = cbo_show.SelectedIndex;
            Bill.TEMP_STORE = cbo_store.SelectedIndex;

            Bill.order_id = browse_bill.order_id;
            Bill.offer_id = browse_bill.offer_id;
            i = 0;
            // Holds the same agents rows summed earlier: one row per non-empty amount. Account
            // columns stay DBNull when their cells are empty, and an empty note becomes empty
            // text.
            DataTable dt_out = new DataTable();

            dt_out.Columns.Add("acc_id", typeof(int));
            dt_out.Columns.Add("acc_id2", typeof(int));
            dt_out.Columns.Add("det_amount", typeof(decimal));
            dt_out.Columns.Add("det_note", typeof(string));
            dt_out.Columns.Add("det_active", typeof(bool));
            while (i < dgv_agents.RowCount)
            {
                if (get_dgv_out_value(i, "det_amount") != DBNull.Value)
                {
                    DataRow Rows = dt_out.NewRow();
                    if (get_dgv_out_value(i, "acc_id") != DBNull.Value)
                        Rows["acc_id"] = int.Parse(get_dgv_out_value(i, "acc_id").ToString());
                    if (get_dgv_out_value(i, "acc_id2") != DBNull.Value)
                        Rows["acc_id2"] = int.Parse(get_dgv_out_value(i, "acc_id2").ToString());
                    Rows["det_active"] = bool.Parse(get_dgv_out_value(i, "det_active").ToString());
                    Rows["det_amount"] = decimal.Parse(get_dgv_out_value(i, "det_amount").ToString());
                    Rows["det_note"] = get_dgv_out_value(i, "det_note").ToString();
                    dt_out.Rows.Add(Rows);
                }
                i++;
            }
            Bill.dt_out = dt_out;
            #region payments
            i = 0;
            // Built from the data row behind each payments grid row, and rows without an amount
            // are skipped. pay_collection is never filled here, so it stays DBNull. DateTime.Parse
            // throws when pay_date is empty or not a date.
            DataTable dt_payment = new DataTable();

            dt_payment.Columns.Add("pay_date", typeof(DateTime));
            dt_payment.Columns.Add("pay_amount", typeof(decimal));
            dt_payment.Columns.Add("pay_note", typeof(string));
            dt_payment.Columns.Add("pay_collection", typeof(bool));
            while (i < dgv_payment.RowCount)
            {
                DataRow dr = dgv_payment.GetDataRow(i);
                if (dr["pay_amount"] != DBNull.Value)
                {
                    DataRow Rows = dt_payment.NewRow();
                    Rows["pay_amount"] = decimal.Parse(dr["pay_amount"].ToString());
                    Rows["pay_note"] = dr["pay_note"].ToString();
                    Rows["pay_date"] = DateTime.Parse(dr["pay_date"].ToString());
                    dt_payment.Rows.Add(Rows);
                }
                i++;
            }
            Bill.dt_payment = dt_payment;

            #endregion
            return Bill;
        }
        /// <summary>
        /// Resets the form to an empty bill. The undo and redo stacks are cleared so history cannot
        /// reach the previous bill. Text changes are made with the recalculation handlers detached,
        /// then the handlers are reattached and HAS_CHANGES is cleared last.
        /// </summary>
        private void CLEAR_BILL()
        {
            undoStack.Clear();
            redoStack.Clear();
            browse_bill.order_id = null;
            browse_bill.offer_id = null;
            usc_toolbar1.men_convert.Enabled = false;
            dtp_time.Value = DateTime.Now;
            #region Clear Details
            // BeginUpdate and EndUpdate bracket the refill, so the grid is not redrawn for each of
            // the 1000 blank rows. The blank rows have no mat_id and are skipped when a bill is
            // built.
            dgv_details.BeginUpdate();
            dt.Clear();
            for (int i = 0; i < 1000; i++)
            {
                dt.Rows.Add(dt.NewRow());
            }
            grd_details.DataSource = dt;
            dgv_details.EndUpdate();
            #endregion
            txt_bil_no.IconRight = null;
            #region Clear Elements
            // Detached so the resets below do not trigger recalculation on half-cleared values.
            // Each -= is paired with a += further down, which keeps one subscription per call
            // instead of adding another each time.
            lbl_bill_ammount.TextChanged -= new EventHandler(Txt_TextChanged);
            txt_discount_ammount.TextChanged -= new EventHandler(Txt_TextChanged);
            txt_consuming.TextChanged -= new EventHandler(Txt_TextChanged);
            txt_bill_payment1.TextChanged -= new EventHandler(txt_bill_payment_TextChanged);
            lbl_bill_net.TextChanged -= new EventHandler(lbl_bill_net_TextChanged);
            cbo_pay_type.Enabled = true;
            browse_bill.BIL_ID = -1;
            // Today is used only when it lies within the picker's Min/Max range; otherwise the
            // picker is set to MinDate.
            if (DateTime.Now.Date <= dtp_date.MaxDate && DateTime.Now.Date >= dtp_date.MinDate)
                dtp_date.Value = DateTime.Now.Date;
            else
                dtp_date.Value = dtp_date.MinDate;
            txt_note.Text = "";
            txt_name.Text = "";
            txt_discount_ammount.Enabled = true;
            lbl_sum.Text = "0";

            lbl_bill_ammount.Text = "0";
            txt_discount_ammount.Text = "0";
            txt_consuming.Text = "0";
            lbl_discount_percent.Text = "0%";
            lbl_consuming_perc.Text = "0%";

            txt_bill_payment1.Text = "0";
            txt_payment2.Text = "0";
            lbl_bill_net.Text = "0";
            txt_bill_payment1.Text = "0";
            // The payment currencies and rates copy the bill's, so BuildBillObject takes the
            // bill-rate path until the user changes them.
            cbo_currency_payment1.EditValue = cbo_currency.EditValue;
            cbo_currency_payment2.EditValue = cbo_currency.EditValue;
            txt_cur_price_payment1.Text = txt_cur_price.Text;
            txt_cur_price_payment2.Text = txt_cur_price.Text;
            // The default pay type comes from setting_form.
            cbo_pay_type.SelectedIndex = setting_form.pay_type;
            lbl_show.Text = string.Empty;
            #endregion
            txt_remain.Text = "0";

            txt_saleman.SetValue(-1);
            // The cost center defaults to the logged-in user's center, or -1 when the user has
            // none.
            if (DAL_GENERAL.Entered_user.cnt_id != null)
            {
                usc_center1.SetValue((int)DAL_GENERAL.Entered_user.cnt_id);
            }
            else
            {
                usc_center1.SetValue(-1);
            }
            lbl_item_count.Text = "0";
            lbl_item_bouns.Text = "0";
            lbl_item_quntity.Text = "0"; lbl_item_discount.Text = "0";
            usc_toolbar1.tsb_delete.Enabled = false;
            // Restores the save button's caption and image, and disables delete, debit and
            // attachment.
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveas_32x32;
            usc_toolbar1.tsb_Debit.Enabled = false;

            usc_toolbar1.tsb_attachment.Enabled = false;

            lbl_bill_ammount.TextChanged += new EventHandler(Txt_TextChanged);
            txt_discount_ammount.TextChanged += new EventHandler(Txt_TextChanged);
            txt_consuming.TextChanged += new EventHandler(Txt_TextChanged);
            txt_bill_payment1.TextChanged += new EventHandler(txt_bill_payment_TextChanged);
            lbl_bill_net.TextChanged += new EventHandler(lbl_bill_net_TextChanged);
            // Cleared after all resets and the handler reattachment.
            HAS_CHANGES = false;
            progressPanel1.Visible = false;
            usc_toolbar1.tsb_save.Enabled = true;

            // The agents rows are kept but their cells are emptied, so both agents loops in
            // BuildBillObject skip them. det_active is not reset.
            for (int i = 0; i < dgv_agents.RowCount; i++)
            {
                dgv_out_SetValue(i, "det_amount", DBNull.Value);
                dgv_out_SetValue(i, "acc_id", DBNull.Value);
                dgv_out_SetValue(i, "det_note", DBNull.Value);
                dgv_out_SetValue(i, "acc_id2", DBNull.Value);
                dgv_out_SetValue(i, "temp_amount", DBNull.Value);
            }
            // This empties the form's payments table, not the local table of the same name built
            // in BuildBillObject.
            dt_payment.Rows.Clear();
        }
        #region Get Bill From DGV

        /// <summary>
        /// Calcualte The Bill Total From the items in DGV
        /// </summary>
        /// <returns>Total value of the bill</returns>
        private decimal Calculate_Bill_Total()
        {
            // Besides returning the sum of det_price, this refreshes the summary labels.
            // Quantities and bonuses are summed as absolute values, so negated entries count
            // positively.
            decimal total = 0, quantity = 0, bouns = 0, items_count = 0, Actual_Quantity = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    total += Convert.ToDecimal(get_dgv_value_decimal(i, "det_price"));
                    decimal det_quantity = Math.Abs(Convert.ToDecimal(get_dgv_value_decimal(i, "det_quntity")));
                    quantity += det_quantity;
                    decimal det_Single_price = Convert.ToDecimal(get_dgv_value_decimal(i, "det_single_price"));
                    // lbl_sum counts only rows with positive quantity, as quantity times single
                    // price. The discount label is that sum minus the total; for example, quantity
                    // 2 at 50 with det_price 90 gives a sum of 100 and a discount of 10.
                    if (Convert.ToDecimal(get_dgv_value_decimal(i, "det_quntity")) > 0)
                        Actual_Quantity += (det_quantity * det_Single_price);

                    bouns += Math.Abs(Convert.ToDecimal(get_dgv_value_decimal(i, "det_bouns")));
                    items_count++;

                }
            // The (int) cast unboxes EditValue, so the currency value must be a boxed int.
            lbl_sum.Text = DAL_GENERAL.Currency_Value_Get(Actual_Quantity, (int)cbo_currency.EditValue);
            lbl_item_count.Text = items_count.ToString();
            lbl_item_bouns.Text = bouns.ToString();
            lbl_item_quntity.Text = quantity.ToString();
            lbl_item_discount.Text = (Actual_Quantity - total).ToString();
            return total;
        }
        #endregion
    }
}
