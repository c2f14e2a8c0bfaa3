namespace PELRIMEX
{
    partial class frm_Material_SN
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Material_SN));
            this.dgv_material = new System.Windows.Forms.DataGridView();
            this.bin_movment = new System.Windows.Forms.BindingNavigator(this.components);
            this.btn_new = new System.Windows.Forms.ToolStripButton();
            this.btn_save = new System.Windows.Forms.ToolStripButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motorcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_material)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin_movment)).BeginInit();
            this.bin_movment.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_material
            // 
            this.dgv_material.AllowDrop = true;
            this.dgv_material.AllowUserToAddRows = false;
            this.dgv_material.AllowUserToDeleteRows = false;
            this.dgv_material.AllowUserToOrderColumns = true;
            this.dgv_material.AllowUserToResizeRows = false;
            this.dgv_material.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_material.BackgroundColor = System.Drawing.Color.White;
            this.dgv_material.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_material.ColumnHeadersHeight = 29;
            this.dgv_material.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serial,
            this.colorcol,
            this.motorcol});
            this.dgv_material.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_material.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_material.Location = new System.Drawing.Point(0, 0);
            this.dgv_material.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_material.Name = "dgv_material";
            this.dgv_material.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_material.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            rowsStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_material.RowsDefaultCellStyle = rowsStyle;
            this.dgv_material.RowTemplate.Height = 25;
            this.dgv_material.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_material.Size = new System.Drawing.Size(809, 482);
            this.dgv_material.TabIndex = 0;
            // 
            // bin_movment
            // 
            this.bin_movment.AddNewItem = null;
            this.bin_movment.AutoSize = false;
            this.bin_movment.BackColor = System.Drawing.Color.Transparent;
            this.bin_movment.CountItem = null;
            this.bin_movment.DeleteItem = null;
            this.bin_movment.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bin_movment.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bin_movment.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bin_movment.ImageScalingSize = new System.Drawing.Size(25, 30);
            this.bin_movment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_new,
            this.btn_save});
            this.bin_movment.Location = new System.Drawing.Point(0, 482);
            this.bin_movment.MoveFirstItem = null;
            this.bin_movment.MoveLastItem = null;
            this.bin_movment.MoveNextItem = null;
            this.bin_movment.MovePreviousItem = null;
            this.bin_movment.Name = "bin_movment";
            this.bin_movment.PositionItem = null;
            this.bin_movment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bin_movment.Size = new System.Drawing.Size(809, 43);
            this.bin_movment.TabIndex = 88907;
            this.bin_movment.Text = "bindingNavigator1";
            // 
            // btn_new
            // 
            this.btn_new.AutoToolTip = false;
            this.btn_new.Image = ((System.Drawing.Image)(resources.GetObject("btn_new.Image")));
            this.btn_new.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_new.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(168, 40);
            this.btn_new.Text = "توليد ارقام تسلسلية";
            this.btn_new.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // btn_save
            // 
            this.btn_save.AutoToolTip = false;
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(78, 40);
            this.btn_save.Text = "موافق";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(239, 306);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(116, 23);
            this.textBox1.TabIndex = 88908;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(153, 252);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(116, 23);
            this.textBox2.TabIndex = 88909;
            // 
            // serial
            // 
            this.serial.FillWeight = 159.5571F;
            this.serial.HeaderText = "الرقم التسلسلي";
            this.serial.MinimumWidth = 6;
            this.serial.Name = "serial";
            // 
            // colorcol
            // 
            this.colorcol.FillWeight = 60.22905F;
            this.colorcol.HeaderText = "اللون";
            this.colorcol.MinimumWidth = 6;
            this.colorcol.Name = "colorcol";
            // 
            // motorcol
            // 
            this.motorcol.FillWeight = 80.21391F;
            this.motorcol.HeaderText = "السعة";
            this.motorcol.MinimumWidth = 6;
            this.motorcol.Name = "motorcol";
            // 
            // frm_Material_SN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 525);
            this.Controls.Add(this.dgv_material);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.bin_movment);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Material_SN";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الأرقام التسلسلية";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_material)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin_movment)).EndInit();
            this.bin_movment.ResumeLayout(false);
            this.bin_movment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgv_material;
        private System.Windows.Forms.BindingNavigator bin_movment;
        private System.Windows.Forms.ToolStripButton btn_new;
        private System.Windows.Forms.ToolStripButton btn_save;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colorcol;
        private System.Windows.Forms.DataGridViewTextBoxColumn motorcol;
    }
}
