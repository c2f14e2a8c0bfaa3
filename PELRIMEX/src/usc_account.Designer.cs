namespace PELRIMEX
{
    partial class usc_account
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usc_account));
            this.txt_search = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_account_teacher = new System.Windows.Forms.ToolStripMenuItem();
            this.men_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_account_card = new System.Windows.Forms.ToolStripMenuItem();
            this.men_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.fly = new DevExpress.Utils.FlyoutPanel();
            this.FlyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.grd_details = new DevExpress.XtraGrid.GridControl();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.acc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.balance_maduin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.balance_loaner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcur_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_kind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_security = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_number_str = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsal_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fly)).BeginInit();
            this.fly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FlyoutPanelControl1)).BeginInit();
            this.FlyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_search
            // 
            this.txt_search.BackColor = System.Drawing.Color.White;
            this.txt_search.ContextMenuStrip = this.contextMenuStrip1;
            this.txt_search.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.Location = new System.Drawing.Point(0, 0);
            this.txt_search.Margin = new System.Windows.Forms.Padding(0);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(329, 24);
            this.txt_search.TabIndex = 3;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_client_account_TextChanged);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_client_account_KeyPress);
            this.txt_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyUp);
            this.txt_search.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_account_teacher,
            this.men_new,
            this.men_account_card,
            this.men_refresh});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(198, 108);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_account_teacher
            // 
            this.men_account_teacher.Image = ((System.Drawing.Image)(resources.GetObject("men_account_teacher.Image")));
            this.men_account_teacher.Name = "men_account_teacher";
            this.men_account_teacher.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.men_account_teacher.Size = new System.Drawing.Size(197, 26);
            this.men_account_teacher.Text = "كشف حساب";
            this.men_account_teacher.Click += new System.EventHandler(this.men_account_teacher_Click);
            // 
            // men_new
            // 
            this.men_new.Image = ((System.Drawing.Image)(resources.GetObject("men_new.Image")));
            this.men_new.Name = "men_new";
            this.men_new.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_new.Size = new System.Drawing.Size(197, 26);
            this.men_new.Text = "حساب جديد";
            this.men_new.Click += new System.EventHandler(this.men_new_Click);
            // 
            // men_account_card
            // 
            this.men_account_card.Image = ((System.Drawing.Image)(resources.GetObject("men_account_card.Image")));
            this.men_account_card.Name = "men_account_card";
            this.men_account_card.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_account_card.Size = new System.Drawing.Size(197, 26);
            this.men_account_card.Text = "بطاقة الحساب";
            this.men_account_card.Click += new System.EventHandler(this.men_account_card_Click);
            // 
            // men_refresh
            // 
            this.men_refresh.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh.Image")));
            this.men_refresh.Name = "men_refresh";
            this.men_refresh.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_refresh.Size = new System.Drawing.Size(197, 26);
            this.men_refresh.Text = "تحديث";
            this.men_refresh.Click += new System.EventHandler(this.men_referesh_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "if_security green_10518.png");
            this.imageList1.Images.SetKeyName(1, "profile.png");
            this.imageList1.Images.SetKeyName(2, "6.png");
            this.imageList1.Images.SetKeyName(3, "310.png");
            this.imageList1.Images.SetKeyName(4, "310.png");
            this.imageList1.Images.SetKeyName(5, "4.png");
            this.imageList1.Images.SetKeyName(6, "16.png");
            this.imageList1.Images.SetKeyName(7, "SimpleButton94.Image.png");
            // 
            // fly
            // 
            this.fly.AnimationRate = 100;
            this.fly.Controls.Add(this.FlyoutPanelControl1);
            this.fly.Location = new System.Drawing.Point(53, 26);
            this.fly.Margin = new System.Windows.Forms.Padding(4);
            this.fly.Name = "fly";
            this.fly.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Bottom;
            this.fly.OptionsBeakPanel.CloseOnOuterClick = false;
            this.fly.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.fly.OptionsButtonPanel.ButtonPanelHeight = 37;
            this.fly.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            this.fly.OwnerControl = this.txt_search;
            this.fly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fly.Size = new System.Drawing.Size(257, 140);
            this.fly.TabIndex = 89006;
            // 
            // FlyoutPanelControl1
            // 
            this.FlyoutPanelControl1.AutoSize = true;
            this.FlyoutPanelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FlyoutPanelControl1.Controls.Add(this.grd_details);
            this.FlyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlyoutPanelControl1.FlyoutPanel = this.fly;
            this.FlyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.FlyoutPanelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.FlyoutPanelControl1.Name = "FlyoutPanelControl1";
            this.FlyoutPanelControl1.Size = new System.Drawing.Size(257, 140);
            this.FlyoutPanelControl1.TabIndex = 0;
            // 
            // grd_details
            // 
            this.grd_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_details.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grd_details.Location = new System.Drawing.Point(2, 2);
            this.grd_details.MainView = this.dgv_details;
            this.grd_details.Margin = new System.Windows.Forms.Padding(4);
            this.grd_details.Name = "grd_details";
            this.grd_details.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd_details.Size = new System.Drawing.Size(253, 136);
            this.grd_details.TabIndex = 1;
            this.grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_details});
            // 
            // dgv_details
            // 
            this.dgv_details.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_details.Appearance.Row.Options.UseFont = true;
            this.dgv_details.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
            this.dgv_details.Appearance.VertLine.Options.UseBackColor = true;
            this.dgv_details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.acc_id,
            this.acc_number,
            this.acc_name,
            this.balance_maduin,
            this.balance_loaner,
            this.colcur_name,
            this.acc_kind,
            this.acc_security,
            this.acc_number_str,
            this.colsal_id,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.dgv_details.DetailHeight = 431;
            this.dgv_details.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgv_details.GridControl = this.grd_details;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.Editable = false;
            this.dgv_details.OptionsEditForm.PopupEditFormWidth = 1067;
            this.dgv_details.OptionsFind.FindDelay = 100;
            this.dgv_details.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_details.OptionsView.RowAutoHeight = true;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            this.dgv_details.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgv_details.OptionsView.ShowIndicator = false;
            this.dgv_details.RowHeight = 27;
            this.dgv_details.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgv_details_RowCellClick);
            this.dgv_details.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            // 
            // acc_id
            // 
            this.acc_id.Caption = "acc_id";
            this.acc_id.FieldName = "acc_id";
            this.acc_id.MinWidth = 27;
            this.acc_id.Name = "acc_id";
            this.acc_id.Width = 100;
            // 
            // acc_number
            // 
            this.acc_number.Caption = "الرقم";
            this.acc_number.FieldName = "acc_number";
            this.acc_number.MinWidth = 27;
            this.acc_number.Name = "acc_number";
            this.acc_number.Visible = true;
            this.acc_number.VisibleIndex = 0;
            this.acc_number.Width = 37;
            // 
            // acc_name
            // 
            this.acc_name.Caption = "الحساب";
            this.acc_name.FieldName = "acc_name";
            this.acc_name.MinWidth = 27;
            this.acc_name.Name = "acc_name";
            this.acc_name.Visible = true;
            this.acc_name.VisibleIndex = 1;
            this.acc_name.Width = 63;
            // 
            // balance_maduin
            // 
            this.balance_maduin.AppearanceCell.Options.UseTextOptions = true;
            this.balance_maduin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.balance_maduin.Caption = "مدين";
            this.balance_maduin.DisplayFormat.FormatString = "G29";
            this.balance_maduin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.balance_maduin.FieldName = "balance_maduin";
            this.balance_maduin.MinWidth = 27;
            this.balance_maduin.Name = "balance_maduin";
            this.balance_maduin.Visible = true;
            this.balance_maduin.VisibleIndex = 2;
            this.balance_maduin.Width = 72;
            // 
            // balance_loaner
            // 
            this.balance_loaner.AppearanceCell.Options.UseTextOptions = true;
            this.balance_loaner.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.balance_loaner.Caption = "دائن";
            this.balance_loaner.DisplayFormat.FormatString = "G29";
            this.balance_loaner.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.balance_loaner.FieldName = "balance_loaner";
            this.balance_loaner.MinWidth = 27;
            this.balance_loaner.Name = "balance_loaner";
            this.balance_loaner.Visible = true;
            this.balance_loaner.VisibleIndex = 3;
            this.balance_loaner.Width = 72;
            // 
            // colcur_name
            // 
            this.colcur_name.Caption = "العملة";
            this.colcur_name.FieldName = "cur_name";
            this.colcur_name.MinWidth = 27;
            this.colcur_name.Name = "colcur_name";
            this.colcur_name.Visible = true;
            this.colcur_name.VisibleIndex = 4;
            this.colcur_name.Width = 100;
            // 
            // acc_kind
            // 
            this.acc_kind.Caption = "acc_kind";
            this.acc_kind.FieldName = "acc_kind";
            this.acc_kind.MinWidth = 27;
            this.acc_kind.Name = "acc_kind";
            this.acc_kind.Width = 100;
            // 
            // acc_security
            // 
            this.acc_security.Caption = "acc_security";
            this.acc_security.FieldName = "acc_security";
            this.acc_security.MinWidth = 27;
            this.acc_security.Name = "acc_security";
            this.acc_security.Width = 100;
            // 
            // acc_number_str
            // 
            this.acc_number_str.Caption = "acc_number_str";
            this.acc_number_str.FieldName = "acc_number_str";
            this.acc_number_str.MinWidth = 27;
            this.acc_number_str.Name = "acc_number_str";
            this.acc_number_str.Width = 100;
            // 
            // colsal_id
            // 
            this.colsal_id.Caption = "sal_id";
            this.colsal_id.FieldName = "sal_id";
            this.colsal_id.MinWidth = 27;
            this.colsal_id.Name = "colsal_id";
            this.colsal_id.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "price_type";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 94;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "show_type";
            this.gridColumn2.MinWidth = 25;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 94;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "cur_id";
            this.gridColumn3.MinWidth = 25;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Width = 94;
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton2.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseBorderColor = true;
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleButton2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton2.Location = new System.Drawing.Point(3, 1);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(25, 21);
            this.simpleButton2.TabIndex = 89010;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "...";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // usc_account
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.fly);
            this.Controls.Add(this.txt_search);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "usc_account";
            this.Size = new System.Drawing.Size(329, 123);
            this.Leave += new System.EventHandler(this.usc_account_Leave);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fly)).EndInit();
            this.fly.ResumeLayout(false);
            this.fly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FlyoutPanelControl1)).EndInit();
            this.FlyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_account_teacher;
        private System.Windows.Forms.ToolStripMenuItem men_account_card;
        private System.Windows.Forms.ToolStripMenuItem men_refresh;
        public System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.ToolStripMenuItem men_new;
        internal DevExpress.Utils.FlyoutPanelControl FlyoutPanelControl1;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        public DevExpress.Utils.FlyoutPanel fly;
        private DevExpress.XtraGrid.Columns.GridColumn acc_id;
        private DevExpress.XtraGrid.Columns.GridColumn acc_number;
        private DevExpress.XtraGrid.Columns.GridColumn acc_name;
        private DevExpress.XtraGrid.Columns.GridColumn balance_maduin;
        private DevExpress.XtraGrid.Columns.GridColumn acc_kind;
        private DevExpress.XtraGrid.Columns.GridColumn acc_security;
        private DevExpress.XtraGrid.Columns.GridColumn balance_loaner;
        private DevExpress.XtraGrid.Columns.GridColumn acc_number_str;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn colcur_name;
        private DevExpress.XtraGrid.Columns.GridColumn colsal_id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
