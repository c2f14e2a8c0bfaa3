namespace PELRIMEX
{
    partial class reportview_barcod_customize
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reportview_barcod_customize));
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_preview = new DevExpress.XtraEditors.SimpleButton();
            this.num_empty = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grd_details = new DevExpress.XtraGrid.GridControl();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quntity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.report1 = new FastReport.Report();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_printer1 = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.num_empty)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ok.Appearance.Options.UseFont = true;
            this.btn_ok.Location = new System.Drawing.Point(199, 339);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(94, 30);
            this.btn_ok.TabIndex = 1174;
            this.btn_ok.Text = "طباعة";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Location = new System.Drawing.Point(300, 339);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(88, 30);
            this.btn_close.TabIndex = 1173;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_preview
            // 
            this.btn_preview.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_preview.Appearance.Options.UseFont = true;
            this.btn_preview.Location = new System.Drawing.Point(105, 339);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(88, 30);
            this.btn_preview.TabIndex = 1201;
            this.btn_preview.Text = "معاينة";
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // num_empty
            // 
            this.num_empty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.num_empty.Location = new System.Drawing.Point(301, 19);
            this.num_empty.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.num_empty.Name = "num_empty";
            this.num_empty.Size = new System.Drawing.Size(46, 21);
            this.num_empty.TabIndex = 88918;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(353, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 13);
            this.label8.TabIndex = 88917;
            this.label8.Text = "عدد لصاقات الفارغة:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbo_printer1);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.num_empty);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(0, 283);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(481, 50);
            this.groupBox3.TabIndex = 88921;
            this.groupBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(408, 339);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(61, 33);
            this.pictureBox1.TabIndex = 88922;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // grd_details
            // 
            this.grd_details.AllowDrop = true;
            this.grd_details.Dock = System.Windows.Forms.DockStyle.Top;
            this.grd_details.Location = new System.Drawing.Point(0, 0);
            this.grd_details.MainView = this.dgv_details;
            this.grd_details.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.grd_details.Name = "grd_details";
            this.grd_details.Size = new System.Drawing.Size(481, 277);
            this.grd_details.TabIndex = 89025;
            this.grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_details});
            // 
            // dgv_details
            // 
            this.dgv_details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.name,
            this.code,
            this.quntity,
            this.price});
            this.dgv_details.GridControl = this.grd_details;
            this.dgv_details.IndicatorWidth = 50;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsFind.ShowClearButton = false;
            this.dgv_details.OptionsFind.ShowCloseButton = false;
            this.dgv_details.OptionsFind.ShowFindButton = false;
            this.dgv_details.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_details.OptionsSelection.MultiSelect = true;
            this.dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgv_details.OptionsView.ShowGroupedColumns = true;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            this.dgv_details.OptionsView.ShowIndicator = false;
            this.dgv_details.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // name
            // 
            this.name.Caption = "المادة";
            this.name.FieldName = "name";
            this.name.Name = "name";
            this.name.OptionsColumn.AllowEdit = false;
            this.name.Visible = true;
            this.name.VisibleIndex = 2;
            this.name.Width = 204;
            // 
            // code
            // 
            this.code.Caption = "رمز الباركود";
            this.code.FieldName = "code";
            this.code.Name = "code";
            this.code.OptionsColumn.AllowEdit = false;
            this.code.Visible = true;
            this.code.VisibleIndex = 1;
            this.code.Width = 103;
            // 
            // quntity
            // 
            this.quntity.Caption = "العدد";
            this.quntity.FieldName = "quntity";
            this.quntity.Name = "quntity";
            this.quntity.Visible = true;
            this.quntity.VisibleIndex = 3;
            this.quntity.Width = 35;
            // 
            // price
            // 
            this.price.Caption = "السعر";
            this.price.FieldName = "price";
            this.price.Name = "price";
            this.price.Visible = true;
            this.price.VisibleIndex = 4;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(10, 339);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(88, 30);
            this.simpleButton1.TabIndex = 89026;
            this.simpleButton1.Text = "اعداد";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // report1
            // 
            this.report1.ReportResourceString = resources.GetString("report1.ReportResourceString");
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(252, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 88919;
            this.label1.Text = "الطابعة:";
            // 
            // cbo_printer1
            // 
            this.cbo_printer1.FormattingEnabled = true;
            this.cbo_printer1.Location = new System.Drawing.Point(8, 18);
            this.cbo_printer1.Name = "cbo_printer1";
            this.cbo_printer1.Size = new System.Drawing.Size(239, 21);
            this.cbo_printer1.TabIndex = 88920;
            // 
            // reportview_barcod_customize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 382);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.grd_details);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_preview);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "reportview_barcod_customize";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "طباعة لصاقات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Reportview_barcod_customize_FormClosing);
            this.Load += new System.EventHandler(this.reportview_barcod_customize_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_empty)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_preview;
        private System.Windows.Forms.NumericUpDown num_empty;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Columns.GridColumn name;
        private DevExpress.XtraGrid.Columns.GridColumn code;
        private DevExpress.XtraGrid.Columns.GridColumn quntity;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn price;
        private FastReport.Report report1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbo_printer1;
    }
}
