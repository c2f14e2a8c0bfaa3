namespace PELRIMEX
{
    partial class frm_Accounts_Trial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Accounts_Trial));
            this.TreeList1 = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_AccountTeacher = new System.Windows.Forms.ToolStripMenuItem();
            this.men_AccountEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_AccountFav = new System.Windows.Forms.ToolStripMenuItem();
            this.مستوىToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مستوى1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مستوى2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مستوى3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.كافةالمستوياتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.usc_rib1 = new usc_rib();
            this.men_refresh_ = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.TreeList1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TreeList1
            // 
            this.TreeList1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeList1.Appearance.Row.Options.UseFont = true;
            this.TreeList1.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeList1.Appearance.VertLine.Options.UseFont = true;
            this.TreeList1.ContextMenuStrip = this.contextMenuStrip2;
            this.TreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeList1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeList1.Location = new System.Drawing.Point(0, 119);
            this.TreeList1.MinWidth = 16;
            this.TreeList1.Name = "TreeList1";
            this.TreeList1.OptionsBehavior.Editable = false;
            this.TreeList1.OptionsBehavior.ReadOnly = true;
            this.TreeList1.OptionsFind.AllowFindPanel = false;
            this.TreeList1.OptionsFind.FindDelay = 100;
            this.TreeList1.OptionsFind.ShowClearButton = false;
            this.TreeList1.OptionsFind.ShowFindButton = false;
            this.TreeList1.OptionsMenu.ShowExpandCollapseItems = false;
            this.TreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.TreeList1.OptionsView.BestFitMode = DevExpress.XtraTreeList.TreeListBestFitMode.Full;
            this.TreeList1.OptionsView.BestFitNodes = DevExpress.XtraTreeList.TreeListBestFitNodes.Display;
            this.TreeList1.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.TreeList1.RowHeight = 30;
            this.TreeList1.Size = new System.Drawing.Size(856, 346);
            this.TreeList1.TabIndex = 88913;
            this.TreeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.TreeList1_CustomDrawNodeCell);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_AccountTeacher,
            this.men_AccountEdit,
            this.men_AccountFav,
            this.مستوىToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(206, 108);
            // 
            // men_AccountTeacher
            // 
            this.men_AccountTeacher.Image = ((System.Drawing.Image)(resources.GetObject("men_AccountTeacher.Image")));
            this.men_AccountTeacher.Name = "men_AccountTeacher";
            this.men_AccountTeacher.Size = new System.Drawing.Size(205, 26);
            this.men_AccountTeacher.Text = "كشف حساب";
            this.men_AccountTeacher.Click += new System.EventHandler(this.men_teacher_Click);
            // 
            // men_AccountEdit
            // 
            this.men_AccountEdit.Image = ((System.Drawing.Image)(resources.GetObject("men_AccountEdit.Image")));
            this.men_AccountEdit.Name = "men_AccountEdit";
            this.men_AccountEdit.Size = new System.Drawing.Size(205, 26);
            this.men_AccountEdit.Text = "بطاقة حساب";
            this.men_AccountEdit.Click += new System.EventHandler(this.men_update_Click);
            // 
            // men_AccountFav
            // 
            this.men_AccountFav.Image = ((System.Drawing.Image)(resources.GetObject("men_AccountFav.Image")));
            this.men_AccountFav.Name = "men_AccountFav";
            this.men_AccountFav.Size = new System.Drawing.Size(205, 26);
            this.men_AccountFav.Text = "اضافة الى المفضلة";
            this.men_AccountFav.Click += new System.EventHandler(this.MEN_SHORTCUT_Click);
            // 
            // مستوىToolStripMenuItem
            // 
            this.مستوىToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.مستوى1ToolStripMenuItem,
            this.مستوى2ToolStripMenuItem,
            this.مستوى3ToolStripMenuItem,
            this.كافةالمستوياتToolStripMenuItem});
            this.مستوىToolStripMenuItem.Name = "مستوىToolStripMenuItem";
            this.مستوىToolStripMenuItem.Size = new System.Drawing.Size(205, 26);
            this.مستوىToolStripMenuItem.Text = "مستوى";
            // 
            // مستوى1ToolStripMenuItem
            // 
            this.مستوى1ToolStripMenuItem.Name = "مستوى1ToolStripMenuItem";
            this.مستوى1ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.مستوى1ToolStripMenuItem.Tag = "0";
            this.مستوى1ToolStripMenuItem.Text = "مستوى1";
            this.مستوى1ToolStripMenuItem.Click += new System.EventHandler(this.men_level_Click);
            // 
            // مستوى2ToolStripMenuItem
            // 
            this.مستوى2ToolStripMenuItem.Name = "مستوى2ToolStripMenuItem";
            this.مستوى2ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.مستوى2ToolStripMenuItem.Tag = "1";
            this.مستوى2ToolStripMenuItem.Text = "مستوى2";
            this.مستوى2ToolStripMenuItem.Click += new System.EventHandler(this.men_level_Click);
            // 
            // مستوى3ToolStripMenuItem
            // 
            this.مستوى3ToolStripMenuItem.Name = "مستوى3ToolStripMenuItem";
            this.مستوى3ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.مستوى3ToolStripMenuItem.Tag = "2";
            this.مستوى3ToolStripMenuItem.Text = "مستوى3";
            this.مستوى3ToolStripMenuItem.Click += new System.EventHandler(this.men_level_Click);
            // 
            // كافةالمستوياتToolStripMenuItem
            // 
            this.كافةالمستوياتToolStripMenuItem.Name = "كافةالمستوياتToolStripMenuItem";
            this.كافةالمستوياتToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.كافةالمستوياتToolStripMenuItem.Tag = "3";
            this.كافةالمستوياتToolStripMenuItem.Text = "كافة المستويات";
            this.كافةالمستوياتToolStripMenuItem.Click += new System.EventHandler(this.men_level_Click);
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "tsb_save_as.Glyph.png");
            this.ImageList1.Images.SetKeyName(1, "1477685332_document_graph.ico");
            this.ImageList1.Images.SetKeyName(2, "x.png");
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(4);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(856, 119);
            this.usc_rib1.TabIndex = 88914;
            // 
            // men_refresh_
            // 
            this.men_refresh_.Name = "men_refresh_";
            this.men_refresh_.Size = new System.Drawing.Size(169, 22);
            this.men_refresh_.Text = "تحديث";
            this.men_refresh_.Click += new System.EventHandler(this.men_refresh__Click);
            // 
            // frm_Accounts_Trial
            // 
            this.ClientSize = new System.Drawing.Size(856, 465);
            this.Controls.Add(this.TreeList1);
            this.Controls.Add(this.usc_rib1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Accounts_Trial.IconOptions.Icon")));
            this.Name = "frm_Accounts_Trial";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ميزان المراجعة";
            this.Load += new System.EventHandler(this.frm_Accounts_Trial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TreeList1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal DevExpress.XtraTreeList.TreeList TreeList1;
        internal System.Windows.Forms.ImageList ImageList1;
        private usc_rib usc_rib1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem men_AccountTeacher;
        private System.Windows.Forms.ToolStripMenuItem men_AccountEdit;
        private System.Windows.Forms.ToolStripMenuItem men_AccountFav;
        private System.Windows.Forms.ToolStripMenuItem مستوىToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مستوى1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مستوى2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مستوى3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem كافةالمستوياتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem men_refresh_;
    }
}
