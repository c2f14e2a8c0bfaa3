/*
 * Runs a three-step start-up dialog: pick a local or remote MySQL server, list the application
 * databases on it, then log a user into the chosen one. tsb_connect_ItemClick fills dt_files from
 * SHOW DATABASES and binds it to the grid. gridControl1_DoubleClick points the shared DAL_GENERAL
 * connection string and db_name at the focused database, checks its version against app_version
 * and loads the user list. tsb_login_ItemClick checks the credentials and passes control to the
 * main form. The server choice, last database, last user and the always-show flag are saved as
 * local settings and read back on the next start, and is_exit decides what closing the form tells
 * the main form.
 */
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using MODEL;
using System.IO;
using MySql.Data.MySqlClient;
using static DAL.DAL_GENERAL;
using DevExpress.XtraBars;
using DevExpress.Utils.Behaviors;
using Google.Apis.Drive.v3;
using DevExpress.Utils.Behaviors.Common;

namespace PELRIMEX
{
    public partial class frm_Files : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// Backs the files grid; its column names match the grid FieldNames, and it is cleared and
        /// refilled on every connect, so other forms handed this table see the current list.
        /// </summary>
        System.Data.DataTable dt_files = new System.Data.DataTable();
        /// <summary>
        /// When browse is true, Load stays on the files page instead of opening the last database
        /// straight away.
        /// </summary>
        public frm_Files(bool browse)
        {
            InitializeComponent();
            this.browse = browse;

            // The stored value is either "localhost" or the "#"-joined string written by
            // tsb_connect_ItemClick, so a local server is detected by substring.
            string server_type = Program.local_Setting_get("server_name");
            // bool.Parse needs the exact "True"/"False" text, which FormClosed writes from the
            // check box value.
            chk_show.EditValue = bool.Parse( Program.local_Setting_get("show_browse_file"));
            if (server_type.Contains("localhost"))
                rdo_local.Checked = true;
            else
            {
                rdo_remote.Checked = true;
                // Splits the saved value into its fields; for example, "1#host#u#p" gives
                // ["1","host","u","p"], so index 1 is the server, 2 the user name and 3 the
                // password.
                string[] sp = Program.local_Setting_get("server_name").Split( '#');
                txt_server_name.Text = sp[1];
                if (sp.Length > 1)
                {
                    txt_server_username.Text = sp[2];
                    txt_server_password.Text = sp[3];
                }
            }


            // Adds the columns in the same names that tsb_connect_ItemClick fills and the grid
            // columns bind to; create_date and lock_date are typed DateTime, so they take the DAL
            // row values directly.
            dt_files.Columns.Add("db_name",typeof( string));
            dt_files.Columns.Add("name", typeof(string));
            dt_files.Columns.Add("ver", typeof(string));
            dt_files.Columns.Add("duration", typeof(string));
            dt_files.Columns.Add("create_date", typeof(DateTime));
            dt_files.Columns.Add("lock_date", typeof(DateTime));
            // Both status-bar labels show the running version in the same "2.N" form used for the
            // grid's ver column.
            lbl_version1.Caption = lbl_version2.Caption = "الاصدار 2." + app_version.ToString(); ;

        }








        /// <summary>
        /// Runs the start-up flow: check the local service, list the databases, refocus the last
        /// used one, then either show the list or try to open that database at once.
        /// </summary>
        private void frm_Files_Load(object sender, EventArgs e)
        {

            if (rdo_local.Checked)
            {
                try
                {
                    // Reads the status of two service names with one controller; any exception,
                    // such as a service that is not installed, is caught and ignored, so the flow
                    // carries on.
                    System.ServiceProcess.ServiceController controller = new System.ServiceProcess.ServiceController();
                    controller.ServiceName = "MySQL";
                    bool sta1 = controller.Status == System.ServiceProcess.ServiceControllerStatus.Stopped || controller.Status == System.ServiceProcess.ServiceControllerStatus.Paused;
                    controller.ServiceName ="MySQL90";
                    bool sta2 = controller.Status == System.ServiceProcess.ServiceControllerStatus.Stopped || controller.Status == System.ServiceProcess.ServiceControllerStatus.Paused;



                    if (!sta1 && !sta2)
                    {
                        Program.Message_Error(this, "يرجى التاكد من تشغيل المخدم");
                    }
                }
                catch (Exception )
                {
                       
                }
            }

            // Called directly with null arguments so the list is filled before the last database
            // is looked up in the grid.
            tsb_connect_ItemClick(null, null);

            // Scans the grid rows for the saved database name and focuses the first match; if none
            // matches, the focus stays on the default row.
            string lastdb = Program.local_Setting_get("Last_Database");
            for (int io = 0; io < gridView1.RowCount; io++)
            {
                if (gridView1.GetRowCellValue(io, "db_name").ToString().Equals(lastdb))
                {
                    gridView1.FocusedRowHandle = io;
                    break;
                }

            }
            Program.main_form_refernce.Opacity = 1;
            Opacity = 1;
            // With the always-show flag or browse mode, the user picks a file; otherwise the
            // double-click handler opens the focused row, and it returns at once if no row is
            // focused.
            if (bool.Parse( Program.local_Setting_get("show_browse_file")) || browse)
            {

                tabPane1.SelectedPageIndex = 1;
            }
            else
                gridControl1_DoubleClick(null, null);

            cbo_users.Select();




        }

