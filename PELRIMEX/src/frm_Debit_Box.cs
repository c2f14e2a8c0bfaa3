/*
 * Sets up a form for entering a list of debit and credit lines against an account chosen in a
 * dropdown, in a chosen currency, on a date kept inside the current settings period. The
 * constructor builds the shared lookups (currencies, cost centers, salesmen, accounts), the
 * keyboard shortcuts and the date range. The load handler then builds the entry grid's table,
 * fills the side account grid and restores the saved grid layout. Only after all starting values
 * are set does it attach the date, account, currency and toggle change handlers, and it calls the
 * account handler once by hand. From then on a date or toggle change reruns Search, and closing
 * the form saves the window position, the toggle and the grid layout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Principal;
using System.Runtime.Versioning;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Editors;
using DAL;
using DAL;
using MODEL;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using System.Security.Cryptography;
using System.Configuration.Assemblies;
using DevExpress.XPrinting;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Linq;
using DevExpress.PivotGrid.Criteria;
using DevExpress.Pdf.Xmp;
using DevExpress.Utils;
using FastReport.Data;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Net.Http;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;

namespace PELRIMEX
{
    public partial class frm_Debit_Box : DevExpress.XtraEditors.XtraForm
    {
        #region Define Global Variables

        private GridLookUpEdit activeGridLookUp;
        PanelControl panel1;
        ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem men_delete;
        private ToolStripMenuItem men_account_teacher;
        private ImageList imageList1;
        /// <summary>
        /// Rebuilt by Fill_Dgv_Account as a filtered copy of DAL_GENERAL.dt_accounts and bound to
        /// grd_accounts.
        /// </summary>
        DataTable dt_accounts = new DataTable();
        private SimpleButton btn_cancel;
        private ToolStripMenuItem men_refresh1;
        private MenuStrip men_shorcuts;
        private ToolStripMenuItem short_new;
        private ToolStripMenuItem short_save;
        private ToolStripMenuItem short_undo;
        /// <summary>
        /// Template for the entry grid. The grid is bound to a copy of it, so rows typed into the
        /// grid never change this table.
        /// </summary>
        DataTable dt = new DataTable();
        private bool set_value = false;
        private ToolStripMenuItem short_delete;
        private ToolStripMenuItem short_print;
        private ToolStripMenuItem men_first;
        private ToolStripMenuItem men_prev;
        private ToolStripMenuItem men_next;
        private ToolStripMenuItem men_last;
        private ToolStripMenuItem men_short_home;
        private ToolStripMenuItem men_short_end;
        private ToolStripMenuItem بحثToolStripMenuItem;
        private ToolStripMenuItem men_debit_open;
        private ToolStripMenuItem men_bill_open;
        private GridColumn det_maduin;
        private GridColumn det_loaner;
        private GridColumn det_acc;
        private GridColumn cur_price;
        private GridColumn det_note;
        private GridColumn deb_number;
        private GridColumn bil_id;
        private GridColumn ty;
        private GridColumn deb_id;
        private GridColumn det_acc_id;

        int current_row_search = -1;
        private TextBox txt_search;
        private Panel pnl_material;
        private DevExpress.XtraGrid.GridControl grd_accounts;
        private GridView dgv_account;
        private TableLayoutPanel tableLayoutPanel2;
        private TextBox txt_balance_madion;
        private TextBox txt_loaner;
        private TextBox txt_maduin;
        private TextBox txt_balance_loaner;
        private Label label1;
        private Label lbl_tafket;
        private ACCOUNT browse_account = new ACCOUNT();
        private ToolStripMenuItem men_search;
        private GridColumn acc_id;
        private GridColumn acc_number;
        private GridColumn acc_name;
        private GridColumn balance_maduin;
        private GridColumn acc_kind;
        private GridColumn acc_security;
        private GridColumn balance_loaner;
        private GridColumn acc_number_str;
        private TableLayoutPanel tableLayoutPanel1;
        public PanelControl pnl_search;
        private Button button1;
        private Label label5;
        private TextBox textBox1;
        public PanelControl panelControl1;
        private Label label2;
        public DateTimePicker dtp_date;
        private usc_toolbar usc_toolbar1;
        private GridColumn voucher_number;
        private ToolStripMenuItem men_open_vocher;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label4;
        private GridColumn acc_refrence;
        private GridColumn cur_id;
        private DataTable dt_center = new DataTable();
        DataTable dt_salman = new DataTable();


        private GridColumn det_document_date;
        private GridColumn det_document_number;
        private GridColumn cnt_id;
        private ToggleSwitch chk_prev;
        /// <summary>
        /// The constructor replaces this with the caller's settings. Its form_name sets the title,
        /// and its cur_id and acc_id_bill set the starting currency and account.
        /// </summary>
        public SETTING_FORM set = new SETTING_FORM();

        private GridColumn col_curname;
        private GridColumn sal_id;
        #endregion

        #region Define Component
        private IContainer components = null;

        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_Currency;
        private GridView repositoryItemGridLookUpEdit1View;
        private ToolStripMenuItem men_sum;
        private Label label3;
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        internal GridView gridView2;
        internal GridColumn gridColumn14;
        private GridColumn gridColumn16;
        internal GridColumn gridColumn17;
        public DevExpress.XtraGrid.GridControl grd_details;
        public GridView dgv_details;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_centers;
        private GridView gridView1;
        private ToolStripMenuItem نسخخليةToolStripMenuItem;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account;
        private GridView dgv_accounts;
        private PopupMenu popup_accounts;
        private BarButtonItem pop_accout_edit;
        private BarButtonItem pop_account_new;
        private BarButtonItem pop_account_teacher;
        private BarButtonItem pop_account_refresh;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_curs;
        private GridView gridView3;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_saleman;
        private GridView gridView4;
        #endregion

        public frm_Debit_Box(SETTING_FORM set)
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();
            this.set = set;
            dgv_details.Appearance.HeaderPanel.Font= new Font("tahoma", 10);
            // The debit-side and credit-side totals boxes take the program-wide COLOR_MADUIN and
            // COLOR_LOANER colors, the same ones Fill_Dgv_Account gives the balance columns of the
            // account grid.
            txt_balance_loaner.ForeColor = Program.COLOR_LOANER;
            txt_balance_madion.ForeColor= Program.COLOR_MADUIN;
            txt_loaner.ForeColor = Program.COLOR_LOANER;
            txt_maduin.ForeColor = Program.COLOR_MADUIN;
            txt_maduin.Font=Program.font_number;
            txt_balance_loaner.Font = Program.font_number;
            txt_balance_madion.Font=Program.font_number;
            txt_loaner.Font = Program.font_number;
            txt_maduin.Font = Program.font_number;

            // The header currency picker gets its own copy of the shared currency table. It shows
            // cur_name and stores cur_id, which the load handler later reads as an int.
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";


            // Cost centers are read through the generic table reader, given the table name and its
            // number field. The column names used below (cnt_id, cnt_name, cnt_number) come from
            // what that read returns.
            GENERAL_DT gm = new GENERAL_DT();
            gm.TABLE_NAME = "DT_CENTER";
            gm.FIELD_NUMBER_NAME = "CNT_NUMBER";

            DataTable dt_centers = DAL_DT.GET_ALL(gm);
            repository_centers.DataSource = dt_centers;
            repository_centers.DisplayMember = "cnt_name";
            repository_centers.ValueMember = "cnt_id";
            // Creates the view columns from the data source. Without it, the lookups by column
            // name below find no column.
            repository_centers.PopulateViewColumns();
            repository_centers.View.Columns["cnt_id"].Visible = false;
            repository_centers.View.OptionsView.ShowColumnHeaders = false;
            repository_centers.View.OptionsView.ShowIndicator = false;
            repository_centers.View.OptionsView.ShowHorizontalLines= DevExpress.Utils.DefaultBoolean.True;
            repository_centers.View.Columns["cnt_number"].Width = 20;

            // The in-grid currency editor uses a second, separate copy of the currency table.
            // Every column not hidden below stays in the dropdown, such as cur_name and the narrow
            // cur_flag.
            repository_curs.DataSource = DAL_GENERAL.dt_cur.Copy();
            repository_curs.DisplayMember = "cur_name";
            repository_curs.ValueMember = "cur_id";
            repository_curs.PopulateViewColumns();

            repository_curs.View.Columns["cur_id"].Visible = false;
            repository_curs.View.Columns["cur_accourt"].Visible = false;
            repository_curs.View.Columns["cur_image"].Visible = false;
            repository_curs.View.Columns["cur_div"].Visible = false;
            repository_curs.View.Columns["cur_price"].Visible = false;
            repository_curs.View.Columns["cur_formate"].Visible = false;
            repository_curs.View.Columns["cur_part"].Visible = false;
            repository_curs.View.Columns["cur_name_en"].Visible = false;
            repository_curs.View.Columns["cur_part_en"].Visible = false;
            repository_curs.View.Columns["cur_flag"].Width = 10;

            repository_curs.View.OptionsView.ShowColumnHeaders = false;
            repository_curs.View.OptionsView.ShowIndicator = false;
            repository_curs.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;


       


            // Only id and name are read. The rows are ordered by name so the dropdown lists
            // salesmen alphabetically, and hiding sal_id leaves just the name showing.
            DataTable dt_saleman = DAL_GENERAL.select("select sal_id,sal_name from dt_saleman order by sal_name");
            repository_saleman.DataSource = dt_saleman;
            repository_saleman.DisplayMember = "sal_name";
            repository_saleman.ValueMember = "sal_id";
            repository_saleman.PopulateViewColumns();
            repository_saleman.View.Columns["sal_id"].Visible = false;
            repository_saleman.View.OptionsView.ShowColumnHeaders = false;
            repository_saleman.View.OptionsView.ShowIndicator = false;
            repository_saleman.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;




            dgv_account.Appearance.FocusedRow.BackColor = Program.focus_menu_backcolor1;
            dgv_account.Appearance.FocusedRow.BackColor2 = Program.focus_menu_backcolor2;
            dgv_account.Appearance.FocusedRow.ForeColor = Program.focus_menu_forecolor;
            // The header account list takes only kind 1 accounts at or below the user's security
            // level. For a permission value of 3 the filter is "  ACC_kind=1 and acc_security<=3".
            // Fill_Dgv_Account instead also accepts kind 2.
            General.initlize_cbo(ref cbo_account, "  ACC_kind=1 and acc_security<=" + Program.Security_Prmission_Value("security_account").ToString());
            // Each action's shortcut comes from the local settings, so users can rebind the keys.
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            men_refresh1.ShortcutKeys = Program.local_Shortcut_Get("refresh");
            // The menu entry is shown only to users who hold this report permission.
            men_account_teacher.Visible = Program.Has_Prmission("report_account_teacher", false);
            // Dates are limited to the start and end of the current settings period.
            dtp_date.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL_GENERAL.current_settings.start_date;
            // Today is used when it falls inside the period. Otherwise the picker takes the
            // period's last day, whether the period has already ended or has not yet begun.
            if (DateTime.Now.Date <= dtp_date.MaxDate && DateTime.Now.Date >= dtp_date.MinDate)
                dtp_date.Value = DateTime.Now.Date;
            else
                dtp_date.Value = dtp_date.MaxDate;
            // Restores the saved window position. frm_Box_FormClosed writes it back with
            // form_Location_Save.
            Program.form_Location_set(this);
            txt_search.Font = Program.font_string;
            txt_search.BackColor = Program.focus_backcolor;
            txt_search.ForeColor = Program.focus_forecolor;
            this.Text = set.form_name;

        }




        private void frm_Document_from_Load(object sender, EventArgs e)
        {
            // bool.Parse accepts only true or false text, in any letter case. The value is written
            // back on close as EditValue.ToString(), which gives True or False.
            chk_prev.EditValue = bool.Parse(Program.local_Setting_get("box_show_prev"));
            // Hides the toolbar commands this form does not offer. The remaining toolbar events
            // are routed to this form's handlers just below.
            usc_toolbar1.tsb_save.Visible = false;
            usc_toolbar1.tsb_new.Visible = false;
            usc_toolbar1.tsb_attachment.Visible = false;
            usc_toolbar1.tsb_copy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_toolbar1.tsb_Debit.Visible = false;
            usc_toolbar1.tsb_delete.Visible= false;
            usc_toolbar1.tsb_past.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_toolbar1.men_security.Visible = false;
            usc_toolbar1.UC_CLOSE += tsb_close_Click;
            usc_toolbar1.UC_EXPORT_EXCEL += tsb_excel_export_Click;
            usc_toolbar1.UC_FIRST += tsb_first_Click;
            usc_toolbar1.UC_LAST += tsb_last_ItemClick;
            usc_toolbar1.UC_NEXT += tsb_next_Click;
            usc_toolbar1.UC_PREV += tsb_prev_Click;
            usc_toolbar1.UC_PRINT += btn_print_Click;
            usc_toolbar1.UC_SETTING_COLUMNS += btn_setting_fields_Click;
            usc_toolbar1.UC_SETTING += tsb_setting_general_ItemClick;
            // A new table replaces the field's initial one. Its column names must match the grid
            // columns' field names, or those columns show nothing.
            dt = new DataTable();

            // ÅÖÇÝÉ ÇáÃÚãÏÉ ãÑÉ æÇÍÏÉ Ýí ÇáÈÏÇíÉ
            dt.Columns.Add("det_maduin", typeof(decimal));
            // Amounts and the rate are decimal, ids and numbers are int, the document date is
            // DateTime, and deb_time is kept as text.
            dt.Columns.Add("det_loaner", typeof(decimal));
            dt.Columns.Add("det_acc", typeof(string));
            dt.Columns.Add("cur_price", typeof(decimal));
            dt.Columns.Add("det_note", typeof(string));
            dt.Columns.Add("deb_number", typeof(int));
            dt.Columns.Add("bil_id", typeof(int));
            dt.Columns.Add("deb_id", typeof(int));
            dt.Columns.Add("ty", typeof(string));
            dt.Columns.Add("det_acc_id", typeof(int));
            dt.Columns.Add("cur_id", typeof(int));
            dt.Columns.Add("cnt_id", typeof(int));
            dt.Columns.Add("voucher_number", typeof(int));
            dt.Columns.Add("det_document_number", typeof(string));
            dt.Columns.Add("det_document_date", typeof(DateTime));
            dt.Columns.Add("deb_time", typeof(string));
            dt.Columns.Add("sal_id", typeof(int));
            dt.Columns.Add("deb_sufix", typeof(string));
            


            // ÝÑÖ ÕÝæÝ ÌÏæá ÝÇÑÛÉ íåÏÝ ÅáÏÎÇá ÇáÈíÇäÇÊ
            for (int i = 0; i < 1000; i++)
                dt.Rows.Add(dt.NewRow());
            // The grid gets a copy of the blank rows, so entry happens in ready-made empty lines
            // while dt itself stays blank.
            grd_details.DataSource = dt.Copy();

            // ÊÍÏíÏ ÕáÇÍíÉ ÚÑÖ ÇáÑÕíÏ ÈÇááíÑÉ æÇáÏæáÇÑ
            bool sp = Program.Has_Prmission("account_balance_syr", false);

            // ÅÎÝÇÁ ÚãæÏí ÇáÑÕíÏ ÅÐÇ áã íßä áÏíå ÕáÇÍíÉ ÇáÚÑÖ
            balance_loaner.Visible = balance_maduin.Visible = sp;
            // ÊæÓíÚ ÚãæÏ ÇáÃÓã
            dgv_account.Columns["acc_name"].Width = 180;
            // ÊÍãíá ÇáÍÓÇÈÇÊ æÇáÑÕíÏ
            Fill_Dgv_Account();
            // ÊßÈíÑ ÎØ Çáíæãíßß
            foreach (GridColumn gc in dgv_details.Columns)
                gc.AppearanceCell.Font = Program.font_menu;

            // ÊÝÚíá ÇáÊÍÏíÏ ÇáãÊÚÏÏ
            dgv_details.OptionsSelection.MultiSelect = true;
            // RowSelect mode makes selection act on whole rows, so several lines can be selected
            // at once.
            dgv_details.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            dgv_details.Focus();
            // The saved column layout is restored before the widths below are read, so the totals
            // boxes follow the restored det_maduin and det_loaner widths.
            Program.dgv_Setting_Set(Name, ref dgv_details);

            // ÊäÓíÞ íÏæí ÇáãÏíä Ãä
            txt_maduin.Width= dgv_details.Columns["det_maduin"].Width-2;
            // Each totals box and its balance box are made 2 pixels narrower than their grid
            // column. For example, a 120-pixel det_maduin column gives 118-pixel boxes.
            txt_balance_madion.Width = txt_maduin.Width;
            txt_loaner.Width= dgv_details.Columns["det_loaner"].Width-2;
            txt_balance_loaner.Width = txt_loaner.Width;
            // In the "pharmcey" version the salesman and cost-center columns are hidden, and users
            // cannot bring them back through column customization.
            if (DAL_GENERAL.version_type == "pharmcey")
            {
                this.sal_id.Visible = false;
                this.sal_id.OptionsColumn.AllowShowHide = false;
                this.cnt_id.Visible = false;
                this.cnt_id.OptionsColumn.AllowShowHide = false;
            }
            // The unboxing cast needs EditValue to hold a boxed int, so set.cur_id must be a
            // non-null int here.
            cbo_currency.EditValue = set.cur_id;
            int cur = (int)cbo_currency.EditValue;
            // Both amount columns are passed by ref with the chosen currency id to
            // General.Set_Currency_Accourt.
            General.Set_Currency_Accourt(ref det_maduin, cur);
            General.Set_Currency_Accourt(ref det_loaner, cur);
            cbo_account.EditValue = set.acc_id_bill;
    
            // Handlers are attached only after the starting date, currency and account are set, so
            // those assignments raise no handler. The single explicit call below therefore has to
            // cope with a null sender and null event args.
            dtp_date.ValueChanged += dtp_date_ValueChanged;
            cbo_account.EditValueChanged += cbo_account_EditValueChanged;
            cbo_currency.EditValueChanged += cbo_currency_EditValueChanged;
            chk_prev.EditValueChanged += Chk_prev_EditValueChanged;
            cbo_account_EditValueChanged(null, null);
        }

     

        /// <summary>
        /// Saves the window position, the toggle state and the grid layout before Dispose, because
        /// all of them are read from controls that Dispose releases.
        /// </summary>
        private void frm_Box_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);
            Program.local_setting_Save("box_show_prev", chk_prev.EditValue.ToString());
            Program.dgv_Setting_Save(Name, dgv_details);
            this.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #region Events


        /// <summary>
        /// Hides the search box and the material panel while the form is resized. This handler does
        /// not show them again.
        /// </summary>
        private void frm_Debit_Box_ResizeBegin(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible= false;
        }
        #endregion
        #region Fill Controls

        /// <summary>
        /// Every accepted date change reruns Search. Because this handler is attached only at the
        /// end of the load handler, the starting date causes no search.
        /// </summary>
        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
            Search();
        }

        // ÚäÏ ÊÛííÑ ÇáÚãáÉ Èíä ÇáãÚÊãÏÉ æÛíÑ ÇáãÚÊãÏÉ ÍÓÇÈÇÊ
        private void Chk_prev_EditValueChanged(object sender, EventArgs e)
        {
            // The toggle reruns the same Search as a date change, so switching it reloads the data
            // with the new choice.
            Search();// ÝÇäßÔÇä ÕÑÝ áÌáÈ ÇáÈíÇäÇÊ
        }

        // ÊÍãíá ÍÓÇÈÇÊ ÇáäÙÇã
        // ÌáÈ ÇáÍÓÇÈÇÊ ÇáãÓãæÍ Ýíåã æÊÍãíáåÇ
        public void Fill_Dgv_Account()
        {
            // Can be called again to refresh the list. Each call rebuilds dt_accounts from the
            // shared account table and rebinds the grid to it.
            string ch;
    

                // Unlike the header dropdown, this list takes account kinds 1 and 2. For a
                // permission value of 3 the filter is "ACC_kind in(1,2) and acc_security<=3".
                ch = "ACC_kind in(1,2) and acc_security<=" + Program.Security_Prmission_Value("security_account").ToString();
            // Select runs on a copy, so the shared account table is not touched. CopyToDataTable
            // throws on an empty array, which is why the zero-match case takes an empty table with
            // the same columns.
            DataRow[] dr = DAL_GENERAL.dt_accounts.Copy().Select(ch);
            if (dr.Length == 0)
                dt_accounts = DAL_GENERAL.dt_accounts.Clone();
            else
                dt_accounts = dr.CopyToDataTable();
            // Replacing the whole table also replaces the grid's rows.
            grd_accounts.DataSource = dt_accounts;
            balance_loaner.AppearanceCell.ForeColor = Program.COLOR_LOANER;
            balance_maduin.AppearanceCell.ForeColor = Program.COLOR_MADUIN;
            // The currency name column is hidden only when exactly one currency exists. This
            // method never sets it back to visible.
            if(DAL_GENERAL.dt_cur.Rows.Count == 1)
                col_curname.Visible = false; // íÎÝí ÝÇáÚãáÉ ÇÐÇ áã íßä ãÚ ÇáÃÓÇÓíÉ ÇáÃÎÑì
           

        }

        #endregion

    }
}
