namespace PELRIMEX
{
    partial class MainForm
    {
        private void InitializeComponentPart2()
        {
   
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
   

            this.resturant.Size = new System.Drawing.Size(95, 38);
            this.resturant.Text = "المطــاعـــم";
            this.resturant.Visible = false;

            //
            // men_resturant_Bill
            //
            this.men_resturant_Bill.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_resturant_Bill.Image = ((System.Drawing.Image)(resources.GetObject("men_resturant_Bill.Image")));
            this.men_resturant_Bill.Name = "men_resturant_Bill";
            this.men_resturant_Bill.Size = new System.Drawing.Size(168, 26);
            this.men_resturant_Bill.Tag = "23";
            this.men_resturant_Bill.Text = "المطعــم";
            this.men_resturant_Bill.Click += new System.EventHandler(this.men_resturant_Bill_Click);
            this.men_resturant_Bill.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_resturant_Bill.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_resturant_Bill.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_resturant_report
            //
            this.men_resturant_report.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_resturant_report.Image = ((System.Drawing.Image)(resources.GetObject("men_resturant_report.Image")));
            this.men_resturant_report.Name = "men_resturant_report";
            this.men_resturant_report.Size = new System.Drawing.Size(168, 26);
            this.men_resturant_report.Tag = "57";
            this.men_resturant_report.Text = "تقارير المطعم";
            this.men_resturant_report.Click += new System.EventHandler(this.men_resturant_report_Click);
            this.men_resturant_report.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_resturant_report.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_resturant_report.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_resturant_setting
            //
            this.men_resturant_setting.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_resturant_setting.Image = ((System.Drawing.Image)(resources.GetObject("men_resturant_setting.Image")));
            this.men_resturant_setting.Name = "men_resturant_setting";
            this.men_resturant_setting.Size = new System.Drawing.Size(168, 26);
            this.men_resturant_setting.Tag = "42";
            this.men_resturant_setting.Text = "اعدادات";
            this.men_resturant_setting.Click += new System.EventHandler(this.men_resturant_setting_Click);
            this.men_resturant_setting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_resturant_setting.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_resturant_setting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // man
            //
            this.man.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_Man_patern,
            this.men_man_bill,
            this.men_man_auto,
            this.men_man_report});
            this.man.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.man.Name = "man";
            this.man.Size = new System.Drawing.Size(82, 38);
            this.man.Text = "التصنيـــع ";
            this.man.Visible = false;
            //
            // men_Man_patern
            //
            this.men_Man_patern.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_Man_patern.Image = ((System.Drawing.Image)(resources.GetObject("men_Man_patern.Image")));
            this.men_Man_patern.Name = "men_Man_patern";
            this.men_Man_patern.Size = new System.Drawing.Size(209, 26);
            this.men_Man_patern.Tag = "51";
            this.men_Man_patern.Text = "نماذج التصنيع";
            this.men_Man_patern.Click += new System.EventHandler(this.men_Man_patern_Click);
            this.men_Man_patern.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_Man_patern.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_Man_patern.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_man_bill
            //
            this.men_man_bill.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_man_bill.Image = ((System.Drawing.Image)(resources.GetObject("men_man_bill.Image")));
            this.men_man_bill.Name = "men_man_bill";
            this.men_man_bill.Size = new System.Drawing.Size(209, 26);
            this.men_man_bill.Tag = "52";
            this.men_man_bill.Text = "عمليات التصنيع";
            this.men_man_bill.Click += new System.EventHandler(this.men_man_bill_Click);
            this.men_man_bill.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_man_bill.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_man_bill.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_man_auto
            //
            this.men_man_auto.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.men_man_auto.Image = ((System.Drawing.Image)(resources.GetObject("men_man_auto.Image")));
            this.men_man_auto.Name = "men_man_auto";
            this.men_man_auto.Size = new System.Drawing.Size(209, 26);
            this.men_man_auto.Tag = "53";
            this.men_man_auto.Text = "اجراء تصنيع آلي";
            this.men_man_auto.Click += new System.EventHandler(this.men_man_auto_Click);
            this.men_man_auto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_man_auto.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_man_auto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_man_report
            //
            this.men_man_report.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.men_man_report.Image = ((System.Drawing.Image)(resources.GetObject("men_man_report.Image")));
            this.men_man_report.Name = "men_man_report";
            this.men_man_report.Size = new System.Drawing.Size(209, 26);
            this.men_man_report.Tag = "54";
            this.men_man_report.Text = "تقرير عمليات التصنيع";
            this.men_man_report.Click += new System.EventHandler(this.men_man_report_Click);
            this.men_man_report.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_man_report.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_man_report.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // report
            //
            this.report.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_report_AccountTeacher,
            this.men_report_balance,
            this.men_report_trial,
            this.men_report_EndAccount,
            this.men_report_accounts,
            this.toolStripSeparator6,
            this.men_report_bill_winer,
            this.men_report_bill,
            this.men_report_DebitDaily,
            this.men_report_voucher,
            this.men_report_command,
            this.toolStripSeparator7,
            this.men_report_material_movment,
            this.men_report_Material_inventory,
            this.men_report_saleman,
            this.men_report_sell,
            this.men_report_tax,
            this.men_report_stores}); 
            this.report.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.report.Name = "report";
            this.report.Size = new System.Drawing.Size(73, 38);
            this.report.Text = "التقـــارير";
            //
            // men_report_AccountTeacher
            //
            this.men_report_AccountTeacher.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_AccountTeacher.Image = ((System.Drawing.Image)(resources.GetObject("men_report_AccountTeacher.Image")));
            this.men_report_AccountTeacher.Name = "men_report_AccountTeacher";
            this.men_report_AccountTeacher.Size = new System.Drawing.Size(251, 26);
            this.men_report_AccountTeacher.Tag = "24";
            this.men_report_AccountTeacher.Text = "كشف حساب";
            this.men_report_AccountTeacher.Click += new System.EventHandler(this.men_report_Accountteacher_Click);
            this.men_report_AccountTeacher.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_AccountTeacher.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_AccountTeacher.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_balance
            //
            this.men_report_balance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_balance.Image = ((System.Drawing.Image)(resources.GetObject("men_report_balance.Image")));
            this.men_report_balance.Name = "men_report_balance";
            this.men_report_balance.Size = new System.Drawing.Size(251, 26);
            this.men_report_balance.Tag = "25";
            this.men_report_balance.Text = "أرصدة";
            this.men_report_balance.Click += new System.EventHandler(this.men_report_Balances_Click);
            this.men_report_balance.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_balance.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_balance.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_trial
            //
            this.men_report_trial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_trial.Image = ((System.Drawing.Image)(resources.GetObject("men_report_trial.Image")));
            this.men_report_trial.Name = "men_report_trial";
            this.men_report_trial.Size = new System.Drawing.Size(251, 26);
            this.men_report_trial.Tag = "26";
            this.men_report_trial.Text = "ميزان المراجعة";
            this.men_report_trial.Click += new System.EventHandler(this.men_report_trial_Click);
            this.men_report_trial.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_trial.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_trial.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_EndAccount
            //
            this.men_report_EndAccount.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_reort_endaccount_manfact,
            this.men_report_EndAccount_trading,
            this.men_report_EndAccount_winer,
            this.men_report_EndAccount_balance});
            this.men_report_EndAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_EndAccount.Image = ((System.Drawing.Image)(resources.GetObject("men_report_EndAccount.Image")));
            this.men_report_EndAccount.Name = "men_report_EndAccount";
            this.men_report_EndAccount.Size = new System.Drawing.Size(251, 26);
            this.men_report_EndAccount.Tag = "";
            this.men_report_EndAccount.Text = "الحسابات الختامية";
            //
            // men_reort_endaccount_manfact
            //
            this.men_reort_endaccount_manfact.Image = ((System.Drawing.Image)(resources.GetObject("men_reort_endaccount_manfact.Image")));
            this.men_reort_endaccount_manfact.Name = "men_reort_endaccount_manfact";
            this.men_reort_endaccount_manfact.Size = new System.Drawing.Size(190, 26);
            this.men_reort_endaccount_manfact.Text = "حساب التشغيل";
            this.men_reort_endaccount_manfact.Visible = false;
            this.men_reort_endaccount_manfact.Click += new System.EventHandler(this.Men_reort_endaccount_manfact_Click);
            //
            // men_report_EndAccount_trading
            //
            this.men_report_EndAccount_trading.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_EndAccount_trading.Image = ((System.Drawing.Image)(resources.GetObject("men_report_EndAccount_trading.Image")));
            this.men_report_EndAccount_trading.Name = "men_report_EndAccount_trading";
            this.men_report_EndAccount_trading.Size = new System.Drawing.Size(190, 26);
            this.men_report_EndAccount_trading.Tag = "27";
            this.men_report_EndAccount_trading.Text = " المتاجرة";
            this.men_report_EndAccount_trading.Click += new System.EventHandler(this.men_report_endaccount_trading_Click);
            this.men_report_EndAccount_trading.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_EndAccount_trading.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_EndAccount_trading.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_EndAccount_winer
            //
            this.men_report_EndAccount_winer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_EndAccount_winer.Image = ((System.Drawing.Image)(resources.GetObject("men_report_EndAccount_winer.Image")));
            this.men_report_EndAccount_winer.Name = "men_report_EndAccount_winer";
            this.men_report_EndAccount_winer.Size = new System.Drawing.Size(190, 26);
            this.men_report_EndAccount_winer.Tag = "28";
            this.men_report_EndAccount_winer.Text = " الأرباح والخسائر";
            this.men_report_EndAccount_winer.Click += new System.EventHandler(this.men_report_endaccount_winer_Click);
            this.men_report_EndAccount_winer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_EndAccount_winer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_EndAccount_winer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_EndAccount_balance
            //
            this.men_report_EndAccount_balance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_EndAccount_balance.Image = ((System.Drawing.Image)(resources.GetObject("men_report_EndAccount_balance.Image")));
            this.men_report_EndAccount_balance.Name = "men_report_EndAccount_balance";
            this.men_report_EndAccount_balance.Size = new System.Drawing.Size(190, 26);
            this.men_report_EndAccount_balance.Tag = "29";
            this.men_report_EndAccount_balance.Text = "الميزانية العمومية";
            this.men_report_EndAccount_balance.Click += new System.EventHandler(this.men_report_endaccount_balance_Click);
            this.men_report_EndAccount_balance.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_EndAccount_balance.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_EndAccount_balance.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_accounts
            //
            this.men_report_accounts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_report_account_top,
            this.men_report_account_age});
            this.men_report_accounts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_accounts.Image = ((System.Drawing.Image)(resources.GetObject("men_report_accounts.Image")));
            this.men_report_accounts.Name = "men_report_accounts";
            this.men_report_accounts.Size = new System.Drawing.Size(251, 26);
            this.men_report_accounts.Text = "تقارير محاسبية احصائية";
            //
            // men_report_account_top
            //
            this.men_report_account_top.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_account_top.Image = ((System.Drawing.Image)(resources.GetObject("men_report_account_top.Image")));
            this.men_report_account_top.Name = "men_report_account_top";
            this.men_report_account_top.Size = new System.Drawing.Size(187, 26);
            this.men_report_account_top.Tag = "30";
            this.men_report_account_top.Text = "العملاء أكثر حركة";
            this.men_report_account_top.Click += new System.EventHandler(this.men_report_account_top_Click);
            this.men_report_account_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_account_top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            //
            // men_report_account_age
            //
            this.men_report_account_age.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_account_age.Image = ((System.Drawing.Image)(resources.GetObject("men_report_account_age.Image")));
            this.men_report_account_age.Name = "men_report_account_age";
            this.men_report_account_age.Size = new System.Drawing.Size(187, 26);
            this.men_report_account_age.Tag = "31";
            this.men_report_account_age.Text = "أعمار الذمم";
            this.men_report_account_age.Click += new System.EventHandler(this.men_report_Account_Age_Click);
            this.men_report_account_age.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_account_age.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(248, 6);
            // 
            // men_report_bill_winer
            //
            this.men_report_bill_winer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.men_report_bill_winer.Image = ((System.Drawing.Image)(resources.GetObject("men_report_bill_winer.Image")));
            this.men_report_bill_winer.Name = "men_report_bill_winer";
            this.men_report_bill_winer.Size = new System.Drawing.Size(251, 26);
            this.men_report_bill_winer.Tag = "74";
            this.men_report_bill_winer.Text = "ارباح فواتير المبيعات";
            this.men_report_bill_winer.Click += new System.EventHandler(this.men_report_bill_winer_Click);
            this.men_report_bill_winer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_bill_winer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_bill_winer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_bill
            //
            this.men_report_bill.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_bill.Image = ((System.Drawing.Image)(resources.GetObject("men_report_bill.Image")));
            this.men_report_bill.Name = "men_report_bill";
            this.men_report_bill.Size = new System.Drawing.Size(251, 26);
            this.men_report_bill.Tag = "33";
            this.men_report_bill.Text = "حركة الفواتير";
            this.men_report_bill.Click += new System.EventHandler(this.men_report_bill_Click);
            this.men_report_bill.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_bill.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_bill.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_DebitDaily
            //
            this.men_report_DebitDaily.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_DebitDaily.Image = ((System.Drawing.Image)(resources.GetObject("men_report_DebitDaily.Image")));
            this.men_report_DebitDaily.Name = "men_report_DebitDaily";
            this.men_report_DebitDaily.Size = new System.Drawing.Size(251, 26);
            this.men_report_DebitDaily.Tag = "32";
            this.men_report_DebitDaily.Text = "حركة القيود";
            this.men_report_DebitDaily.Click += new System.EventHandler(this.men_report_daily_Click);
            this.men_report_DebitDaily.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_DebitDaily.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_DebitDaily.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_voucher
            //
            this.men_report_voucher.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.men_report_voucher.Image = ((System.Drawing.Image)(resources.GetObject("men_report_voucher.Image")));
            this.men_report_voucher.Name = "men_report_voucher";
            this.men_report_voucher.Size = new System.Drawing.Size(251, 26);
            this.men_report_voucher.Tag = "62";
            this.men_report_voucher.Text = "حركة سندات القبض والصرف";
            this.men_report_voucher.Click += new System.EventHandler(this.men_report_voucher_Click);
            this.men_report_voucher.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_voucher.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_voucher.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_command
            //
            this.men_report_command.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.men_report_command.Image = ((System.Drawing.Image)(resources.GetObject("men_report_command.Image")));
            this.men_report_command.Name = "men_report_command";
            this.men_report_command.Size = new System.Drawing.Size(251, 26);
            this.men_report_command.Tag = "62";
            this.men_report_command.Text = "حركة أومر الصرف والدفع";
            this.men_report_command.Click += new System.EventHandler(this.Men_report_command_Click);
            //
            // toolStripSeparator7
            //
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(248, 6);
            // 
            // men_report_material_movment
            //
            this.men_report_material_movment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_material_movment.Image = ((System.Drawing.Image)(resources.GetObject("men_report_material_movment.Image")));
            this.men_report_material_movment.Name = "men_report_material_movment";
            this.men_report_material_movment.Size = new System.Drawing.Size(251, 26);
            this.men_report_material_movment.Tag = "34";
            this.men_report_material_movment.Text = "حركة مادة";
            this.men_report_material_movment.Click += new System.EventHandler(this.men_report_material_movment_Click);
            this.men_report_material_movment.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_material_movment.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_material_movment.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);

            //
            // men_report_Material_inventory
            //
            this.men_report_Material_inventory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_Material_inventory.Image = ((System.Drawing.Image)(resources.GetObject("men_report_Material_inventory.Image")));
            this.men_report_Material_inventory.Name = "men_report_Material_inventory";
            this.men_report_Material_inventory.Size = new System.Drawing.Size(251, 26);
            this.men_report_Material_inventory.Tag = "35";
            this.men_report_Material_inventory.Text = "جـرد المستودعات";
            this.men_report_Material_inventory.Click += new System.EventHandler(this.men_report_store_inventory_Click);
            this.men_report_Material_inventory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_Material_inventory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_Material_inventory.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_saleman
            //
            this.men_report_saleman.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_saleman.Image = ((System.Drawing.Image)(resources.GetObject("men_report_saleman.Image")));
            this.men_report_saleman.Name = "men_report_saleman";
            this.men_report_saleman.Size = new System.Drawing.Size(251, 26);
            this.men_report_saleman.Tag = "56";
            this.men_report_saleman.Text = "تقرير المندوبين";
            this.men_report_saleman.Click += new System.EventHandler(this.Men_report_saleman_Click);
            this.men_report_saleman.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_saleman.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_saleman.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_sell
            //
            this.men_report_sell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_sell.Image = ((System.Drawing.Image)(resources.GetObject("men_report_sell.Image")));
            this.men_report_sell.Name = "men_report_sell";
            this.men_report_sell.Size = new System.Drawing.Size(251, 26);
            this.men_report_sell.Tag = "36";
            this.men_report_sell.Text = "تقرير المبيعات";
            this.men_report_sell.Click += new System.EventHandler(this.men_report_material_Click);
            this.men_report_sell.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_sell.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_report_sell.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_report_tax
            //
            this.men_report_tax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_tax.Image = ((System.Drawing.Image)(resources.GetObject("men_report_tax.Image")));
            this.men_report_tax.Name = "men_report_tax";
            this.men_report_tax.Size = new System.Drawing.Size(251, 26);
            this.men_report_tax.Text = "تقرير الضرائب";
            this.men_report_tax.Click += new System.EventHandler(this.men_report_tax_Click);
            //
            // men_report_stores
            //
            this.men_report_stores.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_report_store_month,
            this.men_report_store_region,
            this.men_report_store_stasis,
            this.men_report_store_serial,
            this.men_report_store_min,
            this.men_report_store_enddate});
            this.men_report_stores.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_stores.Image = ((System.Drawing.Image)(resources.GetObject("men_report_stores.Image")));
            this.men_report_stores.Name = "men_report_stores";
            this.men_report_stores.Size = new System.Drawing.Size(251, 26);
            this.men_report_stores.Text = "تقارير مستودعية";
            //
            // men_report_store_month
            //
            this.men_report_store_month.Image = ((System.Drawing.Image)(resources.GetObject("men_report_store_month.Image")));
            this.men_report_store_month.Name = "men_report_store_month";
            this.men_report_store_month.Size = new System.Drawing.Size(233, 26);
            this.men_report_store_month.Tag = "41";
            this.men_report_store_month.Text = "الحركة الشهرية للمواد";
            this.men_report_store_month.Click += new System.EventHandler(this.men_report_store_month_Click);
            this.men_report_store_month.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_store_month.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            //
            // men_report_store_region
            //
            this.men_report_store_region.Image = ((System.Drawing.Image)(resources.GetObject("men_report_store_region.Image")));
            this.men_report_store_region.Name = "men_report_store_region";
            this.men_report_store_region.Size = new System.Drawing.Size(233, 26);
            this.men_report_store_region.Tag = "59";
            this.men_report_store_region.Text = "حركة مبيعات المواد";
            this.men_report_store_region.Click += new System.EventHandler(this.men_report_store_region_Click);
            this.men_report_store_region.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_store_region.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            //
            // men_report_store_stasis
            //
            this.men_report_store_stasis.Image = ((System.Drawing.Image)(resources.GetObject("men_report_store_stasis.Image")));
            this.men_report_store_stasis.Name = "men_report_store_stasis";
            this.men_report_store_stasis.Size = new System.Drawing.Size(233, 26);
            this.men_report_store_stasis.Tag = "40";
            this.men_report_store_stasis.Text = "المواد الراكدة";
            this.men_report_store_stasis.Click += new System.EventHandler(this.men_report_store_stasis_Click);
            this.men_report_store_stasis.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_store_stasis.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            //
            // men_report_store_serial
            //
            this.men_report_store_serial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_report_store_serial.Image = ((System.Drawing.Image)(resources.GetObject("men_report_store_serial.Image")));
            this.men_report_store_serial.Name = "men_report_store_serial";
            this.men_report_store_serial.Size = new System.Drawing.Size(233, 26);
            this.men_report_store_serial.Tag = "37";
            this.men_report_store_serial.Text = "جرد الأرقام التسلسلية";
            this.men_report_store_serial.Click += new System.EventHandler(this.men_report_Store_Serial_Click);
            this.men_report_store_serial.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_store_serial.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            //
            // men_report_store_min
            //
            this.men_report_store_min.Image = ((System.Drawing.Image)(resources.GetObject("men_report_store_min.Image")));
            this.men_report_store_min.Name = "men_report_store_min";
            this.men_report_store_min.Size = new System.Drawing.Size(233, 26);
            this.men_report_store_min.Tag = "38";
            this.men_report_store_min.Text = "الحد الأدنى للمواد";
            this.men_report_store_min.Click += new System.EventHandler(this.men_report_store_min_Click);
            this.men_report_store_min.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_store_min.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            //
            // men_report_store_enddate
            //
            this.men_report_store_enddate.Image = ((System.Drawing.Image)(resources.GetObject("men_report_store_enddate.Image")));
            this.men_report_store_enddate.Name = "men_report_store_enddate";
            this.men_report_store_enddate.Size = new System.Drawing.Size(233, 26);
            this.men_report_store_enddate.Tag = "39";
            this.men_report_store_enddate.Text = "تاريخ انتهاء صلاحية المواد";
            this.men_report_store_enddate.Click += new System.EventHandler(this.men_report_store_enddate_Click);
            this.men_report_store_enddate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_report_store_enddate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            //
            // manage
            //
            this.manage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_managment_setting,
            this.men_managments_values,
            this.men_mangment_dt_bill,
            this.men_mangment_dt_debit,
            this.toolStripSeparator16,
            this.men_managment_users,
            this.toolStripSeparator17,
            this.men_manment_desginer,
            this.toolStripSeparator15,
            this.men_mange_new_Year,
            this.men_mange_logs,
            this.men_managment_QR});
            this.manage.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178); 
            this.manage.Name = "manage";
            this.manage.Size = new System.Drawing.Size(49, 38);
            this.manage.Text = "ادارة";
            //
            // men_managment_setting
            //
            this.men_managment_setting.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_managment_setting.Image = ((System.Drawing.Image)(resources.GetObject("men_managment_setting.Image")));
            this.men_managment_setting.Name = "men_managment_setting";
            this.men_managment_setting.Size = new System.Drawing.Size(267, 26);
            this.men_managment_setting.Tag = "42";
            this.men_managment_setting.Text = "اعدادات";
            this.men_managment_setting.Click += new System.EventHandler(this.men_managment_setting_Click);
            this.men_managment_setting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_managment_setting.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_managment_setting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_managments_values
            //
            this.men_managments_values.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_managments_values.Image = ((System.Drawing.Image)(resources.GetObject("men_managments_values.Image")));
            this.men_managments_values.Name = "men_managments_values";
            this.men_managments_values.Size = new System.Drawing.Size(267, 26);
            this.men_managments_values.Text = "انماط البيانات الاساسية";
            this.men_managments_values.Click += new System.EventHandler(this.men_managments_values_Click);
            this.men_managments_values.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_mangment_dt_bill
            //
            this.men_mangment_dt_bill.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_mangment_dt_bill.Image = ((System.Drawing.Image)(resources.GetObject("men_mangment_dt_bill.Image")));
            this.men_mangment_dt_bill.Name = "men_mangment_dt_bill";
            this.men_mangment_dt_bill.Size = new System.Drawing.Size(267, 26);
            this.men_mangment_dt_bill.Text = "انماط الفواتير";
            this.men_mangment_dt_bill.Click += new System.EventHandler(this.Men_mangment_dt_bill_Click);
            //
            // men_mangment_dt_debit
            //
            this.men_mangment_dt_debit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.men_mangment_dt_debit.Name = "men_mangment_dt_debit";
            this.men_mangment_dt_debit.Size = new System.Drawing.Size(267, 26);
            this.men_mangment_dt_debit.Text = "انماط سندات القيد";
            this.men_mangment_dt_debit.Click += new System.EventHandler(this.men_mangment_dt_debit_Click);
            //
            // toolStripSeparator16 
            //
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(264, 6);
            //
            // men_managment_users
            //
            this.men_managment_users.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_managment_users.Image = ((System.Drawing.Image)(resources.GetObject("men_managment_users.Image")));
            this.men_managment_users.Name = "men_managment_users";
            this.men_managment_users.Size = new System.Drawing.Size(267, 26);
            this.men_managment_users.Tag = "43";
            this.men_managment_users.Text = "المستخدمين وصلاحيات";
            this.men_managment_users.Click += new System.EventHandler(this.men_managment_users_Click);
            this.men_managment_users.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_managment_users.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_managment_users.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // toolStripSeparator17
            //
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(264, 6);
            // 
            // men_manment_desginer
            //
            this.men_manment_desginer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_manment_desginer.Image = ((System.Drawing.Image)(resources.GetObject("men_manment_desginer.Image")));
            this.men_manment_desginer.Name = "men_manment_desginer";
            this.men_manment_desginer.Size = new System.Drawing.Size(267, 26);
            this.men_manment_desginer.Tag = "44";
            this.men_manment_desginer.Text = "مصمم الطباعي";
            this.men_manment_desginer.Click += new System.EventHandler(this.men_manment_desginer_Click);
            this.men_manment_desginer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_manment_desginer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_manment_desginer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // toolStripSeparator15
            //
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(264, 6);
            // 
            // men_mange_new_Year
            //
            this.men_mange_new_Year.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_mange_new_Year.Image = ((System.Drawing.Image)(resources.GetObject("men_mange_new_Year.Image")));
            this.men_mange_new_Year.Name = "men_mange_new_Year";
            this.men_mange_new_Year.Size = new System.Drawing.Size(267, 26);
            this.men_mange_new_Year.Tag = "45";
            this.men_mange_new_Year.Text = "تدوير الأرصدة";
            this.men_mange_new_Year.Click += new System.EventHandler(this.men_mange_new_Year_Click);
            this.men_mange_new_Year.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_mange_new_Year.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_mange_new_Year.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_mange_logs
            //
            this.men_mange_logs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_mange_logs.Image = ((System.Drawing.Image)(resources.GetObject("men_mange_logs.Image")));
            this.men_mange_logs.Name = "men_mange_logs";
            this.men_mange_logs.Size = new System.Drawing.Size(267, 26);
            this.men_mange_logs.Tag = "46"; 
            this.men_mange_logs.Text = "مسجل العمليات";
            this.men_mange_logs.Click += new System.EventHandler(this.men_mange_logs_Click);
            this.men_mange_logs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_mange_logs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_mange_logs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);
            //
            // men_managment_QR
            //
            this.men_managment_QR.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.men_managment_QR.Image = ((System.Drawing.Image)(resources.GetObject("men_managment_QR.Image")));
            this.men_managment_QR.Name = "men_managment_QR";
            this.men_managment_QR.Size = new System.Drawing.Size(267, 26);
            this.men_managment_QR.Text = "رمز QR لربط مع تطبيق الموبايل";
            this.men_managment_QR.Click += new System.EventHandler(this.men_managment_QR_Click);
            //
            // men_local
            //
            this.men_local.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.men_local.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_local_font,
            this.men_local_shortcut,
            this.men_local_style});
            this.men_local.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.men_local.Image = ((System.Drawing.Image)(resources.GetObject("men_local.Image")));
            this.men_local.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.men_local.Name = "men_local";
            this.men_local.Size = new System.Drawing.Size(51, 38);
            this.men_local.Text = "...";
            this.men_local.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            //
            // men_local_font
            //
            this.men_local_font.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_local_font.Image = ((System.Drawing.Image)(resources.GetObject("men_local_font.Image")));
            this.men_local_font.Name = "men_local_font";
            this.men_local_font.Size = new System.Drawing.Size(238, 26);
            this.men_local_font.Text = "تنسيق الخطوط";
            this.men_local_font.Click += new System.EventHandler(this.Men_local_font_Click);
            //
            // men_local_shortcut
            //
            this.men_local_shortcut.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_local_shortcut.Image = ((System.Drawing.Image)(resources.GetObject("men_local_shortcut.Image")));
            this.men_local_shortcut.Name = "men_local_shortcut";
            this.men_local_shortcut.Size = new System.Drawing.Size(238, 26);
            this.men_local_shortcut.Text = "اختصارات لوحة المفاتيح";
            this.men_local_shortcut.Click += new System.EventHandler(this.Men_local_shortcut_Click);
            //
            // men_local_style
            //
            this.men_local_style.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_local_style.Image = ((System.Drawing.Image)(resources.GetObject("men_local_style.Image")));
            this.men_local_style.Name = "men_local_style";
            this.men_local_style.Size = new System.Drawing.Size(238, 26);
            this.men_local_style.Text = "أنمـاط النـــوافـــذ";
            this.men_local_style.Click += new System.EventHandler(this.Men_local_style_Click);
            //
            // toolStripSeparator11
            //
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(183, 6);
            // 
            // men_pos_merg
            //
            this.men_pos_merg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.men_pos_merg.Image = ((System.Drawing.Image)(resources.GetObject("men_pos_merg.Image")));
            this.men_pos_merg.Name = "men_pos_merg";
            this.men_pos_merg.Size = new System.Drawing.Size(186, 28);
            this.men_pos_merg.Tag = "22";
            this.men_pos_merg.Text = "ترحيل الايصالات";
            this.men_pos_merg.Click += new System.EventHandler(this.men_pos_merg_Click);
            this.men_pos_merg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            this.men_pos_merg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseMove);
            this.men_pos_merg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_MouseUp);

            //
            // timer_itec
            // 
            this.timer_itec.Enabled = true;
            this.timer_itec.Interval = 10000;
            this.timer_itec.Tick += new System.EventHandler(this.timer_itec_Tick);
            //
            // timer_date
            //
            this.timer_date.Enabled = true;
            this.timer_date.Interval = 600000;
            this.timer_date.Tick += new System.EventHandler(this.timer_date_Tick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            int arkcol = tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tbl_main, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.kryptonHeaderGroup1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 114);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            int arkrow = tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            int arm = tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            int aro = tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            int arq = tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            int ars = tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            int artrow = tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1602, 768);
            this.tableLayoutPanel1.TabIndex = 2082;

            // 
            //tbl_main
            //
            this.tbl_main.BackColor = System.Drawing.Color.Transparent;
           
            this.tbl_main.ColumnCount = 3;
            int arytbl = tbl_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            int arztbl = tbl_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            int asatbl = tbl_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

            this.tbl_main.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tbl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_main.Location = new System.Drawing.Point(0, 167);
            this.tbl_main.Margin = new System.Windows.Forms.Padding(0);
            this.tbl_main.Name = "tbl_main";
            this.tbl_main.RowCount = 1;
            int asdtbl = tbl_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_main.Size = new System.Drawing.Size(1602, 601);
            this.tbl_main.TabIndex = 2190;

            //
            //tableLayoutPanel2 
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            
            this.tableLayoutPanel2.ColumnCount = 1;
            int ashtbl = tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel_Main, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ribbonStatusBar1, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            int asktbl = tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            int asmtbl = tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            int asntbl = tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1596, 593);
            this.tableLayoutPanel2.TabIndex = 2098;

            //
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.BackColor = System.Drawing.Color.Lavender;
            
            this.tableLayoutPanel_Main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel_Main.ColumnCount = 3;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            int asptbl = this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            int asrtbl = this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayout_section3, 2, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel_section1, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayout_Secion2, 1, 0);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 1;
            int asutbl = this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(1590, 547);
            this.tableLayoutPanel_Main.TabIndex = 2190;
            // 
            // tableLayout_section3
            // 
            this.tableLayout_section3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayout_section3.ColumnCount = 1;
            int aswsec = tableLayout_section3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout_section3.Controls.Add(this.pnlTopContainer, 0, 3);
            this.tableLayout_section3.Controls.Add(this.grp_islam, 0, 0);
            this.tableLayout_section3.Controls.Add(this.header_syria_price, 0, 2);
            this.tableLayout_section3.Controls.Add(this.header_daily, 0, 1);
            this.tableLayout_section3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout_section3.Location = new System.Drawing.Point(3, 4);
            this.tableLayout_section3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayout_section3.Name = "tableLayout_section3";
            this.tableLayout_section3.RowCount = 4;
            this.tableLayout_section3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            int atcr = tableLayout_section3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            int ater = tableLayout_section3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            int atgr = tableLayout_section3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayout_section3.Size = new System.Drawing.Size(524, 539);
            this.tableLayout_section3.TabIndex = 2100;

            // 
            // pnlTopContainer 
            // 
            this.pnlTopContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlTopContainer.Appearance.Options.UseBackColor = true;
            this.pnlTopContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pnlTopContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopContainer.Location = new System.Drawing.Point(3, 491);
            this.pnlTopContainer.Name = "pnlTopContainer";
            this.pnlTopContainer.Size = new System.Drawing.Size(518, 45);
            this.pnlTopContainer.TabIndex = 89080;
            //
            // grp_islam
            //
            this.grp_islam.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.grp_islam.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("grp_islam.CaptionImageOptions.Image")));
            this.grp_islam.Controls.Add(this.panelControl10);
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(10, 10);
            buttonImageOptions4.ImageIndex = 1;
            this.grp_islam.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "setting", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "expand", -1)});
            this.grp_islam.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.grp_islam.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_islam.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grp_islam.Images = this.imageList2;
            this.grp_islam.Location = new System.Drawing.Point(3, 4);
            this.grp_islam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grp_islam.Name = "grp_islam";
            this.grp_islam.Size = new System.Drawing.Size(518, 49);
            this.grp_islam.TabIndex = 2204;
            this.grp_islam.Text = "أوقات الصلاة";
            this.grp_islam.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.Grp_islam_CustomButtonClick);
            //
            // panelControl10
            //
            this.panelControl10.Controls.Add(this.dgv_pryer);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl10.Location = new System.Drawing.Point(0, 28);
            this.panelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(518, 21);
            this.panelControl10.TabIndex = 0;
            // 
            // dgv_pryer
            // 
            this.dgv_pryer.AllowUserToAddRows = false;
            this.dgv_pryer.AllowUserToDeleteRows = false;
            this.dgv_pryer.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgv_pryer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_pryer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_pryer.BackgroundColor = System.Drawing.Color.White;
            this.dgv_pryer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_pryer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 7.8f);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_pryer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_pryer.ColumnHeadersHeight = 29;
            this.dgv_pryer.ColumnHeadersVisible = false;
            this.dgv_pryer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,dataGridViewTextBoxColumn4 });

            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 7.8f);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_pryer.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_pryer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_pryer.Location = new System.Drawing.Point(2, 2);
            this.dgv_pryer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_pryer.Name = "dgv_pryer";
            this.dgv_pryer.ReadOnly = true;
            this.dgv_pryer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;


            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 7.8f);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_pryer.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_pryer.RowHeadersVisible = false;
            this.dgv_pryer.RowHeadersWidth = 70;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dgv_pryer.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_pryer.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_pryer.RowTemplate.Height = 20;
            this.dgv_pryer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_pryer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_pryer.Size = new System.Drawing.Size(514, 17);
            this.dgv_pryer.TabIndex = 88903;

            //
            // dataGridViewTextBoxColumn1
            //
            this.dataGridViewTextBoxColumn1.HeaderText = "del_id_pk";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;

            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn4.HeaderText = "المكافىء";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;


            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "arrow-203-16.ico");
            this.imageList2.Images.SetKeyName(1, "arrow-25-16.ico");
            this.imageList2.Images.SetKeyName(2, "iconfinder_plus-white_46179.png");
            this.imageList2.Images.SetKeyName(3, "arrow-141-16.ico");
            //
            // header_syria_price
            //
            this.header_syria_price.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.header_syria_price.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.header_syria_price.Appearance.Options.UseBackColor = true;
            this.header_syria_price.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("header_syria_price.CaptionImageOptions.Image")));
            this.header_syria_price.Controls.Add(this.progressPanel2);
            this.header_syria_price.Controls.Add(this.grd_changes);
            buttonImageOptions1.SvgImage = global::PELRIMEX.Properties.Resources.actions_reload4;
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions2.ImageIndex = 1;
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);

            this.header_syria_price.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "refredh", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "close", -1)});
            this.header_syria_price.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.header_syria_price.Dock = System.Windows.Forms.DockStyle.Fill;
            this.header_syria_price.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.header_syria_price.Images = this.imageList2;
            this.header_syria_price.Location = new System.Drawing.Point(3, 217);
            this.header_syria_price.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.header_syria_price.Name = "header_syria_price";
            this.header_syria_price.Size = new System.Drawing.Size(518, 267);
            this.header_syria_price.TabIndex = 2204;
            this.header_syria_price.Text = "اسعار العملات مقابل الليرة السورية";
            this.header_syria_price.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.header_site_support_CustomButtonClick);
            //
            // progressPanel2
            //
            this.progressPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.progressPanel2.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.progressPanel2.Appearance.Options.UseBackColor = true;
            this.progressPanel2.Caption = "يرجى الانتظار";
            this.progressPanel2.Description = "يتم تحميل اسعار الصرف مقابل الليرة السورية...";
            this.progressPanel2.Location = new System.Drawing.Point(213, 97);
            this.progressPanel2.LookAndFeel.SkinName = "Office 2019 Colorful";
            this.progressPanel2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel2.Margin = new System.Windows.Forms.Padding(59, 60, 59, 60);
            this.progressPanel2.Name = "progressPanel2";
            this.progressPanel2.ShowCaption = false;
            this.progressPanel2.ShowDescription = false;
            this.progressPanel2.Size = new System.Drawing.Size(59, 55);
            this.progressPanel2.TabIndex = 2110;
            this.progressPanel2.Text = "progressPanel2";
        }
    }
}
