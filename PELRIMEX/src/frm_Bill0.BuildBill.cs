/*
 * Turns the bill form's details grid into a bill object, and keeps the grid, total labels and
 * toolbar in step as items are added. Item_Add fills a grid row from a material record, then
 * recomputes the total through Calculate_Bill_Total. When merg_repeated is 0, it instead bumps the
 * quantity of the row just above. BuildBillObject copies each grid row that has a material into a
 * new detail table, expands pack materials into child rows and fills the bill header from form
 * controls. Check_Serial tests the serial numbers in such a table against other bills. Grid reads
 * go through get_dgv_value or get_dgv_value_decimal, and writes go through dgv_SetValue.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.ServiceProcess;
using MySqlX.XDevAPI.Relational;

namespace PELRIMEX
{
    public partial class frm_Bill0 : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// Returns true when no serial is duplicated. Otherwise it shows an error naming the serial
        /// and its material and returns false at the first duplicate found. Database matches keep
        /// their own bil_kind, and the serials in dt_detials are appended to the same result table
        /// tagged "bill0". Only rows of kind buy or bill0 count. Example: serial A is stored on a
        /// buy bill and also entered here, which gives two matching rows, so the method returns
        /// false.
        /// </summary>
        bool Check_Serial(DataTable dt_detials)
        {
            // Seeded with '0' so the IN clause is still valid when no row has a serial.
            string sn_list = "'0'";
            foreach (DataRow d in dt_detials.Rows)
            {
                if (d["det_serial"].ToString().Length > 0)
                {
                    // det_serial holds comma-separated serials, and each piece becomes one quoted
                    // literal with any single quote doubled.
                    string[] sn = d["det_serial"].ToString().Split(',');
                    for(int c=0;c< sn.Length;c++)
                        sn_list = sn_list + ",'" + sn[c].ToString().Replace("'", "''") + "'";
                }
            }
            // Both the list and the stored sn are lowered, so matching ignores case. Serials saved
            // on the bill being edited (browse_bill.BIL_ID) are excluded so they do not count
            // against it. The result table also supplies the column layout for the rows added
            // below.
            DataTable sn_table = DAL.DAL_GENERAL.select("select sn  ,bil_kind,material.mat_id,mat_name\r\n" +
                                                                    "from bill_details inner join bill on bill.bil_id=bill_details.bil_id\r\n " +
                                                                    "                  inner join bill_details_serial on bill_details_serial.det_id=bill_details.det_id\r\n " +
                                                                    "                  inner join material on bill_details.mat_id=material.mat_id \r\n " +
                                                                    "where bill_details.bil_id<>" + browse_bill.BIL_ID +
                                                                    " and LOWER(bill_details_serial.sn) in(" + sn_list.ToLower()+") ");

            // Each serial entered in the grid becomes its own row carrying the grid row's mat_id,
            // so entered and stored serials can be counted together.
            DataRow[] dr = dt_detials.Select("det_serial<>''");
            for (int i = 0; i < dr.Length; i++)
            {
                string[] sn = dr[i]["det_serial"].ToString().Split(',');
                for (int c = 0; c < sn.Length; c++)
                {
                    DataRow r = sn_table.NewRow();
                    r["sn"]= sn[c];
                    r["bil_kind"] = "bill0";
                    r["mat_id"] = dr[i]["mat_id"];
                    sn_table.Rows.Add(r);
                }
            }
            DataView dv = new DataView(sn_table);
            // Distinct (sn, mat_id) pairs, so each serial and material pair is tested once. The
            // count below filters by serial alone, so the same serial under two materials also
            // counts as a duplicate.
            DataTable distck_table = dv.ToTable(true, new[] { "sn", "mat_id" });
            foreach (DataRow d in distck_table.Rows)
            {
                // Quotes are doubled again because sn goes into a DataTable filter expression.
                // Example: two grid rows both holding serial X give two bill0 rows, so X is
                // reported.
                DataRow[] dr_sn = sn_table.Select("sn='" + d["sn"].ToString().Replace("'", "''") + "' and (bil_kind='buy' or bil_kind='bill0')" );
                if (dr_sn.Length > 1)
                {
                    int out_value;
                    // The material is loaded only to put its full name into the error text.
                    MODEL.MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(d["mat_id"].ToString()), out out_value);
                    Program.Message_Error(this, "الرقم التسلسلي: " + d["sn"] + " للمادة " + mat.mat_full_name+ " مكرر");
                    return false;

                }
            }
            return true;
        }
        /// <summary>
        /// Builds the MODEL.BILL to save. Its detail table has one row per grid row that has a
        /// mat_id, plus child rows for pack materials, and its header comes from form controls.
        /// Grid rows without a mat_id are skipped. It also writes back into the grid: blank
        /// quantity, single price and bonus become 0 and det_cost is recomputed, so calling it
        /// changes what the user sees.
        /// </summary>
        private MODEL.BILL BuildBillObject()
        {
            MODEL.BILL bill = new MODEL.BILL();
            // dt_out is set to an empty table with no columns.
            bill.dt_out = new System.Data.DataTable();
            int i = 0;
            System.Data.DataTable DtDetails = new System.Data.DataTable();
            DtDetails.Columns.Add("mat_id", typeof(int));
            DtDetails.Columns.Add("mat_number", typeof(string));
            DtDetails.Columns.Add("parent_name", typeof(string));
            DtDetails.Columns.Add("det_quntity", typeof(decimal));
            DtDetails.Columns.Add("det_bouns", typeof(decimal));
            DtDetails.Columns.Add("det_single_price", typeof(decimal));
            DtDetails.Columns.Add("det_discount", typeof(decimal));
            DtDetails.Columns.Add("det_extra", typeof(decimal));
            DtDetails.Columns.Add("det_net", typeof(decimal));
            DtDetails.Columns.Add("det_price", typeof(decimal));
            DtDetails.Columns.Add("det_enddate", typeof(DateTime));
            DtDetails.Columns.Add("det_product", typeof(DateTime));
            DtDetails.Columns.Add("mat_name", typeof(string));
            DtDetails.Columns.Add("det_unit", typeof(string));
            DtDetails.Columns.Add("det_cost", typeof(decimal));
            DtDetails.Columns.Add("DET_NOTE", typeof(string));

            DtDetails.Columns.Add("det_width", typeof(decimal));
            DtDetails.Columns.Add("det_length", typeof(decimal));
            DtDetails.Columns.Add("det_height", typeof(decimal));
            DtDetails.Columns.Add("det_area", typeof(decimal));
            DtDetails.Columns.Add("det_size", typeof(decimal));
            DtDetails.Columns.Add("det_count", typeof(decimal));

            DtDetails.Columns.Add("det_serial", typeof(string));
            DtDetails.Columns.Add("det_color", typeof(string));
            DtDetails.Columns.Add("det_motor", typeof(string));
            DtDetails.Columns.Add("det_num", typeof(decimal));
            DtDetails.Columns.Add("mat_time_option", typeof(int));
            DtDetails.Columns.Add("mat_serial_option", typeof(int));
            DtDetails.Columns.Add("mat_min", typeof(int));
            DtDetails.Columns.Add("str_id", typeof(int));
            DtDetails.Columns.Add("mat_kind", typeof(int));
            DtDetails.Columns.Add("poi_id", typeof(int));
            DtDetails.Columns.Add("poi_prev", typeof(int));
            DtDetails.Columns.Add("poi_now", typeof(int));
            DtDetails.Columns.Add("mat_balance", typeof(decimal));
            DtDetails.Columns.Add("mat_balance_unit1", typeof(decimal));
            DtDetails.Columns.Add("mat_balance_unit2", typeof(decimal));
            DtDetails.Columns.Add("det_tabkha", typeof(string));

            DtDetails.Columns.Add("tax_per", typeof(decimal));
            DtDetails.Columns.Add("tax_amount", typeof(decimal));
            DtDetails.Columns.Add("mat_price1", typeof(decimal));
            DtDetails.Columns.Add("mat_price2", typeof(decimal));
            DtDetails.Columns.Add("mat_price3", typeof(decimal));
            DtDetails.Columns.Add("mat_price4", typeof(decimal));

            DtDetails.Columns.Add("cnt_id", typeof(int));
            DtDetails.Columns.Add("det_unit2", typeof(int));

            // Walks the grid by index. i is advanced at the bottom for both filled and skipped
            // rows.
            while (i < dgv_details.RowCount)
            {
                if (get_dgv_value(i, "mat_id") != System.DBNull.Value)
                {
                    // Blank cells are written back as 0 before parsing. The DBNull returned for a
                    // blank gives empty text, and decimal.Parse throws on empty text.
                    if(get_dgv_value(i, "det_quntity")== System.DBNull.Value)
                        dgv_SetValue(i, "det_quntity", 0);
                    if (get_dgv_value(i, "det_single_price") == System.DBNull.Value)
                        dgv_SetValue(i, "det_single_price", 0);
                    if (get_dgv_value(i, "det_bouns") == System.DBNull.Value)
                        dgv_SetValue(i, "det_bouns", 0);
                    DataRow dr = DtDetails.NewRow();
                    dr["mat_name"] = get_dgv_value(i, "mat_name").ToString();
                    dr["parent_name"] = get_dgv_value(i, "parent_name").ToString();
                    dr["mat_number"] = get_dgv_value(i, "mat_number").ToString();
                    dr["det_unit"] = get_dgv_value(i, "det_unit").ToString();
                    dr["mat_id"] = int.Parse(get_dgv_value(i, "mat_id").ToString());
                    dr["det_quntity"] = decimal.Parse(get_dgv_value(i, "det_quntity").ToString());
                    if (get_dgv_value(i, "det_bouns") != System.DBNull.Value)
                        dr["det_bouns"] = decimal.Parse(get_dgv_value(i, "det_bouns").ToString());
                    dr["det_discount"] = 0;
                    dr["det_extra"] = 0;
                    dr["det_single_price"] = decimal.Parse(get_dgv_value(i, "det_single_price").ToString());
                    // Cost per unit counts bonus units as received. For example, det_price 100
                    // with quantity 8 and bonus 2 gives a cost of 10. When quantity plus bonus is
                    // 0, the cost is 0.
                    decimal det_price = get_dgv_value_decimal(i, "det_price");
                    decimal det_quntity = Convert.ToDecimal(get_dgv_value(i, "det_quntity"));
                    if (get_dgv_value(i, "det_bouns") != System.DBNull.Value)
                        det_quntity += Convert.ToDecimal(get_dgv_value(i, "det_bouns"));
                    // The grid shows cost rounded to the currency's cur_accourt decimals, found in
                    // dt_cur by the selected currency, while the detail row keeps the unrounded
                    // value. Example: 100 / 3 with 2 decimals shows 33.33 in the grid and 33.333…
                    // in the row.
                    dgv_SetValue(i, "det_cost", det_quntity == 0 ? 0 : Math.Round((det_price / det_quntity), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]));
                    dr["det_cost"] = det_quntity == 0 ? 0 : det_price / det_quntity;
                    // det_net is the plain single price. Discount and extra are written as 0
                    // above, so nothing adjusts it.
                    dr["det_net"] = decimal.Parse(get_dgv_value(i, "det_single_price").ToString());
                    dr["det_price"] = get_dgv_value_decimal(i, "det_price");
                    dr["DET_ENDDATE"] = get_dgv_value(i, "det_enddate");
                    dr["DET_product"] = get_dgv_value(i, "det_product");
                    dr["det_serial"] = get_dgv_value(i, "det_serial");
                    dr["det_color"] = get_dgv_value(i, "det_color");
                    dr["det_motor"] = get_dgv_value(i, "det_motor");
                    dr["det_num"] = get_dgv_value(i, "det_num");
                    // A missing note is stored as an empty string rather than DBNull.
                    if(get_dgv_value(i, "det_note")==System.DBNull.Value)
                        dr["DET_NOTE"] = "";
                    else
                        dr["DET_NOTE"] = get_dgv_value(i, "det_note").ToString();
                    dr["det_width"] = get_dgv_value(i, "det_width");
                    dr["det_length"] = get_dgv_value(i, "det_length");
                    dr["det_height"] = get_dgv_value(i, "det_height");
                    dr["det_area"] = get_dgv_value(i, "det_area");
                    dr["det_size"] = get_dgv_value(i, "det_size");
                    dr["det_count"] = get_dgv_value(i, "det_count");

                    dr["mat_time_option"] = get_dgv_value(i, "mat_time_option");
                    dr["mat_serial_option"] = get_dgv_value(i, "mat_serial_option");
                    // A row with no store of its own falls back to the store selected in
                    // cbo_store.
                    if (get_dgv_value(i, "str_id") == System.DBNull.Value)
                        dr["str_id"] = (int)cbo_store.SelectedValue;
                    else
                        dr["str_id"] = get_dgv_value(i, "str_id");
                    dr["mat_kind"] = get_dgv_value(i, "mat_kind");
                    // Point fields are always stored empty for these rows.
                    dr["poi_id"] = System.DBNull.Value;
                    dr["poi_prev"] = System.DBNull.Value;
                    dr["poi_now"] = System.DBNull.Value;
                    if (get_dgv_value(i, "det_tabkha") == System.DBNull.Value)
                        dr["det_tabkha"] = "";
                    else
                        dr["det_tabkha"] = get_dgv_value(i, "det_tabkha").ToString();

                    DtDetails.Rows.Add(dr);
                    // A mat_kind 2 row is a pack. After the pack row itself, each material_child
                    // record of the pack becomes an extra detail row.
                    if ((int)get_dgv_value(i, "mat_kind") == 2)
                    {
                        decimal pack_price = Convert.ToDecimal(get_dgv_value(i, "det_single_price"));
                        decimal pack_quntity = Convert.ToDecimal(get_dgv_value(i, "det_quntity"));
                        DataTable dt_pack = DAL.DAL_GENERAL.select("select * from material_child where parent_id=" + get_dgv_value(i, "mat_id"));
                        foreach (DataRow d in dt_pack.Rows)
                        {
                            dr = DtDetails.NewRow();
                            dr["det_unit"] = get_dgv_value(i, "det_unit").ToString();
                            dr["mat_id"] = d["mat_id"];
                            if (bill.BIL_KIND.Equals("sell") || bill.BIL_KIND.Equals("undo_buy"))
                            {
                                dr["det_quntity"] = -1 * pack_quntity* (decimal)d["quntity"] ;
                                dr["det_bouns"] = 0;
                            }
                            else
                            {
                                dr["det_quntity"] = pack_quntity * (decimal)d["quntity"];
                                dr["det_bouns"] = 0;
                            }
                            dr["det_discount"] = 0;
                            dr["det_extra"] = 0;
                            // A child's share is ratio percent of the pack price, spread over the
                            // child's quantity per pack. Example: pack price 50, ratio 40 and
                            // quantity 4 give 20, then 5 per unit, rounded to cur_accourt
                            // decimals. With 3 packs, det_price is 3 × 4 × 5 = 60.
                            decimal det_price1 = pack_price * ( decimal.Parse(d["ratio"].ToString())/100);
                            decimal det_sing = det_price1 / decimal.Parse(d["quntity"].ToString());
                            decimal det_sing1 =Math.Round(det_sing, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);
                            dr["det_single_price"] = det_sing1;
                            dr["det_net"] = det_sing1;
                            dr["det_price"] = pack_quntity * (decimal)d["quntity"] * det_sing1;
                            dr["DET_ENDDATE"] = get_dgv_value(i, "det_enddate");
                            dr["DET_product"] = get_dgv_value(i, "det_product");
                            dr["det_serial"] = get_dgv_value(i, "det_serial");
                            dr["det_color"] = get_dgv_value(i, "det_color");
                            dr["det_motor"] = get_dgv_value(i, "det_motor");
                            dr["det_num"] = get_dgv_value(i, "det_num");
                            dr["DET_product"] = get_dgv_value(i, "det_product");
                            if (get_dgv_value(i, "det_tabkha") == System.DBNull.Value)
                                dr["det_tabkha"] = "";
                            else
                                dr["det_tabkha"] = get_dgv_value(i, "det_tabkha").ToString();
                            // A child row's cost is its rounded single price, not a total divided
                            // by quantity and bonus as for normal rows.
                            dr["det_cost"] = det_sing1;
                            dr["DET_NOTE"] = get_dgv_value(i, "det_note");
                            dr["det_width"] = get_dgv_value(i, "det_width");
                            dr["det_length"] = get_dgv_value(i, "det_length");
                            dr["det_height"] = get_dgv_value(i, "det_height");
                            dr["det_area"] = get_dgv_value(i, "det_area");
                            dr["det_size"] = get_dgv_value(i, "det_size");
                            dr["det_count"] = get_dgv_value(i, "det_count");

                            dr["mat_time_option"] = get_dgv_value(i, "mat_time_option");
                            dr["mat_serial_option"] = get_dgv_value(i, "mat_serial_option");
                            if (get_dgv_value(i, "str_id") == System.DBNull.Value)
                                dr["str_id"] = (int)cbo_store.SelectedValue;
                            else
                                dr["str_id"] = get_dgv_value(i, "str_id");
                            // Rows generated from a pack carry mat_kind 4, which keeps them apart
                            // from the pack row of kind 2.
                            dr["mat_kind"] = 4;
                            DtDetails.Rows.Add(dr);

                        }
                    }

                }

                i++;
            }

            // Header fields are filled only after the detail loop has finished.
            bill.DT_DETAILS = DtDetails;
            bill.setting_form = this.setting_form;
            // After CLEAR_BILL this is -1.
            bill.BIL_ID = browse_bill.BIL_ID;
            bill.setting_form.debit_type = 2; //"1=>كاش , 2=>اجل"
            bill.lnk_id = null;

            bill.BIL_SECURITY = usc_toolbar1.get_security(); 
            // int.Parse throws if the bill number box does not hold an integer.
            bill.BIL_NUMBER = int.Parse(txt_bil_no.Text);
            bill.BIL_KIND = "bill0";
            bill.BIL_DATE = dtp_date.Value.Date;
            // Calculate_Bill_Total also refreshes the item count, quantity and bonus labels as it
            // sums.
            bill.BIL_TOTAL = Calculate_Bill_Total(); //مجموع الصنف قبل التنزيلات
            bill.BIL_DISCOUNT = 0;
            bill.BIL_EXTRA = 0;
            // With discount and extra both 0, net is always equal to the total here.
            bill.BIL_NET = bill.BIL_TOTAL - bill.BIL_DISCOUNT + bill.BIL_EXTRA; //الصافي=المجموع-+التنزيلات
            bill.BIL_PAYMENT = 0;
            // The bill's account comes from the form settings rather than from a user choice on
            // this form.
            bill.ACC_ID = (int)setting_form.acc_id_bill;
            bill.BIL_NOTE = txt_note.Text;
            bill.tax_per = 0;
            bill.CUR_ID = (int)cbo_currency.EditValue;
            bill.CUR_PRICE = decimal.Parse(txt_cur_price.Text);

            // Both payment slots use the bill currency at the bill rate, and CUR_EQUAL is 1.
            bill.CUR_ID_PAYMENT1 = bill.CUR_ID;
            bill.CUR_ID_PAYMENT2 = bill.CUR_ID;
            bill.CUR_PRICE_PAYMENT1 = bill.CUR_PRICE;
            bill.CUR_PRICE_PAYMENT2 = bill.CUR_PRICE;
            bill.CUR_EQUAL = 1;
            bill.SAL_ID = null;
            bill.BIL_NAME = "";
            // These store the selected combo indexes, not ids.
            bill.TEMP_PRICE = cbo_price_type.SelectedIndex;
            bill.TEMP_STORE = cbo_store.SelectedIndex;
            return bill;
        }
        /// <summary>
        /// Resets the form to an empty new bill. It gives the grid a fresh copy of dt, zeroes the
        /// labels, relabels the save button for adding and disables delete and attachment. Clearing
        /// both stacks and HAS_CHANGES comes last, so the reset itself cannot be undone and leaves
        /// no pending change.
        /// </summary>
        private void CLEAR_BILL()
        {
            browse_bill.BIL_ID = -1;
            txt_note.Text = "";
            // dt.Copy() gives the grid its own table, so edits made in the grid do not reach dt
            // itself.
            SetUpGrid(grd_details, dt.Copy());
            lbl_bill_ammount.Text = "0";
            lbl_item_count.Text = "0";
            lbl_item_quntity.Text = "0";
            lbl_bouns.Text = "0";
            usc_toolbar1.tsb_delete.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveas_32x32;
            usc_toolbar1.tsb_attachment.Enabled = false;

            // امسح المكدسات عشان العمليات القديمة
            undoStack.Clear();
            redoStack.Clear();
            HAS_CHANGES = false;
        }
        /// <summary>
        /// Sums det_price over grid rows that have a mat_id and returns the sum, keeping each sign.
        /// Quantities and bonuses are summed as absolute values. Example: quantities 3 and -2 show
        /// 5 on lbl_item_quntity. Item count, quantity and bonus are written to their labels as a
        /// side effect.
        /// </summary>
        private decimal Calculate_Bill_Total()
        {
            decimal bill_total = 0;
            decimal bill_quntity = 0;
            decimal bill_count = 0;
            decimal bouns_count = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {

                if (get_dgv_value(i, "mat_id") != System.DBNull.Value)
                {
                    bill_total += get_dgv_value_decimal(i, "det_price");
                    bill_quntity += Math.Abs(get_dgv_value_decimal(i, "det_quntity"));
                    bouns_count += Math.Abs(get_dgv_value_decimal(i, "det_bouns"));
                    bill_count++;
                }
            }
            lbl_item_count.Text = bill_count.ToString();
            lbl_item_quntity.Text = bill_quntity.ToString();
            lbl_bouns.Text = bouns_count.ToString();

            return bill_total;
        }
        /// <summary>
        /// Evaluates a user formula for one grid row. Each placeholder word is replaced by that
        /// row's width, length, height, size or area, or by x when the cell is blank. Null is
        /// returned when any x remains or when Calcualte_Formal reports an error. Otherwise the
        /// evaluated text is returned.
        /// </summary>
        private string Calculate_Field(string formulate, int row_index)
        {

            string result = formulate;
            if (get_dgv_value(row_index, "det_width") != System.DBNull.Value)
                result = result.Replace("العرض", get_dgv_value(row_index, "det_width").ToString());
            else
                result = result.Replace("العرض", "x");
            if (get_dgv_value(row_index, "det_length") != System.DBNull.Value)
                result = result.Replace("الطول", get_dgv_value(row_index, "det_length").ToString());
            else
                result = result.Replace("الطول", "x");
            if (get_dgv_value(row_index, "det_height") != System.DBNull.Value)
                result = result.Replace("الارتفاع", get_dgv_value(row_index, "det_height").ToString());
            else
                result = result.Replace("الارتفاع", "x");
            if (get_dgv_value(row_index, "det_size") != System.DBNull.Value)
                result = result.Replace("الحجم", get_dgv_value(row_index, "det_size").ToString());
            else
                result = result.Replace("الحجم", "x");
            if (get_dgv_value(row_index, "det_area") != System.DBNull.Value)
                result = result.Replace("المساحة", get_dgv_value(row_index, "det_area").ToString());
            else
                result = result.Replace("المساحة", "x");
            // An x already present in the formula text also makes this return null.
            if (result.Contains("x"))
                return null;
            Calcualte_Formal calc = new Calcualte_Formal();
            string fomale = calc.Calculate(result);
            if (calc.Error_in_formal.Length > 0)
                return null;
            return fomale;
        }
        /// <summary>
        /// Puts material mat on grid row row_index, with unit 0 choosing the main unit and any
        /// other value the second unit. SaveState runs before anything changes. The merge path
        /// returns early with go_back true and leaves row_index untouched. Every other path sets
        /// go_back false.
        /// </summary>
        public void Item_Add(int row_index, MODEL.MATERIAL mat, int unit)
        {
            // احفظ الحالة الحالية قبل أي تغيير
            SaveState();
            HAS_CHANGES = true;
            if (row_index > 0 && setting_form.merg_repeated == 0)
            {
                if (get_dgv_value(row_index - 1, "mat_id") != System.DBNull.Value)
                {
                    if (get_dgv_value(row_index - 1, "det_quntity") != System.DBNull.Value)
                    {
                        if (int.Parse(get_dgv_value(row_index - 1, "mat_id").ToString()) == mat.mat_id)
                        {
                            // The line price applies percentage discount and extra to the single
                            // price. Example: price 10, discount 20 and extra 5 give 10 - 2 + 0.5
                            // = 8.5, so quantity 3 gives det_price 25.5, rounded to 2 places.
                            decimal qnt = Convert.ToDecimal(get_dgv_value_decimal(row_index - 1, "det_quntity")) + 1;
                            dgv_SetValue(row_index - 1, "det_quntity", qnt);
                            decimal price = Convert.ToDecimal(get_dgv_value_decimal(row_index - 1, "det_single_price"));
                            decimal discount = Convert.ToDecimal(get_dgv_value_decimal(row_index - 1, "det_discount"));
                            decimal extra = Convert.ToDecimal(get_dgv_value_decimal(row_index - 1, "det_extra").ToString());
                            decimal price1 = price - ((price * discount) / 100) + ((price * extra) / 100);
                            dgv_SetValue(row_index - 1, "det_price", Math.Round((qnt * price1), 2));
                            SaveState();
                            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                            go_back = true;
                            return;
                        }
                    }
                }
            }
            go_back = false;
            // An attention_repeated of 0 skips the scan. A value of 1 warns for each other row
            // holding the same material and continues. Any other value warns at the first match
            // and returns before the row is filled.
            if (setting_form.attention_repeated != 0)
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (i != row_index)
                    {
                        if (get_dgv_value(i, "mat_id") != System.DBNull.Value)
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
            // Balances are copied from the cached dt_material when the material is found there.
            // Otherwise the balance cells keep what they held.
            DataRow[] mat_detials = DAL.DAL_GENERAL.dt_material.Select("MAT_ID=" + mat.mat_id.ToString());
            if (mat_detials.Length > 0)
            {
                dgv_SetValue(row_index, "mat_balance", mat_detials[0]["mat_balance"]);
                dgv_SetValue(row_index, "mat_balance_unit1", mat_detials[0]["mat_balance_unit1"]);
                dgv_SetValue(row_index, "mat_balance_unit2", mat_detials[0]["mat_balance_unit2"]);
            }
            dgv_SetValue(row_index, "mat_id", mat.mat_id);
            dgv_SetValue(row_index, "mat_kind", mat.mat_kind);
            dgv_SetValue(row_index, "parent_name", mat.parent_name);
            dgv_SetValue(row_index, "mat_number", mat.mat_number);
            // A material_name_type of 0 shows the full name. Any other value shows the short name.
            if (DAL.DAL_GENERAL.current_settings.material_name_type == 0)
                dgv_SetValue(row_index, "mat_name", mat.mat_full_name);
            else
                dgv_SetValue(row_index, "mat_name", mat.mat_name);
            // det_num is 1 for the main unit and mat_unit2_num for the second unit.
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

            dgv_SetValue(row_index, "det_note", mat.mat_note);
            dgv_SetValue(row_index, "mat_price1", mat.mat_price1);
            dgv_SetValue(row_index, "mat_price2", mat.mat_price2);
            dgv_SetValue(row_index, "mat_price3", mat.mat_price3);
            dgv_SetValue(row_index, "mat_price4", mat.mat_price4);
            // Quantity starts at 1 only when merg_repeated is 0. Otherwise it keeps its cell
            // value, and det_price below is set only if both quantity and price are present.
            if (setting_form.merg_repeated == 0)
                dgv_SetValue(row_index, "det_quntity", 1);
            // A price is fetched only when a price type is selected. decimal.Parse throws if the
            // rate box is not numeric.
            if (cbo_price_type.SelectedIndex != -1)
            {
                decimal cur_price = decimal.Parse(txt_cur_price.Text);
                dgv_SetValue(row_index, "det_single_price", DAL.DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat, unit, (int)cbo_currency.EditValue, cur_price, cbo_price_type.SelectedIndex, null));
            }

            dgv_SetValue(row_index, "mat_serial_option", mat.mat_serial_option);
            dgv_SetValue(row_index, "mat_time_option", mat.mat_time_option);
            dgv_SetValue(row_index, "mat_min", mat.mat_min);


            // Math.Round uses banker's rounding by default. Example: 3 × 3.335 = 10.005 is stored
            // as 10.00.
            if (get_dgv_value(row_index, "det_quntity") != System.DBNull.Value && get_dgv_value(row_index, "det_single_price") != System.DBNull.Value)
            {
                decimal det_quntity = get_dgv_value_decimal(row_index, "det_quntity");
                decimal det_single_price = get_dgv_value_decimal(row_index, "det_single_price");
                dgv_SetValue(row_index, "det_price", Math.Round(det_quntity * det_single_price, 2));
            }
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            // Once the row is filled, the material picker panel is hidden and the grid selection
            // is cleared.
            pnl_material.Visible = false;
            dgv_details.ClearSelection();
        }
        /// <summary>
        /// Normalises a grid cell. Null, DBNull and values whose text is empty all come back as
        /// DBNull.Value, so callers test against DBNull only. An empty string cell therefore reads
        /// as missing.
        /// </summary>
        private object get_dgv_value(int row_index, string col_name)

        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return DBNull.Value;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return DBNull.Value;
            else
                return dgv_details.GetRowCellValue(row_index, col_name);
        }
        /// <summary>
        /// Uses the same blank rules as get_dgv_value but returns 0. Other values pass through
        /// their text into Convert.ToDecimal, which throws on non-numeric text and parses with the
        /// current culture.
        /// </summary>
        private decimal get_dgv_value_decimal(int row_index, string col_name)

        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return 0;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return 0;
            else
                return Convert.ToDecimal(dgv_details.GetRowCellValue(row_index, col_name).ToString());
        }
        /// <summary>
        /// set_value is true only while the cell is written, and it ends false whether or not
        /// SetRowCellValue throws. Any exception is swallowed, so callers see no error and the cell
        /// keeps its old value.
        /// </summary>
        private  void dgv_SetValue(int row_index, string col_name, object value)
        {
            set_value = true;
            try
            {
                dgv_details.SetRowCellValue(row_index, col_name, value);
            }
            catch (Exception )
            {
                set_value=false;
            }
            set_value = false;
        }
        /// <summary>
        /// Turns on the toolbar's paste button.
        /// </summary>
        public void Enable_Past()
        {
            usc_toolbar1.tsb_past.Enabled = true;
        }
        /// <summary>
        /// For the focused row, opens frm_Material_SN when the quantity is at least 1. It passes
        /// the existing serial, colour and motor, the material id and the quantity truncated to an
        /// int, so 2.7 becomes 2. Values are written back only when the dialog returns a non-empty
        /// SN, so an empty SN leaves the row unchanged.
        /// </summary>
        private void lbl_serial_Click(object sender, EventArgs e)
        {
            if (get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity") != System.DBNull.Value)
            {
                int det_quntity = (int)decimal.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity").ToString());

                if (det_quntity >= 1)
                {
                    string sn_code = "", color_name = "", motor = "";
                    int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());

                    // Colour and motor are read only when a serial exists. Otherwise all three
                    // start empty.
                    if (get_dgv_value(dgv_details.FocusedRowHandle, "det_serial") != System.DBNull.Value)
                    {
                        sn_code = get_dgv_value(dgv_details.FocusedRowHandle, "det_serial").ToString();
                        color_name = get_dgv_value(dgv_details.FocusedRowHandle, "det_color").ToString();
                        motor = get_dgv_value(dgv_details.FocusedRowHandle, "det_motor").ToString();
                    }
                    frm_Material_SN frm = new frm_Material_SN(sn_code, color_name, motor, det_quntity, mat_id);
                    frm.ShowDialog(this);
                    if (frm.SN.Length>0)
                    {
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_serial", frm.SN);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_color", frm.color);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_motor", frm.motor);
                    }
                }
            }
        }
        /// <summary>
        /// Starts a new bill unless Changes_Check returns true. It clears the form, asks DAL_BILL
        /// for the next number for this form and sets the toolbar index to one past the record
        /// count in bs.
        /// </summary>
        private void btn_new_Click()
        {
            if (Changes_Check())
            {
                return;
            }
            CLEAR_BILL();
            txt_bil_no.Text = DAL.DAL_BILL.Bill_New_NO(setting_form.form_id).ToString();
            usc_toolbar1.txt_index.Text = (bs.Count + 1).ToString();
            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;

            // First and previous are enabled only when earlier records exist. Next and last stay
            // disabled because the new bill sits after all of them.
            if (bs.Count > 0)
            {
                usc_toolbar1.tsb_first.Enabled = true;
                usc_toolbar1.tsb_prev.Enabled = true;
            }
            else
            {
                usc_toolbar1.tsb_first.Enabled = false;
                usc_toolbar1.tsb_prev.Enabled = false;
            }
            // Focus moves to the mat_name column of the first grid row, ready for the first item.
            dgv_details.Focus();
            dgv_details.FocusedRowHandle = 0;
            dgv_details.FocusedColumn = mat_name;
        }
    }
}
