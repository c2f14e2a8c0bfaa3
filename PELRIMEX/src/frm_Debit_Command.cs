/*
 * Edits payment and disbursement command vouchers: a header with number, date, currency, main
 * account, cost center and note, plus a grid of debit and credit lines. On load, a 1000-row
 * template table is built and a fresh copy is bound to grd_details whenever the form is cleared.
 * Accounts are picked through a floating search box and account list placed over the focused
 * account cell. Each cell, row and account edit is pushed to three parallel undo lists, and
 * Calculate_Sum refreshes the totals and the balance labels. Build_Debit turns the filled lines,
 * plus a closing line for the main account taken from those labels, into a MODEL.Debit for the
 * DAL. Navigation walks bs over dt_ids, and fnDisplayPosition clears the grid before each voucher
 * is filled in.
 */
using DevExpress.Data.Utils;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.DragDrop.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PELRIMEX.Properties;

namespace PELRIMEX
{
    public partial class frm_Debit_Command : XtraForm
    {
        /// <summary>
        /// Holds the deb_id and voucher_number of every saved voucher for this form id within the
        /// user's security level, sorted by voucher number. fnDisplayPosition reads
        /// dt_ids.Rows[bs.Position], so the row order of this table and the order bs walks must
        /// stay the same.
        /// </summary>
        DataTable dt_ids = new DataTable();
        /// <summary>
        /// Navigation cursor over dt_ids.DefaultView. Its Position drives the toolbar's first,
        /// previous, next and last buttons and the index shown in the toolbar.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// The voucher on screen. A deb_id of -1 marks an unsaved voucher: saving adds it, no list
        /// position applies, and Changes_Check uses the new-voucher prompt.
        /// </summary>
        MODEL.Debit browse_debit = new MODEL.Debit();
        /// <summary>
        /// Account list for the popup grid: the shared account table filtered by kind and security
        /// in Fill_Dgv_Account.
        /// </summary>
        DataTable dt_accounts;
        /// <summary>
        /// Currency table loaded in the constructor and bound to cbo_currency. Its first row is
        /// also the default currency that dgv_details_CellValueChanged writes into a line.
        /// </summary>
        DataTable dt_cur = new DataTable();
        /// <summary>
        /// Template of the details grid with 1000 blank rows. Clear_Fields binds a copy of it, so
        /// edits reach only the bound copy. The export also clones its schema.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// True only while dgv_SetValue writes a cell, so dgv_details_CellValueChanged can ignore
        /// writes made by code and record only edits typed by the user.
        /// </summary>
        bool set_value = false;
        /// <summary>
        /// Form settings passed in by the caller. form_id selects the vouchers, the new voucher
        /// numbers and the permission keys, and form_kind sets the title and the voucher type.
        /// </summary>
        public MODEL.SETTING_FORM sett;

        /// <summary>
        /// Undo log of operations as comma-joined strings: "op,rowHandle" for row operations, or
        /// "op,rowHandle,column" for value and account edits. The same index is used in ar_value
        /// and ar_value2.
        /// </summary>
        ArrayList ar_op = new ArrayList();
        /// <summary>
        /// Value before each logged operation: an old cell value or account id, or a detached row
        /// snapshot for delete_row and add_material entries.
        /// </summary>
        ArrayList ar_value = new ArrayList();
        /// <summary>
        /// Value after each logged operation, reapplied by men_redo_Click. Entries for row
        /// snapshots hold an empty string.
        /// </summary>
        ArrayList ar_value2 = new ArrayList();
        /// <summary>
        /// Index of the last applied undo entry. -1 means nothing is left to undo. It moves back on
        /// undo and forward on redo.
        /// </summary>
        int ar_cuurent_index = -1;
        /// <summary>
        /// Set by every user edit and by undo and redo. Cleared by Clear_Fields, Fill_Fields and a
        /// successful save or delete. Changes_Check reads it to decide whether to ask about saving.
        /// </summary>
        bool has_changes = false;
        /// <summary>
        /// First list-source row that passed the current find text. dgv_details_CustomRowFilter
        /// sets it, and textBox1_TextChanged resets it to -1 before each search.
        /// </summary>
        int current_row_search = -1;
        /// <summary>
        /// deb_id is the voucher to open, or -1 for a new one. Only the id is stored here, and
        /// frm_Document_from_Load fetches and shows the voucher. InitializeComponent must run
        /// first, because every control set below is created there.
        /// </summary>
        public frm_Debit_Command(int deb_id, MODEL.SETTING_FORM set)
        {
            InitializeComponent();

            dt_cur = DAL.DAL_GENERAL.select("select * from dt_currency");
            cbo_currency.DataSource = dt_cur;
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";
            // Currency id 0 is handled as the base currency throughout this form: selecting it
            // fixes the equivalent price at 1 in cbo_currency_SelectedIndexChanged and in
            // Check_Input.
            cbo_currency.SelectedValue = 0;
            dgv_account.Appearance.FocusedRow.BackColor = Program.focus_menu_backcolor1;
            dgv_account.Appearance.FocusedRow.BackColor2 = Program.focus_menu_backcolor2;
            dgv_account.Appearance.FocusedRow.ForeColor = Program.focus_menu_forecolor;
            // The user's locally saved shortcuts replace the keys set in the designer for new,
            // delete, print, save, undo and refresh.
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            men_refresh1.ShortcutKeys = Program.local_Shortcut_Get("refresh");
            // The header account picker is set up with the filter text acc_kind=1 before its data
            // is loaded. The cost center picker is loaded next.
            usc_account1.initilize("  acc_kind=1 ", true, 300, false);
            usc_account1.Fill_DATASOURCE();
            usc_center1.Fill_DATASOURCE(200);
            // The icon is taken from the main form's image list at the index stored in the form
            // settings, replacing the designer icon.
            IconOptions.Image = Program.main_form_refernce.imageList1.Images[set.form_icon];
            sett = set;
            // The title depends on form_kind: "debit_pc" gets the first title and every other kind
            // gets the second. Build_Debit later copies the title into the closing line's note.
            if (sett.form_kind == "debit_pc")
            {
                Text = "امر صرف";
            }
            else
            {
                Text = "امر دفع";
            }
            Program.form_Location_set(this);
            // The date picker accepts only dates inside the start and end dates of the current
            // settings period.
            dtp_date.MaxDate = DAL.DAL_GENERAL.current_settings.end_date;
             dtp_date.MinDate = DAL.DAL_GENERAL.current_settings.start_date;
            // copy_Command is a shared slot filled by tsb_copy_Click in any command form, so paste
            // is enabled here as soon as any copy exists.
            if (DAL.DAL_GENERAL.copy_Command != null) usc_toolbar1.tsb_past.Enabled = true;
            browse_debit.deb_id = deb_id;
            txt_search.Font = Program.font_string;
            txt_search.BackColor = Program.focus_backcolor;
            txt_search.ForeColor = Program.focus_forecolor;

        }
        /// <summary>
        /// Runs once when the form loads. It wires the toolbar events, builds the template table,
        /// binds the grid, restores the saved layout, loads the voucher list, and then shows either
        /// the requested voucher or a blank new one.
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
            usc_toolbar1.UC_DEBIT += tsb_debit_Click;
            usc_toolbar1.UC_SETTING_COLUMNS += btn_setting_fields_Click;
            usc_toolbar1.tsb_setting.Visible = false;
            usc_toolbar1.initlize("debit");
            // The template columns match the grid's FieldNames, plus det_id and cnt_id, which have
            // no grid column. Build_Debit and Fill_Fields depend on these field names.
            dt = new DataTable();
            dt.Columns.Add("det_id", typeof(int));
            DataColumn col1 = dt.Columns.Add("det_maduin", typeof(decimal));
            DataColumn col2 = dt.Columns.Add("det_loaner", typeof(decimal));
            DataColumn col3 = dt.Columns.Add("det_acc", typeof(string));
            DataColumn col4 = dt.Columns.Add("det_note", typeof(string));
            DataColumn col5 = dt.Columns.Add("det_acc_id", typeof(int));
            DataColumn col_acc_ids2 = dt.Columns.Add("det_acc_id2", typeof(int));
            DataColumn col_acc2 = dt.Columns.Add("det_acc2", typeof(string));
            DataColumn col_detkind = dt.Columns.Add("det_kind", typeof(string));
            DataColumn col_code = dt.Columns.Add("det_document_number", typeof(string));
            DataColumn col_date = dt.Columns.Add("det_document_date", typeof(DateTime));
            DataColumn col_center = dt.Columns.Add("cnt_id", typeof(int));
            int c;
            // The 1000 blank rows give the grid a fixed sheet of editable lines. Rows whose
            // det_maduin stays empty are skipped by Build_Debit, and Calculate_Sum treats empty
            // cells as nothing.
            for (c = 0; c < 1000; c++)
            {
                DataRow row = dt.NewRow();
                dt.Rows.Add(row);
            }
            SetUpGrid(grd_details, dt.Copy());
            HandleBehaviorDragDropEvents();
            // One numeric mask editor is shared by both amount columns. The number of decimals
            // comes from ACCOURT_CURRENCY2, so a setting of 2 gives the mask "f2".
            RepositoryItemTextEdit txt_currency = new RepositoryItemTextEdit();
            txt_currency.Mask.MaskType = MaskType.Numeric;
            txt_currency.Mask.EditMask = "f" + DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString();
            det_maduin.ColumnEdit = txt_currency;
            det_loaner.ColumnEdit = txt_currency;

            // timer1 fires once, because its Tick disables it, and then re-syncs the total labels
            // with the column widths after the form has finished its first layout.
            timer1.Enabled = true;
            Fill_Dgv_Account();
            foreach (GridColumn item in dgv_details.Columns)
            {
                item.AppearanceCell.Font = Program.font_menu;
            }
            // The saved grid layout is restored before the column widths are read below, so the
            // total labels line up with the restored widths and not with the designer widths.
            Program.dgv_Setting_Set(Name, ref dgv_details);
            txt_maduin.Width = dgv_details.Columns["det_maduin"].Width - 2;
            txt_balance_madion.Width = txt_maduin.Width;
            txt_loaner.Width = dgv_details.Columns["det_loaner"].Width - 2;
            txt_balance_loaner.Width = txt_loaner.Width;
            // dt_ids must be loaded before positioning. The requested voucher is located by id in
            // dt_ids, and bs is moved to that row's index before fnDisplayPosition loads it.
            Fill_ids();
            cbo_currency.SelectedValue = 0;
            if (browse_debit.deb_id != -1)
            {
                DataRow[] rows = dt_ids.Select("deb_id=" + browse_debit.deb_id.ToString());
                int pos1 = dt_ids.Rows.IndexOf(rows[0]);
                bs.Position = pos1;
                fnDisplayPosition();
            }
            else
            {
                btn_new_Click();
            }
            dgv_details.OptionsSelection.MultiSelect = true;
            dgv_details.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            bool t_account_balance_syr = Program.Has_Prmission("account_balance_syr", false);
            bool t_account_balance_dolar = Program.Has_Prmission("account_balance_dolar", false);

        }
        /// <summary>
        /// Removes two grid handlers, then stores the form's position and the details grid layout
        /// under the form's Name, which dgv_Setting_Set reads on the next load.
        /// </summary>
        private void frm_Box_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgv_details.RowStyle -= Dgv_details_RowStyle;
            dgv_details.ShowingEditor -= dgv_details_ShowingEditor;

