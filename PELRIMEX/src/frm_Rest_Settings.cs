/*
 * Edits restaurant settings: halls, hosts, kitchen sections, taxes, material groups and group
 * materials appear in grids, and the invoice and menu options appear in plain controls. Each grid
 * table is loaded by DAL_DT.GET_ALL from its own MODEL.GENERAL_DT descriptor, which names the
 * table and its id, name and number fields. Every new or edit menu item first sets that
 * descriptor's FIELD_ID_VALUE (-1 for new, the row id for edit). It then opens a modal editor with
 * the descriptor and the current DataTable, and afterwards calls Fill_dgv to reload everything.
 * The option controls are filled from DAL_GENERAL.setting_resturant, and the two save buttons
 * write that object back with DAL_SETTING.Setting_Resturant_Update.
 */
#pragma warning disable ET048

using DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Rest_Settings : XtraForm
    {
        /// <summary>
        /// When from_pos is false, all invoice and printer controls are filled from the shared
        /// settings object. When it is true, those controls stay empty and only the
        /// material-buttons page is reachable. Fill_dgv runs in both cases.
        /// </summary>
        public frm_Rest_Settings(bool from_pos)
        {
            InitializeComponent();
            if (!from_pos)
            {
                // ValueMember and DisplayMember are set after DataSource, so SelectedValue only
                // becomes meaningful once all three are assigned.
                cbo_form.DataSource = DAL_GENERAL.select("select form_id,form_name from setting_forms where form_kind='sell'");
                cbo_form.ValueMember = "form_id";
                cbo_form.DisplayMember = "form_name";

                // The three account pickers use the same filter string. Each must run
                // Fill_DATASOURCE before the SetValue calls further down, so the saved account can
                // be found in its loaded list.
                usc_account_box.initilize("  ACC_kind=1 ", true, 120, true);
                usc_account_box.Fill_DATASOURCE();

                usc_account_discount.initilize("  ACC_kind=1 ", true, 120, true);
                usc_account_discount.Fill_DATASOURCE();
                usc_account_extra.initilize("  ACC_kind=1 ", true, 120, true);
                usc_account_extra.Fill_DATASOURCE();
                // Each design combo gets its own DataTable from a separate query. If both were
                // bound to one table they would share a currency manager, and choosing a design in
                // one would move the other.
                cbo_desgin.DataSource = DAL_GENERAL.select("select DES_ID,DES_NAME from SETTING_REPORTS where REPORT_NAME='bill_resturant'");
                cbo_desgin.DisplayMember = "DES_NAME";
                cbo_desgin.ValueMember = "DES_ID";
                cbo_desgin2.DataSource = DAL_GENERAL.select("select DES_ID,DES_NAME from SETTING_REPORTS where REPORT_NAME='bill_resturant'");
                cbo_desgin2.DisplayMember = "DES_NAME";
                cbo_desgin2.ValueMember = "DES_ID";
                // Saved settings are copied into the controls only after every list has been
                // loaded.
                usc_account_box.SetValue(DAL_GENERAL.setting_resturant.acc_id_box);
                usc_account_discount.SetValue(DAL_GENERAL.setting_resturant.acc_id_discount);
                usc_account_extra.SetValue(DAL_GENERAL.setting_resturant.acc_id_extra);
                // price_type is stored as a list position, not an id. It must stay within 0–6 to
                // match the seven fixed price kinds; for example, 2 selects the third entry.
                cbo_price.SelectedIndex = DAL_GENERAL.setting_resturant.price_type;
                cbo_store.SelectedValue = DAL_GENERAL.setting_resturant.str_id;
                // ofr_id is likewise a position in the three fixed offer entries.
                cbo_offer.SelectedIndex = DAL_GENERAL.setting_resturant.ofr_id;
                // DES_ID_PK is matched against the DES_ID column of the bound design list. If no
                // row matches, nothing is selected.
                cbo_desgin.SelectedValue = DAL_GENERAL.setting_resturant.des_clinet.DES_ID_PK;

                cbo_desgin2.SelectedValue = DAL_GENERAL.setting_resturant.des_kitchen.DES_ID_PK;
                // The combo is bound to a copy of the store table, so the store list itself is
                // never edited through the combo.
                DataTable dt_store = DAL_DT.Store_All_Get();

                cbo_store.DataSource = dt_store.Copy();
                cbo_store.DisplayMember = "str_name";
                cbo_store.ValueMember = "str_id";
                // The store selection is applied again here, after binding, because SelectedValue
                // can only match rows of the bound source.
                cbo_store.SelectedValue = DAL_GENERAL.setting_resturant.str_id;
                // A stored 0 turns the menu-price toggle off; any other value turns it on.
                if (DAL_GENERAL.setting_resturant.price_status == 0)
                    chk_menu_price.EditValue = false;
                else
                    chk_menu_price.EditValue = true;
                chk_discount.Checked = DAL_GENERAL.setting_resturant.det_discount;
                chk_extra.Checked = DAL_GENERAL.setting_resturant.det_extra;
                chk_net.Checked = DAL_GENERAL.setting_resturant.det_net;
                chk_notes.Checked = DAL_GENERAL.setting_resturant.det_note;
                chk_price.Checked = DAL_GENERAL.setting_resturant.det_price;
                // form_id picks the posting form from the sell forms loaded at the top.
                cbo_form.SelectedValue = DAL_GENERAL.setting_resturant.form_id;

                // Every installed printer is listed once, in the order the system reports them.
                foreach (string s in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                    chl_print.Items.Add(s);
                try
                {
                    // The local setting holds printer names joined by '#'. A listed printer is
                    // checked only if its name equals one of the parts exactly. For example,
                    // "P1#P2" checks both P1 and P2. Any exception while reading leaves every
                    // printer unchecked.
                    string[] ss = Program.local_Setting_get("printer_sell").Split('#');
                    for (int i = 0; i < ss.Length; i++)
                    {
                        for (int ii = 0; ii < chl_print.Items.Count; ii++)
                        {
                            if (chl_print.Items[ii].ToString() == ss[i])
                                chl_print.SetItemChecked(ii, true);
                        }
                    }
                }
                catch (Exception ex) { }
            }
            else
            {
                if (from_pos)
                {
                    // Index 3 is the fourth page added in the designer, the material-buttons page.
                    // Hiding the tab headers keeps the user on that page.
                    xtraTabControl1.SelectedTabPageIndex = 3;
                    xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                }
            }
            Fill_dgv();
        }

        /// <summary>
        /// One descriptor per table is kept for the life of the form. Handlers change its
        /// FIELD_ID_VALUE before each editor, delete or usage check, so its value always reflects
        /// the last action.
        /// </summary>
        MODEL.GENERAL_DT gen_hall = new MODEL.GENERAL_DT();
        MODEL.GENERAL_DT gen_table = new MODEL.GENERAL_DT();
        MODEL.GENERAL_DT gen_kitchen = new MODEL.GENERAL_DT();
        MODEL.GENERAL_DT gen_nadel = new MODEL.GENERAL_DT();
        MODEL.GENERAL_DT gen_tax = new MODEL.GENERAL_DT();
        MODEL.GENERAL_DT gen_group = new MODEL.GENERAL_DT();
        MODEL.GENERAL_DT gen_material = new MODEL.GENERAL_DT();

        /// <summary>
        /// These tables are replaced on every Fill_dgv, so an editor always receives the instance
        /// that is currently bound.
        /// </summary>
        DataTable dt_hall = new DataTable();
        DataTable dt_table = new DataTable();
        DataTable dt_kitchen = new DataTable();
        DataTable dt_NADEL = new DataTable();
        DataTable dt_tax = new DataTable();
        DataTable dt_group = new DataTable();
        DataTable dt_material = new DataTable();
        /// <summary>
        /// Reloads every table and reapplies column captions, visibility and order. After each
        /// editor closes, this is the only refresh path, and it also reloads the restaurant
        /// settings.
        /// </summary>
        private void Fill_dgv()
        {
            //----------dt_hall-------------  
            #region dt_hall
            gen_hall.TABLE_NAME = "POS_HALL";
            // Hall rows are shown in grd_table. The number column is moved first and the name
            // column is widened.
            gen_hall.FIELD_ID_NAME = "HAL_ID";
            gen_hall.FIELD_NAME_NAME = "HAL_NAME";
            gen_hall.FIELD_NUMBER_NAME = "HAL_NUMBER";
            // FIELD_ID_VALUE is reset to -1 before every load, the same value the new handlers
            // use.
            gen_hall.FIELD_ID_VALUE = -1;
            dt_hall = DAL_DT.GET_ALL(gen_hall);
            grd_table.DataSource = dt_hall;
            // Columns are found by field name; later lines use different letter case for the same
            // columns.
            dgv_table.Columns["HAL_ID"].Visible = false;

            dgv_table.Columns["HAL_NAME"].Caption = "الصالة";
            dgv_table.Columns["hal_number"].Caption = "الرمز";
            dgv_table.Columns["hal_number"].VisibleIndex = 0;
            dgv_table.Columns["HAL_NAME"].Width = 300;
            #endregion

            //-------------dt_kitchen------------
            #region dt_kitchen
            gen_kitchen.TABLE_NAME = "pos_kitchen";
            gen_kitchen.FIELD_ID_NAME = "KIT_ID";
            gen_kitchen.FIELD_NAME_NAME = "KIT_NAME";
            gen_kitchen.FIELD_NUMBER_NAME = "KIT_NUMBER";
            gen_kitchen.FIELD_ID_VALUE = -1;
            dt_kitchen = DAL_DT.GET_ALL(gen_kitchen);
            grd_kitchen.DataSource = dt_kitchen;
            // Columns[0] is assumed to be the id column. The edit and delete handlers read the id
            // from the same position.
            dgv_kitchen.Columns[0].Visible = false;
            dgv_kitchen.Columns["KIT_NAME"].Caption = "القسم";
            dgv_kitchen.Columns["KIT_PRINTER"].Caption = "الطابعة";
            dgv_kitchen.Columns["kit_number"].Visible = false;
            #endregion

            //-------------dt_NADEL-------------   
            #region dt_NADEL
            gen_nadel.TABLE_NAME = "pos_nadel";
            gen_nadel.FIELD_ID_NAME = "NAD_ID";
            gen_nadel.FIELD_NAME_NAME = "NAD_NAME";
            gen_nadel.FIELD_NUMBER_NAME = "NAD_NUMBER";
            gen_nadel.FIELD_ID_VALUE = -1;
            dt_NADEL = DAL_DT.GET_ALL(gen_nadel);
            grd_nadel.DataSource = dt_NADEL;
            dgv_nadel.Columns[0].Visible = false;
            dgv_nadel.Columns[1].Caption = "المضيف";
            dgv_nadel.Columns["nad_number"].Caption = "الرمز";
            dgv_nadel.Columns["nad_number"].VisibleIndex = 0;
            dgv_nadel.Columns["sync"].Visible = false;
            dgv_nadel.Columns[1].Width = 300;
            #endregion

            //-------------dt_tax---------------  
            #region dt_tax
            gen_tax.TABLE_NAME = "pos_tax";
            gen_tax.FIELD_ID_NAME = "TAX_ID";
            gen_tax.FIELD_NAME_NAME = "TAX_NAME";
            // Taxes have no number field, so the name field is also given as the number field.
            gen_tax.FIELD_NUMBER_NAME = "TAX_NAME";
            gen_tax.FIELD_ID_VALUE = -1;
            dt_tax = DAL_DT.GET_ALL(gen_tax);
            grd_tax.DataSource = dt_tax;
            dgv_tax.Columns[0].Visible = false;
            dgv_tax.Columns["tax_name"].Caption = "الضريبة";
            dgv_tax.Columns["tax_amount"].Caption = "القيمة";
            dgv_tax.Columns["tax_percent"].Caption = "النسبة";
            dgv_tax.Columns["acc_name"].Caption = "الحساب";
            #endregion
            //-------------dt_group---------------   
            #region dt_group
            gen_group.TABLE_NAME = "POS_GROUP";
            gen_group.FIELD_ID_NAME = "GRP_ID";
            gen_group.FIELD_NAME_NAME = "GRP_NAME";
            gen_group.FIELD_NUMBER_NAME = "GRP_NUMBER";
            gen_group.FIELD_ID_VALUE = -1;
            // The group table is not bound to any grid. It is only handed to the group editor.
            dt_group = DAL_DT.GET_ALL(gen_group);
            #endregion
            //-------------dt_material---------------  
            int old_row_selected = dgv_material.FocusedRowHandle;
            #region dt_material
            // The focused material row was saved just above, before rebinding, so it can be
            // restored at the end.
            gen_material.TABLE_NAME = "POS_GROUP_MATERIAL";
            gen_material.FIELD_ID_NAME = "ID";
            gen_material.FIELD_NAME_NAME = "MAT_NAME";
            gen_material.FIELD_NUMBER_NAME = "MAT_NUMBER";
            gen_material.FIELD_ID_VALUE = -1;
            dt_material = DAL_DT.GET_ALL(gen_material);
            grd_material.DataSource = dt_material;
            dgv_material.Columns["id"].Visible = false;
            dgv_material.Columns["grp_id"].Visible = false;
            // Grouping by group name creates the group rows. The material menu uses these rows to
            // edit or delete whole groups.
            dgv_material.Columns["grp_name"].Group();

            // If any of these columns is missing, the error is swallowed and the remaining lines
            // in this block are skipped.
            try
            {
                dgv_table.Columns["sync"].Visible = false;
                dgv_table.Columns["canvas_width"].Visible = false;
                dgv_table.Columns["canvas_height"].Visible = false;
                dgv_kitchen.Columns["sync"].Visible = false;
                dgv_nadel.Columns["nad_password"].Visible = false;
            }
            catch (Exception ex) { }
            dgv_material.Columns["grp_name"].Caption = "المجموعة";
            dgv_material.Columns["mat_name"].Caption = "المادة";
            dgv_material.Columns["mat_short"].Caption = "الاختصار";
            dgv_material.Columns["mat_number"].Caption = "رقم المادة";
            dgv_material.Columns["grp_number"].Caption = "رقم المجموعة";
            dgv_material.Columns["kit_name"].Caption = "القسم";
            dgv_material.Columns["mat_status"].Caption = "الحالة";
            // mat_price_status is the only captioned material column left editable. The material
            // view, unlike the other grids, is not set read-only, so toggling this column raises
            // CellValueChanged.
            dgv_material.Columns["mat_price_status"].Caption = "اظهار السعر";
            dgv_material.Columns["mat_id"].Visible = false;
            dgv_material.Columns["grp_name"].OptionsColumn.AllowEdit = false;
            dgv_material.Columns["mat_name"].OptionsColumn.AllowEdit = false;
            dgv_material.Columns["mat_short"].OptionsColumn.AllowEdit = false;
            dgv_material.Columns["mat_number"].OptionsColumn.AllowEdit = false;
            dgv_material.Columns["grp_number"].OptionsColumn.AllowEdit = false;
            dgv_material.Columns["kit_name"].OptionsColumn.AllowEdit = false;
            dgv_material.Columns["mat_status"].OptionsColumn.AllowEdit = false;

            #endregion
            // Reloads the shared settings object after every refresh.
            DAL_RESTURANT.Setting_Resturant_Get();
            try
            {
                // The saved handle is restored only when a row was focused before the reload. Any
                // error from a handle that no longer fits is ignored.
                if (old_row_selected != -1)
                {
                    dgv_material.FocusedRowHandle = old_row_selected;
                    dgv_material.CollapseGroupRow(old_row_selected);
                }
            }
            catch (Exception ex) { }
        }
        #region Group Grid
        /// <summary>
        /// Edit and delete start disabled. They stay disabled when the focused row's first column
        /// is DBNull. Otherwise they are enabled for group rows, which have negative handles, and
        /// for data rows, which have handles of 0 or more.
        /// </summary>
        private void cotx_material_Opening(object sender, CancelEventArgs e)
        {
            men_material_delete.Enabled = false;
            men_material_edit.Enabled = false;
            if (dgv_material.GetRowCellValue(dgv_material.FocusedRowHandle, dgv_material.Columns[0].FieldName) == DBNull.Value)
                return;
            if (dgv_material.IsGroupRow(dgv_material.FocusedRowHandle) || dgv_material.FocusedRowHandle > -1)
            {
                men_material_delete.Enabled = true;
                men_material_edit.Enabled = true;
            }
        }

        /// <summary>
        /// The material editor gets the shared table, the descriptor with id -1, and a group id.
        /// The group id stays -1 unless the focused row passes the group-row check, in which case
        /// it is read from the grp_id cell.
        /// </summary>
        private void men_material_new_Click(object sender, EventArgs e)
        {
            gen_material.FIELD_ID_VALUE = -1;
            int grp_id = -1;
            if (dgv_material.GetRowCellValue(dgv_material.FocusedRowHandle, dgv_material.Columns[0].FieldName) == DBNull.Value)
                grp_id = -1;

            if (dgv_material.IsGroupRow(dgv_material.FocusedRowHandle) && dgv_material.FocusedRowHandle > -1)
            {
                grp_id = int.Parse(dgv_material.GetRowCellValue(dgv_material.FocusedRowHandle, "grp_id").ToString());
            }

            frm_Pos_Material frm = new frm_Pos_Material(dt_material, gen_material, grp_id);
            frm.ShowDialog(this);
            Fill_dgv();
        }

        /// <summary>
        /// Opens the group editor in new mode. The group table is passed even though no grid shows
        /// it.
        /// </summary>
        private void men_group_new_Click(object sender, EventArgs e)
        {
            gen_group.FIELD_ID_VALUE = -1;
            frm_Pos_Group frm = new frm_Pos_Group(dt_group, gen_group);
            frm.ShowDialog(this);
            Fill_dgv();
        }

        /// <summary>
        /// A group row has no cells of its own. The first data row under the group supplies grp_id,
        /// and the group editor is opened. A data row instead supplies its id from the first
        /// column, and the material editor opens with group -1.
        /// </summary>
        private void men_material_edit_Click(object sender, EventArgs e)
        {
            if (dgv_material.IsGroupRow(dgv_material.FocusedRowHandle))
            {
                DataRowView dr = (DataRowView)dgv_material.GetRow(dgv_material.GetDataRowHandleByGroupRowHandle(dgv_material.FocusedRowHandle));
                gen_group.FIELD_ID_VALUE = int.Parse(dr.Row["grp_id"].ToString());
                frm_Pos_Group frm = new frm_Pos_Group(dt_group, gen_group);
                frm.ShowDialog(this);
                Fill_dgv();
            }
            else
            {
                gen_material.FIELD_ID_VALUE = int.Parse(dgv_material.GetRowCellValue(dgv_material.FocusedRowHandle, dgv_material.Columns[0].FieldName).ToString());
                frm_Pos_Material frm = new frm_Pos_Material(dt_material, gen_material, -1);
                frm.ShowDialog(this);
                Fill_dgv();
            }
        }

        /// <summary>
        /// Deleting a group first checks IS_USEDD and refuses if the group is referenced. Deleting
        /// a material skips that check and relies on DELETE's result. In both branches, the row is
        /// removed from the grid only after the database delete succeeds, without a full reload.
        /// </summary>
        private void men_material_delete_Click(object sender, EventArgs e)
        {
            if (dgv_material.IsGroupRow(dgv_material.FocusedRowHandle))
            {
                DataRowView dr = (DataRowView)dgv_material.GetRow(dgv_material.GetDataRowHandleByGroupRowHandle(dgv_material.FocusedRowHandle));
                gen_group.FIELD_ID_VALUE = int.Parse(dr.Row["grp_id"].ToString());
                if (DAL_DT.IS_USEDD(gen_group))
                {
                    Program.Message_Error(this, "لا يمكن حذف المجموعة لوجود ارتباط");
                }
                else
                {
                    SystemSounds.Exclamation.Play();
                    if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف المجموعة المحددة؟"))
                        return;
                    if (DAL_DT.DELETE(gen_group))
                    {
                        dgv_material.DeleteRow(dgv_material.FocusedRowHandle);
                    }
                    else
                        Program.Message_Error(this, "لا يمكن حذف المجموعة لوجود ارتباط");
                }
            }
            else
            {
                gen_material.FIELD_ID_VALUE = int.Parse(dgv_material.GetRowCellValue(dgv_material.FocusedRowHandle, dgv_material.Columns[0].FieldName).ToString());
                SystemSounds.Exclamation.Play();
                if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف البند المحدد؟"))
                    return;
                if (DAL_DT.DELETE(gen_material))
                {
                    dgv_material.DeleteRow(dgv_material.FocusedRowHandle);
                }
                else
                    Program.Message_Error(this, "لا يمكن الحذف لوجود ارتباط");
            }
        }
        #endregion 
        #region table
        /// <summary>
        /// Uses the same enabling rules as the material menu: a DBNull first cell keeps edit and
        /// delete disabled.
        /// </summary>
        private void cotx_table_Opening(object sender, CancelEventArgs e)
        {
            men_table_delete.Enabled = false;
            men_table_edit.Enabled = false;
            if (dgv_table.GetRowCellValue(dgv_table.FocusedRowHandle, dgv_table.Columns[0].FieldName) == DBNull.Value)
                return;
            if (dgv_table.IsGroupRow(dgv_table.FocusedRowHandle) || dgv_table.FocusedRowHandle > -1)
            {
                men_table_delete.Enabled = true;
                men_table_edit.Enabled = true;
            }
        }
        /// <summary>
        /// Halls use the generic frm_DT editor, which takes a plural and a singular caption.
        /// </summary>
        private void men_new_Click(object sender, EventArgs e)
        {
            gen_hall.FIELD_ID_VALUE = -1;
            frm_DT frm = new frm_DT(dt_hall, gen_hall, "صالات", "صالة");
            frm.ShowDialog(this);
            Fill_dgv();
        }
        /// <summary>
        /// The focused row is read as a DataRowView, and the id comes from hal_id. DataTable column
        /// lookup falls back to a case-insensitive match, so this finds HAL_ID. Settings are
        /// reloaded again after Fill_dgv.
        /// </summary>
        private void men_table_edit_Click(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)dgv_table.GetFocusedRow();
            gen_hall.FIELD_ID_VALUE = int.Parse(dr.Row["hal_id"].ToString());
            frm_DT frm = new frm_DT(dt_hall, gen_hall, "صالات", "صالة");
            frm.ShowDialog(this);
            Fill_dgv();
            DAL_RESTURANT.Setting_Resturant_Get();
        }
        /// <summary>
        /// The row is deleted only if IS_USEDD reports no references, the user confirms, and DELETE
        /// returns true.
        /// </summary>
        private void men_table_delete_Click(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)dgv_table.GetFocusedRow();
            gen_hall.FIELD_ID_VALUE = int.Parse(dr.Row["hal_id"].ToString());
            if (DAL_DT.IS_USEDD(gen_hall))
            {
                Program.Message_Error(this, "لا يمكن حذف الصالة لوجود ارتباط");
            }
            else
            {
                SystemSounds.Exclamation.Play();
                if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف الصالة المحددة؟"))
                    return;
                if (DAL_DT.DELETE(gen_hall))
                {
                    dgv_table.DeleteRow(dgv_table.FocusedRowHandle);
                }
                else
                    Program.Message_Error(this, "لا يمكن حذف الصالة لوجود ارتباط");
            }

        }
        #endregion
        #region nadel
        /// <summary>
        /// Only the focused handle matters here. A negative handle, meaning no row is focused,
        /// disables both items.
        /// </summary>
        private void cotx_nadel_Opening(object sender, CancelEventArgs e)
        {
            if (dgv_nadel.FocusedRowHandle < 0)
            {
                men_nadel_delete.Enabled = false;
                men_nadel_edit.Enabled = false;
            }
            else
            {
                men_nadel_delete.Enabled = true;
                men_nadel_edit.Enabled = true;
            }
        }
        private void men_nadel_new_Click(object sender, EventArgs e)
        {
            gen_nadel.FIELD_ID_VALUE = -1;
            frm_DT frm = new frm_DT(dt_NADEL, gen_nadel, "المضيفين", "مضيف");
            frm.ShowDialog(this);
            Fill_dgv();
        }
        private void men_nadel_edit_Click(object sender, EventArgs e)
        {
            // The id comes from the first column, which Fill_dgv hides but keeps.
            gen_nadel.FIELD_ID_VALUE = int.Parse(dgv_nadel.GetRowCellValue(dgv_nadel.FocusedRowHandle, dgv_nadel.Columns[0].FieldName).ToString());
            frm_DT frm = new frm_DT(dt_NADEL, gen_nadel, "المضيفين", "مضيف");
            frm.ShowDialog(this);
            Fill_dgv();
        }
        /// <summary>
        /// The guard repeats the menu rule, because the Delete shortcut key can fire while the item
        /// is enabled from an earlier opening.
        /// </summary>
        private void men_nadel_delete_Click(object sender, EventArgs e)
        {
            if (dgv_nadel.FocusedRowHandle < 0)
                return;
            gen_nadel.FIELD_ID_VALUE = int.Parse(dgv_nadel.GetRowCellValue(dgv_nadel.FocusedRowHandle, dgv_nadel.Columns[0].FieldName).ToString());
            if (DAL_DT.IS_USEDD(gen_nadel))
            {
                Program.Message_Error(this, "لا يمكن حذف المضيف لوجود ارتباط");
            }
            else
            {
                SystemSounds.Exclamation.Play();
                if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف المضيف المحددة؟"))
                    return;
                if (DAL_DT.DELETE(gen_nadel))
                {
                    dgv_nadel.DeleteRow(dgv_nadel.FocusedRowHandle);
                }
                else
                    Program.Message_Error(this, "لا يمكن حذف لوجود ارتباط");
            }
        }
        #endregion
        #region men_kitchen
        /// <summary>
        /// Uses the same handle-based enabling as the host menu.
        /// </summary>
        private void cotx_kitchen_Opening(object sender, CancelEventArgs e)
        {
            if (dgv_kitchen.FocusedRowHandle < 0)
            {
                men_kitchen_delete.Enabled = false;
                men_kitchen_edit.Enabled = false;
            }
            else
            {
                men_kitchen_delete.Enabled = true;
                men_kitchen_edit.Enabled = true;
            }
        }
        private void men_kitchen_new_Click(object sender, EventArgs e)
        {
            gen_kitchen.FIELD_ID_VALUE = -1;
            // Kitchens use their own editor, frm_DT_Kitchen, instead of the generic frm_DT.
            frm_DT_Kitchen frm = new frm_DT_Kitchen(dt_kitchen, gen_kitchen);
            frm.ShowDialog(this);
            Fill_dgv();
        }
        private void men_kitchen_edit_Click(object sender, EventArgs e)
        {
            gen_kitchen.FIELD_ID_VALUE = int.Parse(dgv_kitchen.GetRowCellValue(dgv_kitchen.FocusedRowHandle, dgv_kitchen.Columns[0].FieldName).ToString());
            frm_DT_Kitchen frm = new frm_DT_Kitchen(dt_kitchen, gen_kitchen);
            frm.ShowDialog(this);
            Fill_dgv();
        }
        /// <summary>
        /// Follows the same sequence as host deletion: check references, confirm, delete, then
        /// remove the row from the grid.
        /// </summary>
        private void men_kitchen_delete_Click(object sender, EventArgs e)
        {
            if (dgv_kitchen.FocusedRowHandle < 0)
                return;
            else
            {
                gen_kitchen.FIELD_ID_VALUE = int.Parse(dgv_kitchen.GetRowCellValue(dgv_kitchen.FocusedRowHandle, dgv_kitchen.Columns[0].FieldName).ToString());
                if (DAL_DT.IS_USEDD(gen_kitchen))
                {
                    Program.Message_Error(this, "لا يمكن حذف المطبخ لوجود ارتباط");
                }
                else
                {
                    SystemSounds.Exclamation.Play();
                    if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف المطبخ المحددة؟"))
                        return;
                    if (DAL_DT.DELETE(gen_kitchen))
                    {
                        dgv_kitchen.DeleteRow(dgv_kitchen.FocusedRowHandle);
                    }
                    else
                        Program.Message_Error(this, "لا يمكن حذف لوجود ارتباط");
                }
            }
        }
        #endregion
        #region men_tax
        /// <summary>
        /// Uses the same handle-based enabling as the other simple grids.
        /// </summary>
        private void cotx_tax_Opening(object sender, CancelEventArgs e)
        {
            if (dgv_tax.FocusedRowHandle < 0)
            {
                men_tax_delete.Enabled = false;
                men_tax_edit.Enabled = false;
            }
            else
            {
                men_tax_delete.Enabled = true;
                men_tax_edit.Enabled = true;
            }
        }
        private void men_tax_new_Click(object sender, EventArgs e)
        {
            gen_tax.FIELD_ID_VALUE = -1;
            frm_DT_Tax frm = new frm_DT_Tax(dt_tax, gen_tax);
            frm.ShowDialog(this);
            Fill_dgv();
        }
        private void men_tax_edit_Click(object sender, EventArgs e)
        {
            gen_tax.FIELD_ID_VALUE = int.Parse(dgv_tax.GetRowCellValue(dgv_tax.FocusedRowHandle, dgv_tax.Columns[0].FieldName).ToString());
            frm_DT_Tax frm = new frm_DT_Tax(dt_tax, gen_tax);
            frm.ShowDialog(this);
            Fill_dgv();
        }
        /// <summary>
        /// Tax deletion has no IS_USEDD check; a failed DELETE is reported as a reference error.
        /// </summary>
        private void men_tax_delete_Click(object sender, EventArgs e)
        {
            if (dgv_tax.FocusedRowHandle < 0)
                return;
            gen_tax.FIELD_ID_VALUE = int.Parse(dgv_tax.GetRowCellValue(dgv_tax.FocusedRowHandle, dgv_tax.Columns[0].FieldName).ToString());
            SystemSounds.Exclamation.Play();
            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف الضريبة المحددة؟"))
                return;
            if (DAL_DT.DELETE(gen_tax))
            {
                dgv_tax.DeleteRow(dgv_tax.FocusedRowHandle);
            }
            else
                Program.Message_Error(this, "لا يمكن حذف لوجود ارتباط");
        }
        #endregion
        #region Menu

        /// <summary>
        /// Copies every invoice control back into setting_resturant. The store and form values are
        /// cast straight to int, so a selection is expected in both. A design combo with no
        /// selection is stored as -1.
        /// </summary>
        private void tsb_save_accounts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DAL_GENERAL.setting_resturant.acc_id_box = usc_account_box.GetValue();
            DAL_GENERAL.setting_resturant.acc_id_discount = usc_account_discount.GetValue();
            DAL_GENERAL.setting_resturant.acc_id_extra = usc_account_extra.GetValue();
            DAL_GENERAL.setting_resturant.price_type = cbo_price.SelectedIndex;
            DAL_GENERAL.setting_resturant.str_id = (int)cbo_store.SelectedValue;
            DAL_GENERAL.setting_resturant.ofr_id = cbo_offer.SelectedIndex;
            DAL_GENERAL.setting_resturant.form_id = (int)cbo_form.SelectedValue;
            if (cbo_desgin.SelectedIndex == -1)
                DAL_GENERAL.setting_resturant.des_clinet.DES_ID_PK = -1;
            else DAL_GENERAL.setting_resturant.des_clinet.DES_ID_PK = (int)cbo_desgin.SelectedValue;
            if (cbo_desgin2.SelectedIndex == -1)
                DAL_GENERAL.setting_resturant.des_kitchen.DES_ID_PK = -1;
            else DAL_GENERAL.setting_resturant.des_kitchen.DES_ID_PK = (int)cbo_desgin2.SelectedValue;

            DAL_GENERAL.setting_resturant.det_discount = chk_discount.Checked;
            DAL_GENERAL.setting_resturant.det_extra = chk_extra.Checked;
            DAL_GENERAL.setting_resturant.det_net = chk_net.Checked;
            DAL_GENERAL.setting_resturant.det_note = chk_notes.Checked;
            DAL_GENERAL.setting_resturant.det_price = chk_price.Checked;

            // Builds the checked-printer string. A '#' is added before each item once the string
            // is non-empty, whether that item is checked or not. For example, with A, B, C where A
            // and C are checked, the result is "A##C". On reload the empty part matches no
            // printer.
            string printer_sample = "";

            for (int i = 0; i < chl_print.Items.Count; i++)
            {
                if (printer_sample.Length > 0)
                    printer_sample += "#";
                if (chl_print.GetItemChecked(i))
                {
                    printer_sample += chl_print.Items[i].ToString();
                }
            }

            // The printer list is saved to the local setting and also to the Access settings
            // table. OleDb parameters are bound by position, not by name, so the AddWithValue
            // calls must stay in the same order as the placeholders.
            Program.local_setting_Save("printer_sell", printer_sample);
            OleDbConnection conn = new OleDbConnection();

            conn.ConnectionString = DAL.DAL_GENERAL.Access_str_connection_string;
            conn.Open();
            OleDbCommand cmd = new OleDbCommand("update settings set set_value=@set_value where set_name=@set_name ", conn);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@set_value", printer_sample);
            cmd.Parameters.AddWithValue("@set_name", "printer_sell");

            cmd.ExecuteNonQuery();
            conn.Close();
            // The settings object keeps the same string, so the update below saves it along with
            // the rest.
            DAL_GENERAL.setting_resturant.printer = printer_sample;

            // The confirmation message appears only on success. The settings are reloaded from
            // storage either way.
            if (DAL_SETTING.Setting_Resturant_Update())
                Program.main_form_refernce.frm_message.show(this, "تم تعديل ");
            DAL_RESTURANT.Setting_Resturant_Get();
        }

        /// <summary>
        /// The toggle is stored as 1 or 0. After a successful update, a frm_Rest_Tables owner is
        /// told to redraw its tables so the price display changes at once.
        /// </summary>
        private void tsb_save_color_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if ((bool)chk_menu_price.EditValue)
                DAL_GENERAL.setting_resturant.price_status = 1;
            else
                DAL_GENERAL.setting_resturant.price_status = 0;
            if (DAL_SETTING.Setting_Resturant_Update())
            {
                Program.main_form_refernce.frm_message.show(this, "تم تعديل التنسيق");
                if (Owner.GetType() == typeof(frm_Rest_Tables))
                {
                    frm_Rest_Tables frm = (frm_Rest_Tables)Owner;
                    frm.Fill_Tables();
                }
            }
        }


        #region Method

        #endregion

        #endregion

        /// <summary>
        /// Wired to Load in the designer. All setup happens in the constructor instead.
        /// </summary>
        private void frm_Rest_Settings_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both close buttons in the designer are wired to this handler.
        /// </summary>
        private void tsb_close2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Double-clicking reuses the edit handler, which never reads its sender or event
        /// arguments.
        /// </summary>
        private void dgv_material_DoubleClick(object sender, EventArgs e)
        {
            men_material_edit_Click(null, null);
        }

        /// <summary>
        /// Only mat_price_status is editable, so the new value is cast to bool. The change is
        /// written to the database immediately by id, with sync reset to 0, without waiting for a
        /// save button.
        /// </summary>
        private void dgv_material_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            bool status = (bool)e.Value;
            int mat_id = (int)dgv_material.GetRowCellValue(e.RowHandle, "id");
            if (status)
                DAL_GENERAL.one_op("update pos_group_material set mat_price_status=1,sync=0 where id=" + mat_id);
            else
                DAL_GENERAL.one_op("update pos_group_material set mat_price_status=0,sync=0   where id=" + mat_id);
        }

        private void dgv_table_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
        }

        /// <summary>
        /// Sorting on GRP_NAME compares the rows' GRP_NUMBER values as integers instead of the
        /// names. For example, group numbers 2 and 10 sort 2 first. If either value is null, the
        /// event is left unhandled and the grid's default order is used.
        /// </summary>
        private void dgv_material_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "GRP_NAME")
            {
                GridView view = sender as GridView;
                object value1 = view.GetListSourceRowCellValue(e.ListSourceRowIndex1, "GRP_NUMBER");
                object value2 = view.GetListSourceRowCellValue(e.ListSourceRowIndex2, "GRP_NUMBER");
                if (value1 != null && value2 != null)
                {
                    int result = Comparer<int>.Default.Compare(Convert.ToInt32(value1), Convert.ToInt32(value2));
                    e.Result = result;
                    e.Handled = true;
                }

            }
        }

        private void dgv_table_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

        }

        /// <summary>
        /// For the grp_number column on a group row, the text is replaced with the GRP_NAME of the
        /// group's first child row, handle index 0. The number is left unchanged when that value is
        /// null.
        /// </summary>
        private void dgv_material_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "grp_number" && e.IsForGroupRow)
            {
                int childRowHandle = this.dgv_material.GetChildRowHandle(e.GroupRowHandle, 0);
                object value = dgv_material.GetRowCellValue(childRowHandle, "GRP_NAME");
                if (value != null)
                {
                    e.DisplayText = value.ToString();
                }
            }
        }
    }
}
