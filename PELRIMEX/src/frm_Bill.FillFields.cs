/*
 * Handles the bill form's editing events and data loading. Key filters limit boxes to digits, and
 * '%' in the discount or extra box turns a percentage into an amount. Text changes set HAS_CHANGES
 * and recompute the net total, percentages, salesman commission, payment and per-line cost.
 * Fill_Fields_Only loads a BILL as a new unsaved bill, applies bonus offers, and reads stock
 * balances per material and store. Fill_ids loads dt_ids into bs, which txt_bil_no_KeyDown
 * searches to move to a bill by number. Changes_Check uses browse_bill and HAS_CHANGES to ask
 * whether to save before leaving.
 */
using BarcodeLib;
using DAL;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using HtmlAgilityPack;
using MODEL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Printing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this tick run only once.
            timer1.Enabled = false;
            // The focus handlers are attached only here, so focus changes made while the form
            // loads do not run them; the focus changes just below do run them.
            dgv_details.FocusedColumnChanged += dgv_details_FocusedColumnChanged;
            dgv_details.FocusedRowChanged += dgv_details_FocusedRowChanged;

            // BIL_ID -1 marks a new, unsaved bill; only then is the cursor moved to the material
            // name column of the first row.
            if (browse_bill.BIL_ID == -1)
            {
                dgv_details.FocusedColumn = det_quntity;
                dgv_details.FocusedColumn = mat_name;
                dgv_details.FocusedRowHandle = 0;
            }

        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
        }
        private void cbo_pay_type_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Payments are zeroed when pay type index 1 is chosen or when the chosen account is
            // the cash account.
            bool t = cbo_pay_type.SelectedIndex == 1 || (int?)cbo_account.EditValue == (int?)cbo_account_cach.EditValue;
            if (t )
            {
                txt_bill_payment1.Text = "0";
                txt_payment2.Text = "0";
            }
            HAS_CHANGES = true;

        }
        private void txt_bil_no_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace reach the box, so the bill number
            // stays numeric for int.Parse in txt_bil_no_KeyDown.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same as the bill number filter, but '.' is also let through for decimal amounts.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }
        private void _TextChanged(object sender, EventArgs e)
        {           
            HAS_CHANGES = true;
        }
        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
            HAS_CHANGES = true;
        }
        public void Enable_Past()
        {
            usc_toolbar1.tsb_past.Enabled = true;
        }
        private void txt_bill_payment_TextChanged(object sender, EventArgs e)
        {
            calaculat_remain();
        }
        private void Txt_TextChanged(object sender, EventArgs e)
        {
            HAS_CHANGES = true;

            // sum_all totals every agent row's det_amount, while agents_value counts only rows
            // whose det_active is true; the first goes into the net total and the second into line
            // costs.
            decimal sum_all = 0;
            decimal agents_value = 0;
            try
            {
                decimal bill_totat = decimal.Parse(lbl_bill_ammount.Text);
                decimal discount = decimal.Parse(txt_discount_ammount.Text);
                decimal consuming = decimal.Parse(txt_consuming.Text);

                for (int i = 0; i < dgv_agents.RowCount;i++)
                {
                    if (get_dgv_out_value(i, "det_amount") != DBNull.Value)
                    {
                        sum_all += decimal.Parse(get_dgv_out_value(i, "det_amount").ToString());
                        if (bool.Parse(get_dgv_out_value(i, "det_active").ToString()) )
                            agents_value += decimal.Parse(get_dgv_out_value(i, "det_amount").ToString());
                    }
                }

                txt_chatges.Text = sum_all.ToString();

                // Net total = bill total - discount + extra (consuming) + all agent charges, for
                // example 1000 - 50 + 20 + 30 = 1000, formatted for the chosen currency.
                lbl_bill_net.Text = DAL.DAL_GENERAL.Currency_Value_Get(bill_totat - discount + consuming + sum_all ,(int)cbo_currency.EditValue);

                // The percentage labels are only updated when the bill total is positive, which
                // avoids dividing by zero, and only when the percentage is above 0; for example a
                // discount of 50 on 1000 shows "5.0%".
                if(bill_totat > 0)
                {
                    decimal DISCOUNT_PERCENTAGE = Math.Round(discount*100/bill_totat,1);
                    decimal consuming_perc = Math.Round(consuming*100/bill_totat,1);
                    if(DISCOUNT_PERCENTAGE>0)
                        lbl_discount_percent.Text = DISCOUNT_PERCENTAGE.ToString() + "%";

                    if (consuming_perc > 0)
                    lbl_consuming_perc.Text = consuming_perc.ToString() + "%";                 
                }

                if (txt_saleman.GetValue() != -1)
                {
                    // The salesman's row is looked up by sal_id in the control's table;
                    // sal_percent and sal_comission_type decide the commission.
                    DataRow row = txt_saleman.dt_accounts.Select("sal_id=" + txt_saleman.GetValue().ToString())[0];
                    decimal com_percent = decimal.Parse(row["sal_percent"].ToString());
                    int comission_type = int.Parse(row["sal_comission_type"].ToString());

                    // Commission type 0 takes the percent of lbl_sum, type 1 of the bill total,
                    // type 2 of the net total; any other type uses sal_percent itself as a fixed
                    // commission.
                    if (comission_type == 0)
                        txt_comission.Text = DAL.DAL_GENERAL.Currency_Value_Get(decimal.Parse(lbl_sum.Text) * (com_percent / 100), (int)cbo_currency.EditValue);
                    else if (comission_type == 1)
                        txt_comission.Text = DAL.DAL_GENERAL.Currency_Value_Get(bill_totat * (com_percent / 100), (int)cbo_currency.EditValue);
                    else if (comission_type == 2)
                        txt_comission.Text = DAL.DAL_GENERAL.Currency_Value_Get((bill_totat - discount + consuming + sum_all) * (com_percent / 100), (int)cbo_currency.EditValue);
                    else
                        txt_comission.Text = com_percent.ToString();
                }
            }
            catch (Exception)
            {
                // Any parse failure, such as an empty box, blanks the net total and the first
                // payment instead of showing a stale value.
                lbl_bill_net.Text = string.Empty;
                txt_bill_payment1.Text = string.Empty;
            }



            // The sender is cast to TextBox, so this handler must only be wired to TextBox
            // controls.
            TextBox perc = (TextBox)sender;

            // Line costs are recomputed only when the discount, extra or charge box changes.
            if (perc.Name.Equals("txt_discount_ammount") || perc.Name.Equals("txt_consuming") || perc.Name.Equals("txt_charg"))
            {
                try
                        {
                            decimal FEES = decimal.Parse(txt_consuming.Text);
                            decimal balance_amount = decimal.Parse(lbl_bill_ammount.Text);
                            decimal discount = decimal.Parse(txt_discount_ammount.Text);
                             
                            for (int i = 0; i < dgv_details.RowCount; i++)
                            {
                                if (get_dgv_value(i, "mat_name") != DBNull.Value)
                                {
                                    try
                                    {
                                        // Each line's price gets a share of the extra fees and of
                                        // the active agent amounts, and loses a share of the
                                        // discount, each in proportion price / bill total; the
                                        // result is then divided by quantity plus bonus.
                                        decimal price = Convert.ToDecimal(get_dgv_value(i, "det_price").ToString());
                                        decimal qty = Convert.ToDecimal(get_dgv_value(i, "det_quntity").ToString()) + Convert.ToDecimal(get_dgv_value(i, "det_bouns").ToString());

                                        decimal Net = price;
                                        if (FEES > 0)
                                            Net = Net + (price * FEES / balance_amount);
                                        // Example: price 100, fees 20, active agents 30, discount
                                        // 50, bill total 1000 gives Net = 100 + 2 + 3 - 5 = 100;
                                        // with 10 units plus 2 bonus the cost is 100 / 12 = 8.33,
                                        // rounded to the currency's cur_accourt digits.
                                        Net = Net + (price * agents_value / balance_amount);
                                        if (discount > 0)
                                            Net = Net - (price * discount) / balance_amount;

                                        dgv_SetValue(i, "det_cost", Math.Round(Net / qty, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]));
                                    }
                                    catch (Exception a)
                                    {
                                        // A row whose values cannot be read, or whose quantity
                                        // plus bonus is 0 (decimal division by zero throws), gets
                                        // an empty cost.
                                        dgv_SetValue(i, "det_cost", null);
                                    }
                                }

                            }
                            // Called directly so the payment and remain boxes follow the new net
                            // total.
                            lbl_bill_net_TextChanged(null, null);




                        }
                        catch (Exception a)
                        {
                            // If the shared values cannot be parsed, the edited box is reset to 0
                            // in the currency's format.
                            perc.Text = DAL.DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);
                        }
            }
           
            
         
        }
        private void lbl_bill_net_TextChanged(object sender, EventArgs e)
        {
            // For the cash account both payment and remain are forced to 0.
            if ((int?)cbo_account.EditValue == (int?)cbo_account_cach.EditValue)
            {
                txt_bill_payment1.Text = DAL.DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);
                txt_remain.Text = DAL.DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);
            }
            else
            {
                try
                {
                    // Pay type index 0 sets the payment equal to the net total; other types
                    // recompute the remain from what was typed.
                    if (cbo_pay_type.SelectedIndex == 0)
                    {
                        
                        txt_bill_payment1.Text = lbl_bill_net.Text;
                    }
                    else
                    {
                        calaculat_remain();
                    }
                }
                catch (Exception m)
                {
                    txt_remain.Text = string.Empty;
                }
            }
            
        }
        private void txt_discount_ammount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing '%' reads the box as a percentage of the bill amount and replaces it with
            // that amount, for example 5 on a bill of 1000 becomes 50.
            if (e.KeyChar == '%')
            {
                decimal bill_ammount = decimal.Parse(lbl_bill_ammount.Text);
                decimal percent = decimal.Parse(txt_discount_ammount.Text.Replace("%",""));
                txt_discount_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get((bill_ammount*percent)/100, (int)cbo_currency.EditValue);
                e.Handled = true;
             
            }
            // '%' itself is also blocked here, so it never shows in the box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                
                e.Handled = true;
            }
        }
        private void txt_consuming_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same percentage-to-amount conversion as the discount box, applied to the extra
            // (consuming) amount.
            if (e.KeyChar == '%')
            {
                decimal bill_ammount = decimal.Parse(lbl_bill_ammount.Text);
                decimal percent = decimal.Parse(txt_consuming.Text.Replace("%", ""));
                txt_consuming.Text = DAL.DAL_GENERAL.Currency_Value_Get((bill_ammount * percent) / 100, (int)cbo_currency.EditValue);
                e.Handled = true;

            }
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {

                e.Handled = true;
            }
        }
        private void txt_bil_no_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // An empty box is ignored.
                if (txt_bil_no.Text.Length == 0) return;
                // int.Parse is safe here because the key filter lets only digits into this box.
                DataRow[] r = dt_ids.Select("BIL_NUMBER=" + int.Parse(txt_bil_no.Text).ToString());

                if (r.Length == 0)
                {
                    // For a new bill an unknown number shows an error; for an existing bill it
                    // only moves focus to the next control.
                    if(browse_bill.BIL_ID==-1)
                        Program.Message_Error(this, "لا توجد فاتورة بهذا الرقم!");
                    else
                        SendKeys.Send("{TAB}");
                }
                else
                {
                  // dt_ids is rebuilt sorted by BIL_NUMBER, so a row's index matches ascending
                  // bill order. The search is repeated because rows from the old table are not in
                  // the new one.
                  DataView dataView = dt_ids.DefaultView;
                  dataView.Sort = "BIL_NUMBER ASC";
                  dt_ids = dataView.ToTable();

                  r = dt_ids.Select("BIL_NUMBER=" + int.Parse(txt_bil_no.Text).ToString());
                  int Position = dt_ids.Rows.IndexOf(r[0]);
                  bs.Position = Position;
                  // The toolbar index is 1-based while bs.Position is 0-based.
                  usc_toolbar1.txt_index.Text = (Position + 1).ToString();
                  fnDisplayPosition();
                }
            }
        }
        /// <summary>
        /// Turns the given bill into a new one: BIL_ID is set to -1 and the date to today, bonuses
        /// and costs are recomputed per line, and stock balances are loaded into the grid.
        /// </summary>
        public  void Fill_Fields_Only(BILL bill)
        {
            browse_bill = bill;
            browse_bill.BIL_ID = -1;
            browse_bill.BIL_DATE = DateTime.Now.Date;
            // The cash account is only taken from the form settings when one is set; otherwise the
            // bill's own value stays.
            if (setting_form.acc_id_cach.HasValue)
                browse_bill.ACC_ID_CACH = setting_form.acc_id_cach.Value;

            foreach (DataRow r in bill.DT_DETAILS.Rows)
            {
                if (dt_offer == null)
                    r["det_bouns"] = 0;
                else
                {
                    // Every line's bonus starts at 0 and is only raised when dt_offer has a row
                    // for the material.
                    r["det_bouns"] = 0;
                    DataRow[] row = dt_offer.Select("mat_id=" + r["mat_id"].ToString());
                    if (row.Length > 0)
                    {
                        decimal discount = 0;
                        bool tru = decimal.TryParse( row[0]["mat_discount"].ToString(), out discount);

                        string all_bouns = row[0]["mat_bouns"].ToString();
                        string[] bouns = new string[0];


                        // mat_bouns holds offers split by '/', each written as "required+bonus",
                        // for example "10+1/20+3"; entries without exactly one '+' are skipped.
                        bouns = all_bouns.Split('/');
                        

                        for (int i = 0; i < bouns.Length; i++)
                        {
                            string[] sp1 = bouns[i].Split('+');
                            if (sp1.Length == 2)
                            {

                                int qty_condition = (int)decimal.Parse(r["det_quntity"].ToString());
                                int bonus_condition = int.Parse(sp1[0]);

                                // An exact match of quantity to the required amount gives that
                                // offer's bonus and ends the search.
                                if (qty_condition == bonus_condition)
                                {
                                    r["det_bouns"] = int.Parse(sp1[1]);
                                    if ((bool)row[0]["mat_auto_discount"])
                                        r["det_discount"] = discount;
                                    break;
                                }

                                int qty_rest = (int)decimal.Parse(r["det_quntity"].ToString()) % int.Parse(sp1[0]);
                                int no_offer = (int)decimal.Parse(r["det_quntity"].ToString()) / int.Parse(sp1[0]);
                                // A quantity that is a whole multiple of the required amount gets
                                // the bonus once per multiple (30 with "10+1" gives 3). There is
                                // no break here, so later offers in the list can overwrite it.
                                if (qty_rest == 0)
                                {
                                    r["det_bouns"] = int.Parse(sp1[1]) * no_offer;
                                    if ((bool)row[0]["mat_auto_discount"])
                                        r["det_discount"] = discount;
                                }
                                else
                                {
                                    if (dgv_details.Columns["det_discount"].Visible)
                                    {
                                        if ((bool)row[0]["mat_auto_discount"])
                                        {
                                            // When the discount column is visible and the material
                                            // has auto discount, only the first offer applies when
                                            // the quantity is not a multiple. The material
                                            // discount is set, and if no bonus was given the bonus
                                            // is turned into an equivalent discount.
                                            if (i == 0)
                                            {
                                                r["det_discount"] = discount;
                                                if (Convert.ToDecimal(r["det_bouns"]) == 0)
                                                {
                                                    int quantity = (int)r["det_quntity"];
                                                    int bouns_qty = int.Parse(sp1[0]);
                                                    int bouns_value = int.Parse(sp1[1]);

                                                    // Example: 7 units with offer "10+1": x1 = 7*1/10 =
                                                    // 0.7 earned bonus units, x2 = 1 - 7/7.7 = 0.0909,
                                                    // so 9 percent is added to the material discount,
                                                    // giving 11 if that discount was 2.
                                                    float x1 = (float)(quantity * bouns_value) / bouns_qty;
                                                    float x2 = (1- (float)quantity / (quantity + x1));

                                                    r["det_discount"] = (int)(x2 * 100) + discount;
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                        }

                    }
                }

                decimal price = Convert.ToDecimal(r["det_price"]);
                decimal qty = Convert.ToDecimal(r["det_quntity"]) + Convert.ToDecimal(r["det_bouns"]);

                // The cost spreads the bill discount over lines by price share: price 120,
                // discount 50, total 1000 gives Net 114, and 10 units plus 2 bonus gives 114/12 =
                // 9.5.
                decimal Net = price;
                
                if (bill.BIL_DISCOUNT > 0)
                    Net = Net - (price * bill.BIL_DISCOUNT) / bill.BIL_TOTAL;
                // Math.Abs keeps the cost's sign equal to the price's sign when quantities are
                // negative. A line of no quantity costs 0.
                r["det_cost"] = qty == 0 ? 0 : Math.Round(Net / Math.Abs(qty), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);
                // det_net starts equal to the computed cost.
                r["det_net"] = r["det_cost"];
            }
           
            Fill_Bill_Fields();

            // Only rows with a material contribute ids to the IN list; with none, -1 matches nothing.
            string ids = string.Join(",", browse_bill.DT_DETAILS.AsEnumerable().Where(row => row["mat_id"] != DBNull.Value).Select(row => Convert.ToInt64(row["mat_id"]).ToString()));
            if (ids.Length == 0) ids = "-1";

            // Balance per material and store: bill detail rows add (quantity + bonus) * DET_NUM,
            // with DET_NUM taken as 1 when null; transfers subtract from the source store and add
            // to the target store.
            DataTable dtMatQty = DAL.DAL_GENERAL.select($@"SELECT 
                                                MAT_ID, 
                                                store_id AS STR_ID, 
                                                SUM(qty) AS total_balance
                                            FROM (
  
                                                SELECT 
                                                    MAT_ID, 
                                                    STR_ID AS store_id, 
      
                                                    (IFNULL(det_quntity, 0) + IFNULL(det_bouns, 0)) * IFNULL(DET_NUM, 1) AS qty
                                                FROM bill_details where mat_id in ({ids})

                                                UNION ALL 
                                                SELECT 
                                                    mat_id AS MAT_ID, 
                                                    str_id_from AS store_id, 
                                                    -(IFNULL(det_quntity, 0) * IFNULL(det_num, 1)) AS qty
                                                FROM transport_details where mat_id in({ids})

                                                UNION ALL 
                                                SELECT 
                                                    mat_id AS MAT_ID, 
                                                    str_id_to AS store_id, 
                                                    (IFNULL(det_quntity, 0) * IFNULL(det_num, 1)) AS qty
                                                FROM transport_details where mat_id in ({ids})

                                            ) AS all_inventory_transactions
                                            GROUP BY 
                                                MAT_ID, 
                                                store_id;");

            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    // A row's own store wins; otherwise the store chosen in the header combo is
                    // used.
                    int store_id = (int)cbo_store.SelectedValue;
                    if (get_dgv_value(i, "str_id") != DBNull.Value)
                        store_id = int.Parse(get_dgv_value(i, "str_id").ToString());

                    DataRow[] dr_values = dtMatQty.Select("MAT_id=" + get_dgv_value(i, "mat_id")?.ToString() + " and str_id=" + store_id.ToString());

                    // A material with no movements in that store shows a balance of 0.
                    dgv_SetValue(i, "mat_balance", dr_values.Length > 0 ? dr_values[0]["total_balance"] : 0);
                }
            }




            // Runs after the lines are filled so the bill amount matches the recomputed rows.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);


        }
        public void Find_Material(int mat_id)
        {

            // Focuses the first grid row holding the given material, on the name column; nothing
            // happens when no row matches.
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    if (int.Parse(get_dgv_value(i, "mat_id").ToString()) == mat_id)
                    {
                        dgv_details.FocusedColumn = mat_name;
                        dgv_details.FocusedRowHandle = i;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when the user picks answer 2, which means stay on this bill. Answer 0 saves
        /// first and then returns false, as do all other answers and the cases where no prompt is
        /// shown.
        /// </summary>
        private bool Changes_Check()
        {
            // An existing bill is only checked when HAS_CHANGES is set; each header field is
            // compared with browse_bill, and a single difference triggers the prompt.
            if (HAS_CHANGES && browse_bill.BIL_ID != -1)
            {
                bool changed = false;
                if (browse_bill.ACC_ID != (int?)cbo_account.EditValue)
                    changed = true;
                if (browse_bill.BIL_DISCOUNT != decimal.Parse(txt_discount_ammount.Text))
                    changed = true;
                if (browse_bill.BIL_EXTRA != decimal.Parse(txt_consuming.Text))
                    changed = true;


                if (browse_bill.BIL_NET != decimal.Parse(lbl_bill_net.Text))
                    changed = true;
                if (browse_bill.BIL_NOTE != txt_note.Text)
                    changed = true;
                // The bill number and currency price are only compared when their boxes are not
                // empty.
                if (txt_bil_no.Text.Length > 0)
                {
                    if ((decimal)browse_bill.BIL_NUMBER != decimal.Parse(txt_bil_no.Text))
                        changed = true;
                }
                if (browse_bill.BIL_SECURITY != usc_toolbar1.get_security())
                    changed = true;
                if (browse_bill.BIL_TOTAL != decimal.Parse(lbl_bill_ammount.Text))
                    changed = true;
                if (browse_bill.CUR_ID != (int)cbo_currency.EditValue)
                    changed = true;
                if (browse_bill.PAY_TYPE != cbo_pay_type.SelectedIndex)
                    changed = true;
                // The salesman is only compared when one is chosen; clearing the salesman does not
                // count as a change.
                if (txt_saleman.GetValue() != -1)
                {
                    if (browse_bill.SAL_ID != txt_saleman.GetValue())
                        changed = true;
                }
                    

                if (browse_bill.SAL_ID == null && txt_saleman.GetValue()!=-1 )
                    changed = true;
                if (txt_cur_price.Text.Length > 0)
                {
                    if (browse_bill.CUR_PRICE != decimal.Parse(txt_cur_price.Text))
                        changed = true;
                }

                if (changed)
                {
                    int rr = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على هذه الفاتورة هل تريد حفظ التغييرات ");
                    if (rr == 0)
                    {
                        btn_save_Click();
                        
                    }
                    else if (rr == 2)
                    {
                        return true;
                    }    
                    
                }
            }
            else if (browse_bill.BIL_ID == -1)
            {
                // A new bill asks to be added only if at least one grid row holds a material.
                int no_rows = 0;
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    {
                        no_rows++;
                    }
                }
                if (no_rows > 0)
                {
                    int rr = Program.Message_Quesion_Result(this, "لقد اضفت بنود على هذه الفاتورة هل تريد اضافة الفاتورة ");
                    if (rr == 0)
                    {
                        btn_save_Click();
                        
                    }
                    else if (rr == 2)
                    {
                        return true;
                    } 
                }
            }

            return false;
        }
        private void Fill_All_cbo()
        {

            // Cost centers are read into dt_center and shown in a lookup editor that displays
            // cnt_name and stores cnt_id, with the id column hidden.
            GENERAL_DT general_dt = new GENERAL_DT();
            general_dt.TABLE_NAME = "DT_CENTER";
            general_dt.FIELD_NUMBER_NAME = "CNT_NUMBER";

            dt_center = DAL.DAL_DT.GET_ALL(general_dt);
            repository_centers.DataSource = dt_center;
            repository_centers.DisplayMember = "cnt_name";
            repository_centers.ValueMember = "cnt_id";
            repository_centers.PopulateViewColumns();
            repository_centers.View.Columns["cnt_id"].Visible = false;
            repository_centers.View.Columns["cnt_number"].Width = 20;
            repository_centers.View.OptionsView.ShowColumnHeaders = false;
            repository_centers.View.OptionsView.ShowIndicator = false;
            repository_centers.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;


            txt_saleman.Fill_DATASOURCE(200);

            usc_center1.Fill_DATASOURCE(200);
            // The center control defaults to the logged-in user's center when the user has one.
            if (DAL_GENERAL.Entered_user.cnt_id != null)
                usc_center1.SetValue((int)DAL_GENERAL.Entered_user.cnt_id);

            dt_store = DAL.DAL_DT.Store_All_Get();

            cbo_store.BeginUpdate();
            cbo_store.DataSource = dt_store;
            cbo_store.EndUpdate();
            // The store combo starts with nothing selected, so grid rows without a store fall back
            // to nothing until the user picks one.
            cbo_store.SelectedIndex = -1;



            // The grid's store editor gets its own copy of the store table, so it is not bound to
            // the same table as the header combo.
            repositoryItem_str_id.DataSource = dt_store.Copy();
            repositoryItem_str_id.DisplayMember = "str_name";
            repositoryItem_str_id.ValueMember = "str_id";
            repositoryItem_str_id.PopulateViewColumns();
            repositoryItem_str_id.View.Columns["str_id"].Visible = false;
            repositoryItem_str_id.View.Columns["str_number"].Visible = false;
            repositoryItem_str_id.View.OptionsView.ShowColumnHeaders = false;
            repositoryItem_str_id.View.OptionsView.ShowIndicator = false;
            repositoryItem_str_id.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;



            // The unit list is built in memory with four fixed rows, ids 0 to 3; grid cells store
            // these ids.
            DataTable dt_unit = new DataTable();
            dt_unit.Columns.Add("unit_id", typeof(int));
            dt_unit.Columns.Add("unit_name", typeof(string));

            DataRow dr_unit_0 = dt_unit.NewRow();
            dr_unit_0[0] = 0;
            dr_unit_0[1] = "م.طولي";
            dt_unit.Rows.Add(dr_unit_0);
            DataRow dr_unit_1 = dt_unit.NewRow();
            dr_unit_1[0] = 1;
            dr_unit_1[1] = "م.مربع";
            dt_unit.Rows.Add(dr_unit_1);
            DataRow dr_unit_2 = dt_unit.NewRow();
            dr_unit_2[0] = 2;
            dr_unit_2[1] = "م.مكعب";
            dt_unit.Rows.Add(dr_unit_2);
            DataRow dr_unit_3 = dt_unit.NewRow();
            dr_unit_3[0] = 3;
            dr_unit_3[1] = "عدد";
            dt_unit.Rows.Add(dr_unit_3);

            repository_unit2.DataSource = dt_unit;
            repository_unit2.DisplayMember = "unit_name";
            repository_unit2.ValueMember = "unit_id";

            repository_unit2.PopulateViewColumns();
            repository_unit2.View.Columns["unit_id"].Visible = false;
            repository_unit2.View.OptionsView.ShowColumnHeaders = false;
            repository_unit2.View.OptionsView.ShowIndicator = false;
            repository_unit2.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

            poi_name.ColumnEdit = Repository_Poi;
            DataTable dt_points = DAL_DT.Point_All_Get();
            Repository_Poi = new RepositoryItemComboBox();
            // Point names are added as plain combo items, so cells store the name text, not an id.
            foreach (DataRow dr in dt_points.Rows)
            {

                Repository_Poi.Items.Add(dr["poi_name"]);
            }
        }
        private void Fill_ids()
        {

            // Only bills whose bil_security is at most the user's permission value, and whose
            // form_id matches this form's setting, are listed; the inner join keeps only bills
            // with a matching account.
            int SECURITY_LEVEL = Program.Security_Prmission_Value("security_bill");


            dt_ids = DAL_GENERAL.select("select BIL_ID,BIL_NUMBER  FROM bill INNER JOIN account ON bill.ACC_ID = account.acc_id where form_id='" + setting_form.form_id.ToString() + "' and bil_security<=" + SECURITY_LEVEL.ToString() + "  order by bil_number");
            // bs navigates over dt_ids' default view, and the toolbar shows the row count as the
            // number of bills.
            bs.DataSource = dt_ids.DefaultView;
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
        }
    }
}
