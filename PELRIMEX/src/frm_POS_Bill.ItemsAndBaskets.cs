/*
 * Adds materials to a point-of-sale bill grid, manages the row of basket buttons that each hold
 * one open bill, checks stock and cost for attention messages, and prints a saved bill. Item_Add
 * fills a grid row from a material and the cached material, currency and offer tables,
 * recalculates the row net and total, then calls Item_Notificaion. Each basket button carries its
 * BILL in Tag: Btn_Click writes the grid back into the outgoing button's Tag before loading the
 * clicked one into the form, so current_btn and browse_bill must stay in step. Create_Pasket, the
 * basket menu handlers and btn_new all go through these shared fields and CLEAR_BILL.
 */
using DAL;
using FastReport;
using FastReport.Preview;
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Security.Policy;
using System.Security.Principal;
using System.Windows.Forms;
using PELRIMEX.Properties;

namespace PELRIMEX
{
    public partial class frm_POS_Bill : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Fills row row_index with material mat; unit 0 selects the first unit with a unit count
        /// of 1, any other value selects mat_unit2 and its unit count. Sets go_back to true only
        /// when the material was merged into the previous row instead of being placed in row_index.
        /// </summary>
        public void Item_Add(int row_index, MODEL.MATERIAL mat, int unit)
        {
            tsb_save.Enabled = true;
            // Undo is offered only when the loaded bill has been saved before; new bills carry
            // BIL_ID -1.
            if (browse_bill.BIL_ID != -1)
                tsb_undo.Enabled = true;
            txt_discount.Text = "0";
            // When merging is on (merg_repeated 0) and the row above already holds the same
            // material with a quantity, that row's quantity goes up by one and row_index is
            // emptied again, so a repeated scan never makes a second row.
            if ((row_index > 0)&&(setting_form.merg_repeated==0))
            {
                if (get_dgv_value(row_index - 1, "mat_id") != DBNull.Value)
                    if (int.Parse(get_dgv_value(row_index - 1, "mat_id").ToString()) == mat.mat_id)
                    {
                        if (get_dgv_value(row_index - 1, "det_quntity") != DBNull.Value)
                        {
                            decimal quntity = get_dgv_value_decimal(row_index - 1, "det_quntity") + 1;
                            dgv_SetValue(row_index - 1, "det_quntity", quntity);
                            dgv_SetValue(row_index, "mat_id", DBNull.Value);
                            decimal sal = get_dgv_value_decimal(row_index - 1, "det_single_price");
                            decimal dis_pre = get_dgv_value_decimal(row_index - 1, "det_discount");
                            decimal ext_pre = get_dgv_value_decimal(row_index - 1, "det_extra");
                            // Net unit price is the single price less the discount percent plus
                            // the extra percent; for example price 100, discount 10 and extra 5
                            // give 100 - 10 + 5 = 95, and quantity 3 then gives a row price of
                            // 285.
                            decimal sng = sal - ((sal * dis_pre) / 100) + ((sal * ext_pre) / 100);
                            dgv_SetValue(row_index - 1, "det_price", Math.Round(quntity * sng, 2));
                            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                            go_back = true;
                            return;
                        }
                    }
            }
            go_back = false;
            // attention_repeated 1 only warns about a duplicate elsewhere in the grid and
            // continues; any other non-zero value warns and leaves the row unfilled. The message
            // quotes the 1-based row number.
            if (setting_form.attention_repeated != 0)
            {
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (i != row_index)
                    {
                        if (get_dgv_value(i, "mat_id") != DBNull.Value)
                        {
                            if (int.Parse(get_dgv_value(i, "mat_id").ToString()) == mat.mat_id)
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
            }
            // Balances come from the cached material table, not from mat, and are left unset when
            // the material is missing from the cache.
            System.Data.DataRow[] row_material = DAL.DAL_GENERAL.dt_material.Select("MAT_ID=" + mat.mat_id.ToString());
            if (row_material.Length != 0)
            {
                dgv_SetValue(row_index, "mat_balance", row_material[0]["mat_balance"]);
                dgv_SetValue(row_index, "mat_balance_unit1", row_material[0]["mat_balance_unit1"]);
                dgv_SetValue(row_index, "mat_balance_unit2", row_material[0]["mat_balance_unit2"]);
            }
            dgv_SetValue(row_index, "mat_id", mat.mat_id);
            dgv_SetValue(row_index, "mat_kind", mat.mat_kind);
            dgv_SetValue(row_index, "parent_name", mat.parent_name);
            dgv_SetValue(row_index, "mat_print", mat.mat_print);
            dgv_SetValue(row_index, "mat_number", mat.mat_number);
            // material_name_type 0 shows the full name, any other value the short name.
            if (DAL.DAL_GENERAL.current_settings.material_name_type == 0)
                dgv_SetValue(row_index, "mat_name", mat.mat_full_name);
            else
                dgv_SetValue(row_index, "mat_name", mat.mat_name);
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
            if (DAL.DAL_GENERAL.version_type != "pharmcey")
                dgv_SetValue(row_index, "det_note", mat.mat_note);
            // Quantity 1 is only written when merging is on; otherwise det_quntity keeps whatever
            // the row held, and the net and price steps further down skip the row if it is still
            // empty.
            if (setting_form.merg_repeated == 0)
                dgv_SetValue(row_index, "det_quntity", 1);
            // The price comes from the data layer for the chosen unit, currency, rate and price
            // type; it may have no value, in which case the single price is stored as null.
            decimal? price = DAL.DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat, unit, int.Parse(cbo_currency.EditValue.ToString()), decimal.Parse(txt_cur_price.Text), setting_form.price_type, null);
            // Rounding applies only when the selected currency's rate is above 100 and the price
            // is at least 3; the first row of the currency filter is indexed directly, so the
            // currency id must be present in dt_cur.
            if (price.HasValue && (decimal)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_price"] > 100)
            {
                if(price.Value>=3)
                {
                    // The last digit of the integer part decides the rounding: below 3 the price
                    // drops to the lower ten, for example 41.6 gives 40.6 and then floors to 40;
                    // otherwise it rounds up to a multiple of 5, for example 47.3 gives floor(51.3
                    // / 5) * 5 = 50.
                    int remo = (int)price.Value % 10;
                    if (remo < 3)
                    {
                        price -= remo;
                        dgv_SetValue(row_index, "det_single_price", Math.Floor((decimal)price));
                    }
                    else
                    {
                        long partsize = 5;
                        decimal n = Math.Floor(((decimal)price + (partsize - 1)) / partsize) * partsize;
                        dgv_SetValue(row_index, "det_single_price",n);
                    }
                }
                else
                dgv_SetValue(row_index, "det_single_price", price);
            }
            else
                dgv_SetValue(row_index, "det_single_price", price);
            dgv_SetValue(row_index, "mat_serial_option", mat.mat_serial_option);
            dgv_SetValue(row_index, "mat_time_option", mat.mat_time_option);
            dgv_SetValue(row_index, "mat_min", mat.mat_min);
            // Bonus, discount and extra are reset to 0 before offers are applied, so a row reused
            // for another material keeps nothing from the previous one.
            dgv_SetValue(row_index, "det_bouns", 0);
            dgv_SetValue(row_index, "det_discount", 0);
            dgv_SetValue(row_index, "det_extra", 0);

            // dt_offer may be null when no offers are loaded. Each value is only copied if its
            // grid column is visible, and only the first offer row for the material is used.
            if (dt_offer != null)
            {
                System.Data.DataRow[] offer = dt_offer.Select("mat_id=" + mat.mat_id.ToString());
                if (offer.Length != 0)
                {
                    if (det_bouns.Visible && get_dgv_value(row_index, "det_quntity") != DBNull.Value)
                    {
                        string[] qq = new string[] { };
                        // mat_bouns holds pairs like "10+1/20+3" split on '/' and then '+'; the
                        // bonus from the pair whose first number equals the integer quantity is
                        // stored, so quantity 10 gives bonus "1". Any other quantity leaves the
                        // bonus at 0, and a non-numeric first part throws from int.Parse.
                        qq = offer[0]["mat_bouns"].ToString().Split('/');
                        for (int i = 0; i < qq.Length; i++)
                        {
                            string[] tt = qq[i].Split('+');
                            if (tt.Length == 2)
                            {
                                if (int.Parse(tt[0]) == (int)get_dgv_value_decimal(row_index, "det_quntity"))
                                    dgv_SetValue(row_index, "det_bouns", tt[1]);
                            }
                        }
                    }
                    if (det_discount.Visible)
                        dgv_SetValue(row_index, "det_discount", offer[0]["mat_discount"]);
                    if (det_extra.Visible)
                        dgv_SetValue(row_index, "det_extra", offer[0]["mat_extra"]);
                }
            }
            // Net and row price are only computed when both quantity and single price exist; with
            // merging off the quantity can be empty here, and the row then has no price until one
            // is entered.
            if (get_dgv_value(row_index, "det_quntity") != DBNull.Value)
                if (get_dgv_value(row_index, "det_single_price") != DBNull.Value)
                {
                    decimal qun = get_dgv_value_decimal(row_index, "det_quntity");
                    decimal sal = get_dgv_value_decimal(row_index, "det_single_price");
                    decimal dis_pre = get_dgv_value_decimal(row_index, "det_discount");
                    decimal ext_pre = get_dgv_value_decimal(row_index, "det_extra");
                    decimal sng = sal - ((sal * dis_pre) / 100) + ((sal * ext_pre) / 100);
                    dgv_SetValue(row_index, "det_net", sng);
                    dgv_SetValue(row_index, "det_price", Math.Round(qun * sng, 2));
                }
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            pnl_material.Visible = false;
            dgv_details.ClearSelection();
            // The stock and minimum check runs for every newly filled row; its returned flag is
            // not acted on here.
            Item_Notificaion(row_index, "quntity");
            // The extra expiry checks below run only in the pharmacy build. Each later
            // notification overwrites the image and text set by an earlier one, so the last
            // matching check is what the row shows.
            if (DAL.DAL_GENERAL.version_type == "pharmcey")
            {
                // Reads the quantity plus bonus and unit count of the most recent bill line for
                // this material, ordered by det_enddate. If that line was in the first unit and
                // the current first-unit balance is larger, the stock is taken to span more than
                // one expiry date.
                System.Data.DataTable dt=DAL_GENERAL.select("select (det_quntity+det_bouns) as quntity,det_num from bill_details  where mat_id=" + mat.mat_id.ToString() + "  ORDER BY det_enddate DESC LIMIT 1");
                if (dt.Rows.Count > 0)
                {
                    if (row_material.Length != 0)
                    {
                        int mat_balance_unit1 = int.Parse(row_material[0]["mat_balance_unit1"].ToString());
                        int.Parse(row_material[0]["mat_balance_unit2"].ToString());
                        decimal quntity1 = decimal.Parse(dt.Rows[0]["quntity"].ToString());
                        decimal unit_num = decimal.Parse(dt.Rows[0]["det_num"].ToString());
                        if (unit_num==1 && mat_balance_unit1> quntity1)
                        {
                            dgv_SetValue(row_index, "img", imageCollection1.Images[0]);
                            dgv_SetValue(row_index, "notification", "يوجد اكثر من تاريخ صلاحية للمادة");
                        }
                    }
                }
                
                // DT_ENDDATE rows for the material trigger a system sound. Ten or fewer remaining
                // days mark the material as expired; otherwise the mat_time threshold, when set,
                // marks it as near expiry.
                System.Data.DataRow[] endrows = DAL_GENERAL.DT_ENDDATE.Select("mat_id=" + mat.mat_id.ToString());
                if (endrows.Length!=0)
                {
                    System.Media.SystemSounds.Asterisk.Play();
                    if (int.Parse(endrows[0]["remain_days"].ToString()) <= 10)
                    {
                        dgv_SetValue(row_index, "img", imageCollection1.Images[1]);
                        dgv_SetValue(row_index, "notification", "مادة منهية صلاحية");
                    }
                    else if (mat.mat_time != null && int.Parse(endrows[0]["remain_days"].ToString()) <= mat.mat_time)
                    {
                        dgv_SetValue(row_index, "img", imageCollection1.Images[1]);
                        dgv_SetValue(row_index, "notification", "بلغت المادة حد التنبيه عن الصلاحية");
                    }
                }
                // Looks for other materials with the same non-empty mat_note in the expiry table;
                // single quotes are doubled so the note can sit inside the filter's string
                // literal.
                System.Data.DataRow[] rows = DAL_GENERAL.DT_ENDDATE.Select("mat_note<>'' and mat_note = '" + mat.mat_note?.Replace("'", "''") + "' and mat_id    <> " + mat.mat_id.ToString());

                if (rows.Length != 0)
                {
                    dgv_SetValue(row_index, "img", imageCollection1.Images[2]);
                    dgv_SetValue(row_index, "notification", "يوجد مواد اخرى مشابه بالتركيب وصلت لحد التنبيه عن الصلاحية");
                }
            }
        }

        /// <summary>
        /// Appends one basket button whose Tag holds a fresh unsaved BILL (BIL_ID -1, zero amounts,
        /// current currency and rate, ACC_ID 1). The name and caption number come from how many
        /// buttons already exist.
        /// </summary>
        private void Create_Pasket()
        {
            System.Windows.Forms.ToolStripButton btn = new ToolStripButton();
            btn.AutoSize = false;
            btn.AutoToolTip = false;
            btn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn.ForeColor = System.Drawing.Color.Black;
            btn.Size = new Size(50, 45);
            btn.Font = new System.Drawing.Font("tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn.Click += Btn_Click;
            btn.TextImageRelation = TextImageRelation.ImageAboveText;
            btn.TextAlign = ContentAlignment.MiddleCenter;
            btn.Name = "pasket" + bin_items.Items.Count.ToString();
            btn.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            // bill_point_pasket_icon 0 uses the basket image, any other value the free-table
            // image; btn_new picks the same pair.
            if(setting_form.bill_point_pasket_icon==0)
                btn.Image = Resources.pasket_empty;
            else
                btn.Image = Resources.table_free2;
            btn.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            BILL bil = new BILL();
            bil.BIL_ID = -1;
            bil.BIL_EXTRA = 0;
            bil.BIL_DATE = DateTime.Now;
            bil.BIL_DISCOUNT = 0;
            bil.BIL_NET = 0;
            bil.BIL_PAYMENT = 0;
            bil.BIL_SECURITY = 0;
            bil.BIL_TOTAL = 0;
            bil.CUR_ID = int.Parse(cbo_currency.EditValue.ToString());
            bil.CUR_PRICE = decimal.Parse(txt_cur_price.Text);
            bil.ACC_ID = 1;
            // The button created when the count reaches bill_point_pasket_count - 1 becomes the
            // return basket, and its bill kind is a return kind; every other button is numbered
            // from 1 and holds a sale kind. For example, with a count setting of 4 the fourth
            // button created is the return basket.
            if (bin_items.Items.Count == setting_form.bill_point_pasket_count-1)
            {
                btn.Text = "(مردود)";
                if(DAL.DAL_GENERAL.version_type=="pharmcey")
                    bil.BIL_KIND = "undo_sell";
                else
                    bil. BIL_KIND = "undo_bill_point";
            }
            else
            {
                btn.Text = "(" + (bin_items.Items.Count + 1).ToString() + ")";
                if (DAL.DAL_GENERAL.version_type == "pharmcey")
                    bil.BIL_KIND = "sell";
                else
                    bil.BIL_KIND = "bill_point"; ;
            }
            btn.Tag = bil;
            bin_items.Items.Add(btn);
        }

        /// <summary>
        /// Switches the form to the clicked basket. It is also called directly with a null event by
        /// the menu handlers to select a basket from code.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible=false;
            men_cost.Visible = true;

            // Focuses the first empty grid row, if there is one, before the bill is swapped.
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") == DBNull.Value)
                {
                    dgv_details.FocusedColumn = mat_name;
                    dgv_details.FocusedRowHandle = i;
                    dgv_details.Focus();
                    break;
                }
            }
            System.Windows.Forms.ToolStripButton t = (System.Windows.Forms.ToolStripButton)sender;
            // The outgoing basket's edits are kept by rebuilding its BILL from the form into its
            // Tag; this must happen before CLEAR_BILL, or the unsaved lines of that basket would
            // be lost.
            if (current_btn != null)
            {
                current_btn.Tag = BuildBillObject();
                current_btn.BackColor = System.Drawing.Color.Transparent;
            }
            t.BackColor = System.Drawing.Color.LightBlue;
            current_btn = t;
            CLEAR_BILL();
            // browse_bill refers to the object in the clicked button's Tag, so that bill is the
            // one the form fills and later edits.
            browse_bill = (MODEL.BILL)t.Tag;
            Fill_Bill_Fields();
            Fill_ids();
            tsb_save.Enabled = browse_bill.Update_Button_Status;
            // An unsaved bill gets the next bill number for this form and a position one past the
            // last saved bill, so forward navigation is turned off and backward navigation is on
            // only if saved bills exist.
            if (browse_bill.BIL_ID == -1)
            {
                int bill_no = DAL.DAL_BILL.Bill_New_NO(this.setting_form.form_id);
                lbl_bill_no.Text = bill_no.ToString();
                tsb_next.Enabled = false;
                tsb_last.Enabled = false;
                txt_index.BackColor = System.Drawing.Color.LightYellow;
                txt_index.Text = (bs.Count + 1).ToString();
                if (bs.Count > 0)
                {
                    tsb_first.Enabled = true;
                    tsb_prev.Enabled = true;
                }
                else
                {
                    tsb_first.Enabled = false;
                    tsb_prev.Enabled = false;
                }
            }
            else
            {
                // A saved bill's position is found by its id in dt_ids and the binding source is
                // moved there; the id must exist in dt_ids, since the first match is indexed
                // directly.
                System.Data.DataRow[] dataRows = dt_ids.Select("BIL_ID=" + this.browse_bill.BIL_ID.ToString());
                dataRows = dt_ids.Select("BIL_ID=" + this.browse_bill.BIL_ID.ToString());
                int index = dt_ids.Rows.IndexOf(dataRows[0]);
                bs.Position = index;
                txt_index.Text = (index + 1).ToString();
            }
            txt_search.Visible = true;
            // Moving the focused row to 1 and then back to 0 around the focus call leaves the grid
            // on row 0 in the name column before the search box takes focus.
            dgv_details.FocusedRowHandle = 1;
            dgv_details.Focus();
            dgv_details.FocusedColumn = mat_name;
            dgv_details.FocusedRowHandle = 0;
            txt_search.Focus();
        }

        /// <summary>
        /// Checks a row after a change to col_name ("quntity" or "cost") and shows any warnings in
        /// one message. Returns true only when a failed check is configured as blocking (value 2 of
        /// attention_balance or attention_cost). The row must already hold a mat_id, since it is
        /// parsed directly.
        /// </summary>
        bool Item_Notificaion(int row_index, string col_name)
        {
            bool flag = false;
            int mat_id = int.Parse(get_dgv_value(row_index, "mat_id").ToString());
            string notifiy = "";
            if (col_name.Equals("quntity"))
            {
                // Stock checks run only for sale kinds; return baskets skip them.
                if (browse_bill.BIL_KIND == "bill_point"|| browse_bill.BIL_KIND == "sell")
                {
                    decimal quntity = decimal.Parse(get_dgv_value(row_index, "det_num").ToString());
                    decimal total = (get_dgv_value_decimal(row_index, "det_quntity") + get_dgv_value_decimal(row_index, "det_bouns"));
                    // The balance is read from the database and takes the current bill's id, so a
                    // saved bill can be set apart from the count.
                    decimal balance = DAL.DAL_MATERIAL.Material_Balance_NOW(mat_id, browse_bill.BIL_ID);

                    if (setting_form.attention_balance > 0)
                    {
                        // Quantity plus bonus is multiplied by the unit count before comparing
                        // with the balance; for example 2 packs of 12 with no bonus need a balance
                        // of at least 24.
                        if (balance < (total * quntity))
                        {
                            notifiy =notifiy+ "الكمية غير متوفرة\n";
                            if (setting_form.attention_balance == 2)
                                flag = true;
                        }
                    }
                    if (setting_form.attention_min == 1)
                    {
                        if (get_dgv_value(row_index, "mat_min")!=DBNull.Value)
                        {
                            decimal min = get_dgv_value_decimal(row_index, "mat_min");
                            // The minimum check subtracts quantity plus bonus without the unit
                            // count and warns when what remains is at or below mat_min.
                            if (balance - total <= min)
                                notifiy =notifiy+ " الكمية وصلت حد التخزين الأدنى";
                        }
                    }
                }
            }
            if ((col_name.Equals("cost")) && (browse_bill.BIL_KIND == "bill_point" || browse_bill.BIL_KIND == "sell"))
            {
                if (setting_form.attention_cost > 0)
                {
                    // Takes the per-unit price of the latest purchase line for the material; the
                    // single price is divided by det_num so it is per first unit.
                    System.Data.DataTable dt_cost = DAL_GENERAL.select("select  det_single_price/det_num   as single_price,bil_date,cur_price,cur_id from bill_details INNER JOIN BILL ON BILL.BIL_ID=bill_details.BIL_ID where mat_id=" + mat_id.ToString() + " and (bil_kind='bill0' or bil_kind='buy') ORDER BY BILL.bil_date DESC LIMIT 1");
                    decimal cost_bil;
                    cost_bil =0;
                    if (dt_cost.Rows.Count > 0)
                    {
                        int cur_id = (int)dt_cost.Rows[0]["cur_id"];
                        decimal cur_price = decimal.Parse(dt_cost.Rows[0]["cur_price"].ToString());
                        decimal single_price = decimal.Parse(dt_cost.Rows[0]["single_price"].ToString());
                        

                        // Converts the purchase cost into the form's currency: same currency keeps
                        // it, form currency 0 multiplies by the stored rate, any other currency
                        // multiplies by the stored rate and divides by the form's rate.
                        if ((int)cbo_currency.EditValue == cur_id)
                            cost_bil = single_price;
                        else if ((int)cbo_currency.EditValue == 0)
                            cost_bil = single_price * cur_price;
                        else
                            cost_bil = single_price * cur_price / decimal.Parse(txt_cur_price.Text);

                        // The sale price compared is the net price when non-zero, otherwise the
                        // single price. In the pharmacy build the cost is scaled by the row's unit
                        // count to match a pack price.
                        decimal cost_point = get_dgv_value_decimal(row_index, "det_single_price");
                        if (get_dgv_value_decimal(row_index, "det_net") != 0)
                            cost_point = get_dgv_value_decimal(row_index, "det_net");
                        if(DAL.DAL_GENERAL.version_type == "pharmcey")
                        {
                            decimal unit_num= get_dgv_value_decimal(row_index, "det_num");
                            cost_bil = cost_bil* unit_num;
                        }
                        if (cost_point <= cost_bil)
                        {
                            // The quoted cost is rounded to the decimals stored for the selected
                            // currency in dt_cur.
                            notifiy = notifiy + " سعر المبيع اقل من سعر اخر شراء  " +Math.Round(cost_bil, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]).ToString();
                            if (setting_form.attention_cost == 2)
                                flag = true;
                        }
                    }
                }
            }
            if (notifiy.Length>0)
                Program.Message_Attention(this, notifiy);

            
            return flag;
        }

