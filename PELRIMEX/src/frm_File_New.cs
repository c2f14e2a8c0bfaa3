using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DAL;
using MySql.Data.MySqlClient;

namespace PELRIMEX
{
    /// <summary>
    /// Creates a company: a new database on the server the company list reads, named with the
    /// prefix that list shows, filled from db/schema.sql beside the program, with its settings row
    /// carrying the name and the financial period typed. Opening it from the list then brings it
    /// up to the program's version (frm_Update_DataBase).
    /// </summary>
    public partial class frm_File_New : DevExpress.XtraEditors.XtraForm
    {
        DataTable dt_files;

        public frm_File_New(DataTable dt_files)
        {
            InitializeComponent();
            this.dt_files = dt_files;
            dt_start.Value = new DateTime(DateTime.Now.Year, 1, 1);
            dt_end.Value = new DateTime(DateTime.Now.Year, 12, 31);
        }

        private void btn_create_Click(object sender, EventArgs e)
        {
            string name = txt_name.Text.Trim();
            if (name == string.Empty)
            {
                Program.Message_Error(this, "يرجى ادخال اسم الملف");
                return;
            }
            if (dt_files.Select("name='" + name.Replace("'", "''") + "'").Length > 0)
            {
                Program.Message_Error(this, "يوجد ملف بنفس الاسم");
                return;
            }
            if (dt_end.Value.Date < dt_start.Value.Date)
            {
                Program.Message_Error(this, "تاريخ نهاية الفترة قبل تاريخ بدايتها");
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                Create(New_DB_Name(), name, dt_start.Value.Date, dt_end.Value.Date);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Program.Message_Error(this, ex.Message);
                return;
            }
            Cursor = Cursors.Default;
            Program.Message_information(this, "تم انشاء الملف: " + name);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A database name the company list shows: its prefix ("phra" for the pharmacy edition,
        /// "elderen" for the others) and the time of creation.
        /// </summary>
        public static string New_DB_Name()
        {
            string pre = "elderen";
            if (DAL_GENERAL.version_type == "pharmcey")
                pre = "phra";
            return pre + "_" + DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The connection string of a database (or of the server alone when db is null) on the
        /// server the company list connects to, as db_info_get reads it: the local setting
        /// server_name, "localhost" or "1#server#user#password".
        /// </summary>
        public static string Server_String(string db)
        {
            MySqlConnectionStringBuilder sb = new MySqlConnectionStringBuilder("SERVER=localhost;UID=root;PASSWORD=''");
            string server = Program.local_Setting_get("server_name");
            if (!server.Contains("localhost"))
            {
                string[] sp = server.Split('#');
                sb.Server = sp[1];
                sb.UserID = sp[2];
                sb.Password = sp[3];
            }
            sb.Database = db ?? "";
            sb.CharacterSet = "utf8mb4";
            sb.Pooling = false;
            sb.ConvertZeroDateTime = false;
            sb.AllowZeroDateTime = true;
            sb.AllowUserVariables = true;
            // CHAR(36) columns (the guids) are read as the text they hold.
            sb.OldGuids = true;
            sb.DefaultCommandTimeout = 600;
            return sb.ConnectionString;
        }

        /// <summary>Runs a script of statements (DELIMITER lines allowed) in a database.</summary>
        public static void Run_Script(string db, string sql)
        {
            using (MySqlConnection con = new MySqlConnection(Server_String(db)))
            {
                con.Open();
                new MySqlScript(con, sql).Execute();
            }
        }

        /// <summary>Runs one statement on the server, outside any database.</summary>
        public static void Server_Execute(string sql)
        {
            using (MySqlConnection con = new MySqlConnection(Server_String(null)))
            {
                con.Open();
                new MySqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        public static void Create(string db_name, string name, DateTime start_date, DateTime end_date)
        {
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "schema.sql"));
            Server_Execute("CREATE DATABASE `" + db_name.Replace("`", "``") + "` CHARACTER SET utf8mb4");
            try
            {
                Run_Script(db_name, schema);
                using (MySqlConnection con = new MySqlConnection(Server_String(db_name)))
                {
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand("update settings set name=@name,company_name=@name,start_date=@start,end_date=@end", con);
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@start", start_date);
                    cmd.Parameters.AddWithValue("@end", end_date);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                // A half-made company is not left in the list.
                Server_Execute("DROP DATABASE IF EXISTS `" + db_name.Replace("`", "``") + "`");
                throw;
            }
        }
    }
}
