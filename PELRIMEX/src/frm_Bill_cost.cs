/*
 * Shows the cost and profit of each line of a sales bill held in the Parm passed in, costed by one
 * of three methods chosen by parm.price_type: average purchase cost, last purchase price, or
 * first-in-first-out stock layers. Load either fills the grid at once or opens a condition form
 * first; Search runs on load, on the ribbon's refresh and through the public Fill, and calls the
 * fill method for the chosen method. Each fill method first writes the end date and bill kinds
 * into shared tables such as query_date, temp_formid or bill's jard columns, then runs queries
 * that read them. It then builds an in-memory DataTable of quantity, cost, cost total, sale total
 * and profit, binds it to the grid, and sets captions, summed footers and the header. Two
 * context-menu handlers open the material card or the material movement for the focused row.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Bill_cost : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The report conditions and the sales bill being costed. Fill replaces it, and New_Click
        /// passes it by reference to the condition form.
        /// </summary>
        MODEL.Parm parm;
        public frm_Bill_cost(MODEL.Parm p)
        {
            InitializeComponent();
            // Starts fully transparent and only Fill sets Opacity to 1, so the form stays
            // invisible while the condition form is open first. The saved window position is
            // restored next and saved again on close.
            this.Opacity = 0;
            Program.form_Location_set(this);
            parm = p;
            dgv.Appearance.FooterPanel.Font = Program.font_number;
        }

        private void frm_Bill_cost_Load(object sender, EventArgs e)
        {
            // Binds the ribbon control to this grid and form; its New and Refresh events are then
            // routed to New_Click and Search.
            usc_rib1.initlize(dgv, this);
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
            // With show_cond false the stored conditions are used at once; otherwise the condition
            // form opens and this form stays disabled and invisible.
            if (!parm.show_cond)
                Fill(parm);
            else New_Click();
        }
        private void frm_Bill_cost_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);

        }

        /// <summary>
        /// Dispatches on parm.price_type: 0 is average cost, 1 and 2 both use last purchase, and 3
        /// uses FIFO. Any other value only saves settings and clears the columns.
        /// </summary>
        void Search()
        {
            // Settings are saved under the current usc_rib1.form.Name before the columns are
            // cleared, so they go to the view that was showing. The FIFO and last-purchase paths
            // then switch the name, while the average path keeps whatever name was set before.
            // This is skipped on the first run, when nothing is bound.
            if (dgv.DataSource != null)
                Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);
            // Clearing lets binding the new table regenerate columns from its schema; each fill
            // method builds a table with a different set of columns.
            dgv.Columns.Clear();
            if (parm.price_type == 0)
            {
                Fill_DGV_AVG();
                
            }
            else if (parm.price_type == 1 || parm.price_type==2)
            {
                Fill_DGV_LAST();
            }
            else if (parm.price_type == 3)
            {
                Fill_DGV_FIFO();
            }
        }
        /// <summary>
        /// Costs each bill line by FIFO in two passes. First, the stock still held at end_date is
        /// split into purchase layers, walking from the newest purchase back. Then each sold
        /// quantity is drawn from those layers oldest first. Quantities and costs are per single
        /// unit (quantity times det_num, cost divided by det_num), so the sale price is divided by
        /// det_num as well.
        /// </summary>
        private void Fill_DGV_FIFO()
        {

           
            // Name under which Search saves this grid's settings on the next refresh.
            usc_rib1.form.Name = "cost_bill_fifo";


            // Seeded with -1 so the IN list is never empty and each id can be appended after a
            // comma; materials 5 and 9 give "-1,5,9". A material listed twice in the bill appears
            // twice, which IN tolerates.
            string qq = "-1";
            foreach (System.Data.DataRow rr in parm.bill.DT_DETAILS.Rows)
                qq += "," + rr["mat_id"];


            // The purchase query's date filter reads parm1 back from query_date, so this update
            // must run before that query.
            bool flag = DAL.DAL_GENERAL.one_op("update query_date set parm1=@parm1,parm2=@parm2,parm4=@parm4", parm.end_date, parm.end_date, parm.end_date);




            // Stock layers: one row per purchase line still wholly or partly in stock, holding the
            // remaining quantity in mat_balance and its per-unit cost.
            DataTable dt_IN__ = new DataTable();
            dt_IN__.Columns.Add("mat_full_name");
            System.Data.DataColumn mat_name_out = dt_IN__.Columns.Add("mat_name");
            System.Data.DataColumn parent_name_out = dt_IN__.Columns.Add("parent_name");
        
            DataColumn mat_balance = dt_IN__.Columns.Add("mat_balance", typeof(decimal));
            System.Data.DataColumn det_cost_out = dt_IN__.Columns.Add("det_cost", typeof(decimal));
            System.Data.DataColumn det_price_out = dt_IN__.Columns.Add("det_price", typeof(decimal));
            System.Data.DataColumn acc_name_out = dt_IN__.Columns.Add("ACC_name");
            System.Data.DataColumn bil_date_out = dt_IN__.Columns.Add("bil_date", typeof(DateTime));
            dt_IN__.Columns.Add("mat_id",typeof(int));


            string condation = "";
            // Rate of the sold bill's currency. When dt_cur marks that currency with cur_div, the
            // rate is inverted, so 4 becomes 0.25 and dividing by it multiplies by 4.
            // Select(...)[0] throws if the currency id is missing from dt_cur.
            decimal cur_value_ = parm.bill.CUR_PRICE;
            if ((bool)(DAL.DAL_GENERAL.dt_cur.Select($"cur_id={parm.bill.CUR_ID.ToString()}")[0]["cur_div"]))
                cur_value_ = decimal.One / cur_value_;
            // Per-unit cost SQL, rounded to the decimals (cur_accourt) of parm.cur_id. For a bill
            // in cur_id 0, purchases in cur_id 0 keep det_cost and others are multiplied by their
            // own cur_price. For other bills, purchases in the same currency keep det_cost, cur_id
            // 0 purchases are divided by the rate, and others are multiplied by their cur_price
            // and then divided by the rate. Both forms then divide by det_num.
            if (parm.bill.CUR_ID == 0)
                condation = $" round(case when bill.cur_id=0 then det_cost/det_num else (det_cost * bill.cur_price)/det_num end,{DAL.DAL_GENERAL.dt_cur.Select($"cur_id={parm.cur_id}")[0]["cur_accourt"]})   as det_cost ";

            else
               condation = $"round( (case bill.cur_id when {parm.bill.CUR_ID.ToString()} then det_cost when 0 then det_cost / {cur_value_.ToString()} else (det_cost * bill.cur_price)/{cur_value_.ToString()} end)/det_num,{DAL.DAL_GENERAL.dt_cur.Select($"cur_id={parm.cur_id}")[0]["cur_accourt"]}) as det_cost ";


            // Purchase lines of the chosen bill kinds up to the end date, for the bill's
            // materials. QUNTITY is (quantity + bonus) × det_num and cost is per unit. Rows are
            // ordered newest first for the layer walk below.
            DataTable dt_IN = DAL.DAL_GENERAL.select("SELECT vw_material.mat_id\r\n                                                     ,vw_material.mat_full_name \r\n                                                        ,vw_material.mat_name \r\n                                                        ,vw_material.parent_name                                                                                                          \r\n                                                     ,(DET_QUNTITY+det_bouns)*det_num AS QUNTITY                                                                                                                                                              \r\n                                                     ," + condation + $"                                             \r\n                                                     ,0 as det_price                                                    \r\n                                                     ,ACCOUNT.ACC_NAME\r\n                                                     ,BILL.BIL_DATE\r\n                                                     ,DET_ENDDATE                                                                                                       \r\n                                                     ,det_num \r\n                                                     ,DET_ID\r\n                 FROM bill_details \r\n                    INNER JOIN  BILL ON bill_details.BIL_ID = BILL.BIL_ID\r\n                    RIGHT JOIN ACCOUNT ON ACCOUNT.ACC_ID = BILL.ACC_ID              \r\n                    INNER JOIN  vw_material ON bill_details.mat_id = vw_material.mat_id\r\n                    INNER JOIN VW_MATERIAL_BALANCE ON vw_material.mat_id = VW_MATERIAL_BALANCE.mat_ID\r\n                      \r\n                  where vw_material.mat_id in({qq}) and   form_id in({parm.bill_kind}) and   cast(bil_date as date)<=(select parm1  from query_date)     order by vw_material.mat_id,bil_date desc,det_id");
            // Stock per material up to end_date from every bill except the one being costed, so
            // its own lines do not reduce the stock it is costed against. A material with no such
            // lines gets no row here, and so no layers.
            DataTable dt_bal = DAL.DAL_GENERAL.select("select sum((det_quntity+det_bouns) * DET_NUM) AS BALANCE,MAT_ID \r\n                                                         from bill join bill_details on bill.BIL_ID=bill_details.BIL_ID\r\n                                                         where bill.bil_id<>"+parm.bill.BIL_ID.ToString()+ " and  cast( bill.bil_date as date)<=@parm1 and mat_id in("+qq+") group by mat_id",parm.end_date);
            dt_IN__.Rows.Clear();
            foreach (DataRow avv in dt_bal.Rows)
            {
                // Balance still to be matched to purchases while walking from newest to oldest.
                decimal mat_balance_bill_in = decimal.Parse(avv["BALANCE"].ToString());


                // Select re-sorts by date descending and then det_id, so the walk does not depend
                // on the row order of the query.
                DataRow[] mat_rows__ = dt_IN.Select("mat_id=" + avv["mat_id"] , "bil_date desc,det_id");

                for (int w = 0; w < mat_rows__.Length; w++)
                {
                    // The purchase that covers the rest of the balance gives a partial layer and
                    // ends the walk; newer ones before it are taken whole. A balance of 15 against
                    // purchases of 10 and then 8 gives layers of 10 and 5. A zero balance yields
                    // one layer of 0 when the newest quantity is at least 0. If all purchases
                    // together fall short, the walk ends with part of the balance uncovered.
                    if ((decimal)mat_rows__[w]["QUNTITY"] >= mat_balance_bill_in)
                    {
                        DataRow dr = dt_IN__.NewRow();
                        dr["mat_full_name"] = mat_rows__[w]["mat_full_name"];
                        dr["mat_name"] = mat_rows__[w]["mat_name"];
                        dr["parent_name"] = mat_rows__[w]["parent_name"];
                 
                        dr["mat_balance"] = mat_balance_bill_in;
                        dr["det_cost"] = mat_rows__[w]["det_cost"];
                        dr["ACC_name"] = mat_rows__[w]["ACC_name"];
                        dr["bil_date"] = mat_rows__[w]["bil_date"];
                        dr["mat_id"] = mat_rows__[w]["mat_id"];
                        dt_IN__.Rows.Add(dr);
                        break;
                    }
                    else
                    {
                        DataRow dr = dt_IN__.NewRow();
                        dr["mat_full_name"] = mat_rows__[w]["mat_full_name"];
                        dr["mat_name"] = mat_rows__[w]["mat_name"];
                        dr["parent_name"] = mat_rows__[w]["parent_name"];                       
                        dr["mat_balance"] = mat_rows__[w]["QUNTITY"];
                        dr["det_cost"] = mat_rows__[w]["det_cost"];
                        dr["ACC_name"] = mat_rows__[w]["ACC_name"];
                        dr["bil_date"] = mat_rows__[w]["bil_date"];
                        dr["mat_id"] = mat_rows__[w]["mat_id"];


                        dt_IN__.Rows.Add(dr);
                        // Whole purchase consumed; the remainder moves on to the next older
                        // purchase.
                        mat_balance_bill_in -= ((decimal)mat_rows__[w]["QUNTITY"]);
                    }
                }
            }
            // Output rows: one per layer that a sale line draws from, plus a shortfall row when
            // the layers run out.
            DataTable dt = new DataTable();
            System.Data.DataColumn mat_full_name = dt.Columns.Add("mat_full_name");
            System.Data.DataColumn mat_name = dt.Columns.Add("mat_name");
            System.Data.DataColumn parent_name = dt.Columns.Add("parent_name");
            dt.Columns.Add("mat_balance",typeof( decimal));
            System.Data.DataColumn det_cost = dt.Columns.Add("det_cost", typeof(decimal));
            System.Data.DataColumn det_cost_total = dt.Columns.Add("det_cost_total", typeof(decimal));
            System.Data.DataColumn det_price = dt.Columns.Add("det_price", typeof(decimal));
            System.Data.DataColumn det_single_price = dt.Columns.Add("det_single_price", typeof(decimal));
            dt.Columns.Add("winer",typeof( decimal));
            System.Data.DataColumn acc_name = dt.Columns.Add("ACC_name");
            System.Data.DataColumn bil_date = dt.Columns.Add("bil_date", typeof(DateTime));
            dt.Columns.Add("mat_id", typeof(int));

            foreach (System.Data.DataRow rrr in parm.bill.DT_DETAILS.Rows)
            {
                // Sold quantity in single units; 2 packs of det_num 6 make 12.
                decimal mat_total = decimal.Parse(rrr["det_quntity"].ToString()) * decimal.Parse(rrr["det_num"].ToString());
                // Layers are read oldest first, which is what makes this first-in-first-out. They
                // are read afresh for each bill line, so quantity drawn by one line is not removed
                // before a later line of the same material.
                DataRow[] mat_rows = dt_IN__.Select("mat_id=" + rrr["mat_id"] , " bil_date");

                decimal lastcost = 0;
                if (mat_rows.Length != 0)
                {

                    // Cost of the newest layer, used to price any quantity beyond all layers. It
                    // stays 0 when the material has no layers.
                    lastcost = decimal.Parse(mat_rows[mat_rows.Length - 1]["det_cost"].ToString());
                }
                for (int w = 0; w < mat_rows.Length; w++)
                {
                    // A layer that covers what is left gives the last row for this line. Otherwise
                    // the whole layer is used and the rest moves on. Selling 12 from layers of 5
                    // at 3 and 10 at 4 gives rows of 5 at 3 and 7 at 4.
                    if ((decimal)mat_rows[w]["mat_balance"] >= mat_total)
                    {
                        DataRow dr = dt.NewRow();
                        dr["mat_full_name"] = mat_rows[w]["mat_full_name"];
                        dr["mat_name"] = mat_rows[w]["mat_name"];
                        dr["parent_name"] = mat_rows[w]["parent_name"];

                        dr["mat_balance"] = mat_total;
                        dr["det_cost"] = mat_rows[w]["det_cost"];
                        dr["ACC_name"] = mat_rows[w]["ACC_name"];
                        dr["bil_date"] = mat_rows[w]["bil_date"];
                        dr["mat_id"] = mat_rows[w]["mat_id"];
                        dr["det_single_price"] = Math.Round(Convert.ToDecimal(rrr["det_single_price"]) /Convert.ToDecimal( rrr["det_num"]), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);//تقسيم سعر المبيع على عدد الجديلة
                        // Zeroed so the shortfall row below is not added.
                        mat_total = 0;
                        dt.Rows.Add(dr);
                        break;
                    }
                    else
                    {
                        DataRow dr = dt.NewRow();
                        dr["mat_full_name"] = mat_rows[w]["mat_full_name"];
                        // The row takes the layer's full remaining quantity.
                        dr["mat_balance"] = mat_rows[w]["mat_balance"];
                        dr["mat_name"] = mat_rows[w]["mat_name"];
                        dr["parent_name"] = mat_rows[w]["parent_name"];
                        dr["det_cost"] = mat_rows[w]["det_cost"];
                        dr["ACC_name"] = mat_rows[w]["ACC_name"];
                        dr["bil_date"] = mat_rows[w]["bil_date"];
                        dr["mat_id"] = mat_rows[w]["mat_id"];
                        dr["det_single_price"] = Math.Round(Convert.ToDecimal(rrr["det_single_price"])/Convert.ToDecimal(rrr["det_num"]), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);
                        dt.Rows.Add(dr);

                        mat_total -= (decimal)mat_rows[w]["mat_balance"];
                    }
                }
                // Quantity beyond every layer is costed at the newest cost; selling 20 in the
                // example above adds a row of 5 at 4. This row carries the bill line's material
                // name but no group, account or purchase date.
                if (mat_total > 0)
                {
                    DataRow dr = dt.NewRow();
                    dr["det_cost"] =lastcost;
                    dr["mat_full_name"] = rrr["mat_name"];
                    dr["mat_name"] = rrr["mat_name"];
                    dr["det_single_price"] = Math.Round(Convert.ToDecimal(rrr["det_single_price"]) / Convert.ToDecimal(rrr["det_num"]), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);
                    dr["mat_id"] = rrr["mat_id"];
                    dr["mat_balance"] = mat_total;
                    dt.Rows.Add(dr);

                }
            }

            decimal winer = 0;
            decimal mat_balances = 0;
            foreach (System.Data.DataRow ras in dt.Rows)
            {
                // Per row: cost is rounded to the currency's decimals, sale total is quantity ×
                // per-unit sale price, cost total is quantity × cost rounded, and profit is their
                // difference rounded. A row of 7 units at cost 4 and sale price 5 gives a sale
                // total of 35, a cost total of 28 and a profit of 7.
                ras["det_cost"] = Math.Round(Convert.ToDecimal(ras["det_cost"]), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);
                ras["det_price"] = (decimal)ras["mat_balance"] * (decimal)ras["det_single_price"];
                ras["det_cost_total"] =Math.Round( decimal.Parse(ras["mat_balance"].ToString()) * decimal.Parse(ras["det_cost"].ToString()), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);
                ras["winer"] =System.Math.Round( (decimal)ras["det_price"]-(decimal) ras["det_cost_total"], (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);
                winer += decimal.Parse(ras["winer"].ToString());
                mat_balances += decimal.Parse(ras["mat_balance"].ToString());
            }

            // Binding creates the columns that the captions and summaries below look up by name; a
            // name absent from the table would throw.
            grd.DataSource = dt;
            dgv.Columns["mat_full_name"].Caption = "المادة";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["mat_balance"].Caption = "الكمية";
            dgv.Columns["det_cost"].Caption = "الكلفة";
            dgv.Columns["det_price"].Caption = "الاجمالي";
            dgv.Columns["det_cost_total"].Caption = "اجمالي الكلفة";
            dgv.Columns["winer"].Caption = "الربح";
            dgv.Columns["ACC_name"].Caption = "الحساب";
            dgv.Columns["bil_date"].Caption = "تاريخ الشراء";
            dgv.Columns["det_single_price"].Caption = "سعر البيع";
          


            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            // Footers sum quantity, sale total, profit and cost total.
            dgv.Columns["mat_balance"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["det_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["winer"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["det_cost_total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;


            // Footer format built from the configured decimals; 2 gives "{0:n2}", shown as
            // 1,234.50. The money columns use the report currency's cur_accourt in the same way.
            dgv.Columns["mat_balance"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + "}";
            dgv.Columns["det_price"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select($"cur_id={ parm.cur_id.ToString()}")[0]["cur_accourt"] + "}";
            dgv.Columns["winer"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select($"cur_id={ parm.cur_id.ToString()}")[0]["cur_accourt"] + "}";
            dgv.Columns["det_cost_total"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select($"cur_id={ parm.cur_id.ToString()}")[0]["cur_accourt"] + "}";

           


            // The header is rebuilt on each fill so repeated refreshes do not stack entries.
            usc_rib1.flow_header.Controls.Clear();

            Program.Header_ADD(usc_rib1.flow_header, " التاريخ: ", parm.end_date.ToShortDateString());
            Program.Header_ADD(usc_rib1.flow_header, " السعر: ", "الوارد اولا صادر اولا");

        }

        /// <summary>
        /// Costs each bill line at the average purchase cost read from vw_avg_price, giving exactly
        /// one output row per bill line. Quantities here are det_quntity as entered, not multiplied
        /// by det_num, and the per-unit average cost is scaled up by det_num to match.
        /// </summary>
        private void Fill_DGV_AVG()
        {
            // temp_formid is emptied and refilled with the chosen bill kinds before vw_avg_price
            // is read.
            bool flag = DAL.DAL_GENERAL.one_op("delete from temp_formid");
            DAL.DAL_GENERAL.one_op($"insert into   temp_formid select null,form_id from setting_forms where form_id in({parm.bill_kind})");

            string column_ine = "";




            // Report currency rate, inverted when dt_cur sets cur_div for parm.cur_id.
            decimal cur_value_ = parm.cur_price;


            if ((bool)(DAL.DAL_GENERAL.dt_cur.Select($"cur_id={parm.cur_id.ToString()}")[0]["cur_div"]))
                cur_value_ = decimal.One / cur_value_;


            // For a bill in cur_id 0, the cost is DET_COST_SYR rounded to cur_id 0's decimals.
            // Otherwise the report currency and rate are first written into bill's jard_cur_id and
            // jard_cur_price, and DET_COST_DOLAR is read, rounded to parm.cur_id's decimals.
            if (parm.bill.CUR_ID == 0)
                   column_ine = $"round(DET_COST_SYR ,{DAL.DAL_GENERAL.dt_cur.Select($"cur_id={parm.bill.CUR_ID.ToString()}")[0]["cur_accourt"]})   as det_cost ";
            else
            {
                DAL.DAL_GENERAL.one_op($"update bill set jard_cur_id={parm.cur_id.ToString()},jard_cur_price={cur_value_.ToString()}");
                column_ine = $"round(VW_AVG_PRICE.DET_COST_DOLAR ,{DAL.DAL_GENERAL.dt_cur.Select($"cur_id={parm.cur_id}")[0]["cur_accourt"]})  AS det_cost ";
            }

                string qq = "-1";
            foreach (System.Data.DataRow rr in parm.bill.DT_DETAILS.Rows)
                qq += "," + rr["mat_id"];

            // Puts end_date into the shared query_date parameters before the view is read.
            bool flag1 = DAL.DAL_GENERAL.one_op("update query_date set parm1=@parm1,parm2=@parm2,parm4=@parm4", parm.end_date, parm.end_date, parm.end_date);

            DataTable dt = DAL.DAL_GENERAL.select("select mat_id," + column_ine + " from vw_avg_price where mat_id in(" + qq + ")");

            DataTable dtxyy = new DataTable();
            dtxyy.Columns.Add("mat_full_name");
            System.Data.DataColumn mat_name_e = dtxyy.Columns.Add("mat_name");
            System.Data.DataColumn parent_name_e = dtxyy.Columns.Add("parent_name");
            DataColumn mat_balance = dtxyy.Columns.Add("mat_balance", typeof(decimal));

            System.Data.DataColumn det_cost = dtxyy.Columns.Add("det_cost", typeof(decimal));
            System.Data.DataColumn det_price = dtxyy.Columns.Add("det_price", typeof(decimal));
            System.Data.DataColumn det_single_price = dtxyy.Columns.Add("det_single_price", typeof(decimal));
            dtxyy.Columns.Add("winer", typeof(decimal));
            dtxyy.Columns.Add("det_cost_total", typeof(decimal));
            dtxyy.Columns.Add("mat_id", typeof(int));


            decimal total_cost = 0;
            decimal balance_sum = 0;
            // Names for the bill's materials. The [0] lookup below throws if a bill material is
            // missing from vw_material.
            DataTable dt_mat_name = DAL.DAL_GENERAL.select($"select mat_id,mat_name,mat_full_name,parent_name from vw_material where mat_id in({qq})");
            foreach (System.Data.DataRow dr in parm.bill.DT_DETAILS.Rows)
            {
                System.Data.DataRow d = dt_mat_name.Select("mat_id=" + dr["mat_id"].ToString())[0];
                // Average cost row for the material, if any. Without one, the line keeps its
                // names, quantity and sale price but gets no cost, totals or profit.
                System.Data.DataRow[] dt2 = dt.Select("mat_id=" + dr["mat_id"]);
                DataRow dr_d = dtxyy.NewRow();
                dr_d["mat_id"] = d["mat_id"];
                dr_d["mat_full_name"] = d["mat_full_name"];
                dr_d["mat_name"] = d["mat_name"];
                dr_d["parent_name"] = d["parent_name"];
                dr_d["mat_balance"] = dr["det_quntity"];
                dr_d["det_single_price"] = dr["det_single_price"];
                if (dt2.Length > 0)
                {
                  
                    decimal?z= Convert.ToDecimal(dt2[0]["det_cost"]);
                    decimal dr_det_num = Convert.ToDecimal(dr["det_num"]);
                  
                    // Per-unit cost times det_num gives the cost per pack; det_num 12 and a unit
                    // cost of 0.5 give 6. The det_num 1 branch gives the same result without the
                    // multiplication.
                    if (dr_det_num == decimal.One)
                    {
                        dr_d["det_cost"] = Math.Round(Convert.ToDecimal(dt2[0]["det_cost"]), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id="+parm.cur_id.ToString())[0]["cur_accourt"]);
                    }
                    else
                    {
                        dr_d["det_cost"] = Math.Round(Convert.ToDecimal(dt2[0]["det_cost"])* dr_det_num, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);
                    }

                        // Three packs at a sale price of 8 and a cost of 6 give a sale total of
                        // 24, a cost total of 18 and a profit of 6.
                        dr_d["det_price"] = (decimal)dr_d["mat_balance"] * (decimal)dr_d["det_single_price"];
                    dr_d["det_cost_total"] = Math.Round (decimal.Parse(dr_d["mat_balance"].ToString()) * decimal.Parse(dr_d["det_cost"].ToString()), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);

                    dr_d["winer"] = Math.Round((decimal)dr_d["det_price"] - (decimal)dr_d["det_cost_total"], (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);
                    total_cost += decimal.Parse(dr_d["winer"].ToString());
                    balance_sum += decimal.Parse(dr_d["mat_balance"].ToString());
                }
           

                dtxyy.Rows.Add(dr_d);
            }

            grd.DataSource = dtxyy;
            dgv.Columns["mat_full_name"].Caption = "المادة";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["mat_balance"].Caption = "الكمية";
            dgv.Columns["det_cost"].Caption = "الكلفة";
            dgv.Columns["det_price"].Caption = "الاجمالي";
            dgv.Columns["det_cost_total"].Caption = "اجمالي الكلفة";
            dgv.Columns["det_single_price"].Caption = "سعر البيع";
            dgv.Columns["winer"].Caption = "الربح";
           

            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            dgv.Columns["mat_balance"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["det_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["det_cost_total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["winer"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            dgv.Columns["mat_balance"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + "}";
            dgv.Columns["det_price"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select($"cur_id={ parm.cur_id.ToString()}")[0]["cur_accourt"].ToString() + "}";
            dgv.Columns["det_cost_total"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select($"cur_id={ parm.cur_id.ToString()}")[0]["cur_accourt"].ToString()+ "}";
            dgv.Columns["winer"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select($"cur_id={ parm.cur_id.ToString()}")[0]["cur_accourt"].ToString() + "}";

            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, " التاريخ: ", parm.end_date.ToShortDateString());
            Program.Header_ADD(usc_rib1.flow_header, " السعر: ", "شراء  وسطي");
            Program.Header_ADD(usc_rib1.flow_header, " العملة: ", DAL.DAL_GENERAL.dt_cur.Select($"cur_id={ parm.cur_id.ToString()}")[0]["cur_name"].ToString());

        }


        /// <summary>
        /// Costs each bill line at the price of the latest purchase of its material among the
        /// chosen bill kinds, giving one output row per bill line. It converts between the pack
        /// size of that purchase and the pack size sold.
        /// </summary>
        private void Fill_DGV_LAST()
        {
            usc_rib1.form.Name = "cost_bill_last";
            // The last purchase is looked up among the bill kinds of the condition, as the average path does.
            DAL.DAL_GENERAL.one_op("delete from temp_formid");
            DAL.DAL_GENERAL.one_op($"insert into   temp_formid select null,form_id from setting_forms where form_id in({parm.bill_kind})");

           
         




            string qq = "-1";
            foreach (System.Data.DataRow rr in parm.bill.DT_DETAILS.Rows)
                qq += "," + rr["mat_id"];

            // Puts end_date into the shared query_date parameters, as the other paths do.
            bool flag = DAL.DAL_GENERAL.one_op("update query_date set parm1=@parm1,parm2=@parm2,parm4=@parm4", parm.end_date, parm.end_date, parm.end_date);






            string condition = "";
          

                // The report currency and its rate, inverted when cur_div is set, are written into
                // all rows of bill. The query's CASE reads b.jard_cur_id and b.jard_cur_price, so
                // this update must come first.
                decimal cur_value_ = parm.cur_price;


            if ((bool)(DAL.DAL_GENERAL.dt_cur.Select($"cur_id={parm.cur_id.ToString()}")[0]["cur_div"]))
                cur_value_ = decimal.One / cur_value_;
            DAL.DAL_GENERAL.one_op($"update bill set jard_cur_id={parm.cur_id.ToString()},jard_cur_price={cur_value_.ToString()}");
       
            // The inner query finds each material's latest bill date among the bill kinds in
            // temp_formid, and joining back returns every line of that material on that date. The
            // price is det_single_price converted: unchanged when the bill is in the report
            // currency, divided by the rate for cur_id 0 bills, otherwise multiplied by the bill's
            // own cur_price first. It is rounded to 3 places here, then again to the currency's
            // decimals below.
            condition +=  $"SELECT \r\n    bd.MAT_ID,\r\n    ROUND(\r\n        CASE \r\n            WHEN (b.CUR_ID = b.jard_cur_id) THEN bd.det_single_price \r\n            WHEN (b.CUR_ID = 0) THEN (bd.det_single_price / b.jard_cur_price) \r\n            ELSE ((bd.det_single_price * b.cur_price) / b.jard_cur_price) \r\n        END, \r\n    3) AS det_cost,\r\n    b.BIL_DATE,\r\n    bd.DET_NUM\r\nFROM \r\n    bill_details bd\r\n    INNER JOIN bill b ON b.BIL_ID = bd.BIL_ID\r\n    /* OPTIMIZATION: Calculate max date ONLY for the requested items here */\r\n    INNER JOIN (\r\n        SELECT \r\n            bd_in.MAT_ID, \r\n            MAX(b_in.BIL_DATE) as max_bil_date\r\n        FROM \r\n            bill_details bd_in\r\n            INNER JOIN bill b_in ON bd_in.BIL_ID = b_in.BIL_ID\r\n        WHERE \r\n            bd_in.MAT_ID IN ({qq})  \r\n            AND b_in.form_id IN (SELECT form_id FROM temp_formid)\r\n        GROUP BY \r\n            bd_in.MAT_ID\r\n    ) latest ON bd.MAT_ID = latest.MAT_ID AND b.BIL_DATE = latest.max_bil_date\r\nWHERE \r\n    bd.MAT_ID IN ({qq})\r\n    AND b.form_id IN (SELECT form_id FROM temp_formid)\r\nORDER BY \r\n    b.BIL_DATE;";
 





         


            DataTable dt = DAL.DAL_GENERAL.select(condition);


            DataTable dt_result = new DataTable();
            dt_result.Columns.Add("mat_full_name");
            dt_result.Columns.Add("mat_name");
            System.Data.DataColumn parent_name_out = dt_result.Columns.Add("parent_name");
            dt_result.Columns.Add("mat_balance", typeof(decimal));
            System.Data.DataColumn det_cost = dt_result.Columns.Add("det_cost", typeof(decimal));
            System.Data.DataColumn det_single_price = dt_result.Columns.Add("det_single_price", typeof(decimal));
            System.Data.DataColumn det_price = dt_result.Columns.Add("det_price", typeof(decimal));
            System.Data.DataColumn winer = dt_result.Columns.Add("winer", typeof(decimal));
            dt_result.Columns.Add("mat_id", typeof(int));
            dt_result.Columns.Add("det_cost_total", typeof(decimal));

            decimal total_cost = 0;
            decimal balance_sum = 0;
            // Material names for the output. The [0] lookup throws if a bill material is absent
            // from vw_material.
            DataTable dt_mat_name = DAL.DAL_GENERAL.select($"select mat_id,mat_name,mat_full_name,parent_name from vw_material where mat_id in({qq})");
            foreach (System.Data.DataRow dr in parm.bill.DT_DETAILS.Rows)
            {
                System.Data.DataRow d = dt_mat_name.Select("mat_id=" + dr["mat_id"].ToString())[0];
                
                // Newest first. When several purchase lines share the latest date, the first of
                // them in the result is used.
                System.Data.DataRow[] ro = dt.Select("mat_id=" + dr["mat_id"].ToString(),"bil_date desc");
                DataRow rrrr = dt_result.NewRow();
                rrrr["mat_id"] = d["mat_id"];
                rrrr["mat_full_name"] = d["mat_full_name"];
                rrrr["mat_name"] = d["mat_name"];
                rrrr["parent_name"] = d["parent_name"];
                rrrr["mat_balance"] = dr["det_quntity"];
                rrrr["det_single_price"] = dr["det_single_price"];
                if (ro.Length>0)
                {
                    decimal xq = Convert.ToDecimal(ro[0]["det_cost"]);
                    decimal ro_det_num = Convert.ToDecimal(ro[0]["det_num"]);
                    decimal det_num = Convert.ToDecimal(dr["det_num"]);
                    // Pack conversion between the purchase's det_num m and the sale's det_num n.
                    // Equal values keep the cost; m of 1 multiplies by n; n of 1 divides by m;
                    // otherwise the cost is divided by m and multiplied by n. A pack of 6 bought
                    // at 30 and sold as a pack of 12 costs 60.
                    if ( ro_det_num== det_num)
                    {
                        rrrr["det_cost"] = Math.Round(Convert.ToDecimal(ro[0]["det_cost"]), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);
                    }
                    else if(ro_det_num == decimal.One&& det_num!=decimal.One)
                    {
                        rrrr["det_cost"] = Math.Round((Convert.ToDecimal(ro[0]["det_cost"])* det_num), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);
                    }
                    else if (ro_det_num != decimal.One && det_num == decimal.One)
                    {
                        rrrr["det_cost"] = Math.Round((Convert.ToDecimal(ro[0]["det_cost"])/ro_det_num), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);
                    }
                    else if (ro_det_num != decimal.Zero)
                    {
                        rrrr["det_cost"] = Math.Round((Convert.ToDecimal(ro[0]["det_cost"]) / ro_det_num * det_num), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);
                    }
                    // Sale total is det_quntity × sale price as entered; cost total and profit are
                    // then rounded to the currency's decimals.
                    rrrr["det_price"] = (decimal)rrrr["mat_balance"] * (decimal)rrrr["det_single_price"];
                    rrrr["det_cost_total"] = Math.Round(decimal.Parse(rrrr["mat_balance"].ToString()) * decimal.Parse(rrrr["det_cost"].ToString()), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);

                    rrrr["winer"] = Math.Round((decimal)rrrr["det_price"] - (decimal)rrrr["det_cost_total"], (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]);
                    total_cost += decimal.Parse(rrrr["winer"].ToString());
                    balance_sum += decimal.Parse(rrrr["mat_balance"].ToString());
                }

                dt_result.Rows.Add(rrrr);
            }


            grd.DataSource = dt_result;
            dgv.Columns["mat_full_name"].Caption = "المادة";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["mat_balance"].Caption = "الكمية";
            dgv.Columns["det_cost"].Caption = "الكلفة";
            dgv.Columns["det_cost_total"].Caption = "اجمالي الكلفة";
            dgv.Columns["det_single_price"].Caption = "سعر البيع";
            dgv.Columns["winer"].Caption = "الربح";
            dgv.Columns["det_price"].Caption = "الاجمالي(مبيع)";

            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
         

            dgv.Columns["mat_balance"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + "}";
            dgv.Columns["det_cost_total"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select($"cur_id={ parm.cur_id.ToString()}")[0]["cur_accourt"].ToString() + "}";
            dgv.Columns["det_price"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select($"cur_id={ parm.cur_id.ToString()}")[0]["cur_accourt"].ToString() + "}";
            dgv.Columns["winer"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select($"cur_id={ parm.cur_id.ToString()}")[0]["cur_accourt"].ToString() + "}";

            dgv.Columns["mat_balance"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["det_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["det_cost_total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["winer"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;




            // The header shows the end date, the last-purchase label and the report currency's
            // name.
            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, " التاريخ: ", parm.end_date.ToShortDateString());
            Program.Header_ADD(usc_rib1.flow_header, " السعر: ", "اخر شراء");
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select($"cur_id={ parm.cur_id.ToString()}")[0]["cur_name"].ToString());
        }


        /// <summary>
        /// Public entry that takes new conditions, re-enables the form, makes it visible and
        /// recomputes. It undoes the transparent state left by the constructor and the disabled
        /// state left by New_Click.
        /// </summary>
        public void Fill(MODEL.Parm p)
        {
            this.Enabled = true;
            parm = p;
            this.Opacity = 1;
            Search();

        }


        /// <summary>
        /// Disables this form and opens the condition form without blocking, owned by this one and
        /// given parm by reference. This form stays disabled until Fill runs again.
        /// </summary>
        void New_Click()
        {
            this.Enabled = false;
            frm_Cond_Cost awr = new frm_Cond_Cost(ref parm);
            awr.Owner = this;
            awr.Show(this);
        }
        private void men_material_card_Click(object sender, EventArgs e)
        {
            // Negative handles (no focused data row, or a group row) are ignored.
            if (dgv.FocusedRowHandle < 0)
                return;
            // Material list passed to the card. It excludes mat_kind 5 and materials above the
            // user's security level for materials.
            DataTable dt_mat_all = DAL.DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" +  Program.Security_Prmission_Value("security_material").ToString());

            // A row without a mat_id opens the card with -1, and nothing is written back
            // afterwards.
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id")  == System.DBNull.Value)
            {
                frm_Medicin awr = new frm_Medicin(dt_mat_all.Copy(),-1);
                awr.ShowDialog(this);
               
            }
            else
            {
                int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
                frm_Medicin awr = new frm_Medicin(dt_mat_all.Copy(), mat_id);
                DialogResult w = awr.ShowDialog(this);


                // After the modal card closes, whatever its result, the material is reloaded and
                // its name and number are written into the focused row, so edits show without a
                // new search.
                MODEL.MATERIAL w2= DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out _);
                dgv.SetRowCellValue(dgv.FocusedRowHandle, "mat_full_name", w2.mat_full_name );
                dgv.SetRowCellValue(dgv.FocusedRowHandle, "mat_number", w2.mat_number);
            }
           
        }

        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            // The focused row's mat_id is parsed and passed to the shared movement window.
            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString()); ;
            General. Open_Material_Movment(this, mat_id);

        }
    }
}
