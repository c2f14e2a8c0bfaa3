/*
 * Runs the offer form's search box and toolbar commands. In the search box, Enter looks the typed
 * text up as a barcode first and then as a material, and adds each hit to dgv_details through
 * Item_Add. Other keys move focus between the box, the detail grid and the pnl_material popup
 * grid, which TextChanged filters. The commands start, save, delete, print, copy, paste and
 * convert the current bill, held in browse_bill, where BIL_ID -1 means not yet saved. Saved bills
 * are listed in dt_ids and reached through bs for toolbar navigation, and HAS_CHANGES with
 * Changes_Check guards unsaved work.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DAL;
using FastReport;
using MODEL;
using PELRIMEX.Properties;

namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {
        #region Events
        /// <summary>
        /// Dispatches on the pressed key. selected_row is read before anything changes, so it is
        /// the row where looked-up materials are inserted.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            int selected_row = dgv_details.FocusedRowHandle;
            MATERIAL material = new MATERIAL();
            if (e.KeyCode == Keys.Return)
            {
                // Enter on an empty box moves down one detail row, keeping the current column; on
                // the last row the focus stays put.
                if (txt_search.Text.Trim().Length == 0)
                {
                    dgv_details.Focus();
                    dgv_details.ClearSelection();
                    if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                }
                else if (pnl_material.Visible && dgv_materials.RowCount > 0)
                {
                    // The popup's double-click handler is called directly, with null sender and
                    // args, to take the highlighted popup material.
                    dgv_materials_DoubleClick(null, null);
                }
                else
                {
                    int found_id;
                    //فحص الباركود
                    DataTable dt_result = DAL_MATERIAL.MATERIAL_BARCODE_CHECK($",{txt_search.Text},");
                    if (dt_result.Rows.Count > 0)// باركود
                    {
                        // Several materials share this barcode, so a chooser is shown with an
                        // alert sound. med_ids comes back comma-separated, and empty means nothing
                        // was picked.
                        if (dt_result.Rows.Count > 1)// يوجد اكثر من مادة تحمل هذا الباركود
                        {
                            frm_Medicin_Samemedcode frm_Same_Med = new frm_Medicin_Samemedcode($",{txt_search.Text},", false);
                            System.Media.SystemSounds.Exclamation.Play();
                            frm_Same_Med.ShowDialog();
                            if (frm_Same_Med.med_ids.Length > 0)
                            {
                                // Each chosen id is loaded and inserted at consecutive rows; with
                                // selected_row 3 and ids "5,9", material 5 goes to row 3 and
                                // material 9 to row 4.
                                string[] ids = frm_Same_Med.med_ids.Split(',');
                                for (int i = 0; i < ids.Length; i++)
                                {
                                    material = DAL_MATERIAL.Material_Get(null, null, int.Parse(ids[i]), out found_id);
                                    // Item_Add gets 0 as its third argument when the material's
                                    // mat_code contains the typed text, otherwise 1.
                                    if (material.mat_code.Contains(txt_search.Text))
                                        Item_Add(selected_row, material, 0);
                                    else
                                        Item_Add(selected_row, material, 1);
                                    selected_row++;
                                }
                                // With after_enter off, a TAB is sent to the grid to leave the
                                // cell. With it on, focus jumps forward by the number of added
                                // items and the mat_name editor opens, unless go_back is set or
                                // the last row is focused.
                                if (!DAL_GENERAL.current_settings.after_enter)
                                {
                                    dgv_details.Focus();
                                    SendKeys.Send("{TAB}");
                                }
                                else if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                                {
                                    dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + ids.Length;
                                    dgv_details.FocusedColumn = mat_name;
                                    dgv_details.ShowEditor();
                                }
                                // The box is cleared only when something was picked, so cancelling
                                // the chooser leaves the typed barcode in place.
                                txt_search.Text = "";
                            }
                        }
                        else
                        {
                            // Single barcode hit: the first column of the only result row is cast
                            // to int and used as the material id.
                            material = DAL_MATERIAL.Material_Get(null, null, (int)dt_result.Rows[0][0], out found_id);
                            if (material.mat_code.Contains(txt_search.Text))
                                Item_Add(selected_row, material, 0);
                            else
                                Item_Add(selected_row, material, 1);
                            if (!DAL_GENERAL.current_settings.after_enter)
                            {
                                dgv_details.Focus();
                                SendKeys.Send("{TAB}");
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
                        // No barcode matched, so the text is looked up as the second argument of
                        // Material_Get. mat_id -1 means no material was found. A hit is added with
                        // the material's default unit, and after_enter is not consulted on this
                        // path.
                        material = DAL_MATERIAL.Material_Get(null, txt_search.Text, null, out found_id);
                        if (material.mat_id != -1)// اسم صنف
                        {
                            Item_Add(selected_row, material, material.mat_unit_default);
                            if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                            {
                                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                                dgv_details.FocusedColumn = mat_name;
                                dgv_details.ShowEditor();
                            }
                            txt_search.Text = "";
                        }
                    }
                    // اذا لم يتم ادخال او اضافة اية جملة 
                    if (material.mat_id == -1)
                        Program.Message_Error(this, "المادة غير موجودة");
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down enters the popup grid. Row 0 is already selected by TextChanged, so with
                // two or more rows the selection moves to row 1; with one row it stays on row 0.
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
                // Up with the popup open moves the popup selection one row up when the popup has
                // more than one row.
                if (dgv_materials.RowCount > 1)
                {
                    dgv_materials.ClearSelection();
                    dgv_materials.SelectRow(dgv_materials.FocusedRowHandle - 1);
                    dgv_materials.FocusedRowHandle = dgv_materials.FocusedRowHandle - 1;
                }
                dgv_materials.Focus();
            }
            else if (e.KeyCode == Keys.Up && selected_row > 0)
            {
                // Up with the popup hidden, and not on the first row, gives focus to the detail
                // grid and replays the key so the grid's own navigation moves up.
                dgv_details.ClearSelection();
                dgv_details.Focus();
                SendKeys.Send("{Up}");
            }
            else if (e.KeyCode == Keys.Left && txt_search.SelectionStart == txt_search.Text.Length)
            {
                // Left leaves the box only when the caret is at the end of the text, so ordinary
                // caret movement inside the text still works.
                dgv_details.ClearSelection();
                dgv_details.Focus();
                SendKeys.Send("{Left}");
            }
            else if (e.KeyCode == Keys.Right && txt_search.SelectionStart == 0 && mat_name.VisibleIndex != 0)
            {
                // Right leaves only when the caret is at the start and mat_name is not the first
                // visible column.
                dgv_details.ClearSelection();
                dgv_details.Focus();
                SendKeys.Send("{Right}");
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete on an empty box removes the focused detail row, hides the box and hands
                // focus back to the grid.
                if (txt_search.Text.Trim().Length == 0)
                {
                    dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
                    txt_search.Visible = false;
                    dgv_details.Focus();
                }
            }
        }
        /// <summary>
        /// Digits and '-' return early, so typing a barcode or number never opens the popup.
        /// </summary>
        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('-') || e.KeyChar.Equals('0')
                || e.KeyChar.Equals('1') || e.KeyChar.Equals('2')
                || e.KeyChar.Equals('3') || e.KeyChar.Equals('4')
                || e.KeyChar.Equals('5') || e.KeyChar.Equals('6')
                || e.KeyChar.Equals('7') || e.KeyChar.Equals('8')
                || e.KeyChar.Equals('9')) return;
            if (e.KeyChar.Equals('\r'))
            {
                // Enter is marked handled so the box does not process the character; the lookup
                // itself runs in KeyDown.
                e.Handled = true;
                return;
            }
            // Any other character shows the popup under the box with right edges aligned: a box at
            // X 300 and width 200 with a 500-wide panel puts the panel at X 0.
            pnl_material.Location = new Point(
                txt_search.Location.X - pnl_material.Width + txt_search.Width,
                txt_search.Location.Y + txt_search.Height);
            pnl_material.Visible = true;
        }
        /// <summary>
        /// Works only while the popup is visible. It refilters by the quoted text, resets the
        /// shared selected_rows list and preselects row 0.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            if (pnl_material.Visible == false)
                return;
            dgv_materials.ApplyFindFilter("\"" + txt_search.Text + "\"");
            selected_rows.Clear();
            dgv_materials.ClearSelection();
            dgv_materials.FocusedRowHandle = 0;
            dgv_materials.SelectRow(0);
            // Popup height follows the row count. Zero rows give 70. Four rows of 20 give 40 +
            // 4*20 = 120. Ten or more rows stretch the popup to the form's height minus the
            // panel's Y minus 37.
            if (dgv_materials.RowCount == 0)
                pnl_material.Height = 70;
            else if (dgv_materials.RowCount < 10)
                pnl_material.Height = 40 + dgv_materials.RowCount * dgv_materials.RowHeight;
            else
                pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
        }

        #endregion
        #region Functions

        #region تنضيف
        /// <summary>
        /// Aborts when Changes_Check returns true. Otherwise it clears the form and fills a fresh
        /// bill number and the default accounts from setting_form.
        /// </summary>
        private void btn_new_Click()
        {
            if (Changes_Check())
                return;
            CLEAR_BILL();
            xtraTabControl1.SelectedTabPageIndex = 0;
            txt_bil_no.Text = DAL_BILL.Bill_New_NO(setting_form.form_id).ToString();
            cbo_account.EditValue = setting_form.acc_id_client;
            cbo_account_cach.EditValue = setting_form.acc_id_cach.Value;
            // The blank bill sits after the last saved record, so the index shows bs.Count + 1 and
            // next/last are disabled. first/prev are enabled only when saved records exist.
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

            // Leaves the mat_name editor open on the first row, ready for typing.
            dgv_details.FocusedRowHandle = 0;
            dgv_details.FocusedColumn = mat_name;
            dgv_details.ShowEditor();
        }
        #endregion
        #region حفظ
        /// <summary>
        /// Checks run in order: file lock, permission, discount limit, lock date, input, bill link
        /// and serials, then the bill is added or updated. The first failing check returns.
        /// </summary>
        private void btn_save_Click()
        {
            if (General.Check_File_Lock(this))
                return;
            #region Chek Discount and Date
            decimal ofr_discount, discount_val;
            BILL frm_bill;
            int prm;

            if (browse_bill.BIL_ID == -1)
                prm = setting_form.form_id;
            else
                prm = setting_form.form_id;

            // New bills need the "<form_id>_add" permission and existing ones need
            // "<form_id>_update".
            if (browse_bill.BIL_ID == -1 && !Program.Has_Prmission(prm + "_add", true))
                return;
            if (browse_bill.BIL_ID != -1 && !Program.Has_Prmission(prm + "_update", true))
                return;
            ofr_discount = Program.Discount_Prmission_Value("discount_bill");

            // The discount check is skipped when the allowed limit or the bill amount is zero.
            // Otherwise discount*100/amount is compared with the limit: a discount of 15 on 100 is
            // 15%, rejected under a 10% limit.
            if (ofr_discount != decimal.Zero && decimal.Parse(lbl_bill_ammount.Text) != decimal.Zero)
            {
                discount_val = (decimal.Parse(txt_discount_ammount.Text) * 100) / decimal.Parse(lbl_bill_ammount.Text);
                if (discount_val > ofr_discount)
                {
                    Program.Message_Error(this, $"يجب ان لا تتجاوز نسبة الحسم:   {ofr_discount}%" + " من قيمة الفاتورة");
                    return;
                }
            }
            #endregion Chek Discount

            DateTime chek_date;
            if (browse_bill.BIL_ID == -1)
            {
                // A new bill is rejected when its picker date is on or before lock_date.
                chek_date = dtp_date.Value.Date;
                if (chek_date <= DAL_GENERAL.current_settings.lock_date)
                {
                    Program.Message_Error(this, " لايمكن اضافة هذه الفاتورة لاقفال العمليات");
                    return;
                }
            }
            else
            {
                // An edit is checked against the stored date and the date now shown in the
                // picker.
                chek_date = browse_bill.BIL_DATE;
                if (chek_date <= DAL_GENERAL.current_settings.lock_date || dtp_date.Value.Date <= DAL_GENERAL.current_settings.lock_date)
                {
                    Program.Message_Error(this, " لايمكن تعديل هذه الفاتورة لاقفال العمليات ");
                    return;
                }
            }

            // Column filters are cleared so every detail row is visible in the grid again before
            // the input is checked.
            dgv_details.ClearColumnsFilter();
            if (!check_input()) return;

            if (browse_bill.BIL_ID != -1)
            {
                // An offer referenced by a bill through offer_id cannot be edited.
                if (DAL_GENERAL.select($"select bil_id from bill where offer_id={browse_bill.BIL_ID}").Rows.Count > 0)
                {
                    Program.Message_Error(this, "لا يمكن تعديل الطلبية لانها مرتبطة بفاتورة");
                    return;
                }
            }

            // One snapshot of the form fields is used for the serial check and the save.
            frm_bill = BuildBillObject();

            if (!Check_Serial(frm_bill.DT_DETAILS))
                return;

            #region اضافة 
            if (browse_bill.BIL_ID == -1)
            {
                // A null result aborts silently. -2 means a duplicate number, so the save is
                // retried once with a number from Order_New_NO, and a second -2 is reported. -1
                // also shows the duplicate message, and -10 ends silently. Any other value is the
                // new BIL_ID.
                int? value = DAL_BILL.OFFER_ADD(frm_bill);
                if (value == null)
                    return;
                if (value == -2)
                {
                    frm_bill.BIL_NUMBER = DAL_BILL.Order_New_NO(setting_form.form_id);
                    value = DAL_BILL.OFFER_ADD(frm_bill);
                }
                if (value == -2)
                {
                    Program.Message_Error(this, "رقم الفاتورة مكرر");
                    return;
                }
                if (value != -1 && value != -10)
                {
                    // After saving, bonus quantities in the in-memory details are made
                    // non-negative.
                    foreach (DataRow r in frm_bill.DT_DETAILS.Rows)
                        r["det_bouns"] = Math.Abs((decimal)r["det_bouns"]);
                    // id فاتوة لها اجا من الداتا بيز للسماح بيها للشخص اللي حفظها بطباعتها
                    frm_bill.BIL_ID = (int)value;
                    txt_bil_no.Text = frm_bill.BIL_NUMBER.ToString();
                    browse_bill = frm_bill;

                    // The new id and number are appended to dt_ids. The table is then rebuilt
                    // sorted by BIL_NUMBER and rebound to bs, so navigation follows bill number
                    // order.
                    DataRow dr = dt_ids.NewRow();
                    dr["BIL_ID"] = value;
                    dr["BIL_NUMBER"] = frm_bill.BIL_NUMBER;
                    dt_ids.Rows.Add(dr);
                    dt_ids.DefaultView.Sort = "BIL_NUMBER ASC";
                    dt_ids = dt_ids.DefaultView.ToTable();
                    bs.DataSource = dt_ids.DefaultView;
                    HAS_CHANGES = false;

                    usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
                    // طباعة
                    if (setting_form.print_after_save == 1)
                        btn_print_Click();
                    else if (setting_form.print_after_save == 0)
                    {
                        PrintOptions options = new PrintOptions();
                        options.report_type = "offer";
                        options.setting_form = setting_form;
                        options.print_type = "view";
                        options.Parms = new Parm();
                        options.Parms.bill = BuildBillObject();
                        options.doc_id = browse_bill.BIL_ID;
                        // Direct printing loads the report design from DES_CONTENT bytes, and
                        // DES_ID_PK -1 skips printing. It prints to each printer in the local
                        // "printer_<form_kind>" setting split on '#', skipping empty entries:
                        // "A#B" prints print_copy_count copies on A, then on B.
                        DataSet ds = DAL_REPORT.Print_Offer(options.doc_id, options.setting_form, Program.local_Setting_get("bill_order"));
                        Report fastReport = new Report();
                        REPORT_DESGIN Report_Design = DAL_REPORT.DESGIN_GET_BY_ID(setting_form.print_desgin);
                        if (Report_Design.DES_ID_PK != -1)
                        {
                            Stream myStream = new MemoryStream(Report_Design.DES_CONTENT);
                            fastReport.Load(myStream);
                            fastReport.RegisterData(ds, "DS");
                            string[] printer = Program.local_Setting_get("printer_" + options.setting_form.form_kind).Split('#');
                            for (int i = 0; i < printer.Length; i++)
                            {
                                if (printer[i].Length > 0)
                                {
                                    fastReport.PrintSettings.Printer = printer[i].ToString();
                                    fastReport.PrintSettings.ShowDialog = false;
                                    fastReport.PrintSettings.Copies = options.setting_form.print_copy_count;
                                    fastReport.Print();
                                }
                            }
                        }
                    }
                    // after_bill_add starts a blank bill. Otherwise bs moves to the saved row
                    // found by id, and the toolbar switches to edit mode with the save button
                    // relabelled.
                    if (DAL_GENERAL.current_settings.after_bill_add)
                        btn_new_Click();
                    else
                    {
                        DataRow[] rows = dt_ids.Select("BIL_ID=" + value);
                        int index = dt_ids.Rows.IndexOf(rows[0]);
                        bs.Position = index;
                        usc_toolbar1.tsb_delete.Enabled = true;
                        usc_toolbar1.tsb_Debit.Enabled = true;
                        usc_toolbar1.tsb_attachment.Enabled = true;
                        usc_toolbar1.tsb_save.Text = "تعديل";
                        usc_toolbar1.tsb_save.ImageOptions.Image = Resources.saveto_32x32;
                        Program.main_form_refernce.frm_message.show(this, "تم اضافة فاتورة رقم: " + frm_bill.BIL_NUMBER.ToString());
                    }                   
                }
                else if (value != -10)
                    Program.Message_Error(this, "رقم الفاتورة مكرر");
            }
            #endregion
            #region تعديل
            else
            {
                string Query_Update = "";
                // A changed BIL_KIND needs confirmation before updating.
                if (browse_bill.BIL_KIND != frm_bill.BIL_KIND)
                    if (!Program.Message_Quesion(this, "لقد تم تغير نوع الطلبية هل تريد بالتأكيد المتابعة"))
                        return;
                // null aborts silently and false reports a duplicate number. true reloads dt_ids
                // through Fill_ids, writes the new number into the matching row and re-sorts by
                // number.
                bool? value = DAL_BILL.OFFER_UPDATE(frm_bill, Query_Update);
                if (value == null)
                    return;
                if (value == true)
                {
                    browse_bill = frm_bill;
                    Fill_ids();
                    DataRow[] rows = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID);
                    rows[0]["BIL_NUMBER"] = frm_bill.BIL_NUMBER;
                    dt_ids.DefaultView.Sort = "BIL_NUMBER ASC";
                    dt_ids = dt_ids.DefaultView.ToTable();
                    HAS_CHANGES = false;
                    if (DAL_GENERAL.current_settings.after_bill_update)
                        btn_new_Click();
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل فاتورة رقم: " + browse_bill.BIL_NUMBER.ToString());
                    usc_toolbar1.men_convert.Enabled = true;
                }
                else
                    Program.Message_Error(this, "رقم الفاتورة مكرر");
            }
            #endregion
            // Runs after both the add and the update branch unless one returned early. The main
            // form reloads, and an open frm_Debit_Box, found by name, searches again.
            Program.main_form_refernce.Reload_Data();
            #region Refresh From Debit_Box
            if (Application.OpenForms["frm_Debit_Box"] != null)
            {
                frm_Debit_Box frm = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
                frm.Search();
            }
            #endregion  Refresh_Debit_Box

        }
        #endregion
        #region حذف
        /// <summary>
        /// Checks run in order: file lock, delete permission, the stored date against lock_date,
        /// and no bill referencing this offer. The user must then confirm and give a reason, which
        /// is passed to OFFER_DELETE.
        /// </summary>
        private void btn_delete_Click()
        {
            if (General.Check_File_Lock(this))
                return;

            if (!Program.Has_Prmission(setting_form.form_id + "_delete", true)) return;

            if (browse_bill.BIL_DATE <= DAL_GENERAL.current_settings.lock_date)
            {
                Program.Message_Error(this, " لايمكن حذف هذه الفاتورة ");
                return;
            }

            if (DAL_GENERAL.select("select bil_id from bill where offer_id=" + browse_bill.BIL_ID).Rows.Count > 0)
            {
                Program.Message_Error(this, "لا يمكن حذف الطلبية لانها مرتبطة بفاتورة");
                return;
            }

            string reason = "";
            if (!frm_Message_Question.show("هل تريد بالفعل حذف الطلبية؟", out reason))
                return;
            bool? value = DAL_BILL.OFFER_DELETE(browse_bill, reason);
            if (value == null)
                return;
            if (value == true)
            {
                // The row at bs.Position is removed from dt_ids, so bs must still point at the
                // current bill's row.
                dt_ids.Rows.RemoveAt(bs.Position);
                bs.DataSource = dt_ids;
                usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
                Program.main_form_refernce.frm_message.show(this, "تم حذف فاتورة رقم: " + browse_bill.BIL_NUMBER.ToString());
                // HAS_CHANGES is cleared before btn_new_Click, which begins with Changes_Check.
                HAS_CHANGES = false;
                btn_new_Click();
                Program.main_form_refernce.Reload_Data();
            }
            else
                Program.Message_Error(this, "Error");
            #region Refresh from Debit_Box
            // Any of the three related forms that is open, found by name in OpenForms, re-runs its
            // search.
            if (Application.OpenForms["frm_Debit_Box"] != null)
            {
                frm_Debit_Box frm = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
                frm.Search();
            }
            #endregion  Refresh_Debit_Box
            #region Refresh From Account_Teacher
            if (Application.OpenForms["frm_Account_Teacher"] != null)
            {
                frm_Account_Teacher frm = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
                frm.Search();
            }
            #endregion  Refresh_Account_Teacher
            #region Refresh From Bills_Inventory
            if (Application.OpenForms["frm_Bills_Inventory"] != null)
            {
                frm_Bills_Inventory frm = (frm_Bills_Inventory)Application.OpenForms["frm_Bills_Inventory"];
                frm.Search();
            }
            #endregion  Refresh_Bills_Inventory
        }
        #endregion
        #region طباعة
        /// <summary>
        /// Options are built from a fresh snapshot, but an unsaved bill, BIL_ID -1, only gets an
        /// error instead of the print dialog.
        /// </summary>
        private void btn_print_Click()
        {
            PrintOptions options = new PrintOptions();
            options.report_type = "offer";
            options.setting_form = setting_form;
            options.print_type = "view";
            options.Parms = new Parm();
            options.Parms.bill = BuildBillObject();
            options.doc_id = browse_bill.BIL_ID;

            if (browse_bill.BIL_ID == -1)
                Program.Message_Error(this, "احفظ الفاتورة اولا");
            else
            {
                frm_Message_Print frm = new frm_Message_Print(options);
                frm.ShowDialog(this);
            }
        }
        #endregion
        #region نسخ لصق حذف
        private void tsb_copy_Click()
        {
            // The snapshot is kept in DAL_GENERAL.copy_bill, shared across forms. Paste is enabled
            // on every form of exactly type frm_Bill or frm_Bill0 owned by this form's owner.
            DAL_GENERAL.copy_bill = BuildBillObject();
            foreach (Form f in Owner.OwnedForms)
            {
                if (f.GetType() == typeof(frm_Bill))
                {
                    frm_Bill bill = (frm_Bill)f;
                    bill.Enable_Past();
                }
                if (f.GetType() == typeof(frm_Bill0))
                {
                    frm_Bill0 bill = (frm_Bill0)f;
                    bill.Enable_Past();
                }
            }
        }

        #endregion
        #region اغلاق
        private void tsb_close_Click()
        {
            // With the popup open, close only hides it and returns focus to the grid; otherwise
            // the form closes.
            if (pnl_material.Visible)
            {
                pnl_material.Visible = false;
                dgv_details.Focus();
            }
            else
                Close();
        }

        #endregion
        #region لصق
        private void tsb_past_Click()
        {
            // Aborts on pending changes. The form is reset, then copy_bill's BIL_ID is set to -1
            // so a later save adds a new bill.
            if (Changes_Check())
                return;
            CLEAR_BILL();
            btn_new_Click();
            DAL_GENERAL.copy_bill.BIL_ID = -1;
            browse_bill = (BILL)DAL_GENERAL.copy_bill.Shallowcopy();
            // The header is a shallow copy, but the details table is copied separately so edits
            // here do not alter copy_bill's table.
            browse_bill.DT_DETAILS = DAL_GENERAL.copy_bill.DT_DETAILS.Copy();
            // Pasting an outgoing kind (sell, undo_buy, output) into an incoming form (buy,
            // undo_sell, input) negates quantities and bonuses; 5 becomes -5, and DBNull values
            // are left as they are.
            if ((setting_form.form_kind == "buy" || setting_form.form_kind == "undo_sell" || setting_form.form_kind == "input")
                && (browse_bill.BIL_KIND == "sell" || browse_bill.BIL_KIND == "undo_buy" || browse_bill.BIL_KIND == "output"))
            {
                foreach (DataRow r in browse_bill.DT_DETAILS.Rows)
                {
                    if (r["det_quntity"] != DBNull.Value)
                        r["det_quntity"] = decimal.MinusOne * decimal.Parse(r["det_quntity"].ToString());
                    if (r["det_bouns"] != DBNull.Value)
                        r["det_bouns"] = decimal.MinusOne * decimal.Parse(r["det_bouns"].ToString());
                }
            }
            // The pasted bill takes this form's kind and a fresh number after its fields are
            // shown.
            browse_bill.BIL_KIND = setting_form.form_kind;
            Fill_Bill_Fields();
            txt_bil_no.Text = DAL_BILL.Bill_New_NO(setting_form.form_id).ToString();
        }

        #endregion
        #region --ItemClick--
        #region مرفقات
        private void tsb_attachment_ItemClick()
        {
            // Attachments are keyed by the current BIL_ID under the "bill" type.
            frm_Attachment frm = new frm_Attachment(browse_bill.BIL_ID, "bill");
            frm.ShowDialog(this);
        }

        #endregion
        #region إعدادات عامة
        private void tsb_setting_general_ItemClick()
        {          
            // Needs the "manage_setting" permission. After the dialog closes, setting_form is
            // reloaded so changes made there apply at once to cbo_show and the salesman panel.
            if (!Program.Has_Prmission("manage_setting", true))
                return;
            frm_DT_Bill frm = new frm_DT_Bill(setting_form.form_id);
            frm.ShowDialog(this);
            setting_form = DAL_SETTING.Setting_Form_Get(setting_form.form_id);
            cbo_show.SelectedIndex = setting_form.ofr_id;
            pnl_saleman.Visible = setting_form.show_saleman;
        }
        #endregion
        #region إعدادات الحقول
        private void btn_setting_fields_Click()
        {
            dgv_details.ShowCustomization();
            // The column customization window is moved horizontally to the form's left edge and
            // keeps its vertical position.
            dgv_details.CustomizationForm.Location = new Point(
              Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
        }


        #endregion
        #region تحويل
        /// <summary>
        /// After confirmation, a shallow copy of browse_bill takes the target form's settings, kind
        /// and a new number, with CUR_EQUAL set to 1.
        /// </summary>
        private void convert_Click(SETTING_FORM set)
        {
            string Quest = "هل تريد بالفعل تحويل الفاتورة الحالية الى:  " + set.form_name;
            if (!Program.Message_Quesion(this, Quest))
                return;
            BILL bill_add = (BILL)browse_bill.Shallowcopy();
            bill_add.CUR_EQUAL = decimal.One;

            bill_add.setting_form = set;
            bill_add.BIL_KIND = set.form_kind;
            bill_add.BIL_NUMBER = DAL_BILL.Bill_New_NO(set.form_id);
            string Query_Update = "";
            string new_type = "in";
            string old_type = "in";
            // Kinds sell, undo_buy and output count as "out" and all others as "in". When source
            // and target direction differ, quantities and bonuses are negated, e.g. 3 becomes -3.
            if (set.form_kind.Equals("sell") || set.form_kind.Equals("undo_buy") ||
                set.form_kind.Equals("output"))
                new_type = "out";
            if (browse_bill.BIL_KIND.Equals("sell") || browse_bill.BIL_KIND.Equals("undo_buy") ||
                browse_bill.BIL_KIND.Equals("output"))
                old_type = "out";
            if (new_type != old_type)
            {
                foreach (DataRow r in bill_add.DT_DETAILS.Rows)
                {
                    r["det_quntity"] = decimal.MinusOne * (decimal)r["det_quntity"];
                    r["det_bouns"] = decimal.MinusOne * (decimal)r["det_bouns"];
                }
            }
            
            // A bill0 target is dated at start_date and gets debit_type 2. lnk_id is cleared,
            // discount, extra, payment and tax are zeroed, and net is set to the total.
            if (set.form_kind.Equals("bill0"))
            {
                bill_add.BIL_DATE = DAL_GENERAL.current_settings.start_date;
                bill_add.setting_form.debit_type = 2;
                bill_add.lnk_id = null;
                bill_add.BIL_DISCOUNT = 0;
                bill_add.BIL_EXTRA = 0;
                bill_add.BIL_NET = bill_add.BIL_TOTAL;
                bill_add.BIL_PAYMENT = 0;
                bill_add.tax_per = 0;
            }
            // null aborts silently and false reports a duplicate number. true reloads dt_ids and
            // starts a blank bill before the success message is shown.
            bool? value = DAL_BILL.BILL_UPDATE(bill_add, Query_Update);
            if (value == null)
                return;
            if (value == true)
            {
                Fill_ids();
                btn_new_Click();
                Program.main_form_refernce.frm_message.show(this, "تم تحويل الى " + set.form_name + " رقم: " + browse_bill.BIL_NUMBER.ToString());
            }
            else
                Program.Message_Error(this, "رقم الفاتورة مكرر");

        }
        #endregion


        #endregion


























        #endregion
    }
}