        /// <summary>
        /// Saves the always-show flag for the next start.
        /// </summary>
        private void frm_Files_FormClosed(object sender, FormClosedEventArgs e)
        {

            Program.local_setting_Save("show_browse_file", chk_show.EditValue.ToString());
            // Closing without a successful login tells the main form to open with -2; the login
            // path clears is_exit first, because it has already called open_fileAsync(0) itself.
            if (is_exit)
            {
                Program.main_form_refernce.open_fileAsync(-2);

            }
        }

        /// <summary>
        /// Starts true so that any close other than a successful login counts as an exit.
        /// </summary>
        bool is_exit = true;
        bool browse = false;


        /// <summary>
        /// The credentials group is visible only while the remote option is checked.
        /// </summary>
        private void rdo_remote_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Visible = rdo_remote.Checked;
        }

        /// <summary>
        /// Key value 13 is Enter, which submits the login the same way as the login button.
        /// </summary>
        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
                tsb_login_ItemClick(null, null);
        }

        /// <summary>
        /// Enter in the user box moves the focus to the password box, so the user can type and
        /// press Enter twice to log in.
        /// </summary>
        private void cbo_users_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_login_password.Focus();

        }

        /// <summary>
        /// The password is shown in plain text only while the mouse button is held down; MouseUp
        /// masks it again.
        /// </summary>
        private void btn_show_password_MouseDown(object sender, MouseEventArgs e)
        {
            txt_login_password.Properties.UseSystemPasswordChar = false;
        }

        private void btn_show_password_MouseUp(object sender, MouseEventArgs e)
        {
            txt_login_password.Properties.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// Saves the server choice before trying to connect, so the values are stored even when the
        /// connection fails.
        /// </summary>
        private void tsb_connect_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the list first, so a failed connect leaves an empty list rather than the
            // previous server's files.
            dt_files.Rows.Clear();
            if (rdo_local.Checked)
                Program.local_setting_Save("server_name", "localhost");
            else
                Program.local_setting_Save("server_name", "1#" + txt_server_name.Text + "#" + txt_server_username.Text + "#" + txt_server_password.Text);

            try
            {
                string str = "";
                // Opens the connection without a DATABASE entry, because it only needs to list the
                // databases on the server.
                if (rdo_local.Checked)
                    str = "SERVER=localhost;UID='root';PASSWORD=''; pooling = false; convert zero datetime=True;";
                else
                    str = "SERVER=" + txt_server_name.Text + ";UID='" + txt_server_username.Text + "';PASSWORD='" + txt_server_password.Text + "';UseCompression=True; pooling = false; convert zero datetime=True";

                MySqlConnection conne = new MySqlConnection(str);

                MySqlCommand cmd = conne.CreateCommand();
                cmd.CommandText = "SHOW DATABASES;";
                conne.Open();

                MySqlDataReader reader = cmd.ExecuteReader();
                // Only database names starting with this prefix are listed, and the pharmacy
                // variant uses a different prefix.
                string pre = "elderen";
                if (DAL.DAL_GENERAL.version_type == "pharmcey")
                    pre = "phra";

                while (reader.Read())
                {

                    string s = reader.GetValue(0).ToString();
                    // Names shorter than four characters are skipped before the prefix test.
                    if (s.Length < 4) continue;
                   
                    if (s.StartsWith(pre))
                    {
                        // db_info_get returns null for a database it cannot describe, and that
                        // database is left out of the list.
                        System.Data.DataRow dr = DAL.DAL_GENERAL.db_info_get(s);
                        if (dr !=null)
                        {
                            System.Data.DataRow drw = dt_files.NewRow();
                            drw["db_name"] = s;
                            drw["name"] = ( dr["name"]).ToString();
                            // The stored app_ver gets a "2." prefix; gridControl1_DoubleClick
                            // strips it again to compare the version with app_version.
                            drw["ver"] = "2." + (dr["app_ver"]).ToString();

                            drw["create_date"] = dr["start_date"];
                            // Shows the period as text, for example "start - end", built from the
                            // two date values' ToString output.
                            drw["duration"] = dr["start_date"].ToString() + " - " + dr["end_date"].ToString();
                            if (dr["lock_date"] != null)
                                drw["lock_date"] = dr["lock_date"] ;
                            dt_files.Rows.Add(drw);
                        }
                    }


                }
                conne.Close();
                gridControl1.DataSource = dt_files;
                tabNavigationPage3.PageVisible = true;
                tabPane1.SelectedPageIndex = 1;
            }
            catch (MySqlException ex)
            {
                // Two specific driver error numbers get their own messages; any other
                // MySqlException shows the driver's text. Other exception types are not caught
                // here.
                if (ex.Number == 1042)
                    Program.Message_Error(this, "تعذر الاتصال بالمخدم...تاكد من اسم المخدم");
                else if (ex.Number == 0)
                    Program.Message_Error(this, "تم الاتصال بالمخدم... لكن لم يسمح للمستخدم: " + txt_server_username.Text + " ... تاكد من اسم المستخدم وكلمة المرور");

                else
                    Program.Message_Error(this, ex.Message);
            }


            // Repeats the binding and page switch outside the try block, so the files page shows
            // on failure as well, with the emptied list.
            gridControl1.DataSource = dt_files;
            tabNavigationPage3.PageVisible = true;
            tabPane1.SelectedPageIndex = 1;
        }

        /// <summary>
        /// Gives the new-file dialog the current list, then reconnects to refresh the list after
        /// the dialog closes.
        /// </summary>
        private void tsb_new_Click(object sender, ItemClickEventArgs e)
        {
            frm_File_New frmnew = new frm_File_New(dt_files);
            frmnew.ShowDialog(this);
            tsb_connect_ItemClick(null, null);

        }

        /// <summary>
        /// Lets the user pick a .tad backup and restore it as a new database.
        /// </summary>
        private void tsb_restore_new_Click(object sender, ItemClickEventArgs e)
        {
            string path = null;
            DevExpress.XtraEditors.XtraOpenFileDialog open = new DevExpress.XtraEditors.XtraOpenFileDialog();
            open.Filter = "TAD|*.tad";
            open.Title = "ملف النسخة الاحتياطية";
            open.CheckFileExists = true;
            open.Multiselect = false;
            open.ValidateNames = true;
            if (open.ShowDialog() == DialogResult.OK)
            {
                path = open.FileName;
                // The null first argument, unlike the database name passed from the double-click
                // handler, asks the restore form for a new database. The list is refreshed only
                // when a file was chosen.
                frm_File_Restore returns = new frm_File_Restore(null, path);
                returns.ShowDialog(this);
                tsb_connect_ItemClick(null, null);
            }






        }




        /// <summary>
        /// Points the shared connection string at the focused database before the delete dialog
        /// runs; the button is enabled only while a row is focused.
        /// </summary>
        private void btn_delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (rdo_local.Checked)
                DAL.DAL_GENERAL.str_connection_string = "SERVER=localhost;DATABASE='" + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "db_name").ToString() + "';UID='root';PASSWORD='';CHARSET=utf8; pooling = false; convert zero datetime=True";
            else
                DAL.DAL_GENERAL.str_connection_string = "SERVER=" + txt_server_name.Text + ";DATABASE='" + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "db_name").ToString() + "';UID='" + txt_server_username.Text + "';PASSWORD='" + txt_server_password.Text + "';CHARSET=utf8";
            frm_File_Delete frmrest = new frm_File_Delete(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "db_name").ToString());
            frmrest.ShowDialog(this);
            // Removes the row from the view, which also removes it from the bound dt_files, so no
            // reconnect is needed.
            if (frmrest.is_delete)
            {
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
            }


        }

        /// <summary>
        /// Opens the focused database: set the shared connection state, optionally pull a newer
        /// remote backup, check the versions, then prepare the login page.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            
            // A negative handle means no data row is focused, for example when the list is empty.
            if (gridView1.FocusedRowHandle < 0)
                return;

            try
            {
                if (rdo_local.Checked)
                {
                    DAL.DAL_GENERAL.str_connection_string = "SERVER=localhost;DATABASE='" + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "db_name").ToString() + "';UID='root';PASSWORD='';CHARSET=utf8; pooling = false; convert zero datetime=True";
                }
                else
                    DAL.DAL_GENERAL.str_connection_string = "SERVER=" + txt_server_name.Text + ";DATABASE='" + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "db_name").ToString() + "';UID='" + txt_server_username.Text + "';PASSWORD='" + txt_server_password.Text + "';CHARSET=utf8; pooling = false; convert zero datetime=True";
                // Saves the database name so that Load can refocus it next time; the user id is
                // reset to -1 until a login succeeds.
                Program.local_setting_Save("Last_Database", gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "db_name").ToString());
                DAL.DAL_GENERAL.db_name = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "db_name").ToString();
                DAL.DAL_GENERAL.Entered_user.usr_id = -1;
                DAL.DAL_GENERAL.db_name = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "db_name").ToString();

                // Only variants whose version_type contains "work" compare the local db_guid with
                // the newest remote backup row and offer to download and restore it when the
                // remote value is higher.
                if (DAL.DAL_GENERAL.version_type.Contains("work"))
                {



                    DAL.DAL_GENERAL.remote_db_name = MySqlSync.Get_db_Remote();

                    DataTable dt1 = MySqlSync.select_Query_Remote("select * from backups   order by id desc limit 1 ");
                    if (dt1.Rows.Count > 0)
                    {

                        int remots_db = int.Parse( DAL.DAL_GENERAL.select("select db_guid from settings").Rows[0][0].ToString());
                        if (int.Parse( dt1.Rows[0]["db_guid"].ToString())> remots_db)
                        {
                            string url = dt1.Rows[0]["backup_path"].ToString();
                            frm_idreive_Restor frmdown = new frm_idreive_Restor(url);
                            frmdown.ShowDialog(this);

                            // An empty backup_path means nothing was downloaded, so the restore is
                            // skipped.
                            if (frmdown.backup_path != string.Empty)
                            {
                                frm_File_Restore frmrest = new frm_File_Restore(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "db_name").ToString(), frmdown.backup_path);
                                frmrest.ShowDialog(this);
                            }
                        }
                    }
                }



                // Turns the grid text back into the integer version; for example, "2.7" becomes
                // "7" after Replace and parses to 7.
                int ver = int.Parse(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ver").ToString().Replace("2.", ""));
                // A database newer than the program is refused.
                if (ver > DAL.DAL_GENERAL.app_version)
                {
                    MessageBox.Show("لا يمكن فتح الملف ..يرجى تحديث البرنامج الى اصدار أعلى يتوافق مع قاعدة البيانات", "برنامج تداول للمحاسبة", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;

                }

                // An older database goes through the update form, then the list is reloaded and
                // the method returns, so the user must open the file again to log in.
                if (ver < DAL.DAL_GENERAL.app_version)
                {
                    frm_Update_DataBase frm_update = new frm_Update_DataBase();
                    frm_update.ShowDialog();
                    tsb_connect_ItemClick(null, null);
                    return;

                }

                // Loads the database's general settings into current_settings, which supplies the
                // name label and the logo below.
                DAL.DAL_SETTING.Setting_General_Get();
                lbl_name.Text = current_settings.name;

                txt_login_password.Properties.UseSystemPasswordChar = true;
                DAL.DAL_GENERAL.Entered_user.usr_id = -1;
                // Fills the user picker from the opened database and preselects the last user who
                // logged in from this machine.
                cbo_users.Properties.DataSource = DAL.DAL_GENERAL.select("select usr_id,usr_name from users");
                cbo_users.Properties.DisplayMember = "usr_name";
                cbo_users.Properties.ValueMember = "usr_id";
                cbo_users.EditValue = Program.local_Setting_get("last_user_login");
                Program.main_form_refernce.Opacity = 1;
                    if (current_settings.picture != null)
                {

                    // Decodes the logo bytes from the settings, re-encodes the bitmap as PNG in
                    // memory, and shows the reloaded image.
                    MemoryStream ms = new MemoryStream(current_settings.picture);
                    pic_logo.Image = System.Drawing.Image.FromStream(ms);
                    MemoryStream streamsave = new MemoryStream();
                    System.Drawing.Bitmap orignialImage = (System.Drawing.Bitmap)pic_logo.Image;

                    int minSideLength = Math.Min(orignialImage.Width, orignialImage.Height);
                    var image_croped = General.CropImageToCircle(orignialImage, 0, 0, minSideLength);

                    orignialImage.Save(streamsave, System.Drawing.Imaging.ImageFormat.Png);
                    byte[] img_byte = new byte[1];
                    img_byte = streamsave.GetBuffer();
                    streamsave.Close();

                    MemoryStream me2 = new MemoryStream(img_byte);
                    pic_logo.Image = System.Drawing.Image.FromStream(me2);
                   
                }

               


                // The login page is made visible only here, after the version checks pass.
                tabNavigationPage4.PageVisible = true;
                tabPane1.SelectedPageIndex = 2;

                cbo_users.Select();
                cbo_users.Focus();


            }
            catch (Exception ex)
            {
                // Any failure while opening shows its message and leaves the form on the current
                // page.
                Program.Message_Error( null , ex.Message);

                return;
            }
        }

        /// <summary>
        /// Keeps the delete button in step with the focus, so the delete handler always has a
        /// focused row.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0)
            {
                btn_delete.Enabled = false;
            }
            else
            {

                btn_delete.Enabled = true;

            }
        }

        /// <summary>
        /// Checks the typed credentials against the opened database and, on success, hands control
        /// to the main form and closes this dialog.
        /// </summary>
        private void tsb_login_ItemClick(object sender, ItemClickEventArgs e)
        {



            if (DAL.DAL_GENERAL.version_type == "pharmcey")
            {
                if (!DAL.DAL_GENERAL.Check_dongle(false))
                {
                    // For the pharmacy variant, if Check_dongle(false) fails and the material
                    // table has more than 100 rows, the login is blocked.
                    if (DAL.DAL_GENERAL.select("select mat_id from material").Rows.Count > 100)
                    {
                        Program.Message_Error(this, "لقد انتهت فترة استخدام النسخة التجريبية...");
                        return;
                    }
                }


            }

            USER usericon = new USER();
            usericon.usr_name = cbo_users.Text.Trim();
            usericon.usr_password = txt_login_password.Text;
            // A match returns at least one row, and its usr_id is used to load the full user into
            // Entered_user.
            DataTable dt = DAL.DAL_USER.CheckUser(usericon);
            if (dt.Rows.Count > 0)
            {
              
                DataRow dr = dt.Rows[0];

                usericon.usr_id = int.Parse(dr["usr_id"].ToString());
                DAL.DAL_GENERAL.Entered_user = DAL.DAL_USER.Get(usericon.usr_id);
                cbo_users.EditValue = usericon.usr_id;
                Program.local_setting_Save("last_user_login", cbo_users.EditValue.ToString());
                // is_exit must be false before Close, or FormClosed would also call open_fileAsync
                // with -2.
                is_exit = false;
                txt_login_password.Text = string.Empty;

                this.is_exit = false;


                // Hides the dialog at once while the main form starts opening the file.
                this.Opacity = 0;


                Program.main_form_refernce.open_fileAsync(0);
               
                this.Close();

            }
            else
            {
                // A failed check marks the password box with the error, and the dialog stays open.
                Program.Set_Error("تحقق من اسم المستخدم أو كلمة المرور من فضلك", txt_login_password);
                return;
            }
        }

        /// <summary>
        /// Shared by the close buttons on all three pages; setting is_exit makes FormClosed tell
        /// the main form that no file was opened.
        /// </summary>
        private void tsb_close_ItemClick(object sender, ItemClickEventArgs e)
        {
           is_exit = true;
            Close();
        }

        /// <summary>
        /// Going back to an earlier page hides the later pages, so they only reappear through the
        /// connect and open steps; the form title follows the page caption.
        /// </summary>
        private void tabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {

            if (tabPane1.SelectedPageIndex == 0 || tabPane1.SelectedPageIndex == 1)
                tabNavigationPage4.PageVisible = false;
            if (tabPane1.SelectedPageIndex == 0)
                tabNavigationPage3.PageVisible = false;

           this.Text= tabPane1.SelectedPage.Caption;
        }

        private void cbo_users_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_login_password.Text = string.Empty;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the Google Drive browser, then reconnects to show any database it added.
        /// </summary>
        private void btn_idreive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
            frm_idrive_browse frm = new frm_idrive_browse();
            frm.ShowDialog();

            tsb_connect_ItemClick(null, null);
        }

        private void guna2Button1_Click(object sender, EventArgs e)
        {

        }
    }
}
