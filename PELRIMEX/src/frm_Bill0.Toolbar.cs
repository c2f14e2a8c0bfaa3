/*
 * Runs the bill form's toolbar and context-menu actions: saving, deleting, printing, copying and
 * pasting whole bills, moving between stored bills, and editing rows of the details grid. Save and
 * delete first check the file lock, then a permission named from setting_form.form_id plus a
 * suffix, then the settings lock_date, and only then call DAL_BILL. Stored bills are listed in
 * dt_ids as BIL_ID and BIL_NUMBER pairs sorted by number and bound to bs, and fnDisplayPosition
 * reloads browse_bill from the row at bs.Position. A browse_bill.BIL_ID of -1 marks an unsaved
 * bill and makes save add instead of update. HAS_CHANGES is cleared after a successful save or
 * delete and set by paste and row edits, and navigation and paste stop when Changes_Check returns
 * true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MODEL;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Bill0 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Steps run in a fixed order: file lock, permission, period lock, grid filter, validation,
        /// building the BILL, serial check, then the DAL call. A failure at any step returns before
        /// anything is written. The permission key is the form id plus "_add" for a new bill or
        /// "_update" for a stored one, so form_id 12 checks "12_add" or "12_update".
        /// </summary>
        private void btn_save_Click()
        {
            if (General.Check_File_Lock(this)) return;
            BILL b;

            //user permission
            int f;
            if (browse_bill.BIL_ID == -1)
            {
                f = setting_form.form_id;
                if (!Program.Has_Prmission(f.ToString() + "_add", true)) return;
            }
            else
            {
                f = setting_form.form_id;
                if (!Program.Has_Prmission(f.ToString() + "_update", true)) return;
            }

            // The lock check for a new bill uses the date picked on the form. For a stored bill it
            // uses the date already saved on browse_bill and the date picked. A null lock_date
            // means no period is locked.
            if (browse_bill.BIL_ID == -1)
            {
                DateTime dbil = dtp_date.Value.Date;
                // The comparison is inclusive, so with lock_date on the 31st a new bill dated the
                // 31st is refused and one dated the 1st of the next month is accepted.
                if (DAL.DAL_GENERAL.current_settings.lock_date != null && dbil <= DAL.DAL_GENERAL.current_settings.lock_date)
                {
                    Program.Message_Error(this, " لايمكن اضافة هذه الفاتورة ");
                    return;
                }
            }
            else
            {
                DateTime dbil = browse_bill.BIL_DATE;
                // A stored bill is refused if either its saved date or the newly picked date is on
                // or before lock_date, so a bill can neither be edited inside the locked period
                // nor moved into it.
                if (DAL.DAL_GENERAL.current_settings.lock_date != null && (dbil <= DAL.DAL_GENERAL.current_settings.lock_date || dtp_date.Value.Date <= DAL.DAL_GENERAL.current_settings.lock_date))
                {
                    Program.Message_Error(this, " لايمكن تعديل هذه الفاتورة ");
                    return;
                }
            }





            // The grid filter is cleared before validation so that check_input and BuildBillObject
            // read every detail row, and not only the rows a filter leaves visible.
            dgv_details.ClearColumnsFilter();
            if (!check_input()) return;
            b = BuildBillObject();

            if (!Check_Serial(b.DT_DETAILS)) return;

            if (browse_bill.BIL_ID == -1)
            {
                // The result is read as follows: null stops with no message, -2 shows the
                // duplicate-number error, -1 falls through with no local change, and any other
                // value is the new BIL_ID.
                int? addrturn = DAL_BILL.BILL_ADD(b);
                if (addrturn == null) return;

                if (addrturn == -2)
                {
                    Program.Message_Error(this, "رقم الفاتورة مكرر");
                    return;

                }
                if (addrturn != -1)
                {
                    b.BIL_ID = addrturn.Value;
                    browse_bill = b;

                    // The new id and number are added to dt_ids, which is then re-sorted by
                    // BIL_NUMBER. DefaultView.ToTable returns a new table, so bs has to be bound
                    // to it again, and the record count label is refreshed.
                    DataRow r = dt_ids.NewRow();
                    r["BIL_ID"] = addrturn;
                    r["BIL_NUMBER"] = b.BIL_NUMBER;
                    dt_ids.Rows.Add(r);
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "BIL_NUMBER ASC";
                    dt_ids = dv.ToTable();
                    bs.DataSource = dt_ids.DefaultView;
                    usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();


                    HAS_CHANGES = false;

                    // When after_bill_add is set the form moves straight to a blank bill.
                    // Otherwise it stays on the saved bill, which now shows as stored: delete is
                    // enabled and the save button becomes an update button.
                    if (DAL_GENERAL.current_settings.after_bill_add) btn_new_Click();
                    else
                    {


                        // The row just added is looked up again in the re-sorted table to find
                        // bs.Position. With stored numbers 5, 7 and 9, adding 8 gives index 2.
                        DataRow[] rw = dt_ids.Select("BIL_ID=" + addrturn);
                        int indx = dt_ids.Rows.IndexOf(rw[0]);
                        bs.Position = indx;


                        usc_toolbar1.tsb_delete.Enabled = true;
                        usc_toolbar1.tsb_save.Text = "تعديل";
                        usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveto_32x32;
                        //update material balance
                        string s = "-1";
                        // The id list starts at "-1" so the IN clause always has at least one
                        // value. Only rows whose mat_kind is 0 are added, so materials 4 and 9
                        // give "-1,4,9".
                        for (int i = 0; i < dgv_details.RowCount; i++)
                        {
                            if (get_dgv_value(i, "mat_id") == DBNull.Value) continue;
                            if ((int)get_dgv_value(i, "mat_kind") == 0) s = s + "," + get_dgv_value(i, "mat_id").ToString();

                        }
                        // Each balance sums (quantity + bonus) / DET_NUM over every bill_details
                        // row of that material. A line with quantity 10, bonus 2 and DET_NUM 12
                        // adds 1.
                        string ss = @"SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)/DET_NUM) AS MAT_BALANCE                                         
                                  FROM bill_details 
                                  where mAT_id in(" + s + @")  GROUP BY  MAT_ID";
                        DataTable dtb1 = DAL_GENERAL.select(ss);
                        // Rows whose material has no result row, such as materials whose mat_kind
                        // is not 0, keep their current mat_balance.
                        for (int i = 0; i < dgv_details.RowCount; i++)
                        {
                            if (get_dgv_value(i, "mat_id") == DBNull.Value) continue;
                            DataRow[] rq = dtb1.Select("mat_id=" + get_dgv_value(i, "mat_id").ToString());
                            if (rq.Length != 0)
                            {
                                dgv_SetValue(i, "mat_balance", rq[0]["MAT_BALANCE"]);
                            }
                        }
                    }

                    Program.main_form_refernce.frm_message.show(this, "تم اضافة فاتورة رقم: " + b.BIL_NUMBER);
                }
            }
            else
            {
                string messageerr = "";
                // The update result is read as follows: null stops with no message, true is
                // success, and false shows the duplicate-number error.
                bool? courentturn = DAL_BILL.BILL_UPDATE(b, messageerr);
                if (courentturn == null) return;
                if (courentturn == true)
                {
                    //update fill ids datatable
                    browse_bill = b;
                    // Fill_ids reloads the id list. The saved bill's row then takes the possibly
                    // changed number, and the table is re-sorted by BIL_NUMBER.
                    Fill_ids();
                    DataRow[] rw = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID);
                    rw[0]["BIL_NUMBER"] = b.BIL_NUMBER;



                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "BIL_NUMBER ASC";
                    dt_ids = dv.ToTable();

                    HAS_CHANGES = false;

                    if (DAL.DAL_GENERAL.current_settings.after_bill_update) btn_new_Click();

                    Program.main_form_refernce.frm_message.show(this, "تم تعديل فاتورة رقم: " + b.BIL_NUMBER);
                }
                else Program.Message_Error(this, "رقم الفاتورة مكرر");
            }

            // The main form reloads after every add or update whose DAL call returned a value,
            // except an add rejected with -2, which returns earlier.
            Program.main_form_refernce.Reload_Data();

        }
        /// <summary>
        /// Delete checks the lock against the stored bill date only, because the form's date picker
        /// plays no part in removing the bill. Whatever text the question dialog returns in s is
        /// passed to BILL_DELETE.
        /// </summary>
        private void btn_delete_Click()
        {
            if (General.Check_File_Lock(this)) return;
            if (!Program.Has_Prmission(setting_form.form_id.ToString()+ "_delete", true)) return;

            DateTime dbil = browse_bill.BIL_DATE;
            if (DAL.DAL_GENERAL.current_settings.lock_date != null && dbil <= DAL.DAL_GENERAL.current_settings.lock_date)
            {
                Program.Message_Error(this, " لايمكن حذف هذه الفاتورة ");
                return;
            }

            string s = "";
            if (!frm_Message_Question.show("هل تريد بالفعل حذف الفاتورة؟", out s)) return;

            // delete record

            bool? currentrturn = DAL_BILL.BILL_DELETE(browse_bill, s);
            if (currentrturn == null) return;

            if (currentrturn == true)
            {
                // Removes the dt_ids row at bs.Position, which is expected to be the row of the
                // bill on display. The count label then shows the reduced total.
                dt_ids.Rows.RemoveAt(bs.Position);
                bs.DataSource = dt_ids;
                usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();


                HAS_CHANGES = false;

                btn_new_Click();

                Program.main_form_refernce.frm_message.show(this, "تم حذف فاتورة رقم: " + browse_bill.BIL_NUMBER);
                Program.main_form_refernce.Reload_Data();
            }
            else Program.Message_Error(this, "Error");


        }
        /// <summary>
        /// Builds the print options from the form's current fields through BuildBillObject, so
        /// unsaved edits appear in the preview. It refuses with a message while the bill has no
        /// stored id.
        /// </summary>
        private void btn_print_Click()
        {
            PrintOptions pt = new PrintOptions();
            pt.report_type = "bill";
            pt.setting_form = setting_form;
            pt.print_type = "view";
            pt.Parms = new Parm();
            pt.Parms.bill = BuildBillObject();
            pt.doc_id = browse_bill.BIL_ID;
            pt.Parms.acc_name = "فاتورة رقم " + browse_bill.BIL_NUMBER.ToString();
            if (browse_bill.BIL_ID == -1) Program.Message_Error(this, "احفظ الفاتورة اولا");
            else
            {
                frm_Message_Print f = new frm_Message_Print(pt);
                f.ShowDialog(this);
            }
        }
        /// <summary>
        /// The built bill goes into the shared DAL_GENERAL.copy_bill. Enable_Past is then called on
        /// every frm_Bill and frm_Bill0 owned by this form's Owner, this one included. The exact
        /// GetType comparison does not match subclasses.
        /// </summary>
        private void tsb_copy_Click()
        {
            DAL.DAL_GENERAL.copy_bill = BuildBillObject();
            foreach (Form f in Owner.OwnedForms)
            {
                if (f.GetType() == typeof(frm_Bill))
                {
                    frm_Bill fbil = (frm_Bill)f;
                    fbil.Enable_Past();
                }
                if (f.GetType() == typeof(frm_Bill0))
                {
                    frm_Bill0 fbil = (frm_Bill0)f;
                    fbil.Enable_Past();
                }
            }
        }
        private void tsb_past_Click()
        {
            // Paste starts a new bill, so it returns early if Changes_Check stops it.
            if (Changes_Check())
                return;
            // The form is reset to a blank new bill before the copied data is loaded over it.
            CLEAR_BILL();
            btn_new_Click();
            // Setting BIL_ID to -1 makes the pasted bill save as a new bill. This changes the
            // shared copy_bill object itself; its lines are copied, so the shared lines keep
            // their signs.
            DAL.DAL_GENERAL.copy_bill.BIL_ID = -1;
            browse_bill = (MODEL.BILL)DAL.DAL_GENERAL.copy_bill.Shallowcopy();
            browse_bill.DT_DETAILS = DAL.DAL_GENERAL.copy_bill.DT_DETAILS.Copy();
            // Quantities and bonuses are made positive with Math.Abs, so -5 becomes 5. Empty cells
            // are left as DBNull.
            foreach (DataRow r in browse_bill.DT_DETAILS.Rows)
            {
                if (r["det_quntity"] != DBNull.Value)
                {
                    r["det_quntity"] = Math.Abs(decimal.Parse(r["det_quntity"].ToString()));
                }
                if (r["det_bouns"] != DBNull.Value) r["det_bouns"] = Math.Abs(decimal.Parse(r["det_bouns"].ToString()));
            }

            Fill_Bill_Fields();

            // The pasted bill takes a fresh number from Bill_New_NO instead of the copied number.
            // HAS_CHANGES is set so that leaving the bill prompts before the paste is lost.
            txt_bil_no.Text = DAL_BILL.Bill_New_NO(setting_form.form_id).ToString();
            HAS_CHANGES = true;
        }



        /// <summary>
        /// When the material panel is open, the first close press only hides it and returns focus
        /// to the details grid. Only a later press closes the form.
        /// </summary>
        private void tsb_close_Click()
        {

            if (pnl_material.Visible)
            {
                pnl_material.Visible = false;
                dgv_details.Focus();
            }

            else Close();
        }
        private void tsb_attachment_ItemClick()
        {

        }
        /// <summary>
        /// After the settings dialog closes, setting_form is read again and the material picker
        /// grid is rebuilt to match its column visibility: search columns, panel width, number
        /// formats and column order.
        /// </summary>
        private void tsb_setting_Click()
        {
            if (!Program.Has_Prmission("manage_setting", true)) return;
            frm_DT_Bill f = new frm_DT_Bill(setting_form.form_id);
            f.ShowDialog(this);

            setting_form = DAL_SETTING.Setting_Form_Get(setting_form.form_id);
            string s = "";
            // The search columns are either mat_full_name alone or mat_name and mat_english,
            // followed by parent_name and mat_number when those are visible, all joined by ";".
            // With the full name hidden and only the parent shown this gives
            // "mat_name;mat_english;parent_name".
            if (dgv_materials.Columns["mat_full_name"].Visible) s = "mat_full_name";
            else s = "mat_name;mat_english";
            if (dgv_materials.Columns["parent_name"].Visible) s += ";parent_name";
            if (dgv_materials.Columns["mat_number"].Visible) s += ";mat_number";
            dgv_materials.OptionsFind.FindFilterColumns = s;

            // The panel width is 24 plus the width of each visible column, so visible columns of
            // 100 and 150 give 274.
            pnl_material.Width = 24;
            for (int i = 0; i < dgv_materials.Columns.Count; i++)
                if (dgv_materials.Columns[i].Visible) pnl_material.Width += dgv_materials.Columns[i].Width;
            pnl_material.Visible = false;

            // The "G29" format shows a decimal without trailing zeros, so a balance of 2.500 is
            // displayed as 2.5.
            dgv_materials.Columns["mat_balance"].DisplayFormat.FormatString = "G29";
            dgv_materials.Columns["mat_balance_unit1"].DisplayFormat.FormatString = "G29";
            dgv_materials.Columns["mat_balance_unit2"].DisplayFormat.FormatString = "G29";

            // Each visible column's VisibleIndex is set to its position in the Columns collection,
            // which restores the collection order after any dragging.
            for (int i = 0; i < dgv_materials.Columns.Count; i++)
                if (dgv_materials.Columns[i].Visible) dgv_materials.Columns[i].VisibleIndex = i;

        }
        private void btn_setting_fields_Click()
        {
            // Opens the grid's hidden-columns window and lines its left edge up with the form's
            // left edge while keeping its own vertical position.
            dgv_details.ShowCustomization();
            dgv_details.CustomizationForm.Location = new System.Drawing.Point(Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
        }
        private void tsb_excel_export_Click()
        {
            // The filter string carries the bill number, date and currency into the export header.
            // dt1 is an empty copy of dt's columns holding one footer row, with the bill total in
            // mat_name.
            string filter = "الرقم: " + txt_bil_no.Text + "  التاريخ: " + dtp_date.Value.ToShortDateString() + " العملة: " + cbo_currency.Text;
            DataTable dt1 = dt.Clone();
            DataRow r = dt1.NewRow();
            r["mat_name"] = "الاجمالي: " + lbl_bill_ammount.Text;
            dt1.Rows.Add(r);
            BILL b = BuildBillObject();
            // Export is refused when the built bill has no detail rows.
            if (b.DT_DETAILS.Rows.Count == 0)
            {
                Program.Message_Error(this, "يرجى ادخال بنود الفاتورة أولا");
                return;
            }
            frm_ExportToExcel f = new frm_ExportToExcel("فاتورة بضاعة اول المدة", dgv_details, dt1, filter);
            f.Show();

        }
        /// <summary>
        /// Does the same settings check and dialog as tsb_setting_Click, but only reloads
        /// setting_form and does not rebuild the material grid.
        /// </summary>
        private void tsb_setting_general_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("manage_setting", true)) return;
            frm_DT_Bill f = new frm_DT_Bill(setting_form.form_id);
            f.ShowDialog(this);
            setting_form = DAL_SETTING.Setting_Form_Get(setting_form.form_id);
        }
        #region NAVIGATION BUOTNS

        private void tsb_next_Click()
        {
            // Changes_Check returning true means the user chose not to leave the current bill, so
            // navigation stops.
            if (Changes_Check() == true) return;
            if (dt_ids.Rows.Count == 0) return;
            bs.MoveNext();
            fnDisplayPosition();
        }

        private void tsb_prev_Click()
        {
            if (Changes_Check() == true) return;
            if (dt_ids.Rows.Count == 0) return;
            // From an unsaved new bill, Previous jumps to the last stored bill. From a stored bill
            // it steps back only when the position is greater than 0.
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

        private void tsb_last_Click()
        {
            if (Changes_Check() == true) return;
            // Unlike next and previous, there is no empty-list check here; fnDisplayPosition
            // handles an empty dt_ids by starting a new bill.
            bs.MoveLast();
            fnDisplayPosition();
        }

        private void tsb_first_Click()
        {
            if (Changes_Check() == true) return;
            bs.MoveFirst();
            fnDisplayPosition();
        }


        /// <summary>
        /// Shows the bill at bs.Position by clearing the form, writing the position as a 1-based
        /// index, loading the bill by id and filling the fields. It then enables or disables the
        /// move buttons for the ends of the list. With a single stored bill, position 0 is both
        /// first and last, so all four buttons are disabled.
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
                int k = int.Parse(dt_ids.Rows[bs.Position]["BIL_ID"].ToString());
                browse_bill = DAL_BILL.BILL_GET_BY_ID(k);

                Fill_Bill_Fields();
            }

             if (bs.Position == dt_ids.Rows.Count - 1)
            {
                usc_toolbar1.tsb_last.Enabled = false ;
                usc_toolbar1.tsb_next.Enabled = false ;

            }
            else
            {
                usc_toolbar1.tsb_last.Enabled = true ;
                usc_toolbar1.tsb_next.Enabled = true ;
            }

            if (bs.Position == 0)
            {
                usc_toolbar1.tsb_prev.Enabled = false ;
                usc_toolbar1.tsb_first.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_prev.Enabled = true ;
                usc_toolbar1.tsb_first.Enabled = true;
            }



        }

        #endregion
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

            // The paste item is enabled only while the shared copy_items table has rows, and its
            // label shows how many, so 3 copied rows give a count of 3 in brackets.
            if (DAL.DAL_GENERAL.copy_items.Rows.Count > 0)
            {
                men_past.Enabled = true;
                men_past.Text = "لصق (" + DAL.DAL_GENERAL.copy_items.Rows.Count.ToString() + ")";
            }
            else
            {
                men_past.Enabled = false;
                men_past.Text = "لصق ";
            }

            // Material movement is disabled first and enabled again only when the focused row has
            // a material.
            men_material_movement.Enabled = false;

            if (dgv_details.FocusedRowHandle >= 0)
            {

                if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value) return;
                men_material_movement.Enabled = true;
            }

        }
        private void contextMenuStrip1_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {

        }
        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;

            // Lists every material whose mat_kind is not 5 and whose mat_security is within the
            // user's security_material level. A row with no material opens the card with id -1.
            DataTable dt = DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material"));
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                frm_Medicin f = new frm_Medicin(dt.Copy(), -1, null);
                f.ShowDialog(this);
            }
            else
            {
                int id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                frm_Medicin f = new frm_Medicin(dt.Copy(), id, null);
                f.ShowDialog(this);
                //update
                int k;
                // After the card dialog closes, the material is read again and its name and number
                // are copied into the row, so edits made in the card appear in the bill.
                MATERIAL m = DAL_MATERIAL.Material_Get(null, null, id, out k);
                dgv_SetValue(dgv_details.FocusedRowHandle, "mat_name", m.mat_full_name);
                dgv_SetValue(dgv_details.FocusedRowHandle, "mat_number", m.mat_number);
            }
        }
        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value) return;
            int id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, id);
        }
        private void men_row_new_Click(object sender, EventArgs e)
        {
            DataTable dt = grd_details.DataSource as DataTable;
            DataRow r = dt.NewRow();
            // The new row is placed just below the focused row. When no row is focused the handle
            // is negative, so Math.Max puts the row at index 0; handle 3 puts it at index 4.
            dt.Rows.InsertAt(r, Math.Max(0, dgv_details.FocusedRowHandle + 1));
        }
        private void men_row_delete_Click(object sender, EventArgs e)
        {
            Control ctrl = contextMenuStrip1.SourceControl;
            if (dgv_details.FocusedRowHandle < 0) return;
            string s = dgv_details.FocusedColumn.Name.ToLower();
            // The whole row is deleted when the focused column is mat_name or the menu was opened
            // from a control. Otherwise only the focused cell is cleared, and only if it is
            // editable.
            if (s.Equals("mat_name") || ctrl != null)
            {
                dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
                dgv_details_FocusedColumnChanged(null, null);

            }
            else if (!dgv_details.FocusedColumn.ReadOnly)
            {
                dgv_details.SetFocusedValue(null);
            }


            // Clearing the quantity or the single price also clears det_price, so the line total
            // is not left over from values that are gone.
            if (s.Equals("det_quntity") && !(s.Equals("mat_name") || ctrl != null))
            {
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", null);
            }
            if (s.Equals("det_single_price") && !(s.Equals("mat_name") || ctrl != null))
            {
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", null);
            }

            // The total is recalculated and shown in the selected currency after any of these
            // edits.
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            HAS_CHANGES = true;

        }
        private void men_row_copy_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            int i = dgv_details.FocusedRowHandle;
            DataTable dt = grd_details.DataSource as DataTable;
            DataRow r = dt.NewRow();
            // Every grid column value is copied into a new row inserted right below the source
            // row, except det_size and det_area.
            for (int k = 0; k < dgv_details.Columns.Count; k++)
                if (dgv_details.Columns[k].FieldName != "det_size" && dgv_details.Columns[k].FieldName != "det_area") r[dgv_details.Columns[k].FieldName] = get_dgv_value(i, dgv_details.Columns[k].FieldName);
            dt.Rows.InsertAt(r, i + 1);

            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            HAS_CHANGES = true;
        }
        private void men_search_window_Click(object sender, EventArgs e)
        {

        }
        private void men_print_serial_Click(object sender, EventArgs e)
        {
            // Builds the label table for the barcode report from the selected rows. Each
            // comma-separated entry in det_serial becomes one label with quantity 1, so "A1,A2"
            // gives two labels.
            DataTable d = new DataTable();

            d.Columns.Add("code", typeof(string));
            d.Columns.Add("name", typeof(string));
            d.Columns.Add("price", typeof(string));
            d.Columns.Add("quntity", typeof(int));

            try
            {
                int[] i = dgv_details.GetSelectedRows();
                for (int k = 0; k < i.Length; k++)
                {
                    if (get_dgv_value(i[k], "det_serial") == DBNull.Value) continue;
                    if (get_dgv_value(i[k], "mat_id") == DBNull.Value) continue;
                    int na = int.Parse(get_dgv_value(i[k], "mat_id").ToString());
                    int rowCount;
                    MATERIAL d1 = DAL_MATERIAL.Material_Get(null, null, na, out rowCount);
                    DataTable dd = new DataTable();
                    string[] ser = get_dgv_value(i[k], "det_serial").ToString().Split(',');
                    for (int j = 0; j < ser.Length; j++)
                    {
                        DataRow r = d.NewRow();
                        r["code"] = ser[j];
                        if (DAL.DAL_GENERAL.current_settings.material_name_type == 0)
                            r["name"] = d1.mat_full_name;
                        else r["name"] = d1.mat_name;
                        r["quntity"] = 1;
                        // The price comes from the eleventh comma-separated field of the local
                        // barcode_option setting. Values 0 to 3 choose mat_price1 to mat_price4,
                        // and any other value leaves the price empty.
                        int op1 = int.Parse(Program.local_Setting_get("barcode_option").Split(',')[10]);
                        if (op1 == 0) r["price"] = d1.mat_price1.ToString();
                        else if (op1 == 1) r["price"] = d1.mat_price2.ToString();
                        else if (op1 == 2) r["price"] = d1.mat_price3.ToString();
                        else if (op1 == 3) r["price"] = d1.mat_price4.ToString();
                        d.Rows.Add(r);
                    }
                }
            }
            catch (Exception rr)
            {
                // An exception shows its message, but the report still opens with the labels built
                // before it.
                Program.Message_Error(this, rr.Message);
            }
            reportview_barcod_customize barcod = new reportview_barcod_customize(d, "serial");
            barcod.ShowDialog(this);
        }
        private void men_print_barcode_Click(object sender, EventArgs e)
        {
            DataTable d = new DataTable();
            d.Columns.Add("code", typeof(string));
            d.Columns.Add("name", typeof(string));

            d.Columns.Add("price", typeof(string));
            d.Columns.Add("quntity", typeof(int));

            // Builds one label row for each grid row that has a material, using the material code
            // with its commas removed.
            for (int k = 0; k < dgv_details.RowCount; k++)
            {
                if (get_dgv_value(k, "mat_id") != DBNull.Value)
                {

                    DataRow r = d.NewRow();

                    int rowCount;
                    int ms = int.Parse(get_dgv_value(k, "mat_id").ToString());
                    MATERIAL m = DAL_MATERIAL.Material_Get(null, null, ms, out rowCount);
                    r["code"] = m.mat_code.Replace(",", "");
                    if (DAL.DAL_GENERAL.current_settings.material_name_type == 0)
                        r["name"] = m.mat_full_name;
                    else r["name"] = m.mat_name;
                    // The quantity is truncated by the int cast, so 2.7 prints 2 labels. A row
                    // with no quantity leaves quntity empty.
                    if (get_dgv_value(k, "det_quntity") != DBNull.Value) r["quntity"] = (int)get_dgv_value_decimal(k, "det_quntity");
                    int op = int.Parse(Program.local_Setting_get("barcode_option").Split(',')[10]);
                    if (op == 0) r["price"] = m.mat_price1.ToString();
                    else if (op == 1) r["price"] = m.mat_price2.ToString();
                    else if (op == 2) r["price"] = m.mat_price3.ToString();
                    else if (op == 3) r["price"] = m.mat_price4.ToString();
                    d.Rows.Add(r);

                }
            }
            reportview_barcod_customize barcod = new reportview_barcod_customize(d, "barcode");
            barcod.ShowDialog(this);
        }
        private void men_price_DropDownOpening(object sender, EventArgs e)
        {
            // Every price item is reset and hidden first, so a row without a material shows no
            // prices.
            if (dgv_details.FocusedRowHandle < 0) return;

            men_price1.Text = "جملة:                ";
            men_price2.Text = "نصف جملة:           ";
            men_price3.Text = "مفرق:                ";
            men_price4.Text = "مستهلك:                ";
            men_price5.Text = "اخر كلفة:               ";
            men_price6.Text = "اخر شراء:        ";
            men_price7.Text = "اخر مبيع:        ";

            men_price1.Visible = false;
            men_price2.Visible = false;
            men_price3.Visible = false;
            men_price4.Visible = false;
            men_price5.Visible = false;
            men_price6.Visible = false;
            men_price7.Visible = false;

            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value) return;
            int id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
            int k;
            MATERIAL m = DAL_MATERIAL.Material_Get(null, null, id, out k);

            // bns is 1 when the row's det_num is not 1 and 0 otherwise. It is passed with the
            // currency and the cost parsed from txt_cur_price to MATERIAL_Prices_Get.
            decimal num = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_num"));
            int bns = 0;
            if (num != 1) bns = 1;
            decimal cost = decimal.Parse(txt_cur_price.Text);
            decimal?[] pr = DAL_MATERIAL.MATERIAL_Prices_Get(m, bns, (int)cbo_currency.EditValue, cost, -1);
            // Slots 0 to 6 of the returned array fill men_price1 to men_price7 in order. A slot is
            // shown only when it is not null; its Text carries the value formatted for the
            // currency and its Tag keeps the raw decimal.
            if (pr[0] != null)
            {
                men_price1.Text = "جملة:           " + DAL.DAL_GENERAL.Currency_Value_Get(pr[0].Value, (int)cbo_currency.EditValue).ToString();
                men_price1.Tag = pr[0].Value; men_price1.Visible = true;
            }
            if (pr[1] != null)
            {
                men_price2.Text = "نصف جملة: " + DAL.DAL_GENERAL.Currency_Value_Get(pr[1].Value, (int)cbo_currency.EditValue).ToString();
                men_price2.Tag = pr[1].Value; men_price2.Visible = true;
            }
            if (pr[2] != null)
            {
                men_price3.Text = "مفرق:          " + DAL.DAL_GENERAL.Currency_Value_Get(pr[2].Value, (int)cbo_currency.EditValue).ToString();
                men_price3.Tag = pr[2].Value; men_price3.Visible = true;
            }
            if (pr[3] != null)
            {
                men_price4.Text = "مستهلك:    " + DAL.DAL_GENERAL.Currency_Value_Get(pr[3].Value, (int)cbo_currency.EditValue).ToString();
                men_price4.Tag = pr[3].Value; men_price4.Visible = true;
            }
            if (pr[4] != null)
            {
                men_price5.Text = "اخر كلفة:     " + DAL.DAL_GENERAL.Currency_Value_Get(pr[4].Value, (int)cbo_currency.EditValue).ToString();
                men_price5.Tag = pr[4].Value; men_price5.Visible = true;
            }
            if (pr[5] != null)
            {
                men_price6.Text = "اخر شراء:     " + DAL.DAL_GENERAL.Currency_Value_Get(pr[5].Value, (int)cbo_currency.EditValue).ToString();
                men_price6.Tag = pr[5].Value; men_price6.Visible = true;
            }
            if (pr[6] != null)
            {
                men_price7.Text = "اخر مبيع:     " + DAL.DAL_GENERAL.Currency_Value_Get(pr[6].Value, (int)cbo_currency.EditValue).ToString();
                men_price7.Tag = pr[6].Value; men_price7.Visible = true;
            }
        }
    }
}
