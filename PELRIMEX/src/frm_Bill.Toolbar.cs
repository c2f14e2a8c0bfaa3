/*
 * Handles the toolbar commands of the bill form: save, delete, print, copy, paste, debit voucher,
 * attachments, settings and column customization. Save and delete run a fixed chain of checks
 * before calling DAL_BILL: file lock, permission, discount cap, lock date, account reconciliation
 * and manufacturing link. Failing any check returns before the database is touched. The handlers
 * share the form's state. browse_bill is the bill on screen, and a BIL_ID of -1 means it is not
 * saved yet. dt_ids and bs hold the navigation list, HAS_CHANGES is the unsaved-edits flag and
 * setting_form holds the per-form options. After a save or delete, the main form and any open
 * frm_Debit_Box are refreshed.
 */
using DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Guna.UI2.AnimatorNS;
using MODEL;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PELRIMEX.Properties;


namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {

        #region event

        /// <summary>
        /// Adds the bill when browse_bill.BIL_ID is -1 and updates it otherwise, using a fresh BILL
        /// from BuildBillObject. Every validation step returns early, so later steps may assume the
        /// earlier ones passed.
        /// </summary>
        private void btn_save_Click()
        {

            // A true result from Check_File_Lock cancels the save with nothing written.
            if (General.Check_File_Lock(this))
                return;

            // The permission key is the form id with "_add" or "_update" appended. For example,
            // form_id 5 checks "5_add" for a new bill and "5_update" for an existing one.
            if (browse_bill.BIL_ID == -1)
            {
                if (!Program.Has_Prmission(setting_form.form_id.ToString() + "_add", true))

                    return;
            }
            else
            {
                if (!Program.Has_Prmission(setting_form.form_id.ToString() + "_update", true))

                    return;
            }


            // Caps the discount as a percentage of the bill amount, and a cap of 0 skips the
            // check. Example: a discount of 15 on an amount of 200 gives 15*100/200 = 7.5, which
            // is blocked when the cap is 5. A zero bill amount skips the division. Both labels
            // must hold parseable numbers, or Decimal.Parse throws.
            decimal discount_value = Program.Discount_Prmission_Value("discount_bill");

            if (discount_value != 0)
            {
                if (Decimal.Parse(lbl_bill_ammount.Text) != 0)
                {
                    var xxx = (Decimal.Parse(txt_discount_ammount.Text) * 100) / Decimal.Parse(lbl_bill_ammount.Text);

                    if (xxx > discount_value)
                    {
                        Program.Message_Error(this, "يجب ان لا تتجاوز نسبة الحسم:   " + discount_value.ToString() + "% من قيمة الفاتورة");
                        return;
                    }
                }

            }


            #region check date lock


            // A new bill dated on or before lock_date is refused, so a date equal to the lock date
            // is also blocked.
            if (browse_bill.BIL_ID == -1)
            {
                var check_date_lock = dtp_date.Value.Date;
                if (check_date_lock <= DAL_GENERAL.current_settings.lock_date)
                {
                    Program.Message_Error(this, " لايمكن اضافة هذه الفاتورة لاقفال العمليات");

                    return;

                }
            }

            else
            {
                // An existing bill is checked by its stored date and by the picker. This stops a
                // bill from being moved into or out of a locked period by editing its date. A date
                // equal to lock_date is also blocked.
                var check_date_lock = browse_bill.BIL_DATE;
                if (check_date_lock <= DAL_GENERAL.current_settings.lock_date
                    || dtp_date.Value.Date <= DAL_GENERAL.current_settings.lock_date)
                {
                    Program.Message_Error(this, " لايمكن تعديل هذه الفاتورة لاقفال العمليات ");

                    return;
                }
            }

            #endregion



            // Clearing the grid filters first means the loops bounded by dgv_details.RowCount,
            // here and after saving, see every detail row and not just the filtered ones.
            dgv_details.ClearColumnsFilter();

            #region check_input

            if (!check_input())
                return;



            // ACCOUNTS_IDENTICAL_GET returns the reconciliation rows of the chosen account, each
            // carrying a deb_date that is compared with the bill dates below.
            string acc_id = (cbo_account.EditValue).ToString();

            DataTable dt_acc = DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(acc_id);

            foreach (DataRow item in dt_acc.Rows)
            {
                if (browse_bill.BIL_ID == -1)
                {
                    // Any balance reconciliation of the account dated on or after the bill date
                    // blocks the save. New bills compare against the picker and existing ones
                    // against the stored date and the picker.
                    if ((DateTime)item["deb_date"] >= dtp_date.Value.Date)
                    {
                        Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + cbo_account.Text + " بتاريخ " + item["deb_date"].ToString());
                        return;
                    }
                }
                else
                {
                    if ((DateTime)item["deb_date"] >= browse_bill.BIL_DATE || (DateTime)item["deb_date"] >= dtp_date.Value.Date)
                    {
                        Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + cbo_account.Text + " بتاريخ " + item["deb_date"].ToString());
                        return;
                    }
                }



            }



            #endregion

            // In lanlanex, an output bill with no cost center takes the center of the selected
            // account.
            if (DAL_GENERAL.version_type.Contains("lanlanex"))
                if (setting_form.form_kind == "output" && usc_center1.GetValue() == -1)

                    usc_center1.SetValue(int.Parse(DAL_GENERAL.select("select center_id from account where acc_id=" + cbo_account.EditValue)
                        .Rows[0][0].ToString()));




            // The bill object is built only after validation and the cost-center default, so it
            // carries the final header values. Check_Serial then vets its detail rows.
            var new_bill = BuildBillObject();

            if (!Check_Serial(new_bill.DT_DETAILS))
                return;

            if (browse_bill.BIL_ID == -1)
            {
                // BILL_ADD returns null to abort silently, -2 for a bill number already taken, -1
                // or -10 for other failures, and the new bill id otherwise. On -2 one retry is
                // made with a fresh number from Bill_New_NO. For example, if another user saved
                // the same number first, the second attempt gets the next free number. A second -2
                // ends with the duplicate-number message.
                var Bill_id = DAL_BILL.BILL_ADD(new_bill);
                if (Bill_id == null)
                    return;


                if (Bill_id == -2)
                {

                    new_bill.BIL_NUMBER = DAL_BILL.Bill_New_NO(setting_form.form_id);
                    Bill_id = DAL_BILL.BILL_ADD(new_bill);
                }

                if (Bill_id == -2)
                {
                    Program.Message_Error(this, "رقم الفاتورة مكرر");
                    return;
                }

                // Only a real id reaches this block. The -1 and -10 results fall through to the
                // else at the end of the add branch.
                if (Bill_id != -1 && Bill_id != -10)
                {

                    // Bonus values in the in-memory details are turned positive before the object
                    // becomes browse_bill. A pasted row carrying -1 is shown as 1 after saving.
                    foreach (DataRow item in new_bill.DT_DETAILS.Rows)
                    {
                        if (item["det_bouns"] != DBNull.Value)
                            item["det_bouns"] = Math.Abs((decimal)item["det_bouns"]);
                    }


                    // Bill_id is an int? here. It is known to be non-null and not an error code,
                    // so the cast is safe to take.
                    new_bill.BIL_ID = (int)Bill_id;
                    txt_bil_no.Text = new_bill.BIL_NUMBER.ToString();

                    browse_bill = new_bill;

                    // Adds the new bill to the navigation list, then sorts it by BIL_NUMBER.
                    // ToTable produces a sorted copy, so dt_ids is replaced and bs is rebound to
                    // the new table's view. The count label follows the new row count.
                    DataRow new_row = dt_ids.NewRow();
                    new_row["BIL_ID"] = Bill_id;
                    new_row["BIL_NUMBER"] = new_bill.BIL_NUMBER;
                    dt_ids.Rows.Add(new_row);
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "BIL_NUMBER ASC";
                    dt_ids = dv.ToTable();

                    bs.DataSource = dt_ids.DefaultView;
                    HAS_CHANGES = false;
                    usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();

                    // A bill created from an offer reports back to the owning offers form. Owner
                    // must be a frm_Offers_Inventory, or the cast throws InvalidCastException.
                    if (new_bill.offer_id != null)
                    {
                        frm_Offers_Inventory fff = (frm_Offers_Inventory)base.Owner;
                        fff.set_status(new_bill);
                    }



                    // With print_after_save at 1, the print dialog opens. At 0, the bill prints
                    // straight to the configured printers with no dialog. Any other value prints
                    // nothing.
                    if (setting_form.print_after_save == 1)
                        btn_print_Click();

                    else
                    if (setting_form.print_after_save == 0)
                    {
                        #region print

                        try
                        {

                            PrintOptions printOptions = new PrintOptions();
                            printOptions.report_type = "bill";
                            printOptions.setting_form = setting_form;

                            printOptions.print_type = "view";
                            printOptions.Parms = new Parm();
                            printOptions.Parms.bill = BuildBillObject();
                            printOptions.doc_id = browse_bill.BIL_ID;

                            // Loads the bill data set using the local bill_order setting. It then
                            // loads the report layout from the stored design bytes chosen by
                            // setting_form.print_desgin and registers the data under "DS" for the
                            // layout to bind to.
                            DataSet ds = DAL_REPORT.Print_Bill(printOptions.doc_id, printOptions.setting_form, Program.local_Setting_get("bill_order"));

                            FastReport.Report report = new FastReport.Report();

                            REPORT_DESGIN rep_desgin = DAL_REPORT.DESGIN_GET_BY_ID(setting_form.print_desgin);
                            Stream st = new MemoryStream(rep_desgin.DES_CONTENT);

                            report.Load(st);

                            report.RegisterData(ds, "DS");

                            // The printer setting is keyed by form kind and holds '#'-separated
                            // printer names. Each non-empty name gets print_copy_count copies. For
                            // example, "A##B" prints on A and B, and the empty middle entry is
                            // skipped. A print failure only shows an error, and the saved bill
                            // stays saved.
                            var printesr_array = Program.local_Setting_get("printer_" + printOptions.setting_form.form_kind).Split('#');
                            for (int i = 0; i < printesr_array.Length; i++)
                            {
                                if (printesr_array[i].Length > 0)
                                {
                                    report.PrintSettings.Printer = printesr_array[i].ToString();
                                    report.PrintSettings.ShowDialog = false;
                                    report.PrintSettings.Copies = printOptions.setting_form.print_copy_count;
                                    report.Print();

                                }
                            }
                        }

                        catch (Exception ex)
                        {

                            Program.Message_Error(this, "خطا طباعة" + ex.Message);
                        }

                        #endregion
                    }



                    // With after_bill_add set, the form resets for the next bill. Otherwise it
                    // stays on the saved bill and refreshes its stock columns.
                    if (DAL_GENERAL.current_settings.after_bill_add)
                        btn_new_Click();

                    else
                    {
                        #region FILL_new_Bill NO Without_close_form

                        // The new bill's row is found by id in the re-sorted dt_ids. Moving bs
                        // there makes the navigator point at the bill just saved.
                        var row_index = dt_ids.Rows.IndexOf(dt_ids.Select("BIL_ID=" + Bill_id.ToString())[0]);
                        bs.Position = row_index;

                        string mat_ids = "-1";




                        for (int i = 0; i < dgv_details.RowCount; i++)

                        {

                            if (get_dgv_value(i, "mat_id") != DBNull.Value)
                            {
                                if ((int)get_dgv_value(i, "mat_kind") == 0)

                                    mat_ids = mat_ids + "," + get_dgv_value(i, "mat_id").ToString();
                            }

                        }


                        // In the pharmcey version, balances come from VW_MATERIAL_BALANCE joined
                        // to this bill's details. They are rounded to ACCOURT_QUNTITY decimals.
                        // Every material row in the grid needs a match, because cccc[0] is read
                        // directly.
                        if (DAL_GENERAL.version_type == "pharmcey")
                        {
                            DataTable material_balance = DAL_GENERAL.select("select VW_MATERIAL_BALANCE.MAT_ID,round(MAT_balance," + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + ")as mat_balance,mat_balance_unit1,mat_balance_unit2 from VW_MATERIAL_BALANCE INNER JOIN bill_details ON VW_MATERIAL_BALANCE.MAT_ID= bill_details.MAT_ID WHERE BIL_ID=" + Bill_id.ToString()); ;

                            for (int i = 0; i < dgv_details.RowCount; i++)

                            {

                                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                                {

                                    DataRow[] cccc = material_balance.Select("MAT_id=" + get_dgv_value(i, "mat_id"));

                                    dgv_SetValue(i, "mat_balance", cccc[0]["MAT_balance"]);
                                    dgv_SetValue(i, "mat_balance_unit1", cccc[0]["mat_balance_unit1"]);
                                    dgv_SetValue(i, "mat_balance_unit2", cccc[0]["mat_balance_unit2"]);
                                }
                            }
                        }


                        else
                        {
                            // In other versions, the balance is computed per material and store
                            // from the materials in the saved details. It adds the bill quantity
                            // plus bonus times DET_NUM, subtracts transfers out of a store and
                            // adds transfers in. Example: quantity 10 plus bonus 2 at DET_NUM 12
                            // gives 144. Moving 3 at 12 to another store gives -36 for the source
                            // and +36 for the target.
                            var mat_ids2 = String.Join(",", browse_bill.DT_DETAILS.AsEnumerable()
                         .Where(row => row["mat_id"] != DBNull.Value).
                         Select(row => row["mat_id"].ToString()));


                            DataTable material_balance = DAL_GENERAL.select(@"SELECT 
                                                MAT_ID, 
                                                store_id AS STR_ID, 
                                                SUM(qty) AS total_balance
                                            FROM (
  
                                                SELECT 
                                                    MAT_ID, 
                                                    STR_ID AS store_id, 
      
                                                    (IFNULL(det_quntity, 0) + IFNULL(det_bouns, 0)) * IFNULL(DET_NUM, 1) AS qty
                                                FROM bill_details where mat_id in (" + mat_ids2 + @")

                                                UNION ALL 
                                                SELECT 
                                                    mat_id AS MAT_ID, 
                                                    str_id_from AS store_id, 
                                                    -(IFNULL(det_quntity, 0) * IFNULL(det_num, 1)) AS qty
                                                FROM transport_details where mat_id in(" + mat_ids2 + @")

                                                UNION ALL 
                                                SELECT 
                                                    mat_id AS MAT_ID, 
                                                    str_id_to AS store_id, 
                                                    (IFNULL(det_quntity, 0) * IFNULL(det_num, 1)) AS qty
                                                FROM transport_details where mat_id in (" + mat_ids2 + @")

                                            ) AS all_inventory_transactions
                                            GROUP BY 
                                                MAT_ID, 
                                                store_id;");

                            // Each grid row is looked up by its own store, falling back to the
                            // header store in cbo_store when the row has none. The material and
                            // store pair must exist in the result, since qnt_row[0] is read
                            // directly.
                            for (int i = 0; i < dgv_details.RowCount; i++)
                            {
                                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                                {

                                    var str_id = (int)cbo_store.SelectedValue;
                                    if (get_dgv_value(i, "str_id") != DBNull.Value)
                                        str_id = int.Parse(get_dgv_value(i, "str_id").ToString());


                                    DataRow[] qnt_row = material_balance.Select("MAT_id=" + get_dgv_value(i, "mat_id") + " and str_id=" + str_id);

                                    dgv_SetValue(i, "mat_balance", qnt_row[0]["total_balance"]);

                                }

                            }

                        }



                        // Once the bill exists, delete, debit voucher and attachments become
                        // available. The save button is relabeled for editing.
                        usc_toolbar1.tsb_delete.Enabled = true;
                        usc_toolbar1.tsb_Debit.Enabled = true;
                        usc_toolbar1.tsb_attachment.Enabled = true;
                        usc_toolbar1.tsb_save.Text = "تعديل";
                        usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveto_32x32;

                        Program.main_form_refernce.frm_message.show(this, "تم اضافة فاتورة رقم: " + new_bill.BIL_NUMBER);


                        #endregion


                    }
                }
                else
                       if (Bill_id != -10)
                    Program.Message_Error(this, "رقم الفاتورة مكرر");
            }
            else
            {
                // An update asks for confirmation when the bill is tied to a point of sale, and
                // the text the user types there is passed on to BILL_UPDATE. It then confirms a
                // change of bill kind and refuses any bill linked to a manufacturing run, in that
                // order.
                string userpan_expense = "";

                if (browse_bill.pos_id != null)
                    if (frm_Message_Question.show("الفاتورة التي تريد تعديلها مرتبطة بنقطة بيع هل تريد بالفعل تعديلها؟", out userpan_expense) == false)
                        return;

                if (browse_bill.BIL_KIND != new_bill.BIL_KIND)
                    if (Program.Message_Quesion(this, "لقد تم تغير نوع الفاتورة هل تريد بالتأكيد المتابعة") == false)
                        return;

                if (browse_bill.lnk_id != null)
                {
                    Program.Message_Error(this, "لا يمكن تعديل الفاتورة لانها مرتبطة بعملية تصنيع");
                    return;
                }

                // BILL_UPDATE returns null to abort silently, true on success and false, which is
                // reported as a duplicate number.
                bool? edit_bill = DAL_BILL.BILL_UPDATE(new_bill, userpan_expense);
                if (edit_bill == null)
                    return;
                else
                        if (edit_bill == true)
                {
                    // Fill_ids reloads the navigation list. The edited bill's row then gets the
                    // possibly changed number, and the list is sorted again by BIL_NUMBER.
                    browse_bill = new_bill;
                    Fill_ids();
                    DataRow[] this_row = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID);
                    this_row[0]["BIL_NUMBER"] = new_bill.BIL_NUMBER;

                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "BIL_NUMBER ASC";
                    dt_ids = dv.ToTable();

                    HAS_CHANGES = false;

                   
                    // With after_bill_update set, the form resets. Otherwise the stock columns are
                    // refreshed just as after an add, keyed on the updated bill's id.
                    if (DAL_GENERAL.current_settings.after_bill_update)
                        btn_new_Click();
                    else
                    {

                        #region FILL_BILL_update_close_Form

                        if (DAL_GENERAL.version_type == "pharmcey")
                        {
                            DataTable material_balance = DAL_GENERAL.select("select VW_MATERIAL_BALANCE.MAT_ID,round(MAT_balance," + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + ")as mat_balance,mat_balance_unit1,mat_balance_unit2 from VW_MATERIAL_BALANCE INNER JOIN bill_details ON VW_MATERIAL_BALANCE.MAT_ID= bill_details.MAT_ID WHERE BIL_ID=" + browse_bill.BIL_ID.ToString()); ;

                            for (int i = 0; i < dgv_details.RowCount; i++)

                            {

                                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                                {

                                    DataRow[] cccc = material_balance.Select("MAT_id=" + get_dgv_value(i, "mat_id"));


                                    dgv_SetValue(i, "mat_balance", cccc[0]["MAT_balance"]);
                                    dgv_SetValue(i, "mat_balance_unit1", cccc[0]["mat_balance_unit1"]);
                                    dgv_SetValue(i, "mat_balance_unit2", cccc[0]["mat_balance_unit2"]);
                                }
                            }
                        }
                        else
                        {
                            var mat_ids = String.Join(",", browse_bill.DT_DETAILS.AsEnumerable().Where(row => row["mat_id"] != DBNull.Value).Select(row => row["mat_id"].ToString()));

                            DataTable material_balance = DAL_GENERAL.select(@"SELECT 
                                                MAT_ID, 
                                                store_id AS STR_ID, 
                                                SUM(qty) AS total_balance
                                            FROM (
  
                                                SELECT 
                                                    MAT_ID, 
                                                    STR_ID AS store_id, 
      
                                                    (IFNULL(det_quntity, 0) + IFNULL(det_bouns, 0)) * IFNULL(DET_NUM, 1) AS qty
                                                FROM bill_details where mat_id in (" + mat_ids + @")

                                                UNION ALL 
                                                SELECT 
                                                    mat_id AS MAT_ID, 
                                                    str_id_from AS store_id, 
                                                    -(IFNULL(det_quntity, 0) * IFNULL(det_num, 1)) AS qty
                                                FROM transport_details where mat_id in(" + mat_ids + @")

                                                UNION ALL 
                                                SELECT 
                                                    mat_id AS MAT_ID, 
                                                    str_id_to AS store_id, 
                                                    (IFNULL(det_quntity, 0) * IFNULL(det_num, 1)) AS qty
                                                FROM transport_details where mat_id in (" + mat_ids + @")

                                            ) AS all_inventory_transactions
                                            GROUP BY 
                                                MAT_ID, 
                                                store_id;");
                            for (int i = 0; i < dgv_details.RowCount; i++)
                            {
                                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                                {
                                    var str_id = (int)cbo_store.SelectedValue;
                                    if (get_dgv_value(i, "str_id") != DBNull.Value)
                                        str_id = int.Parse(get_dgv_value(i, "str_id").ToString());


                                    // Same material and store lookup as in the add path. A missing
                                    // pair would make cccc[0] throw.
                                    DataRow[] cccc = material_balance.Select("MAT_id=" + get_dgv_value(i, "mat_id") + " and str_id=" + str_id);

                                    dgv_SetValue(i, "mat_balance", cccc[0]["total_balance"]);

                                }

                            }
                        }


                        #endregion
                    }

                    Program.main_form_refernce.frm_message.show(this, "تم تعديل فاتورة رقم: " + browse_bill.BIL_NUMBER);
                    // Conversion is enabled only after a successful update.
                    usc_toolbar1.men_convert.Enabled = true;
                }
                else
                    Program.Message_Error(this, "رقم الفاتورة مكرر");
            }



            // The refresh runs after success and after the duplicate-number branches. The early
            // returns above skip it.
            Program.main_form_refernce.Reload_Data();

            if (Application.OpenForms["frm_Debit_Box"] != null)
            {


                frm_Debit_Box form = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];


                form.Search();



            }

        }


        /// <summary>
        /// Deletes the bill on screen after these checks in order: file lock, the "_delete"
        /// permission, stored date against lock_date, account reconciliations, and manufacturing
        /// link. A confirmation comes last, and its typed text is passed to BILL_DELETE.
        /// </summary>
        void btn_delete_Click()
        {

            if (General.Check_File_Lock(this))
                return;

            if (!Program.Has_Prmission(setting_form.form_id.ToString() + "_delete", true))

                return;



            // Only the stored date matters for a delete, since the picker value is never written.
            // A date equal to lock_date is refused.
            var delete_check = browse_bill.BIL_DATE;

            if (delete_check <= DAL_GENERAL.current_settings.lock_date)
            {
                Program.Message_Error(this, " لايمكن حذف هذه الفاتورة ");

                return;
            }


            string acc_id = (cbo_account.EditValue).ToString();

            DataTable dt_acc = DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(acc_id);

            foreach (DataRow item in dt_acc.Rows)
            {
                // Any reconciliation dated on or after the stored bill date blocks the delete.
                if ((DateTime)item["deb_date"] >= browse_bill.BIL_DATE)
                {
                    Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + cbo_account.Text + " بتاريخ " + item["deb_date"].ToString());
                    return;
                }
            }

            if (browse_bill.lnk_id != null)
            {
                Program.Message_Error(this, "لا يمكن حذف الفاتورة لانها مرتبطة بعملية تصنيع");
                return;
            }

            string new_mess = "هل تريد بالفعل حذف الفاتورة؟";
            // A bill tied to an offer gets an extra warning appended to the confirmation text.
            if (browse_bill.offer_id != null)
                new_mess += "مع العلم ان الفاتورة مرتبطة بطلبية";

            string userpan_expense = "";

            if (frm_Message_Question.show(new_mess, out userpan_expense) == false)
                return;

            // BILL_DELETE returns null to stop silently, true on success and false for a generic
            // error. On success, the row at bs.Position is removed, so bs must still point at the
            // deleted bill's row. HAS_CHANGES is cleared before btn_new_Click resets the form.
            bool? is_deleted = DAL.DAL_BILL.BILL_DELETE(browse_bill, userpan_expense);
            if (is_deleted == null)
                return;
            else if (is_deleted == true)
            {

                dt_ids.Rows.RemoveAt(bs.Position);
                bs.DataSource = dt_ids;
                usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();


                Program.main_form_refernce.frm_message.show(this, "تم حذف فاتورة رقم: " + browse_bill.BIL_NUMBER);

                HAS_CHANGES = false;
                btn_new_Click();

                Program.main_form_refernce.Reload_Data();
            }
            else
                Program.Message_Error(this, "Error");




            // The open list forms are looked up by name and re-run their searches after a true or
            // false delete result. A null result or an early return skips this.
            if (Application.OpenForms["frm_Debit_Box"] != null)
            {


                frm_Debit_Box form = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];


                form.Search();
            }


            if (Application.OpenForms["frm_Account_Teacher"] != null)
            {


                frm_Account_Teacher form = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];


                form.Search();
            }

            if (Application.OpenForms["frm_Bills_Inventory"] != null)
            {


                frm_Bills_Inventory form = (frm_Bills_Inventory)Application.OpenForms["frm_Bills_Inventory"];


                form.Search();
            }





        }

        /// <summary>
        /// Opens the print dialog for a saved bill only. The options carry a freshly built bill,
        /// the bill id, its account and a caption built from the bill number.
        /// </summary>
        void btn_print_Click()
        {

            #region prepare print

            PrintOptions printOptions = new PrintOptions();
            printOptions.report_type = "bill";
            printOptions.setting_form = setting_form;

            printOptions.print_type = "view";
            printOptions.Parms = new Parm();
            printOptions.Parms.bill = BuildBillObject();
            printOptions.doc_id = browse_bill.BIL_ID;


            printOptions.Parms.ACC_ID = browse_bill.ACC_ID;
            printOptions.Parms.acc_name = "فاتورة رقم " + browse_bill.BIL_NUMBER.ToString();

            #endregion

            if (browse_bill.BIL_ID == -1)
            {

                Program.Message_Error(this, "احفظ الفاتورة اولا");

            }
            else
            {
                frm_Message_Print frm_Message_Print = new frm_Message_Print(printOptions);
                frm_Message_Print.ShowDialog(this);
            }
        }

        /// <summary>
        /// Stores a snapshot of the current bill in the shared DAL_GENERAL.copy_bill. It then
        /// enables paste on every frm_Bill and frm_Bill0 owned by the same owner, including this
        /// form. Owner must be set, or the loop throws.
        /// </summary>
        void tsb_copy_Click()
        {

            DAL_GENERAL.copy_bill = BuildBillObject();


            foreach (Form form in base.Owner.OwnedForms)
            {



                if (form.GetType() == typeof(frm_Bill))
                {
                    frm_Bill fr = (frm_Bill)form;
                    fr.Enable_Past();
                }



                if (form.GetType() == typeof(frm_Bill0))
                {
                    frm_Bill0 fr = (frm_Bill0)form;
                    fr.Enable_Past();
                }

            }

        }



        /// <summary>
        /// The first close press only hides the material panel and returns focus to the grid. The
        /// form closes only when the panel is already hidden.
        /// </summary>
        void tsb_close_Click()
        {


            if (pnl_material.Visible == true)
            {
                pnl_material.Visible = false;
                dgv_details.Focus();
            }
            else
                this.Close();



        }

        void tsb_past_Click()
        {

            // The form is reset first so the reset does not wipe the pasted values. BIL_ID is set
            // to -1 so the next save adds a new bill. Declining to leave unsaved edits stops the paste.
            if (Changes_Check())
                return;
            CLEAR_BILL();
            btn_new_Click();
            DAL_GENERAL.copy_bill.BIL_ID = -1;
            // The details table is replaced by Copy(), so the sign flip below edits this form's
            // own rows. copy_bill keeps its values for later pastes.
            browse_bill = (MODEL.BILL)DAL_GENERAL.copy_bill.Shallowcopy();
            browse_bill.DT_DETAILS = DAL_GENERAL.copy_bill.DT_DETAILS.Copy();

            #region make negative value 

            // Pasting a bill of an outgoing kind (sell, undo_buy, output) into an incoming form
            // (buy, undo_sell, input) negates quantity and bonus. For example, a sell row with
            // quantity 5 and bonus 1 becomes -5 and -1 in a buy form. Other combinations keep
            // their signs.
            if (setting_form.form_kind == "buy" || setting_form.form_kind == "undo_sell" || setting_form.form_kind == "input")
            {
                if (browse_bill.BIL_KIND == "sell" || browse_bill.BIL_KIND == "undo_buy" || browse_bill.BIL_KIND == "output")
                {
                    foreach (DataRow item in browse_bill.DT_DETAILS.Rows)

                    {
                        if (item["det_quntity"] != DBNull.Value)
                            item["det_quntity"] = (-1) * decimal.Parse(item["det_quntity"].ToString());

                        if (item["det_bouns"] != DBNull.Value)
                            item["det_bouns"] = (-1) * decimal.Parse(item["det_bouns"].ToString());
                    }
                }

            }


            #endregion



            // The pasted bill takes this form's kind, is shown through Fill_Bill_Fields and gets
            // the next free number from Bill_New_NO.
            browse_bill.BIL_KIND = setting_form.form_kind;

            Fill_Bill_Fields();

            txt_bil_no.Text = DAL.DAL_BILL.Bill_New_NO(setting_form.form_id).ToString();
        }

        /// <summary>
        /// Finds the debit voucher generated for this bill by BIL_ID and opens the first one found
        /// with the "debit" form settings. With no voucher, an error is shown. deb_id must come
        /// back as an int for the cast.
        /// </summary>
        void tsb_debit_Click()
        {

            MODEL.SETTING_FORM set_form = DAL.DAL_SETTING.Setting_Form_Get("debit");
            var bill_debit = DAL.DAL_GENERAL.select("select deb_id from debit where BIL_ID=" + browse_bill.BIL_ID.ToString());
            if (bill_debit.Rows.Count > 0)
            {
                int id = (int)bill_debit.Rows[0][0];

                frm_Debit show_frm = new frm_Debit(id, set_form);
                show_frm.ShowDialog(this);
            }
            else
                Program.Message_Error(this, "لا يوجد سند قيد للفاتورة");

        }

        /// <summary>
        /// Opens the attachments dialog for this bill id under the "bill" type.
        /// </summary>
        void tsb_attachment_ItemClick()
        {

            frm_Attachment show_frm = new frm_Attachment(browse_bill.BIL_ID, "bill");

            show_frm.ShowDialog(this);
        }

        /// <summary>
        /// Requires the manage_setting permission. After the settings dialog closes, setting_form
        /// is read again so that the display choice in cbo_show and the salesman panel reflect any
        /// change.
        /// </summary>
        void tsb_setting_general_ItemClick()
        {

            if (!Program.Has_Prmission("manage_setting", true))

                return;


            frm_DT_Bill frm = new frm_DT_Bill(setting_form.form_id);
            frm.ShowDialog(this);



            setting_form = DAL.DAL_SETTING.Setting_Form_Get(setting_form.form_id);

            cbo_show.SelectedIndex = setting_form.ofr_id;
            pnl_saleman.Visible = setting_form.show_saleman;

        }

        /// <summary>
        /// Opens the grid's column customization window, moves it to the form's left edge while
        /// keeping its vertical position, and sets its caption.
        /// </summary>
        private void btn_setting_fields_Click()
        {
            dgv_details.ShowCustomization();
            dgv_details.CustomizationForm.Location = new Point(Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
        }
        #endregion



    }
}
