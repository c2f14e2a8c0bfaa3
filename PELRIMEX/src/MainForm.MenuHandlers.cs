/*
 * Implements the main form's menu commands and the startup panels that go with them.
 * Fill_Permissions enables menu items from the user's permissions, Fill_Recycle sets the
 * recycle-bin icon from the delete tables, and Fill_Islam fills the prayer-time grid from the
 * saved city and method settings. Most click handlers first check a permission, then either bring
 * an already owned window of the same type to the front or create one owned by this form. Logging
 * out and switching user share one reset sequence: stop the mobile timer and worker, dispose owned
 * forms, save the user's layout, clear usr_id to -1, collapse the header panels, and reopen
 * frm_Files modally. Close_Type records why the form is closing, and men_file_exit_Click reads it
 * to choose between exiting, logging out and closing normally.
 */
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using Microsoft.Win32;
using MODEL;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;



namespace PELRIMEX
{
    public partial class MainForm : XtraForm
    {
        public void Fill_Recycle()
        {
            // The recycle bin counts as full when either table has a row: any deleted debit, or
            // any deleted bill whose pos_id is null or -1. Deleted bills that carry a real pos_id
            // do not change the icon.
            if (DAL.DAL_GENERAL.select("select deb_id from delete_debit union all select bil_id from delete_bill where (pos_id is null or pos_id=-1) ").Rows.Count > 0)
            {
                pnl_Recycle.BackgroundImage =global::PELRIMEX.Properties.Resources.Recycle_Bin_Full;
                // The empty-recycle label is enabled only when there is something to empty. It is
                // disabled again in the else branch below.
                lbl_empty_recycle.Enabled=true;
            }
            else
            {
                pnl_Recycle.BackgroundImage = global::PELRIMEX.Properties.Resources.recycle_empty;
                lbl_empty_recycle.Enabled = false;
            }
        }
        private void Fill_Permissions()
        {
            // Each item is enabled from Program.Has_Prmission with false as the second argument.
            // The click handlers below check the same keys again with true before they open
            // anything.
            men_file_backup.Enabled = Program.Has_Prmission("backup_open", false);
            men_file_reminder.Enabled= Program.Has_Prmission("reminder_open", false);
            men_account_tree.Enabled = Program.Has_Prmission("account_open", false);
            men_account_card.Enabled = Program.Has_Prmission("account_card", false);
            men_account_transction.Enabled = Program.Has_Prmission("account_transction", false);
            men_debit_Multiple.Enabled = Program.Has_Prmission("debit_open", false);
            men_debit0.Enabled = Program.Has_Prmission("debit_start_open", false);
            men_material_tree.Enabled = Program.Has_Prmission("material_open", false);
            men_material_card.Enabled = Program.Has_Prmission("material_card", false);
            men_material_transction.Enabled = Program.Has_Prmission("material_transction", false);
            men_material_edit.Enabled = Program.Has_Prmission("material_edit", false);
            men_pos_merg.Enabled = Program.Has_Prmission("pos_merg", false);
            men_report_AccountTeacher.Enabled= Program.Has_Prmission("report_account_teacher", false);
            men_report_balance.Enabled = Program.Has_Prmission("report_account_balances", false);
            men_report_trial.Enabled = Program.Has_Prmission("report_account_trail", false);
            men_report_EndAccount.Enabled = Program.Has_Prmission("report_account_end", false);
            men_report_EndAccount_trading.Enabled = Program.Has_Prmission("report_account_end_trading", false);
            men_report_EndAccount_winer.Enabled = Program.Has_Prmission("report_account_end_winer", false);
            men_report_EndAccount_balance.Enabled = Program.Has_Prmission("report_account_end_balance", false);
            men_report_accounts.Enabled = Program.Has_Prmission("report_accounts", false);
            men_report_account_top.Enabled = Program.Has_Prmission("report_account_top", false);
            men_report_account_age.Enabled = Program.Has_Prmission("report_account_age", false);
            men_report_DebitDaily.Enabled = Program.Has_Prmission("report_debit", false);
            men_report_bill.Enabled = Program.Has_Prmission("report_bill", false);
            men_report_sell.Enabled = Program.Has_Prmission("report_material_sell", false);
            men_report_material_movment.Enabled = Program.Has_Prmission("report_material_movment", false);
            men_report_Material_inventory.Enabled = Program.Has_Prmission("report_material_inventory", false);
            men_report_store_min.Enabled = Program.Has_Prmission("report_sell", false);
            men_report_stores.Enabled = Program.Has_Prmission("report_stores", false);
            men_report_store_serial.Enabled = Program.Has_Prmission("report_store_serial", false);
            men_report_store_min.Enabled = Program.Has_Prmission("report_store_min", false);
            men_report_store_enddate.Enabled = Program.Has_Prmission("report_store_enddate", false);
            men_report_store_stasis.Enabled = Program.Has_Prmission("report_material_stasis", false);
            men_report_store_month.Enabled = Program.Has_Prmission("report_material_monthly", false);
            men_report_tax.Enabled = Program.Has_Prmission("report_tax", false);
            men_managment_setting.Enabled = Program.Has_Prmission("manage_setting", false);
            men_managment_users.Enabled = Program.Has_Prmission("manage_user", false);
            men_managment_setting.Enabled = Program.Has_Prmission("def_open", false);
            men_mange_new_Year.Enabled = Program.Has_Prmission("manage_new_year", false);
            men_manment_desginer.Enabled= Program.Has_Prmission("manage_desgin", false);
            men_mange_logs.Enabled = Program.Has_Prmission("report_logs", false);

        }
        private void Fill_Islam()
        {
            // An islam_city of -1 means prayer times are off. The grid is left unfilled, and only
            // the caption shows the disabled state.
            if (DAL.DAL_GENERAL.current_settings.islam_city == -1)
            {
                grp_islam.Text = "أوقات الصلاة(غير مفعل)";
            }
            else
            {
                // Rows[0] assumes the saved city id exists in setting_islam. Latitude and
                // Longitude are parsed with float.Parse and the current culture, so the stored
                // text must match that culture's number format.
                DataRow dr = DAL.DAL_GENERAL.select("select * from setting_islam where id=" + DAL.DAL_GENERAL.current_settings.islam_city).Rows[0];
                grp_islam.Text = "أوقات الصلاة (" + dr["country"].ToString() + " / " + dr["namea"].ToString() + ")";
                Islam.NamazTimes myIslam = new Islam.NamazTimes();
                myIslam.Lattitude = float.Parse(dr["Latitude"].ToString());
                myIslam.Longitude = float.Parse(dr["Longitude"].ToString());
                myIslam.Date = DateTime.Now;
                // The zone is the local UTC offset for today in whole hours, taken from the Hours
                // component. An offset of +3:30 gives 3.
                myIslam.Zone = System.TimeZone.CurrentTimeZone.GetUtcOffset(myIslam.Date).Hours;
                // An islam_method_aser of 0 selects the Hanafi juristic method, and any other
                // value selects Standard.
                if (DAL.DAL_GENERAL.current_settings.islam_method_aser == 0)
                    myIslam.JuristicMethod = Islam.JuristicMethod.Hanafi;
                else
                    myIslam.JuristicMethod = Islam.JuristicMethod.Standard;
                // Values 0 to 3 select Jafari, Karachi, MWL and ISNA. Any other value leaves
                // CalcMethod at whatever NamazTimes sets by default.
                if (DAL.DAL_GENERAL.current_settings.islam_method == 0)
                    myIslam.CalcMethod = Islam.CalculationMehod.Jafari;
                else if (DAL.DAL_GENERAL.current_settings.islam_method == 1)
                    myIslam.CalcMethod = Islam.CalculationMehod.Karachi;
                else if (DAL.DAL_GENERAL.current_settings.islam_method == 2)
                    myIslam.CalcMethod = Islam.CalculationMehod.MWL;
                else if (DAL.DAL_GENERAL.current_settings.islam_method == 3)
                    myIslam.CalcMethod = Islam.CalculationMehod.ISNA;

                // islam_times is a form-level field, so other code on the form can read the times
                // computed here. The grid uses indexes 0, 1, 2, 3, 5 and 6 of the array, so index
                // 4 is never shown.
                islam_times = myIslam.GetPrayerTimes();
                dgv_pryer[0, 0].Value = "الفجر";
                // The Latin and Arabic AM/PM markers are stripped so only the clock time stays.
                // For example, "5:12 PM" becomes "5:12 " with a trailing space. The same stripping
                // is repeated for every row below.
                dgv_pryer[1, 0].Value = islam_times[0].ToShortTimeString().Replace("AM", "").Replace("PM", "").Replace("م", "").Replace("ص", "");
                dgv_pryer[0, 1].Value = "الشروق";
                dgv_pryer[1, 1].Value = islam_times[1].ToShortTimeString().Replace("AM", "").Replace("PM", "").Replace("م", "").Replace("ص", "");
                dgv_pryer[0, 2].Value = "الظهر";
                dgv_pryer[1, 2].Value = islam_times[2].ToShortTimeString().Replace("AM", "").Replace("PM", "").Replace("م", "").Replace("ص", "");
                dgv_pryer[0, 3].Value = "العصر";
                dgv_pryer[1, 3].Value = islam_times[3].ToShortTimeString().Replace("AM", "").Replace("PM", "").Replace("م", "").Replace("ص", "");
                dgv_pryer[0, 4].Value = "المغرب";
                dgv_pryer[1, 4].Value = islam_times[5].ToShortTimeString().Replace("AM", "").Replace("PM", "").Replace("م", "").Replace("ص", "");
                dgv_pryer[0, 5].Value = "العشاء";
                dgv_pryer[1, 5].Value = islam_times[6].ToShortTimeString().Replace("AM", "").Replace("PM", "").Replace("م", "").Replace("ص", "");

            }
        }
        
