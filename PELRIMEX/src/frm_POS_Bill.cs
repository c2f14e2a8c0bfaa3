/*
 * A point-of-sale bill form. The constructor runs once and prepares everything from the
 * SETTING_FORM it receives: window title, currency, shortcut keys, permissions, the offer table,
 * the price column, the tiles of group materials, one navigation item per group, and the HTML
 * template for the tiles. setting_form, dt_offer, dt_group_material, des and browse_bill hold that
 * setup as shared state for the rest of the class. InitializeComponent has to run before any
 * control is touched. The navigation items have to exist before the first one is selected and its
 * click handler is called. calaculat_remain turns the net total and payment boxes into a remaining
 * amount. Find_Material moves grid focus to the first detail row for a given material id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DAL;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using MODEL;
using System.Collections;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views;

namespace PELRIMEX
{
    public partial class frm_POS_Bill : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        bool set_value = false;

        private DataTable dt_ITEMS;
        /// <summary>
        /// Bill holder whose BIL_ID is set from the constructor's bil_id argument; the constructor
        /// stores the id but loads no bill data itself.
        /// </summary>
        BILL browse_bill = new BILL();


        bool go_back = false;
        #region "Barcode"

        ArrayList selected_rows = new ArrayList();
        private ToolStripButton current_btn = null;
        bool Add_Items = false;
        #endregion
        DataTable dt_ids = new DataTable();
     
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Settings passed to the constructor. It supplies form_name, cur_id, print_desgin, ofr_id,
        /// price_type and print_policy, and the constructor reads all of them before it finishes.
        /// </summary>
        public SETTING_FORM setting_form = null;
        /// <summary>
        /// Offer values per material: mat_id plus mat_discount, mat_extra and mat_bouns. It stays
        /// null when ofr_id is -1 or any value other than 0, 1 or 2, so any reader has to allow for
        /// null.
        /// </summary>
        DataTable dt_offer = null;
        /// <summary>
        /// Report design loaded by the id in setting_form.print_desgin.
        /// </summary>
        MODEL.REPORT_DESGIN des;
        #endregion
        #region 
        DataTable dt_group = new DataTable();
        /// <summary>
        /// Materials of all POS groups, with one price column chosen by price_type. Replaced in the
        /// constructor and bound to grd_service.
        /// </summary>
        DataTable dt_group_material = new DataTable();
        #endregion
        bool save_and_print = false;
        string Current_save_type = string.Empty;
     
        DevExpress.XtraEditors.GridLookUpEdit activeGridLookUp;

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.PanelControl kryptonPanel1;
        private System.Windows.Forms.ToolStripMenuItem menaccount2_details;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem men_pasket_add;
        private System.Windows.Forms.ToolStripMenuItem men_pasket_delete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton kryptonButton1;
        private DevExpress.XtraEditors.SimpleButton kryptonButton2;
        private DevExpress.XtraEditors.SimpleButton kryptonButton3;
        private System.Windows.Forms.TabControl tabControlPanel9;
        private DevExpress.XtraEditors.TextEdit txt_discount;
        private System.Windows.Forms.Label kryptonLabel7;
        private DevExpress.XtraEditors.PanelControl pnl_top;
        private System.Windows.Forms.Panel grp_details;
        private System.Windows.Forms.Label kryptonLabel2;
        private System.Windows.Forms.TextBox kryptonTextBox1;
        private System.Windows.Forms.Label kryptonLabel6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_remain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_row_new;
        private System.Windows.Forms.ToolStripMenuItem men_row_delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem men_material_card;
        private System.Windows.Forms.ToolStripMenuItem men_material_movement;
        private System.Windows.Forms.ToolStripMenuItem men_sn_print;
        private System.Windows.Forms.ToolStripMenuItem men_print_serial;
        private System.Windows.Forms.ToolStripMenuItem men_print_barcode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem men_cost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem men_refresh1;
        private System.Windows.Forms.ToolStripMenuItem men_row_type;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.MenuStrip men_shorcuts;
        private System.Windows.Forms.ToolStripMenuItem short_new;
        private System.Windows.Forms.ToolStripMenuItem short_save_print;
        private System.Windows.Forms.ToolStripMenuItem short_save;
        private System.Windows.Forms.ToolStripMenuItem short_undo;
        private System.Windows.Forms.ToolStripMenuItem short_delete;
        private System.Windows.Forms.ToolStripMenuItem short_print;
        private System.Windows.Forms.ToolStripMenuItem men_first;
        private System.Windows.Forms.ToolStripMenuItem men_prev;
        private System.Windows.Forms.ToolStripMenuItem men_next;
        private System.Windows.Forms.ToolStripMenuItem men_last;
        private System.Windows.Forms.ToolStripMenuItem men_short_home;
        private System.Windows.Forms.ToolStripMenuItem men_short_end;
        private System.Windows.Forms.ToolStripMenuItem بحثToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem men_price;
        private System.Windows.Forms.ToolStripMenuItem men_price1;
        private System.Windows.Forms.ToolStripMenuItem men_price2;
        private System.Windows.Forms.ToolStripMenuItem men_price3;
        private System.Windows.Forms.ToolStripMenuItem men_price4;
        private System.Windows.Forms.ToolStripMenuItem men_price5;
        private System.Windows.Forms.ToolStripMenuItem men_price6;
        private DevExpress.XtraEditors.PanelControl pnl_bottom;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Panel pnl_material;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Columns.GridColumn mat_number;
        private DevExpress.XtraGrid.Columns.GridColumn mat_name;
        private DevExpress.XtraGrid.Columns.GridColumn det_quntity;
        private DevExpress.XtraGrid.Columns.GridColumn det_bouns;
        private DevExpress.XtraGrid.Columns.GridColumn det_single_price;
        private DevExpress.XtraGrid.Columns.GridColumn det_discount;
        private DevExpress.XtraGrid.Columns.GridColumn det_extra;
        private DevExpress.XtraGrid.Columns.GridColumn det_net;
        private DevExpress.XtraGrid.Columns.GridColumn det_price;
        private DevExpress.XtraGrid.Columns.GridColumn det_unit;
        private DevExpress.XtraGrid.Columns.GridColumn det_length;
        private DevExpress.XtraGrid.Columns.GridColumn det_width;
        private DevExpress.XtraGrid.Columns.GridColumn det_height;
        private DevExpress.XtraGrid.Columns.GridColumn det_area;
        private DevExpress.XtraGrid.Columns.GridColumn det_size;
        private DevExpress.XtraGrid.Columns.GridColumn det_serial;
        private DevExpress.XtraGrid.Columns.GridColumn det_cost;
        private DevExpress.XtraGrid.Columns.GridColumn det_note;
        private DevExpress.XtraGrid.Columns.GridColumn det_num;
        private DevExpress.XtraGrid.Columns.GridColumn mat_time_option;
        private DevExpress.XtraGrid.Columns.GridColumn mat_serial_option;
        private DevExpress.XtraGrid.Columns.GridColumn mat_min;
        private DevExpress.XtraGrid.Columns.GridColumn mat_kind;
        private DevExpress.XtraGrid.Columns.GridColumn mat_id;
        private DevExpress.XtraGrid.Columns.GridColumn mat_balance;
        private System.Windows.Forms.Label lbl_serial;
        private DevExpress.XtraEditors.TileItem tileItem6;
        private DevExpress.XtraEditors.TileControl tileControl2;
        private DevExpress.XtraEditors.TileItem tileItem41;
        private System.Windows.Forms.Label lbl_items_count;
        private System.Windows.Forms.Label lbl_item_count;
        private System.Windows.Forms.Label lbl_item_quntity;
        private System.Windows.Forms.Label lbl_item_sum;
        private System.Windows.Forms.ToolStripMenuItem men_price7;
        private DevExpress.XtraGrid.GridControl grd_material;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_materials;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_parent_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_full_name;
        private DevExpress.XtraGrid.Columns.GridColumn mat_type;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_balance;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price1;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price2;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price3;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price4;
        private DevExpress.XtraGrid.Columns.GridColumn col_last_price;
        private DevExpress.XtraGrid.Columns.GridColumn col_cur_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_note;
        internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl_Main;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private System.Windows.Forms.BindingNavigator bin_items;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public System.Windows.Forms.Label lbl_count;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        public Guna.UI2.WinForms.Guna2TextBox txt_index;
        public DevExpress.XtraEditors.SimpleButton tsb_Debit;
        public DevExpress.XtraEditors.SimpleButton dropDownButton1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem pop_setting_print;
        private DevExpress.XtraBars.BarButtonItem pop_setting;
        private DevExpress.XtraBars.BarButtonItem pop_columns;
        private DevExpress.XtraBars.BarButtonItem pop_board;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public DevExpress.XtraEditors.SimpleButton tsb_undo;
        private System.Windows.Forms.Label lbl_bill_ammount;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar1;
        private DevExpress.XtraGrid.GridControl grd_service;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView dgv_service;
        internal DevExpress.XtraGrid.Columns.GridColumn colitem_id;
        internal DevExpress.XtraGrid.Columns.GridColumn colitem_name;
        internal DevExpress.XtraGrid.Columns.GridColumn colitem_image;
        private System.Windows.Forms.TextBox txt_cur_price;
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraBars.BarButtonItem pop_archive;
        private System.Windows.Forms.Label lbl_discount;
        private System.Windows.Forms.Label lbl_consuming_perc;
        private System.Windows.Forms.Label lbl_time;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private System.Windows.Forms.TableLayoutPanel tbl_keyboard;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton kryptonButton14;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit lbl_bill_net;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private System.Windows.Forms.ToolStripMenuItem men_row_copy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn mat_balance_unit1;
        private DevExpress.XtraGrid.Columns.GridColumn mat_balance_unit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private Guna.UI2.WinForms.Guna2TextBox lbl_bill_no;
        private DevExpress.XtraGrid.Columns.GridColumn colimg;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ToolStripMenuItem men_note_like;
        private System.Windows.Forms.ToolStripMenuItem men_price_change;
        private System.Windows.Forms.ToolStripMenuItem men_price_change_price1;
        private System.Windows.Forms.ToolStripMenuItem men_price_change_price2;
        private Guna.UI2.WinForms.Guna2Button tsb_new;
        private Guna.UI2.WinForms.Guna2Button tsb_delete;
        private Guna.UI2.WinForms.Guna2Button tsb_save;
        private Guna.UI2.WinForms.Guna2Button tsb_preview;
        private Guna.UI2.WinForms.Guna2Button guna2Button1;
        private Guna.UI2.WinForms.Guna2Button tsb_last;
        private Guna.UI2.WinForms.Guna2Button tsb_first;
        private Guna.UI2.WinForms.Guna2Button tsb_prev;
        private Guna.UI2.WinForms.Guna2Button tsb_next;
        private Guna.UI2.WinForms.Guna2Button guna2Button2;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.Windows.Forms.ToolStripMenuItem men_copy;
        private System.Windows.Forms.ToolStripMenuItem men_past;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarManager barManager_accounts;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem pop_accout_edit;
        private DevExpress.XtraBars.BarButtonItem pop_account_new;
        private DevExpress.XtraBars.BarButtonItem pop_account_teacher;
        private DevExpress.XtraBars.BarButtonItem pop_account_refresh;
        private DevExpress.XtraBars.PopupMenu popup_accounts;
        private DevExpress.XtraBars.BarButtonItem pop_keyboard;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevExpress.XtraEditors.TextEdit txt_note;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_accounts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private System.Windows.Forms.Label lbl_note;
        private DevExpress.XtraEditors.TextEdit txt_payment;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_payment;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel pnl_cach;
        private System.Windows.Forms.Label lbl_reminder;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label lbl_remain;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private System.Windows.Forms.Label lbl_focus;
        private System.Windows.Forms.TableLayoutPanel tbl_name;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txt_note2;
        private System.Windows.Forms.DateTimePicker dtp_date;
        #endregion

        #region Init
        /// <summary>
        /// Builds the form for the given settings and bill id. Each step below reads from
        /// setting_form or from DAL_GENERAL state, so both have to be ready before the form is
        /// created.
        /// </summary>
        public frm_POS_Bill(SETTING_FORM set, int bil_id)
        {
            // Creates every control used below; touching any control before this call would hit a
            // null field.
            InitializeComponent();
            this.DoubleBuffered = true;
            // A version_type containing "lanlanex" disables account selection, so the account stays
            // at whatever the form fills in.
            if (DAL_GENERAL.version_type.Contains("lanlanex"))
                cbo_account.Enabled = false;
            Program.form_Location_set(this);
            dgv_details.Appearance.HeaderPanel.Font = new Font("tahoma", 10);
            setting_form = set;
            this.Text = setting_form.form_name;
           // The extra key handler is attached only when after_enter is on; with it off,
           // grd_details keeps its default key processing.
           if ( DAL_GENERAL.current_settings.after_enter)
              grd_details.ProcessGridKey += grd_details_ProcessGridKey;

            // Fills the account lookup, passing the condition acc_kind=1 as its filter; the
            // control is passed by ref so the helper works on this form's field.
            General.initlize_cbo(ref cbo_account, "  acc_kind=1 ");
          
            // Binds a copy of the shared currency table, so sorting or editing in this lookup
            // leaves DAL_GENERAL.dt_cur untouched.
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // The value matches ValueMember cur_id, so it has to be set after DataSource and
            // ValueMember, or the lookup cannot resolve the display text.
            cbo_currency.EditValue = set.cur_id;

            #region ShortCut
            // Each shortcut key comes from local configuration by action name, so users can remap
            // new, print, save_print and save without code changes.
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            short_save_print.ShortcutKeys = Program.local_Shortcut_Get("save_print");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            
            #endregion

            // Applies the menu font to the cells of every material column.
            foreach (GridColumn item in dgv_materials.Columns)
            {
                item.AppearanceCell.Font = Program.font_menu;
            }

            txt_search.BackColor = Program.focus_backcolor;
            txt_search.ForeColor = Program.focus_forecolor;

          
            // Menu items are enabled only when the matching permission check passes; the false
            // second argument is passed as given.
            men_material_card.Enabled = Program.Has_Prmission("material_card", false);
            men_material_movement.Enabled = Program.Has_Prmission("report_material_movment", false);

            dropDownButton1.Enabled = Program.Has_Prmission("manage_pos", false);
            browse_bill.BIL_ID = bil_id;
            #region ComboItems           
            // Shows today's date from the local clock in year/month/day order with slashes.
            lbl_date.Text = DateTime.Now.ToString("yyyy/MM/dd");

          bool res = dgv_details.Focus();

            pnl_material.Visible = false;
            // Sizes the search box to the mat_name column's visible width minus 15 pixels; for
            // example, a 215-pixel column gives a 200-pixel box.
            txt_search.Width = dgv_details.Columns["mat_name"].VisibleWidth - 15;
            // If the search box holds focus, focus moves to the details grid; otherwise the box is
            // hidden until needed.
            if (txt_search.Focused)
                dgv_details.Focus();
            else
                txt_search.Visible = false;
            // Attached after the account lookup was filled above, so that fill does not raise the
            // handler; any EditValue change after this point does.
            cbo_account.EditValueChanged += cbo_account_EditValueChanged;

            #endregion
            // Loads the print design once here, so a later change to the design id in settings has
            // no effect on this open form.
            des = DAL_REPORT.DESGIN_GET_BY_ID(setting_form.print_desgin);
            // ofr_id picks one of three offer column sets: 0 uses the columns ending in 1, 1 those
            // ending in 2, and 2 those ending in 3. Each set is aliased to the same names, so
            // readers need not know which set is active. Only materials with at least one non-null
            // offer value are returned. For example, ofr_id 1 reads mat_discount2 as mat_discount.
            if (setting_form.ofr_id == -1)
            {
                dt_offer = null;
            }
            else if (setting_form.ofr_id == 0)
            {
                dt_offer = DAL_GENERAL.select("select mat_id,mat_discount1 as mat_discount,mat_extra1 as mat_extra,mat_bouns1 as mat_bouns " +
                                    " from material where mat_discount1 is not null or mat_extra1 is not null or mat_bouns1 is not null");
            }
            else if (setting_form.ofr_id == 1)
            {
                dt_offer = DAL_GENERAL.select("select mat_id,mat_discount2 as mat_discount,mat_extra2 as mat_extra,mat_bouns2 as mat_bouns " +
                                          " from material where mat_discount2 is not null or mat_extra2 is not null or mat_bouns2 is not null");

            }
            else if (setting_form.ofr_id == 2)
            {
                dt_offer = DAL_GENERAL.select("select mat_id,mat_discount3 as mat_discount,mat_extra3 as mat_extra,mat_bouns3 as mat_bouns " +
                                         " from material where mat_discount3 is not null or mat_extra3 is not null or mat_bouns3 is not null");

            }
            // Maps price_type to a price column spliced into the query below: 0 gives mat_price1,
            // 1 gives mat_price2, 2 gives mat_price3, and any other value, negatives included,
            // gives mat_price4. The column is always aliased mat_price.
            string price_select = "";
            if (setting_form.price_type == 0)
                price_select = "   mat_price1  AS mat_price";
            else if (setting_form.price_type == 1)
                price_select = "   mat_price2  AS mat_price";
            else if (setting_form.price_type == 2)
                price_select = "    mat_price3  AS mat_price";
            else
                price_select = "    mat_price4 AS mat_price";


            // The inner joins drop any group material whose material, group or currency row is
            // missing. The left join on pos_kitchen keeps materials without a kitchen, with
            // kit_printer null. Rows come back in mat_number order, and each row carries its group
            // id, image and currency symbol.
            dt_group_material = DAL_GENERAL.select(@"select id,pos_group_material.mat_id,pos_group_material.mat_name,pos_group_material.grp_id,kit_printer," + price_select +
                  @",grp_name,pos_group_material.mat_image ,cur_symbole 
                 from pos_group_material inner join material on material.mat_id=pos_group_material.mat_id left join pos_kitchen on pos_kitchen.kit_id=pos_group_material.kit_id inner join pos_group on pos_group.GRP_ID=pos_group_material.grp_id 
 inner join dt_currency on   dt_currency.cur_id=material.cur_id
order by pos_group_material.mat_number;");
            // Binding here gives the tile view every group's materials at once.
            grd_service.DataSource = dt_group_material;

            // Adds one navigation item per pos_group row in grp_number order. The group id is kept
            // in the item Name with an xx_ prefix; for example, grp_id 7 becomes xx_7.
            DataTable dt_gg = DAL_GENERAL.select("select grp_id,grp_name from pos_group order by grp_number");
            foreach (DataRow dr in dt_gg.Rows)
            {
                DevExpress.XtraBars.Navigation.NavigationBarItem item = new DevExpress.XtraBars.Navigation.NavigationBarItem();
                item.Text = dr["grp_name"].ToString();
                item.Name = "xx_" + dr["grp_id"].ToString();
                int res2 = officeNavigationBar1.Items.Add(item);
            }
            // Skipped when there are no groups. Otherwise the first item is selected and the click
            // handler is called directly with a null sender, so that handler must not depend on
            // sender.
            if (dt_gg.Rows.Count > 0)
            {
                officeNavigationBar1.SelectedItem = officeNavigationBar1.Items[0];
                var es = new DevExpress.XtraBars.Navigation.NavigationBarItemEventArgs(officeNavigationBar1.Items[0]);
                officeNavigationBar1_ItemClick(null, es);
            }
            // pos_style chooses the tile template pair: 0 loads pos0.css and pos0.html, 1 loads
            // pos1, and any other number loads pos2. The files are read from the startup folder. A
            // non-numeric setting makes int.Parse throw, and a missing file makes ReadAllText
            // throw, so the constructor fails in both cases.
            if (int.Parse(Program.local_Setting_get("pos_style")) == 0)
            {
                String file = System.IO.File.ReadAllText(Application.StartupPath + @"\pos0.css");
                dgv_service.OptionsViewStyles.ExtraLarge.HtmlTemplate.Styles = file;
                file = System.IO.File.ReadAllText(Application.StartupPath + @"\pos0.html");
                dgv_service.OptionsViewStyles.ExtraLarge.HtmlTemplate.Template = file;
            }
            else if (int.Parse(Program.local_Setting_get("pos_style")) == 1)
            {
                String file = System.IO.File.ReadAllText(Application.StartupPath + @"\pos1.css");
                dgv_service.OptionsViewStyles.ExtraLarge.HtmlTemplate.Styles = file;
                file = System.IO.File.ReadAllText(Application.StartupPath + @"\pos1.html");
                dgv_service.OptionsViewStyles.ExtraLarge.HtmlTemplate.Template = file;

            }
            else
            {
                String file = System.IO.File.ReadAllText(Application.StartupPath + @"\pos2.css");
                dgv_service.OptionsViewStyles.ExtraLarge.HtmlTemplate.Styles = file;
                file = System.IO.File.ReadAllText(Application.StartupPath + @"\pos2.html");
                dgv_service.OptionsViewStyles.ExtraLarge.HtmlTemplate.Template = file;
            }



            // Requires an exact match of version_type, unlike the Contains test above. For this
            // version the archive item is hidden, the bill number becomes editable, the image
            // column is shown and the mat_price1 column gets a different caption.
            if (DAL_GENERAL.version_type == "pharmcey")
            {
                pop_archive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                lbl_bill_no.ReadOnly = false;
                colimg.Visible = true;
                dgv_details.Columns["mat_price1"].Caption = "سعر النت";
            }
            fill_accounts();
            // When print_policy is 1, the preview button is hidden and only the other print paths
            // remain.
            if (set.print_policy == 1)
                tsb_preview.Visible = false;
          
        }

        /// <summary>
        /// Remaining amount = net total minus payment, formatted for the selected currency. For
        /// example, a net total of 150 with a payment of 200 passes -50 to Currency_Value_Get. If
        /// the payment or net text does not parse, or the currency value cannot be unboxed to int,
        /// the catch leaves the remaining box empty instead of showing a stale value.
        /// </summary>
        private void calaculat_remain()
        {

            try
            {
                decimal payment = decimal.Parse(txt_payment.Text);
                // The (int) cast unboxes EditValue, so a null or non-int currency value throws and
                // falls into the catch.
                txt_remain.Text = DAL_GENERAL.Currency_Value_Get(decimal.Parse(lbl_bill_net.Text) - payment, (int)cbo_currency.EditValue);

            }
            catch (Exception)
            {
                txt_remain.Text = "";
            }
        }

        /// <summary>
        /// Scans row handles 0 to RowCount-1 and stops at the first row whose mat_id equals the
        /// argument. Rows with a DBNull mat_id, such as a new empty row, are skipped. For example,
        /// with mat_id 12 in rows 2 and 5, row 2 gets focus. If nothing matches, the focus stays
        /// where it was.
        /// </summary>
        public void Find_Material(int mat_id)
        {
            for (int r = 0; r < dgv_details.RowCount; r++)
            {
                if (get_dgv_value(r, "mat_id") != DBNull.Value)
                    if (int.Parse(get_dgv_value(r, "mat_id").ToString()) == mat_id)
                    {
                        // The column is set before the row, so focus lands on the mat_name cell of
                        // the matched row.
                        dgv_details.FocusedColumn = mat_name;
                        dgv_details.FocusedRowHandle = r;
                        return;
                    }
            }
        }


        #endregion
    }
}
