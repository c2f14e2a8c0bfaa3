namespace PELRIMEX
{
    partial class frm_Account_End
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Account_End));
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cox_treeview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_inventory = new System.Windows.Forms.ToolStripMenuItem();
            this.men_teacher = new System.Windows.Forms.ToolStripMenuItem();
            this.men_desktop_shortcut = new System.Windows.Forms.ToolStripMenuItem();
            this.men_short_home = new System.Windows.Forms.ToolStripMenuItem();
            this.men_short_end = new System.Windows.Forms.ToolStripMenuItem();
            this.بحثToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.short_print = new System.Windows.Forms.ToolStripMenuItem();
            this.men_shorcuts = new System.Windows.Forms.MenuStrip();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_madion_balance = new System.Windows.Forms.TextBox();
            this.txt_maduin = new System.Windows.Forms.TextBox();
            this.txt_maduin_final = new System.Windows.Forms.TextBox();
            this.txt_loaner = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_loaner_balance = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_loaner_final = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.usc_rib1 = new usc_rib();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.cox_treeview.SuspendLayout();
            this.men_shorcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_details
            // 
            this.dgv_details.DetailHeight = 431;
            this.dgv_details.GridControl = this.grd;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.Editable = false;
            this.dgv_details.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.dgv_details;
            gridLevelNode1.RelationName = "Level1";
            this.grd.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grd.Location = new System.Drawing.Point(3, 4);
            this.grd.MainView = this.dgv;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(1003, 503);
            this.grd.TabIndex = 88908;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv,
            this.dgv_details});
            // 
            // dgv
            // 
            this.dgv.DetailHeight = 431;
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 58;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsCustomization.AllowSort = false;
            this.dgv.OptionsDetail.ShowDetailTabs = false;
            this.dgv.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv.OptionsFind.AllowFindPanel = false;
            this.dgv.OptionsFind.FindDelay = 100;
            this.dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.dgv.OptionsFind.ShowClearButton = false;
            this.dgv.OptionsFind.ShowCloseButton = false;
            this.dgv.OptionsFind.ShowFindButton = false;
            this.dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgv_RowCellClick);
            this.dgv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_RowCellStyle);
            this.dgv.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.dgv_ColumnWidthChanged);
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // cox_treeview
            // 
            this.cox_treeview.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cox_treeview.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cox_treeview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_edit,
            this.men_material_inventory,
            this.men_teacher,
            this.men_desktop_shortcut});
            this.cox_treeview.Name = "contextMenuStrip1";
            this.cox_treeview.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cox_treeview.Size = new System.Drawing.Size(177, 108);
            this.cox_treeview.Opening += new System.ComponentModel.CancelEventHandler(this.cox_treeview_Opening);
            // 
            // men_edit
            // 
            this.men_edit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_edit.Image")));
            this.men_edit.Name = "men_edit";
            this.men_edit.Size = new System.Drawing.Size(176, 26);
            this.men_edit.Text = "بطاقة الحساب";
            this.men_edit.Click += new System.EventHandler(this.men_edit_Click);
            // 
            // men_material_inventory
            // 
            this.men_material_inventory.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_material_inventory.Image = ((System.Drawing.Image)(resources.GetObject("men_material_inventory.Image")));
            this.men_material_inventory.Name = "men_material_inventory";
            this.men_material_inventory.Size = new System.Drawing.Size(176, 26);
            this.men_material_inventory.Text = "عرض التفاصيل";
            this.men_material_inventory.Click += new System.EventHandler(this.men_material_inventory_Click);
            // 
            // men_teacher
            // 
            this.men_teacher.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_teacher.Image = ((System.Drawing.Image)(resources.GetObject("men_teacher.Image")));
            this.men_teacher.Name = "men_teacher";
            this.men_teacher.Size = new System.Drawing.Size(176, 26);
            this.men_teacher.Text = "كشف حساب";
            this.men_teacher.Click += new System.EventHandler(this.men_teacher_Click);
            // 
            // men_desktop_shortcut
            // 
            this.men_desktop_shortcut.Image = ((System.Drawing.Image)(resources.GetObject("men_desktop_shortcut.Image")));
            this.men_desktop_shortcut.Name = "men_desktop_shortcut";
            this.men_desktop_shortcut.Size = new System.Drawing.Size(176, 26);
            this.men_desktop_shortcut.Text = "انشاء اختصار";
            this.men_desktop_shortcut.Click += new System.EventHandler(this.men_desktop_shortcut_Click);
            // 
            // men_short_home
            // 
            this.men_short_home.Name = "men_short_home";
            this.men_short_home.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Home)));
            this.men_short_home.Size = new System.Drawing.Size(61, 93);
            this.men_short_home.Text = "home";
            // 
            // men_short_end
            // 
            this.men_short_end.Name = "men_short_end";
            this.men_short_end.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.End)));
            this.men_short_end.Size = new System.Drawing.Size(48, 93);
            this.men_short_end.Text = "end";
            // 
            // بحثToolStripMenuItem
            // 
            this.بحثToolStripMenuItem.Name = "بحثToolStripMenuItem";
            this.بحثToolStripMenuItem.Size = new System.Drawing.Size(14, 93);
            // 
            // short_print
            // 
            this.short_print.Name = "short_print";
            this.short_print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.short_print.Size = new System.Drawing.Size(62, 93);
            this.short_print.Text = "طباعة";
            this.short_print.Visible = false;
            // 
            // men_shorcuts
            // 
            this.men_shorcuts.AutoSize = false;
            this.men_shorcuts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.men_shorcuts.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_shorcuts.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.men_shorcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_short_home,
            this.men_short_end,
            this.بحثToolStripMenuItem,
            this.short_print});
            this.men_shorcuts.Location = new System.Drawing.Point(0, 626);
            this.men_shorcuts.Name = "men_shorcuts";
            this.men_shorcuts.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.men_shorcuts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.men_shorcuts.Size = new System.Drawing.Size(1013, 97);
            this.men_shorcuts.TabIndex = 213;
            this.men_shorcuts.Text = "menuStrip2";
            this.men_shorcuts.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Controls.Add(this.usc_rib1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1013, 724);
            this.panel2.TabIndex = 167;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grd, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 121);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1009, 601);
            this.tableLayoutPanel1.TabIndex = 88912;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.txt_madion_balance, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt_maduin, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt_maduin_final, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt_loaner, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt_loaner_balance, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt_loaner_final, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label3, 2, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 511);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1009, 90);
            this.tableLayoutPanel2.TabIndex = 88911;
            // 
            // txt_madion_balance
            // 
            this.txt_madion_balance.BackColor = System.Drawing.Color.White;
            this.txt_madion_balance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_madion_balance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_madion_balance.Location = new System.Drawing.Point(831, 31);
            this.txt_madion_balance.Margin = new System.Windows.Forms.Padding(1);
            this.txt_madion_balance.Name = "txt_madion_balance";
            this.txt_madion_balance.ReadOnly = true;
            this.txt_madion_balance.Size = new System.Drawing.Size(117, 20);
            this.txt_madion_balance.TabIndex = 208;
            // 
            // txt_maduin
            // 
            this.txt_maduin.BackColor = System.Drawing.Color.White;
            this.txt_maduin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_maduin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_maduin.Location = new System.Drawing.Point(831, 2);
            this.txt_maduin.Margin = new System.Windows.Forms.Padding(1);
            this.txt_maduin.Name = "txt_maduin";
            this.txt_maduin.ReadOnly = true;
            this.txt_maduin.Size = new System.Drawing.Size(117, 20);
            this.txt_maduin.TabIndex = 0;
            // 
            // txt_maduin_final
            // 
            this.txt_maduin_final.BackColor = System.Drawing.Color.White;
            this.txt_maduin_final.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_maduin_final.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_maduin_final.Location = new System.Drawing.Point(831, 60);
            this.txt_maduin_final.Margin = new System.Windows.Forms.Padding(1);
            this.txt_maduin_final.Name = "txt_maduin_final";
            this.txt_maduin_final.ReadOnly = true;
            this.txt_maduin_final.Size = new System.Drawing.Size(117, 20);
            this.txt_maduin_final.TabIndex = 209;
            // 
            // txt_loaner
            // 
            this.txt_loaner.BackColor = System.Drawing.Color.White;
            this.txt_loaner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_loaner.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_loaner.Location = new System.Drawing.Point(644, 2);
            this.txt_loaner.Margin = new System.Windows.Forms.Padding(1);
            this.txt_loaner.Name = "txt_loaner";
            this.txt_loaner.ReadOnly = true;
            this.txt_loaner.Size = new System.Drawing.Size(117, 20);
            this.txt_loaner.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(764, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 26);
            this.label1.TabIndex = 3;
            this.label1.Text = "المجموع";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_loaner_balance
            // 
            this.txt_loaner_balance.BackColor = System.Drawing.Color.White;
            this.txt_loaner_balance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_loaner_balance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_loaner_balance.Location = new System.Drawing.Point(644, 31);
            this.txt_loaner_balance.Margin = new System.Windows.Forms.Padding(1);
            this.txt_loaner_balance.Name = "txt_loaner_balance";
            this.txt_loaner_balance.ReadOnly = true;
            this.txt_loaner_balance.Size = new System.Drawing.Size(117, 20);
            this.txt_loaner_balance.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(764, 31);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 26);
            this.label2.TabIndex = 4;
            this.label2.Text = " ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_loaner_final
            // 
            this.txt_loaner_final.BackColor = System.Drawing.Color.White;
            this.txt_loaner_final.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_loaner_final.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_loaner_final.Location = new System.Drawing.Point(644, 60);
            this.txt_loaner_final.Margin = new System.Windows.Forms.Padding(1);
            this.txt_loaner_final.Name = "txt_loaner_final";
            this.txt_loaner_final.ReadOnly = true;
            this.txt_loaner_final.Size = new System.Drawing.Size(117, 20);
            this.txt_loaner_final.TabIndex = 210;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(764, 60);
            this.label3.Margin = new System.Windows.Forms.Padding(1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 28);
            this.label3.TabIndex = 211;
            this.label3.Text = " ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(2, 2);
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(1009, 119);
            this.usc_rib1.TabIndex = 2210;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
            // 
            // frm_Account_End
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 724);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.men_shorcuts);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Account_End.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_Account_End";
            this.Opacity = 0D;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "الحسابات الختامية";
            this.Load += new System.EventHandler(this.frm_Account_End_Trading_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.cox_treeview.ResumeLayout(false);
            this.men_shorcuts.ResumeLayout(false);
            this.men_shorcuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cox_treeview;
        private System.Windows.Forms.ToolStripMenuItem men_edit;
        private System.Windows.Forms.ToolStripMenuItem men_desktop_shortcut;
        private System.Windows.Forms.ToolStripMenuItem men_teacher;
        private System.Windows.Forms.ToolStripMenuItem men_material_inventory;
        private System.Windows.Forms.ToolStripMenuItem men_short_home;
        private System.Windows.Forms.ToolStripMenuItem men_short_end;
        private System.Windows.Forms.ToolStripMenuItem بحثToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem short_print;
        private System.Windows.Forms.MenuStrip men_shorcuts;
        private DevExpress.XtraEditors.PanelControl panel2;
        private usc_rib usc_rib1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox txt_madion_balance;
        private System.Windows.Forms.TextBox txt_loaner;
        private System.Windows.Forms.TextBox txt_maduin;
        private System.Windows.Forms.TextBox txt_loaner_balance;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_maduin_final;
        private System.Windows.Forms.TextBox txt_loaner_final;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
    }
}