        #region file
        public void men_file_manage_Click(object sender, EventArgs e)
        {
         
            // The count is read once because each Dispose removes the form from OwnedForms. That
            // is why the loop always disposes index 0 until the original number of owned forms is
            // gone.
            int old_count = OwnedForms.Length;
            for (int i = 0; i < old_count; i++)
                OwnedForms[0].Dispose();
            // frm_Files is opened with true here. The logout paths below open it with false.
            var frm = new frm_Files(true);
            frm.ShowDialog(this);

        }

        private void men_file_backup_Click(object sender, EventArgs e)
        {
           
            // The permission is checked again with true at click time, even though
            // Fill_Permissions already set the item's Enabled state.
            if (Program.Has_Prmission("backup_open", true) == false)
                return;
            // The backup flyout opens as a beak form at the current mouse position, not at a fixed
            // place on the form.
            fly_backup.ShowBeakForm(MousePosition);
        }

        private void men_file_restore_Click(object sender, EventArgs e)
        {
            // Restoring needs Check_dongle(true) to pass first. Otherwise nothing is shown.
            if (DAL.DAL_GENERAL.Check_dongle(true) == false)
                return;
            string file = null;
            XtraOpenFileDialog openFileDialog1 = new XtraOpenFileDialog();
            openFileDialog1.Filter = "TAD|*.tad";
            openFileDialog1.Title = "ملف النسخة الاحتياطية";
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.Multiselect = false;
            openFileDialog1.ValidateNames = true;

            // The dialog allows only one existing *.tad file. If it is cancelled, nothing is
            // restored and the user stays logged in.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A null connection string means no database is open. The restore then runs with a
                // null database name and no password prompt.
                if (DAL.DAL_GENERAL.str_connection_string == null)
                {
                    file = openFileDialog1.FileName;
                    frm_File_Restore frmres = new frm_File_Restore(null, file);
                    frmres.ShowDialog(this);
                }
                else
                {
                    // With a database open, the restore continues only if the password form
                    // reports check as true for the current db_name.
                    frm_File_Restore_Password pass = new frm_File_Restore_Password(DAL.DAL_GENERAL.db_name);
                    pass.ShowDialog(this);
                    if (pass.check == false)
                        return;
                    file = openFileDialog1.FileName;
                    frm_File_Restore frmres = new frm_File_Restore(DAL.DAL_GENERAL.db_name, file);
                    frmres.ShowDialog(this);

                }
                // After a restore attempt on either branch, the user is logged out through the
                // switch-user path, and the file chooser reopens.
                men_file_switch_user_Click(null, null);
            }
        }

