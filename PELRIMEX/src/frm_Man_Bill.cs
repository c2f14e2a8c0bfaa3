/*
 * Edits one manufacturing bill. The screen has a details grid of material rows with quantity, unit
 * price, store and kind; a grid of account amounts; and header fields for stores, currency, price
 * type, date and pattern. The constructor prepares pieces that do not depend on the bill: number
 * formats, form lists, shortcut keys, the allowed date range, currencies and account lookups. The
 * Load handler builds the grid tables and fills the bill id list. It wires the toolbar, then
 * either opens the bill whose id was passed in or starts a new one. Moving between bills uses
 * dt_ids and the binding source position, which the toolbar, the shortcut menu items and the bill
 * number box all set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BarcodeLib;
using DAL;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using MODEL;
using System.Linq.Expressions;
using DAL;
using DevExpress.XtraBars.Docking;

namespace PELRIMEX
{
    public partial class frm_Man_Bill : DevExpress.XtraEditors.XtraForm
    {

        DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_Store;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_det_kind;
        DevExpress.XtraEditors.PanelControl pnl_main;
        private TextBox txt_search;
        private Panel pnl_material;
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
        private SimpleButton btn_cancel;
        private TableLayoutPanel tableLayoutPanel2;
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
        usc_toolbar usc_toolbar1;
        /// <summary>
        /// Template for the details grid. Load rebuilds it with blank rows and binds only a copy to
        /// the grid, so typing in the grid does not change this table.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dt_store = new DataTable();
        private DevExpress.XtraEditors.PanelControl kryptonHeaderGroup5;
        private TableLayoutPanel tableLayoutPanel9;
        private SeparatorControl separatorControl1;
        private ComboBox cbo_store_to;
        private Label label4;
        private ComboBox cbo_store_from;
        private Label label8;
        private TextBox txt_bil_no;
        private Label kryptonLabel1;
        private ComboBox cbo_currency;
        private TextBox txt_cur_price;
        private Label kryptonLabel6;
        private Label lbl_cur_price;
        private TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.PanelControl pnl_notes;
        private Label label12;
        private TextBox txt_note;
        private DevExpress.XtraGrid.Columns.GridColumn det_kind_name;
        private DevExpress.XtraGrid.Columns.GridColumn det_kind;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem men_row_new;
        private ToolStripMenuItem men_row_delete;
        private ToolStripMenuItem men_row_copy;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem men_material_card;
        private ToolStripMenuItem men_material_movement;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem men_refresh1;
        private Label label5;
        private Label label3;
        private Label label2;
        public TextBox txt_count;
        private DateTimePicker dtp_date;
        private CheckBox chk_debit;
        private DevExpress.XtraGrid.Columns.GridColumn det_single_price;
        private DevExpress.XtraGrid.Columns.GridColumn det_price;
        private Label label7;
        private ComboBox cbo_price_type;
        private Label label10;
        private Label label9;
        private TextBox txt_bill_number_input;
        private TextBox txt_bill_number_output;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn temp_quntity;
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
        private ToolStripMenuItem بحثToolStripMenuItem1;
        private ToolStripMenuItem تراجعToolStripMenuItem;
        private ToolStripMenuItem اعادةToolStripMenuItem;
        private ToolStripMenuItem men_short_cell_copy;
        usc_center usc_center1;

        /// <summary>
        /// BIL_ID -1 opens the form on a new bill. Any other value is loaded in Load and must exist
        /// in dt_ids.
        /// </summary>
        public frm_Man_Bill(int BIL_ID)
        {
            InitializeComponent();
            // These column settings must come after InitializeComponent, which creates the
            // out_amount column. Amounts are shown with the quantity format setting and the
            // numeric font.
            this.dgv_agents.Columns["out_amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dgv_agents.Columns["out_amount"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
            this.dgv_agents.Columns["out_amount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dgv_agents.Columns["out_amount"].AppearanceCell.Font = Program.font_number;

            // The argument carries its own single quotes. Index 0 is chosen only when the list has
            // rows, because setting SelectedIndex 0 on an empty combo throws.
            cbo_form_input.DataSource = DAL_SETTING.Setting_Forms_All_Get("'input'");
            cbo_form_input.DisplayMember = ("form_name");
            cbo_form_input.ValueMember = ("form_id");
            if (cbo_form_input.Items.Count > 0)
                cbo_form_input.SelectedIndex = 0;

            cbo_form_output.DataSource = DAL_SETTING.Setting_Forms_All_Get("'output'");
            cbo_form_output.DisplayMember = ("form_name");
            cbo_form_output.ValueMember = ("form_id");
            if (cbo_form_output.Items.Count > 0)
                cbo_form_output.SelectedIndex = 0;
            //ربط أزرار الشريط بالاختصارات
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");
            men_refresh1.ShortcutKeys = Program.local_Shortcut_Get("refresh");

            // Today is used when it lies inside the period's start and end dates. Otherwise the
            // end date is used, so a date past the period end opens on the last allowed day.
            dtp_date.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL_GENERAL.current_settings.start_date;
            if (DateTime.Now.Date <= dtp_date.MaxDate && DateTime.Now.Date >= dtp_date.MinDate)
                dtp_date.Value = DateTime.Now.Date;
            else
                dtp_date.Value = dtp_date.MaxDate;

            // The combo binds to a copy, so it does not share a currency manager with other
            // controls bound to dt_cur. Value 0 is the case that cbo_currency_SelectedIndexChanged
            // handles with a fixed rate of 1.
            cbo_currency.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";
            cbo_currency.SelectedValue = 0;
            // Pressing Enter moves to the next grid row only when the after_enter setting is on.
            // When it is off, the handler is never attached.
            if (DAL_GENERAL.current_settings.after_enter == true)
                this.grd_details.ProcessGridKey += new KeyEventHandler(grd_details_ProcessGridKey);

            // These two panels stay suspended through the rest of the constructor and all of Load.
            // The matching ResumeLayout calls come near the end of Load.
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();

            Program.form_Location_set(this);
            // Load reads this id to decide between opening an existing bill and calling
            // btn_new_Click.
            browse_bill.BIL_ID = BIL_ID;

            // Only accounts of kind 1 or 2 are listed. Each lookup gets its own copy of the table,
            // so the two dropdowns do not share one source.
            DataTable dtItems = DAL_GENERAL.select("select acc_id,acc_number,acc_name from account where ACC_kind in(1,2)");

            Repository_AGENT.DataSource = dtItems.Copy();
            Repository_AGENT.DisplayMember = "acc_name";
            Repository_AGENT.ValueMember = "acc_id";
            // PopulateViewColumns must run first, because the acc_id column does not exist in the
            // dropdown view before it does. The id is then hidden, so only number and name show.
            Repository_AGENT.PopulateViewColumns();
            Repository_AGENT.View.Columns["acc_id"].Visible = false;
            Repository_AGENT.View.OptionsView.ShowColumnHeaders = false;
            Repository_AGENT.View.OptionsView.ShowIndicator = false;
            Repository_AGENT.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            
            repository_account2.DataSource = dtItems.Copy();
            repository_account2.DisplayMember = "acc_name";
            repository_account2.ValueMember = "acc_id";
            repository_account2.PopulateViewColumns();
            repository_account2.View.Columns["acc_id"].Visible = false;
            repository_account2.View.OptionsView.ShowColumnHeaders = false;
            repository_account2.View.OptionsView.ShowIndicator = false;
            repository_account2.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;



            // Each row here holds a name, an amount and a percent.
            dt_cal.Columns.Add("det_name", typeof(string));
            dt_cal.Columns.Add("det_amount", typeof(decimal));
            dt_cal.Columns.Add("det_percent", typeof(decimal));

            // Starts on the third price type. The combo therefore needs at least three items, or
            // setting the index throws.
            cbo_price_type.SelectedIndex = 2;

        }

        private void frm_Man_Patern_Load(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in dgv_materials.Columns)
                item.AppearanceCell.Font = Program.font_menu;

            txt_search.Font = Program.font_string;
            txt_search.BackColor = Program.focus_backcolor;
            txt_search.ForeColor = Program.focus_forecolor;

            // Restores the saved layout of the details grid. FormClosing saves it again only when
            // the close goes ahead.
            Program.dgv_Setting_Set(this.Name, ref dgv_details);

            Fill_All_cbo(); 
            // The handler is attached after Fill_All_cbo, so a value change made while filling
            // does not run the pattern handler.
            cbo_patern.EditValueChanged += new System.EventHandler(this.cbo_patern_SelectedIndexChanged);

            dt = new DataTable();
            dt.Columns.Add("mat_number", typeof(string));
            dt.Columns.Add("mat_name", typeof(string));
            // This local variable has the same name as the det_quntity grid column field. Inside
            // this method the field must be reached as this.det_quntity, as at the mask setup
            // below.
            DataColumn det_quntity = dt.Columns.Add("det_quntity", typeof(decimal));
            dt.Columns.Add("temp_quntity", typeof(decimal));
            dt.Columns.Add("det_single_price", typeof(decimal));
            dt.Columns.Add("det_unit", typeof(string));
            dt.Columns.Add("det_price", typeof(decimal));
            dt.Columns.Add("det_num", typeof(decimal));
            dt.Columns.Add("str_name", typeof(string));
            dt.Columns.Add("mat_id", typeof(int));
            dt.Columns.Add("str_id", typeof(int));
            dt.Columns.Add("det_note", typeof(string));
            dt.Columns.Add("det_kind", typeof(int));
            dt.Columns.Add("det_kind_name", typeof(string));
            dt.Columns.Add("mat_balance", typeof(decimal));
            // One hundred empty rows give a fixed set of lines to type into. The grid receives a
            // copy, so dt stays blank.
            for (int i = 0; i < 100; i++)
                dt.Rows.Add(dt.NewRow());
            grd_details.DataSource = dt.Copy();


            dt_out = new DataTable();
            dt_out.Columns.Add("acc_id2", typeof(int));
            dt_out.Columns.Add("acc_id", typeof(int));
            dt_out.Columns.Add("out_amount", typeof(decimal));
            dt_out.Columns.Add("temp_amount", typeof(decimal));
            dt_out.Columns.Add("out_note", typeof(string));
            dt_out.Columns.Add("out_external", typeof(bool));
            // Unlike the details grid, the agents grid is bound to dt_out itself. Edits in that
            // grid therefore land directly in dt_out.
            grd_agents.DataSource = dt_out;


            // This must run before the bill lookup below, which searches dt_ids for the opened
            // bill.
            Fill_ids();


            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit new_quntity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            new_quntity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // The mask allows as many decimals as the quantity setting. For example, a setting of
            // 3 gives the mask "f3", so 2.5 is entered as 2.500.
            new_quntity.Mask.EditMask = "f" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString();
            this.det_quntity.ColumnEdit = new_quntity;
            // With name type 1 the dropdown shows the parent name and the short name. Otherwise it
            // shows only the full name. The shown name column takes the width of the details
            // grid's mat_name column, so both lists line up.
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

            // The width must be computed after the visibility switches above. It is 24 plus the
            // widths of the visible columns only. For example, visible widths of 100, 200 and 80
            // give 24 + 380 = 404.
            pnl_material.Width = 24;
            for (int i = 0; i < dgv_materials.Columns.Count; i++)
                if (dgv_materials.Columns[i].Visible == true)
                    pnl_material.Width = pnl_material.Width + (dgv_materials.Columns[i].Width);
            pnl_material.Visible = false;

            // The search box is 15 pixels narrower than the material name column. It stays visible
            // only while it has focus, and in that case focus moves to the grid.
            txt_search.Width = dgv_details.Columns["mat_name"].Width - 15;
            if ((txt_search.Focused))
            {
                dgv_details.Focus();
            }
            else
                txt_search.Visible = false;



            //ربط أزرار الشريط بالدوال المستدعاه عند الضغط عليها
            usc_toolbar1.UC_ATTACHMENT += new MyDel_Controls(tsb_attachment_ItemClick);
            usc_toolbar1.UC_CLOSE += new MyDel_Controls(tsb_close_Click);
            usc_toolbar1.UC_DELETE += new MyDel_Controls(btn_delete_Click);
            usc_toolbar1.UC_FIRST += new MyDel_Controls(tsb_first_Click);
            usc_toolbar1.UC_LAST += new MyDel_Controls(tsb_last_ItemClick);
            usc_toolbar1.UC_NEW += new MyDel_Controls(btn_new_Click);
            usc_toolbar1.UC_NEXT += new MyDel_Controls(tsb_next_Click);
            usc_toolbar1.UC_PREV += new MyDel_Controls(tsb_prev_Click);
            usc_toolbar1.UC_PRINT += new MyDel_Controls(btn_print_Click);
            usc_toolbar1.UC_SAVE += new MyDel_Controls(btn_save_Click);
            usc_toolbar1.UC_SETTING_COLUMNS += new MyDel_Controls(btn_setting_fields_Click);
            usc_toolbar1.UC_EXPORT_EXCEL += new MyDel_Controls(tsb_excel_export_Click);
            usc_toolbar1.UC_NEW_COPY += new MyDel_Controls(btn_new_copy_Click);

            // Toolbar handlers are attached before initlize runs with the "man_bill" key. After
            // that, the security, copy, debit, paste and settings items are hidden, and new-copy
            // is shown.
            usc_toolbar1.initlize("man_bill");
            usc_toolbar1.men_security.Visible = false;
            usc_toolbar1.tsb_new_copy.Visible = true;
            Fill_Dgv_Material();
            cbo_currency.SelectedValue = 0;

            if (browse_bill.BIL_ID != -1)
            {
                // The loaded bill replaces browse_bill. Its position in dt_ids then drives the
                // binding source. The first matching row is indexed directly, so the id must be in
                // dt_ids. The toolbar shows that position counted from 1.
                MANFACT tmp = DAL_MANFACT.BILL_GET_BY_ID(browse_bill.BIL_ID); ;
                browse_bill = tmp;
                Fill_Bill_Fields();
                DataRow[] rows = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID.ToString());
                int index = dt_ids.Rows.IndexOf(rows[0]);
                bs.Position = index;
                usc_toolbar1.txt_index.Text = (index + 1).ToString();
            }
            else
            {
                btn_new_Click();
            }
            ActiveControl = grd_details;
            this.dgv_details.OptionsSelection.MultiSelect = true;
            // Cell multi-selection lets a block of cells be selected in the details grid instead
            // of whole rows.
            this.dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.tableLayoutPanel9.ResumeLayout();
            this.tableLayoutPanel2.ResumeLayout();

            // The store handlers are attached only after the bill has been filled, so filling the
            // store combos does not run them.
            cbo_store_from.SelectedIndexChanged += cbo_store_from_SelectedIndexChanged;
            cbo_store_to.SelectedIndexChanged += cbo_store_to_SelectedIndexChanged;

            usc_toolbar1.tsb_copy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_toolbar1.tsb_Debit.Visible = false;
            usc_toolbar1.tsb_past.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_toolbar1.tsb_setting.Visible = false;

            // When the caller sets pat_id before showing the form, the pattern is selected. That
            // fires the EditValueChanged handler attached above. The bill is then saved and the
            // form closes with no user input.
            if (pat_id != null)
            {
                cbo_patern.EditValue = pat_id;
                this.btn_save_Click();
                this.Close();
            }
        }

        /// <summary>
        /// The search box and the material list are hidden as soon as a resize starts.
        /// </summary>
        private void frm_Bill_ResizeBegin(object sender, EventArgs e)
        {
            this.txt_search.Visible = false;
            this.pnl_material.Visible = false;
        }

        /// <summary>
        /// Closing is cancelled when Changes_Check returns true. The window location and grid
        /// layout are saved only when the close goes ahead.
        /// </summary>
        private void frm_Bill_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Changes_Check() == true)
            {
                e.Cancel = true;
            }
            else
            {
                Program.form_Location_Save(this);
                Program.dgv_Setting_Save(this.Name, dgv_details);
            }

        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.pnl_material.Visible = false;
        }

        /// <summary>
        /// Each of these menu shortcuts runs the toolbar action only when the matching toolbar
        /// button is enabled. Keys therefore follow the same enabled state as the buttons.
        /// </summary>
        private void men_first_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_first.Enabled)
                tsb_first_Click();
        }

        private void men_prev_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_prev.Enabled)
                tsb_prev_Click();
        }

        private void men_next_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_next.Enabled)
                tsb_next_Click();
        }

        private void men_last_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_last.Enabled)
                tsb_last_ItemClick();
        }

        /// <summary>
        /// Unlike the other shortcuts, new runs without checking a toolbar button.
        /// </summary>
        private void short_new_Click(object sender, EventArgs e)
        {
            btn_new_Click();
        }

        private void short_save_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_save.Enabled)
                btn_save_Click();
        }

        private void short_delete_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_delete.Enabled)
                btn_delete_Click();
        }

        private void short_print_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_preview.Enabled)
                btn_print_Click();
        }

        /// <summary>
        /// Finds the last row with a material name by scanning every row, so gaps do not stop the
        /// search. If names are in rows 0 to 4 and 7, focus goes to row 7. If no row has a name, r
        /// stays 0.
        /// </summary>
        private void men_short_end_Click(object sender, EventArgs e)
        {
            int r = 0; ;
            for (int i = 0; i < this.dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_name") != DBNull.Value)
                    r = i;
            dgv_details.FocusedColumn = mat_name;
            dgv_details.FocusedRowHandle = r;
        }

        private void men_short_home_Click(object sender, EventArgs e)
        {
            dgv_details.FocusedColumn = mat_name;
            dgv_details.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Attached only under the after_enter setting. Enter then moves focus one row down in the
        /// details grid.
        /// </summary>
        private void grd_details_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgv_details.MoveNext();
            }
        }

        /// <summary>
        /// Turns Enter into Tab, so focus moves to the next control.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");

            return;

        }

        public void usc_valueChanged()
        {
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Allows digits, the decimal point and control keys such as Backspace. Any other typed
            // character is dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void _TextChanged(object sender, EventArgs e)
        {


        }

        private void txt_bil_no_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int bil_number;
                // Text that does not parse as an integer gives an empty match, the same as a
                // number with no bill.
                DataRow[] r = int.TryParse(this.txt_bil_no.Text, out bil_number) ? dt_ids.Select("BIL_NUMBER=" + bil_number.ToString()) : new DataRow[0];
                if (r.Length == 0)
                {
                    // A missing number on an opened bill shows an error. On a new bill, it moves
                    // focus on with Tab so the number can be typed for the new bill.
                    if (browse_bill.BIL_ID != -1)
                        Program.Message_Error(this, "لا يوجد نموذج بهذا الرقم!");
                    else
                        SendKeys.Send("{TAB}");
                }
                else
                {

                    // dt_ids is replaced by a copy sorted by bill number, and the row is looked up
                    // again. This is needed because positions in the sorted copy differ from those
                    // in the old table. For example, numbers 5, 2, 9 sort to 2, 5, 9, so bill 9
                    // sits at index 2 and the toolbar shows 3.
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "BIL_NUMBER ASC";
                    dt_ids = dv.ToTable();
                    r = dt_ids.Select("BIL_NUMBER=" + bil_number.ToString());
                    int index = dt_ids.Rows.IndexOf(r[0]);
                    bs.Position = index;
                    usc_toolbar1.txt_index.Text = (index + 1).ToString();
                    fnDisplayPosition();
                }
            }
        }

        private void cbo_currency_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txt_cur_price.Enabled = false;
                // Currency 0 gets a rate of 1 and a read-only rate box. Any other currency takes
                // its cur_price from dt_cur through Equal_Value_Get, and the box becomes editable.
                int cur_id = (int)cbo_currency.SelectedValue;
                if (cur_id != 0)
                {
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id)[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Text = "1";
                }

            }
            catch (Exception)
            {
            }
            Re_Fill_Prices();
        }

        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike txt_KeyPress, this allows only digits and control keys, with no decimal
            // point.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void cbo_price_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the price type recalculates prices with the newly selected type.
            Re_Fill_Prices();
        }

        DataTable dt_cal = new DataTable();
        bool set_value = false;
        /// <summary>
        /// BIL_ID -1 marks a bill that has not been saved yet. Load replaces the object with the
        /// stored bill when an id is given.
        /// </summary>
        MANFACT browse_bill = new MANFACT();
        bool go_back = false;
        bool Add_Items = false;
        /// <summary>
        /// The list of bills that the binding source walks through. Its row index, counted from 0,
        /// is shown in the toolbar counted from 1.
        /// </summary>
        DataTable dt_ids = new DataTable();
        BindingSource bs = new BindingSource();
        DataTable dt_out = new DataTable();
        /// <summary>
        /// When set before Load, the form applies this pattern, saves and closes by itself.
        /// </summary>
        public int? pat_id = null;
        public int? pat_count = null;
        public bool result = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbo_form_output;
        private System.Windows.Forms.ComboBox cbo_form_input;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.ToolStripMenuItem equalToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl grd_agents;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_agents;
        internal DevExpress.XtraGrid.Columns.GridColumn acc_id;
        internal DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Repository_AGENT;
        internal DevExpress.XtraGrid.Views.Grid.GridView RepositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn out_amount;
        private DevExpress.XtraGrid.Columns.GridColumn out_external;
        private DevExpress.XtraGrid.Columns.GridColumn out_note;
        private DevExpress.XtraGrid.Columns.GridColumn acc_id2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_account2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TextBox txt_cost_final;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_cost_manfact;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_cost_material;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txt_sell_price;
        private DevExpress.XtraEditors.SimpleButton btn_calc_sell;
        private DevExpress.XtraGrid.Columns.GridColumn mat_balance;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        internal DevExpress.XtraEditors.LookUpEdit cbo_patern;
        private System.Windows.Forms.ToolStripMenuItem men_sum_quntity;
    }
}
