/*
 * Shows stored log entries in a grid, filtered by criteria the user enters in a separate condition
 * dialog. The constructor keeps the form fully transparent, and Load immediately opens the dialog
 * through New_Click, handing it the shared parm object by reference. Fill makes the form visible
 * and runs Search. Search turns parm into a SQL condition, loads rows through DAL_LOGS.LOGS_GET,
 * binds them to the grid and rewrites the header. Deleting sends the selected ids to
 * DAL_LOGS.LOGS_DELETE and then searches again with the same parm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DAL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;


namespace PELRIMEX
{
    public class frm_File_Logs : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem men_refresh1;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        /// <summary>
        /// Holds the current filters (user id, action, kind, date range, account name) that Search
        /// reads. The constructor replaces this initial instance with the caller's object, and
        /// New_Click passes the field by reference, so the dialog may swap in another instance.
        /// </summary>
        MODEL.Parm parm = new MODEL.Parm();
        private usc_rib usc_rib1;
        private System.ComponentModel.IContainer components = null;


        #endregion


        #region New ,init and load
        public frm_File_Logs(MODEL.Parm p)
        {

            InitializeComponent();

            // StartPosition is Manual in the designer setup, so whatever location this call sets
            // is kept when the form is shown.
            Program.form_Location_set(this);
            parm = p;





            // The form stays invisible until Fill runs after the condition dialog supplies
            // filters.
            this.Opacity = 0;
        }
        /// <summary>
        /// The ribbon's New command reopens the condition dialog, while its Refresh command reruns
        /// Search with the filters already in parm and no dialog.
        /// </summary>
        private void frm_Logs_File_Load(object sender, EventArgs e)
        {

            usc_rib1.initlize(dgv, this);
            this.usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.usc_rib1.New_UC += new PELRIMEX.MyDel_Controls(New_Click);
            this.usc_rib1.Refersh_UC += new PELRIMEX.MyDel_Controls(Search);





            // Opening the dialog during Load means the first query waits until the user has
            // supplied filters.
            New_Click();
        }
        private void Search()
        {
            // The date filter always applies and compares by day only, so entries on the end date
            // are included whatever their time; @parm1 and @parm2 are filled from parm by
            // DAL_LOGS.LOGS_GET.
            string Cond = " where cast(log_date as date) between @parm1 and @parm2  ";
            // An id of -1 means all users, so the user condition is added only for a specific id.
            if (!(parm.id == -1))
                Cond = Cond + " and logs.usr_id=" + parm.id.ToString();
            // Single quotes are doubled so action and kind text stay inside the N'...' literal.
            if (parm.log_action.Length > 0)
                Cond = Cond + " and log_action=N'" + parm.log_action.Replace("'", "''") + "' ";
            if (parm.log_kind.Length > 0)
                Cond = Cond + " and LOG_kind=N'" + parm.log_kind.Replace("'", "''") + "' ";

            DataTable dt = DAL_LOGS.LOGS_GET(parm, Cond);
            grd.DataSource = dt;
            // These column names must match the columns returned by LOGS_GET, or the indexer
            // lookups here fail.
            this.dgv.Columns["id_pk"].Visible = false;
            this.dgv.Columns["log_date"].Caption = "التاريخ";
            this.dgv.Columns["usr_name"].Caption = "المستخدم";
            this.dgv.Columns["log_pc"].Caption = "الحاسوب";
            this.dgv.Columns["log_kind"].Caption = "النوع";
            this.dgv.Columns["log_action"].Caption = "العملية";
            this.dgv.Columns["log_notes"].Caption = "ملاحظات";

            // The ribbon control gets the same parm object that drove this query before its grid
            // layout is applied.
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            // The header is cleared first so each search shows only the current filters.
            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, "المستخدم: ", parm.acc_name);
            Program.Header_ADD(usc_rib1.flow_header, "الفترة: ", parm.start_date.ToShortDateString() + ">" + parm.end_date.ToShortDateString());

        }
        /// <summary>
        /// Fill is public so the condition dialog can show the form and run the search once filters
        /// are set.
        /// </summary>
        public void Fill()
        {
            // New_Click disabled the form, so it is re-enabled here before results are shown.
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }
        #endregion

        #region  ToolBox
        /// <summary>
        /// The form is disabled while the condition dialog edits parm by reference; Fill re-enables
        /// it.
        /// </summary>
        private void New_Click()
        {
            this.Enabled = false;
            frm_Cond_logs frm = new frm_Cond_logs(ref parm);
            frm.Owner = this;
            frm.Show(this);
        }
        #region grid options
        /// <summary>
        /// Deletes every selected row, not only the focused one, since the grid allows
        /// multi-select.
        /// </summary>
        private void men_delete_Click(object sender, EventArgs e)
        {
            // A negative focused handle means no data row is focused, so an empty grid stops here
            // before any confirmation is shown.
            if (dgv.FocusedRowHandle < 0) { Program.Message_Error(this, "لا يوجد إدخالات يمكن حذفها"); return; }
            // The count in the confirmation text is the number of selected rows, so it matches the
            // number of ids sent for deletion.
            int[] arr = dgv.GetSelectedRows();
            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف التسجيلات المحددة (" + arr.Length.ToString() + ")")) return;

            // Starting the id list with -1 keeps the comma-joined list well formed even when no
            // rows are selected; with rows 4 and 9 selected it becomes "-1,4,9".
            string list_id = "-1";
            for (int i = 0; i < arr.Length; i++)
                list_id = list_id + "," + dgv.GetRowCellValue(arr[i], "id_pk").ToString();

            DAL_LOGS.LOGS_DELETE(list_id);
            // Searching again with the unchanged parm reloads the grid so the deleted rows
            // disappear.
            Search();
        }

        #endregion

        #endregion

        #region-Dispose--InitializeComponent=======================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added to Controls before the ribbon control. WinForms docks the last-added
        /// control first, so the ribbon takes the top strip and the grid fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_File_Logs));
            this.label4 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.men_refresh1 = new System.Windows.Forms.ToolStripMenuItem();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.usc_rib1 = new PELRIMEX.usc_rib();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
            this.label4.Location = new System.Drawing.Point(621, 463);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 17);
            this.label4.TabIndex = 2155;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_delete,
            this.toolStripSeparator4,
            this.men_refresh1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(126, 54);
            // 
            // men_delete
            // 
            this.men_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_delete.Image")));
            this.men_delete.Name = "men_delete";
            this.men_delete.Size = new System.Drawing.Size(125, 22);
            this.men_delete.Text = "حذف";
            this.men_delete.Click += new System.EventHandler(this.men_delete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(122, 6);
            // 
            // men_refresh1
            // 
            this.men_refresh1.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh1.Image")));
            this.men_refresh1.Name = "men_refresh1";
            this.men_refresh1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_refresh1.Size = new System.Drawing.Size(125, 22);
            this.men_refresh1.Text = "تحديث";
            // 
            // grd
            // 
            this.grd.ContextMenuStrip = this.contextMenuStrip1;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(0, 134);
            this.grd.MainView = this.dgv;
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(851, 358);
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
            this.dgv.OptionsSelection.MultiSelect = true;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(851, 134);
            this.usc_rib1.TabIndex = 88911;
            // 
            // frm_File_Logs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 492);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.usc_rib1);
            this.Controls.Add(this.label4);
            this.Name = "frm_File_Logs";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "مسجل العمليات";
            this.Load += new System.EventHandler(this.frm_Logs_File_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
