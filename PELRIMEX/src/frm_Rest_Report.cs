/*
 * Shows a report form whose grid lists bill or log rows fetched through DAL.DAL_RESTURANT, with
 * their detail lines nested under each row. On load the form stays invisible and disabled while
 * frm_Cond_Resturant edits the shared parm. The public Fill then shows the form and runs Search.
 * Search picks the query from parm.report_type, links the two returned tables by ID, binds them,
 * sets captions, footer sums and the period header, and hands a one-row totals table to usc_rib1.
 * The context menu items and double click act on the acc_id value of the focused row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using MODEL;
using System.Linq;

namespace PELRIMEX
{
    public class frm_Rest_Report : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared with frm_Cond_Resturant by reference. Search reads report_type, the dates and
        /// log_kind, and writes bill_kind.
        /// </summary>
        MODEL.Parm parm;

        /// <summary>
        /// Its three items get their shortcut keys in the constructor from
        /// Program.local_Shortcut_Get.
        /// </summary>
        ContextMenuStrip contextMenuStrip1;
        ToolStripMenuItem men_new;
        ToolStripMenuItem men_edit;
        ToolStripMenuItem men_teacher;

        /// <summary>
        /// Ribbon strip bound to dgv in Load. It raises New_UC and Refersh_UC, holds the
        /// flow_header panel, and receives dt_summury after each Search.
        /// </summary>
        usc_rib usc_rib1;
        DevExpress.XtraGrid.GridControl grd;
        /// <summary>
        /// Level template for the nested rows. Its columns are rebuilt from the second result table
        /// on every Search.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        DevExpress.XtraGrid.Views.Grid.GridView dgv;

        DataTable dt_accounts = new DataTable();
        private System.ComponentModel.IContainer components = null;
        public frm_Rest_Report(MODEL.Parm p)
        {
            InitializeComponent();
            men_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            men_edit.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_teacher.ShortcutKeys = Program.local_Shortcut_Get("movment");

            Program.form_Location_set(this);
            // Opacity 0 keeps the form unseen until Fill sets it back to 1.
            parm = p; this.Opacity = 0;
        }
        private void frm_Account_View_Load(object sender, EventArgs e)
        {
            // New_Click runs at the end of Load, so the condition dialog opens before any data is
            // shown.
            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.New_UC += New_Click;
            usc_rib1.Refersh_UC += Search;
            New_Click();
        }
        public void Search()
        {
            // A new DataSet on each call avoids a clash with the previous run's relation name.
            // Clearing dgv's columns lets them regenerate from the new table, whose shape differs
            // between bills and logs.
            DataSet ds = new DataSet();
            DataSet ds2 = new DataSet();
            ds.Relations.Clear();
            ds.Tables.Clear();
            ds2.Clear();
            dgv.Columns.Clear();

            if (parm.report_type == 0)
            {
                // The value carries its own single quotes, in the form DAL receives it.
                parm.bill_kind = "'fix'";
                ds2 = DAL.DAL_RESTURANT.RESURANT_REPORT_BILL(parm);
                // Renames the form held by usc_rib1 so that each report kind is told apart.
                usc_rib1.form.Name = "frm_resturan_fix";
            }
            // For type 0 this test fails and the else branch is skipped. Any type outside 0 to 2
            // leaves ds2 with no tables, so Tables[0] below throws.
            if (parm.report_type == 1)
            {
                parm.bill_kind = "'delete'";
                ds2 = DAL.DAL_RESTURANT.RESURANT_REPORT_BILL(parm);
                usc_rib1.form.Name = "frm_resturan_delete";
            }
            else if (parm.report_type == 2)
            {
                ds2 = DAL.DAL_RESTURANT.RESURANT_REPORT_LOGS(parm);
                usc_rib1.form.Name = "frm_resturant_logs";
            }

            // A DataTable can belong to only one DataSet, so the copies can be added to ds where
            // the originals, still owned by ds2, would throw.
            DataTable dt1 = ds2.Tables[0].Copy();
            ds.Tables.Add(dt1);
            DataTable dt2 = ds2.Tables[1].Copy();
            ds.Tables.Add(dt2);

            // Relations.Add also creates constraints by default. Parent IDs must be unique, and
            // every detail ID must match a parent, or the call throws.
            DataColumn parentColumn = ds.Tables[0].Columns["ID"];
            DataColumn childColumn = ds.Tables[1].Columns["ID"];
            // The grid links this relation to dgv_details through a level node of the same name.
            ds.Relations.Add("اجراءات", parentColumn, childColumn);

            // ForceInitialize makes dgv build its columns now. The caption and summary lookups
            // below depend on them existing.
            grd.DataSource = ds.Tables[0];
            grd.ForceInitialize();
            dgv_details.PopulateColumns(ds.Tables[1]);
            grd.LevelTree.Nodes.Add("اجراءات", dgv_details);

            grd.DataSource = ds.Tables[0];
            grd.ForceInitialize();

            dgv_details.PopulateColumns(ds.Tables[1]);
            grd.LevelTree.Nodes.Add("اجراءات", dgv_details);
            // Every column name looked up must be in the returned table. A missing one yields null
            // and the Caption assignment throws.
            if (parm.report_type == 0)
            {
                dgv.Columns["bil_total"].Caption = "الاجمالي";
                dgv.Columns["bil_discount"].Caption = "الحسم";
                dgv.Columns["bil_extra"].Caption = "الاضافة";
                dgv.Columns["bil_tax"].Caption = "الضرائب";
                dgv.Columns["bil_net"].Caption = "الصافي";
                dgv.Columns["bil_number"].Caption = "الرقم ";
                dgv.Columns["tbl_number"].Caption = "الطاولة";
                dgv.Columns["bil_note"].Caption = "ملاحظات";
                dgv.Columns["bil_date"].Caption = "التاريخ";
            }
            if (parm.report_type == 1)
            {
                dgv.Columns["bil_total"].Caption = "الاجمالي";
                dgv.Columns["bil_discount"].Caption = "الحسم";
                dgv.Columns["bil_extra"].Caption = "الاضافة";
                dgv.Columns["bil_tax"].Caption = "الضرائب";
                dgv.Columns["bil_net"].Caption = "الصافي";
                dgv.Columns["bil_number"].Caption = "الرقم ";
                dgv.Columns["bil_note"].Caption = "ملاحظات";
                dgv.Columns["bil_date"].Caption = "التاريخ";
                dgv.Columns["tbl_number"].Caption = "الطاولة";
            }
            else if (parm.report_type == 2)
            {
                dgv.Columns["log_status"].Caption = "الحالة";
                dgv.Columns["bil_total"].Caption = "الاجمالي";
                dgv.Columns["bil_discount"].Caption = "الحسم";
                dgv.Columns["bil_extra"].Caption = "الاضافة";
                dgv.Columns["bil_tax"].Caption = "الضرائب";
                dgv.Columns["bil_net"].Caption = "الصافي";
                dgv.Columns["usr_name"].Caption = "المستخدم";
                dgv.Columns["log_pc"].Caption = "الحاسوب";
                dgv.Columns["bil_number"].Caption = "الرقم ";
                dgv.Columns["log_note"].Caption = "ملاحظات";
                dgv.Columns["log_date"].Caption = "التاريخ";
                Program.Header_ADD(this.usc_rib1.flow_header, "العمليات: ", parm.log_kind);
            }
            // These detail captions rely on PopulateColumns having run on the second table. mat_id
            // stays in the data but is hidden.
            dgv_details.Columns["mat_name"].Caption = "المادة";
            dgv_details.Columns["det_quntity"].Caption = "الكمية";
            dgv_details.Columns["det_single_price"].Caption = "السعر";
            dgv_details.Columns["det_discount"].Caption = "الحسم%";
            dgv_details.Columns["det_extra"].Caption = "الاضافة%";
            dgv_details.Columns["det_net"].Caption = "السعر الصافي";
            dgv_details.Columns["det_price"].Caption = "الاجمالي";
            dgv_details.Columns["det_note"].Caption = "ملاحظات";
            dgv_details.Columns["mat_id"].Visible = false;
            // The header panel is emptied and then gets the period, both dates in yyyy/MM/dd
            // joined by " - ".
            this.usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(this.usc_rib1.flow_header, "الفترة: ", parm.start_date.ToString("yyyy/MM/dd") + " - " + parm.end_date.ToString("yyyy/MM/dd"));

            // The decimal count comes from ACCOURT_CURRENCY2. A setting of 2 gives the format
            // "{0:n2}", so a sum of 1234.5 shows as 1,234.50.
            dgv.Columns["bil_total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["bil_total"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + "}";

            dgv.Columns["bil_discount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["bil_discount"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + "}";
            dgv.Columns["bil_extra"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["bil_extra"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + "}";
            dgv.Columns["bil_tax"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["bil_tax"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + "}";

            dgv.Columns["bil_net"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["bil_net"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + "}";

            // dt_summury takes dt1's schema through Clone and holds one row of the footer sums as
            // strings. A null summary leaves its cell DBNull.
            usc_rib1.dt_summury = new DataTable();
            usc_rib1.dt_summury = dt1.Clone();
            DataRow last_Row = usc_rib1.dt_summury.NewRow();
            if (dgv.Columns["bil_total"].SummaryItem.SummaryValue != null) last_Row["bil_total"] = dgv.Columns["bil_total"].SummaryItem.SummaryValue.ToString();
            if (dgv.Columns["bil_discount"].SummaryItem.SummaryValue != null) last_Row["bil_discount"] = dgv.Columns["bil_discount"].SummaryItem.SummaryValue.ToString();
            if (dgv.Columns["bil_extra"].SummaryItem.SummaryValue != null) last_Row["bil_extra"] = dgv.Columns["bil_extra"].SummaryItem.SummaryValue.ToString();
            if (dgv.Columns["bil_tax"].SummaryItem.SummaryValue != null) last_Row["bil_tax"] = dgv.Columns["bil_tax"].SummaryItem.SummaryValue.ToString();
            if (dgv.Columns["bil_net"].SummaryItem.SummaryValue != null) last_Row["bil_net"] = dgv.Columns["bil_net"].SummaryItem.SummaryValue.ToString();
            usc_rib1.dt_summury.Rows.Add(last_Row);
        }
        /// <summary>
        /// Re-enables and reveals the form that New_Click disabled, then reloads the grid.
        /// </summary>
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }
        /// <summary>
        /// The form stays disabled while the modeless condition form, given parm by reference and
        /// owned by this form, is open.
        /// </summary>
        void New_Click()
        {
            this.Enabled = false;
            frm_Cond_Resturant frm = new frm_Cond_Resturant(ref parm);
            frm.Owner = this;
            frm.Show(this);
        }
        /// <summary>
        /// Opens an empty account card. Both PARENT_ID and ACC_ID are -1.
        /// </summary>
        private void men_new_Click(object sender, EventArgs e)
        {
            MODEL.ACCOUNT a = new ACCOUNT();
            a.PARENT_ID = -1; a.ACC_ID = -1;
            frm_Account frm = new frm_Account(a);
            frm.Show(this);
        }


        /// <summary>
        /// Needs an acc_id value in the focused row. A null value makes ToString throw, and a
        /// non-integer makes int.Parse throw before the DAL call.
        /// </summary>
        private void men_update_Click(object sender, EventArgs e)
        {
            int row_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString());
            MODEL.ACCOUNT acc = DAL.DAL_ACCOUNT.GET(row_id);
            frm_Account frm = new frm_Account(acc);
            frm.Show(this);
        }


        /// <summary>
        /// Returns early when Program.Has_Prmission fails. It also stops with a message when the
        /// account's ACC_SECURITY exceeds the user's security_account value.
        /// </summary>
        private void men_account_statment_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_account_teacher", true)) return;
            ACCOUNT obj_account = DAL.DAL_ACCOUNT.GET(int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString()));
            if (obj_account.ACC_SECURITY > Program.Security_Prmission_Value("security_account"))
            {
                frm_Message frm_Mess = new frm_Message("لا تملك صلاحية الوصول الى الحساب: " + dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_name").ToString(), 3);
                frm_Mess.ShowDialog();
                return;
            }
            Parm obj_Param = new Parm();
            try
            {
                // The saved condition string for frm_Cond_Teacher is split on '#'. Index 0 is the
                // start date, 2 the currency id, 4 show_cond, 5 the report type, 6 and 7 two
                // flags.
                string[] sett = DAL.DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Teacher'")[0]["cond"].ToString().Split('#');
                obj_Param.ACC_ID = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString());
                obj_Param.end_date = DateTime.Now;
                obj_account = DAL.DAL_ACCOUNT.GET(obj_Param.ACC_ID);
                obj_Param.acc_name = obj_account.ACC_NUMBER + " " + obj_account.ACC_NAME;
                obj_Param.cur_id = int.Parse(sett[2]);
                obj_Param.show_cond = bool.Parse(sett[4]);
                obj_Param.start_date = DateTime.Parse(sett[0]);
                obj_Param.report_type = int.Parse(sett[5]);
                obj_Param.material_movment_prev = bool.Parse(sett[6]);
                obj_Param.last_identical = bool.Parse(sett[7]);
            }
            catch (Exception)
            {
                // A missing settings row, too few fields or any unparsable field lands here. Only
                // start_date then falls back to the general settings.
                obj_Param.start_date = DAL.DAL_GENERAL.current_settings.start_date;
            }
        }

        private void men_color_row_Click(object sender, EventArgs e)
        {
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // A double click on a row runs the same path as the statement menu item, including the
            // permission and security checks. A group row or empty area has no data row.
            if (dgv.FocusedRowHandle < 0)
                return;
            men_account_statment_Click(null, null);
        }

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, before the base form
        /// cleanup.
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
        /// Builds the controls, then registers a level node named "Level1" with dgv_details as its
        /// template. Search later adds nodes under the relation's own name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Rest_Report));
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_teacher = new System.Windows.Forms.ToolStripMenuItem();
            this.usc_rib1 = new usc_rib();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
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
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.dgv_details;
            gridLevelNode1.RelationName = "Level1";
            this.grd.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grd.Location = new System.Drawing.Point(0, 120);
            this.grd.MainView = this.dgv;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(1140, 465);
            this.grd.TabIndex = 88908;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv,
            this.dgv_details});
            // 
            // dgv
            // 
            this.dgv.DetailHeight = 431;
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 58;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsCustomization.AllowSort = false;
            this.dgv.OptionsDetail.ShowDetailTabs = false;
            this.dgv.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv.OptionsFind.AllowFindPanel = false;
            this.dgv.OptionsFind.FindDelay = 100;
            this.dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.dgv.OptionsFind.ShowClearButton = false;
            this.dgv.OptionsFind.ShowCloseButton = false;
            this.dgv.OptionsFind.ShowFindButton = false;
            this.dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_new,
            this.men_edit,
            this.men_teacher});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(174, 82);
            // 
            // men_new
            // 
            this.men_new.Image = ((System.Drawing.Image)(resources.GetObject("men_new.Image")));
            this.men_new.Name = "men_new";
            this.men_new.Size = new System.Drawing.Size(173, 26);
            this.men_new.Text = "حساب جديد";
            this.men_new.Click += new System.EventHandler(this.men_new_Click);
            // 
            // men_edit
            // 
            this.men_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_edit.Image")));
            this.men_edit.Name = "men_edit";
            this.men_edit.Size = new System.Drawing.Size(173, 26);
            this.men_edit.Text = "بطاقة الحساب";
            this.men_edit.Click += new System.EventHandler(this.men_update_Click);
            // 
            // men_teacher
            // 
            this.men_teacher.Image = ((System.Drawing.Image)(resources.GetObject("men_teacher.Image")));
            this.men_teacher.Name = "men_teacher";
            this.men_teacher.Size = new System.Drawing.Size(173, 26);
            this.men_teacher.Text = "كشف حساب";
            this.men_teacher.Click += new System.EventHandler(this.men_account_statment_Click);
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(1140, 120);
            this.usc_rib1.TabIndex = 1;
            // 
            // frm_Rest_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 585);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.usc_rib1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Rest_Report.IconOptions.Icon")));
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frm_Rest_Report.IconOptions.SvgImage")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_Rest_Report";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "تقرير المكالمات الواردة";
            this.Load += new System.EventHandler(this.frm_Account_View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
