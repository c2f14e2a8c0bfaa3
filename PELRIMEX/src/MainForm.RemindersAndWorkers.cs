/*
 * Opens the main form's reminder, report, contract and offer windows, and runs three background
 * jobs: reloading the cached account and material tables, copying a price-update marker into the
 * local Access database, and printing pending restaurant orders to kitchen printers. Most window
 * handlers follow one pattern: check a permission, bring an already-open instance of the form to
 * the front and restore it if minimized, and otherwise create the form owned by this one. The
 * worker completion handlers run on the UI thread, where they push the reloaded data into open
 * forms, update the order badge, or show the printer error flyout. The restaurant worker and
 * GetPrinterErrors share the error_printer field, which the worker clears at the start of each
 * pass and the completion handler reads afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DAL;
using MODEL;

namespace PELRIMEX
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        #region Database and General

        void btn_reminder_contract_Click(object sender, EventArgs e)
        {
            // Searches every open form in the application, not only forms owned by this one, so a
            // reminder window opened from elsewhere is reused too.
            foreach (Form item in Application.OpenForms)
            {
                if (item.GetType() == typeof(frm_Bill_Reminder))
                {

                    item.Activate();
                    if (item.WindowState == FormWindowState.Minimized) item.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_Bill_Reminder frm = new frm_Bill_Reminder();
            frm.Owner = this;
            frm.Show(this);

        }
        void btn_reminder_quntity_Click(object sender, EventArgs e)
        {
            // The true argument to Has_Prmission is passed on every permission check in this
            // class; a false result stops the handler before any window is searched or created.
            if (Program.Has_Prmission("report_store_min", true) == false) return;
            foreach (Form item in Application.OpenForms)
            {
                if (item.GetType() == typeof(frm_Store_MinQuntity))
                {

                    item.Activate();
                    if (item.WindowState == FormWindowState.Minimized) item.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_Store_MinQuntity frm = new frm_Store_MinQuntity();
            frm.Owner = this;
            frm.Show(this);

        }
        void btn_reminder_enddate_Click(object sender, EventArgs e)
        {
            if (Program.Has_Prmission("report_store_enddate", true) == false) return;

            // Unlike the two handlers above, this one searches only the forms owned by this form.
            foreach (Form item in this.OwnedForms)
            {
                if (item.GetType() == typeof(frm_Store_Enddate))
                {
                    item.Activate();
                    if (item.WindowState == FormWindowState.Minimized) item.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            // parent_id -1, type 0 and an empty value, together with the fixed caption text, are
            // the parameters the end-date report opens with.
            MODEL.Parm parm = new MODEL.Parm() { parent_id = -1, mat_name = "وصلت حد التنبيه", type = 0, value = "" };
            frm_Store_Enddate frm = new frm_Store_Enddate(parm);
            frm.Owner = this;
            frm.Show();
        }
        void btn_reminder_backup_Click(object sender, EventArgs e)
        {
            // The button's caption decides its action: with the literal caption shown here, it
            // stores "2" as the settings list index and opens management settings at that page;
            // with any other caption it starts a backup.
            if (btn_reminder_backup.Text.Equals("اعداد"))
            {
                Program.local_setting_Save("lst_setting_index", "2");
                men_managment_setting_Click(null, null);
            }
            else
                men_file_backup_Click(null, null);
        }
        void lnk_bill_reminder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Builds a bill inventory query over the whole period of the current settings, with no
            // account, salesman or cost-center filter (-1), limited to reminders that fall between
            // now and the period's end date.
            MODEL.Parm par = new MODEL.Parm()
            {
                ACC_ID = -1,
                sal_id = -1,
                cnt_id = -1,
                start_date = DAL.DAL_GENERAL.current_settings.start_date,
                end_date = DAL.DAL_GENERAL.current_settings.end_date,
                bil_reminder = 0,
                bil_reminder_date_from = DateTime.Now,
                bil_reminder_date_to = DAL.DAL_GENERAL.current_settings.end_date,
                cur_id = 0,
                cur_ids = "",
                cur_price = 1,
                mat_ids = "",
                mat_serial = "",
                acc_name = "",
                salmane = "",
                bill_kind = "",
                bill_kind_name = "",
                IDS = "",
                cat_name = "",
                show_cond = false,
                bil_note = "",

            };
            // Starts with currency 1 and appends every cached currency id, e.g. cached ids 2 and 3
            // give "1,2,3".
            string cur_str = "1";
            foreach (System.Data.DataRow row in DAL.DAL_GENERAL.dt_cur.Rows) cur_str += "," + row["cur_id"];
            par.cur_ids = cur_str;

            // Collects the form ids of the listed bill kinds; the list starts with "-1" so it is
            // never empty, e.g. ids 4 and 7 give "-1,4,7".
            System.Data.DataTable dt_forms = DAL.DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output','offer','bill0'");
            string forms = "-1";
            foreach (System.Data.DataRow dr in dt_forms.Rows) forms += "," + dr["form_id"];
            par.bill_kind = forms;

            frm_Bills_Inventory frm = new frm_Bills_Inventory(par);
            frm.Owner = this;
            frm.Show(this);
            // Relies on frm_Bills_Inventory owning at least one form once shown; if it owns none,
            // the indexer throws.
            frm.OwnedForms[0].Focus();

        }
        /// <summary>
        /// Each load has its own empty catch, so a failed account load does not stop the material
        /// load, and a failed load leaves the previous cached table in place.
        /// </summary>
        private void bw_fill_medicin_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DAL.DAL_GENERAL.dt_accounts = DAL.DAL_ACCOUNT.GetAll("");
            }
            catch (System.Exception)
            {
            }
            try
            {
                DAL.DAL_GENERAL.dt_material = DAL.DAL_MATERIAL.Medicin_For_Menu();
            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// A null material table means the material load has not succeeded yet, so the worker is
        /// started again, repeating until a table arrives. Controls are enabled only on the first
        /// successful load, and then every open form that shows accounts or materials is refilled
        /// from the new cache.
        /// </summary>
        private void bw_fill_medicin_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null) return;
            if (DAL.DAL_GENERAL.dt_material == null) bw_fill_medicin.RunWorkerAsync();
            else
            {
                if (first_open)
                {
                    first_open = false;
                    Enabl_Controls(true);
                }
                Fill_dgv_Accounts();
                // Copies OpenForms into a list before looping, so the loop works on a snapshot of
                // the forms open at this point.
                List<Form> forms = Application.OpenForms.Cast<Form>().ToList();
                foreach (var f in forms)
                {
                    switch (f)
                    {
                        case frm_Bill _f: _f.Fill_Dgv_Material(); _f.fill_accounts(); break;
                        case frm_Bill0 _f: _f.Fill_Dgv_Material(); break;
                        case frm_POS_Bill _f: _f.fill_accounts(); _f.Fill_Dgv_Material(); break;
                        case frm_Debit _f: _f.Fill_Dgv_Account(); break;
                        case frm_Debit_Box _f: _f.Fill_Dgv_Account(); break;
                        case frm_Debit_Command _f: _f.Fill_Dgv_Account(); break;
                        case frm_Debit_Voucher _f: _f.Fill_Dgv_Account(); break;
                        case frm_Debit_Voucher_Simple _f: _f.Fill_Dgv_Account(); break;
                        case frm_Debit_Discount _f: _f.Fill_Dgv_Account(); break;
                        case frm_Account _f: _f.fill_accounts(); break;
                    }
                }
            }
        }
        /// <summary>
        /// Skips the request while a load is still running, because RunWorkerAsync throws on a busy
        /// BackgroundWorker.
        /// </summary>
        public void Reload_Data()
        {
            if (!bw_fill_medicin.IsBusy) bw_fill_medicin.RunWorkerAsync();
        }
        /// <summary>
        /// Runs only for version types containing "pharmcey": reads last_update_no and sup_date
        /// from the remote table and writes the first row's values over every row of the same table
        /// in the local Access database.
        /// </summary>
        private void Bw_logs_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (DAL.DAL_GENERAL.version_type.Contains("pharmcey"))
            {
                try
                {
                    System.Data.DataTable dt = MySqlSync.select_Query_phr("select last_update_no,sup_date from support_price_post");
                    System.Data.OleDb.OleDbConnection olc = new System.Data.OleDb.OleDbConnection(DAL.DAL_GENERAL.Access_str_connection_string);
                    olc.Open();
                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                    cmd.Connection = olc;
                    cmd.CommandText = "update support_price_post set sup_date=@sup_date, last_update_no=@last_update_no";
                    cmd.Parameters.AddWithValue("@sup_date", dt.Rows[0]["sup_date"]);
                    cmd.Parameters.AddWithValue("@last_update_no", dt.Rows[0]["last_update_no"]);
                    cmd.ExecuteNonQuery();
                    olc.Close();
                }
                catch (MySql.Data.MySqlClient.MySqlException)
                {
                    e.Result = "error";
                }
            }
        }
        /// <summary>
        /// Runs the announcement setup whatever the worker's outcome, so a failed sync still lets
        /// announcements load.
        /// </summary>
        void bw_logs_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            SetupAnnouncementBar();
            LoadAnnouncements();
        }

        #endregion

        #region Resturant

        /// <summary>
        /// For each busy POS bill that has details marked print_status 1, and for each configured
        /// kitchen, prints the details whose material group belongs to that kitchen's printer, then
        /// marks them print_status 2 so later timer passes skip them.
        /// </summary>
        void bw_returant_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Cleared on each pass so only errors from this pass reach the completion handler.
            error_printer = "";
            System.Data.DataTable dt = DAL.DAL_GENERAL.select("select distinct pos_bill.bil_id,bil_number from pos_bill_details inner join pos_bill on pos_bill.bil_id=pos_bill_details.bil_id where bil_status='busy' and " +
                                                               "   pos_bill_details.print_status=1");

            foreach (System.Data.DataRow row in dt.Rows)
            {
                foreach (System.Data.DataRow kit in DAL.DAL_GENERAL.setting_resturant.dt_kitchen.Rows)
                {
                    // Starts with "-1" so the SQL IN list stays valid when a kitchen has no items,
                    // e.g. details 15 and 16 give "-1,15,16".
                    string det_IDs = "-1";
                    string printer_name = kit["KIT_PRINTER"].ToString();

                    // Printer names are compared in lower case, and single quotes are doubled
                    // before being placed in the SQL literal.
                    System.Data.DataTable dt_temp = DAL.DAL_GENERAL.select("select det_id from pos_bill_details inner join pos_group_material on   pos_group_material.mat_id= pos_bill_details.mat_id  \r\n" +
                                                              "                                                 inner join pos_kitchen on pos_kitchen.kit_id= pos_group_material.kit_id  \r\n" +
                                                              "                                                where  lower(pos_kitchen.kit_printer) = '" + printer_name.ToLower().Replace("'", "''") + "' and bil_id=" + row["bil_id"]?.ToString());
                    foreach (System.Data.DataRow row_mat in dt_temp.Rows) det_IDs += "," + row_mat["det_id"].ToString();


                    // A design id of -1 means no kitchen report design is set, so nothing is
                    // printed and the details stay at print_status 1.
                    if (DAL.DAL_GENERAL.setting_resturant.des_kitchen.DES_ID_PK != -1)
                    {

                        MODEL.BILL bil = DAL.DAL_RESTURANT.BILL_GET_BY_ID(int.Parse(row["bil_id"].ToString()));
                        FastReport.Report report = new FastReport.Report();
                        System.IO.Stream stream = new System.IO.MemoryStream(DAL.DAL_GENERAL.setting_resturant.des_kitchen.DES_CONTENT);
                        report.Load(stream);

                        try
                        {
                            // Keeps only the details still at print_status 1 that belong to this
                            // kitchen; when none match, CopyToDataTable throws, the catch below
                            // swallows it, and nothing is printed or marked for that kitchen.
                            System.Data.DataSet ds = DAL.DAL_REPORT.Print_POS_Items(bil.BIL_ID, bil.DT_DETAILS.Select("print_status=1 and det_id in(" + det_IDs + ")").CopyToDataTable(), row["bil_number"].ToString());
                            report.RegisterData(ds, "DS");
                            report.PrintSettings.Printer = kit["KIT_PRINTER"].ToString();
                            report.PrintSettings.ShowDialog = false;
                            report.PrintSettings.Copies = 1;
                            report.Print();
                            // Marked only after Print returns, so a print that throws leaves the
                            // details at status 1 and they are tried again on a later pass.
                            DAL.DAL_GENERAL.one_op("update pos_bill_details set  print_status=2   where det_id in(" + det_IDs + ")");
                            // Reads the printer's queue state right after printing, so a problem
                            // with this printer ends up in error_printer for the completion
                            // handler.
                            GetPrinterErrors(kit["KIT_PRINTER"].ToString());
                            //here time interval for error printer
                            System.Threading.Thread.Sleep(10 * 1000);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shown when any printer reported a problem during the pass: plays error.wav from the
        /// startup folder and shows the message in a flyout attached to this form; a pass with no
        /// errors hides the flyout.
        /// </summary>
        void bw_returant_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (error_printer.Length > 0)
            {
                System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer(Application.StartupPath + "\\error.wav");
                simpleSound.Play();
                lbl_print_error.Text = error_printer;

                fly_printer_error.OwnerControl = this;


                fly_printer_error.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Slide;
                fly_printer_error.Options.CloseOnOuterClick = true;
                fly_printer_error.ShowBeakForm();
            }
            else
                fly_printer_error.HideBeakForm();
        }

        /// <summary>
        /// Each check below overwrites the previous one, so when several conditions hold, the last
        /// one wins. For example, a printer that is both offline and in error reports the general
        /// error message.
        /// </summary>
        public void GetPrinterErrors(string printerName)
        {
            System.Printing.LocalPrintServer localPrintServer = new System.Printing.LocalPrintServer();
            System.Printing.PrintQueue printQueue = localPrintServer.GetPrintQueue(printerName);
            printQueue.Refresh();
            if (printQueue.IsOffline) error_printer = "الطابعة غير متصلة.";
            if (printQueue.IsOutOfPaper) error_printer = "الطابعة نفد منها الورق.";
            if (printQueue.IsPaperJammed) error_printer = "يوجد انحشار ورق.";
            if (printQueue.IsPaused) error_printer = "الطابعة موقوفة مؤقتاً.";
            if (printQueue.HasPaperProblem) error_printer = "توجد مشكلة في الورق.";
            if (printQueue.IsInError) error_printer = "الطابعة في حالة خطأ عام.";
        }
        /// <summary>
        /// The timer only starts a pass when none is running, so printing passes never overlap even
        /// with the long waits inside a pass.
        /// </summary>
        private void tim_resturant_Tick(object sender, EventArgs e)
        {
            if (!bw_returant.IsBusy) bw_returant.RunWorkerAsync();
        }
        private void guna2Button2_Click(object sender, EventArgs e)
        {
            fly_printer_error.HideBeakForm();
        }

        #endregion

        #region Lanlanex
        private void btn_store_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The version type chooses the order window: versions containing "lanlanex" use
            // frm_Lanlanex_bills and all others use frm_Store_Bills; either way the current
            // new-order count is passed after the form is shown.
            if (DAL.DAL_GENERAL.version_type.Contains("lanlanex"))
            {
                foreach (Form frm in OwnedForms)
                {
                    if (frm.GetType() == typeof(frm_Lanlanex_bills))
                    {

                        frm.Activate();
                        if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                        return;
                    }
                }
                frm_Lanlanex_bills frm_Bil = new frm_Lanlanex_bills();
                frm_Bil.Show(this);
                frm_Bil.set_new_order(coun_order_new);

            }
            else
            {
                foreach (Form frm in OwnedForms)
                {
                    if (frm.GetType() == typeof(frm_Store_Bills))
                    {

                        frm.Activate();
                        if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                        return;
                    }
                }
                frm_Store_Bills frm_Bil = new frm_Store_Bills();
                frm_Bil.Show(this);
                frm_Bil.set_new_order(coun_order_new);

            }
        }

        /// <summary>
        /// Refreshes the badge every time the worker finishes. The refresh flag is cleared only
        /// when an open frm_Store_Bills is actually refreshed, so with no such form open the
        /// refresh stays pending for a later run.
        /// </summary>
        private void bw_store_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Set_order_lanlanex_count();
            List<Form> forms = Application.OpenForms.Cast<Form>().ToList();
            if (Must_resresh_Lanlanex_Form)
            {
                foreach (var f in forms)
                {
                    if (f is frm_Store_Bills frm)
                    {
                        frm.set_new_order(coun_order_new);
                        frm.SearchAsync();
                        Must_resresh_Lanlanex_Form = false;
                    }

                }
            }
        }
        /// <summary>
        /// Clears the adorner first so badges do not stack up across calls. A count of zero or less
        /// adds no badge, which removes the one shown before.
        /// </summary>
        public void Set_order_lanlanex_count()
        {
            Adorner_notification.Elements.Clear();

            if (coun_order_new > 0)
            {
                Adorner_notification.BeginUpdate();
                DevExpress.Utils.VisualEffects.Badge badge = new DevExpress.Utils.VisualEffects.Badge();
                badge.TargetElement = btn_offer;
                badge.Properties.Location = ContentAlignment.TopRight; // أعلى اليمين
                badge.Properties.Offset = new Point(-15, 5);
                badge.Properties.Text = coun_order_new.ToString();

                badge.Appearance.BackColor = Color.Red;
                badge.Appearance.ForeColor = Color.White;
                badge.Appearance.Font = new Font("Tahoma", 8, FontStyle.Bold);
                Adorner_notification.Elements.Add(badge);
                Adorner_notification.EndUpdate();
                Adorner_notification.Show();
            }

        }
        #endregion

        #region offer

        private void men_order_report_Click(object sender, EventArgs e)
        {
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Offers_Inventory))
                {

                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            MODEL.Parm par = new MODEL.Parm();
            try
            {
                // The stored offer condition is a '#'-separated string whose positions map to
                // fields: 0 salesman, 3 currency, 4 currency list, 5–8 bill kinds, kind names, ids
                // and category, and 9 offer status. A missing row, too few parts or a bad number
                // jumps to the catch.
                string[] conditions = DAL.DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Offer'")[0]["cond"].ToString().Split('#');
                par.sal_id = int.Parse(conditions[0]);
                par.cnt_id = -1;
                par.end_date = DateTime.Now;
                par.cur_id = int.Parse(conditions[3]);
                par.cur_ids = conditions[4];
                // Currency 0 uses a rate of 1; any other currency takes its cur_price from the
                // cached currency table.
                if (par.cur_id == 0) par.cur_price = 1;
                else par.cur_price = decimal.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + par.cur_id)[0]["cur_price"].ToString());
                par.mat_ids = "-1";
                par.mat_serial = "";
                par.acc_name = "";
                par.salmane = "";
                par.bill_kind = conditions[5];
                par.bill_kind_name = conditions[6];
                par.IDS = conditions[7];
                par.cat_name = conditions[8];
                par.show_cond = true;
                par.bil_note = "";
                par.start_date = DAL.DAL_GENERAL.current_settings.start_date;
                par.bil_reminder = -1;
                par.bil_reminder_date_from = null;
                par.offer_status = int.Parse(conditions[9]);
                par.pth_id = -1;
                par.usr_ids = "";
                par.IDS = "-1";
                par.ACC_ID = -1;
                par.type = 2;
                par.show_cond = false;
            }
            catch (Exception)
            {
                // Fills only the fields the inventory form needs on top of whatever was already
                // set before the failure, so a partly parsed condition keeps the values read
                // before the error.
                par.show_cond = true;
                par.start_date = DAL.DAL_GENERAL.current_settings.start_date;
                par.mat_ids = "-1";
                par.usr_ids = "";
                par.IDS = "-1";
                par.cur_ids = "0";
            }
            frm_Offers_Inventory frm1 = new frm_Offers_Inventory(par);
            frm1.Owner = this;
            frm1.Show(this);
        }


        #endregion

        #region Contract

        private void men_rel_Click(object sender, EventArgs e)
        {
            if (Program.Has_Prmission("contract_open", true) == false) return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Project))
                {

                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_Project_Inventory frm1 = new frm_Project_Inventory();
            frm1.Owner = this;
            frm1.Show(this);

        }
        private void men_rel_report_Click(object sender, EventArgs e)
        {
            if (Program.Has_Prmission("contract_report", true) == false) return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Contract_Inventory))
                {

                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            MODEL.Parm par = new MODEL.Parm();
            try
            {
                // The stored contract condition uses '#'-separated positions 0–5 for account,
                // start date, currency, currency list, bill kind and kind name; any parse failure
                // is ignored and the defaults remain.
                string[] conditions = DAL.DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Contract'")[0]["cond"].ToString().Split('#');
                par.ACC_ID = int.Parse(conditions[0]);
                par.start_date = DateTime.Parse(conditions[1]);
                par.cur_id = int.Parse(conditions[2]);
                par.cur_ids = conditions[3];
                par.bill_kind = conditions[4];
                par.bill_kind_name = conditions[5];
            }
            catch (Exception)
            {

            }
            frm_Contract_Inventory frm1 = new frm_Contract_Inventory();
            frm1.Owner = this;
            frm1.Show(this);
        }
        /// <summary>
        /// Opens a new reminder window on every call, with no check for one that is already open
        /// and no permission check.
        /// </summary>
        void men_contract_reminder_Click(object sender, EventArgs e)
        {
            frm_Contract_Reminder frm = new frm_Contract_Reminder();
            frm.Owner = this;
            frm.Show();
        }
        /// <summary>
        /// Reuses the menu handler so the button and the menu open the same window.
        /// </summary>
        private void btn_contrcat_view_Click(object sender, EventArgs e)
        {
            men_contract_reminder_Click(null, null);
        }

        private void btn_project_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Program.Has_Prmission("contract_open", true) == false) return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Project_Inventory))
                {

                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_Project_Inventory frm1 = new frm_Project_Inventory();
            frm1.Owner = this;
            frm1.Show(this);
        }

        private void btn_contract_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the same contract_open permission as the project button, not the
            // contract_report permission used by the menu report.
            if (Program.Has_Prmission("contract_open", true) == false)
                return;
            foreach (Form frm in OwnedForms)
            {
                if (frm.GetType() == typeof(frm_Contract_Inventory))
                {

                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_Contract_Inventory frm1 = new frm_Contract_Inventory();
            frm1.Owner = this;
            frm1.Show(this);
        }

        /// <summary>
        /// Like the menu handler, this creates a new reminder window every time it is clicked.
        /// </summary>
        private void btn_contract_reminder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_Contract_Reminder frm = new frm_Contract_Reminder();
            frm.Owner = this;
            frm.Show();
        }

        #endregion
    }
}
