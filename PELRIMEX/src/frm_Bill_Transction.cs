/*
 * Edits stock transfers that move item quantities from one store to another, with a header
 * (number, date, note, default source and target store) and a grid of item rows. Load builds an
 * empty 1000-row template table, fills the list of saved transfers for this form that the toolbar
 * pages through, and then either loads the requested transfer or starts a new one. Items reach a
 * row through a floating search box over the item-name cell, the material picker panel, a barcode
 * lookup or a typed item number, and every path ends in Item_Add. Code writes cells through
 * dgv_SetValue, whose set_value flag tells dgv_details_CellValueChanged to skip them, so only user
 * edits are recorded in the ar_op/ar_value/ar_value2 lists and trigger lookups. Saving runs
 * check_input and the lock-date rules, then BuildBillObject collects every row that has an item. A
 * browse_trs.TRS_ID of -1 marks an unsaved transfer throughout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using MODEL;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Bill_Transction : DevExpress.XtraEditors.XtraForm
    {
        #region vars         
        /// <summary>
        /// True only while dgv_SetValue is writing a cell. dgv_details_CellValueChanged returns at
        /// once when it is set, so code-driven writes add no undo entries and do not re-run the
        /// item-number lookup or the stock checks.
        /// </summary>
        bool set_value = false;
        private Timer timer1;
        /// <summary>
        /// The transfer being shown. A TRS_ID of -1 means a new, unsaved transfer: save then adds
        /// instead of updating, and delete and print refuse to act. Any other value is the database
        /// id that update, delete, print and attachments use.
        /// </summary>
        MODEL.TRANSPORT browse_trs = new MODEL.TRANSPORT();
        ContextMenuStrip contextMenuStrip1;
        ToolStripMenuItem men_material_movement;
        private ToolStripMenuItem men_row_delete;
        private ToolStripMenuItem men_row_copy;
        private ToolStripMenuItem men_row_new;
        private ToolStripMenuItem menaccount2_details;
        /// <summary>
        /// Set to true by item adds, user cell edits, row insert, delete and copy, and by the
        /// cell-copy shortcut; reset to false after a load, clear, save or delete.
        /// </summary>
        bool HAS_CHANGES = false;
        /// <summary>
        /// Each focus-advance step after an item is added moves to the next row only while this is
        /// false, and Item_Add resets it to false.
        /// </summary>
        bool go_back = false;
        /// <summary>
        /// Cleared every time the search text changes.
        /// </summary>
        System.Collections.ArrayList selected_rows = new System.Collections.ArrayList();
        /// <summary>
        /// While true, Show_Search_Box returns without showing or hiding the search overlay.
        /// </summary>
        bool Add_Items = false;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem men_material_card;
        private ToolStripSeparator toolStripSeparator2;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton kryptonButton1;
        private DevExpress.XtraEditors.SimpleButton kryptonButton2;
        private DevExpress.XtraEditors.SimpleButton kryptonButton3;
        private System.Windows.Forms.TabControl tabControlPanel9;
        private ToolStripMenuItem men_copy;
        private ToolStripMenuItem men_past;
        private ToolStripMenuItem men_search;
        private MenuStrip men_shorcuts;
        private ToolStripMenuItem short_new;
        private ToolStripMenuItem short_save;
        private ToolStripMenuItem short_undo;
        private ToolStripMenuItem short_delete;
        private ToolStripMenuItem short_print;
        private ToolStripMenuItem men_first;
        private ToolStripMenuItem men_prev;
        private ToolStripMenuItem men_next;
        private ToolStripMenuItem men_last;
        private ToolStripMenuItem men_short_home;
        private ToolStripMenuItem men_short_end;
        private ToolStripMenuItem بحثToolStripMenuItem;
        private ToolStripMenuItem men_refresh;
        /// <summary>
        /// Ids and numbers of the saved transfers for this form's form_id, bound through bs.
        /// bs.Position is a row index into this table, and the navigation buttons, delete and the
        /// index box all rely on that.
        /// </summary>
        System.Data.DataTable dt_ids = new System.Data.DataTable();
        /// <summary>
        /// Bound to dt_ids' default view; its Position is the record the toolbar shows, and its
        /// Count is used as the index of a new transfer.
        /// </summary>
        BindingSource bs = new BindingSource();
        private PanelControl pnl_main;
        /// <summary>
        /// Per-form settings passed in by the caller and reloaded after the settings dialog:
        /// form_id, the duplicate and stock warning levels, the even-row colour, the picker panel
        /// width and the default source store.
        /// </summary>
        MODEL.SETTING_FORM setting_form = null;
        /// <summary>
        /// Operation text for each recorded edit, in the forms "updat_value,row,column",
        /// "delete_row,row" or "add_material,row". It runs in step with ar_value (old value or row)
        /// and ar_value2 (new value), so index n in all three describes the same edit.
        /// </summary>
        System.Collections.ArrayList ar_op = new System.Collections.ArrayList();
        System.Collections.ArrayList ar_value = new System.Collections.ArrayList();
        System.Collections.ArrayList ar_value2 = new System.Collections.ArrayList();
        /// <summary>
        /// Index of the newest recorded edit in the three lists, or -1 when they are empty;
        /// CLEAR_BILL resets it.
        /// </summary>
        int ar_cuurent_index = -1;
        /// <summary>
        /// Template for the detail grid: the detail columns plus 1000 blank rows, built in Load.
        /// The grid is bound to a copy, so the template stays blank and CLEAR_BILL can rebind a
        /// fresh copy for each new transfer.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Store list with str_id, str_name and str_number columns. It feeds the header combos, the
        /// two store lookups in the grid and the per-store columns of the material picker.
        /// </summary>
        DataTable dt_store = new DataTable();
        private TextBox txt_search;
        private Panel pnl_material;
        /// <summary>
        /// The first list-source row that the find filter passed in dgv_details_CustomRowFilter; it
        /// is filled only while it still holds -1.
        /// </summary>
        int current_row_search = -1;
        private SimpleButton btn_cancel;
        private TableLayoutPanel tableLayoutPanel2;
        public PanelControl pnl_search;
        private Button button1;
        private Label label5;
        private TextBox textBox1;
        private GridControl grd_details;
        private GridView dgv_details;
        private GridColumn mat_number;
        private GridColumn mat_name;
        private GridColumn det_quntity;
        private GridColumn det_num;
        private GridColumn parent_name;
        private PanelControl kryptonHeaderGroup5;
        private TableLayoutPanel tableLayoutPanel9;
        private Label label2;
        private TextBox txt_bil_no;
        private Label kryptonLabel1;
        private Label kryptonLabel4;
        private DateTimePicker dtp_date;
        private GridColumn str_id_to;
        private GridColumn str_id_from;
        private GridColumn mat_id;
        private GridColumn det_note;
        private GridColumn det_unit;
        private Label label1;
        private TextBox txt_note;
        private ComboBox cbo_store_from;
        private Label label3;
        private ComboBox cbo_store_to;
        private ToolStripMenuItem men_short_cell_copy;
        private usc_toolbar usc_toolbar1;
        private GridControl grd_material;
        private GridView dgv_materials;
        private GridColumn col_mat_id;
        private GridColumn col_mat_code;
        private GridColumn col_mat_number;
        private GridColumn col_parent_name;
        private GridColumn col_mat_name;
        private GridColumn col_mat_full_name;
        private GridColumn mat_type;
        private GridColumn col_mat_balance;
        private GridColumn col_mat_unit;
        private GridColumn col_mat_price1;
        private GridColumn col_mat_price2;
        private GridColumn col_mat_price3;
        private GridColumn col_mat_price4;
        private GridColumn col_last_price;
        private GridColumn col_cur_name;
        private GridColumn col_mat_note;
        private GridColumn gridColumn1;
        private SimpleButton simpleButton1;
        private PopupMenu popupMenu1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private RepositoryItemComboBox repositoryItemComboBox_str_to;
        private RepositoryItemGridLookUpEdit repositoryItem_str_to;
        private GridView repositoryItemGridLookUpEdit1View;
        private RepositoryItemGridLookUpEdit repositoryItem_str_from;
        private GridView gridView1;
        #endregion
        #region Form Function
        /// <summary>
        /// trs_id selects the transfer to open, or -1 to start a new one. InitializeComponent must
        /// run first because every later line touches designer controls.
        /// </summary>
        public frm_Bill_Transction(MODEL.SETTING_FORM set, int trs_id)
        {
            InitializeComponent();
            dgv_details.Appearance.HeaderPanel.Font = new Font("tahoma", 10);
            // Limits the date picker to the open accounting period from the current settings, so
            // no date outside it can be picked.
            dtp_date.MaxDate = DAL.DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL.DAL_GENERAL.current_settings.start_date;
            if (DateTime.Now.Date <= dtp_date.MaxDate && DateTime.Now.Date >= dtp_date.MinDate)
                dtp_date.Value = DateTime.Now.Date;
            else
                dtp_date.Value = dtp_date.MaxDate;


            dgv_materials.Appearance.FocusedRow.BackColor = Program.focus_menu_backcolor1;
            dgv_materials.Appearance.FocusedRow.BackColor2 = Program.focus_menu_backcolor2;
            dgv_materials.Appearance.FocusedRow.ForeColor = Program.focus_menu_forecolor;

            // Replaces the designer shortcut keys with the user's configured keys, looked up by
            // action name.
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");
            men_refresh.ShortcutKeys = Program.local_Shortcut_Get("refresh");
            // The picker starts at the period start date until Load resets it: for a new transfer
            // btn_new_Click → CLEAR_BILL picks today or MinDate, and for an existing one
            // Fill_Bill_Fields uses the stored date.
            dtp_date.Value = DAL.DAL_GENERAL.current_settings.start_date;
            browse_trs.TRS_ID = trs_id;
            Program.form_Location_set(this);
            // Proposes the next free transfer number for the header; CLEAR_BILL fetches it again
            // for each new transfer.
            txt_bil_no.Text = DAL.DAL_TRANSPORT.TRANSPORT_NEW_NO().ToString();
            // Stored last, but it must be set before Load runs, because Fill_ids and Load read
            // form_id, str_id and the colours from it.
            setting_form = set;
        }
        /// <summary>
        /// Order matters here. The template table and id list must exist before a transfer is
        /// loaded, the lookups must be bound before store ids are shown, and the store combo
        /// handlers are attached only at the end, so filling the combos does not trigger the prompt
        /// that rewrites every row.
        /// </summary>
        private void frm_Bill_Load(object sender, EventArgs e)
        {
            #region code
            // The toolbar user control raises its own events for each button; this form supplies
            // the handlers, and copy, paste and the debit button are hidden.
            this.usc_toolbar1.UC_ATTACHMENT += new MyDel_Controls(tsb_attachment_ItemClick);
            this.usc_toolbar1.UC_CLOSE += new MyDel_Controls(tsb_close_Click);
            usc_toolbar1.tsb_copy.Visibility = BarItemVisibility.Never;
            this.usc_toolbar1.UC_DELETE += new MyDel_Controls(btn_delete_Click);
            this.usc_toolbar1.UC_EXPORT_EXCEL += new MyDel_Controls(tsb_excel_export_Click);
            this.usc_toolbar1.UC_FIRST += new MyDel_Controls(tsb_first_Click);
            this.usc_toolbar1.UC_LAST += new MyDel_Controls(tsb_last_Click);
            this.usc_toolbar1.UC_NEW += new MyDel_Controls(btn_new_Click);
            this.usc_toolbar1.UC_NEXT += new MyDel_Controls(tsb_next_Click);
            usc_toolbar1.tsb_past.Visibility = BarItemVisibility.Never;
            this.usc_toolbar1.UC_PREV += new MyDel_Controls(tsb_prev_Click);
            this.usc_toolbar1.UC_PRINT += new MyDel_Controls(btn_print_Click);
            this.usc_toolbar1.UC_SAVE += new MyDel_Controls(btn_save_Click);
            this.usc_toolbar1.UC_SETTING += new MyDel_Controls(tsb_setting_Click);
            this.usc_toolbar1.UC_SETTING_COLUMNS += new MyDel_Controls(btn_setting_fields_Click);
            usc_toolbar1.tsb_Debit.Visible = false;
            usc_toolbar1.initlize("transport");
            // Columns of the detail template. det_single_price and det_price have no grid column;
            // dgv_details_CellValueChanged keeps det_price equal to quantity times single price.
            dt = new DataTable();
            DataColumn mat_number = dt.Columns.Add("mat_number", typeof(string));
            DataColumn mat_id = dt.Columns.Add("mat_id", typeof(int));
            DataColumn mat_name = dt.Columns.Add("mat_name", typeof(string));
            DataColumn str_id_from = dt.Columns.Add("str_id_from", typeof(int));
            DataColumn str_id_to = dt.Columns.Add("str_id_to", typeof(int));
            DataColumn det_quntity = dt.Columns.Add("det_quntity", typeof(decimal));
            DataColumn det_unit = dt.Columns.Add("det_unit", typeof(string));
            DataColumn det_note = dt.Columns.Add("det_note", typeof(string));
            dt.Columns.Add("parent_name", typeof(string));
            dt.Columns.Add("det_num", typeof(decimal));
            DataColumn det_single_price = dt.Columns.Add("det_single_price", typeof(decimal));
            DataColumn det_price = dt.Columns.Add("det_price", typeof(decimal));

            // Must run before any transfer is loaded, because browsing by id looks the record up
            // in dt_ids to set bs.Position.
            Fill_ids();
            Fill_Dgv_Material();
            string fields;
            // The grid works as a fixed sheet of 1000 blank rows that the user fills in place.
            // check_input and BuildBillObject skip every row whose mat_id is empty.
            for (int i = 0; i < 1000; i++)
                dt.Rows.Add(dt.NewRow());
            // A copy is bound so edits never reach the template.
            grd_details.DataSource = dt.Copy();
            dt_store = DAL.DAL_DT.Store_All_Get();
            // With more than one store, the material picker gets one numeric column per store
            // whose FieldName is the store id. Such a column shows values only where the material
            // table has a column named by that id.
            if (dt_store.Rows.Count > 1)
            { 
                foreach (DataRow item in dt_store.Rows)
                {
                    GridColumn col_over = new GridColumn();
                    col_over.FieldName = item["str_id"].ToString();
                    col_over.Caption = item["str_name"].ToString();
                    col_over.Visible = true;
                    col_over.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col_over.DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
                    col_over.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    col_over.AppearanceCell.Font = Program.font_menu;
                    col_over.AppearanceCell.Options.UseTextOptions = true;
                    col_over.MinWidth = 60;                   
                    int row_index = dgv_materials.Columns.Add(col_over);
                }
            }
            #region mat cards
            // Restores saved column layouts for both grids under the same keys that
            // frm_Bill_FormClosing saves them with: the form name, and the form name plus "_menu".
            Program.dgv_Setting_Set(this.Name, ref dgv_details);
            Program.dgv_Setting_Set(this.Name + "_menu",ref dgv_materials);
            // Even rows take the colour stored in the form settings.
            dgv_details.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(setting_form.backcolor1);
            dgv_details.OptionsView.EnableAppearanceEvenRow = true;
            dgv_details.Invalidate();
            // det_num is hidden after the layout is restored, so a saved layout cannot leave it
            // visible, but it can still be shown through the column chooser.
            this.det_num.Visible = false;
            this.det_num.OptionsColumn.AllowShowHide = true;
            #endregion
            // store code
            dt_store = DAL.DAL_DT.Store_All_Get();
            // Each consumer gets its own copy of the store table, so the lookups and combos do not
            // share one data source.
            repositoryItem_str_to.DataSource = dt_store.Copy();
            repositoryItem_str_to.DisplayMember = "str_name";
            repositoryItem_str_to.ValueMember = "str_id";
            // PopulateViewColumns builds dropdown columns from the table; the id and number
            // columns are then hidden, so the list shows only store names while the cell keeps
            // str_id as its value.
            repositoryItem_str_to.PopulateViewColumns();
            repositoryItem_str_to.View.Columns["str_id"].Visible = false;
            repositoryItem_str_to.View.Columns["str_number"].Visible = false;
            repositoryItem_str_to.View.OptionsView.ShowColumnHeaders = false;
            repositoryItem_str_to.View.OptionsView.ShowIndicator = false;
            repositoryItem_str_to.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;

            repositoryItem_str_from.DataSource = dt_store.Copy();
            repositoryItem_str_from.DisplayMember = "str_name";
            repositoryItem_str_from.ValueMember = "str_id";
            repositoryItem_str_from.PopulateViewColumns();
            repositoryItem_str_from.View.Columns["str_id"].Visible = false;
            repositoryItem_str_from.View.Columns["str_number"].Visible = false;
            repositoryItem_str_from.View.OptionsView.ShowColumnHeaders = false;
            repositoryItem_str_from.View.OptionsView.ShowIndicator = false;
            repositoryItem_str_from.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;

            // BeginUpdate and EndUpdate keep the combos from repainting while their data source is
            // replaced.
            cbo_store_from.BeginUpdate();
            cbo_store_from.DataSource = dt_store.Copy();
            cbo_store_from.EndUpdate();

            cbo_store_to.BeginUpdate();
            cbo_store_to.DataSource = dt_store.Copy();
            cbo_store_to.EndUpdate();
            // Picks the default source store from the form settings. The SelectedIndexChanged
            // handlers are not attached yet, so this does not prompt or touch rows.
            cbo_store_from.SelectedValue = setting_form.str_id;


            // Applies the shared menu font to every detail column, then allows selection of single
            // cells across rows.
            foreach (GridColumn item in dgv_details.Columns)
                item.AppearanceCell.Font = Program.font_menu;
            dgv_details.OptionsSelection.MultiSelect = true;
            dgv_details.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            #region Browse Bill
            // An existing transfer is loaded and shown, and bs is moved to its entry in dt_ids so
            // that paging and the index box start from it. The transfer must belong to this form's
            // list, or selected_ids is empty.
            if (browse_trs.TRS_ID != -1)
            {
                MODEL.TRANSPORT model = DAL.DAL_TRANSPORT.TRANSPORT_GET_BY_ID(browse_trs.TRS_ID);
                browse_trs = model;
                Fill_Bill_Fields();
                DataRow[] selected_ids = dt_ids.Select("TRS_ID=" + browse_trs.TRS_ID.ToString());
                int bs_index = dt_ids.Rows.IndexOf(selected_ids[0]);
                bs.Position = bs_index;
                // The index box is 1-based, so list position 0 shows 1.
                usc_toolbar1.txt_index.Text = (bs_index + 1).ToString();
            }
            #endregion
            else
            {
                #region new_bil
                // No id was given, so the form opens on a blank new transfer.
                btn_new_Click();
                #endregion
            }
            fields = "";
            // The picker's find filter searches only the name, group and number columns that are
            // visible. For example, full name visible, group hidden and number visible gives
            // "mat_full_name;mat_number".
            if (dgv_materials.Columns["mat_full_name"].Visible) fields = "mat_full_name";
            else fields = "mat_name";
            if (dgv_materials.Columns["parent_name"].Visible) fields += ";parent_name";
            if (dgv_materials.Columns["mat_number"].Visible) fields += ";mat_number";
            dgv_materials.OptionsFind.FindFilterColumns = fields;
            foreach (GridColumn item in dgv_materials.Columns)
                item.AppearanceCell.Font = Program.font_menu;
            // The panel width is restored from the settings, where barButtonItem1/2 store it.
            pnl_material.Width = setting_form.pnl_material_width;
            pnl_material.Visible = false;
            this.ActiveControl = txt_bil_no;

            // Attached only now, so that the store values set during loading above did not fire
            // them.
            cbo_store_from.SelectedIndexChanged += cbo_store_from_SelectedIndexChanged;
            cbo_store_to.SelectedIndexChanged += cbo_store_to_SelectedIndexChanged;
            #endregion
        }
        private void frm_Bill_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region Code
            // A minimized window is not saved, so its geometry and grid layouts are not stored.
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }
            Program.form_Location_Save(this);
            Program.dgv_Setting_Save(this.Name, dgv_details);
            Program.dgv_Setting_Save(this.Name + "_menu", dgv_materials);
            #endregion
        }
        /// <summary>
        /// The search box and picker panel sit at absolute positions computed from a grid cell, so
        /// they are hidden as soon as the form begins to resize.
        /// </summary>
        private void frm_Bill_Transction_ResizeBegin(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }
        private void frm_Bill_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        /// <summary>
        /// Shared by the number box and the date picker: Enter moves on to the next control the way
        /// Tab does.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            #region code
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
            #endregion
        }
        #endregion   
        #region Material Function
        /// <summary>
        /// Shows a copy of the shared material table in the picker, so find filtering here does not
        /// affect the shared cache; if the cache is null, the grid is left as it is.
        /// </summary>
        public void Fill_Dgv_Material()
        {
            #region Code
            if (DAL.DAL_GENERAL.dt_material == null)
                return;
            DataTable dt_material_show = DAL.DAL_GENERAL.dt_material.Copy();
            grd_material.DataSource = dt_material_show.Copy();


            #endregion
        }
        #endregion
        #region dgv Material events
        /// <summary>
        /// Backspace returns focus to the search box and replays the key, so the user keeps editing
        /// the search text. Enter adds materials starting at the focused detail row, and Space
        /// toggles the focused row's selection for a multi-add.
        /// </summary>
        private void dgv_materials_KeyDown(object sender, KeyEventArgs e)
        {
            #region Code
            if (e.KeyCode == Keys.Back) { txt_search.Focus(); SendKeys.Send("{BACKSPACE}"); }
            else if (dgv_materials.FocusedRowHandle > -1)
                if (e.KeyCode == Keys.Return)
                {
                    int return_value;
                    int det_row_index = dgv_details.FocusedRowHandle;
                    int[] selRows;
                    // With no selected rows, only the focused row is added. Otherwise the selected
                    // rows are added one after another, starting at the focused detail row.
                    selRows = dgv_materials.GetSelectedRows();
                    if (selRows.Length == 0 && dgv_materials.FocusedRowHandle > -1)
                    {
                        int mat_id = int.Parse(dgv_materials.GetFocusedRowCellValue("mat_id").ToString());
                        MODEL.MATERIAL mat_menu_model = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out return_value);
                       
                        
                        Item_Add(det_row_index, mat_menu_model, mat_menu_model.mat_unit_default);
                        det_row_index++;
                    }
                    // Selected handles are walked from last to first. Selected picker rows 2, 5
                    // and 7 with detail row 3 focused put row 7's item in row 3, row 5's in row 4
                    // and row 2's in row 5.
                    for (int i = selRows.Length - 1; i >= 0; i--)
                    {
                        int mat_id = int.Parse((dgv_materials.GetRowCellValue(selRows[i], "mat_id")).ToString());

                        MODEL.MATERIAL mat_menu_model = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out return_value);
                        
                        Item_Add(det_row_index, mat_menu_model, mat_menu_model.mat_unit_default);
                        det_row_index++;
                    }
                    // When after_enter is off, focus returns to the grid and Tab moves to the next
                    // cell of the same row. When it is on, focus skips past the rows just filled:
                    // 3 items added from row 3 leave row 6 focused, with the item-name editor
                    // open.
                    if (!DAL.DAL_GENERAL.current_settings.after_enter)
                    {
                        dgv_details.Focus();
                        SendKeys.Send("{TAB}");
                    }
                    else if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                    {
                        int sel_items = selRows.Length;
                        // Nothing was selected, so the focused material alone was added and focus
                        // moves one row.
                        if (selRows.Length == 0) sel_items = 1;
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + sel_items;
                        dgv_details.FocusedColumn = mat_name;
                        dgv_details.ShowEditor();
                    }
                    // Clearing the text also re-runs the picker filter through
                    // txt_search_TextChanged.
                    txt_search.Text = "";
                }
                else if (e.KeyCode == Keys.Space)
                {
                    dgv_materials.FocusedColumn = mat_name;
                    if (dgv_materials.IsRowSelected(dgv_materials.FocusedRowHandle))
                        dgv_materials.UnselectRow(dgv_materials.FocusedRowHandle);
                    else
                    {
                        // Selecting a row also moves focus down one, so repeated Space presses
                        // select consecutive rows.
                        dgv_materials.SelectRow(dgv_materials.FocusedRowHandle);
                        if (dgv_materials.FocusedRowHandle < dgv_materials.RowCount - 1)
                            dgv_materials.FocusedRowHandle = dgv_materials.FocusedRowHandle + 1;
                    }
                }
            #endregion
        }
        /// <summary>
        /// A double-click adds materials by the same path as pressing Enter in the picker.
        /// </summary>
        private void dgv_materials_DoubleClick(object sender, EventArgs e)
        {
            #region code
            KeyEventArgs ee = new KeyEventArgs(Keys.Return);
            dgv_materials_KeyDown(null, ee);
            #endregion
        }
        private void pnl_material_VisibleChanged(object sender, EventArgs e)
        {
            #region code
            // Each time the panel appears, the find filter is cleared so the full list shows until
            // the user types.
            if (pnl_material.Visible)
            {
                dgv_materials.ApplyFindFilter(string.Empty);
            }
            #endregion
        }
        /// <summary>
        /// Any cell whose text parses as a negative number, such as a balance of -3, gets a
        /// cornsilk background.
        /// </summary>
        private void dgv_materials_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            #region Code
            if (e.CellValue != null)
            {
                decimal value;
                if (decimal.TryParse(e.CellValue.ToString(), out value))
                    if (value < 0)
                        e.Appearance.BackColor = Color.Cornsilk;
            }
            #endregion
        }
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            #region Code
            // Typing while the panel is hidden filters nothing.
            if (!pnl_material.Visible) return;
                // The text is wrapped in double quotes so the find filter treats it as one phrase
                // instead of separate words.
                dgv_materials.ApplyFindFilter("\"" + txt_search.Text + "\"");
            selected_rows.Clear();
            dgv_materials.ClearSelection();
            // The top match is focused and selected, so pressing Enter adds it.
            dgv_materials.FocusedRowHandle = 0;
            dgv_materials.SelectRow(0);
            // The panel fits its rows: 70 pixels with no match, 25 + 25 per row below 10 rows (4
            // rows give 125), and otherwise it runs to 37 pixels above the form's bottom edge.
            if (dgv_materials.RowCount == 0)
                pnl_material.Height = 70;
            else
            if (dgv_materials.RowCount < 10)
                pnl_material.Height = 25 + (dgv_materials.RowCount * 25);
            else
                pnl_material.Height = this.Height - pnl_material.Location.Y-37;
            #endregion
        }
        #endregion
        #region bil
        /// <summary>
        /// Reloads the ids and numbers of this form's saved transfers, rebinds bs and updates the
        /// count label. The refresh menu also calls it, and it leaves the grid as it is.
        /// </summary>
        private void Fill_ids()
        {
            #region Code
            int role_id = Program.Security_Prmission_Value("security_bill");
            dt_ids = DAL.DAL_GENERAL.select("select trs_id,trs_number from transport where form_id="
                + setting_form.form_id.ToString());
            bs.DataSource = dt_ids.DefaultView;
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
            #endregion
        }
        /// <summary>
        /// Copies browse_trs into the header and the first grid rows. Callers clear the grid first
        /// (fnDisplayPosition through CLEAR_BILL) or pass a freshly bound grid (Load).
        /// </summary>
        public void Fill_Bill_Fields()
        {
            #region Code
            txt_search.Visible = false;
            dtp_date.Value = browse_trs.TRS_DATE;
            txt_bil_no.Text = browse_trs.TRS_NUMBER.ToString();
            txt_note.Text = browse_trs.TRS_NOTE;
            // The store handlers are detached while the combos are set, so loading does not ask to
            // rewrite every row's store.
            cbo_store_from.SelectedIndexChanged -= cbo_store_from_SelectedIndexChanged;
            cbo_store_to.SelectedIndexChanged -= cbo_store_to_SelectedIndexChanged;

            // The header stores are taken from the first detail row, so the transfer must have at
            // least one detail.
            cbo_store_from.SelectedValue = int.Parse(browse_trs.DT_DETAILS.Rows[0]["str_id_from"].ToString());
            cbo_store_to.SelectedValue = int.Parse(browse_trs.DT_DETAILS.Rows[0]["str_id_to"].ToString());

            cbo_store_from.SelectedIndexChanged += cbo_store_from_SelectedIndexChanged;
            cbo_store_to.SelectedIndexChanged += cbo_store_to_SelectedIndexChanged;
            // Detail i goes to grid row i through dgv_SetValue, so loading records no undo
            // entries.
            int i = 0;
            while (i < browse_trs.DT_DETAILS.Rows.Count)
            {
                dgv_SetValue(i, "mat_id", browse_trs.DT_DETAILS.Rows[i]["mat_id"]);
                dgv_SetValue(i, "mat_number", browse_trs.DT_DETAILS.Rows[i]["mat_number"]);
                dgv_SetValue(i, "parent_name", browse_trs.DT_DETAILS.Rows[i]["parent_name"]);
                dgv_SetValue(i, "mat_name", browse_trs.DT_DETAILS.Rows[i]["mat_name"]);
                dgv_SetValue(i, "det_num", browse_trs.DT_DETAILS.Rows[i]["det_num"]);
                dgv_SetValue(i, "str_id_from", browse_trs.DT_DETAILS.Rows[i]["str_id_from"]);
                dgv_SetValue(i, "str_id_to", browse_trs.DT_DETAILS.Rows[i]["str_id_to"]);
                dgv_SetValue(i, "det_quntity", browse_trs.DT_DETAILS.Rows[i]["det_quntity"]);
                dgv_SetValue(i, "det_note", browse_trs.DT_DETAILS.Rows[i]["det_note"]);

                dgv_SetValue(i, "det_unit", browse_trs.DT_DETAILS.Rows[i]["det_unit"]);
                i++;
            }

            // Sets the toolbar for the record's state: add mode with delete and attachments off
            // for a new transfer, edit mode with delete, debit and attachments on for a saved one.
            if (browse_trs.TRS_ID == -1)
            {
                usc_toolbar1.tsb_save.Text = "اضافة";
                usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveas_32x32;
                usc_toolbar1.tsb_delete.Enabled = false;
                txt_search.Visible = false;
                usc_toolbar1.tsb_attachment.Enabled=false;
            }
            else
            {
                usc_toolbar1.tsb_save.Text = "تعديل";
                usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveto_32x32;
                usc_toolbar1.tsb_delete.Enabled = true;
                txt_search.Visible = false;
                usc_toolbar1.tsb_Debit.Enabled = true;
                usc_toolbar1.tsb_attachment.Enabled = true;
            }
            // A freshly loaded transfer counts as unchanged.
            HAS_CHANGES = false;
            #endregion
        }
        /// <summary>
        /// Stops at the first problem and marks it: the number must parse as an int, both header
        /// stores must be chosen, and each row with an item needs a quantity and both stores. The
        /// failing row is focused and the column error set. At least one item row is required.
        /// </summary>
        private bool check_input()
        {
            #region Code
            int x;
            try
            {
                x = int.Parse(txt_bil_no.Text);
            }
            catch (Exception ex)
            {
                Program.Set_Error("يرجى ادخال رقم المناقلة", txt_bil_no);
                return false;
            }
            if (cbo_store_to.SelectedIndex == -1)
            {
                Program.Set_Error("يرجى ادخال المستودع", cbo_store_to);
                return false;
            }
            if (cbo_store_from.SelectedIndex == -1)
            {
                Program.Set_Error("يرجى ادخال المستودع", cbo_store_from);
                return false;
            }
            // x is reused here to count the rows that hold an item.
            x = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                // get_dgv_value turns null and empty cells into DBNull, so this one test treats
                // blank rows as empty.
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    x++;
                    if (get_dgv_value(i, "det_quntity") == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(det_quntity, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                    if (get_dgv_value(i, "str_id_from") == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(str_id_from, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                    if (get_dgv_value(i, "str_id_to") == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(str_id_to, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                }
            }
            if (x == 0)
            {
                Program.Set_Error("يرجى إدخال بنود الفاتورة  ", grd_details);
                return false;
            }
            return true;
            #endregion
        }
        /// <summary>
        /// Builds the model for add, update or export from the header controls and the grid rows.
        /// Rows without an item are skipped and the rest keep their grid order.
        /// </summary>
        private MODEL.TRANSPORT BuildBillObject()
        {
            #region Code
            MODEL.TRANSPORT bill = new MODEL.TRANSPORT();
            bill.TRS_ID = browse_trs.TRS_ID;
            bill.TRS_NUMBER = int.Parse(txt_bil_no.Text);
            bill.TRS_DATE = dtp_date.Value.Date;
            bill.TRS_NOTE = txt_note.Text;
            bill.form_id = setting_form.form_id;
            DataTable dt_details = new DataTable();
            DataColumn mat_id = dt_details.Columns.Add("mat_id", typeof(int));
            DataColumn det_quntity = dt_details.Columns.Add("det_quntity", typeof(decimal));
            DataColumn str_id_from = dt_details.Columns.Add("str_id_from", typeof(int));
            DataColumn str_id_to = dt_details.Columns.Add("str_id_to", typeof(int));
            DataColumn det_num = dt_details.Columns.Add("det_num", typeof(decimal));
            DataColumn det_note = dt_details.Columns.Add("det_note", typeof(string));

            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    // A missing quantity is written back to the grid as 0 before the row is read.
                    // Export calls this without check_input, so blank quantities get filled there
                    // as well.
                    if (get_dgv_value(i, "det_quntity") == DBNull.Value) dgv_SetValue(i, "det_quntity", 0);
                    decimal dec = Convert.ToDecimal(get_dgv_value(i, "det_quntity"));
                    DataRow row5 = dt_details.NewRow();
                    // det_num is the unit factor Item_Add writes for every item row, 1 for the
                    // base unit.
                    row5["det_num"] = decimal.Parse(get_dgv_value(i, "det_num").ToString());
                    row5["mat_id"] = int.Parse(get_dgv_value(i, "mat_id").ToString());
                    row5["det_quntity"] = decimal.Parse(get_dgv_value(i, "det_quntity").ToString());
                    // The stores are copied as the grid holds them; check_input has already
                    // required both for save.
                    row5["str_id_from"] = get_dgv_value(i, "str_id_from");
                    row5["str_id_to"] = get_dgv_value(i, "str_id_to");
                    // DataTable column lookup ignores case, so "DET_NOTE" resolves to the det_note
                    // column. An empty note is read as DBNull, whose ToString is an empty string.
                    row5["DET_NOTE"] = get_dgv_value(i, "det_note").ToString();
                    dt_details.Rows.Add(row5);

                }
            }
            bill.DT_DETAILS = dt_details;
            return bill;
            #endregion
        }
        /// <summary>
        /// Resets the form to a blank new transfer: the undo lists are emptied, TRS_ID becomes -1,
        /// the date becomes today (or MinDate when today is outside the period), a new number is
        /// fetched, a fresh copy of the template is bound and the toolbar goes to add mode.
        /// </summary>
        private void CLEAR_BILL()
        {
            #region Code
            ar_cuurent_index = -1;
            ar_value.Clear();
            ar_value2.Clear();
            ar_op.Clear();
            txt_note.Text = string.Empty;
            browse_trs.TRS_ID = -1;
            if (DateTime.Now.Date <= dtp_date.MaxDate && DateTime.Now.Date >= dtp_date.MinDate)
                dtp_date.Value = DateTime.Now.Date;
            else
                dtp_date.Value = dtp_date.MinDate;
            txt_note.Text = "";
            txt_bil_no.Text = DAL.DAL_TRANSPORT.TRANSPORT_NEW_NO().ToString();
            grd_details.DataSource  = dt.Copy();
            usc_toolbar1.tsb_delete.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveas_32x32;
            usc_toolbar1.tsb_Debit.Enabled = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            HAS_CHANGES = false;
            #endregion
        }

        #endregion
        #region general functions
        /// <summary>
        /// Writes material mat into grid row row_index. unit 0 means the base unit with factor 1;
        /// any other value means the second unit with its factor. Header stores fill both store
        /// cells, so both combos need a selection before this is called.
        /// </summary>
        public void Item_Add(int row_index, MODEL.MATERIAL mat, int unit)
        {
            #region Code
            // attention_repeated: 0 skips the duplicate check, 1 warns and still adds, and any
            // other value warns and leaves the row unchanged. The target row is skipped, so
            // re-adding the same item to its own row is not a duplicate.
            if (setting_form.attention_repeated != 0)
            {
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (i != row_index)
                    {
                        if (get_dgv_value(i, "mat_id") != DBNull.Value)
                        {
                            if (int.Parse(get_dgv_value(i, "mat_id").ToString()) == mat.mat_id)
                            {
                                if (setting_form.attention_repeated == 1)
                                {
                                    Program.Message_Attention(this, "المادة مكررة في البند رقم " + (i + 1).ToString());
                                }
                                else
                                {
                                    Program.Message_Attention(this, "المادة مكررة في البند رقم " + (i + 1).ToString());
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            HAS_CHANGES = true;
            go_back = false;
            dgv_SetValue(row_index, "mat_id", mat.mat_id);
            // material_name_type 0 shows the full name; any other value shows the short name.
            if (DAL.DAL_GENERAL.current_settings.material_name_type == 0)
                dgv_SetValue(row_index, "mat_name", mat.mat_full_name);
            else
                dgv_SetValue(row_index, "mat_name", mat.mat_name);
            dgv_SetValue(row_index, "mat_number", mat.mat_number);
            dgv_SetValue(row_index, "parent_name", mat.parent_name);
            dgv_SetValue(row_index, "str_id_from", (int)cbo_store_from.SelectedValue);
            dgv_SetValue(row_index, "str_id_to", (int)cbo_store_to.SelectedValue);
            // For example, a material whose second unit has a factor of 12 gets that unit text and
            // det_num 12, which Item_Notificaion multiplies by the quantity.
            if (unit == 0)
            {
                dgv_SetValue(row_index, "det_unit", mat.mat_unit);
                dgv_SetValue(row_index, "det_num", 1);
            }
            else
            {
                
                    dgv_SetValue(row_index, "det_unit", mat.mat_unit2); 
                    dgv_SetValue(row_index, "det_num", mat.mat_unit2_num);
            }
            // The picker closes once an item is placed.
            pnl_material.Visible = false;
            // After the write, every other row holding the same item gives a warning whatever the
            // attention_repeated setting.
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (i != row_index)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    {
                        if (int.Parse(get_dgv_value(i, "mat_id").ToString()) == mat.mat_id)
                        {
                            Program.Message_Attention(this, "المادة مكررة في البند رقم " + (i + 1).ToString());
                        }
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Returns DBNull for a null or empty cell, and the raw value otherwise. col_name must be a
        /// column of dgv_details, because its Name is read first.
        /// </summary>
        private object get_dgv_value(int row_index, string col_name)
        {
            #region Code
            string x = dgv_details.Columns[col_name].Name;
            if (dgv_details.GetRowCellValue(row_index, col_name) == null )
                return System.DBNull.Value;
            else if ( dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return System.DBNull.Value;
            else 
                return dgv_details.GetRowCellValue(row_index, col_name);


            #endregion
        }
        /// <summary>
        /// Returns 0 for a null, DBNull or empty cell; otherwise it converts the cell's text, so
        /// non-numeric text throws.
        /// </summary>
        private decimal get_dgv_value_decimal(int row_index, string col_name)
        {
            #region Code
            if (dgv_details.GetRowCellValue(row_index, col_name) == null 
                || dgv_details.GetRowCellValue(row_index, col_name) == System.DBNull.Value)
                return 0;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return 0;
            else
                return Convert.ToDecimal(dgv_details.GetRowCellValue(row_index, col_name).ToString());
            #endregion
        }
        /// <summary>
        /// Wraps the write in set_value, so dgv_details_CellValueChanged does not treat it as a
        /// user edit.
        /// </summary>
        private void dgv_SetValue(int row_index, string col_name, object value)
        {
            #region code
            set_value = true;
            dgv_details.SetRowCellValue(row_index, col_name, value);
            set_value = false;
            #endregion
        }
        /// <summary>
        /// Checks stock only when col_name is "quntity". The need is quantity times unit factor, so
        /// 3 units of factor 12 need 36. It is compared with the total balance and with the balance
        /// of the row's source store, or of the header store when the row has none. Setting 1
        /// warns; setting 2 also makes the result true.
        /// </summary>
        private bool Item_Notificaion(int row_index, string col_name)
        {
            #region Code
            bool hasError = false;
            string message = "";
            int mat_id = int.Parse(get_dgv_value(row_index, "mat_id").ToString());
            decimal mat_num = get_dgv_value_decimal(row_index, "det_num");
            if (DAL.DAL_GENERAL.select("select mat_id from bill_details where mat_id="  + mat_id.ToString()).Rows.Count == 0)
            {

            }
            if (col_name.Equals("quntity"))
            {
                decimal mat_num2 = get_dgv_value_decimal(row_index, "det_quntity");
                decimal avaliable_quntity = DAL.DAL_MATERIAL.Material_Balance_NOW(mat_id, -1);
                if (setting_form.attention_balance > 0)
                {
                    if (avaliable_quntity < mat_num2 * mat_num)
                    {
                        message += "الكمية غير متوفرة\n";
                        if (setting_form.attention_balance == 2) hasError = true;
                    }
                }
                if (setting_form.attention_store_quntity > 0)
                {
                    int str_id = (int)cbo_store_from.SelectedValue;
                    if (get_dgv_value(row_index, "str_id_from") != DBNull.Value )
                        str_id = int.Parse(get_dgv_value(row_index, "str_id_from").ToString() );
                    decimal avaliable_quntity2 = DAL.DAL_MATERIAL.Material_Balance_In_STORE(mat_id, str_id, -1);
                    if (avaliable_quntity2 < mat_num2 * mat_num)
                    {
                        // When the total-balance message is already set, the store message is not
                        // added, so only one warning shows.
                        if (message.Length == 0) message = "الكمية غير متوفرة في المستودع\n";
                        if (setting_form.attention_store_quntity == 2) hasError = true;
                    }
                }
                if (message.Length > 0)
                    Program.Message_Attention(this, message);
            }
            return hasError;
            #endregion
        }
        #endregion
        #region toolbar function/events
        /// <summary>
        /// Starts a blank transfer that sits one place past the last saved one: the index shows
        /// count + 1, next and last are off, and first and previous are on only if saved transfers
        /// exist. The item-name editor on row 0 then opens.
        /// </summary>
        private void btn_new_Click()
        {
            #region Code
            CLEAR_BILL();
            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;
            usc_toolbar1.txt_index.Text = (bs.Count+1).ToString();
            if (bs.Count > 0)
            {
                usc_toolbar1.tsb_first.Enabled = true;
                usc_toolbar1.tsb_prev.Enabled = true;
            }
            else
            {
                usc_toolbar1.tsb_first.Enabled = false;
                usc_toolbar1.tsb_prev.Enabled = false;
            }
            dgv_details.FocusedRowHandle = 0;
            dgv_details.FocusedColumn = mat_name;
            dgv_details.ShowEditor();
            #endregion
        }

        /// <summary>
        /// Checks the add or update permission for this form's id, then validates and saves. A new
        /// transfer is added and inserted into the sorted id list; an existing one is updated after
        /// the user confirms.
        /// </summary>
        private void btn_save_Click()
        {
            #region Code
            if (browse_trs.TRS_ID == -1)
            {
                if (!Program.Has_Prmission(setting_form.form_id.ToString() + "_add", true))
                    return;
            }
            else if (!Program.Has_Prmission(setting_form.form_id.ToString() + "_update", true))
                return;
            // Removes column filters first, so RowCount covers every row and the checks and
            // BuildBillObject see all items.
            dgv_details.ClearColumnsFilter();
            if (!check_input())
                return;
            // New transfers are checked against their chosen date. Edits are checked against both
            // the stored date and the chosen date, so a transfer cannot be moved into or out of
            // the locked period by changing the date.
            if (browse_trs.TRS_ID == -1)
            {
                    DateTime _date = dtp_date.Value.Date;
                    if (_date <= DAL.DAL_GENERAL.current_settings.lock_date)
                    {
                        Program.Message_Error(this," لايمكن اضافة هذه الفاتورة ");
                        return;
                    }                
            }
            else

            {
                    DateTime _date = browse_trs.TRS_DATE;
                    if (_date <= DAL.DAL_GENERAL.current_settings.lock_date
                        || dtp_date.Value.Date <= DAL.DAL_GENERAL.current_settings.lock_date)
                    {
                        Program.Message_Error(this," لايمكن تعديل هذه الفاتورة ");
                        return;
                    }                
            }
            MODEL.TRANSPORT bill = BuildBillObject();
            if (browse_trs.TRS_ID == -1)
            {
                // TRANSPORT_ADD returns the new id, and -1 is reported as a duplicate transfer
                // number.
                int x = DAL.DAL_TRANSPORT.TRANSPORT_ADD(bill);
                if (x == -1)
                {
                    Program.Message_Error(this, "رقم الفاتورة مكرر");
                    return;
                }
                else
                {
                    bill.TRS_ID = x;
                    browse_trs = bill;
                    // The new id joins dt_ids, which is re-sorted by number into a new table; bs
                    // is rebound to it and moved to the new entry, so paging order keeps matching
                    // the sort.
                    DataRow row = dt_ids.NewRow();
                    row["TRS_ID"] = x;
                    row["TRS_NUMBER"] = bill.TRS_NUMBER;
                    dt_ids.Rows.Add(row);
                    DataView dv_ids_sort = dt_ids.DefaultView;
                    dv_ids_sort.Sort = "TRS_NUMBER ASC";
                    dt_ids = dv_ids_sort.ToTable();
                    bs.DataSource = dt_ids.DefaultView;
                    usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
                    DataRow[] selected_ids = dt_ids.Select("trs_ID=" + x.ToString());
                    int index = dt_ids.Rows.IndexOf(selected_ids[0]);
                    bs.Position = index;
                    usc_toolbar1.tsb_delete.Enabled = true;
                    usc_toolbar1.tsb_Debit.Enabled = true;
                    HAS_CHANGES = false;
                    usc_toolbar1.tsb_save.Text = "تعديل";
                    usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveto_32x32;
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة مناقلة رقم: " + bill.TRS_NUMBER.ToString());
                }
            }
            else
            {
                string msg = "";
                // An existing transfer is updated only after the user confirms.
                if (frm_Message_Question.show("هل تريد بالفعل تعديل الفاتورة؟", out msg) == false)
                    return;
                if (DAL.DAL_TRANSPORT.TRANSPORT_UPDATE(bill) == false)
                    Program.Message_Error(this, "Error");
                else
                {
                    // The new number is copied into the list entry, then the list is re-sorted by
                    // number.
                    DataRow[] selected_rows = dt_ids.Select("trs_id=" + browse_trs.TRS_ID.ToString());
                    selected_rows[0]["TRS_NUMBER"] = bill.TRS_NUMBER;
                    DataView dv_ids_sort = dt_ids.DefaultView;
                    dv_ids_sort.Sort = "TRS_NUMBER ASC";
                    dt_ids = dv_ids_sort.ToTable();
                    HAS_CHANGES = false;
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل المناقلة رقم: " + browse_trs.TRS_NUMBER.ToString());
                }
            }
            #endregion
        }
        /// <summary>
        /// Needs the delete permission and a saved transfer whose stored date is after the lock
        /// date; it asks for confirmation first. On success the entry at bs.Position is removed
        /// from the list, so bs.Position must point at this transfer, and the form moves on to a
        /// blank transfer.
        /// </summary>
        private void btn_delete_Click()
        {
            #region Code
            if (!Program.Has_Prmission(setting_form.form_id.ToString() + "_delete", true))
                return;
            if (browse_trs.TRS_ID == -1)
                return;
            var _date = browse_trs.TRS_DATE;
            if (_date <= DAL.DAL_GENERAL.current_settings.lock_date)
            {
                Program.Message_Error(this, " لايمكن حذف هذه الفاتورة ");
            }
            else
            {
                string msg = "";
            if (frm_Message_Question.show("هل تريد بالفعل حذف الفاتورة؟",out msg) == false)
                return;
            if (DAL.DAL_TRANSPORT.TRANSPORT_DELETE(browse_trs.TRS_ID))
            {
                dt_ids.Rows.RemoveAt(bs.Position);
                bs.DataSource = dt_ids;
                usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
                Program.main_form_refernce.frm_message.show(this, "تم حذف المناقلة رقم: " + browse_trs.TRS_NUMBER.ToString());
                HAS_CHANGES = false;
                btn_new_Click();
            }
            else
                Program.Message_Error(this, "Error");
            }
            #endregion
        }
        /// <summary>
        /// Printing needs a saved transfer, because the report is looked up by TRS_ID using the
        /// "transport" settings.
        /// </summary>
        private void btn_print_Click()
        {
            if (browse_trs.TRS_ID == -1)
            {
                Program.Message_Error(this, "احفظ المناقلة اولا");
                return;
            }
            MODEL.PrintOptions print_bill = new MODEL.PrintOptions();
            print_bill.report_type = "transport";
            print_bill.print_type = "view";
            print_bill.Parms = null;
            print_bill.doc_id = browse_trs.TRS_ID;
            print_bill.setting_form = DAL.DAL_SETTING.Setting_Form_Get("transport");
            frm_Message_Print ms = new frm_Message_Print(print_bill);
            var result = ms.ShowDialog((IWin32Window)this);
            if (browse_trs.TRS_ID == -1) { Program.Message_Error(this, "احفظ المتاقلة اولا"); return; }
        }
        /// <summary>
        /// The first close request only hides an open picker panel and returns focus to the grid; a
        /// second one closes the form.
        /// </summary>
        private void tsb_close_Click()
        {
            if (pnl_material.Visible)
            {
                pnl_material.Visible = false;
                dgv_details.Focus();
                return;
            }
            this.Close();
        }
        private void tsb_excel_export_Click()
        {
            String x = "الرقم: " + txt_bil_no.Text + "  التاريخ: " + dtp_date.Value.ToShortDateString();
            // The built model is used only to count item rows; the export itself reads the grid.
            // Blank quantities on item rows are set to 0 in the grid along the way.
            MODEL.TRANSPORT bill = BuildBillObject();
            if (bill.DT_DETAILS.Rows.Count == 0)
            {
                Program.Message_Error(this, "يرجى ادخال بنود المناقلة أولا");
                return;
            }

            frm_ExportToExcel exporting = new frm_ExportToExcel("فاتورة " + this.Text,dgv_details,null,x);
            exporting.Show();
        }
        /// <summary>
        /// After the settings dialog the form settings are reloaded, and the picker width is reset
        /// to 24 plus the widths of the visible picker columns: columns of 87, 120 and 87 give 318.
        /// </summary>
        private void tsb_setting_Click()
        {
            if (Program.Has_Prmission("manage_setting",true) == false)
                return;
            frm_DT_Bill st_frm = new frm_DT_Bill(setting_form.form_id);
             st_frm.ShowDialog((IWin32Window)this);
            setting_form = DAL.DAL_SETTING.Setting_Form_Get(setting_form.form_id);
            string fields = "";
            if (dgv_materials.Columns["mat_full_name"].Visible) fields = "mat_full_name";
            else fields = "mat_name";
            if (dgv_materials.Columns["parent_name"].Visible) fields += ";parent_name";
            if (dgv_materials.Columns["mat_number"].Visible) fields += ";mat_number";

            pnl_material.Width = 24;
            for (int i = 0; i < dgv_materials.Columns.Count; i++)
                if (dgv_materials.Columns[i].Visible)
                    pnl_material.Width = pnl_material.Width + dgv_materials.Columns[i].Width;
        }
        /// <summary>
        /// With no saved transfers there is nothing to move to.
        /// </summary>
        private void tsb_next_Click()
        {
            #region Code
            if (dt_ids.Rows.Count == 0)
            {
                return;
            }
            bs.MoveNext();
            fnDisplayPosition();
            #endregion
        }
        private void tsb_prev_Click()
        {
            #region Code
            if (dt_ids.Rows.Count == 0) return;
            
                // From an unsaved new transfer, Previous jumps to the last saved one.
                if (browse_trs.TRS_ID == -1)
                {
                    bs.Position = dt_ids.Rows.Count - 1;
                    fnDisplayPosition();
                    return;
                }
            if(bs.Position > 0) 
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
            #endregion
        }
        private void tsb_last_Click()
        {
            #region Code
            bs.MoveLast();
            fnDisplayPosition();
            #endregion
        }
        private void tsb_first_Click()
        {
            #region Code
            bs.MoveFirst();
            fnDisplayPosition();
            #endregion
        }
        /// <summary>
        /// Clears the form and loads the transfer at bs.Position, or starts a new one when the list
        /// is empty. First and previous turn off at position 0, and next and last turn off at the
        /// final position; a single record disables all four.
        /// </summary>
        private void fnDisplayPosition()
        {
            #region Code
            CLEAR_BILL();
            usc_toolbar1.txt_index.Text = (bs.Position+1).ToString();
            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click();
            }
            else
            {
               
                int trs_id = int.Parse(dt_ids.Rows[bs.Position]["TRS_ID"].ToString());
                browse_trs = DAL.DAL_TRANSPORT.TRANSPORT_GET_BY_ID(trs_id);
                Fill_Bill_Fields();
            }
            if (bs.Position == dt_ids.Rows.Count - 1)
            {
                usc_toolbar1.tsb_last.Enabled = false;
                usc_toolbar1.tsb_next.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_last.Enabled = true;
                usc_toolbar1.tsb_next.Enabled = true;
            }
            if (bs.Position == 0)
            {
                usc_toolbar1.tsb_prev.Enabled = false;
                usc_toolbar1.tsb_first.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_prev.Enabled = true;
                usc_toolbar1.tsb_first.Enabled = true;
            }
            #endregion
        }
        #endregion 
        #region detail dgv code
        /// <summary>
        /// Paste is enabled only when a transfer has been copied into the shared copy_bill.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region Code
            if (DAL.DAL_GENERAL.copy_bill == null)
                men_past.Enabled = false;
            else
                men_past.Enabled = true;
            #endregion
        }
        /// <summary>
        /// On a row without an item, the card opens empty, with id -1. Otherwise it opens that
        /// item's card, and afterwards the row's name and number are re-read, because the card may
        /// have changed them. The card's list excludes mat_kind 5 and items above the user's
        /// security level.
        /// </summary>
        private void men_material_card_Click(object sender, EventArgs e)
        {
            #region Code
            if (dgv_details.FocusedRowHandle < 0) return;
            DataTable dt_material = DAL.DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<="+
                 Program.Security_Prmission_Value("security_material").ToString());
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                frm_Medicin frm = new frm_Medicin(dt_material.Copy(), -1, null);
                frm.ShowDialog((IWin32Window)this);
            }
            else
            {
                int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                frm_Medicin frm = new frm_Medicin(dt_material.Copy(), mat_id, null);
                var result = frm.ShowDialog((IWin32Window)this);
                int returned_value;
                MODEL.MATERIAL mat=DAL.DAL_MATERIAL.Material_Get(null,null,mat_id,out returned_value );
                dgv_SetValue(dgv_details.FocusedRowHandle, "mat_name", mat.mat_full_name);
                dgv_SetValue(dgv_details.FocusedRowHandle, "mat_number", mat.mat_number);
            }
            #endregion
        }
        /// <summary>
        /// Opens the movement view for the focused row's item; rows without an item are ignored.
        /// </summary>
        private void men_material_movement_Click(object sender, EventArgs e)
        {
            #region Code
            if (dgv_details.FocusedRowHandle < 0
                || get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                return;
            }
            int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, mat_id);

            #endregion
        }
        /// <summary>
        /// Inserts a blank row into the bound table just below the focused row. A negative handle
        /// inserts it at the top.
        /// </summary>
        private void men_row_new_Click(object sender, EventArgs e)
        {
            #region Code
            DataTable dt = (DataTable)grd_details.DataSource;
            DataRow new_row = dt.NewRow();
            dt.Rows.InsertAt(new_row, Math.Max(0, dgv_details.FocusedRowHandle + 1));
            #endregion
        }
        /// <summary>
        /// Records a "delete_row" undo entry with the row index, a blank placeholder row and an
        /// empty new value, then removes the focused row.
        /// </summary>
        private void men_row_delete_Click(object sender, EventArgs e)
        {
            #region Code
            Control ctrl = contextMenuStrip1.SourceControl;
            if (dgv_details.FocusedRowHandle < 0) return;
            string col_name = dgv_details.FocusedColumn.Name.ToLower();
            //Add the undo step
            ar_op.Add("delete_row," + dgv_details.FocusedRowHandle.ToString());
            int x = dgv_details.FocusedRowHandle;
            DataTable dt_detail = ((DataTable)grd_details.DataSource).Copy();
            DataRow row = dt_detail.NewRow();
            int index = ar_value.Add(row);
            int value = ar_value2.Add("");
            ar_cuurent_index = ar_value.Count - 1;
            dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
            HAS_CHANGES = true;
            #endregion
        }
        /// <summary>
        /// Duplicates every grid column of the focused row into a new row just below it, and
        /// records an "add_material" undo entry for that row index together with a copy of its
        /// values.
        /// </summary>
        private void men_row_copy_Click(object sender, EventArgs e)
        {
            #region Code
            if (dgv_details.FocusedRowHandle < 0) { return; }
            int it_ln = dgv_details.FocusedRowHandle;
            DataTable dt = (DataTable)grd_details.DataSource;
            DataRow newrow = dt.NewRow();
            for (int i = 0; i < dgv_details.Columns.Count; i++)
                newrow[dgv_details.Columns[i].FieldName] = get_dgv_value(it_ln, dgv_details.Columns[i].FieldName);
            dt.Rows.InsertAt(newrow, it_ln + 1);

            //Add the undo step
            DataTable dt_detail = ((DataTable)grd_details.DataSource).Copy();
            DataRow row = dt.NewRow();
            for (int i = 0; i < dgv_details.Columns.Count; i++)
                row[dgv_details.Columns[i].FieldName] = get_dgv_value(it_ln, dgv_details.Columns[i].FieldName);
            int index = ar_op.Add("add_material," + (it_ln + 1).ToString());
            int index2 = ar_value.Add(row);
            int value = ar_value2.Add("");
            ar_cuurent_index = ar_value.Count - 1;
            HAS_CHANGES = true;
            #endregion
        }
        private void men_search_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reloads only the list of saved transfers; the current grid is left as it is.
        /// </summary>
        private void men_refresh_Click(object sender, EventArgs e)
        {
            Fill_ids();
        }
        /// <summary>
        /// A double-click on the unit cell of an item row switches units: to the second unit when
        /// det_num is 1, and back to the base unit with factor 1 otherwise. A second-unit factor of
        /// 1 counts as having no second unit and gives an error instead.
        /// </summary>
        private void grd_details_DoubleClick(object sender, EventArgs e)
        {
            #region Code
            if (dgv_details.FocusedRowHandle < 0)
            {
                return;
            }
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
                return;
            if (dgv_details.FocusedColumn.Name.Equals("det_unit"))
            {
                int return_value = 0;
                int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                MODEL.MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out return_value);
                if (mat.mat_unit2_num==1)
                {
                    Program.Message_Error(this, "لا توجد واحدة ثانية للمادة");
                }
                else if (decimal.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_num").ToString()) == 1)
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", mat.mat_unit2);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", mat.mat_unit2_num);
                }
                else
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", mat.mat_unit);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", 1);
                }
            }
            #endregion
        }
        /// <summary>
        /// Handles only user edits, since dgv_SetValue writes are skipped. Each edit records an
        /// undo entry with the editor's old value and the new one. A typed item number is looked up
        /// and added, and a quantity change recomputes det_price and runs the stock checks.
        /// </summary>
        private void dgv_details_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            #region Code
            if (set_value == true) return;
            HAS_CHANGES = true;
            //Add the undo step
            int x = ar_op.Add("updat_value," + e.RowHandle.ToString() + "," + e.Column.Name);
            // The old value comes from the active editor, so this relies on the change coming from
            // in-cell editing.
            int y = ar_value.Add(dgv_details.ActiveEditor.OldEditValue);
            ar_value2.Add(e.Value);
            ar_cuurent_index = ar_value.Count - 1;
            string col_name = e.Column.Name;

            if (e.Column.Name.ToLower().Equals("mat_number"))
            {
                if (get_dgv_value(e.RowHandle, "mat_number")==DBNull.Value) return;
                int mat_id;
                // Looks the material up by number; an out id of 0 means no match.
                MODEL.MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, get_dgv_value(e.RowHandle, "mat_number").ToString(), null, out mat_id);
                if (mat_id!=0)
                {
                    // The item is written into the focused row, and focus moves down unless
                    // go_back is set or this is the last row.
                    Item_Add(dgv_details.FocusedRowHandle, mat, mat.mat_unit_default);
                    if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                    txt_search.Text = "";
                }
                else
                {
                    Program.Message_Error(this, "لا توجد مادة بهذا الرقم!");
                    return;
                }
            }
            else if (e.Column.Name.Equals("det_quntity") || e.Column.Name.Equals("det_single_price"))
            {
                try
                {
                    // det_price = quantity × single price, for example 5 × 2.5 = 12.5; blank cells
                    // count as 0.
                    decimal mat_qty = Convert.ToDecimal(get_dgv_value_decimal(e.RowHandle, "det_quntity"));
                    decimal price = Convert.ToDecimal(get_dgv_value_decimal(e.RowHandle, "det_single_price"));
                    dgv_SetValue(e.RowHandle, "det_price", mat_qty * price);
                }
                catch (Exception ex) { }
            }
            // The stock check runs only for a positive quantity.
            if (e.Column.Name.Equals("det_quntity")
                    && get_dgv_value(e.RowHandle, "det_quntity") != DBNull.Value)
                if (decimal.Parse(get_dgv_value(e.RowHandle, "det_quntity").ToString()) > 0)
                {
                    bool result;
                    result = Item_Notificaion(e.RowHandle, "quntity");
                }
            if ( e.Column.Name.Equals("det_single_price")
                && get_dgv_value(e.RowHandle, "det_single_price") != DBNull.Value)
                if (decimal.Parse(get_dgv_value(e.RowHandle, "det_single_price").ToString()) > 0)
                {
                    bool result;
                    result = Item_Notificaion(e.RowHandle, "cost");
                }


            #endregion
        }
        /// <summary>
        /// Space on the unit cell switches units as a double-click does. Delete on the item-name
        /// cell deletes the row, and on any other editable cell it clears the value.
        /// </summary>
        private void dgv_details_KeyDown_1(object sender, KeyEventArgs e)
        {
            #region Code
            if (e.KeyCode  == Keys.Return)
            {
                dgv_details.Focus();
                if (dgv_details.FocusedRowHandle < 0)
                    if (dgv_details.FocusedColumn.Name.Equals("mat_barcode"))
                    {
                        Program.Message_Error(this, "لم يتم ادخال البند");
                    }
            }
            else if (e.KeyCode == Keys.Space && dgv_details.FocusedValue != null)
            {
                if (dgv_details.FocusedColumn.Name.Equals("det_unit"))
                {
                    grd_details_DoubleClick(null, null);
                }
            }
            else if (e.KeyCode == Keys.Delete && dgv_details.FocusedColumn != null)
            {
                if (dgv_details.FocusedColumn.Name.Equals("mat_name"))
                    men_row_delete_Click(null, null);
                else if (dgv_details.FocusedColumn.OptionsColumn.AllowEdit)
                {

                    // The value is cleared through dgv_SetValue, so this clear records no undo
                    // entry.
                    dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, DBNull.Value);
                    if (dgv_details.FocusedColumn == str_id_from )
                        dgv_SetValue(dgv_details.FocusedRowHandle, "str_id_from", DBNull.Value);
                    else if (dgv_details.FocusedColumn == str_id_to)
                        dgv_SetValue(dgv_details.FocusedRowHandle, "str_id_to", DBNull.Value);
                }
            }
            #endregion
        }
        private void dgv_details_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            #region Code
            Show_Search_Box();
            #endregion
        }
        private void dgv_details_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            #region Code
            Show_Search_Box();
            #endregion
        }
        /// <summary>
        /// When focus lands on the item-name cell of an empty row, the search box is laid over that
        /// cell, focused and its text selected, and the picker panel is placed below it. Any other
        /// cell, except det_serial, hides both and returns focus to the grid.
        /// </summary>
        private void Show_Search_Box()
        {
            #region Code
            if (Add_Items) return;
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name")
                && get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                GridViewInfo view_info = (GridViewInfo)dgv_details.GetViewInfo();
                // The cell info is null when the row is scrolled out of view, and then nothing is
                // shown.
                GridCellInfo cell_info = view_info.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                if (cell_info != null)
                {
                    Rectangle rect = cell_info.CellValueRect;
                    txt_search.Width = dgv_details.Columns["mat_name"].VisibleWidth;
                    // The cell rectangle is relative to the grid, so the grid's own location is
                    // added to it.
                    txt_search.Location = new Point(grd_details.Location.X + rect.Left, grd_details.Location.Y + rect.Top);
                    // The panel's right edge lines up with the box's right edge: a box at x 500
                    // and 120 wide with a 320-wide panel puts the panel at x 300, just below the
                    // box.
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    txt_search.Visible = true;
                    txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                }
            }
            else if (dgv_details.FocusedColumn.Name.Equals("det_serial"))
            {
                txt_search.Visible = false;
            }
            else
            {
                dgv_details.Focus();
                txt_search.Visible = false;
                pnl_material.Visible = false;
            }
            #endregion
        }
        /// <summary>
        /// Row headers show 1-based row numbers, and negative handles show their absolute value.
        /// The header corner is drawn by hand with a one-letter caption.
        /// </summary>
        private void dgv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            #region Code
            if (e.RowHandle == GridControl.InvalidRowHandle) return;
            if (e.RowHandle < 0)
                e.Info.DisplayText = (-1 * e.RowHandle).ToString();
            else
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                e.Handled = true;
            }
            #endregion
        }
        /// <summary>
        /// Horizontal scrolling moves the cell, so the overlay, whose position is absolute, is
        /// hidden.
        /// </summary>
        private void dgv_details_LeftCoordChanged(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }
        /// <summary>
        /// A column width change moves the item cell, so the overlay is hidden.
        /// </summary>
        private void dgv_details_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }
        private void dgv_details_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            #region Code
            if (e.CellValue != null)
            {
                decimal value;
                if (decimal.TryParse(e.CellValue.ToString(), out value))
                    if (value < 0)
                        e.Appearance.BackColor = Color.Cornsilk;
            }
            #endregion
        }
        /// <summary>
        /// A click on the item cell runs the overlay logic again even when focus does not change,
        /// so the search box comes back after it was hidden.
        /// </summary>
        private void dgv_details_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.Name.Equals("mat_name"))
                dgv_details_FocusedColumnChanged(null, null);
        }
        /// <summary>
        /// Column reordering moves the item cell, so the overlay is hidden.
        /// </summary>
        private void dgv_details_ColumnPositionChanged(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }
        #endregion
        #region material text box function
        /// <summary>
        /// Enter with empty text moves to the next row. With matches in an open picker it adds them
        /// as a double-click does. Otherwise the text is tried as a barcode, then as an item
        /// number, and an unknown number gives an error. The arrow keys pass focus to the picker or
        /// back to the grid.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            #region Code
            int i = dgv_details.FocusedRowHandle;
            int return_value = -1;
            MODEL.MATERIAL mat = new MODEL.MATERIAL();
            if (e.KeyCode == Keys.Return)
            {
                if (txt_search.Text.Trim().Length == 0)
                {
                    dgv_details.Focus();
                    dgv_details.ClearSelection();
                    if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                    return;
                }
                if (pnl_material.Visible && dgv_materials.RowCount > 0)
                {
                    dgv_materials_DoubleClick(null, null);
                }
                else
                {
                    // The text is passed framed by commas. More than one hit opens a chooser,
                    // which returns a comma-separated list of ids.
                    DataTable mat_same_barcode = DAL.DAL_MATERIAL.MATERIAL_BARCODE_CHECK("," + txt_search.Text + ",");
                    if (mat_same_barcode.Rows.Count > 0)
                    {
                        if (mat_same_barcode.Rows.Count > 1)
                        {
                            // have multiple material
                            frm_Medicin_Samemedcode form_sam = new frm_Medicin_Samemedcode("," + txt_search.Text + ",", false);
                            System.Media.SystemSounds.Exclamation.Play();
                            DialogResult dr = form_sam.ShowDialog();
                            if (form_sam.med_ids.Length > 0)
                            {
                                string[] ids = form_sam.med_ids.Split(',');
                                for (int m = 0; m < ids.Length; m++)
                                {
                                    mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(ids[m]), out return_value);
                                    // A material whose mat_code contains the typed text is added
                                    // in the base unit (0); otherwise it goes in the second unit
                                    // (1).
                                    if (mat.mat_code.Contains(txt_search.Text))
                                            Item_Add(i, mat, 0);
                                    else
                                            Item_Add(i, mat, 1);
                                    i++;
                                }
                                if (!DAL.DAL_GENERAL.current_settings.after_enter)
                                {
                                    dgv_details.Focus();
                                    SendKeys.Send("{TAB}");
                                }
                                else if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                                {
                                    // Focus moves past every row filled from the chooser's list.
                                    dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + ids.Length;
                                    dgv_details.FocusedColumn = mat_name;
                                    dgv_details.ShowEditor();
                                }
                                txt_search.Text = "";
                            }
                        }
                        else
                        {
                           
                        mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse( mat_same_barcode.Rows[0][0].ToString()), out return_value);
                        if (mat.mat_code.Contains(txt_search.Text))
                            Item_Add(i, mat, 0);
                        else
                            Item_Add(i, mat, 1);
                        if (!DAL.DAL_GENERAL.current_settings.after_enter)
                        {
                            dgv_details.Focus();
                            SendKeys.Send("{TAB}");
                        }
                        else if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        {
                            dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                                dgv_details.FocusedColumn = mat_name;
                                dgv_details.ShowEditor();
                        }
                        txt_search.Text = "";
                        }
                    }
                    else
                    {
                        mat = DAL.DAL_MATERIAL.Material_Get(null, txt_search.Text, null, out return_value);

                        // An id of -1 means no material has this number.
                        if (mat.mat_id != -1)
                        {
                                    Item_Add(i, mat, mat.mat_unit_default);

                            if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                            {
                                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                                dgv_details.FocusedColumn = mat_name;
                                dgv_details.ShowEditor();
                                   
                            }
                            txt_search.Text = "";
                        }
                    }
                    if (mat.mat_id == -1)
                        Program.Message_Error(this, "المادة غير موجودة");
                }
            }   
            else if (e.KeyCode == Keys.Down && i < dgv_details.RowCount - 1)
            {
                dgv_materials.ClearSelection();
                // Down moves into the picker and selects its second row when there are at least
                // two rows, or the only row otherwise.
                if (dgv_materials.RowCount > 1)
                {
                    dgv_materials.SelectRow(1);
                    dgv_materials.FocusedRowHandle = 1;
                }
                else if (dgv_materials.RowCount > 0)
                {
                    dgv_materials.SelectRow(0);
                    dgv_materials.FocusedRowHandle = 0;
                }
                    dgv_materials.Focus();
            }
            else if (e.KeyCode == Keys.Up && pnl_material.Visible)
            {
                // Up moves the picker selection one row up.
                if (dgv_materials.RowCount > 1)
                {
                    dgv_materials.ClearSelection();
                    dgv_materials.SelectRow(dgv_materials.FocusedRowHandle - 1);
                    dgv_materials.FocusedRowHandle = dgv_materials.FocusedRowHandle - 1;
                }
                    dgv_materials.Focus();
            }
            else if (e.KeyCode == Keys.Up && i > 0)
            {
                dgv_details.ClearSelection();
                dgv_details.Focus();
                SendKeys.Send("{Up}");
            }
            else if (e.KeyCode == Keys.Left && txt_search.SelectionStart == txt_search.Text.Length)
            {
                dgv_details.ClearSelection();
                dgv_details.Focus();
                SendKeys.Send("{Left}");
            }
            else if (e.KeyCode == Keys.Right && txt_search.SelectionStart == 0 && mat_name.VisibleIndex!=0)
            {
                dgv_details.ClearSelection();
                dgv_details.Focus();
                SendKeys.Send("{Right}");
            }
            #endregion
        }
        /// <summary>
        /// Digits and minus do not open the picker, so numbers can be typed for the number and
        /// barcode lookups. Enter is marked handled, and any other character positions the panel
        /// under the box and shows it.
        /// </summary>
        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region Code
            if (e.KeyChar.Equals('-') || e.KeyChar.Equals('0') || e.KeyChar.Equals('1') || e.KeyChar.Equals('2') ||
                                             e.KeyChar.Equals('3') || e.KeyChar.Equals('4') || e.KeyChar.Equals('5') || e.KeyChar.Equals('6') ||
                                                                                                   e.KeyChar.Equals('7') || e.KeyChar.Equals('8') || e.KeyChar.Equals('9'))
                return;
            if (e.KeyChar.Equals((char)13))
            {
                e.Handled = true;
            }
            else
            {
                pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                pnl_material.Visible = true;
            }
            #endregion
        }
        #endregion
        private void dgv_details_MouseDown(object sender, MouseEventArgs e)
        {
            #region Code
            GridView View = sender as GridView;
            Point pt = View.GridControl.PointToClient(Control.MousePosition);

            GridHitInfo info = View.CalcHitInfo(pt);
            #endregion
        }
        /// <summary>
        /// Every row stays visible; the find filter only records the first row it would have kept,
        /// and only while current_row_search is still -1.
        /// </summary>
        private void dgv_details_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            #region Code
            e.Handled = true;
            if (e.Visible && current_row_search == -1)
                current_row_search = e.ListSourceRow;
            e.Visible = true;
            #endregion
        }
        private void dgv_details_TopRowChanged(object sender, EventArgs e)
        {
            #region Code
            pnl_material.Visible = false;
            txt_search.Visible = false;
            #endregion
        }
        /// <summary>
        /// Attachments are keyed by TRS_ID and the "transction" document type, and they are enabled
        /// only for saved transfers.
        /// </summary>
        private void tsb_attachment_ItemClick()
        {
            #region COde
            frm_Attachment frm = new frm_Attachment(browse_trs.TRS_ID, "transction");
            var result = frm.ShowDialog((IWin32Window)this);
            #endregion
        }
        /// <summary>
        /// Opens the detail grid's column chooser at the form's left edge and gives it a title.
        /// </summary>
        private void btn_setting_fields_Click()
        {
            #region Code
            dgv_details.ShowCustomization();
            ((Form)dgv_details.CustomizationForm).Location = new Point(this.Location.X, ((Form)dgv_details.CustomizationForm).Location.Y);
            ((Form)dgv_details.CustomizationForm).Text = "الأعمدة المخفبة";
            #endregion
        }
        /// <summary>
        /// After asking, when item rows already have a source store, this writes the new header
        /// source store into every item row; No leaves the rows as they are. The writes go through
        /// dgv_SetValue, so no undo entries are recorded.
        /// </summary>
        private void cbo_store_from_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_store_from.SelectedIndex < 0) return; 
            int row_index = 0; int count = 0;
            while (row_index < dgv_details.RowCount)
            {
                if (get_dgv_value(row_index, "mat_id") != DBNull.Value)
                    if (get_dgv_value(row_index, "str_id_from") != DBNull.Value) count++;
                row_index++;
            }
            if (count > 0)
                if (MessageBox.Show("تعديل المستودع ضمن الاقلام", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            row_index = 0;
            while (row_index < dgv_details.RowCount)
            {
                if (get_dgv_value(row_index, "mat_id") != DBNull.Value)
                {
                    dgv_SetValue(row_index, "str_id_from", (int)cbo_store_from.SelectedValue);
                }
                row_index++;
            }
        }

        /// <summary>
        /// Does the same for the target store: it asks when item rows already have one, then writes
        /// the new header store into every item row.
        /// </summary>
        private void cbo_store_to_SelectedIndexChanged(object sender, EventArgs e)
        {
              if (cbo_store_to.SelectedIndex < 0) return; 
            int row_index = 0; int count = 0;
            while (row_index < dgv_details.RowCount)
            {
                if (get_dgv_value(row_index, "mat_id") != DBNull.Value)
                    if (get_dgv_value(row_index, "str_id_to") != DBNull.Value) count++;
                row_index++;
            }
            if (count > 0)
                if (MessageBox.Show("تعديل المستودع ضمن الاقلام", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            row_index = 0;
            while (row_index < dgv_details.RowCount)
            {
                if (get_dgv_value(row_index, "mat_id") != DBNull.Value)
                {
                    dgv_SetValue(row_index, "str_id_to", (int)cbo_store_to.SelectedValue);
                }
                row_index++;
            }
        }

        /// <summary>
        /// The focused cell gets the value of the cell above and focus moves down one row. For the
        /// item column, mat_id and the unit are copied too, so the row keeps a real item. The first row has
        /// nothing above it and is skipped.
        /// </summary>
        private void men_short_cell_copy_Click(object sender, EventArgs e)
        {
            #region Code
            // An open search overlay is closed and focus returned to the grid first, so the
            // IsFocused check below can pass.
            if (txt_search.Visible)
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
                dgv_details.Focus();
            }
            if (grd_details.IsFocused)
            {
                // Row 0 has nothing above it, so nothing is copied.
                if (dgv_details.FocusedRowHandle <= 0) return;
                dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, get_dgv_value(dgv_details.FocusedRowHandle - 1, dgv_details.FocusedColumn.Name));
                if (dgv_details.FocusedColumn == mat_name)
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "mat_id", get_dgv_value(dgv_details.FocusedRowHandle - 1, "mat_id"));
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", get_dgv_value(dgv_details.FocusedRowHandle - 1, "det_num"));
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", get_dgv_value(dgv_details.FocusedRowHandle - 1, "det_unit"));
                }
                if (dgv_details.FocusedColumn == str_id_from)
                    dgv_SetValue(dgv_details.FocusedRowHandle, "str_id_from", get_dgv_value(dgv_details.FocusedRowHandle - 1, "str_id_from"));
                if (dgv_details.FocusedColumn == str_id_to)
                    dgv_SetValue(dgv_details.FocusedRowHandle, "str_id_to", get_dgv_value(dgv_details.FocusedRowHandle - 1, "str_id_to"));
                // After the copy, focus moves one row down, so pressing the shortcut again fills
                // the next row.
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                dgv_details.Focus();
                HAS_CHANGES = true;
            }
            #endregion
        }
        private void usc_toolbar1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The form's CancelButton is this button, so Escape comes here and hides only the picker
        /// panel.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
        }

        /// <summary>
        /// The picker's column-header menu is matched by English caption text: sorting, hiding,
        /// chooser and best-fit items get translated captions, and grouping and filter items are
        /// hidden. Items with any other caption are left as they are.
        /// </summary>
        private void dgv_materials_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {


                GridViewMenu menu = e.Menu;

                foreach (DevExpress.Utils.Menu.DXMenuItem item in menu.Items)
                {
                    string cap = item.Caption;
                    item.IsRightToLeft = true;
                    if (cap.Equals("Sort Ascending")) item.Caption = "ترتيب تصاعدي";
                    else if (cap.Equals("Sort Descending")) item.Caption = "ترتبب تنازلي";
                    else if (cap.Equals("Clear All Sorting")) item.Caption = "مسح كل الترتيب";
                    else if (cap.Equals("Clear Sorting")) item.Caption = "مسح الترتيب";
                    else if (cap.Equals("Group By This Column")) item.Visible = false;
                    else if (cap.Equals("Hide Group By Box")) item.Visible = false; 
                    else if (cap.Equals("Hide This Column")) item.Caption = "إخفاء العمود";
                    else if (cap.Equals("Column Chooser")) item.Caption = "إظهار أعمدة";
                    else if (cap.Equals("Best Fit")) item.Caption = "ضبط تلقائي لعرض العمود";
                    else if (cap.Equals("Best Fit (all columns)")) item.Caption = "ضبط تلقائي لعرض الأعمدة";
                    else if (cap.Equals("Filter Editor...")) item.Visible = false;
                    else if (cap.Equals("Hide Auto Filter Row")) item.Visible = false;
                    else if (cap.Equals("Show Group By Box")) item.Visible = false;
                    else if (cap.Equals("Show Auto Filter Row")) item.Visible = false;

                }
            }

        }

        /// <summary>
        /// Widens the panel by 100 pixels, moves it so its right edge stays under the search box
        /// (320 → 420 moves its x from 300 to 200) and saves the width to this form's settings row.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pnl_material.Width = pnl_material.Width + 100;
            pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
            DAL.DAL_GENERAL.one_op("update setting_forms set pnl_material_width=" + pnl_material.Width.ToString() 
                + " where form_id=" + setting_form.form_id.ToString());
        }

        /// <summary>
        /// Narrows the panel by 100 pixels with the same re-anchoring, and saves the width too.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pnl_material.Width = pnl_material.Width - 100;
            pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
            bool result = DAL.DAL_GENERAL.one_op("update setting_forms set pnl_material_width=" + pnl_material.Width.ToString() 
                + " where form_id=" + setting_form.form_id.ToString());
        }

        /// <summary>
        /// Opens the picker's column chooser so hidden columns can be shown again.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dgv_materials.ShowCustomization();
            ((Form)dgv_materials.CustomizationForm).Text = "الاعمدة المخفية";

        }

        /// <summary>
        /// The small panel button opens the zoom and columns menu at the mouse position.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            popupMenu1.ShowPopup(Control.MousePosition);
        }
    }
}
