namespace PELRIMEX
{
    partial class frm_Material_Tree
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contx_material;
        private System.Windows.Forms.ToolStripMenuItem men_new;
        private System.Windows.Forms.ToolStripMenuItem men_edit;
        private System.Windows.Forms.ToolStripMenuItem men_material_delete;
        private System.Windows.Forms.ToolStripMenuItem men_material_movment;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_catagory_search;
        private TreeEx.TreeLE trv_catagory;
        private System.Windows.Forms.ContextMenuStrip contx_category;
        private System.Windows.Forms.ToolStripMenuItem men_category_edit;
        private System.Windows.Forms.ToolStripMenuItem men_category_delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem men_material_copy;
        private System.Windows.Forms.ToolStripMenuItem men_mater_cut;
        private System.Windows.Forms.ToolStripMenuItem men_material_past;
        private System.Windows.Forms.ToolStripMenuItem men_material_merg;
        private System.Windows.Forms.ToolStripMenuItem men_barcode;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private DevExpress.XtraGrid.Columns.GridColumn mat_id;
        private DevExpress.XtraGrid.Columns.GridColumn mat_number;
        private DevExpress.XtraGrid.Columns.GridColumn mat_name;
        private DevExpress.XtraGrid.Columns.GridColumn mat_english;
        private DevExpress.XtraGrid.Columns.GridColumn mat_print;
        private DevExpress.XtraGrid.Columns.GridColumn mat_kind_name;
        private DevExpress.XtraGrid.Columns.GridColumn mat_price1;
        private DevExpress.XtraGrid.Columns.GridColumn mat_price2;
        private DevExpress.XtraGrid.Columns.GridColumn mat_price3;
        private DevExpress.XtraGrid.Columns.GridColumn mat_price4;
        private DevExpress.XtraGrid.Columns.GridColumn mat_unit2_price1;
        private DevExpress.XtraGrid.Columns.GridColumn mat_unit2_price2;
        private DevExpress.XtraGrid.Columns.GridColumn mat_unit2_price3;
        private DevExpress.XtraGrid.Columns.GridColumn mat_unit2_price4;
        private DevExpress.XtraGrid.Columns.GridColumn mat_kind;
        private DevExpress.XtraGrid.Columns.GridColumn mat_min;
        private DevExpress.XtraGrid.Columns.GridColumn serial_option;
        private DevExpress.XtraGrid.Columns.GridColumn time_option;
        private DevExpress.XtraGrid.Columns.GridColumn mat_unit;
        private DevExpress.XtraGrid.Columns.GridColumn mat_unit2;
        private DevExpress.XtraGrid.Columns.GridColumn mat_unit2_num;
        private DevExpress.XtraGrid.Columns.GridColumn mat_unit_default;
        private DevExpress.XtraGrid.Columns.GridColumn unit_default;
        private DevExpress.XtraGrid.Columns.GridColumn cur_name;
        private DevExpress.XtraGrid.Columns.GridColumn cur_id;
        private DevExpress.XtraGrid.Columns.GridColumn mat_code;
        private DevExpress.XtraGrid.Columns.GridColumn security_name;
        private DevExpress.XtraGrid.Columns.GridColumn parent_name;
        private DevExpress.XtraGrid.Columns.GridColumn mat_full_name;
        private DevExpress.XtraGrid.Columns.GridColumn mat_balance;
        private DevExpress.XtraGrid.Columns.GridColumn mat_note;
        private DevExpress.XtraGrid.Columns.GridColumn mat_security;
        private DevExpress.XtraGrid.Columns.GridColumn color;
        private DevExpress.XtraGrid.Columns.GridColumn parent_id;
        private DevExpress.XtraGrid.Columns.GridColumn mat_time_option;
        private DevExpress.XtraGrid.Columns.GridColumn mat_serial_option;
        private usc_rib usc_rib1;
        private DevExpress.XtraGrid.Columns.GridColumn mat_type;
        private DevExpress.XtraGrid.Columns.GridColumn mat_discount1;
        private DevExpress.XtraGrid.Columns.GridColumn mat_extra1;
        private DevExpress.XtraGrid.Columns.GridColumn mat_bouns1;
        private DevExpress.XtraGrid.Columns.GridColumn mat_discount2;
        private DevExpress.XtraGrid.Columns.GridColumn mat_extra2;
        private DevExpress.XtraGrid.Columns.GridColumn mat_bouns2;
        private DevExpress.XtraGrid.Columns.GridColumn mat_discount3;
        private DevExpress.XtraGrid.Columns.GridColumn mat_extra3;
        private DevExpress.XtraGrid.Columns.GridColumn mat_bouns3;
        private DevExpress.XtraGrid.Columns.GridColumn updated;
        private FastReport.Report report1;
        private System.Windows.Forms.ToolStripMenuItem men_category_cut;
        private System.Windows.Forms.ToolStripMenuItem men_category_past;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colmat_chk;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn mat_tax;
        private System.Windows.Forms.ToolStripMenuItem men_parent_refresh;
        private System.Windows.Forms.ToolStripMenuItem men_category_level1_new;
        private System.Windows.Forms.ToolStripMenuItem men_category_level2_new;
        private DevExpress.XtraGrid.Columns.GridColumn parent_number;
        private DevExpress.XtraGrid.Columns.GridColumn mat_time;
        private System.Windows.Forms.ToolStripMenuItem men_color;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.ToolStripMenuItem men_note_like;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn mat_status;
        private System.Windows.Forms.ToolStripMenuItem men_beta;
        private System.Windows.Forms.ToolStripMenuItem men_category_on;
        private System.Windows.Forms.ToolStripMenuItem men_category_off;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Material_Tree));
            this.contx_material = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_note_like = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_movment = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_merg = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.men_mater_cut = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_past = new System.Windows.Forms.ToolStripMenuItem();
            this.men_barcode = new System.Windows.Forms.ToolStripMenuItem();
            this.men_color = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.trv_catagory = new TreeEx.TreeLE();
            this.contx_category = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_category_level1_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_category_level2_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_category_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_category_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.men_category_cut = new System.Windows.Forms.ToolStripMenuItem();
            this.men_category_past = new System.Windows.Forms.ToolStripMenuItem();
            this.men_beta = new System.Windows.Forms.ToolStripMenuItem();
            this.men_category_on = new System.Windows.Forms.ToolStripMenuItem();
            this.men_category_off = new System.Windows.Forms.ToolStripMenuItem();
            this.men_parent_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txt_catagory_search = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmat_chk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_english = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_print = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_kind_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_price2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_price3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_price4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_unit2_price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_unit2_price2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_unit2_price3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_unit2_price4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_kind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_min = new DevExpress.XtraGrid.Columns.GridColumn();
            this.serial_option = new DevExpress.XtraGrid.Columns.GridColumn();
            this.time_option = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_unit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_unit2_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_unit_default = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unit_default = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cur_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cur_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.security_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.parent_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.parent_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_full_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_security = new DevExpress.XtraGrid.Columns.GridColumn();
            this.parent_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_time_option = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_serial_option = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_discount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_extra1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_bouns1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_discount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_extra2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_bouns2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_discount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_extra3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_bouns3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.updated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_tax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.usc_rib1 = new PELRIMEX.usc_rib();
            this.report1 = new FastReport.Report();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contx_material.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.contx_category.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
            this.SuspendLayout();
            // 
            // contx_material
            // 
            this.contx_material.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contx_material.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contx_material.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_new,
            this.men_edit,
            this.men_material_delete,
            this.men_note_like,
            this.men_material_movment,
            this.men_material_merg,
            this.men_material_copy,
            this.men_mater_cut,
            this.men_material_past,
            this.men_barcode,
            this.men_color});
            this.contx_material.Name = "contextMenuStrip1";
            this.contx_material.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contx_material.Size = new System.Drawing.Size(201, 290);
            this.contx_material.Opening += new System.ComponentModel.CancelEventHandler(this.contx_material_Opening);
            // 
            // men_new
            // 
            this.men_new.Image = ((System.Drawing.Image)(resources.GetObject("men_new.Image")));
            this.men_new.Name = "men_new";
            this.men_new.Size = new System.Drawing.Size(200, 26);
            this.men_new.Text = "جديد";
            this.men_new.Click += new System.EventHandler(this.men_new_Click);
            // 
            // men_edit
            // 
            this.men_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_edit.Image")));
            this.men_edit.Name = "men_edit";
            this.men_edit.Size = new System.Drawing.Size(200, 26);
            this.men_edit.Text = "بطاقة";
            this.men_edit.Click += new System.EventHandler(this.men_material_edit_Click);
            // 
            // men_material_delete
            // 
            this.men_material_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_material_delete.Image")));
            this.men_material_delete.Name = "men_material_delete";
            this.men_material_delete.Size = new System.Drawing.Size(200, 26);
            this.men_material_delete.Text = "حذف";
            this.men_material_delete.Click += new System.EventHandler(this.men_delete_Click);
            // 
            // men_note_like
            // 
            this.men_note_like.Name = "men_note_like";
            this.men_note_like.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.men_note_like.Size = new System.Drawing.Size(200, 26);
            this.men_note_like.Text = "مشابه بالتركيب";
            this.men_note_like.Visible = false;
            this.men_note_like.Click += new System.EventHandler(this.men_note_like_Click);
            // 
            // men_material_movment
            // 
            this.men_material_movment.Image = ((System.Drawing.Image)(resources.GetObject("men_material_movment.Image")));
            this.men_material_movment.Name = "men_material_movment";
            this.men_material_movment.Size = new System.Drawing.Size(200, 26);
            this.men_material_movment.Text = "حركة المادة";
            this.men_material_movment.Click += new System.EventHandler(this.men_material_movment_Click);
            // 
            // men_material_merg
            // 
            this.men_material_merg.Image = ((System.Drawing.Image)(resources.GetObject("men_material_merg.Image")));
            this.men_material_merg.Name = "men_material_merg";
            this.men_material_merg.Size = new System.Drawing.Size(200, 26);
            this.men_material_merg.Text = "نقل حركات المادة";
            this.men_material_merg.Click += new System.EventHandler(this.men_material_merg_Click);
            // 
            // men_material_copy
            // 
            this.men_material_copy.Image = ((System.Drawing.Image)(resources.GetObject("men_material_copy.Image")));
            this.men_material_copy.Name = "men_material_copy";
            this.men_material_copy.Size = new System.Drawing.Size(200, 26);
            this.men_material_copy.Text = "نسخ";
            this.men_material_copy.Click += new System.EventHandler(this.men_material_copy_Click);
            // 
            // men_mater_cut
            // 
            this.men_mater_cut.Image = ((System.Drawing.Image)(resources.GetObject("men_mater_cut.Image")));
            this.men_mater_cut.Name = "men_mater_cut";
            this.men_mater_cut.Size = new System.Drawing.Size(200, 26);
            this.men_mater_cut.Text = "قص";
            this.men_mater_cut.Click += new System.EventHandler(this.men_mater_cut_Click);
            // 
            // men_material_past
            // 
            this.men_material_past.Image = ((System.Drawing.Image)(resources.GetObject("men_material_past.Image")));
            this.men_material_past.Name = "men_material_past";
            this.men_material_past.Size = new System.Drawing.Size(200, 26);
            this.men_material_past.Text = "لصق";
            this.men_material_past.Click += new System.EventHandler(this.men_material_past_Click);
            // 
            // men_barcode
            // 
            this.men_barcode.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_barcode.Image = ((System.Drawing.Image)(resources.GetObject("men_barcode.Image")));
            this.men_barcode.Name = "men_barcode";
            this.men_barcode.Size = new System.Drawing.Size(200, 26);
            this.men_barcode.Text = "طباعة لصاقات";
            this.men_barcode.Click += new System.EventHandler(this.men_barcode_Click);
            // 
            // men_color
            // 
            this.men_color.Image = global::PELRIMEX.Properties.Resources.pagecolor_32x32;
            this.men_color.Name = "men_color";
            this.men_color.Size = new System.Drawing.Size(200, 26);
            this.men_color.Text = "تلوين سطر";
            this.men_color.Click += new System.EventHandler(this.men_color_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.checkBox1);
            this.splitContainer1.Panel2.Controls.Add(this.grd);
            this.splitContainer1.Panel2.Controls.Add(this.usc_rib1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1344, 596);
            this.splitContainer1.SplitterDistance = 410;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 88896;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.trv_catagory);
            this.panel2.Controls.Add(this.txt_catagory_search);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(410, 596);
            this.panel2.TabIndex = 2094;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Image = global::PELRIMEX.Properties.Resources.search_16x16;
            this.label7.Location = new System.Drawing.Point(8, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 18);
            this.label7.TabIndex = 2050;
            // 
            // trv_catagory
            // 
            this.trv_catagory.AllowDrop = true;
            this.trv_catagory.BackColor = System.Drawing.Color.White;
            this.trv_catagory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trv_catagory.ContextMenuStrip = this.contx_category;
            this.trv_catagory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trv_catagory.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.trv_catagory.HideSelection = false;
            this.trv_catagory.ImageIndex = 0;
            this.trv_catagory.ImageList = this.imageList1;
            this.trv_catagory.Location = new System.Drawing.Point(0, 26);
            this.trv_catagory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trv_catagory.Name = "trv_catagory";
            this.trv_catagory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trv_catagory.RightToLeftLayout = true;
            this.trv_catagory.SelectedImageIndex = 0;
            this.trv_catagory.Size = new System.Drawing.Size(408, 568);
            this.trv_catagory.TabIndex = 2051;
            this.trv_catagory.TabStop = false;
            this.trv_catagory.ValidateLabelEdit += new TreeEx.TreeLE.ValidateLabelEditEventHandler(this.trv_catagory_ValidateLabelEdit);
            this.trv_catagory.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.trv_catagory_AfterLabelEdit);
            this.trv_catagory.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.trv_catagory_ItemDrag);
            this.trv_catagory.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trv_catagory_NodeMouseDoubleClick);
            this.trv_catagory.DragDrop += new System.Windows.Forms.DragEventHandler(this.trv_catagory_DragDrop);
            this.trv_catagory.DragEnter += new System.Windows.Forms.DragEventHandler(this.trv_catagory_DragEnter);
            this.trv_catagory.DragOver += new System.Windows.Forms.DragEventHandler(this.trv_catagory_DragOver);
            this.trv_catagory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trv_catagory_KeyDown);
            // 
            // contx_category
            // 
            this.contx_category.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contx_category.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contx_category.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_category_level1_new,
            this.men_category_level2_new,
            this.men_category_edit,
            this.men_category_delete,
            this.toolStripSeparator3,
            this.men_category_cut,
            this.men_category_past,
            this.men_beta,
            this.men_parent_refresh});
            this.contx_category.Name = "contextMenuStrip1";
            this.contx_category.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contx_category.Size = new System.Drawing.Size(222, 246);
            this.contx_category.Opening += new System.ComponentModel.CancelEventHandler(this.contx_category_Opening);
            // 
            // men_category_level1_new
            // 
            this.men_category_level1_new.Image = ((System.Drawing.Image)(resources.GetObject("men_category_level1_new.Image")));
            this.men_category_level1_new.Name = "men_category_level1_new";
            this.men_category_level1_new.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.men_category_level1_new.Size = new System.Drawing.Size(221, 26);
            this.men_category_level1_new.Text = "انشاء فهرس رئيسي";
            this.men_category_level1_new.Click += new System.EventHandler(this.men_catgory_level1_new_Click);
            // 
            // men_category_level2_new
            // 
            this.men_category_level2_new.Image = ((System.Drawing.Image)(resources.GetObject("men_category_level2_new.Image")));
            this.men_category_level2_new.Name = "men_category_level2_new";
            this.men_category_level2_new.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_category_level2_new.Size = new System.Drawing.Size(221, 26);
            this.men_category_level2_new.Text = "انشاء فهرس فرعي";
            this.men_category_level2_new.Click += new System.EventHandler(this.men_catagory_level2_new_Click);
            // 
            // men_category_edit
            // 
            this.men_category_edit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_category_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_category_edit.Image")));
            this.men_category_edit.Name = "men_category_edit";
            this.men_category_edit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_category_edit.Size = new System.Drawing.Size(221, 26);
            this.men_category_edit.Text = "اعادة تسمية ";
            this.men_category_edit.Click += new System.EventHandler(this.men_category_edit_Click);
            // 
            // men_category_delete
            // 
            this.men_category_delete.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_category_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_category_delete.Image")));
            this.men_category_delete.Name = "men_category_delete";
            this.men_category_delete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.men_category_delete.Size = new System.Drawing.Size(221, 26);
            this.men_category_delete.Text = "حذف";
            this.men_category_delete.Click += new System.EventHandler(this.men_category_delete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(218, 6);
            // 
            // men_category_cut
            // 
            this.men_category_cut.Image = ((System.Drawing.Image)(resources.GetObject("men_category_cut.Image")));
            this.men_category_cut.Name = "men_category_cut";
            this.men_category_cut.Size = new System.Drawing.Size(221, 26);
            this.men_category_cut.Text = "قص";
            this.men_category_cut.Click += new System.EventHandler(this.men_category_cut_Click);
            // 
            // men_category_past
            // 
            this.men_category_past.Image = ((System.Drawing.Image)(resources.GetObject("men_category_past.Image")));
            this.men_category_past.Name = "men_category_past";
            this.men_category_past.Size = new System.Drawing.Size(221, 26);
            this.men_category_past.Text = "لصق";
            this.men_category_past.Click += new System.EventHandler(this.men_category_past_Click);
            // 
            // men_beta
            // 
            this.men_beta.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_category_on,
            this.men_category_off});
            this.men_beta.Name = "men_beta";
            this.men_beta.Size = new System.Drawing.Size(221, 26);
            this.men_beta.Text = "متاح على التطبيق";
            this.men_beta.DropDownOpened += new System.EventHandler(this.men_beta_DropDownOpened);
            // 
            // men_category_on
            // 
            this.men_category_on.Name = "men_category_on";
            this.men_category_on.Size = new System.Drawing.Size(224, 26);
            this.men_category_on.Text = "متاح";
            this.men_category_on.Click += new System.EventHandler(this.متاحToolStripMenuItem_Click);
            // 
            // men_category_off
            // 
            this.men_category_off.Name = "men_category_off";
            this.men_category_off.Size = new System.Drawing.Size(224, 26);
            this.men_category_off.Text = "غير متاح";
            this.men_category_off.Click += new System.EventHandler(this.غيرمتاحToolStripMenuItem_Click);
            // 
            // men_parent_refresh
            // 
            this.men_parent_refresh.Name = "men_parent_refresh";
            this.men_parent_refresh.Size = new System.Drawing.Size(221, 26);
            this.men_parent_refresh.Text = "تحديث";
            this.men_parent_refresh.Click += new System.EventHandler(this.Men_parent_refresh_Click);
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
            // txt_catagory_search
            // 
            this.txt_catagory_search.BackColor = System.Drawing.Color.White;
            this.txt_catagory_search.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_catagory_search.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_catagory_search.ForeColor = System.Drawing.Color.Silver;
            this.txt_catagory_search.Location = new System.Drawing.Point(0, 0);
            this.txt_catagory_search.Margin = new System.Windows.Forms.Padding(3, 7, 3, 4);
            this.txt_catagory_search.Name = "txt_catagory_search";
            this.txt_catagory_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_catagory_search.Size = new System.Drawing.Size(408, 26);
            this.txt_catagory_search.TabIndex = 2046;
            this.txt_catagory_search.Text = "ادخل اسم الفهرس";
            this.txt_catagory_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_catagory_search.TextChanged += new System.EventHandler(this.txt_catagory_search_TextChanged);
            this.txt_catagory_search.Enter += new System.EventHandler(this.txt_catagory_search_Enter);
            this.txt_catagory_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_catagory_search_KeyDown);
            this.txt_catagory_search.Leave += new System.EventHandler(this.txt_catagory_search_Leave);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(708, 167);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(18, 17);
            this.checkBox1.TabIndex = 88910;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // grd
            // 
            this.grd.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this.grd.ContextMenuStrip = this.contx_material;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Location = new System.Drawing.Point(0, 120);
            this.grd.MainView = this.dgv;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Name = "grd";
            this.grd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageEdit1});
            this.grd.Size = new System.Drawing.Size(929, 476);
            this.grd.TabIndex = 88909;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            this.grd.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grd_MouseDoubleClick);
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.mat_id,
            this.colmat_chk,
            this.mat_number,
            this.mat_name,
            this.mat_english,
            this.mat_print,
            this.mat_kind_name,
            this.mat_price1,
            this.mat_price2,
            this.mat_price3,
            this.mat_price4,
            this.mat_unit2_price1,
            this.mat_unit2_price2,
            this.mat_unit2_price3,
            this.mat_unit2_price4,
            this.mat_kind,
            this.mat_min,
            this.serial_option,
            this.time_option,
            this.mat_unit,
            this.mat_unit2,
            this.mat_unit2_num,
            this.mat_unit_default,
            this.unit_default,
            this.cur_name,
            this.cur_id,
            this.mat_code,
            this.security_name,
            this.parent_number,
            this.parent_name,
            this.mat_full_name,
            this.mat_balance,
            this.mat_note,
            this.mat_security,
            this.parent_id,
            this.mat_time_option,
            this.mat_serial_option,
            this.mat_type,
            this.mat_discount1,
            this.mat_extra1,
            this.mat_bouns1,
            this.mat_discount2,
            this.mat_extra2,
            this.mat_bouns2,
            this.mat_discount3,
            this.mat_extra3,
            this.mat_bouns3,
            this.updated,
            this.gridColumn1,
            this.mat_tax,
            this.mat_time,
            this.gridColumn3,
            this.gridColumn4,
            this.color,
            this.gridColumn2,
            this.gridColumn5,
            this.mat_status});
            this.dgv.DetailHeight = 431;
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 58;
            this.dgv.Name = "dgv";
            this.dgv.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv.OptionsFind.AllowFindPanel = false;
            this.dgv.OptionsFind.FindDelay = 100;
            this.dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.dgv.OptionsFind.ShowClearButton = false;
            this.dgv.OptionsFind.ShowCloseButton = false;
            this.dgv.OptionsFind.ShowFindButton = false;
            this.dgv.OptionsSelection.CheckBoxSelectorColumnWidth = 58;
            this.dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv.OptionsSelection.MultiSelect = true;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_RowCellStyle);
            this.dgv.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.dgv_ColumnWidthChanged);
            this.dgv.ColumnPositionChanged += new System.EventHandler(this.dgv_ColumnPositionChanged);
            this.dgv.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_CellValueChanged);
            this.dgv.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgv_CustomColumnDisplayText);
            // 
            // mat_id
            // 
            this.mat_id.Caption = "gridColumn1";
            this.mat_id.FieldName = "mat_id";
            this.mat_id.MinWidth = 23;
            this.mat_id.Name = "mat_id";
            this.mat_id.OptionsColumn.AllowShowHide = false;
            this.mat_id.Width = 87;
            // 
            // colmat_chk
            // 
            this.colmat_chk.Caption = " ";
            this.colmat_chk.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colmat_chk.FieldName = "mat_chk";
            this.colmat_chk.ImageOptions.Alignment = System.Drawing.StringAlignment.Far;
            this.colmat_chk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("colmat_chk.ImageOptions.Image")));
            this.colmat_chk.MaxWidth = 29;
            this.colmat_chk.MinWidth = 23;
            this.colmat_chk.Name = "colmat_chk";
            this.colmat_chk.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colmat_chk.OptionsColumn.FixedWidth = true;
            this.colmat_chk.OptionsFilter.AllowFilter = false;
            this.colmat_chk.Visible = true;
            this.colmat_chk.VisibleIndex = 0;
            this.colmat_chk.Width = 29;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // mat_number
            // 
            this.mat_number.Caption = "الرقم";
            this.mat_number.FieldName = "mat_number";
            this.mat_number.MinWidth = 23;
            this.mat_number.Name = "mat_number";
            this.mat_number.OptionsColumn.AllowEdit = false;
            this.mat_number.Visible = true;
            this.mat_number.VisibleIndex = 3;
            this.mat_number.Width = 23;
            // 
            // mat_name
            // 
            this.mat_name.Caption = "الاسم";
            this.mat_name.FieldName = "mat_name";
            this.mat_name.MinWidth = 23;
            this.mat_name.Name = "mat_name";
            this.mat_name.OptionsColumn.AllowEdit = false;
            this.mat_name.Visible = true;
            this.mat_name.VisibleIndex = 1;
            this.mat_name.Width = 23;
            // 
            // mat_english
            // 
            this.mat_english.Caption = "اسم الاجنبي";
            this.mat_english.FieldName = "mat_english";
            this.mat_english.MinWidth = 23;
            this.mat_english.Name = "mat_english";
            this.mat_english.OptionsColumn.AllowEdit = false;
            this.mat_english.Visible = true;
            this.mat_english.VisibleIndex = 2;
            this.mat_english.Width = 23;
            // 
            // mat_print
            // 
            this.mat_print.Caption = "الاسم طباعي";
            this.mat_print.FieldName = "mat_print";
            this.mat_print.MinWidth = 23;
            this.mat_print.Name = "mat_print";
            this.mat_print.OptionsColumn.AllowEdit = false;
            this.mat_print.Visible = true;
            this.mat_print.VisibleIndex = 6;
            this.mat_print.Width = 23;
            // 
            // mat_kind_name
            // 
            this.mat_kind_name.Caption = "النوع";
            this.mat_kind_name.FieldName = "mat_kind_name";
            this.mat_kind_name.MinWidth = 23;
            this.mat_kind_name.Name = "mat_kind_name";
            this.mat_kind_name.OptionsColumn.AllowEdit = false;
            this.mat_kind_name.Visible = true;
            this.mat_kind_name.VisibleIndex = 4;
            this.mat_kind_name.Width = 23;
            // 
            // mat_price1
            // 
            this.mat_price1.Caption = "سعر جملة";
            this.mat_price1.FieldName = "mat_price1";
            this.mat_price1.MinWidth = 23;
            this.mat_price1.Name = "mat_price1";
            this.mat_price1.OptionsColumn.AllowEdit = false;
            this.mat_price1.Visible = true;
            this.mat_price1.VisibleIndex = 5;
            this.mat_price1.Width = 23;
            // 
            // mat_price2
            // 
            this.mat_price2.Caption = "سعر نص جملة";
            this.mat_price2.FieldName = "mat_price2";
            this.mat_price2.MinWidth = 23;
            this.mat_price2.Name = "mat_price2";
            this.mat_price2.OptionsColumn.AllowEdit = false;
            this.mat_price2.Visible = true;
            this.mat_price2.VisibleIndex = 7;
            this.mat_price2.Width = 23;
            // 
            // mat_price3
            // 
            this.mat_price3.Caption = "سعر مفرق";
            this.mat_price3.FieldName = "mat_price3";
            this.mat_price3.MinWidth = 23;
            this.mat_price3.Name = "mat_price3";
            this.mat_price3.OptionsColumn.AllowEdit = false;
            this.mat_price3.Visible = true;
            this.mat_price3.VisibleIndex = 8;
            this.mat_price3.Width = 23;
            // 
            // mat_price4
            // 
            this.mat_price4.Caption = "سعر مستهلك";
            this.mat_price4.FieldName = "mat_price4";
            this.mat_price4.MinWidth = 23;
            this.mat_price4.Name = "mat_price4";
            this.mat_price4.OptionsColumn.AllowEdit = false;
            this.mat_price4.Visible = true;
            this.mat_price4.VisibleIndex = 9;
            this.mat_price4.Width = 23;
            // 
            // mat_unit2_price1
            // 
            this.mat_unit2_price1.Caption = "سعر جملة و2";
            this.mat_unit2_price1.FieldName = "mat_unit2_price1";
            this.mat_unit2_price1.MinWidth = 23;
            this.mat_unit2_price1.Name = "mat_unit2_price1";
            this.mat_unit2_price1.OptionsColumn.AllowEdit = false;
            this.mat_unit2_price1.Visible = true;
            this.mat_unit2_price1.VisibleIndex = 10;
            this.mat_unit2_price1.Width = 23;
            // 
            // mat_unit2_price2
            // 
            this.mat_unit2_price2.Caption = "سعر نص جملة و2";
            this.mat_unit2_price2.FieldName = "mat_unit2_price2";
            this.mat_unit2_price2.MinWidth = 23;
            this.mat_unit2_price2.Name = "mat_unit2_price2";
            this.mat_unit2_price2.OptionsColumn.AllowEdit = false;
            this.mat_unit2_price2.Visible = true;
            this.mat_unit2_price2.VisibleIndex = 11;
            this.mat_unit2_price2.Width = 23;
            // 
            // mat_unit2_price3
            // 
            this.mat_unit2_price3.Caption = "سعر مفرق و2";
            this.mat_unit2_price3.FieldName = "mat_unit2_price3";
            this.mat_unit2_price3.MinWidth = 23;
            this.mat_unit2_price3.Name = "mat_unit2_price3";
            this.mat_unit2_price3.OptionsColumn.AllowEdit = false;
            this.mat_unit2_price3.Visible = true;
            this.mat_unit2_price3.VisibleIndex = 12;
            this.mat_unit2_price3.Width = 23;
            // 
            // mat_unit2_price4
            // 
            this.mat_unit2_price4.Caption = "سعر مستهلك و2";
            this.mat_unit2_price4.FieldName = "mat_unit2_price4";
            this.mat_unit2_price4.MinWidth = 23;
            this.mat_unit2_price4.Name = "mat_unit2_price4";
            this.mat_unit2_price4.OptionsColumn.AllowEdit = false;
            this.mat_unit2_price4.Visible = true;
            this.mat_unit2_price4.VisibleIndex = 13;
            this.mat_unit2_price4.Width = 23;
            // 
            // mat_kind
            // 
            this.mat_kind.Caption = "gridColumn3";
            this.mat_kind.FieldName = "mat_kind";
            this.mat_kind.MinWidth = 23;
            this.mat_kind.Name = "mat_kind";
            this.mat_kind.OptionsColumn.AllowShowHide = false;
            this.mat_kind.Width = 87;
            // 
            // mat_min
            // 
            this.mat_min.Caption = "gridColumn1";
            this.mat_min.FieldName = "mat_min";
            this.mat_min.MinWidth = 23;
            this.mat_min.Name = "mat_min";
            this.mat_min.OptionsColumn.AllowShowHide = false;
            this.mat_min.Width = 87;
            // 
            // serial_option
            // 
            this.serial_option.Caption = "الرقم التسلسلي";
            this.serial_option.FieldName = "serial_option";
            this.serial_option.MinWidth = 23;
            this.serial_option.Name = "serial_option";
            this.serial_option.OptionsColumn.AllowEdit = false;
            this.serial_option.Visible = true;
            this.serial_option.VisibleIndex = 14;
            this.serial_option.Width = 23;
            // 
            // time_option
            // 
            this.time_option.Caption = "انتهاء الصلاحية";
            this.time_option.FieldName = "time_option";
            this.time_option.MinWidth = 23;
            this.time_option.Name = "time_option";
            this.time_option.OptionsColumn.AllowEdit = false;
            this.time_option.Visible = true;
            this.time_option.VisibleIndex = 15;
            this.time_option.Width = 23;
            // 
            // mat_unit
            // 
            this.mat_unit.Caption = "الوحدة";
            this.mat_unit.FieldName = "mat_unit";
            this.mat_unit.MinWidth = 23;
            this.mat_unit.Name = "mat_unit";
            this.mat_unit.OptionsColumn.AllowEdit = false;
            this.mat_unit.Visible = true;
            this.mat_unit.VisibleIndex = 16;
            this.mat_unit.Width = 23;
            // 
            // mat_unit2
            // 
            this.mat_unit2.Caption = "الوحدة2";
            this.mat_unit2.FieldName = "mat_unit2";
            this.mat_unit2.MinWidth = 23;
            this.mat_unit2.Name = "mat_unit2";
            this.mat_unit2.OptionsColumn.AllowEdit = false;
            this.mat_unit2.Visible = true;
            this.mat_unit2.VisibleIndex = 17;
            this.mat_unit2.Width = 23;
            // 
            // mat_unit2_num
            // 
            this.mat_unit2_num.Caption = "عامل التحويل";
            this.mat_unit2_num.FieldName = "mat_unit2_num";
            this.mat_unit2_num.MinWidth = 23;
            this.mat_unit2_num.Name = "mat_unit2_num";
            this.mat_unit2_num.OptionsColumn.AllowEdit = false;
            this.mat_unit2_num.OptionsColumn.AllowShowHide = false;
            this.mat_unit2_num.Width = 23;
            // 
            // mat_unit_default
            // 
            this.mat_unit_default.Caption = "الوحدة الافتراضية";
            this.mat_unit_default.FieldName = "mat_unit_default";
            this.mat_unit_default.MinWidth = 23;
            this.mat_unit_default.Name = "mat_unit_default";
            this.mat_unit_default.OptionsColumn.AllowEdit = false;
            this.mat_unit_default.Visible = true;
            this.mat_unit_default.VisibleIndex = 18;
            this.mat_unit_default.Width = 23;
            // 
            // unit_default
            // 
            this.unit_default.Caption = "gridColumn5";
            this.unit_default.FieldName = "unit_default";
            this.unit_default.MinWidth = 23;
            this.unit_default.Name = "unit_default";
            this.unit_default.OptionsColumn.AllowShowHide = false;
            this.unit_default.Width = 87;
            // 
            // cur_name
            // 
            this.cur_name.Caption = "العملة";
            this.cur_name.FieldName = "cur_name";
            this.cur_name.MinWidth = 23;
            this.cur_name.Name = "cur_name";
            this.cur_name.OptionsColumn.AllowEdit = false;
            this.cur_name.Visible = true;
            this.cur_name.VisibleIndex = 19;
            this.cur_name.Width = 23;
            // 
            // cur_id
            // 
            this.cur_id.Caption = "gridColumn1";
            this.cur_id.FieldName = "cur_id";
            this.cur_id.MinWidth = 23;
            this.cur_id.Name = "cur_id";
            this.cur_id.OptionsColumn.AllowShowHide = false;
            this.cur_id.Width = 87;
            // 
            // mat_code
            // 
            this.mat_code.Caption = "رمز الباركود";
            this.mat_code.FieldName = "mat_code";
            this.mat_code.MinWidth = 23;
            this.mat_code.Name = "mat_code";
            this.mat_code.OptionsColumn.AllowEdit = false;
            this.mat_code.Visible = true;
            this.mat_code.VisibleIndex = 20;
            this.mat_code.Width = 23;
            // 
            // security_name
            // 
            this.security_name.Caption = "السرية";
            this.security_name.FieldName = "security_name";
            this.security_name.MinWidth = 23;
            this.security_name.Name = "security_name";
            this.security_name.OptionsColumn.AllowEdit = false;
            this.security_name.Visible = true;
            this.security_name.VisibleIndex = 21;
            this.security_name.Width = 23;
            // 
            // parent_number
            // 
            this.parent_number.Caption = "رقم الفهرس";
            this.parent_number.FieldName = "parent_number";
            this.parent_number.MinWidth = 23;
            this.parent_number.Name = "parent_number";
            this.parent_number.OptionsColumn.AllowEdit = false;
            this.parent_number.Visible = true;
            this.parent_number.VisibleIndex = 27;
            this.parent_number.Width = 23;
            // 
            // parent_name
            // 
            this.parent_name.Caption = "الفهرس";
            this.parent_name.FieldName = "parent_name";
            this.parent_name.MinWidth = 23;
            this.parent_name.Name = "parent_name";
            this.parent_name.OptionsColumn.AllowEdit = false;
            this.parent_name.Visible = true;
            this.parent_name.VisibleIndex = 22;
            this.parent_name.Width = 23;
            // 
            // mat_full_name
            // 
            this.mat_full_name.Caption = "الاسم";
            this.mat_full_name.FieldName = "mat_full_name";
            this.mat_full_name.MinWidth = 23;
            this.mat_full_name.Name = "mat_full_name";
            this.mat_full_name.OptionsColumn.AllowEdit = false;
            this.mat_full_name.Visible = true;
            this.mat_full_name.VisibleIndex = 23;
            this.mat_full_name.Width = 23;
            // 
            // mat_balance
            // 
            this.mat_balance.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            this.mat_balance.AppearanceCell.Options.UseForeColor = true;
            this.mat_balance.AppearanceCell.Options.UseTextOptions = true;
            this.mat_balance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mat_balance.Caption = "المخزون";
            this.mat_balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mat_balance.FieldName = "mat_balance";
            this.mat_balance.Name = "mat_balance";
            this.mat_balance.OptionsColumn.AllowEdit = false;
            this.mat_balance.OptionsFilter.AllowFilter = false;
            this.mat_balance.Visible = true;
            this.mat_balance.VisibleIndex = 25;
            this.mat_balance.Width = 20;
            // 
            // mat_note
            // 
            this.mat_note.Caption = "ملاحظات";
            this.mat_note.FieldName = "mat_note";
            this.mat_note.MinWidth = 23;
            this.mat_note.Name = "mat_note";
            this.mat_note.OptionsColumn.AllowEdit = false;
            this.mat_note.Visible = true;
            this.mat_note.VisibleIndex = 25;
            this.mat_note.Width = 23;
            // 
            // mat_security
            // 
            this.mat_security.Caption = "gridColumn1";
            this.mat_security.FieldName = "mat_security";
            this.mat_security.MinWidth = 23;
            this.mat_security.Name = "mat_security";
            this.mat_security.OptionsColumn.AllowShowHide = false;
            this.mat_security.Width = 87;
            // 
            // parent_id
            // 
            this.parent_id.Caption = "gridColumn3";
            this.parent_id.FieldName = "parent_id";
            this.parent_id.MinWidth = 23;
            this.parent_id.Name = "parent_id";
            this.parent_id.OptionsColumn.AllowShowHide = false;
            this.parent_id.Width = 87;
            // 
            // mat_time_option
            // 
            this.mat_time_option.Caption = "gridColumn4";
            this.mat_time_option.FieldName = "mat_time_option";
            this.mat_time_option.MinWidth = 23;
            this.mat_time_option.Name = "mat_time_option";
            this.mat_time_option.OptionsColumn.AllowShowHide = false;
            this.mat_time_option.Width = 87;
            // 
            // mat_serial_option
            // 
            this.mat_serial_option.Caption = "gridColumn1";
            this.mat_serial_option.FieldName = "mat_serial_option";
            this.mat_serial_option.MinWidth = 23;
            this.mat_serial_option.Name = "mat_serial_option";
            this.mat_serial_option.OptionsColumn.AllowShowHide = false;
            this.mat_serial_option.Width = 87;
            // 
            // mat_type
            // 
            this.mat_type.Caption = "الشكل";
            this.mat_type.FieldName = "mat_type";
            this.mat_type.MinWidth = 23;
            this.mat_type.Name = "mat_type";
            this.mat_type.OptionsColumn.AllowEdit = false;
            this.mat_type.Visible = true;
            this.mat_type.VisibleIndex = 26;
            this.mat_type.Width = 23;
            // 
            // mat_discount1
            // 
            this.mat_discount1.Caption = "حسم(1)";
            this.mat_discount1.FieldName = "mat_discount1";
            this.mat_discount1.MinWidth = 23;
            this.mat_discount1.Name = "mat_discount1";
            this.mat_discount1.OptionsColumn.AllowEdit = false;
            this.mat_discount1.Visible = true;
            this.mat_discount1.VisibleIndex = 28;
            this.mat_discount1.Width = 23;
            // 
            // mat_extra1
            // 
            this.mat_extra1.Caption = "اضافة(1)";
            this.mat_extra1.FieldName = "mat_extra1";
            this.mat_extra1.MinWidth = 23;
            this.mat_extra1.Name = "mat_extra1";
            this.mat_extra1.OptionsColumn.AllowEdit = false;
            this.mat_extra1.Visible = true;
            this.mat_extra1.VisibleIndex = 29;
            this.mat_extra1.Width = 23;
            // 
            // mat_bouns1
            // 
            this.mat_bouns1.Caption = "هدايا(1)";
            this.mat_bouns1.FieldName = "mat_bouns1";
            this.mat_bouns1.MinWidth = 23;
            this.mat_bouns1.Name = "mat_bouns1";
            this.mat_bouns1.OptionsColumn.AllowEdit = false;
            this.mat_bouns1.Visible = true;
            this.mat_bouns1.VisibleIndex = 30;
            this.mat_bouns1.Width = 23;
            // 
            // mat_discount2
            // 
            this.mat_discount2.Caption = "حسم(2)";
            this.mat_discount2.FieldName = "mat_discount2";
            this.mat_discount2.MinWidth = 23;
            this.mat_discount2.Name = "mat_discount2";
            this.mat_discount2.OptionsColumn.AllowEdit = false;
            this.mat_discount2.Visible = true;
            this.mat_discount2.VisibleIndex = 31;
            this.mat_discount2.Width = 23;
            // 
            // mat_extra2
            // 
            this.mat_extra2.Caption = "اضافة(2)";
            this.mat_extra2.FieldName = "mat_extra2";
            this.mat_extra2.MinWidth = 23;
            this.mat_extra2.Name = "mat_extra2";
            this.mat_extra2.OptionsColumn.AllowEdit = false;
            this.mat_extra2.Visible = true;
            this.mat_extra2.VisibleIndex = 32;
            this.mat_extra2.Width = 23;
            // 
            // mat_bouns2
            // 
            this.mat_bouns2.Caption = "هدايا(2)";
            this.mat_bouns2.FieldName = "mat_bouns2";
            this.mat_bouns2.MinWidth = 23;
            this.mat_bouns2.Name = "mat_bouns2";
            this.mat_bouns2.OptionsColumn.AllowEdit = false;
            this.mat_bouns2.Visible = true;
            this.mat_bouns2.VisibleIndex = 33;
            this.mat_bouns2.Width = 23;
            // 
            // mat_discount3
            // 
            this.mat_discount3.Caption = "حسم(3)";
            this.mat_discount3.FieldName = "mat_discount3";
            this.mat_discount3.MinWidth = 23;
            this.mat_discount3.Name = "mat_discount3";
            this.mat_discount3.OptionsColumn.AllowEdit = false;
            this.mat_discount3.Visible = true;
            this.mat_discount3.VisibleIndex = 34;
            this.mat_discount3.Width = 23;
            // 
            // mat_extra3
            // 
            this.mat_extra3.Caption = "اضافة(3)";
            this.mat_extra3.FieldName = "mat_extra3";
            this.mat_extra3.MinWidth = 23;
            this.mat_extra3.Name = "mat_extra3";
            this.mat_extra3.OptionsColumn.AllowEdit = false;
            this.mat_extra3.Visible = true;
            this.mat_extra3.VisibleIndex = 35;
            this.mat_extra3.Width = 23;
            // 
            // mat_bouns3
            // 
            this.mat_bouns3.Caption = "هدايا(3)";
            this.mat_bouns3.FieldName = "mat_bouns3";
            this.mat_bouns3.MinWidth = 23;
            this.mat_bouns3.Name = "mat_bouns3";
            this.mat_bouns3.OptionsColumn.AllowEdit = false;
            this.mat_bouns3.Visible = true;
            this.mat_bouns3.VisibleIndex = 36;
            this.mat_bouns3.Width = 23;
            // 
            // updated
            // 
            this.updated.Caption = "updated";
            this.updated.FieldName = "updated";
            this.updated.MinWidth = 23;
            this.updated.Name = "updated";
            this.updated.OptionsColumn.AllowShowHide = false;
            this.updated.Width = 87;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "المندوبين";
            this.gridColumn1.FieldName = "sales_man";
            this.gridColumn1.MinWidth = 23;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 37;
            this.gridColumn1.Width = 23;
            // 
            // mat_tax
            // 
            this.mat_tax.AppearanceCell.Options.UseTextOptions = true;
            this.mat_tax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mat_tax.Caption = "نسبة الربح";
            this.mat_tax.DisplayFormat.FormatString = "G29";
            this.mat_tax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mat_tax.FieldName = "mat_tax";
            this.mat_tax.MinWidth = 23;
            this.mat_tax.Name = "mat_tax";
            this.mat_tax.Visible = true;
            this.mat_tax.VisibleIndex = 38;
            this.mat_tax.Width = 23;
            // 
            // mat_time
            // 
            this.mat_time.Caption = "حد التنبيه الصلاحية";
            this.mat_time.FieldName = "mat_time";
            this.mat_time.MinWidth = 23;
            this.mat_time.Name = "mat_time";
            this.mat_time.Visible = true;
            this.mat_time.VisibleIndex = 39;
            this.mat_time.Width = 87;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "مجموعة1";
            this.gridColumn3.FieldName = "mat_parent1";
            this.gridColumn3.MinWidth = 24;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowShowHide = false;
            this.gridColumn3.Width = 94;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "مجموعة2";
            this.gridColumn4.FieldName = "mat_parent2";
            this.gridColumn4.MinWidth = 24;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowShowHide = false;
            this.gridColumn4.Width = 94;
            // 
            // color
            // 
            this.color.Caption = "اللون";
            this.color.FieldName = "color";
            this.color.MinWidth = 23;
            this.color.Name = "color";
            this.color.OptionsColumn.AllowShowHide = false;
            this.color.Width = 87;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "عامل التحويل";
            this.gridColumn2.FieldName = "mat_unit2_num_display";
            this.gridColumn2.MinWidth = 24;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 40;
            this.gridColumn2.Width = 94;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "تاريخ التعديل";
            this.gridColumn5.FieldName = "last_update";
            this.gridColumn5.MinWidth = 25;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 41;
            this.gridColumn5.Width = 94;
            // 
            // mat_status
            // 
            this.mat_status.Caption = "متاح";
            this.mat_status.FieldName = "mat_status";
            this.mat_status.MinWidth = 25;
            this.mat_status.Name = "mat_status";
            this.mat_status.Visible = true;
            this.mat_status.VisibleIndex = 42;
            this.mat_status.Width = 94;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.repositoryItemImageEdit1.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.NoOptions;
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(929, 120);
            this.usc_rib1.TabIndex = 0;
            // 
            // report1
            // 
            this.report1.NeedRefresh = false;
            this.report1.ReportResourceString = resources.GetString("report1.ReportResourceString");
            this.report1.Tag = null;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frm_Material_Tree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1344, 596);
            this.Controls.Add(this.splitContainer1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Material_Tree.IconOptions.Icon")));
            this.Location = new System.Drawing.Point(5, 20);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_Material_Tree";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "دليل المواد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Material_Tree_FormClosing);
            this.Load += new System.EventHandler(this.frm_Medicin_Load);
            this.contx_material.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contx_category.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