        /// <summary>
        /// Prints a saved bill from the loaded template des.DES_CONTENT using a dataset registered
        /// as "DS", with no preview or print dialog.
        /// </summary>
        private void Print_Function(int bil_id)
        {
            // print_prochore is set to -1 before the dataset is built from setting_form.
            setting_form.print_prochore = -1;
            System.Data.DataSet dataSet = DAL.DAL_REPORT.Print_Bill(bil_id, setting_form, "unorder");
            try
            {
                FastReport.Report report = new FastReport.Report();
                System.IO.Stream ms = new System.IO.MemoryStream(des.DES_CONTENT);
                report.Load(ms);
                report.Preview = null;
                report.RegisterData(dataSet, "DS");
                // The local "printre_point" setting holds up to three printer names split by '#';
                // each non-empty name receives print_copy_count copies. Fewer than three parts
                // throw an index error, and that, like any other failure, ends in the generic
                // template error message.
                string[] settings_split = Program.local_Setting_get("printre_point").Split('#');
                if (settings_split[0].Length > 0)
                {
                    report.PrintSettings.Printer = settings_split[0];
                    report.PrintSettings.ShowDialog = false;
                    report.PrintSettings.Copies = setting_form.print_copy_count;
                    report.Print();
                }
                if (settings_split[1].Length>0)
                {
                    report.PrintSettings.Printer = settings_split[1];
                    report.PrintSettings.ShowDialog = false;
                    report.PrintSettings.Copies = setting_form.print_copy_count;
                    report.Print();
                }
                if (settings_split[2].Length>0)
                {
                    report.PrintSettings.Printer = settings_split[2];
                    report.PrintSettings.ShowDialog = false;
                    report.PrintSettings.Copies =setting_form.print_copy_count;
                    report.Print();
                }
            }
            catch (Exception)
            {
                Program.Message_Error_POS(this, "لا يوجد قالب طباعة افتراضي ");
            }

        }

