namespace PELRIMEX
{
    partial class frm_Works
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
            this.rdo_works = new System.Windows.Forms.RadioButton();
            this.rdo_maintenance = new System.Windows.Forms.RadioButton();
            this.btn_new = new DevExpress.XtraEditors.SimpleButton();
            this.btn_edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // rdo_works
            // 
            this.rdo_works.Location = new System.Drawing.Point(12, 12);
            this.rdo_works.Size = new System.Drawing.Size(120, 24);
            this.rdo_works.Name = "rdo_works";
            this.rdo_works.Text = "الاعمال";
            this.rdo_works.Checked = true;
            this.rdo_works.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            this.rdo_works.TabIndex = 0;
            // 
            // rdo_maintenance
            // 
            this.rdo_maintenance.Location = new System.Drawing.Point(140, 12);
            this.rdo_maintenance.Size = new System.Drawing.Size(120, 24);
            this.rdo_maintenance.Name = "rdo_maintenance";
            this.rdo_maintenance.Text = "الصيانة";
            this.rdo_maintenance.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            this.rdo_maintenance.TabIndex = 1;
            // 
            // btn_new
            // 
            this.btn_new.Location = new System.Drawing.Point(300, 8);
            this.btn_new.Size = new System.Drawing.Size(100, 32);
            this.btn_new.Name = "btn_new";
            this.btn_new.Text = "جديد";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            this.btn_new.TabIndex = 2;
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(408, 8);
            this.btn_edit.Size = new System.Drawing.Size(100, 32);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Text = "فتح";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            this.btn_edit.TabIndex = 3;
            // 
            // btn_refresh
            // 
            this.btn_refresh.Location = new System.Drawing.Point(516, 8);
            this.btn_refresh.Size = new System.Drawing.Size(100, 32);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Text = "تحديث";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            this.btn_refresh.TabIndex = 4;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(708, 8);
            this.btn_close.Size = new System.Drawing.Size(100, 32);
            this.btn_close.Name = "btn_close";
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.btn_close.TabIndex = 5;
            // 
            // grd
            // 
            this.grd.Location = new System.Drawing.Point(12, 48);
            this.grd.Size = new System.Drawing.Size(796, 500);
            this.grd.Name = "grd";
            this.grd.MainView = this.dgv;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgv });
            this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grd.TabIndex = 6;
            // 
            // dgv
            // 
            this.dgv.Name = "dgv";
            this.dgv.GridControl = this.grd;
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // frm_Works
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 560);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_refresh);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.rdo_maintenance);
            this.Controls.Add(this.rdo_works);
            this.CancelButton = this.btn_close;
            this.Name = "frm_Works";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "الاعمال والصيانة";
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rdo_works;
        private System.Windows.Forms.RadioButton rdo_maintenance;
        private DevExpress.XtraEditors.SimpleButton btn_new;
        private DevExpress.XtraEditors.SimpleButton btn_edit;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
    }
}
