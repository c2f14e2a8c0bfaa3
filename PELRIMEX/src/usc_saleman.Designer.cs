namespace PELRIMEX
{
    partial class usc_saleman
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usc_saleman));
            this.txt_search = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_account_card = new System.Windows.Forms.ToolStripMenuItem();
            this.men_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.fly = new DevExpress.Utils.FlyoutPanel();
            this.FlyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.grd_details = new DevExpress.XtraGrid.GridControl();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.men_new,
            this.men_account_card,
            this.men_refresh});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(178, 82);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_new
            // 
            this.men_new.Image = ((System.Drawing.Image)(resources.GetObject("men_new.Image")));
            this.men_new.Name = "men_new";
            this.men_new.Size = new System.Drawing.Size(177, 26);
            this.men_new.Text = "مندوب جديد";
            this.men_new.Click += new System.EventHandler(this.men_new_Click);
            // 
            // men_account_card
            // 
            this.men_account_card.Image = ((System.Drawing.Image)(resources.GetObject("men_account_card.Image")));
            this.men_account_card.Name = "men_account_card";
            this.men_account_card.Size = new System.Drawing.Size(177, 26);
            this.men_account_card.Text = "بطاقة المندوب";
            this.men_account_card.Click += new System.EventHandler(this.men_account_card_Click);
            // 
            // men_refresh
            // 
            this.men_refresh.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh.Image")));
            this.men_refresh.Name = "men_refresh";
            this.men_refresh.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_refresh.Size = new System.Drawing.Size(177, 26);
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
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleButton1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.simpleButton1.Location = new System.Drawing.Point(1, 1);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(25, 20);
            this.simpleButton1.TabIndex = 89005;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "...";
            this.simpleButton1.Click += new System.EventHandler(this.label1_Click);
            // 
            // fly
            // 
            this.fly.AnimationRate = 100;
            this.fly.AutoSize = true;
            this.fly.Controls.Add(this.FlyoutPanelControl1);
            this.fly.Location = new System.Drawing.Point(53, 26);
            this.fly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.fly.Name = "fly";
            this.fly.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Top;
            this.fly.OptionsBeakPanel.CloseOnOuterClick = false;
            this.fly.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.TopCenter;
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
            this.FlyoutPanelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FlyoutPanelControl1.Name = "FlyoutPanelControl1";
            this.FlyoutPanelControl1.Size = new System.Drawing.Size(257, 140);
            this.FlyoutPanelControl1.TabIndex = 0;
            // 
            // grd_details
            // 
            this.grd_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_details.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grd_details.Location = new System.Drawing.Point(2, 2);
            this.grd_details.MainView = this.dgv_details;
            this.grd_details.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.dgv_details.DetailHeight = 431;
            this.dgv_details.GridControl = this.grd_details;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.Editable = false;
            this.dgv_details.OptionsEditForm.PopupEditFormWidth = 1067;
            this.dgv_details.OptionsFind.FindDelay = 100;
            this.dgv_details.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            this.dgv_details.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgv_details.OptionsView.ShowIndicator = false;
            this.dgv_details.RowHeight = 27;
            this.dgv_details.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgv_details_RowCellClick);
            this.dgv_details.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            // 
            // usc_saleman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.fly);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txt_search);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "usc_saleman";
            this.Size = new System.Drawing.Size(329, 26);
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
        private System.Windows.Forms.ToolStripMenuItem men_account_card;
        private System.Windows.Forms.ToolStripMenuItem men_refresh;
        public System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.ToolStripMenuItem men_new;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        internal DevExpress.Utils.FlyoutPanelControl FlyoutPanelControl1;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        public DevExpress.Utils.FlyoutPanel fly;
    }
}
