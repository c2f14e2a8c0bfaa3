/*
 * Provides a DevExpress form for browsing and editing manufacturing pattern records held in a
 * MANFACT object. The constructor stores the requested record id, and the Load handler builds the
 * lookup sources, the blank detail and agent tables and the list of record ids, then wires the
 * toolbar. After that it either loads the requested record or starts a new one. Text, currency and
 * toolbar value events set the shared HAS_CHANGES flag, which Changes_Check reads when the form
 * closes. Navigation runs through dt_ids and the BindingSource bs, and the record-number box can
 * jump to any listed record.
 */
using DAL;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Man_Patern : DevExpress.XtraEditors.XtraForm
    {

        #region Controls
        private DevExpress.XtraEditors.PanelControl pnl_main;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Panel pnl_material;
        private DevExpress.XtraGrid.GridControl grd_material;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_materials;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_code;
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
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Columns.GridColumn mat_number;
        private DevExpress.XtraGrid.Columns.GridColumn mat_name;
        private DevExpress.XtraGrid.Columns.GridColumn det_quntity;
        private DevExpress.XtraGrid.Columns.GridColumn det_unit;
        private DevExpress.XtraGrid.Columns.GridColumn det_note;
        private DevExpress.XtraGrid.Columns.GridColumn str_id;
        private DevExpress.XtraGrid.Columns.GridColumn det_num;
        private DevExpress.XtraGrid.Columns.GridColumn mat_id;
        private DevExpress.XtraGrid.Columns.GridColumn str_name;
        private usc_toolbar usc_toolbar1;
        private DevExpress.XtraEditors.PanelControl kryptonHeaderGroup5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.ComboBox cbo_store_to;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbo_store_from;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_bil_no;
        private System.Windows.Forms.Label kryptonLabel1;
        private System.Windows.Forms.ComboBox cbo_currency;
        private System.Windows.Forms.Label kryptonLabel6;
        private System.Windows.Forms.Label kryptonLabel8;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.PanelControl pnl_notes;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_note;
        private DevExpress.XtraGrid.Columns.GridColumn det_kind_name;
        private DevExpress.XtraGrid.Columns.GridColumn det_kind;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_row_new;
        private System.Windows.Forms.ToolStripMenuItem men_row_delete;
        private System.Windows.Forms.ToolStripMenuItem men_row_copy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem men_material_card;
        private System.Windows.Forms.ToolStripMenuItem men_material_movement;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem men_refresh1;
        private System.Windows.Forms.ComboBox cbo_price_type;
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
        private System.Windows.Forms.ToolStripMenuItem بحثToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem تراجعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اعادةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem men_short_cell_copy;
        private System.Windows.Forms.ComboBox cbo_form_output;
        private System.Windows.Forms.ComboBox cbo_form_input;
        private DevExpress.XtraEditors.PanelControl groupBox1;
        private DevExpress.XtraGrid.Columns.GridColumn det_single_price;
        private DevExpress.XtraGrid.Columns.GridColumn det_price;
        private DevExpress.XtraGrid.GridControl grd_agents;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_agents;
        internal DevExpress.XtraGrid.Columns.GridColumn acc_id;
        internal DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Repository_AGENT;
        internal DevExpress.XtraGrid.Views.Grid.GridView RepositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn out_amount;
        private DevExpress.XtraGrid.Columns.GridColumn out_external;
        private DevExpress.XtraGrid.Columns.GridColumn out_note;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_account2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn acc_id2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_cost_material;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_cost_manfact;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_cost_final;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_sell_price;
        private DevExpress.XtraEditors.SimpleButton btn_calc_sell;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem men_delete;
        private System.Windows.Forms.ToolStripMenuItem men_account_teacher;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox txt_name;
        private DevExpress.XtraEditors.SimpleButton btn_search;
        private System.Windows.Forms.ToolStripMenuItem men_sum_quntity;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Define
        /// <summary>
        /// Template for the detail grid: Load defines its columns and adds 100 empty rows, and the
        /// grid is bound to a copy, so edits in the grid never reach this table.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();

        /// <summary>
        /// All stores as returned by DAL_DT.Store_All_Get; each store combo and the grid's store
        /// editor are filled from it.
        /// </summary>
        System.Data.DataTable dt_store = new System.Data.DataTable();
        /// <summary>
        /// Holds three columns (det_name, det_amount, det_percent) added in the constructor; no
        /// rows are added here.
        /// </summary>
        System.Data.DataTable dt_cal = new System.Data.DataTable();

        /// <summary>
        /// Combo editor for the detail grid's str_name column; it offers the store names from
        /// dt_store as plain text items.
        /// </summary>
        RepositoryItemComboBox Repository_Store;
        /// <summary>
        /// Combo editor for det_kind_name; it holds three fixed kind labels in the order added in
        /// Fill_All_cbo.
        /// </summary>
        RepositoryItemComboBox Repository_det_kind;
        bool set_value = false;
        /// <summary>
        /// The record currently shown. A BIL_ID of -1 marks a new, unsaved record, and Load,
        /// Changes_Check and txt_bil_no_KeyDown all branch on that value.
        /// </summary>
        MANFACT browse_bill = new MANFACT();
        Boolean go_back = false;
        bool Add_Items = false;

        /// <summary>
        /// BIL_ID and BIL_NUMBER of every pattern record. A row's index here has to match its
        /// position in bs, because record numbers are turned into navigation positions through that
        /// index.
        /// </summary>
        System.Data.DataTable dt_ids = new System.Data.DataTable();
        /// <summary>
        /// Navigation cursor bound to dt_ids.DefaultView; setting its Position selects the record
        /// to show.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Set by the text, currency and usc_valueChanged handlers. For an existing record,
        /// Changes_Check compares fields only while this flag is true.
        /// </summary>
        bool HAS_CHANGES = false;
        /// <summary>
        /// Backing table for the agents grid, with one row per account line: two account ids, an
        /// amount, a note and an external flag.
        /// </summary>
        System.Data.DataTable dt_out = new System.Data.DataTable();
        #endregion
        /// <summary>
        /// Takes the id of the record to open, or -1 to start a new one. It sets shortcut keys, the
        /// amount format and the currency list, and suspends layout on two panels; Load resumes
        /// that layout, so the two must stay paired. The id is only stored here, because the record
        /// itself is fetched in Load.
        /// </summary>
        public frm_Man_Patern(int BIL_ID)
        {
            InitializeComponent();
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");
            men_refresh1.ShortcutKeys = Program.local_Shortcut_Get("refresh");
            
            // Amounts in the agents grid use the configured quantity format string and the shared
            // numeric font.
            dgv_agents.Columns["out_amount"].DisplayFormat.FormatType = FormatType.Numeric;
            dgv_agents.Columns["out_amount"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
            dgv_agents.Columns["out_amount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv_agents.Columns["out_amount"].AppearanceCell.Font = Program.font_number;

            cbo_currency.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";
            // Selects the currency whose cur_id is 0 if one exists; Load sets this value again
            // after all other data is bound.
            cbo_currency.SelectedValue = 0;
            // With the after-enter setting on, Enter in the detail grid moves to the next row (see
            // grd_details_ProcessGridKey).
            if (DAL_GENERAL.current_settings.after_enter)
                grd_details.ProcessGridKey += new KeyEventHandler(grd_details_ProcessGridKey);
            tableLayoutPanel9.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            Program.form_Location_set(this);
            browse_bill.BIL_ID = BIL_ID;


            

            cbo_price_type.SelectedIndex = 0;
            dt_cal.Columns.Add("det_name", typeof(string));
            dt_cal.Columns.Add("det_amount", typeof(decimal));
            dt_cal.Columns.Add("det_percent", typeof(decimal));

        }
         /// <summary>
         /// Builds the rest of the form in a fixed order. Account lookups, form combos and stores
         /// come first, then the blank detail and agent tables, then the id list and the toolbar.
         /// Only after all of these exist is a record loaded or a new one started, because that
         /// step fills the controls and positions bs.
         /// </summary>
         private void frm_Man_Patern_Load(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in dgv_materials.Columns)
                col.AppearanceCell.Font = Program.font_menu;

            // Both account lookups share this one query result. Each editor gets its own copy, and
            // the acc_id column is hidden so only names show in the dropdown.
            System.Data.DataTable dt_Account = DAL_GENERAL.select("select acc_id,acc_number,acc_name from account where ACC_kind in(1,2)");
            Repository_AGENT.DataSource = dt_Account.Copy(); ;
            Repository_AGENT.DisplayMember = "acc_name";
            Repository_AGENT.ValueMember = "acc_id";
            Repository_AGENT.PopulateViewColumns();
            Repository_AGENT.View.Columns["acc_id"].Visible = false;
            Repository_AGENT.View.OptionsView.ShowColumnHeaders = false;
            Repository_AGENT.View.OptionsView.ShowIndicator = false;
            Repository_AGENT.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;


            System.Data.DataTable dt2_Account = dt_Account.Copy();
            dt2_Account.Columns["acc_id"].ColumnName = "acc_id2";
            repository_account2.DataSource = dt_Account.Copy(); ;
            repository_account2.DisplayMember = "acc_name";
            repository_account2.ValueMember = "acc_id";
            repository_account2.PopulateViewColumns();
            repository_account2.View.Columns["acc_id"].Visible = false;
            repository_account2.View.OptionsView.ShowColumnHeaders = false;
            repository_account2.View.OptionsView.ShowIndicator = false;
            repository_account2.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

            // The lookup's second button (index 1) clears the focused agent row's account (see
            // ButtonEdit_AGENT_ButtonClick).
            Repository_AGENT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit_AGENT_ButtonClick);

            cbo_form_input.DataSource = DAL_SETTING.Setting_Forms_All_Get("'input'");
            cbo_form_input.DisplayMember = "form_name";
            cbo_form_input.ValueMember = "form_id";
            // A selection is set only when the list has items, since SelectedIndex = 0 on an empty
            // combo would throw.
            if (cbo_form_input.Items.Count > 0)
                cbo_form_input.SelectedIndex = 0;

            cbo_form_output.DataSource= DAL_SETTING.Setting_Forms_All_Get("'output'");
            cbo_form_output.DisplayMember = "form_name";
            cbo_form_output.ValueMember = "form_id";
            if (cbo_form_output.Items.Count > 0)
                cbo_form_output.SelectedIndex = 0;


            txt_search.Font = Program.font_string;
            txt_search.BackColor = Program.focus_backcolor;
            txt_search.ForeColor = Program.focus_forecolor;
            // Restores the saved detail grid layout for this form; FormClosing saves it again
            // under the same form name.
            Program.dgv_Setting_Set(this.Name, ref dgv_details);
            Fill_All_cbo();
            // create columns for tabel to save fields enterd in it untill user adds it to database
            dt = new System.Data.DataTable();
            dt.Columns.Add("mat_number", typeof(String));
            dt.Columns.Add("mat_name", typeof(String));
            dt.Columns.Add("det_quntity", typeof(decimal));
            dt.Columns.Add("det_single_price", typeof(decimal));
            dt.Columns.Add("det_price", typeof(decimal));
            dt.Columns.Add("det_num", typeof(decimal));
            dt.Columns.Add("det_unit", typeof(String));
            dt.Columns.Add("str_name", typeof(String));
            dt.Columns.Add("mat_id", typeof(int));
            dt.Columns.Add("str_id", typeof(int));
            dt.Columns.Add("det_note", typeof(String));
            dt.Columns.Add("det_kind", typeof(int));
            dt.Columns.Add("det_kind_name", typeof(String));

            // 100 blank rows let the user type straight into the grid without adding rows first.
            for (int i = 0; i < 100; i++)
                dt.Rows.Add(dt.NewRow());
            grd_details.DataSource = dt.Copy();

            dt_out = new System.Data.DataTable();
            // The agents grid is bound to dt_out itself, not to a copy, so grid edits change
            // dt_out directly.
            dt_out.Columns.Add("acc_id2", typeof(int));
            dt_out.Columns.Add("acc_id", typeof(int));
            dt_out.Columns.Add("out_amount", typeof(decimal));
            dt_out.Columns.Add("out_note", typeof(string));
            dt_out.Columns.Add("out_external", typeof(bool));
            grd_agents.DataSource=dt_out;
            // Must run before a record is loaded, because the lookup by BIL_ID below reads dt_ids
            // and sets bs.Position.
            Fill_ids();
            RepositoryItemTextEdit repositoryQty = new RepositoryItemTextEdit();
            repositoryQty.Mask.MaskType = MaskType.Numeric;
            // Builds a fixed-point mask from the configured decimal count; for example, a setting
            // of 2 gives "f2", so quantities are typed with two decimals.
            repositoryQty.Mask.EditMask = "f" +
                DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString();
            det_quntity.ColumnEdit = repositoryQty;
            // Setting 1 shows the parent name next to the short name. Any other value shows only
            // the full name, sized like the detail grid's name column.
            if (DAL_GENERAL.current_settings.material_name_type == 1)
            {
                dgv_materials.Columns["parent_name"].Visible = true;
                dgv_materials.Columns["mat_full_name"].Visible = false;
                dgv_materials.Columns["mat_name"].Width = dgv_details.Columns["mat_name"].Width;
            }
            else
            {
                dgv_materials.Columns["parent_name"].Visible = false;
                dgv_materials.Columns["mat_full_name"].Visible = true;
                dgv_materials.Columns["mat_name"].Visible = false;
                dgv_materials.Columns["mat_full_name"].Width = dgv_details.Columns["mat_name"].Width;
            }
            // The material panel is 24 pixels plus the width of each visible column; for example,
            // visible widths 80, 200 and 60 give 364.
            pnl_material.Width = 24;
            for (int i = 0; i < dgv_materials.Columns.Count; i++)
                if (dgv_materials.Columns[i].Visible)
                    pnl_material.Width = pnl_material.Width + dgv_materials.Columns[i].Width;
            pnl_material.Visible = false;
            // The search box is sized to overlay the detail grid's name column, less 15 pixels.
            txt_search.Width = dgv_details.Columns["mat_name"].Width - 15;
            if (txt_search.Focused)
                dgv_details.Focus();
            else
                txt_search.Visible = false;

            usc_toolbar1.UC_ATTACHMENT += tsb_attachment_ItemClick;
            usc_toolbar1.UC_CLOSE += tsb_close_Click;
            usc_toolbar1.UC_COPY += tsb_copy_Click;
            usc_toolbar1.UC_PAST += tsb_past_Click;
            usc_toolbar1.UC_DELETE += btn_delete_Click;
            usc_toolbar1.UC_FIRST += tsb_first_Click;
            usc_toolbar1.UC_LAST += tsb_last_ItemClick;
            usc_toolbar1.UC_NEW += btn_new_Click;
            usc_toolbar1.UC_NEW_COPY += btn_new_copy_Click;
            usc_toolbar1.UC_NEXT += tsb_next_Click;
            usc_toolbar1.UC_PREV += tsb_prev_Click;
            usc_toolbar1.UC_PRINT += btn_print_Click;
            usc_toolbar1.UC_SAVE += btn_save_Click;
            usc_toolbar1.UC_EXPORT_EXCEL += tsb_excel_export_Click;
            usc_toolbar1.UC_SETTING_COLUMNS += btn_setting_fields_Click;
            // The toolbar handlers are attached before initlize, so they are in place once the
            // toolbar is set up for "man_patern".
            usc_toolbar1.initlize("man_patern");
            usc_toolbar1.men_security.Visible = false;
            usc_toolbar1.tsb_new_copy.Visible = true;
            Fill_Dgv_Material();
            cbo_currency.SelectedValue = 0;
            // For an existing id, the record is loaded and shown, then its row in dt_ids gives the
            // bs position and the 1-based index in the toolbar. For example, the third row gives
            // position 2 and shows "3".
            if (browse_bill.BIL_ID != -1)
            {
                MANFACT bill = DAL.DAL_MANFACT.BILL_GET_BY_ID(browse_bill.BIL_ID);
                browse_bill = bill;
                Fill_Bill_Fields();
                var rows = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID.ToString());
                int index = dt_ids.Rows.IndexOf(rows[0]);
                bs.Position = index;
                usc_toolbar1.txt_index.Text = (index + 1).ToString();
            }
            else
            {
                // Called with no arguments to start a fresh record when the form opened with -1.
                btn_new_Click();
            }
            this.ActiveControl = grd_details;
            dgv_details.OptionsSelection.MultiSelect = true;
            dgv_details.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            // Ends the layout suspension begun in the constructor.
            tableLayoutPanel9.ResumeLayout();
            tableLayoutPanel2.ResumeLayout();
            // These handlers are attached only now, so binding the store lists in Fill_All_cbo and
            // loading the record do not trigger them.
            cbo_store_from.SelectedIndexChanged += cbo_store_from_SelectedIndexChanged;
            cbo_store_to.SelectedIndexChanged += cbo_store_to_SelectedIndexChanged;
            usc_toolbar1.tsb_Debit.Visible = false;
            usc_toolbar1.tsb_setting.Visible = false;
        }
        /// <summary>
        /// The floating search box and material panel are positioned over grid cells, so they are
        /// hidden while the form is resized.
        /// </summary>
        private void frm_Bill_ResizeBegin(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }
        /// <summary>
        /// Closing is cancelled when Changes_Check returns true. Only when closing goes ahead are
        /// the window position and grid layout saved.
        /// </summary>
        private void frm_Bill_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Changes_Check())
            {
                e.Cancel = true;
            }
            else
            {
                Program.form_Location_Save(this);
                Program.dgv_Setting_Save(this.Name, dgv_details);
            }
        }
        private void frm_Man_Patern_FormClosed(object sender, FormClosedEventArgs e) { }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
        }


        /// <summary>
        /// Attached only when the after-enter setting is on; it moves focus to the next detail row
        /// on Enter.
        /// </summary>
        private void grd_details_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgv_details.MoveNext();
            }
        }
        /// <summary>
        /// Turns Enter into Tab so focus moves to the next control.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }
        /// <summary>
        /// Public so other code can mark the form as changed; it has the same effect as
        /// _TextChanged.
        /// </summary>
        public void usc_valueChanged()
        {
            HAS_CHANGES = true;
        }
        private void _TextChanged(object sender, EventArgs e)
        {
            HAS_CHANGES = true;
        }
        /// <summary>
        /// On Enter, jumps to the record with the typed number. An unknown number shows an error
        /// while an existing record is open, but on a new record it just moves focus on with Tab.
        /// </summary>
        private void txt_bil_no_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty box or any text that is not a whole number within int range finds no
                // rows and is handled like an unknown number.
                int bil_number;
                var rows = int.TryParse(txt_bil_no.Text, out bil_number)
                    ? dt_ids.Select("BIL_NUMBER=" + bil_number.ToString())
                    : new DataRow[0];
                if (rows.Length == 0)
                {
                    if (browse_bill.BIL_ID != -1)
                        Program.Message_Error(this, "لا يوجد نموذج بهذا الرقم!");
                    else
                        SendKeys.Send("{TAB}");
                }
                else
                {
                    // Sorting the view that bs is bound to and then rebuilding dt_ids from it
                    // keeps dt_ids indexes equal to bs positions. For example, with numbers 3, 1,
                    // 2 the order becomes 1, 2, 3, and typing 2 gives index 1, position 1 and
                    // index text "2".
                    var dv = dt_ids.DefaultView;
                    dv.Sort = "BIL_NUMBER ASC";
                    dt_ids = dv.ToTable();
                    rows = dt_ids.Select("BIL_NUMBER=" + int.Parse(txt_bil_no.Text).ToString());
                    int index = dt_ids.Rows.IndexOf(rows[0]);
                    bs.Position = index;
                    usc_toolbar1.txt_index.Text = (index + 1).ToString();
                    fnDisplayPosition();
                }
            }
        }
        private void cbo_currency_SelectedIndexChanged(object sender, EventArgs e)
        {
            HAS_CHANGES = true;
        }
        public void Enable_Past()
        {
            usc_toolbar1.tsb_past.Enabled = true;
        }

        /// <summary>
        /// Only the second button (index 1) does anything: it sets the focused agent row's acc_id2
        /// to DBNull.
        /// </summary>
        private void ButtonEdit_AGENT_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dgv_agents.SetRowCellValue(dgv_agents.FocusedRowHandle, "acc_id2", DBNull.Value);
            }
        }
        /// <summary>
        /// Shows another record's fields but sets BIL_ID to -1, so the form treats them as a new
        /// record, for example in Changes_Check's new-record branch.
        /// </summary>
        public void Fill_Fields_Only(MANFACT bill)
        {
            browse_bill = bill;
            browse_bill.BIL_ID = -1;
            Fill_Bill_Fields();
        }
        /// <summary>
        /// Scans the detail rows in order and focuses the name cell of the first row whose mat_id
        /// matches. Blank rows are skipped, and nothing changes when no row matches.
        /// </summary>
        public void Find_Material(int mat_id)
        {
            for (int j = 0; j < dgv_details.RowCount; j++)
            {
                if (get_dgv_value(j, "mat_id") != DBNull.Value)
                    if (int.Parse(get_dgv_value(j, "mat_id").ToString()) == mat_id)
                    {
                        dgv_details.FocusedColumn = mat_name;
                        dgv_details.FocusedRowHandle = j;
                        return;
                    }
            }
        }
        /// <summary>
        /// Returns true only when the user picks the cancel answer (result 2), which stops the form
        /// from closing. Answer 0 saves first and returns false; any other answer returns false
        /// without saving. For an existing record, only the note and record number are compared,
        /// and only while HAS_CHANGES is set. For a new record, any detail row with a material
        /// triggers the prompt.
        /// </summary>
        private bool Changes_Check()
        {

            if (HAS_CHANGES && browse_bill.BIL_ID != -1)
            {
                bool Changes = false;
                if (browse_bill.BIL_NOTE != txt_note.Text)
                    Changes = true;
                // An empty number box skips the number comparison.
                if (txt_bil_no.Text.Length > 0)
                {
                    if (browse_bill.BIL_NUMBER != decimal.Parse(txt_bil_no.Text))
                        Changes = true;
                }
                if (Changes)
                {
                    int result = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على هذا النموذج  هل تريد حفظ التغييرات ");
                    if (result == 0)
                        btn_save_Click();
                    else if (result == 2)
                        return true;
                }
            }
            else  if (browse_bill.BIL_ID == -1)
            {
                int count = 0;
                // Counts rows that hold a material; rows left blank from the 100-row template are
                // not counted.
                for (int j = 0; j < dgv_details.RowCount; j++)
                {
                    if (get_dgv_value(j, "mat_id") != DBNull.Value)
                    {
                        count++;
                    }
                }
                if (count > 0)
                {
                    int result = Program.Message_Quesion_Result(this, "لقد اضفت بنود على هذا النموذج هل تريد اضافة الفاتورة ");
                    if (result == 0)
                        btn_save_Click();
                    else if (result == 2)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Each store combo gets its own copy of dt_store. Two combos bound to one table would
        /// share a binding position, so choosing a store in one would change the other.
        /// </summary>
        private void Fill_All_cbo()
        {
            dt_store = DAL_DT.Store_All_Get();
            cbo_store_from.BeginUpdate();
            cbo_store_from.DataSource = dt_store.Copy();
            cbo_store_from.EndUpdate();

            cbo_store_to.BeginUpdate();
            cbo_store_to.DataSource = dt_store.Copy();
            cbo_store_to.EndUpdate();

            Repository_Store = new RepositoryItemComboBox();
            foreach (System.Data.DataRow row in dt_store.Rows)
            {
                Repository_Store.Items.Add(row["str_name"]);
            }
            str_name.ColumnEdit = Repository_Store;


            // Each kind is stored as its text label in det_kind_name, in the order added.
            Repository_det_kind = new RepositoryItemComboBox();
            Repository_det_kind.Items.Add("مادة اولية");
            Repository_det_kind.Items.Add("مادة نصف مصنعة");
            Repository_det_kind.Items.Add("مادة مصنعة");
            det_kind_name.ColumnEdit = Repository_det_kind;

        }
        /// <summary>
        /// Reloads every record id and number sorted by number, binds bs to the table's view and
        /// shows the record count on the toolbar.
        /// </summary>
        private void Fill_ids()
        {
            dt_ids = DAL_GENERAL.select("select BIL_ID,BIL_NUMBER  FROM MAN_PATERN "+
            " order by bil_number");
            bs.DataSource = dt_ids.DefaultView;
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
        }

        
    }
}
