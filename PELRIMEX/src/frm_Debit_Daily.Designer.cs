namespace PELRIMEX
{
    partial class frm_Debit_Daily
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Debit_Daily));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_open_debit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_open_bill = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deb_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_maduin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_loaner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deb_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deb_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cur_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cur_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bil_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.usc_rib1 = new PELRIMEX.usc_rib();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_open_debit,
            this.men_open_bill});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(156, 56);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_open_debit
            // 
            this.men_open_debit.Image = ((System.Drawing.Image)(resources.GetObject("men_open_debit.Image")));
            this.men_open_debit.Name = "men_open_debit";
            this.men_open_debit.Size = new System.Drawing.Size(155, 26);
            this.men_open_debit.Text = "فتح القيد";
            this.men_open_debit.Click += new System.EventHandler(this.men_open_debit_Click);
            // 
            // men_open_bill
            // 
            this.men_open_bill.Image = ((System.Drawing.Image)(resources.GetObject("men_open_bill.Image")));
            this.men_open_bill.Name = "men_open_bill";
            this.men_open_bill.Size = new System.Drawing.Size(155, 26);
            this.men_open_bill.Text = "فتح الفاتورة";
            this.men_open_bill.Click += new System.EventHandler(this.men_open_bill_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // grd
            // 
            this.grd.ContextMenuStrip = this.contextMenuStrip1;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Location = new System.Drawing.Point(0, 119);
            this.grd.MainView = this.dgv;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(990, 429);
            this.grd.TabIndex = 88910;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.deb_id,
            this.det_id,
            this.det_maduin,
            this.det_loaner,
            this.acc_name,
            this.deb_date,
            this.deb_note,
            this.cur_name,
            this.cur_price,
            this.acc_id,
            this.bil_id});
            this.dgv.DetailHeight = 431;
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 58;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsCustomization.AllowSort = false;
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
            this.dgv.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.dgv_RowStyle);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // deb_id
            // 
            this.deb_id.Caption = "deb_id";
            this.deb_id.FieldName = "deb_id";
            this.deb_id.MinWidth = 23;
            this.deb_id.Name = "deb_id";
            this.deb_id.Width = 87;
            // 
            // det_id
            // 
            this.det_id.Caption = "det_id";
            this.det_id.FieldName = "det_id";
            this.det_id.MinWidth = 23;
            this.det_id.Name = "det_id";
            this.det_id.Width = 87;
            // 
            // det_maduin
            // 
            this.det_maduin.Caption = "مدين";
            this.det_maduin.FieldName = "det_maduin";
            this.det_maduin.MinWidth = 23;
            this.det_maduin.Name = "det_maduin";
            this.det_maduin.Visible = true;
            this.det_maduin.VisibleIndex = 0;
            this.det_maduin.Width = 87;
            // 
            // det_loaner
            // 
            this.det_loaner.Caption = "دائن";
            this.det_loaner.FieldName = "det_loaner";
            this.det_loaner.MinWidth = 23;
            this.det_loaner.Name = "det_loaner";
            this.det_loaner.Visible = true;
            this.det_loaner.VisibleIndex = 1;
            this.det_loaner.Width = 87;
            // 
            // acc_name
            // 
            this.acc_name.Caption = "الحساب";
            this.acc_name.FieldName = "acc_name";
            this.acc_name.MinWidth = 23;
            this.acc_name.Name = "acc_name";
            this.acc_name.Visible = true;
            this.acc_name.VisibleIndex = 2;
            this.acc_name.Width = 87;
            // 
            // deb_date
            // 
            this.deb_date.Caption = "التاريخ";
            this.deb_date.FieldName = "deb_date";
            this.deb_date.MinWidth = 23;
            this.deb_date.Name = "deb_date";
            this.deb_date.Visible = true;
            this.deb_date.VisibleIndex = 3;
            this.deb_date.Width = 87;
            // 
            // deb_note
            // 
            this.deb_note.Caption = "البيان";
            this.deb_note.FieldName = "deb_note";
            this.deb_note.MinWidth = 23;
            this.deb_note.Name = "deb_note";
            this.deb_note.Visible = true;
            this.deb_note.VisibleIndex = 4;
            this.deb_note.Width = 87;
            // 
            // cur_name
            // 
            this.cur_name.Caption = "العملة";
            this.cur_name.FieldName = "cur_name";
            this.cur_name.MinWidth = 23;
            this.cur_name.Name = "cur_name";
            this.cur_name.Visible = true;
            this.cur_name.VisibleIndex = 5;
            this.cur_name.Width = 87;
            // 
            // cur_price
            // 
            this.cur_price.Caption = "المعادل";
            this.cur_price.FieldName = "cur_price";
            this.cur_price.MinWidth = 23;
            this.cur_price.Name = "cur_price";
            this.cur_price.Visible = true;
            this.cur_price.VisibleIndex = 6;
            this.cur_price.Width = 87;
            // 
            // acc_id
            // 
            this.acc_id.Caption = "gridColumn1";
            this.acc_id.FieldName = "acc_id";
            this.acc_id.MinWidth = 23;
            this.acc_id.Name = "acc_id";
            this.acc_id.Width = 87;
            // 
            // bil_id
            // 
            this.bil_id.Caption = "gridColumn2";
            this.bil_id.FieldName = "bil_id";
            this.bil_id.MinWidth = 23;
            this.bil_id.Name = "bil_id";
            this.bil_id.Width = 87;
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(990, 119);
            this.usc_rib1.TabIndex = 88911;
            // 
            // frm_Debit_Daily
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 548);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.usc_rib1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Debit_Daily.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_Debit_Daily";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "حركة القيود";
            this.Load += new System.EventHandler(this.frm_Debit_Daily_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
