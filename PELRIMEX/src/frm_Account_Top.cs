/*
 * Shows a grid of accounts with bill totals, discounts, additions, net values, quantities and bill
 * counts, loaded by DAL.DAL_REPORT.Debit_Top from the filter held in parm. The form starts
 * invisible, and on Load it disables itself and opens frm_Cond_Account_Top with a reference to the
 * same parm. Fill makes the form usable and visible again and runs Search. Search rebinds the
 * grid, sets captions and footer sums, copies the totals into a one-row table for usc_rib1 and
 * rebuilds the filter header. A double-click or a context menu item opens the focused account's
 * statement or its account card.
 */
namespace PELRIMEX
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraNavBar.ViewInfo;
    using DevExpress.XtraTreeList.Nodes;

    public class frm_Account_Top : XtraForm
    {
        private ToolStripMenuItem men_bill_open;
        private Timer timer1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem men_edit;
        private ToolStripMenuItem men_teacher;
        private GridControl grd;
        private GridView dgv;
        private usc_rib usc_rib1;
        private DataTable dt_inventory = new DataTable();
        /// <summary>
        /// Filter shared with the condition form, which receives a ref to this field, and read by
        /// Search and usc_rib1; the constructor replaces this default instance with the caller's.
        /// </summary>
        private MODEL.Parm parm = new MODEL.Parm();
        private IContainer components = null;

        public frm_Account_Top(ref MODEL.Parm p)
        {
            this.InitializeComponent();
            // Shortcut keys come from Program's settings under the keys "edit" and "movment", so
            // they can differ from what the designer sets.
            this.men_edit.ShortcutKeys = Program.local_Shortcut_Get("edit");
            this.men_teacher.ShortcutKeys = Program.local_Shortcut_Get("movment");
            Program.form_Location_set(this);
            // Opacity 0 hides the form until Fill sets it back to 1.
            base.Opacity = 0.0;
            this.parm = p;
            this.dgv.Appearance.FooterPanel.Font = Program.font_number;
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// A handle below zero means no data row is focused, for example on an empty grid, so
        /// nothing opens.
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgv.FocusedRowHandle < 0)
            {
            }
            else
            {
                this.men_account_statment_Click(null, null);
            }
        }

        /// <summary>
        /// Undoes the disabling done in New_Click and the hiding done in the constructor, then
        /// loads the data.
        /// </summary>
        public void Fill()
        {
            base.Enabled = true;
            base.Opacity = 1.0;
            this.Search();
        }

        /// <summary>
        /// Hooks the ribbon's New and Refresh actions to New_Click and Search, then opens the
        /// condition dialog right away.
        /// </summary>
        private void frm_Store_Inventory_Load(object sender, EventArgs e)
        {
            this.usc_rib1.initlize(this.dgv, this);
            this.usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.usc_rib1.New_UC += new MyDel_Controls(this.New_Click);
            this.usc_rib1.Refersh_UC += new MyDel_Controls(this.Search);
            this.New_Click();
        }

        private void men_account_statment_Click(object sender, EventArgs e)
        {
            if (this.dgv.FocusedRowHandle < 0)
            {
                return;
            }
            // The statement is opened with this form's Owner as its owner, for the integer acc_id
            // of the focused row.
            General.Open_Account_Techer(base.Owner, int.Parse(this.dgv.GetRowCellValue(this.dgv.FocusedRowHandle, "acc_id").ToString()));
        }

        private void men_update_Click(object sender, EventArgs e)
        {
            if (this.dgv.FocusedRowHandle < 0)
            {
                return;
            }
            // Loads the whole account record by id and shows its card as a window owned by this
            // form.
            int main_id = int.Parse(this.dgv.GetRowCellValue(this.dgv.FocusedRowHandle, "acc_id").ToString().ToString());
            MODEL.ACCOUNT account = DAL.DAL_ACCOUNT.GET(main_id);
            new frm_Account(account).Show(this);
        }

        private void New_Click()
        {
            // The form stays disabled while the condition form is open; only Fill enables it
            // again.
            base.Enabled = false;
            new frm_Cond_Account_Top(ref this.parm) { Owner = this }.Show(this);
        }

        private void Search()
        {
            // On the first run the grid has no data source, so there is no layout to save yet;
            // later runs save the current layout before rebinding.
            if (this.dgv.DataSource != null)
            {
                Program.dgv_Setting_Save(this.usc_rib1.form.Name, this.dgv);
            }
            this.dt_inventory = DAL.DAL_REPORT.Debit_Top(this.parm);
            this.grd.DataSource = this.dt_inventory;
            // These captions expect the result of Debit_Top to have these exact column names.
            this.dgv.Columns["acc_name"].Caption = "الحساب";
            this.dgv.Columns["acc_number"].Caption = "رقم الحساب";
            this.dgv.Columns["bil_total"].Caption = "القيمة";
            this.dgv.Columns["bil_discount"].Caption = "الحسم";
            this.dgv.Columns["bil_extra"].Caption = "الاضافة";
            this.dgv.Columns["bil_net"].Caption = "الصافي";
            this.dgv.Columns["quntity"].Caption = "الكميات";
            this.dgv.Columns["bil_count"].Caption = "عدد الفواتير";
            this.usc_rib1.par = this.parm;
            this.usc_rib1.Set_Gridview_Layout();
            this.dgv.Columns["bil_count"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            // Every footer, the counts included, uses the display format of the currency row whose
            // cur_id matches parm.cur_id, taking the first match.
            this.dgv.Columns["bil_total"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + this.parm.cur_id)[0]["cur_formate"].ToString();
            this.dgv.Columns["bil_discount"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + this.parm.cur_id)[0]["cur_formate"].ToString();
            this.dgv.Columns["bil_extra"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + this.parm.cur_id)[0]["cur_formate"].ToString();
            this.dgv.Columns["bil_net"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + this.parm.cur_id)[0]["cur_formate"].ToString();
            this.dgv.Columns["quntity"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + this.parm.cur_id)[0]["cur_formate"].ToString();
            this.dgv.Columns["bil_count"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + this.parm.cur_id)[0]["cur_formate"].ToString();
            this.dgv.Columns["bil_total"].SummaryItem.SummaryType = SummaryItemType.Sum;
            this.dgv.Columns["bil_discount"].SummaryItem.SummaryType = SummaryItemType.Sum;
            this.dgv.Columns["bil_extra"].SummaryItem.SummaryType = SummaryItemType.Sum;
            this.dgv.Columns["bil_net"].SummaryItem.SummaryType = SummaryItemType.Sum;
            this.dgv.Columns["bil_total"].SummaryItem.SummaryType = SummaryItemType.Sum;
            this.dgv.Columns["quntity"].SummaryItem.SummaryType = SummaryItemType.Sum;
            this.dgv.Columns["bil_count"].SummaryItem.SummaryType = SummaryItemType.Sum;
            // Clone copies only the columns, so the summary row has the grid's schema; only the
            // summed columns get values.
            DataTable dt_Sum = this.dt_inventory.Clone();
            DataRow rows = dt_Sum.NewRow();
            rows["bil_total"] = this.dgv.Columns["bil_total"].SummaryItem.SummaryValue;
            rows["bil_discount"] = this.dgv.Columns["bil_discount"].SummaryItem.SummaryValue;
            rows["bil_net"] = this.dgv.Columns["bil_net"].SummaryItem.SummaryValue;
            rows["bil_extra"] = this.dgv.Columns["bil_extra"].SummaryItem.SummaryValue;
            rows["quntity"] = this.dgv.Columns["quntity"].SummaryItem.SummaryValue;
            rows["bil_count"] = this.dgv.Columns["bil_count"].SummaryItem.SummaryValue;
            dt_Sum.Rows.Add(rows);
            this.usc_rib1.dt_summury = new DataTable();
            this.usc_rib1.dt_summury = dt_Sum;
            // Clearing first keeps repeated searches from stacking header labels; the end date
            // label is always added.
            this.usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(this.usc_rib1.flow_header, "حتى التاريخ: ", this.parm.end_date.ToShortDateString());
            // Type 0 adds "cash", type 1 adds "credit", and any other value adds no payment label.
            if (this.parm.type == 0)
            {
                Program.Header_ADD(this.usc_rib1.flow_header, "التسديد: ", "نقداً");
            }
            else if (this.parm.type == 1)
            {
                Program.Header_ADD(this.usc_rib1.flow_header, "التسديد: ", "آجل");
            }
            // A cur_id of 0 adds no currency label.
            if (this.parm.cur_id != 0)
            {
                Program.Header_ADD(this.usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + this.parm.cur_id)[0]["cur_name"].ToString());
            }
        }

        /// <summary>
        /// Releases the designer components, such as the timer and context menu, before the base
        /// form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills the space under the ribbon, is read-only with
        /// multi-select and a footer for the sums, and its context menu holds the account card and
        /// statement items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Account_Top));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_teacher = new System.Windows.Forms.ToolStripMenuItem();
            this.men_bill_open = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.usc_rib1 = new PELRIMEX.usc_rib();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            base.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_edit,
            this.men_teacher});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(174, 56);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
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
            // men_bill_open
            // 
            this.men_bill_open.Name = "men_bill_open";
            this.men_bill_open.Size = new System.Drawing.Size(152, 22);
            this.men_bill_open.Text = "فتح الفاتورة";
            // 
            // grd
            // 
            this.grd.ContextMenuStrip = this.contextMenuStrip1;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Location = new System.Drawing.Point(0, 120);
            this.grd.MainView = this.dgv;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(943, 716);
            this.grd.TabIndex = 88909;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // dgv
            // 
            this.dgv.DetailHeight = 431;
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 58;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv.OptionsFind.AllowFindPanel = false;
            this.dgv.OptionsFind.FindDelay = 100;
            this.dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.dgv.OptionsFind.ShowClearButton = false;
            this.dgv.OptionsFind.ShowCloseButton = false;
            this.dgv.OptionsFind.ShowFindButton = false;
            this.dgv.OptionsSelection.CheckBoxSelectorColumnWidth = 29;
            this.dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv.OptionsSelection.MultiSelect = true;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(943, 120);
            this.usc_rib1.TabIndex = 88910;
            // 
            // frm_Account_Top
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(943, 836);
            base.Controls.Add(this.grd);
            base.Controls.Add(this.usc_rib1);
            base.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Account_Top.IconOptions.Icon")));
            base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            base.Name = "frm_Account_Top";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "العملاء الاكثر حركة";
            base.Load += new System.EventHandler(this.frm_Store_Inventory_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
