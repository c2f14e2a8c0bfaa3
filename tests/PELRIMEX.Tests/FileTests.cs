/*
 * Tests of the company file menu against MySQL: creating, backing up and restoring companies to
 * .tad files, the automatic backup, the company list, password change and the restore password
 * check. Each test works in a temporary database with a random name and drops it in finally, so a
 * failed test leaves nothing behind. Results are checked with direct MySQL queries through
 * frm_File_New.Server_String. The nested UI class reads a form's private controls, calls its
 * handlers and answers the modal dialogs the code shows.
 */
using DAL;
using MODEL;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class FileTests
    {
        /// <summary>
        /// The fiscal period given to every company these tests create.
        /// </summary>
        static readonly DateTime Start = new DateTime(2026, 1, 1), End = new DateTime(2026, 12, 31);

        static string Scratch()
        {
            // Eight random hex characters keep each test's database name distinct from other runs.
            return "elderen_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        static void Drop(string db)
        {
            // IF EXISTS lets finally blocks call this even when the database was never created;
            // the backticks quote the name.
            frm_File_New.Server_Execute("DROP DATABASE IF EXISTS `" + db + "`");
        }

        static object Scalar(string db, string sql)
        {
            using (var con = new MySql.Data.MySqlClient.MySqlConnection(frm_File_New.Server_String(db)))
            {
                con.Open();
                // Opens its own connection for each query and returns the first column of the
                // first row.
                return new MySql.Data.MySqlClient.MySqlCommand(sql, con).ExecuteScalar();
            }
        }

        // Backup and restore (file menu): a company backed up to a .tad file, then changed, comes back
        // from that file as it was when backed up.
        [Fact]
        public void A_restored_backup_brings_the_company_back_without_the_later_change()
        {
            string db = Scratch(), file = Path.Combine(Path.GetTempPath(), db + ".tad");
            try
            {
                frm_File_New.Create(db, "شركة النسخ", Start, End);
                frm_File_Backup.Backup(db, file);
                // Both the company name and the stores are changed after the backup; the restore
                // must bring back the name and store 1.
                frm_File_New.Run_Script(db, "update settings set name='بعد النسخ'; delete from dt_store;");

                frm_File_Restore.Restore(db, file);

                Assert.Equal("شركة النسخ", DAL_GENERAL.db_info_get(db)["name"].ToString());
                Assert.Equal("المستودع الرئيسي", Scalar(db, "select str_name from dt_store where str_id=1"));
            }
            finally
            {
                Drop(db);
                File.Delete(file);
            }
        }

        // Backup and restore: every table, view and trigger of an opened, upgraded company comes back
        // from its .tad file with the same rows.
        [Fact]
        public void A_backup_restored_into_a_new_company_holds_every_table_view_and_trigger_as_they_were()
        {
            string source = DAL_GENERAL.db_name, db = Scratch(), file = Path.Combine(Path.GetTempPath(), db + ".tad");
            try
            {
                frm_File_Backup.Backup(source, file);
                // The open company is restored into a new database, and that database is then
                // compared with the source.
                frm_File_Restore.Restore(db, file);

                foreach (string kind in new[] { "BASE TABLE", "VIEW" })
                {
                    // Each side's table or view names are joined in sorted order, so equal strings
                    // mean the same set of names.
                    string names = "select group_concat(table_name order by table_name) from information_schema.tables where table_type='" + kind + "' and table_schema=";
                    Assert.Equal(Scalar(source, names + "database()"), Scalar(db, names + "database()"));
                }
                string triggers = "select group_concat(trigger_name order by trigger_name) from information_schema.triggers where trigger_schema=database()";
                Assert.Equal(Scalar(source, triggers), Scalar(db, triggers));
                DataTable tables = new DataTable();
                using (var con = new MySql.Data.MySqlClient.MySqlConnection(frm_File_New.Server_String(source)))
                    new MySql.Data.MySqlClient.MySqlDataAdapter("show full tables where table_type='BASE TABLE'", con).Fill(tables);
                foreach (DataRow t in tables.Rows)
                {
                    // CHECKSUM TABLE returns the table name and its checksum; equal checksums in
                    // column 1 mean the restored table holds the same rows.
                    string sum = "checksum table `" + t[0] + "`";
                    using (var a = new MySql.Data.MySqlClient.MySqlConnection(frm_File_New.Server_String(source)))
                    using (var b = new MySql.Data.MySqlClient.MySqlConnection(frm_File_New.Server_String(db)))
                    {
                        DataTable x = new DataTable(), y = new DataTable();
                        new MySql.Data.MySqlClient.MySqlDataAdapter(sum, a).Fill(x);
                        new MySql.Data.MySqlClient.MySqlDataAdapter(sum, b).Fill(y);
                        Assert.True(x.Rows[0][1].Equals(y.Rows[0][1]), "table " + t[0] + " differs after the restore");
                    }
                }
            }
            finally
            {
                Drop(db);
                File.Delete(file);
            }
        }

        // Backup and restore: a file that is no backup is refused before the company is touched.
        [Fact]
        public void A_file_that_is_no_backup_is_refused_and_the_company_is_kept()
        {
            string db = Scratch(), file = Path.Combine(Path.GetTempPath(), db + ".tad");
            try
            {
                frm_File_New.Create(db, "شركة باقية", Start, End);
                File.WriteAllText(file, "not a backup");

                // The restore must throw InvalidDataException, and the company's name afterwards
                // shows that nothing was changed first.
                Assert.Throws<InvalidDataException>(() => frm_File_Restore.Restore(db, file));
                Assert.Equal("شركة باقية", DAL_GENERAL.db_info_get(db)["name"].ToString());
            }
            finally
            {
                Drop(db);
                File.Delete(file);
            }
        }

        // Automatic backup on exit (frm_backup_auto): the open company is written to the automatic
        // backup folder and the backup date moves on.
        [Fact]
        public void The_automatic_backup_writes_the_open_company_to_its_folder_and_moves_the_backup_date()
        {
            string folder = Path.Combine(Path.GetTempPath(), Scratch()), kept = DAL_GENERAL.current_settings.backup_auto_path;
            Directory.CreateDirectory(folder);
            try
            {
                // The backup date is set to a past day, so the assertion that it equals today
                // shows the backup moved it.
                DAL_GENERAL.one_op("update settings set backup_date=@parm1", new DateTime(2026, 1, 1));
                // The shared settings object is pointed at the temporary folder and restored in
                // finally, because later tests in the collection read it.
                DAL_GENERAL.current_settings.backup_auto_path = folder;
                using (var auto = new frm_backup_auto())
                    auto.ShowDialog();

                string tad = Directory.GetFiles(folder, "*.TAD").Single();
                // The .TAD file is a SQL script, so it must contain the settings table's CREATE
                // statement.
                Assert.Contains("CREATE TABLE `settings`", File.ReadAllText(tad));
                Assert.Equal(DateTime.Now.Date, Convert.ToDateTime(DAL_GENERAL.select("select backup_date from settings").Rows[0][0]).Date);
            }
            finally
            {
                DAL_GENERAL.current_settings.backup_auto_path = kept;
                Directory.Delete(folder, true);
            }
        }

        // Company list (frm_Files): a new company is listed by its name, and deleting it from the list
        // drops its database.
        [Fact]
        public void A_company_is_listed_by_its_name_and_deleted_from_the_list()
        {
            // The connection string is saved and put back in finally, in case the list's handlers
            // change it.
            string db = Scratch(), connection = DAL_GENERAL.str_connection_string;
            frm_File_New.Create(db, "شركة للحذف", Start, End);
            try
            {
                using (var files = new frm_Files(false))
                {
                    UI.Call(files, "tsb_connect_ItemClick", null, null);
                    var grid = UI.Get<DevExpress.XtraGrid.Views.Grid.GridView>(files, "gridView1");
                    // Single() fails if the new database is missing from the list or listed twice.
                    int row = Enumerable.Range(0, grid.RowCount).Single(i => grid.GetRowCellValue(i, "db_name").ToString() == db);
                    Assert.Equal("شركة للحذف", grid.GetRowCellValue(row, "name"));

                    grid.FocusedRowHandle = row;
                    // The delete confirmation dialog is answered by pressing its delete button
                    // while the list's handler waits on it.
                    using (UI.Answer<frm_File_Delete>(f => UI.Call(f, "btn_delete_Click", null, EventArgs.Empty)))
                        UI.Call(files, "btn_delete_ItemClick", null, null);

                    UI.Call(files, "tsb_connect_ItemClick", null, null);
                    Assert.DoesNotContain(Enumerable.Range(0, grid.RowCount), i => grid.GetRowCellValue(i, "db_name").ToString() == db);
                    // db_info_get returns null once the database has been dropped.
                    Assert.Null(DAL_GENERAL.db_info_get(db));
                }
            }
            finally
            {
                DAL_GENERAL.str_connection_string = connection;
                Drop(db);
            }
        }

        // Change password (file menu): the new password opens the next login and the old one no longer
        // does; a wrong current password or an unconfirmed new one changes nothing.
        [Fact]
        public void A_changed_password_holds_from_the_next_login_and_a_wrong_or_unconfirmed_one_is_refused()
        {
            int admin = DAL_GENERAL.Entered_user.usr_id;
            // A login succeeds when CheckUser returns exactly one row for admin with the given
            // password.
            Func<string, bool> login = p => DAL_USER.CheckUser(new USER { usr_name = "admin", usr_password = p }).Rows.Count == 1;
            Action<string, string, string> change = (old, pass, confirm) =>
            {
                using (var frm = new frm_ChangePassword(admin))
                using (UI.Answer<frm_Message>(m => m.Close()))
                {
                    UI.Get<Control>(frm, "txt_old").Text = old;
                    UI.Get<Control>(frm, "txt_new").Text = pass;
                    UI.Get<Control>(frm, "txt_confirm").Text = confirm;
                    UI.Call(frm, "btn_ok_Click", null, EventArgs.Empty);
                }
            };
            try
            {
                // A wrong current password and then a mismatched confirmation must both leave the
                // empty password in place.
                change("wrong", "sr1", "sr1");
                change("", "sr1", "sr2");
                Assert.True(login(""));

                change("", "sr1", "sr1");
                Assert.True(login("sr1"));
                Assert.False(login(""));
            }
            finally
            {
                // The admin password is reset to empty in finally, because other tests (for
                // example, the restore password check) log in with the empty password.
                DAL_GENERAL.one_op("update users set usr_password='' where usr_id=@parm1", admin);
            }
        }

        // Restore over the open company (MainForm) asks the logged-in user's password first.
        [Fact]
        public void Restoring_over_the_open_company_needs_the_users_password()
        {
            Func<string, bool> check = p =>
            {
                using (var frm = new frm_File_Restore_Password(DAL_GENERAL.db_name))
                using (UI.Answer<frm_Message>(m => m.Close()))
                {
                    UI.Get<Control>(frm, "txt_password").Text = p;
                    UI.Call(frm, "btn_ok_Click", null, EventArgs.Empty);
                    // frm.check holds the form's verdict after the OK handler has run.
                    return frm.check;
                }
            };
            Assert.False(check("wrong"));
            Assert.True(check(""));
        }

        /// <summary>Drives the forms as a user would: their controls, their handlers and their dialogs.</summary>
        internal static class UI
        {
            /// <summary>
            /// Reads a private instance field of the form's own type; a name that is not found
            /// makes GetField return null, and the call then throws NullReferenceException.
            /// </summary>
            public static T Get<T>(object form, string field)
            {
                return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            }

            public static void Call(object form, string handler, object sender, EventArgs e)
            {
                try
                {
                    // The handler must take two parameters, a sender and an EventArgs; public
                    // handlers are found as well.
                    form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, new[] { sender, e });
                }
                catch (TargetInvocationException ex)
                {
                    // The handler's own exception is rethrown instead of the reflection wrapper,
                    // so Assert.Throws and test failures see the real exception type.
                    throw ex.InnerException;
                }
            }

            /// <summary>Answers each dialog of type T that the code shows modally, until disposed.</summary>
            public static IDisposable Answer<T>(Action<T> answer) where T : Form
            {
                // A WinForms Timer ticks on the UI thread whenever messages are pumped, which
                // includes the modal loop of a dialog the code under test is waiting on.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because the answer may close forms and change
                    // OpenForms while it is being enumerated.
                    foreach (T f in Application.OpenForms.OfType<T>().Where(f => f.Visible && f.Modal).ToList())
                        answer(f);
                };
                timer.Start();
                // The timer is returned as the IDisposable, so disposing it at the end of a using
                // block stops the answering.
                return timer;
            }
        }
    }
}
