namespace PELRIMEX
{
    

    public partial class frm_POS_Bill
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_POS_Bill));
            this.simpleButton16.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.simpleButton16.Appearance.Options.UseFont = true;
            this.simpleButton16.Appearance.Options.UseForeColor = true;
            this.simpleButton16.Location = new System.Drawing.Point(3, 139);
            this.simpleButton16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.Size = new System.Drawing.Size(61, 37);
            this.simpleButton16.TabIndex = 110;
            this.simpleButton16.Text = "OK";
            this.simpleButton16.Click += new System.EventHandler(this.simpleButton16_Click);
            // 
            // simpleButton15
            // 
            this.simpleButton15.AllowFocus = false;
            this.simpleButton15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton15.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton15.Appearance.Options.UseFont = true;
            this.simpleButton15.Location = new System.Drawing.Point(70, 139);
            this.simpleButton15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton15.Name = "simpleButton15";
            this.simpleButton15.Size = new System.Drawing.Size(60, 37);
            this.simpleButton15.TabIndex = 109;
            this.simpleButton15.Text = ".";
            this.simpleButton15.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton14
            // 
            this.simpleButton14.AllowFocus = false;
            this.simpleButton14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton14.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton14.Appearance.Options.UseFont = true;
            this.simpleButton14.Location = new System.Drawing.Point(3, 94);
            this.simpleButton14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.Size = new System.Drawing.Size(61, 37);
            this.simpleButton14.TabIndex = 108;
            this.simpleButton14.Text = "Del";
            this.simpleButton14.Click += new System.EventHandler(this.simpleButton14_Click);
            // 
            // simpleButton13
            // 
            this.simpleButton13.AllowFocus = false;
            this.simpleButton13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton13.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton13.Appearance.Options.UseFont = true;
            this.simpleButton13.Location = new System.Drawing.Point(70, 94);
            this.simpleButton13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.Size = new System.Drawing.Size(60, 37);
            this.simpleButton13.TabIndex = 107;
            this.simpleButton13.Text = "3";
            this.simpleButton13.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton12
            // 
            this.simpleButton12.AllowFocus = false;
            this.simpleButton12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton12.Appearance.Options.UseFont = true;
            this.simpleButton12.Location = new System.Drawing.Point(3, 49);
            this.simpleButton12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new System.Drawing.Size(61, 37);
            this.simpleButton12.TabIndex = 106;
            this.simpleButton12.Text = "Back";
            this.simpleButton12.Click += new System.EventHandler(this.simpleButton12_Click);
            // 
            // simpleButton11
            // 
            this.simpleButton11.AllowFocus = false;
            this.simpleButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton11.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton11.Appearance.Options.UseFont = true;
            this.simpleButton11.Location = new System.Drawing.Point(70, 49);
            this.simpleButton11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Size = new System.Drawing.Size(60, 37);
            this.simpleButton11.TabIndex = 105;
            this.simpleButton11.Text = "6";
            this.simpleButton11.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton10
            // 
            this.simpleButton10.AllowFocus = false;
            this.simpleButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton10.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton10.Appearance.Options.UseFont = true;
            this.simpleButton10.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton10.ImageOptions.SvgImage")));
            this.simpleButton10.Location = new System.Drawing.Point(3, 4);
            this.simpleButton10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Size = new System.Drawing.Size(61, 37);
            this.simpleButton10.TabIndex = 104;
            this.simpleButton10.Click += new System.EventHandler(this.simpleButton10_Click);
            // 
            // simpleButton9
            // 
            this.simpleButton9.AllowFocus = false;
            this.simpleButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton9.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton9.Appearance.Options.UseFont = true;
            this.simpleButton9.Location = new System.Drawing.Point(70, 4);
            this.simpleButton9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(60, 37);
            this.simpleButton9.TabIndex = 103;
            this.simpleButton9.Text = "9";
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(136, 139);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(60, 37);
            this.simpleButton1.TabIndex = 102;
            this.simpleButton1.Text = "0";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton7
            // 
            this.simpleButton7.AllowFocus = false;
            this.simpleButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Location = new System.Drawing.Point(202, 139);
            this.simpleButton7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(60, 37);
            this.simpleButton7.TabIndex = 102;
            this.simpleButton7.Text = "%";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.AllowFocus = false;
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(202, 4);
            this.simpleButton4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(60, 37);
            this.simpleButton4.TabIndex = 98;
            this.simpleButton4.Text = "7";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.AllowFocus = false;
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(136, 94);
            this.simpleButton3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(60, 37);
            this.simpleButton3.TabIndex = 97;
            this.simpleButton3.Text = "2";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.AllowFocus = false;
            this.simpleButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Location = new System.Drawing.Point(202, 49);
            this.simpleButton5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(60, 37);
            this.simpleButton5.TabIndex = 99;
            this.simpleButton5.Text = "4";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // kryptonButton14
            // 
            this.kryptonButton14.AllowFocus = false;
            this.kryptonButton14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButton14.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonButton14.Appearance.Options.UseFont = true;
            this.kryptonButton14.Location = new System.Drawing.Point(202, 94);
            this.kryptonButton14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonButton14.Name = "kryptonButton14";
            this.kryptonButton14.Size = new System.Drawing.Size(60, 37);
            this.kryptonButton14.TabIndex = 95;
            this.kryptonButton14.Text = "1";
            this.kryptonButton14.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(136, 49);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(60, 37);
            this.simpleButton2.TabIndex = 96;
            this.simpleButton2.Text = "5";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.AllowFocus = false;
            this.simpleButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton6.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Location = new System.Drawing.Point(136, 4);
            this.simpleButton6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(60, 37);
            this.simpleButton6.TabIndex = 100;
            this.simpleButton6.Text = "8";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gainsboro;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(953, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(2, 184);
            this.label7.TabIndex = 89029;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel8, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(622, 2);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tableLayoutPanel11.MinimumSize = new System.Drawing.Size(300, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.Size = new System.Drawing.Size(325, 180);
            this.tableLayoutPanel11.TabIndex = 89027;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.txt_note, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.txt_remain, 1, 4);
            this.tableLayoutPanel8.Controls.Add(this.lbl_remain, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.cbo_account, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.lbl_note, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.txt_payment, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.lbl_payment, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.pnl_cach, 0, 6);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 2);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.tableLayoutPanel8.MinimumSize = new System.Drawing.Size(300, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 7;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(319, 209);
            this.tableLayoutPanel8.TabIndex = 89026;
            // 
            // txt_note
            // 
            this.txt_note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_note.EditValue = "";
            this.txt_note.Location = new System.Drawing.Point(3, 38);
            this.txt_note.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_note.Name = "txt_note";
            this.txt_note.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_note.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_note.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_note.Properties.Appearance.Options.UseBackColor = true;
            this.txt_note.Properties.Appearance.Options.UseFont = true;
            this.txt_note.Properties.Appearance.Options.UseForeColor = true;
            this.txt_note.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_note.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txt_note.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txt_note.Properties.AutoHeight = false;
            this.txt_note.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(this.txt_discount_ammount_Properties_BeforeShowMenu);
            this.txt_note.Size = new System.Drawing.Size(215, 26);
            this.txt_note.TabIndex = 89026;
            this.txt_note.Visible = false;
            this.txt_note.EditValueChanged += new System.EventHandler(this.txt_note_EditValueChanged);
            this.txt_note.Enter += new System.EventHandler(this.txt_note_Enter);
            // 
            // txt_remain
            // 
            this.txt_remain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_remain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_remain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_remain.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_remain.Location = new System.Drawing.Point(3, 106);
            this.txt_remain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.txt_remain.Name = "txt_remain";
            this.txt_remain.Size = new System.Drawing.Size(215, 25);
            this.txt_remain.TabIndex = 8;
            this.txt_remain.Text = "0";
            this.txt_remain.Visible = false;
            // 
            // lbl_remain
            // 
            this.lbl_remain.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_remain.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_remain.Location = new System.Drawing.Point(224, 102);
            this.lbl_remain.Name = "lbl_remain";
            this.lbl_remain.Size = new System.Drawing.Size(92, 24);
            this.lbl_remain.TabIndex = 89029;
            this.lbl_remain.Text = "المتبقي:";
            this.lbl_remain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_account
            // 
            this.cbo_account.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_account.EditValue = "";
            this.cbo_account.Location = new System.Drawing.Point(3, 3);
            this.cbo_account.Name = "cbo_account";
            this.barManager2.SetPopupContextMenu(this.cbo_account, this.popup_accounts);
            this.cbo_account.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_account.Properties.Appearance.Options.UseFont = true;
            this.cbo_account.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cbo_account.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbo_account.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cbo_account.Properties.NullText = "";
            this.cbo_account.Properties.PopupFormMinSize = new System.Drawing.Size(600, 500);
            this.cbo_account.Properties.PopupFormSize = new System.Drawing.Size(300, 200);
            this.cbo_account.Properties.PopupView = this.dgv_accounts;
            this.cbo_account.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.cbo_account.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.OnPressingEnter;
            this.cbo_account.Properties.ShowFooter = false;
            this.cbo_account.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.Never;
            this.cbo_account.Size = new System.Drawing.Size(215, 28);
            this.cbo_account.TabIndex = 250010;
            this.cbo_account.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.cbo_account_ProcessNewValue);
            this.cbo_account.Popup += new System.EventHandler(this.cbo_account_Popup);
            this.cbo_account.EditValueChanged += new System.EventHandler(this.cbo_account_EditValueChanged);
            // 
            // dgv_accounts
            // 
            this.dgv_accounts.AutoFillColumn = this.gridColumn26;
            this.dgv_accounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn26,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38});
            this.dgv_accounts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgv_accounts.Name = "dgv_accounts";
            this.dgv_accounts.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.dgv_accounts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv_accounts.OptionsView.RowAutoHeight = true;
            this.dgv_accounts.OptionsView.ShowGroupPanel = false;
            this.dgv_accounts.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgv_accounts.OptionsView.ShowIndicator = false;
            this.dgv_accounts.RowHeight = 39;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "الحساب";
            this.gridColumn26.FieldName = "acc_name";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 1;
            this.gridColumn26.Width = 150;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "gridColumn2";
            this.gridColumn27.FieldName = "acc_id";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "الرقم";
            this.gridColumn28.FieldName = "acc_number";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 93;
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn29.Caption = "الرصيد(مدين)";
            this.gridColumn29.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn29.FieldName = "balance_maduin";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn29.Width = 64;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn30.Caption = "الرصيد(دائن)";
            this.gridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn30.FieldName = "balance_loaner";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            this.gridColumn30.Width = 65;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "gridColumn6";
            this.gridColumn31.FieldName = "acc_kid";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "gridColumn7";
            this.gridColumn32.FieldName = "acc_security";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "gridColumn9";
            this.gridColumn33.FieldName = "acc_number_str";
            this.gridColumn33.Name = "gridColumn33";
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "gridColumn10";
            this.gridColumn34.FieldName = "sal_id";
            this.gridColumn34.Name = "gridColumn34";
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "gridColumn11";
            this.gridColumn35.FieldName = "cur_id";
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "gridColumn12";
            this.gridColumn36.FieldName = "price_type";
            this.gridColumn36.Name = "gridColumn36";
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "gridColumn15";
            this.gridColumn37.FieldName = "price_type";
            this.gridColumn37.Name = "gridColumn37";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "العملة";
            this.gridColumn38.FieldName = "cur_name";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 4;
            // 
            // lbl_note
            // 
            this.lbl_note.AutoSize = true;
            this.lbl_note.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_note.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_note.Location = new System.Drawing.Point(224, 34);
            this.lbl_note.Name = "lbl_note";
            this.lbl_note.Size = new System.Drawing.Size(79, 34);
            this.lbl_note.TabIndex = 89026;
            this.lbl_note.Text = "ملاحظات:";
            this.lbl_note.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_note.Visible = false;
            // 
            // txt_payment
            // 
            this.txt_payment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_payment.EditValue = "0";
            this.txt_payment.Location = new System.Drawing.Point(2, 70);
            this.txt_payment.Margin = new System.Windows.Forms.Padding(2);
            this.txt_payment.Name = "txt_payment";
            this.txt_payment.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_payment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_payment.Properties.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.txt_payment.Properties.Appearance.Options.UseBackColor = true;
            this.txt_payment.Properties.Appearance.Options.UseFont = true;
            this.txt_payment.Properties.Appearance.Options.UseForeColor = true;
            this.txt_payment.Properties.AutoHeight = false;
            this.txt_payment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_payment.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(this.txt_payment_Properties_BeforeShowMenu);
            this.txt_payment.Size = new System.Drawing.Size(217, 30);
            this.txt_payment.TabIndex = 89027;
            this.txt_payment.Visible = false;
            this.txt_payment.EditValueChanged += new System.EventHandler(this.txt_payment_EditValueChanged);
            this.txt_payment.Enter += new System.EventHandler(this.txt_payment_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(224, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 34);
            this.label3.TabIndex = 89000;
            this.label3.Text = "الحساب:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_payment
            // 
            this.lbl_payment.AutoSize = true;
            this.lbl_payment.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_payment.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_payment.Location = new System.Drawing.Point(224, 68);
            this.lbl_payment.Name = "lbl_payment";
            this.lbl_payment.Size = new System.Drawing.Size(80, 34);
            this.lbl_payment.TabIndex = 89028;
            this.lbl_payment.Text = "المدفوع:";
            this.lbl_payment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_cach
            // 
            this.pnl_cach.ColumnCount = 5;
            this.tableLayoutPanel8.SetColumnSpan(this.pnl_cach, 2);
            this.pnl_cach.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnl_cach.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnl_cach.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnl_cach.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnl_cach.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnl_cach.Controls.Add(this.pictureBox1, 2, 0);
            this.pnl_cach.Controls.Add(this.lbl_reminder, 3, 0);
            this.pnl_cach.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_cach.Location = new System.Drawing.Point(3, 134);
            this.pnl_cach.Name = "pnl_cach";
            this.pnl_cach.RowCount = 1;
            this.pnl_cach.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnl_cach.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.pnl_cach.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.pnl_cach.Size = new System.Drawing.Size(313, 49);
            this.pnl_cach.TabIndex = 250011;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(196, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(67, 45);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 89001;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_reminder
            // 
            this.lbl_reminder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_reminder.AutoSize = true;
            this.lbl_reminder.Font = new System.Drawing.Font("GE SS Two Light", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_reminder.Location = new System.Drawing.Point(50, 0);
            this.lbl_reminder.Name = "lbl_reminder";
            this.lbl_reminder.Size = new System.Drawing.Size(140, 51);
            this.lbl_reminder.TabIndex = 89029;
            this.lbl_reminder.Text = "الدفع نقداً";
            this.lbl_reminder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(3, 687);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1293, 63);
            this.panelControl1.TabIndex = 89024;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Gainsboro;
            this.tableLayoutPanel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableLayoutPanel4.BackgroundImage")));
            this.tableLayoutPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel4.ColumnCount = 28;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.guna2Button2, 16, 1);
            this.tableLayoutPanel4.Controls.Add(this.guna2Button1, 13, 1);
            this.tableLayoutPanel4.Controls.Add(this.tsb_new, 8, 1);
            this.tableLayoutPanel4.Controls.Add(this.tsb_save, 9, 1);
            this.tableLayoutPanel4.Controls.Add(this.tsb_Debit, 17, 1);
            this.tableLayoutPanel4.Controls.Add(this.dropDownButton1, 18, 1);
            this.tableLayoutPanel4.Controls.Add(this.tsb_delete, 12, 1);
            this.tableLayoutPanel4.Controls.Add(this.tsb_preview, 10, 1);
            this.tableLayoutPanel4.Controls.Add(this.tsb_prev, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel7, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.tsb_first, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lbl_count, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.tsb_last, 7, 1);
            this.tableLayoutPanel4.Controls.Add(this.tsb_next, 5, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1289, 59);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // guna2Button2
            // 
            this.guna2Button2.Animated = true;
            this.guna2Button2.BackColor = System.Drawing.Color.Transparent;
            this.guna2Button2.BorderColor = System.Drawing.Color.DarkGray;
            this.guna2Button2.BorderRadius = 5;
            this.guna2Button2.BorderThickness = 1;
            this.guna2Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.guna2Button2.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            this.guna2Button2.FillColor = System.Drawing.Color.Empty;
            this.guna2Button2.Font = new System.Drawing.Font("GE SS Two Light", 9.75F);
            this.guna2Button2.ForeColor = System.Drawing.Color.Black;
            this.guna2Button2.HoverState.FillColor = System.Drawing.Color.FromArgb(220, 53, 69);
            this.guna2Button2.HoverState.ForeColor = System.Drawing.Color.White;
            this.guna2Button2.Image = ((System.Drawing.Image)(resources.GetObject("guna2Button2.Image")));
            this.guna2Button2.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.guna2Button2.IndicateFocus = true;
            this.guna2Button2.Location = new System.Drawing.Point(337, 10);
            this.guna2Button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.guna2Button2.Name = "guna2Button2";
            this.guna2Button2.Size = new System.Drawing.Size(89, 39);
            this.guna2Button2.TabIndex = 89030;
            this.guna2Button2.Text = "اغلاق";
            this.guna2Button2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.guna2Button2.UseTransparentBackground = true;
            this.guna2Button2.Click += new System.EventHandler(this.guna2Button2_Click);
            // 
            // guna2Button1
            // 
            this.guna2Button1.Animated = true;
            this.guna2Button1.BackColor = System.Drawing.Color.Transparent;
            this.guna2Button1.BorderColor = System.Drawing.Color.DarkGray;
            this.guna2Button1.BorderRadius = 5;
            this.guna2Button1.BorderThickness = 1;
            this.guna2Button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.guna2Button1.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            this.guna2Button1.FillColor = System.Drawing.Color.Empty;
            this.guna2Button1.Font = new System.Drawing.Font("GE SS Two Light", 9.75F);
            this.guna2Button1.ForeColor = System.Drawing.Color.Black;
            this.guna2Button1.HoverState.FillColor = System.Drawing.Color.Orange;
            this.guna2Button1.HoverState.ForeColor = System.Drawing.Color.White;
            this.guna2Button1.Image = ((System.Drawing.Image)(resources.GetObject("guna2Button1.Image")));
            this.guna2Button1.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.guna2Button1.IndicateFocus = true;
            this.guna2Button1.Location = new System.Drawing.Point(432, 10);
            this.guna2Button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.guna2Button1.Name = "guna2Button1";
            this.guna2Button1.PressedColor = System.Drawing.Color.Orange;
            this.guna2Button1.Size = new System.Drawing.Size(84, 39);
            this.guna2Button1.TabIndex = 89029;
            this.guna2Button1.Text = "بحث";
            this.guna2Button1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.guna2Button1.UseTransparentBackground = true;
            this.guna2Button1.Click += new System.EventHandler(this.tsb_search_Click);
            // 
            // tsb_new
            // 
            this.tsb_new.Animated = true;
            this.tsb_new.BackColor = System.Drawing.Color.Transparent;
            this.tsb_new.BorderRadius = 5;
            this.tsb_new.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.tsb_new.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.tsb_new.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.tsb_new.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.tsb_new.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.tsb_new.FillColor = System.Drawing.Color.FromArgb(28, 126, 74);
            this.tsb_new.Font = new System.Drawing.Font("GE SS Two Light", 9.75F);
            this.tsb_new.ForeColor = System.Drawing.Color.White;
            this.tsb_new.Image = ((System.Drawing.Image)(resources.GetObject("tsb_new.Image")));
            this.tsb_new.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tsb_new.ImageSize = new System.Drawing.Size(16, 16);
            this.tsb_new.IndicateFocus = true;
            this.tsb_new.Location = new System.Drawing.Point(896, 10);
            this.tsb_new.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tsb_new.Name = "tsb_new";
            this.tsb_new.Size = new System.Drawing.Size(93, 39);
            this.tsb_new.TabIndex = 89028;
            this.tsb_new.Text = "جديد";
            this.tsb_new.UseTransparentBackground = true;
            this.tsb_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // tsb_save
            // 
            this.tsb_save.Animated = true;
            this.tsb_save.BackColor = System.Drawing.Color.Transparent;
            this.tsb_save.BorderRadius = 5;
            this.tsb_save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.tsb_save.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.tsb_save.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.tsb_save.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.tsb_save.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.tsb_save.FillColor = System.Drawing.Color.FromArgb(13, 110, 253);
            this.tsb_save.Font = new System.Drawing.Font("GE SS Two Light", 9.75F);
            this.tsb_save.ForeColor = System.Drawing.Color.White;
            this.tsb_save.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save.Image")));
            this.tsb_save.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tsb_save.ImageSize = new System.Drawing.Size(16, 16);
            this.tsb_save.IndicateFocus = true;
            this.tsb_save.Location = new System.Drawing.Point(767, 10);
            this.tsb_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.Size = new System.Drawing.Size(123, 39);
            this.tsb_save.TabIndex = 89026;
            this.tsb_save.Text = "اضافة";
            this.tsb_save.UseTransparentBackground = true;
            this.tsb_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // tsb_Debit
            // 
            this.tsb_Debit.AllowFocus = false;
            this.tsb_Debit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_Debit.Appearance.Options.UseBackColor = true;
            this.tsb_Debit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_Debit.Dock = System.Windows.Forms.DockStyle.Right;
            this.tsb_Debit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.tsb_Debit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tsb_Debit.ImageOptions.SvgImage")));
            this.tsb_Debit.Location = new System.Drawing.Point(50, 10);
            this.tsb_Debit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tsb_Debit.Name = "tsb_Debit";
            this.tsb_Debit.Size = new System.Drawing.Size(1, 39);
            this.tsb_Debit.TabIndex = 2211;
            this.tsb_Debit.ToolTip = " ";
            this.tsb_Debit.ToolTipTitle = "فتح الصندوق";
            this.tsb_Debit.Visible = false;
            this.tsb_Debit.Click += new System.EventHandler(this.btn_open_cacher_Click);
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.AllowFocus = false;
            this.dropDownButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dropDownButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dropDownButton1.ImageOptions.SvgImage")));
            this.dropDownButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.dropDownButton1.Location = new System.Drawing.Point(3, 10);
            this.dropDownButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.dropDownButton1.Size = new System.Drawing.Size(41, 39);
            this.dropDownButton1.TabIndex = 89031;
            this.dropDownButton1.Text = " ";
            this.dropDownButton1.Click += new System.EventHandler(this.dropDownButton1_Click);
            // 
            // tsb_delete
            // 
            this.tsb_delete.BorderRadius = 5;
            this.tsb_delete.CheckedState.FillColor = System.Drawing.Color.Red;
            this.tsb_delete.DisabledState.FillColor = System.Drawing.Color.FromArgb(220, 53, 69);
            this.tsb_delete.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.tsb_delete.Enabled = false;
            this.tsb_delete.FillColor = System.Drawing.Color.FromArgb(220, 53, 69);
            this.tsb_delete.Font = new System.Drawing.Font("GE SS Two Light", 9.75F);
            this.tsb_delete.ForeColor = System.Drawing.Color.White;
            this.tsb_delete.Image = ((System.Drawing.Image)(resources.GetObject("tsb_delete.Image")));
            this.tsb_delete.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tsb_delete.ImageSize = new System.Drawing.Size(16, 16);
            this.tsb_delete.Location = new System.Drawing.Point(522, 10);
            this.tsb_delete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tsb_delete.Name = "tsb_delete";
            this.tsb_delete.Size = new System.Drawing.Size(87, 39);
            this.tsb_delete.TabIndex = 89027;
            this.tsb_delete.Text = "حذف";
            this.tsb_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // tsb_preview
            // 
            this.tsb_preview.Animated = true;
            this.tsb_preview.BackColor = System.Drawing.Color.Transparent;
            this.tsb_preview.BorderColor = System.Drawing.Color.DarkGray;
            this.tsb_preview.BorderRadius = 5;
            this.tsb_preview.BorderThickness = 1;
            this.tsb_preview.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.tsb_preview.DisabledState.FillColor = System.Drawing.Color.Gainsboro;
            this.tsb_preview.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            this.tsb_preview.FillColor = System.Drawing.Color.Empty;
            this.tsb_preview.Font = new System.Drawing.Font("GE SS Two Light", 9.75F);
            this.tsb_preview.ForeColor = System.Drawing.Color.Black;
            this.tsb_preview.HoverState.FillColor = System.Drawing.Color.Orange;
            this.tsb_preview.HoverState.ForeColor = System.Drawing.Color.White;
            this.tsb_preview.Image = ((System.Drawing.Image)(resources.GetObject("tsb_preview.Image")));
            this.tsb_preview.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tsb_preview.IndicateFocus = true;
            this.tsb_preview.Location = new System.Drawing.Point(615, 10);
            this.tsb_preview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tsb_preview.Name = "tsb_preview";
            this.tsb_preview.PressedColor = System.Drawing.Color.Orange;
            this.tsb_preview.Size = new System.Drawing.Size(146, 39);
            this.tsb_preview.TabIndex = 89028;
            this.tsb_preview.Text = "اضافة وطباعة";
            this.tsb_preview.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tsb_preview.TextOffset = new System.Drawing.Point(5, 0);
            this.tsb_preview.UseTransparentBackground = true;
            this.tsb_preview.Click += new System.EventHandler(this.tsb_print_Click);
            // 
            // tsb_prev
            // 
            this.tsb_prev.Animated = true;
        }
    }
}
