/*
 * Runs a voucher entry form in which each line of a details grid takes an amount, an account, a
 * note, a salesman, a currency, a rate and a center. The constructor loads the lookup sources,
 * shortcuts and captions. Load then builds the detail table, wires the toolbar events and either
 * shows the voucher whose id was passed in or starts a new one. A search box over the grid filters
 * a pop-up account list that fills the focused row. HAS_CHANGES records edits, and closing is
 * cancelled whenever Changes_Check reports pending changes.
 */
using DAL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using MODEL;
using Color = System.Drawing.Color;
using System.Runtime.ConstrainedExecution;

namespace PELRIMEX
{
    public partial class frm_Debit_Voucher : DevExpress.XtraEditors.XtraForm
    {
 
        /// <summary>
        /// Currency-name combo editor attached to the cur_name column; it is built in the
        /// constructor from the currency names in DAL_GENERAL.dt_cur.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_cur;
        /// <summary>
        /// Accounts shown in the pop-up picker grid, rebuilt by Fill_Dgv_Account. The search box
        /// looks up typed account numbers in this table, so it must be filled before the user
        /// types.
        /// </summary>
        DataTable dt_accounts;
        /// <summary>
        /// Combo editor for the sal_name column, holding one item per row of dt_saleman in row
        /// order.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_salman;
        public MODEL.SETTING_FORM sett;

        #region controls
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_account_teacher;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem men_row_new;
        private System.Windows.Forms.ToolStripMenuItem men_row_delete;
        private System.Windows.Forms.ToolStripMenuItem men_row_copy;
        private System.Windows.Forms.ToolStripMenuItem men_search;
        private System.Windows.Forms.ToolStripMenuItem men_refresh1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label kryptonLabel1;
        private System.Windows.Forms.TextBox txt_bil_no;
        private System.Windows.Forms.Label kryptonLabel4;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label lbl_center;
        private System.Windows.Forms.TextBox txt_note;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Panel pnl_material;
        private DevExpress.XtraGrid.GridControl grd_accounts;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_account;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Columns.GridColumn det_loaner;
        private DevExpress.XtraGrid.Columns.GridColumn det_acc;
        private DevExpress.XtraGrid.Columns.GridColumn det_note;
        private DevExpress.XtraGrid.Columns.GridColumn det_acc_id;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem1;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem2;
        internal DevExpress.XtraBars.BarStaticItem barStaticItem1;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem3;
        internal DevExpress.XtraBars.BarStaticItem barStaticItem2;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem5;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem6;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem7;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem8;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem9;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem10;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txt_loaner;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private usc_toolbar usc_toolbar1;
        private System.Windows.Forms.MenuStrip men_shorcuts;
        private System.Windows.Forms.ToolStripMenuItem short_new;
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
        private DevExpress.XtraGrid.Columns.GridColumn acc_id;
        private DevExpress.XtraGrid.Columns.GridColumn acc_number;
        private DevExpress.XtraGrid.Columns.GridColumn acc_name;
        private DevExpress.XtraGrid.Columns.GridColumn balance_maduin;
        private DevExpress.XtraGrid.Columns.GridColumn acc_kind;
        private DevExpress.XtraGrid.Columns.GridColumn acc_number_str;
        private DevExpress.XtraGrid.Columns.GridColumn acc_security;
        private DevExpress.XtraGrid.Columns.GridColumn balance_loaner;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_cur_price;
        private System.Windows.Forms.Label label4;
        private usc_account usc_account1;
        private System.Windows.Forms.TextBox txt_cur_price;
        private DevExpress.XtraGrid.Columns.GridColumn acc_refrence;
        private System.Windows.Forms.ToolStripMenuItem men_short_cell_copy;
        private DevExpress.XtraGrid.Columns.GridColumn det_document_number;
        private DevExpress.XtraGrid.Columns.GridColumn det_document_date;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.Columns.GridColumn col_curname;
        private DevExpress.XtraGrid.Columns.GridColumn colSal_id;
        private DevExpress.XtraGrid.Columns.GridColumn sal_name;
        private DevExpress.XtraGrid.Columns.GridColumn cur_name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn cur_price;
        private System.Windows.Forms.Label lbl_tafket;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_cnters;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_contract;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.Label lbl_contract;
        public usc_center usc_center1;
        #endregion