        /// <summary>
        /// Captions the delete item with the current basket's caption and disables it for the
        /// baskets captioned (1), (2) and (3), so those can never be deleted from this menu.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            men_pasket_delete.Text = "حذف السلة رقم " + current_btn.Text;
            if (current_btn.Text.Equals("(1)")|| current_btn.Text.Equals("(2)")|| current_btn.Text.Equals("(3)"))
                men_pasket_delete.Enabled = false;
            else
            {
                men_pasket_delete.Enabled = true;
            }
        }

        private void men_pasket_delete_Click(object sender, EventArgs e)
        {
            // At least one basket must remain. After the current button is disposed, the first
            // basket is selected through Btn_Click, which stores the form's bill into the disposed
            // button's Tag before switching.
            if (bin_items.Items.Count > 1)
            {
                current_btn.Dispose();
                Btn_Click(bin_items.Items[0], null);
            }
            else
                Program.Message_Error_POS(this, "لا يمكن حذف جميع السلل");

        }

        /// <summary>
        /// Creates a basket, switches to it through Btn_Click so the previous basket's bill is
        /// stored, then clears the form.
        /// </summary>
        private void men_pasket_add_Click(object sender, EventArgs e)
        {
            Create_Pasket();
            Btn_Click(bin_items.Items[bin_items.Items.Count - 1], null);
            CLEAR_BILL();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // Stops when Changes_Check returns true; otherwise the current basket's icon goes back
            // to the empty image before the form is cleared.
            if (Changes_Check())
                return;
            if (setting_form.bill_point_pasket_icon ==0)
            {
                current_btn.Image = Resources.pasket_empty;
                current_btn.ForeColor = Color.Black;
            }
            else
            {
                current_btn.Image = Resources.table_free2;
                current_btn.ForeColor = Color.Black;
            }
            CLEAR_BILL();
            // Uses the same focus sequence as Btn_Click so the grid ends on row 0 in the name
            // column and the search box has focus.
            dgv_details.FocusedRowHandle = 1;
            dgv_details.Focus();
            dgv_details.FocusedColumn = mat_name;
            dgv_details.FocusedRowHandle = 0;
            txt_search.Focus();
            // A new bill takes the next number for this form and sits one past the last saved
            // bill, so only backward navigation can be offered, and only when saved bills exist.
            int bill_no = DAL.DAL_BILL.Bill_New_NO(this.setting_form.form_id);
            lbl_bill_no.Text = bill_no.ToString();
            tsb_next.Enabled = false;
            tsb_last.Enabled = false;
            txt_index.BackColor = System.Drawing.Color.LightYellow;
            txt_index.Text = (bs.Count + 1).ToString();
            if (bs.Count > 0)
            {
                tsb_first.Enabled = true;
                tsb_prev.Enabled = true;
            }
            else
            {
                tsb_first.Enabled = false;
                tsb_prev.Enabled = false;
            }
        }
    }
}
