/*
 * Shows a settings window whose constructor copies the values held in
 * DAL.DAL_GENERAL.current_settings into its controls and hides tabs or groups according to
 * DAL.DAL_GENERAL.version_type. The constructor also asks the MySQL server named by the local
 * setting server_name for its databases and lists in cbo_file those that start with elderen and
 * have an info row. The async load handler runs the Google Drive connection off the UI thread,
 * then shows the status strings that the DAL call leaves in shared static fields. On close, the
 * selected tab index is written to local settings and the general settings are read again.
 * usc_valueChanged enables the save button.
 */
using Google.Apis.Drive.v3;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Setting : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.Label kryptonLabel24;
        private System.Windows.Forms.Label kryptonLabel8;
        private System.Windows.Forms.Label kryptonLabel9;
        private System.Windows.Forms.Label kryptonLabel23;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        internal DevExpress.XtraBars.BarButtonItem tsb_save;
        internal DevExpress.XtraBars.BarButtonItem btn_close;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar1;
        private DevExpress.XtraTab.XtraTabPage info;
        private DevExpress.XtraTab.XtraTabPage general_setting;
        private DevExpress.XtraTab.XtraTabPage backup;
        private DevExpress.XtraTab.XtraTabPage attachment;
        private System.Windows.Forms.TextBox txt_notes;
        private System.Windows.Forms.Label kryptonLabel11;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label kryptonLabel10;
        private System.Windows.Forms.DateTimePicker dtp_end;
        private System.Windows.Forms.Label kryptonLabel4;
        private System.Windows.Forms.DateTimePicker dtp_start;
        private System.Windows.Forms.Label kryptonLabel3;
        /// <summary>
        /// The Checked state of this picker encodes whether a lock date exists: unchecked stands
        /// for a null lock_date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtp_lock;
        private System.Windows.Forms.Label kryptonLabel1;
        private System.Windows.Forms.PictureBox pic_image;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_quntity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_currency;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label kryptonLabel15;
        private System.Windows.Forms.TextBox txt_bill_size_format;
        private System.Windows.Forms.Label kryptonLabel12;
        private System.Windows.Forms.TextBox txt_bill_space_format;
        private System.Windows.Forms.Label kryptonLabel13;
        private System.Windows.Forms.TextBox txt_bill_height_format;
        private System.Windows.Forms.Label kryptonLabel14;
        private System.Windows.Forms.TextBox txt_bill_width_format;
        private System.Windows.Forms.TextBox txt_bill_length_format;
        private DevExpress.XtraEditors.SimpleButton btn_size_format;
        private DevExpress.XtraEditors.SimpleButton btn_space_format;
        private DevExpress.XtraEditors.SimpleButton btn_heigh_formt;
        private DevExpress.XtraEditors.SimpleButton btn_width_format;
        private DevExpress.XtraEditors.SimpleButton btn_length_format;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rdo_material_name2;
        private System.Windows.Forms.RadioButton rdo_material_name1;
        private DevExpress.XtraEditors.SimpleButton btn_browse;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label kryptonLabel2;
        private System.Windows.Forms.TextBox txt_backup_path;
        private System.Windows.Forms.NumericUpDown num_backup_time;
        private System.Windows.Forms.Label kryptonLabel7;
        private DevExpress.XtraEditors.SimpleButton btn_attachment_browse;
        private System.Windows.Forms.TextBox txt_attachment_user;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_attachment_password;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_attachment_path;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Bound in the constructor to a two-column table (db_name, name) built from the server's
        /// database list.
        /// </summary>
        private System.Windows.Forms.ComboBox cbo_file;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbl_backup_note;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbo_enddate_type;
        private DevExpress.XtraTab.XtraTabPage options;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox chk_bill_after_update;
        private System.Windows.Forms.CheckBox chk_bill_after_add;
        private System.Windows.Forms.CheckBox chk_after_enter;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox chk_debit_after_update;
        private System.Windows.Forms.CheckBox chk_deibit_after_add;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox chk_material_after_update;
        private System.Windows.Forms.CheckBox chk_material_after_add;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox chk_account_after_update;
        private System.Windows.Forms.CheckBox chk_account_after_add;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ToggleSwitch chk_file_lock;
        private System.Windows.Forms.TextBox txt_tax;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_CompanyName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown num_equal;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown num_backup_email;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lbl_backup_email;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl grd_department;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_department;
        private DevExpress.XtraGrid.GridControl grd_room;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_room;
        private System.Windows.Forms.TextBox txt_price_private;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton rdo_balance_option_curency;
        private System.Windows.Forms.RadioButton rdo_balance_option_syr;
        private System.Windows.Forms.CheckBox chk_after_quntity_enter;
        private DevExpress.XtraTab.XtraTabPage mobile;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RadioButton rdo_serial_active;
        private System.Windows.Forms.RadioButton rdo_serial_unactive;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.MaskedTextBox txt_serial_number;
        /// <summary>
        /// Page 1 is enabled only when a non-empty serial number is stored.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown num_max_backup;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.CheckBox chk_bill_total;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label kryptonLabel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.ToggleSwitch chk_seprator;
        private DevExpress.XtraEditors.SimpleButton btn_google_logout;
        private System.Windows.Forms.Label lbl_idrive_status;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Computed once for the type. ApplicationData is the per-user roaming folder, so this
        /// resolves to a subfolder named Google.Apis.Auth under it.
        /// </summary>
        private static readonly string TokenFolder =
         Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Google.Apis.Auth");
        public frm_Setting()
        {
            InitializeComponent();

            // Only these exact strings are compared, so any other version_type value keeps
            // groupBox5 and hides tab pages 5 and 6.
            if (DAL.DAL_GENERAL.version_type == "pharmcey")
                groupBox5.Visible = false;

            if (DAL.DAL_GENERAL.version_type != "clinic")
            {
                // Hard-coded positions: reordering the tab pages in the designer changes which
                // pages these two lines hide.
                xtraTabControl1.TabPages[5].PageVisible = false;
                xtraTabControl1.TabPages[6].PageVisible = false;
            }

            // Each NumericUpDown.Value assignment throws ArgumentOutOfRangeException if the stored
            // number lies outside that control's Minimum and Maximum. Nothing in the constructor
            // catches it, so such a value stops the form from being built.
            num_backup_time.Value = DAL.DAL_GENERAL.current_settings.backup_timer;
            // The path is stored with # in place of backslashes, so "D:#Backup" becomes
            // "D:\Backup".
            txt_backup_path.Text = DAL.DAL_GENERAL.current_settings.backup_auto_path.Replace("#", @"\");

            // Directory.Exists also returns false for an empty path or one the process cannot
            // reach, so the note appears in each of those cases as well.
            if (!Directory.Exists(txt_backup_path.Text))
            {
                lbl_backup_note.Text = "ملاحظة: لايمكن الاتصال بمسار النسخ الاحتياطي";
            }


            num_max_backup.Value = DAL.DAL_GENERAL.current_settings.idrive_max_file;

            dtp_start.Value = DAL.DAL_GENERAL.current_settings.start_date;
            dtp_end.Value = DAL.DAL_GENERAL.current_settings.end_date;
            txt_notes.Text = DAL.DAL_GENERAL.current_settings.description;
            txt_CompanyName.Text = DAL.DAL_GENERAL.current_settings.company_name;
            txt_tax.Text = DAL.DAL_GENERAL.current_settings.tax_number;
            // A null lock date unchecks the picker and leaves its Value alone. Otherwise the value
            // is copied before Checked is set.
            if (DAL.DAL_GENERAL.current_settings.lock_date is null)
                dtp_lock.Checked = false;
            else
            {
                dtp_lock.Value = DAL.DAL_GENERAL.current_settings.lock_date.Value;
                dtp_lock.Checked = true;
            }
            txt_name.Text = DAL.DAL_GENERAL.current_settings.name;
            try
            {
                // A null picture makes the MemoryStream constructor throw, and bytes that are not
                // an image make Image.FromStream throw. Either way the empty catch leaves
                // pic_image without an image. The stream is not disposed, and Image.FromStream
                // needs it to stay open for as long as the image is used.
                MemoryStream ms = new MemoryStream(DAL.DAL_GENERAL.current_settings.picture);
                pic_image.Image = Image.FromStream(ms);
            }
            catch (Exception)
            {
            }


            txt_bill_width_format.Text = DAL.DAL_GENERAL.current_settings.WIDTH_FORMATE;
            txt_bill_length_format.Text = DAL.DAL_GENERAL.current_settings.LENGTH_FORMATE;
            txt_bill_height_format.Text = DAL.DAL_GENERAL.current_settings.HIEGHT_FORMATE;
            txt_bill_space_format.Text = DAL.DAL_GENERAL.current_settings.AREA_FORMATE;
            txt_bill_size_format.Text = DAL.DAL_GENERAL.current_settings.SIZE_FORMATE;

            txt_price_private.Text = DAL.DAL_GENERAL.current_settings.private_price;

            // Zero selects the first radio button, and any other value selects the second. The
            // balance option below follows the same rule.
            if (DAL.DAL_GENERAL.current_settings.material_name_type == 0)
                rdo_material_name1.Checked = true;
            else rdo_material_name2.Checked = true;


            if (DAL.DAL_GENERAL.current_settings.balance_show_type == 0)
                rdo_balance_option_syr.Checked = true;
            else rdo_balance_option_curency.Checked = true;

            num_currency.Value = DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2;
            num_equal.Value = DAL.DAL_GENERAL.current_settings.ACCOURT_EQUAL;
            num_quntity.Value = DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY;

            // The separator toggle reflects whether the stored format string contains a comma, for
            // example "#,##0.00" gives true and "0.00" gives false.
            if (DAL.DAL_GENERAL.current_settings.accourt_currency_formate.Contains(","))
                chk_seprator.EditValue = true;
            else chk_seprator.EditValue = false;

            chk_file_lock.EditValue = DAL.DAL_GENERAL.current_settings.File_Lock;

            chk_account_after_add.Checked = DAL.DAL_GENERAL.current_settings.after_account_add;
            chk_account_after_update.Checked = DAL.DAL_GENERAL.current_settings.after_account_update;

            chk_material_after_add.Checked = DAL.DAL_GENERAL.current_settings.after_material_add;
            chk_material_after_update.Checked = DAL.DAL_GENERAL.current_settings.after_material_update;

            chk_deibit_after_add.Checked = DAL.DAL_GENERAL.current_settings.after_debit_add;
            chk_debit_after_update.Checked = DAL.DAL_GENERAL.current_settings.after_debit_update;

            chk_bill_after_add.Checked = DAL.DAL_GENERAL.current_settings.after_bill_add;
            chk_bill_after_update.Checked = DAL.DAL_GENERAL.current_settings.after_bill_update;

            chk_after_enter.Checked = DAL.DAL_GENERAL.current_settings.after_enter;
            chk_after_quntity_enter.Checked = DAL.DAL_GENERAL.current_settings.after_quntity_enter;
            chk_bill_total.Checked = DAL.DAL_GENERAL.current_settings.bill_total_option;


            txt_attachment_path.Text = DAL.DAL_GENERAL.current_settings.Attachment_Path;
            txt_attachment_user.Text = DAL.DAL_GENERAL.current_settings.Attachment_username;
            txt_attachment_password.Text = DAL.DAL_GENERAL.current_settings.Attachment_password;


            txt_serial_number.Text = DAL.DAL_GENERAL.current_settings.com_serial;
            // Only an exact empty string counts as inactive. Any other value, null included, takes
            // the active branch, shows the status text and icon, and enables page 1 of tabPane1.
            if (DAL.DAL_GENERAL.current_settings.com_serial == string.Empty)
            {
                rdo_serial_unactive.Checked = true;
                tabPane1.Pages[1].PageEnabled = false;

            }
            else
            {
                rdo_serial_active.Checked = true;
                lbl_status.Text = "تم تفعيل الرقم التسلسلي للمزامنة البيانات مع تطبيقات الموبايل";
                lbl_status.Image = Properties.Resources.apply_32x32;
                tabPane1.Pages[1].PageEnabled = true;
            }

            // The table exists before the try block, so a failed query still leaves cbo_file bound
            // to an empty or partly filled list.
            DataTable dt = new DataTable();
            dt.Columns.Add("db_name", typeof(string));
            dt.Columns.Add("name", typeof(string));

            try
            {
                // The setting is split on #. If the first part contains localhost, a fixed local
                // connection string is used. Otherwise parts 1 to 3 give the server, user and
                // password, so "x#host#u#p" yields SERVER=host;UID='u';PASSWORD='p';. A value with
                // fewer than four parts throws IndexOutOfRangeException, which the catch below
                // ignores.
                string[] arr = Program.local_Setting_get("server_name").Split('#');
                string connString = "";
                if (arr[0].Contains("localhost"))
                    connString = "SERVER=localhost;UID='root';PASSWORD='';";
                else
                    connString = "SERVER=" + arr[1] + ";UID='" + arr[2] + "';PASSWORD='" + arr[3] + "';";

                var conn = new MySqlConnection(connString);
                MySqlCommand cmd = conn.CreateCommand();
                // SHOW DATABASES returns one row per database with the name in column 0.
                cmd.CommandText = "SHOW DATABASES;";
                conn.Open();
                MySqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    string db_name = rdr.GetValue(0).ToString();
                    // Names shorter than four characters are skipped.
                    if (db_name.Length < 4)
                        continue;
                    // The prefix match is ordinal and case-sensitive. A matching database is
                    // listed only if db_info_get returns a row for it, and the display text comes
                    // from that row's name column.
                    if (db_name.StartsWith("elderen", StringComparison.Ordinal))
                    {
                        DataRow dr_Father = DAL.DAL_GENERAL.db_info_get(db_name);
                        if (dr_Father != null)
                        {
                            DataRow dr = dt.NewRow();
                            dr["db_name"] = db_name;
                            dr["name"] = dr_Father["name"].ToString();
                            dt.Rows.Add(dr);
                        }
                    }
                }
                conn.Close();
            }
            catch (Exception)
            {
            }


            // Selecting db_link after binding highlights the stored database if it is present in
            // the list.
            cbo_file.DataSource = dt; ;
            cbo_file.SelectedValue = DAL.DAL_GENERAL.current_settings.db_link;

            num_backup_email.Value = DAL.DAL_GENERAL.current_settings.idrive_timer;

            // The handler is called directly with null sender and args, so it must not use them.
            // It runs after num_backup_time has been given the stored value.
            num_backup_time_ValueChanged(null, null);
            // The stored EndDate_Type is used directly as an index, so it must be valid for
            // cbo_enddate_type's items, or the assignment throws.
            cbo_enddate_type.SelectedIndex = DAL.DAL_GENERAL.current_settings.EndDate_Type;
            try
            {
                // A missing or non-numeric saved index makes int.Parse throw, and the form then
                // opens on the first tab.
                xtraTabControl1.SelectedTabPageIndex = int.Parse(Program.local_Setting_get("lst_setting_index"));
            }
            catch (Exception)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }
        /// <summary>
        /// An async void event handler. Exceptions are caught inside it, because nothing awaits it.
        /// </summary>
        private async void frm_setting_General_LoadAsync(object sender, EventArgs e)
        {
            try
            {
                // 1. مسح الرسالة القديمة وعرض حالة الانتظار
                IDrive_Status.AbsolutePath = "";
                // Both status paths are cleared first, so results from an earlier run never show
                // while the new check is in progress.
                IDrive_Status2.AbsolutePath = "";
                lbl_idrive_status.Text = "جاري فحص حالة الاتصال...";
                // Refresh paints the waiting text before the UI thread starts awaiting the
                // background work.
                lbl_idrive_status.Refresh(); // تحديث فوري لكي يظهر النص

                // 2. الانتقال للخلفية (حل مشكلة تجميد الواجهة)
                await Task.Run(() =>
                {
                    // connectGoogleToDrive runs on a thread-pool thread, and any exception it
                    // throws comes back through the await into the catch below. After the await,
                    // execution returns to the UI thread through the WinForms synchronization
                    // context, so the controls can be updated safely.
                    DAL.DAL_GENERAL.connectGoogleToDrive();
                });

                // 3. عرض النتيجة بعد الانتهاء
                IDrive_Status.AbsolutePath = DAL.DAL_GENERAL.from_1drive_status;
                // The two status strings are read only after the background call finishes, because
                // that call sets them.
                IDrive_Status2.AbsolutePath = DAL.DAL_GENERAL.from_3drive_status;

                // التحقق من نجاح العملية وتحديث الواجهة
                if (DAL.DAL_GENERAL.from_3drive_status.Contains("متصل"))
                {
                    lbl_idrive_status.Text = "تم الاتصال بنجاح ✅";
                    btn_google_logout.Visible = true;
                }
                else
                {
                    lbl_idrive_status.Text = "فشل الاتصال ❌";
                    btn_google_logout.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown in the first status field, and a generic message
                // is shown in the second.
                IDrive_Status.AbsolutePath = "خطأ: " + ex.Message;
                IDrive_Status2.AbsolutePath = "حدث خطأ أثناء الاتصال";
                lbl_idrive_status.Text = "حدث خطأ أثناء الاتصال ⚠️";
                btn_google_logout.Visible = false;
            }
        }

        private void frm_setting_General_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any tab except index 7 is saved as the start tab for next time. Closing on tab 7
            // keeps whichever index was saved before.
            if (xtraTabControl1.SelectedTabPageIndex != 7)
                Program.local_setting_Save("lst_setting_index", xtraTabControl1.SelectedTabPageIndex.ToString());

            // Runs on every close, whether or not anything was saved, so the shared settings are
            // read again before the form goes away.
            DAL.DAL_SETTING.Setting_General_Get();
        }

        /// <summary>
        /// Enables the save button and repaints the status bar. Nothing in this class disables the
        /// button again.
        /// </summary>
        public void usc_valueChanged()
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }
    }
}
