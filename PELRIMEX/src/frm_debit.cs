/*
 * Runs the window for a single journal entry (called a debit here), in which each grid row carries
 * debit and credit amounts, an account, a currency and its rate, and optional salesman and center
 * values. The constructor fills the lookups, fonts and colors and loads the entry when it gets an
 * existing id. The Load handler then wires the toolbar, builds the empty detail rows and places
 * the browsing cursor. Browsing walks the rows of dt_ids through bs, which both the Load handler
 * and number search position before fnDisplayPosition shows the record. Rate fields are held to
 * positive values and retotaled through Calculate_Sum, and the detail grid gets drag-and-drop over
 * rows.
 */
using DAL;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using TreeEx;

using Color = System.Drawing.Color;


namespace PELRIMEX
{
    public partial class frm_Debit : DevExpress.XtraEditors.XtraForm
    {
        private DataTable dt_accounts;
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
        private System.Windows.Forms.TextBox txt_number;
        private System.Windows.Forms.Label kryptonLabel4;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label kryptonLabel3;
        private System.Windows.Forms.TextBox txt_note;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Panel pnl_material;
        private DevExpress.XtraGrid.GridControl grd_accounts;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_account;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Columns.GridColumn det_maduin;
        private DevExpress.XtraGrid.Columns.GridColumn det_loaner;
        private DevExpress.XtraGrid.Columns.GridColumn det_acc;
        private DevExpress.XtraGrid.Columns.GridColumn cur_price;
        private DevExpress.XtraGrid.Columns.GridColumn det_note;
        private DevExpress.XtraGrid.Columns.GridColumn det_acc_id;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txt_balance_madion;
        private System.Windows.Forms.TextBox txt_loaner;
        private System.Windows.Forms.TextBox txt_maduin;
        private System.Windows.Forms.TextBox txt_balance_loaner;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_tafket;
        private DevExpress.XtraGrid.Columns.GridColumn cur_id;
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
        private DevExpress.XtraGrid.Columns.GridColumn acc_refrence;
        private System.Windows.Forms.ToolStripMenuItem men_balance;
        private System.Windows.Forms.ToolStripMenuItem men_short_cell_copy;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_cur_price;
        private System.Windows.Forms.TextBox txt_cur_price;
        private DevExpress.XtraGrid.Columns.GridColumn det_acc2;
        private DevExpress.XtraGrid.Columns.GridColumn det_acc_id2;
        private DevExpress.XtraGrid.Columns.GridColumn det_document_number;
        private DevExpress.XtraGrid.Columns.GridColumn det_document_date;
        private System.Windows.Forms.Label lbl_center;
        private DevExpress.XtraGrid.Columns.GridColumn det_kind;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private System.Windows.Forms.LinkLabel lbl_link;
        private DevExpress.XtraGrid.Columns.GridColumn det_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_curname;
        private System.Windows.Forms.ToolStripMenuItem men_shortcut_search;
        private DevExpress.XtraGrid.Columns.GridColumn sal_id;
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.SimpleButton btn_filter;
        private DevExpress.Utils.FlyoutPanel flyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        internal DevExpress.XtraEditors.CheckedListBoxControl lst_source_debit;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btn_filter_apply;
        private DevExpress.XtraGrid.Columns.GridColumn cnt_id;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_cnters;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        public usc_center usc_center1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_curs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repository_currency;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_saleman;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;

