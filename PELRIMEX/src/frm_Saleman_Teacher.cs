/*
 * Shows a salesman report in one of three shapes, chosen by Parm.report_type: 0 lists one summary
 * row per salesman, 1 lists one salesman's entries with bill lines nested under each row, and 2
 * lists sales and return totals per material. Load wires the ribbon's New and Refresh events and
 * then calls New_Click, which disables the form and opens frm_Cond_Salman on the shared Parm; Fill
 * re-enables the form and runs Search. Search saves the previous grid layout, rebinds the grid,
 * sets captions and footer sums, rebuilds the header labels, and stores a one-row totals table in
 * usc_rib1.dt_summury, which dgv_ColumnFilterChanged recomputes. Double-click and the context menu
 * drill into a salesman, material, bill, voucher or account, and closing in mode 1 stores the
 * nested view's layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using System.Linq;
using System.Data.SqlClient;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using System.IO;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using FastReport;
using Padding = System.Windows.Forms.Padding;
using DevExpress.Data.ExpressionEditor;
using DevExpress.Skins;
using DAL;
using MODEL;

namespace PELRIMEX
{
    public partial class frm_Saleman_Teacher : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Report conditions shared with frm_Cond_Salman. The constructor replaces this instance.
        /// dgv_DoubleClick later rewrites sal_id, sal_name and report_type on it, so a drill-down
        /// changes the conditions the next Search and the condition form see.
        /// </summary>
        MODEL.Parm Parm = new MODEL.Parm();
        /// <summary>
        /// InitializeComponent has to run before anything touches the controls. Placement is then
        /// handed to Program.form_Location_set, which matches the Manual start position set in the
        /// designer.
        /// </summary>
        public frm_Saleman_Teacher(Parm p)
        {
            InitializeComponent();
            Parm = p;
            Program.form_Location_set(this);
        }
        private void frm_Account_Teacher_Load(object sender, EventArgs e)
        {
            // The ribbon control gets the grid view and this form before its report name and
            // events are set. Mode and layout keys are assigned later, in Search.
            usc_rib1.initlize(dgv, this);
            usc_rib1.report_name = "saleman_teacher";
            // The ribbon's New button reopens the condition form, and its Refresh button reruns
            // Search with the current Parm, without asking again.
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
            usc_rib1.chk_group.Visibility = BarItemVisibility.Never;
            usc_rib1.chk_filter.Visibility = BarItemVisibility.Never;
            usc_rib1.chk_SelectBox.Visibility = BarItemVisibility.Never;
            // The form opens on the condition dialog rather than on data. The grid stays unbound,
            // and the form stays fully transparent (designer Opacity 0), until Fill or Search
            // runs.
            New_Click();
        }
        public void Search()
        {
            // Saves the layout under the name still held from the previous run, before the name
            // changes below. Each report type therefore keeps its own layout. On the first run
            // there is no data source yet, so nothing is saved.
            if (dgv.DataSource != null)
                Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);
            // The designer starts the form at Opacity 0, so it becomes visible only once a report
            // is produced.
            this.Opacity = 1;
            // Clearing the columns lets the new data source repopulate them from its own schema.
            // The three report types return different columns.
            dgv.Columns.Clear();
            if (Parm.report_type == 0)
            {
                // Layout key for the summary mode. The next Search reads it at the save step
                // above.
                usc_rib1.form.Name = "frm_Saleman_Teacher_Summury";
                // One row per salesman. Every column captioned or summed below must exist in this
                // table, or the column lookup fails.
                DataTable dt = DAL.DAL_REPORT.Salmane_Teacher(Parm);
                grd.DataSource = dt;
                dgv.Columns["det_maduin"].Caption = "مدفوع";
                dgv.Columns["det_loaner"].Caption = "مقبوض";
                dgv.Columns["bil_total"].Caption = "مجموع الفواتير";
                dgv.Columns["bil_undo_total"].Caption = "مجموع المردود";
                dgv.Columns["bil_discount"].Caption = "حسم";
                dgv.Columns["bil_extra"].Caption = "اضافة";
                dgv.Columns["bil_net"].Caption = "المجموع الصافي";
                dgv.Columns["bil_sum_total"].Caption = "اجمالي الفواتير";
                dgv.Columns["sal_number"].Caption = "الرمز";
                dgv.Columns["sal_name"].Caption = "المندوب";
                this.Name = "frm_Saleman_Teacher_Summury";
                usc_rib1.par = Parm;
                // Called after the form name and Parm are set, so the layout for this mode's key
                // is applied to the freshly populated columns.
                usc_rib1.Set_Gridview_Layout();
                //set summuries
                dgv.Columns["det_maduin"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["det_loaner"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["det_maduin"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // Mode 0 uses the currency row's cur_formate value as the whole display format.
                // Select(...)[0] requires a dt_cur row whose cur_id equals Parm.cur_id, and throws
                // otherwise.
                dgv.Columns["det_maduin"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_formate"].ToString();
                dgv.Columns["det_loaner"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["det_loaner"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_formate"].ToString();
               

                dgv.Columns["bil_total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["bil_total"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_formate"].ToString();

                dgv.Columns["bil_discount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["bil_discount"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_formate"].ToString();

                dgv.Columns["bil_extra"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["bil_extra"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_formate"].ToString();

                dgv.Columns["bil_net"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["bil_net"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_formate"].ToString();

                dgv.Columns["bil_undo_total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["bil_undo_total"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_formate"].ToString();

                dgv.Columns["bil_sum_total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["bil_sum_total"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_formate"].ToString();

                // The header panel is cleared first, so labels from an earlier run or mode do not
                // pile up.
                usc_rib1.flow_header.Controls.Clear();
                Program.Header_ADD(usc_rib1.flow_header, "الفترة: ", Parm.start_date.ToString("yyyy/MM/dd")
                    + " - " + Parm.end_date.ToString("yyyy/MM/dd"));
                // Currency and rate labels are added only when a currency other than id 0 is
                // chosen. Mode 1 instead checks whether more than one currency exists.
                if (Parm.cur_id != 0)
                {
                    Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_name"].ToString());
                    Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", Parm.cur_price.ToString());
                }

                // Clone copies dt's schema without its rows. The single row carries the footer
                // sums as text, with the label in sal_name. A sum that is still null leaves its
                // cell as DBNull.
                usc_rib1.dt_summury = new DataTable();
                usc_rib1.dt_summury = dt.Clone();
                DataRow r = usc_rib1.dt_summury.NewRow();
                if (dgv.Columns["bil_total"].SummaryItem.SummaryValue != null)
                    r["bil_total"] = dgv.Columns["bil_total"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_undo_total"].SummaryItem.SummaryValue != null)
                    r["bil_undo_total"] = dgv.Columns["bil_undo_total"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_discount"].SummaryItem.SummaryValue != null)
                    r["bil_discount"] = dgv.Columns["bil_discount"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_extra"].SummaryItem.SummaryValue != null)
                    r["bil_extra"] = dgv.Columns["bil_extra"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_net"].SummaryItem.SummaryValue != null)
                    r["bil_net"] = dgv.Columns["bil_net"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["det_maduin"].SummaryItem.SummaryValue != null)
                    r["det_maduin"] = dgv.Columns["det_maduin"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["det_loaner"].SummaryItem.SummaryValue != null)
                    r["det_loaner"] = dgv.Columns["det_loaner"].SummaryItem.SummaryValue.ToString();
                r["sal_name"] = "المجموع";
                usc_rib1.dt_summury.Rows.Add(r);
                // Parm is handed to the ribbon control again after the totals row is built.
                usc_rib1.par = Parm;
            }
            else if (Parm.report_type == 1)
            {
                // Layout key for the per-salesman detail mode. The form closing handler acts only
                // in this mode.
                usc_rib1.form.Name = "frm_Saleman_Teacher";
                DataSet ds = new DataSet();
                ds.Tables.Clear();
                // The returned set holds the master rows in table 0 and the bill lines in table 1.
                ds = DAL.DAL_REPORT.Salmane_Teacher_Details(Parm);
                DataSet newDS = new DataSet();
                newDS.Relations.Clear();
                newDS.Tables.Clear();
                // Copy gives detached tables. A DataTable already inside another DataSet cannot be
                // added to newDS.
                DataTable dt1 = ds.Tables[0].Copy();
                DataTable dt2 = ds.Tables[1].Copy();
                newDS.Tables.Add(dt1);
                newDS.Tables.Add(dt2);
                // The relation links master and line rows on their ID columns. By default
                // Relations.Add also creates constraints, so ID must be unique in table 0 and each
                // line's ID must appear there, or the add throws.
                DataColumn parentColumn = newDS.Tables[0].Columns["ID"];
                DataColumn childColumn = newDS.Tables[1].Columns["ID"];
                // The relation name matches the level node added below. That match is what makes
                // the grid show dgv_details as the child view under each master row.
                newDS.Relations.Add("اجراءات", parentColumn, childColumn);
                grd.DataSource = newDS.Tables[0];
                // ForceInitialize builds dgv's columns right away, and PopulateColumns does the
                // same for dgv_details. The captions below can then be set before any master row
                // is expanded.
                grd.ForceInitialize();
                dgv_details.PopulateColumns(newDS.Tables[1]);
                grd.LevelTree.Nodes.Add("اجراءات", dgv_details);
                dgv.Columns["bil_total"].Caption = "قيمة الفاتورة";
                dgv.Columns["bil_discount"].Caption = "حسم";
                dgv.Columns["bil_extra"].Caption = "اضافة";
                dgv.Columns["bil_net"].Caption = "صافي الفاتورة";
                dgv.Columns["bil_date"].Caption = "التاريخ";
                dgv.Columns["det_note1"].Caption = "البيان";
                dgv.Columns["deb_note"].Caption = "ملاحظات";
                dgv.Columns["cur_price"].Caption = "المعادل";
                dgv.Columns["cur_name"].Caption = "العملة";

                dgv.Columns["acc_name"].Caption = "الحساب";
                dgv.Columns["det_maduin"].Caption = "مدفوعات";
                dgv.Columns["det_loaner"].Caption = "مقبوضات";

                dgv_details.Columns["mat_number"].Caption = "الرقم";
                dgv_details.Columns["mat_name"].Caption = "المادة";
                dgv_details.Columns["det_quntity"].Caption = "الكمية";
                dgv_details.Columns["det_single_price"].Caption = "السعر";
                dgv_details.Columns["det_discount"].Caption = "الحسم%";
                dgv_details.Columns["det_extra"].Caption = "الاضافة%";
                dgv_details.Columns["det_net"].Caption = "السعر الصافي";
                dgv_details.Columns["det_price"].Caption = "الاجمالي";
                dgv_details.Columns["det_bouns"].Caption = "هدايا";
                dgv_details.Columns["det_enddate"].Caption = "تاريخ الصلاحية";
                dgv_details.Columns["det_unit"].Caption = "الوحدة";
                dgv_details.Columns["det_cost"].Caption = "السعر النهائي";
                dgv_details.Columns["det_note"].Caption = "ملاحظات";

                dgv_details.Columns["det_width"].Caption = "العرض";
                dgv_details.Columns["det_length"].Caption = "الطول";
                dgv_details.Columns["det_height"].Caption = "الارتفاع";
                dgv_details.Columns["det_area"].Caption = "المساحة";
                dgv_details.Columns["det_size"].Caption = "الحجم";

                // Only the rate column is centred in the master view. The line view's numeric
                // columns are centred further down.
                dgv.Columns["cur_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.Name = "frm_Saleman_Teacher";
                usc_rib1.par = Parm;
                // The master layout is applied before the nested view's layout is restored, and
                // before the visibility options at the end override it.
                usc_rib1.Set_Gridview_Layout();
                try
                {
                    // The nested view shares one stored layout under form_name 'bill_details', and
                    // the closing handler writes it back. If there is no such row, Select(...)[0]
                    // throws, and the catch keeps the columns just populated.
                    string s = DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='bill_details'")[0]["layout"].ToString();
                    byte[] byteArray = Encoding.UTF8.GetBytes(s);
                    MemoryStream stream = new MemoryStream(byteArray);
                    dgv_details.RestoreLayoutFromStream(stream);
                }
                catch (Exception x) { }
                // Hidden after the saved layout is restored, so a stored layout cannot show these
                // id columns. AllowShowHide stops users from bringing them back through
                // customization.
                dgv_details.Columns["bil_id"].Visible = false;
                dgv_details.Columns["mat_id"].Visible = false;

                dgv_details.Columns["bil_id"].OptionsColumn.AllowShowHide = false;
                dgv_details.Columns["mat_id"].OptionsColumn.AllowShowHide = false;


                dgv_details.Columns["det_quntity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv_details.Columns["det_single_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv_details.Columns["det_discount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv_details.Columns["det_extra"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv_details.Columns["det_net"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv_details.Columns["det_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv_details.Columns["det_bouns"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv_details.Columns["det_cost"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                dgv_details.Columns["det_width"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv_details.Columns["det_length"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv_details.Columns["det_height"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv_details.Columns["det_area"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv_details.Columns["det_size"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                //set summuries
                dgv.Columns["bil_total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // Builds a numeric format from the currency's cur_accourt. For example, a value of
                // 2 gives "{0:n2}", which shows 1234.5 as 1,234.50. The currency row must exist,
                // as in mode 0.
                dgv.Columns["bil_total"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_accourt"].ToString() + "}";
                dgv.Columns["bil_discount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["bil_discount"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_accourt"].ToString() + "}";
                dgv.Columns["bil_extra"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["bil_extra"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_accourt"].ToString() + "}";
                dgv.Columns["bil_net"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["bil_net"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_accourt"].ToString() + "}";
                dgv.Columns["det_maduin"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["det_maduin"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_accourt"].ToString()+ "}"; ;
                dgv.Columns["det_loaner"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["det_loaner"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_accourt"].ToString() + "}";

                //header
                usc_rib1.flow_header.Controls.Clear();
                // In this mode the header starts with the salesman's name, taken from Parm, which
                // is set by the condition form or by a drill-down from mode 0.
                Program.Header_ADD(usc_rib1.flow_header, "المندوب: ", Parm.sal_name);
                Program.Header_ADD(usc_rib1.flow_header, "الفترة: ", Parm.start_date.ToString("yyyy/MM/dd")
                    + " - " + Parm.end_date.ToString("yyyy/MM/dd"));
                // Currency and rate labels appear only when more than one currency is defined,
                // whatever Parm.cur_id holds.
                if (DAL.DAL_GENERAL.dt_cur.Rows.Count > 1)
                {
                    Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_name"].ToString());
                    Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", Parm.cur_price.ToString());
                }
                usc_rib1.dt_summury = new DataTable();
                // Same totals-row scheme as mode 0, but built on the master table's schema, with
                // the label in acc_name.
                usc_rib1.dt_summury = ds.Tables[0].Clone();
                DataRow r = usc_rib1.dt_summury.NewRow();
                if (dgv.Columns["bil_total"].SummaryItem.SummaryValue != null)
                    r["bil_total"] = dgv.Columns["bil_total"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_discount"].SummaryItem.SummaryValue != null)
                    r["bil_discount"] = dgv.Columns["bil_discount"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_extra"].SummaryItem.SummaryValue != null)
                    r["bil_extra"] = dgv.Columns["bil_extra"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_net"].SummaryItem.SummaryValue != null)
                    r["bil_net"] = dgv.Columns["bil_net"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["det_maduin"].SummaryItem.SummaryValue != null)
                    r["det_maduin"] = dgv.Columns["det_maduin"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["det_loaner"].SummaryItem.SummaryValue != null)
                    r["det_loaner"] = dgv.Columns["det_loaner"].SummaryItem.SummaryValue.ToString();
                r["acc_name"] = "المجموع";
                usc_rib1.dt_summury.Rows.Add(r);
                usc_rib1.par = Parm;
                // Runs last, so the user's choices of whether to show the bill and voucher columns
                // override any restored layout.
                dgv.Columns["bil_total"].Visible = Parm.option_show_bills;
                dgv.Columns["bil_discount"].Visible = Parm.option_show_bills;
                dgv.Columns["bil_extra"].Visible = Parm.option_show_bills;
                dgv.Columns["bil_net"].Visible = Parm.option_show_bills;
                dgv.Columns["deb_note"].Visible = Parm.option_show_debits;
            }
            else if (Parm.report_type == 2)
            {
                // Layout key for the per-material mode. The filter built here is appended to both
                // the sales query and the returns query.
                usc_rib1.form.Name = "frm_Saleman_Teacher_material";
                // sal_id and pth_id of -1 mean no filter. IDS holds comma-separated category ids
                // and limits the rows to accounts in those categories. Id_List reduces that text
                // to parsed integers.
                string st = " and bill.cur_id=" + Parm.cur_id;
                if (Parm.sal_id != -1) st += " and sal_id=" + Parm.sal_id;
                if (Parm.pth_id != -1) st += " and   pth_id=" + Parm.pth_id;
                if (Parm.IDS.Length > 0)  st += "  and account.acc_id in (select acc_id from account_category where cat_id IN("+Id_List(Parm.IDS) +") ) ";
                
                // Sums sales and purchase lines per material over whole days, since bil_date is
                // cast to date and BETWEEN includes both ends. The second query does the same for
                // returns. Quantity and bonus sums are made positive with Abs, while the price sum
                // keeps its sign.
                DataTable dt_bill = DAL.DAL_GENERAL.select(@"SELECT  bill_details.mat_id
                             , Abs(Sum( DET_QUNTITY )) AS sum_quntity
                               , Abs(Sum(det_bouns )) AS sum_bouns
                             ,Sum(bill_details.DET_PRICE) AS sum_cost
                     FROM (bill_details INNER JOIN BILL ON bill_details.BIL_ID = BILL.BIL_ID) INNER JOIN material ON bill_details.mat_id = material.mat_id inner join account on bill.acc_id=account.acc_id
                      where bil_kind in('sell','buy') and cast(bil_date as date) between @parm1 and @parm2 " + st + @" GROUP BY bill_details.mat_id", Parm.start_date.Date, Parm.end_date.Date); DataTable dt_undo = DAL.DAL_GENERAL.select(@"SELECT  bill_details.mat_id
                             , Abs(Sum(DET_QUNTITY)) AS sum_quntity
                             , Abs(Sum(det_bouns)) AS sum_bouns
                             ,Sum(bill_details.DET_PRICE) AS sum_cost
                           FROM (bill_details INNER JOIN BILL ON bill_details.BIL_ID = BILL.BIL_ID) INNER JOIN material ON bill_details.mat_id = material.mat_id  inner join account on bill.acc_id=account.acc_id
                       where bil_kind in('undo_sell','undo_buy') and cast(bil_date as date) between @parm1 and @parm2 " + st + @"
GROUP BY bill_details.mat_id", Parm.start_date.Date, Parm.end_date.Date);

                // Material names and groups are loaded for lookup by id, for filling the merged
                // rows.
                DataTable dt_mat = DAL.DAL_GENERAL.select(@"SELECT mat_id,mat_parent2
                                                     , mat_name from vw_material");

                // Columns added to dt_bill so one row per material can hold both sale and return
                // totals.
                dt_bill.Columns.Add("mat_name", typeof(string));
                dt_bill.Columns.Add("mat_parent2", typeof(string));
                dt_bill.Columns.Add("sum_undo_quntity", typeof(decimal));
                dt_bill.Columns.Add("sum_undo_bouns", typeof(decimal));
                dt_bill.Columns.Add("sum_undo_cost", typeof(decimal));
                // Each sold material takes its name and group from dt_mat, which must contain that
                // id, and takes its return sums when it has any. For example, material 7 sold 10
                // and returned 2 gives one row with sum_quntity 10 and sum_undo_quntity 2.
                foreach (DataRow row in dt_bill.Rows)
                {
                    row["mat_name"] = dt_mat.Select("mat_id=" + row["mat_id"]?.ToString())[0]["mat_name"].ToString();
                    row["mat_parent2"] = dt_mat.Select("mat_id=" + row["mat_id"]?.ToString())[0]["mat_parent2"].ToString();
                    DataRow[] xx = dt_undo.Select("mat_id=" + row["mat_id"]?.ToString());
                    if (xx.Length != 0)
                    {
                        row["sum_undo_quntity"] = xx[0]["sum_quntity"];
                        row["sum_undo_bouns"] = xx[0]["sum_bouns"];
                        row["sum_undo_cost"] = xx[0]["sum_cost"];
                    }
                }
                // A material with returns but no sales gets a new row holding only its name and
                // return sums. Its mat_id and mat_parent2 stay DBNull, so double-clicking that row
                // opens nothing.
                foreach (DataRow row in dt_undo.Rows)
                {
                    DataRow[] xx = dt_bill.Select("mat_id=" + row["mat_id"]?.ToString());
                    if (xx.Length == 0)
                    {
                        DataRow add = dt_bill.NewRow();
                        add["mat_name"] = dt_mat.Select("mat_id=" + row["mat_id"]?.ToString())[0]["mat_name"].ToString();
                        add["sum_undo_quntity"] = row["sum_quntity"];
                        add["sum_undo_bouns"] = row["sum_bouns"];
                        add["sum_undo_cost"] = row["sum_cost"];
                        dt_bill.Rows.Add(add);
                    }
                }
                // Binding repopulates columns from dt_bill, in query order followed by the added
                // columns.
                grd.DataSource = dt_bill;
                this.Name = "frm_Saleman_Teacher_material";
                usc_rib1.par = Parm;
                usc_rib1.Set_Gridview_Layout();
                // Index 0 is mat_id, the first column of the query.
                dgv.Columns[0].Visible = false;
                dgv.Columns["mat_name"].Caption = "المادة";
                dgv.Columns["sum_quntity"].Caption = "الكميات المباعة";
                dgv.Columns["sum_bouns"].Caption = "الهدايا";
                dgv.Columns["sum_cost"].Caption = "مبلغ المبيعات";
                dgv.Columns["sum_undo_quntity"].Caption = "الكميات المردودة";
                dgv.Columns["sum_undo_bouns"].Caption = "الهدايا المردودة";
                dgv.Columns["sum_undo_cost"].Caption = "مبلغ المردودات";

                dgv.Columns["mat_parent2"].Caption = "المجموعة";
                //set summuries
                dgv.Columns["sum_quntity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // sum_quntity, sum_cost, sum_undo_bouns and sum_undo_cost use the currency
                // precision. sum_bouns and sum_undo_quntity use the ACCOURT_QUNTITY setting.
                dgv.Columns["sum_quntity"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_accourt"].ToString() + "}";
                dgv.Columns["sum_bouns"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["sum_bouns"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY + "}";
                dgv.Columns["sum_cost"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["sum_cost"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_accourt"].ToString() + "}";
                dgv.Columns["sum_undo_quntity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["sum_undo_quntity"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY + "}";
                dgv.Columns["sum_undo_bouns"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["sum_undo_bouns"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_accourt"].ToString() + "}";
                dgv.Columns["sum_undo_cost"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns["sum_undo_cost"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.
                                Select("cur_id=" + Parm.cur_id.ToString())[0]["cur_accourt"].ToString() + "}";

                dgv.Columns["sum_quntity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv.Columns["sum_bouns"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv.Columns["sum_cost"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv.Columns["sum_undo_quntity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv.Columns["sum_undo_cost"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv.Columns["sum_undo_bouns"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                usc_rib1.dt_summury = new DataTable();
                // Same totals-row scheme as the other modes, built on dt_bill's schema, with the
                // label in mat_name.
                usc_rib1.dt_summury = dt_bill.Clone();
                DataRow r = usc_rib1.dt_summury.NewRow();
                if (dgv.Columns["sum_quntity"].SummaryItem.SummaryValue != null)
                    r["sum_quntity"] = dgv.Columns["sum_quntity"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["sum_bouns"].SummaryItem.SummaryValue != null)
                    r["sum_bouns"] = dgv.Columns["sum_bouns"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["sum_cost"].SummaryItem.SummaryValue != null)
                    r["sum_cost"] = dgv.Columns["sum_cost"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["sum_undo_quntity"].SummaryItem.SummaryValue != null)
                    r["sum_undo_quntity"] = dgv.Columns["sum_undo_quntity"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["sum_undo_bouns"].SummaryItem.SummaryValue != null)
                    r["sum_undo_bouns"] = dgv.Columns["sum_undo_bouns"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["sum_undo_cost"].SummaryItem.SummaryValue != null)
                    r["sum_undo_cost"] = dgv.Columns["sum_undo_cost"].SummaryItem.SummaryValue.ToString();
                r["mat_name"] = "المجموع";
                usc_rib1.dt_summury.Rows.Add(r);
            }
        }
        /// <summary>
        /// Splits on commas, drops empty entries, and trims and parses each entry as a long with
        /// the invariant culture before rejoining. For example, " 3, 12,,5" becomes "3,12,5".
        /// Non-numeric text throws FormatException, and out-of-range text throws OverflowException,
        /// so only integer text reaches the IN list.
        /// </summary>
        private static string Id_List(string ids)
        {
            return string.Join(",", ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => long.Parse(x.Trim(), System.Globalization.CultureInfo.InvariantCulture)
                    .ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }
        /// <summary>
        /// Disables this form while the modeless condition form is open. Fill turns it back on.
        /// Parm is passed by reference, so the condition form can change the object this form reads
        /// next.
        /// </summary>
        private void New_Click()
        {
            this.Enabled = false;
            frm_Cond_Salman frm = new frm_Cond_Salman(ref Parm);
            frm.Owner = this;
            frm.Show(this);
            // The condition form is found by name among the open forms so it gets focus after
            // being shown.
            Application.OpenForms["frm_Cond_Salman"].Focus();
        }
        /// <summary>
        /// Public entry point that re-enables and shows the form, then runs the report with the
        /// current Parm.
        /// </summary>
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }
        /// <summary>
        /// The voucher item always stays visible. The bill item appears only when the focused row's
        /// bil_id is non-null and at least 0. For example, -1 keeps it hidden and 15 shows it.
        /// </summary>
        private void popupMenu1_Popup(object sender, EventArgs e)
        {
            pop_OpenBill.Visibility = BarItemVisibility.Never;
            pop_OpenDebit.Visibility = BarItemVisibility.Always;
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") != DBNull.Value)
            {
                int bil_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
                if (bil_id > -1)
                {
                    pop_OpenBill.Visibility = BarItemVisibility.Always;
                    pop_OpenDebit.Visibility = BarItemVisibility.Always;
                }
            }
        }
        private void pop_openDebit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only report types 1 and 4 reach the voucher lookup. dgv_DoubleClick also calls this
            // handler, with null arguments.
            if (Parm.report_type != 1 && Parm.report_type != 4) return;
            int deb_id = -1;
            // A row with a bil_id other than -1 opens the voucher linked to that bill. The first
            // matching debit is used, and nothing opens if the bill has none.
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") != DBNull.Value && dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString() != "-1")
            {
                DataTable dt = DAL.DAL_GENERAL.select("select deb_id from debit where BIL_ID=" + int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString()).ToString());
                if (dt.Rows.Count == 0) return;
                // The (int) cast unboxes deb_id, so the column must come back as a 32-bit integer.
                deb_id = (int)dt.Rows[0][0];
            }
            else
                deb_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "deb_id").ToString());
            // Rows without a linked bill use their own deb_id, which must be present and numeric.
            Program.open_debit(this, deb_id, null);
        }
        private void pop_OpenBill_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Called from the menu and from double-click, and needs a numeric bil_id in the
            // focused row.
            int bil_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            var bill = DAL.DAL_BILL.BILL_GET_BY_ID(bil_id);
            // A bill opens only when its security level does not exceed the user's 'security_bill'
            // value. For example, a level of 3 against a user value of 2 shows the denial message,
            // while 2 against 2 opens the bill.
            if (bill.BIL_SECURITY > Program.Security_Prmission_Value("security_bill"))
            {
                frm_Message frn = new frm_Message("لا تملك صلاحية الوصول الى الفاتورة",3);
                frn.ShowDialog();
            }
            else
                General.Open_Bill(bil_id, this, null);
        }
        /// <summary>
        /// The context menu appears only in mode 1, on a right click, at the cursor's screen
        /// position.
        /// </summary>
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            if (Parm.report_type == 1)
            {
                if (e.Button == MouseButtons.Right)
                    popupMenu1.ShowPopup(Control.MousePosition);
            }
            
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles, such as group or empty rows, are ignored.
            if (dgv.FocusedRowHandle < 0) return;
            if(Parm.report_type==0)
            {
                // Drill-down: the focused salesman's id and name go into Parm, and the mode
                // switches to 1. Search then saves the summary layout and shows that salesman's
                // details. The summary data must include sal_id.
                Parm.sal_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "sal_id").ToString());
                Parm.sal_name = dgv.GetRowCellValue(dgv.FocusedRowHandle, "sal_name").ToString();
                Parm.report_type= 1;
                Search();
            }
            else if (Parm.report_type == 2)
            {
                int mat_id = -1;
                // Rows added from returns alone have no mat_id, so nothing opens for them.
                if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") != DBNull.Value)
                {
                    mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
                    General.Open_Material_Movment(this, mat_id);
                }
            }
            else
            {
                // bil_id -1 or DBNull goes to the voucher handler. A positive id opens the bill. A
                // bil_id of 0 does nothing.
                int bil_id = -1;
                if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") != DBNull.Value)
                    bil_id =  int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
                if (bil_id == -1)
                    pop_openDebit_ItemClick(null, null);
                else if(bil_id>0)
                    pop_OpenBill_ItemClick(null, null);
            }
            
        }
        private void frm_Account_Teacher_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The detail view's layout is written back to the shared 'bill_details' row, or a row
            // is added for the current user. This happens only when the form closes on report_type
            // 1, the report that fills the detail view.
            if (Parm.report_type == 1)
            {
                string layout = "";
                // The stream is rewound after saving because the save leaves the position at the
                // end. StreamReader defaults to UTF-8, which matches the UTF8 encoding used when
                // the layout is restored in Search.
                MemoryStream stream = new MemoryStream();
                dgv_details.SaveLayoutToStream(stream);
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                StreamReader reader = new StreamReader(stream);
                layout = reader.ReadToEnd();
                // Exactly one matching row is updated in place. With no match, or with several, a
                // new row is added under the logged-in user's id. The change is made only in the
                // in-memory dt_setting_layout table.
                if (DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='bill_details'").Length == 1)
                    DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='bill_details'")[0]["layout"] = layout;
                else
                {
                    DataRow r = DAL.DAL_GENERAL.dt_setting_layout.NewRow();
                    r["usr_id"] = DAL.DAL_GENERAL.Entered_user.usr_id;
                    r["layout"] = layout;
                    r["form_name"] = "bill_details";
                    DAL.DAL_GENERAL.dt_setting_layout.Rows.Add(r);
                }
            }
        }
        /// <summary>
        /// Opens the account statement for the focused row's acc_id, and only when that value is
        /// not DBNull.
        /// </summary>
        private void pop_Teacher_ItemClick(object sender, ItemClickEventArgs e)
        {
            int acc_id = -1;
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id") != DBNull.Value)
            {
                acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString());
                General.Open_Account_Techer(null, acc_id);
            }
        }
        /// <summary>
        /// Footer sums follow the active filter. The totals row is rebuilt from them so the stored
        /// summary matches the visible rows. For example, a filter that keeps two salesmen with
        /// bil_net 100 and 250 gives "350". dt_summury must already exist from Search.
        /// </summary>
        private void dgv_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (Parm.report_type == 0)
            {

                // Rows.Clear keeps the schema cloned in Search, so the new row has the same
                // columns.
                usc_rib1.dt_summury.Rows.Clear();
                DataRow r = usc_rib1.dt_summury.NewRow();
                if (dgv.Columns["bil_total"].SummaryItem.SummaryValue != null)
                    r["bil_total"] = dgv.Columns["bil_total"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_discount"].SummaryItem.SummaryValue != null)
                    r["bil_discount"] = dgv.Columns["bil_discount"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_extra"].SummaryItem.SummaryValue != null)
                    r["bil_extra"] = dgv.Columns["bil_extra"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_net"].SummaryItem.SummaryValue != null)
                    r["bil_net"] = dgv.Columns["bil_net"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["det_maduin"].SummaryItem.SummaryValue != null)
                    r["det_maduin"] = dgv.Columns["det_maduin"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["det_loaner"].SummaryItem.SummaryValue != null)
                    r["det_loaner"] = dgv.Columns["det_loaner"].SummaryItem.SummaryValue.ToString();
                r["sal_name"] = "المجموع";
                usc_rib1.dt_summury.Rows.Add(r);
            }
            else if (Parm.report_type == 1)
            {
                // Mode 1 labels its totals row in acc_name, as Search does.
                usc_rib1.dt_summury.Rows.Clear();
                DataRow r = usc_rib1.dt_summury.NewRow();
                if (dgv.Columns["bil_total"].SummaryItem.SummaryValue != null)
                    r["bil_total"] = dgv.Columns["bil_total"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_discount"].SummaryItem.SummaryValue != null)
                    r["bil_discount"] = dgv.Columns["bil_discount"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_extra"].SummaryItem.SummaryValue != null)
                    r["bil_extra"] = dgv.Columns["bil_extra"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["bil_net"].SummaryItem.SummaryValue != null)
                    r["bil_net"] = dgv.Columns["bil_net"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["det_maduin"].SummaryItem.SummaryValue != null)
                    r["det_maduin"] = dgv.Columns["det_maduin"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["det_loaner"].SummaryItem.SummaryValue != null)
                    r["det_loaner"] = dgv.Columns["det_loaner"].SummaryItem.SummaryValue.ToString();
                r["acc_name"] = "المجموع";
                usc_rib1.dt_summury.Rows.Add(r);
            }
            else if (Parm.report_type == 2)
            {
                // Mode 2 labels its totals row in mat_name, as Search does.
                usc_rib1.dt_summury.Rows.Clear();
                DataRow r = usc_rib1.dt_summury.NewRow();
                if (dgv.Columns["sum_quntity"].SummaryItem.SummaryValue != null)
                    r["sum_quntity"] = dgv.Columns["sum_quntity"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["sum_bouns"].SummaryItem.SummaryValue != null)
                    r["sum_bouns"] = dgv.Columns["sum_bouns"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["sum_cost"].SummaryItem.SummaryValue != null)
                    r["sum_cost"] = dgv.Columns["sum_cost"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["sum_undo_quntity"].SummaryItem.SummaryValue != null)
                    r["sum_undo_quntity"] = dgv.Columns["sum_undo_quntity"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["sum_undo_bouns"].SummaryItem.SummaryValue != null)
                    r["sum_undo_bouns"] = dgv.Columns["sum_undo_bouns"].SummaryItem.SummaryValue.ToString();
                if (dgv.Columns["sum_undo_cost"].SummaryItem.SummaryValue != null)
                    r["sum_undo_cost"] = dgv.Columns["sum_undo_cost"].SummaryItem.SummaryValue.ToString();
                r["mat_name"] = "المجموع";
                usc_rib1.dt_summury.Rows.Add(r);
            }
        }
        private void dgv_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, and GetDataRow would give no row for them.
            if (e.RowHandle < 0)
                return;
            DataRow row = dgv.GetDataRow(e.RowHandle);
            // In mode 1, master rows whose bil_kind is "undo_sell" are drawn in red. The column
            // check lets other data shapes pass.
            if (Parm.report_type == 1 && row.Table.Columns.Contains("bil_kind"))
            {
                if (row["bil_kind"].ToString() == "undo_sell")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// Attached to dgv.RowCellStyle in the designer. The body is empty, so row colouring comes
        /// only from dgv_RowStyle.
        /// </summary>
        private void dgv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
           
        }
       
    }
}
