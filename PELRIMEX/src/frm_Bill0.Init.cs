/*
 * Prepares the opening-stock bill form in two stages. The constructor binds the currency list,
 * applies colours, shortcuts and permissions, and clamps the bill date to the settings' date
 * range. It then keeps the requested bill id on browse_bill and the setting row on setting_form,
 * and calls Fill_All_cbo. frm_Bill_Load builds one balance column per store and a 1000-row blank
 * line table, hands a copy of that table to the detail grid, restores the saved grid layouts and
 * wires the toolbar. It finishes by loading the requested bill or starting a new one. The load
 * step depends on browse_bill.BIL_ID and setting_form having been set by the constructor.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.XtraBars;
using MODEL;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Bill0 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The opening-stock bill ("bill0"). set is the form's setting row; BIL_ID is the bill to
        /// open, or -1 for a new one. It is stored on browse_bill and loaded in frm_Bill_Load.
        /// </summary>
        public frm_Bill0(SETTING_FORM set, int BIL_ID)
        {
            // InitializeComponent must come first, because every control used below is created
            // there.
            InitializeComponent();
            this.DoubleBuffered = true;
            dgv_details.Appearance.HeaderPanel.Font = new Font("tahoma", 10f);

            // The editor is bound to a copy of the shared DAL_GENERAL.dt_cur, so it never holds
            // the shared table itself.
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // EditValue is matched against the cur_id value member, so the setting row's cur_id
            // selects its default currency.
            cbo_currency.EditValue = set.cur_id;

            //if after enter take value to colmn
            if (DAL_GENERAL.current_settings.after_enter)
                grd_details.ProcessGridKey += grd_details_ProcessGridKey;

            //focused rowstyle in materials table
            dgv_materials.Appearance.FocusedRow.BackColor = Program.focus_menu_backcolor1;
            dgv_materials.Appearance.FocusedRow.BackColor2 = Program.focus_menu_backcolor2;
            dgv_materials.Appearance.FocusedRow.ForeColor = Program.focus_menu_forecolor;

            //take place in members of from
            Program.form_Location_set(this);
            // Each shortcut is looked up by action name, and the names are passed exactly as
            // written here.
            this.short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            this.short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            this.short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            this.short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            this.short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            this.men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            this.men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");
            this.men_refresh.ShortcutKeys = Program.local_Shortcut_Get("refresh");

            // Without the permission, these menu items are hidden rather than disabled.
            men_material_card.Visible = Program.Has_Prmission("material_card", false);
            men_material_movement.Visible = Program.Has_Prmission("report_material_movment", false);

            // MaxDate is set before MinDate, as in frm_Bill.
            dtp_date.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL_GENERAL.current_settings.start_date;
            // Today is used only if it falls inside the range; otherwise the date becomes MaxDate.
            // This holds even when today is before start_date, so a today before the range also
            // opens on end_date.
            if (DateTime.Now.Date <= dtp_date.MaxDate && DateTime.Now.Date >= dtp_date.MinDate)
                dtp_date.Value = DateTime.Now.Date;
            else
                dtp_date.Value = dtp_date.MaxDate;

            // frm_Bill_Load reads this id back to choose between loading a bill and starting a new
            // one.
            browse_bill.BIL_ID = BIL_ID;
            setting_form = set;
            this.Text = setting_form.form_name;

            // Paste is enabled only while a copied bill is held in DAL_GENERAL.copy_bill.
            if (DAL_GENERAL.copy_bill != null)
                usc_toolbar1.tsb_past.Enabled = true;

            // Fill_All_cbo is called last, after setting_form has been assigned.
            Fill_All_cbo();
        }

        private void frm_Bill_Load(object sender, EventArgs e)
        {
            // SuspendLayout is paired with the ResumeLayout near the end of load, so all the
            // column and data changes between them are laid out once.
            grd_details.SuspendLayout();

            foreach (DevExpress.XtraGrid.Columns.GridColumn MyColumn in dgv_materials.Columns)
                MyColumn.AppearanceCell.Font = Program.font_menu;

            txt_search.Font = Program.font_string;
            txt_search.BackColor = Program.focus_backcolor;
            txt_search.ForeColor = Program.focus_forecolor;

            // One balance column per store in the material list, when there is more than one store.
            if (dt_store.Rows.Count > 1)
            {
                // Each store column binds to a field named by the store id; for example, a store
                // with str_id 3 reads field "3". With only one store, no such columns are added.
                foreach (DataRow dr_store in dt_store.Rows)
                {
                    DevExpress.XtraGrid.Columns.GridColumn dgvColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                    // FieldName holds the id as text, taken from the store row's str_id.
                    dgvColumn.FieldName = dr_store["str_id"].ToString();
                    dgvColumn.Caption = dr_store["str_name"].ToString();
                    dgvColumn.Visible = true;
                    dgvColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    dgvColumn.DisplayFormat.FormatString = DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
                    dgvColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    dgvColumn.AppearanceCell.Font = Program.font_menu;
                    dgvColumn.AppearanceCell.Options.UseTextOptions = true;
                    dgvColumn.MinWidth = 60;
                    dgv_materials.Columns.Add(dgvColumn);
                }
            }

            // The grid's lines: every field the grid columns and the code read.
            dt = new DataTable();
            dt.Columns.Add("mat_number", typeof(string));
            dt.Columns.Add("mat_name", typeof(string));
            dt.Columns.Add("mat_price1", typeof(decimal));
            dt.Columns.Add("mat_price2", typeof(decimal));
            dt.Columns.Add("mat_price3", typeof(decimal));
            dt.Columns.Add("mat_price4", typeof(decimal));
            dt.Columns.Add("parent_name", typeof(string));
            dt.Columns.Add("det_quntity", typeof(decimal));
            dt.Columns.Add("det_bouns", typeof(decimal));
            dt.Columns.Add("det_single_price", typeof(decimal));
            dt.Columns.Add("det_cost", typeof(decimal));
            dt.Columns.Add("det_net", typeof(decimal));
            dt.Columns.Add("det_price", typeof(decimal));
            dt.Columns.Add("det_discount", typeof(decimal));
            dt.Columns.Add("det_extra", typeof(decimal));
            dt.Columns.Add("det_unit", typeof(string));
            dt.Columns.Add("det_length", typeof(decimal));
            dt.Columns.Add("det_width", typeof(decimal));
            dt.Columns.Add("det_height", typeof(decimal));
            dt.Columns.Add("det_count", typeof(decimal));
            dt.Columns.Add("det_serial", typeof(string));
            dt.Columns.Add("det_color", typeof(string));
            dt.Columns.Add("det_motor", typeof(string));
            dt.Columns.Add("updated", typeof(string));
            // EndDate_Type 0 stores expiry and production as DateTime, any other value as text.
            if (DAL_GENERAL.current_settings.EndDate_Type == 0)
            {
                dt.Columns.Add("det_enddate", typeof(DateTime));
                dt.Columns.Add("det_product", typeof(DateTime));
            }
            else
            {
                dt.Columns.Add("det_enddate", typeof(string));
                dt.Columns.Add("det_product", typeof(string));
            }
            dt.Columns.Add("det_num", typeof(decimal));
            dt.Columns.Add("mat_balance", typeof(decimal));
            dt.Columns.Add("mat_balance_unit1", typeof(decimal));
            dt.Columns.Add("mat_balance_unit2", typeof(decimal));
            dt.Columns.Add("poi_id", typeof(int));
            dt.Columns.Add("poi_prev", typeof(decimal));
            dt.Columns.Add("poi_now", typeof(decimal));
            dt.Columns.Add("det_tabkha", typeof(string));
            dt.Columns.Add("mat_id", typeof(int));
            dt.Columns.Add("str_id", typeof(int));
            dt.Columns.Add("mat_time_option", typeof(int));
            dt.Columns.Add("mat_serial_option", typeof(int));
            dt.Columns.Add("mat_kind", typeof(int));
            dt.Columns.Add("mat_min", typeof(int));
            dt.Columns.Add("det_note", typeof(string));
            dt.Columns.Add("cnt_id", typeof(int));

            // The table starts with 1000 blank rows for entry.
            for (int i = 0; i < 1000; i++)
                dt.Rows.Add(dt.NewRow());

            // The grid gets a copy of dt, so the rows edited in the grid are not dt's own rows.
            SetUpGrid(grd_details, dt.Copy());
            HandleBehaviorDragDropEvents();
            // Fill_ids runs before the bill lookup at the end of load, which reads dt_ids and bs.
            Fill_ids();
            // The same names frm_Bill_FormClosing saves the layouts under.
            Program.dgv_Setting_Set("bill0", ref dgv_details);
            Program.dgv_Setting_Set("bill0_menu", ref dgv_materials);

            // The font is applied again after the saved material layout has been restored.
            foreach (DevExpress.XtraGrid.Columns.GridColumn MyColumn in dgv_materials.Columns)
                MyColumn.AppearanceCell.Font = Program.font_menu;

            // EnableAppearanceEvenRow is what makes the even-row colour take effect.
            // setting_form.backcolor2, assigned further down, replaces this colour.
            dgv_details.Appearance.EvenRow.BackColor = Color.FromArgb(setting_form.backcolor1);
            dgv_details.OptionsView.EnableAppearanceEvenRow = true;

            // The "pharmcey" version shows balances split into two units and hides the single
            // balance column; every other version does the reverse. With AllowShowHide off, the
            // user cannot bring a hidden column back from the column chooser.
            if (DAL_GENERAL.version_type == "pharmcey")
            {
                dgv_materials.Columns["mat_balance"].Visible = false;
                dgv_materials.Columns["mat_balance"].OptionsColumn.AllowShowHide = false;
                dgv_details.Columns["mat_balance"].Visible = false;
                dgv_details.Columns["mat_balance"].OptionsColumn.AllowShowHide = false;
            }
            else
            {
                dgv_materials.Columns["mat_balance_unit1"].Visible = false;
                dgv_materials.Columns["mat_balance_unit2"].Visible = false;
                dgv_materials.Columns["mat_balance_unit1"].OptionsColumn.AllowShowHide = false;
                dgv_materials.Columns["mat_balance_unit2"].OptionsColumn.AllowShowHide = false;
                dgv_details.Columns["mat_balance_unit1"].Visible = false;
                dgv_details.Columns["mat_balance_unit2"].Visible = false;
                dgv_details.Columns["mat_balance_unit1"].OptionsColumn.AllowShowHide = false;
                dgv_details.Columns["mat_balance_unit2"].OptionsColumn.AllowShowHide = false;
            }

            if (!setting_form.show_calculator)
            {
                // Set_Quntity_Accourt is called for the quantity and bonus columns only when the
                // setting row has show_calculator off.
                General.Set_Quntity_Accourt(ref det_quntity);
                General.Set_Quntity_Accourt(ref det_bouns);
            }

            // The material search looks in the visible name, group and number columns.
            string my_fields;
            // The find filter takes a semicolon-separated list. For example, a visible full name
            // plus a visible number column gives "mat_full_name;mat_number". A hidden full name
            // falls back to both mat_name and mat_english.
            if (dgv_materials.Columns["mat_full_name"].Visible) my_fields = "mat_full_name";
            else my_fields = "mat_name;mat_english";
            if (dgv_materials.Columns["parent_name"].Visible) my_fields += ";parent_name";
            if (dgv_materials.Columns["mat_number"].Visible) my_fields += ";mat_number";
            dgv_materials.OptionsFind.FindFilterColumns = my_fields;

            // The panel width comes from the setting row, but the panel starts hidden.
            pnl_material.Width = setting_form.pnl_material_width;
            pnl_material.Visible = false;

            // G29 prints a decimal with no trailing zeros, so 5.500 shows as 5.5.
            dgv_materials.Columns["mat_balance"].DisplayFormat.FormatString = "G29";
            dgv_materials.Columns["mat_balance_unit1"].DisplayFormat.FormatString = "G29";
            dgv_materials.Columns["mat_balance_unit2"].DisplayFormat.FormatString = "G29";

            dgv_details.Appearance.EvenRow.BackColor = Color.FromArgb(setting_form.backcolor2);

            // The search box is 15 pixels narrower than the mat_name column, and it starts hidden.
            txt_search.Width = dgv_details.Columns["mat_name"].Width - 15;
            txt_search.Visible = false;

            // Toolbar
            usc_toolbar1.UC_ATTACHMENT += new MyDel_Controls(tsb_attachment_ItemClick);
            usc_toolbar1.UC_CLOSE += new MyDel_Controls(tsb_close_Click);
            usc_toolbar1.UC_COPY += new MyDel_Controls(tsb_copy_Click);
            usc_toolbar1.UC_PAST += new MyDel_Controls(tsb_past_Click);
            usc_toolbar1.UC_DELETE += new MyDel_Controls(btn_delete_Click);
            usc_toolbar1.UC_EXPORT_EXCEL += new MyDel_Controls(tsb_excel_export_Click);
            usc_toolbar1.UC_FIRST += new MyDel_Controls(tsb_first_Click);
            usc_toolbar1.UC_LAST += new MyDel_Controls(tsb_last_Click);
            usc_toolbar1.UC_NEW += new MyDel_Controls(btn_new_Click);
            usc_toolbar1.UC_NEXT += new MyDel_Controls(tsb_next_Click);
            usc_toolbar1.UC_PREV += new MyDel_Controls(tsb_prev_Click);
            usc_toolbar1.UC_PRINT += new MyDel_Controls(btn_print_Click);
            usc_toolbar1.UC_SAVE += new MyDel_Controls(btn_save_Click);
            usc_toolbar1.UC_SETTING += new MyDel_Controls(tsb_setting_Click);
            usc_toolbar1.UC_SETTING_COLUMNS += new MyDel_Controls(btn_setting_fields_Click);
            // This form makes no voucher.
            usc_toolbar1.tsb_Debit.Visible = false;
            usc_toolbar1.initlize("bill");

            Fill_Dgv_Material();
            // The balance format is set again after Fill_Dgv_Material has filled the material
            // list.
            dgv_materials.Columns["mat_balance"].DisplayFormat.FormatString = "G29";

            // The price type is chosen by its index position in the list, not by a value.
            cbo_price_type.SelectedIndex = setting_form.price_type;
            // The store is selected by value, so the setting's str_id has to match one of the
            // store combo's values.
            cbo_store.SelectedValue = setting_form.str_id;
            // Attached after the saved store is set, so that setting it does not touch the lines.
            cbo_store.SelectedIndexChanged += cbo_store_SelectedIndexChanged;

            // timer1 is only started once the form's setup is complete.
            timer1.Enabled = true;

            // CellSelect lets a block of cells be selected across several rows.
            dgv_details.OptionsSelection.MultiSelect = true;
            dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;

            grd_details.ResumeLayout();

            // A bill id opens that bill at its place in the navigation; -1 opens a new bill.
            if (browse_bill.BIL_ID != -1)
            {
                // The full bill is fetched by id and replaces the id-only browse_bill, before
                // Fill_Bill_Fields reads it.
                browse_bill = DAL_BILL.BILL_GET_BY_ID(browse_bill.BIL_ID);
                Fill_Bill_Fields();
                // The bill id must appear in dt_ids. Select returns an empty array when it is
                // missing, and taking element 0 of that array throws.
                DataRow[] selected_ids = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID.ToString());
                int bs_index = dt_ids.Rows.IndexOf(selected_ids[0]);
                // bs.Position uses the 0-based row index, while the toolbar counter is 1-based, so
                // row index 4 shows "5".
                bs.Position = bs_index;
                usc_toolbar1.txt_index.Text = (bs_index + 1).ToString();
                // Focus goes to the detail grid, so entry can start on the loaded bill straight
                // away.
                ActiveControl = grd_details;
            }
            else
                btn_new_Click();
        }
    }
}