        /// <summary>
        /// Paired stacks of entries, each holding a table together with an int and a string; a new
        /// stack starts empty for each form.
        /// </summary>
        private Stack<(DataTable, int, string)> undoStack = new Stack<(DataTable, int, string)>();
        private Stack<(DataTable, int, string)> redoStack = new Stack<(DataTable, int, string)>();
        private bool isUndoRedoOperation = false;
        /// <summary>
        /// Holds one row per stored entry; rows are looked up by deb_id and by DEB_NUMBER, and a
        /// row's index becomes bs.Position.
        /// </summary>
        private DataTable dt_ids = new DataTable();
        /// <summary>
        /// Its Position is the index into dt_ids of the entry being shown, which fnDisplayPosition
        /// reads.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// The entry being shown; deb_id -1 stands for a new, unsaved entry, and 1 for the opening
        /// entry.
        /// </summary>
        private MODEL.Debit browse_debit = new MODEL.Debit();
        /// <summary>
        /// Template for the detail grid, given its columns and blank rows in the Load handler.
        /// </summary>
        private DataTable dt = new DataTable();
        private bool set_value = false;
        private bool has_changes = false;
        /// <summary>
        /// Starts at -1, before any search row has been chosen.
        /// </summary>
        private int current_row_search = -1;
        /// <summary>
        /// Cost centers loaded in the constructor, used as the data source of the center lookup
        /// cells.
        /// </summary>
        private DataTable dt_center = new DataTable();
        /// <summary>
        /// Replaced by the settings passed to the constructor; its form_name becomes the window
        /// title.
        /// </summary>
        public MODEL.SETTING_FORM settting_forms = new MODEL.SETTING_FORM();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the id of the entry to open, with -1 for a new one, and the form settings; the
        /// grid, lookups and record are ready before the Load handler runs.
        /// </summary>
        public frm_Debit(int deb_id,MODEL.SETTING_FORM set)
        {
            InitializeComponent();

            dgv_details.Appearance.HeaderPanel.Font = new System.Drawing.Font("tahoma", 10);

            // Binds a copy of the shared currency table, so edits through this lookup do not reach
            // DAL_GENERAL.dt_cur.
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // Starts the header currency at id 0; the Load handler sets it again after the ids are
            // filled.
            cbo_currency.EditValue = 0;

            txt_balance_loaner.Font = Program.font_number;
            txt_balance_loaner.Font = Program.font_number;
            txt_balance_madion.Font = Program.font_number;
            txt_loaner.Font = Program.font_number;
            txt_maduin.Font = Program.font_number;

            txt_balance_loaner.ForeColor = Program.COLOR_LOANER;
            txt_balance_madion.ForeColor = Program.COLOR_MADUIN;
            txt_loaner.ForeColor = Program.COLOR_LOANER;
            txt_maduin.ForeColor = Program.COLOR_MADUIN;

            dgv_account.Appearance.FocusedRow.BackColor = Program.focus_menu_backcolor1;
            dgv_account.Appearance.FocusedRow.BackColor2 = Program.focus_menu_backcolor2;
            dgv_account.Appearance.FocusedRow.ForeColor = Program.focus_menu_forecolor;


            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            men_refresh1.ShortcutKeys = Program.local_Shortcut_Get("refresh");

            Program.form_Location_set(this);
            dtp_date.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL_GENERAL.current_settings.start_date;

            // Paste is offered only while an earlier copied entry is held in
            // DAL_GENERAL.copy_debit.
            if (DAL_GENERAL.copy_debit != null)
                usc_toolbar1.tsb_past.Enabled = true;

            // Account list for the left grid; the Load handler calls this again after the detail
            // grid is set up.
            Fill_Dgv_Account();

            // Names the table and its number field so DAL_DT.GET_ALL can read every center row.
            GENERAL_DT cnt = new GENERAL_DT();
            cnt.TABLE_NAME = "DT_CENTER";
            cnt.FIELD_NUMBER_NAME = "CNT_NUMBER";
            dt_center = DAL_DT.GET_ALL(cnt);

            repository_cnters.DataSource = dt_center;
            repository_cnters.DisplayMember = "cnt_name";
            repository_cnters.ValueMember = "cnt_id";
            // Builds the popup columns from the data source, so the hide calls that follow can
            // find them by name; each name must exist in the returned table.
            repository_cnters.PopulateViewColumns();
            repository_cnters.View.Columns["cnt_id"].Visible = false;
            repository_cnters.View.Columns["cnt_start"].Visible = false;
            repository_cnters.View.Columns["cnt_end"].Visible = false;
            repository_cnters.View.Columns["cnt_licence"].Visible = false;
            repository_cnters.View.OptionsView.ShowColumnHeaders = false;
            repository_cnters.View.OptionsView.ShowIndicator = false;
            repository_cnters.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            
            repository_cnters.View.Columns["cnt_number"].Width = 20;
            // Lets Delete empty a center cell, since the lookup alone offers no blank choice.
            repository_cnters.KeyDown += MyRepositoryItemGridLookupEdit_KeyDown;

             repository_curs.DataSource= DAL_GENERAL.dt_cur.Copy();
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
            repository_curs.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;


            // Salesmen come sorted by name, so the popup lists them alphabetically.
            DataTable dt_2 = DAL_GENERAL.select("select sal_id,sal_name from dt_saleman order by sal_name");
            repository_saleman.DataSource = dt_2;
            repository_saleman.DisplayMember = "sal_name";
            repository_saleman.ValueMember = "sal_id";
            repository_saleman.PopulateViewColumns();
            repository_saleman.View.Columns["sal_id"].Visible = false;
            repository_saleman.View.OptionsView.ShowColumnHeaders = false;
            repository_saleman.View.OptionsView.ShowIndicator = false;
            repository_saleman.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;

            usc_center1.Fill_DATASOURCE(200);


            // Sets the id before any load, so -1 keeps marking a new entry when nothing is
            // fetched.
            browse_debit.deb_id = deb_id;
            settting_forms = set;

            if (deb_id != -1)
            {
                // Replaces the default object with the stored entry and its fields.
                browse_debit = DAL_Debit.Debit_Get(deb_id);
            }

            // Opening-entry mode: navigation, new, copy and paste are hidden, and number, date and
            // delete are locked, so only this one record can be edited.
            if (deb_id == 1)
            {
                usc_toolbar1.tsb_first.Visible = false;
                usc_toolbar1.tsb_last.Visible = false;
                usc_toolbar1.tsb_next.Visible = false;
                usc_toolbar1.tsb_prev.Visible = false;

                usc_toolbar1.txt_index.Visible = false;
                usc_toolbar1.lbl_count.Visible = false;
                usc_toolbar1.tsb_new.Visible = false;
                usc_toolbar1.tsb_setting.Visible=true;

                usc_toolbar1.tsb_copy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                usc_toolbar1.tsb_past.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                txt_number.Enabled = false;
                dtp_date.Enabled = false;
                usc_toolbar1.tsb_delete.Enabled = false;

                this.Text = "سند قيد افتتاحي";
            }


            txt_search.Font = Program.font_string;
            txt_search.BackColor = Program.focus_backcolor;
            txt_search.ForeColor = Program.focus_forecolor;

            // In the pharmacy build the salesman column and center picker are hidden;
            // AllowShowHide false also keeps users from bringing the column back through column
            // customization.
            if(DAL_GENERAL.version_type== "pharmcey")
            {
                sal_id.Visible = false;
                sal_id.OptionsColumn.AllowShowHide = false;

                lbl_center.Visible = false; usc_center1.Visible = false;
            }

            // Title follows the loaded record: id 1 gets the opening-entry title, every other id
            // takes form_name from the settings.
            if (browse_debit.deb_id == 1)
                this.Text = "سند قيد افتتاحي";
            else
                this.Text = set.form_name;
        }
        /// <summary>
        /// Shared Delete handler for the center lookup cells; the sender is the active in-cell
        /// editor, and setting EditValue to null clears that row's center.
        /// </summary>
        private void MyRepositoryItemGridLookupEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                GridLookUpEdit edit = (GridLookUpEdit)sender;
                edit.EditValue = null;
            }
        }
        /// <summary>
        /// Subscribes the toolbar events before use, builds the detail rows, restores the saved
        /// grid layout, then shows the requested entry or starts a new one.
        /// </summary>
        private void frm_Document_from_Load(object sender, EventArgs e)
        {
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
            usc_toolbar1.UC_SETTING_COLUMNS += btn_setting_fields_Click;
            usc_toolbar1.tsb_setting.Visible = false;
            usc_toolbar1.tsb_Debit.Visible = false;
            // Done after the handlers are attached and the two buttons hidden, with "debit" as the
            // key for this toolbar.
            usc_toolbar1.initlize("debit");

            // Column schema of a detail row; names must match the grid columns' field names for
            // binding.
            dt = new DataTable();

            dt.Columns.Add("det_id", typeof(int));
            dt.Columns.Add("det_maduin", typeof(decimal));
            dt.Columns.Add("det_loaner", typeof(decimal));
            dt.Columns.Add("det_acc", typeof(string));
            dt.Columns.Add("det_note", typeof(string));
            dt.Columns.Add("cur_id", typeof(int));
            dt.Columns.Add("cur_price", typeof(decimal));
            dt.Columns.Add("det_acc_id", typeof(int));
            dt.Columns.Add("det_acc_id2", typeof(int));
            dt.Columns.Add("det_acc2", typeof(string));
            dt.Columns.Add("det_kind", typeof(string));
            dt.Columns.Add("det_document_number", typeof(string));
            dt.Columns.Add("det_document_date", typeof(System.DateTime));
            dt.Columns.Add("sal_id", typeof(int));
            dt.Columns.Add("cnt_id", typeof(int));

            
            // Fixed number of blank detail rows offered for input: 1000 normally and 2000 for the
            // opening entry, which tends to hold many accounts.
            int DT_COUNT = 1000;

            if (browse_debit.deb_id == 1)
            {
                DT_COUNT = 2000;
            }

            for (int i = 0; i < DT_COUNT; i++)
            {
                dt.Rows.Add(dt.NewRow());
            }

            // The grid gets a copy, so the empty rows in dt stay as a blank template and are not
            // changed by editing.
            SetUpGrid(grd_details, dt.Copy());

            HandleBehaviorDragDropEvents();

            // Applies the main currency's formatting to the debit and credit columns and the
            // equivalent currency's to the rate column.
            General.Set_Public_Currency_Accourt(ref det_loaner);
            General.Set_Public_Currency_Accourt(ref det_maduin);
            General.Set_Equal_Currency_Accourt(ref cur_price);

            Fill_Dgv_Account();

            foreach (dynamic column in this.dgv_details.Columns)
            {
                column.AppearanceCell.Font = Program.font_menu;
            }

            // Restores the saved column layout before the total boxes are sized, so they line up
            // with the restored widths; with a debit column 120 wide, txt_maduin becomes 118.
            Program.dgv_Setting_Set(base.Name, ref dgv_details);
            txt_maduin.Width = dgv_details.Columns["det_maduin"].Width - 2;
            txt_balance_madion.Width = txt_maduin.Width;
            txt_loaner.Width = dgv_details.Columns["det_loaner"].Width - 2;
            txt_balance_loaner.Width = txt_loaner.Width;
            Program.form_Location_set(this);

            // dt_ids must be filled before the search below, or the lookup by deb_id has nothing
            // to find.
            Fill_ids();
            cbo_currency.EditValue = 0;

            if (browse_debit.deb_id != -1)
            {
                // The first row whose deb_id matches gives the index used to set bs.Position, and
                // fnDisplayPosition then shows that row.
                DataRow[] foundRows = dt_ids.Select("deb_id=" + browse_debit.deb_id.ToString());

                // Determine the position of the DataRow in the table.
                int i = dt_ids.Rows.IndexOf(foundRows[0]);
                bs.Position = i;
                fnDisplayPosition();
            }
            else
            {
                // With no id given the form opens directly on a blank new entry.
                btn_new_Click();
            }



            // Cell multi-selection is enabled only after the initial record is shown.
            dgv_details.OptionsSelection.MultiSelect = true;
            dgv_details.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
        }
        /// <summary>
        /// Stores window position and the detail grid layout under the form name, which the Load
        /// handler reads on the next opening.
        /// </summary>
        private void frm_Box_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);
            Program.dgv_Setting_Save(base.Name, dgv_details);
        }

        /// <summary>
        /// Changes_Check returning true keeps the window open.
        /// </summary>
        private void frm_Debit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Changes_Check())
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The search box and material panel float over the grid and are hidden on both resize
        /// start and end, so they are not left in the wrong place.
        /// </summary>
        private void frm_Debit_ResizeEnd(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }
        private void frm_Debit_ResizeBegin(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;

        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
        }
        /// <summary>
        /// Enter acts as Tab, moving focus to the next control in tab order.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{TAB}");
        }
        /// <summary>
        /// On Enter, jumps to the entry whose number was typed.
        /// </summary>
        private void txt_bil_no_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DataRow[] foundRows_2;
                // An empty or non-numeric number box finds no rows, so pressing Enter there
                // shows the not-found message.
                int deb_number;
                if (int.TryParse(txt_number.Text, out deb_number))
                    foundRows_2 = dt_ids.Select("DEB_NUMBER=" + deb_number.ToString());
                else
                    foundRows_2 = new DataRow[0];

                // A missing number is an error only while an existing entry is shown; on a new
                // entry the typed number is kept and focus simply moves on.
                if (foundRows_2.Length == 0)
                {
                    if (browse_debit.deb_id != -1)
                        Program.Message_Error(this, "لا يوجد سند قيد بهذا الرقم!");
                    else
                        SendKeys.Send("{TAB}");
                }
                else
                {
                    // Replaces dt_ids with a copy sorted by DEB_NUMBER, so row order, and with it
                    // bs.Position, follows entry numbers.
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "DEB_NUMBER ASC";
                    dt_ids = dv.ToTable();
                    // The search is repeated because the earlier result rows belong to the table
                    // just replaced.
                    foundRows_2 = dt_ids.Select("DEB_NUMBER=" + int.Parse(txt_number.Text).ToString());

                    // Determine the position of the DataRow in the table.
                    int rowIndex = dt_ids.Rows.IndexOf(foundRows_2[0]);
                    bs.Position = rowIndex;
                    // The toolbar index is 1-based: a match at row 4 shows as 5.
                    usc_toolbar1.txt_index.Text = (rowIndex + 1).ToString();
                    fnDisplayPosition();
                }

            }
        }

        /// <summary>
        /// Lets through only control keys, digits and '.', so signs and letters cannot be typed;
        /// more than one dot can still be entered and is caught when the field is left.
        /// </summary>
        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
           && !char.IsDigit(e.KeyChar)
           && !e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Any rate that is zero, negative or unparsable, such as "0" or "1.2.", becomes 1 before
        /// the totals are worked out again.
        /// </summary>
        private void txt_cur_price_Leave(object sender, EventArgs e)
        {
            try
            {
                if (decimal.Parse(txt_cur_price.Text) <= 0)
                {
                    txt_cur_price.Text = "1";
                };
            }
            catch (Exception)
            {
                txt_cur_price.Text = "1";
            }

            Calculate_Sum();
        }

        /// <summary>
        /// Enter applies the same rate check as leaving the field, so totals update without moving
        /// focus.
        /// </summary>
        private void txt_cur_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                try
                {
                    if (decimal.Parse(txt_cur_price.Text) <= 0)
                        txt_cur_price.Text = "1";
                }
                catch (Exception)
                {
                    txt_cur_price.Text = "1";
                }

                Calculate_Sum();
            }
        }

        public void SetUpGrid(GridControl grid, DataTable table)
        {
            grid.DataSource = table;
        }
        /// <summary>
        /// Gets the drag-and-drop behavior attached to dgv_details through behaviorManager1 and
        /// handles its drop and drag-over events.
        /// </summary>
        public void HandleBehaviorDragDropEvents()
        {
            DevExpress.Utils.DragDrop.DragDropBehavior behavior =
            behaviorManager1.GetBehavior<DevExpress.Utils.DragDrop.DragDropBehavior>(dgv_details);
            behavior.DragDrop += Behavior_DragDrop;
            behavior.DragOver += Behavior_DragOver;
        }
        /// <summary>
        /// Converts the generic drag arguments into grid arguments and copies their insert
        /// position, indicator, action and cursor; Handled true stops the default processing from
        /// overriding these values.
        /// </summary>
        private void Behavior_DragOver(object sender, DevExpress.Utils.DragDrop.DragOverEventArgs e)
        {
            DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            Cursor.Current = args.Cursor;
            args.Handled = true;
        }
    }
}
