/*
 * Turns the POS bill's detail grid into a MODEL.BILL for saving, checks serial numbers against
 * other bills, and resets the form for a new bill. BuildBillObject reads the header fields and
 * calls Calculate_Bill_Total for the total, which also refreshes the item labels and the current
 * button. It then walks the grid rows that have a mat_id, writes det_net and det_cost back into
 * the grid, and expands composite materials into child rows. Grid reads go through get_dgv_value
 * or get_dgv_value_decimal, and writes go through dgv_SetValue. CLEAR_BILL sets browse_bill.BIL_ID
 * to -1, and both BuildBillObject and Check_Serial read that value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using MODEL;
using DAL;
using DevExpress.XtraEditors.Repository;

namespace PELRIMEX
{
    public partial class frm_POS_Bill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns false only when some serial comes out short and the user then declines to go on;
        /// otherwise it returns true. For each serial and material pair, it adds the movements in
        /// other bills to the rows of this bill and checks that the balance does not drop below
        /// zero.
        /// </summary>
        private bool Check_Serial(DataTable dt_detials)
        {
            // Starting the list with '0' keeps the SQL in-list from being empty when no row
            // carries a serial.
            string sn_list = "'0'";
            foreach (DataRow dr in dt_detials.Rows)
            {
                if (dr["det_serial"].ToString().Length > 0)
                {
                    // A row may hold several serials joined by commas. Each one is quoted, with
                    // backslashes doubled and single quotes doubled, before it is added to the
                    // list.
                    string[] array = dr["det_serial"].ToString().Split(',');
                    for (int i = 0; i < array.Length; i++)
                        sn_list += ",'" + array[i].Replace("\\", "\\\\").Replace("'", "''") + "'";
                }
            }

            // Looks up the serial movements in every bill except this one. Both sides are
            // lowercased, so the database match ignores case. For a new bill, BIL_ID is -1, so no
            // bill is excluded.
            System.Data.DataTable dt_sn = DAL_GENERAL.select(@"select sn  ,bil_kind,material.mat_id,mat_name
                                                                    from bill_details inner join bill on bill.bil_id=bill_details.bil_id
                                                                                      inner join bill_details_serial on bill_details_serial.det_id=bill_details.det_id
                                                                                      inner join material on bill_details.mat_id=material.mat_id 
                                                                    where bill_details.bil_id<>" + browse_bill.BIL_ID.ToString() + " and LOWER(bill_details_serial.sn) in(" + sn_list.ToLower() + ") ");

            // The serials of the bill being built are added as extra rows carrying this bill's
            // kind, so they count in the same balance as the saved ones.
            System.Data.DataRow[] drr = dt_detials.Select("det_serial<>''");
            foreach (DataRow dr in drr)
            {
                string[] array = dr["det_serial"].ToString().Split(',');
                for (int i = 0; i < array.Length; i++)
                {
                    System.Data.DataRow newRow = dt_sn.NewRow();
                    newRow["sn"] = array[i];
                    newRow["bil_kind"] = browse_bill.BIL_KIND;
                    newRow["mat_id"] = dr["mat_id"];
                    dt_sn.Rows.Add(newRow);
                }
            }
            System.Data.DataView view = new System.Data.DataView(dt_sn);
            // ToTable with distinct set to true gives each serial and material pair once, so each
            // pair is checked and asked about a single time.
            System.Data.DataTable istvlu = view.ToTable(true, "sn", "mat_id");
            foreach (DataRow dr in istvlu.Rows)
            {

                int count = 0;
                // Collects every movement of this pair, both saved and pending. The serial is
                // quoted with single quotes doubled for the DataTable filter.
                System.Data.DataRow[] drrr = dt_sn.Select("mat_id=" + dr["mat_id"]?.ToString() + " and sn='" + dr["sn"]?.ToString().Replace("'", "''") + "' ");
                for (int i = 0; i < drrr.Length; i++)
                {

                    // buy, undo_sell, bill0 and undo_bill_point bring a serial in (+1), and every
                    // other kind takes it out (-1). Example: bought once (+1), already sold in
                    // another bill (-1), and sold again here (-1) gives -1, so the user is asked.
                    if (drrr[i]["bil_kind"].ToString().Equals("buy") || drrr[i]["bil_kind"].ToString().Equals("undo_sell") || drrr[i]["bil_kind"].ToString().Equals("bill0") ||
                          drrr[i]["bil_kind"].ToString().Equals("undo_bill_point"))
                        count++;
                    else
                        count--;

                }
                // A negative count means the serial leaves more often than it came in. The message
                // says the serial of that material is not found and asks whether to continue.
                if (count < 0)
                {
                    MATERIAL mat = DAL_MATERIAL.Material_Get(null, null, int.Parse(dr["mat_id"].ToString()), out int msg);
                    if (!Program.Message_Quesion(this, "الرقم التسلسلي: " + dr["sn"]?.ToString() + " للمادة " + mat.mat_full_name + " غير موجود"))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the bill from the form's current state. It writes det_net and det_cost back into
        /// the grid as a side effect, so the grid shows what was saved.
        /// </summary>
        private MODEL.BILL BuildBillObject()
        {
            MODEL.BILL obj = new MODEL.BILL();
            obj.BIL_ID = browse_bill.BIL_ID;
            obj.BIL_SECURITY = 0;
            obj.setting_form = setting_form;
            obj.lnk_id = null;
            obj.BIL_KIND = browse_bill.BIL_KIND;

            //بيانات الفاتورة
            if (lbl_date.Visible)
            {
                // The date label is shown for a new bill, as CLEAR_BILL leaves it. A new bill
                // (BIL_ID -1) takes the label's day with the current clock time; an existing bill
                // keeps its stored date.
                DateTime dt2 = DateTime.Parse(lbl_date.Text);
                if (browse_bill.BIL_ID == -1)
                    obj.BIL_DATE = new DateTime(dt2.Year, dt2.Month, dt2.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                else
                    obj.BIL_DATE = browse_bill.BIL_DATE;
            }
            else
                obj.BIL_DATE = dtp_date.Value;
            // Calculate_Bill_Total also updates the item count, the quantity and total labels, and
            // the current button's image.
            obj.BIL_TOTAL = Calculate_Bill_Total();
            // The Tag on txt_discount decides whether its amount is a discount or an extra; the
            // other one is set to 0. CLEAR_BILL resets the Tag to "discount".
            if (txt_discount.Tag.ToString() == "discount")
            {
                obj.BIL_DISCOUNT = Convert.ToDecimal(txt_discount.Text);
                obj.BIL_EXTRA = 0;
            }
            else
            {
                obj.BIL_DISCOUNT = 0;
                obj.BIL_EXTRA = Convert.ToDecimal(txt_discount.Text);
            }
            // Example: total 100 with discount 10 gives a net of 90; total 100 with extra 5 gives
            // 105.
            obj.BIL_NET = obj.BIL_TOTAL - obj.BIL_DISCOUNT + obj.BIL_EXTRA;
            // The cash account is paid in full, so the payment equals the net (PAY_TYPE 0). Any
            // other account takes the typed payment, which may be partial (PAY_TYPE 1).
            if ((int)cbo_account.EditValue == setting_form.acc_id_cach)
            {
                obj.ACC_ID = setting_form.acc_id_cach.Value;
                obj.BIL_PAYMENT = obj.BIL_NET;
                //كامل المبلغ نقداً
                obj.PAY_TYPE = 0;
            }
            else
            {
                obj.ACC_ID = (int)cbo_account.EditValue;
                obj.BIL_PAYMENT = decimal.Parse(txt_payment.Text);
                obj.PAY_TYPE = 1;
                //دفع جزئي او تقدمة
            }
            obj.BIL_NAME = txt_name.Text;
            if (txt_note.Visible)
                obj.BIL_NOTE = txt_note.Text;
            else
                obj.BIL_NOTE = txt_note2.Text;
            obj.BIL_KIND = browse_bill.BIL_KIND;

            obj.CUR_ID = (int)cbo_currency.EditValue;
            obj.CUR_PRICE = decimal.Parse(txt_cur_price.Text);
            // The whole payment goes in the bill currency at the bill rate. The second payment is
            // zero and only mirrors that currency and rate.
            obj.CUR_ID_PAYMENT1 = obj.CUR_ID;
            obj.CUR_PRICE_PAYMENT1 = obj.CUR_PRICE;
            obj.BIL_PAYMENT2 = 0;
            obj.CUR_ID_PAYMENT2 = obj.CUR_ID;
            obj.CUR_PRICE_PAYMENT2 = obj.CUR_PRICE;
            obj.BIL_NUMBER = int.Parse(lbl_bill_no.Text);
            obj.CUR_EQUAL = 1;
            obj.SAL_ID = null;
            obj.tax_per = 0;
            obj.ACC_ID_CACH = setting_form.acc_id_cach.Value;
            // Records whether the save button was enabled when the bill was built.
            obj.Update_Button_Status = tsb_save.Enabled;

            //بيانات التفاصيل
            obj.dt_out = new DataTable(); //داتا التجهيزات
            int index = 0;
            DataTable dt = new DataTable();
            dt.Columns.Add("mat_id", typeof(int));
            dt.Columns.Add("mat_number", typeof(string));
            dt.Columns.Add("det_quntity", typeof(decimal));
            dt.Columns.Add("det_bouns", typeof(decimal));
            dt.Columns.Add("det_single_price", typeof(decimal));
            dt.Columns.Add("det_discount", typeof(decimal));
            dt.Columns.Add("det_extra", typeof(decimal));
            dt.Columns.Add("det_net", typeof(decimal));
            dt.Columns.Add("det_price", typeof(decimal));
            dt.Columns.Add("DET_ENDDATE", typeof(DateTime));
            dt.Columns.Add("mat_name", typeof(string));
            dt.Columns.Add("det_unit", typeof(string));
            dt.Columns.Add("det_cost", typeof(decimal));
            dt.Columns.Add("DET_NOTE", typeof(string));
            dt.Columns.Add("det_width", typeof(decimal));
            dt.Columns.Add("det_length", typeof(decimal));
            dt.Columns.Add("det_height", typeof(decimal));
            dt.Columns.Add("det_area", typeof(decimal));
            dt.Columns.Add("det_size", typeof(decimal));
            dt.Columns.Add("det_serial", typeof(string));
            dt.Columns.Add("det_num", typeof(decimal));
            dt.Columns.Add("mat_time_option", typeof(int));
            dt.Columns.Add("mat_serial_option", typeof(int));
            dt.Columns.Add("mat_min", typeof(int));
            dt.Columns.Add("str_id", typeof(int));
            dt.Columns.Add("mat_kind", typeof(int));
            dt.Columns.Add("poi_id", typeof(int));
            dt.Columns.Add("poi_prev", typeof(int));
            dt.Columns.Add("poi_now", typeof(int));
            dt.Columns.Add("mat_balance", typeof(decimal));
            dt.Columns.Add("mat_balance_unit1", typeof(decimal));
            dt.Columns.Add("mat_balance_unit2", typeof(decimal));
            dt.Columns.Add("tax_per", typeof(decimal));
            dt.Columns.Add("tax_amount", typeof(decimal));
            dt.Columns.Add("DET_product", typeof(DateTime));
            dt.Columns.Add("det_tabkha", typeof(string));
            dt.Columns.Add("parent_name", typeof(string));
            dt.Columns.Add("cnt_id", typeof(int));
            dt.Columns.Add("mat_price1", typeof(decimal));
            dt.Columns.Add("img", typeof(System.Drawing.Image));
            dt.Columns.Add("notification", typeof(System.String));
            dt.Columns.Add("mat_print", typeof(System.String));
            dt.Columns.Add("det_count", typeof(decimal));
            dt.Columns.Add("det_unit2", typeof(int));
            // Walks every grid row, including the blank rows CLEAR_BILL fills in. Only rows with a
            // mat_id become detail rows.
            while (index < dgv_details.RowCount)
            {
              
                if (get_dgv_value(index, "mat_id") !=DBNull.Value)
                {
                    decimal det_quntity = Convert.ToDecimal(get_dgv_value(index, "det_quntity"));
                    decimal det_single_price = get_dgv_value_decimal(index, "det_single_price");
                    decimal det_discount = get_dgv_value_decimal(index, "det_discount");
                    decimal det_extra = get_dgv_value_decimal(index, "det_extra");
                    // Unit net after the row's percent discount and extra. Example: price 20,
                    // discount 10 and extra 0 give 20 - 2 = 18. The value is written to the grid
                    // first and read back into the row further down.
                    decimal det_nets = det_single_price - det_single_price * det_discount / 100 + det_single_price * det_extra / 100;
                    dgv_SetValue(index, "det_net", det_nets);
                    DataRow dr = dt.NewRow();
                    dr["mat_name"] = get_dgv_value(index, "mat_name");
                    dr["mat_number"] = get_dgv_value(index, "mat_number");
                    dr["det_unit"] = get_dgv_value(index, "det_unit");
                    dr["mat_id"] = get_dgv_value(index, "mat_id");

                    // Sell and bill_point bills store quantity and bonus as negatives. Every other
                    // kind keeps them positive. Child rows follow the same rule below.
                    if (browse_bill.BIL_KIND.Equals("bill_point") || browse_bill.BIL_KIND.Equals("sell"))
                    {
                        dr["det_quntity"] = -1 * Convert.ToDecimal(get_dgv_value_decimal(index, "det_quntity"));
                        dr["det_bouns"] = -1 * Convert.ToDecimal(get_dgv_value_decimal(index, "det_bouns"));
                    }
                        else
                    {

                        dr["det_quntity"] = Convert.ToDecimal(get_dgv_value_decimal(index, "det_quntity"));
                        dr["det_bouns"] = Convert.ToDecimal(get_dgv_value_decimal(index, "det_bouns"));
                    }

                    dr["det_discount"] = Convert.ToDecimal(get_dgv_value_decimal(index, "det_discount"));
                    dr["det_extra"] = Convert.ToDecimal(get_dgv_value_decimal(index, "det_extra"));
                    dr["det_single_price"] = Convert.ToDecimal(get_dgv_value_decimal(index, "det_single_price"));
                    dr["det_net"] = Convert.ToDecimal(get_dgv_value_decimal(index, "det_net"));
                    dr["det_price"] = Convert.ToDecimal(get_dgv_value_decimal(index, "det_price"));
                    dr["DET_ENDDATE"] = DBNull.Value;
                    dr["det_product"] = DBNull.Value;
                    dr["det_tabkha"] = "";
                    dr["parent_name"] = get_dgv_value(index, "parent_name");
                    dr["mat_balance_unit1"] = get_dgv_value(index, "mat_balance_unit1");
                    dr["mat_balance_unit2"] = get_dgv_value(index, "mat_balance_unit2");
                    dr["mat_price1"] = get_dgv_value(index, "mat_price1");
                    dr["det_serial"] = get_dgv_value(index, "det_serial");
                    dr["det_num"] = get_dgv_value(index, "det_num");
                    // Despite its name, this holds the line's det_price. Cost spreads the
                    // bill-level extra or discount over the lines in proportion to their price.
                    decimal quntity_for_cost = Convert.ToDecimal(get_dgv_value_decimal(index, "det_price"));
                    // Uses the grid's quantity and bonus as entered, before the sign change, so
                    // the cost per unit stays positive for sell bills.
                    decimal det_cost_quntity = Convert.ToDecimal(get_dgv_value_decimal(index, "det_quntity")) + Convert.ToDecimal(get_dgv_value_decimal(index, "det_bouns"));
                    decimal total_quntity = quntity_for_cost;
                    // Example: line price 50, bill total 200 and discount 20 give 50 - 50*20/200 =
                    // 45. With quantity 3 and bonus 0, the cost is 45 / 3 = 15. A zero bill total
                    // skips the adjustment.
                    if (obj.BIL_EXTRA > 0 && obj.BIL_TOTAL != 0)
                        total_quntity += (quntity_for_cost * obj.BIL_EXTRA / obj.BIL_TOTAL);
                    if (obj.BIL_DISCOUNT > 0 && obj.BIL_TOTAL != 0)
                        total_quntity -= (quntity_for_cost * obj.BIL_DISCOUNT / obj.BIL_TOTAL);
                    // With no quantity and no bonus, the cost is the adjusted line total itself
                    // rather than a per-unit value.
                    if (det_cost_quntity == 0)
                    {
                        dr["det_cost"] = (total_quntity);
                        dgv_SetValue(index, "det_cost", (total_quntity));
                    }
                    else
                    {
                        dr["det_cost"] = total_quntity / det_cost_quntity;
                        dgv_SetValue(index, "det_cost", total_quntity / det_cost_quntity);
                    }
                    // An empty note cell reads as DBNull and is stored as an empty string.
                    if (get_dgv_value(index, "det_note") == DBNull.Value)
                        dr["DET_NOTE"] = "";
                    else
                    {
                        dr["DET_NOTE"] = get_dgv_value(index, "det_note");
                    }
                    dr["mat_time_option"] = 0;
                    dr["mat_serial_option"] = get_dgv_value(index, "mat_serial_option");
                    // Every detail row is charged to the store set in setting_form.
                    dr["str_id"] = setting_form.str_id;
                    dr["mat_kind"] = get_dgv_value(index, "mat_kind");
                    dr["poi_id"] = System.DBNull.Value;
                    dr["poi_prev"] = System.DBNull.Value;
                    dr["poi_now"] = System.DBNull.Value;

                    dr["det_width"] = System.DBNull.Value;

                    dr["det_length"] = System.DBNull.Value;

                    dr["det_height"] = System.DBNull.Value;

                    dr["det_area"] = System.DBNull.Value;

                    dr["det_size"] = System.DBNull.Value;
                    dr["mat_print"] = get_dgv_value(index, "mat_print");


                    dr["mat_balance"] = get_dgv_value_decimal(index, "mat_balance");
                    dt.Rows.Add(dr);
                    // A composite material (mat_kind 1) is followed by one row per material_child
                    // entry of it. Each child row is marked mat_kind 2.
                    if (get_dgv_value_decimal(index, "mat_kind") == 1) //مادة مركبة
                    {
                        decimal quntity_for_cost_child = Convert.ToDecimal(get_dgv_value_decimal(index, "det_single_price"));
                        det_quntity = Convert.ToDecimal(get_dgv_value_decimal(index, "det_quntity"));
                        System.Data.DataTable dt_child = DAL_GENERAL.select("select * from material_child where parent_id=" + get_dgv_value_decimal(index, "mat_id").ToString());
                        foreach (System.Data.DataRow row in dt_child.Rows)
                        {
                            System.Data.DataRow dr2 = dt.NewRow();
                            dr2["det_unit"] = get_dgv_value(index, "det_unit");
                            dr2["mat_id"] = row["mat_id"];
                            if (obj.BIL_KIND.Equals("bill_point") || obj.BIL_KIND.Equals("sell"))
                            {
                                // The child quantity is the parent quantity times the child's
                                // quantity per parent. Example: 3 parents with child quantity 2
                                // give 6, or -6 on sell and bill_point bills.
                                dr2["det_quntity"] = (decimal)-1 * det_quntity * (decimal)row["quntity"];
                                dr2["det_bouns"] = (decimal)0;
                            }
                            else
                            {
                                dr2["det_quntity"] = det_quntity * (decimal)row["quntity"];
                                dr2["det_bouns"] = (decimal)0;
                            }
                            dr2["det_discount"] = (decimal)0;
                            dr2["det_extra"] = (decimal)0;
                            // The child price is the share of the parent's unit price given by
                            // ratio, divided by the child quantity. Example: parent price 30,
                            // ratio 40 and child quantity 2 give 30 * 0.4 / 2 = 6. The result is
                            // rounded to the bill currency's cur_accourt decimals.
                            decimal cost2 = quntity_for_cost_child * (Convert.ToDecimal(row["ratio"].ToString()) / 100);
                            cost2 = cost2 / Convert.ToDecimal(row["quntity"].ToString());
                            cost2 = Math.Round(cost2, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);
                            dr2["det_single_price"] = cost2;
                            dr2["det_net"] = cost2;
                            // The child line total is the child's full quantity (unsigned) times
                            // its unit price.
                            dr2["det_price"] = det_quntity * (decimal)row["quntity"] * cost2;
                            dr2["DET_ENDDATE"] = DBNull.Value;
                            dr2["det_product"] = DBNull.Value;
                            dr2["det_tabkha"] = "";
                            dr2["det_serial"] = get_dgv_value(index, "det_serial");
                            dr2["det_num"] = get_dgv_value(index, "det_num");
                            dr2["det_cost"] = cost2;
                            dr2["DET_NOTE"] =  get_dgv_value(index, "det_note");
                            // Child rows carry the parent row's dimensions from the grid, while
                            // the parent row itself stores them as DBNull.
                            dr2["det_width"] = get_dgv_value(index, "det_width");
                            dr2["det_length"] = get_dgv_value(index, "det_length");
                            dr2["det_height"] = get_dgv_value(index, "det_height");
                            dr2["det_area"] = get_dgv_value(index, "det_area");
                            dr2["det_size"] = get_dgv_value(index, "det_size");
                            dr2["mat_serial_option"] = get_dgv_value(index, "mat_serial_option");
                            // Replaces the empty det_tabkha set above with the parent's value when
                            // the grid has one.
                            if (get_dgv_value(index, "det_tabkha") == DBNull.Value)
                                dr2["det_tabkha"] = "";
                            else
                                dr2["det_tabkha"] = get_dgv_value(index, "det_tabkha").ToString();
                            dr2["str_id"] = setting_form.str_id;
                            dr2["mat_kind"] = 2;
                            dt.Rows.Add(dr2);
                        }
                    }
                }
                index++;
            }


            obj.DT_DETAILS = dt;

            return obj;
        }
        /// <summary>
        /// Resets the form to an empty new bill. After this, browse_bill.BIL_ID is -1, the date
        /// label is shown in place of the date picker, and only the save button is enabled.
        /// </summary>
        void CLEAR_BILL()
        {
            Current_save_type = "";
            this.lbl_date.Visible = true;
            this.dtp_date.Visible = false;
            dgv_details.BeginUpdate();
            Add_Items = true;
            // The item table is refilled with 1000 empty rows inside BeginUpdate/EndUpdate so the
            // grid redraws once. Add_Items is true only while they are added.
            dt_ITEMS.Clear();
            for (int i = 0; i < 1000; i++)
            {
                dt_ITEMS.Rows.Add(dt_ITEMS.NewRow());
            }

            dgv_details.EndUpdate();
            this.Add_Items = false;
            this.pnl_material.Visible = false;
            this.txt_note.Text = string.Empty;
            this.timer1.Start();

            // These handlers are detached while the fields are reset, so setting the amount,
            // discount and payment texts does not run them.
            lbl_bill_ammount.TextChanged -= new System.EventHandler(this.textEdit1_EditValueChanged);
            txt_discount.TextChanged -= new EventHandler(textEdit1_EditValueChanged);
            txt_payment.EditValueChanged -= new EventHandler(txt_payment_EditValueChanged);
            this.lbl_bill_no.IconRight = null;
            this.progressPanel1.Visible = false;
            try
            {
                // -1 marks an unsaved bill for BuildBillObject's date choice and for
                // Check_Serial's bill filter.
                browse_bill.BIL_ID = -1;
              

                cbo_account.EditValue = setting_form.acc_id_cach.Value;
           
                lbl_date.Text = DateTime.Now.ToString("yyyy/MM/dd");
                txt_note.Text = "";
                txt_name.Text = "";
                txt_note2.Text = "";
                lbl_bill_ammount.Text = "0";
                txt_discount.Text = "0";
                lbl_consuming_perc.Text = "0%";
                // Puts the discount field back into discount mode, with black text and the
                // discount caption.
                txt_discount.Tag = "discount";
                txt_discount.ForeColor = System.Drawing.Color.Black;
                lbl_discount.Text = "الحسم:";
                lbl_bill_net.Text = "0";
                txt_payment.Text = "0";
                txt_remain.Text = "0";
                lbl_item_count.Text = "0";
                lbl_item_quntity.Text = "0";

                this.tsb_save.Enabled = true;
                this.tsb_delete.Enabled = false;
                this.tsb_undo.Enabled = false;
                this.tsb_save.Text = "اضافة";
                this.tsb_preview.Text = "اضافة وطباعة";

            }
            catch (Exception)
            {
            }
            // The handlers are reattached after the try block, so they return even when a reset
            // step throws and its exception is swallowed.
            lbl_bill_ammount.TextChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            txt_discount.TextChanged += new EventHandler(textEdit1_EditValueChanged);
            txt_payment.EditValueChanged += new EventHandler(txt_payment_EditValueChanged);

            lbl_reminder.Text = " الدفع نقداً";
            lbl_reminder.ForeColor = Color.Black;
        }

        /// <summary>
        /// Sums det_price over the rows that have a mat_id and returns the sum. Quantities are
        /// summed as absolute values, so signed entries still count up.
        /// </summary>
        decimal Calculate_Bill_Total()
        {
            decimal total = 0;
            decimal quntity = 0;
            decimal bouns = 0;
            decimal count = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    total += Convert.ToDecimal(get_dgv_value_decimal(i, "det_price"));
                    quntity += Math.Abs(Convert.ToDecimal(get_dgv_value_decimal(i, "det_quntity").ToString()));
                    bouns += Math.Abs(Convert.ToDecimal(get_dgv_value_decimal(i, "det_bouns").ToString()));
                    count++;
                }
            lbl_item_count.Text = count.ToString();
            lbl_item_quntity.Text = quntity.ToString();
            // With at least one item the current button turns red. It shows a full basket or the
            // table image, depending on setting_form.bill_point_pasket_icon (0 for basket); with
            // no items it shows the empty variants in black.
            if (count > 0)
            {
                if (setting_form.bill_point_pasket_icon == 0)
                {
                    current_btn.Image = Properties.Resources.pasket_full;
                    current_btn.ForeColor = Color.Red;
                }
                else
                {
                    current_btn.Image = Properties.Resources.table;
                    current_btn.ForeColor = Color.Red;
                }
            }
            else
            {
                if (setting_form.bill_point_pasket_icon == 0)
                {
                    current_btn.Image = Properties.Resources.pasket_empty;
                    current_btn.ForeColor = Color.Black;
                }
                else
                {
                    current_btn.Image = Properties.Resources.table_free2;
                    current_btn.ForeColor = Color.Black;
                }
            }


            // Shows the total formatted for the bill currency. While CLEAR_BILL's wiring is in
            // place, this text change raises textEdit1_EditValueChanged.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(total, (int)cbo_currency.EditValue);
            return total;
        }
       
        /// <summary>
        /// Fills a formula's Arabic placeholder words with the row's width, length, height, size,
        /// area and unit price, then evaluates it. Example: width times length with width 2 and
        /// length 3 hands "2*3" to Calculate.
        /// </summary>
        private string Calculate_Field(string formulate, int row_index) {
            string str = formulate;
            if(get_dgv_value(row_index, "det_width") != DBNull.Value)
               str = str.Replace("العرض", get_dgv_value(row_index, "det_width").ToString());
            else
            str= str.Replace("العرض",  "x");
            if (get_dgv_value(row_index, "det_length") != DBNull.Value)
                str = str.Replace("الطول", get_dgv_value(row_index, "det_length").ToString());
            else
                str = str.Replace("الطول", "x");
            if (get_dgv_value(row_index, "det_height") != DBNull.Value)
                str = str.Replace("الارتفاع", get_dgv_value(row_index, "det_height").ToString());
            else
                str = str.Replace("الارتفاع", "x");
            if (get_dgv_value(row_index, "det_size") != DBNull.Value)
                str = str.Replace("الحجم", get_dgv_value(row_index, "det_size").ToString());
            else
                str = str.Replace("الحجم", "x");
            if (get_dgv_value(row_index, "det_area") != DBNull.Value)
                str = str.Replace("المساحة", get_dgv_value(row_index, "det_area").ToString());
            else
                str = str.Replace("المساحة", "x");
            if (get_dgv_value(row_index, "det_single_price") != DBNull.Value)
                str = str.Replace("السعر", get_dgv_value(row_index, "det_single_price").ToString());
            else
                str = str.Replace("السعر", "x");
            // A placeholder whose cell is empty becomes "x", so any missing value gives null. A
            // formula that already contains an x also gives null, as does an evaluation error.
            if (str.Contains("x"))
                return null;
            else
            {
                Calcualte_Formal calcu = new Calcualte_Formal();
                string output = calcu.Calculate(str);
                if (calcu.Error_in_formal.Length > 0)
                    return null;
                else
                    return output;
            
            }
           }

            /// <summary>
            /// Returns DBNull for a missing cell, a null, a DBNull or empty text, so callers can
            /// test a single value. Otherwise it returns the cell value unchanged.
            /// </summary>
            private object get_dgv_value(int row_index, string col_name)
        {
            string col_index =dgv_details.Columns[col_name].Name;
            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == System.DBNull.Value)
                return System.DBNull.Value;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return System.DBNull.Value;
            else
                return dgv_details.GetRowCellValue(row_index, col_name);
        }
        /// <summary>
        /// Gives 0 in the same empty cases as get_dgv_value. Otherwise it converts the cell with
        /// Convert.ToDecimal, which throws on text that is not a number.
        /// </summary>
        private decimal get_dgv_value_decimal(int row_index, string col_name)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == System.DBNull.Value)
                return 0;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return 0;
            else
                return Convert.ToDecimal(dgv_details.GetRowCellValue(row_index, col_name));
        }
        /// <summary>
        /// set_value is true only while the cell is written and is false again afterwards, whether
        /// the write succeeds or throws. A failure is shown in a message box and is not passed on
        /// to the caller.
        /// </summary>
        private void dgv_SetValue(int row_index, string col_name, object value) {
            set_value = true;
            try
            {
                dgv_details.SetRowCellValue(row_index, col_name, value);
            }
            catch (System.Exception msg)
            {
                System.Windows.Forms.MessageBox.Show(msg.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                set_value = false;
            }
            set_value = false;

        }
    }
}
