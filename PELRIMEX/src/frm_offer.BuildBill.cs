/*
 * Builds and checks a bill from the offer form's header controls and detail grid. BuildBillObject
 * reads the controls into a MODEL.BILL. It calls Calculate_Bill_Total first, which also refreshes
 * the summary labels, and it expands kit lines into child rows of the details table. Check_Serial
 * takes such a details table and compares its serial numbers with those saved on other bills,
 * returning false when the caller should not go on. CLEAR_BILL resets the form to an empty new
 * bill with BIL_ID -1, and calaculate_single_price fills each line's converted single price. The
 * grid, browse_bill, setting_form and the currency table DAL_GENERAL.dt_cur are the state these
 * methods share.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using BarcodeLib;
using DevExpress.Skins;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json.Linq;
using static System.Net.Mime.MediaTypeNames;
using Font = System.Drawing.Font;
using Timer = System.Windows.Forms.Timer;

namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true when the serial numbers in dt_detials may be used for the form's bill kind,
        /// and false when the bill must not go on. It joins the serials stored on every other bill
        /// with the serials on the current lines, then checks each distinct serial and material
        /// pair once. Buy bills reject a serial that already came in. Sell and undo_buy bills ask
        /// the user before going on when a serial has no stock left.
        /// </summary>
        bool Check_Serial(DataTable dt_detials)
        {
            // The IN list starts with a dummy '0' entry, so the SQL stays valid when no line has a
            // serial.
            string ser = "'0'";
            foreach (DataRow dr in dt_detials.Rows)
            {
                if (dr["det_serial"].ToString().Length > 0)
                {
                    // det_serial holds a comma-separated list, one entry per unit of the line.
                    string[] sn = dr["det_serial"].ToString().Split(',');
                    for (int i = 0; i < sn.Length; i++)
                        ser += ",'" + sn[i].Replace("\\", "\\\\").Replace("'", "''") + "'";
                }
            }

            // Loads every stored serial row, with its bill kind and material, from bills other
            // than the one being edited. For a new bill BIL_ID is -1, so all bills count. Both
            // sides are lowered, so the match ignores case.
            DataTable dt_serial = DAL.DAL_GENERAL.select("select sn,bill_details_serial.color,motor  ,bil_kind,material.mat_id,mat_name\r\n                                                                    " +
                "from bill_details inner join bill on bill.bil_id=bill_details.bil_id\r\n                                                                              " +
                "inner join bill_details_serial on bill_details_serial.det_id=bill_details.det_id\r\n                                                                              " +
                "inner join material on bill_details.mat_id=material.mat_id \r\n                                                              " +
                "      where bill_details.bil_id<>" + browse_bill.BIL_ID + " and LOWER(bill_details_serial.sn) in(" + ser.ToLower() + ") ");//البحث عن الارقام التسلسلية 

            // The current lines' serials are added to dt_serial with the form's own kind. They
            // then count in the checks below together with the stored ones.
            DataRow[] arr_bil_serial_cur = dt_detials.Select("det_serial<>''");
            for (int i = 0; i < arr_bil_serial_cur.Length; i++)
            {
                string[] arr_ser = arr_bil_serial_cur[i]["det_serial"].ToString().Split(',');
                string[] arr_clr = arr_bil_serial_cur[i]["det_color"].ToString().Split(',');
                string[] arr_motor = arr_bil_serial_cur[i]["det_motor"].ToString().Split(',');
                // The colour and motor lists are indexed by the serial position; a serial with no
                // colour or motor entry takes an empty one.
                for (int j = 0; j < arr_ser.Length; j++)
                {
                    DataRow dr = dt_serial.NewRow();
                    dr["sn"] = arr_ser[j];
                    dr["color"] = j < arr_clr.Length ? arr_clr[j] : "";
                    dr["motor"] = j < arr_motor.Length ? arr_motor[j] : "";
                    dr["bil_kind"] = setting_form.form_kind;
                    dr["mat_id"] = arr_bil_serial_cur[i]["mat_id"];
                    dt_serial.Rows.Add(dr);
                }
            }
            DataView dataView = new DataView(dt_serial);
            // Distinct (sn, mat_id) pairs, so each serial is judged once per material even if it
            // appears on several rows.
            DataTable dt_serial_check = dataView.ToTable(true, "sn", "mat_id");
            foreach (DataRow dr in dt_serial_check.Rows)
            {
                if (setting_form.form_kind == "buy")
                {
                    // On a buy bill the count of incoming rows (buy or bill0) for the serial
                    // covers any material and includes the row just added for this bill. For
                    // example, a serial already bought on another bill gives 2 rows, and so does a
                    // serial typed twice on this bill. Either case rejects the save.
                    DataRow[] dataRows = dt_serial.Select("sn='" + dr["sn"].ToString() + "' and (bil_kind='buy' or bil_kind='bill0')");
                    if (dataRows.Length > 1)
                    {
                      
                        MODEL.MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(dr["mat_id"].ToString()), out int record_count);
                        Program.Message_Error(this, "الرقم التسلسلي: " + dr["sn"] + " للمادة " + mat.mat_full_name + " مكرر");
                        return false;
                    }
                }
                else if (setting_form.form_kind == "sell" || setting_form.form_kind == "undo_buy")
                {
                    int balance = 0;
                    // For sell and undo_buy the serial is counted only within its own material.
                    // Incoming kinds add one and every other kind subtracts one. For example,
                    // bought once (+1) and sold on this bill (-1) gives 0 and passes. If it was
                    // also sold on another bill, the balance is -1.
                    DataRow[] dataRows = dt_serial.Select("mat_id=" + dr["mat_id"] + " and sn='" + dr["sn"] + "' ");
                    for (int i = 0; i < dataRows.Length; i++)
                    {
                        if (dataRows[i]["bil_kind"].ToString().Equals("buy") || dataRows[i]["bil_kind"].ToString().Equals("undo_sell") || dataRows[i]["bil_kind"].ToString().Equals("bill0") || dataRows[i]["bil_kind"].ToString().Equals("undo_bill_point"))
                            balance++;
                        else
                            balance--;
                    }
                    // A negative balance means the serial is not in stock. The user is asked
                    // whether to go on: a refusal stops with false, and consent moves on to the
                    // next serial.
                    if (balance < 0)
                    {
                        MODEL.MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(dr["mat_id"].ToString()), out int record_count);
                        if (!Program.Message_Quesion(this, "الرقم التسلسلي: " + dr["sn"] + " للمادة " + mat.mat_full_name + " غير موجود"))
                            return false;
                    }
                }
            }
            // Form kinds other than buy, sell and undo_buy pass without any serial check.
            return true;
        }

        /// <summary>
        /// Collects the header controls and the grid lines into a new MODEL.BILL with a freshly
        /// built DT_DETAILS table. It also writes back into the grid: empty numeric cells become 0,
        /// and det_net and det_cost are refreshed. When the salesman panel is hidden it clears the
        /// salesman and commission controls.
        /// </summary>
        MODEL.BILL BuildBillObject()
        {
            MODEL.BILL bil = new MODEL.BILL();
            bil.dt_out = new DataTable();
            bil.lnk_id = null;
            bil.PAY_TYPE = cbo_pay_type.SelectedIndex;
            bil.BIL_ID = browse_bill.BIL_ID;
            bil.BIL_SECURITY = usc_toolbar1.get_security();
            bil.BIL_NUMBER = int.Parse(txt_bil_no.Text);
            bil.BIL_KIND = browse_bill.BIL_KIND;
            // The date comes from the picker and the time of day from the clock at build time.
            bil.BIL_DATE = new DateTime(dtp_date.Value.Year, dtp_date.Value.Month, dtp_date.Value.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // Calculate_Bill_Total also updates the summary labels as a side effect.
            bil.BIL_TOTAL = Calculate_Bill_Total();
            bil.BIL_DISCOUNT = decimal.Parse(txt_discount_ammount.Text);
            bil.BIL_EXTRA = decimal.Parse(txt_consuming.Text);
            bil.CUR_ID = (int)cbo_currency.EditValue;
            bil.CUR_PRICE = decimal.Parse(txt_cur_price.Text);
            bil.CUR_EQUAL = decimal.One;
            // Net is total minus discount plus extra plus charge. For example, 1000 - 100 + 50 + 0
            // gives 950.
            bil.BIL_NET = bil.BIL_TOTAL - bil.BIL_DISCOUNT + bil.BIL_EXTRA + bil.BIL_CHARG;
            bil.BIL_NAME = "";
            bil.tax_per = decimal.Zero;
            // With the first pay type and a client account that differs from the cash account, the
            // whole net counts as paid in the bill's currency at its rate, and the second payment
            // is zero. Otherwise the two payment fields are read as entered.
            if (cbo_pay_type.SelectedIndex == 0 && (int?)cbo_account.EditValue != (int?)cbo_account_cach.EditValue)
            {
                bil.BIL_PAYMENT = bil.BIL_NET;
                bil.CUR_ID_PAYMENT1 = (int)cbo_currency.EditValue;
                bil.CUR_PRICE_PAYMENT1 = decimal.Parse(txt_cur_price.Text);
                bil.BIL_PAYMENT2 = decimal.Zero;
                bil.CUR_ID_PAYMENT2 = (int)cbo_currency.EditValue;
                bil.CUR_PRICE_PAYMENT2 = decimal.Parse(txt_cur_price.Text);
            }
            else
            {
                bil.BIL_PAYMENT = decimal.Parse(txt_bill_payment1.Text);
                bil.CUR_ID_PAYMENT1 = (int)cbo_currency_payment1.EditValue;
                // When a payment is in the bill's own currency, the bill's rate is reused instead
                // of the payment rate box.
                if (bil.CUR_ID == bil.CUR_ID_PAYMENT1)
                    bil.CUR_PRICE_PAYMENT1 = bil.CUR_PRICE;
                else
                    bil.CUR_PRICE_PAYMENT1 = decimal.Parse(txt_cur_price_payment1.Text);
                bil.CUR_ID_PAYMENT2 = (int)cbo_currency_payment2.EditValue;
                bil.BIL_PAYMENT2 = decimal.Parse(txt_payment2.Text);
                if (bil.CUR_ID == bil.CUR_ID_PAYMENT2)
                    bil.CUR_PRICE_PAYMENT2 = bil.CUR_PRICE;
                else
                    bil.CUR_PRICE_PAYMENT2 = decimal.Parse(txt_cur_price_payment2.Text);
            }
            bil.BIL_CHARG = decimal.Zero;
            bil.ACC_ID = (int)cbo_account.EditValue;
            bil.ACC_ID_CACH = (int)cbo_account_cach.EditValue;
            bil.BIL_NOTE = txt_note.Text;
            bil.BIL_NAME = txt_name.Text;
            bil.BIL_KIND = setting_form.form_kind;
            bil.setting_form = setting_form;
            // A hidden salesman panel forces no salesman and zero commission, so stale values from
            // the controls never reach the bill.
            if (!pnl_saleman.Visible)
            {
                txt_saleman.SetValue(-1);
                txt_comission.Text = "0";
            }
            // -1 is the controls' "none" value and is stored as null.
            if (txt_saleman.GetValue() == -1)
                bil.SAL_ID = null;
            else
                bil.SAL_ID = txt_saleman.GetValue();
            if (usc_center1.GetValue() == -1)
                bil.cnt_id = null;
            else
                bil.cnt_id = usc_center1.GetValue();

            // The reminder date is kept only when the picker is checked. The reminder flag comes
            // separately from chk_reminder.
            if (dtp_reminder.Checked)
            {
                bil.bil_reminder_date = new DateTime?(dtp_reminder.Value);
            }
            else {
                bil.bil_reminder_date = null;
            }
            bil.bil_reminder = chk_reminder.Checked; 
            bil.bil_comission = decimal.Parse(txt_comission.Text);
            int i = 0;
            // Column set of the details table handed over in DT_DETAILS. Kit children below are
            // added to the same table, after their parent line.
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
            dt.Columns.Add("det_product", typeof(DateTime));
            dt.Columns.Add("mat_name", typeof(string));
            dt.Columns.Add("parent_name", typeof(string));
            dt.Columns.Add("det_unit", typeof(string));
            dt.Columns.Add("det_cost", typeof(decimal));
            dt.Columns.Add("DET_NOTE", typeof(string));

            dt.Columns.Add("det_width", typeof(decimal));
            dt.Columns.Add("det_length", typeof(decimal));
            dt.Columns.Add("det_height", typeof(decimal));
            dt.Columns.Add("det_area", typeof(decimal));
            dt.Columns.Add("det_size", typeof(decimal));
            dt.Columns.Add("det_serial", typeof(string));
            dt.Columns.Add("det_color", typeof(string));
            dt.Columns.Add("det_motor", typeof(string));
            dt.Columns.Add("det_num", typeof(decimal));
            dt.Columns.Add("mat_time_option", typeof(int));
            dt.Columns.Add("mat_serial_option", typeof(int));
            dt.Columns.Add("mat_min", typeof(int));
            dt.Columns.Add("str_id", typeof(int));

            dt.Columns.Add("mat_kind", typeof(int));

            dt.Columns.Add("poi_id", typeof(int));
            dt.Columns.Add("poi_prev", typeof(int));
            dt.Columns.Add("poi_now", typeof(int));
            dt.Columns.Add("det_tabkha", typeof(string));
            dt.Columns.Add("mat_balance", typeof(decimal));
            dt.Columns.Add("mat_balance_unit1", typeof(decimal));
            dt.Columns.Add("mat_balance_unit2", typeof(decimal));
            dt.Columns.Add("cnt_id", typeof(int));
            dt.Columns.Add("mat_print", typeof(string));
            dt.Columns.Add("mat_price1", typeof(decimal));
            dt.Columns.Add("mat_price2", typeof(decimal));
            dt.Columns.Add("mat_price3", typeof(decimal));
            dt.Columns.Add("mat_price4", typeof(decimal));
            dt.Columns.Add("img", typeof(System.Drawing.Image));
            dt.Columns.Add("notification", typeof(string));
            dt.Columns.Add("det_count", typeof(decimal));
            dt.Columns.Add("det_unit2", typeof(int));
            while (i < dgv_details.RowCount)
            {
                // Grid rows without a material, such as the blank new-item row, are skipped.
                if (!(this.get_dgv_value(i, "mat_id") == DBNull.Value))
                {
                    // Empty numeric cells are set to 0 in the grid itself, so the parses and
                    // conversions below never meet DBNull.
                    if (this.get_dgv_value(i, "det_quntity") == DBNull.Value)
                        this.dgv_SetValue(i, "det_quntity", 0);
                    if (this.get_dgv_value(i, "det_bouns") == DBNull.Value)
                        this.dgv_SetValue(i, "det_bouns", 0);
                    if (this.get_dgv_value(i, "det_discount") == DBNull.Value)
                        this.dgv_SetValue(i, "det_discount", 0);
                    if (this.get_dgv_value(i, "det_extra") == DBNull.Value)
                        this.dgv_SetValue(i, "det_extra", 0);
                    if (this.get_dgv_value(i, "det_single_price") == DBNull.Value)
                        this.dgv_SetValue(i, "det_single_price", 0);
                    if (this.get_dgv_value(i, "det_net") == DBNull.Value)
                        this.dgv_SetValue(i, "det_net", 0);
                    decimal det_quntity = Convert.ToDecimal(this.get_dgv_value(i, "det_quntity"));
                    decimal detail_price = Convert.ToDecimal(this.get_dgv_value(i, "det_single_price"));
                    decimal det_discount = Convert.ToDecimal(this.get_dgv_value(i, "det_discount"));
                    decimal det_extra = Convert.ToDecimal(this.get_dgv_value(i, "det_extra"));
                    // det_net is the single price after the line's percentage discount and extra.
                    // For example, price 100 with discount 10 and extra 5 gives 100 - 10 + 5 = 95.
                    decimal det_net = detail_price - detail_price * det_discount / new decimal(100.0) + detail_price * det_extra / new decimal(100.0);
                    this.dgv_SetValue(i, "det_net", det_net);
                    DataRow row = dt.NewRow();
                    row["mat_name"] = this.get_dgv_value(i, "mat_name").ToString();
                    row["parent_name"] = this.get_dgv_value(i, "parent_name").ToString();
                    row["mat_number"] = this.get_dgv_value(i, "mat_number").ToString();
                    row["det_unit"] = this.get_dgv_value(i, "det_unit").ToString();
                    row["mat_id"] = int.Parse(this.get_dgv_value(i, "mat_id").ToString());
                    // Outgoing kinds (sell, undo_buy, output) store quantity and bonus as negative
                    // numbers. Other kinds store them as positive.
                    if (this.setting_form.form_kind.Equals("sell") || this.setting_form.form_kind.Equals("undo_buy") || this.setting_form.form_kind.Equals("output"))
                    {
                        row["det_quntity"] = decimal.MinusOne * decimal.Parse(this.get_dgv_value(i, "det_quntity").ToString());
                        row["det_bouns"] = decimal.MinusOne * decimal.Parse(this.get_dgv_value(i, "det_bouns").ToString());
                    }
                    else
                    {
                        row["det_quntity"] = decimal.Parse(this.get_dgv_value(i, "det_quntity").ToString());
                        row["det_bouns"] = decimal.Parse(this.get_dgv_value(i, "det_bouns").ToString());
                    }
                    row["det_discount"] = decimal.Parse(this.get_dgv_value(i, "det_discount").ToString());
                    row["det_extra"] = decimal.Parse(this.get_dgv_value(i, "det_extra").ToString());
                    row["det_single_price"] = decimal.Parse(this.get_dgv_value(i, "det_single_price").ToString());
                    row["det_net"] = decimal.Parse(this.get_dgv_value(i, "det_net").ToString());
                    row["det_price"] = decimal.Parse(this.get_dgv_value(i, "det_price").ToString());
                    row["DET_ENDDATE"] = this.get_dgv_value(i, "det_enddate");
                    row["det_product"] = this.get_dgv_value(i, "det_product");

                    row["det_serial"] = this.get_dgv_value(i, "det_serial");
                    row["det_color"] = this.get_dgv_value(i, "det_color");
                    row["det_motor"] = this.get_dgv_value(i, "det_motor");
                    row["det_num"] = this.get_dgv_value(i, "det_num");
                    row["det_count"] = this.get_dgv_value(i, "det_count");
                    row["det_unit2"] = this.get_dgv_value(i, "det_unit2");
                    decimal val_price = Convert.ToDecimal(this.get_dgv_value(i, "det_price"));
                    // The cost divisor is the grid's quantity plus bonus, read unsigned from the
                    // grid rather than from the signed values in the row.
                    decimal val_quntity = Convert.ToDecimal(this.get_dgv_value(i, "det_quntity")) + Convert.ToDecimal(this.get_dgv_value(i, "det_bouns"));
                    decimal val_price_extera = val_price;
                    // The bill-level extra and discount are spread over the line in proportion to
                    // its share of the total. For example, det_price 200, total 1000, extra 50 and
                    // discount 100 give 200 + 10 - 20 = 190. With quantity 9 and bonus 1, the cost
                    // is 19.
                    if (bil.BIL_EXTRA > 0 && bil.BIL_TOTAL != 0)
                        val_price_extera = val_price_extera + val_price * bil.BIL_EXTRA / bil.BIL_TOTAL;
                    if (bil.BIL_DISCOUNT > 0 && bil.BIL_TOTAL != 0)
                        val_price_extera = val_price_extera - val_price * bil.BIL_DISCOUNT / bil.BIL_TOTAL;
                    // Zero quantity plus bonus stores a cost of 0 instead of dividing by zero.
                    if (val_quntity == 0)
                        row["det_cost"] = 0;
                    else
                    {
                        // The grid shows the cost rounded to the selected currency's cur_accourt
                        // decimal places, while the table row keeps the unrounded value.
                        dgv_SetValue(i, "det_cost", Math.Round((val_price_extera / val_quntity), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"])); row["det_cost"] = val_price_extera / val_quntity;
                    }
                    if (this.get_dgv_value(i, "det_note") == DBNull.Value)
                        row["DET_NOTE"] = "";
                    else
                        row["DET_NOTE"] = this.get_dgv_value(i, "det_note").ToString();
                    row["det_width"] = this.get_dgv_value(i, "det_width");
                    row["det_length"] = this.get_dgv_value(i, "det_length");
                    row["det_height"] = this.get_dgv_value(i, "det_height");
                    row["det_area"] = this.get_dgv_value(i, "det_area");
                    row["det_size"] = this.get_dgv_value(i, "det_size");
                    row["mat_time_option"] = this.get_dgv_value(i, "mat_time_option");
                    row["mat_serial_option"] = this.get_dgv_value(i, "mat_serial_option");
                    // A line without its own store takes the form's selected store.
                    if (this.get_dgv_value(i, "str_id") == DBNull.Value)
                        row["str_id"] = (int)this.cbo_store.SelectedValue;
                    else
                        row["str_id"] = this.get_dgv_value(i, "str_id");
                    row["mat_kind"] = this.get_dgv_value(i, "mat_kind");
                    row["poi_id"] = this.get_dgv_value(i, "poi_id");
                    row["poi_prev"] = this.get_dgv_value(i, "poi_prev");
                    row["poi_now"] = this.get_dgv_value(i, "poi_now");
                    row["mat_print"] = this.get_dgv_value(i, "mat_print");
                    if (this.get_dgv_value(i, "det_tabkha") == DBNull.Value)
                        row["det_tabkha"] = "";
                    else
                        row["det_tabkha"] = this.get_dgv_value(i, "det_tabkha").ToString();
                    // The centre comes from the line, then from the form's centre control. When
                    // both are empty the column is left null.
                    if (this.get_dgv_value(i, "cnt_id") != DBNull.Value)
                        row["cnt_id"] = this.get_dgv_value(i, "cnt_id");
                    else if (this.usc_center1.GetValue() != -1)
                        row["cnt_id"] = this.usc_center1.GetValue();
                    dt.Rows.Add(row);
                    // mat_kind 2 lines are expanded into their material_child rows. The parent row
                    // is still kept above them. The cast needs the cell to hold an int.
                    if ((int)this.get_dgv_value(i, "mat_kind") == 2)
                    {
                        detail_price = Convert.ToDecimal(this.get_dgv_value(i, "det_single_price"));
                        det_quntity = Convert.ToDecimal(this.get_dgv_value(i, "det_quntity"));
                        foreach (DataRow att_row in DAL.DAL_GENERAL.select("select * from material_child where parent_id=" + this.get_dgv_value(i, "mat_id")).Rows)
                        {
                            DataRow dr = dt.NewRow();
                            dr["det_unit"] = this.get_dgv_value(i, "det_unit").ToString();
                            dr["mat_id"] = att_row["mat_id"];
                            // The sign here follows the same kinds as the kit line above: sell,
                            // undo_buy and output.
                            if (bil.BIL_KIND.Equals("sell") || bil.BIL_KIND.Equals("undo_buy") || bil.BIL_KIND.Equals("output"))
                            {
                                // Each child's quantity is the parent quantity times the child's
                                // quntity from material_child.
                                dr["det_quntity"] = decimal.MinusOne * det_quntity * (decimal)att_row["quntity"];
                                dr["det_bouns"] = 0;
                            }
                            else
                            {
                                dr["det_quntity"] = det_quntity * (decimal)att_row["quntity"];
                                dr["det_bouns"] = 0;
                            }
                            dr["det_discount"] = 0;
                            dr["det_extra"] = 0;
                            // The child's single price is its ratio percent of the parent price,
                            // per child unit, rounded to the currency's decimals. For example,
                            // parent price 100, ratio 30 and quntity 2 give 30 / 2 = 15. A parent
                            // quantity of 3 then gives child quantity 6 and det_price 90.
                            decimal child_price = detail_price * (decimal.Parse(att_row["ratio"].ToString()) / 100);
                            decimal n = child_price / decimal.Parse(att_row["quntity"].ToString());
                            decimal final_price = Math.Round(n, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);

                            dr["det_single_price"] = final_price;
                            dr["det_net"] = final_price;
                            dr["det_price"] = det_quntity * (decimal)att_row["quntity"] * final_price;
                            dr["DET_ENDDATE"] = this.get_dgv_value(i, "det_enddate");
                            dr["DET_product"] = this.get_dgv_value(i, "det_product");
                            dr["det_tabkha"] = this.get_dgv_value(i, "det_tabkha");

                            dr["det_serial"] = this.get_dgv_value(i, "det_serial");
                            dr["det_color"] = this.get_dgv_value(i, "det_color");
                            dr["det_motor"] = this.get_dgv_value(i, "det_motor");
                            dr["det_num"] = this.get_dgv_value(i, "det_num");
                            // Child rows use their rounded single price as cost and get no share
                            // of the bill-level discount or extra.
                            dr["det_cost"] = final_price;
                            if (this.get_dgv_value(i, "det_note") == DBNull.Value)
                                dr["DET_NOTE"] = "";
                            else
                                dr["DET_NOTE"] = this.get_dgv_value(i, "det_note").ToString();
                            dr["det_width"] = this.get_dgv_value(i, "det_width");
                            dr["det_length"] = this.get_dgv_value(i, "det_length");
                            dr["det_height"] = this.get_dgv_value(i, "det_height");
                            dr["det_area"] = this.get_dgv_value(i, "det_area");
                            dr["det_size"] = this.get_dgv_value(i, "det_size");
                            dr["mat_time_option"] = this.get_dgv_value(i, "mat_time_option");
                            dr["mat_serial_option"] = this.get_dgv_value(i, "mat_serial_option");

                            if (this.get_dgv_value(i, "str_id") == DBNull.Value)
                                dr["str_id"] = (int)this.cbo_store.SelectedValue;
                            else
                                dr["str_id"] = this.get_dgv_value(i, "str_id");
                            // Child rows are marked with mat_kind 4.
                            dr["mat_kind"] = 4;
                            if (this.get_dgv_value(i, "det_tabkha") == DBNull.Value)
                                dr["det_tabkha"] = "";
                            else
                                dr["det_tabkha"] = this.get_dgv_value(i, "det_tabkha").ToString();
                            dt.Rows.Add(dr);
                        }
                    }
                }
                ++i;
            }
            bil.DT_DETAILS = dt;
            // The price type, show mode and store are stored as the combo boxes' selected indexes,
            // not their values.
            bil.TEMP_PRICE = this.cbo_price_type.SelectedIndex;
            bil.TEMP_SHOW = this.cbo_show.SelectedIndex;
            bil.TEMP_STORE = this.cbo_store.SelectedIndex;
            bil.order_id = browse_bill.order_id;
            return bil;
        }

        /// <summary>
        /// Resets the form to an empty new bill: no order link, BIL_ID -1, today's date, the
        /// default accounts and pay type, an empty detail grid and zeroed totals. The toolbar goes
        /// back to add mode, and the change flag and undo/redo history are cleared.
        /// </summary>
        private void CLEAR_BILL()
        {
            browse_bill.order_id = null;


            usc_toolbar1.men_convert.Enabled = false;

            textBox1.Text = string.Empty;

            cbo_account.EditValue = setting_form.acc_id_client;
            cbo_account_cach.EditValue = setting_form.acc_id_cach;
            this.txt_bil_no.IconRight = (System.Drawing.Image)null;
            // The total and payment TextChanged handlers are detached while the fields are zeroed,
            // so the resets below do not trigger recalculation. Each one is attached again at the
            // end. The detach and attach lines must stay paired, or a handler would run twice or
            // stop running.
            this.lbl_bill_ammount.TextChanged -= new EventHandler(this.Txt_TextChanged);
            this.txt_discount_ammount.TextChanged -= new EventHandler(this.Txt_TextChanged);
            this.txt_consuming.TextChanged -= new EventHandler(this.Txt_TextChanged);
            this.txt_bill_payment1.TextChanged -= new EventHandler(this.txt_bill_payment_TextChanged);
            this.lbl_bill_net.TextChanged -= new EventHandler(this.lbl_bill_net_TextChanged);
            this.cbo_pay_type.Enabled = true;
            browse_bill.BIL_ID = -1;
            // Today is used only if it lies inside the picker's allowed range. Otherwise the
            // picker's minimum date is used.
            if (DateTime.Now.Date <= this.dtp_date.MaxDate && DateTime.Now.Date >= this.dtp_date.MinDate)
                this.dtp_date.Value = DateTime.Now.Date;
            else
                this.dtp_date.Value = this.dtp_date.MinDate;
            this.txt_note.Text = "";
            this.txt_name.Text = "";
            this.txt_discount_ammount.Enabled = true;
            // The grid is rebound to a copy of the template table dt, so edits to the new bill
            // leave the template untouched.
            this.SetUpGrid(this.grd_details, this.dt.Copy());
            this.lbl_sum.Text = "0";
            this.lbl_bill_ammount.Text = "0";
            this.txt_discount_ammount.Text = "0";
            this.txt_consuming.Text = "0";
            this.lbl_discount_percent.Text = "0%";
            this.lbl_consuming_perc.Text = "0%";
            this.txt_bill_payment1.Text = "0";
            this.txt_payment2.Text = "0";
            this.lbl_bill_net.Text = "0";
            this.txt_bill_payment1.Text = "0";
            // Both payment currencies and their rates start equal to the bill's currency and rate.
            this.cbo_currency_payment1.EditValue = this.cbo_currency.EditValue;
            this.cbo_currency_payment2.EditValue = this.cbo_currency.EditValue;
            this.txt_cur_price_payment1.Text = this.txt_cur_price.Text;
            this.txt_cur_price_payment2.Text = this.txt_cur_price.Text;
            this.cbo_pay_type.SelectedIndex = this.setting_form.pay_type;
            this.lbl_show.Text = string.Empty;
            this.txt_remain.Text = "0";
            this.lbl_item_count.Text = "0";
            this.lbl_item_bouns.Text = "0";
            this.lbl_item_quntity.Text = "0";
            this.lbl_item_discount.Text = "0";
            this.txt_saleman.SetValue(-1);
            this.usc_center1.SetValue(-1);
            // Delete, debit and attachment need a saved bill, so they are disabled. The save
            // button switches to its add caption and image.
            this.usc_toolbar1.tsb_delete.Enabled = false;
            this.usc_toolbar1.tsb_save.Text = "اضافة";
            this.usc_toolbar1.tsb_save.ImageOptions.Image = (System.Drawing.Image) PELRIMEX.Properties.Resources.saveas_32x32;
            this.usc_toolbar1.tsb_Debit.Enabled 
                = false;
            this.usc_toolbar1.tsb_attachment.Enabled = false;
            this.lbl_bill_ammount.TextChanged += new EventHandler(this.Txt_TextChanged);
            this.txt_discount_ammount.TextChanged += new EventHandler(this.Txt_TextChanged);
            this.txt_consuming.TextChanged += new EventHandler(this.Txt_TextChanged);
            this.txt_bill_payment1.TextChanged += new EventHandler(this.txt_bill_payment_TextChanged);
            this.lbl_bill_net.TextChanged += new EventHandler(this.lbl_bill_net_TextChanged);
            // Resetting counts as no change, so the form has nothing unsaved right after clearing.
            this.HAS_CHANGES = false;
            this.progressPanel1.Visible = false;
            this.undoStack.Clear();
            this.redoStack.Clear();
        }

        /// <summary>
        /// Returns the sum of det_price over the material lines, which becomes BIL_TOTAL, and
        /// refreshes the summary labels. Rows without a material are ignored.
        /// </summary>
        private decimal Calculate_Bill_Total()
        {
            decimal total_retail = decimal.Zero;
            decimal sum_quntity = decimal.Zero;
            decimal sum_bouns = decimal.Zero;
            decimal sum_total = decimal.Zero;
            decimal total_priceequal_qunt = decimal.Zero;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    total_retail += Convert.ToDecimal(get_dgv_value_decimal(i, "det_price"));//sum
                    // Quantities and bonuses are summed as absolute values, so signed lines add to
                    // the counts the same way.
                    decimal count = Math.Abs(Convert.ToDecimal(get_dgv_value_decimal(i, "det_quntity")));//sum qnt
                    sum_quntity += count;
                    decimal price = Convert.ToDecimal(get_dgv_value_decimal(i, "det_single_price")); //price

                    // The gross amount, quantity times single price, is taken only from lines with
                    // a positive quantity.
                    if (Convert.ToDecimal(get_dgv_value_decimal(i, "det_quntity")) > 0)
                        total_priceequal_qunt += count * price;

                    sum_bouns += Math.Abs(Convert.ToDecimal(get_dgv_value_decimal(i, "det_bouns")));
                    sum_total++;
                }
            }
            // lbl_sum shows the gross formatted for the bill's currency. lbl_item_discount shows
            // gross minus the det_price total. For example, a line of 2 × 50 with det_price 90
            // shows 10.
            this.lbl_sum.Text = DAL.DAL_GENERAL.Currency_Value_Get(total_priceequal_qunt, (int)cbo_currency.EditValue);
            this.lbl_item_count.Text = sum_total.ToString();
            this.lbl_item_bouns.Text = sum_bouns.ToString();
            this.lbl_item_quntity.Text =sum_quntity.ToString();
            this.lbl_item_discount.Text = (total_priceequal_qunt - total_retail).ToString();

            return total_retail;
        }

        /// <summary>
        /// For each material line that has a single price, stores that price times txt_cur_price in
        /// det_single_price_equal, rounded to the currency's cur_accourt decimal places. For
        /// example, 2.5 at rate 1500 with 0 decimals gives 3750. Nothing runs unless the selected
        /// currency id is above 0.
        /// </summary>
        private void calaculate_single_price()
        {

            if ((int)cbo_currency.EditValue > 0)
                for (int i = 0; i < dgv_details.RowCount; i++)
                    if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    {
                        if (get_dgv_value(i, "det_single_price") != DBNull.Value)
                        {
                            decimal val1 = (get_dgv_value_decimal(i, "det_single_price") * decimal.Parse(txt_cur_price.Text));
                            decimal val = Math.Round(val1, int.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"].ToString()));
                            dgv_SetValue(i, "det_single_price_equal", val);
                        }
                    }


        }
    }
}
