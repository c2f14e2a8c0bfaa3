namespace PELRIMEX
{
    partial class frm_Materials_Edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Materials_Edit));
            this.contx_material = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_material_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_card = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_movment = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.grd_details = new DevExpress.XtraGrid.GridControl();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.parent_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.parent_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_english = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_print = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_price2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_price3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_price4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cur_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cur_id = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            this.contx_material.SuspendLayout();
            this.SuspendLayout();
            //
            // contx_material
            //
            this.contx_material.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contx_material.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contx_material.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_material_delete,
            this.men_material_card,
            this.men_material_movment});
            this.contx_material.Name = "contextMenuStrip1";
            this.contx_material.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contx_material.Size = new System.Drawing.Size(163, 82);
            this.contx_material.Opening += new System.ComponentModel.CancelEventHandler(this.contx_material_Opening);
            //
            // men_material_delete
            //
            this.men_material_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_material_delete.Image")));
            this.men_material_delete.Name = "men_material_delete";
            this.men_material_delete.Size = new System.Drawing.Size(162, 26);
            this.men_material_delete.Text = "حذف المادة";
            this.men_material_delete.Click += new System.EventHandler(this.men_delete_Click);
            //
            // men_material_card
            //
            this.men_material_card.Image = ((System.Drawing.Image)(resources.GetObject("men_material_card.Image")));
            this.men_material_card.Name = "men_material_card";
            this.men_material_card.Size = new System.Drawing.Size(162, 26);
            this.men_material_card.Text = "بطاقة المادة";
            this.men_material_card.Click += new System.EventHandler(this.men_material_card_Click);
            //
            // men_material_movment
            //
            this.men_material_movment.Image = ((System.Drawing.Image)(resources.GetObject("men_material_movment.Image")));
            this.men_material_movment.Name = "men_material_movment";
            this.men_material_movment.Size = new System.Drawing.Size(162, 26);
            this.men_material_movment.Text = "حركة المادة";
            this.men_material_movment.Click += new System.EventHandler(this.men_material_movment_Click);
            //
            // imageList1
            //
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "BarButtonItem4.Glyph.png");
            this.imageList1.Images.SetKeyName(1, "BarButtonItem4.Glyph.png");
            this.imageList1.Images.SetKeyName(2, "BarButtonItem4.Glyph.png");
            this.imageList1.Images.SetKeyName(3, "BarButtonItem4.Glyph.png");
            //
            // grd_details
            //
            this.grd_details.ContextMenuStrip = this.contx_material;
            this.grd_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_details.Location = new System.Drawing.Point(0, 0);
            this.grd_details.MainView = this.dgv_details;
            this.grd_details.Name = "grd_details";
            this.grd_details.Size = new System.Drawing.Size(874, 389);
            this.grd_details.TabIndex = 89028;
            this.grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_details});
            //
            // dgv_details
            //
            this.dgv_details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.parent_name,
            this.parent_id,
            this.mat_number,
            this.mat_name,
            this.mat_english,
            this.mat_print,
            this.mat_unit,
            this.mat_price1,
            this.mat_price2,
            this.mat_price3,
            this.mat_price4,
            this.mat_code,
            this.mat_id,
            this.mat_note,
            this.cur_name,
            this.cur_id});
            this.dgv_details.GridControl = this.grd_details;
            this.dgv_details.IndicatorWidth = 50;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsCustomization.AllowSort = false;
            this.dgv_details.OptionsFind.AlwaysVisible = true;
            this.dgv_details.OptionsFind.FindDelay = 100;
            this.dgv_details.OptionsFind.FindNullPrompt = "ادخل نص البحث..";
            this.dgv_details.OptionsFind.ShowClearButton = false;
            this.dgv_details.OptionsFind.ShowCloseButton = false;
            this.dgv_details.OptionsFind.ShowFindButton = false;
            this.dgv_details.OptionsMenu.EnableColumnMenu = false;
            this.dgv_details.OptionsMenu.EnableFooterMenu = false;
            this.dgv_details.OptionsNavigation.EnterMoveNextColumn = true;
            this.dgv_details.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_details.OptionsSelection.MultiSelect = true;
            this.dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            this.dgv_details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgv_CustomDrawRowIndicator);
            this.dgv_details.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_details_RowCellStyle);
            //
            // parent_name
            //
            this.parent_name.Caption = "الفهرس";
            this.parent_name.FieldName = "parent_name";
            this.parent_name.Name = "parent_name";
            this.parent_name.OptionsColumn.AllowShowHide = false;
            this.parent_name.Visible = true;
            this.parent_name.VisibleIndex = 0;
            //
            // parent_id
            //
            this.parent_id.Caption = "parent_id";
            this.parent_id.FieldName = "parent_id";
            this.parent_id.Name = "parent_id";
            this.parent_id.OptionsColumn.AllowShowHide = false;
            //
            // mat_number
            //
            this.mat_number.Caption = "الرقم";
            this.mat_number.FieldName = "mat_number";
            this.mat_number.Name = "mat_number";
            this.mat_number.OptionsColumn.AllowShowHide = false;
            this.mat_number.Visible = true;
            this.mat_number.VisibleIndex = 1;
            //
            // mat_name
            //
            this.mat_name.Caption = "الاسم";
            this.mat_name.FieldName = "mat_name";
            this.mat_name.Name = "mat_name";
            this.mat_name.OptionsColumn.AllowShowHide = false;
            this.mat_name.Visible = true;
            this.mat_name.VisibleIndex = 2;
            //
            // mat_english
            //
            this.mat_english.Caption = "الاسم الاجنبي";
            this.mat_english.FieldName = "mat_english";
            this.mat_english.Name = "mat_english";
            this.mat_english.Visible = true;
            this.mat_english.VisibleIndex = 3;
            //
            // mat_print
            //
            this.mat_print.Caption = "الاسم الطباعي";
            this.mat_print.FieldName = "mat_print";
            this.mat_print.Name = "mat_print";
            this.mat_print.Visible = true;
            this.mat_print.VisibleIndex = 4;
            //
            // mat_unit
            //
            this.mat_unit.Caption = "الوحدة";
            this.mat_unit.FieldName = "mat_unit";
            this.mat_unit.Name = "mat_unit";
            this.mat_unit.Visible = true;
            this.mat_unit.VisibleIndex = 5;
            //
            // mat_price1
            //
            this.mat_price1.Caption = "سعر الجملة";
            this.mat_price1.FieldName = "mat_price1";
            this.mat_price1.Name = "mat_price1";
            this.mat_price1.Visible = true;
            this.mat_price1.VisibleIndex = 7;
            //
            // mat_price2
            //
            this.mat_price2.Caption = "سعر نصف الجملة";
            this.mat_price2.FieldName = "mat_price2";
            this.mat_price2.Name = "mat_price2";
            this.mat_price2.Visible = true;
            this.mat_price2.VisibleIndex = 8;
            //
            // mat_price3
            //
            this.mat_price3.Caption = "سعر المفرق";
            this.mat_price3.FieldName = "mat_price3";
            this.mat_price3.Name = "mat_price3";
            this.mat_price3.Visible = true;
            this.mat_price3.VisibleIndex = 9;
            //
            // mat_price4
            //
            this.mat_price4.Caption = "سعر المستهلك";
            this.mat_price4.FieldName = "mat_price4";
            this.mat_price4.Name = "mat_price4";
            this.mat_price4.Visible = true;
            this.mat_price4.VisibleIndex = 10;
            //
            // mat_code
            //
            this.mat_code.Caption = "الباركود";
            this.mat_code.FieldName = "mat_code";
            this.mat_code.Name = "mat_code";
            this.mat_code.Visible = true;
            this.mat_code.VisibleIndex = 11;
            //
            // mat_id
            //
            this.mat_id.Caption = "gridColumn1";
            this.mat_id.FieldName = "mat_id";
            this.mat_id.Name = "mat_id";
            this.mat_id.OptionsColumn.AllowShowHide = false;
            //
            // mat_note
            //
            this.mat_note.Caption = "ملاحظات";
            this.mat_note.FieldName = "mat_note";
            this.mat_note.Name = "mat_note";
            this.mat_note.Visible = true;
            this.mat_note.VisibleIndex = 12;
            //
            // cur_name
            //
            this.cur_name.Caption = "العملة";
            this.cur_name.FieldName = "cur_name";
            this.cur_name.MinWidth = 25;
            this.cur_name.Name = "cur_name";
            this.cur_name.Visible = true;
            this.cur_name.VisibleIndex = 6;
            this.cur_name.Width = 94;
            //
            // cur_id
            //
            this.cur_id.Caption = "gridColumn1";
            this.cur_id.FieldName = "cur_id";
            this.cur_id.MinWidth = 25;
            this.cur_id.Name = "cur_id";
            this.cur_id.OptionsColumn.AllowShowHide = false;
            this.cur_id.Width = 94;
            //
            // frm_Materials_Edit
            //
            this.ClientSize = new System.Drawing.Size(874, 389);
            this.Controls.Add(this.grd_details);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Materials_Edit.IconOptions.Icon")));
            this.Location = new System.Drawing.Point(5, 20);
            this.Name = "frm_Materials_Edit";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعريف مواد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Medicins_Edit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Medicin_FormClosed);
            this.Load += new System.EventHandler(this.frm_Materials_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            this.contx_material.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
