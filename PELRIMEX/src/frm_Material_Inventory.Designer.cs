namespace PELRIMEX
{
    partial class frm_Material_Inventory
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Material_Inventory));
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            men_material_card = new System.Windows.Forms.ToolStripMenuItem();
            men_material_movement = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            men_bill_new = new System.Windows.Forms.ToolStripMenuItem();
            men_refresh1 = new System.Windows.Forms.ToolStripMenuItem();
            men_bill_open = new System.Windows.Forms.ToolStripMenuItem();
            grd = new DevExpress.XtraGrid.GridControl();
            dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            usc_rib1 = new usc_rib();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            trv_catagory = new System.Windows.Forms.TreeView();
            imageList1 = new System.Windows.Forms.ImageList(components);
            panel1 = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            txt_catagory_search = new System.Windows.Forms.TextBox();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { men_material_card, men_material_movement, toolStripSeparator4, men_bill_new, men_refresh1 });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Size = new System.Drawing.Size(163, 114);
            contextMenuStrip1.Opening += contextMenuStrip1_Opening;
            // 
            // men_material_card
            // 
            men_material_card.Image = (System.Drawing.Image)resources.GetObject("men_material_card.Image");
            men_material_card.Name = "men_material_card";
            men_material_card.Size = new System.Drawing.Size(162, 26);
            men_material_card.Text = "بطاقة المادة";
            men_material_card.Click += men_material_card_Click;
            // 
            // men_material_movement
            // 
            men_material_movement.Image = (System.Drawing.Image)resources.GetObject("men_material_movement.Image");
            men_material_movement.Name = "men_material_movement";
            men_material_movement.Size = new System.Drawing.Size(162, 26);
            men_material_movement.Text = "حركة مادة";
            men_material_movement.Click += men_material_movement_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(159, 6);
            // 
            // men_bill_new
            // 
            men_bill_new.Name = "men_bill_new";
            men_bill_new.Size = new System.Drawing.Size(162, 26);
            men_bill_new.Text = "انشاء فاتورة";
            men_bill_new.Visible = false;
            // 
            // men_refresh1
            // 
            men_refresh1.Image = (System.Drawing.Image)resources.GetObject("men_refresh1.Image");
            men_refresh1.Name = "men_refresh1";
            men_refresh1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            men_refresh1.Size = new System.Drawing.Size(162, 26);
            men_refresh1.Text = "تحديث";
            men_refresh1.Click += men_refresh1_Click;
            // 
            // men_bill_open
            // 
            men_bill_open.Name = "men_bill_open";
            men_bill_open.Size = new System.Drawing.Size(152, 22);
            men_bill_open.Text = "فتح الفاتورة";
            men_bill_open.Click += men_bill_open_Click;
            // 
            // grd
            // 
            grd.ContextMenuStrip = contextMenuStrip1;
            grd.Dock = System.Windows.Forms.DockStyle.Fill;
            grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grd.Location = new System.Drawing.Point(0, 120);
            grd.MainView = dgv;
            grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grd.Name = "grd";
            grd.Size = new System.Drawing.Size(1162, 716);
            grd.TabIndex = 88910;
            grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgv });
            // 
            // dgv
            // 
            dgv.DetailHeight = 431;
            dgv.GridControl = grd;
            dgv.IndicatorWidth = 58;
            dgv.Name = "dgv";
            dgv.OptionsEditForm.PopupEditFormWidth = 933;
            dgv.OptionsFind.AllowFindPanel = false;
            dgv.OptionsFind.FindDelay = 100;
            dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            dgv.OptionsFind.ShowClearButton = false;
            dgv.OptionsFind.ShowCloseButton = false;
            dgv.OptionsFind.ShowFindButton = false;
            dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgv.OptionsSelection.MultiSelect = true;
            dgv.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            dgv.OptionsView.ShowFooter = true;
            dgv.OptionsView.ShowGroupPanel = false;
            dgv.RowCellStyle += dgv_RowCellStyle;
            dgv.RowStyle += Dgv_RowStyle;
            dgv.CellValueChanged += dgv_CellValueChanged;
            dgv.DoubleClick += dgv_DoubleClick;
            // 
            // usc_rib1
            // 
            usc_rib1.AutoSize = true;
            usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            usc_rib1.Location = new System.Drawing.Point(0, 0);
            usc_rib1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            usc_rib1.Name = "usc_rib1";
            usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            usc_rib1.Size = new System.Drawing.Size(1162, 120);
            usc_rib1.TabIndex = 88909;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(tableLayoutPanel2);
            splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(grd);
            splitContainer1.Panel2.Controls.Add(usc_rib1);
            splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            splitContainer1.Size = new System.Drawing.Size(1643, 836);
            splitContainer1.SplitterDistance = 476;
            splitContainer1.SplitterWidth = 5;
            splitContainer1.TabIndex = 88911;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(trv_catagory, 0, 1);
            tableLayoutPanel2.Controls.Add(panel1, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(476, 836);
            tableLayoutPanel2.TabIndex = 2055;
            // 
            // trv_catagory
            // 
            trv_catagory.AllowDrop = true;
            trv_catagory.BackColor = System.Drawing.Color.White;
            trv_catagory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            trv_catagory.Dock = System.Windows.Forms.DockStyle.Fill;
            trv_catagory.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            trv_catagory.HideSelection = false;
            trv_catagory.ImageIndex = 0;
            trv_catagory.ImageList = imageList1;
            trv_catagory.Location = new System.Drawing.Point(3, 36);
            trv_catagory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            trv_catagory.Name = "trv_catagory";
            trv_catagory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            trv_catagory.RightToLeftLayout = true;
            trv_catagory.SelectedImageIndex = 0;
            trv_catagory.Size = new System.Drawing.Size(470, 796);
            trv_catagory.TabIndex = 5;
            trv_catagory.NodeMouseDoubleClick += trv_catagory_NodeMouseDoubleClick;
            trv_catagory.KeyDown += trv_catagory_KeyDown;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "BarButtonItem4.Glyph.png");
            imageList1.Images.SetKeyName(1, "BarButtonItem4.Glyph.png");
            imageList1.Images.SetKeyName(2, "BarButtonItem4.Glyph.png");
            imageList1.Images.SetKeyName(3, "BarButtonItem4.Glyph.png");
            // 
            // panel1
            // 
            panel1.Controls.Add(label7);
            panel1.Controls.Add(txt_catagory_search);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(3, 2);
            panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(470, 28);
            panel1.TabIndex = 0;
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.White;
            label7.Image = (System.Drawing.Image)resources.GetObject("label7.Image");
            label7.Location = new System.Drawing.Point(6, 4);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(20, 18);
            label7.TabIndex = 2053;
            // 
            // txt_catagory_search
            // 
            txt_catagory_search.BackColor = System.Drawing.Color.White;
            txt_catagory_search.Dock = System.Windows.Forms.DockStyle.Top;
            txt_catagory_search.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_catagory_search.ForeColor = System.Drawing.Color.Silver;
            txt_catagory_search.Location = new System.Drawing.Point(0, 0);
            txt_catagory_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_catagory_search.Name = "txt_catagory_search";
            txt_catagory_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txt_catagory_search.Size = new System.Drawing.Size(470, 26);
            txt_catagory_search.TabIndex = 2051;
            txt_catagory_search.Text = "ادخل اسم المجموعة";
            txt_catagory_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_catagory_search.TextChanged += txt_catagory_search_TextChanged;
            txt_catagory_search.Enter += txt_catagory_search_Enter;
            txt_catagory_search.Leave += txt_catagory_search_Leave;
            // 
            // frm_Material_Inventory
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1643, 836);
            Controls.Add(splitContainer1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("frm_Material_Inventory.IconOptions.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "frm_Material_Inventory";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "جرد المواد";
            Load += frm_Store_Inventory_Load;
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_material_card;
        private System.Windows.Forms.ToolStripMenuItem men_material_movement;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem men_refresh1;
        private System.Windows.Forms.ToolStripMenuItem men_bill_open;
        private System.Windows.Forms.ToolStripMenuItem men_bill_new;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private usc_rib usc_rib1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_catagory_search;
        private System.Data.DataTable dt_inventory = new System.Data.DataTable();
        private MODEL.Parm parm = new MODEL.Parm();
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView trv_catagory;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TreeNode current_search_node = null;
        private System.Data.DataTable dt_source = new System.Data.DataTable();
        private string cond = "";
    }
}
