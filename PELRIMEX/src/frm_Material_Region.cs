/*
 * Builds a sales report for the materials under one parent material: one row per account and day,
 * one column per material, and cell values that are negated quantity sums or, when
 * parm.report_type is 1, price sums. On load the form stays disabled and transparent while a
 * condition form edits parm; Fill then shows it and runs Search, which rebuilds the grid, group
 * footers, row colors, header chips and the ribbon's summary table. Context-menu handlers open
 * material screens or start a prefilled bill from selected rows. Two stock-count handlers compare
 * entered quantities in dt_source with balances, post input and output bills, and write the
 * results back into dt_source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DAL;
using DevExpress.XtraEditors;
using MODEL;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;

using DevExpress.XtraGrid.Views.BandedGrid;
using System.Linq;
using System.Drawing;

namespace PELRIMEX
{
    public partial class frm_Material_Region : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Grid data source, replaced on every Search by a schema copy of the pivot table and then
        /// filled path by path; its column captions also feed the summary table handed to the
        /// ribbon.
        /// </summary>
        DataTable dt_inventory = new DataTable();
        /// <summary>
        /// Report conditions (material parent, salesman, path, dates, currency, report type, unit
        /// mode). The constructor replaces this default with the caller's instance, and New_Click
        /// passes it by ref to the condition form.
        /// </summary>
        MODEL.Parm parm = new MODEL.Parm();
        private TreeNode current_search_node = null;
       
       
        /// <summary>
        /// Rows the two stock-count handlers read and write back. Each row is read by mat_id,
        /// current balances, entered new quantities and costs; after a bill is posted its entries
        /// are cleared and its balances refreshed.
        /// </summary>
        DataTable dt_source = new DataTable();
        /// <summary>
        /// Light background colors handed out in turn to each distinct account name in Search; the
        /// index is taken modulo the length, so the fifth account reuses the first color.
        /// </summary>
        private readonly Color[] ModernPalette = new[]
{
    Color.FromArgb(235, 243, 255), // أزرق سماوي خفيف
    Color.FromArgb(232, 245, 233), // أخضر نعناعي
    Color.FromArgb(255, 249, 230), // ذهبي فاتح
    Color.FromArgb(243, 229, 245)  // بنفسجي فاتح جدًا
};
        private Dictionary<string, int> accountColorMapping = new Dictionary<string, int>();

        /// <summary>
        /// Takes the shared parameter object and keeps the form invisible (Opacity 0) until Fill or
        /// Search makes it opaque, so the empty grid is not seen while conditions are being chosen.
        /// </summary>
        public frm_Material_Region(MODEL.Parm par)
        {
            InitializeComponent();

            // Shortcut keys come from the program's shortcut table and can only be assigned after
            // InitializeComponent has created the menu items.
            men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");

            parm = par;
            this.Opacity = 0;
            // Program.form_Location_set positions the form; the designer sets StartPosition to
            // Manual so that position is kept.
            Program.form_Location_set(this);
            dgv.Appearance.FooterPanel.Font = Program.font_number;
            
        }

        /// <summary>
        /// Builds the new-bill submenu from stored form settings, wires the ribbon control to the
        /// grid and its buttons to this form's methods, then opens the condition form at once.
        /// </summary>
        private void frm_Store_Inventory_Load(object sender, EventArgs e)
        {
            // Only settings of the listed bill kinds are read; each returned row becomes one
            // submenu item, so a kind with several stored forms gives several items.
            DataTable dt_setting_forms = DAL.DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output','bill0','offer'");
            foreach (DataRow dr in dt_setting_forms.Rows)
            {
                ToolStripMenuItem men = new ToolStripMenuItem();
                men.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                // The icon follows form_kind: buy and undo_buy share one image, sell and undo_sell
                // another, and a kind outside the list leaves the item without an image.
                if (dr["form_kind"].ToString().Equals("buy"))
                    men.Image = PELRIMEX.Properties.Resources.img_buy;
                if (dr["form_kind"].ToString().Equals("undo_buy"))
                    men.Image = PELRIMEX.Properties.Resources.img_buy;
                else if (dr["form_kind"].ToString().Equals("sell"))
                    men.Image = PELRIMEX.Properties.Resources.img_sell;
                else if (dr["form_kind"].ToString().Equals("undo_sell"))
                    men.Image = PELRIMEX.Properties.Resources.img_sell;
                else if (dr["form_kind"].ToString().Equals("input"))
                    men.Image = PELRIMEX.Properties.Resources.img_input;
                else if (dr["form_kind"].ToString().Equals("output"))
                    men.Image = PELRIMEX.Properties.Resources.img_output;
                else if (dr["form_kind"].ToString().Equals("bill0"))
                    men.Image = PELRIMEX.Properties.Resources.img_bill0;
                else if (dr["form_kind"].ToString().Equals("offer"))
                    men.Image = PELRIMEX.Properties.Resources.img_offer;
                // Name carries the form id, while Tag carries form_kind, which men_bill_new_Click
                // reads back for both the permission check and the form-setting lookup. All items
                // share that one click handler.
                men.Name = "men_bill_" + dr["form_id"].ToString();
                men.Tag = dr["form_kind"].ToString();
                men.Text = dr["form_name"].ToString();
                men.Click += men_bill_new_Click;
                men_bill_new.DropDownItems.Add(men);
            }
            // initlize binds the ribbon to this grid and form; the selection checkbox is hidden
            // because this report works on focused and selected rows directly.
            usc_rib1.initlize(dgv, this );
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            // The count-update handler is chosen once here from parm.inventory_unit: 0 selects the
            // single-unit version, any other value the two-unit version. A later change to parm
            // does not rebind it.
            if(parm.inventory_unit == 0)
            usc_rib1.JardUpdate_UC += new MyDel_Controls(Jard_Update_Click);
            else
                usc_rib1.JardUpdate_UC += new MyDel_Controls(Jard_Update_Multi_Unit_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
            // Opening the conditions right away means the form is disabled from the start until
            // Fill runs.
            New_Click();
        }

        /// <summary>
        /// Re-enables and reveals the form, then rebuilds the report from the current parm; this
        /// undoes what New_Click does.
        /// </summary>
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }

        /// <summary>
        /// Disables this form and shows the condition form modelessly with this form as owner. The
        /// form stays disabled until Fill is called, so the user works only in the condition form
        /// meanwhile.
        /// </summary>
        private void New_Click()
        {
            this.Enabled = false;
            frm_Cond_Material_Region frm = new frm_Cond_Material_Region(ref parm);
            frm.Owner = this;
            frm.Show(this);
        }

        /// <summary>
        /// Rebuilds the whole report from parm: finds the materials, queries per-day sums, pivots
        /// them into one column per material, groups by path, sets formats and summaries, colors
        /// rows by account, fills the header, and publishes per-group totals to the ribbon.
        /// </summary>
        private void Search()
        {
            this.Opacity = 1;
            // Columns and group summaries are cleared first so material columns from an earlier
            // run do not remain and the grid recreates columns from the new data source.
            dgv.Columns.Clear();
            dgv.GroupSummary.Clear();
           
            Properties.Settings.Default.Save();


            // Filter text appended to both queries: a sal_id of -1 means any salesman, a pth_id of
            // -1 means any path; otherwise only bills of that salesman or of accounts on that path
            // count.
            string cond = "";

            if (parm.sal_id != -1)
                cond = " and sal_id=" + parm.sal_id.ToString();


            if (parm.pth_id != -1)
                cond += " and acc_id in(select acc_id from account where pth_id=" + parm.pth_id.ToString() + ")";
           
            // Materials get a column when they sit under parm.parent_id and appear in any bill
            // detail passing the salesman and path filter. No date or bill-kind filter applies
            // here, so a material with no sale in the period still gets an empty column.
            DataTable list_id = DAL.DAL_GENERAL.select("select distinct mat_id from bill_details inner join bill on bill.bil_id=bill_details.bil_id where mat_id in(select mat_id from material where parent_id=" + parm.parent_id + ")"+cond);
            // Starting with -1 keeps the IN list valid when no material was found; materials 7 and
            // 9 give "-1,7,9".
            string ids = "-1";

            foreach(DataRow dr in list_id.Rows)
               ids = ids +"," + dr["mat_id"] ;

            // Sales-only query within the date range, with @parm1 and @parm2 supplied by the two
            // date arguments of the select call below. Quantities are summed and negated. Grouping
            // is on the full BIL_DATE while the output casts it to a date, so two bills on the
            // same day at different times come back as separate rows.
            string sql = "select acc_id,mat_id,cast(BIL_DATE as date) as bil_date,(-1 * sum(det_quntity)) as q from bill inner join bill_details on bill.BIL_ID=bill_details.bil_id where bil_kind='sell' and bil_date between @parm1 and @parm2 and mat_id in(" + ids+") "+cond+ " group by acc_id,mat_id,BIL_DATE";


            // Report type 1 sums det_price instead of quantities, without negation; the rest of
            // the query is the same.
            if (parm.report_type == 1)
                sql = "select acc_id,mat_id,cast(BIL_DATE as date) as bil_date,(  sum(det_price)) as q from bill inner join bill_details on bill.BIL_ID=bill_details.bil_id where bil_kind='sell' and bil_date between @parm1 and @parm2 and mat_id in(" + ids + ") " + cond + " group by acc_id,mat_id,BIL_DATE";

            DataTable dt = DAL.DAL_GENERAL.select(sql, parm.start_date, parm.end_date);



            // Pivot table layout: acc_id, pth_name, acc_name, one int column per material named by
            // its id, then bil_date and color. Later loops rely on this order: material columns
            // run from index 3 up to Count-3.
            DataTable tdt = new DataTable();

            tdt.Columns.Clear();


            dt_inventory.Columns.Clear();








            dt_inventory = new DataTable();
            tdt.Columns.Clear();
            tdt.Columns.Add("acc_id", typeof(int));
            tdt.Columns.Add("pth_name", typeof(string));
            tdt.Columns.Add("acc_name", typeof(string));
            foreach (DataRow dr in list_id.Rows)
            {
                tdt.Columns.Add(dr["mat_id"].ToString(), typeof(int));
            }
            tdt.Columns.Add("bil_date", typeof(string));
            tdt.Columns.Add("color", typeof(long));

            // Account lookup for names and path names; the left join keeps accounts with no path,
            // whose pth_name is null.
            DataTable dt_account_name = DAL.DAL_GENERAL.select("select acc_id,acc_name,pth_name  from account left join dt_path on account.pth_id=dt_path.pth_id");





            // Folds each query row into the pivot: the row key is account plus day-month text, and
            // the row's value goes into that material's column.
            foreach (DataRow dr in dt.Rows)
            {


                string mat_id = dr["mat_id"].ToString();
                // The date round-trips through text using the current culture.
                DateTime bil_date = DateTime.Parse(dr["BIL_DATE"].ToString());

                // Key text holds the day and the month name with no year: 5 March gives "5-"
                // followed by the name for month 3. The same day and month in two different years
                // therefore share one row.
                string search_date = bil_date.Day.ToString() + "-" + get_month_name(bil_date.Month);


                // Looks for an existing pivot row with this account and day; filter text is built
                // from the raw acc_id and the key.
                DataRow[] sub_rows = tdt.Select("acc_id=" +dr["acc_id"]?.ToString() + " and bil_date='" + search_date + "'");

                // First value for this account and day: a new row is created, named from the
                // account lookup, and given a null color that Search fills in later. An acc_id
                // missing from the account table leaves acc_rows empty, and indexing [0] then
                // throws.
                if (sub_rows.Length == 0)
                {
                    DataRow nrdr = tdt.NewRow();
                    nrdr["acc_id"] = dr["acc_id"];
                    // The query's q value is written into an int column, so the DataRow converts
                    // it on assignment.
                    nrdr[mat_id] = dr["q"];

                    DataRow[] acc_rows = dt_account_name.Select("acc_id=" +dr["acc_id"]?.ToString() );

                    nrdr["acc_name"] = acc_rows[0]["acc_name"];
                    nrdr["pth_name"] = acc_rows[0]["pth_name"];


                    nrdr["color"] = DBNull.Value;
                    // Written as BIL_DATE although the column is bil_date; DataTable column lookup
                    // falls back to a case-insensitive match, so the same column is hit.
                    nrdr["BIL_DATE"] = search_date;

                    tdt.Rows.Add(nrdr);
                }
                else
                {
                    // Existing account-and-day row: the material cell is set to this value,
                    // replacing any earlier value for that material rather than adding to it.
                    sub_rows[0][mat_id] =dr["q"];
                }

            }




            tdt.Columns["acc_name"].Caption = "الحساب";
            tdt.Columns["pth_name"].Caption = "المسار";
            tdt.Columns["bil_date"].Caption = "التاريخ";

            // Material names for the found ids, used below to caption the material columns.
            DataTable list1 = DAL.DAL_GENERAL.select("select mat_id,mat_name from material where mat_id in(" + ids + ")");



            // Clone copies schema only; rows are then imported one path at a time, so rows of the
            // same path end up next to each other in dt_inventory.
            dt_inventory = tdt.Clone();
            dt_inventory.Columns["acc_name"].Caption = "الحساب";
            dt_inventory.Columns["pth_name"].Caption = "المسار";
            dt_inventory.Columns["bil_date"].Caption = "التاريخ";
            DataView view = new DataView(tdt);
            // Distinct path names taken from the pivot, in first-seen order.
            DataTable distinctValues = view.ToTable(true, "pth_name");

            foreach (DataRow dr in distinctValues.Rows)
            {
                // Per-path sums, one per material column: with two materials the table has 7
                // columns, giving a length of 2 filled from columns 3 and 4.
                int[] totals = new int[tdt.Columns.Count-5];

                for (int i = 0; i < totals.Length; i++)
                    totals[i] = 0;

                // Single quotes are doubled for the filter syntax. An account without a path has a
                // null pth_name whose text is empty, and pth_name='' does not match null, so such
                // rows are not imported.
                DataRow[] rows = tdt.Select("pth_name='" + dr["pth_name"].ToString().Replace("'", "''") + "'");

                for (int i = 0; i < rows.Length; i++)
                {
                    dt_inventory.ImportRow(rows[i]);

                    for (int col = 3; col < tdt.Columns.Count - 2; col++)
                    {

                        // Empty cells are skipped; other cells are added as parsed int text.
                        if (rows[i][col] != DBNull.Value)
                            totals[col-3] = totals[col-3] + int.Parse(rows[i][col].ToString());
                    }


                }

            }





            // Binding to a grid with no columns makes it create one column per DataTable column,
            // in table order, which the index-based loop below relies on.
            grd.DataSource = dt_inventory;

            // Grouping by path and expanding every group lets the later summary loop reach each
            // group row as a visible row.
            dgv.Columns["pth_name"].Group();      // تجميع الأعمدة
            dgv.ExpandAllGroups();              // فتح جميع المجموعات



            dgv.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            dgv.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            dgv.OptionsView.ColumnAutoWidth = false;



            // Every column, text ones included, gets the currency numeric format, near alignment,
            // the number font and a fixed width of 120, since auto width was turned off above.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                dgv.Columns[i].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
                dgv.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                dgv.Columns[i].AppearanceCell.Font = Program.font_number;

                dgv.Columns[i].Width = 120;

                // تفعيل عرض المجاميع الفرعية في صفوف المجموعات
                dgv.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;





                // Columns from index 3 on get a Sum footer and a group-footer sum. That range
                // holds the material columns and also the trailing bil_date and color columns.
                if (i > 2)
                {
                    dgv.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // Report type 0 formats the total with the quantity decimal setting (2 gives
                    // "{0:n2}"); otherwise the decimals come from the chosen currency's
                    // cur_accourt value in dt_cur.
                    if (parm.report_type == 0)
                        dgv.Columns[i].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY + "}";
                    else
                        dgv.Columns[i].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"] + "}";




                    // Group sums always use the currency decimals, whatever the report type, and
                    // ShowInGroupColumnFooter puts each one under its own column in the group
                    // footer.
                    DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem()
                    {
                        FieldName = dgv.Columns[i].FieldName,
                        SummaryType = DevExpress.Data.SummaryItemType.Sum,
                        DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"] + "}",
                        ShowInGroupColumnFooter = dgv.Columns[i],
                    };
                    dgv.GroupSummary.Add(item);
                }
            }



            // acc_id and color are only used by code; pth_name is captioned here and shown as the
            // group header.
            dgv.Columns["acc_id"].Visible = false;
            dgv.Columns["color"].Visible = false;
            dgv.Columns["pth_name"].Caption = "المنطقة";

            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["bil_date"].Caption = "التاريخ";

            dgv.Columns["pth_name"].AppearanceCell.Font = Program.font_string;
            dgv.Columns["acc_name"].AppearanceCell.Font = Program.font_string;
            dgv.Columns["bil_date"].AppearanceCell.Font = Program.font_string;

            // Material columns are named by id; this puts the material's name in both grid and
            // table captions, and the table captions flow into the ribbon's summary table.
            foreach (DataRow dr in list1.Rows)
            {
                dgv.Columns[dr["mat_id"].ToString()].Caption = dr["mat_name"].ToString();
                dt_inventory.Columns[dr["mat_id"].ToString()].Caption = dr["mat_name"].ToString();
            }





            // Colors are handed out by account display name in visible row order: the first new
            // name gets palette entry 0, the third new name entry 2, the fifth entry 0 again.
            Dictionary<string, Color> selectedColors = new Dictionary<string, Color>();


            int colorIndex = 0; // لتتبع الألوان في الباليت

            for (int i = 0; i < dgv.DataRowCount; i++)
            {
                string accName = dgv.GetRowCellDisplayText(i, "acc_name");
                if (!selectedColors.ContainsKey(accName))
                {
                    selectedColors.Add(accName, ModernPalette[colorIndex %ModernPalette.Length]);
                    colorIndex++;

                }

                // Stores the color as an ARGB int in the hidden color cell; Dgv_RowStyle turns it
                // back into a Color when painting.
                dgv.SetRowCellValue(i, "color", selectedColors[accName].ToArgb());
            }


            // Header chips are rebuilt: parent material, salesman and path only when filtered,
            // then currency and period. Each lookup indexes row 0, so an id missing from its table
            // throws here.
            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, "الفهرص: ", DAL.DAL_GENERAL.select("select mat_name from material where mat_id=" + parm.parent_id.ToString()).Rows[0][0].ToString());

            if (parm.sal_id != -1)
                Program.Header_ADD(usc_rib1.flow_header, "المندوب: ", DAL.DAL_GENERAL.select("select sal_name from dt_saleman where sal_id=" + parm.sal_id.ToString()).Rows[0][0].ToString());

            if (parm.pth_id != -1)
                Program.Header_ADD(usc_rib1.flow_header, "المسار: ", DAL.DAL_GENERAL.select("select pth_name from dt_path where pth_id=" + parm.pth_id.ToString()).Rows[0][0].ToString());

            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_name"].ToString());
            Program.Header_ADD(usc_rib1.flow_header, "الفترة: ", parm.start_date.ToString("yyyy/MM/dd") + " - " + parm.end_date.ToString("yyyy/MM/dd"));


            // Summary table with the report's schema; one row per group row will hold the group
            // value and each group sum.
            DataTable summaryTable = dt_inventory.Clone();
            // التأكد من وجود مجموعات قبل الوصول إلى الملخص
            if (dgv.GroupSummary.Count == 0)
            {
                return;
            }

            // استخراج الملخصات
            for (int i = 0; i < dgv.RowCount; i++)
            {
                int rowHandle = dgv.GetVisibleRowHandle(i);
                if (dgv.IsGroupRow(rowHandle)) // إذا كان الصف عبارة عن مجموعة
                {
                    DataRow summaryRow = summaryTable.NewRow();
                    // The group value (the path name) is written into acc_name because pth_name is
                    // removed from this table afterwards.
                    summaryRow["acc_name"] = dgv.GetGroupRowValue(rowHandle); // اسم المجموعة

                    // استخراج الملخصات من كل مجموعة
                    foreach (GridGroupSummaryItem summaryItem in dgv.GroupSummary)
                    {
                        object summaryValue = dgv.GetGroupSummaryValue(rowHandle, summaryItem);
                        if (summaryTable.Columns.Contains(summaryItem.FieldName))
                        {
                            // A missing group sum is written as 0.
                            summaryRow[summaryItem.FieldName] = summaryValue ?? 0; // استخراج الملخص
                        }
                    }

                    summaryTable.Rows.Add(summaryRow);
                }
            }

            summaryTable.Columns.Remove("pth_name");
            // The ribbon receives the per-path totals, replacing whatever it held from the
            // previous Search.
            usc_rib1.dt_summury = summaryTable;
            }
        /// <summary>
        /// Double-clicking a row behaves like the material-movement menu item.
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            men_material_movement_Click(null, null);
        }

        

        /// <summary>
        /// Acts only when the color cell holds a System.Drawing.Color object; numeric ARGB values
        /// stored by Search are painted by Dgv_RowStyle instead. Group rows, which have negative
        /// handles, are skipped.
        /// </summary>
        private void dgv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                object val = view.GetRowCellValue(e.RowHandle, "color");
                if (val != null && val is Color)
                {
                    e.Appearance.BackColor = (Color)val;
                    e.Appearance.ForeColor = Color.FromArgb(45, 52, 54);
                } 
            }

        }

        /// <summary>
        /// Runs before the context menu shows: with no focused data row (a group row or none) the
        /// menu is cancelled. The open-bill item starts disabled each time and is enabled only for
        /// price_type 1 or 2 when the focused row has a bil_id.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            men_bill_open.Enabled = false;
            if (dgv.FocusedRowHandle < 0)
            {
                e.Cancel = true;
                return;
            }
            if (parm.price_type == 2 || parm.price_type == 1)
                if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") != DBNull.Value)
                    men_bill_open.Enabled = true;
        }

        /// <summary>
        /// Opens the material card modally over the list of materials that are not kind 5 and whose
        /// security level is at most the user's material permission.
        /// </summary>
        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
            {
                return;
            }

            DataTable dt = DAL.DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material").ToString());
            // A focused row without mat_id (null and DBNull both count) opens the card with -1;
            // otherwise the row's material id is parsed and passed.
            if ((dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") ?? DBNull.Value) == DBNull.Value)
            {
              
                frm_Medicin frm_M = new frm_Medicin(dt.Copy(), -1,null);

                frm_M.ShowDialog(this);
            }
            else
            {
                int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());

               
                frm_Medicin frm_M = new frm_Medicin(dt.Copy(), id,null);

                frm_M.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the movement view for the focused row's material; the call does nothing when no
        /// row is focused or the row has no mat_id.
        /// </summary>
        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;

            if ((dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") ?? DBNull.Value) == DBNull.Value)
            {
                return;
            }

            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, id);
        }

        /// <summary>
        /// Needs both a bil_id and a mat_id on the focused row; the bill opens with the material id
        /// passed along.
        /// </summary>
        private void men_bill_open_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
            {
                return;
            }
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") == DBNull.Value)
                return;

            int bil_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());

            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            General.Open_Bill(bil_id, this, mat_id);
        }

        /// <summary>
        /// Starts a new bill of the clicked kind prefilled with one line per selected row that has
        /// a material, then shows it for editing without saving.
        /// </summary>
        private void men_bill_new_Click(object sender, EventArgs e)
        {

   
            ToolStripMenuItem ss = (ToolStripMenuItem)sender;


            // Tag was set to the form kind when the submenu was built; the same text selects the
            // permission and, further down, the form settings.
            string form_kind = ss.Tag.ToString();

            if (!Program.Has_Prmission(form_kind, false))
            {
                Program.Message_Error(this, "لا تملك صلاحية");
                return;
            }

            // Detail layout for the bill form, the same columns that dt_out and dt_in use in the
            // count handlers; columns not set below stay null.
            DataTable dt_transfer = new DataTable();
            dt_transfer.Columns.Add("mat_id", typeof(Int32));
            dt_transfer.Columns.Add("mat_number", typeof(string));
            dt_transfer.Columns.Add("parent_name", typeof(string));
            dt_transfer.Columns.Add("det_quntity", typeof(decimal));

            dt_transfer.Columns.Add("det_bouns", typeof(decimal));
            dt_transfer.Columns.Add("det_single_price", typeof(decimal));
            dt_transfer.Columns.Add("det_discount", typeof(decimal));
            dt_transfer.Columns.Add("det_extra", typeof(decimal));
            dt_transfer.Columns.Add("det_net", typeof(decimal));
            dt_transfer.Columns.Add("det_price", typeof(decimal));
            dt_transfer.Columns.Add("DET_ENDDATE", typeof(DateTime));
            dt_transfer.Columns.Add("mat_name", typeof(string));
            dt_transfer.Columns.Add("det_unit", typeof(string));
            dt_transfer.Columns.Add("det_cost", typeof(decimal));
            dt_transfer.Columns.Add("DET_NOTE", typeof(string));

            dt_transfer.Columns.Add("det_width", typeof(decimal));
            dt_transfer.Columns.Add("det_length", typeof(decimal));
            dt_transfer.Columns.Add("det_height", typeof(decimal));

            dt_transfer.Columns.Add("det_area", typeof(decimal));

            dt_transfer.Columns.Add("det_size", typeof(decimal));

            dt_transfer.Columns.Add("det_serial", typeof(string));
            dt_transfer.Columns.Add("det_num", typeof(decimal));
            dt_transfer.Columns.Add("mat_time_option", typeof(int));
            dt_transfer.Columns.Add("mat_serial_option", typeof(int));
            dt_transfer.Columns.Add("mat_min", typeof(int));
            dt_transfer.Columns.Add("str_id", typeof(int));
            dt_transfer.Columns.Add("mat_kind", typeof(int));
            dt_transfer.Columns.Add("poi_id", typeof(int));
            dt_transfer.Columns.Add("poi_prev", typeof(int));
            dt_transfer.Columns.Add("poi_now", typeof(int));
            dt_transfer.Columns.Add("mat_balance", typeof(Decimal));
            dt_transfer.Columns.Add("str_name", typeof(string));
            dt_transfer.Columns.Add("det_product", typeof(DateTime));
            dt_transfer.Columns.Add("det_tabkha", typeof(string));
            dt_transfer.Columns.Add("tax_per", typeof(decimal));
            dt_transfer.Columns.Add("tax_amount", typeof(decimal));











            DataTable dt = DAL.DAL_MATERIAL.Material_All_Get("");

            int[] rows = dgv.GetSelectedRows();

            // Lines are placed in store 1; its name is read once, and Rows[0] throws if that store
            // is missing.
            string store_name = DAL.DAL_GENERAL.select("select str_name from dt_store where str_id=1").Rows[0][0].ToString();

  
            // The selection is walked from last to first, so the bill lines come out in reverse
            // selection order. A row without a material (every row of this report, whose materials
            // are its columns) gives no line.
            for (int r = rows.Length - 1; r >= 0; r--)
            {
                if ((dgv.GetRowCellValue(rows[r], "mat_id") ?? DBNull.Value) == DBNull.Value)
                    continue;
                DataRow dr = dt_transfer.NewRow();
                dr["mat_id"] = dgv.GetRowCellValue(rows[r], "mat_id");
                if(dgv.Columns["mat_full_name"].Visible)
                    dr["mat_name"] = dgv.GetRowCellValue(rows[r], "mat_full_name");
                else
                    dr["mat_name"] = dgv.GetRowCellValue(rows[r], "mat_name");

                dr["mat_number"] = dgv.GetRowCellValue(rows[r], "mat_id");


                // Quantity is the absolute value of the row's mat_balance, or 0 when empty.
                if (dgv.GetRowCellValue(rows[r], "mat_balance") == DBNull.Value)
                    dr["det_quntity"] = 0;
                else
                    dr["det_quntity"] = Math.Abs(decimal.Parse(dgv.GetRowCellValue(rows[r], "mat_balance").ToString()));
                dr["det_bouns"] = 0;



                // Unit price, net and cost all come from the row's det_cost; det_price is set only
                // when the row has one, as an absolute value.
                dr["det_single_price"] = dgv.GetRowCellValue(rows[r], "det_cost");

             

                dr["det_discount"] = 0;
                dr["det_extra"] = 0;

                if (dgv.GetRowCellValue(rows[r], "det_price") != DBNull.Value)
                    dr["det_price"] = Math.Abs(Convert.ToDecimal(dgv.GetRowCellValue(rows[r], "det_price")));

        

                dr["det_net"] = dgv.GetRowCellValue(rows[r], "det_cost");
                dr["DET_ENDDATE"] = DBNull.Value;

                dr["det_product"] = DBNull.Value;
                dr["det_cost"] =  dgv.GetRowCellValue(rows[r], "det_cost");

                // Full material record for unit and option fields; Select(...)[0] throws if the id
                // is not in the material list.
                DataRow row_mat = dt.Select("mat_id=" + dgv.GetRowCellValue(rows[r], "mat_id")?.ToString())[0];


                // mat_unit_default 0 means the line is in the base unit with factor 1; any other
                // value uses the second unit and its factor mat_unit_num.
                if (int.Parse(row_mat["mat_unit_default"].ToString()) == 0)
                {
                    dr["det_num"] = 1;
                    dr["det_unit"] = row_mat["mat_unit"];

                }
                else
                {
                    dr["det_num"] = row_mat["mat_unit_num"];
                    dr["det_unit"] = row_mat["mat_unit2"];

                }

                dr["mat_time_option"] = row_mat["mat_time_option"];
                dr["mat_serial_option"] = row_mat["mat_serial_option"];
                dr["mat_min"] = row_mat["mat_min"];
                dr["str_id"] = 1;
                dr["str_name"] = store_name;
                dr["mat_kind"] = row_mat["mat_kind"];
                dr["mat_balance"] = row_mat["mat_balance"];
                dr["parent_name"] = row_mat["parent_name"];
                dr["det_tabkha"] = "";


                dt_transfer.Rows.Add(dr);

            }



            // Bill header: current time, next number for this form, and the report's currency and
            // rate; the prepared lines become DT_DETAILS.
            MODEL.BILL bill = new MODEL.BILL();
            MODEL.SETTING_FORM sett = DAL.DAL_SETTING.Setting_Form_Get(ss.Tag.ToString());

            bill.BIL_DATE = DateTime.Now;
            bill.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(sett.form_id);
            bill.CUR_PRICE = parm.cur_price;
            bill.CUR_ID = parm.cur_id;

            bill.DT_DETAILS = dt_transfer;
            bill.dt_out = new DataTable();

            // The bill form is shown first and then filled, with id -1 since nothing is saved at
            // this point.
            frm_Bill frm = new frm_Bill( sett, -1);
            frm.Show();
            frm.Fill_Fields_Only(bill);
        }

        /// <summary>
        /// Reruns Search with the current conditions.
        /// </summary>
        private void men_refresh1_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Two-unit stock count: for each dt_source row with an entered quantity in either unit,
        /// converts balance and count to base units, then posts surpluses as one input bill and
        /// shortages as one output bill, each line split into whole second-unit packs and a
        /// base-unit remainder.
        /// </summary>
        private void Jard_Update_Multi_Unit_Click()
        {

            DataTable dt_material = DAL.DAL_MATERIAL.Material_All_Get("");
            string store_name = DAL.DAL_GENERAL.select("select str_name from dt_store where str_id=1").Rows[0][0].ToString();
            // The names are crossed: form_setting_input holds the settings of the "output" form
            // and form_setting_out those of the "input" form. Each is paired below with the bill
            // of the same kind.
            MODEL.SETTING_FORM form_setting_input = DAL.DAL_SETTING.Setting_Form_Get("output");
            MODEL.SETTING_FORM form_setting_out = DAL.DAL_SETTING.Setting_Form_Get("input");
            // A client account of -1 in either form's settings stops the run with an error before
            // any bill is built.
            if (form_setting_input.acc_id_client ==  -1)
            {
                Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الاخراج بتحديد حساب العميل الافتراضي");
                return;
            }
            if (form_setting_out.acc_id_client ==  -1)
            {
                Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الادخال بتحديد حساب العميل الافتراضي");
                return;

            }
            if (form_setting_out.acc_id_client ==  -1)
            {
                Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الاخراج بتحديد حساب العميل الافتراضي");
                return;

            }
            // Lines for the surplus bill, posted further down as kind "input".
            DataTable dt_out = new DataTable();
            dt_out.Columns.Add("mat_id", typeof(Int32));
            dt_out.Columns.Add("mat_number", typeof(string));
            dt_out.Columns.Add("parent_name", typeof(string));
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
            dt_out.Columns.Add("mat_balance", typeof(decimal));
            dt_out.Columns.Add("str_name", typeof(string));
            dt_out.Columns.Add("det_product", typeof(DateTime));
            dt_out.Columns.Add("det_tabkha", typeof(string));
            dt_out.Columns.Add("tax_per", typeof(decimal));
            dt_out.Columns.Add("tax_amount", typeof(decimal));
            decimal bill_total_out = 0;
            foreach (DataRow dr in dt_source.Rows)
            {
                if (get_value(dr, "new_quntity") != DBNull.Value||get_value(dr, "new_quntity_unit2") != DBNull.Value)
                {
                    // Material record for units and the conversion factor; Select(...)[0] throws
                    // if the id is missing from the material list.
                    DataRow dr_mat = dt_material.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    decimal quantity_now_1 = 0;
                    decimal quantity_now_2 = 0;
                    if (dr["mat_balance_unit1"] != DBNull.Value)
                        quantity_now_1 = decimal.Parse(dr["mat_balance_unit1"].ToString());
                    if(dr["mat_balance_unit2"] != DBNull.Value)
                        quantity_now_2 = decimal.Parse(dr["mat_balance_unit2"].ToString());

                    decimal quantity_new_1 = 0;
                    if (get_value(dr, "new_quntity") != DBNull.Value)
                        quantity_new_1 = decimal.Parse(dr["new_quntity"].ToString());
                    decimal quantity_new_2 = 0;
                    if (get_value(dr, "new_quntity_unit2") != DBNull.Value)
                        quantity_new_2 = decimal.Parse(dr["new_quntity_unit2"].ToString());
                    // Base units per second unit, 1 when the material has none; with a factor of 1
                    // every quantity counts as base units.
                    decimal converse_num = 1;
                    if (dr_mat["mat_unit2_num"] != DBNull.Value)
                        converse_num = decimal.Parse(dr_mat["mat_unit2_num"].ToString());
                    // Both totals are in base units. With a factor of 12, a balance of 3 base plus
                    // 2 packs gives 27, and a count of 5 base plus 3 packs gives 41.
                    decimal all_balance = quantity_now_2 * converse_num + quantity_now_1;
                    decimal all_new = quantity_new_2 * converse_num + quantity_new_1;

                    // Negative diff means more was counted than recorded. In the example diff is
                    // -14; the truncated pack part is -1 and the remainder is -(14 - 1×12) = -2.
                    decimal diff= all_balance- all_new;
                    decimal add_to_success_2 = Math.Truncate(diff / converse_num);
                    decimal reminder = decimal.MinusOne * (System.Math.Abs(diff) - System.Math.Abs(add_to_success_2) * converse_num);

                    if (diff < decimal.Zero)
                    {
                        // Pack line: quantity |-1| = 1 priced at the second-unit cost det_cost2,
                        // factor 12, unit mat_unit2. A diff of -5 with factor 12 gives no pack
                        // line, only a remainder of -5.
                        if(add_to_success_2 < decimal.Zero)
                        {
                            DataRow dr_out = dt_out.NewRow();
                            dr_out["mat_id"] = dr["mat_id"];
                            if (dgv.Columns["mat_full_name"].Visible)
                                dr_out["mat_name"] = dr["mat_full_name"];
                            else
                                dr_out["mat_name"] = dr["mat_name"];

                            dr_out["mat_number"] = dr["mat_number"];
                            dr_out["det_quntity"] = Math.Abs(add_to_success_2);



                            dr_out["det_bouns"] = 0;



                            if (dr["det_cost2"] != DBNull.Value)
                                dr_out["det_single_price"] = dr["det_cost2"];
                            else
                                dr_out["det_single_price"] = 0;

                  

                            dr_out["det_discount"] = 0;
                            dr_out["det_extra"] = 0;

                            if (dr["det_cost2"] != DBNull.Value)
                            {
                                dr_out["det_net"] = dr["det_cost2"];
                                // Line amount is |cost × packs|; it also adds to the bill total,
                                // which stays unchanged when the row has no cost.
                                dr_out["det_price"] = Math.Abs(Convert.ToDecimal(dr["det_cost2"]) * add_to_success_2);
                                dr_out["det_cost"] = dr["det_cost2"];
                                bill_total_out += decimal.Parse(dr_out["det_price"].ToString());

                            }
                            else
                            {
                                dr_out["det_price"] = 0;
                                dr_out["det_net"] = 0;
                                dr_out["det_cost"] = 0;

                            }


                            dr_out["DET_ENDDATE"] = DBNull.Value;

                            dr_out["det_product"] = DBNull.Value;


                            dr_out["det_num"] = converse_num;
                            dr_out["det_unit"] = dr_mat["mat_unit2"];
                            dr_out["mat_time_option"] = dr_mat["mat_time_option"];
                            dr_out["mat_serial_option"] = dr_mat["mat_serial_option"];
                            dr_out["mat_min"] = dr_mat["mat_min"];
                            dr_out["str_id"] = 1;
                            dr_out["str_name"] = store_name;
                            dr_out["mat_kind"] = dr_mat["mat_kind"];
                            dr_out["mat_balance"] = dr_mat["mat_balance"];
                            dr_out["parent_name"] = dr_mat["parent_name"];
                            dr_out["det_tabkha"] = "";
                            dr_out["det_note"] = "";


                            dt_out.Rows.Add(dr_out);
                        }
                        // Remainder line in base units: quantity 2 priced at det_cost, factor 1,
                        // unit mat_unit.
                        if(reminder<decimal.Zero)
                        {
                            DataRow dr_out = dt_out.NewRow();
                            dr_out["mat_id"] = dr["mat_id"];
                            if (dgv.Columns["mat_full_name"].Visible)
                                dr_out["mat_name"] = dr["mat_full_name"];
                            else
                                dr_out["mat_name"] = dr["mat_name"];

                            dr_out["mat_number"] = dr["mat_number"];
                            dr_out["det_quntity"] = Math.Abs(reminder);



                            dr_out["det_bouns"] = 0;



                            if (dr["det_cost"] != DBNull.Value)
                                dr_out["det_single_price"] = dr["det_cost"];
                            else
                                dr_out["det_single_price"] = 0;

                            dr_out["det_discount"] = 0;
                            dr_out["det_extra"] = 0;

                            if (dr["det_cost"] != DBNull.Value)
                            {
                                dr_out["det_net"] = dr["det_cost"];
                                dr_out["det_price"] = Math.Abs(Convert.ToDecimal(dr["det_cost"]) * reminder);
                                dr_out["det_cost"] = dr["det_cost"];
                                bill_total_out += decimal.Parse(dr_out["det_price"].ToString());

                            }
                            else
                            {
                                dr_out["det_price"] = 0;
                                dr_out["det_net"] = 0;
                                dr_out["det_cost"] = 0;

                            }


                            dr_out["DET_ENDDATE"] = DBNull.Value;

                            dr_out["det_product"] = DBNull.Value;


                            dr_out["det_num"] = 1;
                            dr_out["det_unit"] = dr_mat["mat_unit"];
                            dr_out["mat_time_option"] = dr_mat["mat_time_option"];
                            dr_out["mat_serial_option"] = dr_mat["mat_serial_option"];
                            dr_out["mat_min"] = dr_mat["mat_min"];
                            dr_out["str_id"] = 1;
                            dr_out["str_name"] = store_name;
                            dr_out["mat_kind"] = dr_mat["mat_kind"];
                            dr_out["mat_balance"] = dr_mat["mat_balance"];
                            dr_out["parent_name"] = dr_mat["parent_name"];
                            dr_out["det_tabkha"] = "";
                            dr_out["det_note"] = "";


                            dt_out.Rows.Add(dr_out);
                        }
                    }

                }
            }
            // Lines for the shortage bill, posted further down as kind "output"; their quantities
            // are negative.
            DataTable dt_in = new DataTable();
            dt_in.Columns.Add("mat_id", typeof(Int32));
            dt_in.Columns.Add("mat_number", typeof(string));
            dt_in.Columns.Add("parent_name", typeof(string));
            dt_in.Columns.Add("det_quntity", typeof(decimal));
            dt_in.Columns.Add("det_bouns", typeof(decimal));
            dt_in.Columns.Add("det_single_price", typeof(decimal));
            dt_in.Columns.Add("det_discount", typeof(decimal));
            dt_in.Columns.Add("det_extra", typeof(decimal));
            dt_in.Columns.Add("det_net", typeof(decimal));
            dt_in.Columns.Add("det_price", typeof(decimal));
            dt_in.Columns.Add("DET_ENDDATE", typeof(DateTime));
            dt_in.Columns.Add("mat_name", typeof(string));
            dt_in.Columns.Add("det_unit", typeof(string));
            dt_in.Columns.Add("det_cost", typeof(decimal));
            dt_in.Columns.Add("DET_NOTE", typeof(string));
            dt_in.Columns.Add("det_width", typeof(decimal));
            dt_in.Columns.Add("det_length", typeof(decimal));
            dt_in.Columns.Add("det_height", typeof(decimal));
            dt_in.Columns.Add("det_area", typeof(decimal));
            dt_in.Columns.Add("det_size", typeof(decimal));
            dt_in.Columns.Add("det_serial", typeof(string));
            dt_in.Columns.Add("det_num", typeof(decimal));
            dt_in.Columns.Add("mat_time_option", typeof(int));
            dt_in.Columns.Add("mat_serial_option", typeof(int));
            dt_in.Columns.Add("mat_min", typeof(int));
            dt_in.Columns.Add("str_id", typeof(int));
            dt_in.Columns.Add("mat_kind", typeof(int));
            dt_in.Columns.Add("poi_id", typeof(int));
            dt_in.Columns.Add("poi_prev", typeof(int));
            dt_in.Columns.Add("poi_now", typeof(int));
            dt_in.Columns.Add("mat_balance", typeof(decimal));
            dt_in.Columns.Add("str_name", typeof(string));
            dt_in.Columns.Add("det_product", typeof(DateTime));
            dt_in.Columns.Add("det_tabkha", typeof(string));
            dt_in.Columns.Add("tax_per", typeof(decimal));
            dt_in.Columns.Add("tax_amount", typeof(decimal));
            decimal bill_total_in = 0;
            foreach (DataRow dr in dt_source.Rows)
            {
                if (get_value(dr, "new_quntity") != DBNull.Value || get_value(dr, "new_quntity_unit2") != DBNull.Value)
                {
                    DataRow dr_mat = dt_material.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    decimal quantity_now_1 = 0;
                    decimal quantity_now_2 = 0;
                    if (dr["mat_balance_unit1"] != DBNull.Value)
                        quantity_now_1 = decimal.Parse(dr["mat_balance_unit1"].ToString());
                    if (dr["mat_balance_unit2"] != DBNull.Value)
                        quantity_now_2 = decimal.Parse(dr["mat_balance_unit2"].ToString());


                    decimal quantity_new_1 = 0;
                    if (get_value(dr, "new_quntity") != DBNull.Value)
                        quantity_new_1 = decimal.Parse(dr["new_quntity"].ToString());
                    decimal quantity_new_2 = 0;
                    if (get_value(dr, "new_quntity_unit2") != DBNull.Value)
                        quantity_new_2 = decimal.Parse(dr["new_quntity_unit2"].ToString());
                    decimal converse_num = 1;
                    if (dr_mat["mat_unit2_num"] != DBNull.Value)
                        converse_num = decimal.Parse(dr_mat["mat_unit2_num"].ToString());
                    decimal all_balance = quantity_now_2 * converse_num + quantity_now_1;
                    decimal all_new = quantity_new_2 * converse_num + quantity_new_1;

                    decimal diff = all_balance - all_new;
                    // Positive diff means less was counted than recorded. Balance 41 against a
                    // count of 27 with factor 12 gives diff 14, 1 pack and a remainder of 2.
                    if (diff > decimal.Zero)
                    {
                        
                        decimal add_to_success_2= Math.Truncate(diff / converse_num);
                        decimal reminder = diff  - add_to_success_2 * converse_num;
                        if (add_to_success_2 > decimal.Zero)
                        {
                            DataRow dr_in = dt_in.NewRow();
                            dr_in["mat_id"] = dr["mat_id"];
                            if (dgv.Columns["mat_full_name"].Visible)
                                dr_in["mat_name"] = dr["mat_full_name"];
                            else
                                dr_in["mat_name"] = dr["mat_name"];

                            dr_in["mat_number"] = dr["mat_number"];
                            // Pack quantity is written negative (-1 here) while its amount, 1 ×
                            // |det_cost2|, stays positive.
                            dr_in["det_quntity"] = (decimal.MinusOne  * add_to_success_2);



                            dr_in["det_bouns"] = 0;


                
                                if (dr["det_cost2"] == DBNull.Value)
                                dr_in["det_single_price"] = 0;
                            else
                                dr_in["det_single_price"] = dr["det_cost2"];

                            dr_in["det_discount"] = 0;
                            dr_in["det_extra"] =0;

                            if (dr["det_cost2"] != DBNull.Value)
                            {
                                dr_in["det_net"] = dr["det_cost2"];
                                dr_in["det_cost"] = dr["det_cost2"];
                                dr_in["det_price"] = add_to_success_2* Math.Abs(Convert.ToDecimal(dr["det_cost2"]));
                                bill_total_in += decimal.Parse(dr_in["det_price"].ToString());

                            }
                            else
                            {
                                dr_in["det_price"] = 0;
                                dr_in["det_net"] =0;
                                dr_in["det_cost"] = 0;

                            }


                            dr_in["DET_ENDDATE"] = DBNull.Value;

                            dr_in["det_product"] = DBNull.Value;
                            // Overwrites the det_cost set above, so the line's final det_cost is
                            // the row's base-unit det_cost, or DBNull when the row has none.
                            dr_in["det_cost"] = dr["det_cost"];


                            dr_in["det_num"] =converse_num;
                            dr_in["det_unit"] = dr_mat["mat_unit2"];
                            dr_in["mat_time_option"] = dr_mat["mat_time_option"];
                            dr_in["mat_serial_option"] = dr_mat["mat_serial_option"];
                            dr_in["mat_min"] = dr_mat["mat_min"];
                            dr_in["str_id"] = 1;
                            dr_in["str_name"] = store_name;
                            dr_in["mat_kind"] = dr_mat["mat_kind"];
                            dr_in["mat_balance"] = dr_mat["mat_balance"];
                            dr_in["parent_name"] = dr_mat["parent_name"];
                            dr_in["det_tabkha"] = "";
                            dr_in["det_note"] = "";


                            dt_in.Rows.Add(dr_in);
                        }
                        if (reminder > decimal.Zero)
                        {
                            DataRow dr_in = dt_in.NewRow();
                            dr_in["mat_id"] = dr["mat_id"];
                            if (dgv.Columns["mat_full_name"].Visible)
                                dr_in["mat_name"] = dr["mat_full_name"];
                            else
                                dr_in["mat_name"] = dr["mat_name"];

                            dr_in["mat_number"] = dr["mat_number"];
                            // Remainder line: quantity -2 in the base unit, priced at det_cost.
                            dr_in["det_quntity"] = (decimal.MinusOne * reminder);



                            dr_in["det_bouns"] = 0;



                            if (dr["det_cost"] == DBNull.Value)
                                dr_in["det_single_price"] = 0;
                            else
                                dr_in["det_single_price"] = dr["det_cost"];

                            dr_in["det_discount"] = 0;
                            dr_in["det_extra"] = 0;

                            if (dr["det_cost"] != DBNull.Value)
                            {
                                dr_in["det_net"] = dr["det_cost"];
                                dr_in["det_cost"] = dr["det_cost"];

                                dr_in["det_price"] = reminder * Math.Abs(Convert.ToDecimal(dr["det_cost"]));
                                
                                bill_total_in += decimal.Parse(dr_in["det_price"].ToString());
                            }
                            else
                            {
                                dr_in["det_price"] = 0;
                                dr_in["det_net"] = 0;
                                dr_in["det_cost"] = 0;

                            }


                            dr_in["DET_ENDDATE"] = DBNull.Value;

                            dr_in["det_product"] = DBNull.Value;
                            dr_in["det_cost"] = dr["det_cost"];


                            dr_in["det_num"] = 1;
                            dr_in["det_unit"] = dr_mat["mat_unit"];
                            dr_in["mat_time_option"] = dr_mat["mat_time_option"];
                            dr_in["mat_serial_option"] = dr_mat["mat_serial_option"];
                            dr_in["mat_min"] = dr_mat["mat_min"];
                            dr_in["str_id"] = 1;
                            dr_in["str_name"] = store_name;
                            dr_in["mat_kind"] = dr_mat["mat_kind"];
                            dr_in["mat_balance"] = dr_mat["mat_balance"];
                            dr_in["parent_name"] = dr_mat["parent_name"];
                            dr_in["det_tabkha"] = "";
                            dr_in["det_note"] = "";


                            dt_in.Rows.Add(dr_in);
                        }
                    }

                }
            }
            // Nothing to adjust: no bill is created and the user is told so.
            if (dt_out.Rows.Count == 0 && dt_in.Rows.Count == 0)
            {
                Program.Message_Error(this, "لم تسجل اي تسويات على الكميات");
                return;
            }
            // -2 marks "not attempted"; after posting, a positive value is the new bill id and -1
            // reports a failure. id_in receives the input bill's id and id_out the output bill's
            // id.
            int? id_in = -2;
            int? id_out = -2;
            MODEL.BILL bill_in = new MODEL.BILL();
            MODEL.BILL bill_out = new MODEL.BILL();
            if (dt_out.Rows.Count > 0)
            {
                bill_out.PAY_TYPE = 1;
                bill_out.BIL_NOTE = "تسوية جرد";
                bill_out.BIL_SECURITY = 0;
                bill_out.BIL_NAME = "";
                bill_out.BIL_PAYMENT = 0;
                bill_out.CUR_ID = parm.cur_id;
                bill_out.CUR_PRICE = parm.cur_price;

                bill_out.CUR_EQUAL = parm.cur_price;
                // The surplus bill is posted as an input bill on the input form's default client
                // account, cash account -1, with total and net equal to the summed line amounts
                // and no discount or extra.
                bill_out.BIL_KIND = "input";


                bill_out.BIL_DATE = DateTime.Now;
                bill_out.ACC_ID = form_setting_out.acc_id_client.Value;
                bill_out.ACC_ID_CACH = -1;


                bill_out.setting_form = form_setting_out;
                bill_out.CUR_ID = parm.cur_id;
                bill_out.CUR_PRICE = parm.cur_price;
                bill_out.DT_DETAILS = dt_out;
                bill_out.BIL_TOTAL = bill_total_out;
                bill_out.BIL_DISCOUNT = 0;
                bill_out.BIL_EXTRA = 0;
                bill_out.BIL_NET = bill_total_out;




                // The number is taken from the input form just before saving; BILL_ADD's result
                // both becomes BIL_ID and decides the message below.
                bill_out.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(form_setting_out.form_id);
                id_in = DAL.DAL_BILL.BILL_ADD(bill_out);
                bill_out.BIL_ID = id_in.Value;

            }
            if (dt_in.Rows.Count > 0)
            {
                bill_in.PAY_TYPE = 1;
                bill_in.BIL_NOTE = "تسوية جرد";
                bill_in.BIL_SECURITY = 0;
                bill_in.BIL_NAME = "";
                bill_in.BIL_PAYMENT = 0;
                bill_in.CUR_ID = parm.cur_id;
                bill_in.CUR_PRICE = parm.cur_price;

                bill_in.CUR_EQUAL = parm.cur_price;
                // The shortage bill is posted as an output bill on the output form's default
                // client account, with the same header rules.
                bill_in.BIL_KIND = "output";


                bill_in.BIL_DATE = DateTime.Now;
                bill_in.ACC_ID = form_setting_input.acc_id_client.Value;
                bill_in.ACC_ID_CACH = -1;
                bill_in.CUR_ID = parm.cur_id;
                bill_in.CUR_PRICE = parm.cur_price;
                bill_in.DT_DETAILS = dt_in;


                bill_in.setting_form = form_setting_input;
                bill_in.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(form_setting_input.form_id);
                bill_in.BIL_TOTAL = bill_total_in;
                bill_in.BIL_DISCOUNT = 0;
                bill_in.BIL_EXTRA = 0;
                bill_in.BIL_NET = bill_total_in;

                id_out =DAL.DAL_BILL.BILL_ADD(bill_in);

                bill_in.BIL_ID = id_out.Value;

            }
            string msg = "";

            decimal total_balance = 0;
            // Per-material balances read after both bills are posted, used to refresh dt_source
            // rows for the report's conditions.
            DataTable dtt =DAL.DAL_REPORT.Goods_Price_AVG(parm, ref total_balance);
            if (id_in > 0)
            {
                msg += "  تم اضافة فاتورة ادخال برقم: " + bill_out.BIL_NUMBER ;
                // For each material on the posted bill, the count flag is set to 1 in the database
                // and in dt_source, and the entered quantities are cleared so the next run does
                // not post them again. ids starts with -1 so the IN list is never empty.
                string ids = "-1";
                foreach (DataRow dr in bill_out.DT_DETAILS.Rows)
                {
                    ids +=  "," + dr["mat_id"].ToString();
                    DataRow dr_source = dt_source.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    dr_source["mat_jard"] = 1;
                    dr_source["new_quntity"] = DBNull.Value;
                    dr_source["new_quntity_unit2"] = DBNull.Value;
                }
                DAL.DAL_GENERAL.one_op("update material set mat_jard=1 where mat_id in(" + ids + ")");
                foreach (DataRow dr in dtt.Rows)
                {
                    // Every material in the refreshed balances is looked up in dt_source, and
                    // Select(...)[0] throws for one not present there.
                    DataRow dr_source = dt_source.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    dr_source["mat_balance_unit1"] = dr["mat_balance_unit1"];
                    dr_source["mat_balance_unit2"] = dr["mat_balance_unit2"];
                    dr_source["mat_balance"] = dr["mat_balance"];
                }

            }
            else if (id_in == -1)
                msg += "\n فشل  اضافة فاتورة ادخال ! ";
            if (id_out > 0)
            {
                msg += "\n  تم اضافة فاتورة اخراج برقم: " + bill_in.BIL_NUMBER ;
                string ids = "-1";
                foreach (DataRow dr in bill_in.DT_DETAILS.Rows)
                {
                    ids += "," + dr["mat_id"].ToString();
                    DataRow dr_source = dt_source.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    dr_source["mat_jard"] = 1;
                    dr_source["new_quntity"] = DBNull.Value;
                    dr_source["new_quntity_unit2"] = DBNull.Value;
                }
                DAL.DAL_GENERAL.one_op("update material set mat_jard=1 where mat_id in(" + ids + ")");
                foreach (DataRow dr in dtt.Rows)
                {
                    DataRow dr_source = dt_source.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    dr_source["mat_balance_unit1"] = dr["mat_balance_unit1"];
                    dr_source["mat_balance_unit2"] = dr["mat_balance_unit2"];
                    dr_source["mat_balance"] = dr["mat_balance"];
                }
            }
            else if(id_out ==-1)
                msg += " فشل  اضافة فاتورة اخراج ! ";

            // The message lists what was created or failed; Yes opens each created bill by its id
            // with its own form settings.
            DialogResult  user_select = System.Windows.Forms.MessageBox.Show(msg, "تداول للمحاسبة", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RtlReading);
            if (user_select==DialogResult.Yes)
            {
                if (id_in > 0)
                {
                    frm_Bill frm = new frm_Bill(form_setting_out, (int)id_in);
                    frm.Show();
                }
                if (id_out > 0)
                {
                    frm_Bill frm = new frm_Bill(form_setting_input, (int)id_out);
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Single-unit stock count: for each dt_source row with an entered quantity, compares it
        /// with the balance and posts surpluses as one input bill and shortages as one output bill,
        /// in the base unit at det_cost.
        /// </summary>
        private void Jard_Update_Click()
        {
            DataTable dt_material = DAL.DAL_MATERIAL.Material_All_Get("");
            string store_name = DAL.DAL_GENERAL.select("select str_name from dt_store where str_id=1").Rows[0][0].ToString();
            MODEL.SETTING_FORM form_setting_input = DAL.DAL_SETTING.Setting_Form_Get("output");
            MODEL.SETTING_FORM form_setting_out = DAL.DAL_SETTING.Setting_Form_Get("input");
            // Same setting checks as the two-unit version: a client account of -1 on either form
            // stops the run.
            if (form_setting_input.acc_id_client ==  -1)
            {
                Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الاخراج بتحديد حساب العميل الافتراضي");
                return;
            }
            if (form_setting_out.acc_id_client ==  -1)
            {
                Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الادخال بتحديد حساب العميل الافتراضي");
                return;

            }
            if (form_setting_out.acc_id_client ==  -1)
            {
                Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الاخراج بتحديد حساب العميل الافتراضي");
                return;

            }
            DataTable dt_out = new DataTable();
            dt_out.Columns.Add("mat_id", typeof(Int32));
            dt_out.Columns.Add("mat_number", typeof(string));
            dt_out.Columns.Add("parent_name", typeof(string));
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
            dt_out.Columns.Add("mat_balance", typeof(decimal));
            dt_out.Columns.Add("str_name", typeof(string));
            dt_out.Columns.Add("det_product", typeof(DateTime));
            dt_out.Columns.Add("det_tabkha", typeof(string));
            dt_out.Columns.Add("tax_per", typeof(decimal));
            dt_out.Columns.Add("tax_amount", typeof(decimal));
            decimal bill_total_out = 0;
            foreach (DataRow dr in dt_source.Rows)
            {
                if (get_value(dr, "new_quntity") != DBNull.Value)
                {
                    DataRow dr_mat = dt_material.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    decimal quantity_now = 0;
                    if (dr["mat_balance"] != DBNull.Value)
                        quantity_now = decimal.Parse(dr["mat_balance"].ToString());
                    decimal quantity_new = 0;
                    if (get_value(dr, "new_quntity") != DBNull.Value)
                        quantity_new = decimal.Parse(dr["new_quntity"].ToString());
                    // Balance 10 counted as 13 gives diff -3: a surplus line of quantity 3 whose
                    // amount is |cost × -3|.
                    decimal diff = quantity_now - quantity_new;
                    if (diff < decimal.Zero)
                    {
                        DataRow dr_out = dt_out.NewRow();
                        dr_out["mat_id"] = dr["mat_id"];
                        if (dgv.Columns["mat_full_name"].Visible)
                            dr_out["mat_name"] = dr["mat_full_name"];
                        else
                            dr_out["mat_name"] = dr["mat_name"];

                        dr_out["mat_number"] = dr["mat_number"];
                        dr_out["det_quntity"] = Math.Abs(diff);



                        dr_out["det_bouns"] = 0;



                        if (dr["det_cost"] != DBNull.Value)
                            dr_out["det_single_price"] = dr["det_cost"];
                        else
                            dr_out["det_single_price"] = 0;

                        dr_out["det_discount"] = 0;
                        dr_out["det_extra"] = 0;

                        if (dr["det_cost"] != DBNull.Value)
                        {
                            dr_out["det_net"] = dr["det_cost"];
                            dr_out["det_price"] = Math.Abs(Convert.ToDecimal(dr["det_cost"]) * diff);
                            dr_out["det_cost"] = dr["det_cost"];
                            bill_total_out += decimal.Parse(dr_out["det_price"].ToString());

                        }
                        else
                        {
                            dr_out["det_price"] = 0;
                            dr_out["det_net"] = 0;
                            dr_out["det_cost"] = 0;

                        }


                        dr_out["DET_ENDDATE"] = DBNull.Value;
                        dr_out["det_product"] = DBNull.Value;
                        // Every line here is in the base unit with factor 1.
                        dr_out["det_num"] = 1;
                        dr_out["det_unit"] = dr_mat["mat_unit"];
                        dr_out["mat_time_option"] = dr_mat["mat_time_option"];
                        dr_out["mat_serial_option"] = dr_mat["mat_serial_option"];
                        dr_out["mat_min"] = dr_mat["mat_min"];
                        dr_out["str_id"] = 1;
                        dr_out["str_name"] = store_name;
                        dr_out["mat_kind"] = dr_mat["mat_kind"];
                        dr_out["mat_balance"] = dr_mat["mat_balance"];
                        dr_out["parent_name"] = dr_mat["parent_name"];
                        dr_out["det_tabkha"] = "";
                        dr_out["det_note"] = "";


                        dt_out.Rows.Add(dr_out);
                    }

                }
            }
            DataTable dt_in = new DataTable();
            dt_in.Columns.Add("mat_id", typeof(Int32));
            dt_in.Columns.Add("mat_number", typeof(string));
            dt_in.Columns.Add("parent_name", typeof(string));
            dt_in.Columns.Add("det_quntity", typeof(decimal));
            dt_in.Columns.Add("det_bouns", typeof(decimal));
            dt_in.Columns.Add("det_single_price", typeof(decimal));
            dt_in.Columns.Add("det_discount", typeof(decimal));
            dt_in.Columns.Add("det_extra", typeof(decimal));
            dt_in.Columns.Add("det_net", typeof(decimal));
            dt_in.Columns.Add("det_price", typeof(decimal));
            dt_in.Columns.Add("DET_ENDDATE", typeof(DateTime));
            dt_in.Columns.Add("mat_name", typeof(string));
            dt_in.Columns.Add("det_unit", typeof(string));
            dt_in.Columns.Add("det_cost", typeof(decimal));
            dt_in.Columns.Add("DET_NOTE", typeof(string));
            dt_in.Columns.Add("det_width", typeof(decimal));
            dt_in.Columns.Add("det_length", typeof(decimal));
            dt_in.Columns.Add("det_height", typeof(decimal));
            dt_in.Columns.Add("det_area", typeof(decimal));
            dt_in.Columns.Add("det_size", typeof(decimal));
            dt_in.Columns.Add("det_serial", typeof(string));
            dt_in.Columns.Add("det_num", typeof(decimal));
            dt_in.Columns.Add("mat_time_option", typeof(int));
            dt_in.Columns.Add("mat_serial_option", typeof(int));
            dt_in.Columns.Add("mat_min", typeof(int));
            dt_in.Columns.Add("str_id", typeof(int));
            dt_in.Columns.Add("mat_kind", typeof(int));
            dt_in.Columns.Add("poi_id", typeof(int));
            dt_in.Columns.Add("poi_prev", typeof(int));
            dt_in.Columns.Add("poi_now", typeof(int));
            dt_in.Columns.Add("mat_balance", typeof(decimal));
            dt_in.Columns.Add("str_name", typeof(string));
            dt_in.Columns.Add("det_product", typeof(DateTime));
            dt_in.Columns.Add("det_tabkha", typeof(string));
            dt_in.Columns.Add("tax_per", typeof(decimal));
            dt_in.Columns.Add("tax_amount", typeof(decimal));
            decimal bill_total_in = 0;
            foreach (DataRow dr in dt_source.Rows)
            {
                if (get_value(dr, "new_quntity") != DBNull.Value)
                {
                    DataRow dr_mat = dt_material.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    decimal quantity_now = 0;
                    // The check is on mat_balance but the value parsed is mat_balance_unit1; when
                    // mat_balance is empty the balance is taken as 0.
                    if (dr["mat_balance"] != DBNull.Value)
                        quantity_now = decimal.Parse(dr["mat_balance_unit1"].ToString());
                    decimal quantity_new = 0;
                    if (get_value(dr, "new_quntity") != DBNull.Value)
                        quantity_new = decimal.Parse(dr["new_quntity"].ToString());
                    // Balance 10 counted as 7 gives diff 3: a shortage line of quantity -3 with
                    // amount 3 × |cost|.
                    decimal diff = quantity_now - quantity_new;
                    if (diff > decimal.Zero)
                    {
                        DataRow dr_in = dt_in.NewRow();
                        dr_in["mat_id"] = dr["mat_id"];
                        if (dgv.Columns["mat_full_name"].Visible)
                            dr_in["mat_name"] = dr["mat_full_name"];
                        else
                            dr_in["mat_name"] = dr["mat_name"];

                        dr_in["mat_number"] = dr["mat_number"];
                        dr_in["det_quntity"] = (decimal.MinusOne  * diff);



                        dr_in["det_bouns"] = 0;



                        if (dr["det_cost"] == DBNull.Value)
                            dr_in["det_single_price"] = 0;
                        else
                            dr_in["det_single_price"] = dr["det_cost"];

                        dr_in["det_discount"] = 0;
                        dr_in["det_extra"] =0;

                        if (dr["det_cost"] != DBNull.Value)
                        {
                            dr_in["det_net"] = dr["det_cost"];
                            dr_in["det_price"] =diff* Math.Abs(Convert.ToDecimal(dr["det_cost"]));
                            dr_in["det_cost"] = dr["det_cost"];
                            bill_total_in += decimal.Parse(dr_in["det_price"].ToString());

                        }
                        else
                        {
                            dr_in["det_price"] = 0;
                            dr_in["det_net"] =0;
                            dr_in["det_cost"] = 0;

                        }


                        dr_in["DET_ENDDATE"] = DBNull.Value;

                        dr_in["det_product"] = DBNull.Value;
                        dr_in["det_cost"] = dr["det_cost"];


                        dr_in["det_num"] = 1;
                        dr_in["det_unit"] = dr_mat["mat_unit"];
                        dr_in["mat_time_option"] = dr_mat["mat_time_option"];
                        dr_in["mat_serial_option"] = dr_mat["mat_serial_option"];
                        dr_in["mat_min"] = dr_mat["mat_min"];
                        dr_in["str_id"] = 1;
                        dr_in["str_name"] = store_name;
                        dr_in["mat_kind"] = dr_mat["mat_kind"];
                        dr_in["mat_balance"] = dr_mat["mat_balance"];
                        dr_in["parent_name"] = dr_mat["parent_name"];
                        dr_in["det_tabkha"] = "";
                        dr_in["det_note"] = "";


                        dt_in.Rows.Add(dr_in);
                    }

                }
            }
            if (dt_out.Rows.Count == 0 && dt_in.Rows.Count == 0)
            {
                Program.Message_Error(this, "لم تسجل اي تسويات على الكميات");
                return;
            }
            // Same id convention as the two-unit version: -2 not attempted, positive success, -1
            // failure.
            int? id_in = -2;
            int? id_out = -2;
            MODEL.BILL bill_in = new MODEL.BILL();
            MODEL.BILL bill_out = new MODEL.BILL();
            if (dt_out.Rows.Count > 0)
            {
                bill_out.PAY_TYPE = 1;
                bill_out.BIL_NOTE = "تسوية جرد";
                bill_out.BIL_SECURITY = 0;
                bill_out.BIL_NAME = "";
                bill_out.BIL_PAYMENT = 0;
                bill_out.CUR_ID = parm.cur_id;
                bill_out.CUR_PRICE = parm.cur_price;

                bill_out.CUR_EQUAL = parm.cur_price;
                // Surplus lines go out as an input bill on the input form's client account.
                bill_out.BIL_KIND = "input";


                bill_out.BIL_DATE = DateTime.Now;
                bill_out.ACC_ID = form_setting_out.acc_id_client.Value;
                bill_out.ACC_ID_CACH = -1;


                bill_out.setting_form = form_setting_out;
                bill_out.CUR_ID = parm.cur_id;
                bill_out.CUR_PRICE = parm.cur_price;
                bill_out.DT_DETAILS = dt_out;
                bill_out.BIL_TOTAL = bill_total_out;
                bill_out.BIL_DISCOUNT = 0;
                bill_out.BIL_EXTRA = 0;
                bill_out.BIL_NET = bill_total_out;




                bill_out.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(form_setting_out.form_id);
                id_in = DAL.DAL_BILL.BILL_ADD(bill_out);
                bill_out.BIL_ID = id_in.Value;

            }
            if (dt_in.Rows.Count > 0)
            {
                bill_in.PAY_TYPE = 1;
                bill_in.BIL_NOTE = "تسوية جرد";
                bill_in.BIL_SECURITY = 0;
                bill_in.BIL_NAME = "";
                bill_in.BIL_PAYMENT = 0;
                bill_in.CUR_ID = parm.cur_id;
                bill_in.CUR_PRICE = parm.cur_price;

                bill_in.CUR_EQUAL = parm.cur_price;
                // Shortage lines go out as an output bill on the output form's client account.
                bill_in.BIL_KIND = "output";


                bill_in.BIL_DATE = DateTime.Now;
                bill_in.ACC_ID = form_setting_input.acc_id_client.Value;
                bill_in.ACC_ID_CACH = -1;
                bill_in.CUR_ID = parm.cur_id;
                bill_in.CUR_PRICE = parm.cur_price;
                bill_in.DT_DETAILS = dt_in;


                bill_in.setting_form = form_setting_input;
                bill_in.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(form_setting_input.form_id);
                bill_in.BIL_TOTAL = bill_total_in;
                bill_in.BIL_DISCOUNT = 0;
                bill_in.BIL_EXTRA = 0;
                bill_in.BIL_NET = bill_total_in;

                id_out =DAL.DAL_BILL.BILL_ADD(bill_in);

                bill_in.BIL_ID = id_out.Value;

            }
            string msg = "";

            decimal total_balance = 0;
            DataTable dtt =DAL.DAL_REPORT.Goods_Price_AVG(parm, ref total_balance);
            if (id_in > 0)
            {
                // After a successful post the count flag is set and the entered quantity cleared
                // for each material on that bill; only mat_balance is refreshed here, since this
                // mode has no second unit.
                msg += "  تم اضافة فاتورة ادخال برقم: " + bill_out.BIL_NUMBER ;
                string ids = "-1";
                foreach (DataRow dr in bill_out.DT_DETAILS.Rows)
                {
                    ids +=  "," + dr["mat_id"].ToString();
                    DataRow dr_source = dt_source.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    dr_source["mat_jard"] = 1;
                    dr_source["new_quntity"] = DBNull.Value;
                }
                DAL.DAL_GENERAL.one_op("update material set mat_jard=1 where mat_id in(" + ids + ")");
                foreach (DataRow dr in dtt.Rows)
                {
                    DataRow dr_source = dt_source.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    dr_source["mat_balance"] = dr["mat_balance"];
                }

            }
            else if (id_in == -1)
                msg += "\n فشل  اضافة فاتورة ادخال ! ";
            if (id_out > 0)
            {
                msg += "\n  تم اضافة فاتورة اخراج برقم: " + bill_in.BIL_NUMBER ;
                string ids = "-1";
                foreach (DataRow dr in bill_in.DT_DETAILS.Rows)
                {
                    ids += "," + dr["mat_id"].ToString();
                    DataRow dr_source = dt_source.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    dr_source["mat_jard"] = 1;
                    dr_source["new_quntity"] = DBNull.Value;
                }
                DAL.DAL_GENERAL.one_op("update material set mat_jard=1 where mat_id in(" + ids + ")");
                foreach (DataRow dr in dtt.Rows)
                {
                    DataRow dr_source = dt_source.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    dr_source["mat_balance"] = dr["mat_balance"];
                }
            }
            else if(id_out ==-1)
                msg += " فشل  اضافة فاتورة اخراج ! ";

            // Same confirmation as the two-unit version: Yes opens the created bills.
            DialogResult  user_select = System.Windows.Forms.MessageBox.Show(msg, "تداول للمحاسبة", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RtlReading);
            if (user_select==DialogResult.Yes)
            {
                if (id_in > 0)
                {
                    frm_Bill frm = new frm_Bill(form_setting_out, (int)id_in);
                    frm.Show();
                }
                if (id_out > 0)
                {
                    frm_Bill frm = new frm_Bill(form_setting_input, (int)id_out);
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Paints each data row with the ARGB color Search stored in its color cell. Group rows
        /// have negative handles and return early.
        /// </summary>
        private void Dgv_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;


        


            // A failure while reading or parsing the color is swallowed, leaving the row with its
            // default look.
            try
            {

                if (dgv.GetDataRow(e.RowHandle)["color"] != DBNull.Value)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(int.Parse(dgv.GetRowCellValue(e.RowHandle, "color").ToString()));

                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Treats DBNull and empty text alike: both return DBNull, any other value is returned
        /// unchanged. A column name absent from the row's table throws on the first access.
        /// </summary>
        private object get_value(DataRow dr, string col_name)
        {
            if (dr[col_name] == DBNull.Value || dr[col_name].ToString().Length == 0 || dr[col_name] == null)
                return DBNull.Value;

            else
                return dr[col_name];
        }

        /// <summary>
        /// Reacts to changed cells. A second-unit count on a material whose factor is exactly 1 is
        /// cleared, since that unit adds nothing. Toggling mat_jard writes 1 or 0 to the material
        /// at once, and the result of that update is not acted on. Any change to color, as Search
        /// makes, matches neither branch.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow dr_source = dgv.GetDataRow(e.RowHandle);
            if(e.Column.FieldName == "new_quntity_unit2")
            {
                // The factor is unboxed as decimal, so a value stored as another type throws here.
                if((decimal)dgv.GetDataRow(e.RowHandle)["mat_unit2_num"] == decimal.One)
                {
                    dr_source["new_quntity_unit2"] = DBNull.Value;
                }
            }
            if(e.Column.FieldName == "mat_jard")
            {
                int mat_id = (int)dgv.GetDataRow(e.RowHandle)["mat_id"];
                int v = 0;
                if((bool)e.Value)
                    v = 1;
                if(DAL.DAL_GENERAL.one_op("update material set mat_jard=" + v.ToString() +" where mat_id=" + mat_id.ToString()))
                {

                }

            }
        }
        /// <summary>
        /// Maps a month number to its Arabic name for the report's day-month key and display. 1 to
        /// 11 are checked in turn, and any other number, including 0 or 13, returns the December
        /// name.
        /// </summary>
        private string get_month_name(int m)
        {
            if (m == 1)
                return "كانون الثاني";
            else if (m == 2)
                return "شبـاط";
            else if (m == 3)
                return "آذار";
            else if (m == 4)
                return "نيسان";
            else if (m == 5)
                return "أيار";
            else if (m == 6)
                return "حزيران";
            else if (m == 7)
                return "تموز";
            else if (m == 8)
                return "آب";
            else if (m == 9)
                return "أيلول";
            else if (m == 10)
                return "تشرين الأول";
            else if (m == 11)
                return "تشرين الثاني";
            else
                return "كانون الأول";
        }

    /// <summary>
    /// Redraws group headers as "(n) value", where n counts all data rows in the group and its
    /// subgroups and is wrapped in a color tag. Top-level groups get a light gray background and
    /// bold font; second-level groups get blue on light blue.
    /// </summary>
    private void dgv_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
{
    var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
    // Only group rows carry GridGroupRowInfo; any other row is left to default drawing.
    if (!(e.Info is DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info)) return;

    // جلب النص الحالي والعدد (الملخص)
    string groupValue = view.GetGroupRowValue(e.RowHandle, info.Column)?.ToString();
    int totalCount = GetTotalSummaryCount(view, e.RowHandle);
    int level = view.GetRowLevel(e.RowHandle);

    if (level == 1)
    {
        e.Appearance.BackColor = Color.AliceBlue;
        e.Appearance.ForeColor = Color.DarkBlue;
    }
    else if (level == 0)
    {
        e.Appearance.BackColor = Color.WhiteSmoke;
        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
    }

    // GroupText replaces the header text drawn for this group; the count comes from the recursive
    // helper rather than the grid's own count.
    info.GroupText = string.Format("<color=218, 165, 32>({0})</color> {1} ",
                                    totalCount,
                                    groupValue);
}

/// <summary>
/// دالة تحسب العدد الكلي لصفوف البيانات داخل المجموعة
/// </summary>
private int GetTotalSummaryCount(DevExpress.XtraGrid.Views.Grid.GridView view, int groupRowHandle)
{
    // Counts data rows under a group row by walking its children: a nested group adds its own
    // recursive count, a data row adds 1. A group holding subgroups of 3 and 4 rows gives 7; a
    // plain group of 5 rows gives 5.
    int count = 0;
    int childCount = view.GetChildRowCount(groupRowHandle);

    for (int i = 0; i < childCount; i++)
    {
        int childHandle = view.GetChildRowHandle(groupRowHandle, i);
        if (view.IsGroupRow(childHandle))
        {
            // إذا كان مجموعة داخل مجموعة، اجمع عدد أفرادها
            count += GetTotalSummaryCount(view, childHandle);
        }
        else
        {
            // إذا كان صف بيانات، زيده 1
            count++;
        }
    }
    // A group with no children returns 0.
    return count;
}
    }
}
