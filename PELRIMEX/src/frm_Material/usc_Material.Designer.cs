namespace PELRIMEX.frm_Material
{
    partial class usc_Material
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usc_Material));
            this.txt_search = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_account_teacher = new System.Windows.Forms.ToolStripMenuItem();
            this.men_account_card = new System.Windows.Forms.ToolStripMenuItem();
            this.men_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.fly = new DevExpress.Utils.FlyoutPanel();
            this.FlyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.grd_material = new DevExpress.XtraGrid.GridControl();
            this.dgv_materials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_parent_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_full_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_last_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cur_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fly)).BeginInit();
            this.fly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FlyoutPanelControl1)).BeginInit();
            this.FlyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_material)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.BackColor = System.Drawing.Color.White;
            this.txt_search.ContextMenuStrip = this.contextMenuStrip1;
            this.txt_search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.Location = new System.Drawing.Point(0, 2);
            this.txt_search.Margin = new System.Windows.Forms.Padding(0);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(349, 24);
            this.txt_search.TabIndex = 0;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_med_name_TextChanged);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_med_name_KeyDown);
            this.txt_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_med_name_KeyPress);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_account_teacher,
            this.men_account_card,
            this.men_refresh});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(179, 82);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_account_teacher
            // 
            this.men_account_teacher.Image = ((System.Drawing.Image)(resources.GetObject("men_account_teacher.Image")));
            this.men_account_teacher.Name = "men_account_teacher";
            this.men_account_teacher.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.men_account_teacher.Size = new System.Drawing.Size(178, 26);
            this.men_account_teacher.Text = "حركة المادة";
            this.men_account_teacher.Click += new System.EventHandler(this.men_account_teacher_Click);
            // 
            // men_account_card
            // 
            this.men_account_card.Image = ((System.Drawing.Image)(resources.GetObject("men_account_card.Image")));
            this.men_account_card.Name = "men_account_card";
            this.men_account_card.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_account_card.Size = new System.Drawing.Size(178, 26);
            this.men_account_card.Text = "بطاقة مادة";
            this.men_account_card.Click += new System.EventHandler(this.men_account_card_Click);
            // 
            // men_refresh
            // 
            this.men_refresh.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh.Image")));
            this.men_refresh.Name = "men_refresh";
            this.men_refresh.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_refresh.Size = new System.Drawing.Size(178, 26);
            this.men_refresh.Text = "تحديث";
            this.men_refresh.Click += new System.EventHandler(this.men_refresh_Click);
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
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleButton1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton1.Location = new System.Drawing.Point(207, 1);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(25, 23);
            this.simpleButton1.TabIndex = 89008;
            this.simpleButton1.Text = "...";
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleButton2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton2.Location = new System.Drawing.Point(1, 4);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(25, 16);
            this.simpleButton2.TabIndex = 89009;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "...";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // fly
            // 
            this.fly.AnimationRate = 100;
            this.fly.AutoSize = true;
            this.fly.Controls.Add(this.FlyoutPanelControl1);
            this.fly.Location = new System.Drawing.Point(137, 32);
            this.fly.Margin = new System.Windows.Forms.Padding(4);
            this.fly.Name = "fly";
            this.fly.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            this.fly.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Top;
            this.fly.OptionsBeakPanel.CloseOnOuterClick = false;
            this.fly.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.fly.OptionsButtonPanel.ButtonPanelHeight = 37;
            this.fly.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            this.fly.OwnerControl = this.txt_search;
            this.fly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fly.Size = new System.Drawing.Size(257, 140);
            this.fly.TabIndex = 89010;
            // 
            // FlyoutPanelControl1
            // 
            this.FlyoutPanelControl1.AutoSize = true;
            this.FlyoutPanelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FlyoutPanelControl1.Controls.Add(this.grd_material);
            this.FlyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlyoutPanelControl1.FlyoutPanel = this.fly;
            this.FlyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.FlyoutPanelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.FlyoutPanelControl1.Name = "FlyoutPanelControl1";
            this.FlyoutPanelControl1.Size = new System.Drawing.Size(257, 140);
            this.FlyoutPanelControl1.TabIndex = 0;
            // 
            // grd_material
            // 
            this.grd_material.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_material.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grd_material.Location = new System.Drawing.Point(2, 2);
            this.grd_material.MainView = this.dgv_materials;
            this.grd_material.Margin = new System.Windows.Forms.Padding(4);
            this.grd_material.Name = "grd_material";
            this.grd_material.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd_material.Size = new System.Drawing.Size(253, 136);
            this.grd_material.TabIndex = 3;
            this.grd_material.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_materials});
            // 
            // dgv_materials
            // 
            this.dgv_materials.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_materials.Appearance.Row.Options.UseFont = true;
            this.dgv_materials.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_mat_id,
            this.col_mat_number,
            this.col_parent_name,
            this.col_mat_name,
            this.col_mat_full_name,
            this.mat_type,
            this.col_mat_unit,
            this.col_mat_price1,
            this.col_mat_price2,
            this.col_mat_price3,
            this.col_mat_price4,
            this.col_last_price,
            this.col_cur_name,
            this.col_mat_balance,
            this.gridColumn2,
            this.gridColumn1,
            this.col_mat_note});
            this.dgv_materials.DetailHeight = 431;
            this.dgv_materials.GridControl = this.grd_material;
            this.dgv_materials.Name = "dgv_materials";
            this.dgv_materials.OptionsBehavior.Editable = false;
            this.dgv_materials.OptionsEditForm.PopupEditFormWidth = 1067;
            this.dgv_materials.OptionsFind.FindDelay = 100;
            this.dgv_materials.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv_materials.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_materials.OptionsSelection.MultiSelect = true;
            this.dgv_materials.OptionsView.ShowGroupPanel = false;
            this.dgv_materials.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgv_materials.OptionsView.ShowIndicator = false;
            this.dgv_materials.RowHeight = 27;
            this.dgv_materials.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgv_details_RowCellClick);
            this.dgv_materials.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_details_RowCellStyle);
            this.dgv_materials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_med_KeyDown);
            // 
            // col_mat_id
            // 
            this.col_mat_id.Caption = "gridColumn1";
            this.col_mat_id.FieldName = "mat_id";
            this.col_mat_id.MinWidth = 27;
            this.col_mat_id.Name = "col_mat_id";
            this.col_mat_id.OptionsColumn.AllowShowHide = false;
            this.col_mat_id.Width = 100;
            // 
            // col_mat_number
            // 
            this.col_mat_number.Caption = "الرقم";
            this.col_mat_number.FieldName = "mat_number";
            this.col_mat_number.Name = "col_mat_number";
            this.col_mat_number.Visible = true;
            this.col_mat_number.VisibleIndex = 0;
            this.col_mat_number.Width = 100;
            // 
            // col_parent_name
            // 
            this.col_parent_name.Caption = "الفهرس";
            this.col_parent_name.FieldName = "parent_name";
            this.col_parent_name.MinWidth = 27;
            this.col_parent_name.Name = "col_parent_name";
            this.col_parent_name.Visible = true;
            this.col_parent_name.VisibleIndex = 1;
            this.col_parent_name.Width = 100;
            // 
            // col_mat_name
            // 
            this.col_mat_name.Caption = "المادة";
            this.col_mat_name.FieldName = "mat_name";
            this.col_mat_name.MinWidth = 120;
            this.col_mat_name.Name = "col_mat_name";
            this.col_mat_name.Visible = true;
            this.col_mat_name.VisibleIndex = 3;
            this.col_mat_name.Width = 120;
            // 
            // col_mat_full_name
            // 
            this.col_mat_full_name.Caption = "المادة";
            this.col_mat_full_name.FieldName = "mat_full_name";
            this.col_mat_full_name.MinWidth = 120;
            this.col_mat_full_name.Name = "col_mat_full_name";
            this.col_mat_full_name.Visible = true;
            this.col_mat_full_name.VisibleIndex = 2;
            this.col_mat_full_name.Width = 120;
            // 
            // mat_type
            // 
            this.mat_type.Caption = "الشكل";
            this.mat_type.FieldName = "mat_type";
            this.mat_type.MinWidth = 27;
            this.mat_type.Name = "mat_type";
            this.mat_type.Visible = true;
            this.mat_type.VisibleIndex = 5;
            this.mat_type.Width = 100;
            // 
            // col_mat_unit
            // 
            this.col_mat_unit.Caption = "الوحدة";
            this.col_mat_unit.FieldName = "mat_unit";
            this.col_mat_unit.MinWidth = 27;
            this.col_mat_unit.Name = "col_mat_unit";
            this.col_mat_unit.Visible = true;
            this.col_mat_unit.VisibleIndex = 6;
            this.col_mat_unit.Width = 100;
            // 
            // col_mat_price1
            // 
            this.col_mat_price1.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_price1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_price1.Caption = "جملة";
            this.col_mat_price1.DisplayFormat.FormatString = "G29";
            this.col_mat_price1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_price1.FieldName = "mat_price1";
            this.col_mat_price1.MinWidth = 27;
            this.col_mat_price1.Name = "col_mat_price1";
            this.col_mat_price1.Visible = true;
            this.col_mat_price1.VisibleIndex = 7;
            this.col_mat_price1.Width = 100;
            // 
            // col_mat_price2
            // 
            this.col_mat_price2.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_price2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_price2.Caption = "نصف جملة";
            this.col_mat_price2.DisplayFormat.FormatString = "G29";
            this.col_mat_price2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_price2.FieldName = "mat_price2";
            this.col_mat_price2.MinWidth = 27;
            this.col_mat_price2.Name = "col_mat_price2";
            this.col_mat_price2.Visible = true;
            this.col_mat_price2.VisibleIndex = 8;
            this.col_mat_price2.Width = 100;
            // 
            // col_mat_price3
            // 
            this.col_mat_price3.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_price3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_price3.Caption = "مفرق";
            this.col_mat_price3.DisplayFormat.FormatString = "G29";
            this.col_mat_price3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_price3.FieldName = "mat_price3";
            this.col_mat_price3.MinWidth = 27;
            this.col_mat_price3.Name = "col_mat_price3";
            this.col_mat_price3.Visible = true;
            this.col_mat_price3.VisibleIndex = 9;
            this.col_mat_price3.Width = 100;
            // 
            // col_mat_price4
            // 
            this.col_mat_price4.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_price4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_price4.Caption = "مستهلك";
            this.col_mat_price4.DisplayFormat.FormatString = "G29";
            this.col_mat_price4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_price4.FieldName = "mat_price4";
            this.col_mat_price4.MinWidth = 27;
            this.col_mat_price4.Name = "col_mat_price4";
            this.col_mat_price4.Visible = true;
            this.col_mat_price4.VisibleIndex = 10;
            this.col_mat_price4.Width = 100;
            // 
            // col_last_price
            // 
            this.col_last_price.AppearanceCell.Options.UseTextOptions = true;
            this.col_last_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_last_price.Caption = "اخر شراء";
            this.col_last_price.DisplayFormat.FormatString = "G29";
            this.col_last_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_last_price.FieldName = "mat_last_price";
            this.col_last_price.MinWidth = 27;
            this.col_last_price.Name = "col_last_price";
            this.col_last_price.Visible = true;
            this.col_last_price.VisibleIndex = 11;
            this.col_last_price.Width = 100;
            // 
            // col_cur_name
            // 
            this.col_cur_name.Caption = "العملة";
            this.col_cur_name.FieldName = "cur_name";
            this.col_cur_name.MinWidth = 27;
            this.col_cur_name.Name = "col_cur_name";
            this.col_cur_name.Visible = true;
            this.col_cur_name.VisibleIndex = 12;
            this.col_cur_name.Width = 100;
            // 
            // col_mat_balance
            // 
            this.col_mat_balance.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_balance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_balance.Caption = "المخزون";
            this.col_mat_balance.DisplayFormat.FormatString = "G29";
            this.col_mat_balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_balance.FieldName = "mat_balance";
            this.col_mat_balance.MinWidth = 27;
            this.col_mat_balance.Name = "col_mat_balance";
            this.col_mat_balance.Visible = true;
            this.col_mat_balance.VisibleIndex = 4;
            this.col_mat_balance.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "المخزون";
            this.gridColumn2.FieldName = "mat_balance_unit1";
            this.gridColumn2.MinWidth = 25;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 14;
            this.gridColumn2.Width = 94;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "الفرط";
            this.gridColumn1.FieldName = "mat_balance_unit2";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 15;
            this.gridColumn1.Width = 94;
            // 
            // col_mat_note
            // 
            this.col_mat_note.Caption = "ملاحظات";
            this.col_mat_note.FieldName = "mat_note";
            this.col_mat_note.MinWidth = 27;
            this.col_mat_note.Name = "col_mat_note";
            this.col_mat_note.Visible = true;
            this.col_mat_note.VisibleIndex = 13;
            this.col_mat_note.Width = 100;
            // 
            // usc_Material
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.fly);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.simpleButton1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "usc_Material";
            this.Size = new System.Drawing.Size(351, 28);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fly)).EndInit();
            this.fly.ResumeLayout(false);
            this.fly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FlyoutPanelControl1)).EndInit();
            this.FlyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_material)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_account_teacher;
        private System.Windows.Forms.ToolStripMenuItem men_account_card;
        private System.Windows.Forms.ToolStripMenuItem men_refresh;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        public DevExpress.Utils.FlyoutPanel fly;
        internal DevExpress.Utils.FlyoutPanelControl FlyoutPanelControl1;
        private DevExpress.XtraGrid.GridControl grd_material;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_materials;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_parent_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_full_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_balance;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price1;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price2;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price3;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price4;
        private DevExpress.XtraGrid.Columns.GridColumn col_last_price;
        private DevExpress.XtraGrid.Columns.GridColumn col_cur_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_note;
        private DevExpress.XtraGrid.Columns.GridColumn mat_type;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
