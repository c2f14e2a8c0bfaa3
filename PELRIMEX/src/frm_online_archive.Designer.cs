namespace PELRIMEX
{
    partial class frm_Online_Archive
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Online_Archive));
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.tsb_save = new DevExpress.XtraBars.BarButtonItem();
            this.lnk_online_support = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_percent = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ProgressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bw_online_get_medicins = new System.ComponentModel.BackgroundWorker();
            this.bw_online = new System.ComponentModel.BackgroundWorker();
            this.timer_close = new System.Windows.Forms.Timer(this.components);
            this.tsb_close = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
            this.PanelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "مواد الصيدلية فقط";
            this.barEditItem1.Edit = null;
            this.barEditItem1.Id = 35;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // tsb_save
            // 
            this.tsb_save.Caption = "تحميل";
            this.tsb_save.Id = 1;
            this.tsb_save.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tsb_save.ImageOptions.SvgImage")));
            this.tsb_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_save.Name = "tsb_save";
            // 
            // lnk_online_support
            // 
            this.lnk_online_support.AllowFocus = false;
            this.lnk_online_support.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnk_online_support.Appearance.Options.UseFont = true;
            this.lnk_online_support.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.lnk_online_support.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lnk_online_support.ImageOptions.SvgImage")));
            this.lnk_online_support.Location = new System.Drawing.Point(232, 237);
            this.lnk_online_support.Name = "lnk_online_support";
            this.lnk_online_support.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.lnk_online_support.Size = new System.Drawing.Size(95, 67);
            this.lnk_online_support.TabIndex = 89017;
            this.lnk_online_support.Click += new System.EventHandler(this.lnk_online_support_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.Location = new System.Drawing.Point(158, 237);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton1.Size = new System.Drawing.Size(79, 67);
            this.simpleButton1.TabIndex = 89018;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // checkedListBoxControl1
            // 
            this.checkedListBoxControl1.CheckMode = DevExpress.XtraEditors.CheckMode.Single;
            this.checkedListBoxControl1.CheckOnClick = true;
            this.checkedListBoxControl1.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.checkedListBoxControl1.Location = new System.Drawing.Point(12, 9);
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(315, 225);
            this.checkedListBoxControl1.TabIndex = 89019;
            // 
            // PanelControl1
            // 
            this.PanelControl1.Controls.Add(this.simpleButton2);
            this.PanelControl1.Controls.Add(this.lbl_percent);
            this.PanelControl1.Controls.Add(this.label1);
            this.PanelControl1.Controls.Add(this.ProgressPanel1);
            this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelControl1.Location = new System.Drawing.Point(0, 0);
            this.PanelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.PanelControl1.Name = "PanelControl1";
            this.PanelControl1.Size = new System.Drawing.Size(339, 316);
            this.PanelControl1.TabIndex = 89020;
            this.PanelControl1.Visible = false;
            // 
            // simpleButton2
            // 
            this.simpleButton2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton2.ImageOptions.SvgImage")));
            this.simpleButton2.Location = new System.Drawing.Point(59, 203);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton2.Size = new System.Drawing.Size(174, 44);
            this.simpleButton2.TabIndex = 89016;
            this.simpleButton2.Text = "اعادة المحاولة";
            this.simpleButton2.Visible = false;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // lbl_percent
            // 
            this.lbl_percent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_percent.Location = new System.Drawing.Point(6, 172);
            this.lbl_percent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_percent.Name = "lbl_percent";
            this.lbl_percent.Size = new System.Drawing.Size(313, 28);
            this.lbl_percent.TabIndex = 89015;
            this.lbl_percent.Text = "0%";
            this.lbl_percent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(109, 140);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 17);
            this.label1.TabIndex = 89014;
            this.label1.Text = "يرجى الانتظــار....";
            // 
            // ProgressPanel1
            // 
            this.ProgressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ProgressPanel1.Appearance.Options.UseBackColor = true;
            this.ProgressPanel1.AppearanceCaption.Options.UseTextOptions = true;
            this.ProgressPanel1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProgressPanel1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.ProgressPanel1.AutoHeight = true;
            this.ProgressPanel1.AutoWidth = true;
            this.ProgressPanel1.BarAnimationElementThickness = 19;
            this.ProgressPanel1.BarAnimationMotionType = DevExpress.Utils.Animation.MotionType.WithAcceleration;
            this.ProgressPanel1.Caption = "يرجى الانتظار..";
            this.ProgressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ProgressPanel1.Description = "";
            this.ProgressPanel1.Location = new System.Drawing.Point(134, 48);
            this.ProgressPanel1.LookAndFeel.SkinName = "Office 2016 Dark";
            this.ProgressPanel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ProgressPanel1.LookAndFeel.UseWindowsXPTheme = true;
            this.ProgressPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressPanel1.Name = "ProgressPanel1";
            this.ProgressPanel1.ShowCaption = false;
            this.ProgressPanel1.ShowDescription = false;
            this.ProgressPanel1.Size = new System.Drawing.Size(47, 45);
            this.ProgressPanel1.TabIndex = 89013;
            this.ProgressPanel1.Text = "ProgressPanel1";
            this.ProgressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Ring;
            // 
            // bw_online_get_medicins
            // 
            this.bw_online_get_medicins.WorkerReportsProgress = true;
            this.bw_online_get_medicins.WorkerSupportsCancellation = true;
            this.bw_online_get_medicins.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_online_get_medicins_DoWork);
            this.bw_online_get_medicins.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_online_get_medicins_ProgressChanged);
            this.bw_online_get_medicins.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_online_get_medicins_RunWorkerCompleted);
            // 
            // bw_online
            // 
            this.bw_online.WorkerReportsProgress = true;
            this.bw_online.WorkerSupportsCancellation = true;
            this.bw_online.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_online_DoWork);
            this.bw_online.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_online_ProgressChanged);
            this.bw_online.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_online_RunWorkerCompleted);
            // 
            // timer_close
            // 
            this.timer_close.Tick += new System.EventHandler(this.timer_close_Tick);
            // 
            // tsb_close
            // 
            this.tsb_close.Caption = "اغلاق";
            this.tsb_close.Id = 25;
            this.tsb_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_close.ImageOptions.Image")));
            this.tsb_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_close.ImageOptions.LargeImage")));
            this.tsb_close.Name = "tsb_close";
            // 
            // frm_Online_Archive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 316);
            this.Controls.Add(this.PanelControl1);
            this.Controls.Add(this.checkedListBoxControl1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.lnk_online_support);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = global::PELRIMEX.Properties.Resources.actions_arrow2down;
            this.LookAndFeel.SkinName = "Office 2019 Colorful";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Online_Archive";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اخر تحديثات دليل المواد";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frm_Online_Archive_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
            this.PanelControl1.ResumeLayout(false);
            this.PanelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.BarEditItem barEditItem1;
        internal DevExpress.XtraBars.BarButtonItem tsb_save;
        private DevExpress.XtraBars.BarButtonItem tsb_close;
        private DevExpress.XtraEditors.SimpleButton lnk_online_support;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        internal DevExpress.XtraEditors.PanelControl PanelControl1;
        private System.Windows.Forms.Label label1;
        internal DevExpress.XtraWaitForm.ProgressPanel ProgressPanel1;
        private System.ComponentModel.BackgroundWorker bw_online_get_medicins;
        private System.ComponentModel.BackgroundWorker bw_online;
        private System.Windows.Forms.Label lbl_percent;
        private System.Windows.Forms.Timer timer_close;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
    }
}
