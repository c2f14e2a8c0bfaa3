/*
 * Adds material rows to a manufacturing pattern's details grid from a search box, and handles the
 * pattern toolbar, record navigation and the details context menu. A typed barcode is checked
 * through DAL_MATERIAL; several matches go through a chooser dialog, and a miss falls back to a
 * lookup by code, with each hit passed to Item_Add. Saved patterns are listed in dt_ids (BIL_ID,
 * BIL_NUMBER) sorted by number and bound through bs, and fnDisplayPosition loads the pattern at
 * bs.Position into the form. A browse_bill.BIL_ID of -1 marks an unsaved pattern and decides
 * whether save adds or updates. Actions that would drop edits first call Changes_Check, and
 * HAS_CHANGES is cleared after a successful save or delete.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Man_Patern : XtraForm
    {
        /// <summary>
        /// Enter with an empty box steps the details grid to the next row. With the material
        /// dropdown open and holding rows, Enter takes the highlighted material. Otherwise the text
        /// is looked up. Arrow and Delete keys move between the box, the dropdown and the grid.
        /// row_index is read before anything changes and is where new items are inserted.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            int row_index = dgv_details.FocusedRowHandle;
            MODEL.MATERIAL med = new MODEL.MATERIAL();

            if (e.KeyCode == Keys.Return)
            {
                // An empty box makes Enter act as a plain "next row" key, so no lookup is run.
                if (txt_search.Text.Trim().Length == 0)
                {
                    dgv_details.Focus();
                    dgv_details.ClearSelection();
                    if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        dgv_details.FocusedRowHandle++;
                }
                else if (pnl_material.Visible && dgv_materials.RowCount > 0)
                {
                    // Reuses the dropdown's double-click handler with null arguments, so that
                    // handler must not read its sender or event args.
                    dgv_materials_DoubleClick(null, null);
                }
                else
                {
                    // The text is wrapped in commas, in the same form that is passed to the
                    // chooser dialog below.
                    DataTable dt = DAL.DAL_MATERIAL.MATERIAL_BARCODE_CHECK("," + txt_search.Text + ",");
                    if (dt.Rows.Count > 0)
                    {
                        // Several materials share this barcode, so the user picks from a dialog
                        // that returns the chosen ids as a comma-separated string.
                        if (dt.Rows.Count > 1)
                        {
                            frm_Medicin_Samemedcode frm = new frm_Medicin_Samemedcode("," + txt_search.Text + ",", false);
                            System.Media.SystemSounds.Exclamation.Play();
                            frm.ShowDialog();

                            // An empty selection means nothing was chosen: the method returns
                            // without adding rows or clearing the box.
                            if (frm.med_ids.Length > 0)
                            {
                                string[] ids = frm.med_ids.Split(',');
                                // Each chosen id is added at the next row, so picks land one after
                                // another starting at row_index. Every entry must parse as an
                                // integer.
                                for (int i = 0; i < ids.Length; i++)
                                {
                                    med = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(ids[i].ToString()), out int row_cnt);
                                    if (med.mat_code.Contains(txt_search.Text)) Item_Add(row_index, med, 0);
                                    else Item_Add(row_index, med, 1);
                                    row_index++;
                                }
                            }
                            else return;
                            
                            // With after_enter off, focus goes to the grid and a TAB key moves on
                            // a cell. With it on, the next row's name cell opens for editing,
                            // unless go_back is set or the grid is already on its last row.
                            if (!DAL.DAL_GENERAL.current_settings.after_enter)
                            {
                                dgv_details.Focus();
                                SendKeys.Send("{TAB}");
                            }
                            else
                            {
                                if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1 && !go_back)
                                {
                                    dgv_details.FocusedRowHandle++;
                                    dgv_details.FocusedColumn = mat_name;
                                    dgv_details.ShowEditor();
                                }
                            }
                            // The box is cleared only after items were added, so a cancelled or
                            // failed lookup leaves the text for correction.
                            txt_search.Text = "";
                        }
                        else
                        {
                            // A single barcode match: the first column of the result row is cast
                            // straight to int as the material id.
                            med = DAL.DAL_MATERIAL.Material_Get(null, null, (int)dt.Rows[0][0], out int row_cnt);
                            if (med.mat_code.Contains(txt_search.Text)) Item_Add(row_index, med, 0);
                            else Item_Add(row_index, med, 1);
                            if (!DAL.DAL_GENERAL.current_settings.after_enter)
                            {
                                dgv_details.Focus();
                                SendKeys.Send("{TAB}");
                            }
                            else
                            {
                                if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1 && !go_back)
                                {
                                    dgv_details.FocusedRowHandle++;
                                    dgv_details.FocusedColumn = mat_name;
                                    dgv_details.ShowEditor();
                                }
                            }
                            txt_search.Text = "";
                        }
                    }
                    else
                    {
                        // No barcode match: the text is passed as the second lookup argument
                        // instead. A returned mat_id of -1 means nothing was found.
                        med = DAL.DAL_MATERIAL.Material_Get(null, txt_search.Text, null, out int row_cnt);
                        if (med.mat_id != -1)
                        {
                            Item_Add(row_index, med, med.mat_unit_default);
                                // Unlike the barcode branches, this path always moves to the next
                                // row's name cell and ignores the after_enter setting.
                                if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1 && !go_back)
                                {
                                    dgv_details.FocusedRowHandle++;
                                    dgv_details.FocusedColumn = mat_name;
                                    dgv_details.ShowEditor();
                                }
                            
                            txt_search.Text = "";
                        }
                    }
                    // Reached after every lookup branch, so a not-found result from any of them
                    // shows the error.
                    if (med.mat_id == -1)
                        Program.Message_Error(this, "المادة غير موجودة");
                }
            }
            else if (e.KeyCode == Keys.Down )
            {
                // Down enters the dropdown list at its first row whenever the list has rows,
                // whether or not the panel is shown.
                if (dgv_materials.RowCount > 0)
                {
                    dgv_materials.ClearSelection();
                    dgv_materials.Focus();
                    dgv_materials.SelectRow(0);
                    dgv_materials.FocusedRowHandle = 0;
                }
            }
            else if (e.KeyCode == Keys.Up  && pnl_material.Visible)
            {
                // Up with the dropdown open steps the highlight one row up, then gives the list
                // focus.
                if (dgv_materials.RowCount > 1)
            {
                dgv_materials.ClearSelection();
                    dgv_materials.SelectRow(dgv_materials.FocusedRowHandle - 1);
                    dgv_materials.FocusedRowHandle -= 1;
            }
                dgv_materials.Focus();
            }
            else if (e.KeyCode == Keys.Up  && row_index > 0)
            {
                // Up with the dropdown hidden moves the details focus to the row above the one
                // read at the start.
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = row_index - 1;
                dgv_details.FocusedColumn = mat_name;
            }
            else if (e.KeyCode == Keys.Left && txt_search.SelectionStart == txt_search.Text.Length)
            {
                // Left leaves the box only when the caret is at the end of the text, so normal
                // caret movement inside the text still works. It lands on the str_name cell.
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = row_index;
                dgv_details.FocusedColumn = str_name;
                dgv_details.Focus();
            }
            else if (e.KeyCode == Keys.Right && txt_search.SelectionStart == 0)
            {
                // Right leaves only from the start of the text and lands on the mat_number cell.
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = row_index;
                dgv_details.FocusedColumn = mat_number;
                dgv_details.Focus();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete removes the focused details row only when the box is empty, so it still
                // deletes characters while text is present.
                if (txt_search.Text.Trim().Length==0)
                {
                    dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
                    txt_search.Visible = false;
                    dgv_details.Focus();
                }
            }
        }
        /// <summary>
        /// Digits and '-' type normally without opening the dropdown. Enter is marked handled here,
        /// and the lookup itself runs in KeyDown. Any other character shows the material dropdown.
        /// </summary>
        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar.Equals('-')|| e.KeyChar.Equals('0') || e.KeyChar.Equals('1') || e.KeyChar.Equals('2') || e.KeyChar.Equals('3')
                || e.KeyChar.Equals('4') || e.KeyChar.Equals('5') || e.KeyChar.Equals('6') || e.KeyChar.Equals('7') || e.KeyChar.Equals('8') || e.KeyChar.Equals('9'))
            {
                return;
            }
            else if (e.KeyChar.Equals('\r'))
            {
                e.Handled = true;
                return;
            }
            else
            {
                // Right-aligns the panel under the box: X = box X + box width - panel width. For
                // example, a box at X 300 with width 150 and a panel width of 400 gives X 50.
                pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                pnl_material.Visible = true;
            }
        }
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // Filtering runs only while the dropdown is shown, so digit-only barcode typing does
            // not filter the list.
            if (!pnl_material.Visible) return;
            // The text is wrapped in double quotes before it is applied as the find filter.
            dgv_materials.ApplyFindFilter("\"" + txt_search.Text + "\"");
            dgv_materials.ClearSelection();
            dgv_materials.FocusedRowHandle = 0;
            // Sizes the panel to its rows: 0 rows gives 70, fewer than 10 gives 25 + 25 per row (4
            // rows gives 125), and 10 or more stretches it to 37 above the form's bottom edge.
            if (dgv_materials.RowCount == 0)
                pnl_material.Height = 70;
            else if (dgv_materials.RowCount < 10)
                pnl_material.Height = 25 + dgv_materials.RowCount * 25;
            else pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
        }

        #region Toolbar Events
        /// <summary>
        /// Starts a blank pattern with the next free number. The shown index is bs.Count + 1
        /// because a new pattern sits past the last saved one, so next and last are disabled. First
        /// and previous are enabled only when saved patterns exist. Editing then opens on row 0's
        /// name cell.
        /// </summary>
        void btn_new_Click()
        {
            if (Changes_Check()) return;
            CLEAR_BILL();
            txt_bil_no.Text = DAL_MANFACT.Patern_New_NO().ToString();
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
            dgv_details.FocusedRowHandle = 0;
            dgv_details.FocusedColumn = mat_name;
            dgv_details.ShowEditor();
        }
        /// <summary>
        /// Unlike btn_new_Click, nothing is cleared: the current lines stay and only the id is
        /// reset to -1 with a new number, so the next save adds a copy. Delete, debit and
        /// attachment are disabled because they need a saved pattern.
        /// </summary>
        void btn_new_copy_Click()
        {
            if (Changes_Check()) return;
            browse_bill.BIL_ID = -1;
            usc_toolbar1.tsb_delete.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveas_32x32;
            usc_toolbar1.tsb_Debit.Enabled = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            HAS_CHANGES = false;
            txt_bil_no.Text = DAL.DAL_MANFACT.Patern_New_NO().ToString();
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
            dgv_details.FocusedRowHandle = 0;
            dgv_details.FocusedColumn = mat_name;
            dgv_details.ShowEditor();

        }
        void btn_save_Click()
        {
            //دحفظ الفاتورة
            if (General.Check_File_Lock(this)) return;
            // Closes the agents grid editor so a value still being typed is committed before the
            // pattern is built.
            dgv_agents.CloseEditor();
            //التاكد من صلاحيات اليزر
            if (browse_bill.BIL_ID == -1)
            {
                if (!Program.Has_Prmission("pat_add", true)) return;
            }
            else if (!Program.Has_Prmission("pat_update", true)) return;
            //تاكد من ادخال جميع البيانات
            if (!check_input()) return;

            //بناء الفاتورة من مدخلات المستخدم
            MODEL.MANFACT bil = BuildBillObject();
            int? res;
            // PATERN_ADD returns null to stop silently, -1 for a duplicate number, and otherwise
            // the new id.
            if (browse_bill.BIL_ID == -1)
            {
                //addd
                // Check for number
                res = DAL.DAL_MANFACT.PATERN_ADD(bil);
                if (res == null) return;
                if (res != -1)
                {
                    bil.BIL_ID = (int)res;
                    browse_bill = bil;
                    // The new id and number are appended, and the table is rebuilt in BIL_NUMBER
                    // order through its sorted view. The new row's index is then found so bs
                    // points at it. For example, numbers 1, 2, 5 plus a new 3 put it at index 2.
                    DataRow dr = dt_ids.NewRow();
                    dr["BIL_ID"] = res;
                    dr["BIL_NUMBER"] = bil.BIL_NUMBER;
                    dt_ids.Rows.Add(dr);
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "BIL_NUMBER ASC";
                    dt_ids = dv.ToTable();
                    bs.DataSource = dt_ids.DefaultView;
                    usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
                    DataRow[] dr1 = dt_ids.Select("BIL_ID=" + res.ToString());
                    int index = dt_ids.Rows.IndexOf(dr1[0]);
                    bs.Position = index;
                    usc_toolbar1.tsb_delete.Enabled = true;
                    usc_toolbar1.tsb_Debit.Enabled = true;
                    usc_toolbar1.tsb_save.Text = "تعديل";
                    usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveto_32x32;
                    HAS_CHANGES = false;
                    Program.main_form_refernce.frm_message.show(this,  "تم اضافة نموذج تصنيع رقم: " + bil.BIL_NUMBER);
                    
                }
                else Program.Message_Error(this, "رقم النموذج مكرر");
            }
            else
            {
                // edit
                // Check for number
                bool? res_edit = DAL.DAL_MANFACT.PATERN_UPDATE(bil);
                if (res_edit == null) return;
                if (res_edit == true)
                {
                    browse_bill = bil;
                    // The id list is reloaded, then this pattern's number is written and the list
                    // is re-sorted, so the order matches the new number.
                    Fill_ids();
                    //update this row in dt_ids
                    DataRow[] dr = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID.ToString());
                    dr[0]["BIL_NUMBER"] = bil.BIL_NUMBER;
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "BIL_NUMBER ASC";
                    dt_ids = dv.ToTable();
                    HAS_CHANGES = false;

                    // The after_bill_update setting decides whether to start a new pattern or to
                    // reload the edited one at its sorted position. In the second case the focused
                    // detail row is put back afterwards.
                    if (DAL.DAL_GENERAL.current_settings.after_bill_update) btn_new_Click();
                    else
                    {
                        int row_index = dgv_details.FocusedRowHandle;
                        DataRow[] dr1 = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID.ToString());
                        int index = dt_ids.Rows.IndexOf(dr1[0]);
                        bs.Position = index;
                        usc_toolbar1.txt_index.Text = (index + 1).ToString();
                        fnDisplayPosition();
                        if (row_index != -1) dgv_details.FocusedRowHandle = row_index;
                    }
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل فاتورة رقم: " + browse_bill.BIL_NUMBER);
                }
                else Program.Message_Error(this, "رقم الفاتورة مكرر");
            }
            // Runs after both the add and update paths, including the duplicate-number cases, but
            // not after a null result.
            Program.main_form_refernce.Reload_Data();
        }
        private void tsb_copy_Click()
        {
            // The built pattern is kept in the shared DAL_GENERAL slot. Paste is then enabled on
            // every frm_Man_Patern owned by the same owner, including this form.
            DAL.DAL_GENERAL.copy_man_patern = BuildBillObject();
            //از اجل فاتورات لايب مقروءة من جهة آخرى
            foreach (Form item in this.Owner.OwnedForms)
            {
                if (item.GetType() == typeof(frm_Man_Patern))
                {
                    frm_Man_Patern bill = (frm_Man_Patern)item;
                    bill.Enable_Past();
                }
            }
        }
        /// <summary>
        /// Starts a new pattern and fills it from the shared copy. The copy's own BIL_ID is set to
        /// -1 so saving adds a record. A fresh number then replaces whatever number the fields were
        /// filled with.
        /// </summary>
        private void tsb_past_Click()
        {
            if (Changes_Check()) return;
            CLEAR_BILL();
            btn_new_Click();
            DAL.DAL_GENERAL.copy_man_patern.BIL_ID = -1;
            browse_bill = DAL.DAL_GENERAL.copy_man_patern;
            Fill_Bill_Fields();
            txt_bil_no.Text = DAL.DAL_MANFACT.Patern_New_NO().ToString();
        }
        
        void btn_delete_Click()
        {
            if (General.Check_File_Lock(this)) return;
            if (!Program.Has_Prmission("pat_delete", true)) return;
            string delete_message = "";
            // The confirmation dialog returns a message text, which is passed to the delete call.
            if (!frm_Message_Question.show("هل تريد بالفعل حذف النموذج؟", out delete_message)) return;
            bool? res = DAL.DAL_MANFACT.PATERN_DELETE(browse_bill, delete_message);
            if (res == null) return;
            if (res == true)
            {
                // Removes the row at bs.Position, which relies on dt_ids rows being in the same
                // order as the bound positions.
                dt_ids.Rows.RemoveAt(bs.Position);
                bs.DataSource = dt_ids;
                usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
                Program.main_form_refernce.frm_message.show(this, "تم حذف النموذج رقم: " + browse_bill.BIL_NUMBER.ToString());
                HAS_CHANGES = false;
                btn_new_Click();
                Program.main_form_refernce.Reload_Data();
            }
            else Program.Message_Error(this, "Error");
            // Refreshes the main form's account list after any non-null result.
            Program.main_form_refernce.Fill_dgv_Accounts();
        }
        /// <summary>
        /// Print needs a saved pattern, because the report is chosen by doc_id. An unsaved pattern
        /// shows an error instead.
        /// </summary>
        void btn_print_Click()
        {
            // parmater to print
            MODEL.PrintOptions printOptions = new MODEL.PrintOptions();
            printOptions.report_type = "man_patern";

            printOptions.print_type = "view";
            printOptions.Parms = new MODEL.Parm();
            printOptions.setting_form = DAL.DAL_SETTING.Setting_Form_Get("man_patern");
            printOptions.doc_id = browse_bill.BIL_ID; // for one bill
            if (browse_bill.BIL_ID == -1) Program.Message_Error(this, "احفظ الفاتورة اولا");
            else
            {
                frm_Message_Print frm = new frm_Message_Print(printOptions);
                frm.ShowDialog(this);
            }
        }
        void btn_setting_fields_Click()
        {
            // Opens the grid's column chooser and moves it to the form's left edge, keeping its
            // vertical position.
            this.dgv_details.ShowCustomization();
            dgv_details.CustomizationForm.Location = new Point(this.Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
        }
        void tsb_excel_export_Click()
        {
            string title = "الرقم: " + txt_bil_no.Text + "  الاسم: " + txt_name.Text + " العملة: " + cbo_currency.Text;
            // The pattern is built only to check that it has detail lines. The export itself works
            // from the details grid.
            MODEL.MANFACT bil = BuildBillObject();
            if (bil.DT_details.Rows.Count == 0)
            {
                Program.Message_Error(this, "يرجى ادخال بنود الفاتورة أولا");
                return;
            }
            var ff = new frm_ExportToExcel("نموذج تصنيع", dgv_details, null, title);

            ff.Show();
        }
        /// <summary>
        /// Close first dismisses an open material dropdown and only closes the form when no
        /// dropdown is shown.
        /// </summary>
        void tsb_close_Click()
        {
            // Back sub-form first
            if (pnl_material.Visible)
            {
                pnl_material.Visible = false;
                dgv_details.Focus();
            }
            else
            {
                this.Close();
            }
        }
        private void tsb_attachment_ItemClick()
        {
            frm_Attachment frm = new frm_Attachment(browse_bill.BIL_ID, "bill");
            frm.ShowDialog(this);
        }

        #region Navigation
        void tsb_next_Click()
        {
            if (Changes_Check()) return;
            if (dt_ids.Rows.Count == 0) return;
            bs.MoveNext();
            fnDisplayPosition();
        }
        void tsb_prev_Click()
        {
            if (Changes_Check()) return;
            if (dt_ids.Rows.Count == 0) return;
            // On an unsaved new pattern, previous jumps to the last saved one, since the new
            // pattern sits after the end of the list.
            if (browse_bill.BIL_ID == -1)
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
        void tsb_last_ItemClick()
        {
            if (Changes_Check()) return;
            bs.MoveLast();
            fnDisplayPosition();
        }
        void tsb_first_Click()
        {
            if (Changes_Check()) return;
            bs.MoveFirst();
            fnDisplayPosition();
        }
        /// <summary>
        /// Clears the form and loads the pattern whose id is in dt_ids at bs.Position; an empty
        /// list starts a new pattern instead. Next and last are disabled at the final position, and
        /// first and previous are disabled at position 0.
        /// </summary>
        private void fnDisplayPosition()
        {
            CLEAR_BILL();
            usc_toolbar1.txt_index.Text = (bs.Position + 1).ToString();
            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click();
            }
            else
            {
                int bil_id = int.Parse(dt_ids.Rows[bs.Position]["BIL_ID"].ToString());
                browse_bill = DAL.DAL_MANFACT.PATERN_GET_BY_ID(bil_id);
                Fill_Bill_Fields();
            }
            //disable buttons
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

       
        #endregion
        #endregion

        #region Bill details

        /// <summary>
        /// Material movement is enabled only on a row that holds a material. Sum quantity is shown
        /// only for det_kind 1 or 2.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            men_material_movement.Enabled = false;
            men_sum_quntity.Visible = false;
            if (dgv_details.FocusedRowHandle < 0) return;
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value) return;
            men_material_movement.Enabled = true;
            if (int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_kind").ToString()) == 2|| int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_kind").ToString()) == 1)
                men_sum_quntity.Visible = true;

        }

        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            // Loads materials whose kind is not 5 and whose security level is within the user's
            // security_material value.
            DataTable dt_materials_all = DAL.DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material").ToString());
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                frm_Medicin frmf = new frm_Medicin(dt_materials_all.Copy());
                frmf.ShowDialog(this);
            }
            else
            {
                int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                frm_Medicin frmf = new frm_Medicin(dt_materials_all.Copy(), mat_id);
                frmf.ShowDialog(this);

                // After the card closes, the material is read again and its name and number are
                // written back into the row, so edits made in the card show up here.
                MODEL.MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id,out int row_cnt);
                dgv_SetValue(dgv_details.FocusedRowHandle, "mat_name", mat.mat_full_name);
                dgv_SetValue(dgv_details.FocusedRowHandle, "mat_number", mat.mat_number);
            }
        }
        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, mat_id);
        }
        private void men_row_new_Click(object sender, EventArgs e)
        {
            DataTable dt = grd_details.DataSource as DataTable;
            DataRow dr = dt.NewRow();
            // Inserts an empty row below the focused one, or at the top when no row is focused.
            // The grid's DataSource is expected to be a DataTable.
            dt.Rows.InsertAt(dr, dgv_details.FocusedRowHandle < 0 ? 0 : dgv_details.FocusedRowHandle + 1);
        }
        private void men_row_delete_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
            // Raises the focused-column handler so whatever it updates follows the new focus, then
            // recomputes the totals.
            this.dgv_details_FocusedColumnChanged(null, null);
            HAS_CHANGES = true;
            Calculate_Bill_Total();
        }
        private void men_row_copy_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            int current_index = dgv_details.FocusedRowHandle;
            DataTable dt = grd_details.DataSource as DataTable;
            DataRow dr = dt.NewRow();
            // Loops over the table's column count but takes field names from the grid's columns by
            // index, so the two lists are expected to line up. The duplicate is inserted directly
            // below the source row.
            for (int i = 0; i < dt.Columns.Count; i++)
                dr[dgv_details.Columns[i].FieldName] = get_dgv_value(current_index, dgv_details.Columns[i].FieldName);
            dt.Rows.InsertAt(dr, current_index + 1);
            HAS_CHANGES = true;
        }
        private void men_refresh_Click(object sender, EventArgs e)
        {
            // Reloads the shared material list, then refills the combo boxes and the saved-pattern
            // id list.
            DAL.DAL_GENERAL.dt_material = DAL.DAL_MATERIAL.Medicin_For_Menu();
            Fill_All_cbo();
            Fill_ids();
        }
        private void grd_details_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value) return;
            // A double-click on the unit cell toggles between the material's first and second
            // unit. A det_num of 1 means the first unit is in use, so the row switches to
            // mat_unit2 and its factor; otherwise it goes back to mat_unit with factor 1. For
            // example, a second unit with factor 12 gives det_num 12, and the next double-click
            // sets it back to 1.
            if (dgv_details.FocusedColumn.Name.Equals("det_unit"))
            {
                int table_counter = 0;
                int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                MODEL.MATERIAL Materia = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out table_counter);
                // A mat_unit2_num of 1 is treated as having no second unit.
                if (Materia.mat_unit2_num == 1)
                {
                    Program.Message_Error(this, "لا توجد واحدة ثانية للمادة");
                    return;
                }
                if (double.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_num").ToString()) == 1)
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", Materia.mat_unit2);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", Materia.mat_unit2_num);
                }
                else
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", Materia.mat_unit);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", 1);
                }
            }
        }
        #endregion Bill details
    }
}
