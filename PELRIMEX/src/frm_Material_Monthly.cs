/*
 * Load wires the ribbon's New and Refresh events to New_Click and Search, then opens the
 * conditions form straight away and hands it parm by ref. Search saves the current grid settings
 * and reloads the report for parm. It then rebuilds and captions the columns, trims the saved
 * print fields, fills the header, and builds a one-row totals table for the ribbon. A double click
 * opens the focused material's movement.
 */
using DAL;
using DevExpress.XtraEditors;
using MODEL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace PELRIMEX
{
    /// <summary>
    /// The monthly material movement: one row per material with, for each month of the period, the
    /// quantity in, the quantity out and the stock at the month's end (DAL_REPORT.Material_Monthly).
    /// </summary>
    public class frm_Material_Monthly : DevExpress.XtraEditors.XtraForm
    {
        #region public
        /// <summary>
        /// This table is replaced on each Search. Its columns decide which month captions and print
        /// fields exist.
        /// </summary>
        DataTable dt_monthly = new DataTable();
        /// <summary>
        /// parm is passed by ref to the conditions form, which can therefore change or replace it
        /// before Search reads it.
        /// </summary>
        Parm parm = new Parm();
        #endregion
        public frm_Material_Monthly(Parm p)
        {
            InitializeComponent();
            // The form stays hidden until Fill sets Opacity to 1, after the conditions form has
            // supplied the parameters.
            this.Opacity = 0;
            parm = p;
            Program.form_Location_set(this);
        }

        private void frm_Material_Monthly_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(this.dgv, this);
            usc_rib1.New_UC += New_Click;
            usc_rib1.Refersh_UC += Search;
            New_Click();
        }

        void Search()
        {
            // The old grid's settings are saved before its columns are rebuilt. On the first
            // Search there is no data source yet, so nothing is saved.
            if (this.dgv.DataSource != null) Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);

            dt_monthly = DAL.DAL_REPORT.Material_Monthly(parm);
            grd.DataSource = dt_monthly;
            // The months change with the period, so the columns are made again from the data.
            dgv.PopulateColumns();
            dgv.Columns["mat_number"].Caption = "رقم المادة";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["mat_full_name"].Caption = "المادة";
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["mat_unit"].Caption = "الوحدة";
            dgv.Columns["prev_quntity"].Caption = "رصيد سابق";
            dgv.Columns["mat_balance"].Caption = "الرصيد النهائي";
            dgv.Columns["total"].Caption = "قيمة الرصيد";
            foreach (DataColumn c in dt_monthly.Columns)
            {
                string[] n = c.ColumnName.Split('_');
                int ym;
                // Only names of the form prefix_yyyymm count. For example, in_202403 is captioned
                // وارد 03/2024, and any prefix other than in or out gets رصيد. mat_name and
                // mat_full_name are skipped.
                if (n.Length != 2 || n[1].Length != 6 || !int.TryParse(n[1], out ym)) continue;
                string month = n[1].Substring(4) + "/" + n[1].Substring(0, 4);
                dgv.Columns[c.ColumnName].Caption = (n[0] == "in" ? "وارد " : n[0] == "out" ? "صادر " : "رصيد ") + month;
            }
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            // The printed fields chosen in the preview drop the months that this period does not show.
            DataRow[] layout = DAL_GENERAL.dt_setting_layout.Select("form_name='" + Name + "'");
            if (layout.Length > 0)
                layout[0]["print_fields"] = string.Join(",", layout[0]["print_fields"].ToString().Split(',').Where(f => dt_monthly.Columns.Contains(f)));

            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, "ضمن الفترة: ", parm.start_date.ToShortDateString() + "-" + parm.end_date.ToShortDateString());
            Program.Header_ADD(usc_rib1.flow_header, "المستودعات: ", string.IsNullOrEmpty(parm.str_ids) ? "جميع المستودعات" : parm.names);
            // parm.cur_id must be present in dt_cur, because the first matching row is read
            // without a check.
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_name"].ToString());
            // The totals row printed under the grid: the value of the stock at the end.
            DataTable dt_totals_copy = dt_monthly.Clone();
            // Clone copies the columns without the rows, so the totals row has the same columns as
            // the grid.
            DataRow row_Total = dt_totals_copy.NewRow();
            decimal total = 0;
            // Each total must be a non-null decimal for the cast to succeed. An empty report gives
            // a total of 0.
            foreach (DataRow r in dt_monthly.Rows) total += (decimal)r["total"];
            row_Total["total"] = total;
            row_Total["mat_full_name"] = "المجمـــوع";
            row_Total["mat_name"] = "المجمـــوع";
            dt_totals_copy.Rows.Add(row_Total);
            usc_rib1.dt_summury = dt_totals_copy;
        }

        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }
        private void New_Click()
        {
            // The form stays disabled while the conditions form is open, and Fill enables it again.
            this.Enabled = false;
            // Passing by ref lets the conditions form write its choice back into this form's parm
            // field.
            frm_Cond_Material_Monthly frm = new frm_Cond_Material_Monthly(ref parm);
            frm.Owner = this;
            frm.Show(this);
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            // Rows with no material id are ignored by the double click.
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") == System.DBNull.Value) return;
            General.Open_Material_Movment(this, int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString()));
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private PELRIMEX.usc_rib usc_rib1;
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.usc_rib1 = new PELRIMEX.usc_rib();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(0, 134);
            this.grd.MainView = this.dgv;
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(808, 545);
            this.grd.TabIndex = 88912;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // dgv
            // 
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 50;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsFind.AllowFindPanel = false;
            this.dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(808, 134);
            this.usc_rib1.TabIndex = 88911;
            // 
            // frm_Material_Monthly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 679);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.usc_rib1);
            this.Name = "frm_Material_Monthly";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "الحركة الشهرية للمواد";
            this.Load += new System.EventHandler(this.frm_Material_Monthly_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
