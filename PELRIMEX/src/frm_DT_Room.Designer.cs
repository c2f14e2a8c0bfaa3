using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELRIMEX;
using DevExpress.Skins;

namespace PELRIMEX
{
    public class frm_DT_Room : DevExpress.XtraEditors.XtraForm
    {
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar1;
        internal DevExpress.XtraBars.BarButtonItem tsb_first;
        internal DevExpress.XtraBars.BarButtonItem tsb_prev;
        internal DevExpress.XtraBars.BarStaticItem txt_index;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem4;
        internal DevExpress.XtraBars.BarStaticItem lbl_count;
        internal DevExpress.XtraBars.BarButtonItem tsb_next;
        internal DevExpress.XtraBars.BarButtonItem tsb_last;
        internal DevExpress.XtraBars.BarButtonItem tsb_new;
        internal DevExpress.XtraBars.BarButtonItem tsb_save;
        internal DevExpress.XtraBars.BarButtonItem tsb_undo;
        internal DevExpress.XtraBars.BarButtonItem tsb_delete;
        internal DevExpress.XtraBars.BarButtonItem btn_close;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.ComboBox cbo_saleman;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider ep;
        private System.Windows.Forms.MenuStrip men_shorcuts;
        private System.Windows.Forms.ToolStripMenuItem short_new;
        private System.Windows.Forms.ToolStripMenuItem short_save;
        private System.Windows.Forms.ToolStripMenuItem short_undo;
        private System.Windows.Forms.ToolStripMenuItem short_delete;
        private System.Windows.Forms.ToolStripMenuItem men_first;
        private System.Windows.Forms.ToolStripMenuItem men_prev;
        private System.Windows.Forms.ToolStripMenuItem men_next;
        private System.Windows.Forms.ToolStripMenuItem men_last;
        private System.Windows.Forms.ToolStripMenuItem بحثToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_number;
        private System.ComponentModel.IContainer components = null;

        private DataTable dt_items = new DataTable();
        private BindingSource bs = new BindingSource();
        private MODEL.GENERAL_DT browse_dt = new MODEL.GENERAL_DT();

        public frm_DT_Room(DataTable dt, MODEL.GENERAL_DT gen)
        {
            InitializeComponent();
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");

            dt_items = dt;
            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();
            gen.FIELD_ID_NAME = "rom_id";
            browse_dt = gen;
            cbo_saleman.DataSource = DAL.DAL_GENERAL.select("select * from dt_department order by dep_name");
            cbo_saleman.DisplayMember = "dep_name";
            cbo_saleman.ValueMember = "dep_id";
            cbo_saleman.SelectedIndex = -1;
        }

        private void short_new_Click(object sender, EventArgs e)
        {
            btn_new_Click(null, null);
        }

        private void short_save_Click(object sender, EventArgs e)
        {
            btn_save_Click(null, null);
        }

        private void short_undo_Click(object sender, EventArgs e)
        {
            btn_undo_Click(null, null);
        }

        private void short_delete_Click(object sender, EventArgs e)
        {
            btn_delete_Click(null, null);
        }

        private void men_first_Click(object sender, EventArgs e)
        {
            tsb_first_Click(null, null);
        }

        private void men_prev_Click(object sender, EventArgs e)
        {
            tsb_prev_Click(null, null);
        }

        private void men_next_Click(object sender, EventArgs e)
        {
            tsb_next_Click(null, null);
        }

        private void men_last_Click(object sender, EventArgs e)
        {
            tsb_last_Click(null, null);
        }

        private void frm_DT_Kitchen_Load(object sender, EventArgs e)
        {
            if (browse_dt.FIELD_ID_VALUE != -1)
            {
                DataRow[] dt_rows = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                int index = dt_items.Rows.IndexOf(dt_rows[0]);
                bs.Position = index;
                fnDisplayPosition();
            }
            else
            {
                btn_new_Click(null, null);
            }

        }

        private bool check_input()
        {
            if (txt_number.Text.Trim().Length == 0)
            {
                ep.SetError(txt_number, " حقل مطلوب");
                txt_number.Focus();
                return false;
            }
            else if (txt_name.Text.Trim().Length == 0)
            {
                ep.SetError(txt_name, " حقل مطلوب");
                txt_name.Focus();
                return false;
            }
            else if (cbo_saleman.SelectedIndex == -1)
            {
                ep.SetError(cbo_saleman, " حقل مطلوب");
                cbo_saleman.Focus();
                return false;
            }
            else
                return true;
        }

