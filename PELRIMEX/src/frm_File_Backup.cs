/*
 * Runs a backup as soon as the dialog appears. The Shown handler calls Backup for the open
 * database, then records the chosen folder and the time both in the settings table and in
 * DAL_GENERAL.current_settings. Backup reads the server's catalog once. It writes each base
 * table's definition followed by its rows through Write_Rows, which turns values into literals
 * with Sql_Value, then the held-back views in dependency order, then the triggers. The form closes
 * itself after one attempt, whether the backup succeeded or failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DAL;
using MySql.Data.MySqlClient;
using MySql.Data.Types;

namespace PELRIMEX
{
    /// <summary>
    /// Writes the open company to a .tad backup file and keeps the folder and the date in the
    /// settings (backup_path, backup_date). A .tad file is an SQL script of the database, written
    /// by Backup: the tables (SHOW CREATE TABLE) with their rows as INSERTs, then the views and
    /// the triggers; frm_File_Restore runs it into an empty database.
    /// </summary>
    public partial class frm_File_Backup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// folder is what gets saved to the settings; file is the path the script is written to and
        /// is shown in lbl_file.
        /// </summary>
        string folder;
        string file;

        public frm_File_Backup(string folder, string file)
        {
            InitializeComponent();
            this.folder = folder;
            this.file = file;
            lbl_file.Text = file;
        }

        private void frm_File_Backup_Shown(object sender, EventArgs e)
        {
            // Forces the labels to paint before the backup blocks the UI thread for its whole run.
            Refresh();
            Cursor = Cursors.WaitCursor;
            try
            {
                // The settings are written only after Backup returns, so a failed backup leaves
                // backup_path and backup_date unchanged.
                Backup(DAL_GENERAL.db_name, file);
                DateTime now = DateTime.Now;
                // Backslashes in the folder are stored as '#', so C:\B\x is kept as C:#B#x. The
                // in-memory settings get the same encoded form so that both agree.
                DAL_GENERAL.one_op("update settings set backup_path=@parm1,backup_date=@parm2", folder.Replace("\\", "#"), now);
                DAL_GENERAL.current_settings.backup_path = folder.Replace("\\", "#");
                DAL_GENERAL.current_settings.backup_date = now;
                Cursor = Cursors.Default;
                Program.Message_information(this, "تم انشاء النسخة الاحتياطية: " + file);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Program.Message_Error(this, ex.Message);
            }
            Close();
        }

        static string Quote(string name)
        {
            // Embedded backticks are doubled, so a`b becomes `a``b`.
            return "`" + name.Replace("`", "``") + "`";
        }

        static DataTable Query(MySqlConnection con, string sql)
        {
            DataTable dt = new DataTable();
            new MySqlDataAdapter(sql, con).Fill(dt);
            return dt;
        }

        /// <summary>A CREATE statement without its DEFINER, so it loads under any user.</summary>
        static string No_Definer(string create)
        {
            return Regex.Replace(create, @"DEFINER=`[^`]*`@`[^`]*`\s*", "");
        }

        /// <summary>A value as an SQL literal.</summary>
        static string Sql_Value(object v)
        {
            // Both a null reference and DBNull become the NULL keyword.
            if (v == null || v is DBNull)
                return "NULL";
            if (v is byte[])
            {
                byte[] b = (byte[])v;
                // Bytes are written as a hex literal, so {0x01,0xAB} gives 0x01AB. An empty array
                // has no hex form, so it becomes ''.
                return b.Length == 0 ? "''" : "0x" + BitConverter.ToString(b).Replace("-", "");
            }
            if (v is bool)
                return (bool)v ? "1" : "0";
            if (v is MySqlDateTime)
            {
                MySqlDateTime md = (MySqlDateTime)v;
                // A zero or otherwise invalid date cannot become a DateTime, so it is written as
                // the zero literal. A valid one goes through the DateTime branch below.
                return md.IsValidDateTime ? Sql_Value(md.GetDateTime()) : "'0000-00-00 00:00:00'";
            }
            if (v is DateTime)
                return "'" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
            if (v is TimeSpan)
            {
                TimeSpan t = (TimeSpan)v;
                // The hours come from TotalHours, so values past one day are kept: -1.02:05:00
                // gives '-26:05:00.000000'. The sign is added once and the rest is formatted from
                // the absolute value.
                return "'" + (t < TimeSpan.Zero ? "-" : "") + ((int)t.Duration().TotalHours).ToString(CultureInfo.InvariantCulture) + t.Duration().ToString(@"\:mm\:ss\.ffffff", CultureInfo.InvariantCulture) + "'";
            }
            // "R" round-trips the exact value, and the invariant culture keeps '.' as the decimal
            // separator.
            if (v is float)
                return ((float)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is double)
                return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is decimal || v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong)
                return Convert.ToString(v, CultureInfo.InvariantCulture);
            // Everything else, strings included, is quoted after MySqlHelper escapes it.
            return "'" + MySqlHelper.EscapeString(v.ToString()) + "'";
        }

        /// <summary>The rows of a table as INSERT statements of about a megabyte each.</summary>
        static void Write_Rows(MySqlConnection con, StreamWriter w, string table)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT * FROM " + Quote(table), con);
            using (MySqlDataReader r = cmd.ExecuteReader())
            {
                string head = null;
                StringBuilder sb = new StringBuilder();
                // One buffer is reused for every row; string.Join consumes it before the next Read
                // overwrites it.
                object[] values = new object[r.FieldCount];
                while (r.Read())
                {
                    // The header is built from the first row's column names, so an empty table
                    // produces no INSERT at all.
                    if (head == null)
                    {
                        string[] cols = new string[r.FieldCount];
                        for (int i = 0; i < cols.Length; i++)
                            cols[i] = Quote(r.GetName(i));
                        head = "INSERT INTO " + Quote(table) + " (" + string.Join(",", cols) + ") VALUES ";
                    }
                    r.GetValues(values);
                    string row = "(" + string.Join(",", values.Select(Sql_Value)) + ")";
                    // The batch is flushed before this row if adding it would pass 1,000,000
                    // characters, not bytes. The sb.Length check means a single oversized row
                    // still forms its own statement instead of an empty one being written.
                    if (sb.Length > 0 && sb.Length + row.Length > 1000000)
                    {
                        w.WriteLine(sb.Append(";").ToString());
                        sb.Clear();
                    }
                    // The first row after a flush starts with the INSERT header; later rows start
                    // with a comma.
                    sb.Append(sb.Length == 0 ? head : ",").Append(row);
                }
                // Writes the last partial batch, if any.
                if (sb.Length > 0)
                    w.WriteLine(sb.Append(";").ToString());
            }
        }

        /// <summary>Writes a database to a .tad file.</summary>
        public static void Backup(string db_name, string file)
        {
            using (MySqlConnection con = new MySqlConnection(frm_File_New.Server_String(db_name)))
            using (StreamWriter w = new StreamWriter(file, false, new UTF8Encoding(false)))
            {
                con.Open();
                w.WriteLine("-- PELRIMEX backup of " + db_name + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                w.WriteLine("SET NAMES utf8mb4;");
                // Foreign key checks are off so tables can be created and filled in catalog order
                // whatever they reference. NO_AUTO_VALUE_ON_ZERO keeps a stored 0 in an
                // auto-increment column as 0.
                w.WriteLine("SET FOREIGN_KEY_CHECKS=0;");
                w.WriteLine("SET SQL_MODE='NO_AUTO_VALUE_ON_ZERO';");
                Dictionary<string, string> views = new Dictionary<string, string>();
                // Column 0 holds the name and column 1 the type. Views are held back until every
                // table and its data are written.
                foreach (DataRow t in Query(con, "SHOW FULL TABLES").Rows)
                {
                    string name = t[0].ToString();
                    if (t[1].ToString() == "VIEW")
                    {
                        views.Add(name, No_Definer(Query(con, "SHOW CREATE VIEW " + Quote(name)).Rows[0][1].ToString()));
                        continue;
                    }
                    // Column 1 of SHOW CREATE TABLE is the CREATE text; each table's CREATE goes
                    // directly before its rows.
                    w.WriteLine(Query(con, "SHOW CREATE TABLE " + Quote(name)).Rows[0][1] + ";");
                    Write_Rows(con, w, name);
                }
                // A view comes after the views it reads.
                while (views.Count > 0)
                {
                    // Picks a remaining view whose text names no other remaining view in
                    // backticks, so if v1 reads `v2`, v2 is written first. If every remaining view
                    // names another, the first is taken so the loop always ends.
                    string next = views.Keys.FirstOrDefault(v => !views.Keys.Any(o => o != v && views[v].Contains(Quote(o))));
                    if (next == null)
                        next = views.Keys.First();
                    w.WriteLine(views[next] + ";");
                    views.Remove(next);
                }
                // Triggers come after all the data, so the INSERTs above do not fire them when the
                // script is run.
                foreach (DataRow tr in Query(con, "SHOW TRIGGERS").Rows)
                {
                    string create = Query(con, "SHOW CREATE TRIGGER " + Quote(tr["Trigger"].ToString())).Rows[0]["SQL Original Statement"].ToString();
                    // The DELIMITER lines let the semicolons inside the trigger body stay within
                    // one statement, which ends with ;;.
                    w.WriteLine("DELIMITER ;;");
                    w.WriteLine(No_Definer(create) + ";;");
                    w.WriteLine("DELIMITER ;");
                }
            }
        }
    }
}
