namespace PELRIMEX
{
    partial class frm_man_calculate
    {
        private System.Windows.Forms.BindingNavigator bin_movment;
        private System.Windows.Forms.ToolStripButton btn_save;
        private System.Windows.Forms.ToolStripButton btn_new;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Columns.GridColumn det_name;
        private DevExpress.XtraGrid.Columns.GridColumn det_amount;
        private DevExpress.XtraGrid.Columns.GridColumn det_percent;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_man_calculate));
            this.bin_movment = new System.Windows.Forms.BindingNavigator(this.components);
            this.btn_save = new System.Windows.Forms.ToolStripButton();
            this.btn_new = new System.Windows.Forms.ToolStripButton();
            this.grd_details = new DevExpress.XtraGrid.GridControl();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.det_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_percent = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bin_movment)).BeginInit();
            this.bin_movment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            this.SuspendLayout();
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
            this.btn_save,
            this.btn_new});
            this.bin_movment.Location = new System.Drawing.Point(0, 331);
            this.bin_movment.MoveFirstItem = null;
            this.bin_movment.MoveLastItem = null;
            this.bin_movment.MoveNextItem = null;
            this.bin_movment.MovePreviousItem = null;
            this.bin_movment.Name = "bin_movment";
            this.bin_movment.PositionItem = null;
            this.bin_movment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bin_movment.Size = new System.Drawing.Size(399, 35);
            this.bin_movment.TabIndex = 88909;
            this.bin_movment.Text = "bindingNavigator1";
            // 
            // btn_save
            // 
            this.btn_save.AutoToolTip = false;
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(67, 32);
            this.btn_save.Text = "موافق";
            this.btn_save.Click += new System.EventHandler(this.Btn_save_Click);
            // 
            // btn_new
            // 
            this.btn_new.AutoToolTip = false;
            this.btn_new.Image = global::PELRIMEX.Properties.Resources.cancel_32x323;
            this.btn_new.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(62, 32);
            this.btn_new.Text = "اغلاق";
            this.btn_new.Click += new System.EventHandler(this.Btn_new_Click);
            // 
            // grd_details
            // 
            this.grd_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_details.Location = new System.Drawing.Point(0, 0);
            this.grd_details.MainView = this.dgv_details;
            this.grd_details.Name = "grd_details";
            this.grd_details.Size = new System.Drawing.Size(399, 331);
            this.grd_details.TabIndex = 88910;
            this.grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_details});
            // 
            // dgv_details
            // 
            this.dgv_details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.det_name,
            this.det_amount,
            this.det_percent});
            this.dgv_details.GridControl = this.grd_details;
            this.dgv_details.IndicatorWidth = 50;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.dgv_details.OptionsCustomization.AllowSort = false;
            this.dgv_details.OptionsFind.ClearFindOnClose = false;
            this.dgv_details.OptionsFind.FindDelay = 100;
            this.dgv_details.OptionsFind.FindNullPrompt = "ادخل نص البحث..";
            this.dgv_details.OptionsFind.SearchInPreview = true;
            this.dgv_details.OptionsFind.ShowClearButton = false;
            this.dgv_details.OptionsFind.ShowCloseButton = false;
            this.dgv_details.OptionsFind.ShowFindButton = false;
            this.dgv_details.OptionsMenu.EnableColumnMenu = false;
            this.dgv_details.OptionsNavigation.EnterMoveNextColumn = true;
            this.dgv_details.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            this.dgv_details.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.Dgv_details_CellValueChanged);
            // 
            // det_name
            // 
            this.det_name.Caption = "الاضافات";
            this.det_name.FieldName = "det_name";
            this.det_name.Name = "det_name";
            this.det_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_name.Visible = true;
            this.det_name.VisibleIndex = 0;
            this.det_name.Width = 153;
            // 
            // det_amount
            // 
            this.det_amount.Caption = "مبلغ";
            this.det_amount.FieldName = "det_amount";
            this.det_amount.Name = "det_amount";
            this.det_amount.Visible = true;
            this.det_amount.VisibleIndex = 1;
            this.det_amount.Width = 72;
            // 
            // det_percent
            // 
            this.det_percent.AppearanceCell.Options.UseTextOptions = true;
            this.det_percent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.det_percent.Caption = "نسبة";
            this.det_percent.FieldName = "det_percent";
            this.det_percent.Name = "det_percent";
            this.det_percent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_percent.Visible = true;
            this.det_percent.VisibleIndex = 2;
            this.det_percent.Width = 122;
            // 
            // frm_man_calculate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 366);
            this.Controls.Add(this.grd_details);
            this.Controls.Add(this.bin_movment);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_man_calculate";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب سعر المبيع";
            ((System.ComponentModel.ISupportInitialize)(this.bin_movment)).EndInit();
            this.bin_movment.ResumeLayout(false);
            this.bin_movment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
