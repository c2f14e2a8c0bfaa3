/*
 * Builds the offer window: the constructor fills captions, price types, currency pickers,
 * shortcuts, permission-driven visibility and the date range from global settings, then loads
 * per-material offer values for the chosen offer index. The window's working state sits in
 * instance fields, including DataTables, two stacks of (DataTable, int, string) tuples and the
 * bill whose id is passed in. The set argument is stored in setting_form, and most later checks
 * read that field, so both describe the same form kind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DAL;
using DevExpress.XtraBars;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.CSharp.RuntimeBinder;
using TreeEx;

namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

        private DataTable dt = new DataTable();

        private DataTable dt_store = new DataTable();

        private DataTable dt_center = new DataTable();

        private int current_row_search = -1;

        private bool set_value = false;

        /// <summary>
        /// Each entry pairs a DataTable with an int and a string; being a stack, the entry pushed
        /// last is the first one popped.
        /// </summary>
        private Stack<ValueTuple<DataTable, int, string>> undoStack = new Stack<ValueTuple<DataTable, int, string>>();

        private Stack<ValueTuple<DataTable, int, string>> redoStack = new Stack<ValueTuple<DataTable, int, string>>();

        private bool isUndoRedoOperation = false;

        /// <summary>
        /// Only BIL_ID is assigned in the constructor; the bill's other members keep the defaults
        /// of MODEL.BILL.
        /// </summary>
        private MODEL.BILL browse_bill = new MODEL.BILL();

        private bool go_back = false;

        private ArrayList selected_rows = new ArrayList();

        private bool Add_Items = false;

        private DataTable dt_ids = new DataTable();

        private BindingSource bs = new BindingSource();

        /// <summary>
        /// Stays null unless the form kind is sell or undo_sell and the offer index is 0, 1 or 2;
        /// then it holds the matching material offer rows.
        /// </summary>
        private DataTable dt_offer = null;

        /// <summary>
        /// Public, so code outside the form can read the setting the form was built with.
        /// </summary>
        public MODEL.SETTING_FORM setting_form = null;

        private bool HAS_CHANGES = false;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// قائمة خيارات فاتورة المبيعات
        /// </summary>
        /// <param name="set">بيانات نوع الفاتورة</param>
        /// <param name="BIL_ID">رقم الفاتورة</param>
        public frm_offer(MODEL.SETTING_FORM set, int BIL_ID)
        {
            // Must come first, because every control touched below is created by
            // InitializeComponent and would be null before it.
            InitializeComponent();
            // Double buffering paints off-screen before showing, which cuts flicker when the grids
            // redraw.
            this.DoubleBuffered = true;
            // In this version type the dimension and serial columns cannot be shown or hidden by
            // the user, and the price captions and price-type list get their own labels.
            if (DAL.DAL_GENERAL.version_type == "pharmcey")
            {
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
                // Clearing first leaves only the eight entries added below, so a SelectedIndex
                // refers to this order and not to the designer's list.
                cbo_price_type.Items.Clear();
                cbo_price_type.Items.Add("سعر النت");
                int eg = cbo_price_type.Items.Add("سعر العموم");
                int ep = cbo_price_type.Items.Add("سعر خاص");
                cbo_price_type.Items.Add("سعر مستهلك");
                int gv = cbo_price_type.Items.Add("أخر كلفة");
                cbo_price_type.Items.Add("أخر شراء");
                int @if = cbo_price_type.Items.Add("أخر مبيع");
                int @is = cbo_price_type.Items.Add("سعر البيع");
                dgv_materials.Columns["mat_price1"].Caption = "النت";
                dgv_materials.Columns["mat_price2"].Caption = "العموم";
            }
            dgv_details.Appearance.HeaderPanel.Font = new Font("tahoma", 10f);
            // Each currency editor gets its own Copy of the shared table, so binding or filtering
            // one editor does not act on the shared table or the other two.
            cbo_currency.Properties.DataSource = DAL.DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // The editors display cur_name but store cur_id, so EditValue takes the setting's
            // currency id rather than a name.
            cbo_currency.EditValue = set.cur_id;
            cbo_currency_payment1.Properties.DataSource = DAL.DAL_GENERAL.dt_cur.Copy();
            cbo_currency_payment1.Properties.DisplayMember = "cur_name";
            cbo_currency_payment1.Properties.ValueMember = "cur_id";
            cbo_currency_payment1.EditValue = set.cur_id;
            cbo_currency_payment2.Properties.DataSource = DAL.DAL_GENERAL.dt_cur.Copy();
            cbo_currency_payment2.Properties.DisplayMember = "cur_name";
            cbo_currency_payment2.Properties.ValueMember = "cur_id";
            cbo_currency_payment2.EditValue = set.cur_id;
            // The key handler is attached only when after_enter is on; otherwise grd_details keeps
            // its default key handling.
            if (DAL.DAL_GENERAL.current_settings.after_enter)
            {
                grd_details.ProcessGridKey += grd_details_ProcessGridKey;
            }
            dgv_materials.Appearance.FocusedRow.BackColor = Program.focus_menu_backcolor1;
            dgv_materials.Appearance.FocusedRow.BackColor2 = Program.focus_menu_backcolor2;
            dgv_materials.Appearance.FocusedRow.ForeColor = Program.focus_menu_forecolor;
            Program.form_Location_set(this);
            // Shortcuts are read by action name from Program.local_Shortcut_Get, so they follow
            // the configured shortcut set.
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");
            men_refresh1.ShortcutKeys = Program.local_Shortcut_Get("refresh");
            // Menu items are hidden, not disabled, when the permission check returns false.
            men_material_card.Visible = Program.Has_Prmission("material_card", false);
            men_material_movement.Visible = Program.Has_Prmission("report_material_movment", false);
            dtp_date.MaxDate = DAL.DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL.DAL_GENERAL.current_settings.start_date;
            // Today is used when it lies inside the settings period; otherwise the value falls
            // back to end_date, even when today is before start_date.
            if (DateTime.Now.Date <= dtp_date.MaxDate && DateTime.Now.Date >= dtp_date.MinDate)
            {
                dtp_date.Value = DateTime.Now.Date;
            }
            else
            {
                dtp_date.Value = dtp_date.MaxDate;
            }
            browse_bill.BIL_ID = BIL_ID;
            setting_form = set;
            pnl_saleman.Visible = set.show_saleman;
            // Both sell and undo_sell enter this branch, so the sell_price_change permission
            // governs unit-price editing and price-type choice for both.
            if (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("undo_sell"))
            {
                dgv_details.Columns["det_single_price"].OptionsColumn.AllowEdit = Program.Has_Prmission("sell_price_change", false);
                cbo_price_type.Enabled = Program.Has_Prmission("sell_price_change", false);
                // The index comes straight from ofr_id, so -1 leaves nothing selected and 0 to 2
                // select the first three entries.
                cbo_show.SelectedIndex = setting_form.ofr_id;
                if (setting_form.ofr_id == -1)
                {
                    dt_offer = null;
                }
                else if (setting_form.ofr_id == 0)
                {
                    // A material is included when its discount, extra or bouns column is non-null;
                    // a non-null auto discount alone does not qualify.
                    dt_offer = DAL.DAL_GENERAL.select("select mat_id,mat_discount1 as mat_discount,mat_extra1 as mat_extra,mat_bouns1 as mat_bouns,mat_auto_discount1 as mat_auto_discount from material where mat_discount1 is not null or mat_extra1 is not null or mat_bouns1 is not null");
                }
                else if (setting_form.ofr_id == 1)
                {
                    // The queries differ only by suffix, and the aliases give dt_offer the same
                    // column names whichever index runs; for ofr_id 1, mat_discount2 is read as
                    // mat_discount and mat_auto_discount2 as mat_auto_discount.
                    dt_offer = DAL.DAL_GENERAL.select("select mat_id,mat_discount2 as mat_discount,mat_extra2 as mat_extra,mat_bouns2 as mat_bouns,mat_auto_discount2 as mat_auto_discount from material where mat_discount2 is not null or mat_extra2 is not null or mat_bouns2 is not null");
                }
                else if (setting_form.ofr_id == 2)
                {
                    dt_offer = DAL.DAL_GENERAL.select("select mat_id,mat_discount3 as mat_discount,mat_extra3 as mat_extra,mat_bouns3 as mat_bouns,mat_auto_discount3 as mat_auto_discount from material where mat_discount3 is not null or mat_extra3 is not null or mat_bouns3 is not null");
                }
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
                {
                    dt_offer = DAL.DAL_GENERAL.select("select mat_id,mat_discount1 as mat_discount,mat_extra1 as mat_extra,mat_bouns1 as mat_bouns,mat_auto_discount1 as mat_auto_discount from material where mat_discount1 is not null or mat_extra1 is not null or mat_bouns1 is not null");
                }
                else if (setting_form.ofr_id == 1)
                {
                    dt_offer = DAL.DAL_GENERAL.select("select mat_id,mat_discount2 as mat_discount,mat_extra2 as mat_extra,mat_bouns2 as mat_bouns ,mat_auto_discount2 as mat_auto_discount from material where mat_discount2 is not null or mat_extra2 is not null or mat_bouns2 is not null");
                }
                else if (setting_form.ofr_id == 2)
                {
                    dt_offer = DAL.DAL_GENERAL.select("select mat_id,mat_discount3 as mat_discount,mat_extra3 as mat_extra,mat_bouns3 as mat_bouns ,mat_auto_discount3 as mat_auto_discount from material where mat_discount3 is not null or mat_extra3 is not null or mat_bouns3 is not null");
                }
            }
            else
            {
                // Other form kinds get price-type choice and unit-price editing without any
                // permission check.
                cbo_price_type.Enabled = true;
                dgv_details.Columns["det_single_price"].OptionsColumn.AllowEdit = true;
            }
            Text = setting_form.form_name;
            base.IconOptions.Image = Properties.Resources.offer_image;
            // Form kinds without a price-change permission always allow price-type selection and
            // unit-price editing. The permission checks made earlier are kept.
            if (!setting_form.form_kind.Equals("sell") && !setting_form.form_kind.Equals("undo_sell"))
            {
                cbo_price_type.Enabled = true;
                dgv_details.Columns["det_single_price"].OptionsColumn.AllowEdit = true;
            }
            // The cost menu follows the sell_cost permission for every form kind.
            men_cost.Visible = Program.Has_Prmission("sell_cost", false);
            // Paste is enabled only while DAL_GENERAL.copy_bill holds a bill; otherwise tsb_past
            // keeps the state it already had.
            if (DAL.DAL_GENERAL.copy_bill != null)
            {
                usc_toolbar1.tsb_past.Enabled = true;
            }
            // A status of 1 shrinks the top panel to 35 pixels and shows the up_row image on
            // btn_expand; any other value keeps the designer height and image.
            if (setting_form.pnl_top_status == 1)
            {
                pnl_top.Height = 35;
                btn_expand.Image = Properties.Resources.up_row;
            } 
        }
    }
}
