namespace PELRIMEX
{
    partial class frm_Archive_Tree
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Archive_Tree));
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            panel2 = new System.Windows.Forms.Panel();
            trv_catagory = new TreeEx.TreeLE();
            contx_category = new System.Windows.Forms.ContextMenuStrip(components);
            men_new = new System.Windows.Forms.ToolStripMenuItem();
            men_category_edit = new System.Windows.Forms.ToolStripMenuItem();
            men_category_delete = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            imageList1 = new System.Windows.Forms.ImageList(components);
            label7 = new System.Windows.Forms.Label();
            txt_catagory_search = new System.Windows.Forms.TextBox();
            lst_view = new System.Windows.Forms.ListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            جديدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            men_doc_NewScaner = new System.Windows.Forms.ToolStripMenuItem();
            men_doc_Newfile = new System.Windows.Forms.ToolStripMenuItem();
            men_doc_new_Browse = new System.Windows.Forms.ToolStripMenuItem();
            men_doc_update = new System.Windows.Forms.ToolStripMenuItem();
            men_doc_delete = new System.Windows.Forms.ToolStripMenuItem();
            imageList3 = new System.Windows.Forms.ImageList(components);
            panel1 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            txt_search = new System.Windows.Forms.TextBox();
            bin_down = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            tsb_close = new System.Windows.Forms.ToolStripButton();
            btn_desgin = new System.Windows.Forms.ToolStripButton();
            tsb_refresh = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel2.SuspendLayout();
            contx_category.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bin_down).BeginInit();
            bin_down.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(panel2);
            splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(lst_view);
            splitContainer1.Panel2.Controls.Add(panel1);
            splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            splitContainer1.Size = new System.Drawing.Size(1168, 402);
            splitContainer1.SplitterDistance = 361;
            splitContainer1.TabIndex = 88896;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.White;
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(trv_catagory);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(txt_catagory_search);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(361, 402);
            panel2.TabIndex = 2094;
            // 
            // trv_catagory
            // 
            trv_catagory.AllowDrop = true;
            trv_catagory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            trv_catagory.BackColor = System.Drawing.Color.White;
            trv_catagory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            trv_catagory.ContextMenuStrip = contx_category;
            trv_catagory.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            trv_catagory.HideSelection = false;
            trv_catagory.ImageIndex = 0;
            trv_catagory.ImageList = imageList1;
            trv_catagory.LabelEdit = true;
            trv_catagory.Location = new System.Drawing.Point(7, 38);
            trv_catagory.Name = "trv_catagory";
            trv_catagory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            trv_catagory.RightToLeftLayout = true;
            trv_catagory.SelectedImageIndex = 0;
            trv_catagory.Size = new System.Drawing.Size(345, 358);
            trv_catagory.TabIndex = 2051;
            trv_catagory.TabStop = false;
            trv_catagory.ValidateLabelEdit += trv_catagory_ValidateLabelEdit;
            trv_catagory.AfterLabelEdit += trv_catagory_AfterLabelEdit;
            trv_catagory.ItemDrag += trv_catagory_ItemDrag;
            trv_catagory.AfterSelect += trv_catagory_AfterSelect;
            trv_catagory.NodeMouseDoubleClick += trv_catagory_NodeMouseDoubleClick;
            trv_catagory.DragDrop += trv_catagory_DragDrop;
            trv_catagory.DragEnter += trv_catagory_DragEnter;
            trv_catagory.DragOver += trv_catagory_DragOver;
            trv_catagory.KeyDown += trv_catagory_KeyDown;
            // 
            // contx_category
            // 
            contx_category.Font = new System.Drawing.Font("Segoe UI", 9F);
            contx_category.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { men_new, men_category_edit, men_category_delete, toolStripSeparator3 });
            contx_category.Name = "contextMenuStrip1";
            contx_category.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contx_category.Size = new System.Drawing.Size(156, 76);
            contx_category.Opening += contx_category_Opening;
            // 
            // men_new
            // 
            men_new.Name = "men_new";
            men_new.Size = new System.Drawing.Size(155, 22);
            men_new.Text = "مجلد جديد";
            men_new.Click += men_New_Folder_Click;
            // 
            // men_category_edit
            // 
            men_category_edit.Font = new System.Drawing.Font("Segoe UI", 9F);
            men_category_edit.Image = (System.Drawing.Image)resources.GetObject("men_category_edit.Image");
            men_category_edit.Name = "men_category_edit";
            men_category_edit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            men_category_edit.Size = new System.Drawing.Size(155, 22);
            men_category_edit.Text = "اعادة تسمية ";
            men_category_edit.Click += men_category_edit_Click;
            // 
            // men_category_delete
            // 
            men_category_delete.Font = new System.Drawing.Font("Segoe UI", 9F);
            men_category_delete.Image = (System.Drawing.Image)resources.GetObject("men_category_delete.Image");
            men_category_delete.Name = "men_category_delete";
            men_category_delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            men_category_delete.Size = new System.Drawing.Size(155, 22);
            men_category_delete.Text = "حذف ";
            men_category_delete.Click += men_category_delete_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(152, 6);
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
            // label7
            // 
            label7.BackColor = System.Drawing.Color.White;
            label7.Image = (System.Drawing.Image)resources.GetObject("label7.Image");
            label7.Location = new System.Drawing.Point(7, 10);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(17, 17);
            label7.TabIndex = 2050;
            // 
            // txt_catagory_search
            // 
            txt_catagory_search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_catagory_search.BackColor = System.Drawing.Color.White;
            txt_catagory_search.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_catagory_search.ForeColor = System.Drawing.Color.Silver;
            txt_catagory_search.Location = new System.Drawing.Point(3, 6);
            txt_catagory_search.Name = "txt_catagory_search";
            txt_catagory_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txt_catagory_search.Size = new System.Drawing.Size(349, 22);
            txt_catagory_search.TabIndex = 2046;
            txt_catagory_search.Text = "ادخل اسم المجلد";
            txt_catagory_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_catagory_search.TextChanged += txt_catagory_search_TextChanged;
            txt_catagory_search.Enter += txt_catagory_search_Enter;
            txt_catagory_search.KeyDown += txt_catagory_search_KeyDown;
            txt_catagory_search.Leave += txt_catagory_search_Leave;
            // 
            // lst_view
            // 
            lst_view.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader5 });
            lst_view.ContextMenuStrip = contextMenuStrip1;
            lst_view.Dock = System.Windows.Forms.DockStyle.Fill;
            lst_view.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lst_view.FullRowSelect = true;
            lst_view.LargeImageList = imageList3;
            lst_view.Location = new System.Drawing.Point(0, 38);
            lst_view.MultiSelect = false;
            lst_view.Name = "lst_view";
            lst_view.RightToLeftLayout = true;
            lst_view.Size = new System.Drawing.Size(803, 364);
            lst_view.SmallImageList = imageList3;
            lst_view.TabIndex = 88896;
            lst_view.UseCompatibleStateImageBehavior = false;
            lst_view.View = System.Windows.Forms.View.Details;
            lst_view.MouseDoubleClick += lst_view_MouseDoubleClick;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "المستند";
            columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "الوصف";
            columnHeader2.Width = 300;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "التاريخ";
            columnHeader3.Width = 100;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "الحجم";
            columnHeader5.Width = 100;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { جديدToolStripMenuItem, men_doc_update, men_doc_delete });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Size = new System.Drawing.Size(104, 70);
            contextMenuStrip1.Opening += contextMenuStrip1_Opening;
            // 
            // جديدToolStripMenuItem
            // 
            جديدToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { men_doc_NewScaner, men_doc_Newfile, men_doc_new_Browse });
            جديدToolStripMenuItem.Name = "جديدToolStripMenuItem";
            جديدToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            جديدToolStripMenuItem.Text = "جديد";
            // 
            // men_doc_NewScaner
            // 
            men_doc_NewScaner.Name = "men_doc_NewScaner";
            men_doc_NewScaner.Size = new System.Drawing.Size(154, 22);
            men_doc_NewScaner.Text = "من ماسح ضوئي";
            men_doc_NewScaner.Click += men_doc_NewScaner_Click;
            // 
            // men_doc_Newfile
            // 
            men_doc_Newfile.Name = "men_doc_Newfile";
            men_doc_Newfile.Size = new System.Drawing.Size(154, 22);
            men_doc_Newfile.Text = "من ملف";
            men_doc_Newfile.Click += men_doc_Newfile_Click;
            // 
            // men_doc_new_Browse
            // 
            men_doc_new_Browse.Name = "men_doc_new_Browse";
            men_doc_new_Browse.Size = new System.Drawing.Size(154, 22);
            men_doc_new_Browse.Text = "استعراض";
            men_doc_new_Browse.Click += men_doc_new_Browse_Click;
            // 
            // men_doc_update
            // 
            men_doc_update.Name = "men_doc_update";
            men_doc_update.Size = new System.Drawing.Size(103, 22);
            men_doc_update.Text = "تعديل";
            // 
            // men_doc_delete
            // 
            men_doc_delete.Name = "men_doc_delete";
            men_doc_delete.Size = new System.Drawing.Size(103, 22);
            men_doc_delete.Text = "حذف";
            men_doc_delete.Click += men_doc_delete_Click;
            // 
            // imageList3
            // 
            imageList3.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList3.ImageStream");
            imageList3.TransparentColor = System.Drawing.Color.Transparent;
            imageList3.Images.SetKeyName(0, "bar_attachment_from_scaner.ImageOptions.Image.png");
            imageList3.Images.SetKeyName(1, "if_pdfs_774684.png");
            imageList3.Images.SetKeyName(2, "word-icon.png");
            imageList3.Images.SetKeyName(3, "excel.png");
            imageList3.Images.SetKeyName(4, "powerpoint-icon.png");
            imageList3.Images.SetKeyName(5, "png-file-icon.png");
            imageList3.Images.SetKeyName(6, "file-icone-9468-48.png");
            // 
            // panel1
            // 
            panel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("panel1.BackgroundImage");
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(txt_search);
            panel1.Controls.Add(bin_down);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(803, 38);
            panel1.TabIndex = 88895;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.White;
            label1.Image = (System.Drawing.Image)resources.GetObject("label1.Image");
            label1.Location = new System.Drawing.Point(379, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(18, 13);
            label1.TabIndex = 2191;
            // 
            // txt_search
            // 
            txt_search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_search.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_search.ForeColor = System.Drawing.Color.Silver;
            txt_search.Location = new System.Drawing.Point(374, 9);
            txt_search.Name = "txt_search";
            txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txt_search.Size = new System.Drawing.Size(411, 22);
            txt_search.TabIndex = 2190;
            txt_search.Text = "ادخل نص البحث";
            txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_search.TextChanged += txt_search_name_TextChanged;
            txt_search.Enter += txt_search_Enter;
            txt_search.Leave += txt_search_Leave;
            // 
            // bin_down
            // 
            bin_down.AddNewItem = null;
            bin_down.AutoSize = false;
            bin_down.BackColor = System.Drawing.Color.Transparent;
            bin_down.CountItem = null;
            bin_down.DeleteItem = null;
            bin_down.Font = new System.Drawing.Font("Segoe UI", 9F);
            bin_down.ImageScalingSize = new System.Drawing.Size(25, 25);
            bin_down.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripLabel1, tsb_close, btn_desgin, tsb_refresh });
            bin_down.Location = new System.Drawing.Point(0, 0);
            bin_down.MoveFirstItem = null;
            bin_down.MoveLastItem = null;
            bin_down.MoveNextItem = null;
            bin_down.MovePreviousItem = null;
            bin_down.Name = "bin_down";
            bin_down.PositionItem = null;
            bin_down.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            bin_down.Size = new System.Drawing.Size(803, 37);
            bin_down.TabIndex = 2186;
            bin_down.Text = "bindingNavigator2";
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(16, 34);
            toolStripLabel1.Text = "   ";
            // 
            // tsb_close
            // 
            tsb_close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tsb_close.AutoToolTip = false;
            tsb_close.Image = (System.Drawing.Image)resources.GetObject("tsb_close.Image");
            tsb_close.Name = "tsb_close";
            tsb_close.RightToLeftAutoMirrorImage = true;
            tsb_close.Size = new System.Drawing.Size(62, 34);
            tsb_close.Text = "اغلاق";
            tsb_close.Click += tsb_close_Click;
            // 
            // btn_desgin
            // 
            btn_desgin.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btn_desgin.AutoToolTip = false;
            btn_desgin.Image = (System.Drawing.Image)resources.GetObject("btn_desgin.Image");
            btn_desgin.Name = "btn_desgin";
            btn_desgin.RightToLeftAutoMirrorImage = true;
            btn_desgin.Size = new System.Drawing.Size(61, 34);
            btn_desgin.Text = "اعداد";
            // 
            // tsb_refresh
            // 
            tsb_refresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tsb_refresh.AutoToolTip = false;
            tsb_refresh.Image = (System.Drawing.Image)resources.GetObject("tsb_refresh.Image");
            tsb_refresh.Name = "tsb_refresh";
            tsb_refresh.RightToLeftAutoMirrorImage = true;
            tsb_refresh.Size = new System.Drawing.Size(68, 34);
            tsb_refresh.Text = "تحديث";
            tsb_refresh.Click += tsb_refresh_Click;
            // 
            // frm_Archive_Tree
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1168, 402);
            ControlBox = false;
            Controls.Add(splitContainer1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Location = new System.Drawing.Point(5, 20);
            Name = "frm_Archive_Tree";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "الديوان";
            FormClosed += frm_Medicin_FormClosed;
            Load += frm_Medicin_Load;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            contx_category.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bin_down).EndInit();
            bin_down.ResumeLayout(false);
            bin_down.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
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
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.BindingNavigator bin_down;
        private System.Windows.Forms.ToolStripButton tsb_refresh;
        private System.Windows.Forms.ToolStripButton tsb_close;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton btn_desgin;
        private System.Windows.Forms.ToolStripMenuItem men_new;
        private System.Windows.Forms.ListView lst_view;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        internal System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem جديدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem men_doc_NewScaner;
        private System.Windows.Forms.ToolStripMenuItem men_doc_Newfile;
        private System.Windows.Forms.ToolStripMenuItem men_doc_new_Browse;
        private System.Windows.Forms.ToolStripMenuItem men_doc_update;
        private System.Windows.Forms.ToolStripMenuItem men_doc_delete;
    }
}
