/*
 * Lists projects from dt_center together with their summed debit_details amounts in a DevExpress
 * grid, and lets the user open, create or delete a project. On load, the ribbon control usc_rib1
 * is bound to the grid view, and its refresh and new events are routed to Search and to the
 * new-project handler. Search runs one grouped query, binds the result and then formats the
 * columns by their SQL aliases. Double-click and the context menu open frm_Project with the
 * focused row's cnt_id. Delete runs permission, usage, contract and debit checks and asks for
 * confirmation before it removes the row and calls Search again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DAL;
using MODEL;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Drawing;

namespace PELRIMEX
{
    public partial class frm_Project_Inventory : DevExpress.XtraEditors.XtraForm
    {
        private ImageList imageList1;
        private Timer timer1;
		private DevExpress.XtraGrid.GridControl grd;
		private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
		private DevExpress.XtraGrid.Views.Grid.GridView dgv;
		private usc_rib usc_rib1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem men_edit;
		private ToolStripMenuItem men_new;
		private ToolStripMenuItem men_delete;
		private System.ComponentModel.IContainer components = null;


		public frm_Project_Inventory()
        {
            InitializeComponent();
            Program.form_Location_set(this);
			this.grd.ContextMenuStrip = this.contextMenuStrip1;
			// Footer totals set up in Search use the same font as the numeric cells.
			dgv.Appearance.FooterPanel.Font = Program.font_number;
		}

        private void frm_Bills_Inventory_Load(object sender, EventArgs e)
        {
			
			usc_rib1.initlize(dgv, this);
            usc_rib1.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.chk_SelectBox.Visibility= DevExpress.XtraBars.BarItemVisibility.Never;
			usc_rib1.panelControl2.Visible = false;
			
			// The ribbon's refresh re-runs the query, and its New button shares the context-menu
			// handler, so both entry points behave the same.
			usc_rib1.Refersh_UC += new MyDel_Controls(Search);
			usc_rib1.New_UC += () => men_new_Click(null, null);
            Search();
        }

        #region Essintial Function 
        public void Search()
        {
			// The left join keeps projects that have no debit_details rows, but their sums come
			// back NULL, so input, output and balance show empty rather than zero. Otherwise
			// balance is input minus output, for example 500 − 200 = 300.
			DataTable dt = DAL_GENERAL.select(@"select dt_center.cnt_id,cnt_number,cnt_name,cnt_licence,cnt_start,cnt_end,sum(det_loaner) as input,sum(det_maduin)   as output,sum(det_loaner) - sum(det_maduin)  as balance
                             from dt_center left join debit_details on dt_center.cnt_id=debit_details.cnt_id
                             group by dt_center.cnt_id");
			grd.DataSource = dt;
			// Columns are looked up by the query's aliases, so renaming an alias in the SQL leaves
			// these lookups without a column and the lines below fail.
			dgv.Columns["cnt_number"].      Caption = "رقم المشروع";
			dgv.Columns["cnt_name"].Caption = "اسم المشروع";
			dgv.Columns["input"].Caption = "الايرادات";
			dgv.Columns["output"].Caption = "التكاليف";
			dgv.Columns["balance"].Caption = "الربح الحالي";
			dgv.Columns["cnt_start"].Caption = "تاريخ الترخيص";
			dgv.Columns["cnt_end"].Caption = "تاريخ الانتهاء";
			dgv.Columns["cnt_licence"].Caption = "رقم الترخيص";


			#region برمجة أعمدة الحركة اليومية - التسكين


			dgv.Columns["input"].DisplayFormat.FormatType =DevExpress.Utils.FormatType.Numeric;
			dgv.Columns["input"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
			dgv.Columns["input"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			dgv.Columns["input"].AppearanceCell.Font =Program.font_number;

			
			dgv.Columns["output"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			dgv.Columns["output"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
			dgv.Columns["output"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			dgv.Columns["output"].AppearanceCell.Font = Program.font_number;

			dgv.Columns["balance"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			dgv.Columns["balance"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
			dgv.Columns["balance"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			dgv.Columns["balance"].AppearanceCell.Font = Program.font_number;
			#endregion
			// dt_cur must contain a row with cur_id 0, because the summary formats below index the
			// first match directly.
			MODEL.Parm par = new Parm();
			par.cur_id = 0;
			usc_rib1.par = par;
			usc_rib1.Set_Gridview_Layout();
			// cnt_id stays in the data source even though it is hidden and cannot be re-shown,
			// because edit and delete read it from the focused row.
			dgv.Columns["cnt_id"].Visible = false;
			dgv.Columns["cnt_id"].OptionsColumn.AllowShowHide = false;
			dgv.Columns["input"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// If cur_accourt is 2, the format becomes "{0:n2}", so a sum of 1234.5 displays as
			// 1,234.50.
			dgv.Columns["input"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=0")[0]["cur_accourt"]?.ToString() + "}";
			dgv.Columns["output"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			dgv.Columns["output"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=0")[0]["cur_accourt"]?.ToString() + "}";
			dgv.Columns["balance"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			dgv.Columns["balance"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=0")[0]["cur_accourt"]?.ToString() + "}";
			usc_rib1.flow_header.Controls.Clear();
		}
    

       
	

        private void dgv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
           
            if(e.RowHandle <0) return;
           
        }
        #endregion

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            men_edit_Click(null, null);
        }

		/// <summary>
		/// Both items are re-enabled on every opening before the check, so a row focused later is
		/// not left with disabled items; New is never disabled.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			men_delete.Enabled = true;
			men_edit.Enabled = true;
		
			if (dgv.FocusedRowHandle < 0)
			{
				men_delete.Enabled = false;
				men_edit.Enabled = false;
			
			}
		}

		private void men_new_Click(object sender, EventArgs e)
		{
			// -1 is passed where edit passes a real cnt_id. Owner ties the window to this list,
			// and Show is modeless, so the list is not refreshed here when it closes.
			frm_Project obj = new frm_Project(-1);
			obj.Owner = this;
			obj.Show(this);
		}
		private void men_edit_Click(object sender, EventArgs e)
		{
			if (dgv.FocusedRowHandle < 0) { return; }
			int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "cnt_id").ToString());
			frm_Project obj = new frm_Project(id);
			obj.Owner = this;
			obj.Show(this);
		}
		private void men_delete_Click(object sender, EventArgs e)
		{
			// The permission check comes first, so users without delete rights see no other
			// messages.
			if (!Program.Has_Prmission("def_delete", true))
				return;
			if (dgv.FocusedRowHandle < 0) { return; }
			int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "cnt_id").ToString());
			// The table, key, name and number field names let DAL_DT test references to, and later
			// delete, this DT_CENTER row.
			GENERAL_DT par = new GENERAL_DT();
			par.TABLE_NAME = "DT_CENTER";
			par.FIELD_ID_NAME = "CNT_ID";
			par.FIELD_NAME_NAME = "CNT_NAME";
			par.FIELD_NUMBER_NAME = "CNT_NUMBER";
			par.FIELD_ID_VALUE = id;
			// The checks run in order and each failure stops with its own message, so confirmation
			// is asked only when no reference, contract or debit row exists.
			if (DAL_DT.IS_USEDD(par))
			{
				Program.Message_Error(this, "لا يمكن حذف المشروع لوجود ارتباط");
				return;
			}
			if (DAL_GENERAL.select("select cor_id from contract where cnt_id=" + par.FIELD_ID_VALUE.ToString()).Rows.Count > 0)
			{
				Program.Message_Error(this, "لا يمكن حذف المشروع لوجود عقود");
				return;
			}
			if (DAL_GENERAL.select("select deb_id from debit where cnt_id=" + par.FIELD_ID_VALUE.ToString()).Rows.Count > 0)
			{
				Program.Message_Error(this, "لا يمكن حذف المشروع لوجود دفعات من المساهمين");
				return;
			}
			if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف المشروع المحدد"))
				return;
			// Search refreshes the grid only when the delete reports success; a false result shows
			// nothing here.
			bool res = DAL_DT.DELETE(par);
            if (res)
            {
				Program.main_form_refernce.frm_message.show(this, "تم حذف المشروع المحدد");
				Search();
			}
		}

		/// <summary>
		/// This is the double-click handler wired to dgv; an empty grid has no focused row, so
		/// nothing opens.
		/// </summary>
		private void dgv_DoubleClick_1(object sender, EventArgs e)
		{
			if (dgv.FocusedRowHandle < 0)return;
			men_edit_Click(null, null);
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// grd hosts dgv as its main view with dgv_details registered beside it. Load, the menu
		/// clicks, Opening, RowCellStyle and DoubleClick are all attached here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Project_Inventory));
			this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grd = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.men_new = new System.Windows.Forms.ToolStripMenuItem();
			this.men_edit = new System.Windows.Forms.ToolStripMenuItem();
			this.men_delete = new System.Windows.Forms.ToolStripMenuItem();
			this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.usc_rib1 = new PELRIMEX.usc_rib();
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
            this.men_new,
            this.men_edit,
            this.men_delete});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.contextMenuStrip1.Size = new System.Drawing.Size(177, 82);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// men_new
			// 
			this.men_new.Image = ((System.Drawing.Image)(resources.GetObject("men_new.Image")));
			this.men_new.Name = "men_new";
			this.men_new.Size = new System.Drawing.Size(176, 26);
			this.men_new.Text = "مشروع جديد";
			this.men_new.Click += new System.EventHandler(this.men_new_Click);
			// 
			// men_edit
			// 
			this.men_edit.Image = global::PELRIMEX.Properties.Resources.loadfrom_16x162;
			this.men_edit.Name = "men_edit";
			this.men_edit.Size = new System.Drawing.Size(176, 26);
			this.men_edit.Text = "عرض التفاصيل";
			this.men_edit.Click += new System.EventHandler(this.men_edit_Click);
			// 
			// men_delete
			// 
			this.men_delete.Image = global::PELRIMEX.Properties.Resources.delete_32x32;
			this.men_delete.Name = "men_delete";
			this.men_delete.Size = new System.Drawing.Size(176, 26);
			this.men_delete.Text = "حذف";
			this.men_delete.Click += new System.EventHandler(this.men_delete_Click);
			// 
			// dgv
			// 
			this.dgv.DetailHeight = 431;
			this.dgv.GridControl = this.grd;
			this.dgv.IndicatorWidth = 58;
			this.dgv.Name = "dgv";
			this.dgv.OptionsBehavior.Editable = false;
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
			this.dgv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_RowCellStyle);
			this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick_1);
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
			// frm_Project_Inventory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1317, 704);
			this.Controls.Add(this.grd);
			this.Controls.Add(this.usc_rib1);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Project_Inventory.IconOptions.Icon")));
			this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("frm_Project_Inventory.IconOptions.Image")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "frm_Project_Inventory";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "المشاريع";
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