        private void men_file_reminder_Click(object sender, EventArgs e)
        {
           
            if (Program.Has_Prmission("reminder_open", true) == false)
                return;
            frm_Reminders frm = new frm_Reminders();
            frm.Owner = this;
            frm.Show();
        }

        private void men_file_changepassword_Click(object sender, EventArgs e)
        {
            // The password change targets the logged-in user's id, read from Entered_user.
            frm_ChangePassword frm = new frm_ChangePassword(DAL.DAL_GENERAL.Entered_user.usr_id);
            frm.ShowDialog();
        }

        public void men_file_switch_user_Click(object sender, EventArgs e)
        {
            // The mobile timer is stopped and the background worker is asked to cancel before
            // anything is disposed. CancelAsync only requests the stop, so the worker may still be
            // finishing when this method moves on.
            timer_mobile.Stop();
            timer_mobile.Enabled = false;
            if (bw_mobile.IsBusy)
            {
                bw_mobile.CancelAsync();
            }
            // frm_beta is disposed only for beta builds that have a non-empty company serial.
            if (DAL.DAL_GENERAL.version_type.Contains("beta") && DAL.DAL_GENERAL.current_settings.com_serial != string.Empty)
            {
                frm_beta.Dispose();
            }
   
            // Setting Close_Type to "logout" lets men_file_exit_Click and the closing logic tell
            // this apart from a real exit.
            Close_Type = "logout";
            int old_count = OwnedForms.Length;
            for (int i = 0; i < old_count; i++)
                OwnedForms[0].Dispose();
            // The layout and conditions are saved only while a real user is logged in, since -1
            // marks "no user". Then usr_id is cleared so a second call skips the save.
            if (DAL.DAL_GENERAL.Entered_user.usr_id != -1)
                DAL.DAL_USER.Update_setting_layout_and_condtion();
            DAL.DAL_GENERAL.Entered_user.usr_id = -1;
            // Every header panel is collapsed back to a height of 25. header_favourite and
            // header_syria_price are also re-docked to the top.
            header_attention.Height = 25;
            header_info.Height = 25;
            header_reminder.Height = 25;
            header_recycle.Height = 25;
            header_favourite.Dock = DockStyle.Top;
            header_favourite.Height = 25;
            header_Currency.Height = 25;
            header_daily.Height = 25;
            header_syria_price.Dock = DockStyle.Top;
            header_syria_price.Height = 25;
            grp_islam.Height = 25;
            last_new_id = -1;
            Adorner_notification.Elements.Clear();
            // frm_Files(false) opens modally, so this method returns only after that dialog
            // closes.
            var frm = new frm_Files(false);
            frm.ShowDialog(this);

        }
        private void men_file_exit_Click(object sender, EventArgs e)
        {
           
            // The active skin name is saved on every call, before Close_Type is examined.
            Program.local_setting_Save("style", LookAndFeel.ActiveSkinName);
            // "exit" stops the mobile work, clears Close_Type, disposes this form and ends the
            // application.
            if (Close_Type == "exit")
            {
                timer_mobile.Stop();
                timer_mobile.Enabled = false;
                if (bw_mobile.IsBusy)
                {
                    bw_mobile.CancelAsync();
                }
                Close_Type = null;
                Dispose();
                Application.Exit();
            }
            // "closing" shows the exit message dialog modally before the Close_Type checks that
            // follow are made.
            if (Close_Type == "closing")
            {
                frm_ExitMessage frm = new frm_ExitMessage();
                frm.Owner = this;
                frm.ShowDialog();
            }
            // "return" resets Close_Type to "closing", and this call does nothing more.
            if (Close_Type == "return")
            {
                Close_Type = "closing";

            }
            else if (Close_Type == "logout")
            {

                timer_mobile.Stop();
                timer_mobile.Enabled = false;
                if (bw_mobile.IsBusy)
                {
                    bw_mobile.CancelAsync();
                }
                if (DAL.DAL_GENERAL.version_type.Contains("beta") && DAL.DAL_GENERAL.current_settings.com_serial != string.Empty)
                {
                    frm_beta.Dispose();
                }
                int old_count = OwnedForms.Length;
                for (int i = 1; i < old_count; i++)
                    OwnedForms[1].Dispose();
                if (DAL.DAL_GENERAL.Entered_user.usr_id != -1)
                {
                    DAL.DAL_USER.Update_setting_layout_and_condtion();
                }
                DAL.DAL_GENERAL.Entered_user.usr_id = -1;
                header_attention.Height = 25;
                header_info.Height = 25;
                header_reminder.Height = 25;
                header_recycle.Height = 25;
                header_favourite.Dock = DockStyle.Top;
                header_favourite.Height = 25;
                header_Currency.Height = 25;
                header_daily.Height = 25;
                header_syria_price.Dock = DockStyle.Top;
                header_syria_price.Height = 25;
                grp_islam.Height = 25;
                last_new_id = -1;
                Adorner_notification.Elements.Clear();
                var frm = new frm_Files(false);
                frm.ShowDialog(this);
            }
            else
            {
                // Any other Close_Type is a normal close. An automatic backup is offered only when
                // a database is open and Check_dongle(false) passes.
                if (DAL.DAL_GENERAL.str_connection_string != null && DAL.DAL_GENERAL.Check_dongle(false))
                {
                    // A backup is due when backup_timer is 0, or when backup_date plus
                    // backup_timer days falls before today. For example, a timer of 7 with the
                    // last backup ten days ago gives a date three days before today, so the backup
                    // runs.
                    if (DAL.DAL_GENERAL.current_settings.backup_timer == 0 || DAL.DAL_GENERAL.current_settings.backup_date.AddDays(DAL.DAL_GENERAL.current_settings.backup_timer) < DateTime.Now.Date)
                    {
                        frm_backup_auto frm = new frm_backup_auto();
                        frm.ShowDialog();
                        // Forms left open after the backup dialog, except the first owned form,
                        // are disposed before closing.
                        int old_count = OwnedForms.Length;
                        for (int i = 1; i < old_count; i++)
                            OwnedForms[1].Dispose();
                    }

                }
                Save_Settings();
                // MainForm2_FormClosing is unhooked first so that Close() does not run the closing
                // handler again.
                FormClosing -= MainForm2_FormClosing;
                Close();
            }
        }

