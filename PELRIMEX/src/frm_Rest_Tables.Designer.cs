namespace PELRIMEX
{
    partial class frm_Rest_Tables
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
            this.lbl_salon = new DevExpress.XtraEditors.LabelControl();
            this.cbo_salon = new System.Windows.Forms.ComboBox();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.chk_edit = new DevExpress.XtraEditors.CheckEdit();
            this.pnl_edit = new System.Windows.Forms.Panel();
            this.rdo_table = new System.Windows.Forms.RadioButton();
            this.rdo_wall = new System.Windows.Forms.RadioButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_undo = new DevExpress.XtraEditors.SimpleButton();
            this.txt_salon_name = new DevExpress.XtraEditors.TextEdit();
            this.btn_new_salon = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete_salon = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_map = new System.Windows.Forms.Panel();
            this.canvas = new CustomCanvas();
            this.SuspendLayout();
            // 
            // lbl_salon
            // 
            this.lbl_salon.Location = new System.Drawing.Point(12, 14);
            this.lbl_salon.Size = new System.Drawing.Size(60, 22);
            this.lbl_salon.Name = "lbl_salon";
            this.lbl_salon.Text = "الصالة";
            this.lbl_salon.TabIndex = 0;
            // 
            // cbo_salon
            // 
            this.cbo_salon.Location = new System.Drawing.Point(80, 10);
            this.cbo_salon.Size = new System.Drawing.Size(220, 24);
            this.cbo_salon.Name = "cbo_salon";
            this.cbo_salon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_salon.SelectedIndexChanged += new System.EventHandler(this.cbo_salon_SelectedIndexChanged);
            this.cbo_salon.TabIndex = 1;
            // 
            // btn_refresh
            // 
            this.btn_refresh.Location = new System.Drawing.Point(310, 6);
            this.btn_refresh.Size = new System.Drawing.Size(90, 32);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Text = "تحديث";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            this.btn_refresh.TabIndex = 2;
            // 
            // chk_edit
            // 
            this.chk_edit.Location = new System.Drawing.Point(410, 10);
            this.chk_edit.Size = new System.Drawing.Size(120, 24);
            this.chk_edit.Name = "chk_edit";
            this.chk_edit.Text = "تعديل المخطط";
            this.chk_edit.CheckedChanged += new System.EventHandler(this.chk_edit_CheckedChanged);
            this.chk_edit.TabIndex = 3;
            // 
            // pnl_edit
            // 
            this.pnl_edit.Location = new System.Drawing.Point(12, 42);
            this.pnl_edit.Size = new System.Drawing.Size(1076, 40);
            this.pnl_edit.Name = "pnl_edit";
            this.pnl_edit.Visible = false;
            this.pnl_edit.Controls.Add(this.rdo_table);
            this.pnl_edit.Controls.Add(this.rdo_wall);
            this.pnl_edit.Controls.Add(this.btn_save);
            this.pnl_edit.Controls.Add(this.btn_undo);
            this.pnl_edit.Controls.Add(this.txt_salon_name);
            this.pnl_edit.Controls.Add(this.btn_new_salon);
            this.pnl_edit.Controls.Add(this.btn_delete_salon);
            this.pnl_edit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_edit.TabIndex = 4;
            // 
            // rdo_table
            // 
            this.rdo_table.Name = "rdo_table";
            this.rdo_table.Location = new System.Drawing.Point(0, 8);
            this.rdo_table.Size = new System.Drawing.Size(110, 24);
            this.rdo_table.Text = "اضافة طاولة";
            this.rdo_table.Checked = true;
            // 
            // rdo_wall
            // 
            this.rdo_wall.Name = "rdo_wall";
            this.rdo_wall.Location = new System.Drawing.Point(115, 8);
            this.rdo_wall.Size = new System.Drawing.Size(100, 24);
            this.rdo_wall.Text = "رسم جدار";
            // 
            // btn_save
            // 
            this.btn_save.Name = "btn_save";
            this.btn_save.Location = new System.Drawing.Point(225, 4);
            this.btn_save.Size = new System.Drawing.Size(90, 32);
            this.btn_save.Text = "حفظ";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_undo
            // 
            this.btn_undo.Name = "btn_undo";
            this.btn_undo.Location = new System.Drawing.Point(320, 4);
            this.btn_undo.Size = new System.Drawing.Size(90, 32);
            this.btn_undo.Text = "تراجع";
            this.btn_undo.Click += new System.EventHandler(this.btn_undo_Click);
            // 
            // txt_salon_name
            // 
            this.txt_salon_name.Name = "txt_salon_name";
            this.txt_salon_name.Location = new System.Drawing.Point(440, 8);
            this.txt_salon_name.Size = new System.Drawing.Size(180, 24);
            // 
            // btn_new_salon
            // 
            this.btn_new_salon.Name = "btn_new_salon";
            this.btn_new_salon.Location = new System.Drawing.Point(625, 4);
            this.btn_new_salon.Size = new System.Drawing.Size(110, 32);
            this.btn_new_salon.Text = "صالة جديدة";
            this.btn_new_salon.Click += new System.EventHandler(this.btn_new_salon_Click);
            // 
            // btn_delete_salon
            // 
            this.btn_delete_salon.Name = "btn_delete_salon";
            this.btn_delete_salon.Location = new System.Drawing.Point(740, 4);
            this.btn_delete_salon.Size = new System.Drawing.Size(110, 32);
            this.btn_delete_salon.Text = "حذف الصالة";
            this.btn_delete_salon.Click += new System.EventHandler(this.btn_delete_salon_Click);
            // 
            // pnl_map
            // 
            this.pnl_map.Location = new System.Drawing.Point(12, 88);
            this.pnl_map.Size = new System.Drawing.Size(1076, 620);
            this.pnl_map.Name = "pnl_map";
            this.pnl_map.AutoScroll = true;
            this.pnl_map.Controls.Add(this.canvas);
            this.pnl_map.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_map.TabIndex = 5;
            // 
            // canvas
            // 
            this.canvas.Name = "canvas";
            this.canvas.Location = new System.Drawing.Point(0, 0);
            this.canvas.Size = new System.Drawing.Size(1600, 1000);
            // 
            // frm_Rest_Tables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.pnl_map);
            this.Controls.Add(this.pnl_edit);
            this.Controls.Add(this.chk_edit);
            this.Controls.Add(this.btn_refresh);
            this.Controls.Add(this.cbo_salon);
            this.Controls.Add(this.lbl_salon);
            this.Name = "frm_Rest_Tables";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "الطاولات";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbl_salon;
        private System.Windows.Forms.ComboBox cbo_salon;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private DevExpress.XtraEditors.CheckEdit chk_edit;
        private System.Windows.Forms.Panel pnl_edit;
        private System.Windows.Forms.RadioButton rdo_table;
        private System.Windows.Forms.RadioButton rdo_wall;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_undo;
        private DevExpress.XtraEditors.TextEdit txt_salon_name;
        private DevExpress.XtraEditors.SimpleButton btn_new_salon;
        private DevExpress.XtraEditors.SimpleButton btn_delete_salon;
        private System.Windows.Forms.Panel pnl_map;
        private CustomCanvas canvas;
    }
}
