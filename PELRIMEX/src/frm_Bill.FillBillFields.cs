/*
 * Loads the record held in browse_bill into this form's editors and grids. Header values such as
 * dates, accounts, currencies, amounts and exchange rates are written first, with their change
 * handlers detached so the load does not trigger recalculation. The handlers are attached again
 * afterwards. The reusable DataTables dt, dt_out and dt_payment are then refilled in place:
 * existing rows are reset, source rows are copied over, and blank rows are added as padding.
 * Finally the toolbar state is set from BIL_ID and block, summary labels are recomputed from dt,
 * HAS_CHANGES is cleared and calaculate_single_price runs.
 */
using BarcodeLib;
using DAL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using MODEL;
using Newtonsoft.Json;
using Guna.UI2.WinForms;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELRIMEX.Properties;
namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        public void Fill_Bill_Fields()
        {
            usc_toolbar1.men_convert.Enabled = true;
            pnl_material.Visible = false;
            txt_search.Visible = false;

        
            // Disable events so they do not fire during form initialization:
            lbl_bill_ammount.TextChanged -= Txt_TextChanged;
            txt_discount_ammount.TextChanged -= Txt_TextChanged;
            txt_consuming.TextChanged -= Txt_TextChanged;
            lbl_bill_net.TextChanged -= lbl_bill_net_TextChanged;
            cbo_account.EditValueChanged -= cbo_account_EditValueChanged;
            txt_payment2.TextChanged -= txt_bill_payment_TextChanged;
            txt_bill_payment1.TextChanged -= txt_bill_payment_TextChanged;
            txt_cur_price_payment1.TextChanged -= txt_cur_price_payment1_TextChanged;
            txt_cur_price_payment2.TextChanged -= txt_cur_price_payment2_TextChanged;

            // The stored pay type is used directly as the combo's index, so it must fall inside
            // the item range.
            cbo_pay_type.SelectedIndex = browse_bill.PAY_TYPE;

            chk_reminder.Checked = browse_bill.bil_reminder;
            // With no stored reminder date, the picker shows the current time but stays unchecked.
            if (!browse_bill.bil_reminder_date.HasValue)
            {
                dtp_reminder.Value = DateTime.Now;
                dtp_reminder.Checked = false;
            }
            else
            {
                dtp_reminder.Value = browse_bill.bil_reminder_date.Value;
                dtp_reminder.Checked = true;
            }

            // An ACC_ID of 0 leaves cbo_account with whatever value it already had, while the cash
            // account is always assigned.
            if (browse_bill.ACC_ID != 0)
                cbo_account.EditValue = browse_bill.ACC_ID;
            cbo_account_cach.EditValue = browse_bill.ACC_ID_CACH;


            usc_toolbar1.set_security(browse_bill.BIL_SECURITY);

            // The date picker gets only the date part and the time picker gets the full timestamp.
            dtp_date.Value = browse_bill.BIL_DATE.Date;
            dtp_time.Value = browse_bill.BIL_DATE;
            txt_bil_no.Text = browse_bill.BIL_NUMBER.ToString();


            // Ammount Details
            cbo_currency.EditValue = browse_bill.CUR_ID;
            // Each amount is formatted for the bill currency, so cbo_currency must be assigned
            // just above. Its EditValue must unbox to int for these casts to succeed.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_TOTAL, (int)cbo_currency.EditValue);
            txt_discount_ammount.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_DISCOUNT, (int)cbo_currency.EditValue);
            txt_consuming.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_EXTRA, (int)cbo_currency.EditValue);
            lbl_bill_net.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_NET, (int)cbo_currency.EditValue);

            cbo_currency_payment1.EditValue = browse_bill.CUR_ID_PAYMENT1;
            // Payment 1 is formatted in its own currency, so cbo_currency_payment1 is set on the
            // line before. Payment 2 follows the same pattern.
            txt_bill_payment1.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_PAYMENT, (int)cbo_currency_payment1.EditValue);
            txt_cur_price_payment1.Text = DAL_GENERAL.Equal_Value_Get(browse_bill.CUR_PRICE_PAYMENT1);

            cbo_currency_payment2.EditValue = browse_bill.CUR_ID_PAYMENT2;
            txt_payment2.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_PAYMENT2, (int)cbo_currency_payment2.EditValue);
            txt_cur_price_payment2.Text = DAL_GENERAL.Equal_Value_Get(browse_bill.CUR_PRICE_PAYMENT2);

            txt_comission.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.bil_comission, (int)cbo_currency.EditValue);
            txt_chatges.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_CHARG, (int)cbo_currency.EditValue);

            txt_note.Text = browse_bill.BIL_NOTE;
            
            // A missing salesman is passed to SetValue as -1; the cost center below uses the same
            // convention.
            if (!browse_bill.SAL_ID.HasValue)
                txt_saleman.SetValue(-1);
            else
                txt_saleman.SetValue(browse_bill.SAL_ID.Value);

            if (!browse_bill.cnt_id.HasValue)
                usc_center1.SetValue(-1);
            else
                usc_center1.SetValue(browse_bill.cnt_id.Value);


            txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(browse_bill.CUR_PRICE);

            decimal d1, d2;
            // The percentages are computed only when the total is positive, which avoids dividing
            // by zero. For example, a discount of 3 on a total of 70 gives 300 / 70 = 4.2857,
            // which rounds to 4.3 and displays as "4.3%". A percentage of zero leaves its label's
            // existing text in place.
            if (browse_bill.BIL_TOTAL > 0)
            {
                d1 = Math.Round(browse_bill.BIL_DISCOUNT * 100 / browse_bill.BIL_TOTAL, 1);
                d2 = Math.Round(browse_bill.BIL_EXTRA * 100 / browse_bill.BIL_TOTAL, 1);


                if (d1 > 0)
                    lbl_discount_percent.Text = d1.ToString() + "%";
                
                if (d2 > 0)
                    lbl_consuming_perc.Text = d2.ToString() + "%";
            }

        
            // Runs the payment handler once, directly and with null arguments, so whatever it
            // derives from the two payment fields reflects the loaded values. This happens while
            // the handlers are still detached, so it is not triggered a second time by the text
            // assignments.
            txt_bill_payment_TextChanged(null, null);
            lbl_bill_ammount.TextChanged += Txt_TextChanged;
            txt_discount_ammount.TextChanged += Txt_TextChanged;
            txt_consuming.TextChanged += Txt_TextChanged;
            lbl_bill_net.TextChanged += lbl_bill_net_TextChanged;
            cbo_account.EditValueChanged += cbo_account_EditValueChanged;
            txt_payment2.TextChanged += txt_bill_payment_TextChanged;
            txt_bill_payment1.TextChanged += txt_bill_payment_TextChanged;
            txt_cur_price_payment1.TextChanged += txt_cur_price_payment1_TextChanged;
            txt_cur_price_payment2.TextChanged += txt_cur_price_payment2_TextChanged;

    
            // The store handler is detached while the store is chosen from the str_id of the first
            // detail row only.
            cbo_store.SelectedIndexChanged -= cbo_store_SelectedIndexChanged;

            if (browse_bill.DT_DETAILS != null && browse_bill.DT_DETAILS.Rows.Count > 0)
            {
                cbo_store.SelectedValue = browse_bill.DT_DETAILS.Rows[0]["str_id"];
            }

            cbo_store.SelectedIndexChanged += cbo_store_SelectedIndexChanged;

            txt_name.Text = browse_bill.BIL_NAME;

            // Grid redraw and DataTable load mode are suspended while rows are rewritten; they are
            // resumed by the EndLoadData and EndUpdate calls after the block.
            dgv_details.BeginUpdate();
            dt.BeginLoadData();
            
            if (browse_bill.DT_DETAILS != null)
            {
                int i1;
                // Each row is reset by assigning a fresh object array sized to the column count.
                // The loop stops at the first row whose mat_id is DBNull, so it depends on filled
                // rows sitting contiguously at the top of dt.
                for (i1 = 0; i1 < dt.Rows.Count; i1++)
                {
                    if (dt.Rows[i1]["mat_id"] != DBNull.Value)
                        dt.Rows[i1].ItemArray = new object[dt.Columns.Count];
                    else break;
                }

                // Existing rows are reused, and rows are added only until dt has at least as many
                // rows as the source.
                while (dt.Rows.Count < browse_bill.DT_DETAILS.Rows.Count)
                {
                    dt.Rows.Add(dt.NewRow());
                }

                // i is the target row and advances only for copied rows, so skipped source rows
                // leave no gaps. For example, source kinds [other, انهاء, other] fill target rows
                // 0 and 1.
                int i = 0;

                for (int i2 = 0; i2 < browse_bill.DT_DETAILS.Rows.Count; i2++)
                {
                    DataRow drIn = browse_bill.DT_DETAILS.Rows[i2];

                    // mat_kind must hold numeric text, because a DBNull value becomes an empty
                    // string and Int32.Parse would throw.
                    if (Int32.Parse(drIn["mat_kind"].ToString()) == (int)enum_mat_kind.انهاء)
                        continue;

                    DataRow dr = dt.Rows[i];
                    dr["mat_id"] = drIn["mat_id"];
                    dr["mat_number"] = drIn["mat_number"];
                    dr["mat_name"] = drIn["mat_name"];
                    dr["parent_name"] = drIn["parent_name"];
                    dr["mat_min"] = drIn["mat_min"];
                    dr["det_unit"] = drIn["DET_UNIT"];
                    dr["mat_price1"] = drIn["mat_price1"];
                    dr["mat_price2"] = drIn["mat_price2"];
                    dr["mat_price3"] = drIn["mat_price3"];
                    dr["mat_price4"] = drIn["mat_price4"];

                    // Quantity and bonus are copied unchanged for these four BIL_KIND values and
                    // negated for any other kind, so a stored 5 is shown as -5. In the negated
                    // branch the quantity must be non-null, while a null bonus is simply left
                    // unset.
                    if (browse_bill.BIL_KIND.Equals("buy") ||
                        browse_bill.BIL_KIND.Equals("undo_sell") ||
                        browse_bill.BIL_KIND.Equals("input") ||
                        browse_bill.BIL_KIND.Equals("offer"))
                    {
                        dr["det_quntity"] = drIn["det_quntity"];
                        dr["det_bouns"] = drIn["det_bouns"];
                    }
                    else
                    {
                        dr["det_quntity"] = (Decimal)(-1) * Decimal.Parse(drIn["det_quntity"].ToString());
                        if (drIn["det_bouns"] != DBNull.Value)
                            dr["det_bouns"] = (Decimal)(-1) * Decimal.Parse(drIn["det_bouns"].ToString());
                    }
                    dr["det_extra"] = drIn["det_extra"];
                    dr["det_discount"] = drIn["det_discount"];
                    dr["det_single_price"] = drIn["det_single_price"];
                    dr["det_net"] = drIn["det_net"];

                    dr["det_price"] = drIn["det_price"];
                    dr["det_enddate"] = drIn["det_enddate"];
                    dr["det_product"] = drIn["det_product"];
                    dr["mat_time_option"] = drIn["mat_time_option"];
                    dr["mat_serial_option"] = drIn["mat_serial_option"];
                    dr["det_cost"] = drIn["det_cost"];
                    dr["det_note"] = drIn["DET_NOTE"];
                    dr["det_num"] = drIn["det_num"];
                    dr["det_serial"] = drIn["det_serial"];
                    dr["det_color"] = drIn["det_color"];
                    dr["det_motor"] = drIn["det_motor"];

                    dr["det_width"] = drIn["det_width"];
                    dr["det_length"] = drIn["det_length"];
                    dr["det_height"] = drIn["det_height"];
                    dr["det_count"] = drIn["det_count"];
                    dr["mat_kind"] = drIn["mat_kind"];
                    dr["mat_balance"] = drIn["MAT_BALANCE"];
                    dr["mat_balance_unit1"] = drIn["mat_balance_unit1"];
                    dr["mat_balance_unit2"] = drIn["mat_balance_unit2"];
                    // The store is kept per row, even though cbo_store reflects only the first
                    // row.
                    dr["str_id"] = drIn["str_id"];

                    dr["det_unit2"] = drIn["det_unit2"];
                    dr["poi_id"] = drIn["poi_id"];
                    dr["poi_prev"] = drIn["poi_prev"];
                    dr["poi_now"] = drIn["poi_now"];
                    dr["det_tabkha"] = drIn["det_tabkha"];
                    dr["cnt_id"] = drIn["cnt_id"];
                    dr["mat_print"] = drIn["mat_print"];
                    i++;
                }
                // dt is padded to 1000 rows to give blank entry rows. A longer source is not
                // truncated. The padding happens only when DT_DETAILS is non-null.
                while (dt.Rows.Count < 1000)
                {
                    dt.Rows.Add(dt.NewRow());
                }
            }
            dt.EndLoadData();
            dgv_details.EndUpdate();


            dgv_agents.BeginUpdate();
            dt_out.BeginLoadData();

            // Unlike the dt loop, every row of dt_out is reset, with no early stop.
            for (int i = 0; i < dt_out.Rows.Count; i++)
            {
                dt_out.Rows[i].ItemArray = new object[dt_out.Columns.Count];
            }

            // browse_bill.dt_out is read with no null check here, so it must be non-null.
            while (dt_out.Rows.Count < browse_bill.dt_out.Rows.Count)
            {
                dt_out.Rows.Add(dt_out.NewRow());
            }

            for (int j = 0; j < browse_bill.dt_out.Rows.Count; j++)
            {
                DataRow dr = dt_out.Rows[j];
                DataRow drIn = browse_bill.dt_out.Rows[j];
                dr["acc_id"] = drIn["acc_id"];
                dr["acc_id2"] = drIn["acc_id2"];
                dr["det_amount"] = drIn["det_amount"];
                dr["det_note"] = drIn["det_note"];
                dr["det_active"] = drIn["det_active"];
            }
            // At least 4 rows are kept, even for a bill with fewer entries.
            while (dt_out.Rows.Count < 4)
                dt_out.Rows.Add(dt_out.NewRow());

            dt_out.EndLoadData();
            dgv_agents.EndUpdate();

            // Payment Details
            dgv_payment.BeginUpdate();
            dt_payment.BeginLoadData();

            // dt_payment is reset fully and filled only when a source exists. It gets no padding,
            // so its row count stays at the larger of its previous count and the source count.
            for (int i = 0; i < dt_payment.Rows.Count; i++)
            {
                dt_payment.Rows[i].ItemArray = new object[dt_payment.Columns.Count];
            }
            if (browse_bill.dt_payment != null)
            {
                while (dt_payment.Rows.Count < browse_bill.dt_payment.Rows.Count)
                {
                    dt_payment.Rows.Add(dt_payment.NewRow());
                }

                for (int j = 0; j < browse_bill.dt_payment.Rows.Count; j++)
                {
                    DataRow dr = dt_payment.Rows[j];
                    DataRow drIn = browse_bill.dt_payment.Rows[j];
                    dr["pay_amount"] = drIn["pay_amount"];
                    dr["pay_note"] = drIn["pay_note"];
                    dr["pay_collection"] = drIn["pay_collection"];
                    dr["pay_date"] = drIn["pay_date"];
                }
            }

            dt_payment.EndLoadData();
            dgv_payment.EndUpdate();

            // A BIL_ID of -1 selects the first save label and the saveas image, and disables
            // delete and attachment. Any other id selects the second label and the saveto image
            // and enables delete, debit and attachment. tsb_Debit is not touched in the -1 branch.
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



            // The summary totals are taken over the dt rows that have a mat_id. Quantities and
            // bonuses are counted as absolute values, so negated rows add positively. For example,
            // a row with det_quntity -3, det_single_price 10 and det_price 28 adds 3 to q, 30 to
            // net and 28 to alldis, and the discount label then shows 30 - 28 = 2.
            decimal q, bouns, count, net, alldis;
            q = 0;
            bouns = 0;
            count = 0;
            net = 0;
            alldis = 0;
            foreach (DataRow dr2 in dt.Rows)
            {
                if (dr2["mat_id"] != DBNull.Value)
                {
                    decimal singprice = (dr2["det_price"] != DBNull.Value) ? Convert.ToDecimal(dr2["det_price"]) : 0;
                    decimal quantity = (dr2["det_quntity"] != DBNull.Value) ? Math.Abs(Convert.ToDecimal(dr2["det_quntity"])) : 0;
                    decimal waste = (dr2["det_single_price"] != DBNull.Value) ? Convert.ToDecimal(dr2["det_single_price"]) : 0;
                    decimal bounsw = (dr2["det_bouns"] != DBNull.Value) ? Math.Abs(Convert.ToDecimal(dr2["det_bouns"])) : 0;

                    alldis += singprice;
                    q += quantity;

                    // Only rows with a positive quantity contribute to net; alldis still sums
                    // det_price for every row that has a material.
                    if (quantity > 0)
                        net += quantity * waste;
                    bouns += bounsw;
                    count++;
                }
            }
            // Only the sum is formatted for the currency; the other labels use plain decimal
            // ToString.
            lbl_sum.Text = DAL_GENERAL.Currency_Value_Get(net, (int)cbo_currency.EditValue);
            lbl_item_count.Text = count.ToString();
            lbl_item_bouns.Text = bouns.ToString();
            lbl_item_quntity.Text = q.ToString();
            lbl_item_discount.Text = (net - alldis).ToString();

            dgv_details.Focus();
            // HAS_CHANGES is cleared after all grids are filled, so the load itself does not count
            // as an edit. calaculate_single_price runs after this reset.
            HAS_CHANGES = false;

            calaculate_single_price();

            // A BIL_SUFIX of "M" adds the mobile icon to the bill number field.
            if (browse_bill.BIL_SUFIX == "M")
                txt_bil_no.IconRight = PELRIMEX.Properties.Resources.mobile;


            // A blocked bill shows progressPanel1 and disables save and delete. When unblocked,
            // only save is re-enabled, so delete keeps the state set by the BIL_ID branch; for
            // example, it stays disabled for a bill with BIL_ID -1.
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
    }
}
