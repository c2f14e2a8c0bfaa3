/*
 * Previews and then posts one point of sale's receipts for a chosen date range and currency. Load
 * and the date, point and currency handlers call Fill_dgv, which reloads pos and fills a read-only
 * grid with cash sales and returns totals plus one row per customer receipt. btn_merg_Click checks
 * the inputs, copies the settings and control values into fields and starts backgroundWorker1.
 * DoWork then, inside one MySQL transaction, posts the cash receipts as merged sell and undo_sell
 * invoices built by Build_Bill, reposts each customer receipt, and moves the cash receipts into
 * the delete tables. RunWorkerCompleted turns the form back on and refreshes it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace PELRIMEX
{
    /// <summary>
    /// Holds the merge state in fields. The pickers and combos are read on the UI thread, and the
    /// worker relies on pos, sell_setting, undo_sell_setting, cur_id, cur_price, start_date and
    /// end_date.
    /// </summary>
    public class frm_Bill_Merg : XtraForm
    {
        SimpleButton btn_close;
        SimpleButton btn_merg;
        DateTimePicker dtp_start;
        DateTimePicker dtp_end;
        System.Windows.Forms.Label kryptonLabel3;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.GroupBox groupBox1;
        DevExpress.XtraEditors.PanelControl panel1;
        System.Windows.Forms.GroupBox groupBox3;
        DevExpress.XtraEditors.SimpleButton btn_recycle;
        System.Windows.Forms.Label kryptonLabel8;
        TextBox txt_recycle_count;
        /// <summary>
        /// These are date-only copies of dtp_start and dtp_end, made in btn_merg_Click. DoWork
        /// filters its receipt queries by these two fields.
        /// </summary>
        DateTime start_date = new DateTime();
        DateTime end_date = new DateTime();
        BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel pnl_wait;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbo_bill_undo_sell;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbo_bill_sell;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbo_form;
        private System.Windows.Forms.Label lbl_cur;        
        /// <summary>
        /// Settings of the selected point, reloaded by Fill_dgv and by btn_merg_Click. Its form_id
        /// picks the receipts, and acc_id_cach separates cash receipts from customer receipts.
        /// </summary>
        private MODEL.SETTING_FORM pos = null;
        /// <summary>
        /// Target forms for the merged and reposted invoices. Unlike pos, they are loaded only in
        /// btn_merg_Click, so Build_Bill and DoWork depend on that click having run first.
        /// </summary>
        private MODEL.SETTING_FORM sell_setting = null;
        private MODEL.SETTING_FORM undo_sell_setting = null;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_cur_price;
       internal GridLookUpEdit cbo_currency;
       internal GridView gridView2;
       internal GridColumn gridColumn14;
       private GridColumn gridColumn16;
       internal GridColumn gridColumn17;
        /// <summary>
        /// Currency id and rate used to filter receipts and to stamp the merged invoices. Fill_dgv
        /// re-reads both on every refresh, and btn_merg_Click sets them again before the worker
        /// starts.
        /// </summary>
        int cur_id = 0;
        decimal cur_price = 0;
        System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private GridColumn col_mat_id;
        private GridColumn col_mat_number;
        private GridColumn col_parent_name;
        private GridColumn col_mat_name;
        private GridColumn col_mat_full_name;
        private GridColumn mat_type;
        private GridColumn col_mat_balance;
        private GridColumn col_mat_unit;
        private GridColumn col_mat_price1;
        private IContainer components = null;
        

        /// <summary>
        /// Binds the four lookups before Load attaches the change handlers, so choosing the first
        /// point and forms here runs no preview query. A combo gets index 0 only when its query
        /// returned rows. Otherwise it stays at -1, which Fill_dgv and btn_merg_Click both check.
        /// </summary>
        public frm_Bill_Merg()
        {
            InitializeComponent();
            // The lookup is bound to a copy of the shared dt_cur table. Setting EditValue to 0 can
            // run cbo_currency_EditValueChanged, attached in InitializeComponent. Fill_dgv then
            // returns early, because cbo_form has no items yet.
            cbo_currency.Properties.DataSource = DAL.DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            cbo_currency.EditValue = 0;
            // Points are setting_forms rows of form_kind 'bill_point'. The selected form_id is the
            // value joined into every receipt query that follows.
            cbo_form.DataSource = DAL.DAL_GENERAL.select("select form_id,form_name from setting_forms where form_kind='bill_point'");
            cbo_form.DisplayMember = "form_name";
            cbo_form.ValueMember = "form_id";
            if (cbo_form.Items.Count > 0) cbo_form.SelectedIndex = 0;

            // Lists the forms of kind 'sell'. The chosen one receives both the merged cash sales
            // and the reposted customer sales.
            cbo_bill_sell.DataSource = DAL.DAL_GENERAL.select("select form_id,form_name from setting_forms where form_kind='sell'");
            cbo_bill_sell.DisplayMember = "form_name";
            cbo_bill_sell.ValueMember = "form_id";
            if (cbo_bill_sell.Items.Count > 0) cbo_bill_sell.SelectedIndex = 0;

            // Lists the forms of kind 'undo_sell'. The chosen one receives the merged cash returns
            // and the reposted customer returns.
            cbo_bill_undo_sell.DataSource = DAL.DAL_GENERAL.select("select form_id,form_name from setting_forms where form_kind='undo_sell'");
            cbo_bill_undo_sell.DisplayMember = "form_name";
            cbo_bill_undo_sell.ValueMember = "form_id";
            if (cbo_bill_undo_sell.Items.Count > 0) cbo_bill_undo_sell.SelectedIndex = 0;
        }

        /// <summary>
        /// The handlers are attached only here, after the constructor has set the first selections.
        /// The date limits are then taken from the selected point, and Fill_dgv builds the first
        /// preview.
        /// </summary>
        private void frm_Bill_Merg_Load(object sender, EventArgs e)
        {
            dtp_start.ValueChanged += Dtp_start_ValueChanged;
            dtp_end.ValueChanged += Dtp_end_ValueChanged;

            cbo_form.SelectedIndexChanged += Cbo_form_SelectedIndexChanged;
            cbo_currency.EditValueChanged += cbo_currency_EditValueChanged;
            // The date range limits come from this point's earliest and latest bill. When it has
            // no bills, now() is used.
            dtp_start.MinDate = DateTime.Parse(DAL.DAL_GENERAL.select("select ifnull( min(bil_date),now()) from bill where form_id=" + cbo_form.SelectedValue?.ToString()).Rows[0][0].ToString());
            // MaxDate comes from the point's latest bil_date. Both limits are parsed from the
            // query's text result with DateTime.Parse, using the current culture.
            dtp_end.MaxDate = DateTime.Parse(DAL.DAL_GENERAL.select("select ifnull( max(bil_date),now()) from bill where form_id=" + cbo_form.SelectedValue?.ToString()).Rows[0][0].ToString());
            // Moving the start to the earliest bill can raise ValueChanged, which runs Fill_dgv
            // through the handler attached above. Fill_dgv is still called next, so the grid fills
            // even when the value does not change.
            dtp_start.Value = dtp_start.MinDate;
            Fill_dgv();
        }

        private void frm_Bill_Merg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked while the merge runs, so the worker never outlives the form or
            // its connection.
            if (backgroundWorker1.IsBusy) e.Cancel = true;
        }

        /// <summary>
        /// Each date change rebuilds the whole preview with fresh queries. The start is checked
        /// against the end only in btn_merg_Click, not here.
        /// </summary>
        private void Dtp_start_ValueChanged(object sender, EventArgs e)
        {
            Fill_dgv();
        }

        private void Dtp_end_ValueChanged(object sender, EventArgs e)
        {
            Fill_dgv();
        }
        /// <summary>
        /// Builds one merged cash invoice, sell or undo_sell, from the receipts in bill_ids. Line
        /// quantities and prices are summed per material, det_num, price and kind, and the
        /// receipts' bill discount and extra are shared out over the lines' cost.
        /// </summary>
        MODEL.BILL Build_Bill(string kind, string bill_ids, int str_id, int acc_id_cach)
        {
            // dt ends as one row: column 0 is the summed discount and column 1 the summed extra of
            // the receipts in bill_ids. Sales take these from bill_point receipts and returns from
            // undo_bill_point receipts, even though the lines of both come from the same receipt
            // list.
            DataTable dt = new DataTable();
            // Totals the discount and extra of the matching receipt kind. When no row matches, the
            // CASE returns 0 instead of null, so Convert.ToDecimal below always gets a number.
            if (kind == "sell")
                dt = DAL.DAL_GENERAL.select("select case when sum(bil_discount) is null then 0 else sum(bil_discount) end,case when sum(BIL_EXTRA) is null then 0 else sum(BIL_EXTRA) end from bill where form_id=" + pos.form_id.ToString() +   " and bil_kind='bill_point' and bil_id in(" + bill_ids + ")");
            else
                dt = DAL.DAL_GENERAL.select("select case when sum(bil_discount) is null then 0 else sum(bil_discount) end,case when sum(BIL_EXTRA) is null then 0 else sum(BIL_EXTRA) end from bill where form_id=" + pos.form_id.ToString() + " and bil_kind='undo_bill_point' and bil_id in(" + bill_ids + ")");

            // Each merged line carries the signed quantity sum, the bonus sum, the absolute price
            // sum and a quantity-weighted average of det_net. For example, lines of -2 at net 10
            // and -3 at net 15 give det_quntity -5 and det_single_price abs((-20 - 45) / -5) = 13.
            string sql = @"select bill_details. mat_id
                                                                    ,sum(det_quntity) as det_quntity
                                                                    ,sum(det_bouns) as det_bouns                                                                
                                                                    ,(case when sum(det_quntity)=0 then det_single_price else abs(sum(det_net * det_quntity) / sum(det_quntity)) end) as det_single_price
                                                                    ,abs(sum(det_price)) as det_price
                                                                    ,det_num                                                                  
                                                                    ,mat_kind 
                                                    FROM bill_details where  bil_id in(" + bill_ids + ")";
            // The sign of det_quntity decides the invoice, whatever the receipt's own kind. Lines
            // with quantity zero or below go to the sales invoice, and positive lines go to the
            // returns invoice.
            if (kind == "sell")
                sql = sql + " and det_quntity<=0";
            else
                sql = sql + " and det_quntity>0";

            // det_single_price is in the GROUP BY, so the same material sold at two different
            // prices stays as two lines.
            sql = sql + " group by mat_id,det_num,det_single_price,mat_kind";
            DataTable dt_details = DAL.DAL_GENERAL.select(sql);

            // Loads the serial numbers of the same receipts with the same sign filter, so each
            // serial lands only on a line of the matching invoice.
            sql = "select bill_details.mat_id,sn,mat_kind,det_num from bill_details_serial inner join bill_details on bill_details.det_id=bill_details_serial.det_id where bill_details_serial.det_id in(select det_id from bill_details where bil_id in(" + bill_ids + " ))";
            if (kind == "sell")
                sql = sql + " and det_quntity<=0";
            else
                sql = sql + " and det_quntity>0";
            DataTable dt_details_serials = DAL.DAL_GENERAL.select(sql);

            // Holds the merged invoice lines. Columns the loop never sets, such as mat_number,
            // mat_name, det_unit and the mat_*_option columns, stay null.
            DataTable dt_out = new DataTable();

            dt_out.Columns.Add("mat_id", typeof(int));
            dt_out.Columns.Add("mat_number", typeof(string));
            dt_out.Columns.Add("det_quntity", typeof(decimal));
            dt_out.Columns.Add("det_bouns", typeof(decimal));
            dt_out.Columns.Add("det_single_price", typeof(decimal));
            dt_out.Columns.Add("det_discount", typeof(decimal));
            dt_out.Columns.Add("det_extra", typeof(decimal));
            dt_out.Columns.Add("det_net", typeof(decimal));
            dt_out.Columns.Add("det_price", typeof(decimal));
            dt_out.Columns.Add("DET_ENDDATE", typeof(DateTime));
            dt_out.Columns.Add("mat_name", typeof(string));
            dt_out.Columns.Add("det_unit", typeof(string));
            dt_out.Columns.Add("det_cost", typeof(decimal));
            dt_out.Columns.Add("DET_NOTE", typeof(string));
            dt_out.Columns.Add("det_width", typeof(decimal));
            dt_out.Columns.Add("det_length", typeof(decimal));
            dt_out.Columns.Add("det_height", typeof(decimal));
    
            dt_out.Columns.Add("det_area", typeof(decimal));
            dt_out.Columns.Add("det_size", typeof(decimal));
            dt_out.Columns.Add("det_serial", typeof(string));
            dt_out.Columns.Add("det_num", typeof(decimal));
            dt_out.Columns.Add("mat_time_option", typeof(int));
            dt_out.Columns.Add("mat_serial_option", typeof(int));
            dt_out.Columns.Add("mat_min", typeof(int));
            dt_out.Columns.Add("str_id", typeof(int));
            dt_out.Columns.Add("mat_kind", typeof(int));
            dt_out.Columns.Add("poi_id", typeof(int));
            dt_out.Columns.Add("poi_prev", typeof(int));
            dt_out.Columns.Add("poi_now", typeof(int));
            dt_out.Columns.Add("det_tabkha", typeof(string));
            dt_out.Columns.Add("cnt_id", typeof(int));
            // total_price adds up det_price of the grouped lines only. Component lines added for
            // mat_kind 2 are left out, so the discount and extra shares below are measured against
            // the grouped lines alone.
            decimal total_price = 0;
            decimal bil_discount = Convert.ToDecimal(dt.Rows[0][0]);
            decimal bil_extra = Convert.ToDecimal(dt.Rows[0][1]);
            //---------------------------------
            foreach (DataRow dr_bd in dt_details.Rows)
            {
                DataRow dr = dt_out.NewRow();

                dr["mat_id"] = dr_bd["mat_id"];
                // The quantity keeps its sign: negative for sales lines and positive for returns.
                dr["det_quntity"] = dr_bd["det_quntity"];
                if (dr_bd["det_bouns"] == DBNull.Value)
                    dr["det_bouns"] = 0;
                else
                    dr["det_bouns"] = dr_bd["det_bouns"];
                // Line discount and line extra stay 0. The receipts' bill discount and extra reach
                // only the invoice totals and det_cost in the cost loop.
                dr["det_discount"] = 0;
                dr["det_extra"]= 0;
                dr["det_single_price"]= dr_bd["det_single_price"];
                // det_net is the averaged price from the query. It is not recomputed from
                // det_price.
                dr["det_net"]= dr_bd["det_single_price"];
                dr["det_price"] = dr_bd["det_price"];
                dr["DET_ENDDATE"] = DBNull.Value;  
                dr["det_num"]= dr_bd["det_num"];
                // str_id is the caller's store id, and DoWork passes 1.
                dr["str_id"] = str_id;
                dr["det_width"] = DBNull.Value;
                dr["det_length"] = DBNull.Value;
                dr["det_height"] = DBNull.Value;
                dr["det_area"] = DBNull.Value;
                dr["det_size"] = DBNull.Value;
                dr["poi_id"] = DBNull.Value;
                dr["poi_prev"] = DBNull.Value;
                dr["poi_now"] = DBNull.Value;   
                dr["mat_kind"]= dr_bd["mat_kind"];
                dr["det_note"] = "";
                dr["det_tabkha"] = "";
                // cnt_id is set only for the version_type checked here. For every other version it
                // stays null.
                if (DAL.DAL_GENERAL.version_type.Contains("lanlanex")) dr["cnt_id"] = DAL.DAL_GENERAL.Mycenter_id;
                total_price += Convert.ToDecimal(dr["det_price"]);
                // Serial numbers are matched to the merged line by mat_id, det_num and mat_kind,
                // and joined with commas. If there are none, det_serial stays null.
                DataRow[] rows = dt_details_serials.Select("mat_id=" + dr_bd["mat_id"]?.ToString() + " and det_num=" + dr_bd["det_num"]?.ToString() + " and mat_kind=" + dr_bd["mat_kind"]?.ToString());
                string f_serials = null;
                for (int i = 0; i < rows.Length; i++)
                {
                    if (f_serials != null) f_serials += ",";
                    f_serials += rows[i]["sn"].ToString();
                }
              
                dr["det_serial"] = f_serials;
                dt_out.Rows.Add(dr);

                // For mat_kind 2, a component line of kind 3 is added for each row in
                // material_child. The parent's unit price is split by each child's ratio
                // percentage.
                if (Convert.ToInt16(dr_bd["mat_kind"]) == 2)//مرغلة
                {
                    // If this merged line's quantity sums to zero, this division throws.
                    decimal price = Convert.ToDecimal(dr_bd["det_price"]) / Convert.ToDecimal(dr_bd["det_quntity"]);
                    // quant keeps the parent's sign, so a sales parent gives a negative value
                    // here.
                    decimal quant = Convert.ToDecimal(dr_bd["det_quntity"]);
                    // Adds one extra component line for each material_child row of this parent.
                    // Component lines get no serials and are not expanded any further.
                    DataTable dtChilds = DAL.DAL_GENERAL.select("select * from material_child where parent_id=" + dr_bd["mat_id"]?.ToString());
                    foreach (DataRow drrr in dtChilds.Rows)
                    {
                        DataRow dr1 = dt_out.NewRow();
                        dr1["mat_id"] = drrr["mat_id"];
                        // The child quantity is the parent quantity times the child's per-unit
                        // quantity, with the sign flipped. For example, with parent -4 and child
                        // quntity 2 it gives 8.
                        dr1["det_quntity"] = -1 * quant * (decimal)drrr["quntity"];
                        dr1["det_bouns"] = 0;
                        dr1["det_discount"] = 0;
                        dr1["det_extra"] = 0;
                        // For example, with a parent unit price of 100, ratio 30 and child quntity
                        // 2, pp is 30 and the child unit price is 15, rounded to the decimal
                        // places (cur_accourt) of the selected currency.
                        decimal pp = price * (decimal.Parse(drrr["ratio"].ToString()) / 100);
                        // Rounding uses cur_accourt of the currency in the cur_id field.
                        // Select(...)[0] throws if that id is not in dt_cur.
                        decimal prr = Math.Round(pp / decimal.Parse(drrr["quntity"].ToString()), int.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id.ToString())[0]["cur_accourt"].ToString()));
                        dr1["det_single_price"] = prr;
                        dr1["det_net"] = prr;
                        // det_price uses the parent's signed quantity, not the flipped one. For
                        // example, parent -4, child quntity 2 and prr 15 give -8 × 15 = -120.
                        dr1["det_price"] = (quant * (decimal)drrr["quntity"]) * prr;
                        dr1["DET_ENDDATE"] = DBNull.Value;
                        dr1["det_serial"] = DBNull.Value;
                        dr1["det_num"] = dr_bd["det_num"];
                        // This det_cost is temporary. The cost loop below overwrites it for every
                        // row of dt_out, component lines included.
                        dr1["det_cost"] = prr;
                        dr1["DET_NOTE"] = DBNull.Value;
                        dr1["det_width"] = DBNull.Value;
                        dr1["det_length"] = DBNull.Value;
                        dr1["det_height"] = DBNull.Value;
                        dr1["det_area"] = DBNull.Value;
                        dr1["det_size"] = DBNull.Value;
                        dr1["str_id"] = str_id;
                        dr1["mat_kind"] = 3;
                        dr1["det_note"] = "";
                        dr1["det_tabkha"] = "";
                        dt_out.Rows.Add(dr1);

                    }
                }             

            }
            //-----------------------------------
            foreach (DataRow dr in dt_out.Rows)
            {
                // Shares the receipts' extra and discount over each line in proportion to
                // det_price / total_price, then divides by quantity plus bonus. For example,
                // total_price 1000, discount 50, and a line with det_price 200 and det_quntity -4
                // give cst 200 - 10 = 190 and det_cost abs(190 / -4) = 47.5.
                decimal det_price = Convert.ToDecimal(dr["det_price"]);
                decimal count = Convert.ToDecimal(dr["det_quntity"]) + Convert.ToDecimal(dr["det_bouns"]);
                decimal cst = det_price;

                // Each adjustment runs only when its bill total is above zero. A zero or negative
                // total leaves cst at det_price.
                if (bil_extra > decimal.Zero)
                    cst = cst + det_price * bil_extra / total_price;

                if (bil_discount > decimal.Zero)
                    cst = cst - det_price * bil_discount / total_price;
               
                // A count of zero would divide by zero, so such lines get cost 0.
                if (count == 0) 
                    dr["det_cost"] = 0;
                else
                    dr["det_cost"] = Math.Abs(cst / count);
                
            }

            //----------------------------------
            MODEL.BILL bill = new MODEL.BILL();
            // Each kind takes the next invoice number of its own target form and stores that form
            // on the bill. DoWork also sets setting_form again after the call.
            int bill_new_no = -1;
            if (kind == "sell")
            {
                bill_new_no = DAL.DAL_BILL.Bill_New_NO(sell_setting.form_id);
                bill.setting_form = sell_setting;
            }
                
            else
            {
                bill_new_no = DAL.DAL_BILL.Bill_New_NO(undo_sell_setting.form_id);
                bill.setting_form = undo_sell_setting;
            }

            // The merged invoice is dated at the end of the chosen range, taken from dtp_end, not
            // at any receipt's date.
            bill.BIL_DATE = dtp_end.Value.Date;
            // The point's cash account is both the invoice account and its cash account.
            bill.ACC_ID = acc_id_cach;
            bill.ACC_ID_CACH = acc_id_cach;
            bill.BIL_NUMBER = bill_new_no;
            bill.BIL_KIND = kind;
            // The totals are cut down to whole numbers by casting, not rounded. For example,
            // 1234.75 becomes 1234 and -5.6 becomes -5.
            bill.BIL_TOTAL = (decimal)(long)total_price;
            bill.BIL_DISCOUNT = (decimal)(int)bil_discount;
            bill.BIL_EXTRA = (decimal)(int)bil_extra;
            // For example, total 1234.75, discount 10.5 and extra 2 give BIL_NET (int)1226.25 =
            // 1226.
            bill.BIL_NET = (decimal)(int)(total_price - bil_discount + bil_extra);
            // A cash invoice is recorded as fully paid.
            bill.BIL_PAYMENT = bill.BIL_NET;
            bill.CUR_ID = cur_id;
            // CUR_EQUAL is fixed at 1, and CUR_PRICE is the rate held in the cur_price field.
            bill.CUR_EQUAL = 1;
            bill.CUR_PRICE = cur_price;
            bill.ACC_ID = acc_id_cach;
            bill.PAY_TYPE = 0;
            bill.DT_DETAILS = dt_out;
            bill.BIL_NAME = "";
            bill.BIL_NOTE = "مبيعات نقطة مبيعات";
            bill.tax_per = 0;
            if (DAL.DAL_GENERAL.version_type.Contains("lanlanex")) bill.cnt_id = DAL.DAL_GENERAL.Mycenter_id;
            // The bill's dt_out is a new empty table, separate from the lines in DT_DETAILS.
            bill.dt_out = new DataTable();
         
            return bill;
          

        }
        /// <summary>
        /// Rebuilds the preview from queries scoped to the selected point, dates and currency, then
        /// refreshes the recycle count. It also reloads pos, which btn_recycle_Click relies on.
        /// </summary>
        void Fill_dgv()
        {
            // cur_id and cur_price are re-read from the controls on every refresh. int.Parse and
            // decimal.Parse throw if the currency or its price text is not a valid number.
            cur_id =  int.Parse (cbo_currency.EditValue.ToString());
            cur_price =  decimal.Parse(txt_cur_price.Text);
           
            // With no point selected, the grid keeps its previous rows, though cur_id and
            // cur_price have already been updated.
            if (cbo_form.SelectedIndex == -1)
                return;
            // pos.acc_id_cach is the point's cash account. Receipts on it form the cash rows, and
            // all other accounts form the customer rows.
            pos = DAL.DAL_SETTING.Setting_Form_Get(int.Parse(cbo_form.SelectedValue.ToString()) );
          
            // The discount and extra sums here use only the form and dates, not the account or
            // currency. The line totals below are also filtered by the cash account and currency.
            DataTable dt = DAL.DAL_GENERAL.select("select case when sum(bil_discount) is null then 0 else sum(bil_discount) end ,case when sum(bil_extra) is null then 0 else sum(bil_extra) end from bill where bil_kind='bill_point' and form_id=" + pos.form_id.ToString()  + " and cast(bil_date as date) between @parm1 and @parm2", dtp_start.Value.Date, dtp_end.Value.Date);
            // Sales total: lines with quantity zero or below on the cash account, from both
            // receipt kinds, in the chosen currency. The average price uses the same formula as
            // Build_Bill, but only det_price is read below.
            string sql = @"select
                                     sum(det_quntity) as det_quntity
                                     ,sum(det_bouns) as det_bouns                                                                
                                     ,abs(sum(det_net * det_quntity) / sum(det_quntity)) as det_single_price
                                     ,abs(sum(det_price)) as det_price
                           FROM bill_details inner join bill on bill.bil_id=bill_details.bil_id 
                          where   form_id=" + pos.form_id.ToString() + " and bil_kind in('bill_point','undo_bill_point') and det_quntity<=0  and acc_id=" + pos.acc_id_cach.ToString()  + " and cast(bil_date as date) between @parm1 and @parm2 and cur_id=" + cbo_currency.EditValue?.ToString();
            DataTable dt1 = DAL.DAL_GENERAL.select(sql, dtp_start.Value.Date, dtp_end.Value.Date);
            // Gets the discount and extra of the point's undo_bill_point receipts for the returns
            // row. Like dt, it has no account or currency filter.
            DataTable dt2 = DAL.DAL_GENERAL.select("select case when sum(bil_discount) is null then 0 else sum(bil_discount) end ,case when sum(bil_extra) is null then 0 else sum(bil_extra) end from bill where   form_id=" + pos.form_id.ToString() + " and bil_kind='undo_bill_point' and cast(bil_date as date) between @parm1 and @parm2", dtp_start.Value.Date, dtp_end.Value.Date);
            // Returns total: positive-quantity lines on the cash account in the chosen currency.
            // This query has no bil_kind filter.
            sql = @"select 
                               sum(det_quntity) as det_quntity
                               ,sum(det_bouns) as det_bouns                                                                
                               ,abs(sum(det_net * det_quntity) / sum(det_quntity)) as det_single_price
                               ,abs(sum(det_price)) as det_price                                                                  
                               FROM bill_details inner join bill on bill.bil_id=bill_details.bil_id
                               where   form_id=" + pos.form_id.ToString() + "    and det_quntity>0 and acc_id=" + pos.acc_id_cach.ToString()  + " and cast(bil_date as date) between @parm1 and @parm2 and cur_id=" + cbo_currency.EditValue?.ToString();
            DataTable dt3 = DAL.DAL_GENERAL.select(sql, dtp_start.Value.Date, dtp_end.Value.Date);


            // Rebuilds the preview grid: at most one cash sales row, one cash returns row, and
            // then one row per customer receipt.
            grd_details.DataSource = null;
            DataTable dt_grd = new DataTable();
            dt_grd.Columns.Add("kind", typeof(string));
            dt_grd.Columns.Add("acc_name", typeof(string));
            dt_grd.Columns.Add("total", typeof(decimal));
            dt_grd.Columns.Add("discount", typeof(decimal));
            dt_grd.Columns.Add("extra", typeof(decimal));
            dt_grd.Columns.Add("payment", typeof(decimal));
            dt_grd.Columns.Add("net", typeof(decimal));
            dt_grd.Columns.Add("remain", typeof(decimal));

            // acc_id_cach is read through .Value. On a nullable id, that throws when the point has
            // no cash account.
            MODEL.ACCOUNT acc = DAL.DAL_ACCOUNT.GET(pos.acc_id_cach.Value);
            decimal total_sell = 0;
            // A SUM with no matching rows comes back as a single row holding null, so a null
            // det_price means there is nothing to show for that kind.
            if (!(dt1.Rows[0]["det_price"] == DBNull.Value))
            {
                total_sell = Convert.ToDecimal(dt1.Rows[0]["det_price"]);

                DataRow dr1 = dt_grd.NewRow();
                dr1["kind"] = ("مبيعات نقدية ");
                dr1["acc_name"] = acc.ACC_NUMBER.ToString()   + " " +acc.ACC_NAME;
                dr1["total"] = total_sell;
                dr1["discount"] = dt.Rows[0][0];
                dr1["extra"] = dt.Rows[0][1];
                // net is total - discount + extra; for example, 500 - 20 + 5 = 485. Cash rows
                // leave payment and remain null.
                dr1["net"] = (total_sell - Convert.ToDecimal(dt.Rows[0][0].ToString()) + Convert.ToDecimal(dt.Rows[0][1]));
                dt_grd.Rows.Add(dr1);

            }
            decimal total_undo = 0;
            if (!(dt3.Rows[0]["det_price"] == DBNull.Value))
            {
                DataRow dr2 = dt_grd.NewRow();
                total_undo = Convert.ToDecimal(dt3.Rows[0]["det_price"]);
                dr2["kind"] = ("مردود مبيعات نقدية"); ;
                dr2["acc_name"] = acc.ACC_NUMBER.ToString() + " " + acc.ACC_NAME;
                dr2["total"] = total_undo;
                dr2["discount"] = dt2.Rows[0][0];
                dr2["extra"] = dt2.Rows[0][1];
                dr2["net"] = total_undo - Convert.ToDecimal(dt2.Rows[0][0].ToString()) + Convert.ToDecimal(dt2.Rows[0][1]);
                dt_grd.Rows.Add(dr2);

            }
            //-------------العملاء------------------------
            sql = @" select case when bil_kind='bill_point' then 'مبيعات' else 'مردود مبيعات' end as bil_kind
                  ,concat(cast(ACC_NUMBER as char(50)),' ', acc_name) as acc_name
                  ,bil_total
                  ,bil_discount
                  ,bil_extra
                  ,bil_net
                  ,bil_payment
                  ,bil_net-bil_payment as bil_rmain 
               from bill inner join account on account.acc_id=bill.acc_id where    bil_kind in('bill_point','undo_bill_point')  and form_id=" + pos.form_id.ToString() + "  and bill.acc_id<>" + pos.acc_id_cach.ToString()  + " and cast(bil_date as date) between @parm1 and @parm2 and bill.cur_id=" + cbo_currency.EditValue?.ToString();
            // Each customer receipt shows its own stored totals. remain is bil_net - bil_payment,
            // for example 300 - 120 = 180.
            DataTable dt_2 = DAL.DAL_GENERAL.select(sql, dtp_start.Value.Date, dtp_end.Value.Date);
            foreach (DataRow dr in dt_2.Rows)
            {
                DataRow dr2 = dt_grd.NewRow();
                dr2["kind"] = (dr["bil_kind"]);
                dr2["acc_name"] = ((dr["acc_name"])); ;
                dr2["total"] = (dr["bil_total"]);
                dr2["discount"] = dr["bil_discount"];
                dr2["extra"] = dr["bil_extra"];
                dr2["net"] = dr["bil_net"];
                dr2["payment"] = dr["bil_payment"];
                dr2["remain"] = dr["bil_rmain"];
                dt_grd.Rows.Add(dr2);

            }

            // The recycle count is not limited by point or dates. It counts every bill_point or
            // undo_bill_point row with op_type 0 or 1.
            txt_recycle_count.Text = DAL.DAL_GENERAL.select(" select BIL_ID from delete_bill where op_type in(0,1) and bil_kind in('bill_point','undo_bill_point') ").Rows.Count.ToString();
            // The recycle button stays disabled until a refresh gets this far, which also means
            // pos is set for btn_recycle_Click.
            btn_recycle.Enabled = true;
            // The grid was cleared above, so if the customer or recycle query throws, it stays
            // empty instead of showing old rows.
            grd_details.DataSource = dt_grd;
        //-------------------------    
        }
        /// <summary>
        /// Runs on the UI thread and passes everything the worker needs through fields.
        /// </summary>
        private void btn_merg_Click(object sender, EventArgs e)
        {
            // Validation runs before any settings are loaded. Merging needs a point, both target
            // invoice forms, an ordered date range and at least one preview row.
            if (General.Check_File_Lock(this)) return;
            if (cbo_form.SelectedIndex == -1)
            {
                Program.Set_Error("حقل مطلوب", cbo_form);
                return;
            }
            if (cbo_bill_sell.SelectedIndex == -1)
            {
                Program.Set_Error("حقل مطلوب", cbo_bill_sell);
                return;
            }
            if (cbo_bill_undo_sell.SelectedIndex == -1)
            {
                Program.Set_Error("حقل مطلوب", cbo_bill_undo_sell);
                return;
            }
            if (dtp_start.Value.Date > dtp_end.Value.Date)
            {
                Program.Set_Error("يجب ان يكون اصغر من تاريخ البداية", dtp_end);
                return;
            }
            // RowCount counts the rows of the last Fill_dgv preview. The worker queries the
            // receipts again itself.
            if ( dgv_details.RowCount== 0)
            {
                Program.Set_Error("لا توجد فواتير ضمن الفترة المحددة", groupBox2);
                return;
            }
            // All three settings are loaded again here, rather than taken from the last refresh.
            pos = DAL.DAL_SETTING.Setting_Form_Get(int.Parse(cbo_form.SelectedValue.ToString()));
            sell_setting = DAL.DAL_SETTING.Setting_Form_Get(int.Parse(cbo_bill_sell.SelectedValue.ToString()));
            undo_sell_setting = DAL.DAL_SETTING.Setting_Form_Get(int.Parse(cbo_bill_undo_sell.SelectedValue.ToString()));

            // The values are copied to fields because DoWork runs off the UI thread. The input
            // controls stay disabled until RunWorkerCompleted turns them back on.
            cur_id = (int)cbo_currency.EditValue;
            start_date = dtp_start.Value.Date;
            end_date = dtp_end.Value.Date;
            cur_price = decimal.Parse(txt_cur_price.Text);
            pnl_wait.Visible = true;
            groupBox1.Enabled = false;
            btn_close.Enabled = false;
            btn_merg.Enabled = false;
           
                         // IsBusy is checked because calling RunWorkerAsync while a run is active
                         // throws InvalidOperationException.
                         if(!backgroundWorker1.IsBusy )backgroundWorker1.RunWorkerAsync();
        }
        
        /// <summary>
        /// Does all the posting on a worker thread, in this order: merge and post the cash
        /// receipts, repost the customer receipts, then copy the cash receipts into delete_bill and
        /// delete_bill_details and remove them. A MySqlException rolls back every step written
        /// through tr.
        /// </summary>
        void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // New bill and debit ids are taken once, before the transaction, and then advanced by
            // one after each posted invoice, so every BILL_CACH_MERG or BILL_MERG call in this run
            // gets its own consecutive ids.
            int bil_id = DAL.DAL_GENERAL.New_ID("bill", "bil_id");
            int deb_id = DAL.DAL_GENERAL.New_ID("debit", "deb_id");
            // Runs on the worker thread, so it uses only the fields copied in btn_merg_Click (pos,
            // settings, cur_id, cur_price, start_date, end_date) and never reads the controls
            // directly.
            System.Threading.Thread.Sleep(3000);
            string bil_ids = "";
            // Collects the ids of the cash receipts, meaning those on the point's cash account, in
            // the chosen dates and currency. It is a comma-joined list such as "12,15,19" and
            // stays empty when nothing matches.
            DataTable dt = DAL.DAL_GENERAL.select("select BIL_ID from bill where form_id=" + pos.form_id.ToString() + " and acc_id=" + pos.acc_id_cach.ToString() + " and  date(bil_date) between @parm1 and @parm2 and bill.cur_id=" + cur_id.ToString(), start_date, end_date);
            foreach (DataRow dr in dt.Rows)
            {
                if (bil_ids.Length > 0) bil_ids += ",";
                bil_ids +=  dr["BIL_ID"].ToString();
            }

            MySqlConnection con;//الاتصال بالسيرفر
            //---------------------------------
            con = new MySqlConnection();
            con.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            con.Open();
            //---------------------------------
            MySqlTransaction tr = con.BeginTransaction();
            //---------------------------------
            try
            {
                // deb_new is the next debit number. Like bil_id and deb_id, it is taken once and
                // moved forward after each posting.
                int deb_new = DAL.DAL_Debit.Debit_New_NO();

                // The merged invoices and the move to the recycle bin below run only when there is
                // at least one cash receipt. Customer receipts are posted either way.
                if (bil_ids.Length > 0)//لو كان هناك حركات نقدية لمبيعات  نقطة المبيعات
                {
                    // Store id 1 is passed for every merged line.
                    MODEL.BILL bill_sell = Build_Bill("sell", bil_ids, 1, pos.acc_id_cach.Value);//بناء الفاتورة
                    bill_sell.setting_form = sell_setting;
                    // Both invoices are built from the same id list. Build_Bill puts lines with
                    // det_quntity<=0 into the sales invoice and lines with det_quntity>0 into the
                    // returns invoice.
                    MODEL.BILL bill_undo_sell = Build_Bill("undo_sell", bil_ids, 1, pos.acc_id_cach.Value);//بناء الفاتورة
                    bill_undo_sell.setting_form = undo_sell_setting;
                   
                    bill_sell.pos_id = pos.form_id;
                    // The sales invoice is always posted once cash receipts exist, even if it has
                    // no lines. The counters move forward straight after, so the returns invoice
                    // cannot reuse these ids.
                    DAL.DAL_BILL.BILL_CACH_MERG(bill_sell, con, tr, deb_new, deb_id, bil_id);//ترحيل
                    deb_id++;
                    bil_id++;
                    deb_new++;
                    // The returns invoice is posted only when it has at least one line, and the
                    // counters move forward only in that case.
                    if (bill_undo_sell.DT_DETAILS.Rows.Count > 0)//لو كان هناك حركات نقدية لمردود مبيعات  نقطة المبيعات
                    {
                        DAL.DAL_BILL.BILL_CACH_MERG(bill_undo_sell, con, tr, deb_new, deb_id, bil_id);//ترحيل
                        deb_new++;
                        deb_id++;
                        bil_id++;
                    }


                }



                // Customer receipts are every bill of the point whose account is not the cash
                // account, in the same dates and currency. Each one is loaded and posted again as
                // its own sell or undo_sell invoice under the chosen forms.
                dt = DAL.DAL_GENERAL.select("select BIL_ID,bil_kind from bill where  form_id=" + pos.form_id.ToString() + " and acc_id<>" + pos.acc_id_cach.ToString() + " and  date(bil_date) between @parm1 and @parm2 and bill.cur_id=" + cur_id.ToString(), start_date, end_date);
                foreach (DataRow dr in dt.Rows)
                {
                    // Loads the receipt with BILL_GET_BY_ID. Its amounts and customer account are
                    // kept, and only the fields set below change.
                    MODEL.BILL bill = DAL.DAL_BILL.BILL_GET_BY_ID((int)dr["bil_id"]);

                    
                    bill.ACC_ID_CACH = pos.acc_id_cach.Value ;
                    // The invoice keeps its customer account, takes the point's cash account as
                    // ACC_ID_CACH and gets PAY_TYPE 1. Merged cash invoices use PAY_TYPE 0.
                    bill.PAY_TYPE = 1;
                    // bill_point receipts become sell invoices. Any other kind this query returns
                    // becomes undo_sell.
                    if (dr["bil_kind"].ToString().Equals("bill_point") )
                    {
                        bill.BIL_KIND = "sell";
                        bill.setting_form = sell_setting;
                    }
                    else
                    {
                        bill.BIL_KIND = "undo_sell";
                        bill.setting_form = undo_sell_setting;
                    }
                     
                    DAL.DAL_BILL.BILL_MERG(bill, con, tr, deb_new, deb_id, bil_id);

                    // The counters move forward after each reposted receipt, so N customer
                    // receipts use N consecutive bil_id, deb_id and debit numbers.
                    deb_id++;
                    bil_id++;
                    deb_new++;

                }
                // Only the cash receipts go to the recycle bin. Customer receipts are not copied
                // or deleted here.
                if (bil_ids.Length > 0)// نقل الفواتير القديمة الى سلة المحذوفات
                {
                   
                  

                    // The selected column order has to match the layout of delete_bill. Between
                    // pos_id and PAY_TYPE it inserts the current user id, now(), an empty string,
                    // null and the op_type value 2. Fill_dgv counts only op_type 0 and 1, so rows
                    // moved here are left out of that count.
                    string str = " insert into delete_bill SELECT BIL_ID" +
                        ", BIL_NUMBER" +
                        ", BIL_DATE" +
                        ", bil_total" +
                        ", bil_discount" +
                        ", bil_extra" +
                        ", bil_net" +
                        ", bil_payment" +
                        ", BIL_NAME" +
                        ", BIL_NOTE" +
                        ", BIL_KIND" +
                        ", SAL_ID" +
                        ", ACC_ID" +
                        ", CUR_ID" +
                        ", CUR_PRICE" +
                        ", BIL_SECURITY" +
                        ", pos_id" +
                        ","+DAL.DAL_GENERAL.Entered_user.usr_id+
                        ",now()" +
                        ",''     " +
                        ",null  " +
                        ",2    "+
                        ",PAY_TYPE" +
                        ",bil_charg" +
                        ",acc_id_charg" +
                        ",form_id"+
                        " FROM bill  where BIL_ID in(" + bil_ids + ")";
                    // These commands run on con inside tr, so the copies and deletes commit or
                    // roll back together with the postings.
                    MySqlCommand cmd = new MySqlCommand(str, con, tr);//تنفيذ العملية
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();//تنفيذ الامر
                    //----------------------
                    str = " insert into delete_bill_details SELECT DET_ID,bil_id                                                                " +
                                                                  ",MAT_ID" +
                                                                  ",det_quntity" +
                                                                  ",det_bouns" +
                                                                  ",det_single_price" +
                                                                  ",DET_DISCOUNT" +
                                                                  ",DET_EXTRA" +
                                                                  ",det_net" +
                                                                  ",det_price" +
                                                                  ",det_cost" +
                                                                  ",DET_ENDDATE" +
                                                                  ",DET_NUM" +
                                                                  ",DET_WIDTH" +
                                                                  ",DET_LENGTH" +
                                                                  ",DET_HEIGHT" +
                                                                  ",DET_AREA" +
                                                                  ",DET_SIZE" +
                                                                  ",STR_ID " +
                                                                  ",DET_NOTE" +
                                                                  ",COLOR" +
                                                                  ",mat_kind" +
                                                                  ",det_single_price_dolar" +
                                                                  ",det_net_dolar" +
                                                                  ",det_cost_dolar                                                                   " +
                                                                  ",poi_id" +
                                                                  ",poi_prev" +
                                                                  ",poi_now" +
",det_tabkha" +
",det_product" +
",tax_per" +
",tax_amount" +
",bil_id" +
                                          @"
                                          FROM bill_details   
 where BIL_ID in(" + bil_ids + ")";
                    // The detail copy has to run before the deletes below, because it selects the
                    // rows they remove.
                    cmd = new MySqlCommand(str, con, tr);//تنفيذ العملية
                    cmd.CommandType = CommandType.Text;//نوع  الامر
                    cmd.ExecuteNonQuery();//تنفيذ الامر
                    //----------------------
                    cmd = new MySqlCommand("delete from bill_details_serial where det_id in( select det_id from bill_details where bil_id in(" + bil_ids + "))", con, tr);
                    // The serial delete comes first because its subquery finds det_id through
                    // bill_details. If the details were removed first, it would match nothing.
                    cmd.CommandType = CommandType.Text;//نوع  الامر
                    cmd.ExecuteNonQuery();//تنفيذ الامر
                    //----------------------
                    cmd = new MySqlCommand("delete from bill_details where bil_id in(" + bil_ids + ")", con, tr);
                    // Details are removed before their bills, while bil_ids still identifies them.
                    cmd.CommandType = CommandType.Text;//نوع  الامر
                    cmd.ExecuteNonQuery();//تنفيذ الامر                        
                    //----------------------
                    cmd = new MySqlCommand("delete from bill where bil_id in(" + bil_ids + ")", con, tr);
                    // The bill rows go last, so every earlier statement could still find its rows
                    // through bil_ids.
                    cmd.CommandType = CommandType.Text;//نوع  الامر
                    cmd.ExecuteNonQuery();//تنفيذ الامر

                }
                //----------------------
                tr.Commit();
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                // After a rollback, a MySQL 1062 duplicate-key error is swallowed and never
                // reaches e.Error. The form just reloads as if the run had finished. Any other
                // MySQL error is rethrown and shown in RunWorkerCompleted.
                if (ex.Number != 1062) throw ex;
            }
            finally
            {
                // The connection is closed after a commit, a rollback or a rethrow alike.
                con.Close();
            }
        }

        /// <summary>
        /// Runs back on the UI thread. It turns the controls back on, refreshes the preview and the
        /// shared account list, and then shows any error from DoWork.
        /// </summary>
        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            groupBox1.Enabled = true;
            btn_close.Enabled = true;
            btn_merg.Enabled = true;
            pnl_wait.Visible = false;
            // After a successful run, the deleted cash receipts no longer appear in the preview.
            Fill_dgv();
            //---------------------------
            DAL.DAL_GENERAL.dt_accounts =   DAL.DAL_ACCOUNT.GetAll("");
            Program.main_form_refernce.Fill_dgv_Accounts();
            //---------------------------
            if (e.Error != null)
                Program.Message_Error(this, e.Error.Message);
            }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // Close goes through frm_Bill_Merg_FormClosing, which cancels it while the worker is
            // busy.
            Close();
        }

        private void btn_recycle_Click(object sender, EventArgs e)
        {
            // Opens frm_Recycle for this point and the picker range. pos is set, because the
            // button is enabled only after a full Fill_dgv.
            MODEL.Parm pp = new MODEL.Parm();
            pp.recycle_delete = true;
            pp.recycle_update = true;
            // bill_kind carries the point's form id as text, and bill_kind_name carries the
            // receipt kind.
            pp.bill_kind = pos.form_id.ToString() ;
            pp.bill_kind_name = "bill_point";
            pp.start_date = dtp_start.Value;
            pp.end_date = dtp_end.Value;
            frm_Recycle frm = new frm_Recycle(pp);
            frm.Owner = Owner;
            // ShowDialog blocks until the recycle form closes. The preview and the recycle count
            // are then rebuilt.
            frm.ShowDialog();
            Fill_dgv();
        }

        /// <summary>
        /// Repeats the date-limit setup from Load for the newly chosen point.
        /// </summary>
        private void Cbo_form_SelectedIndexChanged(object sender, EventArgs e)
        {
            dtp_start.MinDate = DateTime.Parse(DAL.DAL_GENERAL.select("select ifnull( min(bil_date),now()) from bill where form_id=" + cbo_form.SelectedValue?.ToString()).Rows[0][0].ToString());
            dtp_end.MaxDate = DateTime.Parse(DAL.DAL_GENERAL.select("select ifnull( max(bil_date),now()) from bill where form_id=" + cbo_form.SelectedValue?.ToString()).Rows[0][0].ToString());
            dtp_start.Value = dtp_start.MinDate;
            Fill_dgv();
        }
        /// <summary>
        /// The grid refreshes before txt_cur_price is updated, so Fill_dgv reads the price left
        /// over from the previous currency. Currency 0 locks the price at 1, and the colour follows
        /// cur_div of the chosen currency.
        /// </summary>
        void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            Fill_dgv();
            // If anything here throws, such as a currency id missing from dt_cur, the exception is
            // dropped and the price box stays disabled with its old text.
            try
            {
                txt_cur_price.Enabled = false;
                int cur_id = (int)cbo_currency.EditValue;
                // Currency 0 keeps the box disabled at 1. Any other currency loads its stored
                // cur_price through Equal_Value_Get and lets the user edit it.
                if (cur_id != 0)
                {
                    txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(decimal.Parse((DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id.ToString())[0]["cur_price"].ToString())));
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Text = "1";
                }
                // cur_div only chooses the text colour: DarkBlue when true, black otherwise.
                if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id.ToString())[0]["cur_div"])
                    txt_cur_price.ForeColor = Color.Black;
                else
                    txt_cur_price.ForeColor = Color.DarkBlue;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Disposes the designer container, if one was set, then the form and its controls through
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires btn_close, btn_merg, btn_recycle, the EditValueChanged
        /// event of cbo_currency, the worker's DoWork and RunWorkerCompleted, FormClosing and Load.
        /// The preview columns are bound to the dt_grd fields kind, acc_name, total, discount,
        /// extra, net, payment and remain.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Bill_Merg));
            btn_close = new SimpleButton();
            btn_merg = new SimpleButton();
            dtp_start = new DateTimePicker();
            dtp_end = new DateTimePicker();
            kryptonLabel3 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label6 = new System.Windows.Forms.Label();
            txt_cur_price = new System.Windows.Forms.TextBox();
            cbo_currency = new GridLookUpEdit();
            gridView2 = new GridView();
            gridColumn14 = new GridColumn();
            gridColumn16 = new GridColumn();
            gridColumn17 = new GridColumn();
            label2 = new System.Windows.Forms.Label();
            lbl_cur = new System.Windows.Forms.Label();
            cbo_form = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            cbo_bill_undo_sell = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            cbo_bill_sell = new System.Windows.Forms.ComboBox();
            panel1 = new PanelControl();
            pnl_wait = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            btn_recycle = new SimpleButton();
            kryptonLabel8 = new System.Windows.Forms.Label();
            txt_recycle_count = new TextBox();
            backgroundWorker1 = new BackgroundWorker();
            groupBox2 = new System.Windows.Forms.GroupBox();
            grd_details = new DevExpress.XtraGrid.GridControl();
            dgv_details = new GridView();
            col_mat_id = new GridColumn();
            col_mat_number = new GridColumn();
            col_parent_name = new GridColumn();
            col_mat_name = new GridColumn();
            col_mat_full_name = new GridColumn();
            mat_type = new GridColumn();
            col_mat_balance = new GridColumn();
            col_mat_unit = new GridColumn();
            col_mat_price1 = new GridColumn();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)cbo_currency.Properties).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)panel1).BeginInit();
            panel1.SuspendLayout();
            pnl_wait.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)grd_details).BeginInit();
            ((ISupportInitialize)dgv_details).BeginInit();
            SuspendLayout();
            // btn_close
            btn_close.Appearance.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_close.Appearance.Options.UseFont = true;
            btn_close.Location = new Point(34, 506);
            btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(97, 43);
            btn_close.TabIndex = 2132;
            btn_close.Text = "اغلاق";
            btn_close.Click += btn_close_Click;
            // btn_merg
            btn_merg.Appearance.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_merg.Appearance.Options.UseFont = true;
            btn_merg.Location = new Point(138, 506);
            btn_merg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_merg.Name = "btn_merg";
            btn_merg.Size = new Size(92, 43);
            btn_merg.TabIndex = 2131;
            btn_merg.Text = "ترحيل";
            btn_merg.Click += btn_merg_Click;
            // dtp_start
            dtp_start.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dtp_start.CustomFormat = "yyyy/MM/dd";
            dtp_start.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtp_start.Format = DateTimePickerFormat.Custom;
            dtp_start.Location = new Point(35, 55);
            dtp_start.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtp_start.Name = "dtp_start";
            dtp_start.RightToLeftLayout = true;
            dtp_start.Size = new Size(189, 24);
            dtp_start.TabIndex = 167;
            // dtp_end
            dtp_end.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dtp_end.CustomFormat = "yyyy/MM/dd";
            dtp_end.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtp_end.Format = DateTimePickerFormat.Custom;
            dtp_end.Location = new Point(35, 87);
            dtp_end.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtp_end.Name = "dtp_end";
            dtp_end.RightToLeftLayout = true;
            dtp_end.Size = new Size(189, 24);
            dtp_end.TabIndex = 166;
            // kryptonLabel3
            kryptonLabel3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            kryptonLabel3.AutoSize = true;
            kryptonLabel3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            kryptonLabel3.ForeColor = Color.Black;
            kryptonLabel3.Location = new Point(232, 55);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new Size(70, 17);
            kryptonLabel3.TabIndex = 2192;
            kryptonLabel3.Text = "من التاريخ:";
            // label3
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            label3.ForeColor = Color.Black;
            label3.Location = new Point(230, 87);
            label3.Name = "label3";
            label3.Size = new Size(73, 17);
            label3.TabIndex = 170;
            label3.Text = "الى التاريخ:";
            // groupBox1
            groupBox1.BackColor = Color.Transparent;
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(txt_cur_price);
            groupBox1.Controls.Add(cbo_currency);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(lbl_cur);
            groupBox1.Controls.Add(cbo_form);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(dtp_end);
            groupBox1.Controls.Add(dtp_start);
            groupBox1.Controls.Add(kryptonLabel3);
            groupBox1.Location = new Point(579, 2);
            groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox1.Size = new Size(323, 183);
            groupBox1.TabIndex = 2219;
            groupBox1.TabStop = false;
            // label6
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(228, 154);
            label6.Margin = new System.Windows.Forms.Padding(1);
            label6.Name = "label6";
            label6.Size = new Size(53, 18);
            label6.TabIndex = 89020;
            label6.Text = "المعادل";
            label6.TextAlign = ContentAlignment.MiddleRight;
            // txt_cur_price
            txt_cur_price.Enabled = false;
            txt_cur_price.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            txt_cur_price.Location = new Point(81, 151);
            txt_cur_price.Name = "txt_cur_price";
            txt_cur_price.Size = new Size(143, 26);
            txt_cur_price.TabIndex = 89018;
            txt_cur_price.Text = "1";
            // cbo_currency
            cbo_currency.Location = new Point(35, 120);
            cbo_currency.Margin = new System.Windows.Forms.Padding(6);
            cbo_currency.Name = "cbo_currency";
            cbo_currency.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            cbo_currency.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            cbo_currency.Properties.AdvancedModeOptions.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
            cbo_currency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            cbo_currency.Properties.Appearance.BackColor = Color.White;
            cbo_currency.Properties.Appearance.Font = new Font("GE SS Two Light", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cbo_currency.Properties.Appearance.Options.UseBackColor = true;
            cbo_currency.Properties.Appearance.Options.UseFont = true;
            cbo_currency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbo_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbo_currency.Properties.ContextImageOptions.SvgImageSize = new Size(20, 10);
            cbo_currency.Properties.NullText = "";
            cbo_currency.Properties.PopupFormSize = new Size(190, 200);
            cbo_currency.Properties.PopupSizeable = false;
            cbo_currency.Properties.PopupView = gridView2;
            cbo_currency.Properties.PopupWidthMode = PopupWidthMode.ContentWidth;
            cbo_currency.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            cbo_currency.Properties.ShowFooter = false;
            cbo_currency.Properties.ShowPopupShadow = false;
            cbo_currency.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            cbo_currency.Size = new Size(189, 26);
            cbo_currency.TabIndex = 89019;
            cbo_currency.EditValueChanged += cbo_currency_EditValueChanged;
            // gridView2
            gridView2.Appearance.Row.Font = new Font("GE SS Two Light", 12F, FontStyle.Regular, GraphicsUnit.Point, 178);
            gridView2.Appearance.Row.Options.UseFont = true;
            gridView2.Columns.AddRange(new GridColumn[] { gridColumn14, gridColumn16, gridColumn17 });
            gridView2.DetailHeight = 674;
            gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsEditForm.PopupEditFormWidth = 1457;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.RowAutoHeight = true;
            gridView2.OptionsView.ShowColumnHeaders = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView2.OptionsView.ShowIndicator = false;
            gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView2.RowHeight = 30;
            gridView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // gridColumn14
            gridColumn14.Caption = "GridColumn2";
            gridColumn14.FieldName = "cur_id";
            gridColumn14.MinWidth = 36;
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Width = 136;
            // gridColumn16
            gridColumn16.Caption = "gridColumn1";
            gridColumn16.FieldName = "cur_flag";
            gridColumn16.ImageOptions.SvgImageSize = new Size(12, 12);
            gridColumn16.MaxWidth = 62;
            gridColumn16.MinWidth = 31;
            gridColumn16.Name = "gridColumn16";
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 0;
            gridColumn16.Width = 62;
            // gridColumn17
            gridColumn17.Caption = "GridColumn3";
            gridColumn17.FieldName = "cur_name";
            gridColumn17.MinWidth = 36;
            gridColumn17.Name = "gridColumn17";
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 1;
            gridColumn17.Width = 136;
            // label2
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new Point(240, 26);
            label2.Name = "label2";
            label2.Size = new Size(50, 17);
            label2.TabIndex = 2193;
            label2.Text = "النقطة:";
            // lbl_cur
            lbl_cur.AutoSize = true;
            lbl_cur.BackColor = Color.Transparent;
            lbl_cur.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_cur.Location = new Point(231, 122);
            lbl_cur.Margin = new System.Windows.Forms.Padding(1);
            lbl_cur.Name = "lbl_cur";
            lbl_cur.Size = new Size(46, 18);
            lbl_cur.TabIndex = 2223;
            lbl_cur.Text = "العملة";
            lbl_cur.TextAlign = ContentAlignment.MiddleRight;
            // cbo_form
            cbo_form.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbo_form.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_form.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbo_form.FormattingEnabled = true;
            cbo_form.Location = new Point(35, 22);
            cbo_form.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbo_form.Name = "cbo_form";
            cbo_form.Size = new Size(189, 25);
            cbo_form.TabIndex = 2194;
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(273, 60);
            label5.Name = "label5";
            label5.Size = new Size(197, 17);
            label5.TabIndex = 2197;
            label5.Text = "ترحيل مردود المبيعات الى فاتورة:";
            // cbo_bill_undo_sell
            cbo_bill_undo_sell.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_bill_undo_sell.FormattingEnabled = true;
            cbo_bill_undo_sell.Location = new Point(42, 58);
            cbo_bill_undo_sell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbo_bill_undo_sell.Name = "cbo_bill_undo_sell";
            cbo_bill_undo_sell.Size = new Size(223, 24);
            cbo_bill_undo_sell.TabIndex = 2198;
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(273, 27);
            label4.Name = "label4";
            label4.Size = new Size(160, 17);
            label4.TabIndex = 2195;
            label4.Text = "ترحيل المبيعات الى فاتورة:";
            // cbo_bill_sell
            cbo_bill_sell.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_bill_sell.FormattingEnabled = true;
            cbo_bill_sell.Location = new Point(42, 25);
            cbo_bill_sell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbo_bill_sell.Name = "cbo_bill_sell";
            cbo_bill_sell.Size = new Size(223, 24);
            cbo_bill_sell.TabIndex = 2196;
            // panel1
            panel1.Appearance.BackColor = Color.Transparent;
            panel1.Appearance.Options.UseBackColor = true;
            panel1.Controls.Add(pnl_wait);
            panel1.Controls.Add(groupBox2);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(cbo_bill_undo_sell);
            panel1.Controls.Add(groupBox3);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(btn_merg);
            panel1.Controls.Add(cbo_bill_sell);
            panel1.Controls.Add(btn_close);
            panel1.Controls.Add(groupBox1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(930, 593);
            panel1.TabIndex = 2220;
            // pnl_wait
            pnl_wait.BackColor = Color.Transparent;
            pnl_wait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl_wait.Controls.Add(pictureBox1);
            pnl_wait.Controls.Add(label1);
            pnl_wait.Location = new Point(309, 189);
            pnl_wait.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pnl_wait.Name = "pnl_wait";
            pnl_wait.Size = new Size(271, 174);
            pnl_wait.TabIndex = 2221;
            pnl_wait.Visible = false;
            // pictureBox1
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(79, 30);
            pictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(138, 103);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 89010;
            pictureBox1.TabStop = false;
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(53, 140);
            label1.Name = "label1";
            label1.Size = new Size(187, 17);
            label1.TabIndex = 89009;
            label1.Text = "يتم الترحيل الآن...يرجى الانتظار";
            // groupBox3
            groupBox3.BackColor = Color.Transparent;
            groupBox3.Controls.Add(btn_recycle);
            groupBox3.Controls.Add(kryptonLabel8);
            groupBox3.Controls.Add(txt_recycle_count);
            groupBox3.Location = new Point(34, 426);
            groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox3.Size = new Size(875, 68);
            groupBox3.TabIndex = 2220;
            groupBox3.TabStop = false;
            groupBox3.Text = "الايصالات التي تم حذفها او تعديلها:";
            // btn_recycle
            btn_recycle.Appearance.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_recycle.Appearance.Options.UseFont = true;
            btn_recycle.Enabled = false;
            btn_recycle.Location = new Point(493, 22);
            btn_recycle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_recycle.Name = "btn_recycle";
            btn_recycle.Size = new Size(112, 34);
            btn_recycle.TabIndex = 2221;
            btn_recycle.Text = "عرض";
            btn_recycle.Click += btn_recycle_Click;
            // kryptonLabel8
            kryptonLabel8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            kryptonLabel8.AutoSize = true;
            kryptonLabel8.Location = new Point(794, 32);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new Size(42, 17);
            kryptonLabel8.TabIndex = 2221;
            kryptonLabel8.Text = "العدد:";
            // txt_recycle_count
            txt_recycle_count.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_recycle_count.Location = new Point(612, 28);
            txt_recycle_count.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_recycle_count.Name = "txt_recycle_count";
            txt_recycle_count.ReadOnly = true;
            txt_recycle_count.Size = new Size(177, 23);
            txt_recycle_count.TabIndex = 2225;
            txt_recycle_count.Text = "0";
            txt_recycle_count.WordWrap = false;
            // backgroundWorker1
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            // groupBox2
            groupBox2.BackColor = Color.Transparent;
            groupBox2.Controls.Add(grd_details);
            groupBox2.Location = new Point(28, 194);
            groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox2.Size = new Size(875, 217);
            groupBox2.TabIndex = 2222;
            groupBox2.TabStop = false;
            groupBox2.Text = "الايصالات";
            // grd_details
            grd_details.Dock = DockStyle.Fill;
            grd_details.Location = new Point(3, 20);
            grd_details.MainView = dgv_details;
            grd_details.Name = "grd_details";
            grd_details.RightToLeft = RightToLeft.Yes;
            grd_details.Size = new Size(869, 193);
            grd_details.TabIndex = 3;
            grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgv_details });
            // dgv_details
            dgv_details.Appearance.Row.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgv_details.Appearance.Row.Options.UseFont = true;
            dgv_details.Columns.AddRange(new GridColumn[] { col_mat_id, col_mat_number, col_parent_name, col_mat_name, col_mat_full_name, mat_type, col_mat_balance, col_mat_unit, col_mat_price1 });
            dgv_details.FocusRectStyle = DrawFocusRectStyle.None;
            dgv_details.GridControl = grd_details;
            dgv_details.Name = "dgv_details";
            dgv_details.OptionsBehavior.Editable = false;
            dgv_details.OptionsFind.FindDelay = 100;
            dgv_details.OptionsSelection.CheckBoxSelectorColumnWidth = 20;
            dgv_details.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            dgv_details.OptionsSelection.MultiSelect = true;
            dgv_details.OptionsView.ShowGroupPanel = false;
            dgv_details.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            dgv_details.OptionsView.ShowIndicator = false;
            dgv_details.RowHeight = 22;
            // col_mat_id
            col_mat_id.Caption = "gridColumn1";
            col_mat_id.FieldName = "mat_id";
            col_mat_id.Name = "col_mat_id";
            col_mat_id.OptionsColumn.AllowShowHide = false;
            // col_mat_number
            col_mat_number.Caption = "النوع";
            col_mat_number.FieldName = "kind";
            col_mat_number.Name = "col_mat_number";
            col_mat_number.OptionsColumn.AllowMove = false;
            col_mat_number.Visible = true;
            col_mat_number.VisibleIndex = 0;
            col_mat_number.Width = 108;
            // col_parent_name
            col_parent_name.Caption = "الحساب";
            col_parent_name.FieldName = "acc_name";
            col_parent_name.Name = "col_parent_name";
            col_parent_name.OptionsColumn.AllowMove = false;
            col_parent_name.Visible = true;
            col_parent_name.VisibleIndex = 1;
            col_parent_name.Width = 143;
            // col_mat_name
            col_mat_name.AppearanceCell.Options.UseTextOptions = true;
            col_mat_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col_mat_name.Caption = "الاجمالي";
            col_mat_name.DisplayFormat.FormatString = "G29";
            col_mat_name.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_mat_name.FieldName = "total";
            col_mat_name.Name = "col_mat_name";
            col_mat_name.OptionsColumn.AllowMove = false;
            col_mat_name.Visible = true;
            col_mat_name.VisibleIndex = 2;
            col_mat_name.Width = 145;
            // col_mat_full_name
            col_mat_full_name.AppearanceCell.Options.UseTextOptions = true;
            col_mat_full_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col_mat_full_name.Caption = "الحسم";
            col_mat_full_name.DisplayFormat.FormatString = "G29";
            col_mat_full_name.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_mat_full_name.FieldName = "discount";
            col_mat_full_name.Name = "col_mat_full_name";
            col_mat_full_name.OptionsColumn.AllowMove = false;
            col_mat_full_name.Visible = true;
            col_mat_full_name.VisibleIndex = 3;
            col_mat_full_name.Width = 58;
            // mat_type
            mat_type.AppearanceCell.Options.UseTextOptions = true;
            mat_type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            mat_type.Caption = "الاضافة";
            mat_type.DisplayFormat.FormatString = "G29";
            mat_type.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            mat_type.FieldName = "extra";
            mat_type.Name = "mat_type";
            mat_type.OptionsColumn.AllowMove = false;
            mat_type.Visible = true;
            mat_type.VisibleIndex = 4;
            mat_type.Width = 66;
            // col_mat_balance
            col_mat_balance.AppearanceCell.Options.UseTextOptions = true;
            col_mat_balance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col_mat_balance.Caption = "الصافي";
            col_mat_balance.DisplayFormat.FormatString = "G29";
            col_mat_balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_mat_balance.FieldName = "net";
            col_mat_balance.Name = "col_mat_balance";
            col_mat_balance.OptionsColumn.AllowMove = false;
            col_mat_balance.Visible = true;
            col_mat_balance.VisibleIndex = 5;
            col_mat_balance.Width = 127;
            // col_mat_unit
            col_mat_unit.AppearanceCell.Options.UseTextOptions = true;
            col_mat_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col_mat_unit.Caption = "المدفوع";
            col_mat_unit.DisplayFormat.FormatString = "G29";
            col_mat_unit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_mat_unit.FieldName = "payment";
            col_mat_unit.Name = "col_mat_unit";
            col_mat_unit.OptionsColumn.AllowMove = false;
            col_mat_unit.Visible = true;
            col_mat_unit.VisibleIndex = 6;
            col_mat_unit.Width = 91;
            // col_mat_price1
            col_mat_price1.AppearanceCell.Options.UseTextOptions = true;
            col_mat_price1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col_mat_price1.Caption = "الياقي";
            col_mat_price1.DisplayFormat.FormatString = "G29";
            col_mat_price1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_mat_price1.FieldName = "remain";
            col_mat_price1.Name = "col_mat_price1";
            col_mat_price1.OptionsColumn.AllowMove = false;
            col_mat_price1.Visible = true;
            col_mat_price1.VisibleIndex = 7;
            col_mat_price1.Width = 129;
            // frm_Bill_Merg
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(930, 593);
            Controls.Add(panel1);
            IconOptions.Image = (Image)resources.GetObject("frm_Bill_Merg.IconOptions.Image");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_Bill_Merg";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ترحيل ايصالات نقاط البيع";
            FormClosing += frm_Bill_Merg_FormClosing;
            Load += frm_Bill_Merg_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)cbo_currency.Properties).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)panel1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pnl_wait.ResumeLayout(false);
            pnl_wait.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)grd_details).EndInit();
            ((ISupportInitialize)dgv_details).EndInit();
            ResumeLayout(false);
        }
    }
}
