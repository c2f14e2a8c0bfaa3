/*
 * Builds and configures a bill entry form whose behaviour is driven by a SETTING_FORM and a bill
 * id passed to the constructor. The constructor first lets the designer create the controls. It
 * then adjusts captions for one product variant and binds the currency pickers. Next it applies
 * shortcut keys and permission checks and limits the date to the settings' period. After that it
 * picks the price-edit rights, the offer table and the icon from form_kind. Finally it builds the
 * in-memory charges and payments tables and the account lookups, and calls Fill_All_cbo last, once
 * every data source is in place. The fields declared here hold state that the form's other
 * handlers share.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        #region Defintion
        private System.Data.DataTable dt = new System.Data.DataTable();
        private System.Data.DataTable dt_store = new System.Data.DataTable();
        private System.Data.DataTable dt_center = new System.Data.DataTable();
        /// <summary>
        /// Starts at -1 before any search has set a row.
        /// </summary>
        private int current_row_search = -1;
        private bool set_value = false;

        //Undo/redo
        private Stack<(DataTable dt, int row, string column)> undoStack = new Stack<(DataTable, int, string)>();
        /// <summary>
        /// Each entry pairs a DataTable with a row index and a column name; both stacks start
        /// empty, and isUndoRedoOperation is a flag that starts false.
        /// </summary>
        private Stack<(DataTable dt, int row, string column)> redoStack = new Stack<(DataTable, int, string)>();
        private bool isUndoRedoOperation = false;




        /// <summary>
        /// Only BIL_ID is set here, from the constructor argument.
        /// </summary>
        BILL browse_bill = new BILL();
        private bool go_back = false;
        private ArrayList selected_rows = new ArrayList();
        private bool Add_Items = false;
        private DataTable dt_ids = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Stays null when no offer applies (ofr_id of -1); otherwise the constructor fills it with
        /// one row per material that has offer values.
        /// </summary>
        private DataTable dt_offer = null;
        private DataTable dt_out = new DataTable();
        /// <summary>
        /// Assigned from the constructor's set argument and read by the branches that follow it.
        /// </summary>
        public SETTING_FORM setting_form = null;
        private DataTable dt_payment = new DataTable();
        private bool HAS_CHANGES = false;
        private System.ComponentModel.IContainer components = null;
        // The bill tab (b1 to b4) shown now, and the account lookup that popup_accounts was opened on.
        private Guna.UI2.WinForms.Guna2Button current_btn = null;
        private DevExpress.XtraEditors.GridLookUpEdit activeGridLookUp = null;

        /// <summary>
        /// set supplies every per-form choice used below: form_kind, ofr_id, default currency,
        /// charge accounts and panel state; BIL_ID is stored on browse_bill.
        /// </summary>
        public frm_Bill(SETTING_FORM set,int BIL_ID)
        {
            // Must run first, because every later line reads or writes designer-created controls
            // and columns.
            InitializeComponent();
            this.DoubleBuffered = true;
            // In this variant the dimension, count and serial columns cannot be shown or hidden by
            // the user, and the price captions and price-type choices are replaced.
            if (DAL_GENERAL.version_type == "pharmcey")
            {
                //Pharmcey
                det_unit2.OptionsColumn.AllowShowHide = false;
                det_count.OptionsColumn.AllowShowHide = false;
                det_height.OptionsColumn.AllowShowHide = false;
                det_length.OptionsColumn.AllowShowHide = false;
                det_serial.OptionsColumn.AllowShowHide = false;
                det_size.OptionsColumn.AllowShowHide = false;
                det_width.OptionsColumn.AllowShowHide = false;
                col_mat_price1.Caption = "النت";
                col_mat_price2.Caption = "العموم";
                col_mat_price3.Caption = "خاص";
                gridColumn1.Caption = "النت";
                gridColumn2.Caption = "العموم";
                gridColumn4.Caption = "خاص";
                // The list is cleared and refilled, so the order of the Add calls fixes each
                // choice's index, from 0 to 7.
                cbo_price_type.Items.Clear();
                cbo_price_type.Items.Add("سعر النت");
                int index_cost = cbo_price_type.Items.Add("سعر العموم");
                cbo_price_type.Items.Add("سعر خاص");
                int index_consme = cbo_price_type.Items.Add("سعر مستهلك");
                cbo_price_type.Items.Add("أخر كلفة");
                int index_last_buy_price = cbo_price_type.Items.Add("أخر شراء");
                int index_last_sell_price = cbo_price_type.Items.Add("أخر مبيع");
                int index_last_sell_price_special = cbo_price_type.Items.Add("سعر البيع");

                dgv_materials.Columns["mat_price1"].Caption = "النت";
                dgv_materials.Columns["mat_price2"].Caption = "العموم";

            }
            dgv_details.Appearance.HeaderPanel.Font = new Font("tahoma", 10f);
            // Each currency editor gets its own Copy of dt_cur, so the three pickers never share
            // one table instance; all start on the form's default currency.
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            cbo_currency.EditValue = set.cur_id;

            cbo_currency_payment1.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency_payment1.Properties.DisplayMember = "cur_name";
            cbo_currency_payment1.Properties.ValueMember = "cur_id";
            cbo_currency_payment1.EditValue = set.cur_id;


            cbo_currency_payment2.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency_payment2.Properties.DisplayMember = "cur_name";
            cbo_currency_payment2.Properties.ValueMember = "cur_id";
            cbo_currency_payment2.EditValue = set.cur_id;


            //if after enter take value to colmn
            if (DAL_GENERAL.current_settings.after_enter)
                grd_details.ProcessGridKey += grd_details_ProcessGridKey;

            //focused rowstyle in materials table
            dgv_materials.Appearance.FocusedRow.BackColor = Program.focus_menu_backcolor1;
            dgv_materials.Appearance.FocusedRow.BackColor2 = Program.focus_menu_backcolor2;
            dgv_materials.Appearance.FocusedRow.ForeColor = Program.focus_menu_forecolor;

            //take place in members of from
            Program.form_Location_set(this);
            this.short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            this.short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            this.short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            this.short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            this.short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            this.men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            this.men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");
            this.men_refresh1.ShortcutKeys = Program.local_Shortcut_Get("refresh");

            men_material_card.Visible = Program.Has_Prmission("material_card", false);
            men_material_movement.Visible = Program.Has_Prmission("report_material_movment", false);

            // Limits the picker to the accounting period taken from the current settings.
            dtp_date.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL_GENERAL.current_settings.start_date;

            //take form settings 
            if (DateTime.Now.Date <= dtp_date.MaxDate && DateTime.Now.Date >= dtp_date.MinDate)
                dtp_date.Value =DateTime.Now.Date;
            else
                dtp_date.Value = dtp_date.MaxDate;


            browse_bill.BIL_ID = BIL_ID;
            setting_form = set;
            pnl_saleman.Visible = set.show_saleman;
            // For sales forms, price editing follows the sell_price_change permission, and ofr_id
            // selects one of three numbered offer column sets.
            if (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("undo_sell"))
            {
                dgv_details.Columns["det_single_price"].OptionsColumn.AllowEdit = Program.Has_Prmission("sell_price_change", false);
                cbo_price_type.Enabled = Program.Has_Prmission("sell_price_change", false);



                // Keeps the offer selector in step with ofr_id.
                cbo_show.SelectedIndex = setting_form.ofr_id;
                if (setting_form.ofr_id == -1)
                {
                    dt_offer = null;
                }
                else if (setting_form.ofr_id == 0)
                    dt_offer = DAL_GENERAL.select("select mat_id,mat_discount1 as mat_discount,mat_extra1 as mat_extra,mat_bouns1 as mat_bouns,mat_auto_discount1 as mat_auto_discount from material where mat_discount1 is not null or mat_extra1 is not null or mat_bouns1 is not null");
                else if (setting_form.ofr_id == 1)
                    dt_offer = DAL_GENERAL.select("select mat_id,mat_discount2 as mat_discount,mat_extra2 as mat_extra,mat_bouns2 as mat_bouns,mat_auto_discount2 as mat_auto_discount from material where mat_discount2 is not null or mat_extra2 is not null or mat_bouns2 is not null");
                else if (setting_form.ofr_id == 2)
                    dt_offer = DAL_GENERAL.select("select mat_id,mat_discount3 as mat_discount,mat_extra3 as mat_extra,mat_bouns3 as mat_bouns,mat_auto_discount3 as mat_auto_discount from material where mat_discount3 is not null or mat_extra3 is not null or mat_bouns3 is not null");
            }
            else if (set.form_kind.Equals("undo_sell"))
            {
                cbo_price_type.Enabled = Program.Has_Prmission("undo_sell_price_change", false);
                dgv_details.Columns["det_single_price"].OptionsColumn.AllowEdit = Program.Has_Prmission("undo_sell_price_change", false);


                cbo_show.SelectedIndex = setting_form.ofr_id;
                if (setting_form.ofr_id == -1)
                {

                }
                else if (setting_form.ofr_id == 0)
                    dt_offer = DAL_GENERAL.select("select mat_id,mat_discount1 as mat_discount,mat_extra1 as mat_extra,mat_bouns1 as mat_bouns,mat_auto_discount1 as mat_auto_discount from material where mat_discount1 is not null or mat_extra1 is not null or mat_bouns1 is not null");
                else if (setting_form.ofr_id == 1)
                    dt_offer = DAL_GENERAL.select("select mat_id,mat_discount2 as mat_discount,mat_extra2 as mat_extra,mat_bouns2 as mat_bouns ,mat_auto_discount2 as mat_auto_discount from material where mat_discount2 is not null or mat_extra2 is not null or mat_bouns2 is not null");
                else if (setting_form.ofr_id == 2)
                    dt_offer = DAL_GENERAL.select("select mat_id,mat_discount3 as mat_discount,mat_extra3 as mat_extra,mat_bouns3 as mat_bouns ,mat_auto_discount3 as mat_auto_discount from material where mat_discount3 is not null or mat_extra3 is not null or mat_bouns3 is not null");
            }
            else
            {
                // Every other form kind may change prices freely.
                cbo_price_type.Enabled = true;
                dgv_details.Columns["det_single_price"].OptionsColumn.AllowEdit = true;
            }
            this.Text = setting_form.form_name;

            // Sell and undo_sell share one icon, and buy and undo_buy share another; any kind not
            // listed keeps the designer's icon.
            if (setting_form.form_kind.Equals("sell"))
            {
                this.IconOptions.Image = PELRIMEX.Properties.Resources.sell_image;
            }
            else if (setting_form.form_kind.Equals("undo_sell"))
            {
                this.IconOptions.Image = PELRIMEX.Properties.Resources.sell_image;
            }
            else if (set.form_kind.Equals("buy"))
            {
                this.IconOptions.Image = PELRIMEX.Properties.Resources.buy_image;
            }
            else if (setting_form.form_kind.Equals("undo_buy"))
            {
                this.IconOptions.Image = PELRIMEX.Properties.Resources.buy_image;
            }
            else if (setting_form.form_kind.Equals("input"))
            {
                this.IconOptions.Image = PELRIMEX.Properties.Resources.input_image;
            }
            else if (setting_form.form_kind.Equals("output"))
            {
                this.IconOptions.Image = PELRIMEX.Properties.Resources.output_image;
            }
            else if (setting_form.form_kind.Equals("offer"))
            {
                this.IconOptions.Image = PELRIMEX.Properties.Resources.offer_image;

            }


            // These assignments run after the branches above, so they decide the final state. For
            // undo_sell, undo_sell_price_change applies; for sell, sell_price_change applies;
            // every other kind gets true.
            if (setting_form.form_kind.Equals("undo_sell"))
            {
                cbo_price_type.Enabled = Program.Has_Prmission("undo_sell_price_change", false);
                dgv_details.Columns["det_single_price"].OptionsColumn.AllowEdit = Program.Has_Prmission("undo_sell_price_change", false);
            }
            else
            {
                cbo_price_type.Enabled = !setting_form.form_kind.Equals("sell") || Program.Has_Prmission("sell_price_change", false);
                dgv_details.Columns["det_single_price"].OptionsColumn.AllowEdit = !setting_form.form_kind.Equals("sell") || Program.Has_Prmission("sell_price_change", false);
            }

            // The cost menu is hidden on buy and undo_buy forms; on all other forms it follows the
            // sell_cost permission.
            if (setting_form.form_kind == "buy" || setting_form.form_kind == "undo_buy")
            {
                men_cost.Visible = false;
            }
            else
            {
                men_cost.Visible = Program.Has_Prmission("sell_cost", false);
            }

            // Paste is offered only while DAL_GENERAL.copy_bill holds a copied bill.
            if (DAL_GENERAL.copy_bill != null)
                usc_toolbar1.tsb_past.Enabled = true;

            // A status of 1 starts the top panel collapsed to 35 pixels, with the up_row image on
            // the expand button.
            if (setting_form.pnl_top_status == 1)
            {
                pnl_top.Height = 35;
                btn_expand.Image =  Properties.Resources.up_row;
            }

            // Holds the charge lines shown in grd_agents: a pair of accounts (acc_id and acc_id2),
            // an amount, a note and an active flag.
            this.dt_out = new DataTable();
            dt_out.Columns.Add("acc_id2", typeof(int));
            DataColumn column_out_account = dt_out.Columns.Add("acc_id", typeof(int));
            DataColumn column_out_amount = dt_out.Columns.Add("det_amount", typeof(decimal));
            DataColumn column_out_note = dt_out.Columns.Add("det_note", typeof(string));
            dt_out.Columns.Add("det_active", typeof(bool));



            this.dt_payment = new DataTable();
            DataColumn column_payment_amount = dt_payment.Columns.Add("pay_amount", typeof(decimal));
            dt_payment.Columns.Add("pay_note", typeof(string));
            DataColumn column_payment_date = dt_payment.Columns.Add("pay_date", typeof(DateTime));
            DataColumn column_payment_collection = dt_payment.Columns.Add("pay_collection", typeof(bool));



            // The first three rows come from the three charge settings. An account is written only
            // when it is configured, so an unset account stays DBNull, and each row's active flag
            // copies its charge's effect setting.
            DataRow o = dt_out.NewRow();
            if (setting_form.acc_id_charg1 != null)
                o["acc_id"] = setting_form.acc_id_charg1;
            if (setting_form.acc_id_charg1_side != null)
                o["acc_id2"] = setting_form.acc_id_charg1_side;
            o["det_active"] = setting_form.charg1_effect;
            dt_out.Rows.Add(o);
            DataRow o1 = dt_out.NewRow();
            if (setting_form.acc_id_charg2 != null)
                o1["acc_id"] = setting_form.acc_id_charg2;
            if (setting_form.acc_id_charg2_side != null)
                o1["acc_id2"] = setting_form.acc_id_charg2_side;
            o1["det_active"] = setting_form.charg2_effect;
            dt_out.Rows.Add(o1);
            DataRow o2 = dt_out.NewRow();
            if (setting_form.acc_id_charg3 != null)
                o2["acc_id"] = setting_form.acc_id_charg3;
            if (setting_form.acc_id_charg3_side != null)
                o2["acc_id2"] = setting_form.acc_id_charg3_side;
            o2["det_active"] = setting_form.charg3_effect;
            dt_out.Rows.Add(o2);
            // The fourth row has no preset account; only det_active is set.
            DataRow o5 = dt_out.NewRow();
            o5["det_active"] = 0;
            dt_out.Rows.Add(o5);


            // Both grids bind straight to the in-memory tables, so edits in the grids land in
            // dt_out and dt_payment, which start with four rows and no rows respectively.
            grd_agents.DataSource = dt_out;
            grd_payment.DataSource = dt_payment;
            // Only accounts whose ACC_kind is 1 or 2 are offered. If no account matches, the whole
            // account list is used instead, so the lookups are never left empty just because of
            // the filter.
            string filter = "ACC_kind in(1,2) ";
            System.Data.DataTable dtt = new System.Data.DataTable();
            DataRow[] foundRows = DAL_GENERAL.dt_accounts.Copy().Select(filter);
            if (foundRows.Length == 0)
                dtt = DAL_GENERAL.dt_accounts.Copy();
            else
                dtt = foundRows.CopyToDataTable();
            // PopulateViewColumns creates a column for every field. All of them are hidden, then
            // only the account number and name are shown, in that order, in a compact popup with
            // no headers, indicator or horizontal lines.
            Repository_AGENT.DataSource = dtt.Copy();
            Repository_AGENT.DisplayMember = "acc_name";
            Repository_AGENT.ValueMember = "acc_id";
            Repository_AGENT.PopulateViewColumns();
            foreach (GridColumn c in Repository_AGENT.View.Columns)
                c.Visible = false;
            Repository_AGENT.View.Columns["acc_number"].Visible = true;
            Repository_AGENT.View.Columns["acc_name"].Visible = true;
            Repository_AGENT.View.Columns["acc_number"].VisibleIndex = 0;
            Repository_AGENT.View.Columns["acc_name"].VisibleIndex = 1;
            Repository_AGENT.View.OptionsView.ShowColumnHeaders = false;
            Repository_AGENT.View.OptionsView.ShowIndicator = false;
            Repository_AGENT.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;

            // Set up like Repository_AGENT from its own copy of the same accounts, but without
            // setting the column order.
            repository_account2.DataSource = dtt.Copy();
            repository_account2.DisplayMember = "acc_name";
            repository_account2.ValueMember = "acc_id";
            repository_account2.PopulateViewColumns();
            foreach (GridColumn c in repository_account2.View.Columns)
                c.Visible = false;
            repository_account2.View.Columns["acc_number"].Visible = true;
            repository_account2.View.Columns["acc_name"].Visible = true;

          
            repository_account2.View.OptionsView.ShowColumnHeaders = false;
            repository_account2.View.OptionsView.ShowIndicator = false;
            repository_account2.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;



            // Amounts in the charges grid use the accounting currency format from the settings,
            // left-aligned, in the program's number font.
            dgv_agents.Columns["det_amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv_agents.Columns["det_amount"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.accourt_currency_formate;
            dgv_agents.Columns["det_amount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv_agents.Columns["det_amount"].AppearanceCell.Font = Program.font_number;
            // Called last, once every data source and setting above is in place.
            Fill_All_cbo();
        }
        #endregion       

    }
}
