/*
 * Drives an editing window for a debit document whose detail grid holds an account, a note and two
 * sets of material, quantity and price per line: one plain set and one suffixed _out. The
 * constructor loads lookup data (currencies, input and output form choices, materials and
 * accounts) and stores the requested bill in browse_bill. The Load handler wires the shared
 * toolbar to this form's handlers and binds a blank 1000-row detail table. It then either moves
 * the binding position to that bill or calls btn_new_Click. Detail rows can be reordered by
 * dragging within the same grid. Window location and grid layout are restored on load and saved on
 * close, and closing is cancelled while Changes_Check returns true.
 */
using DevExpress.XtraBars;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using MODEL;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Debit_Employee_out : XtraForm
    {
        /// <summary>
        /// Load uses a row's index in this table directly as bs.Position, so the binding source is
        /// expected to list bills in this table's row order.
        /// </summary>
        DataTable dt_ids = new DataTable();
        BindingSource bs = new BindingSource();
        /// <summary>
        /// The constructor sets BIL_ID on this default instance first, so a new document still
        /// carries -1. Load reads that value to choose between showing an existing bill and
        /// starting a new one.
        /// </summary>
        MANFACT browse_bill = new MANFACT();
        /// <summary>
        /// Template for the detail lines, built in Load. The grid is bound to a copy, so edits in
        /// the grid do not reach this table.
        /// </summary>
        DataTable dt = new DataTable();
        bool set_value = false;
        ArrayList ar_op = new ArrayList();
        ArrayList ar_value = new ArrayList();
        ArrayList ar_value2 = new ArrayList();
        int ar_cuurent_index = -1;
        /// <summary>
        /// Set by the currency change handler whenever a currency is selected.
        /// </summary>
        bool has_changes = false;
        int current_row_search = -1;
        DataTable dt_accounts;
        /// <summary>
        /// Filled with currency names in the row order of dt_cur.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_cur;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_salman;
        DataTable dt_saleman = new DataTable();
        DataTable dt_center = new DataTable();

        /// <summary>
        /// A bil_id of -1 opens the form for a new document, and any other value loads that bill.
        /// set supplies the window title and is kept in settting_forms.
        /// </summary>
        public frm_Debit_Employee_out(int bil_id, MODEL.SETTING_FORM set)
        {
            InitializeComponent();

            dgv_details.Appearance.HeaderPanel.Font = new Font("tahoma", 10);
            // The lookup gets its own copy of the shared currency table, so changes made through
            // this editor stay out of dt_cur.
            cbo_currency.Properties.DataSource = DAL.DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // Currency id 0 is the one the change handler treats as having a fixed rate of 1, with
            // the rate box disabled.
            cbo_currency.EditValue = 0;
            cbo_form_input.DataSource = DAL.DAL_SETTING.Setting_Forms_All_Get("'input'");
            cbo_form_input.DisplayMember = "form_name";
            cbo_form_input.ValueMember = "form_id";
            // Setting SelectedIndex to 0 on an empty ComboBox throws ArgumentOutOfRangeException,
            // so the first entry is selected only when at least one form was loaded.
            if (cbo_form_input.Items.Count > 0)
                cbo_form_input.SelectedIndex = 0;
            cbo_form_output.DataSource = DAL.DAL_SETTING.Setting_Forms_All_Get("'output'");
            cbo_form_output.DisplayMember = "form_name";
            cbo_form_output.ValueMember = "form_id";
            if (cbo_form_output.Items.Count > 0)
                cbo_form_output.SelectedIndex = 0;

            // The two material lookups are each given their own DataTable from the same query,
            // filtered by mat_kind 0, so neither editor shares a data source with the other.
            DataTable dt_materials = DAL.DAL_GENERAL.select("select mat_id,mat_name from material where mat_kind=0");
            repository_mat.DataSource = dt_materials;
            repository_mat.DisplayMember = "mat_name";
            repository_mat.ValueMember = "mat_id";
            // PopulateViewColumns creates the view columns from the data source. Without it,
            // Columns["mat_id"] on the next line would be null and setting Visible would throw.
            repository_mat.PopulateViewColumns();
            repository_mat.View.Columns["mat_id"].Visible = false;
            repository_mat.View.OptionsView.ShowColumnHeaders = false;
            repository_mat.View.OptionsView.ShowIndicator = false;
            repository_mat.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            DataTable dt_materials2 = DAL.DAL_GENERAL.select("select mat_id,mat_name from material where mat_kind=0");
            repository_mat2.DataSource = dt_materials2;
            repository_mat2.DisplayMember = "mat_name";
            repository_mat2.ValueMember = "mat_id";
            repository_mat2.PopulateViewColumns();
            repository_mat2.View.Columns["mat_id"].Visible = false;
            repository_mat2.View.OptionsView.ShowColumnHeaders = false;
            repository_mat2.View.OptionsView.ShowIndicator = false;
            repository_mat2.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;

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
            // Limits the date picker to the start and end dates of the current settings.
            dtp_date.MaxDate = DAL.DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL.DAL_GENERAL.current_settings.start_date;
            // Paste is offered only after a debit has been copied into copy_debit.
            if (DAL.DAL_GENERAL.copy_debit != null)
                usc_toolbar1.tsb_past.Enabled = true;

            Fill_Dgv_Account();

            Repository_cur = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            foreach (DataRow dr in DAL.DAL_GENERAL.dt_cur.Rows)
            {
                Repository_cur.Items.Add(dr["cur_name"]);
            }

            // Stored before the possible reload below. When bil_id is -1, no bill is fetched and
            // this -1 is what Load sees.
            browse_bill.BIL_ID = bil_id;
            settting_forms = set;
            if (bil_id != -1)
            {
                // Replaces the default instance with the stored bill, so BIL_ID now comes from
                // what BILL_GET_BY_ID returns.
                browse_bill = DAL.DAL_MANFACT.BILL_GET_BY_ID(bil_id);
            }

            txt_search.Font = Program.font_string;
            txt_search.BackColor = Program.focus_backcolor;
            txt_search.ForeColor = Program.focus_forecolor;
            this.Text = set.form_name;
        }

        /// <summary>
        /// Re-queries the account list and rebinds the account grid to the fresh table on each
        /// call. It also colours the two balance columns and hides the currency name column when
        /// only one currency exists.
        /// </summary>
        public void Fill_Dgv_Account()
        {
            // Filter handed to GetAll: account kind 1 or 2, and membership in account_category
            // with cat_id 2.
            string r_a = " ACC_kind in(1,2) and " +
              " account.acc_id in(select acc_id from account_category where cat_id=2)";
            dt_accounts = DAL.DAL_ACCOUNT.GetAll(r_a);
            grd_accounts.DataSource = dt_accounts;
            balance_loaner.AppearanceCell.ForeColor = Program.COLOR_LOANER;
            balance_maduin.AppearanceCell.ForeColor = Program.COLOR_MADUIN;

            if (DAL.DAL_GENERAL.dt_cur.Rows.Count == 1)
                col_curname.Visible = false;
        }

        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem men_account_teacher;
        private System.ComponentModel.IContainer components = null;
        private ImageList imageList1;
        private ToolStripMenuItem men_row_new;
        private ToolStripMenuItem men_row_delete;
        private ToolStripMenuItem men_row_copy;
        private ToolStripMenuItem men_search;
        private ToolStripMenuItem men_refresh1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label kryptonLabel1;
        private TextBox txt_number;
        private Label kryptonLabel4;
        private DateTimePicker dtp_date;
        private Label kryptonLabel3;
        private TextBox txt_note;
        private TextBox txt_search;
        private Panel pnl_material;
        private GridControl grd_accounts;
        private GridView dgv_account;
        private GridControl grd_details;
        private GridView dgv_details;
        private GridColumn det_acc;
        private GridColumn det_note;
        private GridColumn det_acc_id;
        private System.Windows.Forms.Timer timer1;
        private PanelControl panelControl1;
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
        private ToolStripMenuItem men_undo;
        private ToolStripMenuItem men_redo;
        private GridColumn acc_id;
        private GridColumn acc_number;
        private GridColumn acc_name;
        private GridColumn balance_maduin;
        private GridColumn acc_kind;
        private GridColumn acc_number_str;
        private GridColumn acc_security;
        private GridColumn balance_loaner;
        private GridColumn acc_refrence;
        private ToolStripMenuItem men_balance;
        private ToolStripMenuItem men_short_cell_copy;
        private SimpleButton btn_cancel;

        /// <summary>
        /// Pressing Delete in a grid lookup clears its value to null, which leaves the cell empty.
        /// The sender is cast to GridLookUpEdit, so this handler suits only such editors.
        /// </summary>
        private void myRepositoryItemGridLookupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                GridLookUpEdit txt = (GridLookUpEdit)sender;
                txt.EditValue = null;
            }
        }

        private Label label2;
        private Label lbl_cur_price;
        private TextBox txt_cur_price;
        public PanelControl pnl_search;
        private Button button1;
        private Label label5;
        private TextBox textBox1;
        private GridColumn det_document_number;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;

        /// <summary>
        /// The order of steps matters here. The detail table must be bound before the drag-drop
        /// hook and the saved grid layout are applied, and Fill_ids must run before the requested
        /// bill is looked up in dt_ids.
        /// </summary>
        private void frm_Document_from_Load(object sender, EventArgs e)
        {
            usc_toolbar1.UC_ATTACHMENT += new MyDel_Controls(tsb_attachment_ItemClick);
            usc_toolbar1.UC_CLOSE += new MyDel_Controls(tsb_close_Click);
            usc_toolbar1.UC_COPY += new MyDel_Controls(tsb_copy_Click);

            usc_toolbar1.UC_DELETE += new MyDel_Controls(btn_delete_Click);
            usc_toolbar1.UC_EXPORT_EXCEL += new MyDel_Controls(tsb_excel_export_Click);
            usc_toolbar1.UC_FIRST += new MyDel_Controls(tsb_first_Click);
            usc_toolbar1.UC_LAST += new MyDel_Controls(tsb_last_Click);
            usc_toolbar1.UC_NEW += new MyDel_Controls(btn_new_Click);
            usc_toolbar1.UC_NEXT += new MyDel_Controls(tsb_next_Click);
            usc_toolbar1.UC_PAST += new MyDel_Controls(tsb_past_Click);
            usc_toolbar1.UC_PREV += new MyDel_Controls(tsb_prev_Click);
            usc_toolbar1.UC_PRINT += new MyDel_Controls(btn_print_Click);
            usc_toolbar1.UC_SAVE += new MyDel_Controls(btn_save_Click);
            
            usc_toolbar1.UC_SETTING_COLUMNS += new MyDel_Controls(btn_setting_fields_Click);
            usc_toolbar1.UC_DEBIT += new MyDel_Controls(tsb_debit_Click);
            usc_toolbar1.tsb_setting.Visible = false;
            usc_toolbar1.tsb_Debit.Visible = true;
            usc_toolbar1.men_security.Visible = true;
            // Toolbar setup is keyed by this form's string identifier.
            usc_toolbar1.initlize("debit_employee_out");

            // Each detail row holds an account (shown name and id), a note, and two material,
            // quantity and unit price sets. The second set is suffixed _out.
            dt = new DataTable();
            dt.Columns.Add("det_id", typeof(int));
            dt.Columns.Add("det_acc", typeof(string));
            dt.Columns.Add("det_note", typeof(string));
            dt.Columns.Add("det_acc_id", typeof(int));
            dt.Columns.Add("mat_id", typeof(int));
            dt.Columns.Add("det_single_price", typeof(decimal));
            dt.Columns.Add("det_quntity", typeof(decimal));
            dt.Columns.Add("mat_id_out", typeof(int));
            dt.Columns.Add("det_quntity_out", typeof(decimal));
            dt.Columns.Add("det_single_price_out", typeof(decimal));
            // Pre-filling 1000 blank rows gives the grid empty editable lines. Because the grid
            // gets dt.Copy(), dt itself stays a blank template.
            for (int i = 0; i < 1000; i++)
                dt.Rows.Add(dt.NewRow());
            SetUpGrid(grd_details, dt.Copy());
            // GetBehavior must find a DragDropBehavior already attached to dgv_details in
            // behaviorManager1, or subscribing to its events fails.
            HandleBehaviorDragDropEvents();
            Fill_Dgv_Account();

            foreach (GridColumn col in dgv_details.Columns)
            {
                col.AppearanceCell.Font = Program.font_menu;
            }
            // Restores the layout saved under this form's Name. frm_Box_FormClosed saves it under
            // the same key.
            Program.dgv_Setting_Set(this.Name, ref dgv_details);
            Program.form_Location_set(this);
            Fill_ids();
            cbo_currency.EditValue = 0;
            if (browse_bill.BIL_ID != -1)
            {
                // The first matching row's index in dt_ids becomes the binding position, and
                // fnDisplayPosition is then called to show it.
                DataRow[] drs = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID.ToString());
                int inxex_current = dt_ids.Rows.IndexOf(drs[0]);
                bs.Position = inxex_current;
                fnDisplayPosition();
            }
            else
            {
                btn_new_Click();
            }
            // Cell-mode multi-select lets the user select ranges of cells, and it also lets the
            // drag behavior carry several row handles at once.
            dgv_details.OptionsSelection.MultiSelect = true;
            dgv_details.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            dgv_details.Columns["det_quntity"].AppearanceCell.Font = Program.font_number;
            dgv_details.Columns["det_single_price"].AppearanceCell.Font = Program.font_number;
            dgv_details.Columns["det_quntity_out"].AppearanceCell.Font = Program.font_number;
            dgv_details.Columns["det_single_price_out"].AppearanceCell.Font = Program.font_number;
            // Runs after the saved layout is applied, so the material column is shown even if a
            // stored layout had hidden it.
            dgv_details.Columns["mat_id"].Visible = true;
        }

        /// <summary>
        /// Set from the constructor's set argument.
        /// </summary>
        public MODEL.SETTING_FORM settting_forms = new MODEL.SETTING_FORM();

        private void frm_Debit_Employee_Shown(object sender, EventArgs e)
        {
            this.ActiveControl = grd_details;
            this.ActiveControl = grd_details;
            // Puts the cursor on the account column of the detail grid once the window first
            // appears.
            dgv_details.FocusedColumn = det_acc;
        }

        /// <summary>
        /// Counterpart to the restore calls in Load: location and grid layout are stored under this
        /// form's Name.
        /// </summary>
        private void frm_Box_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);
            Program.dgv_Setting_Save(this.Name, dgv_details);
        }

        /// <summary>
        /// Closing is cancelled whenever Changes_Check returns true, so the window stays open.
        /// </summary>
        private void frm_Debit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Changes_Check())
            {
                e.Cancel = true;
            }
        }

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
        /// Enter moves focus onward by sending a simulated Tab key.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        private void txt_bil_no_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

            }
        }

        /// <summary>
        /// Only digits, control keys such as Backspace, and '.' get through. Repeated dots are not
        /// blocked here; text like "1.2.3" fails decimal.Parse in the Leave and Enter handlers and
        /// is reset to "1".
        /// </summary>
        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A rate that is zero, negative or unparsable falls back to 1. For example, "0" becomes
        /// "1", and empty text throws FormatException, which the catch also turns into "1".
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
            catch (Exception ex)
            {
                txt_cur_price.Text = "1";
            }
        }

        /// <summary>
        /// Applies the same rate check as Leave when Enter is pressed. KeyData must equal
        /// Keys.Return exactly, so Enter with a modifier such as Shift does not trigger it.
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
                catch (Exception ex)
                {
                    txt_cur_price.Text = "1";
                }
            }
        }

        GridColumn col_curname;
        private ToolStripMenuItem men_shortcut_search;

        public void SetUpGrid(GridControl grid, DataTable table)
        {
            grid.DataSource = table;
        }

        public void HandleBehaviorDragDropEvents()
        {
            var hook = behaviorManager1.GetBehavior<DevExpress.Utils.DragDrop.DragDropBehavior>(this.dgv_details);
            hook.DragDrop += Behavior_DragDrop;
            hook.DragOver += Behavior_DragOver;
        }
        /// <summary>
        /// Copies the insert type, indicator location and action that the grid computes for the
        /// current mouse position. This lets the drag show the grid's usual row insert marker and
        /// cursor; marking args as handled keeps that result.
        /// </summary>
        void Behavior_DragOver(object sender, DevExpress.Utils.DragDrop.DragOverEventArgs e)
        {
            var args = DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;

            Cursor.Current = args.Cursor;
            args.Handled = true;
        }

        /// <summary>
        /// Reorders rows only when the drag starts and ends in the same view. Row handles are
        /// compared directly with data source indexes, which assumes the view shows rows in data
        /// source order, unsorted and unfiltered.
        /// </summary>
        void Behavior_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            GridView targetView = e.Target as GridView;
            GridView sourceView = e.Source as GridView;

            if (e.Action == DevExpress.Utils.DragDrop.DragDropActions.None || targetView != sourceView) return;

            DataTable sourceDataTable = sourceView.GridControl.DataSource as DataTable;
            Point pt = targetView.GridControl.PointToClient(Control.MousePosition);
            var downHitInfo = targetView.CalcHitInfo(pt);

            // Handles of the dragged rows, in the order the behavior supplies them.
            int[] sourceRowHandles = e.GetData<int[]>();

            int targetRowHandle = downHitInfo.RowHandle;
            int targetDataSourceRowIndex = targetView.GetDataSourceRowIndex(targetRowHandle);

            List<DataRow> sourceDataRows = new List<DataRow>();
            // All dragged rows are resolved to DataRow objects before any removal, because
            // removing a row shifts the indexes of the rows after it.
            foreach (int sourceRowHandle in sourceRowHandles)
            {
                int sourceDataSourceRowIndex = sourceView.GetDataSourceRowIndex(sourceRowHandle);
                DataRow sdr = sourceDataTable.Rows[sourceDataSourceRowIndex];
                sourceDataRows.Add(sdr);
            }

            int destineRowIndex;
            switch (e.InsertType)
            {
                case DevExpress.Utils.DragDrop.InsertType.After:
                    {
                        // Removing a source row that sits above the target moves the target up by
                        // one, so the target index is the place just after it. When the target
                        // lies above the dragged rows, the insert index is one place further down.
                        destineRowIndex = targetDataSourceRowIndex < sourceRowHandles[0] ?
                            targetDataSourceRowIndex + 1 : targetDataSourceRowIndex;

                        // Rows are handled from the first one to the last, so they keep their
                        // order after the target.
                        for (int i = 0; i < sourceDataRows.Count; i++)
                        {
                            DataRow sourceDataRow = sourceDataRows[i];
                            DataRow sret = sourceDataTable.NewRow();
                            // Values are copied into a new row before the original is removed, and
                            // the copy is what gets inserted.
                            sret.ItemArray = sourceDataRow.ItemArray;

                            sourceDataTable.Rows.Remove(sourceDataRow);
                            // Example with rows A B C D E F G, dragging B and C (1, 2) after F
                            // (5): the index stays 5, and each removal pulls F up, giving A D E F
                            // B C G. Dragging F and G (5, 6) after B (1) inserts at 2 and then 3,
                            // giving A B F G C D E.
                            sourceDataTable.Rows.InsertAt(sret, targetDataSourceRowIndex < sourceRowHandles[0] ? destineRowIndex + i : destineRowIndex);
                        }


                        break;
                    }
                case DevExpress.Utils.DragDrop.InsertType.Before:
                    {
                        // When the target lies below the dragged rows, removing them moves it up by
                        // one, so the insert index is one place higher. For example, target 6 with
                        // last source handle 3 gives index 5.
                        destineRowIndex = targetDataSourceRowIndex > sourceRowHandles[sourceRowHandles.Length - 1] ?
                            targetDataSourceRowIndex - 1 : targetDataSourceRowIndex;

                        for (int i = 0; i < sourceDataRows.Count; i++)
                        {
                            DataRow sourceDataRow = sourceDataRows[i];
                            DataRow sret = sourceDataTable.NewRow();
                            sret.ItemArray = sourceDataRow.ItemArray;

                            sourceDataTable.Rows.Remove(sourceDataRow);
                            // Example with rows A B C D E F G, dragging E and F (4, 5) before B
                            // (1): the target is above, so the rows go to 1 and then 2, giving A E
                            // F B C D G. Dragging B and C before F gives index 4 for both and A D
                            // E B C F G.
                            sourceDataTable.Rows.InsertAt(sret, targetDataSourceRowIndex < sourceRowHandles[0] ? destineRowIndex + i : destineRowIndex);
                        }


                        break;
                    }
                default:
                    // Any other insert type moves no rows and passes -1 on to GetRowHandle.
                    destineRowIndex = -1;
                    break;
            }

            // Focuses and selects the row now at destineRowIndex. In the traced examples, this is
            // the first moved row when the target lay above the dragged rows and the last one when
            // it lay below.
            int destineRowHandle = targetView.GetRowHandle(destineRowIndex);
            targetView.FocusedRowHandle = destineRowHandle;
            targetView.SelectRow(targetView.FocusedRowHandle);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is switched off before the work, so each enabling produces a single tick.
            // The width handler is called with null sender and args, so it must not rely on them.
            timer1.Enabled = false;
            dgv_details_ColumnWidthChanged(null, null);


        }

        internal GridLookUpEdit cbo_currency;
        internal GridView gridView2;
        internal GridColumn gridColumn14;
        private GridColumn gridColumn16;
        internal GridColumn gridColumn17;
        private RepositoryItemGridLookUpEdit repository_cnters;
        private GridView repositoryItemGridLookUpEdit1View;
        private GridColumn gridColumn6;

        /// <summary>
        /// Shows the chosen currency's icon, then fills the rate box. Currency 0 gets "1" and the
        /// box stays disabled. Any other currency gets its cur_price formatted by Equal_Value_Get,
        /// and the box is enabled.
        /// </summary>
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the SVG image leaves the icon to the raster Image assigned on the next
            // lines.
            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            // cur_image is read as an index into the main form's image collection.
            int cur_image = int.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_image"].ToString());
            cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[cur_image];

            has_changes = true;
            try
            {
                // The box is disabled before anything can fail. If any step in this try throws,
                // the exception is swallowed and the rate box stays disabled.
                txt_cur_price.Enabled = false;
                int val = (int)cbo_currency.EditValue;
                if (val != 0)
                {
                    txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + val)[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Text = "1";
                }

                // Currencies with cur_div set show their rate in dark blue; the others show it in
                // black.
                if (!(bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + val)[0]["cur_div"])
                    txt_cur_price.ForeColor = Color.Black;
                else
                    txt_cur_price.ForeColor = Color.DarkBlue;
            }
            catch (Exception er)
            {

            }
        }

        private TableLayoutPanel tableLayoutPanel1;
        private usc_toolbar usc_toolbar1;
        private GridColumn mat_id;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository_materail;
        private GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository_material2;
        private RepositoryItemGridLookUpEdit repository_mat;
        private GridView gridView1;
        private RepositoryItemGridLookUpEdit repository_mat2;
        private GridView gridView3;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private TableLayoutPanel tableLayoutPanel3;
        private ComboBox cbo_form_output;
        private ComboBox cbo_form_input;
        private Label label11;
        private Label label13;
        private TextBox textBox2;
        private Label label12;
        private Label label10;
        private TextBox txt_bill_number_input;
        private Label label9;
        private TextBox txt_bill_number_output;
        private GridColumn gridColumn2;
        private RepositoryItemGridLookUpEdit repository_store;
        private GridView gridView4;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private GridView gridView5;
    }
}
