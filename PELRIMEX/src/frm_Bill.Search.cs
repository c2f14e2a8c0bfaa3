/*
 * Handles typed or scanned entry of materials into the bill's detail grid, the pop-up material
 * picker, editing the serial data of a detail row, and starting a new bill. Keystrokes in
 * txt_search drive the flow. KeyPress opens pnl_material for anything but digits and '-', and
 * TextChanged filters dgv_materials only while that panel is visible. On Return, KeyDown takes the
 * picker's row, or resolves the text as a barcode and then as a material code, and passes the
 * result to Item_Add at the row that was focused. Other keys move focus between the box, the
 * picker and dgv_details.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;

namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        #region Define

        private void lbl_serial_Click(object sender, EventArgs e)
        {

            // The serial dialog opens only when the quantity cell is set. qty is quantity plus
            // bonus cut down to a whole number, e.g. 2.5 + 1 = 3.5 becomes 3, and a total below 1
            // does nothing.
            if (get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity") != DBNull.Value)
            {
                int qty = (int)(decimal.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity").ToString()) + get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_bouns"));
                if (qty >= 1)
                {
                    string SN = "";
                    string color = "";
                    string motor = "";
                    int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());

                    // The stored serial, color and motor are passed in only when the serial cell
                    // is set; otherwise the dialog starts from empty strings.
                    if (get_dgv_value(dgv_details.FocusedRowHandle, "det_serial") != DBNull.Value)
                    {
                        SN = get_dgv_value(dgv_details.FocusedRowHandle, "det_serial").ToString();
                        color = get_dgv_value(dgv_details.FocusedRowHandle, "det_color").ToString();
                        motor = get_dgv_value(dgv_details.FocusedRowHandle, "det_motor").ToString();

                    }
                    frm_Material_SN frm = new frm_Material_SN(SN,color,motor, qty, mat_id);
                    frm.ShowDialog(this);
                    // Cells are written back only when the dialog returns a non-empty SN, so an
                    // empty SN also leaves color and motor untouched.
                    if (frm.SN.Length > 0)
                    {
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_serial", frm.SN);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_color", frm.color);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_motor", frm.motor);
                    }
                }

            }

        }
        #endregion
        #region Control_Function


        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Captured before any lookup so new items go in at the row that was focused when the
            // key was pressed.
            int rowindex = dgv_details.FocusedRowHandle;
            MODEL.MATERIAL mat = new MODEL.MATERIAL();
            if (e.KeyCode == Keys.Return)
            {
                // Return on an empty box moves into the grid and steps to the next row unless the
                // last row is already focused.
                if (txt_search.Text.Trim().Length == 0)
                {
                    dgv_details.Focus();
                    dgv_details.ClearSelection();
                    if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                }
                else if (pnl_material.Visible && dgv_materials.RowCount > 0)
                {
                    // Delegates to the picker's double-click handler with null arguments, so that
                    // handler must not use sender or e.
                    dgv_materials_DoubleClick(null, null);
                }
                else
                {
                    // The text is sent wrapped in commas, and the same wrapped form is given to
                    // the selection dialog below.
                    DataTable dt = DAL.DAL_MATERIAL.MATERIAL_BARCODE_CHECK("," + txt_search.Text + ",");
                    if (dt.Rows.Count > 0)
                    {
                        // Several materials share this barcode; the user picks in a dialog whose
                        // med_ids comes back comma-separated, and each id is added at consecutive
                        // rows starting from rowindex.
                        if (dt.Rows.Count > 1)
                        {
                            frm_Medicin_Samemedcode frm = new frm_Medicin_Samemedcode("," + txt_search.Text + ",",false);
                            System.Media.SystemSounds.Exclamation.Play();
                            frm.ShowDialog();
                            if (frm.med_ids.Length > 0)
                            {
                                string[] medids = frm.med_ids.Split(',');
                                for (int i = 0; i < medids.Length; i++)
                                {
                                    mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(medids[i]), out int rowCount);

                                    // Item_Add gets 0 when the material's code contains the typed
                                    // text and 1 otherwise.
                                    if (mat.mat_code.Contains(txt_search.Text))
                                        Item_Add(rowindex, mat, 0); // ADD MATERIAL UNIT TO THE DETAILS GRID
                                    else
                                        Item_Add(rowindex, mat, 1); // ADD MATERIAL UNIT TO THE DETAILS GRID
                                    rowindex++;
                                }

                                // With after_enter off, focus goes to the grid and a Tab is sent;
                                // with it on, and go_back false and not on the last row, the
                                // editor opens on mat_name further down.
                                if (!DAL.DAL_GENERAL.current_settings.after_enter)
                                {
                                    dgv_details.Focus();
                                    System.Windows.Forms.SendKeys.Send("{TAB}");
                                }
                                else if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                                {
                                    // Focus jumps past every added item, e.g. three ids added from
                                    // focused row 4 move focus to row 7.
                                    dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + (medids.Length);
                                    dgv_details.FocusedColumn = mat_name;
                                    dgv_details.ShowEditor();

                                }
                                // The box is cleared only after the user picked something; a
                                // cancelled dialog leaves the text for editing.
                                txt_search.Text = "";

                            }
                        }
                        else
                        {
                            // Only one material matches, so the first column of its row is read as
                            // the material id.
                            mat = DAL.DAL_MATERIAL.Material_Get(null, null, (int)dt.Rows[0][0], out int rowCount);

                            if (mat.mat_code.Contains(txt_search.Text))
                                Item_Add(rowindex, mat, 0); // ADD MATERIAL UNIT TO THE DETAILS GRID
                            else
                                Item_Add(rowindex, mat, 1); // ADD MATERIAL UNIT TO THE DETAILS GRID

                            if (!DAL.DAL_GENERAL.current_settings.after_enter)
                            {
                                dgv_details.Focus();
                                System.Windows.Forms.SendKeys.Send("{TAB}");
                            }
                            else if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                            {
                                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                                dgv_details.FocusedColumn = mat_name;
                                dgv_details.ShowEditor();

                            }
                            txt_search.Text = "";
                        }
                    }
                    else
                    {
                        // No barcode match, so the text is looked up as a code; mat_id -1 marks no
                        // material found. This branch uses the material's default unit and does
                        // not consult after_enter.
                        mat = DAL.DAL_MATERIAL.Material_Get(null, txt_search.Text, null, out int rowCount);
                        if (mat.mat_id != -1)
                        {
                            Item_Add(rowindex, mat, mat.mat_unit_default); // ADD MATERIAL UNIT TO THE DETAILS GRID

                            if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                            {
                                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                                dgv_details.FocusedColumn = mat_name;
                                dgv_details.ShowEditor();
                            }
                            txt_search.Text = "";
                        }

                    }
                    if (mat.mat_id == -1)//في حالة عدم العثور على الصنف نطرح سؤالا عن اضافته
                    {
                        if (Program.Message_Quesion(this, " المادة غير موجودة هل تريد اضافتها"))
                        {

                            // The new-material form gets a copy of the cached material table and
                            // the typed text as its proposed code.
                            frm_Medicin frm = new frm_Medicin(DAL.DAL_GENERAL.dt_material.Copy(), -1, null);
                            frm.code_new = txt_search.Text;
                            frm.ShowDialog();

                        }
                    }



                }

            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down enters the picker; TextChanged already focused row 0, so the second row is
                // selected when there are two or more rows, else the first.
                dgv_materials.ClearSelection();
                if (dgv_materials.RowCount > 1)
                {
                    dgv_materials.SelectRow(1);
                    dgv_materials.FocusedRowHandle = 1;
                }
                else if (dgv_materials.RowCount > 0)
                {
                    dgv_materials.SelectRow(0);
                    dgv_materials.FocusedRowHandle = 0;
                }
                dgv_materials.Focus();
            }
            else if (e.KeyCode == Keys.Up && pnl_material.Visible)
            {
                // With the picker open, Up moves the selection one row higher and keeps focus in
                // the picker.
                if (dgv_materials.RowCount > 1)
                {
                    dgv_materials.ClearSelection();
                    dgv_materials.SelectRow(dgv_materials.FocusedRowHandle - 1);
                    dgv_materials.FocusedRowHandle -= 1;
                }
                dgv_materials.Focus();
            }
            else if (e.KeyCode == Keys.Up && rowindex > 0)//انتقال الى المادة السابقة
            {
                dgv_details.ClearSelection();
                dgv_details.Focus();
                System.Windows.Forms.SendKeys.Send("{Up}");
            }
            else if (e.KeyCode == Keys.Left && txt_search.SelectionStart == txt_search.Text.Length)
            {
                dgv_details.ClearSelection();
                dgv_details.Focus();
                System.Windows.Forms.SendKeys.Send("{Left}");
            }
            else if (e.KeyCode == Keys.Right && txt_search.SelectionStart == 0 && mat_name.VisibleIndex != 0)
            {
                dgv_details.ClearSelection();
                dgv_details.Focus();
                System.Windows.Forms.SendKeys.Send("{Right}");
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete on an empty box removes the focused detail row and hides the entry box.
                if (txt_search.Text.Trim().Length == 0)
                {
                    dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
                    txt_search.Visible = false;
                    dgv_details.Focus();
                    
                }
            }
        }

        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Digits and '-' pass through without opening the picker; Return is marked handled so
            // the character itself is not processed further.
            if ((e.KeyChar.Equals('0') || e.KeyChar.Equals('1') || e.KeyChar.Equals('2') || e.KeyChar.Equals('3') || e.KeyChar.Equals('4') || e.KeyChar.Equals('5') ||
                  e.KeyChar.Equals('6') || e.KeyChar.Equals('7') || e.KeyChar.Equals('8') || e.KeyChar.Equals('9') || e.KeyChar.Equals('-')))
            { }
            else if (e.KeyChar.Equals('\r'))
                e.Handled = true;
            else
            {
                // Right edges of panel and box line up: X = box X + box width - panel width, e.g.
                // 300 + 200 - 400 = 100.
                pnl_material.Location = new System.Drawing.Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                pnl_material.Visible = true;
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // While the picker is hidden, typing does not filter, so digit-only barcode entry
            // leaves the grid alone.
            if (!pnl_material.Visible)
                return;
            // The text is wrapped in double quotes before being passed to the find filter;
            // selected_rows and the selection are then reset to the first row.
            dgv_materials.ApplyFindFilter(("\"" + txt_search.Text + "\""));
            selected_rows.Clear();
            dgv_materials.ClearSelection();
            dgv_materials.FocusedRowHandle = 0;
            dgv_materials.SelectRow(0);
            // Height is 70 with no rows, 40 plus rows times row height under 10 rows (5 rows at 20
            // gives 140), otherwise it stretches to the form's height minus the panel top minus
            // 37.
            if (dgv_materials.RowCount == 0)
                pnl_material.Height = 70;
            else if (dgv_materials.RowCount < 10)
                pnl_material.Height = 40 + (dgv_materials.RowCount * dgv_materials.RowHeight);
            else pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
        }

        #endregion

        #region Toolbar

        private void btn_new_Click()
        {
            // Changes_Check returning true stops here, before the current bill is cleared.
            if (Changes_Check()) return;

            CLEAR_BILL();
            xtraTabControl1.SelectedTabPageIndex = 0;

            // The new bill number comes from the DAL for this form's form_id, and the client and
            // cash accounts are reset to the form's configured defaults.
            txt_bil_no.Text = DAL.DAL_BILL.Bill_New_NO(setting_form.form_id).ToString();
            cbo_account.EditValue = setting_form.acc_id_client;
            cbo_account_cach.EditValue = setting_form.acc_id_cach;
           

            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;

            // A new bill sits after every existing one at position bs.Count + 1, so next and last
            // stay off and first and previous are on only when bills exist.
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

            // Puts the cursor into the material name editor of the first detail row, ready for
            // entry.
            dgv_details.FocusedRowHandle = 0;
            dgv_details.FocusedColumn = mat_name;
            dgv_details.ShowEditor();



        }

        #endregion


    }
}