        private void clear_field()
        {
            ep.Clear();
            txt_name.Text = string.Empty;
            browse_dt.FIELD_ID_VALUE = -1;
            tsb_save.Enabled = true;
            tsb_delete.Enabled = false;
            tsb_delete.Enabled = false;
            tsb_save.Caption = "اضافة";
            RibbonStatusBar1.Refresh();

        }

        private void Fill_fields()
        {
            txt_name.Text = browse_dt.FIELD_NAME_VALUE;
            cbo_saleman.SelectedValue = browse_dt.DEP_ID;
            txt_number.Text = browse_dt.FIELD_NUMBER_VALUE;
            tsb_delete.Enabled = true;
            tsb_undo.Enabled = false;
            tsb_save.Enabled = false;
            tsb_save.Caption = "تعديل";
            RibbonStatusBar1.Refresh();
        }

        private void btn_save_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                if (!Program.Has_Prmission("def_add", true))
                    return;
            }
            else
            {
                if (!Program.Has_Prmission("def_update", true))
                    return;
            }

            if (!check_input())
            {
                return;
            }
            MODEL.GENERAL_DT dt = browse_dt;
            dt.FIELD_NAME_VALUE = txt_name.Text;
            dt.FIELD_NUMBER_VALUE = txt_number.Text;
            dt.DEP_ID = (int)cbo_saleman.SelectedValue;
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                int id = DAL.DAL_DT.ROOM_ADD(dt);
                if (id != -1)
                {
                   
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة غرفة جديدة");
                    browse_dt = dt;
                    DataRow row = dt_items.NewRow();
                    row["rom_id"] = id;
                    row["rom_name"] = txt_name.Text;
                    dt_items.Rows.Add(row);
                    dt_items.AcceptChanges();
                    var dv = dt_items.DefaultView;
                    dv.Sort = "rom_name ASC";
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    btn_new_Click(null, null);
                }
                else
                    Program.Message_Error(this, "اسم الغرفة مكرر");
            }
            else
            {
                bool b = DAL.DAL_DT.ROOM_UPDATE(dt);
                if (b)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل الغرفة");
                    DataRow row = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                    row[browse_dt.FIELD_NAME_NAME] = txt_name.Text;
                    var dv = dt_items.DefaultView;
                    dv.Sort = browse_dt.FIELD_ID_NAME + " ASC";
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    DataRow[] dt_rows = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                    int index = dt_items.Rows.IndexOf(dt_rows[0]);
                    bs.Position = index;
                    fnDisplayPosition();
                }
                else
                    Program.Message_Error(this, "اسم المسار مكرر");
            }
        }

        private void btn_new_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            clear_field();
            txt_number.Text = DAL.DAL_DT.Generate_New_NO(browse_dt).ToString();
            tsb_next.Enabled = false;
            tsb_last.Enabled = false;
            tsb_new.Tag = 1;
            txt_index.Caption = (bs.Count + 1).ToString();
            if (bs.Count> 0)
            {
                tsb_first.Enabled = true;
                tsb_prev.Enabled = true;
            }
            else
            {
                tsb_first.Enabled = false;
                tsb_prev.Enabled = false;
            }
           
        }

        private void btn_delete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("def_delete", true))
            {
            }
            else if (DAL.DAL_DT.IS_USEDD(browse_dt))
            {
                Program.Message_Error(this, "لا يمكن حذف الغرفة لوجود ارتباط");
                return;
            }
            else
            {
                if (Program.Message_Quesion(this, "هل تريد بالفعل حذف الغرفة المحدد؟"))
                {
                    bool b = DAL.DAL_DT.DELETE(browse_dt);
                    if (b)
                    {
                        Program.main_form_refernce.frm_message.show(this, "تم حذف الغرفة المحدد");
                        DataRow x = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                        dt_items.Rows.Remove(x);
                        dt_items.AcceptChanges();
                        int index = bs.Position;
                        bs.DataSource = dt_items.DefaultView;
                        lbl_count.Caption = dt_items.Rows.Count.ToString();
                        if (bs.Position < bs.Count)
                        {
                            bs.Position = index;
                            fnDisplayPosition();
                        }
                        else
                            btn_new_Click(null, null);
                    }
                    else
                        Program.Message_Error(this, "لا يمكن حذف المسار لوجود ارتباط");
                }
            }        }

        private void btn_undo_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Fill_fields();
        }

        private void tsb_close_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void txt_med_name_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void tsb_next_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0) return;
            bs.MoveNext();
            fnDisplayPosition();
        }

        private void tsb_prev_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0) return;
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                bs.Position = dt_items.Rows.Count - 1;
                fnDisplayPosition();
            }
            else if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
        }

        private void tsb_last_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bs.MoveLast();
            fnDisplayPosition();
        }

        private void tsb_first_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bs.MoveFirst();
            fnDisplayPosition();
        }

        private void fnDisplayPosition()
        {
            clear_field();
            txt_index.Caption = (bs.Position + 1).ToString();
            if (dt_items.Rows.Count == 0)
            {
                btn_new_Click(null, null);
            }
            else
            {
                int rom_id = int.Parse(dt_items.Rows[bs.Position]["rom_id"].ToString());
                DataTable dt = DAL.DAL_GENERAL.select("select  * from dt_room where rom_id=" + rom_id.ToString());
                browse_dt.FIELD_ID_VALUE = rom_id;
                browse_dt.DEP_ID = int.Parse(dt.Rows[0]["dep_id"].ToString());
                browse_dt.FIELD_NAME_VALUE = dt.Rows[0]["rom_name"].ToString();
                browse_dt.FIELD_NUMBER_VALUE = dt.Rows[0]["rom_number"].ToString();
                txt_number.Text = browse_dt.FIELD_NUMBER_VALUE;
                Fill_fields();
            }
            if (bs.Position == dt_items.Rows.Count - 1)
            {
                tsb_last.Enabled = false;
                tsb_next.Enabled = false;
            }
            else
            {
                tsb_last.Enabled = true;
                tsb_next.Enabled = true;
            }

            if (bs.Position == 0)
            {
                tsb_prev.Enabled = false;
                tsb_first.Enabled = false;
            }

            else
            {
                tsb_prev.Enabled = true;
                tsb_first.Enabled = true;
            }
        }

        private void cbo_print_template_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void Cbo_saleman_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void Txt_number_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DT_Room));
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tsb_first = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_prev = new DevExpress.XtraBars.BarButtonItem();
            this.txt_index = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_count = new DevExpress.XtraBars.BarStaticItem();
            this.tsb_next = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_last = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_new = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_save = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_undo = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_delete = new DevExpress.XtraBars.BarButtonItem();
            this.btn_close = new DevExpress.XtraBars.BarButtonItem();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.cbo_saleman = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            this.men_shorcuts = new System.Windows.Forms.MenuStrip();
            this.short_new = new System.Windows.Forms.ToolStripMenuItem();
            this.short_save = new System.Windows.Forms.ToolStripMenuItem();
            this.short_undo = new System.Windows.Forms.ToolStripMenuItem();
            this.short_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_first = new System.Windows.Forms.ToolStripMenuItem();
            this.men_prev = new System.Windows.Forms.ToolStripMenuItem();
            this.men_next = new System.Windows.Forms.ToolStripMenuItem();
            this.men_last = new System.Windows.Forms.ToolStripMenuItem();
            this.بحثToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_number = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.men_shorcuts.SuspendLayout();
            this.SuspendLayout();
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem});
            this.RibbonControl1.Location = new System.Drawing.Point(395, 27);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonControl1.MaxItemId = 25;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 385;
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(103, 68);
            this.RibbonControl1.StatusBar = this.RibbonStatusBar1;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.Visible = false;
            // 
            // RibbonPage1
            // 
            this.RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonPageGroup1});
            this.RibbonPage1.Name = "RibbonPage1";
            this.RibbonPage1.Text = "RibbonPage1";
            // 
            // RibbonPageGroup1
            // 
            this.RibbonPageGroup1.Name = "RibbonPageGroup1";
            // 
            // RibbonStatusBar1
            // 
            this.RibbonStatusBar1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_first);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_prev);
            this.RibbonStatusBar1.ItemLinks.Add(this.txt_index);
            this.RibbonStatusBar1.ItemLinks.Add(this.barButtonItem4);
            this.RibbonStatusBar1.ItemLinks.Add(this.lbl_count);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_next);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_last);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_new);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_save);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_undo);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_delete);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 181);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.ShowSizeGrip = false;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(610, 33);
            // 
            // tsb_first
            // 
            this.tsb_first.Id = 7;
            this.tsb_first.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.Image")));
            this.tsb_first.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.LargeImage")));
            this.tsb_first.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down));
            this.tsb_first.Name = "tsb_first";
            this.tsb_first.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_first_Click);
            // 
            // tsb_prev
            // 
            this.tsb_prev.Id = 8;
            this.tsb_prev.ImageOptions.Image = global::PELRIMEX.Properties.Resources.next_16x16;
            this.tsb_prev.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.next_32x32;
            this.tsb_prev.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right));
            this.tsb_prev.Name = "tsb_prev";
            this.tsb_prev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_prev_Click);
            // 
            // txt_index
            // 
            this.txt_index.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.txt_index.Caption = "جديد";
            this.txt_index.Id = 9;
            this.txt_index.ItemAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.txt_index.ItemAppearance.Normal.Options.UseBackColor = true;
            this.txt_index.Name = "txt_index";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "/";
            this.barButtonItem4.Id = 15;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lbl_count.Caption = "1222";
            this.lbl_count.Id = 10;
            this.lbl_count.Name = "lbl_count";
            // 
            // tsb_next
            // 
            this.tsb_next.Id = 13;
            this.tsb_next.ImageOptions.Image = global::PELRIMEX.Properties.Resources.prev_16x16;
            this.tsb_next.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.prev_32x32;
            this.tsb_next.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left));
            this.tsb_next.Name = "tsb_next";
            this.tsb_next.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_next_Click);
            // 
            // tsb_last
            // 
            this.tsb_last.Id = 14;
            this.tsb_last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.Image")));
            this.tsb_last.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.LargeImage")));
            this.tsb_last.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down), (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up));
            this.tsb_last.Name = "tsb_last";
            this.tsb_last.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_last_Click);
            // 
            // tsb_new
            // 
            this.tsb_new.Caption = "جديد";
            this.tsb_new.Id = 5;
            this.tsb_new.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_new.ImageOptions.Image")));
            this.tsb_new.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_new.ImageOptions.LargeImage")));
            this.tsb_new.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.tsb_new.Name = "tsb_new";
            this.tsb_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_new_Click);
            // 
            // tsb_save
            // 
            this.tsb_save.Caption = "اضافة";
            this.tsb_save.Id = 1;
            this.tsb_save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.Image")));
            this.tsb_save.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.LargeImage")));
            this.tsb_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_save_Click);
            // 
            // tsb_undo
            // 
            this.tsb_undo.Caption = "تراجع";
            this.tsb_undo.Enabled = false;
            this.tsb_undo.Id = 17;
            this.tsb_undo.ImageOptions.Image = global::PELRIMEX.Properties.Resources.undo_16x16;
            this.tsb_undo.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.undo_32x32;
            this.tsb_undo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.tsb_undo.Name = "tsb_undo";
            this.tsb_undo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_undo_Click);
            // 
            // tsb_delete
            // 
            this.tsb_delete.Caption = "حذف";
            this.tsb_delete.Enabled = false;
            this.tsb_delete.Id = 2;
            this.tsb_delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_delete.ImageOptions.Image")));
            this.tsb_delete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_delete.ImageOptions.LargeImage")));
            this.tsb_delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.tsb_delete.Name = "tsb_delete";
            this.tsb_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_delete_Click);
            // 
            // btn_close
            // 
            this.btn_close.Caption = "اغلاق";
            this.btn_close.Id = 4;
            this.btn_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.Image")));
            this.btn_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.LargeImage")));
            this.btn_close.Name = "btn_close";
            this.btn_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_close_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(73, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 17);
            this.label11.TabIndex = 10;
            this.label11.Text = "الاسم";
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.White;
            this.txt_name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_name.Location = new System.Drawing.Point(124, 74);
            this.txt_name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(415, 24);
            this.txt_name.TabIndex = 9;
            this.txt_name.TextChanged += new System.EventHandler(this.txt_med_name_TextChanged);
            // 
            // cbo_saleman
            // 
            this.cbo_saleman.FormattingEnabled = true;
            this.cbo_saleman.Location = new System.Drawing.Point(124, 107);
            this.cbo_saleman.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_saleman.Name = "cbo_saleman";
            this.cbo_saleman.Size = new System.Drawing.Size(415, 24);
            this.cbo_saleman.TabIndex = 2077;
            this.cbo_saleman.SelectedIndexChanged += new System.EventHandler(this.cbo_print_template_SelectedIndexChanged);
            this.cbo_saleman.TextChanged += new System.EventHandler(this.Cbo_saleman_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(71, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 17);
            this.label1.TabIndex = 2078;
            this.label1.Text = "القسم";
            // 
            // ep
            // 
            this.ep.ContainerControl = this;
            this.ep.Icon = ((System.Drawing.Icon)(resources.GetObject("ep.Icon")));
            // 
            // men_shorcuts
            // 
            this.men_shorcuts.AutoSize = false;
            this.men_shorcuts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.men_shorcuts.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_shorcuts.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.men_shorcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.short_new,
            this.short_save,
            this.short_undo,
            this.short_delete,
            this.men_first,
            this.men_prev,
            this.men_next,
            this.men_last,
            this.بحثToolStripMenuItem});
            this.men_shorcuts.Location = new System.Drawing.Point(0, 79);
            this.men_shorcuts.Name = "men_shorcuts";
            this.men_shorcuts.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.men_shorcuts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.men_shorcuts.Size = new System.Drawing.Size(619, 97);
            this.men_shorcuts.TabIndex = 88918;
            this.men_shorcuts.Text = "menuStrip2";
            this.men_shorcuts.Visible = false;
            // 
            // short_new
            // 
            this.short_new.Name = "short_new";
            this.short_new.Size = new System.Drawing.Size(53, 93);
            this.short_new.Text = "جديد";
            this.short_new.Visible = false;
            this.short_new.Click += new System.EventHandler(this.short_new_Click);
            // 
            // short_save
            // 
            this.short_save.Name = "short_save";
            this.short_save.Size = new System.Drawing.Size(53, 93);
            this.short_save.Text = "حفظ";
            this.short_save.Visible = false;
            this.short_save.Click += new System.EventHandler(this.short_save_Click);
            // 
            // short_undo
            // 
            this.short_undo.Name = "short_undo";
            this.short_undo.Size = new System.Drawing.Size(55, 93);
            this.short_undo.Text = "تراجع";
            this.short_undo.Click += new System.EventHandler(this.short_undo_Click);
            // 
            // short_delete
            // 
            this.short_delete.Name = "short_delete";
            this.short_delete.Size = new System.Drawing.Size(55, 93);
            this.short_delete.Text = "حذف";
            this.short_delete.Visible = false;
            this.short_delete.Click += new System.EventHandler(this.short_delete_Click);
            // 
            // men_first
            // 
            this.men_first.AutoSize = false;
            this.men_first.Name = "men_first";
            this.men_first.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)));
            this.men_first.Size = new System.Drawing.Size(50, 30);
            this.men_first.Text = "الاول";
            this.men_first.Click += new System.EventHandler(this.men_first_Click);
            // 
            // men_prev
            // 
            this.men_prev.AutoSize = false;
            this.men_prev.Name = "men_prev";
            this.men_prev.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Right)));
            this.men_prev.Size = new System.Drawing.Size(50, 30);
            this.men_prev.Text = "السابق";
            this.men_prev.Click += new System.EventHandler(this.men_prev_Click);
            // 
            // men_next
            // 
            this.men_next.AutoSize = false;
            this.men_next.Name = "men_next";
            this.men_next.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Left)));
            this.men_next.Size = new System.Drawing.Size(50, 30);
            this.men_next.Text = "التالي";
            this.men_next.Click += new System.EventHandler(this.men_next_Click);
            // 
            // men_last
            // 
            this.men_last.AutoSize = false;
            this.men_last.Name = "men_last";
            this.men_last.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Up)));
            this.men_last.Size = new System.Drawing.Size(50, 30);
            this.men_last.Text = "الأخير";
            this.men_last.Click += new System.EventHandler(this.men_last_Click);
            // 
            // بحثToolStripMenuItem
            // 
            this.بحثToolStripMenuItem.Name = "بحثToolStripMenuItem";
            this.بحثToolStripMenuItem.Size = new System.Drawing.Size(14, 93);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(83, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 17);
            this.label2.TabIndex = 88920;
            this.label2.Text = "الرمز";
            // 
            // txt_number
            // 
            this.txt_number.BackColor = System.Drawing.Color.White;
            this.txt_number.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_number.Location = new System.Drawing.Point(124, 41);
            this.txt_number.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_number.MaxLength = 5;
            this.txt_number.Name = "txt_number";
            this.txt_number.Size = new System.Drawing.Size(112, 24);
            this.txt_number.TabIndex = 88919;
            this.txt_number.TextChanged += new System.EventHandler(this.Txt_number_TextChanged);
            // 
            // frm_DT_Room
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 214);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_number);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbo_saleman);
            this.Controls.Add(this.RibbonControl1);
            this.Controls.Add(this.RibbonStatusBar1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.men_shorcuts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_DT_Room";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الغرف";
            this.Load += new System.EventHandler(this.frm_DT_Kitchen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.men_shorcuts.ResumeLayout(false);
            this.men_shorcuts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
