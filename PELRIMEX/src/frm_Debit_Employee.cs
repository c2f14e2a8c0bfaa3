/*
 * Runs a DevExpress form for entering and browsing a single debit voucher, with a details grid of
 * two accounts, seven per-day amounts, a single price and a balance. The constructor loads the
 * currency and material lookups, shortcut keys and the allowed date range, and loads the voucher
 * when an id other than -1 is given. The Load handler then wires the toolbar events and builds the
 * details table. It fills the voucher id list, then either moves the binding source to the
 * requested voucher or starts a new one. Rows can be reordered by dragging inside the details
 * grid, and changing the currency updates its icon and exchange rate box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using DAL;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using MySql.Data.MySqlClient;
using Owf.Controls;

namespace PELRIMEX
{
    public partial class frm_Debit_Employee : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Voucher id and number list: rows are found by deb_id or DEB_NUMBER, and the found row's
        /// index becomes bs.Position, so the two are used as parallel lists.
        /// </summary>
        DataTable dt_ids = new DataTable();
        BindingSource bs = new BindingSource();
        /// <summary>
        /// A deb_id of -1 marks a new, unsaved voucher; for an existing one the whole object is
        /// replaced by the one loaded in the constructor.
        /// </summary>
        private MODEL.Debit browse_debit = new MODEL.Debit();
        /// <summary>
        /// Schema template for the details grid; the grid is bound to a copy, so edits made in the
        /// grid do not reach this table.
        /// </summary>
        DataTable dt = new DataTable();
        private DataTable dt_accounts;
        bool set_value = false;
        ArrayList ar_op = new ArrayList();
        ArrayList ar_value = new ArrayList();
        ArrayList ar_value2 = new ArrayList();
        int ar_cuurent_index = -1;
        /// <summary>
        /// Set to true when the currency is changed.
        /// </summary>
        bool has_changes = false;
        /// <summary>
        /// Filled in the constructor with one item per currency name from DAL_GENERAL.dt_cur.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_cur;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_salman;
        int current_row_search = -1;
        DataTable dt_saleman = new DataTable();
        DataTable dt_center = new DataTable();
        /// <summary>
        /// Replaced by the SETTING_FORM passed to the constructor.
        /// </summary>
        public SETTING_FORM settting_forms = new SETTING_FORM();

        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraGrid.Columns.GridColumn det_note;
        private DevExpress.XtraGrid.Columns.GridColumn det_acc_id;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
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
        private System.Windows.Forms.ToolStripMenuItem men_undo;
        private System.Windows.Forms.ToolStripMenuItem men_redo;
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
        public DevExpress.XtraEditors.PanelControl pnl_search;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraGrid.Columns.GridColumn det_document_number;
        private System.Windows.Forms.Label lbl_center;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private DevExpress.XtraGrid.Columns.GridColumn col_curname;
        private System.Windows.Forms.ToolStripMenuItem men_shortcut_search;
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_cnters;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        public usc_center usc_center1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private usc_toolbar usc_toolbar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository_materail;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository_material2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_mat;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_mat2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

        #region "Public Fun"
        // constractor
        public frm_Debit_Employee(int deb_id, SETTING_FORM set)
        {
            // InitializeComponent must run first, because every later line touches
            // designer-created controls.
            InitializeComponent();
            // Name is used as the key for restoring the grid layout in Load and saving it again in
            // FormClosed.
            Name = set.form_kind;

            dgv_details.Appearance.HeaderPanel.Font = new Font("tahoma", 10);
            // The editor is bound to a copy of the shared currency table, so its binding does not
            // act on DAL_GENERAL.dt_cur itself.
            cbo_currency.Properties.DataSource = DAL.DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // Currency id 0 is handled as the base currency: cbo_currency_EditValueChanged then
            // fixes the rate at "1" and disables the rate box.
            cbo_currency.EditValue = 0;
            
            // Only materials of kind 0 are offered; each of the two lookup editors gets its own
            // queried table instead of sharing one.
            DataTable dt_stores = DAL_GENERAL.select("select mat_id,mat_name from material where mat_kind=0");
            repository_mat.DataSource = dt_stores;
            repository_mat.DisplayMember = "mat_name";
            repository_mat.ValueMember = "mat_id";
            repository_mat.PopulateViewColumns();
            // Only material names are shown in the drop-down; the id stays hidden as the value
            // member.
            repository_mat.View.Columns["mat_id"].Visible = false;
            repository_mat.View.OptionsView.ShowColumnHeaders = false;
            repository_mat.View.OptionsView.ShowIndicator = false;
            repository_mat.View.OptionsView.ShowHorizontalLines = DefaultBoolean.True;

            DataTable dt_stores2 = DAL_GENERAL.select("select mat_id,mat_name from material where mat_kind=0");
            repository_mat2.DataSource = dt_stores2;
            repository_mat2.DisplayMember = "mat_name";
            repository_mat2.ValueMember = "mat_id";
            repository_mat2.PopulateViewColumns();
            repository_mat2.View.Columns["mat_id"].Visible = false;
            repository_mat2.View.OptionsView.ShowColumnHeaders = false;
            repository_mat2.View.OptionsView.ShowIndicator = false;
            repository_mat2.View.OptionsView.ShowHorizontalLines = DefaultBoolean.True;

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
            // Voucher dates are limited to the start and end dates of the current settings period.
            dtp_date.MaxDate = DAL.DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL.DAL_GENERAL.current_settings.start_date;
            // Paste is enabled only while a copied debit is held in DAL_GENERAL.copy_debit.
            if (DAL.DAL_GENERAL.copy_debit != null)
                usc_toolbar1.tsb_past.Enabled = true;
            Fill_Dgv_Account();
           
            Repository_cur = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            foreach (DataRow item in DAL_GENERAL.dt_cur.Rows)
            {
                Repository_cur.Items.Add(item["cur_name"]);
            }
          

            usc_center1.Fill_DATASOURCE(200);

            // The id is stored first so a new voucher keeps deb_id -1; for an existing id the
            // object is reloaded from DAL_Debit.
            browse_debit.deb_id = deb_id;
            settting_forms = set;
            if (deb_id != -1)// إن لم يكن سند جديد
            {
                browse_debit = DAL_Debit.Debit_Get(deb_id);
            }

            txt_search.Font = Program.font_string ;
            txt_search.BackColor =  Program.focus_backcolor;
            txt_search.ForeColor =  Program.focus_forecolor;
            Text = set.form_name;
        }

        /// <summary>
        /// Pressing Delete in a grid lookup editor clears its value to null instead of deleting
        /// text.
        /// </summary>
        private void myRepositoryItemGridLookupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DevExpress.XtraEditors.GridLookUpEdit control = (DevExpress.XtraEditors.GridLookUpEdit)sender;
                control.EditValue = null;
            }
        }
        /// <summary>
        /// Wires the toolbar, builds the details table and grid, restores the grid layout, then
        /// shows the requested voucher or starts a new one.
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
            usc_toolbar1.UC_DEBIT += tsb_debit_Click;

            // تعديل أزرار الشريط
            usc_toolbar1.tsb_setting.Visible = false;
            usc_toolbar1.tsb_Debit.Visible = true;
          
            // تعديل قائمة المرجعات
            usc_toolbar1.men_security.Visible = true;

            // The toolbar is initialised with the "debit_employee" key after its buttons and menu
            // items have been configured.
            usc_toolbar1.initlize("debit_employee");

            // Details schema: two account id and name pairs, a note, seven per-day decimal
            // amounts, a single price and the account balance.
            dt = new DataTable();
            dt.Columns.Add("det_id", typeof(int));
            dt.Columns.Add("det_acc", typeof(string));
            dt.Columns.Add("det_note", typeof(string));
            dt.Columns.Add("det_acc_id", typeof(int));
            dt.Columns.Add("det_acc_id2", typeof(int));
            dt.Columns.Add("det_acc2", typeof(string));

            dt.Columns.Add("det_sat", typeof(decimal));
            dt.Columns.Add("det_sun", typeof(decimal));
            dt.Columns.Add("det_mon", typeof(decimal));
            dt.Columns.Add("det_tus", typeof(decimal));

            dt.Columns.Add("det_win", typeof(decimal));
            dt.Columns.Add("det_thr", typeof(decimal));
            dt.Columns.Add("det_fri", typeof(decimal));
            dt.Columns.Add("det_single_price", typeof(decimal));

            dt.Columns.Add("acc_balance", typeof(decimal));




            // Pre-fills blank rows so the grid shows empty editable lines: 1000 normally, and 2000
            // when the loaded voucher's deb_id is exactly 1.
            int iChild = 1000;
            if (browse_debit.deb_id == 1)
                iChild = 2000;

            for (int i = 0; i < iChild; i++)
                dt.Rows.Add(dt.NewRow());

            // The grid gets a copy of dt, and the drag-drop code later reads and reorders that
            // copy through the grid's DataSource.
            SetUpGrid(grd_details, dt.Copy());

      
           

            // Attaches the drag-over and drop handlers to the details grid's drag behavior.
            HandleBehaviorDragDropEvents();


            General.Set_Public_Currency_Accourt(ref det_loaner);
            General.Set_Public_Currency_Accourt(ref det_maduin);

            // تعريف عمود الحسابات
            Fill_Dgv_Account();
         

            foreach (GridColumn item in dgv_details.Columns)
            {
                item.AppearanceCell.Font = Program.font_menu;
            }
            // The saved column layout is applied after the cell fonts are set, under the same Name
            // key that FormClosed saves with.
            Program.dgv_Setting_Set(Name, ref dgv_details);

            // تحميل مكان ومقاس النموذج
            Program.form_Location_set(this);

            // Fill_ids must run before the voucher is located, because the search below reads
            // dt_ids.
            Fill_ids();

            // الترابط مع قاعدة البيانات
            cbo_currency.EditValue = 0;
            if (browse_debit.deb_id != -1)// إن لم يكن سند جديد
            {
                DataRow[] rows;
                // The voucher id must be present in dt_ids; an empty result would make rows[0]
                // throw.
                rows = dt_ids.Select("deb_id=" + browse_debit.deb_id.ToString());
                int p = dt_ids.Rows.IndexOf(rows[0]);

                // Moving bs to the found index and then calling fnDisplayPosition shows that
                // voucher.
                bs.Position = p;
                fnDisplayPosition();
            }
            else // سند جديد
            {
                // A new voucher starts through the same handler as the toolbar's New button.
                btn_new_Click();
            }

            // Lets the user select single cells across rows and columns instead of whole rows.
            dgv_details.OptionsSelection.MultiSelect = true;
            dgv_details.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;




            // The numeric columns use the program's number font, overriding the menu font applied
            // to every column above.
            dgv_details.Columns["det_sat"].AppearanceCell.Font = Program.font_number;
            dgv_details.Columns["det_sun"].AppearanceCell.Font = Program.font_number;
            dgv_details.Columns["det_mon"].AppearanceCell.Font = Program.font_number;
            dgv_details.Columns["det_tus"].AppearanceCell.Font = Program.font_number;
            dgv_details.Columns["det_win"].AppearanceCell.Font = Program.font_number;
            dgv_details.Columns["det_thr"].AppearanceCell.Font = Program.font_number;
            dgv_details.Columns["det_fri"].AppearanceCell.Font = Program.font_number;
            dgv_details.Columns["det_single_price"].AppearanceCell.Font = Program.font_number;
            dgv_details.Columns["acc_balance"].AppearanceCell.Font = Program.font_number;

        }

        /// <summary>
        /// Gives the details grid keyboard focus once the form is visible; det_acc is the column
        /// that ends up focused.
        /// </summary>
        private void frm_Debit_Employee_Shown(object sender, EventArgs e)
        {
            ActiveControl = grd_details;
            dgv_details.FocusedColumn = det_loaner;
            ActiveControl = grd_details;
            dgv_details.FocusedColumn = det_acc;
        }

        /// <summary>
        /// Saves the form's position and size and the details grid layout under Name, matching what
        /// Load restores.
        /// </summary>
        private void frm_Box_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);
            Program.dgv_Setting_Save(Name, dgv_details);
        }

        /// <summary>
        /// Closing is cancelled whenever Changes_Check returns true.
        /// </summary>
        private void frm_Debit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Changes_Check())
            {
                e.Cancel = true;
            }
        }

    
        #endregion

        /// <summary>
        /// The floating search box and material panel are hidden both when a resize starts and when
        /// it ends.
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
        /// Enter acts like Tab and moves focus to the next control.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Enter in the number box jumps to the voucher with that number, or moves on while a new
        /// voucher is being entered.
        /// </summary>
        private void txt_bil_no_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                DataRow[] rows;
                // An empty or non-numeric number box finds no rows, so Enter on such text is
                // handled as an unknown number.
                int deb_number;
                if (int.TryParse(txt_number.Text, out deb_number))
                    rows = dt_ids.Select("DEB_NUMBER=" + deb_number.ToString());
                else
                    rows = new DataRow[0];
                // An unknown number is an error only when browsing an existing voucher; for a new
                // voucher Enter just moves to the next field.
                if (rows.Length == 0) // غير موجود
                {
                    if (browse_debit.deb_id != -1)
                        Program.Message_Error(this, "لا يوجد سند قيد بهذا الرقم!");
                    else
                        SendKeys.Send("{TAB}");

                }
                else // موجود
                {
                    // dt_ids is replaced by a copy sorted by DEB_NUMBER, so the index found below
                    // is the voucher's place in number order.
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "DEB_NUMBER ASC";
                    dt_ids = dv.ToTable();
                    // Parsing again cannot fail here, because TryParse already accepted the same
                    // text.
                    rows = dt_ids.Select("DEB_NUMBER=" + int.Parse(txt_number.Text).ToString());
                    int p = dt_ids.Rows.IndexOf(rows[0]);

                    bs.Position = p;
                    // The toolbar shows a 1-based position, so index 0 is shown as "1".
                    usc_toolbar1.txt_index.Text = (p + 1).ToString();
                    fnDisplayPosition();
                }
            }
        }

        /// <summary>
        /// Only digits, control keys and '.' can be typed, but repeated dots still get through, so
        /// text such as "1.2.3" is caught later on Leave or Enter.
        /// </summary>
        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A rate that does not parse or is not positive is reset to "1": "0" and "-" both become
        /// "1", and so does an empty box, because its parse throws.
        /// </summary>
        private void txt_cur_price_Leave(object sender, EventArgs e)
        {
            try
            {
                if (decimal.Parse(txt_cur_price.Text) <= 0)
                {
                    txt_cur_price.Text = "1";
                }
            }
            catch (Exception)
            {
                txt_cur_price.Text = "1";
            }
        }

        /// <summary>
        /// Enter applies the same reset as Leave, so the rate is corrected before focus moves on.
        /// </summary>
        private void txt_cur_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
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
            }
        }




        #region Controls Requirments

        #region Description
        /// <summary>
        /// Binds the given table to the grid, and nothing more.
        /// </summary>
        public void SetUpGrid(DevExpress.XtraGrid.GridControl grid, DataTable table)
        {
            grid.DataSource = table;


        }
        #endregion
        // draging
        public void HandleBehaviorDragDropEvents()
        {
            DragDropBehavior myDragBehavior =
               behaviorManager1.GetBehavior<DevExpress.Utils.DragDrop.DragDropBehavior>(dgv_details);

            myDragBehavior.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(Behavior_DragDrop);
            myDragBehavior.DragOver += new DragOverEventHandler(Behavior_DragOver);
        }

        /// <summary>
        /// Copies the grid's computed insert type, indicator location and action into the
        /// behavior's arguments and shows its cursor, so the drop marker follows the hovered row.
        /// </summary>
        void Behavior_DragOver(object sender, DragOverEventArgs e)
        {
            DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            Cursor.Current = args.Cursor;
            args.Handled = true;
        }

        /// <summary>
        /// Reorders dragged rows inside the same grid by removing each one and inserting a new row
        /// with the same values at the drop point.
        /// </summary>
        void Behavior_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            GridView view = e.Target as GridView;
            GridView sourceGrid = e.Source as GridView;

            // Drops that are cancelled or come from another view are ignored.
            if (e.Action == DragDropActions.None || view != sourceGrid)
            {
                return;
            }
            // Works on the table bound to the grid, which is the copy made in Load and not dt.
            DataTable table = (sourceGrid.GridControl.DataSource as DataTable);
            Point pt = view.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = view.CalcHitInfo(pt);
            // The dragged row handles are mapped to data source rows before any row is moved,
            // because every move changes the indexes.
            int[] indices = e.GetData<int[]>();
            int insertIndex = info.RowHandle;
            int insertIndexDataSource = view.GetDataSourceRowIndex(insertIndex);
            List<DataRow> rows = new List<DataRow>();

            // find the corresponding datarow
            foreach (int i in indices)
            {
                int controllerRow = sourceGrid.GetDataSourceRowIndex(i);
                DataRow row = table.Rows[controllerRow];
                rows.Add(row);
            }
            int sortedIndex;
            switch (e.InsertType)
            {
                case InsertType.Before:
                    // When dropping below the dragged block, removing those rows shifts the target
                    // up by one, so the index is reduced. For rows A and B at 1 and 2 dropped
                    // before row 5, the start index is 4. B is moved to 4, the index drops to 3,
                    // and A is moved to 3, so A and B end just above the old row 5.
                    sortedIndex = insertIndexDataSource;
                    if (insertIndexDataSource > indices[indices.Length - 1]) sortedIndex = insertIndexDataSource - 1;
                    // Rows are inserted from last to first, each just before the one inserted
                    // before it, so the block keeps its original order. With rows A,B dropped
                    // before index 5, B lands at 5, then A at 4 once B has shifted up, giving A,B.
                    for (int i = (rows.Count - 1); i >= 0; i--)
                    {
                        DataRow rowToMove = rows[i];
                        DataRow newRow = table.NewRow();
                        newRow.ItemArray = rowToMove.ItemArray;

                        // insert a copy of the old datarow
                        table.Rows.Remove(rowToMove);
                        table.Rows.InsertAt(newRow, sortedIndex);
                        if (insertIndexDataSource > indices[indices.Length - 1] && i > 0)
                            sortedIndex--;

                    }
                    break;
                case InsertType.After:

                    // When dropping above the dragged block, the target moves one past the hit
                    // row; each row is then removed and its copy inserted at that same index.
                    sortedIndex = insertIndexDataSource;
                    if (insertIndexDataSource < indices[0]) sortedIndex = insertIndexDataSource + 1;
                    for (int i = 0; i < rows.Count; i++)
                    {
                        DataRow rowToMove = rows[i];
                        DataRow newRow = table.NewRow();
                        newRow.ItemArray = rowToMove.ItemArray;

                        // insert a copy of the old datarow
                        table.Rows.Remove(rowToMove);
                        table.Rows.InsertAt(newRow, sortedIndex);

                    }
                    break;
                default:
                    // User has dragged row over the same row - or action has been cancelled
                    sortedIndex = -1;
                    break;
            }

            // Select newly inserted rows
            int newFocusedIndex = view.GetRowHandle(sortedIndex);
            view.FocusedRowHandle = newFocusedIndex;
            view.SelectRow(view.FocusedRowHandle);
        }

        /// <summary>
        /// Runs once: the timer disables itself and then calls dgv_details_ColumnWidthChanged with
        /// no sender or arguments.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            dgv_details_ColumnWidthChanged(null, null);
        }

      

        #endregion

        /// <summary>
        /// Shows the selected currency's icon, marks the form changed and sets the rate box from
        /// the currency table. Currency 0 gets rate "1" with the box disabled. Any other currency
        /// gets its cur_price, formatted by Equal_Value_Get, with the box enabled.
        /// </summary>
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            // This lookup runs outside the try, so the selected id must exist in
            // DAL_GENERAL.dt_cur or indexing [0] throws.
            int cur_image = int.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_image"].ToString());

            cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce .imageCollection1.Images[cur_image];
            has_changes = true;

            try
            {

                // The box starts disabled and is enabled only for a currency other than 0; an
                // exception in the block leaves it disabled.
                txt_cur_price.Enabled = false;
                int cur_id = (int)cbo_currency.EditValue;
                if (cur_id != 0)
                {
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get( decimal.Parse( DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id)[0]["cur_price"].ToString()));  
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Text = "1";
                }

               
                // Currencies whose cur_div is true show their rate in dark blue, and all others in
                // black.
                if (bool.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id)[0]["cur_div"].ToString()) == false)
                    txt_cur_price.ForeColor = Color.Black;
                else
                    txt_cur_price.ForeColor = Color.DarkBlue;

            }
            catch (Exception ex) { }

        }
    }
}
