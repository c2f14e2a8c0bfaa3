/*
 * Builds closing-account statements over a date range, currency and optional cost center, chosen
 * by parm.ACC_ID: manufacturing (3), trading (0), profit and loss (1) or balance sheet (2). On
 * load the form disables itself and opens frm_Cond_End with the shared parm. Fill then re-enables
 * the form and runs Search, which copies parm into the opening (p1) and closing (p2) query
 * parameters, stores the range in query_date and starts backgroundWorker1. The worker chains the
 * Fill_* methods, each passing its credit-minus-debit difference into the next as a carried line,
 * and leaves the rows in the dt_* tables. RunWorkerCompleted binds the chosen table, fills the
 * totals boxes under the grid and hands a summary table to the ribbon control, while context-menu
 * handlers act on the account id under the focused cell.
 */
namespace PELRIMEX
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using MODEL;
    using DAL;

    public partial class frm_Account_End : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Report conditions received through the constructor and passed by ref to frm_Cond_End;
        /// Search reads every filter from it, and the menu and layout handlers use ACC_ID to know
        /// which table schema the grid currently holds.
        /// </summary>
        Parm parm;
        /// <summary>
        /// Manufacturing statement rows. Like dt_trading and dt_profit it uses a two-sided layout:
        /// maduin/acc_id1/acc_name1 hold one account and loaner/acc_id2/acc_name2 an unrelated one
        /// on the same row. Each Fill_* method replaces its table with a new instance on the worker
        /// thread, and RunWorkerCompleted binds it on the UI thread.
        /// </summary>
        DataTable dt_manfact = new DataTable();
        DataTable dt_trading = new DataTable();
        DataTable dt_profit = new DataTable();
        /// <summary>
        /// Balance-sheet rows built by Fill_Budget and PopulateTreeView; unlike the other three
        /// tables it holds one account per row plus index, depth and color columns that describe
        /// the account tree.
        /// </summary>
        DataTable dt_budgget = new DataTable();

        /// <summary>
        /// Query parameters for the opening goods value; Search sets its end_date to
        /// parm.start_date, and Calculate_Goods moves it back one more day while it runs.
        /// </summary>
        Parm p1 = new Parm();
        /// <summary>
        /// Query parameters for the closing goods value, ending at parm.end_date. material_type
        /// and, for price types 5 to 7, price_type get overwritten on both p1 and p2 during a run,
        /// so Search re-copies them from parm before each run.
        /// </summary>
        Parm p2 = new Parm();

        /// <summary>
        /// Copy of parm.material_type taken in Search; Fill_Trading reads it to build its type list
        /// and Fill_Budget puts it back into p1 and p2 after Fill_Manfact and Fill_Trading changed
        /// them.
        /// </summary>
        String material_type = "";
        /// <summary>
        /// Wait window shown while the worker runs; Search replaces it with a new instance each
        /// time and RunWorkerCompleted closes the current one.
        /// </summary>
        frm_wait frm_wait = new frm_wait();
        /// <summary>
        /// Applies the user's shortcut keys, saved position, number font and debit/credit colors;
        /// the form stays fully transparent until Fill sets Opacity to 1.
        /// </summary>
        public frm_Account_End(Parm p)
        {
             
            InitializeComponent();

            men_edit.ShortcutKeys = Program. local_Shortcut_Get("edit");
           
            men_teacher.ShortcutKeys = Program.local_Shortcut_Get("movment");
            Program.form_Location_set(this);
            // Kept at 0 so the empty form stays invisible while the condition dialog is open.
            Opacity = 0;
            parm = p;
            dgv.Appearance.FooterPanel.Font = Program.font_number;
            txt_loaner.Font = Program.font_number;
            txt_loaner_balance.Font = Program.font_number;
            txt_loaner_final.Font = Program.font_number;
            txt_madion_balance.Font = Program.font_number;
            txt_maduin.Font = Program.font_number;
            txt_maduin_final.Font = Program.font_number;
            // Credit-side boxes get COLOR_LOANER and debit-side boxes COLOR_MADUIN, matching the
            // grid column colors set in RunWorkerCompleted.
            txt_loaner.ForeColor = Program.COLOR_LOANER;
            txt_loaner_balance.ForeColor = Program.COLOR_LOANER;
            txt_loaner_final.ForeColor = Program.COLOR_LOANER;
            txt_madion_balance.ForeColor = Program.COLOR_MADUIN;
            txt_maduin.ForeColor = Program.COLOR_MADUIN;
            txt_maduin_final.ForeColor = Program.COLOR_MADUIN;
        }
        /// <summary>
        /// Hides ribbon options that don't apply to these statements, hooks the ribbon's new and
        /// refresh actions, and opens the condition dialog at once, so no query runs until Fill is
        /// called.
        /// </summary>
        private void frm_Account_End_Trading_Load(object sender, System.EventArgs e)
        {
           
            usc_rib1.chk_filter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.chk_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.tsb_hide_columns.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Links the ribbon to this grid and form before the event subscriptions;
            // RunWorkerCompleted points usc_rib1.gv at the same view again after the columns are
            // regenerated.
            usc_rib1.initlize(dgv, this);

            // Both ribbon events reuse form methods: "new" reopens the condition dialog with the
            // current parm, "refresh" reruns Search with it.
            usc_rib1.New_UC += New_Click;
            usc_rib1.Refersh_UC += Search;
            New_Click();
         


        }
       

        /// <summary>
        /// Returns { opening value, closing value } of goods for the current price type, using p1
        /// and p2 as filters. The opening date is shifted to the day before parm.start_date so it
        /// values stock held before the period begins.
        /// </summary>
        decimal[] Calculate_Goods()
        {
            
            
            // Saved so the shift below can be undone before returning; without the restore every
            // later call would move the opening date one more day back.
            DateTime end_date = p1.end_date;
            decimal pric1;
            pric1 = 0;
            decimal price2;
            price2 = 0;
            p1.end_date = p1.end_date.AddDays(-1);
            // Types 0 to 4 use dedicated valuation calls. pric1 and price2 are passed by reference
            // so the DAL call can set them, and both stay 0 if price_type matches no branch.
            if (parm.price_type == 0)           //متوسط الشراء
            {
                DAL.DAL_REPORT.Goods_Price_AVG(p1, ref pric1);
                DAL.DAL_REPORT.Goods_Price_AVG(p2, ref price2);
            }
            else if (parm.price_type == 1 || parm.price_type == 2)        //اخر شراء او اخر تكلفة
            {
                DAL.DAL_REPORT.Goods_Price_Last(p1, ref pric1);
                DAL.DAL_REPORT.Goods_Price_Last(p2, ref price2);
            }
            else if (parm.price_type == 3 || parm.price_type == 4)        //الوارد اولا الصادر اولا
            {
                // This variant takes out parameters instead of ref, so the called method has to
                // assign both values itself.
                DAL.DAL_REPORT.Goods_Price_FIFO(p1,out pric1);
                DAL.DAL_REPORT.Goods_Price_FIFO(p2, out price2);
            }
            else if (parm.price_type == 5)        //سعر الجملة
            {
                // Types 5, 6 and 7 read prices from the material card: the form's code is remapped
                // to 4, 5 and 6 on p1 and p2 before Goods_Price_Card is called. The remap isn't
                // undone here; Search copies parm.price_type back before the next run.
                p1.price_type = 4;
                p2.price_type = 4;
                DAL.DAL_REPORT.Goods_Price_Card(p1, ref pric1);
                DAL.DAL_REPORT.Goods_Price_Card(p2, ref price2);
            }
            else if (parm.price_type == 6)        //سعر نصف الجملة
            {
                p1.price_type = 5;
                p2.price_type = 5;
                 DAL.DAL_REPORT.Goods_Price_Card(p1, ref pric1);
                 DAL.DAL_REPORT.Goods_Price_Card(p2, ref price2);
            }
            else if (parm.price_type == 7)        //سعر الخاص
            {
                p1.price_type = 6;
                p2.price_type = 6;
                DAL.DAL_REPORT.Goods_Price_Card(p1, ref pric1);
                DAL.DAL_REPORT.Goods_Price_Card(p2, ref price2);
            }
            // Index 0 is the opening value (from p1), index 1 the closing value (from p2); every
            // caller relies on this order.
            decimal[] inventory = { pric1, price2 };
            p1.end_date = end_date;
            return inventory;
        }

        /// <summary>
        /// Resets the totals, rebuilds p1/p2 from parm, records the range in query_date, writes the
        /// report header and starts the worker. The wait form is shown after RunWorkerAsync
        /// returns, and tableLayoutPanel2 stays suspended until RunWorkerCompleted resumes it.
        /// </summary>
        void Search()
        {
            txt_loaner.Text = "0";
            txt_maduin.Text = "0";
            txt_loaner_balance.Text = "0";
            txt_madion_balance.Text = "0";
            txt_loaner_final.Text = "0";
            txt_maduin_final.Text = "0";
          
            // Columns are cleared because each statement binds a table with a different schema;
            // stale columns would otherwise linger with old captions and formats.
            dgv.Columns.Clear();
            p1.price_type = parm.price_type;
            p1.start_date = parm.start_date;
            p1.bill_kind = parm.bill_kind;
           
            p1.cur_price = parm.cur_price;
            p1.cnt_id = parm.cnt_id;
            // Opening parameters end where the period begins; Calculate_Goods then moves this one
            // day earlier.
            p1.end_date = parm.start_date;
            p1.cur_id = parm.cur_id;
            p1.str_ids = parm.str_ids;

            p2.price_type = parm.price_type;
            p2.start_date = parm.start_date;
            p2.bill_kind = parm.bill_kind;
            
            p2.str_ids = parm.str_ids;
            p2.cnt_id = parm.cnt_id;
            // Closing parameters share every filter with p1 and differ only in end_date.
            p2.end_date = parm.end_date;
            p2.cur_id = parm.cur_id;
            p2.cur_price = parm.cur_price;
            material_type = parm.material_type;

            

            // Stores the chosen start and end dates in query_date; if that update fails an error
            // is shown and nothing else runs, leaving the totals at 0 and the grid columns
            // cleared.
            if (!DAL_GENERAL.one_op("update query_date set parm1=@parm1,parm2=@parm2", 
                parm.start_date, parm.end_date))
            {
                Program.Message_Error(this, "Error");
              
                return;
            }
            // A refresh while a calculation is still running is dropped rather than queued, so the
            // header and grid of the running job stay in place.
            if (backgroundWorker1.IsBusy)
                return;

            usc_rib1.flow_header.Controls.Clear();
            // Header entries are rebuilt on every run: the account name always, the cost center
            // only when cnt_id is not -1, the currency name and rate only when cur_id is not 0.
            Program.Header_ADD(usc_rib1.flow_header, "الحساب: ", parm.acc_name);
            if (parm.cnt_id != -1)
                Program.Header_ADD(usc_rib1.flow_header, "مركز الكلفة:", parm.cnt_name);
            if (parm.cur_id != 0)
            {
                // Looks up the currency name in the cached DAL_GENERAL.dt_cur; a row with this
                // cur_id has to exist for the [0] index to succeed.
                Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_name"].ToString());
                Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", parm.cur_price.ToString());
            }
            Program.Header_ADD(usc_rib1.flow_header, " الفترة: ", parm.start_date.ToString("yyyy/MM/dd") + " - " + parm.end_date.ToString("yyyy/MM/dd"));
            // Price-type captions mirror the branches of Calculate_Goods; types 5 and 6 get
            // different wording when version_type contains "pharmcey".
            if (parm.price_type == 0)
                Program.Header_ADD(usc_rib1.flow_header, "تسعير البضاعة: ", "شراء وسطي");
            else if (parm.price_type == 1)
                Program.Header_ADD(usc_rib1.flow_header, "تسعير البضاعة: ", "اخر شراء");
                else if (parm.price_type == 2)
                Program.Header_ADD(usc_rib1.flow_header, "تسعير البضاعة: ", "اخر كلفة");
            else if (parm.price_type == 3)
                Program.Header_ADD(usc_rib1.flow_header, "تسعير البضاعة: ", "الوارد اولا صادر اولا");
            else if (parm.price_type == 4)
                Program.Header_ADD(usc_rib1.flow_header, "تسعير البضاعة: ", "الوارد اولا صادر اولا (وسطي)");
            else if (parm.price_type == 5)
            {
                if (DAL.DAL_GENERAL.version_type.Contains("pharmcey"))
                    Program.Header_ADD(usc_rib1.flow_header, "تسعير البضاعة: ", "سعر النت");
                else
                    Program.Header_ADD(usc_rib1.flow_header, "تسعير البضاعة: ", "سعر الجملة");
            }

            else if (parm.price_type == 6)
            {
                if (DAL_GENERAL.version_type.Contains("pharmcey"))
                    Program.Header_ADD(usc_rib1.flow_header, "تسعير البضاعة: ", "سعر العموم");
                else
                    Program.Header_ADD(usc_rib1.flow_header, "تسعير البضاعة: ", "سعر نصف الجملة");
            }
            else if (parm.price_type == 7)
                Program.Header_ADD(usc_rib1.flow_header, "تسعير البضاعة: ", "سعر الخاص");

            // Suspended here and resumed at the end of RunWorkerCompleted, so the totals area
            // doesn't relayout while its widths and visibility change.
            tableLayoutPanel2.SuspendLayout();
            // DoWork runs the Fill_* chain off the UI thread; the lines below run at once on the
            // UI thread while the worker is still going.
            backgroundWorker1.RunWorkerAsync();
            grd.DataSource = null;
            dgv.Columns.Clear();
            frm_wait = new frm_wait();
            // Places the wait form near the middle of this form, 100 pixels left of the horizontal
            // center: a form at (0,0) with Width 1013 and Height 724 puts it at (406, 357).
            frm_wait.Location = new System.Drawing.Point(this.Location.X + this.Width / 2-100, this.Location.Y + (this.Height -10) / 2);
            frm_wait.Show(this);


        }
        /// <summary>
        /// Builds the manufacturing statement in dt_manfact and returns credit total minus debit
        /// total. Row 0 pairs opening raw materials (debit) with closing raw materials (credit);
        /// accounts with acc_refrence 3 follow, negative balances as debit rows and positive
        /// balances paired onto those rows.
        /// </summary>
        decimal Fill_Manfact()
        {

            string s_balance = "";
            // Balance_Fields_Get yields two amount expressions for the chosen currency and rate;
            // the SQL balance is the sum of the second minus the sum of the first, rounded to the
            // digit count in current_settings.ACCOURT_CURRENCY2.
            string[] fileds = DAL_REPORT.Balance_Fields_Get(parm.cur_id, parm.cur_price);
            s_balance = "  round(sum( " + fileds[1] + " )- sum( " + fileds[0] + ")," + DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + ")   as balance";

            decimal difference ;
            difference = 0;

            // The INNER JOIN on debit after the LEFT JOIN keeps only accounts with posted details,
            // limited to acc_refrence 3, the date window and accounts not listed as acc_id_bill
            // for form_kind 'bill0'.
            string qry = @"SELECT ACCOUNT.ACC_ID
                               , ACCOUNT.ACC_NUMBER
                               , ACCOUNT.ACC_NAME
                               ," + s_balance + @"
                       FROM ACCOUNT 
                              LEFT JOIN debit_details ON ACCOUNT.ACC_ID = debit_details.ACC_ID 
                              inner join debit on debit.deb_id=debit_details.deb_id
                  where     acc_refrence=3 
                         and (deb_date between @parm1 and @parm2)
                         and ACCOUNT.acc_id not in(select acc_id_bill from setting_forms where form_kind='bill0')";
            // With a specific currency the query drops details whose cur_def equals that currency
            // id; cur_id 0 keeps all details.
            if (parm.cur_id != 0)
                qry += "  and debit_details.cur_def<>" + parm.cur_id + "  ";

            qry = qry + @" group by account.acc_id,ACC_NUMBER,ACC_NAME ORDER BY ACCOUNT.ACC_NUMBER";

            // The start and end dates go with the query for its @parm1 and @parm2 placeholders.
            DataTable dt = DAL_GENERAL.select(qry, parm.start_date, parm.end_date);

            // Fresh table each run, so rows from a previous search never survive;
            // RunWorkerCompleted expects exactly these column names when it captions and hides
            // columns.
            dt_manfact = new DataTable();

            dt_manfact.Columns.Add("maduin", typeof(decimal));
            dt_manfact.Columns.Add("acc_id1", typeof(int));
            dt_manfact.Columns.Add("acc_name1", typeof(string));
            dt_manfact.Columns.Add("loaner", typeof(decimal));
            dt_manfact.Columns.Add("acc_id2", typeof(int));
            dt_manfact.Columns.Add("acc_name2", typeof(string));

            // Goods of material type "3" only; Fill_Trading and Fill_Budget later set their own
            // types on the same p1/p2.
            p1.material_type = "3";
            p2.material_type = "3";
            decimal[] Price = Calculate_Goods();
            DataRow r1 = dt_manfact.NewRow();
            // Rounded to the cur_accourt digit count of the selected currency's row in dt_cur.
            r1["maduin"] = Math.Round(Price[0], (int)DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_accourt"]);
            r1["ACC_ID1"] = -1;
            r1["ACC_NAME1"] = "مواد أولية بداية الفترة";
            dt_manfact.Rows.Add(r1);
            // Debit rows are appended first, one per negative balance, with the sign flipped so
            // amounts display positive: a balance of −250 becomes maduin 250.
            DataRow[] r = dt.Select("balance<0");
            for (int i = 0; i < r.Length; i++)
            {
                DataRow r2 = dt_manfact.NewRow();
                r2["maduin"] = -1 * decimal.Parse(r[i]["balance"].ToString());
                r2["ACC_ID1"] = r[i]["ACC_ID"];
                r2["ACC_NAME1"] = r[i]["ACC_NUMBER"].ToString() + "-" + r[i]["ACC_NAME"].ToString();

                dt_manfact.Rows.Add(r2);
            }
            // Row 0 already exists from the debit step, so the closing value is written onto it
            // rather than into a new row.
            dt_manfact.Rows[0]["loaner"] = Math.Round(Price[1], (int)DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_accourt"]);
            dt_manfact.Rows[0]["acc_id1"] = -1;
            dt_manfact.Rows[0]["ACC_NAME2"] = "مواد أولية نهاية الفترة";
            // Credit accounts fill the loaner side of rows 1, 2, … next to the debit accounts, and
            // rows are added only when those run out. With two debit accounts (rows 1–2) and three
            // credit accounts, credits 0 and 1 land on rows 1 and 2 and credit 2 creates row 3
            // with an empty debit side.
            r = dt.Select("BALANCE>0");


            for (int i = 0; i < r.Length; i++)
            {
                if (i + 1 < dt_manfact.Rows.Count)
                {
                    dt_manfact.Rows[i + 1]["loaner"] = r[i]["balance"];
                    dt_manfact.Rows[i + 1]["ACC_ID2"] = r[i]["ACC_ID"];
                    dt_manfact.Rows[i + 1]["ACC_NAME2"] = (r[i]["ACC_NUMBER"].ToString() + "-" + r[i]["ACC_NAME"].ToString());
                }
                else
                {
                    DataRow r2 = dt_manfact.NewRow();

                    r2["loaner"] = r[i]["balance"];
                    r2["ACC_ID2"] = r[i]["ACC_ID"];
                    r2["ACC_NAME2"] = (r[i]["ACC_NUMBER"].ToString() + "-" + r[i]["ACC_NAME"].ToString());
                    dt_manfact.Rows.Add(r2);
                }
            }

            decimal maduin;
            decimal loaner;
            maduin = 0;
            loaner = 0;
            // Empty cells are DBNull and skipped, so one-sided rows count only their filled side.
            foreach (DataRow r3 in dt_manfact.Rows)
            {
                if (r3["maduin"] != DBNull.Value)
                    maduin = maduin + (decimal)r3["maduin"];
                if (r3["loaner"] != DBNull.Value)
                    loaner = loaner + decimal.Parse(r3["loaner"].ToString());

            }
            // Positive means credits exceed debits; Fill_Trading uses the sign to choose the side
            // of its manufacturing line.
            difference = loaner - maduin;


            return difference;






        }
         
        /// <summary>
        /// Builds the trading statement in dt_trading and returns credit minus debit. Row 0 pairs
        /// opening and closing goods unless price_type is 7, debit rows follow for negative
        /// balances of acc_refrence 0 accounts, manufacturing builds add the manufacturing result,
        /// and positive balances fill the loaner side from row 1 on.
        /// </summary>
        decimal Fill_Trading(decimal balance_manfact)
        {
            string s_balance = "";
            string[] fileds = DAL_REPORT.Balance_Fields_Get(parm.cur_id, parm.cur_price);
            // Unlike Fill_Manfact, the rounding digits here come from the selected currency's
            // cur_accourt.
            s_balance = "  round(sum( " + fileds[1] + " )- sum( " + fileds[0] + ")," + DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_accourt"] + ")   as balance";


            DataTable dt;
            decimal difference ;
            difference = 0;

            // Same shape as the manufacturing query but for acc_refrence 0, with deb_date cast to
            // date so entries are compared by day only.
            string qry = @"SELECT ACCOUNT.ACC_ID
                               , ACCOUNT.ACC_NUMBER
                               , ACCOUNT.ACC_NAME
                               ," + s_balance + @"
                       FROM ACCOUNT LEFT JOIN debit_details ON ACCOUNT.ACC_ID = debit_details.ACC_ID
                             inner join debit on debit.deb_id=debit_details.deb_id
                             where acc_refrence=0 
                                   and (cast(deb_date as date) between @parm1 and @parm2) 
                                   and ACCOUNT.acc_id not in(select acc_id_bill from setting_forms where form_kind='bill0')";
            if (parm.cur_id != 0)
                qry += "   and debit_details.cur_def<>" + parm.cur_id + "  ";

            // The grouping tail is kept apart because the cost-center branch appends another
            // condition to qry before reusing it.
            string orderby = " group by account.acc_id,acc_number,acc_name ORDER BY ACCOUNT.ACC_NUMBER";
             // Result across all cost centers; in the cost-center case it only supplies the
             // overall total of positive balances.
             dt = DAL_GENERAL.select(qry + orderby, parm.start_date, parm.end_date);

            // حالة المناصفة
            if (parm.cnt_id != -1)
            {
                // Limits details to the chosen cost center or to details without one; p1.cnt_id
                // equals parm.cnt_id here, since Search copied it.
                qry = qry + @"   and ((debit_details.cnt_id=" + p1.cnt_id + @") or debit_details.cnt_id is null)";

                DataTable dt_select = DAL_GENERAL.select(qry + orderby, parm.start_date, parm.end_date);
                // Cost-center share: the center's positive balances are summed against those of
                // all centers, and the center's negative balances are scaled by that ratio. With
                // 1,000 positive overall and 250 for the center, mult is 0.25 and a −400 balance
                // becomes −100. maduin_all has to be non-zero, since decimal division by zero
                // throws.
                decimal maduin_all = 0;
                decimal loaner_cnt = 0;
                foreach (DataRow row in dt.Rows)
                {
                    decimal balance = decimal.Parse(row["balance"].ToString());
                    if (balance > 0)
                        maduin_all = maduin_all + balance;
                }
                foreach (DataRow row in dt_select.Rows)
                {
                    decimal balance = decimal.Parse(row["balance"].ToString());
                    if (balance > 0)
                        loaner_cnt = loaner_cnt + balance;
                }
                decimal mult = loaner_cnt / maduin_all;

                foreach (DataRow row in dt_select.Rows)
                {
                    decimal balnce = decimal.Parse(row["balance"].ToString());
                    if (balnce < 0)
                        row["balance"] = decimal.Parse(row["balance"].ToString()) * mult;
                }
                // From here on the filtered, scaled rows replace the unfiltered ones.
                dt = dt_select;


            }


            dt_trading = new DataTable();

            dt_trading.Columns.Add("maduin", typeof(decimal));
            dt_trading.Columns.Add("acc_id1", typeof(int));
            dt_trading.Columns.Add("acc_name1", typeof(string));
            dt_trading.Columns.Add("loaner", typeof(decimal));
            dt_trading.Columns.Add("acc_id2", typeof(int));
            dt_trading.Columns.Add("acc_name2", typeof(string));

            DataRow r1 = dt_trading.NewRow();


            // "-1" starts the list so each type is appended with a leading comma: material_type
            // "0,1" gives "-1,0,1", and one containing neither digit leaves just "-1".
            p1.material_type = "-1";
            p2.material_type = "-1";
            if (material_type.Contains("0"))
            {
                p1.material_type = p1.material_type + ",0";
                p2.material_type = p2.material_type + ",0";

            }
            if (material_type.Contains("1"))
            {
                p1.material_type = p1.material_type + ",1";
                p2.material_type = p2.material_type + ",1";

            }


            decimal[] Price = Calculate_Goods();
            // price_type 7 leaves the goods lines out of the trading statement, as Fill_Budget
            // also does for the balance sheet.
            if (parm.price_type != 7)
            {
                r1["maduin"] = Math.Round(Price[0], (int)DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_accourt"]);
                r1["ACC_ID1"] = -1;
                // Opening goods are labeled with the day before the start date and closing goods
                // with the end date, the dates Calculate_Goods values them at.
                r1["ACC_NAME1"] = "بضاعة  " + parm.start_date.AddDays(-1).ToShortDateString();
                dt_trading.Rows.Add(r1);

                
            }
                // Debit rows for negative balances, sign flipped as in Fill_Manfact.
                DataRow[] r = dt.Select("balance<0");
                for (int i = 0; i < r.Length; i++)
                {
                    DataRow r2 = dt_trading.NewRow();
                    r2["maduin"] = -1 * decimal.Parse(r[i]["balance"].ToString());
                    r2["ACC_ID1"] = r[i]["ACC_ID"];
                    r2["ACC_NAME1"] = r[i]["ACC_NUMBER"].ToString() + "-" + r[i]["ACC_NAME"].ToString();

                    dt_trading.Rows.Add(r2);
                }


            if (parm.price_type != 7)
            {
                dt_trading.Rows[0]["loaner"] = Math.Round(Price[1], (int)DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_accourt"]);
                dt_trading.Rows[0]["acc_id1"] = -1;
                dt_trading.Rows[0]["ACC_NAME2"] = "بضاعة " + parm.end_date.ToShortDateString();
            }


            // Only builds whose version_type contains "manfact" carry the manufacturing result: a
            // positive value goes on the credit side, a zero or negative one is negated onto the
            // debit side, so −300 becomes maduin 300.
            if (DAL_GENERAL.version_type.Contains("manfact"))
            {
                DataRow r3;
                r3 = dt_trading.NewRow();
                if (balance_manfact > 0)
                {
                    r3["loaner"] = balance_manfact;
                    r3["ACC_NAME2"] = "اجمالي تكاليف التصنيع";
                }
                else
                {
                    r3["maduin"] = -1 * balance_manfact;
                    r3["ACC_NAME1"] = "اجمالي تكاليف التصنيع";
                }
                r3["ACC_ID1"] = -1;
                dt_trading.Rows.Add(r3);
             

            }
            // Credit accounts pair onto existing rows from index 1, adding rows only when those
            // run out, as in Fill_Manfact.
            r = dt.Select("BALANCE>0");


            for (int i = 0; i < r.Length; i++)
            {
               
                if (i + 1 < dt_trading.Rows.Count)
                {
                    dt_trading.Rows[i + 1]["loaner"] = r[i]["balance"];
                    dt_trading.Rows[i + 1]["ACC_ID2"] = r[i]["ACC_ID"];
                    dt_trading.Rows[i + 1]["ACC_NAME2"] = (r[i]["ACC_NUMBER"].ToString() + "-" + r[i]["ACC_NAME"].ToString());


                }
                else
                {
                    DataRow r2 = dt_trading.NewRow();

                    r2["loaner"] = r[i]["balance"];
                    r2["ACC_ID2"] = r[i]["ACC_ID"];
                    r2["ACC_NAME2"] = (r[i]["ACC_NUMBER"].ToString() + "-" + r[i]["ACC_NAME"].ToString());
                    dt_trading.Rows.Add(r2);
                }
            }

            decimal maduin;
            decimal loaner;
            maduin = 0;
            loaner = 0;
            foreach (DataRow r3 in dt_trading.Rows)
            {
                if (r3["maduin"] != DBNull.Value)
                    maduin = maduin + (decimal)r3["maduin"];
                if (r3["loaner"] != DBNull.Value)
                    loaner = loaner + decimal.Parse(r3["loaner"].ToString());

            }
            // Positive is a trading profit; Fill_Profit uses the sign of this value to place the
            // trading result.
            difference = loaner - maduin;
           
            return difference;





        }
        /// <summary>
        /// Builds the profit and loss statement in dt_profit and returns credit minus debit as the
        /// net result. Row 0 carries the trading result passed in, then negative balances of
        /// acc_refrence 1 accounts become debit rows and positive balances are paired onto the
        /// loaner side.
        /// </summary>
        decimal Fill_Profit(decimal balance_trading)
        {
            string s_balance = "";
            string[] fileds = DAL_REPORT.Balance_Fields_Get(parm.cur_id, parm.cur_price);
            s_balance = "  round(sum( " + fileds[1] + " )- sum( " + fileds[0] + ")," + DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_accourt"] + ")   as balance";


            dt_profit = new DataTable();

            dt_profit.Columns.Add("maduin", typeof(decimal));
            dt_profit.Columns.Add("acc_id1", typeof(int));
            dt_profit.Columns.Add("acc_name1", typeof(string));
            dt_profit.Columns.Add("loaner", typeof(decimal));
            dt_profit.Columns.Add("acc_id2", typeof(int));
            dt_profit.Columns.Add("acc_name2", typeof(string));

            string qry = @"SELECT ACCOUNT.ACC_ID
                               , ACCOUNT.ACC_NUMBER
                               , ACCOUNT.ACC_NAME
                               ," + s_balance + @"                          
                       FROM ACCOUNT LEFT JOIN debit_details ON ACCOUNT.ACC_ID = debit_details.ACC_ID
                             inner join debit on debit.deb_id=debit_details.deb_id 
                             where acc_refrence=1  
                             and (deb_date between @parm1 and @parm2)
                             and ACCOUNT.acc_id not in(select acc_id_bill from setting_forms where form_kind='bill0')  ";
            if (parm.cur_id != 0)
                qry = qry + "  and debit_details.cur_def<>" + parm.cur_id + "  ";
            // Unlike Fill_Trading, the cost-center filter here is strict: details without a cost
            // center are left out and no scaling is applied.
            if (parm.cnt_id != -1)
                qry = qry + @"   and (debit_details.cnt_id=" + p1.cnt_id + ")";

            qry = qry + " group by account.acc_id,acc_number,acc_name ORDER BY ACCOUNT.ACC_NUMBER";

            DataTable dt = DAL_GENERAL.select(qry, parm.start_date, parm.end_date);
            DataRow r1 = dt_profit.NewRow();
            // A trading profit is credited and a loss debited as a positive amount; zero lands on
            // the debit side as 0. ACC_ID1 is -1 either way, which the context menu treats as no
            // account.
            if (balance_trading > 0)
            {
                r1["loaner"] = balance_trading;

                r1["ACC_NAME2"] = "اجمالي ارباح المتاجرة";
            }
            else
            {
                r1["maduin"] = -1 * balance_trading;
                r1["ACC_NAME1"] = "اجمالي خسارة المتاجرة";
            }
            r1["ACC_ID1"] = -1;
            dt_profit.Rows.Add(r1);
            DataRow[] r = dt.Select("balance<0");
            for (int i = 0; i < r.Length; i++)
            {
                DataRow r2 = dt_profit.NewRow();
                // Math.Abs gives the same positive amount as the sign flip in the other Fill
                // methods, since only negative balances are selected.
                r2["maduin"] = Math.Abs(decimal.Parse(r[i]["balance"].ToString()));

                r2["ACC_ID1"] = r[i]["ACC_ID"];
                r2["ACC_NAME1"] = r[i]["ACC_NUMBER"].ToString() + "-" + r[i]["ACC_NAME"].ToString();
                dt_profit.Rows.Add(r2);
            }


            r = dt.Select("balance>0");


            for (int i = 0; i < r.Length; i++)
            {

                // Same test as i + 1 < Count: credit i goes on row i + 1 while that row exists.
                if (i < dt_profit.Rows.Count - 1)
                {
                    dt_profit.Rows[i + 1]["loaner"] = r[i]["balance"];
                    dt_profit.Rows[i + 1]["ACC_ID2"] = r[i]["ACC_ID"];
                    dt_profit.Rows[i + 1]["ACC_NAME2"] = (r[i]["ACC_NUMBER"].ToString() + "-" + r[i]["ACC_NAME"].ToString());

                }
                else
                {
                    DataRow r2 = dt_profit.NewRow();

                    r2["loaner"] = r[i]["balance"];
                    r2["ACC_ID2"] = r[i]["ACC_ID"];
                    r2["ACC_NAME2"] = (r[i]["ACC_NUMBER"].ToString() + "-" + r[i]["ACC_NAME"].ToString());
                    dt_profit.Rows.Add(r2);
                }
            }


            decimal maduin;
            decimal loaner;
            maduin = 0;
            loaner = 0;
            foreach (DataRow r3 in dt_profit.Rows)
            {
                if (r3["maduin"] != DBNull.Value)
                    maduin = maduin + decimal.Parse(r3["maduin"].ToString());
                if (r3["loaner"] != DBNull.Value)
                    loaner = loaner + decimal.Parse(r3["loaner"].ToString());

            }

            decimal difference;
            // Net result: positive is a net profit, which Fill_Budget places on the liabilities
            // side.
            difference = loaner - maduin;

            return difference;

          


        }
        /// <summary>
        /// Builds the balance sheet in dt_budgget as an indented account tree with folder totals.
        /// Balances of acc_refrence 2 accounts are merged with all folder accounts (acc_kind 0,
        /// zero balance), laid out by PopulateTreeView, closing goods and the profit line are
        /// appended, amounts roll up from children to parents, and rows are then hidden per the
        /// three show options.
        /// </summary>
        void Fill_Budget(decimal profit_balance)
        {

            string s_balance = "";
            string[] fileds = DAL_REPORT.Balance_Fields_Get(parm.cur_id, parm.cur_price);
            // ifnull turns a null sum into 0 before PopulateTreeView casts the balance to decimal.
            s_balance = " ifnull( round(sum( " + fileds[1] + " )- sum( " + fileds[0] + ")," + DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_accourt"] + ") ,0)  as balance";

            dt_budgget = new DataTable();

            // index holds the dt_budgget position of the parent row (-1 at the top), depth the
            // numeric level, and color the indent length for folders or -1 for every other row.
            dt_budgget.Columns.Add("acc_id", typeof(int));
            dt_budgget.Columns.Add("acc_maduin", typeof(decimal));
            dt_budgget.Columns.Add("acc_name", typeof(string));
            dt_budgget.Columns.Add("acc_loaner", typeof(decimal));
            dt_budgget.Columns.Add("color", typeof(int));
            dt_budgget.Columns.Add("index", typeof(int));
            dt_budgget.Columns.Add("depth", typeof(int));
            dt_budgget.Columns.Add("acc_kind", typeof(int));
            string qry = @"SELECT ACCOUNT.ACC_ID
                               , ACCOUNT.ACC_NUMBER
                               , ACCOUNT.ACC_NAME
                                ,  ACCOUNT.PARENT_ID
                               ,acc_kind
                               ," + s_balance + @"                            
                       FROM ACCOUNT LEFT JOIN debit_details ON ACCOUNT.ACC_ID = debit_details.ACC_ID 
 inner join debit on debit.deb_id=debit_details.deb_id
                       where  account.acc_refrence=2  
and (cast(deb_date as date) between @parm1 and @parm2) and ACCOUNT.acc_id not in(select acc_id_bill from setting_forms where form_kind='bill0')";

            if (parm.cur_id != 0)
                qry = qry + "  and debit_details.cur_def<>" + parm.cur_id + "  ";
            qry = qry + " group by account.acc_id,acc_number,acc_name,parent_id,acc_kind ORDER BY ACCOUNT.ACC_NUMBER";
            DataTable dt = DAL_GENERAL.select(qry, parm.start_date, parm.end_date);
            // Every folder account is loaded with balance 0 so each branch of the tree appears
            // even without postings of its own; its totals come from the roll-up below.
            DataTable folders = DAL_GENERAL.select(@" SELECT ACCOUNT.ACC_ID
                               , ACCOUNT.ACC_NUMBER
                               , ACCOUNT.ACC_NAME
                                , ACCOUNT.PARENT_ID
                               , acc_kind
                               ,0.00 as balance from account where acc_kind=0  ");







            // Merge appends the folder rows to the balance rows so PopulateTreeView can walk one
            // table by PARENT_ID.
            dt.Merge(folders);
            // Starts at PARENT_ID 0 with no parent row (-1), no indent and level 0.
            PopulateTreeView(0, dt, -1, "", 0);
            // Puts the user's material types back on p1/p2, which Fill_Manfact and Fill_Trading
            // had changed, before valuing closing goods.
            p1.material_type = material_type;
            p2.material_type = material_type;


            // Closing goods become an asset row with ACC_ID -2 and the profit row below gets
            // ACC_ID -1; both have acc_kind 1 and index -1, so the roll-up never moves them into a
            // folder.
            if (parm.price_type != 7)
            {
                decimal[] Price = Calculate_Goods();
                DataRow r1 = dt_budgget.NewRow();
                // Price[1] is the closing value; the opening value isn't used on the balance
                // sheet.
                r1["acc_maduin"] = Math.Round(Price[1], (int)DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_accourt"]);
                r1["ACC_ID"] = -2;
                r1["color"] = -1;
                r1["INDEX"] = -1;
                r1["ACC_NAME"] = "بضاعة أخر المدة";
                r1["acc_kind"] = 1;
                r1["depth"] = 0;
                dt_budgget.Rows.Add(r1);
            }
            DataRow r2 = dt_budgget.NewRow();
            // A net profit goes on the liabilities side and a loss on the assets side as a
            // positive amount; zero takes the loss branch with both sides 0.
            if (profit_balance > 0)
            {
                r2["acc_loaner"] = profit_balance; //ربح
                r2["acc_maduin"] = 0;
                r2["ACC_name"] = "أرباح وخسائر";
            }
            else
            {
                r2["acc_loaner"] = 0;
                r2["acc_maduin"] = Math.Abs(profit_balance); //خسارة
                r2["ACC_NAME"] = "أرباح وخسائر";
            }
            r2["acc_kind"] = 1;
            r2["INDEX"] = -1;
            r2["ACC_ID"] = -1;
            r2["color"] = -1;
            r2["depth"] = 0;
            dt_budgget.Rows.Add(r2);


            // Walks rows from last to first, adding each row's amounts into its parent at the
            // stored index. PopulateTreeView adds a parent before its children, so every
            // descendant is already added into a row when it is reached. Example: A at row 0, B at
            // row 1 under A, C at row 2 under B with 50 liabilities: i = 2 adds 50 to B, then i =
            // 1 adds B's 50 to A.
            for (int i = dt_budgget.Rows.Count - 1; i > 0; i--)
            {
                int index = (int)dt_budgget.Rows[i]["index"];

                if (index != -1)
                {

                    // Every row with a parent comes from PopulateTreeView, which sets both sides,
                    // 0 where empty, so these casts find decimals.
                    dt_budgget.Rows[index]["acc_LOANER"] = (decimal)dt_budgget.Rows[index]["acc_LOANER"] + (decimal)dt_budgget.Rows[i]["acc_LOANER"];
                    dt_budgget.Rows[index]["acc_maduin"] = (decimal)dt_budgget.Rows[index]["acc_maduin"] + (decimal)dt_budgget.Rows[i]["acc_maduin"];
                }

            }


            // Filters run after the roll-up, so hiding rows never changes the folder totals that
            // remain. This first filter drops rows with 0 on both sides.
            if (!parm.option_show_zero_account)
            {
                DataRow[] r7 = dt_budgget.Select("  acc_LOANER=0 and  acc_maduin=0 ");
                foreach (DataRow r in r7)
                    r.Delete();
                // Delete only marks rows; AcceptChanges removes them before the next filter and
                // before the table is bound.
                dt_budgget.AcceptChanges();
            }
            if (!parm.option_show_main_account)
            {
                // acc_kind 0 rows are the folders.
                DataRow[] r8 = dt_budgget.Select("  acc_kind=0 ");
                foreach (DataRow r in r8)
                    r.Delete();
                dt_budgget.AcceptChanges();
            }
            if (!parm.option_show_part_account)
            {
                // Leaf accounts are dropped while the goods (-2) and profit (-1) rows are kept.
                DataRow[] r8 = dt_budgget.Select("   acc_kind=1 and acc_id<>-1 and acc_id<>-2");
                foreach (DataRow r in r8)
                    r.Delete();
                dt_budgget.AcceptChanges();
            }


        }
        /// <summary>
        /// Recursively copies the accounts under parentID into dt_budgget depth-first, each parent
        /// followed directly by its subtree. Every call scans the whole folders table and picks
        /// rows by PARENT_ID. index is the dt_budgget position of the parent, depth the text indent
        /// and depth2 the numeric level.
        /// </summary>
        protected void PopulateTreeView(int parentID, DataTable folders, int index, string depth, int depth2)
        {

            foreach (DataRow r in folders.Rows)
            {
                if (Convert.ToInt32(r["PARENT_ID"]) == parentID)
                {
                    DataRow r2 = dt_budgget.NewRow();
                    r2["ACC_ID"] = r["ACC_ID"].ToString();
                    r2["acc_kind"] = r["acc_kind"];
                    // Three spaces of indent per level precede the account number and name, so a
                    // single grid column shows the tree.
                    r2["ACC_NAME"] = depth + r["ACC_NUMBER"].ToString() + " " + r["ACC_NAME"].ToString();
                    // Negative balances go to acc_maduin (assets) as positive amounts, others to
                    // acc_loaner: −120 gives 120 / 0 and 80 gives 0 / 80.
                    if ((decimal)r["balance"] < 0)
                    {
                        r2["ACC_MADUIN"] = -1 * (decimal)r["balance"];
                        r2["ACC_LOANER"] = 0;

                    }
                    else
                    {
                        r2["ACC_LOANER"] = r["balance"];
                        r2["ACC_MADUIN"] = 0;
                    }
                    r2["index"] = index;
                    // Folders get their indent length as color, 0, 3 and 6 for the first three
                    // levels, which dgv_RowCellStyle maps to text colors; other accounts get -1.
                    if ((int)r["ACC_KIND"] == 0)
                        r2["color"] = depth.Length;
                    else
                        r2["color"] = -1;
                    r2["depth"] = depth2;
                    dt_budgget.Rows.Add(r2);
                    // The row just added becomes the parent index for its children, and the indent
                    // grows by three spaces.
                    PopulateTreeView(Convert.ToInt32(r["ACC_ID"]), folders, dt_budgget.Rows.Count - 1, depth + "   ", depth2 + 1);

                }

            }


        }

        /// <summary>
        /// Shows and enables the form, then starts a search; it is public so code outside the form
        /// can trigger it once conditions are set.
        /// </summary>
        public void Fill()
        {
            Enabled = true;
            Opacity = 1;
            Search();

        }
        /// <summary>
        /// Disables this form while frm_Cond_End, owned by it, is open; parm is handed over by ref
        /// so the dialog works on this form's conditions.
        /// </summary>
        void New_Click()
        {
           Enabled = false;
           frm_Cond_End frm = new frm_Cond_End( ref parm);
            frm.Owner = this;
            frm.Show(this);
        }

        /// <summary>
        /// Decides for the focused cell which items the grid context menu offers. No focused row
        /// cancels the menu; otherwise all items start disabled or hidden and are switched back on
        /// according to the account id under the cell.
        /// </summary>
        private void cox_treeview_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
            if (dgv.FocusedRowHandle < 0)
            {
                e.Cancel = true;
                return;
            }

            men_desktop_shortcut.Enabled = false;
            men_edit.Enabled = false;
            men_teacher.Visible = false;
            men_material_inventory.Visible = false;
             
            int v_acc_id = -1;
            // Balance-sheet rows carry one account in acc_id; the two-sided statements read
            // acc_id1 when the focused column's visible index is 1 or 2 and acc_id2 otherwise,
            // skipping DBNull cells.
            if (parm.ACC_ID == 2)
            {

                v_acc_id = int.Parse( dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString());

            }
            else
            {
                if (dgv.FocusedColumn.VisibleIndex == 1 || dgv.FocusedColumn.VisibleIndex == 2)

                {
                    if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id1") != DBNull.Value)
                        v_acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id1").ToString());

                }
                else
                {
                    if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id2") != DBNull.Value)
                        v_acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id2").ToString());
                }
            }
            // -1 is the default and the id on the carried lines such as goods and results, so the
            // menu doesn't open for them.
            if (v_acc_id == -1)
                e.Cancel = true;

            // Accounts 2 and 11 only get the details item, which men_material_inventory_Click
            // opens as inventory at the start or end date; every other account gets the card,
            // statement and shortcut items.
            if (v_acc_id == 2 || v_acc_id == 11)
            {
                men_material_inventory.Visible = true ;
            }
            else
            {
                men_teacher.Visible = true;
                men_edit.Enabled = true;
                men_desktop_shortcut.Enabled = true;
                men_teacher.Visible = true;
            }

        }

        /// <summary>
        /// Opens the account statement for the account under the focused cell, resolved as in
        /// cox_treeview_Opening; double-clicking the grid runs it too.
        /// </summary>
        private void men_teacher_Click(object sender, System.EventArgs e)
        {

            int v_acc_id = -1;
            if (parm.ACC_ID == 2 )
            {
                if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id") != DBNull.Value)
                {
                    v_acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString());

                }
            }
            else
            {
                if (dgv.FocusedColumn.VisibleIndex == 1 || dgv.FocusedColumn.VisibleIndex == 2)

                {
                    if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id1") != DBNull.Value)
                    {
                        v_acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id1").ToString());
                    }

                }
                else
                {
                    if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id2") != DBNull.Value)
                    {
                        v_acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id2").ToString());
                    }
                }
            }
            // Passes this form's Owner rather than the form itself.
            General.Open_Account_Techer(Owner, v_acc_id);
        }
        /// <summary>
        /// Loads the account under the focused cell and shows its card modally over this form.
        /// </summary>
        private void men_edit_Click(object sender, System.EventArgs e)
        {
            int v_acc_id = -1;
            if (parm.ACC_ID == 2)
            {
                if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id") != DBNull.Value)
                {
                    v_acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString());

                }
            }
            else
            {
                if (dgv.FocusedColumn.VisibleIndex == 1 || dgv.FocusedColumn.VisibleIndex == 2)

                {
                    if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id1") != DBNull.Value)
                    {
                        v_acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id1").ToString());
                    }

                }
                else
                {
                    if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id2") != DBNull.Value)
                    {
                        v_acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id2").ToString());
                    }
                }
            }

            // The menu item is enabled only when cox_treeview_Opening found an account other than
            // -1, 2 or 11.
            ACCOUNT acc = DAL_ACCOUNT.GET(v_acc_id);
            frm_Account frm = new frm_Account(acc);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Adds the account under the focused cell to account_shortcut and, when the insert reports
        /// success, refreshes the account list on the main form.
        /// </summary>
        private void men_desktop_shortcut_Click(object sender, System.EventArgs e)
        {
            int v_acc_id = -1;
            if (dgv.FocusedColumn.VisibleIndex == 1 || dgv.FocusedColumn.VisibleIndex == 2)

            {
                if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id1") != DBNull.Value)
                    v_acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id1").ToString());

            }
            else
            {
                if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id2") != DBNull.Value)
                    v_acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id2").ToString());
            }
            if (DAL_GENERAL.one_op("insert into account_shortcut (acc_id)values(" + v_acc_id + ")"))
            {
                Program.main_form_refernce.Fill_dgv_Accounts();

            }



        }

        /// <summary>
        /// Opens material inventory for the two special accounts: 2 shows stock at parm.start_date
        /// and 11 at parm.end_date, both with type 0; any other id opens nothing.
        /// </summary>
        private void men_material_inventory_Click(object sender, System.EventArgs e)
        {
            int v_acc_id = -1;
            if (dgv.FocusedColumn.VisibleIndex == 1 || dgv.FocusedColumn.VisibleIndex == 2)

            {
                if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id1") != DBNull.Value)
                    v_acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id1").ToString());

            }
            else
            {
                if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id2") != DBNull.Value)
                    v_acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id2").ToString());
            }
            if (v_acc_id == 2)
            {
                MODEL.Parm p = new Parm();
                p.type = 0;
                p.end_date = parm.start_date;
                frm_Material_Inventory frm = new frm_Material_Inventory(p);
                frm.ShowDialog(this);
            }
            else if (v_acc_id == 11)
            {
                MODEL.Parm p = new Parm();
                p.type = 0;
                p.end_date = parm.end_date;
                frm_Material_Inventory frm = new frm_Material_Inventory(p);
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Keeps the totals boxes under the grid as wide as their grid columns whenever a column is
        /// resized; the column names depend on which statement is bound, as at the end of
        /// RunWorkerCompleted.
        /// </summary>
        private void dgv_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            if (parm.ACC_ID == 0 || parm.ACC_ID == 1 || parm.ACC_ID == 3)
            {
                txt_maduin.Width = dgv.Columns["maduin"].VisibleWidth;
                txt_loaner.Width = dgv.Columns["loaner"].VisibleWidth;
                label1.Width = dgv.Columns["acc_name1"].VisibleWidth;
            }
            else
            {
                txt_maduin.Width = dgv.Columns["acc_maduin"].VisibleWidth;
                txt_loaner.Width = dgv.Columns["acc_loaner"].VisibleWidth;
                label1.Width = dgv.Columns["acc_name"].VisibleWidth;
            }
            // The second and third totals rows copy the first row's widths so all three stay
            // aligned.
            txt_loaner_balance.Width = txt_loaner_final.Width = txt_loaner.Width;
            txt_maduin_final.Width = txt_madion_balance.Width = txt_maduin.Width;
        }


        /// <summary>
        /// Colors balance-sheet folder rows by the indent stored in color: 0 and 3 green, 6 blue,
        /// other values the default. Only dt_budgget has a color column, hence the ACC_ID check.
        /// </summary>
        private void dgv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (parm.ACC_ID == 2)
            {
                int i_color = int.Parse(dgv.GetRowCellValue(e.RowHandle, "color").ToString());
                if (i_color == 0)
                {
                    e.Appearance.ForeColor = Color.Green;
                }

                else if (i_color == 3)
                {
                    e.Appearance.ForeColor = Color.Green;
                }
                else if (i_color == 6)
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// Double-click acts like the statement menu item; that handler ignores its arguments, so
        /// null is passed.
        /// </summary>
        private void dgv_DoubleClick(object sender, System.EventArgs e)
        {
            men_teacher_Click(null, null);
        }

        /// <summary>
        /// Runs on the worker thread and chains the Fill_* methods by parm.ACC_ID: 3 manufacturing
        /// only, 0 manufacturing then trading, 1 up to profit and loss, anything else through to
        /// the balance sheet. Each step's returned difference becomes a carried line of the next;
        /// the tables are only read in RunWorkerCompleted.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            if (parm.ACC_ID == 3)
            {
                // Only dt_manfact is needed here; the returned difference is discarded.
                Fill_Manfact();
            }
            else if (parm.ACC_ID == 0)
            {
                decimal balance_manfact = Fill_Manfact();
                decimal balance_trading = Fill_Trading(balance_manfact);
            }
            else if (parm.ACC_ID == 1)
            {

                decimal balance_manfact = Fill_Manfact();
                decimal balance_trading;
                // Without a cost center the trading result comes from Fill_Trading. With one,
                // dt_trading isn't rebuilt and the profit statement starts instead from the summed
                // winer column of an average-cost material report for that center.
                if (parm.cnt_id == -1)
                    balance_trading = Fill_Trading(balance_manfact);
                else
                {
                    Parm p = new Parm();
                    p.start_date = parm.start_date;
                    p.end_date = parm.end_date;
                    p.cur_id = parm.cur_id;
                    p.cur_price = parm.cur_price;
                    // Average purchase pricing without details or movement-less materials,
                    // whatever price type parm holds.
                    p.price_type = 0;
                    p.with_details = false;
                    p.option_movmentless_material = false;
                    p.bill_kind_sell = parm.bill_kind_sell;
                    p.material_type = parm.material_type;
                    p.bill_kind = parm.bill_kind;
                    // Sales bill kinds are gathered as "-1" followed by the form_id of every
                    // 'sell' and 'output' form, giving a list such as "-1,4,9"; this replaces the
                    // bill_kind_sell copied from parm just above.
                    string s_bill_kind_sell = "-1";
                    DataTable dt_sell_output = DAL_SETTING.Setting_Forms_All_Get("'sell','output'");
                    foreach (DataRow r in dt_sell_output.Rows)
                        s_bill_kind_sell = s_bill_kind_sell + "," + r["form_id"].ToString();
                    p.bill_kind_sell = s_bill_kind_sell;
                    p.str_ids = parm.str_ids;
                    p.cnt_id = parm.cnt_id;
                    p.cnt_name = p.cnt_name;
                    p.IDS = "-1";
                    DataTable dt=new DataTable();
                    dt = DAL_REPORT.Material_Report_AVG(p);
                    // Null winer values count as 0, so an empty report gives a trading result of
                    // 0.
                    balance_trading = dt.AsEnumerable().Sum(row => row.Field<decimal?>("winer") ?? 0);
                    
                }


                Fill_Profit(balance_trading);


            }
            else
            {
                // Full chain: each statement's net is carried into the next, ending in the balance
                // sheet's profit line.
                decimal balance_manfact = Fill_Manfact();
                decimal balance_trading = Fill_Trading(balance_manfact);
                decimal balance_profit = Fill_Profit(balance_trading);
                Fill_Budget(balance_profit);
            }


        }

        /// <summary>
        /// Runs on the UI thread after DoWork: closes the wait form, binds the table for
        /// parm.ACC_ID, sets captions, formats and colors, fills the totals boxes and builds a
        /// summary table for the ribbon. At the end it sizes the totals, resumes the layout
        /// suspended by Search and sets the row height.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {


          

            frm_wait.Close();
            if (parm.ACC_ID == 0)
            {
                // Clearing first lets the grid generate columns from the new table; the names used
                // below must match the dt_trading schema.
                dgv.Columns.Clear();
                grd.DataSource = dt_trading;


                dgv.Columns["maduin"].Caption = "مدين";
                dgv.Columns["loaner"].Caption = "دائن";
                dgv.Columns["acc_name1"].Caption = "الحساب";
                dgv.Columns["acc_name2"].Caption = "الحساب";



                dgv.Columns["acc_id1"].Visible = false;
                dgv.Columns["acc_id2"].Visible = false;


                dgv.Columns["maduin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // The trading view uses the global account currency format, while the other views
                // use cur_formate of the selected currency.
                dgv.Columns["maduin"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.accourt_currency_formate ;

                dgv.Columns["maduin"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                dgv.Columns["maduin"].AppearanceCell.Font = Program.font_number;

                dgv.Columns["loaner"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                dgv.Columns["loaner"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.accourt_currency_formate;

                dgv.Columns["loaner"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                dgv.Columns["loaner"].AppearanceCell.Font = Program.font_number;

                dgv.Columns["maduin"].AppearanceCell.ForeColor = Program.COLOR_MADUIN;
                dgv.Columns["loaner"].AppearanceCell.ForeColor = Program.COLOR_LOANER;


                // Totals are recomputed from the table rather than taken from Fill_Trading's
                // return value; DBNull cells on one-sided rows are skipped.
                decimal maduin = 0;
                decimal loaner = 0;
                foreach (DataRow r in dt_trading.Rows)
                {
                    if (r["maduin"] != DBNull.Value)
                        maduin = maduin + (decimal)r["maduin"];
                    if (r["loaner"] != DBNull.Value)
                        loaner = loaner + decimal.Parse(r["loaner"].ToString());

                }
                decimal profit = loaner - maduin;

                txt_maduin.Text = DAL_GENERAL.Currency_Value_Get(maduin, parm.cur_id);
                txt_loaner.Text = DAL_GENERAL.Currency_Value_Get(loaner, parm.cur_id);
                // A profit is added on the debit side to balance: debit 900 and credit 1,000 give
                // a profit of 100, and both finals show 100 + 900 = 1,000. Zero takes the loss
                // branch.
                if (profit > 0)
                {

                    txt_madion_balance.Text = DAL_GENERAL.Currency_Value_Get(profit, parm.cur_id);
                    label2.Text = "اجمالي الربح";
                    txt_loaner_balance.Text = "0";
                    txt_maduin_final.Text = DAL_GENERAL.Currency_Value_Get(profit + maduin, parm.cur_id);
                    label3.Text = " المجموع النهائي";
                    txt_loaner_final.Text = DAL_GENERAL.Currency_Value_Get(profit + maduin, parm.cur_id);


                }
                else
                {
                    txt_madion_balance.Text = "0";
                    label2.Text = "اجمالي الخسارة";
                    txt_loaner_balance.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(profit), parm.cur_id);
                    // On a loss the missing amount goes to the credit side. Debit 1000 and credit
                    // 900 give a loss of 100, and both finals show |−100| + 900 = 1000.
                    txt_maduin_final.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(profit) + loaner, parm.cur_id);
                    label3.Text = " المجموع النهائي";
                    txt_loaner_final.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(profit) + loaner, parm.cur_id);
                }
                // Clone copies only the schema; the three rows take the formatted texts of the
                // boxes and labels as cell values, and usc_rib1 receives them as dt_summury.
                DataTable dt = dt_trading.Clone();
                DataRow r1 = dt.NewRow();
                r1["maduin"] = txt_maduin.Text;

                r1["loaner"] = txt_loaner.Text;
                r1["acc_name1"] = label1.Text;
                dt.Rows.Add(r1);

                DataRow r2 = dt.NewRow();
                r2["maduin"] = txt_madion_balance.Text;

                r2["loaner"] = txt_loaner_balance.Text;
                r2["acc_name1"] = label2.Text;
                dt.Rows.Add(r2);

                DataRow r3 = dt.NewRow();
                r3["maduin"] = txt_maduin_final.Text;

                r3["loaner"] = txt_loaner_final.Text;
                r3["acc_name1"] = label3.Text;

                dt.Rows.Add(r3);
                usc_rib1.dt_summury = dt;


                txt_maduin_final.Visible = true;
                txt_madion_balance.Visible = true;
                txt_loaner_balance.Visible = true;
                txt_loaner_final.Visible = true;
                label2.Visible = true;
                label3.Visible = true;
                // Three totals rows are shown for the two-sided statements.
                tableLayoutPanel2.Height = 65;



            }



            if (parm.ACC_ID == 1)
            {

                dgv.Columns.Clear();
                grd.DataSource = dt_profit;

                dgv.Columns["maduin"].Caption = "مدين";
                dgv.Columns["loaner"].Caption = "دائن";
                dgv.Columns["acc_name1"].Caption = "الحساب";
                dgv.Columns["acc_name2"].Caption = "الحساب";



                dgv.Columns["acc_id1"].Visible = false;
                dgv.Columns["acc_id2"].Visible = false;




                dgv.Columns["maduin"].DisplayFormat.FormatString = DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_formate"].ToString();

                dgv.Columns["loaner"].DisplayFormat.FormatString = DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_formate"].ToString();
                dgv.Columns["maduin"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                dgv.Columns["maduin"].AppearanceCell.Font = Program.font_number;

                dgv.Columns["loaner"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                dgv.Columns["loaner"].AppearanceCell.Font = Program.font_number;


                dgv.Columns["maduin"].AppearanceCell.ForeColor = Program.COLOR_MADUIN;
                dgv.Columns["loaner"].AppearanceCell.ForeColor = Program.COLOR_LOANER;


                decimal maduin;
                decimal loaner;
                maduin = 0;
                loaner = 0;
                foreach (DataRow r in dt_profit.Rows)
                {
                    if (r["maduin"] != DBNull.Value)
                        maduin = maduin + decimal.Parse(r["maduin"].ToString());
                    if (r["loaner"] != DBNull.Value)
                        loaner = loaner + decimal.Parse(r["loaner"].ToString());

                }
                decimal profit = loaner - maduin;

                txt_maduin.Text = DAL_GENERAL.Currency_Value_Get(maduin, parm.cur_id);
                txt_loaner.Text = DAL_GENERAL.Currency_Value_Get(loaner, parm.cur_id);
                // Here only a negative result counts as a loss, so a zero net shows as a net
                // profit of 0, unlike the trading and manufacturing views.
                if (profit < 0)
                {

                    txt_madion_balance.Text = "0";
                    label2.Text = "صافي الخسارة";
                    txt_loaner_balance.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(profit), parm.cur_id);
                    txt_maduin_final.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(profit) + loaner, parm.cur_id);
                    label3.Text = "المجموع النهائي";

                    txt_loaner_final.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(profit) + loaner, parm.cur_id);


                }
                else
                {

                    txt_madion_balance.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(profit), parm.cur_id);
                    label2.Text = "صافي الربح";
                    txt_loaner_balance.Text = "0";
                    // For a profit, profit + maduin equals the credit total: 600 + 400 = 1,000
                    // when debits are 400 and credits 1,000.
                    txt_maduin_final.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(profit + maduin), parm.cur_id);
                    label3.Text = "المجموع النهائي";

                    txt_loaner_final.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(profit + maduin), parm.cur_id);

                }




                DataTable dt = dt_profit.Clone();
                DataRow r1 = dt.NewRow();
                r1["maduin"] = txt_maduin.Text;
                
                r1["loaner"] = txt_loaner.Text;
                r1["acc_name1"] = label1.Text;
                dt.Rows.Add(r1);

                DataRow r2 = dt.NewRow();
                r2["maduin"] = txt_madion_balance.Text;
                
                r2["loaner"] = txt_loaner_balance.Text;
                r2["acc_name1"] = label2.Text;

                dt.Rows.Add(r2);

                DataRow r3 = dt.NewRow();
               
                r3["maduin"] = txt_maduin_final.Text;
                
                r3["loaner"] = txt_loaner_final.Text;
                r3["acc_name1"] = label3.Text;

                dt.Rows.Add(r3);
                usc_rib1.dt_summury = dt;


                txt_maduin_final.Visible = true;
                txt_madion_balance.Visible = true;
                txt_loaner_balance.Visible = true;
                txt_loaner_final.Visible = true;
                label2.Visible = true;
                label3.Visible = true;
                tableLayoutPanel2.Height = 65;



            }

            if (parm.ACC_ID == 2)
            {
                dgv.Columns.Clear();
                grd.DataSource = dt_budgget;
                dgv.Columns["acc_id"].Visible = false;
                dgv.Columns["depth"].Visible = false;
                dgv.Columns["color"].Visible = false;
                dgv.Columns["index"].Visible = false;
                dgv.Columns["acc_kind"].Visible = false;

                dgv.Columns["acc_maduin"].Caption = "الاصول";
                dgv.Columns["acc_loaner"].Caption = "الخصوم";
                dgv.Columns["acc_name"].Caption = "الحساب";



                dgv.Columns["acc_maduin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                dgv.Columns["acc_maduin"].DisplayFormat.FormatString = DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_formate"].ToString();

                dgv.Columns["acc_loaner"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                dgv.Columns["acc_loaner"].DisplayFormat.FormatString = DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_formate"].ToString();

                dgv.Columns["acc_maduin"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                dgv.Columns["acc_maduin"].AppearanceCell.Font = Program.font_number;

                dgv.Columns["acc_loaner"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                dgv.Columns["acc_loaner"].AppearanceCell.Font = Program.font_number;

                dgv.Columns["acc_maduin"].AppearanceCell.ForeColor = Program.COLOR_MADUIN;
                dgv.Columns["acc_loaner"].AppearanceCell.ForeColor = Program.COLOR_LOANER;



                // Totals depend on the visibility options. With account rows shown, all acc_kind 1
                // rows are summed (leaves plus the goods and profit rows); with only folders
                // shown, depth 0 rows are summed (top-level folders plus those two rows); with
                // neither, both totals stay 0. A folder is never summed together with its
                // children, so nothing counts twice.
                decimal maduin = 0; ;
                decimal loaner = 0;
                foreach (DataRow r in dt_budgget.Rows)
                {
                    if (parm.option_show_part_account)
                    {

                        if (int.Parse(r["acc_kind"].ToString()) == 1)
                        {

                            if (r["acc_maduin"] != DBNull.Value)
                                maduin = maduin + decimal.Parse(r["acc_maduin"].ToString());
                            if (r["acc_loaner"] != DBNull.Value)
                                loaner = loaner + decimal.Parse(r["acc_loaner"].ToString());
                        }

                    }
                    else
                        if (!parm.option_show_part_account && parm.option_show_main_account)
                    {
                        if (int.Parse(r["depth"].ToString()) == 0)
                        {
                            if (r["acc_maduin"] != DBNull.Value)
                                maduin = maduin + decimal.Parse(r["acc_maduin"].ToString());
                            if (r["acc_loaner"] != DBNull.Value)
                                loaner = loaner + decimal.Parse(r["acc_loaner"].ToString());
                        }
                    }
                }


                txt_loaner.Text = DAL_GENERAL.Currency_Value_Get(loaner, parm.cur_id);
                txt_maduin.Text = DAL_GENERAL.Currency_Value_Get(maduin, parm.cur_id);


                // The balance-sheet summary has a single row with the two totals.
                DataTable dt = dt_budgget.Clone();
                DataRow r1 = dt.NewRow();
                r1["acc_maduin"] = txt_maduin.Text;

                r1["acc_loaner"] = txt_loaner.Text;
                r1["acc_name"] = label1.Text;
                dt.Rows.Add(r1);
                usc_rib1.dt_summury = dt;

                txt_maduin_final.Visible = false;
                txt_madion_balance.Visible = false;
                txt_loaner_balance.Visible = false;
                txt_loaner_final.Visible = false;
                label2.Visible = false;
                label3.Visible = false;

                // Only the first totals row is visible for the balance sheet.
                tableLayoutPanel2.Height = 23;

            }
            // The manufacturing view follows the trading pattern; label2 shows a
            // manufacturing-cost caption in both branches.
            if (parm.ACC_ID == 3)
            {
                dgv.Columns.Clear();
                grd.DataSource = dt_manfact;

                dgv.Columns["maduin"].Caption = "مدين";
                dgv.Columns["loaner"].Caption = "دائن";
                dgv.Columns["acc_name1"].Caption = "الحساب";
                dgv.Columns["acc_name2"].Caption = "الحساب";



                dgv.Columns["acc_id1"].Visible = false;
                dgv.Columns["acc_id2"].Visible = false;




                dgv.Columns["maduin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["maduin"].DisplayFormat.FormatString = DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_formate"].ToString();

                dgv.Columns["loaner"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["loaner"].DisplayFormat.FormatString = DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_formate"].ToString();
                dgv.Columns["maduin"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                dgv.Columns["maduin"].AppearanceCell.Font = Program.font_number;

                dgv.Columns["loaner"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                dgv.Columns["loaner"].AppearanceCell.Font = Program.font_number;


                dgv.Columns["maduin"].AppearanceCell.ForeColor = Program.COLOR_MADUIN;
                dgv.Columns["loaner"].AppearanceCell.ForeColor = Program.COLOR_LOANER;


                decimal maduin = 0;
                decimal loaner = 0;
                foreach (DataRow r in dt_manfact.Rows)
                {
                    if (r["maduin"] != DBNull.Value)
                        maduin = maduin + (decimal)r["maduin"];
                    if (r["loaner"] != DBNull.Value)
                        loaner = loaner + decimal.Parse(r["loaner"].ToString());

                }
                decimal profit = loaner - maduin;

                txt_maduin.Text = DAL_GENERAL.Currency_Value_Get(maduin, parm.cur_id);
                txt_loaner.Text = DAL_GENERAL.Currency_Value_Get(loaner, parm.cur_id);
                // A positive result goes on the debit side, otherwise its absolute value on the
                // credit side: debit 700 and credit 500 give −200, and both finals show 200 + 500
                // = 700. Zero takes the credit branch with 0.
                if (profit > 0)
                {

                    txt_madion_balance.Text = DAL_GENERAL.Currency_Value_Get(profit, parm.cur_id);
                    label2.Text = "اجمالي تكاليف التصيع";
                    txt_loaner_balance.Text = "0";
                    txt_maduin_final.Text = DAL_GENERAL.Currency_Value_Get(profit + maduin, parm.cur_id);
                    label3.Text = " المجموع النهائي";
                    txt_loaner_final.Text = DAL_GENERAL.Currency_Value_Get(profit + maduin, parm.cur_id);


                }
                else
                {
                    txt_madion_balance.Text = "0";
                    label2.Text = "اجمالي تكاليف التصنيع";
                    txt_loaner_balance.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(profit), parm.cur_id);
                    txt_maduin_final.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(profit) + loaner, parm.cur_id);
                    label3.Text = " المجموع النهائي";
                    txt_loaner_final.Text = DAL_GENERAL.Currency_Value_Get(Math.Abs(profit) + loaner, parm.cur_id);
                }
                DataTable dt = dt_manfact.Clone();
                DataRow r1 = dt.NewRow();
                r1["maduin"] = txt_maduin.Text;

                r1["loaner"] = txt_loaner.Text;
                r1["acc_name1"] = label1.Text;
                dt.Rows.Add(r1);

                DataRow r2 = dt.NewRow();
                r2["maduin"] = txt_madion_balance.Text;

                r2["loaner"] = txt_loaner_balance.Text;
                r2["acc_name1"] = label2.Text;
                dt.Rows.Add(r2);

                DataRow r3 = dt.NewRow();
                r3["maduin"] = txt_maduin_final.Text;

                r3["loaner"] = txt_loaner_final.Text;
                r3["acc_name1"] = label3.Text;

                dt.Rows.Add(r3);
                usc_rib1.dt_summury = dt;


                txt_maduin_final.Visible = true;
                txt_madion_balance.Visible = true;
                txt_loaner_balance.Visible = true;
                txt_loaner_final.Visible = true;
                label2.Visible = true;
                label3.Visible = true;
                tableLayoutPanel2.Height = 65;
            }

            // Aligns the totals boxes to the bound grid columns, the same rule
            // dgv_ColumnWidthChanged applies on later resizes.
            if (parm.ACC_ID == 0 || parm.ACC_ID == 1 || parm.ACC_ID == 3)
            {
                txt_maduin.Width = dgv.Columns["maduin"].VisibleWidth;
                txt_loaner.Width = dgv.Columns["loaner"].VisibleWidth;
                label1.Width = dgv.Columns["acc_name1"].VisibleWidth;
            }
            else
            {
                txt_maduin.Width = dgv.Columns["acc_maduin"].VisibleWidth;
                txt_loaner.Width = dgv.Columns["acc_loaner"].VisibleWidth;
                label1.Width = dgv.Columns["acc_name"].VisibleWidth;
            }
            txt_loaner_balance.Width = txt_loaner_final.Width = txt_loaner.Width;
            txt_maduin_final.Width = txt_madion_balance.Width = txt_maduin.Width;
            // Pairs with the SuspendLayout in Search.
            tableLayoutPanel2.ResumeLayout();

            // Points the ribbon at the view whose columns were just regenerated.
            usc_rib1.gv = dgv;
            // A throwaway TextBox in font_string supplies a row height that fits that font; the
            // box is never added to a control.
            TextBox txt_test = new TextBox();
            txt_test.Font = Program.font_string;
            dgv.RowHeight = txt_test.Height;

        }

        private void dgv_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the context menu at the cursor on right-click; cox_treeview_Opening then decides
        /// whether it shows and which items it offers.
        /// </summary>
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                cox_treeview.Show(Control.MousePosition);
        }
    }
}