        private void Men_file_any_disk_Click(object sender, EventArgs e)
        {
            // The executable is named by a relative file name only, so Process.Start looks for it
            // in the working directory and on the system path.
            var startInfo = new ProcessStartInfo
            {
                FileName = @"AnyDesk.exe"
            };
            Process anydisk=new Process() { StartInfo= startInfo };
            anydisk.Start();
        }
        #endregion


        // Accounts
        #region Accounts

        private void men_account_tree_Click(object sender, EventArgs e)
        {
           
            if (Program.Has_Prmission("account_open", true) == false)
                return;
            
            // Owned forms are scanned for an existing instance of the window's type. If one is
            // found, it is activated, restored if minimized, and no second copy is opened. The
            // same single-instance pattern is repeated in most handlers below.
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(Frm_Accounts_Tree))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            Frm_Accounts_Tree myfrm = new Frm_Accounts_Tree();
            myfrm.Owner = this;
            // Show(this) makes the new window an owned form, so the scan above finds it on the
            // next click.
            myfrm.Show(this);
            }

        private void men_account_card_Click(object sender, EventArgs e)
        {
           
            if (Program.Has_Prmission("account_card", true) == false)
                return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Account))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            var acc = new MODEL.ACCOUNT();
            var dc = new DAL.DAL_ACCOUNT();
            // The new account card starts with ACC_ID and PARENT_ID set to -1 before it is handed
            // to frm_Account.
            acc.ACC_ID = -1;
            acc.PARENT_ID = -1;
            frm_Account myfrm = new frm_Account(acc);
            myfrm.Owner= this;
            myfrm.Show(this);
        }

        private void men_account_transction_Click(object sender, EventArgs e)
        {
           
            if (Program.Has_Prmission("account_transction", true) == false)
                return;
            frm_Account_Merg myfrm = new frm_Account_Merg();
             myfrm.ShowDialog(this);
        }
        #endregion


        // Debit
        #region Debit
        private void men_debit0_Click(object sender, EventArgs e)
        {
           
            // The permission key is built from the debit form's form_id plus "_open", not from a
            // fixed name.
            MODEL.SETTING_FORM sf = DAL.DAL_SETTING.Setting_Form_Get("debit");
            if (Program.Has_Prmission(sf.form_id.ToString() + "_open", true) == false)
                return;


            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Debit))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            // The same frm_Debit type is shared with men_debit_Multiple_Click, which passes -1
            // instead of 1. Whichever of the two is already open is reused by both menu items.
            frm_Debit myfrm = new frm_Debit(1, sf);
            myfrm.Owner = this;
            myfrm.Show(this);
        }

        private void men_debit_Multiple_Click(object sender, EventArgs e)
        {
  
            MODEL.SETTING_FORM sf = DAL.DAL_SETTING.Setting_Form_Get("debit");
            // This path checks the fixed "debit_open" key, while men_debit0_Click builds its key
            // from form_id.
            if (Program.Has_Prmission("debit_open", true) == false)
                return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Debit))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_Debit myfrm = new frm_Debit(-1, sf);
            myfrm.Owner = this; myfrm.Show(this);
        }

        private void Men_debit_difference_Click(object sender, EventArgs e)
        {
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Debit_Def_View))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_Debit_Def_View myfrm = new frm_Debit_Def_View() ;
            myfrm.Owner = this;
            myfrm.Show(this) ;
        }

        #endregion


        // Materials
        #region Materials
        private void men_material_tree_Click(object sender, EventArgs e)
        {
           
            if (Program.Has_Prmission("material_open", true) == false)
                return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Material_Tree))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            // Show(this) sets the owner, so the single-instance scan can find this window without
            // an explicit Owner assignment.
            frm_Material_Tree myfrm = new frm_Material_Tree() ;
         myfrm.Show(this);
        }

        private void men_material_card_Click(object sender, EventArgs e)
        {
           
            if (Program.Has_Prmission("material_card", true) == false)
                return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Medicin))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            // Only materials whose mat_kind is not 5 and whose mat_security is at most the user's
            // "security_material" value are loaded.
            var dt = DAL.DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material") );
            // The card receives a copy of the table, so changes it makes do not touch dt.
            frm_Medicin myfrm = new frm_Medicin(dt.Copy(), -1);
            myfrm.Show(this);
        }

        private void men_material_transction_Click(object sender, EventArgs e)
        {
           
            if (Program.Has_Prmission("material_transction", true) == false)
                return;
            frm_Medicin_Merg myfrm = new frm_Medicin_Merg(-1);
           myfrm.ShowDialog(this);
        }

        private void men_material_edit_Click(object sender, EventArgs e)
        {
          
            if (Program.Has_Prmission("material_edit", true) == false)
                return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Materials_Edit))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_Materials_Edit myfrm = new frm_Materials_Edit(null);
            myfrm.Owner = this;
            myfrm.Show();
        }
        #endregion


        // Bill
        #region Bill
        private void men_bill_Click(object sender, EventArgs e)
        {
            // The sender must be a ToolStripMenuItem whose name has an integer as its third
            // underscore-separated part. For example, "men_bill_12" loads form id 12. Any other
            // name makes the parse throw.
            ToolStripMenuItem ts = (ToolStripMenuItem)sender;
            SETTING_FORM sf = DAL.DAL_SETTING.Setting_Form_Get(int.Parse(ts.Name.Split('_')[2]));
             
            if (Program.Has_Prmission(sf.form_id.ToString() + "_open", true) == false)
                return;

            // Six stock and trading kinds share the bill window. Each kind that is not listed
            // below does nothing after the permission check.
            if (sf.form_kind.Equals("buy") || sf.form_kind.Equals("undo_buy") || sf.form_kind.Equals("sell") || sf.form_kind.Equals("undo_sell") || sf.form_kind.Equals("input") || sf.form_kind.Equals("output"))
            {
                // Pharmacy builds open sell forms in the POS bill window instead of frm_Bill. That
                // window is single-instance by type alone.
                if (DAL.DAL_GENERAL.version_type == "pharmcey" && sf.form_kind.Equals("sell"))
                {
                    foreach (Form frm in OwnedForms)
                    {
                        if (frm.GetType() == typeof(frm_POS_Bill))
                        {
                            frm.Activate();
                            if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                            return;
                        }
                    }
                    frm_POS_Bill frm0 = new frm_POS_Bill(sf, -1);
                    frm0.Owner = this;
                    frm0.Show(this);
                }
                else    
                {
                    foreach (Form frm in OwnedForms)
                    {
                        // frm_Bill windows are matched on form_id as well as type. Bills of
                        // different types can therefore be open at the same time, but a second
                        // copy of the same type cannot.
                        if (frm.GetType() == typeof(frm_Bill ))
                        if(((frm_Bill)frm).setting_form.form_id==sf.form_id)
                        {
                            frm.Activate();
                            if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                            return;
                        }
                    }
                    frm_Bill myfrm = new frm_Bill(sf, -1);
                    myfrm.Show(this);
                }
            }
            else if (sf.form_kind.Equals("bill0"))
            {
                // The bill0, transport and offer kinds skip the instance check and open a new
                // window on every click, each with -1.
                frm_Bill0 myfrm = new frm_Bill0(sf, -1);
                myfrm.Show(this);
            }
            else if (sf.form_kind.Equals("transport"))
            {
                frm_Bill_Transction myfrm = new frm_Bill_Transction(sf, -1);
                myfrm.Show(this);
            }
            else if (sf.form_kind.Equals("offer"))
            {
                frm_offer myfrm = new frm_offer(sf, -1);
                myfrm.Show(this);
            }

        }

        #endregion

        // Letter
        #region Debit

        private void men_debit_customize_Click(object sender, EventArgs e)
        {
            // The form id is parsed from the item's name the same way as in men_bill_Click.
            // Opening the window is then delegated to Program.open_debit with -1.
            ToolStripMenuItem ts = (ToolStripMenuItem)sender;
            Program.open_debit(this, -1, int.Parse(ts.Name.Split('_')[2]));
        }
        #endregion


        // Resturants
        #region Pos
        private void men_pos_bill_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ts = (ToolStripMenuItem)sender;
            // The id is parsed from the menu name as in men_bill_Click. The instance check below
            // matches on type only, so an open POS bill is reused whatever form id it was opened
            // with.
            SETTING_FORM sf = DAL.DAL_SETTING.Setting_Form_Get(int.Parse(ts.Name.Split('_')[2]));
            if (Program.Has_Prmission(sf.form_id.ToString() + "_open", true) == false)
                return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_POS_Bill))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_POS_Bill myfrm = new frm_POS_Bill(sf,-1) ;
            myfrm.Owner = this;
          myfrm.Show();
             
          }

        private void men_pos_merg_Click(object sender, EventArgs e)
        {  
            if (Program.Has_Prmission("pos_merg", true) == false)
                return;
            // The merge form is modal, so the menu is blocked until it closes.
            frm_Bill_Merg myfrm = new frm_Bill_Merg();
            myfrm.Owner = this;
            myfrm.ShowDialog(this);
        }

        #endregion

        // REstuarnt
        #region Restuant
        private void men_resturant_Bill_Click(object sender, EventArgs e)
        {
           
            if (Program.Has_Prmission("table_open", true) == false)
                return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Rest_Tables))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_Rest_Tables myfrm = new frm_Rest_Tables();
            myfrm.Owner = this;
            myfrm.Show();
        }

        private void men_resturant_setting_Click(object sender, EventArgs e)
        {
            
            if (Program.Has_Prmission("resturant_settings", true) == false)
                return;
            // The settings form opens modally and is constructed with false.
            frm_Rest_Settings myfrm = new frm_Rest_Settings(false);
            myfrm.ShowDialog(this);
        }

        private void men_resturant_report_Click(object sender, EventArgs e)
        {
            if (Program.Has_Prmission("resturant_report", true) == false)
                return;

            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Rest_Report))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            // The report parameters come from the saved condition string for 'frm_Cond_Resturant'.
            // Its five '#'-separated fields are report type, start date, id, log action and log
            // kind, in that order.
            var p = new Parm();
            // A missing row, a field count under five, or a parse failure is swallowed. Parm then
            // keeps whatever fields were set before the failure, plus its defaults for the rest.
            try
            {
                string[] cond = DAL.DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Resturant'")[0]["cond"].ToString().Split('#');
                p.report_type = int.Parse(cond[0]);
                p.start_date = DateTime.Parse(cond[1]);
                p.id = int.Parse(cond[2]);
                p.log_action = cond[3];
                p.log_kind = cond[4];
            }
            catch (Exception)
            { }
            frm_Rest_Report myfrm = new frm_Rest_Report(p);
            myfrm.Owner = this;
            myfrm.Show();
            // If the report window opened child forms while it was being shown, the first of them
            // gets focus.
            if (myfrm.OwnedForms.Length > 0) 
                myfrm.OwnedForms[0].Focus() ;
        }

      
        #endregion












        // Man

        #region Man
        private void men_Man_patern_Click(object sender, EventArgs e)
        {
            // The pattern window is single-instance and opens with -1.
            if (Program.Has_Prmission("pat_open", true) == false)
                return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Man_Patern))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_Man_Patern myfrm = new frm_Man_Patern(-1);
            myfrm.Owner = this;
            myfrm.Show();
        }

        private void men_man_bill_Click(object sender, EventArgs e)
        {
            // The manufacturing bill window follows the same single-instance pattern and also
            // opens with -1.
            if (Program.Has_Prmission("man_open", true) == false)
                return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Man_Bill))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_Man_Bill myfrm = new frm_Man_Bill(-1);
            myfrm.Owner = this;
            myfrm.Show();
        }
        #endregion



    }
}
