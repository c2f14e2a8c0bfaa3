/*
 * Handles grid, lookup and menu events for the debit box form. It decides which detail cells may
 * be edited, keeps the det_maduin and det_loaner amounts exclusive per row, and styles rows and
 * the row indicator. It can also float txt_search and pnl_material over the det_acc cell. Cell
 * changes go through dgv_SetValue and end in Row_Add_update for the focused row, and
 * CellValueChanged does nothing while set_value is true. Changing the account or currency reruns
 * Search(). The account popup menu items act on activeGridLookUp, which popup_accounts_BeforePopup
 * sets before the menu opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DAL;
using MODEL;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using PELRIMEX.Properties;


namespace PELRIMEX
{
    public partial class frm_Debit_Box : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Decides per cell whether the grid may open an editor. Each check below can only set
        /// e.Cancel to true, so any single one of them blocks the edit.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // A row with no ty value returns here before any check, so nothing cancels its edit
            // and no context menu is attached.
            if (get_dgv_value("ty", dgv_details.FocusedRowHandle) == DBNull.Value) return;
            string request_type = get_dgv_value("ty", dgv_details.FocusedRowHandle).ToString();
            // Rows already linked to a bill, or whose type is neither "debit" nor "debit_box", are
            // read-only. For example, a row of type "prev" is cancelled here.
            if (get_dgv_value("bil_id", dgv_details.FocusedRowHandle) != DBNull.Value ||
             (request_type != "debit" && request_type != "debit_box"))
            {
               e.Cancel = true;
            }
            // Rows whose deb_sufix is "M" are also read-only, even when their type is debit. These
            // are the rows that show the mobile image in the row indicator.
            if (get_dgv_value("deb_sufix", dgv_details.FocusedRowHandle).ToString() == "M")
            {
               e.Cancel = true;
            }
            // cur_price is editable only while the currency combo holds a nonzero id, and cur_name
            // is never editable.
            if (dgv_details.FocusedColumn.FieldName == "cur_price" && 
            int.Parse(cbo_currency.EditValue.ToString()) == 0) e.Cancel = true;
            if (dgv_details.FocusedColumn.FieldName == "cur_name") e.Cancel = true;

            // When an editor is active, contextMenuStrip1 is attached to it.
            GridView view = (GridView)sender;
            DevExpress.XtraEditors.BaseEdit currenteditor = view.ActiveEditor;
            if (currenteditor == null)
            {
                return;
            }
            currenteditor.ContextMenuStrip = contextMenuStrip1;
        }

        /// <summary>
        /// Keeps the total boxes under the grid matched to the amount columns, 2 pixels narrower: a
        /// VisibleWidth of 120 gives boxes 118 wide. The floating search box and panel are hidden
        /// because their positions no longer line up with the columns.
        /// </summary>
        private void dgv_details_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            if (e.Column.FieldName.Equals("det_maduin") || e.Column.FieldName.Equals("det_loaner"))
            {
                txt_maduin.Width = dgv_details.Columns["det_maduin"].VisibleWidth - 2;
                txt_balance_madion.Width = txt_maduin.Width;

                txt_loaner.Width = dgv_details.Columns["det_loaner"].VisibleWidth - 2;
                txt_balance_loaner.Width = txt_loaner.Width;

                txt_search.Visible = false;
                pnl_material.Visible = false;

            }
        }

        /// <summary>
        /// Rows that have a deb_id get a Cornsilk background. The values -2 and -3 also switch the
        /// text to dark green or dark red. The casts need deb_id to be an int whenever it is
        /// present.
        /// </summary>
        private void dgv_details_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (get_dgv_value("deb_id", e.RowHandle) != DBNull.Value)
            {
                e.Appearance.BackColor = Color.Cornsilk;
                if ((int)get_dgv_value("deb_id", e.RowHandle) == -2)
                {
                    e.Appearance.ForeColor = Color.DarkGreen;
                }
                if ((int)get_dgv_value("deb_id", e.RowHandle) == -3)
                {
                    e.Appearance.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Stores the first visible list source row in current_row_search while it still holds -1.
        /// It then forces every row visible, so this filter never hides a row; e.Handled makes the
        /// grid use this result.
        /// </summary>
        private void dgv_details_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            e.Handled = true;
            if (e.Visible && current_row_search == -1) current_row_search = e.ListSourceRow;
            e.Visible = true;
        }

        /// <summary>
        /// Entering a det_maduin amount zeroes det_loaner in the same row, and the reverse, so a
        /// row never carries both. The Delete shortcut is given back to men_delete, and the focused
        /// row is passed to Row_Add_update.
        /// </summary>
        private void dgv_details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (set_value) return;
            men_delete.ShortcutKeys = Keys.Delete;
            if (dgv_details.FocusedRowHandle < 0) return;
            string fieldname = dgv_details.FocusedColumn.Name;
            if (e.Column.Name.Equals("det_maduin")) dgv_SetValue(e.RowHandle, "det_loaner", 0);
            if (e.Column.Name.Equals("det_loaner")) dgv_SetValue(e.RowHandle, "det_maduin", 0);
            Row_Add_update(dgv_details.FocusedRowHandle);
        }
        /// <summary>
        /// Scrolling moves the rows out from under the floating search box and panel, so both are
        /// hidden.
        /// </summary>
        private void dgv_details_TopRowChanged(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }
        /// <summary>
        /// Numbers the rows from 1 in the indicator. Handle 0 shows "1", and negative handles show
        /// their absolute value, so -1 also shows "1".
        /// </summary>
        private void gv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            if (e.RowHandle < 0) e.Info.DisplayText = (-1 * e.RowHandle).ToString();
            else e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // The header cell is drawn with a fixed caption in place of the default look.
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds);

                e.Handled = true;
            }

            // For data rows whose deb_sufix is "M", the mobile image replaces the row number.
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator
                && dgv_details.GetRowCellValue(e.RowHandle, "deb_sufix") is not null &&
                dgv_details.GetRowCellValue(e.RowHandle, "deb_sufix").ToString() == "M")
            {
                e.Handled = true;
                e.Appearance.DrawBackground(e.Cache, e.Bounds);

                Image age_image = Resources.mobile;
                // Centres the image in the cell. For bounds X=0, width 40 and a 16-pixel image,
                // the left edge is 0 + (40 - 16) / 2 = 12.
                int ii = e.Bounds.X + (e.Bounds.Width - age_image.Width) / 2;
                int iii = e.Bounds.Y + (e.Bounds.Height - age_image.Height) / 2;
                Rectangle rec = new Rectangle(ii, iii, age_image.Width, age_image.Height);
                e.Cache.DrawImage(age_image, rec);
            }
        }
        /// <summary>
        /// Opens the focused row's voucher as a modal dialog. deb_id is used as the voucher id, and
        /// ty is parsed as an int form id to load its SETTING_FORM.
        /// </summary>
        private void men_open_vocher_Click(object sender, EventArgs e)
        {
            int bil_id = int.Parse(get_dgv_value("deb_id", dgv_details.FocusedRowHandle).ToString());
            int form_id = int.Parse(get_dgv_value("ty", dgv_details.FocusedRowHandle).ToString());
            SETTING_FORM setting = DAL.DAL_SETTING.Setting_Form_Get(form_id);
            frm_Debit_Voucher frm = new frm_Debit_Voucher(bil_id, setting);
            frm.ShowDialog(this);
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
        }
        /// <summary>
        /// Opens the grid's column customization window with its left edge at the form's X and a
        /// fixed caption.
        /// </summary>
        private void btn_setting_fields_Click()
        {
            dgv_details.ShowCustomization();
            dgv_details.CustomizationForm.Location = new Point(Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
        }

        /// <summary>
        /// Double-clicking the det_acc cell of a "prev" or "debit_box" row with no bil_id overlays
        /// txt_search on that cell, prefilled and fully selected. Every other editable-type case
        /// only hides the overlay. "debit" is tested first, so such rows never reach the det_acc
        /// branch.
        /// </summary>
        private void Dgv_details_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            if (get_dgv_value("ty", dgv_details.FocusedRowHandle) == DBNull.Value) return;
            string request_type = get_dgv_value("ty", dgv_details.FocusedRowHandle).ToString();

            if (request_type == "debit") {
                txt_search.Visible = false; pnl_material.Visible = false;
            }else if (get_dgv_value("bil_id", dgv_details.FocusedRowHandle) != DBNull.Value)
            {
                txt_search.Visible = false; pnl_material.Visible = false;
            }
            else if (request_type != "prev" && request_type != "debit"  && request_type != "debit_box"  )
            {
                txt_search.Visible = false; pnl_material.Visible = false;
            }
            else if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc"))
            {
                // An empty det_acc cell gets no overlay.
                if (get_dgv_value("det_acc", dgv_details.FocusedRowHandle) == DBNull.Value) return;

                GridViewInfo info = (GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellInfo = info.GetGridCellInfo
                     (dgv_details.FocusedRowHandle, det_acc);
                if (cellInfo == null) return;
                Rectangle rc = cellInfo.CellValueRect;
                txt_search.Width = dgv_details.Columns["det_acc"].VisibleWidth;
                // The cell rectangle is relative to the grid, so the grid control's location is
                // added to get form coordinates.
                txt_search.Location = new Point(grd_details.Location.X + rc.Left, grd_details.Location.Y + rc.Top);
                // The panel's right edge lines up with the box's right edge: x = box.X + box.Width
                // - panel.Width. Its height reaches down to 37 pixels above the form's bottom.
                pnl_material.Location = new Point((txt_search.Location.X - pnl_material.Width) + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                txt_search.Text = get_dgv_value("det_acc", dgv_details.FocusedRowHandle).ToString();
                txt_search.Focus();
                txt_search.Select(0, txt_search.Text.Length);
                txt_search.Visible = true; txt_search.Focus();
            }
        }

        /// <summary>
        /// Adds up det_maduin and det_loaner over the selected rows, skipping empty cells, and
        /// shows both sums in one message.
        /// </summary>
        private void men_sum_Click(object sender, EventArgs e)
        {
         int[] head= dgv_details.GetSelectedRows();
            decimal det_maduin = 0;
            decimal det_loaner = 0;
            for (int i = 0; i < head.Length; i++)
            {
                if (get_dgv_value("det_maduin", head[i]) != DBNull.Value) det_maduin += decimal.Parse(get_dgv_value("det_maduin", head[i]).ToString());
                if (get_dgv_value("det_loaner", head[i]) != DBNull.Value) det_loaner += decimal.Parse(get_dgv_value("det_loaner", head[i]).ToString());
            }

            string message = "مجموع المقبوضات=" + det_maduin.ToString() + "\n";
            message += " مجموع المدفوعات=" + det_loaner.ToString();
            Program.Message_information(this, message);
        }
        /// <summary>
        /// Looks up cur_image in the cached dt_cur row whose cur_id equals the selection and shows
        /// that image from the main form's collection. The selected id must exist in dt_cur for [0]
        /// to return a row. Both amount columns are then passed to Set_Currency_Accourt, and Search
        /// reloads the grid.
        /// </summary>
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            int imageIndex = int.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_image"].ToString());
            cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[imageIndex];
            General.Set_Currency_Accourt(ref det_loaner, (int)cbo_currency.EditValue);
            General.Set_Currency_Accourt(ref det_maduin, (int)cbo_currency.EditValue);
            Search();
        }
        /// <summary>
        /// Copies the focused cell's value from the row above. An open search overlay is hidden
        /// first and focus returns to the grid.
        /// </summary>
        private void نسخخليةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (txt_search.Visible)
            {
                txt_search.Visible = false; pnl_material.Visible = false;
                dgv_details.Focus();

            }
            if (grd_details.IsFocused)
            {
                // Row 0 has no row above, and negative handles are not data rows, so both return
                // here.
                if (dgv_details.FocusedRowHandle <= 0) return;
                dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, get_dgv_value(dgv_details.FocusedColumn.Name, dgv_details.FocusedRowHandle - 1));
                // Copying det_acc also copies its det_acc_id, so the account name and id stay
                // paired.
                if (dgv_details.FocusedColumn == det_acc) dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle - 1));
                if (dgv_details.FocusedColumn == cur_id) dgv_SetValue(dgv_details.FocusedRowHandle, "cur_id", get_dgv_value("cur_id", dgv_details.FocusedRowHandle - 1));

                // A copied amount zeroes the opposite amount, the same rule as in
                // CellValueChanged.
                if (dgv_details.FocusedColumn == det_maduin) dgv_SetValue(dgv_details.FocusedRowHandle, "det_loaner", 0);
                if (dgv_details.FocusedColumn == det_loaner) dgv_SetValue(dgv_details.FocusedRowHandle, "det_maduin", 0);
                dgv_details.ClearSelection();
                // An empty cur_price is filled from the row above, and the row then goes through
                // Row_Add_update.
                if (get_dgv_value("cur_price", dgv_details.FocusedRowHandle) == DBNull.Value) dgv_SetValue(dgv_details.FocusedRowHandle, "cur_price", get_dgv_value("cur_price", dgv_details.FocusedRowHandle - 1));
                dgv_details.Focus();
                Row_Add_update( dgv_details.FocusedRowHandle );
            }
        }

        /// <summary>
        /// A null selection is ignored. Otherwise browse_account is loaded for the chosen account
        /// id.
        /// </summary>
        private void cbo_account_EditValueChanged(object sender, EventArgs e)
        {
            if (cbo_account.EditValue == null) return;
            browse_account = DAL_ACCOUNT.GET((int)cbo_account.EditValue);
            // The currency change handler is detached while the currency image is refreshed for
            // the current selection, then reattached. Search then runs for the new account.
            cbo_currency.EditValueChanged -= cbo_currency_EditValueChanged;
            int imageIndex = int.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_image"].ToString());
            cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[imageIndex];
            cbo_currency.EditValueChanged += cbo_currency_EditValueChanged;
            Search();

        }

        /// <summary>
        /// Requires the manage_setting permission. After the settings dialog closes, the account,
        /// currency and title are reapplied from set. Assigning a combo value that differs raises
        /// that combo's change handler.
        /// </summary>
        private  void  tsb_setting_general_ItemClick()
        {
            if (!Program.Has_Prmission("manage_setting", true)) return;
            var frm = new frm_DT_Debit(set.form_id);
            frm.ShowDialog(this);
            cbo_account.EditValue = set.acc_id_bill.Value;
            cbo_currency.EditValue = set.cur_id;
            this.Text = set.form_name;
        }

        /// <summary>
        /// Moves the account lookup popup 83 pixels to the right.
        /// </summary>
        private void cbo_account_Popup(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm frm = edit.PopupWindow as DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm;
            if (frm != null)
            {
                frm.Location = new Point(frm.Location.X + 83, frm.Location.Y);
            }
        }

        private void cbo_account_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // Marks any typed value that is not in the list as handled.
            e.Handled = true;
        }

        private void cbo_account_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Only a normal close commits the selection; any other close mode keeps the previous
            // value.
            if (e.CloseMode != DevExpress.XtraEditors.PopupCloseMode.Normal)
                e.AcceptValue = false;
        }

        /// <summary>
        /// Requires the account_card permission. If an account form is already open, it is brought
        /// to the front and restored if minimized, without being given the account id. Otherwise a
        /// new one opens, owned by this form, for the active lookup's account, or -1 when that
        /// lookup is empty.
        /// </summary>
        private void pop_account_edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("account_card", true)) return;
            int acc_id = -1;
            if (activeGridLookUp.EditValue != null) acc_id = (int)activeGridLookUp.EditValue;
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == typeof(frm_Account))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized)
                        f.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            MODEL.ACCOUNT set_data = new MODEL.ACCOUNT();
            set_data.ACC_ID = acc_id;
            set_data.PARENT_ID = -1;
            frm_Account frm = new frm_Account(set_data);
            frm.Show(this);
        }
        /// <summary>
        /// Follows the same single-instance rule, but opens an empty account (ACC_ID -1) owned by
        /// the main form.
        /// </summary>
        private void pop_account_new_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("account_card", true)) return;
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == typeof(frm_Account))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized)
                        f.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            MODEL.ACCOUNT set_data = new MODEL.ACCOUNT();
            set_data.ACC_ID = -1;
            set_data.PARENT_ID = -1;
            frm_Account frm = new frm_Account(set_data);
            frm.Show(Program.main_form_refernce);
        }
        /// <summary>
        /// Passes the active lookup's account, or -1 when it is empty, to
        /// General.Open_Account_Techer. No permission is checked here.
        /// </summary>
        private void pop_account_tacher_ItemClick(object sender, ItemClickEventArgs e)
        {
            int acc_id = -1;
            if (activeGridLookUp.EditValue != null)
                acc_id = (int)activeGridLookUp.EditValue;
            General.Open_Account_Techer(null, acc_id);
        }

        private void pop_account_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads cbo_account with only accounts matching acc_kind=1.
            General.initlize_cbo(ref cbo_account, $"  acc_kind=1   ");

        }
        /// <summary>
        /// Walks up the parents of the control that opened the menu to the nearest GridLookUpEdit
        /// and stores it in activeGridLookUp. If there is no such parent, it stores null.
        /// </summary>
        private void popup_accounts_BeforePopup(object sender, CancelEventArgs e)
        {
            PopupMenu menu = sender as PopupMenu;
            Control control = (Control)menu.Activator;
            while (control != null && !(control is GridLookUpEdit))
            {
                control = control.Parent;
            }
            activeGridLookUp = control as GridLookUpEdit;
         
        }

        /// <summary>
        /// Disposes the designer components container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
