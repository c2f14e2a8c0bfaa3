namespace PELRIMEX
{
    partial class frm_material_price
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
            this.chk_all = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_count = new DevExpress.XtraEditors.LabelControl();
            this.btn_apply = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_all
            // 
            this.chk_all.Location = new System.Drawing.Point(12, 12);
            this.chk_all.Size = new System.Drawing.Size(160, 24);
            this.chk_all.Name = "chk_all";
            this.chk_all.Text = "تحديد الكل";
            this.chk_all.Checked = true;
            this.chk_all.CheckedChanged += new System.EventHandler(this.chk_all_CheckedChanged);
            this.chk_all.TabIndex = 0;
            // 
            // lbl_count
            // 
            this.lbl_count.Location = new System.Drawing.Point(190, 14);
            this.lbl_count.Size = new System.Drawing.Size(300, 22);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Text = "";
            this.lbl_count.TabIndex = 1;
            // 
            // btn_apply
            // 
            this.btn_apply.Location = new System.Drawing.Point(760, 8);
            this.btn_apply.Size = new System.Drawing.Size(110, 32);
            this.btn_apply.Name = "btn_apply";
            this.btn_apply.Text = "تطبيق";
            this.btn_apply.Click += new System.EventHandler(this.btn_apply_Click);
            this.btn_apply.TabIndex = 2;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(878, 8);
            this.btn_close.Size = new System.Drawing.Size(110, 32);
            this.btn_close.Name = "btn_close";
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.btn_close.TabIndex = 3;
            // 
            // grd
            // 
            this.grd.Location = new System.Drawing.Point(12, 48);
            this.grd.Size = new System.Drawing.Size(976, 540);
            this.grd.Name = "grd";
            this.grd.MainView = this.dgv;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgv });
            this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grd.TabIndex = 4;
            // 
            // dgv
            // 
            this.dgv.Name = "dgv";
            this.dgv.GridControl = this.grd;
            this.dgv.OptionsBehavior.Editable = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            // 
            // frm_material_price
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_apply);
            this.Controls.Add(this.lbl_count);
            this.Controls.Add(this.chk_all);
            this.CancelButton = this.btn_close;
            this.Name = "frm_material_price";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "نشرة الاسعار";
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.CheckEdit chk_all;
        private DevExpress.XtraEditors.LabelControl lbl_count;
        private DevExpress.XtraEditors.SimpleButton btn_apply;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
    }
}
