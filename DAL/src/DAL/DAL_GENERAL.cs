using Google.Apis.Drive.v3;
using Google.Apis.Services;
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DAL
{
    /// <summary>
    /// The shared state of the program (the open company, the signed-in user, the tables loaded
    /// after login, the local settings of config.mdb) and the plain database helpers that every
    /// form and DAL class uses over MySQL.
    /// </summary>
    public static class DAL_GENERAL
    {
        #region الاتصال والحالة العامة

        /// <summary>
        /// The connection of the open company. frm_Files sets it on login and the main form sets it
        /// to null on logout.
        /// </summary>
        public static string str_connection_string;
        public static string remote_connection_string;
        public static string Access_str_connection_string = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.mdb") + ";Jet OLEDB:DATABASE Password=CONFIG_DB_PASSWORD";
        public static string db_name;
        public static string remote_db_name;
        /// <summary>
        /// The database version this program brings a company to (settings.app_ver); the upgrade
        /// form runs for older databases and newer ones are refused.
        /// </summary>
        public static int app_version = 83;
        /// <summary>
        /// The edition, read from config.mdb (table version_type) when the class is first used.
        /// </summary>
        public static string version_type = "";
        public static bool is_singel;
        public static string pc_name = Environment.MachineName;
        public static string GUID;
        public static string API_URL;
        public static string website_url = "";
        public static string cache_path = Path.Combine(Application.StartupPath, "cache");
        public static string sync_result = "";
        public static int Mycenter_id;
        public static int COMPANY_BRANCH_ID;
        public static string from_1drive_status = "";
        public static string from_3drive_status = "";
        public static HttpClient _client = new HttpClient();

        public static USER Entered_user = new USER();
        public static SETTING_GENERAL current_settings = new SETTING_GENERAL();
        public static SETTING_RESTURANT setting_resturant = new SETTING_RESTURANT();

        #endregion

        #region الجداول المشتركة

        public static DataTable dt_cur;
        public static DataTable dt_material;
        public static DataTable dt_accounts;
        public static DataTable dt_path;
        public static DataTable dt_unit1;
        public static DataTable dt_unit2;
        public static DataTable dt_type;
        public static DataTable dt_setting_layout;
        public static DataTable dt_setting_condition;
        public static DataTable dt_help_daily = new DataTable();
        public static DataTable DT_REMINDER;
        public static DataTable DT_ENDDATE = new DataTable();
        public static DataTable dt_currency_syria_price;
        public static string account_shortcuts = "-1";

        public static DataTable dt_local_settings;
        public static DataTable dt_local_size_location;
        public static DataTable dt_local_shortcuts;

        #endregion

        #region النسخ واللصق

        public static DataTable copy_items;
        public static BILL copy_bill;
        public static Debit copy_debit;
        public static Debit copy_voucher;
        public static Debit copy_Command;
        public static MANFACT copy_man_patern;

        #endregion

        /// <summary>
        /// Loads the local settings of this computer from config.mdb before anything reads them
        /// (the main form reads the style and the edition while it loads).
        /// </summary>
        static DAL_GENERAL()
        {
            try
            {
                dt_local_settings = Access_Select("select * from settings");
                dt_local_size_location = Access_Select("select * from form_setting");
                dt_local_shortcuts = Access_Select("select * from shortcuts");
                version_type = Access_Select("select * from version_type").Rows[0]["ty"].ToString();
                remote_connection_string = Remote_String(dt_local_settings.Select("set_name='remote_server'")[0]["set_value"].ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error loading local settings: " + ex.Message);
            }
        }

        /// <summary>
        /// The sync server's connection from the local setting remote_server: "1#host#user#password#database",
        /// a server as server_name names one and the server's own database; "" (no server) when empty.
        /// </summary>
        public static string Remote_String(string setting)
        {
            string[] r = setting.Split('#');
            return r.Length < 5 ? "" : new MySqlConnectionStringBuilder("CHARSET=utf8; pooling = false; convert zero datetime=True") { Server = r[1], UserID = r[2], Password = r[3], Database = r[4] }.ConnectionString;
        }

        public static MySqlConnection GetConnection()
        {
            return new MySqlConnection(str_connection_string);
        }

        #region القراءة

        /// <summary>
        /// Runs a query on the open company. The extra values go to the @parmN names of the query
        /// in their numeric order, so "@parm1,@parm2,@parm4" takes three values. An error reaches
        /// the caller.
        /// </summary>
        public static DataTable select(string sql, params object[] v)
        {
            DataTable dt = new DataTable();
            MySqlConnection con = new MySqlConnection(str_connection_string);
            try
            {
                MySqlCommand cmd = new MySqlCommand(sql, con);
                Add_Parms(cmd, v);
                con.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(dt);
            }
            finally
            {
                con.Close();
            }
            return dt;
        }

        /// <summary>
        /// As select, but an error gives an empty table instead of an exception.
        /// </summary>
        public static DataTable select_without_ex(string sql)
        {
            try
            {
                return select(sql);
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }

        public static DataTable Select(string sql)
        {
            return select(sql);
        }

        /// <summary>
        /// Calls a stored procedure that takes one parameter and returns its rows.
        /// </summary>
        public static DataTable Select(string procedure, string parm_name, object value)
        {
            DataTable dt = new DataTable();
            MySqlConnection con = new MySqlConnection(str_connection_string);
            try
            {
                MySqlCommand cmd = new MySqlCommand(procedure, con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue(parm_name, value ?? DBNull.Value);
                con.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(dt);
            }
            finally
            {
                con.Close();
            }
            return dt;
        }

        public static DataTable GetDataTable(string sql)
        {
            return select(sql);
        }

        public static DataTable get_DataTable_for_SQL(string sql)
        {
            return select(sql);
        }

        /// <summary>
        /// Runs a query on the linked company file (settings.db_link) on the same server.
        /// </summary>
        public static DataTable select_link(string sql)
        {
            MySqlConnectionStringBuilder sb = new MySqlConnectionStringBuilder(str_connection_string);
            sb.Database = current_settings.db_link;
            DataTable dt = new DataTable();
            MySqlConnection con = new MySqlConnection(sb.ConnectionString);
            try
            {
                con.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(sql, con);
                da.Fill(dt);
            }
            finally
            {
                con.Close();
            }
            return dt;
        }

        /// <summary>
        /// The settings row (name, app_ver, start_date, end_date, lock_date) of a company database
        /// on the server that the local setting server_name names, or null when the database has
        /// no such row.
        /// </summary>
        public static DataRow db_info_get(string db)
        {
            string str = "SERVER=localhost;UID='root';PASSWORD=''; pooling = false; convert zero datetime=True;";
            string server = dt_local_settings.Select("set_name='server_name'")[0]["set_value"].ToString();
            if (!server.Contains("localhost"))
            {
                string[] s = server.Split('#');
                str = "SERVER=" + s[1] + ";UID='" + s[2] + "';PASSWORD='" + s[3] + "'; pooling = false; convert zero datetime=True;";
            }
            DataTable dt = new DataTable();
            MySqlConnection con = new MySqlConnection(str);
            try
            {
                con.Open();
                MySqlDataAdapter da = new MySqlDataAdapter("select name,app_ver,start_date,end_date,lock_date from `" + db.Replace("`", "``") + "`.settings limit 1", con);
                da.Fill(dt);
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                con.Close();
            }
            if (dt.Rows.Count == 0)
                return null;
            return dt.Rows[0];
        }

        /// <summary>
        /// The next id of a table: the largest id plus one, or 1 for an empty table.
        /// </summary>
        public static int New_ID(string table, string id_column)
        {
            DataTable dt = select("select ifnull(max(`" + id_column + "`),0)+1 from `" + table + "`");
            return Convert.ToInt32(dt.Rows[0][0]);
        }

        /// <summary>
        /// The stored image location (material.image_url) of a material code, or "" when it has
        /// none.
        /// </summary>
        public static string Get_MAt_Image(string mat_code)
        {
            DataTable dt = select("select image_url from material where mat_code=@parm1", mat_code);
            if (dt.Rows.Count == 0)
                return "";
            return dt.Rows[0][0].ToString();
        }

        #endregion

        #region التنفيذ

        /// <summary>
        /// Runs one statement or a batch of statements. The extra values bind as in select. It
        /// gives false when the database reports an error.
        /// </summary>
        public static bool one_op(string sql, params object[] v)
        {
            MySqlConnection con = new MySqlConnection(str_connection_string);
            try
            {
                MySqlCommand cmd = new MySqlCommand(sql, con);
                Add_Parms(cmd, v);
                con.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (MySqlException)
            {
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Runs the statements in one transaction: all of them or none.
        /// </summary>
        private static bool Trans_op(params string[] sqls)
        {
            MySqlConnection con = new MySqlConnection(str_connection_string);
            con.Open();
            MySqlTransaction trans = con.BeginTransaction();
            try
            {
                foreach (string sql in sqls)
                {
                    MySqlCommand cmd = new MySqlCommand(sql, con, trans);
                    cmd.ExecuteNonQuery();
                }
                trans.Commit();
                return true;
            }
            catch (MySqlException)
            {
                trans.Rollback();
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        public static bool Multi_op(string sql1, string sql2)
        {
            return Trans_op(sql1, sql2);
        }

        public static bool Four_op(string sql1, string sql2, string sql3, string sql4)
        {
            return Trans_op(sql1, sql2, sql3, sql4);
        }

        public static void save(string sql)
        {
            one_op(sql);
        }

        public static void EXECUTE(string sql)
        {
            one_op(sql);
        }

        public static void ExecuteNew(string sql)
        {
            one_op(sql);
        }

        /// <summary>
        /// Runs a command whose connection (and transaction) the caller has opened, and gives the
        /// number of rows it changed.
        /// </summary>
        public static int Execute_command_finally(MySqlCommand _command)
        {
            return _command.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets the value of a parameter the caller has added; null is sent as NULL.
        /// </summary>
        public static void cmd_Add_Param(DbParameter parameter, object value)
        {
            parameter.Value = value ?? DBNull.Value;
        }

        /// <summary>
        /// Binds the values to the @parmN names of the command text in their numeric order.
        /// </summary>
        private static void Add_Parms(MySqlCommand cmd, object[] v)
        {
            if (v == null || v.Length == 0)
                return;
            List<string> names = Regex.Matches(cmd.CommandText, @"@parm(\d+)", RegexOptions.IgnoreCase)
                .Cast<Match>()
                .OrderBy(m => int.Parse(m.Groups[1].Value))
                .Select(m => m.Value.ToLower())
                .Distinct()
                .ToList();
            for (int i = 0; i < v.Length && i < names.Count; i++)
                cmd.Parameters.AddWithValue(names[i], v[i] ?? DBNull.Value);
        }

        #endregion

        #region الاعدادات المحلية

        /// <summary>
        /// Runs a query on the local settings file config.mdb.
        /// </summary>
        public static DataTable Access_Select(string sql)
        {
            DataTable dt = new DataTable();
            OleDbConnection con = new OleDbConnection(Access_str_connection_string);
            try
            {
                OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
                con.Open();
                da.Fill(dt);
            }
            finally
            {
                con.Close();
            }
            return dt;
        }

        #endregion

        #region الصور والتخزين السحابي

        /// <summary>
        /// Puts a material's picture where the website serves it from (imagemat/&lt;code&gt;). The
        /// vendor's web server is not part of the program: here the "site" is the folder
        /// imagemat under cache_path.
        /// </summary>
        public static void upload_full_image(string mat_code, string path)
        {
            string folder = Path.Combine(cache_path, "imagemat");
            Directory.CreateDirectory(folder);
            File.Copy(path, Path.Combine(folder, mat_code + Path.GetExtension(path)), true);
        }

        /// <summary>
        /// Checks the link to Google Drive and leaves the result in from_1drive_status (the
        /// account) and from_3drive_status (connected or not).
        /// </summary>
        public static void connectGoogleToDrive()
        {
            try
            {
                DriveService service = new DriveService(new BaseClientService.Initializer() { ApplicationName = "PELRIMEX" });
                AboutResource.GetRequest req = service.About.Get();
                req.Fields = "user(emailAddress, displayName)";
                Google.Apis.Drive.v3.Data.About about = req.ExecuteAsync().Result;
                from_1drive_status = about.User.EmailAddress ?? about.User.DisplayName;
                from_3drive_status = "متصل";
            }
            catch (Exception ex)
            {
                from_1drive_status = ex.Message;
                from_3drive_status = "غير متصل";
            }
        }

        #endregion

        #region العملات والتنسيق

        /// <summary>
        /// An amount rounded to the decimals of its currency (cur_accourt) and written with the
        /// currency's format (cur_formate).
        /// </summary>
        public static string Currency_Value_Get(decimal value, int cur_id)
        {
            DataRow cur = dt_cur.Select("cur_id=" + cur_id.ToString())[0];
            int accourt = Convert.ToInt32(cur["cur_accourt"]);
            return Format_Value(cur["cur_formate"].ToString(), Math.Round(value, accourt));
        }

        /// <summary>
        /// An exchange price rounded and written as the settings say (ACCOURT_EQUAL).
        /// </summary>
        public static string Equal_Value_Get(decimal value)
        {
            return Format_Value(current_settings.ACCOURT_EQUAL_FORMATE, Math.Round(value, current_settings.ACCOURT_EQUAL));
        }

        /// <summary>
        /// A quantity rounded and written as the settings say (ACCOURT_QUNTITY).
        /// </summary>
        public static string Quntity_Value_Get(decimal value)
        {
            return Format_Value(current_settings.ACCOURT_QUNTITY_FORMATE, Math.Round(value, current_settings.ACCOURT_QUNTITY));
        }

        /// <summary>
        /// The formats are kept as "{0:#,##0.##}"; a bare pattern such as "#,##0.##" is taken too.
        /// </summary>
        private static string Format_Value(string format, decimal value)
        {
            if (string.IsNullOrEmpty(format))
                return value.ToString();
            if (format.Contains("{0"))
                return string.Format(format, value);
            return value.ToString(format);
        }

        /// <summary>
        /// The number a formatted amount stands for ("1,250.5" gives 1250.5); an empty text gives 0.
        /// </summary>
        public static decimal CurrencyFromTextToNum(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return 0;
            return decimal.Parse(text);
        }

        /// <summary>
        /// The number in a text box, or null when the box is empty or holds no number.
        /// </summary>
        public static decimal? GetValueNull(string text)
        {
            decimal d;
            if (decimal.TryParse(text, out d))
                return d;
            return null;
        }

        public static decimal? DecNull(string text)
        {
            return GetValueNull(text);
        }

        public static DateTime? DateTimeNull(string text)
        {
            DateTime d;
            if (DateTime.TryParse(text, out d))
                return d;
            return null;
        }

        public static int return_Int(string text)
        {
            int i;
            int.TryParse(text, out i);
            return i;
        }

        public static DateTime return_Date(string text)
        {
            DateTime d;
            DateTime.TryParse(text, out d);
            return d;
        }

        /// <summary>
        /// The first run of digits in a text ("125 - الصندوق" gives "125"), or "-1" when it has
        /// none.
        /// </summary>
        public static string get_num(string text)
        {
            Match m = Regex.Match(text ?? "", @"\d+");
            if (m.Success)
                return m.Value;
            return "-1";
        }

        #endregion

        #region مفتاح الحماية

        /// <summary>
        /// The licence check against the protection key (dongle). These machines have no key, so
        /// the check answers false; asked to, it tells the user that the key was not found.
        /// </summary>
        public static bool Check_dongle(bool show_message)
        {
            if (show_message)
                MessageBox.Show("لم يتم العثور على مفتاح الحماية", "مفتاح الحماية", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        #endregion
    }
}
