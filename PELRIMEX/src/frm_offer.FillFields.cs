/*
 * Loads a saved or new offer (`browse_bill`) into the form, and validates the form before it is
 * saved. `Fill_Bill_Fields` detaches the change handlers, copies header values, amounts, payments
 * and detail rows into the controls and grid, and then reattaches the handlers, so loading does
 * not start recalculation or mark the form as changed. It then rebuilds the summary labels from
 * the grid, resets `HAS_CHANGES` and enables or disables the toolbar by bill state. `check_input`
 * runs a chain of checks on the header, the payments and each grid line, and stops at the first
 * failure with an error on the relevant control. For sell-type forms it also compares the
 * quantities needed against stock balances from `bill_details`.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraDialogs;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using DAL;
using Owf.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Islam;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// Copies every field of `browse_bill` into the form controls and the details grid. Expects
        /// `browse_bill` and the `dt` table behind the grid to be set, and `cbo_currency_payment1`
        /// to already hold an int, because it is unboxed before its own value is loaded.
        /// </summary>
        public void Fill_Bill_Fields()
        {
            usc_toolbar1.men_convert.Enabled = true;
            pnl_material.Visible = false;
            txt_search.Visible = false;
            // Handlers are removed before any text or value is assigned, so filling the controls
            // does not fire recalculation or account-change logic halfway through the load. They
            // are added back further down, once all related values are in place.
            lbl_bill_ammount.TextChanged -= Txt_TextChanged;
            txt_discount_ammount.TextChanged -= Txt_TextChanged;
            txt_consuming.TextChanged -= Txt_TextChanged;
            lbl_bill_net.TextChanged -= lbl_bill_net_TextChanged;
            lbl_bill_net.TextChanged -= lbl_bill_net_TextChanged;
            cbo_account.EditValueChanged -= cbo_account_EditValueChanged;
            txt_payment2.TextChanged -= txt_bill_payment_TextChanged;
            txt_bill_payment1.TextChanged -= txt_bill_payment_TextChanged;
            txt_cur_price_payment1.TextChanged -= txt_cur_price_payment1_TextChanged;
            txt_cur_price_payment2.TextChanged -= txt_cur_price_payment2_TextChanged;
            cbo_pay_type.SelectedIndex = browse_bill.PAY_TYPE;
            chk_reminder.Checked = browse_bill.bil_reminder;


            // A null reminder date still gives the picker a valid value (now), but leaves it
            // unchecked, so no reminder date is shown as chosen.
            if (browse_bill.bil_reminder_date == null)
            {
                dtp_reminder.Value = System.DateTime.Now;
                dtp_reminder.Checked = false;
            }
            else
            {
                dtp_reminder.Value = (DateTime)browse_bill.bil_reminder_date;
                dtp_reminder.Checked = true;
            }


            txt_search.Visible = false;

            // An `ACC_ID` of 0 leaves the account combo as it was, rather than selecting a
            // nonexistent account 0.
            if (browse_bill.ACC_ID != 0)
                cbo_account.EditValue = browse_bill.ACC_ID;
            cbo_account_cach.EditValue = browse_bill.ACC_ID_CACH;
            usc_toolbar1.set_security(browse_bill.BIL_SECURITY);
            dtp_date.Value = browse_bill.BIL_DATE.Date;
            txt_bil_no.Text = browse_bill.BIL_NUMBER.ToString();

            // The currency must be set first, because the four amounts below are formatted by
            // `Currency_Value_Get` using the currency id read back from this combo.
            cbo_currency.EditValue = browse_bill.CUR_ID;
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_TOTAL, (int)cbo_currency.EditValue);
            txt_discount_ammount.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_DISCOUNT, (int)cbo_currency.EditValue);
            txt_consuming.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_EXTRA, (int)cbo_currency.EditValue);
            lbl_bill_net.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_NET, (int)cbo_currency.EditValue);

            txt_bill_payment1.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_PAYMENT, (int)cbo_currency_payment1.EditValue);
            cbo_currency_payment1.EditValue = browse_bill.CUR_ID_PAYMENT1;

            // The first payment is formatted again here, now using the payment's own currency,
            // which was assigned just above.
            txt_bill_payment1.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_PAYMENT, (int)cbo_currency_payment1.EditValue);
            txt_cur_price_payment1.Text = (DAL_GENERAL.Equal_Value_Get(browse_bill.CUR_PRICE_PAYMENT1));

            cbo_currency_payment2.EditValue = browse_bill.CUR_ID_PAYMENT2;
            txt_payment2.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_PAYMENT2, (int)cbo_currency_payment2.EditValue);
            txt_cur_price_payment2.Text = (DAL_GENERAL.Equal_Value_Get(browse_bill.CUR_PRICE_PAYMENT2));
            txt_comission.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.bil_comission, (int)cbo_currency.EditValue);

            txt_note.Text = browse_bill.BIL_NOTE;

            // A null salesman or cost center is passed as -1 to the controls' `SetValue`.
            if (browse_bill.SAL_ID == null)
                txt_saleman.SetValue(-1);
            else
                txt_saleman.SetValue(browse_bill.SAL_ID.Value);
            if (browse_bill.cnt_id == null)
                usc_center1.SetValue(-1);
            else
                usc_center1.SetValue(browse_bill.cnt_id.Value);


            txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(browse_bill.CUR_PRICE);

            // Percentages are computed only when the total is positive, which avoids division by
            // zero. For example, total 200 with discount 15 gives 7.5, shown as "7.5%". A result
            // of zero leaves the label text unchanged.
            if (browse_bill.BIL_TOTAL > 0)
            {
                decimal per1 = System.Math.Round((browse_bill.BIL_DISCOUNT * 100) / browse_bill.BIL_TOTAL, 1);
                decimal per2 = System.Math.Round((browse_bill.BIL_EXTRA * 100) / browse_bill.BIL_TOTAL, 1);
                if (per1 > 0)
                    lbl_discount_percent.Text = per1.ToString() + "%";
                if (per2 > 0)
                    lbl_consuming_perc.Text = per2.ToString() + "%";
            }

            // Run once by hand with null arguments, because the payment handlers are still
            // detached at this point.
            txt_bill_payment_TextChanged(null, null);

            lbl_bill_ammount.TextChanged += Txt_TextChanged;
            txt_discount_ammount.TextChanged += Txt_TextChanged;
            txt_consuming.TextChanged += Txt_TextChanged;
            lbl_bill_net.TextChanged += lbl_bill_net_TextChanged;
            // The store selection is taken from the first detail row, with its handler detached so
            // the change does not act on the grid while it is being loaded.
            cbo_store.SelectedIndexChanged -= cbo_store_SelectedIndexChanged;
            if (browse_bill.DT_DETAILS != null)
                if (browse_bill.DT_DETAILS.Rows.Count > 0)
                    cbo_store.SelectedValue = browse_bill.DT_DETAILS.Rows[0]["str_id"];
            cbo_store.SelectedIndexChanged += cbo_store_SelectedIndexChanged;
            cbo_account.EditValueChanged += cbo_account_EditValueChanged;
            txt_payment2.TextChanged += txt_bill_payment_TextChanged;
            txt_bill_payment1.TextChanged += txt_bill_payment_TextChanged;
            txt_cur_price_payment1.TextChanged += txt_cur_price_payment1_TextChanged;
            txt_cur_price_payment2.TextChanged += txt_cur_price_payment2_TextChanged;
            txt_name.Text = browse_bill.BIL_NAME;

            if (browse_bill.DT_DETAILS != null)
            {
                // Grows the grid table until it has at least as many rows as the source details.
                // Rows skipped below still count here, so some trailing rows may stay empty.
                while (browse_bill.DT_DETAILS.Rows.Count > dt.Rows.Count)
                {
                    dt.Rows.Add(dt.NewRow());
                }
                // `dr` is the grid row being written. It advances only for copied rows, so lines
                // with `mat_kind` 4 are skipped without leaving gaps. `mat_kind` must parse as an
                // int, or `int.Parse` throws.
                int dr = 0;
                for (int i = 0; i < browse_bill.DT_DETAILS.Rows.Count; i++)
                {
                    if (int.Parse(browse_bill.DT_DETAILS.Rows[i]["mat_kind"].ToString()) != 4)
                    {
                        DataRow row = browse_bill.DT_DETAILS.Rows[i];
                        dgv_SetValue(dr, "mat_id", row["mat_id"]);
                        dgv_SetValue(dr, "mat_number", row["mat_number"]);
                        dgv_SetValue(dr, "mat_name", row["mat_name"]);

                        dgv_SetValue(dr, "parent_name", row["parent_name"]);
                        dgv_SetValue(dr, "mat_min", row["mat_min"]);
                        dgv_SetValue(dr, "det_unit", row["DET_UNIT"]);
                        dgv_SetValue(dr, "mat_price1", row["mat_price1"]);
                        dgv_SetValue(dr, "mat_price2", row["mat_price2"]);
                        dgv_SetValue(dr, "mat_price3", row["mat_price3"]);
                        dgv_SetValue(dr, "mat_price4", row["mat_price4"]);
                        dgv_SetValue(dr, "det_quntity", row["det_quntity"]);
                        dgv_SetValue(dr, "det_bouns", row["det_bouns"]);
                        dgv_SetValue(dr, "det_extra", row["det_extra"]);

                        dgv_SetValue(dr, "det_discount", row["det_discount"]);
                        dgv_SetValue(dr, "det_single_price", row["det_single_price"]);
                        dgv_SetValue(dr, "det_net", row["det_net"]);
                        dgv_SetValue(dr, "det_price", row["det_price"]);
                        dgv_SetValue(dr, "det_enddate", row["det_enddate"]);
                        dgv_SetValue(dr, "det_product", row["det_product"]);

                        dgv_SetValue(dr, "mat_time_option", row["mat_time_option"]);
                        dgv_SetValue(dr, "mat_serial_option", row["mat_serial_option"]);
                        dgv_SetValue(dr, "det_cost", row["det_cost"]);
                        dgv_SetValue(dr, "det_note", row["DET_NOTE"]);
                        dgv_SetValue(dr, "det_num", row["det_num"]);
                        dgv_SetValue(dr, "det_serial", row["det_serial"]);
                        dgv_SetValue(dr, "det_color", row["det_color"]);
                        dgv_SetValue(dr, "det_motor", row["det_motor"]);
                        dgv_SetValue(dr, "det_width", row["det_width"]);
                        dgv_SetValue(dr, "det_length", row["det_length"]);
                        dgv_SetValue(dr, "det_height", row["det_height"]);
                        dgv_SetValue(dr, "det_size", row["det_size"]);

                        dgv_SetValue(dr, "mat_kind", row["mat_kind"]);
                        dgv_SetValue(dr, "mat_balance", row["MAT_BALANCE"]);
                        dgv_SetValue(dr, "mat_balance_unit1", row["mat_balance_unit1"]);
                        dgv_SetValue(dr, "mat_balance_unit2", row["mat_balance_unit2"]);


                        dgv_SetValue(dr, "str_id", row["str_id"]);
                        dgv_SetValue(dr, "det_count", row["det_count"]);
                        dgv_SetValue(dr, "det_unit2", row["det_unit2"]);
                        dgv_SetValue(dr, "poi_id", row["poi_id"]);
                        dgv_SetValue(dr, "poi_prev", row["poi_prev"]);
                        dgv_SetValue(dr, "poi_now", row["poi_now"]);
                        dgv_SetValue(dr, "det_tabkha", row["det_tabkha"]);
                        dgv_SetValue(dr, "cnt_id", row["cnt_id"]);
                        dgv_SetValue(dr, "mat_print", row["mat_print"]);
                        dr++;

                    }

                }

            }


            // A `BIL_ID` of -1 marks a bill not yet stored. The save button gets its insert
            // caption and image, and delete and attachments are disabled. Otherwise it gets the
            // update caption and image, and delete, debit and attachments are enabled.
            if (browse_bill.BIL_ID == -1)
            {
                usc_toolbar1.tsb_save.Text = "اضافة";
                usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveas_32x32;
                usc_toolbar1.tsb_delete.Enabled = false;
                txt_search.Visible = false;
                usc_toolbar1.tsb_attachment.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_save.Text = "تعديل";
                usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveto_32x32;
                usc_toolbar1.tsb_delete.Enabled = true;
                txt_search.Visible = false;
                usc_toolbar1.tsb_Debit.Enabled = true;
                usc_toolbar1.tsb_attachment.Enabled = true;
            }



            // Summary totals over the grid rows that have a material. `sum_q` and `item_bouns` add
            // absolute quantities and bonuses. `item_sum` adds quantity times unit price only for
            // positive quantities. `total_before` adds the stored line prices. For example,
            // quantity 2 at unit price 50 with a line price of 90 gives a sum of 100 and an item
            // discount of 100 - 90 = 10.
            decimal sum_q = 0;
            decimal item_bouns = 0;
            decimal item_count = 0;
            decimal item_sum = 0, total_before = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_id") != System.DBNull.Value)
                {

                    total_before += System.Convert.ToDecimal(get_dgv_value_decimal(i, "det_price"));
                    decimal q = System.Math.Abs(System.Convert.ToDecimal
                        (get_dgv_value_decimal(i, "det_quntity")));
                    sum_q += q;
                    decimal price = System.Convert.ToDecimal(get_dgv_value_decimal(i, "det_single_price"));
                    if (System.Convert.ToDecimal(get_dgv_value_decimal(i, "det_quntity")) > 0)
                        item_sum += q * price;
                    item_bouns += System.Math.Abs(System.Convert.ToDecimal
                        (get_dgv_value_decimal(i, "det_bouns")));
                    item_count++;
                }
            lbl_sum.Text = DAL_GENERAL.Currency_Value_Get(item_sum, (int)cbo_currency.EditValue);
            lbl_item_count.Text = item_count.ToString();
            lbl_item_bouns.Text = item_bouns.ToString();
            lbl_item_quntity.Text = sum_q.ToString();
            lbl_item_discount.Text = (item_sum - total_before).ToString();

            var fx = dgv_details.Focus();

            // Cleared after loading, so the values just filled in are not treated as user edits.
            HAS_CHANGES = false;

            calaculate_single_price();
            // Bills with suffix "M" get the mobile icon, and `check_input` refuses to save changes
            // to them once they are stored.
            if (browse_bill.BIL_SUFIX == "M") txt_bil_no.IconRight = PELRIMEX.Properties.Resources.mobile;

            // A blocked bill shows the progress panel and disables save and delete. An unblocked
            // bill re-enables save only; delete keeps the state set above.
            if (browse_bill.block)
            {

                progressPanel1.Visible = true;
                usc_toolbar1.tsb_save.Enabled = false;
                usc_toolbar1.tsb_delete.Enabled = false;
            }
            else
            {
                progressPanel1.Visible = false;
                usc_toolbar1.tsb_save.Enabled = true;
            }
        }

        /// <summary>
        /// Validates the form before saving, and stops at the first failing check. Each failure
        /// marks the control with `Set_Error` or a grid column error, and often switches to the
        /// first tab. Returns true only when every check passes or the user chooses to continue
        /// past each warning. It may also rewrite some fields as a side effect.
        /// </summary>
        private bool check_input()
        {
            // A stored "M"-suffixed bill cannot be edited here. A new bill (`BIL_ID` -1) with that
            // suffix is not stopped by this check.
            if (browse_bill.BIL_SUFIX == "M" && browse_bill.BIL_ID != -1)
            {
                Program.Message_Error(this, "يرجى استخدام تطبيق الموبايل لتعديل هذه الفاتورة");
                return false;
            }
            // Currency id 0 always gets an equivalent of 1, whatever was typed.
            if ((int)cbo_currency.EditValue == 0)
                txt_cur_price.Text = "1";

            // With pay type index 0 and no account chosen, the account falls back to the
            // `cbo_account_cach` value.
            if (cbo_pay_type.SelectedIndex == 0 && cbo_account.EditValue == null)
                cbo_account.EditValue = cbo_account_cach.EditValue;
            // Amounts that do not parse as decimals in the current culture are silently reset to
            // "0", so the checks below always see a number in these four fields.
            try
            {
                decimal ccc = decimal.Parse(txt_discount_ammount.Text);
            }
            catch (Exception ex)
            {
                txt_discount_ammount.Text = "0";
            }

            try
            {
                decimal ccc = decimal.Parse(txt_consuming.Text);
            }
            catch (Exception ex)
            {
                txt_consuming.Text = "0";
            }
            try
            {
                decimal ccc = decimal.Parse(txt_bill_payment1.Text);
            }
            catch (Exception ex)
            {
                txt_bill_payment1.Text = "0";
            }
            try
            {
                decimal ccc = decimal.Parse(txt_payment2.Text);
            }
            catch (Exception ex)
            {
                txt_payment2.Text = "0";
            }

            if (txt_bil_no.Text.Length == 0)
            {
                Program.Set_Error("يرجى ادخال رقم الفاتورة", txt_bil_no);
                return false;
            }
            else if (cbo_account.EditValue == null)
            {
                Program.Set_Error("يرجى ادخال الحساب", cbo_account);
                return false;
            }
            else if (cbo_account_cach.EditValue == null && (cbo_pay_type.SelectedIndex == 0 || decimal.Parse(txt_bill_payment1.Text) != 0))
            {
                Program.Set_Error("يرجى ادخال الحساب", cbo_account_cach);
                return false;
            }
            else if (cbo_store.SelectedIndex == -1)
            {

                Program.Set_Error("يرجى ادخال المستودع", cbo_store);
                return false;
            }
            else
            {
                // An unparsable net amount means no valid lines were totaled, so the error asks
                // for bill items.
                try
                {
                    decimal cc = decimal.Parse(lbl_bill_net.Text);
                }
                catch (Exception ex)
                {
                    Program.Set_Error("يرجى ادخال بنود الفاتورة", lbl_bill_net);
                    return false;
                }
                try
                {
                    decimal ccc = decimal.Parse(txt_discount_ammount.Text);
                }
                catch (Exception ex)
                {
                    Program.Set_Error("يرجى تصحيح قيمة الحسم", txt_discount_ammount);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }
                try
                {
                    decimal ccc = decimal.Parse(txt_consuming.Text);
                }
                catch (Exception ex)
                {
                    Program.Set_Error("يرجى تصحيح قيمة الحسم", txt_consuming);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }
                // The equivalent is first normalized through `Equal_Value_Get` and must then be
                // positive. Text that does not parse and a value of zero or less both give the
                // same error.
                try
                {
                    if (decimal.Parse(DAL_GENERAL.Equal_Value_Get(decimal.Parse(txt_cur_price.Text))) <= 0)
                    {
                        Program.Set_Error(" يرجى ادخال المعادل", txt_cur_price);
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        return false;
                    }

                }
                catch (Exception ex)
                {
                    Program.Set_Error(" يرجى ادخال المعادل", txt_cur_price);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }
                try
                {
                    decimal ccc = decimal.Parse(txt_consuming.Text);
                }
                catch (Exception ex)
                {
                    Program.Set_Error("يرجى تصحيح قيمة الحقل", txt_consuming);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }
                // A nonzero payment is rejected when the bill account and the `cbo_account_cach`
                // account are the same. When both are null they also compare as equal.
                try
                {
                    decimal ccc = decimal.Parse(txt_bill_payment1.Text);
                    if (ccc != 0 && (int?)cbo_account.EditValue == (int?)cbo_account_cach.EditValue)
                    {
                        Program.Set_Error("يرجى تصحيح الحسابات او الغاء الدفعة ", txt_bill_payment1);
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        return false;
                    }

                }
                catch (Exception ex)
                {
                    Program.Set_Error("يرجى تصحيح القيمة", txt_bill_payment1);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }
                try
                {
                    decimal ccc = decimal.Parse(txt_payment2.Text);
                    if ((ccc != 0) && ((int?)cbo_account.EditValue == (int?)cbo_account_cach.EditValue))
                    {
                        Program.Set_Error("يرجى تصحيح الحسابات او الغاء الدفعة ", txt_payment2);
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Program.Set_Error("يرجى تصحيح القيمة", txt_bill_payment1);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }
                // Blank discount or extra amounts are replaced with a formatted zero in the bill
                // currency.
                if (txt_discount_ammount.Text.Trim().Length == 0)
                    txt_discount_ammount.Text = DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);
                if (txt_consuming.Text.Trim().Length == 0)
                    txt_consuming.Text = DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);
                // Checks each grid row that has a material, in this order: quantity present, unit
                // price present and not negative, line price present, end date, then serial.
                // `rows` counts these lines, so an empty grid can be caught after the loop.
                int rows = 0;
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != System.DBNull.Value)
                    {
                        rows++;
                        if (get_dgv_value(i, "det_quntity") == System.DBNull.Value)
                        {
                            dgv_details.FocusedRowHandle = i;
                            dgv_details.SetColumnError(det_quntity, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            return false;
                        }
                        if (get_dgv_value(i, "det_single_price") == System.DBNull.Value)
                        {
                            dgv_details.FocusedRowHandle = i;
                            dgv_details.SetColumnError(det_single_price, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            return false;
                        }
                        else if (decimal.Parse(get_dgv_value(i, "det_single_price").ToString()) < 0)
                        {

                            dgv_details.FocusedRowHandle = i;
                            dgv_details.SetColumnError(det_single_price, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            return false;

                        }
                        if (get_dgv_value(i, "det_price") == System.DBNull.Value)
                        {
                            dgv_details.FocusedRowHandle = i;
                            dgv_details.SetColumnError(det_price, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            return false;

                        }

                        // End dates are checked only on buy and undo_sell forms. An empty date
                        // fails only when `mat_time_option` is 1 or 2. A date that is given must
                        // parse and fall in the years 1990 to 2070, inclusive.
                        if (setting_form.form_kind.Equals("buy") || setting_form.form_kind.Equals("undo_sell"))
                        {
                            if (get_dgv_value(i, "det_enddate") == System.DBNull.Value)
                            {
                                int time_option = int.Parse(get_dgv_value(i, "mat_time_option").ToString());
                                if (time_option == 1)
                                {
                                    det_enddate.Visible = true;
                                    dgv_details.FocusedRowHandle = i;
                                    dgv_details.SetColumnError(det_enddate, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                                    return false;
                                }
                                else if (time_option == 2)
                                {
                                    det_enddate.Visible = true;
                                    dgv_details.FocusedRowHandle = i;
                                    dgv_details.SetColumnError(det_enddate, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                                    return false;
                                }

                            }
                            else
                            {
                                try
                                {
                                    DateTime x = DateTime.Parse(get_dgv_value(i, "det_enddate").ToString());
                                    if (x.Year < 1990 || x.Year > 2070)
                                    {
                                        det_enddate.Visible = true;
                                        dgv_details.FocusedRowHandle = i;
                                        dgv_details.SetColumnError(det_enddate, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                                        return false;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    det_enddate.Visible = true;
                                    dgv_details.FocusedRowHandle = i;
                                    dgv_details.SetColumnError(det_enddate, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                                    return false;
                                }
                            }
                        }
                        // A missing serial with `mat_serial_option` 1 is a warning the user can
                        // continue past, and the message shows the line number counting from 1.
                        // Option 2 is a hard error. Other options need no serial.
                        if (get_dgv_value(i, "det_serial") == System.DBNull.Value)
                        {
                            int serial_option = int.Parse(get_dgv_value(i, "mat_serial_option").ToString());
                            if (serial_option == 1)
                            {
                                if (!Program.Message_Resum(this, "لم تدخل الرقم التسلسلي في البند (" + (i + 1).ToString() + ") "))
                                    return false;
                            }
                            else if (serial_option == 2)
                            {
                                det_serial.Visible = true;
                                dgv_details.FocusedRowHandle = i;
                                dgv_details.SetColumnError(det_serial, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                                return false;
                            }


                        }
                    }
                }
                // Runs after the row loop: it needs at least one material line, a non-negative
                // bill amount and a non-negative first payment.
                if (rows == 0)
                {
                    Program.Set_Error("يرجى إدخال بنود الفاتورة  ", grd_details);
                    return false;
                }
                else if (System.Convert.ToDecimal(lbl_bill_ammount.Text) < 0)
                {
                    Program.Set_Error("يرجى تصحيح قيمة الفاتورة   ", lbl_bill_ammount);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }

                else if (System.Convert.ToDecimal(txt_bill_payment1.Text) < 0)
                {
                    Program.Set_Error("يرجى تصحيح قيمة الدفعة   ", txt_bill_payment1);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }
                else
                {
                    // The stock check runs for every sell form, and for undo_buy only when
                    // `attention_balance` is 2, because `&&` binds tighter than `||`.
                    if (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("undo_buy") && setting_form.attention_balance == 2)
                    {
                        // The id list starts with "-1", so the SQL `IN` list is never empty. For
                        // example, materials 5 and 9 give "-1,5,9". Only lines with `mat_kind` 0
                        // are included.
                        string gethering_records_ids = "-1";
                        for (int i = 0; i < dgv_details.RowCount; i++)
                        {
                            if (get_dgv_value(i, "mat_id") != System.DBNull.Value)
                            {
                                if ((int)get_dgv_value(i, "mat_kind") == 0)
                                {
                                    gethering_records_ids += "," + int.Parse(get_dgv_value(i, "mat_id").ToString()).ToString();
                                }
                            }

                        }
                        // Balance per material is the sum of (quantity + bonus) × `DET_NUM` over
                        // `bill_details`. The current bill's own rows are left out, so an edited
                        // bill is not counted against itself; a new bill uses -1.
                        string sql = @"SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)*DET_NUM) AS MAT_BALANCE                                         
                                  FROM bill_details 
                                  where mAT_id in(" + gethering_records_ids + ") and BIL_ID<>" + browse_bill.BIL_ID.ToString() + "  GROUP BY  MAT_ID";
                        DataTable currant_mat_blance = DAL_GENERAL.select(sql);
                        for (int i = 0; i < dgv_details.RowCount; i++)
                        {
                            if (get_dgv_value(i, "mat_id") != System.DBNull.Value)
                            {
                                if ((int)get_dgv_value(i, "mat_kind") == 0)
                                {
                                    decimal.Parse(get_dgv_value(i, "det_num").ToString());
                                    decimal quntity_and_bouns = decimal.Parse(get_dgv_value(i, "det_quntity").ToString()) + decimal.Parse(get_dgv_value(i, "det_bouns").ToString());
                                    int mat_id = int.Parse(get_dgv_value(i, "mat_id").ToString());
                                    // No returned row means the material has no lines in other
                                    // bills. Setting 1 then asks whether to continue, and setting
                                    // 2 blocks the save. Any other setting lets it pass.
                                    DataRow[] mat = currant_mat_blance.Select("mat_id=" + mat_id);
                                    if (mat.Length == 0)
                                    {
                                        if (setting_form.attention_balance == 1)
                                        {

                                            if (!Program.Message_Resum(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString()))
                                            {
                                                dgv_details.FocusedRowHandle = i;
                                                return false;
                                            }
                                        }
                                        else if (setting_form.attention_balance == 2)
                                        {

                                            Program.Message_Error(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString());
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        // The need is quantity plus bonus summed over every line
                                        // of the material, so two lines of the same material
                                        // together cannot take more than the balance.
                                        decimal mat_need = 0;
                                        // For example, with a balance of 10 and two lines of the
                                        // same material with quantities 6 and 5 and no bonus, the
                                        // need is 11, so each of those lines triggers the warning
                                        // in turn.
                                        for (int j = 0; j < dgv_details.RowCount; j++)
                                            if (get_dgv_value(j, "mat_id") != System.DBNull.Value && int.Parse(get_dgv_value(j, "mat_id").ToString()) == mat_id)
                                                mat_need += decimal.Parse(get_dgv_value(j, "det_quntity").ToString()) + decimal.Parse(get_dgv_value(j, "det_bouns").ToString());
                                        // The same two settings apply here as when no balance row
                                        // exists: 1 asks the user, 2 rejects the save.
                                        if (decimal.Parse(mat[0]["mat_balance"].ToString()) < mat_need)
                                        {
                                            if (setting_form.attention_balance == 1)
                                            {
                                                if (!Program.Message_Resum(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString()))
                                                {
                                                    return false;
                                                }
                                            }
                                            else if (setting_form.attention_balance == 2)
                                            {

                                                Program.Message_Error(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString());
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Reached only when every check passed or each warning was accepted by the
                    // user.
                    return true;
                }
            }
        }
    }
}
