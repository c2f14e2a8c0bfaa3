/*
 * Drives the header fields and totals of the offer form. It filters keystrokes, and when amounts
 * change it recomputes the net amount, the discount and extra percentages, the salesman commission
 * and each row's cost. Amount boxes feed Txt_TextChanged, which writes lbl_bill_net; the change
 * handler of lbl_bill_net then sets or recomputes the payment. It also fills the lookups and loads
 * dt_ids, the list of offer numbers that the binding source bs walks, and it can jump to an offer
 * by its number. It copies a bill's lines into a new unsaved offer with promotion bonuses applied,
 * and Changes_Check reads the HAS_CHANGES flag that most edit handlers set.
 */
using DAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes.Operations;
using MODEL;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;
using PELRIMEX.Properties;

namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Timer1 event handler for form initialization
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is turned off first, so this setup runs once per start of the timer.
            timer1.Enabled = false;

            // The grid focus handlers are attached only here, so focus changes made while the form
            // was being filled do not reach them.
            dgv_details.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(dgv_details_FocusedColumnChanged);
            dgv_details.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(dgv_details_FocusedRowChanged);
            if (browse_bill.BIL_ID == -1)
            {
                // Focus moves to det_quntity first and then to mat_name. This makes
                // FocusedColumnChanged fire for mat_name even if that column already had focus. It
                // is done only for a new, unsaved offer (BIL_ID -1).
                dgv_details.FocusedColumn = det_quntity;
                dgv_details.FocusedColumn = mat_name;
                dgv_details.FocusedRowHandle = 0;
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The reset to -1 lets the check below tell whether the filter set a row to show. If
            // the value is still -1, no scrolling happens.
            current_row_search = -1;
            // The text is wrapped in quotes so the find filter treats it as one phrase rather than
            // separate words.
            dgv_details.ApplyFindFilter("\"" + textBox1.Text + "\"");
            if (current_row_search != -1) dgv_details.MakeRowVisible(current_row_search);
            textBox1.Focus();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // The search box holds placeholder text in gray while it is empty. On entry the
            // placeholder is cleared and the text turns black.
            if (textBox1.Text.Equals("ادخل نص البحث.."))
            {
                textBox1.ForeColor = Color.Black;
                // TextChanged is detached while the text is swapped, so clearing the placeholder
                // does not apply a find filter.
                textBox1.TextChanged -= new EventHandler(textBox1_TextChanged);
                textBox1.Text = string.Empty;
                textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // A box left blank or holding only spaces gets the placeholder back, again with the
            // filter handler detached so the placeholder is never searched for.
            if (textBox1.Text.Trim().Length == 0)
            {
                textBox1.ForeColor = Color.DarkGray;
                textBox1.TextChanged -= new EventHandler(textBox1_TextChanged);
                textBox1.Text = "ادخل نص البحث..";
                textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Closes the search: the find filter is cleared and the search and material panels are
            // hidden.
            pnl_search.Visible = false;
            dgv_details.ApplyFindFilter("");
            textBox1.Text = "";
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }

        private void cbo_pay_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For pay type index 1, or when the chosen account is the cash account, both payment
            // boxes are forced to zero.
            if (cbo_pay_type.SelectedIndex == 1 || (int?)cbo_account.EditValue == (int?)cbo_account_cach.EditValue)
            {
                txt_bill_payment1.Text = "0";
                txt_payment2.Text = "0";
            }

            HAS_CHANGES = true;

        }

        private void txt_bil_no_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through to the offer number box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Amount boxes also accept '.', but the check does not limit how many dots are typed.
            // A text that will not parse is caught later by the totals handler.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('.'))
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
            // Each edit of a payment box recomputes the remaining amount through calaculat_remain.
            calaculat_remain();
        }

        private void Txt_TextChanged(object sender, EventArgs e)
        {

            HAS_CHANGES = true;
            try
            {
                // All three amounts are parsed from their text. If any of them fails to parse, the
                // catch below clears the net and payment boxes.
                decimal bill = decimal.Parse(lbl_bill_ammount.Text);
                decimal disc = decimal.Parse(txt_discount_ammount.Text);
                decimal cons = decimal.Parse(txt_consuming.Text);

                // Net is total minus discount plus extra. For example, a total of 1000, a discount
                // of 50 and an extra of 20 give 970, formatted for the chosen currency.
                lbl_bill_net.Text = DAL_GENERAL.Currency_Value_Get(bill - disc + cons, (int)cbo_currency.EditValue);
                decimal net = bill - disc + cons;

                // The percentages are taken against the total, rounded to one decimal place: 50 of
                // 1000 shows 5.0%. A zero total skips this step, which avoids dividing by zero. A
                // percentage of zero leaves the old label text as it was.
                if (bill > 0)
                {
                    decimal dis_perc = Math.Round(disc * 100 / bill, 1);
                    decimal con_perc = Math.Round(cons * 100 / bill, 1);

                    if (dis_perc > 0) lbl_discount_percent.Text = dis_perc + "%";
                    if (con_perc > 0) lbl_consuming_perc.Text = con_perc + "%";

                }
                if (txt_saleman.GetValue() != -1)
                {

                    // The salesman's row is read from the salesman box's own table. If no row
                    // matches, the [0] index throws and the catch clears the net and payment
                    // boxes.
                    DataRow saleman = txt_saleman.dt_accounts.Select("sal_id=" + (txt_saleman.GetValue()))[0];

                    decimal percent = decimal.Parse(saleman["sal_percent"].ToString());
                    int type = int.Parse(saleman["sal_comission_type"].ToString());

                    // The commission base depends on sal_comission_type. Type 0 uses lbl_sum, type
                    // 1 the total and type 2 the net, each times sal_percent/100. Any other type
                    // copies sal_percent as a fixed amount.
                    if (type == 0) // value
                        txt_comission.Text = DAL_GENERAL.Currency_Value_Get(decimal.Parse(lbl_sum.Text) * (percent / 100), (int)cbo_currency.EditValue);
                    else if (type == 1) // iv 
                        txt_comission.Text = DAL_GENERAL.Currency_Value_Get(bill * (percent / 100), (int)cbo_currency.EditValue);
                    else if (type == 2) // net
                        txt_comission.Text = DAL_GENERAL.Currency_Value_Get(net * (percent / 100), (int)cbo_currency.EditValue);
                    else // fixed
                        txt_comission.Text = percent.ToString();


                }
            }
            catch (Exception)
            {
                lbl_bill_net.Text = string.Empty;
                txt_bill_payment1.Text = string.Empty;
            }

            TextBox txt = (TextBox)sender;
            // Only the discount, extra and charge boxes trigger the cost share below. A text box
            // that raises this handler under another name updates only the totals.
            if (txt.Name.Equals("txt_discount_ammount") || txt.Name.Equals("txt_consuming")
                || txt.Name.Equals("txt_charg") || txt.Name.Equals("txt_charg2")
                || txt.Name.Equals("txt_charg3"))
            {
                try
                {
                    decimal consuming = decimal.Parse(txt_consuming.Text);
                    decimal bill_total = decimal.Parse(lbl_bill_ammount.Text);
                    decimal discount = decimal.Parse(txt_discount_ammount.Text);
                    // Each row's det_price gets a share of the extra and discount in proportion to
                    // the total. The result is then divided by quantity plus bonus. Example: price
                    // 200, total 1000, extra 20 and discount 50 give 200+4−10 = 194. With 9 units
                    // and a bonus of 1 this is 19.4, rounded to the currency's cur_accourt digits.
                    for (int i = 0; i < dgv_details.RowCount; i++)
                    {
                        // Rows without a material are skipped.
                        if (get_dgv_value(i, "mat_name") != DBNull.Value)
                        {
                            try
                            {
                                decimal item_price = Convert.ToDecimal(get_dgv_value(i, "det_price").ToString());
                                decimal item_quantity = Convert.ToDecimal(get_dgv_value(i, "det_quntity").ToString()) + Convert.ToDecimal(get_dgv_value(i, "det_bouns").ToString());

                                decimal item_net = item_price;

                                if (consuming > 0)
                                    item_net += (item_price * consuming / bill_total);
                                if (discount > 0)
                                    item_net -= (item_price * discount / bill_total);

                                dgv_SetValue(i, "det_cost", Math.Round(item_net / item_quantity, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]));
                            }
                            catch (Exception)
                            {
                                // A quantity plus bonus of zero makes the decimal division throw,
                                // so that row's cost is cleared instead of set.
                                dgv_SetValue(i, "det_cost", null);
                            }
                        }
                    }
                    // The payment handler is called directly, so the payment follows the new net
                    // even if the net label's text did not change.
                    lbl_bill_net_TextChanged(null, null);

                }
                catch (Exception)
                {
                    // If a box fails to parse, the sender is reset to a formatted zero. That new
                    // text raises this handler again.
                    txt.Text = DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);
                }
            }
        }

        private void lbl_bill_net_TextChanged(object sender, EventArgs e)
        {

            // An offer on the cash account keeps payment and remainder at zero, whatever the net
            // is.
            if ((int?)cbo_account.EditValue == (int?)cbo_account_cach.EditValue)
            {
                txt_bill_payment1.Text = DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);
                txt_remain.Text = DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);
            }
            else
            {
                try
                {
                    // Pay type index 0 copies the whole net into the payment. Other pay types
                    // recompute the remaining amount from the payment already entered.
                    if (cbo_pay_type.SelectedIndex == 0)
                    {
                        txt_bill_payment1.Text = lbl_bill_net.Text;
                    }
                    else
                    {

                        calaculat_remain();

                    }

                }
                catch (Exception)
                {
                    txt_remain.Text = string.Empty;
                }
            }
        }

        private void txt_discount_ammount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing '%' turns the number already typed into an amount of the total. For example,
            // 5 followed by '%' with a total of 1000 becomes 50. The '%' itself is swallowed.
            if (e.KeyChar == '%')
            {
                decimal bill_ammount = decimal.Parse(lbl_bill_ammount.Text);
                decimal disc = decimal.Parse(txt_discount_ammount.Text.Replace("%", ""));

                txt_discount_ammount.Text = DAL_GENERAL.Currency_Value_Get(bill_ammount * disc / 100, (int)cbo_currency.EditValue);

                e.Handled = true;
            }
            // Apart from '%', the same digit, dot and control-key filter used for amount boxes
            // applies.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }
        }

        private void txt_consuming_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This works like the discount box: the number typed before '%' is read as a
            // percentage of the total and replaced by that amount.
            if (e.KeyChar == '%')
            {
                decimal bill_ammount = decimal.Parse(lbl_bill_ammount.Text);
                decimal disc = decimal.Parse(txt_consuming.Text.Replace("%", ""));

                txt_consuming.Text = DAL_GENERAL.Currency_Value_Get(bill_ammount * disc / 100, (int)cbo_currency.EditValue);

                e.Handled = true;
            }
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }
        }
        private void txt_bil_no_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The typed number is looked up among the quote numbers loaded by Fill_ids. An
                // empty box is ignored.
                if (txt_bil_no.Text.Length == 0) return;
                // int.Parse assumes the box holds only digits, which the KeyPress filter enforces.
                DataRow[] drs = dt_ids.Select("BIL_NUMBER=" + int.Parse(txt_bil_no.Text));

                if (drs.Length == 0)
                {
                    // A number that is not found shows an error only on a new offer. While
                    // browsing a saved one, Enter just moves focus to the next control.
                    if (browse_bill.BIL_ID == -1)
                        Program.Message_Error(this, "لا توجد فاتورة بهذا الرقم!");
                    else
                        SendKeys.Send("{TAB}");
                }
                else
                {
                    // Sorting the view that bs is bound to puts bs in number order. The table
                    // rebuilt from that view then has the same order, so the row index found in it
                    // matches bs.Position.
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "BIL_NUMBER ASC";
                    dt_ids = dv.ToTable();

                    drs = dt_ids.Select("BIL_NUMBER=" + int.Parse(txt_bil_no.Text));
                    int pos = dt_ids.Rows.IndexOf(drs[0]);

                    bs.Position = pos;
                    // The toolbar shows a one-based index, so position 0 is shown as 1.
                    usc_toolbar1.txt_index.Text = (pos + 1).ToString();

                    fnDisplayPosition();
                }
            }
        }

        public void Fill_Fields_Only(BILL bill)
        {
            // The given bill is reused as a new offer: its id becomes -1, its date becomes today
            // and the cash account comes from the form settings. Its detail rows are kept.
            browse_bill = bill;

            browse_bill.BIL_ID = -1;

            browse_bill.BIL_DATE = DateTime.Now.Date;


            cbo_account_cach.EditValue = setting_form.acc_id_cach.Value;

            foreach (DataRow row in bill.DT_DETAILS.Rows)
            {
                // Every row's bonus starts at zero. Promotions in dt_offer are then applied per
                // material.
                if (dt_offer == null)
                    row["det_bouns"] = 0;
                else
                {
                    row["det_bouns"] = 0;
                    DataRow[] promos = dt_offer.Select("mat_id=" + row["mat_id"]);
                    if (promos.Length > 0)
                    {
                        decimal discount = 0;
                        decimal.TryParse(promos[0]["mat_discount"].ToString(), out discount);
                        string[] bounses = new string[0];

                        // mat_bouns holds pairs of buy+get separated by '/', such as 10+1/20+3.
                        // Entries without exactly one '+' are ignored.
                        bounses = promos[0]["mat_bouns"].ToString().Split('/');

                        for (int i = 0; i < bounses.Length; i++)
                        {
                            string[] val = bounses[i].Split('+');
                            if (val.Length == 2)
                            {
                                int ret = (int)(-1 * decimal.Parse(row["det_quntity"].ToString()));
                                // A pair whose first number equals the negated quantity sets a
                                // negative bonus of the second number. The loop stops at that
                                // match. For example, quantity −10 with 10+1 gives det_bouns −1.
                                if (int.Parse(val[0]) == ret)
                                {
                                    row["det_bouns"] = -1 * int.Parse(val[1]);
                                    if ((bool)promos[0]["mat_auto_discount"])
                                        row["det_discount"] = discount;
                                    break;
                                }
                                else
                                {
                                    // When the quantity is a multiple of the buy number, the bonus
                                    // is the negated get number times the number of multiples.
                                    // There is no break here, so a later matching pair overwrites
                                    // an earlier one. For example, quantity 20 with 10+1/20+3 ends
                                    // with det_bouns −3.
                                    int remainder = (int)decimal.Parse(row["det_quntity"].ToString()) % int.Parse(val[0]);
                                    int bouns = (int)decimal.Parse(row["det_quntity"].ToString()) / int.Parse(val[0]);

                                    if (remainder == 0)
                                    {
                                        row["det_bouns"] = -1 * int.Parse(val[1]) * bouns;
                                        if ((bool)promos[0]["mat_auto_discount"])
                                            row["det_discount"] = discount;
                                    }
                                    else if (dgv_details.Columns["det_discount"].Visible && (bool)promos[0]["mat_auto_discount"])
                                    {
                                        // When only the first pair does not divide the quantity,
                                        // the discount column is visible and auto discount is on,
                                        // the promotion discount is used. If no bonus was set, the
                                        // discount is raised by the share of units given free.
                                        if (i == 0)
                                        {
                                            row["det_discount"] = discount;
                                            if (Convert.ToDecimal(row["det_bouns"]) == 0)
                                            {
                                                int qu = (int)row["det_quntity"];
                                                int buy = int.Parse(val[0]);
                                                int get = int.Parse(val[1]);
                                                // Example: quantity 25 with 10+1 gives 2.5 free
                                                // units. The free share is 1 − 25/27.5 ≈ 0.0909, so
                                                // 9 is added to the promotion discount.
                                                float bou = ((float)(qu * get) / (float)buy);
                                                float total = 1 - (qu / (qu + bou));
                                                row["det_discount"] = (int)(total * 100) + discount;
                                            }
                                        }
                                    }

                                }
                            }

                        }
                    }
                }
            }
            // The fields are filled from the adjusted rows first, and only then is the total
            // recalculated and shown.
            Fill_Bill_Fields();

            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
        }

        public void Find_Material(int mat_id)
        {
            // Focus goes to the first grid row whose mat_id matches. Rows without a material are
            // skipped, and if nothing matches, focus stays where it was.
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    if (int.Parse(get_dgv_value(i, "mat_id").ToString()) == mat_id)
                    {
                        dgv_details.FocusedColumn = mat_name;
                        dgv_details.FocusedRowHandle = i;
                        return;
                    }
        }

        private bool Changes_Check()
        {
            // For a saved offer, each header value is compared with the loaded bill. The question
            // is asked only if at least one value differs.
            if (HAS_CHANGES && browse_bill.BIL_ID != -1)
            {
                bool cond = false;
                if (browse_bill.ACC_ID != (int?)cbo_account.EditValue) cond = true;
                if (browse_bill.BIL_DISCOUNT != decimal.Parse(txt_discount_ammount.Text)) cond = true;
                if (browse_bill.BIL_EXTRA != decimal.Parse(txt_consuming.Text)) cond = true;
                if (browse_bill.BIL_NET != decimal.Parse(lbl_bill_net.Text)) cond = true;
                if (browse_bill.BIL_NOTE != txt_note.Text) cond = true;
                if (txt_bil_no.Text.Length > 0)
                {
                    if (browse_bill.BIL_NUMBER != decimal.Parse(txt_bil_no.Text)) cond = true;
                }
                if (browse_bill.BIL_SECURITY != usc_toolbar1.get_security()) cond = true;
                if (browse_bill.BIL_TOTAL != decimal.Parse(lbl_bill_ammount.Text)) cond = true;
                if (browse_bill.CUR_ID != (int)cbo_currency.EditValue) cond = true;
                if (browse_bill.PAY_TYPE != cbo_pay_type.SelectedIndex) cond = true;
                if (txt_saleman.GetValue() != -1)
                {
                    if (browse_bill.SAL_ID != txt_saleman.GetValue()) cond = true;
                }
                // This also counts as a change when the saved bill had no salesman and one is now
                // chosen.
                if (browse_bill.SAL_ID == null && txt_saleman.GetValue() != -1) cond = true;

                if (txt_cur_price.Text.Length > 0)
                {
                    if (browse_bill.CUR_PRICE != decimal.Parse(txt_cur_price.Text)) cond = true;
                }

                if (cond)
                {
                    int res = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على هذه الفاتورة هل تريد حفظ التغييرات ");

                    // Answer 0 saves before going on. Answer 2 makes the method return true. Any
                    // other answer goes on without saving and returns false.
                    if (res == 0)
                        btn_save_Click();

                    else if (res == 2)
                        return true;
                }
            }
            else if (browse_bill.BIL_ID == -1)
            {
                // A new offer counts as changed only if at least one grid row has a material.
                int are = 0;
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    {
                        are++;
                    }
                }
                if (are > 0)
                {
                    int res = Program.Message_Quesion_Result(this, "لقد اضفت بنود على هذه الفاتورة هل تريد اضافة الفاتورة ");

                    if (res == 0)
                        btn_save_Click();

                    else if (res == 2)
                        return true;
                }

            }
            return false;
        }

        private void Fill_All_cbo()
        {
            GENERAL_DT general_DT = new GENERAL_DT();
            general_DT.TABLE_NAME = "DT_CENTER";
            general_DT.FIELD_NUMBER_NAME = "CNT_NUMBER";
            dt_center = DAL_DT.GET_ALL(general_DT);
            // The center lookup in the grid shows cnt_name, stores cnt_id, hides the id column and
            // narrows the number column.
            repository_centers.DataSource = dt_center;
            repository_centers.DisplayMember = "cnt_name";
            repository_centers.ValueMember = "cnt_id";

            repository_centers.PopulateViewColumns();
            repository_centers.View.Columns["cnt_id"].Visible = false;
            repository_centers.View.Columns["cnt_number"].Width = 20;
            repository_centers.View.OptionsView.ShowColumnHeaders = false;
            repository_centers.View.OptionsView.ShowIndicator = false;
            repository_centers.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;

            txt_saleman.Fill_DATASOURCE(200);

            usc_center1.Fill_DATASOURCE(200);

            dt_store = DAL_DT.Store_All_Get();
            cbo_store.BeginUpdate();
            cbo_store.DataSource = dt_store;
            cbo_store.EndUpdate();
            cbo_store.SelectedIndex = -1;
            // The grid's store editor is given a copy of the store table, so it does not share a
            // table with cbo_store.
            repositoryItem_str_id.DataSource = dt_store.Copy();
            repositoryItem_str_id.DisplayMember = "str_name";
            repositoryItem_str_id.ValueMember = "str_id";
            repositoryItem_str_id.PopulateViewColumns();
            repositoryItem_str_id.View.Columns["str_id"].Visible = false;
            repositoryItem_str_id.View.Columns["str_number"].Visible = false;
            repositoryItem_str_id.View.OptionsView.ShowColumnHeaders = false;
            repositoryItem_str_id.View.OptionsView.ShowIndicator = false;
            repositoryItem_str_id.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;

            // The points column is given the existing Repository_Poi before a new combo is
            // created. The point names are then added to that new instance.
            poi_name.ColumnEdit = Repository_Poi;
            DataTable points = DAL_DT.Point_All_Get();
            Repository_Poi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();

            foreach (DataRow item in points.Rows)
            {
                Repository_Poi.Items.Add(item["poi_name"]);
            }

        }

        private void Fill_ids()
        {
            // Only offers whose bil_security is at or below the user's security_bill permission
            // are listed.
            int sec = Program.Security_Prmission_Value("security_bill");

            // The query lists offers of this form that have at least one detail row, ordered by
            // number. It returns only the id and number, which are used for navigation.
            dt_ids = DAL_GENERAL.select("select BIL_ID,BIL_NUMBER  FROM OFFER INNER JOIN account ON OFFER.ACC_ID = account.acc_id where bil_id in(select bil_id from offer_details) and form_id=" + setting_form.form_id + " and bil_security<=" + sec + "  order by bil_number");

            // bs walks the default view of this table, and the toolbar count shows how many offers
            // were found.
            bs.DataSource = dt_ids.DefaultView;

            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
        }
    }
}
