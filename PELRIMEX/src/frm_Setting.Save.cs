/*
 * Saves whichever tab of the settings form is selected, and handles the form's browse, logo,
 * format-builder, backup-note and device-grid events. The save handler branches on
 * xtraTabControl1.SelectedTabPage. The file-info tab writes the settings row, the bill0 opening
 * bill and the debit row with id 1 in one MySQL transaction. The backup tab runs its own update
 * statement, and the other tabs copy control values into the shared DAL_GENERAL.current_settings
 * object and persist it with DAL_SETTING.Setting_Update. Before a decimal-precision change is
 * saved, the Check_ helpers count stored values with more fractional digits than the new
 * precision, and a nonzero count stops the save. A branch that does not return early falls through
 * to a settings reload that rebuilds the main form's logo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DAL;
using System.Data;
using MySql.Data.MySqlClient;
using Google.Apis.Drive.v3;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Islam;
using Google.Apis.Drive.v3.Data;
using System.IO;
using Amazon.S3.Transfer;
using Amazon.S3.Model;
using Newtonsoft.Json;
using System.Linq;

namespace PELRIMEX
{
    public partial class frm_Setting : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Only the tab that is showing is saved on each click. Any validation or connection error
        /// returns before the reload at the end, so current_settings is not refetched on that path.
        /// </summary>
        private void tsb_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == info)
            {
                // This compares the full DateTime values, so an end date on the same day but at an
                // earlier time also fails.
                if (dtp_end.Value < dtp_start.Value)
                {
                    Program.Message_Error(this, "لا يمكن ان يكون تاريخ النهاية اصغر من تاريخ البداية: " + dtp_start.Value.Date.ToShortDateString());
                    return;
                }
                // The check covers seven characters: / * \ ? : < >. Windows does not allow any of
                // these in file names.
                if (txt_name.Text.Contains("/") || txt_name.Text.Contains("*") || txt_name.Text.Contains(@"\") || txt_name.Text.Contains(@"?") || txt_name.Text.Contains(@":") || txt_name.Text.Contains(@"<") || txt_name.Text.Contains(@">"))
                {
                    Program.Set_Error("لا يمكن ان يحوي الاسم الرموز (/ \\ * ? : ! < >\")", txt_name);
                    return;
                }
                // A bill of kind bill0 is not counted, because it is moved to the day before the
                // new start further down. Any other bill dated before the start blocks the change.
                if (DAL.DAL_GENERAL.select("select bil_id from bill where bil_date<@parm1 and bil_kind<>'bill0'", dtp_start.Value.Date).Rows.Count > 0)
                {
                    Program.Message_Error(this, ("لا يمكن تغير بداية الفترة لوجود فواتير قبل التاريخ: " + dtp_start.Value.Date.ToShortDateString()));
                    return;
                }
                // The debit row with id 1 is not counted, because it is re-dated to the new start
                // below. Any other entry dated earlier blocks the change.
                if (DAL.DAL_GENERAL.select("select deb_id from debit where deb_date<@parm1 and deb_id<>1", dtp_start.Value.Date).Rows.Count > 0)
                {
                    Program.Message_Error(this, ("لا يمكن تغير بداية الفترة لوجود قيود بتاريخ قبل التاريخ: " + dtp_start.Value.Date.ToShortDateString()));
                    return;
                }
                // This stays false unless all three updates commit, and it picks the message shown
                // after the connection closes.
                bool write_done = false;
                // The @ names are matched by name, not position. Each one used here gets a value
                // added on CMD below, and the gaps in the numbering have no effect.
                string strsql = "update settings set start_date=@parm1 " +
                                     ",end_date=@parm2" +
                                     ",lock_date=@parm3" +
                                     ",name=@parm4" +
                                     ",picture=@parm5" +
                                     ",description=@parm7" +
                                     ",db_link=@parm8" +
                                     ",file_lock=@file_lock" +
                                     ",company_name=@parm10" +
                                     ",tax_number=@parm11";
                // The bill0 row is given the day before the start date. For example, a start on
                // the 1st of a month puts it on the last day of the previous month, so it sits
                // just before the period.
                string strsqlbill0 = "update bill set bil_date=@parm1 where bil_kind='bill0'";
                // The debit row with id 1 gets the start date itself, and its time is set to the
                // server's current time.
                string strsqldebit = "update debit set deb_date=@parm1,deb_time=now() where deb_id=1";
                MySqlConnection con = new MySqlConnection();
                con.ConnectionString = DAL_GENERAL.str_connection_string;
                con.Open();
                // All three commands share this transaction, so the settings, bill0 and debit
                // changes are kept together or rolled back together.
                MySqlTransaction myTrans = con.BeginTransaction();
                try
                {
                    MySqlCommand CMD = new MySqlCommand(strsql, con, myTrans);
                    CMD.CommandType = System.Data.CommandType.Text;
                    CMD.Parameters.AddWithValue("@parm1", dtp_start.Value.Date);
                    CMD.Parameters.AddWithValue("@parm2", dtp_end.Value.Date);

                    CMD.Parameters.AddWithValue("@parm10", txt_CompanyName.Text);
                    CMD.Parameters.AddWithValue("@parm11", txt_tax.Text);
                    // When the lock date is unchecked, lock_date is written as NULL and not as the
                    // picker's date.
                    if (dtp_lock.Checked)
                    {
                        MySqlParameter parm3 = CMD.Parameters.AddWithValue("@parm3", dtp_lock.Value.Date);
                    }
                    else
                    {
                        MySqlParameter parm3 = CMD.Parameters.AddWithValue("@parm3", DBNull.Value);
                    }
                    CMD.Parameters.AddWithValue("@parm4", txt_name.Text);
                    // The logo is re-encoded as PNG bytes whatever format it was loaded from.
                    // pic_image.Image must be set, or Save throws.
                    using (MemoryStream ms = new System.IO.MemoryStream())
                    {
                        this.pic_image.Image.Save(ms, ImageFormat.Png);
                        CMD.Parameters.AddWithValue("@parm5", ms.ToArray());
                    }

                    CMD.Parameters.AddWithValue("@parm7", txt_notes.Text);
                    // When no file is selected, db_link is stored as NULL. Otherwise it stores the
                    // selected value's text.
                    if (cbo_file.SelectedValue == null)
                    {
                        MySqlParameter parm8 = CMD.Parameters.AddWithValue("@parm8", DBNull.Value);
                    }
                    else
                    {
                        MySqlParameter parm8 = CMD.Parameters.AddWithValue("@parm8", cbo_file.SelectedValue.ToString());
                    }
                    // This is a direct cast, so EditValue must hold a bool when saving.
                    CMD.Parameters.AddWithValue("@file_lock", (bool)this.chk_file_lock.EditValue);
                    CMD.ExecuteNonQuery();
                    

                    // This runs second, after the settings update, inside the same transaction.
                    MySqlCommand CMD1 = new MySqlCommand(strsqlbill0, con, myTrans);
                    CMD1.CommandType = System.Data.CommandType.Text;
                    CMD1.Parameters.AddWithValue("@parm1", dtp_start.Value.Date.AddDays(-1));
                
                    CMD1.ExecuteNonQuery();
                    MySqlCommand CMD2 = new MySqlCommand(strsqldebit, con, myTrans);
                    CMD2.CommandType = System.Data.CommandType.Text;
                    CMD2.Parameters.AddWithValue("@parm1", dtp_start.Value.Date);
                    CMD2.ExecuteNonQuery();

                    // Commit is reached only if all three ExecuteNonQuery calls succeed. A
                    // MySqlException in any of them skips it.
                    myTrans.Commit();
                    write_done = true;
                }
                catch (MySqlException)
                {
                    myTrans.Rollback();
                    write_done = false;
                }
                // The connection is closed before either message is shown, in both the commit and
                // the rollback case.
                con.Close();
                if (write_done)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل معلومات الملف");
                }
                else
                    Program.Message_Error(this, "لم يتم حفظ التغييرات على معلومات الملف");

            }
            else if (xtraTabControl1.SelectedTabPage == general_setting)
            {
                // The existing values are checked only when the currency precision actually
                // changed. Keeping the same precision skips the query.
                if (DAL_GENERAL.current_settings.ACCOURT_CURRENCY2 != (int)num_currency.Value)
                {
                    // The result is the number of stored rows with more decimals than the new
                    // precision. Any positive count stops the save.
                    int done = Check_Currecny_Accourt();
                    if (done > 0)
                    {
                        Program.Message_Error(this, ("لا يمكن تغير دقة ارقام العملة لوجود قيم في الفواتير والقيود او اسعار المواد دقتها اكبر من الدقة المختارة "));
                        return;
                    }
                }
                if (DAL_GENERAL.current_settings.ACCOURT_QUNTITY != (int)num_quntity.Value)
                {
                    int done = Check_Quntity_Accourt();
                    if (done > 0)
                    {
                        Program.Message_Error(this, ("لا يمكن تغير دقة ارقام الكميات لوجود قيم في الفواتير دقتها اكبر من الدقة المختارة "));
                        return;
                    }


                }
                // Both checks run before either update. A failed quantity check therefore leaves
                // the currency precision unchanged as well.
                if (DAL_GENERAL.current_settings.ACCOURT_CURRENCY2 != (int)num_currency.Value)
                {
                    int newaccourt = (int)num_currency.Value;
                    if (!DAL_SETTING.Setting_Accourt_Currency_Update(newaccourt))
                    {
                        Program.Message_Error(this, ("فشل تعديل دقة ارقام العملات"));
                        return;
                    }
                }

                if (DAL_GENERAL.current_settings.ACCOURT_QUNTITY != (int)num_quntity.Value)
                {
                    int newaccourt = (int)num_quntity.Value;
                    if (!DAL_SETTING.Setting_Accourt_Quntity_Update(newaccourt))
                    {
                        Program.Message_Error(this, ("فشل تعديل دقة ارقام الكمييات"));
                        return;
                    }
                }

                // These assignments change the shared settings object in memory before
                // Setting_Update runs. The reload at the end refetches it from the database.
                DAL_GENERAL.current_settings.WIDTH_FORMATE = txt_bill_width_format.Text;
                DAL_GENERAL.current_settings.LENGTH_FORMATE = txt_bill_length_format.Text;
                DAL_GENERAL.current_settings.HIEGHT_FORMATE = txt_bill_height_format.Text;
                DAL_GENERAL.current_settings.AREA_FORMATE = txt_bill_space_format.Text;
                DAL_GENERAL.current_settings.SIZE_FORMATE = txt_bill_size_format.Text;
                DAL_GENERAL.current_settings.EndDate_Type = this.cbo_enddate_type.SelectedIndex;

                // material_name_type is 0 when the first option is chosen, and 1 for any other
                // choice.
                if (rdo_material_name1.Checked)
                    DAL_GENERAL.current_settings.material_name_type = 0;
                else
                    DAL_GENERAL.current_settings.material_name_type = 1;

                DAL_GENERAL.current_settings.ACCOURT_CURRENCY2 = (int)num_currency.Value;
                DAL_GENERAL.current_settings.ACCOURT_QUNTITY = (int)num_quntity.Value;
                DAL_GENERAL.current_settings.ACCOURT_EQUAL = (int)num_equal.Value;
                // One '#' is added per quantity decimal. For example, 3 gives "{0:#,##0.###}" and
                // 0 gives "{0:#,##0}". Each '#' is an optional digit, so trailing zeros are not
                // shown.
                string aa = "";
                string st2 = "";
                for (int i = 0; i < (int)num_quntity.Value; i++)
                    st2 += "#";
                if (st2.Length == 0)
                    aa = "{0:#,##0}";
                else
                    aa = "{0:#,##0." + st2 + "}";
                // Without the separator option, every comma is removed, so "{0:#,##0.###}" becomes
                // "{0:##0.###}" with no thousands grouping.
                if (!chk_seprator.Checked)
                {
                    aa = aa.Replace(",", "");
                }
                DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE = aa;

                // The equivalent-value format is built the same way from num_equal. chk_seprator
                // is not applied here, so this format keeps its comma grouping.
                aa = "";
                st2 = "";
                for (int i = 0; i < (int)num_equal.Value; i++)
                    st2 += "#";
                if (st2.Length == 0)
                    aa = "{0:#,##0}";
                else
                    aa = "{0:#,##0." + st2 + "}";
                if (st2.Length == 0)
                    DAL_GENERAL.current_settings.ACCOURT_EQUAL_FORMATE = aa;
                else
                    DAL_GENERAL.current_settings.ACCOURT_EQUAL_FORMATE = aa;

                // The currency format follows the same pattern, using num_currency digits and the
                // separator option.
                st2 = "";
                for (int i = 0; i < (int)num_currency.Value; i++)
                    st2 += "#";
                aa = "";
                if (st2.Length == 0)
                    aa = "{0:#,##0}";
                else
                    aa = "{0:#,##0." + st2 + "}";
                if (!chk_seprator.Checked)
                {
                    aa = aa.Replace(",", "");
                }
                 DAL_GENERAL.current_settings.accourt_currency_formate = aa;
                if (rdo_balance_option_syr.Checked)
                    DAL_GENERAL.current_settings.balance_show_type = 0;
                else
                    DAL_GENERAL.current_settings.balance_show_type = 1;

                DAL_GENERAL.current_settings.File_Lock = this.chk_file_lock.Checked;
                DAL_GENERAL.current_settings.private_price = txt_price_private.Text;
                // private_price keeps the formula as typed. This line builds private_price_formate
                // by replacing each of the four price labels with IFNULL(mat_priceN, 0) and the
                // equivalent label with cur_price, which gives an SQL expression.
                DAL_GENERAL.current_settings.private_price_formate = txt_price_private.Text.Replace("سعر الجملة", "IFNULL(mat_price1, 0)").
                    Replace("سعر نصف الجملة", "IFNULL(mat_price2, 0)").Replace("سعر المفرق", "IFNULL(mat_price3, 0)").Replace("سعر المستهلك", "IFNULL(mat_price4, 0)").
                    Replace("المعادل", "cur_price");
                // One Setting_Update call persists every general-settings field set above.
                if (DAL_SETTING.Setting_Update())
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل اعدادات العامة");
                else
                    Program.Message_Error(this, "Error");

            }
            else if (xtraTabControl1.SelectedTabPage == options)
            {
                // Each option checkbox is copied directly into the matching after_/option flag.
                // They are all saved together by Setting_Update below.
                DAL_GENERAL.current_settings.after_account_add = chk_account_after_add.Checked;
                DAL_GENERAL.current_settings.after_account_update = chk_account_after_update.Checked;
                DAL_GENERAL.current_settings.after_bill_add = chk_bill_after_add.Checked;
                DAL_GENERAL.current_settings.after_bill_update = chk_bill_after_update.Checked;
                DAL_GENERAL.current_settings.after_enter = chk_after_enter.Checked;
                DAL_GENERAL.current_settings.after_debit_add = chk_deibit_after_add.Checked;
                DAL_GENERAL.current_settings.after_debit_update = chk_debit_after_update.Checked;
                DAL_GENERAL.current_settings.after_material_add = chk_material_after_add.Checked;
                DAL_GENERAL.current_settings.after_material_update = chk_material_after_update.Checked;
                DAL_GENERAL.current_settings.after_quntity_enter = chk_after_quntity_enter.Checked;
                DAL_GENERAL.current_settings.bill_total_option = chk_bill_total.Checked;
                if (DAL_SETTING.Setting_Update())
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل الخيارات ");
                else
                    Program.Message_Error(this, "Error");
            }
            else if (xtraTabControl1.SelectedTabPage == backup)
            {
                // Backup settings are written straight to the settings row and not through
                // current_settings. The reload at the end brings them into memory.
                int backup_timer = (int)num_backup_time.Value;
                int backup_email = (int)num_backup_email.Value;
                int max_backup = (int)num_max_backup.Value;
                // Each backslash in the path is stored as '#' before escaping. The three numbers
                // come from spin editors and are inserted as plain integers.
                if (DAL_GENERAL.one_op("update settings set backup_timer=" + backup_timer.ToString() + ",backup_auto_path='" + MySqlHelper.EscapeString(txt_backup_path.Text.Replace("\\", "#")) + "',idrive_timer=" + backup_email.ToString() + " , idrive_max_file=" + max_backup.ToString()))
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل اعداد نسخ الاحتياطي");
                }
                else
                    Program.Message_Error(this, "Error");
            }
            else if (xtraTabControl1.SelectedTabPage == attachment)
            {

                DAL_GENERAL.current_settings.Attachment_Path = txt_attachment_path.Text;
                DAL_GENERAL.current_settings.Attachment_username = txt_attachment_user.Text;
                DAL_GENERAL.current_settings.Attachment_password = txt_attachment_password.Text;
                if (DAL_SETTING.Setting_Update())
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل اعدادات المرفقات");
                else
                    Program.Message_Error(this, "Error");
            }
            else if (xtraTabControl1.SelectedTabPage == mobile)
            {
                // Activating checks that the serial is not already linked, links it remotely, then
                // saves. Deactivating only clears the serial.
                if (rdo_serial_active.Checked)
                {
                    DAL_GENERAL.current_settings.com_serial = txt_serial_number.Text;
                    // A non-empty result means the serial is already linked to a database, and the
                    // save stops before anything changes remotely.
                    string check_link = MySqlSync.check_serial_is_link_befor();
                    if (check_link != "")
                    {
                        Program.Message_Error(this, "لقد تم ربط الرقم التسلسلي مسبقا مع قاعدة بيانات");
                        return;
                    }
                    DAL_GENERAL.current_settings.com_serial = txt_serial_number.Text;
                   
                   

                    try
                    {
                       
                            // The remote company row matching the escaped serial gets this
                            // database's db_serial.
                            MySqlSync.update_company("update company set db_serial ='" + DAL_GENERAL.current_settings.db_serial + "' where COM_SERIAL='" + MySqlHelper.EscapeString(txt_serial_number.Text) + "'");
                        // One batch clears the sync flag on twelve local tables, covering bills,
                        // entries, materials, accounts, lookups and users.
                        DAL_GENERAL.one_op("update bill_details set sync=0;" +
                                                            "update bill  set sync=0;" +
                                                            "update debit set sync=0;" +
                                                            "update material set sync=0;" +
                                                            "update account set sync=0;" +
                                                            "update dt_currency set sync=0;" +
                                                            "update dt_path set sync=0;" +
                                                            "update setting_forms set sync=0;" +
                                                            "update dt_store set sync=0;" +
                                                            "update dt_saleman set sync=0;" +
                                                            "update users set sync=0;" +
                                                            "update user_permissions set sync=0;" +
                                                           "");
                        // The devices page becomes available once linking succeeds. Selecting it
                        // loads the device grid through tabPane1_SelectedPageChanged.
                        tabPane1.Pages[1].PageEnabled = true;
                    }
                    catch (MySqlException)
                    {
                        Program.Message_Error(this, "خطا اتصال مع مخدم شركة زينتك");
                        return;
                    }
                    
                    if (DAL_SETTING.Setting_Update())
                        Program.main_form_refernce.frm_message.show(this, "تم حفظ الاعدادات للمزامنة مع تطبيقات الموبايل");
                    else
                        Program.Message_Error(this, "Error");
                }
                else
                {
                    // Clearing com_serial and saving is how mobile sync is turned off.
                    DAL_GENERAL.current_settings.com_serial = string.Empty;
                    if (DAL_SETTING.Setting_Update())
                        Program.main_form_refernce.frm_message.show(this, "تم الغاء المزامنة مع تطبيقات الموبايل");
                    else
                        Program.Message_Error(this, "Error");
                }
            }
            // The reload runs after every branch that did not return.
            // DAL_GENERAL.current_settings.picture must not be null, because the MemoryStream
            // constructor rejects null.
            DAL_SETTING.Setting_General_Get();
            MemoryStream mst = new MemoryStream(DAL_GENERAL.current_settings.picture);
            // The stream is left open, as Image.FromStream needs it for the lifetime of the image.
            Program.main_form_refernce.pic_logo.Image = Image.FromStream(mst);



        }
        /// <summary>
        /// chk_val is 10 raised to the new number of currency decimals. mod(mod(x,1)*chk_val,1)
        /// &gt; 0 finds values with extra digits. For example, 12.345 with 2 decimals gives
        /// 0.345*100 = 34.5, remainder 0.5, so it is counted; with 3 decimals it gives 345,
        /// remainder 0, so it is not. For a precision outside 0–5, chk_val stays 0, every product
        /// is 0 and no rows are counted.
        /// </summary>
        private int Check_Currecny_Accourt()
        {
            int Accourt_Cur = (int)num_currency.Value;
            int chk_val = 0;
            if (Accourt_Cur == 0)
                chk_val = 1;
            else if (Accourt_Cur == 1)
                chk_val = 10;
            else if (Accourt_Cur == 2)
                chk_val = 100;
            else if (Accourt_Cur == 3)
                chk_val = 1000;
            else if (Accourt_Cur == 4)
                chk_val = 10000;
            else if (Accourt_Cur == 5)
                chk_val = 100000;
            string st = "";

            st = @"select bil_id
                            FROM bill_details
                            where mod(mod(det_single_price,1)*" + chk_val.ToString() + @",1) >0 
                            or    mod(mod(det_price,1)*" + chk_val.ToString() + @",1) >0 
                            or    mod(mod(DET_NET,1)*" + chk_val.ToString() + @",1) >0 ";
            // UNION ALL keeps duplicate rows. The total is used only as a greater-than-zero test,
            // so a row matched more than once has no effect on the outcome.
            st += @" union all select deb_id
                            FROM debit_details
                            where mod(mod(det_maduin,1)*" + chk_val.ToString() + @",1) >0 
                            or    mod(mod(det_loaner,1)*" + chk_val.ToString() + @",1) >0 ";
            st += @" union all select mat_id
                            FROM material
                            where mod(mod(mat_price1,1)*" + chk_val.ToString() + @",1) >0 
                            or    mod(mod(mat_price2,1)*" + chk_val.ToString() + @",1) >0
or    mod(mod(mat_price3,1)*" + chk_val.ToString() + @",1) >0 
or    mod(mod(mat_price4,1)*" + chk_val.ToString() + @",1) >0 
";
            DataTable dt = DAL_GENERAL.select(st);
            return dt.Rows.Count;

        }
        /// <summary>
        /// This applies the same 10^n test to cur_price in debit_details using MySQL's % operator.
        /// Because * and % bind equally from the left, the expression is ((cur_price%1)*chk_val)%1.
        /// </summary>
        private int Check_Currecny_Equal()
        {
            int e = (int)num_equal.Value;
            int chk_val = 0;
            if (e == 0)
                chk_val = 1;
            else if (e == 1)
                chk_val = 10;
            else if (e == 2)
                chk_val = 100;
            else if (e == 3)
                chk_val = 1000;
            else if (e == 4)
                chk_val = 10000;
            else if (e == 5)
                chk_val = 100000;
            string st = "";

            st = @"select deb_id
                            FROM debit_details
                            where  (cur_price%1)*" + chk_val.ToString() + @"%1 >0 ";
            DataTable dt = DAL_GENERAL.select(st);
            return dt.Rows.Count;

        }
        /// <summary>
        /// The 10^n test is applied to bill quantities and bonus quantities, the two columns the
        /// quantity precision governs here.
        /// </summary>
        private int Check_Quntity_Accourt()
        {
            int q = (int)num_quntity.Value;
            int chk_val = 0;
            if (q == 0)
                chk_val = 1;
            else if (q == 1)
                chk_val = 10;
            else if (q == 2)
                chk_val = 100;
            else if (q == 3)
                chk_val = 1000;
            else if (q == 4)
                chk_val = 10000;
            else if (q == 5)
                chk_val = 100000;
            string st = "";

            st = @"select bil_id
                            FROM bill_details
                            where mod(mod(det_quntity,1)*" + chk_val.ToString() + @",1) >0 
                            or    mod(mod(det_bouns,1)*" + chk_val.ToString() + @",1) >0 ";
            DataTable dt = DAL_GENERAL.select(st);
            return dt.Rows.Count;

        }

        /// <summary>
        /// Calling num_backup_time_ValueChanged rewrites lbl_backup_note, but the existence check
        /// right after replaces that text. An unreachable path shows a warning, and a reachable one
        /// leaves the label empty.
        /// </summary>
        private void btn_browse_Click(object sender, EventArgs e)
        {
            XtraFolderBrowserDialog fd = new XtraFolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
                txt_backup_path.Text = fd.SelectedPath;
            num_backup_time_ValueChanged(null, null);
            if (!System.IO.Directory.Exists(txt_backup_path.Text))
                lbl_backup_note.Text = "ملاحظة: لايمكن الاتصال بمسار النسخ الاحتياطي";
            else
                lbl_backup_note.Text = "";


        }

        /// <summary>
        /// The attachment path changes only when the dialog returns OK. It is saved only when the
        /// attachment tab is saved.
        /// </summary>
        private void btn_attachment_browse_Click(object sender, EventArgs e)
        {
            XtraFolderBrowserDialog fd = new XtraFolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
                txt_attachment_path.Text = fd.SelectedPath;

        }

        private void pic_image_Click(object sender, EventArgs e)
        {
            XtraOpenFileDialog dlg = new XtraOpenFileDialog();
            // The suggested file name is today's short date with '/' replaced by '-', because '/'
            // is not allowed in a file name.
            dlg.FileName = String.Concat("", System.DateTime.Today.ToShortDateString().Replace('/', '-'));
            dlg.Title = "شعار الشركة";
            dlg.CheckFileExists = true;
            dlg.Multiselect = false;
            dlg.ValidateNames = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Image imag;
                // Copying into a new Bitmap and disposing temp releases the file lock that a
                // Bitmap loaded from a file keeps.
                using (Bitmap temp = new Bitmap(dlg.FileName))
                {
                    imag = new Bitmap(temp);
                }
                pic_image.Image = imag;
            }

        }

        private void btn_length_format_Click(object sender, EventArgs e)
        {
            // The unit dialog starts from the current length formula. A null ammount means no
            // result, so the text is left as it was.
            frm_calculate_Unit CLU = new frm_calculate_Unit(this.txt_bill_length_format.Text);
            CLU.ShowDialog(this);
            if (CLU.ammount != null)
                txt_bill_length_format.Text = CLU.ammount;
        }

        private void btn_width_format_Click(object sender, EventArgs e)
        {
            // Width uses the same dialog pattern. The text changes only when the dialog returns a
            // non-null ammount.
            frm_calculate_Unit CLU = new frm_calculate_Unit(this.txt_bill_width_format.Text);
            CLU.ShowDialog(this);
            if (CLU.ammount != null)
                txt_bill_width_format.Text = CLU.ammount;
        }

        private void btn_heigh_formt_Click(object sender, EventArgs e)
        {
            // Height follows the same pattern, with a null ammount keeping the existing formula.
            frm_calculate_Unit CLU = new frm_calculate_Unit(this.txt_bill_height_format.Text);
            CLU.ShowDialog(this);
            if (CLU.ammount != null)
                txt_bill_height_format.Text = CLU.ammount;
        }

        private void btn_space_format_Click(object sender, EventArgs e)
        {
            // The area formula is edited through the same unit dialog.
            frm_calculate_Unit CLU = new frm_calculate_Unit(this.txt_bill_space_format.Text);
            CLU.ShowDialog(this);
            if (CLU.ammount != null)
                txt_bill_space_format.Text = CLU.ammount;

        }

        private void btn_size_format_Click(object sender, EventArgs e)
        {
            // The size formula is edited through the same unit dialog.
            frm_calculate_Unit CLU = new frm_calculate_Unit(this.txt_bill_size_format.Text);
            CLU.ShowDialog(this);
            if (CLU.ammount != null)
                txt_bill_size_format.Text = CLU.ammount;        }

        private void btn_close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The closed handler is called directly with null arguments before Close.
            frm_setting_General_FormClosed(null, null);
            this.Close();
        }

        private void num_backup_time_ValueChanged(object sender, EventArgs e)
        {

            // A value of 0 gives the note for a backup on every close. Any other value shows the
            // day interval. Both notes include the current backup path.
            if ((int)num_backup_time.Value == 0)
                lbl_backup_note.Text = "سيتم انشاء نسخة احتياطية من الملف الحالي عند كل اغلاق للبرنامج. في المسار: " + txt_backup_path.Text;
            else
                lbl_backup_note.Text = " سيتم انشاء نسخة احتياطية من الملف الحالي عند كل اغلاق للبرنامج بعد مضي (" + num_backup_time.Value.ToString() + ") بوما في المسار: " + txt_backup_path.Text;

        }

        private void num_backup_email_ValueChanged(object sender, EventArgs e)
        {
            // A value of 0 shows that cloud backup is off. Otherwise the note shows the interval
            // in days.
            if (num_backup_email.Value == 0)
                lbl_backup_email.Text = "لم يتم تفعيل النسخ الاحتياطي الى السحابة";
            else
                lbl_backup_email.Text = "سيتم ارسال نسخة احتياطية من الملف الحالي الى السحابة:  كل(" + num_backup_email.Value.ToString() + ")يوم";


        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The browse dialog opens modally, owned by this form.
            frm_idrive_browse frm = new frm_idrive_browse();
            frm.ShowDialog(this);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

            // The price formula dialog starts from the current text and replaces it only when
            // ammount is not null.
            frm_calculate_Price CLU = new frm_calculate_Price(this.txt_price_private.Text);
            CLU.ShowDialog(this);
            if (CLU.ammount != null)
                txt_price_private.Text = CLU.ammount;
        }

        private void rdo_serial_unactive_CheckedChanged(object sender, EventArgs e)
        {
            // Turning activation off also clears the serial. If that is then saved, com_serial is
            // stored empty.
            if (rdo_serial_active.Checked)
                txt_serial_number.Enabled = true;
            else
            {
                txt_serial_number.Enabled = false;
                txt_serial_number.Text = string.Empty;
            }
        }

        private void tabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // Only page index 1 loads data. The query runs again each time that page is selected.
            if (tabPane1.SelectedPageIndex == 1)
            {
                // Columns are cleared first so that reloading the page does not add a second
                // Action column.
                gridView1.Columns.Clear();

                MySqlConnection con = new MySqlConnection(DAL_GENERAL.remote_connection_string);
                // Devices belong to the company whose serial matches the trimmed, escaped text.
                // The CASE turns DEV_ACTIVE = 1 into one label and every other value into the
                // other.
                string com = "select USER_NAME,DEV_IMEI,COM_DEV_ID,COM_ID,CASE WHEN DEV_ACTIVE=1 THEN 'فعال'  ELSE 'غير مفعل'END AS  DEV_ACTIVE " +
                               " from company_devices where com_id in(select com_id from company where  COM_SERIAL='" + MySqlHelper.EscapeString(txt_serial_number.Text.Trim()) + "' )";

                try
                {
                    // Only MySqlException is caught below. The column lookups that follow depend
                    // on these exact aliases being returned.
                    DataTable dt = MySqlSync.select_Query_Company(com);
                    gridControl1.DataSource = dt;
                    this.gridView1.Columns["DEV_IMEI"].Caption = "معرف الجهاز";
                    this.gridView1.Columns["USER_NAME"].Caption = "مالك الجهاز";
                    this.gridView1.Columns["DEV_ACTIVE"].Caption = "الحالة";
                    this.gridView1.Columns["COM_DEV_ID"].Visible = false;
                    this.gridView1.Columns["COM_ID"].Visible = false;
                    gridView1.Columns["USER_NAME"].Width = 150;
                    gridView1.Columns["DEV_IMEI"].Width = 400;
                    gridView1.Columns["DEV_ACTIVE"].Width = 100;
                    // The unbound Action column goes last because its VisibleIndex is the current
                    // column count.
                    GridColumn unboundColumn = gridView1.Columns.AddField("Action");
                    unboundColumn.Caption = "...";
                    unboundColumn.VisibleIndex = this.gridView1.Columns.
                        Count;
                    // A new button editor is created and added to the grid each time the page
                    // loads. With the text editor disabled, the cell acts only as a button.
                    RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
                    repositoryItemButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
                    repositoryItemButtonEdit.Buttons[0].Caption = "";
                    repositoryItemButtonEdit.Buttons[0].Kind = ButtonPredefines.Close;
                    repositoryItemButtonEdit.Buttons[0].ImageOptions.Image = PELRIMEX.Properties.Resources.design_16x16;
                    // The button click goes to BtnEdit_ButtonClick.
                    repositoryItemButtonEdit.ButtonClick += new ButtonPressedEventHandler(this.BtnEdit_ButtonClick);
                    gridControl1.RepositoryItems.Add(repositoryItemButtonEdit);
                    unboundColumn.ColumnEdit = repositoryItemButtonEdit;

                }
                catch (MySql.Data.MySqlClient.MySqlException)
                {

                    Program.Message_Error(this, "خطا اتصال مع مخدم شركة زينتك");
                }




            }
        }
        /// <summary>
        /// The button only shows panelControl1.
        /// </summary>
        private void BtnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The clicked row is not read, so every device row opens the same panel.
            panelControl1.Visible = true;

        }
    }
}
