/*
 * Shows sales bills with their cost, profit and margin, plus one profit column per partner, in a
 * DevExpress grid filtered by a shared Parm. Load wires the ribbon control and opens the condition
 * form at once, with this form disabled. Fill re-enables and reveals the form and runs
 * SearchAsync. SearchAsync computes the table on a worker thread, then binds and formats the grid
 * back on the UI thread. Two draw handlers tint the columns, and the context menu opens the bill,
 * its journal entry or its cost breakdown, or starts a profit-distribution entry from the footer
 * sums.
 */
using DAL;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Services.Behaviors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FastReport;
using FastReport.Export.Pdf;
using MODEL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace PELRIMEX
{
    public class frm_Bills_Winer : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private usc_rib usc_rib1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_open_bill;
        private System.Windows.Forms.ToolStripMenuItem men_open_debit;
        private System.Windows.Forms.ToolStripMenuItem men_winer_details;
        private System.Windows.Forms.ToolStripMenuItem men_debit_winer;
        /// <summary>
        /// Holds the last search result; men_debit_winer reads partner columns from it by position,
        /// so it must match what the grid is bound to.
        /// </summary>
        DataTable dt_data = new DataTable();
        /// <summary>
        /// The filter shared by the whole form: passed by ref to the condition form, read by
        /// SearchAsync for the calculation and the header, and copied into the ribbon control.
        /// </summary>
        Parm p = new Parm();
        /// <summary>
        /// Partner tints, picked by a column's visible index modulo the array length, so six
        /// neighbouring partner columns get distinct colours before they repeat.
        /// </summary>
        private readonly Color[] partnerPastelColors = new Color[]
        {
            Color.FromArgb(232, 244, 255),
            Color.FromArgb(241, 238, 255),
            Color.FromArgb(255, 243, 232),
            Color.FromArgb(235, 251, 248),
            Color.FromArgb(254, 238, 244),
            Color.FromArgb(242, 245, 248)
        };
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The form starts fully transparent and is only shown when Fill sets Opacity to 1, so it
        /// is never seen empty before the first search.
        /// </summary>
        public frm_Bills_Winer(Parm p)
        {
            InitializeComponent();
            Program.form_Location_set(this);
            this.Opacity = 0;
            this.p = p;
            dgv.Appearance.FooterPanel.Font = Program.font_number;
        }

        /// <summary>
        /// Subscribes New and Refresh before calling New_Click, so the condition dialog opens
        /// immediately; the distribution-entry menu is hidden unless version_type contains "bank".
        /// </summary>
        private void frm_Bills_Inventory_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_SelectBox.Visibility = BarItemVisibility.Always;
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(SearchAsync);
            New_Click();
            if (!DAL.DAL_GENERAL.version_type.Contains("bank")) men_debit_winer.Visible = false;
        }
        /// <summary>
        /// async void, so callers cannot await it; the heavy calculation runs via Task.Run, and the
        /// code after the await resumes on the UI thread, where touching grd and dgv is allowed.
        /// </summary>
        public async void SearchAsync()
        {
            dt_data = await Task.Run(() =>
            {
                // Bill profits come first, then the partner list, then the partner split over
                // those bills up to p.end_date; the table is built only after all three steps.
                List<BillProfitResult> bills = CostCalculationEngine.CalculateBillsProfit(p);
                // 2. جلب الشركاء والنسب
                var partners = DAL.CostCalculationEngine.GetPartnersList();
                // 5. حساب ربح الشركاء
                CostCalculationEngine.CalculatePartnerProfits(bills, partners, p.end_date);

                return CostCalculationEngine.ConvertToDataTable(bills, partners);
            });

            grd.DataSource = dt_data;
            // تطبيق الأسماء باللغة العربية
            dgv.Columns["bil_total"].Caption = "الاجمالي";
            dgv.Columns["bil_discount"].Caption = "الحسم";
            dgv.Columns["bil_extra"].Caption = "الاضافي";
            dgv.Columns["bil_net"].Caption = "المبلغ";
            dgv.Columns["bil_date"].Caption = "التاريخ";
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["bil_date"].Caption = "التاريخ";
            dgv.Columns["bil_number"].Caption = "الرقم";
            dgv.Columns["NetProfit"].Caption = "الربح";
            dgv.Columns["ProfitMargin"].Caption = "نسبة الربح";
            dgv.Columns["TotalCost"].Caption = "الكلفة";

            // Every column is set read-only after binding, because binding recreates the columns.
            for (int j = 0; j < dgv.Columns.Count; j++)
                dgv.Columns[j].OptionsColumn.AllowEdit = false;

            // The ribbon control gets the current filter before applying its saved layout, which
            // may change which columns are visible.
            usc_rib1.par = p;
            usc_rib1.Set_Gridview_Layout();
            // Outside "bank" versions the remaining-balance column is hidden, matching the hidden
            // distribution menu.
            if (!DAL.DAL_GENERAL.version_type.Contains("bank")) dgv.Columns["الباقي"].Visible = false;

            dgv.Columns["NetProfit"].DisplayFormat.FormatType = FormatType.Numeric;
            // Select(...)[0] needs a currency row for p.cur_id; its cur_formate string is used as
            // the .NET format for cell values here and for footer sums below.
            dgv.Columns["NetProfit"].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id)[0]["cur_formate"].ToString();
            dgv.Columns["NetProfit"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv.Columns["NetProfit"].AppearanceCell.Font = Program.font_number;

            dgv.Columns["ProfitMargin"].DisplayFormat.FormatType = FormatType.Numeric;
            dgv.Columns["ProfitMargin"].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id)[0]["cur_formate"].ToString();
            dgv.Columns["ProfitMargin"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv.Columns["ProfitMargin"].AppearanceCell.Font = Program.font_number;

            dgv.Columns["TotalCost"].DisplayFormat.FormatType = FormatType.Numeric;
            dgv.Columns["TotalCost"].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id)[0]["cur_formate"].ToString();
            dgv.Columns["TotalCost"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv.Columns["TotalCost"].AppearanceCell.Font = Program.font_number;

            dgv.Columns["NetProfit"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id)[0]["cur_formate"].ToString();
            dgv.Columns["bil_extra"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id)[0]["cur_formate"].ToString();
            dgv.Columns["TotalCost"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id)[0]["cur_formate"].ToString();
            dgv.Columns["bil_net"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id)[0]["cur_formate"].ToString();
            dgv.Columns["bil_total"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id)[0]["cur_formate"].ToString();
            dgv.Columns["bil_discount"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id)[0]["cur_formate"].ToString();
            
            // Sum summaries make the footer show per-column totals; footers are only visible
            // because ShowFooter is set to true below.
            dgv.Columns["NetProfit"].SummaryItem.SummaryType = SummaryItemType.Sum;
            dgv.Columns["bil_extra"].SummaryItem.SummaryType = SummaryItemType.Sum;
            dgv.Columns["TotalCost"].SummaryItem.SummaryType = SummaryItemType.Sum;
            dgv.Columns["bil_net"].SummaryItem.SummaryType = SummaryItemType.Sum;
            dgv.Columns["bil_total"].SummaryItem.SummaryType = SummaryItemType.Sum;
            dgv.Columns["bil_discount"].SummaryItem.SummaryType = SummaryItemType.Sum;
            // الدخول في حلقة لتطبيق الفورمات على جميع الأعمدة التي تحتوي على الشركاء
            // نبدأ من العمود رقم 6 وحتى نهاية الجدول
            for (int j = 6; j < dgv.Columns.Count; j++)
            {
                // 1. تنسيق الرقم
                dgv.Columns[j].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                dgv.Columns[j].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id)[0]["cur_formate"].ToString();

                // 2. تنسيق محاذاة المحتوى والخط
                dgv.Columns[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                dgv.Columns[j].AppearanceCell.Font = Program.font_number;
                dgv.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                dgv.Columns[j].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id)[0]["cur_formate"].ToString();
            }

            dgv.OptionsView.ShowFooter = true;

            // The header strip is cleared first so that repeated searches do not pile up duplicate
            // entries.
            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, "ضمن الفترة: ", p.start_date.ToString("yyyy/MM/dd") + " - " + p.end_date.ToString("yyyy/MM/dd"));
            if (p.bill_kind_name.Length > 0) Program.Header_ADD(usc_rib1.flow_header, "أنواع الفواتير: ", p.bill_kind_name);
            // Only the from date is tested, so a filter with a from date must also carry a to date
            // or Value throws.
            if (p.bil_reminder_date_from != null) Program.Header_ADD(usc_rib1.flow_header, "الاستحقاق ضمن الفترة: ", p.bil_reminder_date_from.Value.ToString("yyyy/MM/dd") + " - " + p.bil_reminder_date_to.Value.ToString("yyyy/MM/dd"));
            // bil_reminder 0 and 1 add an entry; any other value means no repayment filter and
            // adds nothing.
            if (p.bil_reminder == 0) Program.Header_ADD(usc_rib1.flow_header, "تسديد الاستحقاق: ", "لم يتم التسديد");
            if (p.bil_reminder == 1) Program.Header_ADD(usc_rib1.flow_header, "تسديد الاستحقاق: ", "تم التسديد");
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id)[0]["cur_name"].ToString());
            Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", p.cur_price.ToString());
            if (p.acc_name.Length > 0) Program.Header_ADD(usc_rib1.flow_header, "الحساب: ", p.acc_name);
            if (p.salmane.Length > 0) Program.Header_ADD(usc_rib1.flow_header, "المندوب: ", p.salmane);
            if (p.cnt_id != -1) Program.Header_ADD(usc_rib1.flow_header, "مركز الكلفة: ", p.cnt_name);
            if (p.IDS != "-1") Program.Header_ADD(usc_rib1.flow_header, "تصنيف الحسابات: ", p.cat_name);
            // Values 0, 1 and 2 name the costing method; no other value adds an entry.
            if (p.price_type == 0) Program.Header_ADD(usc_rib1.flow_header, "حساب الكلفة: ", "الشراء الوسطي");
            if (p.price_type == 1) Program.Header_ADD(usc_rib1.flow_header, "حساب الكلفة: ", "اخر كلفة");
            if (p.price_type == 2) Program.Header_ADD(usc_rib1.flow_header, "حساب الكلفة: ", "الوارد اولا صدر اولا");
        }
        /// <summary>
        /// Entry point for running a search: undoes the disabled, invisible state left by the
        /// constructor and New_Click.
        /// </summary>
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            SearchAsync();
        }

        /// <summary>
        /// Disables the form while the condition form is open; that form receives p by ref, so
        /// changes it makes are seen in this form's field.
        /// </summary>
        private void New_Click()
        {
            this.Enabled = false;
            frm_Cond_Bill_Winer f = new frm_Cond_Bill_Winer(ref p);
            f.Owner = this;
            f.Show(this);
        }

        /// <summary>
        /// Only columns that match a rule are custom drawn; the rest keep the grid's normal header.
        /// </summary>
        private void dgv_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;

            // 1. تحديد لون الخلفية الأساسي حسب اسم العمود
            Color? targetHeaderColor = null;
            string fieldName = e.Column.FieldName;
            string headerCaption = e.Column.Caption;

            // تحديد اللون حسب نوع العمود (خلفية بيضاء مع نغمة هادئة)
            if (fieldName == "NetProfit") targetHeaderColor = Color.FromArgb(210, 245, 220);       // أخضر فاتح خفيف
            else if (fieldName == "TotalCost") targetHeaderColor = Color.FromArgb(255, 230, 230); // أحمر فاتح خفيف
            else if (fieldName == "الباقي" || headerCaption.Contains("الباقي")) targetHeaderColor = Color.FromArgb(250, 236, 195); // برتقالي فاتح
            // تحديد أعمدة الشركاء
            else if (IsPartnerColumn(headerCaption, fieldName))
            {

                // Abs guards against a negative visible index, and the modulo keeps it in range;
                // for example, visible index 8 gives 8 % 6 = 2, the third tint.
                int colorIndex = System.Math.Abs(e.Column.VisibleIndex) % partnerPastelColors.Length;
                targetHeaderColor = partnerPastelColors[colorIndex];
            }

            // 2. إذا كان العمود مستهدفاً، نقوم برسم الخلفية الشفافة مع الحفاظ على الرسم الأساسي
            if (targetHeaderColor != null)
            {
                // رسم الهيدر الأصلي بالكامل أولاً (نفس خلفية الجريد، علامات الترتيب، الحدود)
                e.DefaultDraw();

                // رسم طبقة فوق شفافة بنفس اللون داخل الـ Bounds (منطقة الخلية)
                using (Brush brush = new SolidBrush(Color.FromArgb(70, targetHeaderColor.Value)))
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }

                // إخبار النظام أننا تولينا الرسم
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns true for any column whose caption and field name both miss the exclusion list,
        /// compared case-insensitively, so any column not listed counts as a partner column.
        /// </summary>
        private bool IsPartnerColumn(string caption, string fieldName)
        {
            // قائمة باستثناءات الأعمدة التي لا تخص نسب الشركاء
            string[] excludedColumns = { "الرقم", "التاريخ", "الحساب", "الصافي", "الكلفة", "الربح", "نسبة الربح", "الباقي", "bil_id", "bil_number", "bil_date", "acc_name", "bil_total", "bil_discount", "bil_extra" };

            return !excludedColumns.Any(x => caption.Equals(x, StringComparison.OrdinalIgnoreCase) || fieldName.Equals(x, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Runs for every cell; branches are tested in order, and the first matching field name or
        /// caption sets the style.
        /// </summary>
        private void dgv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column == null) return;

            string fieldName = e.Column.FieldName;
            string headerCaption = e.Column.Caption;

            // 1. تظليل العمود الصافي
            if (fieldName == "bil_net")
            {
                e.Appearance.BackColor = Color.FromArgb(248, 250, 252);
                // A new bold Font is built from the cell's current font on every call.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
            // 2. تظليل عمود الكلفة
            else if (fieldName == "TotalCost")
            {
                e.Appearance.BackColor = Color.FromArgb(255, 245, 245);
                e.Appearance.ForeColor = Color.FromArgb(130, 30, 30);
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
            // 3. تظليل عمود إجمالي الربح
            else if (fieldName == "NetProfit")
            {
                e.Appearance.BackColor = Color.FromArgb(230, 247, 235);
                e.Appearance.ForeColor = Color.FromArgb(20, 100, 40);
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
            else if (fieldName == "ProfitMargin")
            {
                e.Appearance.BackColor = Color.FromArgb(240, 252, 244);
                e.Appearance.ForeColor = Color.FromArgb(30, 80, 40);
            }
            else if (fieldName == "الباقي" || headerCaption.Contains("الباقي"))
            {
                e.Appearance.BackColor = Color.FromArgb(255, 248, 220);
                e.Appearance.ForeColor = Color.FromArgb(120, 75, 10);
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
            // 4. تلوين أعمدة الشركاء
            else if (IsPartnerColumn(headerCaption, fieldName))
            {
                // Uses the same index formula as the header, so a partner's cells and header share
                // one tint.
                int partnerIndex = System.Math.Abs(e.Column.VisibleIndex) % partnerPastelColors.Length;

                Color softColor = partnerPastelColors[partnerIndex];
                e.Appearance.BackColor = softColor;
                e.Appearance.ForeColor = Color.FromArgb(25, 30, 40);
            }
        }


        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example a group row or an empty
            // grid, so there is no bil_id to read.
            if (dgv.FocusedRowHandle < 0) return;

            men_open_bill_Click(null, null);
        }

        private void men_open_bill_Click(object sender, EventArgs e)
        {
            // Reads bil_id from the focused row, so a data row must be focused; the context menu
            // and the double-click both check this first.
            int bil_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            MODEL.BILL bill = DAL.DAL_BILL.BILL_GET_BY_ID(bil_id);
            // A bill whose security level is above the user's "security_bill" permission is
            // refused with a message, and the bill is not opened.
            if (bill.BIL_SECURITY > Program.Security_Prmission_Value("security_bill"))
            {
                frm_Message f = new frm_Message("لا تملك صلاحية الوصول الى هذه الفاتورة  ", 3);
                f.ShowDialog();
                return;
            }

            General.Open_Bill(bil_id, this);
        }

        private void men_open_debit_Click(object sender, EventArgs e)
        {
            // Takes the first journal entry linked to the bill, and does nothing when the bill has
            // none.
            string deb_search_str = "select deb_id from debit where bil_id=" + int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            var dt_debit = DAL_GENERAL.select(deb_search_str);
            if (dt_debit.Rows.Count == 0)
                return;
            int deb_id = int.Parse(dt_debit.Rows[0][0].ToString());
            // The entry is opened with the form id stored in the "debit" form setting.
            Program.open_debit(this, deb_id, DAL.DAL_SETTING.Setting_Form_Get("debit").form_id);
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling here keeps every menu handler from running without a focused data row.
            if (dgv.FocusedRowHandle < 0) e.Cancel = true;
        }

        private void dgv_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The value is treated as a bool, with true stored as 1 and false as 0, and the bill's
            // bil_reminder is written at once.
            int bil_id = int.Parse(dgv.GetDataRow(e.RowHandle)["bil_id"].ToString());
            int new_val = 0;
            if ((bool)e.Value) new_val = 1;

            DAL_GENERAL.one_op("update bill set bil_reminder=" + new_val.ToString() + " where bil_id=" + bil_id.ToString());
        }

        private void dgv_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {

        }

        private void men_winer_details_Click(object sender, EventArgs e)
        {
            // This local Parm shadows the field; only price_type is taken from the form's filter,
            // via this.p.
            Parm p = new Parm();

            int bil_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            MODEL.BILL bill = DAL.DAL_BILL.BILL_GET_BY_ID(bil_id);
            p.bill = bill;
            p.cur_id = bill.CUR_ID;
            p.cur_price = bill.CUR_PRICE;
            // The bill's detail rows are changed in memory: quantity and bonus become absolute
            // values, and the unit price is replaced by the absolute line cost, so the cost form
            // works from positive figures.
            foreach(DataRow r in bill.DT_DETAILS.Rows)
            {
                r["det_quntity"] = Math.Abs((decimal)r["det_quntity"]);
                r["det_bouns"] = Math.Abs((decimal)r["det_bouns"]);
                r["det_single_price"] = Math.Abs((decimal)r["det_cost"]);
            }
            try
            {
                // The "frm_Cond_Cost" setting is split on '#', with field 1 read as show_cond and
                // field 2 as bill_kind.
                string[] cond = DAL.DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Cost'")[0]["cond"].ToString().Split('#');

                p.price_type = this.p.price_type;
                // Filter costing method 2 maps to 3 for the cost form; 0 and 1 pass through
                // unchanged.
                if (this.p.price_type == 2) p.price_type = 3;
                p.show_cond = bool.Parse(cond[1]);
                p.bill_kind = cond[2];
                p.end_date = bill.BIL_DATE;
            }
            catch (Exception) { }
            frm_Bill_cost f = new frm_Bill_cost(p);
            f.Show(this);
        }

        private void men_debit_winer_Click(object sender, EventArgs e)
        {
            // Builds one row per partner column, giving the account id, its footer profit total
            // and a note, to prefill a new journal entry.
            DataTable dt = new DataTable();
          dt.Columns.Add("acc_id", typeof(int));
          dt.Columns.Add("winer", typeof(decimal));
          dt.Columns.Add("note", typeof(string));

            // Takes table columns from index 11 up to the one before the last, whose names must
            // parse as account ids; for example, with 15 columns, j runs 11 to 13 and gives three
            // rows.
            for(int j=11; j<dt_data.Columns.Count-1; j++)
            {
                DataRow r = dt.NewRow();
                r["acc_id"] = dt_data.Columns[j].ColumnName;
                // Uses the grid footer sum, so the amount follows the grid's current filtering
                // rather than a fresh sum over dt_data.
                r["winer"] = dgv.Columns[dt_data.Columns[j].ColumnName].SummaryItem.SummaryValue;
                r["note"] = "توزيع ارباح شهر (" + p.end_date.Month.ToString() + ")";
                dt.Rows.Add(r);
            }

            // The new entry (id -1) is opened with form setting 114, and it is filled only after
            // Show, once the form exists on screen.
            SETTING_FORM stting_form = DAL_SETTING.Setting_Form_Get(114);
            frm_Debit f = new frm_Debit(-1, stting_form);
            f.Show(this);
            f.fill_fields_only(dt);
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, image list and timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: dgv is the main view, dgv_details is the detail template for relation
        /// "Level1", the context menu is attached to the grid, and the draw, style, edit and
        /// double-click handlers are wired to dgv.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Bills_Winer));
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_open_bill = new System.Windows.Forms.ToolStripMenuItem();
            this.men_open_debit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_winer_details = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.usc_rib1 = new usc_rib();
            this.men_debit_winer = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_details
            // 
            this.dgv_details.DetailHeight = 431;
            this.dgv_details.GridControl = this.grd;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.Editable = false;
            this.dgv_details.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            // 
            // grd
            // 
            this.grd.ContextMenuStrip = this.contextMenuStrip1;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.dgv_details;
            gridLevelNode1.RelationName = "Level1";
            this.grd.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grd.Location = new System.Drawing.Point(0, 119);
            this.grd.MainView = this.dgv;
            this.grd.Margin = new System.Windows.Forms.Padding(10);
            this.grd.Name = "grd";
            this.grd.Padding = new System.Windows.Forms.Padding(10);
            this.grd.Size = new System.Drawing.Size(1317, 585);
            this.grd.TabIndex = 88908;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv,
            this.dgv_details});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_open_bill,
            this.men_open_debit,
            this.men_winer_details,
            this.men_debit_winer});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(215, 136);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_open_bill
            // 
            this.men_open_bill.Image = global::PELRIMEX.Properties.Resources.loadfrom_16x162;
            this.men_open_bill.Name = "men_open_bill";
            this.men_open_bill.Size = new System.Drawing.Size(214, 26);
            this.men_open_bill.Text = "فتح الفاتورة";
            this.men_open_bill.Click += new System.EventHandler(this.men_open_bill_Click);
            // 
            // men_open_debit
            // 
            this.men_open_debit.Image = ((System.Drawing.Image)(resources.GetObject("men_open_debit.Image")));
            this.men_open_debit.Name = "men_open_debit";
            this.men_open_debit.Size = new System.Drawing.Size(214, 26);
            this.men_open_debit.Text = "فتح سند قيد الفاتورة";
            this.men_open_debit.Click += new System.EventHandler(this.men_open_debit_Click);
            // 
            // men_winer_details
            // 
            this.men_winer_details.Name = "men_winer_details";
            this.men_winer_details.Size = new System.Drawing.Size(214, 26);
            this.men_winer_details.Text = "تفاصيل الربح";
            this.men_winer_details.Click += new System.EventHandler(this.men_winer_details_Click);
            // 
            // dgv
            // 
            this.dgv.DetailHeight = 431;
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 58;
            this.dgv.Name = "dgv";
            this.dgv.OptionsDetail.ShowDetailTabs = false;
            this.dgv.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv.OptionsFind.AllowFindPanel = false;
            this.dgv.OptionsFind.FindDelay = 100;
            this.dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.dgv.OptionsFind.ShowClearButton = false;
            this.dgv.OptionsFind.ShowCloseButton = false;
            this.dgv.OptionsFind.ShowFindButton = false;
            this.dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv.OptionsSelection.MultiSelect = true;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.dgv_CustomDrawColumnHeader);
            this.dgv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_RowCellStyle);
            this.dgv.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.dgv_ColumnWidthChanged);
            this.dgv.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_CellValueChanged);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ico1.bmp");
            this.imageList1.Images.SetKeyName(1, "ico3.bmp");
            this.imageList1.Images.SetKeyName(2, "ico2.bmp");
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(1317, 119);
            this.usc_rib1.TabIndex = 88909;
            // 
            // men_debit_winer
            // 
            this.men_debit_winer.Name = "men_debit_winer";
            this.men_debit_winer.Size = new System.Drawing.Size(214, 26);
            this.men_debit_winer.Text = "انشاء سند توزيع ارباح";
            this.men_debit_winer.Click += new System.EventHandler(this.men_debit_winer_Click);
            // 
            // frm_Bills_Winer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1317, 704);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.usc_rib1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Bills_Winer.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("frm_Bills_Winer.IconOptions.Image")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_Bills_Winer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "أرباح فواتير المبيعات";
            this.Load += new System.EventHandler(this.frm_Bills_Inventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