        #region undo and ridu
        /// <summary>
        /// Each undo and redo entry pairs a table snapshot with a row index and a field name.
        /// </summary>
        private Stack<(DataTable data, int index, string field)> undoStack= new Stack<(DataTable data, int index, string field)>();
        private Stack<(DataTable data, int index, string field)> redoStack= new Stack<(DataTable data, int index, string field)>();
        private bool isUndoRedoOperation = false;
        #endregion

        #region declaration
        private DataTable dt_ids = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Holds the voucher id passed to the constructor. Load uses it to choose between
        /// positioning on an existing record and starting a new one; the value -1 takes the
        /// new-record branch.
        /// </summary>
        private MODEL.Debit browse_debit = new MODEL.Debit();
        DataTable dt = new DataTable();
        bool set_value = false;
        DataTable dt_saleman = new DataTable();
      
        /// <summary>
        /// Set by text, date and search edits. add_account clears it after writing row 0.
        /// </summary>
        bool HAS_CHANGES = false;
        #endregion
        public frm_Debit_Voucher(int deb_id, MODEL.SETTING_FORM set)
        {
            InitializeComponent();

            #region cbo
            // The lookup gets its own copy of the shared currency table, so changes to the
            // lookup's data do not reach DAL_GENERAL.dt_cur.
            cbo_currency.Properties.DataSource = DAL.DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            cbo_currency.EditValue = 0;

            // The contract selector is filled and made visible only when the version type contains
            // "contract"; otherwise it keeps its designer visibility and has no data source.
            if (DAL.DAL_GENERAL.version_type.Contains("contract"))
            {
                cbo_contract.Properties.DataSource = DAL.DAL_GENERAL.select("select cor_id,cor_number from contract");
                cbo_contract.Properties.DisplayMember = "cor_number";
                cbo_contract.Properties.ValueMember = "cor_id";
                cbo_contract.EditValue = null;
                lbl_contract.Visible = true;
                cbo_contract.Visible = true;
            }
            MODEL.GENERAL_DT general = new MODEL.GENERAL_DT();
            general.TABLE_NAME = "DT_CENTER";
            general.FIELD_NUMBER_NAME = "CNT_NUMBER";
            // Cost centers come from DT_CENTER through the generic GET_ALL call. They feed the
            // grid lookup editor that shows names and stores cnt_id.
            DataTable dt1 = DAL.DAL_DT.GET_ALL(general);
            repository_cnters.DataSource = dt1;
            repository_cnters.DisplayMember = "cnt_name";
            repository_cnters.ValueMember = "cnt_id";
            // PopulateViewColumns must run before cnt_id and cnt_number are reached through
            // View.Columns by name.
            repository_cnters.PopulateViewColumns();
            repository_cnters.View.Columns["cnt_id"].Visible = false;
            repository_cnters.View.OptionsView.ShowColumnHeaders = false;
            repository_cnters.View.OptionsView.ShowIndicator = false;
            repository_cnters.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            repository_cnters.View.Columns["cnt_number"].Width = 20;
            // Lets the Delete key empty a center cell, through the handler below.
            repository_cnters.KeyDown += myRepositoryItemGridLookupEdit_KeyDown;
            MODEL.GENERAL_DT g = new MODEL.GENERAL_DT();
            g.TABLE_NAME = "DT_SALEMAN";
            g.FIELD_NUMBER_NAME = "SAL_NUMBER";
            dt_saleman = DAL.DAL_DT.GET_ALL(g);

            Repository_salman = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            int index;
            // Item positions follow dt_saleman row order; the returned index is not used.
            foreach (DataRow r in dt_saleman.Rows)
            {
                index = Repository_salman.Items.Add(r["sal_name"]);
            }
            sal_name.ColumnEdit = Repository_salman;
            #endregion
            Repository_cur = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            int ind;
            foreach (DataRow r in DAL.DAL_GENERAL.dt_cur.Rows)
            {
                ind = Repository_cur.Items.Add(r["cur_name"]);
            }
            cur_name.ColumnEdit = Repository_cur;
            dgv_account.Appearance.FocusedRow.BackColor = Program.focus_menu_backcolor1;
            dgv_account.Appearance.FocusedRow.BackColor2 = Program.focus_menu_backcolor2;
            dgv_account.Appearance.FocusedRow.ForeColor = Program.focus_menu_forecolor;
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            men_refresh1.ShortcutKeys = Program.local_Shortcut_Get("refresh");
            // Limits the account selector to acc_kind=1; the other arguments are passed through as
            // they stand.
            usc_account1.initilize("  acc_kind=1 ", true, 300, false);
            usc_account1.Fill_DATASOURCE();
            usc_center1.Fill_DATASOURCE(200);
            // The form icon is taken by the index in set.form_icon from the main form's image
            // list, so that index must exist there.
            IconOptions.Image = Program.main_form_refernce.imageList1.Images[set.form_icon];
            sett = set;
            // Only form_kind "debit_rv" selects the first pair of window title and amount caption;
            // any other kind, null included, gets the second pair.
            if (sett.form_kind == "debit_rv")
            {
                this.Text = "سند قبض";
                det_loaner.Caption = "مقبوض";
            }
            else
            {
                this.Text = "سند دفع";
                det_loaner.Caption = "مدفوع";
            }
            Program.form_Location_set(this);
            // Date selection is bounded by the current settings' start and end dates.
            dtp_date.MaxDate = DAL.DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL.DAL_GENERAL.current_settings.start_date;
            // Paste is enabled only when a copied voucher is already held in
            // DAL_GENERAL.copy_debit.
            if (DAL.DAL_GENERAL.copy_debit != null) usc_toolbar1.tsb_past.Enabled = true;
            browse_debit.deb_id = deb_id;
            // Id 1 opens a restricted mode with its own title. Record navigation, New and column
            // settings are hidden, copy and paste are shown, and the bill number, date and Delete
            // are disabled.
            if (deb_id == 1)
            {
                usc_toolbar1.tsb_first.Visible = false;
                usc_toolbar1.tsb_last.Visible = false;
                usc_toolbar1.tsb_next.Visible = false;
                usc_toolbar1.tsb_prev.Visible = false;
                usc_toolbar1.txt_index.Visible = false;
                usc_toolbar1.lbl_count.Visible = false;
                usc_toolbar1.tsb_new.Visible = false;
                usc_toolbar1.tsb_copy.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                usc_toolbar1.tsb_past.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                usc_toolbar1.btn_setting_columns.Visible = false;
                txt_bil_no.Enabled = false;
                dtp_date.Enabled = false;
                usc_toolbar1.tsb_delete.Enabled = false;
                this.Text = "سند قيد افتتاحي";
            }
            txt_search.Font = Program.font_string;
            txt_search.BackColor = Program.focus_backcolor;
            txt_search.ForeColor = Program.focus_forecolor;
            // The exact version type "pharmcey" hides the salesman column, prevents showing it
            // again, and hides the center selector and its label.
            if (DAL.DAL_GENERAL.version_type == "pharmcey")
            {
                sal_name.Visible = false;
                sal_name.OptionsColumn.AllowShowHide = false;
                usc_center1.Visible = false;
                lbl_center.Visible = false;
            }
        }

