/*
 * Tests local settings kept in config.mdb by calling static methods of PELRIMEX.Program through
 * reflection with Run. The first test copies config.mdb to a temp file and keeps the in-memory
 * style and window-size values. It restores all of them afterwards, whatever the assertions do.
 * The second test points the Access connection string at a folder that does not exist, so the
 * shortcut save must fail and report it.
 */
using DAL;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class SettingsTests
    {
        /// <summary>
        /// Looked up by full name from MainForm's assembly; a wrong name yields null and Run then
        /// throws.
        /// </summary>
        static readonly Type Program = typeof(MainForm).Assembly.GetType("PELRIMEX.Program");

        static object Run(string method, params object[] args)
        {
            // The target is null because the methods are static; GetMethod matches by name alone.
            return Program.GetMethod(method).Invoke(null, args);
        }

        // Local settings (config.mdb): a changed setting and a window's size, saved as the main form
        // saves them, are read back from config.mdb as the next start reads it.
        [Fact]
        public void A_changed_setting_and_window_size_are_written_to_config_mdb_and_read_at_the_next_start()
        {
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.mdb"), copy = Path.GetTempFileName();
            File.Copy(config, copy, true);
            string style = (string)Run("local_Setting_get", "style");
            DataRow size = DAL_GENERAL.dt_local_size_location.Select("form_name='frm_Account_Age'")[0];
            // The row's values are kept so the window size can be put back in memory after the
            // test.
            object[] kept = size.ItemArray;
            try
            {
                // The order matters: the style and the window's place are first recorded in
                // memory, then Save_Settings writes them to config.mdb.
                Run("local_setting_Save", "style", "Office 2019 Black");
                using (var window = new Form { Name = "frm_Account_Age", StartPosition = FormStartPosition.Manual, Location = new Point(40, 30), Size = new Size(900, 500) })
                    Run("form_Location_Save", window);
                using (var main = new MainForm())
                    main.Save_Settings();

                DataTable settings = DAL_GENERAL.Access_Select("select * from settings");
                DataTable sizes = DAL_GENERAL.Access_Select("select * from form_setting");
                Assert.Equal("Office 2019 Black", settings.Select("set_name='style'")[0]["set_value"]);
                // Sizes are stored as "width,height" text, so the 900 × 500 window reads back as
                // "900,500".
                Assert.Equal("900,500", sizes.Select("form_name='frm_Account_Age'")[0]["form_size"]);
                Assert.Equal("40,30", sizes.Select("form_name='frm_Account_Age'")[0]["form_location"]);
            }
            finally
            {
                // Memory is restored first, then the saved file copy replaces config.mdb and the
                // copy is deleted.
                Run("local_setting_Save", "style", style);
                size.ItemArray = kept;
                File.Copy(copy, config, true);
                File.Delete(copy);
            }
        }

        // Local settings → shortcuts (frm_Setting_Shortcut, page 1): a save that cannot open
        // config.mdb tells the user so.
        [Fact]
        public void Saving_shortcuts_that_cannot_reach_config_mdb_shows_the_error()
        {
            string kept = DAL_GENERAL.Access_str_connection_string;
            DAL_GENERAL.Access_str_connection_string = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(Path.GetTempPath(), "no-such-folder", "config.mdb");
            try
            {
                using (var frm = new frm_Setting_Shortcut(1))
                {
                    frm.Show();
                    // Answering returns the message box's text, or null when no box appeared, so
                    // NotNull shows the user was told.
                    Assert.NotNull(Ledger.Answering(() => Stock.Call(frm, "tsb_save_ItemClick", null, null)));
                }
            }
            finally { DAL_GENERAL.Access_str_connection_string = kept; }
        }
    }
}
