using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DAL;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using MODEL;

namespace PELRIMEX
{
    public partial class MainForm : XtraForm
    {
        #region manage
        private void men_managment_setting_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("def_open", true)) return;
            frm_Setting frm = new frm_Setting();
            frm.ShowDialog(this);
        }

        private void men_managments_values_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("def_open", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_DTs))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_DTs frm = new frm_DTs();
            frm.Owner = this;
            frm.Show(this);
        }

        private void Men_mangment_dt_bill_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("manage_setting", true)) return;
            // -1 opens the patterns on a new one; the form saves and refreshes the menus itself.
            frm_DT_Bill frm = new frm_DT_Bill(-1);
            frm.ShowDialog(this);
        }

        private void men_mangment_dt_debit_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("manage_setting", true)) return;
            frm_DT_Debit frm = new frm_DT_Debit(-1);
            frm.ShowDialog(this);
        }

        private void men_manment_desginer_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("manage_desgin", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Report_Desginer))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            frm_Report_Desginer frm = new frm_Report_Desginer();
            frm.Owner = this;
            frm.Show(this);
        }

        private void men_mange_new_Year_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("manage_new_year", true)) return;
            frm_File_Rollover frm = new frm_File_Rollover();
            frm.ShowDialog(this);
        }

        private void men_mange_logs_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_logs", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_File_Logs))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            Parm pr = new Parm();
            try
            {
                string[] g = DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_logs'")[0]["cond"].ToString().Split('#');
                pr.id = int.Parse(g[1]);
                pr.log_action = g[2];
                pr.log_kind = g[3];
                pr.end_date = DateTime.Now;
                pr.start_date = DateTime.Parse(g[0]);
            }
            catch (Exception)
            {
                pr.id = -1;
                pr.log_action = "";
                pr.log_kind = "";
                pr.end_date = DateTime.Now;
                pr.start_date = DAL_GENERAL.current_settings.start_date;
            }
            frm_File_Logs frm = new frm_File_Logs(pr);
            frm.Owner = this;
            frm.Show(this);
        }

        private void men_managment_users_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("manage_user", true)) return;
            frm_Users frm = new frm_Users();
            frm.ShowDialog(this);
        }

        private void men_managment_QR_Click(object sender, EventArgs e)
        {
            if (DAL_GENERAL.current_settings.com_serial == string.Empty) { return; }
            frm_qr frm = new frm_qr(DAL_GENERAL.current_settings.com_serial, "امسح الرمز لربط تطبيق الموبايل");
            frm.ShowDialog(this);
        }
        #endregion

        #region local
        private void Men_local_font_Click(object sender, EventArgs e)
        {
            frm_Setting_Shortcut frm = new frm_Setting_Shortcut(0);
            frm.ShowDialog(this);
        }

        private void Men_local_shortcut_Click(object sender, EventArgs e)
        {
            frm_Setting_Shortcut frm = new frm_Setting_Shortcut(1);
            frm.ShowDialog(this);
        }

        // The chosen skin goes to the main look and feel, which every form follows; the "style"
        // setting keeps it at exit and MainForm_Load applies it at the next start.
        private void Men_local_style_Click(object sender, EventArgs e)
        {
            frm_Setting_Style frm = new frm_Setting_Style(LookAndFeel.ActiveSkinName);
            if (frm.ShowDialog(this) == DialogResult.OK)
                defaultLookAndFeel1.LookAndFeel.SkinName = frm.skin_name;
        }
        #endregion

        #region reports
        private void men_report_bill_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_bill", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Bills_Inventory))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            Parm par = new Parm()
            {
                ACC_ID = -1,
                sal_id = -1,
                cnt_id = -1,
                end_date = DateTime.Now,
                bil_reminder = -1,
                bil_reminder_date_from = null,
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
                show_cond = true,
                bil_note = "",
            };
            try
            {
                string[] g = DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Bill'")[0]["cond"].ToString().Split('#');
                par.start_date = DateTime.Parse(g[0]);
            }
            catch (Exception)
            {
                par.start_date = DAL_GENERAL.current_settings.start_date;
            }
            frm_Bills_Inventory frm = new frm_Bills_Inventory(par);
            frm.Owner = this;
            frm.Show(this);
        }

        private void Men_report_saleman_Click(object sender, EventArgs e)
        {
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Saleman_Teacher))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            Parm pr = new Parm() { sal_id = -1, pth_id = -1, IDS = "", cur_id = 0, cur_price = 1, report_type = 0, end_date = DateTime.Now, show_cond = true };
            try
            {
                string[] g = DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Salman'")[0]["cond"].ToString().Split('#');
                pr.start_date = DateTime.Parse(g[0]);
            }
            catch (Exception)
            {
                pr.start_date = DAL_GENERAL.current_settings.start_date;
            }
            frm_Saleman_Teacher frm = new frm_Saleman_Teacher(pr);
            frm.Owner = this;
            frm.Show(this);
        }

        private void men_report_store_stasis_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_material_stasis", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Material_Stasis))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            Parm pr = new Parm() { cur_id = 0, cur_price = 1, bill_kind = "", bill_kind_name = "", end_date = DateTime.Now, show_cond = true };
            try
            {
                string[] g = DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Material_Stasis'")[0]["cond"].ToString().Split('#');
                pr.start_date = DateTime.Parse(g[0]);
            }
            catch (Exception)
            {
                pr.start_date = DAL_GENERAL.current_settings.start_date;
            }
            frm_Material_Stasis frm = new frm_Material_Stasis(pr);
            frm.Owner = this;
            frm.Show(this);
        }

        private void men_report_store_month_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_material_monthly", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Material_Monthly))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            Parm pr = new Parm() { cur_id = 0, cur_price = 1, str_ids = "", names = "", end_date = DateTime.Now, show_cond = true };
            try
            {
                string[] g = DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Material_Monthly'")[0]["cond"].ToString().Split('#');
                pr.start_date = DateTime.Parse(g[0]);
                pr.str_ids = g[2];
            }
            catch (Exception)
            {
                pr.start_date = DAL_GENERAL.current_settings.start_date;
            }
            frm_Material_Monthly frm = new frm_Material_Monthly(pr);
            frm.Owner = this;
            frm.Show(this);
        }
        #endregion

        #region patient
        // The clinic screens (patient list, card and rooms report) stand nowhere in the source.
        private void men_patient_view_Click(object sender, EventArgs e)
        {
        }

        private void men_patient_card_Click(object sender, EventArgs e)
        {
        }

        private void men_patient_room_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region backup
        private void btn_local_Click(object sender, EventArgs e)
        {
            fly_backup.HideBeakForm();
            XtraFolderBrowserDialog FBD = new XtraFolderBrowserDialog();
            FBD.SelectedPath = DAL_GENERAL.current_settings.backup_path.Replace("#", "\\");
            if (FBD.ShowDialog() == DialogResult.OK)
            {
                string dbName = DAL_GENERAL.current_settings.name;
                for (int i = 2000; i < 2090; i++)
                    dbName = dbName.Replace(i.ToString(), "");
                string output = FBD.SelectedPath + @"\" + dbName + " Date " + DateTime.Now.ToString("yyyy_MM_dd") + " Time " + DateTime.Now.ToString("hh_mm") + ".TAD";
                frm_File_Backup frm = new frm_File_Backup(FBD.SelectedPath, output);
                frm.Show();
            }
        }

        private void btn_idrive_Click(object sender, EventArgs e)
        {
            fly_backup.HideBeakForm();
            if (!bw_backup_email.IsBusy) bw_backup_email.RunWorkerAsync();
        }

        /// <summary>
        /// Writes the backup that bw_backup_email_RunWorkerCompleted sends to Google Drive: the
        /// .tad backup, GZip-compressed, as frm_idreive_Restor reads it back.
        /// </summary>
        private void bw_backup_email_DoWork(object sender, DoWorkEventArgs e)
        {
            string dbName = DAL_GENERAL.current_settings.name;
            for (int i = 2000; i < 2090; i++)
                dbName = dbName.Replace(i.ToString(), "");
            string tad = System.IO.Path.Combine(System.IO.Path.GetTempPath(), dbName + " Date " + DateTime.Now.ToString("yyyy_MM_dd") + " Time " + DateTime.Now.ToString("hh_mm") + ".TAD");
            frm_File_Backup.Backup(DAL_GENERAL.db_name, tad);
            destFile1 = System.IO.Path.ChangeExtension(tad, "zip");
            using (System.IO.FileStream source = System.IO.File.OpenRead(tad))
            using (System.IO.FileStream target = System.IO.File.Create(destFile1))
            using (System.IO.Compression.GZipStream zip = new System.IO.Compression.GZipStream(target, System.IO.Compression.CompressionMode.Compress))
                source.CopyTo(zip);
            System.IO.File.Delete(tad);
        }
        #endregion

        #region dashboard
        /// <summary>
        /// Opens a folded side panel to the height in its Tag (or to fill its cell when it has
        /// none), or folds an open one to its 25-pixel header.
        /// </summary>
        private void Header_Toggle(GroupControl header, int button)
        {
            if (header.Height <= 25)
            {
                if (header.Tag == null) header.Dock = DockStyle.Fill;
                else header.Height = (int)header.Tag;
                header.CustomHeaderButtons[button].Properties.ImageIndex = 0;
            }
            else
            {
                header.Dock = DockStyle.Top;
                header.Height = 25;
                header.CustomHeaderButtons[button].Properties.ImageIndex = 1;
            }
        }

        private void header_info_CustomButtonClick(object sender, BaseButtonEventArgs e) { Header_Toggle(header_info, 0); }
        private void header_reminder_CustomButtonClick(object sender, BaseButtonEventArgs e) { Header_Toggle(header_reminder, 0); }
        private void header_recycle_CustomButtonClick(object sender, BaseButtonEventArgs e) { Header_Toggle(header_recycle, 0); }
        private void header_favourite_CustomButtonClick(object sender, BaseButtonEventArgs e) { Header_Toggle(header_favourite, 0); }
        private void header_Currency_CustomButtonClick(object sender, BaseButtonEventArgs e) { Header_Toggle(header_Currency, 0); }
        private void header_daily_CustomButtonClick(object sender, BaseButtonEventArgs e) { Header_Toggle(header_daily, 0); }
        private void header_attention_CustomButtonClick(object sender, BaseButtonEventArgs e) { Header_Toggle(header_attention, 0); }

        /// <summary>
        /// The syria price panel: "refredh" loads the rates again, the other button folds or opens it.
        /// </summary>
        private void header_site_support_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            if (e != null && "refredh".Equals(e.Button.Properties.Tag))
                timer3_syr_price_Tick(null, null);
            else
                Header_Toggle(header_syria_price, 1);
        }

        /// <summary>
        /// The prayer times panel: "setting" opens the settings, the other button folds or opens it.
        /// </summary>
        private void Grp_islam_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            if (e != null && "setting".Equals(e.Button.Properties.Tag))
                men_managment_setting_Click(null, null);
            else
                Header_Toggle(grp_islam, 1);
        }

        /// <summary>
        /// Loads the exchange rates against the Syrian pound again, as the load does.
        /// </summary>
        private void timer3_syr_price_Tick(object sender, EventArgs e)
        {
            try_get_currency_price_count = 0;
            progressPanel2.Visible = true;
            WebView_dubi.Source = new Uri("about:blank");
            WebView_dubi.Source = new Uri("https://www.sp-today.com/currencies");
            timer2.Enabled = true;
        }

        /// <summary>
        /// Tells when a prayer time shown in the prayer grid comes.
        /// </summary>
        private void Tim_pryer_Tick(object sender, EventArgs e)
        {
            if (islam_times == null || DAL_GENERAL.current_settings.islam_city == -1) return;
            int[] index = { 0, 1, 2, 3, 5, 6 };
            for (int i = 0; i < index.Length; i++)
            {
                DateTime t = islam_times[index[i]];
                if (t.Hour == DateTime.Now.Hour && t.Minute == DateTime.Now.Minute)
                    frm_message.show(this, "حان الآن موعد " + dgv_pryer[0, i].Value);
            }
        }

        /// <summary>
        /// Shows whether the machine is connected to a network.
        /// </summary>
        private void timer_itec_Tick(object sender, EventArgs e)
        {
            pic_connect.Image = NetworkInterface.GetIsNetworkAvailable() ? Properties.Resources.web : Properties.Resources.icons8_not_available_58;
        }

        /// <summary>
        /// Counts, off the UI thread, what the attention panel reports: instalments due within
        /// three days, materials at their minimum and materials past their end date.
        /// </summary>
        private void bw_attention_DoWork(object sender, DoWorkEventArgs e)
        {
            bill_reminder_count = InstallmentService.GetDueAndOverdueInstallments(3).Count;
            int min = DAL_REPORT.Min_Quntity_Report().Rows.Count;
            // The same list gives the point of sale its expiry notices (DT_ENDDATE: mat_id, remain_days, mat_note).
            DAL_GENERAL.DT_ENDDATE = DAL_REPORT.EndDate_Report(new Parm() { parent_id = -1, type = 0, value = "", end_date = DateTime.Now });
            int end = DAL_GENERAL.DT_ENDDATE.Rows.Count;
            e.Result = new int[] { min, end };
        }

        private void bw_attention_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null) return;
            int[] r = (int[])e.Result;
            lbl_reminder_bill_count.Text = bill_reminder_count.ToString();
            tbl_bill_reminder.Visible = bill_reminder_count > 0;
            lbl_minquntity_count.Text = r[0].ToString();
            tbl_quntity.Visible = r[0] > 0;
            lbl_enddate_count.Text = r[1].ToString();
            tbl_endate.Visible = r[1] > 0;
            // The backup line shows once a backup is due, as the exit backup counts it; with no
            // automatic backup folder its button leads to the backup settings.
            lbl_backup_days.Text = (DateTime.Now.Date - DAL_GENERAL.current_settings.backup_date.Date).Days.ToString();
            btn_reminder_backup.Text = string.IsNullOrEmpty(DAL_GENERAL.current_settings.backup_auto_path) ? "اعداد" : "نسخ";
            tbl_backup.Visible = DAL_GENERAL.current_settings.backup_date.AddDays(DAL_GENERAL.current_settings.backup_timer) < DateTime.Now.Date;
            if ((tbl_bill_reminder.Visible || tbl_quntity.Visible || tbl_endate.Visible || tbl_backup.Visible || tbl_price.Visible) && header_attention.Height <= 25)
                header_attention_CustomButtonClick(null, null);
        }
        #endregion
    
        #region material images
        /// <summary>
        /// The material card loads a stored image only while this is 0; otherwise it is the size
        /// (KB) below which an image file is read. Nothing sets it, so every image shows.
        /// </summary>
        public int Materal_Max_Size = 0;

        /// <summary>
        /// Size (KB) above which the material card scales an image down before storing it; the
        /// card keeps images up to 250 KB in the row itself.
        /// </summary>
        public int web_image_size_low = 250;

        /// <summary>
        /// The local settings the material card reads: MATERIAL_NO_DUPLICAT, material numbers may
        /// not repeat; nothing sets it, so it stays off.
        /// </summary>
        public Local_Setting _local_setting_reference = new Local_Setting();

        /// <summary>The open account tracking screen; no screen of this version opens one.</summary>
        public Form frm_general_acound;
        public class Local_Setting
        {
            public bool MATERIAL_NO_DUPLICAT;
        }
        #endregion

        #region hb
        // hb() (MainForm.DriveBackup) names these; nothing calls hb(), and nothing in the source says more
        // of what its monitoring jobs do than their names.
        WorkflowService workflowService = new WorkflowService();

        /// <summary>The window is idle while no screen of its own is open.</summary>
        bool is_idel { get { return OwnedForms.Length == 0; } }

        void alert_vehices_Monitoring()
        {
        }

        void alert_accounts_monitoring()
        {
        }

        void setConnectionWithSerminal()
        {
        }

        /// <summary>
        /// Named background jobs: a job runs once on a pool thread unless a job of that name is
        /// already running; stop forgets it, so it may start again.
        /// </summary>
        class WorkflowService
        {
            readonly System.Collections.Generic.Dictionary<string, System.Threading.Tasks.Task> running = new System.Collections.Generic.Dictionary<string, System.Threading.Tasks.Task>();

            public void start_workflow(string name, Action work)
            {
                lock (running)
                {
                    if (running.ContainsKey(name) && !running[name].IsCompleted) return;
                    running[name] = System.Threading.Tasks.Task.Run(work);
                }
            }

            public void stop_workflow(string name)
            {
                lock (running) running.Remove(name);
            }
        }
        #endregion
    }

    /// <summary>
    /// Settings of the program as a whole. Variable_client_server: the program also serves other
    /// machines (the local web server on port 5000); nothing sets it, so it stays off.
    /// </summary>
    static class GENERAL_FORM
    {
        public static bool Variable_client_server;
    }
}