            Program.form_Location_Save(this);
            Program.dgv_Setting_Save(Name, dgv_details);
        }
        /// <summary>
        /// Changes_Check returns true when the user chose to cancel in its save prompt, so the
        /// close is cancelled and the form stays open.
        /// </summary>
        private void frm_Debit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Changes_Check())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// btn_cancel is the form's CancelButton, so pressing Escape hides the account popup
        /// instead of closing the form.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
        }

        public void SetUpGrid(DevExpress.XtraGrid.GridControl grid, DataTable table)
        {
            grid.DataSource = table;
        }
        /// <summary>
        /// The drag-drop behavior is attached to dgv_details in the designer. This method only
        /// subscribes to that behavior's events, so lines can be reordered by dragging.
        /// </summary>
        public void HandleBehaviorDragDropEvents()
        {
            DragDropBehavior beh = behaviorManager1.GetBehavior<DragDropBehavior>(dgv_details);
            beh.DragDrop += Behavior_DragDrop;
            beh.DragOver += Behavior_DragOver;
        }
        /// <summary>
        /// Copies the insert position, indicator and action that the grid computes for the current
        /// drag point onto the behavior's arguments. It then shows the grid's cursor and marks the
        /// event handled.
        /// </summary>
        void Behavior_DragOver(object sender, DragOverEventArgs e)
        {
            DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);

            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            // Display a manual drag-dropping cursor.
            Cursor.Current = args.Cursor;
            // Mark this event as handled, since we use manual drag-dropping cursors.
            args.Handled = true;
        }

        // Process the DragDrop event of the behavior. 
        void Behavior_DragDrop(object sender, DragDropEventArgs e)
        {
            // Only drags inside the same view are processed. A drop from another view, or one with
            // no action, returns without changes.
            GridView target = e.Target as GridView;
            GridView sourceView = e.Source as GridView;
            if (e.Action == DragDropActions.None || (target != sourceView))
                return;
            DataTable sourceTable = sourceView.GridControl.DataSource as DataTable;
            Point pt = target.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hi = target.CalcHitInfo(pt);

            // Dragged row handles are used as data-source indexes in the checks below. This holds
            // because sorting and filtering are turned off on the details view, so handles and
            // indexes match.
            int[] sourceRowHandles = e.GetData<int[]>();
            int targetRowHandle = hi.RowHandle;
            int targetDataSourceIndex = target.GetDataSourceRowIndex(targetRowHandle);

            // The DataRow objects are collected before any removal, because removing rows shifts
            // the indexes of every later row.
            List<DataRow> rowsToMove = new List<DataRow>();
            foreach (int sourceRowHandle in sourceRowHandles)
            {
                int sourceDataSourceIndex = sourceView.GetDataSourceRowIndex(sourceRowHandle);
                DataRow row = sourceTable.Rows[sourceDataSourceIndex];
                rowsToMove.Add(row);
            }
            int insertDataSourceIndex;

            switch (e.InsertType)
            {

                case DevExpress.Utils.DragDrop.InsertType.Before:
                    // When dropping before a target that lies below the dragged rows, each removal
                    // shifts the target up by one. Example: dragging row 2 before row 5 gives an
                    // insert index of 4. After row 2 is removed, the old row 5 sits at index 4, so
                    // inserting at 4 puts the dragged row just above it.
                    insertDataSourceIndex = (targetDataSourceIndex > sourceRowHandles[sourceRowHandles.Length - 1]) ? targetDataSourceIndex - 1 : targetDataSourceIndex;

                    // Walking the dragged rows backwards and inserting each one just before the
                    // row put in before it keeps their original relative order. The last row goes
                    // in first and every earlier row is put in ahead of it.
                    for (int i = rowsToMove.Count - 1; i >= 0; i--)
                    {
                        // Obtain the row to move.
                        DataRow sourceRow = rowsToMove[i];
                        DataRow newRow = sourceTable.NewRow();
                        newRow.ItemArray = sourceRow.ItemArray;
                        // Delete the row to move.
                        sourceTable.Rows.Remove(sourceRow);
                        // Insert a clone of the row.
                        sourceTable.Rows.InsertAt(newRow, insertDataSourceIndex);
                        // The index drops by one only when moving downward and more rows remain to
                        // be placed. Example: dragging rows 1 and 2 before row 5 inserts row 2 at
                        // index 4, then row 1 at index 3, giving the order row 1, row 2, target.
                        if (targetDataSourceIndex > sourceRowHandles[sourceRowHandles.Length - 1] && i > 0)
                            insertDataSourceIndex--;
                    }

                    break;
                case DevExpress.Utils.DragDrop.InsertType.After:
                    // When dropping after a target that lies above the dragged rows, the insert
                    // index is one past the target. Example: dragging row 5 after row 2 inserts at
                    // 3. When the target lies below, removing the dragged row shifts the target
                    // up, so its own index lands just after it: dragging row 2 after row 5 inserts
                    // at 5.
                    insertDataSourceIndex = (targetDataSourceIndex < sourceRowHandles[0]) ? targetDataSourceIndex + 1 : targetDataSourceIndex;

                    for (int i = 0; i < rowsToMove.Count; i++)
                    {
                        // Obtain the row to move.
                        DataRow sourceRow = rowsToMove[i];
                        DataRow newRow = sourceTable.NewRow();
                        newRow.ItemArray = sourceRow.ItemArray;
                        // Delete the row to move.
                        sourceTable.Rows.Remove(sourceRow);
                        // Insert a clone of the row.
                        sourceTable.Rows.InsertAt(newRow, insertDataSourceIndex);
                    }

                    break;
                default:
                    insertDataSourceIndex = -1;
                    break;
            }

            // Move the focus to the dragged row.
            int insertRowHandle = target.GetRowHandle(insertDataSourceIndex);
            target.FocusedRowHandle = insertRowHandle;
            target.SelectRow(target.FocusedRowHandle);
        }


        /// <summary>
        /// Resets the equivalent price for the selected currency. A non-zero currency takes its
        /// cur_price from DAL_GENERAL.dt_cur, formatted by Equal_Value_Get, and the price box is
        /// enabled. Currency 0 shows 1 with the box disabled. Any exception leaves the fields as
        /// set so far.
        /// </summary>
        private void cbo_currency_SelectedIndexChanged(object sender, EventArgs e)
        {
            has_changes = true;
            try
            {
                txt_cur_price.Enabled = false;
                int local_cur_id = (int)cbo_currency.SelectedValue;
                if (local_cur_id != 0)
                {
                    txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + local_cur_id.ToString())[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                else txt_cur_price.Text = "1";
            }
            catch (Exception)
            { }
            // Totals are recomputed because Calculate_Sum rounds credit amounts to the selected
            // currency's cur_accourt decimals.
            Calculate_Sum();
        }
        public void Fill_Dgv_Account()
        {
            // The account list is limited to kinds 1 and 2 at or below the user's account security
            // level. If nothing matches, the list is empty.
            string ss = "ACC_kind in(1,2) and acc_security<=" + Program.Security_Prmission_Value("security_account");
            // Select runs on a copy, so the shared account table is not touched. An empty match
            // falls back to Clone, because CopyToDataTable throws on an empty row set, and Clone
            // still gives the popup grid its columns.
            DataRow[] dr = DAL.DAL_GENERAL.dt_accounts.Copy().Select(ss);
            if (dr.Length == 0) dt_accounts = DAL.DAL_GENERAL.dt_accounts.Clone();
            else dt_accounts = dr.CopyToDataTable();
            grd_accounts.DataSource = dt_accounts;
            balance_loaner.AppearanceCell.ForeColor = Program.COLOR_LOANER;
            balance_maduin.AppearanceCell.ForeColor = Program.COLOR_MADUIN;
            // With only one currency defined, the currency column of the account list is hidden.
            if (DAL.DAL_GENERAL.dt_cur.Rows.Count == 1) col_curname.Visible = false;
        }

        /// <summary>
        /// Keyboard handling for the floating account search box. Arrows move between the box, the
        /// account list and the grid lines. Return either moves down, takes the account focused in
        /// the list, or looks up the typed number directly.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            int row_index = dgv_details.FocusedRowHandle;
            if (e.KeyCode == Keys.Down && row_index < dgv_details.RowCount - 1)
            {
                if (pnl_material.Visible && dgv_account.RowCount > 0)
                {
                    dgv_account.Focus();
                }
                else
                {
                    dgv_details.ClearSelection();
                    dgv_details.FocusedRowHandle = row_index + 1;
                    dgv_details.Focus();
                }
            }
            if (e.KeyCode == Keys.Up && row_index > 0)
            {
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = row_index - 1;
                dgv_details.Focus();
            }
            if (e.KeyCode == Keys.Left && txt_search.SelectionStart == txt_search.Text.Length)
            {
                dgv_details.ClearSelection();
                dgv_details.Focus();
                // Once focus is back in the grid, the Left key is sent again so the grid itself
                // moves to the next cell. The same applies to Right below when the caret is at
                // position 0.
                SendKeys.Send("{LEFT}");

            }
            if (e.KeyCode == Keys.Right && txt_search.SelectionStart == 0)
            {
                dgv_details.ClearSelection();
                dgv_details.Focus();
                SendKeys.Send("{RIGHT}");

            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return in an empty box just moves to the next line, if there is one.
                if (txt_search.Text.Trim().Length == 0)
                {

                    dgv_details.Focus();
                    dgv_details.ClearSelection();
                    if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1) dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;

                }
                else if (dgv_account.RowCount > 0 && pnl_material.Visible)
                {
                    dgv_details.ClearSelection();
                    dgv_account.Focus();
                    dgv_account_RowCellClick(null, null);
                    dgv_details.Focus();
                    SendKeys.Send("{LEFT}");
                }
                else
                {
                    // With the list hidden, the typed text is turned into a number by
                    // DAL_GENERAL.get_num and int.Parse, then matched against acc_number. When one
                    // or two accounts match, the first is used.
                    int local_num = int.Parse(DAL.DAL_GENERAL.get_num(txt_search.Text));
                    DataRow[] rows = dt_accounts.Select("acc_number=" + local_num);
                    if (rows.Length == 1 || rows.Length == 2)
                    {

                        // The det_acc column fills the main account of the line. Any other focused
                        // column fills the counter account, det_acc_id2 and det_acc2. No undo
                        // entry is pushed on this path.
                        if (dgv_details.FocusedColumn.Name.Equals("det_acc"))
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", rows[0]["acc_id"]);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", rows[0]["acc_number"].ToString() + " " + rows[0]["acc_name"].ToString());
                        }
                        else
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id2", rows[0]["acc_id"]);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc2", rows[0]["acc_number"].ToString() + " " + rows[0]["acc_name"].ToString());
                        }
                        pnl_material.Visible = false;
                        txt_search.Visible = false;
                        dgv_details.Focus();
                        SendKeys.Send("{LEFT}");
                        has_changes = true;

                    }

                }
            }
        }

        /// <summary>
        /// Digits keep the account list hidden, so a typed account number is resolved on Return.
        /// Return itself is marked handled. Any other character shows the list, so the search text
        /// filters it by name.
        /// </summary>
        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('0') || e.KeyChar.Equals('1') || e.KeyChar.Equals('2') ||
                e.KeyChar.Equals('3') || e.KeyChar.Equals('4') || e.KeyChar.Equals('5') ||
                e.KeyChar.Equals('6') || e.KeyChar.Equals('7') || e.KeyChar.Equals('8') ||
                e.KeyChar.Equals('9')) { }
            else if (e.KeyChar.Equals('\r')) e.Handled = true;
            else
            {
                switch (e.KeyChar)
                {
                    case '\r':
                        break;
                    default: pnl_material.Visible = true; break;
                }
            }
        }

        /// <summary>
        /// The text is wrapped in quotes so the find panel searches it as one phrase. The popup
        /// height follows the match count: 70 for none, 25 + 25 per row for fewer than 10 (4 rows
        /// give 125), and otherwise it reaches to 37 pixels above the form's bottom. The designer
        /// also wires this handler to textBox1.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dgv_account.ApplyFindFilter("\"" + txt_search.Text + "\"");
                dgv_account.ClearSelection();
                dgv_account.FocusedRowHandle = 0;
                dgv_account.SelectRow(0);
                if (dgv_account.RowCount == 0)
                {
                    pnl_material.Height = 70;
                }
                else if (dgv_account.RowCount < 10) pnl_material.Height = 25 + dgv_account.RowCount * 25;
                else pnl_material.Height = this.Height - pnl_material.Location.Y - 37;

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Keys pressed inside the account list. Backspace sends focus back to the search box and
        /// repeats the backspace there, so the last typed character is removed. Return takes the
        /// focused account.
        /// </summary>
        private void dgv_med_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                txt_search.Focus();
                if (e.KeyCode == Keys.Back)
                {
                    txt_search.Focus();
                    SendKeys.Send("{BACKSPACE}");
                }

            }
            else if (e.KeyCode == Keys.Return)
            {
                dgv_account_RowCellClick(null, null);
            }
        }
        /// <summary>
        /// Applies the account focused in the list to the focused details line. Key handlers also
        /// call it with null arguments, so neither sender nor e may be used here.
        /// </summary>
        private void dgv_account_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
            {
                return;
            }
            MODEL.ACCOUNT act = DAL.DAL_ACCOUNT.GET(int.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id").ToString()));


            // An account of kind 1 is written directly into the line. Any other kind is split into
            // its child accounts in the else branch.
            if (act.ACC_KIND == 1)
            {
                if (dgv_details.FocusedColumn.Name.Equals("det_acc"))
                {
                    // Every undo push follows the same pattern: General.trim_redo_entries is
                    // called with the current index, then the operation, old id and new id are
                    // appended at one shared index, and the index moves to that entry.
                    General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                    ar_op.Add("update_account," + dgv_details.FocusedRowHandle.ToString() + ",det_acc");
                    // The old id comes from get_dgv_value, so an empty cell is recorded as DBNull.
                    // Its ToString is empty, which undo treats as clearing the account.
                    ar_value.Add(get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle));
                    ar_value2.Add(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                    ar_cuurent_index = ar_value.Count - 1;
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_number").ToString() + " " + dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_name").ToString());
                }
                else
                {
                    General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                    ar_op.Add("update_account2," + dgv_details.FocusedRowHandle.ToString() + ",det_acc2");
                    ar_value.Add(get_dgv_value("det_acc_id2", dgv_details.FocusedRowHandle));
                    ar_value2.Add(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                    ar_cuurent_index = ar_value.Count - 1;
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id2", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc2", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_number").ToString() + " " + dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_name").ToString());
                }
                pnl_material.Visible = false;
                txt_search.Visible = false;
                dgv_details.Focus();
                SendKeys.Send("{LEFT}");
                has_changes = true;

            }

            else
            {
                // Splits the line's amount across the account's children by their percent. A
                // non-zero debit is split and the credit is zeroed; otherwise the credit is split
                // and the debit is zeroed.
                pnl_material.Visible = false;
                txt_search.Visible = false;
                int local_row_index = dgv_details.FocusedRowHandle;
                decimal total_maduin = 0;
                if (get_dgv_value("det_maduin", local_row_index) != DBNull.Value)
                    total_maduin = Convert.ToDecimal(get_dgv_value("det_maduin", local_row_index));
                decimal total_loaner = 0;
                if (get_dgv_value("det_loaner", local_row_index) != DBNull.Value)
                    total_loaner = Convert.ToDecimal(get_dgv_value("det_loaner", local_row_index));
                // sum_percent collects the rounded parts, and the last child takes the remainder,
                // so the parts add up to the original exactly. Example with 2 decimals and two
                // children at 50 percent of 10.01: the first gets Math.Round(5.005, 2), which is
                // 5.00 with banker's rounding, and the last gets 10.01 - 5.00 = 5.01.
                decimal sum_percent = 0;
                for (int k = 0; k < act.DT_CHILD.Rows.Count; k++)
                {
                    decimal percent = decimal.Parse(act.DT_CHILD.Rows[k]["percent"].ToString());

                    if (total_maduin != 0)
                    {
                        decimal local_total = Math.Round(total_maduin * percent / 100, DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        if (k == act.DT_CHILD.Rows.Count - 1) local_total = total_maduin - sum_percent;
                        else sum_percent = sum_percent + local_total;
                        dgv_SetValue(local_row_index, "det_maduin", local_total);
                        dgv_SetValue(local_row_index, "det_loaner", 0);
                    }
                    else
                    {
                        decimal local_total = Math.Round(total_loaner * percent / 100, DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        if (k == act.DT_CHILD.Rows.Count - 1) local_total = total_loaner - sum_percent;
                        else sum_percent = sum_percent + local_total;
                        dgv_SetValue(local_row_index, "det_loaner", local_total);
                        dgv_SetValue(local_row_index, "det_maduin", 0);
                    }
                    dgv_SetValue(local_row_index, "det_acc", act.DT_CHILD.Rows[k]["ACC_NUMBER"].ToString() + "-" + act.DT_CHILD.Rows[k]["ACC_NAME"].ToString());
                    dgv_SetValue(local_row_index, "det_acc_id", act.DT_CHILD.Rows[k]["ACC_ID"]);
                    // Each child is written to the next row down, starting at the focused row, so
                    // the lines directly below are overwritten.
                    local_row_index++;
                }
                has_changes = true;

            }
            Calculate_Sum();

        }
        private void dgv_account_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Draws a cell red when the account list has a column bound to "balance" and that
            // row's balance_type is below zero.
            if (e.Column.FieldName == "balance")
            {
                if (dgv_account.GetRowCellValue(e.RowHandle, "balance_type") != DBNull.Value)
                {
                    if (decimal.Parse(dgv_account.GetRowCellValue(e.RowHandle, "balance_type").ToString()) < 0)
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }

        }
        /// <summary>
        /// Returns true when the calling action must stop. A saved voucher with changes and no
        /// BIL_ID, or a new voucher with at least one line that has an account, gets a save prompt.
        /// Answer 0 saves, answer 2 aborts, and any other answer continues without saving.
        /// </summary>
        private bool Changes_Check()
        {
            if (has_changes && !browse_debit.BIL_ID.HasValue && browse_debit.deb_id != -1)
            {
                int dr = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على سند القيد هل تريد حفظ التغييرات ");
                if (dr == 0) btn_save_Click();
                else if (dr == 2)
                    return true;
            }
            else if (browse_debit.deb_id == -1)
            {
                int count = 0;
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value("det_acc_id", i) != DBNull.Value)
                    {
                        count++;
                    }
                }
                if (count > 0)
                {
                    int dr = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على هذا السند هل تريد اضافة السند ");
                    if (dr == 0) btn_save_Click();
                    else if (dr == 2)
                        return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Shows another voucher's data as an unsaved copy. deb_id is set to -1 on the passed
        /// object itself, so a later save adds a new voucher.
        /// </summary>
        public void Fill_Fields_Only(MODEL.Debit deb)
        {
            browse_debit = deb;
            browse_debit.deb_id = -1;
            Fill_Fields();
        }
        private void Fill_ids()
        {
            int security1 = Program.Security_Prmission_Value("security_debit");

            // The form id and the user's debit security level are put into the query text. Rows
            // come back sorted by voucher number, the order that bs navigation expects.
            dt_ids = DAL.DAL_GENERAL.select("select deb_id,voucher_number from debit where form_id=" + sett.form_id + " and deb_security<=" + security1 + "  order by voucher_number");
            bs.DataSource = dt_ids.DefaultView;
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
        }
        /// <summary>
        /// Resets the form to an empty new voucher. CellValueChanged is detached while the grid is
        /// rebound to a fresh template copy and the totals are zeroed, so none of this becomes an
        /// undo entry. has_changes is cleared last, after cbo_currency_SelectedIndexChanged has set
        /// it.
        /// </summary>
        private void Clear_Fields()
        {
            textBox1.Text = string.Empty;
            ar_cuurent_index = -1;
            ar_value.Clear();
            ar_value2.Clear();
            ar_op.Clear();
            dgv_details.CellValueChanged -= dgv_details_CellValueChanged;
            browse_debit.deb_id = -1;
            usc_center1.SetValue(-1);
            // The new copy replaces every line, including any rows the user inserted or dragged.
            // The undo lists were cleared above because their row indexes no longer apply.
            SetUpGrid(grd_details, dt.Copy());
            cbo_currency_SelectedIndexChanged(null, null);
            txt_balance_loaner.Text = "0";
            txt_balance_madion.Text = "0";
            txt_maduin.Text = "0";
            txt_loaner.Text = "0";
            usc_center1.SetValue(-1);
            txt_note.Text = string.Empty;
            usc_toolbar1.tsb_delete.Enabled = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_save.ImageOptions.Image = Resources.saveas_32x32;
            dgv_details.CellValueChanged += dgv_details_CellValueChanged;
            has_changes = false;
        }
        /// <summary>
        /// Checks the input in order and stops at the first failure, setting an error on the
        /// offending control or column: the voucher number must parse as an integer, an account
        /// must be chosen, and the equivalent price must parse and be above zero. The lines and the
        /// debit total are checked after that.
        /// </summary>
        private bool Check_Input()
        {
            if ((int)cbo_currency.SelectedValue == 0)
                txt_cur_price.Text = "1";
            try
            {
                int.Parse(txt_bil_no.Text);
            }
            catch (Exception)
            {
                Program.Set_Error("يرجى ادخال رقم السند", txt_bil_no);
                return false;
            }
            if (usc_account1.GetValue() == -1)
            {
                Program.Set_Error("يرجى ادخال الحساب", usc_account1);
                return false;
            }
            else
            {
                try
                {
                    if (decimal.Parse(txt_cur_price.Text) <= 0)
                    {
                        Program.Set_Error(" يرجى ادخال سعر المعادل", txt_cur_price);
                        return false;
                    }
                }
                catch (Exception)
                {
                    Program.Set_Error(" يرجى ادخال ادخال سعر المعادل", txt_cur_price);
                    return false;
                }

                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    // A line with an account needs both amounts filled.
                    // dgv_details_CellValueChanged fills the opposite amount with 0 when one side
                    // is typed, so a normal line has one amount and a zero.
                    if (get_dgv_value("det_acc_id", i) != DBNull.Value && (get_dgv_value("det_maduin", i) == DBNull.Value || get_dgv_value("det_loaner", i) == DBNull.Value))
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(det_maduin, "حقل مطلوب", ErrorType.Critical);
                        return false;
                    }
                    if (get_dgv_value("det_maduin", i) != DBNull.Value)
                    {
                        if (get_dgv_value("det_acc_id", i) == DBNull.Value)
                        {
                            dgv_details.FocusedRowHandle = i;
                            dgv_details.SetColumnError(det_acc, "حقل مطلوب", ErrorType.Critical);
                            return false;
                        }
                        // DBNull turns into an empty string here, so lines without a kind count as
                        // not "bill0" and get the equal-amounts check.
                        if (get_dgv_value("det_kind", i).ToString() != "bill0")
                        {
                            // Equal debit and credit are rejected, which catches a line where both
                            // are 0.
                            if (decimal.Parse(get_dgv_value("det_maduin", i).ToString()) == decimal.Parse(get_dgv_value("det_loaner", i).ToString()))
                            {
                                dgv_details.FocusedRowHandle = i;
                                dgv_details.SetColumnError(det_maduin, "حقل مطلوب", ErrorType.Critical);
                                return false;
                            }
                        }
                    }

                }
                // txt_maduin holds the formatted debit total from Calculate_Sum. A total of 0
                // fails unless deb_id is 1.
                if (decimal.Parse(txt_maduin.Text) == 0 && browse_debit.deb_id != 1)
                {
                    Program.Set_Error("يرجى ادخال بنود  ", txt_maduin);
                    return false;
                }

                return true;
            }
        }

        private MODEL.Debit Build_Debit()
        {

            int rows_maduin = 0;
            int rows_loaner = 0;
            int current_maduin = -1;
            int current_loaner = -1;
            //للتحقق اذا كان مدين و دائن للحساب المقابل
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value("det_acc_id", i) != DBNull.Value)
                {
                    if ((decimal.Parse(get_dgv_value("det_loaner", i).ToString()) != 0))
                    {
                        rows_maduin = rows_maduin + 1;
                        current_maduin = i;
                    }
                    else
                    {
                        rows_loaner = rows_loaner + 1;
                        current_loaner = i;
                    }

                }
            }
            // current_acc is -1 when neither group has exactly one line, 0 when each has exactly
            // one, and otherwise the account of the single line. That value picks how ACC_ID2 is
            // filled below.
            int current_acc = -1;
            if (rows_maduin > 1 && rows_loaner > 1) current_acc = -1;
            if (rows_maduin == 1 && rows_loaner == 1) current_acc = 0;
            else if (rows_maduin == 1) current_acc = int.Parse(get_dgv_value("det_acc_id", current_maduin).ToString());
            else if (rows_loaner == 1) current_acc = int.Parse(get_dgv_value("det_acc_id", current_loaner).ToString());

            MODEL.Debit dbt = new MODEL.Debit();
            dbt.deb_id = browse_debit.deb_id;
            dbt.cur_id = (int)cbo_currency.SelectedValue;
            // The header and every line are stored with cur_price 1. The currency id comes from
            // the combo.
            dbt.cur_price = 1;
            decimal cur_price = decimal.Parse(txt_cur_price.Text);
            dbt.acc_id = usc_account1.GetValue();
            // A cost center of -1 means none and is stored as null.
            if (usc_center1.GetValue() == -1) dbt.cnt_id = null;
            else dbt.cnt_id = usc_center1.GetValue();
            dbt.deb_amount = 0;
            dbt.deb_date = dtp_date.Value.Date;
           
            dbt.deb_note = txt_note.Text;
            dbt.deb_note = txt_note.Text;
            dbt.DEB_SECURITY = usc_toolbar1.get_security();

            // A new voucher draws its voucher number and deb_number from the DAL. An edit keeps
            // the typed voucher number and the stored deb_number.
            if (browse_debit.deb_id == -1)
            {
                dbt.voucher_number = DAL.DAL_Debit.Voucher_New_NO(sett.form_id);
                dbt.deb_number = DAL.DAL_Debit.Debit_New_NO();
            }
            else
            {
                dbt.voucher_number = int.Parse(txt_bil_no.Text);
               dbt.deb_number = browse_debit.deb_number;
            }
            dbt.form_id = sett.form_id;
            dbt.ty = sett.form_kind;
            // The line table sent to the DAL. Columns not set in the loop below, such as the day
            // columns, are left DBNull.
            DataTable dt_dets = new DataTable();
            dt_dets.Columns.Add("det_maduin", typeof(decimal));
            dt_dets.Columns.Add("det_loaner", typeof(decimal));
            dt_dets.Columns.Add("ACC_ID", typeof(int));
            dt_dets.Columns.Add("det_note", typeof(string));
            dt_dets.Columns.Add("cur_id", typeof(int));
            dt_dets.Columns.Add("cur_price", typeof(decimal));
            dt_dets.Columns.Add("ACC_ID2", typeof(int));
            dt_dets.Columns.Add("det_kind", typeof(string));
            dt_dets.Columns.Add("sal_id", typeof(int));
            dt_dets.Columns.Add("sal_id2", typeof(int));
            dt_dets.Columns.Add("det_document_number", typeof(string));
            dt_dets.Columns.Add("det_document_date", typeof(DateTime));
            dt_dets.Columns.Add("cnt_id", typeof(int));

            dt_dets.Columns.Add("det_sat", typeof(decimal));
            dt_dets.Columns.Add("det_sun", typeof(decimal));
            dt_dets.Columns.Add("det_mon", typeof(decimal));
            dt_dets.Columns.Add("det_tus", typeof(decimal));
            dt_dets.Columns.Add("det_win", typeof(decimal));
            dt_dets.Columns.Add("det_thr", typeof(decimal));
            dt_dets.Columns.Add("det_fri", typeof(decimal));
            dt_dets.Columns.Add("det_single_price", typeof(decimal));
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                // Only rows with a debit amount become lines. Check_Input has already required
                // each such row to have an account and both amounts.
                if (get_dgv_value("det_maduin", i) != DBNull.Value)
                {
                    DataRow row = dt_dets.NewRow();
                    row["det_maduin"] = decimal.Parse(get_dgv_value("det_maduin", i).ToString());
                    row["det_loaner"] = decimal.Parse(get_dgv_value("det_loaner", i).ToString());
                    row["ACC_ID"] = int.Parse(get_dgv_value("det_acc_id", i).ToString());
                    row["cur_id"] = (int)cbo_currency.SelectedValue;
                    row["cur_price"] = 1;
                    if (get_dgv_value("det_note", i) == DBNull.Value) row["det_note"] = "";
                    else row["det_note"] = get_dgv_value("det_note", i).ToString();
                    row["det_kind"] = "debit";
                    // With current_acc -1, each line keeps its own counter account, or -1 when the
                    // cell is blank.
                    if (current_acc == -1)
                    {
                        if (get_dgv_value("det_acc_id2", i) == DBNull.Value) row["ACC_ID2"] = -1;
                        else row["ACC_ID2"] = int.Parse(get_dgv_value("det_acc_id2", i).ToString());
                    }
                    else
                    {
                        // With one line in each group, each line's counter account is the other
                        // line's account.
                        if (rows_maduin == 1 && rows_loaner == 1)
                        {
                            if ((decimal)row["det_loaner"] == 0)
                                row["ACC_ID2"] = int.Parse(get_dgv_value("det_acc_id", current_maduin).ToString());
                            else
                                row["ACC_ID2"] = int.Parse(get_dgv_value("det_acc_id", current_loaner).ToString());
                        }
                        else if (rows_maduin == 1)
                        {
                            if ((decimal)row["det_loaner"] == 0)
                                row["ACC_ID2"] = current_acc;
                            else
                                row["ACC_ID2"] = -1;
                        }
                        else if (rows_loaner == 1)
                        {
                            if ((decimal)row["det_maduin"] == 0)
                                row["ACC_ID2"] = current_acc;
                            else
                                row["ACC_ID2"] = -1;
                        }
                    }
                    row["det_document_number"] = get_dgv_value("det_document_number", i);
                    row["det_document_date"] = get_dgv_value("det_document_date", i);
                    row["sal_id2"] = get_dgv_value("sal_id", i);
                    dt_dets.Rows.Add(row);

                }
            }
            // Closing line for the header account, taken from the balance labels with the sides
            // swapped so the voucher balances. Example: lines total debit 150 and credit 100 give
            // a balance of -50, so txt_balance_madion shows 50 and the closing line gets credit
            // 50, making both sides 150. Calculate_Sum must have run after the last edit.
            DataRow row1 = dt_dets.NewRow();
            row1["det_maduin"] = decimal.Parse(txt_balance_loaner.Text);
            row1["det_loaner"] = decimal.Parse(txt_balance_madion.Text);
            row1["ACC_ID"] = usc_account1.GetValue();
            row1["cur_id"] = (int)cbo_currency.SelectedValue;
            row1["cur_price"] = 1;
            row1["det_note"] = this.Text + " رقم " + dbt.voucher_number;
            // The "command" kind marks this generated line, and Fill_Fields skips it when loading,
            // so it is rebuilt from the totals on each save.
            row1["det_kind"] = "command";
            row1["ACC_ID2"] = -1;
            row1["det_document_number"] = "";
            dt_dets.Rows.Add(row1);
            dbt.dt_dets = dt_dets;
            return dbt;
        }
        /// <summary>
        /// Shows browse_debit in the header and writes its lines into rows 0, 1 and so on of the
        /// bound table. The caller must clear the grid first, as fnDisplayPosition does through
        /// Clear_Fields.
        /// </summary>
        private void Fill_Fields()
        {
            // acc_id is read with .Value, so the voucher must carry a main account.
            usc_account1.SetValue(browse_debit.acc_id.Value);
            txt_bil_no.Text = browse_debit.voucher_number.ToString();
            dtp_date.Value = browse_debit.deb_date;
            txt_note.Text = browse_debit.deb_note;
            if (!browse_debit.cnt_id.HasValue) usc_center1.SetValue(-1);
            else usc_center1.SetValue(browse_debit.cnt_id.Value);
            txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(browse_debit.cur_price);
            usc_toolbar1.set_security(browse_debit.DEB_SECURITY);
            int i = 0;

            // CellValueChanged is detached while loading, so the zeroing and currency-default
            // logic in that handler does not run on stored lines.
            dgv_details.CellValueChanged -= dgv_details_CellValueChanged;
            foreach (DataRow dr in browse_debit.dt_dets.Rows)
            {
                if (!dr["det_kind"].ToString().Equals("command"))
                {
                    dgv_SetValue(i, "det_kind", dr["det_kind"]);
                    dgv_SetValue(i, "det_maduin", dr["det_maduin"]);
                    dgv_SetValue(i, "det_loaner", dr["det_loaner"]);
                    dgv_SetValue(i, "det_acc_id", dr["ACC_ID"]);
                    // Loaded lines show the account as number-name with a dash. Lines picked from
                    // the list use a space instead.
                    dgv_SetValue(i, "det_acc", dr["acc_number"].ToString() + "-" + dr["acc_name"].ToString());
                    dgv_SetValue(i, "det_note", dr["det_note"]);
                    dgv_SetValue(i, "det_acc_id2", dr["ACC_ID2"]);
                    dgv_SetValue(i, "det_acc2", dr["acc_name2"].ToString());
                    dgv_SetValue(i, "det_document_number", dr["det_document_number"]);
                    dgv_SetValue(i, "det_document_date", dr["det_document_date"]);

                    i++;
                }

            }
            // The handler is attached again before Calculate_Sum. has_changes is cleared after it,
            // so a freshly loaded voucher counts as unchanged.
            dgv_details.CellValueChanged += dgv_details_CellValueChanged;
            Calculate_Sum();
            usc_toolbar1.tsb_delete.Enabled = true;
            has_changes = false;
            usc_toolbar1.tsb_attachment.Enabled = true;
            usc_toolbar1.tsb_save.Text = "تعديل";
            usc_toolbar1.tsb_save.ImageOptions.Image = Resources.saveto_32x32;
            // Focus starts in the debit column, so the account search popup does not open as soon
            // as a voucher is shown.
            dgv_details.FocusedColumn = det_maduin;
        }

        /// <summary>
        /// Recomputes the debit and credit totals and the balance labels from every grid row.
        /// </summary>
        private void Calculate_Sum()
        {

            decimal maduin = 0;
            decimal loaner = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value("det_maduin", i) != DBNull.Value)
                {
                    // Debit amounts are rounded to ACCOURT_CURRENCY2 decimals with banker's
                    // rounding, so at 2 decimals 10.005 counts as 10.00.
                    decimal local_value = Math.Round(decimal.Parse(get_dgv_value("det_maduin", i).ToString()), DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                    maduin = maduin + local_value;
                }
                if (get_dgv_value("det_loaner", i) != DBNull.Value)
                {
                    decimal local_value = decimal.Parse(get_dgv_value("det_loaner", i).ToString());
                    // Credit amounts are rounded instead to the cur_accourt decimals of the
                    // combo's currency, looked up in DAL_GENERAL.dt_cur.
                    decimal local_value1 = Math.Round(local_value, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.SelectedValue)[0]["cur_accourt"]);
                    loaner = loaner + local_value1;
                }
            }
            // The totals are formatted for the selected currency by Currency_Value_Get.
            // Build_Debit, Check_Input and the export later parse these texts back.
            txt_maduin.Text = DAL.DAL_GENERAL.Currency_Value_Get(maduin, (int)cbo_currency.SelectedValue);
            txt_loaner.Text = DAL.DAL_GENERAL.Currency_Value_Get(loaner, (int)cbo_currency.SelectedValue);
            // The balance is loaner minus maduin after both totals are formatted and parsed back,
            // so it uses the same rounding the user sees. A positive value shows under loaner, a
            // negative one shows as an absolute value under maduin, and zero shows "0" under
            // loaner. The hidden box holds "0", as Build_Debit reads both for the closing line.
            decimal ballnce = decimal.Parse(txt_loaner.Text) - decimal.Parse(txt_maduin.Text);
            txt_balance_madion.Text = txt_balance_loaner.Text = "0";
            if (ballnce > 0)
            {

                txt_balance_madion.Visible = false;
                txt_balance_loaner.Visible = true;
                txt_balance_loaner.Text = DAL.DAL_GENERAL.Currency_Value_Get(Math.Abs(ballnce), (int)cbo_currency.SelectedValue);
            }
            else if (ballnce < 0)
            {
                txt_balance_madion.Visible = true;
                txt_balance_loaner.Visible = false;
                txt_balance_madion.Text = DAL.DAL_GENERAL.Currency_Value_Get(Math.Abs(ballnce), (int)cbo_currency.SelectedValue);
            }
            else
            {
                txt_balance_madion.Visible = false;
                txt_balance_loaner.Visible = true;
                txt_balance_loaner.Text = "0";
            }


        }
        /// <summary>
        /// Gives every caller one empty marker: a null cell, an empty string and DBNull itself
        /// (whose ToString is empty) all come back as DBNull.Value. A field the grid does not know
        /// also reads as null here, so it comes back as DBNull. row_index is a grid row handle.
        /// </summary>
        private object get_dgv_value(string col_name, int row_index)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null) return DBNull.Value;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0) return DBNull.Value;
            else return dgv_details.GetRowCellValue(row_index, col_name);

        }
        /// <summary>
        /// Writes a cell with set_value raised, so dgv_details_CellValueChanged ignores the write.
        /// Any exception thrown by the write is caught, and the flag is lowered on both paths.
        /// </summary>
        private void dgv_SetValue(int row_index, string col_name, object value)
        {
            set_value = true;
            try
            {
                dgv_details.SetRowCellValue(row_index, col_name, value);
            }
            catch (Exception) { set_value = false; }
            set_value = false;
        }
        /// <summary>
        /// Called from outside the form to enable the paste button once a command has been copied.
        /// </summary>
        public void Enable_Past()
        {
            usc_toolbar1.tsb_past.Enabled = true;
        }
        /// <summary>
        /// Searches the details grid. dgv_details_CustomRowFilter keeps every row visible and
        /// records the first match, so the grid scrolls to that row instead of hiding the others.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            current_row_search = -1;
            dgv_details.ApplyFindFilter("\"" + textBox1.Text + "\"");
            if (current_row_search != -1) dgv_details.MakeRowVisible(dgv_details.GetRowHandle(current_row_search));
        }

        /// <summary>
        /// Removes the placeholder text when the box gets focus. The search handler is detached
        /// while the text is cleared, so the grid is not searched for an empty string.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            if (textBox1.Text.Equals("ادخل نص البحث.."))
            {
                textBox1.ForeColor = Color.Black;
                textBox1.TextChanged -= textBox1_TextChanged;
                textBox1.Text = string.Empty;
                textBox1.TextChanged += textBox1_TextChanged;
            }
        }

        /// <summary>
        /// Puts the grey placeholder back when the box is left blank, again with the search handler
        /// detached.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim().Length == 0)
            {
                textBox1.ForeColor = Color.Silver;
                textBox1.TextChanged -= textBox1_TextChanged;
                textBox1.Text = "ادخل نص البحث..";
                textBox1.TextChanged += textBox1_TextChanged;
            }
        }

        /// <summary>
        /// Closes the search panel, clears the find filter and the text, and hides the account
        /// popup.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            pnl_search.Visible = false;
            dgv_details.ApplyFindFilter("");
            textBox1.Text = "";
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }
        /// <summary>
        /// Starts a blank voucher unless Changes_Check aborts. The new voucher number is drawn
        /// before Clear_Fields runs. The index shows count + 1, next and last are disabled, and
        /// first and previous are enabled only when saved vouchers exist.
        /// </summary>
        private void btn_new_Click()
        {
            if (Changes_Check()) return;
            txt_bil_no.Text = DAL.DAL_Debit.Voucher_New_NO(sett.form_id).ToString();
            Clear_Fields();
            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;
            usc_toolbar1.txt_index.Text = (bs.Count + 1).ToString();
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
        }
        /// <summary>
        /// Saves the voucher. It stops on a file lock or a missing permission (the form id plus
        /// "_add" or "_update"), then validates, builds, blocks on a balance match, and adds or
        /// updates. Afterwards it refreshes the main account grid and, when open, the box form and
        /// the account statement form.
        /// </summary>
        private void btn_save_Click()
        {
            if (General.Check_File_Lock(this)) return;
            if (browse_debit.deb_id == -1)
            {
                if (!Program.Has_Prmission(sett.form_id + "_add", true)) return;
            }
            else
            {
                if (!Program.Has_Prmission(sett.form_id + "_update", true)) return;
            }

            // Check_Input and Build_Debit loop over dgv_details.RowCount, which counts only rows
            // passing the filters, so column filters are cleared first.
            dgv_details.ClearColumnsFilter();
            if (!Check_Input()) return;
            MODEL.Debit dbt1 = Build_Debit();
            //التأكد من أن الحسابات لا تحوي اغلاق مطابق
            string local_accs = "-1";
            foreach (DataRow rw in dbt1.dt_dets.Rows)
            {
                local_accs = local_accs + "," + rw["acc_id"].ToString();
            }
            // If any account on the voucher has a balance match dated on or after the relevant
            // date, the save is refused. New vouchers compare against the chosen date, while edits
            // compare against both the stored voucher date and the chosen date.
            DataTable dt = DAL.DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(local_accs);
            foreach (DataRow rw in dt.Rows)
            {
                if (browse_debit.deb_id == -1)
                {
                    if ((DateTime)rw["deb_date"] >= dtp_date.Value.Date)
                    {
                        var accs = DAL.DAL_ACCOUNT.GET(int.Parse(rw["acc_id"].ToString()));
                        Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + accs.ACC_NUMBER + " " + accs.ACC_NAME + " بتاريخ " + rw["deb_date"].ToString());
                        return;

                    }
                }
                else
                {
                    if ((DateTime)rw["deb_date"] >= browse_debit.deb_date || (DateTime)rw["deb_date"] >= dtp_date.Value.Date)
                    {
                        var accs = DAL.DAL_ACCOUNT.GET(int.Parse(rw["acc_id"].ToString()));
                        Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + accs.ACC_NUMBER + " " + accs.ACC_NAME + " بتاريخ " + rw["deb_date"].ToString());
                        return;
                    }


                }
            }


            if (browse_debit.deb_id == -1)
            {
                // A null result returns without a message. -1 shows the duplicate voucher-number
                // error. Any other value is the new voucher's id.
                int? local_bil_id = DAL.DAL_Debit.Debit_Add(dbt1);
                if (local_bil_id == null) return;
                if (local_bil_id != -1)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة " + Text + " رقم: " + dbt1.voucher_number);
                    dbt1.deb_id = local_bil_id.Value;
                    browse_debit = dbt1;



                    // The new id is added to dt_ids and the list is re-sorted. ToTable returns a
                    // new table, so bs is bound again to its view.
                    DataRow row = dt_ids.NewRow();
                    row["deb_id"] = local_bil_id;
                    row["voucher_number"] = dbt1.voucher_number;
                    dt_ids.Rows.Add(row);
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "voucher_number ASC";
                    dt_ids = dv.ToTable();
                    bs.DataSource = dt_ids.DefaultView;
                    usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
                    Program.main_form_refernce.Reload_Data();
                    has_changes = false;
                    // The after_debit_add setting chooses between starting a fresh voucher and
                    // staying on the one just saved, with the toolbar switched to edit mode.
                    if (DAL.DAL_GENERAL.current_settings.after_debit_add)
                    {
                        btn_new_Click();
                    }
                    else
                    {
                        DataRow[] rows = dt_ids.Select("deb_id=" + local_bil_id);
                        int pos1 = dt_ids.Rows.IndexOf(rows[0]);
                        bs.Position = pos1;
                        fnDisplayPosition();
                        usc_toolbar1.tsb_delete.Enabled = true;
                        usc_toolbar1.tsb_save.Text = "تعديل";
                        usc_toolbar1.tsb_save.ImageOptions.Image = Resources.saveto_32x32;

                    }
                }
                else Program.Message_Error(this, "رقم سند مكرر");

            }
            else
            {
                string local_cnt_id = "";
                // A null result returns without a message, false shows the duplicate
                // voucher-number error, and true continues.
                bool? result = DAL.DAL_Debit.Debit_Update(dbt1, local_cnt_id);
                if (result == null) return;
                if (result.Value)
                {

                    Program.main_form_refernce.frm_message.show(this, "تم تعديل " + Text + " رقم: " + browse_debit.voucher_number);
                    browse_debit = dbt1;
                    // The list row takes the possibly changed voucher number, and the list is
                    // re-sorted so the voucher's position can be found again.
                    DataRow[] rows = dt_ids.Select("deb_id=" + browse_debit.deb_id);
                    rows[0]["voucher_number"] = browse_debit.voucher_number;
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "voucher_number ASC";
                    dt_ids = dv.ToTable();
                    if (DAL.DAL_GENERAL.current_settings.after_debit_update)
                        btn_new_Click();
                    else
                    {
                        // The focused line is remembered across fnDisplayPosition, which clears
                        // and reloads the grid, and restored when it was a valid row.
                        int temp_row = dgv_details.FocusedRowHandle;
                        rows = dt_ids.Select("deb_id=" + browse_debit.deb_id);
                        int pos1 = dt_ids.Rows.IndexOf(rows[0]);
                        bs.Position = pos1;
                        usc_toolbar1.txt_index.Text = (pos1 + 1).ToString();
                        fnDisplayPosition();
                        if (temp_row > -1) dgv_details.FocusedRowHandle = temp_row;
                    }
                    Program.main_form_refernce.Reload_Data();


                }
                else Program.Message_Error(this, "رقم سند مكرر");
            }
            Program.main_form_refernce.Fill_dgv_Accounts();
            //  تحدبث الصناديق
            if (Application.OpenForms["frm_Debit_Box"] != null)
            {
                frm_Debit_Box box = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
                box.Search();
            }
            // تحديث حساب معلم
            if (Application.OpenForms["frm_Account_Teacher"] != null)
            {
                frm_Account_Teacher teacher = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
                teacher.Search();
            }
        }
        /// <summary>
        /// Deletes the shown voucher. It stops on a file lock, a missing "_delete" permission, or a
        /// balance match on any of the voucher's stored accounts dated on or after the voucher
        /// date. The user must then confirm.
        /// </summary>
        private void btn_delete_Click()
        {
            if (General.Check_File_Lock(this)) return;
            if (!Program.Has_Prmission(sett.form_id + "_delete", true)) return;

            string local_accs = "-1";
            foreach (DataRow rw in browse_debit.dt_dets.Rows)
            {
                local_accs = local_accs + "," + rw["acc_id"].ToString();
            }
            DataTable dt = DAL.DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(local_accs);
            foreach (DataRow rw in dt.Rows)
            {
                if ((DateTime)rw["deb_date"] >= browse_debit.deb_date)
                {
                    var accs = DAL.DAL_ACCOUNT.GET(int.Parse(rw["acc_id"].ToString()));
                    Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + accs.ACC_NUMBER + " " + accs.ACC_NAME + " بتاريخ " + rw["deb_date"].ToString());
                    return;

                }
            }
            string message = "";
            // The text the user enters in the confirmation dialog is passed to Debit_Delete with
            // the id.
            if (!frm_Message_Question.show("هل تريد بالفعل حذف " + Text + " المحدد؟", out message)) return;
            bool? result = DAL.DAL_Debit.Debit_Delete(browse_debit.deb_id, message);

            if (result == null) return;
            if (result.Value)
            {
                // has_changes is cleared before btn_new_Click, so its Changes_Check does not offer
                // to save the voucher just deleted.
                has_changes = false;
                Program.main_form_refernce.frm_message.show(this, "تم حذف سند القيد رقم: " + browse_debit.deb_number);
                Fill_ids();
                btn_new_Click();
                Program.main_form_refernce.Reload_Data();
            }
            else Program.Message_Error(this, "Error");
            Program.main_form_refernce.Fill_dgv_Accounts();

            if (Application.OpenForms["frm_Debit_Box"] != null)
            {
                frm_Debit_Box box = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
                box.Search();
            }
            // تحديث حساب معلم
            if (Application.OpenForms["frm_Account_Teacher"] != null)
            {
                frm_Account_Teacher teacher = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
                teacher.Search();
            }
        }
        /// <summary>
        /// Printing needs a saved voucher. It opens the print dialog for the "command" report in
        /// view mode, keyed by deb_id.
        /// </summary>
        private void btn_print_Click()
        {
            if (browse_debit.deb_id == -1)
            {
                Program.Message_Error(this, "احفظ الأمر اولا");
                return;
            }
            MODEL.PrintOptions prnt = new MODEL.PrintOptions();
            prnt.report_type = "command";
            prnt.print_type = "view";
            prnt.Parms = null;
            prnt.doc_id = browse_debit.deb_id;
            prnt.setting_form = DAL.DAL_SETTING.Setting_Form_Get("command");
            frm_Message_Print frm = new frm_Message_Print(prnt);
            DialogResult dr = frm.ShowDialog(this);

        }
        /// <summary>
        /// Copies the voucher on screen into the shared DAL_GENERAL.copy_Command slot, in the line
        /// layout Fill_Fields reads, so this form or another command form can paste it.
        /// </summary>
        private void tsb_copy_Click()
        {
            int rows_maduin = 0;
            int rows_loaner = 0;
            int current_maduin = -1;
            int current_loaner = -1;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value("det_acc_id", i) != DBNull.Value && get_dgv_value("det_loaner", i) != DBNull.Value)
                {
                    if ((decimal.Parse(get_dgv_value("det_loaner", i).ToString()) != 0))
                    {
                        rows_maduin = rows_maduin + 1;
                        current_maduin = i;
                    }
                    else
                    {
                        rows_loaner = rows_loaner + 1;
                        current_loaner = i;
                    }

                }
            }
            int current_acc = -1;
            if (rows_maduin > 1 && rows_loaner > 1) current_acc = -1;
            if (rows_maduin == 1 && rows_loaner == 1) current_acc = 0;
            else if (rows_maduin == 1) current_acc = int.Parse(get_dgv_value("det_acc_id", current_maduin).ToString());
            else if (rows_loaner == 1) current_acc = int.Parse(get_dgv_value("det_acc_id", current_loaner).ToString());

            MODEL.Debit myDocument = new MODEL.Debit();
            myDocument.deb_id = browse_debit.deb_id;
            myDocument.acc_id = usc_account1.GetValue();
            myDocument.deb_date = dtp_date.Value.Date;
            myDocument.deb_note = txt_note.Text;
            // deb_number is taken from the typed voucher number.
            myDocument.deb_number = int.Parse(txt_bil_no.Text);
            myDocument.deb_note = txt_note.Text;
            myDocument.ty = sett.form_kind;
            myDocument.cur_id = (int)cbo_currency.SelectedValue;
            myDocument.cur_price = decimal.Parse(txt_cur_price.Text);
            DataTable dt_dets = new DataTable();
            dt_dets.Columns.Add("det_maduin", typeof(decimal));
            dt_dets.Columns.Add("det_loaner", typeof(decimal));
            dt_dets.Columns.Add("ACC_ID", typeof(int));
            dt_dets.Columns.Add("det_note", typeof(string));
            dt_dets.Columns.Add("cur_id", typeof(int));
            dt_dets.Columns.Add("cur_price", typeof(decimal));
            dt_dets.Columns.Add("acc_id2", typeof(int));
            dt_dets.Columns.Add("acc_number", typeof(int));
            dt_dets.Columns.Add("acc_name", typeof(string));
            dt_dets.Columns.Add("acc_name2", typeof(string));
            dt_dets.Columns.Add("cur_name", typeof(string));
            dt_dets.Columns.Add("det_kind", typeof(string));
            dt_dets.Columns.Add("det_document_number", typeof(string));
            dt_dets.Columns.Add("det_document_date", typeof(DateTime));
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value("det_maduin", i) != DBNull.Value)
                {
                    DataRow row = dt_dets.NewRow();
                    row["det_maduin"] = get_dgv_value("det_maduin", i);
                    row["det_loaner"] = get_dgv_value("det_loaner", i);
                    // A line without an account keeps ACC_ID as DBNull, and no account lookup is
                    // made for it.
                    row["ACC_ID"] = get_dgv_value("det_acc_id", i) == DBNull.Value ? (object)DBNull.Value : int.Parse(get_dgv_value("det_acc_id", i).ToString());
                    row["cur_id"] = get_dgv_value("cur_id", i);
                    row["cur_price"] = get_dgv_value("cur_price", i);
                    row["det_note"] = get_dgv_value("det_note", i);
                    row["cur_name"] = get_dgv_value("cur_name", i);
                    if (row["ACC_ID"] != DBNull.Value)
                    {
                        // Account number and name are looked up and stored with the line, because
                        // Fill_Fields builds the account text from acc_number and acc_name when
                        // pasting.
                        MODEL.ACCOUNT accs = DAL.DAL_ACCOUNT.GET((int)row["ACC_ID"]);
                        row["acc_number"] = accs.ACC_NUMBER;
                        row["acc_name"] = accs.ACC_NAME;

                    }
                    if (row["ACC_ID2"] != DBNull.Value)
                    {
                        MODEL.ACCOUNT accs = DAL.DAL_ACCOUNT.GET((int)row["ACC_ID2"]);
                        row["acc_number2"] = accs.ACC_NUMBER;
                        row["acc_name2"] = accs.ACC_NAME;
                    }
                    row["det_document_number"] = get_dgv_value("det_document_number", i);
                    row["det_document_date"] = get_dgv_value("det_document_date", i);
                    dt_dets.Rows.Add(row);

                }
            }
            myDocument.dt_dets = dt_dets;
            // The shared slot holds one copy, so a new copy replaces the previous one for every
            // form.
            DAL.DAL_GENERAL.copy_Command = myDocument;
            usc_toolbar1.tsb_past.Enabled = true;
        }

        /// <summary>
        /// Pastes the shared copy as an unsaved voucher through Fill_Fields. browse_debit becomes
        /// the shared object itself, so its deb_id is set to -1 there as well.
        /// </summary>
        private void tsb_past_Click()
        {
            MODEL.Debit temp_doc = browse_debit;
            browse_debit = DAL.DAL_GENERAL.copy_Command;
            browse_debit.deb_id = -1;
            Fill_Fields();
            // The pasted voucher is always unsaved, so a new voucher number is drawn, also when
            // pasting over a stored voucher.
            if (browse_debit.deb_id == -1)
            {
                txt_bil_no.Text = DAL.DAL_Debit.Voucher_New_NO(sett.form_id).ToString();

                usc_toolbar1.tsb_save.Text = "اضافة";
                usc_toolbar1.tsb_save.ImageOptions.Image = Resources.saveas_32x32;
            }
        }

        private void tsb_close_Click()
        {
            Close();
        }

        /// <summary>
        /// Opens the attachment dialog for this voucher's id under the "debit" kind, as a modal
        /// child.
        /// </summary>
        private void tsb_attachment_ItemClick()
        {
            frm_Attachment f = new frm_Attachment(browse_debit.deb_id, "debit");
            f.ShowDialog(this);
        }

        /// <summary>
        /// Opens the column chooser and moves it to the form's left edge, keeping its vertical
        /// position.
        /// </summary>
        private void btn_setting_fields_Click()
        {
            dgv_details.ShowCustomization();
            dgv_details.CustomizationForm.Location = new Point(Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
        }

        /// <summary>
        /// Exports the grid to Excel with a header line of voucher number and date. A two-row table
        /// in the template schema carries the debit total in its first row and the credit total in
        /// its second.
        /// </summary>
        private void tsb_excel_export_Click()
        {
            string value11 = "الرقم: " + txt_bil_no.Text + "  التاريخ: " + dtp_date.Value.ToShortDateString();
            DataTable dt_print = dt.Clone();
            DataRow row1 = dt_print.NewRow();
            row1["det_maduin"] = txt_maduin.Text;
            dt_print.Rows.Add(row1);
            DataRow row2 = dt_print.NewRow();
            row2["det_loaner"] = txt_loaner.Text;
            dt_print.Rows.Add(row2);
            // Build_Debit is called here only to check that the voucher has lines before the
            // export form opens.
            MODEL.Debit dbt1 = Build_Debit();
            if (dbt1.dt_dets.Rows.Count == 0)
            {
                Program.Message_Error(this, "يرجى ادخال بنود السند أولا");
                return;
            }
            frm_ExportToExcel f = new frm_ExportToExcel("سند قيد " + this.Text, dgv_details, dt_print, value11);
            f.Show();
        }

        /// <summary>
        /// Opens the general debit form on this voucher's id, using the form id stored for the
        /// "debit" settings.
        /// </summary>
        private void tsb_debit_Click()
        {
            Program.open_debit(this, browse_debit.deb_id, DAL.DAL_SETTING.Setting_Form_Get("debit").form_id);
        }
        /// <summary>
        /// Moves to the next saved voucher unless Changes_Check aborts or the list is empty.
        /// </summary>
        private void tsb_next_Click()
        {

            if (Changes_Check()) return;
            if (dt_ids.Rows.Count == 0)
                return;
            bs.MoveNext();
            fnDisplayPosition();


        }

        /// <summary>
        /// From an unsaved voucher, previous jumps to the last saved voucher. From a saved one, it
        /// steps back unless it is already at the first.
        /// </summary>
        private void tsb_prev_Click()
        {
            if (Changes_Check()) return;
            if (dt_ids.Rows.Count == 0)
                return;
            if (browse_debit.deb_id == -1)
            {
                bs.Position = dt_ids.Rows.Count - 1;
                fnDisplayPosition();
            }
            else if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }

        }

        /// <summary>
        /// Jumps to the last saved voucher unless Changes_Check aborts.
        /// </summary>
        private void tsb_last_Click()
        {
            if (Changes_Check()) return;
            bs.MoveLast();
            fnDisplayPosition();

        }

        /// <summary>
        /// Jumps to the first saved voucher unless Changes_Check aborts.
        /// </summary>
        private void tsb_first_Click()
        {
            if (Changes_Check()) return;
            bs.MoveFirst();
            fnDisplayPosition();

        }
        /// <summary>
        /// Shows the voucher at bs.Position. Clear_Fields runs first, so Fill_Fields writes into a
        /// blank copy. The navigation buttons then follow the position: with 5 vouchers at position
        /// 4, next and last are disabled and previous and first are enabled.
        /// </summary>
        private void fnDisplayPosition()
        {
            Clear_Fields();
            usc_toolbar1.txt_index.Text = (bs.Position + 1).ToString();
            int bil_id;
            // With no saved vouchers, a blank new voucher is shown instead of loading one.
            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click();
            }
            else
            {
                bil_id = int.Parse(dt_ids.Rows[bs.Position]["deb_id"].ToString());
                browse_debit = DAL.DAL_Debit.Debit_Get(bil_id);
                Fill_Fields();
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
        }


        private void men_row_new_Click(object sender, EventArgs e)
        {
            DataTable local_dt = grd_details.DataSource as DataTable;
            DataRow newRow = local_dt.NewRow();
            // The blank line goes directly below the focused line, or at the top with none focused.
            local_dt.Rows.InsertAt(newRow, Math.Max(dgv_details.FocusedRowHandle + 1, 0));
        }

        /// <summary>
        /// Deletes the focused line and pushes a delete_row entry. Lines of kind "bill0" are
        /// refused.
        /// </summary>
        private void men_row_delete_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            if (get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString() == "bill0")
            {
                Program.Message_Error(this, "لايمكن حذف قيد بضاعة اول المدة");
                return;
            }
            General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
            ar_op.Add("delete_row," + dgv_details.FocusedRowHandle.ToString());
            int cur_handle = dgv_details.FocusedRowHandle;

            // The copied table is used only to create a detached row with the same schema. That
            // row holds a snapshot of the deleted line's values, which undo inserts back at the
            // same index.
            DataTable temp_dt = (grd_details.DataSource as DataTable).Copy();
            DataRow temp_row = temp_dt.NewRow();
            foreach (GridColumn col in dgv_details.Columns)
                temp_row[col.FieldName] = get_dgv_value(col.FieldName, cur_handle);
            ar_value.Add(temp_row);
            ar_value2.Add("");
            ar_cuurent_index = ar_value.Count - 1;
            dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
            Calculate_Sum();
            txt_search.Visible = false;
            pnl_material.Visible = false;
            has_changes = true;
        }

        /// <summary>
        /// Inserts a duplicate of the focused line right below it and pushes an add_material entry
        /// for index cur_handle + 1. Lines of kind "bill0" are refused.
        /// </summary>
        private void men_row_copy_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            if (get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString() == "bill0")
            {
                Program.Message_Error(this, "لايمكن تكرار قيد بضاعة اول المدة");
                return;
            }
            int cur_handle = dgv_details.FocusedRowHandle;

            DataTable local_dt = grd_details.DataSource as DataTable;
            DataRow newRow = local_dt.NewRow();
            for (int i = 0; i < local_dt.Columns.Count; i++)
                newRow[i] = get_dgv_value(local_dt.Columns[i].ColumnName, cur_handle);
            local_dt.Rows.InsertAt(newRow, cur_handle + 1);
            Calculate_Sum();

            // A second detached snapshot of the same line is stored, so undo can delete row
            // cur_handle + 1 and redo can insert the snapshot there again.
            DataTable temp_dt = (grd_details.DataSource as DataTable).Copy();
            DataRow temp_row = local_dt.NewRow();
            for (int i = 0; i < temp_dt.Columns.Count; i++)
                temp_row[i] = get_dgv_value(temp_dt.Columns[i].ColumnName, cur_handle);

            General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
            ar_op.Add("add_material," + (cur_handle + 1).ToString());

            ar_value.Add(temp_row);
            ar_value2.Add("");
            ar_cuurent_index = ar_value.Count - 1;
            has_changes = true;
        }



        /// <summary>
        /// Opens the account statement for the focused line's main account, with the form's Owner
        /// as parent. A line without an account does nothing.
        /// </summary>
        private void men_account_teacher_Click(object sender, EventArgs e)
        {
            if (get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle) == DBNull.Value) return;
            else
            {
                General.Open_Account_Techer(Owner, int.Parse(get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle).ToString()));
              
            }
        }
        /// <summary>
        /// Reverts the entry at ar_cuurent_index. delete_row inserts the snapshot back,
        /// add_material deletes the added row, the account operations restore the previous id and
        /// text, and any other operation writes the old value back into its column.
        /// </summary>
        private void men_undo_Click(object sender, EventArgs e)
        {
            // -1 means nothing is left to undo. An index equal to the list count is pulled back
            // to the last entry first.
            if (ar_cuurent_index == -1) return;
            if (ar_cuurent_index == ar_op.Count) ar_cuurent_index = ar_cuurent_index - 1;
            string[] ss = ar_op[ar_cuurent_index].ToString().Split(',');
            if (ss[0] == "delete_row")
            {
                DataRow row = (DataRow)ar_value[ar_cuurent_index];
                DataTable dt1 = grd_details.DataSource as DataTable;
                DataRow newRow = dt1.NewRow();
                for (int i = 0; i < dgv_details.Columns.Count; i++)
                    newRow[dgv_details.Columns[i].FieldName] = row[dgv_details.Columns[i].FieldName];
                int local_value = int.Parse(ss[1]);
                dt1.Rows.InsertAt(newRow, local_value);

            }
            else if (ss[0] == "add_material")
            {
                dgv_details.DeleteRow(int.Parse(ss[1]));
            }
            else if (ss[0] == "update_account")
            {
                string col_name = ss[2];
                int local_row = int.Parse(ss[1]);
                // An empty old value (DBNull turns into an empty string) means the line had no
                // account, so both the id and the text are cleared.
                if (ar_value[ar_cuurent_index].ToString().Length == 0)
                {
                    dgv_SetValue(local_row, "det_acc_id", DBNull.Value);
                    dgv_SetValue(local_row, "det_acc", DBNull.Value);

                }
                else
                {
                    int local_acc_id = int.Parse(ar_value[ar_cuurent_index].ToString());
                    MODEL.ACCOUNT act = DAL.DAL_ACCOUNT.GET(local_acc_id);
                    // col_name is "det_acc" here, so the id is written there first. The next two
                    // writes then put the number and name into det_acc and the id into det_acc_id.
                    dgv_SetValue(local_row, col_name, ar_value[ar_cuurent_index]);
                    dgv_SetValue(local_row, "det_acc", act.ACC_NUMBER.ToString() + " " + act.ACC_NAME);
                    dgv_SetValue(local_row, "det_acc_id", local_acc_id);

                }
                dgv_details.FocusedColumn = det_acc;
                dgv_details.FocusedRowHandle = int.Parse(ss[1]);
            }
            else if (ss[0] == "update_account2")
            {
                string col_name = ss[2];
                int local_row = int.Parse(ss[1]);
                if (ar_value[ar_cuurent_index].ToString().Length == 0)
                {
                    dgv_SetValue(local_row, "det_acc_id2", DBNull.Value);
                    dgv_SetValue(local_row, "det_acc2", DBNull.Value);

                }
                else
                {
                    int local_acc_id = int.Parse(ar_value[ar_cuurent_index].ToString());
                    MODEL.ACCOUNT act = DAL.DAL_ACCOUNT.GET(local_acc_id);
                    dgv_SetValue(local_row, col_name, ar_value[ar_cuurent_index]);
                    dgv_SetValue(local_row, "det_acc2", act.ACC_NUMBER.ToString() + " " + act.ACC_NAME);
                    dgv_SetValue(local_row, "det_acc_id2", local_acc_id);

                }
                dgv_details.FocusedColumn = det_acc2;
                dgv_details.FocusedRowHandle = int.Parse(ss[1]);
            }
            else
            {
                // Value edits, logged as "updat_value". The entry stores the column Name, and it
                // is used as a field name. This works because each details column's Name equals
                // its FieldName.
                string col_name = ss[2];
                int local_row = int.Parse(ss[1]);
                dgv_SetValue(local_row, col_name, ar_value[ar_cuurent_index]);
                dgv_details.FocusedColumn = dgv_details.Columns[ss[2]];
                dgv_details.FocusedRowHandle = int.Parse(ss[1]);
            }
            // The index moves back one entry, so redo re-applies the entry at the new index plus
            // one.
            ar_cuurent_index = ar_cuurent_index - 1;
            Calculate_Sum();
            has_changes = true;
        }
        private void men_redo_Click(object sender, EventArgs e)
        {
            // Redo steps from ar_cuurent_index, the last applied entry, onto the next one and
            // reapplies ar_value2, its new value. It stops when there is no next entry.
            if (ar_cuurent_index + 1 >= ar_op.Count || ar_op.Count == 0) return;
            ar_cuurent_index++;
            string[] ss = ar_op[ar_cuurent_index].ToString().Split(',');
            // Redo mirrors undo: delete_row deletes the row again, and add_material inserts the
            // stored snapshot again at the logged index.
            if (ss[0] == "delete_row")
            {
                dgv_details.DeleteRow(int.Parse(ss[1]));

            }
            else if (ss[0] == "add_material")
            {
                DataRow row = (DataRow)ar_value[ar_cuurent_index];
                DataTable dt1 = grd_details.DataSource as DataTable;
                DataRow newRow = dt1.NewRow();
                for (int i = 0; i < dgv_details.Columns.Count; i++)
                    newRow[dgv_details.Columns[i].FieldName] = row[dgv_details.Columns[i].FieldName];
                int local_value = int.Parse(ss[1]);
                dt1.Rows.InsertAt(newRow, local_value);
            }
            else if (ss[0] == "update_account")
            {
                string col_name = ss[2];
                int local_row = int.Parse(ss[1]);
                // An empty new value, such as the DBNull logged by the Delete key, clears the
                // account.
                if (ar_value2[ar_cuurent_index].ToString().Length == 0)
                {
                    dgv_SetValue(local_row, "det_acc_id", DBNull.Value);
                    dgv_SetValue(local_row, "det_acc", DBNull.Value);

                }
                else
                {
                    int local_acc_id = int.Parse(ar_value2[ar_cuurent_index].ToString());
                    MODEL.ACCOUNT act = DAL.DAL_ACCOUNT.GET(local_acc_id);
                    dgv_SetValue(local_row, col_name, ar_value2[ar_cuurent_index]);
                    dgv_SetValue(local_row, "det_acc", act.ACC_NUMBER.ToString() + " " + act.ACC_NAME);
                    dgv_SetValue(local_row, "det_acc_id", local_acc_id);

                }
                dgv_details.FocusedColumn = det_acc;
                dgv_details.FocusedRowHandle = int.Parse(ss[1]);

            }
            else if (ss[0] == "update_account2")
            {
                string col_name = ss[2];
                int local_row = int.Parse(ss[1]);
                if (ar_value2[ar_cuurent_index].ToString().Length == 0)
                {
                    dgv_SetValue(local_row, "det_acc_id2", DBNull.Value);
                    dgv_SetValue(local_row, "det_acc2", DBNull.Value);

                }
                else
                {
                    int local_acc_id = int.Parse(ar_value2[ar_cuurent_index].ToString());
                    MODEL.ACCOUNT act = DAL.DAL_ACCOUNT.GET(local_acc_id);
                    dgv_SetValue(local_row, col_name, ar_value2[ar_cuurent_index]);
                    dgv_SetValue(local_row, "det_acc2", act.ACC_NUMBER.ToString() + " " + act.ACC_NAME);
                    dgv_SetValue(local_row, "det_acc_id2", local_acc_id);

                }
                dgv_details.FocusedColumn = det_acc2;
                dgv_details.FocusedRowHandle = int.Parse(ss[1]);

            }
            else
            {
                string col_name = ss[2];
                int local_row = int.Parse(ss[1]);
                dgv_SetValue(local_row, col_name, ar_value2[ar_cuurent_index]);
                dgv_details.FocusedColumn = dgv_details.Columns[ss[2]];
                dgv_details.FocusedRowHandle = int.Parse(ss[1]);
            }
            // The index stays on the entry just redone, so the next undo reverts it.
            Calculate_Sum();
            has_changes = true;
        }






        /// <summary>
        /// Logs a typed edit for undo, using the active editor's old value and the new value. It
        /// then zeroes the opposite amount and recomputes the totals. Writes made through
        /// dgv_SetValue return at once because set_value is raised.
        /// </summary>
        private void dgv_details_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (set_value) return;
            has_changes = true;
            General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
            ar_op.Add("updat_value," + e.RowHandle.ToString() + "," + e.Column.Name);
            ar_value.Add(dgv_details.ActiveEditor.OldEditValue.ToString());
            ar_value2.Add(e.Value.ToString());
            ar_cuurent_index = ar_value.Count - 1;
            // The undo entry is logged even when no row is focused. Only the follow-up steps below
            // need a focused row.
            if (dgv_details.FocusedRowHandle < 0) return;
            string column_name = dgv_details.FocusedColumn.Name;
            // Typing a positive debit zeroes the credit, and the reverse: entering 50 as a debit
            // sets the credit to 0, which Check_Input relies on.
            if (column_name == "det_maduin")
            {

                if (get_dgv_value("det_maduin", e.RowHandle) != DBNull.Value)
                    if ((decimal)get_dgv_value("det_maduin", e.RowHandle) > 0) dgv_SetValue(e.RowHandle, "det_loaner", 0);
            }
            else if (column_name == "det_loaner")
            {
                if (get_dgv_value("det_loaner", e.RowHandle) != DBNull.Value)
                    if ((decimal)get_dgv_value("det_loaner", e.RowHandle) > 0) dgv_SetValue(e.RowHandle, "det_maduin", 0);
            }
            // A line with no currency id gets the first currency from dt_cur, with price 1.
            if (get_dgv_value("cur_id", e.RowHandle) == DBNull.Value)
            {
                dgv_SetValue(e.RowHandle, "cur_id", dt_cur.Rows[0]["cur_id"].ToString());
                dgv_SetValue(e.RowHandle, "cur_name", dt_cur.Rows[0]["cur_name"].ToString());
                dgv_SetValue(e.RowHandle, "cur_price", 1);
            }
            Calculate_Sum();
        }




        /// <summary>
        /// Opens the account search box over an empty det_acc or det_acc2 cell when it gains focus.
        /// A filled cell needs a double click instead. For voucher 1, lines of kind "bill0" never
        /// open it. dgv_details_FocusedRowChanged also calls this with null arguments.
        /// </summary>
        private void dgv_details_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (browse_debit.deb_id == 1 && get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString().Equals("bill0"))
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
            }
            else if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc") && get_dgv_value("det_acc", dgv_details.FocusedRowHandle) == DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = (GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellinfo = info.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc);
                if (cellinfo != null)
                {
                    Rectangle rect = cellinfo.CellValueRect;
                    // The search box takes the cell's visible width and the cell's position,
                    // offset by the grid's location inside the panel, so it covers the cell
                    // exactly.
                    txt_search.Width = dgv_details.Columns["det_acc"].VisibleWidth;
                    txt_search.Location = new System.Drawing.Point(grd_details.Location.X + rect.Left, grd_details.Location.Y + rect.Top);
                    // The list's right edge is aligned with the box's right edge, just below it. A
                    // box at x 700 and width 120 puts the 582-wide list at x 238. The list height
                    // reaches to 37 pixels above the form's bottom.
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    txt_search.Focus();
                    txt_search.Text = "";
                    txt_search.Visible = true;
                    txt_search.Focus();
                }

            }
            else if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc2") && get_dgv_value("det_acc2", dgv_details.FocusedRowHandle) == DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = (GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellinfo = info.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc2);
                if (cellinfo != null)
                {
                    Rectangle rect = cellinfo.CellValueRect;
                    txt_search.Width = dgv_details.Columns["det_acc2"].VisibleWidth;
                    txt_search.Location = new System.Drawing.Point(grd_details.Location.X + rect.Left, grd_details.Location.Y + rect.Top);
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    txt_search.Focus();
                    txt_search.Text = "";
                    txt_search.Visible = true;
                    txt_search.Focus();
                }

            }
            else
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
            }
        }
        /// <summary>
        /// A row change reruns the column logic, so moving into an empty account cell from another
        /// row also opens the search box.
        /// </summary>
        private void dgv_details_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            dgv_details_FocusedColumnChanged(null, null);
        }
        /// <summary>
        /// The total labels follow the visible widths of the amount columns, minus 2. The search
        /// box and list are hidden, because the cell they covered has moved.
        /// </summary>
        private void dgv_details_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
            txt_maduin.Width = txt_balance_madion.Width = det_maduin.VisibleWidth - 2;
            txt_loaner.Width = txt_balance_loaner.Width = det_loaner.VisibleWidth - 2;
        }
        /// <summary>
        /// Numbers the row indicator from 1. Negative handles show their absolute value. The header
        /// cell draws a fixed caption itself and marks the event handled. The int.MinValue handle
        /// is left to the grid.
        /// </summary>
        private void dgv_details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {

            if (e.RowHandle == int.MinValue) return;
            {

                if (e.RowHandle < 0) e.Info.DisplayText = ((-1) * e.RowHandle).ToString();
                else e.Info.DisplayText = (e.RowHandle + 1).ToString();
                if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
                {
                    e.Appearance.DrawBackground(e.Cache, e.Bounds);
                    e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                    e.Handled = true;
                }
            }

        }
        /// <summary>
        /// Scrolling moves the cell under the search box, so the box and list are hidden.
        /// </summary>
        private void dgv_details_TopRowChanged(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }



        /// <summary>
        /// Double-clicking a filled account cell reopens the search box over it, filled with the
        /// current text and fully selected, so typing replaces it.
        /// </summary>
        private void dgv_details_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            if (browse_debit.deb_id == 1 && get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString().Equals("bill0"))
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
            }
            else if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc") && get_dgv_value("det_acc", dgv_details.FocusedRowHandle) != DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = (GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellinfo = info.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc);
                if (cellinfo != null)
                {
                    Rectangle rect = cellinfo.CellValueRect;
                    txt_search.Width = dgv_details.Columns["det_acc"].VisibleWidth;
                    txt_search.Location = new System.Drawing.Point(grd_details.Location.X + rect.Left, grd_details.Location.Y + rect.Top);
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    txt_search.Text = get_dgv_value("det_acc", dgv_details.FocusedRowHandle).ToString();
                    txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                    txt_search.Visible = true;
                    txt_search.Focus();
                }

            }
            else if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc2") && get_dgv_value("det_acc2", dgv_details.FocusedRowHandle) != DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = (GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellinfo = info.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc2);
                if (cellinfo != null)
                {
                    Rectangle rect = cellinfo.CellValueRect;
                    txt_search.Width = dgv_details.Columns["det_acc2"].VisibleWidth;
                    txt_search.Location = new System.Drawing.Point(grd_details.Location.X + rect.Left, grd_details.Location.Y + rect.Top);
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    txt_search.Text = get_dgv_value("det_acc2", dgv_details.FocusedRowHandle).ToString();
                    txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                    txt_search.Visible = true;
                    txt_search.Focus();
                }

            }
        }
        /// <summary>
        /// Delete clears the focused cell with an undo entry. Account columns clear both the text
        /// and the id. Other editable columns need an open editor, and then the totals are
        /// recomputed.
        /// </summary>
        private void dgv_details_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && dgv_details.FocusedColumn != null)
            {
                if (dgv_details.FocusedColumn == det_acc)
                {
                    General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                    ar_op.Add("update_account," + dgv_details.FocusedRowHandle.ToString() + ",det_acc");
                    ar_value.Add(get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle));
                    // DBNull is logged as the new value. Redo reads it as an empty string and
                    // clears the account.
                    ar_value2.Add(DBNull.Value);
                    ar_cuurent_index = ar_value.Count - 1;
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", DBNull.Value);
                }
                else if (dgv_details.FocusedColumn == det_acc2)
                {
                    General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                    ar_op.Add("update_account2," + dgv_details.FocusedRowHandle.ToString() + ",det_acc2");
                    ar_value.Add(get_dgv_value("det_acc_id2", dgv_details.FocusedRowHandle));
                    ar_value2.Add(DBNull.Value);
                    ar_cuurent_index = ar_value.Count - 1;
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc2", DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id2", DBNull.Value);
                }
                else if (dgv_details.FocusedColumn.OptionsColumn.AllowEdit && dgv_details.ActiveEditor != null)
                {
                    General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                    ar_op.Add("updat_value," + dgv_details.FocusedRowHandle.ToString() + "," + dgv_details.FocusedColumn.Name);
                    ar_value.Add(dgv_details.ActiveEditor.OldEditValue.ToString());
                    ar_value2.Add(dgv_details.FocusedValue.ToString());
                    ar_cuurent_index = ar_value.Count - 1;
                    dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, DBNull.Value);
                    Calculate_Sum();
                }
            }
        }

        /// <summary>
        /// Keeps every row visible but records the first row that matches the find text, so the
        /// search jumps to a match instead of filtering lines out.
        /// </summary>
        private void dgv_details_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            e.Handled = true;
            if (e.Visible && current_row_search == -1)
                current_row_search = e.ListSourceRow;
            e.Visible = true;
        }

        /// <summary>
        /// Shows the search panel and attaches the custom row filter that keeps all lines visible.
        /// The account popup is hidden.
        /// </summary>
        private void men_search_Click(object sender, EventArgs e)
        {
            if (pnl_search.Visible == false)
            {
                dgv_details.CustomRowFilter += dgv_details_CustomRowFilter;
                pnl_search.Visible = true;
                pnl_material.Visible = false;
                txt_search.Visible = false;
            }
        }

        /// <summary>
        /// One-shot: it disables itself, then re-syncs the total label widths with the columns
        /// after the first layout.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            dgv_details_ColumnWidthChanged(null, null);
        }

        /// <summary>
        /// The search box and list sit over a grid cell, so both are hidden when a resize ends.
        /// </summary>
        private void frm_Debit_ResizeEnd(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }

        /// <summary>
        /// Both are hidden as soon as a resize starts as well.
        /// </summary>
        private void frm_Debit_ResizeBegin(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }

        /// <summary>
        /// The shortcut runs the toolbar's first action only when that button is enabled, so it
        /// follows the same navigation limits.
        /// </summary>
        private void men_first_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_first.Enabled) tsb_first_Click();
        }

        /// <summary>
        /// Runs the previous action only when its toolbar button is enabled.
        /// </summary>
        private void men_prev_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_prev.Enabled) tsb_prev_Click();
        }

        /// <summary>
        /// Runs the next action only when its toolbar button is enabled.
        /// </summary>
        private void men_next_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_next.Enabled) tsb_next_Click();
        }

        /// <summary>
        /// Runs the last action only when its toolbar button is enabled.
        /// </summary>
        private void men_last_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_last.Enabled) tsb_last_Click();
        }

        /// <summary>
        /// Unlike the other shortcuts, new is not gated on a toolbar button. Changes_Check inside
        /// btn_new_Click still applies.
        /// </summary>
        private void short_new_Click(object sender, EventArgs e)
        {
            btn_new_Click();
        }

        /// <summary>
        /// Saving by shortcut follows the toolbar save button's enabled state.
        /// </summary>
        private void short_save_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_save.Enabled) btn_save_Click();
        }

        /// <summary>
        /// Deleting by shortcut is allowed only while the toolbar delete button is enabled, which
        /// holds for saved vouchers.
        /// </summary>
        private void short_delete_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_delete.Enabled) btn_delete_Click();
        }

        /// <summary>
        /// Printing by shortcut is gated on the toolbar's preview button.
        /// </summary>
        private void short_print_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_preview.Enabled) btn_print_Click();
        }

        /// <summary>
        /// Moves to the debit cell of the last line with a debit amount, or to row 0 when there is
        /// none.
        /// </summary>
        private void men_short_end_Click(object sender, EventArgs e)
        {

            int local_row = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value("det_maduin", i) != DBNull.Value) local_row = i;
            dgv_details.FocusedColumn = det_maduin;
            dgv_details.FocusedRowHandle = local_row;
        }

        /// <summary>
        /// Moves to the debit cell of the first line.
        /// </summary>
        private void men_short_home_Click(object sender, EventArgs e)
        {
            dgv_details.FocusedColumn = det_maduin;
            dgv_details.FocusedRowHandle = 0;

        }

        /// <summary>
        /// Fills the focused line with the amount that balances all other lines. Lines without a
        /// currency id or price are skipped, and amounts are converted into the combo's currency
        /// before summing. Example: the other lines total debit 300 and credit 100, so the focused
        /// line gets credit 200 and debit 0.
        /// </summary>
        private void men_balance_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            if (get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString() == "bill0")
            {
                Program.Message_Error(this, "لايمكن تغيير قيد بضاعة اول المدة");
                return;
            }
            decimal Maduin1 = 0;
            decimal Loaner1 = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value("cur_id", i) != DBNull.Value && get_dgv_value("cur_price", i) != DBNull.Value && i != dgv_details.FocusedRowHandle)
                {
                    if (get_dgv_value("det_maduin", i) != DBNull.Value)
                    {
                        var mad = Math.Round(decimal.Parse(get_dgv_value("det_maduin", i).ToString()), DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        var cur_price1 = Math.Round(decimal.Parse(get_dgv_value("cur_price", i).ToString()), DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        var cur_id1 = int.Parse(get_dgv_value("cur_id", i).ToString());
                        // Conversions cover three cases: the same currency is added as is, a
                        // currency 1 line under combo 0 is multiplied by its own price, and a
                        // currency 0 line under combo 1 is divided by the header price and
                        // rounded. Other currency pairs are not added.
                        if (cur_id1 == (int)cbo_currency.SelectedValue)
                        {
                            Maduin1 = Maduin1 + mad;
                        }
                        else if ((int)cbo_currency.SelectedValue == 0 && cur_id1 == 1)
                        {
                            Maduin1 = Maduin1 + mad * cur_price1;
                        }
                        else if ((int)cbo_currency.SelectedValue == 1 && cur_id1 == 0)
                        {
                            Maduin1 = Maduin1 + Math.Round(mad / decimal.Parse(txt_cur_price.Text), DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        }
                    }
                    if (get_dgv_value("det_loaner", i) != DBNull.Value)
                    {
                        var led = Math.Round(decimal.Parse(get_dgv_value("det_loaner", i).ToString()), DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);

                        var cur_price1 = Math.Round(decimal.Parse(get_dgv_value("cur_price", i).ToString()), DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        var cur_id1 = int.Parse(get_dgv_value("cur_id", i).ToString());
                        if (cur_id1 == (int)cbo_currency.SelectedValue)
                        {
                            Loaner1 = Loaner1 + led;
                        }
                        else if ((int)cbo_currency.SelectedValue == 0 && cur_id1 == 1)
                        {
                            Loaner1 = Loaner1 + led * cur_price1;
                        }
                        else if ((int)cbo_currency.SelectedValue == 1 && cur_id1 == 0)
                        {
                            Loaner1 = Loaner1 + Math.Round(led / decimal.Parse(txt_cur_price.Text), DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        }
                    }
                }
            }
            // When the sums are equal, the else branch writes 0 to both amounts.
            if (Loaner1 > Maduin1)
            {

                dgv_SetValue(dgv_details.FocusedRowHandle, "det_maduin", Loaner1 - Maduin1);
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_loaner", 0);
            }
            else
            {
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_loaner", (Maduin1 - Loaner1));
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_maduin", 0);
            }
            Calculate_Sum();


        }

        /// <summary>
        /// Copies the value of the cell above into the focused cell and moves down. Account columns
        /// copy their id with the text, and an amount column zeroes the opposite amount. An open
        /// search box is closed first. Row 0 has nothing above it and is skipped.
        /// </summary>
        private void men_short_cell_copy_Click(object sender, EventArgs e)
        {
            if (txt_search.Visible)
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
                dgv_details.Focus();
            }
            if (grd_details.IsFocused)
            {
                if (!(dgv_details.FocusedRowHandle > 0)) return;
                dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, get_dgv_value(dgv_details.FocusedColumn.Name, dgv_details.FocusedRowHandle - 1));
                if (dgv_details.FocusedColumn == det_acc)
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle - 1));
                if (dgv_details.FocusedColumn == det_acc2)
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id2", get_dgv_value("det_acc_id2", dgv_details.FocusedRowHandle - 1));
                if (dgv_details.FocusedColumn == det_maduin)
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_loaner", 0);
                if (dgv_details.FocusedColumn == det_loaner)
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_maduin", 0);
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                dgv_details.Focus();
                Calculate_Sum();
            }

        }
        /// <summary>
        /// For voucher 1, cells of "bill0" lines open no editor unless the column is named
        /// cur_price.
        /// </summary>
        private void dgv_details_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (browse_debit.deb_id == 1)
            {
                if (get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString() == "bill0" && dgv_details.FocusedColumn.Name != "cur_price")
                { e.Cancel = true; return; }
            }

        }

        /// <summary>
        /// Lines of kind "bill0" are shaded Cornsilk, so these protected lines stand out.
        /// </summary>
        private void Dgv_details_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (get_dgv_value("det_kind", e.RowHandle) != DBNull.Value)
                if (get_dgv_value("det_kind", e.RowHandle).ToString() == "bill0") e.Appearance.BackColor = Color.Cornsilk;
        }

        /// <summary>
        /// Lets only digits, control keys and the dot into the price box. Check_Input still parses
        /// the result and rejects text that is not a number or is not above zero.
        /// </summary>
        private void Txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
            (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Return in the number box jumps to the saved voucher with that number. With no match, a
        /// saved voucher shows an error and a new one moves on to the next field.
        /// </summary>
        private void txt_bil_no_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int voucher_number;
                // Text that is not a number gives an empty match instead of an exception.
                DataRow[] rows = int.TryParse(txt_bil_no.Text, out voucher_number) ? dt_ids.Select("voucher_number=" + voucher_number.ToString()) : new DataRow[0];
                if (rows.Length == 0)
                {
                    if (browse_debit.deb_id != -1)
                        Program.Message_Error(this, "لا توجد فاتورة بهذا الرقم!");
                    else SendKeys.Send("{TAB}");
                }
                else
                {
                    // The list is re-sorted, then searched again, because the position has to be
                    // found in the sorted table before bs moves there.
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "voucher_number ASC";
                    dt_ids = dv.ToTable();
                    rows = dt_ids.Select("voucher_number=" + int.Parse(txt_bil_no.Text).ToString());
                    int pos1 = dt_ids.Rows.IndexOf(rows[0]);
                    bs.Position = pos1;
                    usc_toolbar1.txt_index.Text = (pos1 + 1).ToString();
                    fnDisplayPosition();
                }
            }

        }
    }
}
