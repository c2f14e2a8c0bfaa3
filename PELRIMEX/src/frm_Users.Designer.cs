namespace PELRIMEX
{
    partial class frm_Users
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
            this.lbl_user = new DevExpress.XtraEditors.LabelControl();
            this.cbo_users = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_name = new DevExpress.XtraEditors.LabelControl();
            this.txt_name = new DevExpress.XtraEditors.TextEdit();
            this.lbl_password = new DevExpress.XtraEditors.LabelControl();
            this.txt_password = new DevExpress.XtraEditors.TextEdit();
            this.btn_new = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_password = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.lst_rights = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lbl_security_account = new DevExpress.XtraEditors.LabelControl();
            this.cbo_security_account = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_security_bill = new DevExpress.XtraEditors.LabelControl();
            this.cbo_security_bill = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_security_debit = new DevExpress.XtraEditors.LabelControl();
            this.cbo_security_debit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_security_material = new DevExpress.XtraEditors.LabelControl();
            this.cbo_security_material = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_discount_bill = new DevExpress.XtraEditors.LabelControl();
            this.txt_discount_bill = new DevExpress.XtraEditors.TextEdit();
            this.lbl_discount_item = new DevExpress.XtraEditors.LabelControl();
            this.txt_discount_item = new DevExpress.XtraEditors.TextEdit();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lst_rights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_user
            // 
            this.lbl_user.Location = new System.Drawing.Point(12, 15);
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.Size = new System.Drawing.Size(90, 13);
            this.lbl_user.Text = "المستخدم:";
            // 
            // cbo_users
            // 
            this.cbo_users.Location = new System.Drawing.Point(110, 12);
            this.cbo_users.Name = "cbo_users";
            this.cbo_users.Size = new System.Drawing.Size(220, 20);
            this.cbo_users.TabIndex = 0;
            this.cbo_users.EditValueChanged += new System.EventHandler(this.cbo_users_EditValueChanged);
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(12, 47);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(90, 13);
            this.lbl_name.Text = "اسم المستخدم:";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(110, 44);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(220, 20);
            this.txt_name.TabIndex = 1;
            // 
            // lbl_password
            // 
            this.lbl_password.Location = new System.Drawing.Point(350, 47);
            this.lbl_password.Name = "lbl_password";
            this.lbl_password.Size = new System.Drawing.Size(90, 13);
            this.lbl_password.Text = "كلمة المرور:";
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(448, 44);
            this.txt_password.Name = "txt_password";
            this.txt_password.Properties.UseSystemPasswordChar = true;
            this.txt_password.Size = new System.Drawing.Size(200, 20);
            this.txt_password.TabIndex = 2;
            // 
            // btn_new
            // 
            this.btn_new.Location = new System.Drawing.Point(12, 76);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(90, 28);
            this.btn_new.TabIndex = 3;
            this.btn_new.Text = "جديد";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(108, 76);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 28);
            this.btn_save.TabIndex = 4;
            this.btn_save.Text = "حفظ";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_password
            // 
            this.btn_password.Location = new System.Drawing.Point(204, 76);
            this.btn_password.Name = "btn_password";
            this.btn_password.Size = new System.Drawing.Size(126, 28);
            this.btn_password.TabIndex = 5;
            this.btn_password.Text = "تغيير كلمة المرور";
            this.btn_password.Click += new System.EventHandler(this.btn_password_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(336, 76);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(90, 28);
            this.btn_delete.TabIndex = 6;
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(432, 76);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 28);
            this.btn_close.TabIndex = 7;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // lst_rights
            // 
            this.lst_rights.CheckOnClick = true;
            this.lst_rights.Location = new System.Drawing.Point(12, 116);
            this.lst_rights.Name = "lst_rights";
            this.lst_rights.Size = new System.Drawing.Size(420, 400);
            this.lst_rights.TabIndex = 8;
            // 
            // lbl_security_account
            // 
            this.lbl_security_account.Location = new System.Drawing.Point(448, 119);
            this.lbl_security_account.Name = "lbl_security_account";
            this.lbl_security_account.Size = new System.Drawing.Size(100, 13);
            this.lbl_security_account.Text = "سرية الحسابات:";
            // 
            // cbo_security_account
            // 
            this.cbo_security_account.Location = new System.Drawing.Point(556, 116);
            this.cbo_security_account.Name = "cbo_security_account";
            this.cbo_security_account.Properties.Items.AddRange(new object[] { "عادي", "سري", "سري للغاية" });
            this.cbo_security_account.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_security_account.Size = new System.Drawing.Size(120, 20);
            this.cbo_security_account.TabIndex = 9;
            // 
            // lbl_security_bill
            // 
            this.lbl_security_bill.Location = new System.Drawing.Point(448, 151);
            this.lbl_security_bill.Name = "lbl_security_bill";
            this.lbl_security_bill.Size = new System.Drawing.Size(100, 13);
            this.lbl_security_bill.Text = "سرية الفواتير:";
            // 
            // cbo_security_bill
            // 
            this.cbo_security_bill.Location = new System.Drawing.Point(556, 148);
            this.cbo_security_bill.Name = "cbo_security_bill";
            this.cbo_security_bill.Properties.Items.AddRange(new object[] { "عادي", "سري", "سري للغاية" });
            this.cbo_security_bill.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_security_bill.Size = new System.Drawing.Size(120, 20);
            this.cbo_security_bill.TabIndex = 10;
            // 
            // lbl_security_debit
            // 
            this.lbl_security_debit.Location = new System.Drawing.Point(448, 183);
            this.lbl_security_debit.Name = "lbl_security_debit";
            this.lbl_security_debit.Size = new System.Drawing.Size(100, 13);
            this.lbl_security_debit.Text = "سرية السندات:";
            // 
            // cbo_security_debit
            // 
            this.cbo_security_debit.Location = new System.Drawing.Point(556, 180);
            this.cbo_security_debit.Name = "cbo_security_debit";
            this.cbo_security_debit.Properties.Items.AddRange(new object[] { "عادي", "سري", "سري للغاية" });
            this.cbo_security_debit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_security_debit.Size = new System.Drawing.Size(120, 20);
            this.cbo_security_debit.TabIndex = 11;
            // 
            // lbl_security_material
            // 
            this.lbl_security_material.Location = new System.Drawing.Point(448, 215);
            this.lbl_security_material.Name = "lbl_security_material";
            this.lbl_security_material.Size = new System.Drawing.Size(100, 13);
            this.lbl_security_material.Text = "سرية المواد:";
            // 
            // cbo_security_material
            // 
            this.cbo_security_material.Location = new System.Drawing.Point(556, 212);
            this.cbo_security_material.Name = "cbo_security_material";
            this.cbo_security_material.Properties.Items.AddRange(new object[] { "عادي", "سري", "سري للغاية" });
            this.cbo_security_material.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_security_material.Size = new System.Drawing.Size(120, 20);
            this.cbo_security_material.TabIndex = 12;
            // 
            // lbl_discount_bill
            // 
            this.lbl_discount_bill.Location = new System.Drawing.Point(448, 247);
            this.lbl_discount_bill.Name = "lbl_discount_bill";
            this.lbl_discount_bill.Size = new System.Drawing.Size(100, 13);
            this.lbl_discount_bill.Text = "حد حسم الفاتورة %:";
            // 
            // txt_discount_bill
            // 
            this.txt_discount_bill.Location = new System.Drawing.Point(556, 244);
            this.txt_discount_bill.Name = "txt_discount_bill";
            this.txt_discount_bill.Size = new System.Drawing.Size(120, 20);
            this.txt_discount_bill.TabIndex = 13;
            // 
            // lbl_discount_item
            // 
            this.lbl_discount_item.Location = new System.Drawing.Point(448, 279);
            this.lbl_discount_item.Name = "lbl_discount_item";
            this.lbl_discount_item.Size = new System.Drawing.Size(100, 13);
            this.lbl_discount_item.Text = "حد حسم المادة %:";
            // 
            // txt_discount_item
            // 
            this.txt_discount_item.Location = new System.Drawing.Point(556, 276);
            this.txt_discount_item.Name = "txt_discount_item";
            this.txt_discount_item.Size = new System.Drawing.Size(120, 20);
            this.txt_discount_item.TabIndex = 14;
            // 
            // ep
            // 
            this.ep.ContainerControl = this;
            // 
            // frm_Users
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 528);
            this.Controls.Add(this.txt_discount_item);
            this.Controls.Add(this.lbl_discount_item);
            this.Controls.Add(this.txt_discount_bill);
            this.Controls.Add(this.lbl_discount_bill);
            this.Controls.Add(this.cbo_security_material);
            this.Controls.Add(this.lbl_security_material);
            this.Controls.Add(this.cbo_security_debit);
            this.Controls.Add(this.lbl_security_debit);
            this.Controls.Add(this.cbo_security_bill);
            this.Controls.Add(this.lbl_security_bill);
            this.Controls.Add(this.cbo_security_account);
            this.Controls.Add(this.lbl_security_account);
            this.Controls.Add(this.lst_rights);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_password);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.lbl_password);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.cbo_users);
            this.Controls.Add(this.lbl_user);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Users";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "المستخدمين وصلاحيات";
            ((System.ComponentModel.ISupportInitialize)(this.lst_rights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_user;
        private DevExpress.XtraEditors.LookUpEdit cbo_users;
        private DevExpress.XtraEditors.LabelControl lbl_name;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private DevExpress.XtraEditors.LabelControl lbl_password;
        private DevExpress.XtraEditors.TextEdit txt_password;
        private DevExpress.XtraEditors.SimpleButton btn_new;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_password;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.CheckedListBoxControl lst_rights;
        private DevExpress.XtraEditors.LabelControl lbl_security_account;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_security_account;
        private DevExpress.XtraEditors.LabelControl lbl_security_bill;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_security_bill;
        private DevExpress.XtraEditors.LabelControl lbl_security_debit;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_security_debit;
        private DevExpress.XtraEditors.LabelControl lbl_security_material;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_security_material;
        private DevExpress.XtraEditors.LabelControl lbl_discount_bill;
        private DevExpress.XtraEditors.TextEdit txt_discount_bill;
        private DevExpress.XtraEditors.LabelControl lbl_discount_item;
        private DevExpress.XtraEditors.TextEdit txt_discount_item;
        private System.Windows.Forms.ErrorProvider ep;
    }
}
