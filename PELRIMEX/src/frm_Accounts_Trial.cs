/*
 * Builds a trial balance over the chart of accounts and shows it as a read-only tree. On load the
 * form wires its ribbon control and opens a condition form that edits the shared parm object.
 * Search calls ACCOUNT_TREE_STRUCTURE_GET, which queries opening balances before the start date
 * and movements within the period, nets them per account and flattens the hierarchy into dt_acc
 * through the recursive PopulateTreeView. Search then rolls child amounts into their parents,
 * totals the top level, can drop zero-balance rows, and binds the result to TreeList1 with
 * captions, formats and footer sums. Context-menu handlers act on the focused node: statement,
 * account card, favourites and expansion level.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace PELRIMEX
{
    public partial class frm_Accounts_Trial : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Parameter object shared with the caller and, by ref, with the condition form; Search
        /// reads its dates, currency, cost center and display switches, and men_level_Click writes
        /// its type back.
        /// </summary>
        MODEL.Parm parm;
        /// <summary>
        /// Flat result table shared by the methods below: ACCOUNT_TREE_STRUCTURE_GET replaces it,
        /// PopulateTreeView appends to it, and Search rolls it up, may swap it for a filtered copy
        /// and binds it to the tree.
        /// </summary>
        System.Data.DataTable dt_acc = new System.Data.DataTable();
        public frm_Accounts_Trial(MODEL.Parm p)
        {
            InitializeComponent();

            men_AccountEdit.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_AccountTeacher.ShortcutKeys = Program.local_Shortcut_Get("movment");
            Program.form_Location_set(this);
            // The form starts fully transparent; Fill later sets Opacity to 100, which WinForms
            // treats as fully opaque, before the first Search.
            this.Opacity = 0;
            this.parm = p;
            this.TreeList1.HideFindPanel();

            TreeList1.Appearance.FooterPanel.Font = Program.font_number;

        }

        private void frm_Accounts_Trial_Load(object sender, EventArgs e)
        {
            usc_rib1.form = this;
            usc_rib1.tl = TreeList1;

            // The filter, group and select-box commands are hidden on the ribbon for this report.
            this.usc_rib1.chk_filter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.usc_rib1.chk_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            usc_rib1.report_name = "account_trail";

            usc_rib1.form = this;

            // The ribbon's New command reopens the condition form and its Refresh command reruns
            // Search with the current parm.
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
            this.FormClosed += usc_rib1.frm_FormClosed;
            // The condition form opens as soon as the form loads; the tree stays empty until
            // Search runs.
            New_Click();
        }
        
        public System.Data.DataTable ACCOUNT_TREE_STRUCTURE_GET(int parent_id, DateTime FROM_DATE, DateTime TO_DATE, int order_by)
        {
            // dt_acc is recreated before PopulateTreeView appends to it, so rows from an earlier
            // Search never carry over.
            dt_acc = new DataTable();

            dt_acc.Columns.Add("acc_id", typeof(int));
            dt_acc.Columns.Add("acc_name", typeof(string));
            dt_acc.Columns.Add("prev_maduin", typeof(decimal));
            dt_acc.Columns.Add("prev_loaner", typeof(decimal));
            dt_acc.Columns.Add("now_maduin", typeof(decimal));
            dt_acc.Columns.Add("now_loaner", typeof(decimal));
            dt_acc.Columns.Add("balance_maduin", typeof(decimal));
            dt_acc.Columns.Add("balance_loaner", typeof(decimal));
            // color holds -1 for ordinary accounts or an ARGB value for kind-0 accounts; index
            // holds the dt_acc position of the parent row, -1 for top level; depth is never
            // filled.
            dt_acc.Columns.Add("color", typeof(int));
            dt_acc.Columns.Add("index", typeof(int));          
            dt_acc.Columns.Add("depth", typeof(int));
            dt_acc.Columns.Add("acc_kind", typeof(int));
            dt_acc.Columns.Add("parent_id", typeof(int));
            System.Data.DataTable dt1 = new System.Data.DataTable();
            System.Data.DataTable dt2 = new System.Data.DataTable();

            string p_cnt="";
            // A cnt_id of -1 means no cost-center filter; any other value adds an equality
            // condition on debit_details.cnt_id to both amount queries.
            if (parm.cnt_id != -1)
                p_cnt = " and debit_details.cnt_id=" + parm.cnt_id.ToString();


            // pp holds two SQL expressions for the chosen currency and rate; below, pp[0] is
            // summed as the debit (maduin) side and pp[1] as the credit (loaner) side.
            string[] pp = DAL.DAL_REPORT.Balance_Fields_Get(parm.cur_id, parm.cur_price);

            // Opening balance per account: sum of pp[1] minus sum of pp[0] for vouchers dated
            // before start_date, rounded to ACCOURT_CURRENCY2 places. A negative value means debit
            // outweighs credit.
            dt1 = DAL.DAL_GENERAL.select("select debit_details.ACC_ID\r\n" +
                                                          ",round(sum( " + pp[1] + " )   \r\n" +
                                                         "- sum( " + pp[0] + ")," + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + ") AS balance\r\n" +
                                                  "from  debit_details inner join debit on debit_details.DEB_ID = debit.DEB_ID\r\n" +
                                                  "where debit_details.cur_def<>" + parm.cur_id.ToString() + " and  DEB_DATE<@parm1 and  debit_details.cur_id in(" + parm.cur_ids + ")"+p_cnt+"\r\n" +
                                                  "group by debit_details.ACC_ID", parm.start_date);

            // Period movement per account from start_date to end_date, both ends included by
            // BETWEEN, with credit and debit sums kept in separate columns.
            dt2 = DAL.DAL_GENERAL.select("select debit_details.ACC_ID\r\n" +
                                                          ",round(sum(" + pp[1] + ")," + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + "   ) as loaner\r\n" +
                                                         ",round(sum(" + pp[0] + ")," + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + "    ) AS maduin\r\n" +
                                                  "from  debit_details inner join debit on debit_details.DEB_ID = debit.DEB_ID\r\n" +
                                                  "where debit_details.cur_def<>" + parm.cur_id.ToString() + " and DEB_DATE between @parm1 and @parm2  and  debit_details.cur_id in(" + parm.cur_ids+ ")" + p_cnt + "\r\n" +
                                                  "group by debit_details.ACC_ID", parm.start_date, parm.end_date);

            



            // Accounts of kind 2 are left out; every amount column starts at 0.00 and is filled
            // from dt1 and dt2 in the loop below.
            string q = "SELECT ACCOUNT.ACC_ID\r\n" +
                               ",ACCOUNT.ACC_NUMBER\r\n" +
                               ", ACCOUNT.ACC_NAME\r\n" +
                                ",cast(ACC_number as char(50)) as ACC_number_STR\r\n" +
                               ", ACCOUNT.ACC_KIND\r\n" +
                               ", ACCOUNT.PARENT_ID\r\n" +
                               ", 0.00  AS PREV_MADUIN\r\n" +
                               ", 0.00 AS PREV_loaner\r\n" +
                               ", 0.00 as now_maduin\r\n" +
                               ", 0.00  as now_loaner \r\n" +
                               ",0.00 AS BALANCE_MADUIN\r\n" +
                               ",0.00 AS BALANCE_LOANER" +
                               "" +
                       "\r\nfrom ACCOUNT where acc_kind<>2 ";
            System.Data.DataTable dt = new DataTable();
            if (parm.trial_zero_account)
            {
                q += " order by ACC_NUMBER";

                dt = DAL.DAL_GENERAL.select(q);
            }
            else
            {
                // When zero accounts are hidden, kind-0 accounts are always kept, together with
                // any account that has a voucher up to the end of the period. This query does not apply the
                // currency or cost-center filters.
                q += " and (acc_kind=0 or acc_id in(select debit_details.acc_id from debit_details inner join debit on debit.deb_id=debit_details.deb_id where DEB_DATE <= @parm1 ))";
                q += " order by ACC_NUMBER";

                dt = DAL.DAL_GENERAL.select(q, parm.end_date);
            }
            
            foreach (System.Data.DataRow row in dt.Rows)
            {
                // The opening balance goes to one side only. Example: balance -150 gives
                // prev_maduin 150; balance 80 gives prev_loaner 80; zero goes to prev_loaner as 0.
                // Accounts with no dt1 row keep 0.00 on both sides.
                System.Data.DataRow[] rows = dt1.Select("acc_id=" + row["acc_id"]);
                if (rows.Length > 0)
                    if (rows[0]["balance"] != System.DBNull.Value)
                        if ((decimal)rows[0]["balance"] < 0)
                            row["prev_maduin"] = -1 * (decimal)rows[0]["balance"]; else row["prev_loaner"] = rows[0]["balance"];

                System.Data.DataRow[] rows1 = dt2.Select("acc_id=" + row["acc_id"]);
                // GROUP BY ACC_ID yields at most one dt2 row per account; a null maduin sum leaves
                // both movement columns at 0.00.
                if (rows1.Length > 0)
                    if (rows1[0]["maduin"] != System.DBNull.Value)
                    {
                        row["now_maduin"] = rows1[0]["maduin"];
                        row["now_loaner"] = rows1[0]["loaner"];
                    }
                // Closing balance nets credit minus debit across opening and movement, then lands
                // on one side. Example: prev_maduin 150, now_loaner 200, now_maduin 20 gives -150
                // + 180 = 30, so balance_loaner is 30 and balance_maduin stays 0.
                decimal balance = decimal.Parse(row["prev_loaner"].ToString()) - decimal.Parse(row["prev_maduin"].ToString());
                balance += decimal.Parse(row["now_loaner"].ToString()) - decimal.Parse(row["now_maduin"].ToString());

                if (balance < 0)
                    row["balance_maduin"] = Math.Abs(balance);
                else
                    row["balance_loaner"] = balance;
            }
                // Builds dt_acc from the children of parent_id downward; accounts whose parent
                // chain does not reach parent_id get no row.
                PopulateTreeView(parent_id, dt, -1);
            
            return dt_acc;
        }

        /// <summary>
        /// Depth-first pre-order walk: each call scans every row of folders, appends each account
        /// whose PARENT_ID equals parentID, records the parent row's position as index, then
        /// recurses with the new row's own position. A parent therefore always precedes its
        /// children in dt_acc, which the backward roll-up in Search depends on. Example: A at top,
        /// its child B, and B's child C become rows 0, 1, 2 with index -1, 0, 1.
        /// </summary>
        protected void PopulateTreeView(int parentID, DataTable folders, int index)
        {
            foreach (DataRow row in folders.Rows)
            {
                if (Convert.ToInt32(row["PARENT_ID"]) == parentID)
                {
                    DataRow myChildRow = dt_acc.NewRow();
                    myChildRow["ACC_ID"] = row["ACC_ID"].ToString();
                    // The shown name is the account number, a space, then the account name.
                    myChildRow["ACC_NAME"] = row["ACC_NUMBER"] + " " + row["ACC_NAME"].ToString();
                    myChildRow["PREV_LOANER"] = row["PREV_LOANER"];
                    myChildRow["PREV_MADUIN"] = row["PREV_MADUIN"];
                    myChildRow["NOW_LOANER"] = row["NOW_LOANER"];
                    myChildRow["NOW_MADUIN"] = row["NOW_MADUIN"];
                    myChildRow["BALANCE_LOANER"] = row["BALANCE_LOANER"];
                    myChildRow["BALANCE_MADUIN"] = row["BALANCE_MADUIN"];
                    myChildRow["index"] = index;
                    myChildRow["parent_id"] = parentID;
                    // Kind-0 accounts get a colour value that TreeList1_CustomDrawNodeCell treats
                    // only as a marker for bold drawing; all others get -1.
                    if ((int)row["ACC_KIND"]==0)
                        myChildRow["color"] = Color.DarkBlue.ToArgb();
                    else
                        myChildRow["color"] = -1;
                    myChildRow["acc_kind"] = row["acc_kind"];

                    dt_acc.Rows.Add(myChildRow);
                    // Recursing before moving to the next sibling places each account's whole
                    // subtree directly after it.
                    PopulateTreeView(Convert.ToInt32(row["ACC_ID"]), folders, dt_acc.Rows.Count - 1);
                }
            }
        }
        /// <summary>
        /// Builds the tree data, rolls amounts up to parents, totals and filters it, binds it to
        /// TreeList1, sets up columns, header and footer, and applies the expansion chosen in
        /// parm.type.
        /// </summary>
        public void Search()
        {
          
            dt_acc = ACCOUNT_TREE_STRUCTURE_GET(parm.ACC_ID, parm.start_date, parm.end_date, 1);



            // Walks backwards so every row already holds its descendants' amounts before it is
            // added into its parent, whose index is always earlier. Row 0 is skipped because the
            // first row added is always top level. Example with rows A, B, C: i=2 adds C into B,
            // then i=1 adds B, now including C, into A.
            for (int i = dt_acc.Rows.Count - 1; i > 0; i--)
            {
                int in_ = (int)dt_acc.Rows[i]["index"];

                if (in_ != -1)
                {
                    dt_acc.Rows[in_]["PREV_LOANER"] = (decimal)dt_acc.Rows[in_]["PREV_LOANER"] + (decimal)dt_acc.Rows[i]["PREV_LOANER"];
                    dt_acc.Rows[in_]["PREV_maduin"] = (decimal)dt_acc.Rows[in_]["PREV_maduin"] + (decimal)dt_acc.Rows[i]["PREV_maduin"];
                    dt_acc.Rows[in_]["NOW_LOANER"] = (decimal)dt_acc.Rows[in_]["NOW_LOANER"] + (decimal)dt_acc.Rows[i]["NOW_LOANER"];
                    dt_acc.Rows[in_]["NOW_maduin"] = (decimal)dt_acc.Rows[in_]["NOW_maduin"] + (decimal)dt_acc.Rows[i]["NOW_maduin"];

                    // Debit and credit balances roll up separately and are not netted: a child
                    // with balance_maduin 30 and another with balance_loaner 50 leave the parent
                    // showing both 30 and 50.
                    dt_acc.Rows[in_]["BALANCE_LOANER"] = (decimal)dt_acc.Rows[in_]["BALANCE_LOANER"] + (decimal)dt_acc.Rows[i]["BALANCE_LOANER"];
                    dt_acc.Rows[in_]["BALANCE_maduin"] = (decimal)dt_acc.Rows[in_]["BALANCE_maduin"] + (decimal)dt_acc.Rows[i]["BALANCE_maduin"];
                }

            }

            decimal total_prev_loaner = 0, total_prev_maduin = 0, total_now_loaner = 0, total_now_maduin = 0, total_balance_loaner = 0, total_balance_maduin = 0;
            // Only top-level rows are summed, because after the roll-up they already include all
            // of their descendants. Summing every row would count nested amounts more than once.
            // Top-level rows are those whose parent_id is the root passed in as parm.ACC_ID.
            System.Data.DataRow[] r = dt_acc.Select("parent_id=" + parm.ACC_ID.ToString());
            // These totals are taken before the zero-balance filter below, so they still include
            // rows that the filter removes.
            for (int i = 0; i < r.Length; i++)
            {

                total_prev_loaner = total_prev_loaner + ((decimal)r[i]["PREV_LOANER"]);
                total_prev_maduin = total_prev_maduin + ((decimal)r[i]["PREV_maduin"]);
                total_now_loaner = total_now_loaner + ((decimal)r[i]["NOW_LOANER"]);
                total_now_maduin = total_now_maduin + ((decimal)r[i]["NOW_maduin"]);

                total_balance_loaner = total_balance_loaner + ((decimal)r[i]["BALANCE_LOANER"]);
                total_balance_maduin = total_balance_maduin + ((decimal)r[i]["BALANCE_maduin"]);

            }




            // With trial_balance_zero false, only rows with a non-zero balance on either side
            // remain. Balances are non-negative and roll up side by side, so every ancestor of a
            // kept row is kept too and parent_id links stay whole. CopyToDataTable throws on an
            // empty sequence, hence the empty Clone with the same columns.
            if (parm.trial_balance_zero == false)
            {
                System.Data.DataRow[] rows = dt_acc.Select("balance_maduin<>0 or balance_loaner<>0");

                if (rows.Length > 0)               
                    dt_acc = rows.CopyToDataTable();
                else

                    dt_acc=dt_acc.Clone();
            }


           // The tree rebuilds the hierarchy from the acc_id and parent_id columns; the index
           // column is not used from here on.
           TreeList1.DataSource = dt_acc;
           this.TreeList1.KeyFieldName = "acc_id";
            this.TreeList1.ParentFieldName = "parent_id";
            usc_rib1.Set_TreeList_Layout();

            this.TreeList1.Columns["acc_name"].Caption = "الحساب";
            this.TreeList1.Columns["prev_maduin"].Caption = "مدين (سابق)";
            this.TreeList1.Columns["prev_loaner"].Caption = "دائن (سابق)";
            this.TreeList1.Columns["now_maduin"].Caption = "مدين (حركة)";
            this.TreeList1.Columns["now_loaner"].Caption = "دائن (حركة)";
            this.TreeList1.Columns["balance_maduin"].Caption = "مدين (الرصيد)";
            this.TreeList1.Columns["balance_loaner"].Caption = "دائن (الرصيد)";
            // Helper columns are hidden and kept out of the customization form so the user cannot
            // bring them back.
            this.TreeList1.Columns["color"].Visible=false;
            this.TreeList1.Columns["depth"].Visible = false;
            this.TreeList1.Columns["acc_kind"].Visible = false;
            this.TreeList1.Columns["index"].Visible = false;

            this.TreeList1.Columns["color"].OptionsColumn.ShowInCustomizationForm = false;
            this.TreeList1.Columns["depth"].OptionsColumn.ShowInCustomizationForm = false;
            this.TreeList1.Columns["acc_kind"].OptionsColumn.ShowInCustomizationForm = false;
            this.TreeList1.Columns["index"].OptionsColumn.ShowInCustomizationForm = false;
           
            TreeList1.Columns["prev_maduin"].VisibleIndex = 1;
            TreeList1.Columns["prev_loaner"].VisibleIndex = 2;
            TreeList1.Columns["now_maduin"].VisibleIndex = 3;
            TreeList1.Columns["now_loaner"].VisibleIndex = 4;
            TreeList1.Columns["balance_maduin"].VisibleIndex = 5;
            TreeList1.Columns["balance_loaner"].VisibleIndex = 6;

            // Each debit/credit column pair is shown only when its switch in parm is set:
            // trial_prev, trial_now or trial_balance.
            this.TreeList1.Columns["prev_maduin"].Visible = parm.trial_prev;
            this.TreeList1.Columns["prev_loaner"].Visible = parm.trial_prev;
            this.TreeList1.Columns["now_maduin"].Visible = parm.trial_now;
            this.TreeList1.Columns["now_loaner"].Visible = parm.trial_now;
            this.TreeList1.Columns["balance_maduin"].Visible = parm.trial_balance;
            this.TreeList1.Columns["balance_loaner"].Visible = parm.trial_balance;

            TreeList1.Columns["prev_maduin"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            TreeList1.Columns["prev_loaner"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            TreeList1.Columns["now_loaner"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            TreeList1.Columns["now_maduin"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            TreeList1.Columns["balance_maduin"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            TreeList1.Columns["balance_loaner"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            TreeList1.Columns["prev_maduin"].AppearanceCell.Font= Program.font_number;
            TreeList1.Columns["prev_loaner"].AppearanceCell.Font = Program.font_number;
            TreeList1.Columns["now_loaner"].AppearanceCell.Font = Program.font_number;
            TreeList1.Columns["now_maduin"].AppearanceCell.Font = Program.font_number;
            TreeList1.Columns["balance_maduin"].AppearanceCell.Font = Program.font_number;
            TreeList1.Columns["balance_loaner"].AppearanceCell.Font = Program.font_number;

            TreeList1.Columns["prev_maduin"].Format.FormatType=DevExpress.Utils.FormatType.Numeric;
            // The number format is cur_formate from the dt_cur row of parm.cur_id; Select(...)[0]
            // needs that currency present in DAL_GENERAL.dt_cur, otherwise it throws
            // IndexOutOfRangeException.
            TreeList1.Columns["prev_maduin"].Format.FormatString= DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_formate"].ToString();
            TreeList1.Columns["prev_loaner"].Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            TreeList1.Columns["prev_loaner"].Format.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_formate"].ToString();
            TreeList1.Columns["now_loaner"].Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            TreeList1.Columns["now_loaner"].Format.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_formate"].ToString();
            TreeList1.Columns["now_maduin"].Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            TreeList1.Columns["now_maduin"].Format.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_formate"].ToString();
            TreeList1.Columns["balance_maduin"].Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            TreeList1.Columns["balance_maduin"].Format.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_formate"].ToString();
            TreeList1.Columns["balance_loaner"].Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            TreeList1.Columns["balance_loaner"].Format.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_formate"].ToString();




            // Debit columns use COLOR_MADUIN and credit columns COLOR_LOANER.
            TreeList1.Columns["prev_maduin"].AppearanceCell.ForeColor = Program.COLOR_MADUIN;
            TreeList1.Columns["now_maduin"].AppearanceCell.ForeColor = Program.COLOR_MADUIN;
            TreeList1.Columns["balance_maduin"].AppearanceCell.ForeColor = Program.COLOR_MADUIN;
            TreeList1.Columns["prev_loaner"].AppearanceCell.ForeColor = Program.COLOR_LOANER;
            TreeList1.Columns["now_loaner"].AppearanceCell.ForeColor = Program.COLOR_LOANER;
            TreeList1.Columns["balance_loaner"].AppearanceCell.ForeColor = Program.COLOR_LOANER;
            
            // The header strip is cleared on every Search so entries do not stack up; the account
            // and cost-center entries appear only when those are set.
            usc_rib1.flow_header.Controls.Clear();
            if (parm.acc_name.Length > 0) Program.Header_ADD(usc_rib1.flow_header, "الحساب: ", parm.acc_name);
            if (parm.cnt_id != -1) Program.Header_ADD(usc_rib1.flow_header, "مركز الكلفة:: ", parm.cnt_name);
            Program.Header_ADD(usc_rib1.flow_header, "العملة: " , DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_name"].ToString());
            Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", parm.cur_price.ToString());
            Program.Header_ADD(usc_rib1.flow_header, "الفترة: ", parm.start_date.ToString("yyyy/MM/dd") + " - " + parm.end_date.ToString("yyyy/MM/dd"));



            TreeList1.OptionsView.ShowSummaryFooter = true;           
            this.TreeList1.Columns["prev_maduin"].SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.TreeList1.Columns["prev_loaner"].SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.TreeList1.Columns["now_maduin"].SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.TreeList1.Columns["now_loaner"].SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.TreeList1.Columns["balance_maduin"].SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.TreeList1.Columns["balance_loaner"].SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            
            this.TreeList1.Columns["prev_maduin"].SummaryFooterStrFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_formate"].ToString();
            this.TreeList1.Columns["now_maduin"].SummaryFooterStrFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_formate"].ToString();
            this.TreeList1.Columns["balance_maduin"].SummaryFooterStrFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_formate"].ToString();
            this.TreeList1.Columns["prev_loaner"].SummaryFooterStrFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_formate"].ToString();
            this.TreeList1.Columns["now_loaner"].SummaryFooterStrFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_formate"].ToString();
            this.TreeList1.Columns["balance_loaner"].SummaryFooterStrFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_formate"].ToString();
            // The ribbon gets a one-row table with dt_acc's columns holding the top-level totals
            // and a total label in acc_name.
            usc_rib1.dt_summury = new DataTable();
            usc_rib1.dt_summury = dt_acc.Clone();
            System.Data.DataRow rr = usc_rib1.dt_summury.NewRow();
            rr["prev_maduin"] = total_prev_maduin;
            rr["prev_loaner"] = total_prev_loaner;
            rr["now_maduin"] = total_now_maduin;
            rr["now_loaner"] = total_now_loaner;

            rr["balance_maduin"] = total_balance_maduin;
            rr["balance_loaner"] = total_balance_loaner;
            rr["acc_name"] = "المجموع";



            usc_rib1.dt_summury.Rows.Add(rr);

            // parm.type picks the starting expansion: 1 or 2 expand to that level, 3 expands
            // everything, and any other value, including 0, calls no expand method.
            if (parm.type == 1)
                this.TreeList1.ExpandToLevel(1);
            else if (parm.type == 2)
                this.TreeList1.ExpandToLevel(2);
            else if (parm.type == 3)
                this.TreeList1.ExpandAll();

            // Node height is fixed at 30 pixels again after binding and layout.
            this.TreeList1.OptionsBehavior.AutoNodeHeight = false;
            this.TreeList1.RowHeight = 30;
        }

        /// <summary>
        /// Opens the condition form non-modally, owned by this form, and passes parm by ref so it
        /// edits the same object Search reads.
        /// </summary>
        private void New_Click()
        {
            frm_Cond_Trail fr = new frm_Cond_Trail(ref parm);
            fr.Owner = this;

            fr.Show(this);
        }
        /// <summary>
        /// Enables the form, makes it opaque, and runs Search with the current parm.
        /// </summary>
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 100;
            Search();

        }

        /// <summary>
        /// Opens the statement of the focused account through General.Open_Account_Techer, with
        /// this form's owner as its owner.
        /// </summary>
        private void men_teacher_Click(object sender, EventArgs e)
        {

            // On an empty tree FocusedNode is null, and nothing is opened.
            DevExpress.XtraTreeList.Nodes.TreeListNode row = this.TreeList1.FocusedNode; ;
            if (row == null) return;
            int acc_id = int.Parse(row["acc_id"].ToString());

            General.Open_Account_Techer(this.Owner, acc_id);
        }

        /// <summary>
        /// Opens the focused account's card modally; the dialog result is not used and the tree is
        /// not reloaded, so changes show only after the next Search.
        /// </summary>
        private void men_update_Click(object sender, EventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode row = this.TreeList1.FocusedNode; ;
            if (row == null) return;
            MODEL.ACCOUNT a = DAL.DAL_ACCOUNT.GET(int.Parse(row["acc_id"].ToString()));

            frm_Account fr = new frm_Account(a);
            fr.Owner = this.Owner;
            DialogResult res = fr.ShowDialog();
        }

        /// <summary>
        /// Adds the focused account to account_shortcut; the main form's accounts list is refreshed
        /// only when one_op reports success.
        /// </summary>
        private void MEN_SHORTCUT_Click(object sender, EventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode row = this.TreeList1.FocusedNode; ;
            if (row == null) return;

            int acc_id = int.Parse(row["acc_id"].ToString());

            if (DAL.DAL_GENERAL.one_op("insert into account_shortcut (acc_id)values(" + acc_id.ToString() + ")"))
                Program.main_form_refernce.Fill_dgv_Accounts();
        }

        /// <summary>
        /// Menu tags run from "0" to "3". The tree is collapsed first so that choosing a lower
        /// level actually shrinks it; tag 0 leaves only the top level, 1 and 2 expand to that
        /// level, 3 expands all. The tag is stored in parm.type so the next Search restores the
        /// same expansion.
        /// </summary>
        private void men_level_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem men = (ToolStripMenuItem)sender;
            this.TreeList1.CollapseAll();
            int tag = int.Parse(men.Tag.ToString());
            if (tag == 1) this.TreeList1.ExpandToLevel(1);
            else if (tag == 2) this.TreeList1.ExpandToLevel(2);
            else if (tag == 3) this.TreeList1.ExpandAll();
            parm.type = tag;
        }

     

        /// <summary>
        /// Reruns Search with the current parm.
        /// </summary>
        private void men_refresh__Click(object sender, EventArgs e)
        {
            Search();
        }

  
        /// <summary>
        /// Cells of rows whose color is not -1, the kind-0 accounts, are drawn in bold 8-point
        /// Tahoma in green; the stored ARGB value is only a flag and is not the colour used. Rows
        /// with a null color are left as drawn.
        /// </summary>
        private void TreeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            if (e.Node["color"] == System.DBNull.Value) return;
            int st = Convert.ToInt32(e.Node["color"].ToString());
            if (st != -1)
            {           
                    e.Appearance.Font = new Font("tahoma", 8, FontStyle.Bold);
                    e.Appearance.ForeColor = Color.Green;             
            }
        }
      
     
    }
}
