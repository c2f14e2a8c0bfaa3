using DAL;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

// In namespace PELRIMEX, which every form that calls it is in: three of them (MainForm.LanlanexSync,
// frm_Store_Bills, frm_online_archive) do not import DAL.
namespace PELRIMEX
{
    /// <summary>
    /// Sync between the company's local database and its copy on the sync server. The server is
    /// the one DAL_GENERAL.remote_connection_string names (a setting, no fixed address): its
    /// company table links a serial to the copy's database (company.db_name); the copy is that
    /// database on the same server (DAL_GENERAL.remote_db_name). A row's sync flag is 0 while it
    /// has changes the other side has not taken; uploading or downloading a row sets it to 1 on
    /// both sides. Deletions travel through the audit table (table_name, op_guid, sync) by guid.
    /// A remote call that fails (no server, no network) answers false or an empty table and adds
    /// its message to DAL_GENERAL.sync_result, so a sync run never stops the program.
    /// </summary>
    public static class MySqlSync
    {
        #region connections
        static string Company_Connection()
        {
            return DAL_GENERAL.remote_connection_string;
        }
        static string Remote_Connection()
        {
            MySqlConnectionStringBuilder b = new MySqlConnectionStringBuilder(DAL_GENERAL.remote_connection_string ?? "");
            b.Database = DAL_GENERAL.remote_db_name ?? "";
            return b.ConnectionString;
        }
        static void Note(Exception ex)
        {
            DAL_GENERAL.sync_result += ex.Message + "\r\n";
        }
        static MySqlCommand Command(string sql, MySqlConnection con, object[] v)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con);
            if (v != null)
                for (int i = 0; i < v.Length; i++)
                    cmd.Parameters.AddWithValue("@parm" + (i + 1), v[i] ?? DBNull.Value);
            return cmd;
        }
        static DataTable Query(string connection, string sql, object[] v)
        {
            DataTable dt = new DataTable();
            try
            {
                using (MySqlConnection con = new MySqlConnection(connection))
                {
                    con.Open();
                    new MySqlDataAdapter(Command(sql, con, v)).Fill(dt);
                }
            }
            catch (Exception ex)
            {
                Note(ex);
            }
            return dt;
        }
        static bool Execute(string connection, string sql, object[] v)
        {
            try
            {
                using (MySqlConnection con = new MySqlConnection(connection))
                {
                    con.Open();
                    Command(sql, con, v).ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Note(ex);
                return false;
            }
        }
        #endregion

        #region plain calls
        public static bool one_op_local(string sql)
        {
            return Execute(DAL_GENERAL.str_connection_string, sql, null);
        }
        /// <summary>Runs a statement on the company's copy; extra values bind to @parm1, @parm2 ...</summary>
        public static bool one_op_remote(string sql, params object[] v)
        {
            return Execute(Remote_Connection(), sql, v);
        }
        public static DataTable select_Query_Remote(string sql, params object[] v)
        {
            return Query(Remote_Connection(), sql, v);
        }
        /// <summary>A query on the sync server's own database (company, company_devices).</summary>
        public static DataTable select_Query_Company(string sql)
        {
            return Query(Company_Connection(), sql, null);
        }
        public static bool update_company(string sql)
        {
            return Execute(Company_Connection(), sql, null);
        }
        /// <summary>A query on the price server of the pharmacy edition, which the same setting names.</summary>
        public static DataTable select_Query_phr(string sql)
        {
            return Query(Company_Connection(), sql, null);
        }

        /// <summary>The copy's database name for this company's serial, or "" when there is none or no server.</summary>
        public static string Get_db_Remote()
        {
            if (string.IsNullOrEmpty(DAL_GENERAL.remote_connection_string) || DAL_GENERAL.current_settings == null || string.IsNullOrEmpty(DAL_GENERAL.current_settings.com_serial))
                return "";
            DataTable dt = Query(Company_Connection(), "select db_name from company where COM_SERIAL=@parm1", new object[] { DAL_GENERAL.current_settings.com_serial });
            if (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value) return "";
            return dt.Rows[0][0].ToString();
        }
        /// <summary>The db_serial another database has already linked to this serial, or "".</summary>
        public static string check_serial_is_link_befor()
        {
            DataTable dt = Query(Company_Connection(), "select db_serial from company where COM_SERIAL=@parm1 and ifnull(db_serial,'')<>'' and db_serial<>@parm2",
                new object[] { DAL_GENERAL.current_settings.com_serial, DAL_GENERAL.current_settings.db_serial });
            return dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
        }
        #endregion

        #region rows
        /// <summary>
        /// Writes rows into a table of the target (insert, or update on the same key), with their sync
        /// flag set to 1.
        /// </summary>
        static bool Put(string connection, string table, DataTable rows)
        {
            if (rows.Rows.Count == 0) return true;
            try
            {
                using (MySqlConnection con = new MySqlConnection(connection))
                {
                    con.Open();
                    List<string> cols = rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
                    string sql = "insert into `" + table + "`(" + string.Join(",", cols.Select(c => "`" + c + "`")) + ") values(" +
                        string.Join(",", cols.Select((c, i) => c.Equals("sync", StringComparison.OrdinalIgnoreCase) ? "1" : "@p" + i)) + ") on duplicate key update " +
                        string.Join(",", cols.Select(c => "`" + c + "`=values(`" + c + "`)"));
                    foreach (DataRow r in rows.Rows)
                    {
                        MySqlCommand cmd = new MySqlCommand(sql, con);
                        for (int i = 0; i < cols.Count; i++)
                            if (!cols[i].Equals("sync", StringComparison.OrdinalIgnoreCase))
                                cmd.Parameters.AddWithValue("@p" + i, r[i]);
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Note(ex);
                return false;
            }
        }
        static string Id_List(DataTable dt, string id)
        {
            return "-1" + string.Concat(dt.Rows.Cast<DataRow>().Select(r => "," + Convert.ToInt64(r[id])));
        }
        /// <summary>Copies the rows of table with sync 0 from one side to the other and marks them taken on both.</summary>
        static void Move(string from, string to, string table, string id, string where)
        {
            DataTable dt = Query(from, "select * from `" + table + "` where sync=0" + where, null);
            if (dt.Rows.Count == 0) return;
            if (!Put(to, table, dt)) return;
            Execute(from, "update `" + table + "` set sync=1 where `" + id + "` in(" + Id_List(dt, id) + ")", null);
        }
        /// <summary>Copies one document (its row and its lines, the target's old lines replaced) from one side to the other.</summary>
        static void Move_Document(string from, string to, string table, string id, int value, params string[] details)
        {
            DataTable head = Query(from, "select * from `" + table + "` where `" + id + "`=@parm1", new object[] { value });
            if (head.Rows.Count == 0) return;
            if (!Put(to, table, head)) return;
            foreach (string d in details)
            {
                DataTable lines = Query(from, "select * from `" + d + "` where `" + id + "`=@parm1", new object[] { value });
                Execute(to, "delete from `" + d + "` where `" + id + "`=@parm1", new object[] { value });
                Put(to, d, lines);
                Execute(from, "update `" + d + "` set sync=1 where `" + id + "`=@parm1", new object[] { value });
            }
            Execute(from, "update `" + table + "` set sync=1 where `" + id + "`=@parm1", new object[] { value });
        }
        #endregion

        #region tables
        public static bool check_if_changes_local(string table, string id)
        {
            DataTable dt = Query(DAL_GENERAL.str_connection_string, "select count(*) from `" + table + "` where sync=0", null);
            return dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0][0]) > 0;
        }
        public static int check_if_changes_remote(string table, string id)
        {
            DataTable dt = Query(Remote_Connection(), "select count(*) from `" + table + "` where sync=0", null);
            return dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0][0]);
        }
        public static void Upload_Data(string table, string id)
        {
            Move(DAL_GENERAL.str_connection_string, Remote_Connection(), table, id, "");
        }
        public static void Download_Data(string table, string id)
        {
            Move(Remote_Connection(), DAL_GENERAL.str_connection_string, table, id, "");
        }
        /// <summary>The restaurant's group materials changed here go to the copy.</summary>
        public static void SyncLocalRowToRemote()
        {
            Upload_Data("pos_group_material", "id");
        }
        /// <summary>Deletions of rows of table made on either side (audit rows not yet taken) are made on the other side too.</summary>
        public static void Sync_Delete(string table)
        {
            Delete_Both_Ways(table, Remote_Connection());
        }
        static void Delete_Both_Ways(string table, string remote)
        {
            string local = DAL_GENERAL.str_connection_string;
            foreach (string[] side in new[] { new[] { local, remote }, new[] { remote, local } })
            {
                DataTable dt = Query(side[0], "select audit_id,op_guid from audit where table_name=@parm1 and sync=0 and op_guid is not null", new object[] { table });
                foreach (DataRow r in dt.Rows)
                    if (Execute(side[1], Lines(table) + "delete from `" + table + "` where guid=@parm1", new object[] { r["op_guid"] }))
                        Execute(side[0], "update audit set sync=1 where audit_id=@parm1", new object[] { r["audit_id"] });
            }
        }
        /// <summary>For a document, the statement that deletes its lines along with it (by its guid, @parm1).</summary>
        static string Lines(string table)
        {
            string id = table == "debit" ? "deb_id" : "bil_id";
            return table == "bill" || table == "offer" || table == "debit" ? "delete from `" + table + "_details` where `" + id + "` in(select `" + id + "` from `" + table + "` where guid=@parm1);" : "";
        }
        public static void Upload_Bill(int bil_id)
        {
            Move_Document(DAL_GENERAL.str_connection_string, Remote_Connection(), "bill", "bil_id", bil_id, "bill_details");
            foreach (DataRow r in DAL_GENERAL.select("select deb_id from debit where bil_id=@parm1", bil_id).Rows)
                Upload_Debit(Convert.ToInt32(r["deb_id"]));
        }
        public static void Download_Bill(int bil_id)
        {
            Move_Document(Remote_Connection(), DAL_GENERAL.str_connection_string, "bill", "bil_id", bil_id, "bill_details");
            foreach (DataRow r in select_Query_Remote("select deb_id from debit where bil_id=@parm1", bil_id).Rows)
                Download_Debit(Convert.ToInt32(r["deb_id"]));
        }
        public static void Upload_Debit(int deb_id)
        {
            Move_Document(DAL_GENERAL.str_connection_string, Remote_Connection(), "debit", "deb_id", deb_id, "debit_details");
        }
        public static void Download_Debit(int deb_id)
        {
            Move_Document(Remote_Connection(), DAL_GENERAL.str_connection_string, "debit", "deb_id", deb_id, "debit_details");
        }
        public static void Upload_Offer(int bil_id)
        {
            Move_Document(DAL_GENERAL.str_connection_string, Remote_Connection(), "offer", "bil_id", bil_id, "offer_details");
        }
        public static void Download_Offer(int bil_id)
        {
            Move_Document(Remote_Connection(), DAL_GENERAL.str_connection_string, "offer", "bil_id", bil_id, "offer_details");
        }
        public static void Upload_Work(int wrk_id)
        {
            Move_Document(DAL_GENERAL.str_connection_string, Remote_Connection(), "work", "wrk_id", wrk_id, "work_employee");
        }
        public static void Download_Work(int wrk_id)
        {
            Move_Document(Remote_Connection(), DAL_GENERAL.str_connection_string, "work", "wrk_id", wrk_id, "work_employee");
        }
        #endregion

        #region branches
        // Between the centre (cnt_id 1) and its branches through one shared copy: the centre takes
        // the branches' sales and sends each branch its output bills, addressed by cnt_id.
        static string Branch_Bills(string kind, int center)
        {
            return " and bil_kind='" + (kind == "sell" ? "sell" : "output") + "' and " + (center == 1 ? "ifnull(cnt_id,0)<>1" : "cnt_id=" + center);
        }
        /// <summary>How many bills of the kind for this centre the copy holds that it has not taken.</summary>
        public static int Lanlanex_check_if_NewBill_in_remote(string kind, int center)
        {
            DataTable dt = Query(Remote_Connection(), "select count(*) from bill where sync=0" + Branch_Bills(kind, center), null);
            return dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0][0]);
        }
        public static void Download_Data_lanlanex(string table, string id, int center, string kind)
        {
            string where = table == "bill" ? Branch_Bills(kind, center) : " and bil_id in(select bil_id from bill where 1=1" + Branch_Bills(kind, center) + ")";
            Move(Remote_Connection(), DAL_GENERAL.str_connection_string, table, id, where);
        }
        public static void Upload_Data_lanlanex(string table, string id, string kind)
        {
            string k = kind == "sell" ? "sell" : "output";
            string where = table == "bill" ? " and bil_kind='" + k + "'" : " and bil_id in(select bil_id from bill where bil_kind='" + k + "')";
            Move(DAL_GENERAL.str_connection_string, Remote_Connection(), table, id, where);
        }
        public static void sync_delete_Lanlanex(string table)
        {
            Delete_Both_Ways(table, Remote_Connection());
        }
        #endregion
    }
}