        /// <summary>
        /// Pressing Delete in a center lookup cell sets its value to null, which empties the cell.
        /// </summary>
        private void myRepositoryItemGridLookupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The cast assumes the sender is a GridLookUpEdit, as it is for the repository
                // editor this handler is attached to.
                DevExpress.XtraEditors.GridLookUpEdit combo = (DevExpress.XtraEditors.GridLookUpEdit)sender;
                combo.EditValue = null;
            }

        }
        private void frm_Document_from_Load(object sender, EventArgs e)
        {
          
            cbo_currency.EditValue = 0;
            // Routes each toolbar user-control event to the handler for that action. This runs
            // once per Load, so each event gets exactly one subscription here.
            usc_toolbar1.UC_ATTACHMENT += tsb_attachment_ItemClick;
            usc_toolbar1.UC_CLOSE += tsb_close_Click;
            usc_toolbar1.UC_COPY += tsb_copy_Click;
            usc_toolbar1.UC_DELETE += btn_delete_Click;
            usc_toolbar1.UC_EXPORT_EXCEL += tsb_excel_export_Click;
            usc_toolbar1.UC_FIRST += tsb_first_Click;
            usc_toolbar1.UC_LAST += tsb_last_Click;
            usc_toolbar1.UC_NEW += btn_new_Click;
            usc_toolbar1.UC_NEXT += tsb_next_Click;
            usc_toolbar1.UC_PAST += tsb_past_Click;
            usc_toolbar1.UC_PREV += tsb_prev_Click;
            usc_toolbar1.UC_PRINT += btn_print_Click;
            usc_toolbar1.UC_SAVE += btn_save_Click;
            usc_toolbar1.UC_DEBIT += tsb_debit_Click;
            usc_toolbar1.UC_SETTING_COLUMNS += btn_setting_fields_Click;
            usc_toolbar1.tsb_setting.Visible = false;
            usc_toolbar1.initlize("debit");
            // Column names match the details grid field names, so each column binds to the grid
            // column of the same name.
            dt = new DataTable();
            dt.Columns.Add("det_loaner", typeof(decimal));
            dt.Columns.Add("det_acc", typeof(string));
            dt.Columns.Add("det_note", typeof(string));
            dt.Columns.Add("det_acc_id", typeof(int));
            dt.Columns.Add("sal_id", typeof(int));
            dt.Columns.Add("sal_name", typeof(string));
            dt.Columns.Add("det_document_number", typeof(string));
            dt.Columns.Add("det_document_date", typeof(DateTime));
            dt.Columns.Add("cur_id", typeof(int));
            dt.Columns.Add("cur_name", typeof(string));
            dt.Columns.Add("cur_price", typeof(decimal));
            dt.Columns.Add("cnt_id", typeof(int));
            // 1000 blank rows are added up front, so the grid shows a fixed set of editable lines
            // rather than growing as lines are entered.
            for (int r = 0; r < 1000; r++) dt.Rows.Add(dt.NewRow());
            // The grid is bound to a copy, so edits made in the grid go to that copy and leave dt
            // itself as built here.
            grd_details.DataSource = dt.Copy();
            // Restores the saved layout for this form's name; FormClosed saves it again under the
            // same name.
            Program.dgv_Setting_Set(this.Name, ref dgv_details);
                General.Set_Public_Currency_Accourt(ref this.det_loaner);
                General.Set_Equal_Currency_Accourt(ref this.cur_price);
            timer1.Enabled = true;
            // Preselects the account configured as acc_id_box in the current settings.
            usc_account1.SetValue(DAL.DAL_GENERAL.current_settings.acc_id_box);
            Fill_Dgv_Account();
            foreach (GridColumn column in ((ColumnView)dgv_details).Columns)
            {
                column.AppearanceCell.Font = Program.font_menu;
            }
         // dt_ids must be filled before the lookup below, which searches it for the passed voucher
         // id.
         Fill_ids();
            #region add channels and commandes to vatiables
            if (browse_debit.deb_id != -1)
            {
                // Finds the row of the requested voucher and moves the binding position to its
                // index before displaying that record.
                DataRow[] dt1 = dt_ids.Select("deb_id=" + browse_debit.deb_id.ToString());

                int index1 = dt_ids.Rows.IndexOf(dt1[0]);
                bs.Position = index1;
                fnDisplayPosition();
            }
            else
            {
                btn_new_Click();
            }
            #endregion
            // Cell-level multi-selection lets the user select ranges of cells instead of whole
            // rows.
            dgv_details.OptionsSelection.MultiSelect = true;
            dgv_details.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            ActiveControl = txt_bil_no;
        }
        /// <summary>
        /// Saves window position and grid layout after the form has actually closed, which happens
        /// only if FormClosing did not cancel.
        /// </summary>
        private void frm_Box_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);
            Program.dgv_Setting_Save(this.Name, dgv_details);
        }
        /// <summary>
        /// A true result from Changes_Check keeps the form open.
        /// </summary>
        private void frm_Debit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Changes_Check())
            {
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Turns Return into Tab so Enter moves focus to the next control.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }
        /// <summary>
        /// Puts the given account into row 0, writing both its id and an "number name" display
        /// text. HAS_CHANGES is then reset, so this filling alone does not count as an unsaved
        /// edit.
        /// </summary>
        public void add_account(MODEL.ACCOUNT acc)
        {
            dgv_SetValue(0, "det_acc_id", acc.ACC_ID);
            dgv_SetValue(0, "det_acc", acc.ACC_NUMBER.ToString() + " " + acc.ACC_NAME);
            dgv_details.Focus();
            HAS_CHANGES = false;
        }
                   
        /// <summary>
        /// Each text change recomputes the total and marks the voucher as changed.
        /// </summary>
        private void _TextChanged(object sender, EventArgs e)
        {
            Calculate_Sum();
            HAS_CHANGES = true;
        }
        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
            HAS_CHANGES = true;
        }
        /// <summary>
        /// Shows only accounts of kind 1 or 2 whose security level is no higher than the user's
        /// "security_account" permission value. Account id 2 is always left out.
        /// </summary>
        public void Fill_Dgv_Account()
        {
            string filter = "ACC_kind in(1,2) and acc_id<>2 and acc_security<=" + Program.Security_Prmission_Value("security_account").ToString();
            // The filter runs on a copy of the shared accounts table; the resulting rows are then
            // copied into dt_accounts.
            DataRow[] r = DAL.DAL_GENERAL.dt_accounts.Copy().Select(filter);
          
            // CopyToDataTable throws on an empty array, so with no match an empty table with the
            // same columns is shown.
            if (r.Length == 0) dt_accounts = DAL.DAL_GENERAL.dt_accounts.Clone(); else dt_accounts = r.CopyToDataTable();
            grd_accounts.DataSource = dt_accounts;
            balance_loaner.AppearanceCell.ForeColor = Program.COLOR_LOANER;
            balance_maduin.AppearanceCell.ForeColor = Program.COLOR_MADUIN;
            // With a single currency the currency column in the account list is hidden.
            if (DAL.DAL_GENERAL.dt_cur.Rows.Count == 1) col_curname.Visible = false;
        }
        /// <summary>
        /// Keyboard handling for the search box that floats over the details grid. The arrows move
        /// focus between the box, the account picker and neighbouring detail cells, and Return
        /// either picks an account or moves on to the next row.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            int index = dgv_details.FocusedRowHandle;
            string col = dgv_details.FocusedColumn.Name;
            // Down does nothing on the last detail row. Otherwise it enters the account list when
            // the picker is open and has rows, and moves one row down in the details grid when it
            // does not.
            if (e.KeyCode == Keys.Down && index < dgv_details.RowCount - 1)
            {
                if (pnl_material.Visible && dgv_account.RowCount > 0)
                {
                    dgv_account.Focus();
                }
                else
                {
                    dgv_details.ClearSelection();
                    dgv_details.FocusedRowHandle = index + 1;
                    dgv_details.Focus();
                }
            }

            if (e.KeyCode == Keys.Up && index > 0)
            {
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = index - 1;
                dgv_details.Focus();
            }
            // Left with the caret at the end of the text, or Right with the caret at position 0,
            // leaves the box. Left goes to the note column and Right to the amount column of the
            // same row.
            if (e.KeyCode == Keys.Left && txt_search.SelectionStart == txt_search.Text.Length)
            {
                dgv_details.ClearSelection();
                dgv_details.FocusedColumn = det_note;
                dgv_details.Focus();
            }
            if (e.KeyCode == Keys.Right && txt_search.SelectionStart == 0)
            {
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = index;
                dgv_details.FocusedColumn = det_loaner;
                dgv_details.Focus();
            }
            else if (e.KeyCode == Keys.Return && txt_search.Text.Trim().Length == 0)
            {
                dgv_details.Focus();
                dgv_details.ClearSelection();
                if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1) dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
            }
            else if (e.KeyCode == Keys.Return)
            {
                // With the picker open, Return takes the account list's current row through the
                // row-click handler, then goes back to the details grid and tabs on.
                if (dgv_account.RowCount > 0 && pnl_material.Visible)
                {
                    dgv_details.ClearSelection();
                    dgv_account.Focus();
                    dgv_account_RowCellClick(null, null);
                    dgv_details.Focus();
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    // With the picker closed, the digits extracted from the text are read as an
                    // exact account number. For example, "120" selects the row whose acc_number is
                    // 120.
                    int n = int.Parse(DAL.DAL_GENERAL.get_num(txt_search.Text));
                    DataRow[] d = dt_accounts.Select("acc_number=" + n.ToString());
                    // One or two matches are accepted, and the first is used; no match or more
                    // than two leaves the row unchanged.
                    if (d.Length == 1 || d.Length == 2)
                    {
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", d[0]["acc_id"]);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", d[0]["acc_number"].ToString() + " " + d[0]["acc_name"].ToString());
                        // When the account carries a salesman, its id and the name returned by
                        // GET_SALMAN are copied into the row as well.
                        if (d[0]["sal_id"] != null && d[0]["sal_id"] != DBNull.Value)
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "sal_id", d[0]["sal_id"]);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "sal_name", DAL_DT.GET_SALMAN((int)d[0]["sal_id"]).FIELD_NAME_VALUE);
                        }
                        pnl_material.Visible = false;
                        txt_search.Visible = false;
                        dgv_details.Focus();
                        SendKeys.Send("{TAB}");
                        HAS_CHANGES = true;
                    }
                }
            }
        }
        /// <summary>
        /// Digits keep the picker in its current state, so a plain number can be resolved on Return
        /// without the list. Return is marked handled, and any other character opens the account
        /// picker.
        /// </summary>
        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('0') || e.KeyChar.Equals('1') || e.KeyChar.Equals('2') || e.KeyChar.Equals('3') || e.KeyChar.Equals('4') || e.KeyChar.Equals('5') || e.KeyChar.Equals('6') || e.KeyChar.Equals('7') || e.KeyChar.Equals('8') || e.KeyChar.Equals('9'))
            {
            }
            else if (e.KeyChar.Equals('\r'))
            {
                e.Handled = true;
            }
            else
            {
                pnl_material.Visible = true;
            }
        }
        /// <summary>
        /// Filters the account list as the user types, focuses and selects its first row, and sizes
        /// the picker to the result.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The text is wrapped in double quotes, so the find filter matches it as a single
                // phrase instead of as separate words.
                dgv_account.ApplyFindFilter("\"" + txt_search.Text + "\"");
                dgv_account.ClearSelection();
                dgv_account.FocusedRowHandle = 0;
                dgv_account.SelectRow(0);
                // With no rows the panel is 70 high. Under 10 rows it is 25 per row plus 25, so 4
                // rows give 125. From 10 rows up it stretches to 37 pixels short of the form's
                // bottom edge.
                if (dgv_account.RowCount == 0){
                    pnl_material.Height = 70;
                }
                else
                 if (dgv_account.RowCount < 10) pnl_material.Height = 25 + dgv_account.RowCount * 25; else pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
            }
            catch (Exception ex) { }
        }
    }
}
