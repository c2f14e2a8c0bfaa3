/*
 * Shows a read-only grid of report rows from DAL_REPORT.Material_Stasis and lets the user open a
 * material card, a material's movement or a bill from the focused row. On Load, the ribbon control
 * is bound to the grid, its New and Refresh events are routed to New_Click and Search, and
 * New_Click runs at once. New_Click disables the form and opens frm_Cond_Material_Stasis with the
 * shared parm. The form starts transparent, and Fill is what enables it, makes it visible and runs
 * Search. Search rebinds the grid, formats columns and footer, rewrites the header labels and
 * hands a one-row totals table to the ribbon.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace PELRIMEX
{
    public class frm_Material_Stasis : DevExpress.XtraEditors.XtraForm
    {
        #region public
        /// <summary>
        /// Holds the result of the last Search; each refresh replaces it.
        /// </summary>
        DataTable dt_inventory = new DataTable();
        /// <summary>
        /// Report criteria: the constructor's value is replaced, and the object is later passed by
        /// reference to the criteria form, so the dates, bill kind and currency Search reads are
        /// whatever that form set.
        /// </summary>
        Parm parm = new Parm();
        #endregion
        public frm_Material_Stasis(Parm p)
        {
            InitializeComponent();
            men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");

            // Stays invisible until Fill sets Opacity to 1, so the empty grid is not shown while
            // the criteria form is open.
            this.Opacity = 0;
            parm = p;
            Program.form_Location_set(this);
            LOGS log = new LOGS();
            log.LOG_ACTION = "فتح";
            log.LOG_KIND = "المواد الراكدة";
            log.LOG_NOTES = "";
        }

        /// <summary>
        /// Binds the ribbon to this grid and form, routes its New and Refresh actions, then opens
        /// the criteria form straight away.
        /// </summary>
        private void frm_Store_Inventory_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(this.dgv, this);
            usc_rib1.New_UC += New_Click;
            usc_rib1.Refersh_UC += Search;
            New_Click();
        }

        void Search()
        {
            // Saves the current column layout under the form's name before rebinding; skipped on
            // the first run, when nothing is bound yet.
            if (this.dgv.DataSource != null) Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);

            dt_inventory = DAL.DAL_REPORT.Material_Stasis(parm);
            grd.DataSource = dt_inventory;
            // Every caption and summary line below looks a column up by name, so the
            // Material_Stasis result must contain all of these columns.
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["mat_number"].Caption = "رقم المادة";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["mat_full_name"].Caption = "المادة";
            dgv.Columns["mat_type"].Caption = "الشكل";
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["quntity"].Caption = "الكمية الاجمالية";
            dgv.Columns["total"].Caption = "القيمة الاجمالية";
            dgv.Columns["bill_count"].Caption = "عدد الفواتير";
            // The ribbon layout is applied after captions and parm are set and before the summary
            // settings below.
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            // Only quantity and value are summed; bill_count gets a display format but no summary.
            dgv.Columns["quntity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["bill_count"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            // Decimal places come from ACCOURT_CURRENCY2: with 2 the format is {0:n2}, so 1234.5
            // shows as 1,234.50.
            dgv.Columns["quntity"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + "}";
            dgv.Columns["total"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + "}";
            dgv.Columns["bill_count"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + "}";
            dgv.Columns["quntity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns["total"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns["bill_count"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;


            // Cleared first so repeated searches do not stack header labels.
            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, "ضمن الفترة: ", parm.start_date.ToShortDateString()+"-"+ parm.end_date.ToShortDateString());
            Program.Header_ADD(usc_rib1.flow_header, "المصدر: ", parm.bill_kind_name);
            // parm.cur_id must match a row of dt_cur; the first match supplies the currency name.
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_name"].ToString());
            // Clone copies the columns but no rows, giving an empty table of the same shape for
            // one totals row. That row is filled from the footer summaries, and its other columns
            // stay DBNull. The ribbon receives this table as its summary data.
            DataTable dt_totals_copy = dt_inventory.Clone();
            DataRow row_Total = dt_totals_copy.NewRow();
            row_Total["quntity"] = dgv.Columns["quntity"].SummaryItem.SummaryValue;
            row_Total["total"] = dgv.Columns["total"].SummaryItem.SummaryValue;
            row_Total["mat_full_name"] = "المجمـــوع";
            row_Total["mat_name"] = "المجمـــوع";
            dt_totals_copy.Rows.Add(row_Total);
            usc_rib1.dt_summury = new DataTable();
            usc_rib1.dt_summury = dt_totals_copy;
        }

        /// <summary>
        /// Re-enables the form that New_Click disabled, makes it visible and runs Search.
        /// </summary>
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }
        /// <summary>
        /// Disables this form while the owned criteria form is open; Show does not block, so this
        /// method returns at once.
        /// </summary>
        private void New_Click()
        {
            this.Enabled = false;
            frm_Cond_Material_Stasis frm = new frm_Cond_Material_Stasis(  ref parm);
            frm.Owner = this;
            frm.Show(this);
        }

        /// <summary>
        /// Cancels the menu when no data row is focused (negative handle), when mat_id is DBNull,
        /// or when mat_id is -2.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
            {
                e.Cancel = true;
                return;
            }

            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") == System.DBNull.Value)
                e.Cancel = true;
            else if (int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString()) == -2)
                e.Cancel = true;
        }

        /// <summary>
        /// Loads materials whose mat_kind is not 5 and whose mat_security does not exceed the
        /// user's security_material value. It then opens frm_Medicin modally on a copy of that
        /// table, with the row's mat_id or -1 when the row has none.
        /// </summary>
        private void men_material_card_Click(object sender, EventArgs e)
        {
            if(dgv.FocusedRowHandle<0)  return; ;
            DataTable dt_data = DAL.DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material").ToString());
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                frm_Medicin frm = new frm_Medicin(dt_data.Copy(), -1);
                frm.ShowDialog(this);
            }
            else
            {

                int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());

                frm_Medicin frm_ = new frm_Medicin(dt_data.Copy(), mat_id);
                frm_.ShowDialog(this);
            }
        }

        /// <summary>
        /// Does nothing without a focused row or a mat_id; otherwise passes the id to
        /// General.Open_Material_Movment.
        /// </summary>
        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") == System.DBNull.Value) return;
            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, mat_id);
        }

        /// <summary>
        /// Requires a non-null bil_id, then passes it with the row's mat_id to General.Open_Bill.
        /// </summary>
        private void men_bill_open_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") == DBNull.Value) return;
            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            General.Open_Bill(id, this, mat_id);
        }

        /// <summary>
        /// Reuses the movement handler with its row and mat_id checks; that handler ignores sender
        /// and args.
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            men_material_movement_Click(null, null);
        }

        #region Dispose
        /// <summary>
        /// Releases the designer components when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_material_card;
        private System.Windows.Forms.ToolStripMenuItem men_material_movement;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem men_refresh1;
        private System.Windows.Forms.ToolStripMenuItem men_bill_open;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private PELRIMEX.usc_rib usc_rib1;

        #endregion

        #endregion

        /// <summary>
        /// The grid fills the area below the top-docked ribbon, is not editable, shows a footer for
        /// the summaries and carries the context menu. Load is wired to frm_Store_Inventory_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Material_Stasis));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_material_card = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_movement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.men_refresh1 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_bill_open = new System.Windows.Forms.ToolStripMenuItem();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.usc_rib1 = new PELRIMEX.usc_rib();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_material_card,
            this.men_material_movement,
            this.toolStripSeparator4,
            this.men_refresh1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(136, 76);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_material_card
            // 
            this.men_material_card.Image = ((System.Drawing.Image)(resources.GetObject("men_material_card.Image")));
            this.men_material_card.Name = "men_material_card";
            this.men_material_card.Size = new System.Drawing.Size(135, 22);
            this.men_material_card.Text = "بطاقة المادة";
            this.men_material_card.Click += new System.EventHandler(this.men_material_card_Click);
            // 
            // men_material_movement
            // 
            this.men_material_movement.Image = ((System.Drawing.Image)(resources.GetObject("men_material_movement.Image")));
            this.men_material_movement.Name = "men_material_movement";
            this.men_material_movement.Size = new System.Drawing.Size(135, 22);
            this.men_material_movement.Text = "حركة مادة";
            this.men_material_movement.Click += new System.EventHandler(this.men_material_movement_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(132, 6);
            // 
            // men_refresh1
            // 
            this.men_refresh1.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh1.Image")));
            this.men_refresh1.Name = "men_refresh1";
            this.men_refresh1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_refresh1.Size = new System.Drawing.Size(135, 22);
            this.men_refresh1.Text = "تحديث";
            // 
            // men_bill_open
            // 
            this.men_bill_open.Name = "men_bill_open";
            this.men_bill_open.Size = new System.Drawing.Size(152, 22);
            this.men_bill_open.Text = "فتح الفاتورة";
            this.men_bill_open.Click += new System.EventHandler(this.men_bill_open_Click);
            // 
            // grd
            // 
            this.grd.ContextMenuStrip = this.contextMenuStrip1;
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
            this.dgv.OptionsFind.FindDelay = 100;
            this.dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.dgv.OptionsFind.ShowClearButton = false;
            this.dgv.OptionsFind.ShowCloseButton = false;
            this.dgv.OptionsFind.ShowFindButton = false;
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
            // frm_Material_Stasis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 679);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.usc_rib1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Material_Stasis.IconOptions.Icon")));
            this.Name = "frm_Material_Stasis";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "المواد الراكدة";
            this.Load += new System.EventHandler(this.frm_Store_Inventory_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
