/*
 * Runs a hidden WinForms window that copies data between a local MySQL database
 * (DAL.DAL_GENERAL.str_connection_string) and a remote one on a BackgroundWorker thread, started
 * by the one-minute timer or the button. Each run reads beta_id from the local settings table and
 * fills the shared dt_* tables through the Get_* methods. Most of these read the local database,
 * but the result and reason lists are read from the remote one and written back to the local one.
 * Each sync_* method then pushes one table as batched INSERT ... ON DUPLICATE KEY UPDATE
 * statements in one transaction per table, and the run ends by stamping last_sync on the remote
 * beta_account row. Local ids become negative keys offset by beta_id*10000, and regions are pushed
 * before anything that looks up reg_id in the remote region table. Progress reaches the UI through
 * ReportProgress plus the current_work tag, and any exception that escapes ends the run and is
 * shown by RunWorkerCompleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Drawing;
using DevExpress.XtraEditors;



using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.ClipboardSource.SpreadsheetML;
using System.Diagnostics;


namespace CyvoVan
{
    /// <summary>
    /// Holds all sync state as instance fields: the dt_* tables live as long as the form and are
    /// refilled on every run, so only one run may touch them at a time, which start_work enforces
    /// through backgroundWorker1.IsBusy.
    /// </summary>
    public class CyvoVan : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Ticks every 60000 ms (one minute, set in InitializeComponent); each tick either counts
        /// down count or starts a run.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Its Maximum is reset to the current table's row count on every progress report, so the
        /// bar shows progress within one table, not across the whole run.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Shared status line written by start_work, ProgressChanged, timer1_Tick and
        /// RunWorkerCompleted; whichever writes last is what the user sees.
        /// </summary>
        private System.Windows.Forms.Label lbl_status;
        /// <summary>
        /// Manual sync button; start_work disables it and RunWorkerCompleted enables it again.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        /// <summary>
        /// WorkerReportsProgress is on, and every sync_* method calls ReportProgress on it with a
        /// running row count after each batch.
        /// </summary>
        public System.ComponentModel.BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Filled from the remote dt_result table (type 'commercial' only) and written into the
        /// local dt_result table by sync_Result; the select * means sync_Result depends on id and
        /// name columns being present.
        /// </summary>
        DataTable dt_result = new DataTable();
        /// <summary>
        /// Filled with the whole remote dt_update_reason table and written into the local table of
        /// the same name by sync_Reson.
        /// </summary>
        DataTable dt_reson = new DataTable();

        /// <summary>
        /// One column, acc_region, holding each distinct region name from the local account table,
        /// NULL included; each value becomes a remote region row.
        /// </summary>
        DataTable dt_region = new DataTable();

        /// <summary>
        /// Salesmen shaped as remote user rows, with negative offset ids for usr_id and manager_id.
        /// </summary>
        DataTable dt_salmane = new DataTable();

        /// <summary>
        /// Salesman-to-region pairs whose reg_id starts as -1 and is replaced from the remote
        /// region table inside Get_Saleman_Region_Data.
        /// </summary>
        DataTable dt_salmane_region = new DataTable();

        /// <summary>
        /// Replaced by a new DataTable at the start of each Get_Pharmecy_Data call instead of being
        /// cleared like the other tables.
        /// </summary>
        DataTable dt_pharmecy = new DataTable();
        /// <summary>
        /// Offers that carry a salesman, shaped as remote visits rows by Get_Visit_Data.
        /// </summary>
        DataTable dt_visit = new DataTable();

        /// <summary>
        /// Offer detail lines shaped as visit_medicines rows; med_id is resolved against the remote
        /// medicines table before sync.
        /// </summary>
        DataTable dt_visit_medicin = new DataTable();
        /// <summary>
        /// Pairs of offset visit_id and result_id from the local dt_visit_result table.
        /// </summary>
        DataTable dt_visit_result= new DataTable();

        /// <summary>
        /// Sell and undo-sell bill lines for one material code pattern, pushed to branch_bill.
        /// </summary>
        DataTable dt_sell = new DataTable();

        /// <summary>
        /// Per-material stock and cost figures, pushed to branch_inventory.
        /// </summary>
        DataTable dt_inventory = new DataTable();

        /// <summary>
        /// Per-account, per-currency debit totals and balance, pushed to branch_balance.
        /// </summary>
        DataTable dt_balance = new DataTable();
        private string error = "";

        /// <summary>
        /// Settings for the remote database that receives every write except sync_Result and
        /// sync_Reson; string.Format has no arguments here and returns the text as is.
        /// pooling=false makes each Open create a new physical connection, and convert zero
        /// datetime turns MySQL zero dates into DateTime.MinValue instead of failing the read.
        /// </summary>
        string MySqlRemoteConnectionString = string.Format("Server=mysql.example;Port=3306;Database=sync_db;Uid=sync_user;Pwd=<password>;SslMode=Preferred;CHARSET=utf8; pooling = false; convert zero datetime=True");

        /// <summary>
        /// Cleared at the start of each Get_* call and set only in its catch block, so it holds at
        /// most the message from the most recent load.
        /// </summary>
        string erro_message = "";
        /// <summary>
        /// Names the table currently being pushed; sync_* methods set it before they report
        /// progress and ProgressChanged compares it with fixed strings, so a new tag needs a
        /// matching branch there to show anything. The initial Arabic text matches none of those
        /// branches.
        /// </summary>
        string current_work = "مزامنة المبيعات";
        /// <summary>
        /// Stays -1 until DoWork reads it from settings; key offsets, the city_id choice and every
        /// beta_id column depend on it, so no Get_* or sync_* method should run before that read.
        /// </summary>
        int beta_id = -1;

        /// <summary>
        /// Designer container that owns timer1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// Builds the controls and wires the events; timer1 is enabled there, so the first run
        /// starts on the first tick, about a minute after construction.
        /// </summary>
        public CyvoVan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the window as soon as it loads; with ShowInTaskbar false and a minimized start
        /// state, the form then works in the background until NotifyIcon1_MouseClick shows it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Hide();

        }



        /// <summary>
        /// Runs on the worker thread: reads beta_id, loads and pushes regions, loads every other
        /// table, pushes them in a fixed order, then records last_sync. Any exception here ends the
        /// run at that step and reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            // Uses the first column of the first settings row; an empty settings table or a
            // non-integer value throws here, before any data moves.
            beta_id = int.Parse(DAL.DAL_GENERAL.select(@"select beta_id from settings").Rows[0][0].ToString());
  
      
            	  // Regions are loaded and pushed before every other load because
            	  // Get_Pharmecy_Data and Get_Saleman_Region_Data resolve reg_id by reading the
            	  // remote region table, which must already hold the new names.
            	  Get_Region_Data();
                   sync_Region();


            // Loads run back to back with their return values left unread; each fills its own dt_*
            // field for the matching sync_* call below.
            Get_Pharmecy_Data();
            Get_Saleman_Data();
           
           
          
            // Get_Saleman_Region_Data indexes the first matching region directly, so a region name
            // missing remotely throws here and stops the run before anything but regions has been
            // pushed.
            Get_Saleman_Region_Data();
            Get_Visit_Data();
            Get_Visit_Medicin_Data();
            Get_Visit_Result_Data();
            Get_Sell_Data();
            Get_store_Data();
            Get_Client_Data();

            	  // These two read from the remote database, the reverse direction from the loads
            	  // above.
            	  Get_Result_Data();
	  Get_Reson_Data();








            // sync_Result and sync_Reson write into the local database; every sync_* call after
            // them writes to the remote one. Each call commits its own transaction, so when a
            // later call throws, the tables already pushed stay committed and the rest are
            // skipped.
            sync_Result();
            sync_Reson();

            // Pharmacies and users are pushed before the visits, medicine lines and results built
            // from the same offset ids.
            sync_Phemacy();
            sync_Salman();
            // Must follow sync_Salman: its delete picks usr_id values through user.beta_id, so
            // this installation's users have to be in the remote user table for their old region
            // rows to be removed.
            sync_Salman_Region();


            sync_Visit();
            sync_Visit_Medicin();
            sync_Visit_Result();
            sync_balance();
            sync_sell();
            sync_inventory();

            // Reached only when every step above finished without throwing, so last_sync marks a
            // run in which all tables were pushed.
            MySqlCommand cmd = new MySqlCommand();
            try
            {
                using ( MySqlConnection con = new MySqlConnection(MySqlRemoteConnectionString))
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 180;
                    // Stamps the remote server's own time with now() on this installation's
                    // beta_account row only.
                    cmd.CommandText = "update beta_account set last_sync=now() where beta_id=" + beta_id.ToString();
                    con.Open();
                    int result1 = cmd.ExecuteNonQuery();
                    con.Close();
                }
            }
            finally { if (cmd != null) cmd.Dispose(); };
        }

        /// <summary>
        /// Copies dt_result into the local dt_result table. Each row becomes a parameter tuple;
        /// every 500 rows, and at the last row, the collected tuples are joined into one multi-row
        /// INSERT ... ON DUPLICATE KEY UPDATE, executed and cleared. All batches share one
        /// transaction committed after the loop, and the other sync_* methods follow the same
        /// pattern.
        /// </summary>
        private void sync_Result()
        {



            current_work = "Result";
            int rowcount = dt_result.Rows.Count;
            // An empty table returns before a connection is opened, which also keeps the VALUES
            // list from ever being empty.
            if (rowcount == 0)
                return;

            // Example: 1203 rows give three statements, sent after rows 500, 1000 and 1203, the
            // last carrying 203 tuples.
            const int batchSize = 500;
            int currentRow = 0;

            string sqlPrefix = @"INSERT INTO dt_result 
                (id,name) VALUES ";
            // On a key clash only name is overwritten with the incoming value, so the row keeps
            // its id.
            string sqlSuffix = @" ON DUPLICATE KEY UPDATE
                name = VALUES(name);";

            using (var conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
            {
                conn.Open();


                using (var transaction = conn.BeginTransaction())
                {
                    var values = new List<string>();
                    using (var cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.CommandTimeout = 180;

                        for (int i = 0; i < rowcount; i++)
                        {
                            DataRow row = dt_result.Rows[i];

                            // Names use the absolute row index, so row 600 binds @name600 and
                            // @id600; names stay unique within a batch because Parameters is
                            // emptied after every execute.
                            string paramName = $"@name{i}";
                            string paramid = $"@id{i}";

                            values.Add($"({paramid}, {paramName} )");

                            cmd.Parameters.AddWithValue(paramName, row["name"]);
                            cmd.Parameters.AddWithValue(paramid, row["id"]);

                            currentRow++;

                            // The second test flushes the partial last batch; without it, rows
                            // after the last multiple of 500 would never be sent.
                            if (currentRow % batchSize == 0 || currentRow == rowcount)
                            {
                                cmd.CommandText = sqlPrefix + string.Join(",", values) + sqlSuffix;
                                try
                                {
                                    int affected = cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    // Rethrows after logging, so the using blocks dispose the
                                    // uncommitted transaction, which rolls back every batch of
                                    // this table, and the error ends the run.
                                    throw;
                                }
                                // Sends the cumulative row count, not a percentage;
                                // ProgressChanged uses it as the bar value against a Maximum equal
                                // to the table's row count.
                                backgroundWorker1.ReportProgress(currentRow);
                                values.Clear();
                                // Emptied together with values so the next statement binds only
                                // its own tuples.
                                cmd.Parameters.Clear();
                            }


                        }

                    }

                    // Commits only after the last batch, so a table is written entirely or not at
                    // all.
                    transaction.Commit();

                }
            }
        }
        /// <summary>
        /// Same batching as sync_Result, writing dt_reson into the local dt_update_reason table; a
        /// row whose key already exists only gets its name replaced.
        /// </summary>
        private void sync_Reson()
        {
            current_work = "Reson";
            int rowcount = dt_reson.Rows.Count;
            if (rowcount == 0)
                return;

            const int batchSize = 500;
            int currentRow = 0;

            // Targets the local table of the same name the rows were read from remotely by
            // Get_Reson_Data.
            string sqlPrefix = @"INSERT INTO dt_update_reason 
                (id,name) VALUES ";
            string sqlSuffix = @" ON DUPLICATE KEY UPDATE
                name = VALUES(name);";

            using (var conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
            {
                conn.Open();


                using (var transaction = conn.BeginTransaction())
                {
                    var values = new List<string>();
                    using (var cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.CommandTimeout = 180;

                        for (int i = 0; i < rowcount; i++)
                        {
                            DataRow row = dt_reson.Rows[i];

                            string paramName = $"@name{i}";
                            string paramid = $"@id{i}";

                            values.Add($"({paramid}, {paramName} )");

                            cmd.Parameters.AddWithValue(paramName, row["name"]);
                            cmd.Parameters.AddWithValue(paramid, row["id"]);

                            currentRow++;

                            if (currentRow % batchSize == 0 || currentRow == rowcount)
                            {
                                cmd.CommandText = sqlPrefix + string.Join(",", values) + sqlSuffix;
                                try
                                {
                                    int affected = cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    throw;
                                }
                                backgroundWorker1.ReportProgress(currentRow);
                                values.Clear();
                                cmd.Parameters.Clear();
                            }


                        }

                    }

                    transaction.Commit();

                }
            }
        }
        /// <summary>
        /// Pushes each distinct local region name into the remote region table, tagged with this
        /// installation's beta_id and a city_id derived from beta_id.
        /// </summary>
        private void sync_Region()
        {

            
            current_work = "Region";
            int rowcount = dt_region.Rows.Count;
	    // An empty region list skips the insert entirely; the later reg_id lookups then depend on
	    // regions already present remotely.
	    if (rowcount == 0)
	      return;

            const int batchSize = 500;
            int currentRow = 0;

            string sqlPrefix = @"INSERT INTO region 
                (reg_name,city_id, beta_id) VALUES ";
            // Setting reg_name to the incoming value leaves a clashing row unchanged, so reruns
            // can send the same names again without failing.
            string sqlSuffix = @" ON DUPLICATE KEY UPDATE
                reg_name = VALUES(reg_name);";

            using (var conn = new MySqlConnection(MySqlRemoteConnectionString))
            {
                conn.Open();


                using (var transaction = conn.BeginTransaction())
                {
                    var values = new List<string>();
                    using (var cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.CommandTimeout = 180;

                        // The loop sends only the region name; reg_id is left to the remote table
                        // and read back later by the Get_* lookups.
                        for (int i = 0; i < rowcount; i++)
			{
			   DataRow row = dt_region.Rows[i];

                            string paracc_region = $"@reg_name{i}";
                            string paraccount = $"@city_id{i}";
                            string parabeta = $"@beta_id{i}";

                            values.Add($"({paracc_region}, {paraccount}, {parabeta})");

                            // A NULL acc_region is stored as a NULL reg_name, which the lookups in
                            // Get_Pharmecy_Data and Get_Saleman_Region_Data match with "reg_name
                            // is null".
                            cmd.Parameters.AddWithValue(paracc_region, row["acc_region"] ?? DBNull.Value);




                            // beta_id comes from the field, not from dt_region, which has only the
                            // acc_region column.
                            cmd.Parameters.AddWithValue(parabeta, beta_id);
                            // city_id is 7 when beta_id is 2 and 2 otherwise; Get_Pharmecy_Data
                            // and Get_Saleman_Region_Data repeat this rule, and all three must
                            // agree or their region lookups will not match.
                            if (beta_id == 2)
                                 cmd.Parameters.AddWithValue(paraccount, 7);
                            else
                                 cmd.Parameters.AddWithValue(paraccount, 2);

                            currentRow++;

                            if (currentRow % batchSize == 0 || currentRow == rowcount)
                            {
                                cmd.CommandText = sqlPrefix + string.Join(",", values) + sqlSuffix;
                                try
                                {
                                    int affected = cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    throw;
                                }
                                backgroundWorker1.ReportProgress(currentRow);
                                values.Clear();
                                cmd.Parameters.Clear();
                            }
                        }

                    }

                    transaction.Commit();

                }
            }
        }


        /// <summary>
        /// Upserts pharmacies into the remote pharmacies table, keyed by the negative offset ids
        /// built in Get_Pharmecy_Data, with reg_id already resolved to a remote region or left at
        /// -1.
        /// </summary>
        private void sync_Phemacy()
        {
            current_work = "pharmacey";
            int rowcount = dt_pharmecy.Rows.Count;
            if (rowcount == 0)
                return;

            const int batchSize = 500;
            int currentRow = 0;

            string sqlPrefix = @"INSERT INTO pharmacies 
                (pharma_id, pharma_name,pharma_mobile,reg_id,beta_id,updated_at,id_reason,pharma_class,pharma_potential,is_active,cert_owner) VALUES ";
            // Every column except pharma_id and beta_id is refreshed on a clash, so a pharmacy's
            // data follows the local account on every run.
            string sqlSuffix = @" ON DUPLICATE KEY UPDATE
                pharma_name = VALUES(pharma_name),
                pharma_mobile = VALUES(pharma_mobile),
 updated_at = VALUES(updated_at),
 id_reason = VALUES(id_reason),
                reg_id = VALUES(reg_id),
 pharma_class = VALUES(pharma_class),
 pharma_potential = VALUES(pharma_potential),
 is_active = VALUES(is_active),
cert_owner = VALUES(cert_owner)";

            using (var conn = new MySqlConnection(MySqlRemoteConnectionString))
            {
                conn.Open();


                using (var transaction = conn.BeginTransaction())
                {
                    var values = new List<string>();
                    using (var cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.CommandTimeout = 180;

                        for (int i = 0; i < rowcount; i++)
                        {
                            DataRow row = dt_pharmecy.Rows[i];

                            string parId = $"@pharma_id{i}";
                            string parname = $"@pharma_name{i}";
                            string parmobile = $"@pharma_mobile{i}";
                            string parbet = $"@reg_id{i}";
                            string parbeta = $"@beta_id{i}";
                            string ids = $"@id_reason{i}";
                            string date = $"@updated_at{i}";
                            string pharma_class = $"@pharma_class{i}";
                            string pharma_potential = $"@pharma_potential{i}";
                            string is_active = $"@is_active{i}";
                            string cert_owner = $"@cert_owner{i}";
                            // beta_id goes into the SQL text as an integer literal rather than
                            // through a placeholder, so every tuple carries the run's beta_id.
                            values.Add($"({parId}, {parname}, {parmobile}, {parbet},{beta_id},{date},{ids},{pharma_class},{pharma_potential},{is_active},{cert_owner})");

                            cmd.Parameters.AddWithValue(parId, row["pharma_id"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(parname, row["pharma_name"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(parmobile, row["pharma_mobile"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(parbet, row["reg_id"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(parbeta, beta_id);
                            // Source and target names differ here: update_reason_id fills
                            // id_reason, update_date fills updated_at and, below, acc_cert_owner
                            // fills cert_owner.
                            cmd.Parameters.AddWithValue(ids, row["update_reason_id"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(date, row["update_date"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(pharma_class, row["pharma_class"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(pharma_potential, row["pharma_potential"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(is_active, row["is_active"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(cert_owner, row["acc_cert_owner"] ?? DBNull.Value);

                            currentRow++;

                            if (currentRow % batchSize == 0 || currentRow == rowcount)
                            {
                                cmd.CommandText = sqlPrefix + string.Join(",", values) + sqlSuffix;
                                try
                                {
                                    int affected = cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    throw;
                                }
                                backgroundWorker1.ReportProgress(currentRow);
                                values.Clear();
                                cmd.Parameters.Clear();
                            }


                        }

                    }

                    transaction.Commit();

                }
            }
        }

        /// <summary>
        /// Upserts salesmen into the remote user table, keyed by the offset usr_id from
        /// Get_Saleman_Data.
        /// </summary>
        private void sync_Salman()
        {
            current_work = "Salman";
            int rowcount = dt_salmane.Rows.Count;
            if (rowcount == 0) 			return;

            const int batchSize = 500;
            int currentRow = 0;

            string sqlPrefix = @"INSERT INTO user 
                (usr_id, usr_name,usr_type,manager_id,beta_id,usr_active) VALUES ";
            // beta_id is not in the update list, so an existing user keeps the beta_id it was
            // first inserted with.
            string sqlSuffix = @" ON DUPLICATE KEY UPDATE
                usr_name = VALUES(usr_name)
 ,usr_type = VALUES(usr_type)
,manager_id = VALUES(manager_id)
,usr_active = VALUES(usr_active)";

            using (var conn = new MySqlConnection(MySqlRemoteConnectionString))
            {
                conn.Open();


                using (var transaction = conn.BeginTransaction())
                {
                    var values = new List<string>();
                    using (var cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.CommandTimeout = 180;

                        for (int i = 0; i < rowcount; i++)
                        {
                            DataRow row = dt_salmane.Rows[i];

                            string parId = $"@usr_id{i}";
                            string parname = $"@usr_name{i}";
                            string partyp = $"@usr_type{i}";
                            string parbeta = $"@beta_id{i}";
                            string parmanag = $"@manager_id{i}";
                            string par_is_active = $"@usr_active{i}";

                            // The tuple order follows the column list (usr_id, usr_name, usr_type,
                            // manager_id, beta_id, usr_active), which places manager before beta
                            // even though the names are declared the other way round.
                            values.Add($"({parId}, {parname}, {partyp}," + $"{parmanag}, {parbeta}," + $"{par_is_active})");

                            cmd.Parameters.AddWithValue(parId, row["usr_id"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(parname, row["usr_name"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(partyp, row["usr_type"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(parbeta, beta_id);
                            // manager_id is NULL for salesmen without a parent, since the offset
                            // arithmetic in Get_Saleman_Data yields NULL for a NULL parent_id.
                            cmd.Parameters.AddWithValue(parmanag, row["manager_id"] ?? DBNull.Value);
                            // Every pushed user is sent with usr_active 1, and the update list
                            // includes it, so a run marks these users active again.
                            cmd.Parameters.AddWithValue(par_is_active, 1);

                            currentRow++;

                            if (currentRow % batchSize == 0 || currentRow == rowcount)
                            {
                                cmd.CommandText = sqlPrefix + string.Join(",", values) + sqlSuffix;
                                try
                                {
                                    int affected = cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    throw;
                                }
                                backgroundWorker1.ReportProgress(currentRow);
                                values.Clear();
                                cmd.Parameters.Clear();
                            }
                        }

                    }

                    transaction.Commit();

                }
            }
        }
        /// <summary>
        /// Replaces instead of merging: removes every user_region row whose user has this beta_id,
        /// then inserts dt_salmane_region fresh.
        /// </summary>
        private void sync_Salman_Region()
        {
            using (var con = new MySqlConnection(MySqlRemoteConnectionString))
            {
                MySqlCommand cmd = new MySqlCommand();
                try
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 180;
                    // The delete runs on its own connection outside the insert transaction and
                    // commits at once; it also runs when dt_salmane_region is empty, which leaves
                    // these users with no region rows. If an insert batch then fails, the deleted
                    // rows are not restored.
                    cmd.CommandText = "delete from user_region where usr_id in(select usr_id from user where beta_id=" + beta_id.ToString() + ")";
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
                finally { if (cmd != null) cmd.Dispose(); }
            }

            // Set after the delete, so progress reports during the delete are not possible and the
            // label keeps showing the previous table.
            current_work = "Salman_Region";
            int rowcount = dt_salmane_region.Rows.Count;
            if (rowcount == 0)
                return;

            const int batchSize = 500;
            int currentRow = 0;

            // A plain INSERT with no upsert suffix; it relies on the delete above having cleared
            // this beta_id's pairs.
            string sqlPrefix = @"INSERT INTO user_region 
                (usr_id, reg_id) VALUES ";

            using (var conn = new MySqlConnection(MySqlRemoteConnectionString))
            {
                conn.Open();


                using (var transaction = conn.BeginTransaction())
                {
                    var values = new List<string>();
                    using (var cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.CommandTimeout = 180;

                        for (int i = 0; i < rowcount; i++)
                        {
                            DataRow row = dt_salmane_region.Rows[i];

                            string parId = $"@usr_id{i}";
                            string parreg = $"@reg_id{i}";
                            values.Add($"({parId}, {parreg} )");

                            cmd.Parameters.AddWithValue(parId, row["usr_id"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(parreg, row["reg_id"] ?? DBNull.Value);
                            currentRow++;

                            if (currentRow % batchSize == 0 || currentRow == rowcount)
                            {
                                cmd.CommandText = sqlPrefix + string.Join(",", values);
                                try
                                {
                                    int affected = cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    throw;
                                }
                                backgroundWorker1.ReportProgress(currentRow);
                                values.Clear();
                                cmd.Parameters.Clear();
                            }
                        }

                    }

                    transaction.Commit();

                }
            }
        }
     
  

  
    
		/// <summary>
		/// Upserts offers that have a salesman as remote visits rows, using the offset visit,
		/// pharmacy and user ids from Get_Visit_Data.
		/// </summary>
		private void sync_Visit()
        {
            current_work = "Visit";
            int rowcount = dt_visit.Rows.Count;
            if (rowcount == 0)
                return;

            const int batchSize = 500;
            int currentRow = 0;

            string sqlPrefix = @"INSERT INTO visits 
                (visit_id, visit_type,pharmacy_id,usr_id,description,entry_datetime,exit_datetime,visit_duration_seconds,visit_nature,acc_add_method,total_order_amount) VALUES ";
            // visit_nature is absent from the update list, so it is set only when a visit is first
            // inserted.
            string sqlSuffix = @" ON DUPLICATE KEY UPDATE
                visit_type = VALUES(visit_type),
                pharmacy_id = VALUES(pharmacy_id),
usr_id = VALUES(usr_id),
description = VALUES(description),
entry_datetime = VALUES(entry_datetime),
exit_datetime = VALUES(exit_datetime),
visit_duration_seconds = VALUES(visit_duration_seconds),
acc_add_method = VALUES(acc_add_method),
total_order_amount = VALUES(total_order_amount) ";

            using (var conn = new MySqlConnection(MySqlRemoteConnectionString))
            {
                conn.Open();


                using (var transaction = conn.BeginTransaction())
                {
                    var values = new List<string>();
                    using (var cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.CommandTimeout = 180;
                        for (int i = 0; i < rowcount; i++)
                        {
                            DataRow row = dt_visit.Rows[i];

                            string visitid = $"@visit_id{i}";
                            string vintype = $"@visit_type{i}";
                            string pharma_id = $"@pharmacy_id{i}";
                            string usrd = $"@usr_id{i}";
                            string descrip = $"@description{i}";
                            string entry = $"@entry_datetime{i}";
                            string exite = $"@exit_datetime{i}";
                            string durtion = $"@visit_duration_seconds{i}";
                            string nature = $"@visit_nature{i}";
                            string acc_Method = $"@acc_add_method{i}";
                            // The space inside the interpolation braces does not change the
                            // result; the name is @total_order_amount followed by the row index.
                            string total = $"@total_order_amount{ i}";


                            values.Add($"({visitid}, {vintype}, {pharma_id}, {usrd}, {descrip}, {entry}, {exite},{durtion},{nature},{acc_Method},{total})");

                            cmd.Parameters.AddWithValue(visitid, row["visit_id"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(vintype, row["visit_type"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(pharma_id, row["pharmacy_id"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(usrd, row["usr_id"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(descrip, row["description"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(entry, row["entry_datetime"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(exite, row["exit_datetime"] ?? DBNull.Value);
                            // Constants are sent here instead of the row's values: duration 0 and
                            // nature "commercial_order", so the 1 selected as
                            // visit_duration_seconds in Get_Visit_Data is not used.
                            cmd.Parameters.AddWithValue(durtion, 0);
                            cmd.Parameters.AddWithValue(nature, "commercial_order");
                            cmd.Parameters.AddWithValue(acc_Method, row["acc_add_method"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(total, row["total_order_amount"] ?? DBNull.Value);

                            currentRow++;

                            if (currentRow % batchSize == 0 || currentRow == rowcount)
                            {
                                cmd.CommandText = sqlPrefix + string.Join(",", values) + sqlSuffix;
                                try
                                {
                                    int affected = cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    throw;
                                }
                                backgroundWorker1.ReportProgress(currentRow);
                                values.Clear();
                                cmd.Parameters.Clear();
                            }


                        }

                    }

                    transaction.Commit();

                }
            }
        }
        /// <summary>
        /// Upserts medicine lines of visits; med_id is the remote id found by
        /// Get_Visit_Medicin_Data, or -1 when no remote medicine matched the code.
        /// </summary>
        private void sync_Visit_Medicin()
        {
            current_work = "Visit_Medicin";
            int rowcount = dt_visit_medicin.Rows.Count;
            if (rowcount == 0)
                return;

            const int batchSize = 500;
            int currentRow = 0;

            string sqlPrefix = @"INSERT INTO visit_medicines 
                (visit_id,med_id,quantity,unit_price,bonus_quantity,total_item_price) VALUES ";
            // visit_id and med_id are left out of the update list; only quantities and prices
            // change on a clash.
            string sqlSuffix = @" ON DUPLICATE KEY UPDATE
                quantity = VALUES(quantity),
unit_price = VALUES(unit_price),
bonus_quantity = VALUES(bonus_quantity),
total_item_price = VALUES(total_item_price)
";

            using (var conn = new MySqlConnection(MySqlRemoteConnectionString))
            {
                conn.Open();


                using (var transaction = conn.BeginTransaction())
                {
                    var values = new List<string>();
                    using (var cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.CommandTimeout = 180;

                        for (int i = 0; i < rowcount; i++)
                        {
                            // The med_code column of the row is not sent; it served only for the
                            // med_id lookup.
                            DataRow row = dt_visit_medicin.Rows[i];

                            string paravisit_id = $"@visit_id{i}";
                            string parmed_id = $"@med_id{i}";
                            string parquantity = $"@quantity{i}";
                            string parunit_price = $"@unit_price{i}";
                            string parbonus_quantity = $"@bonus_quantity{i}";
                            string paratotal_item_price = $"@total_item_price{i}";
                            values.Add($"({paravisit_id}, {parmed_id},{parquantity}, {parunit_price}, {parbonus_quantity}, {paratotal_item_price})");

                            cmd.Parameters.AddWithValue(paravisit_id, row["visit_id"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(parmed_id, row["med_id"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(parquantity, row["quantity"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(parunit_price, row["unit_price"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(parbonus_quantity, row["bonus_quantity"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(paratotal_item_price, row["total_item_price"] ?? DBNull.Value);


                            currentRow++;

                            if (currentRow % batchSize == 0 || currentRow == rowcount)
                            {
                                cmd.CommandText = sqlPrefix + string.Join(",", values) + sqlSuffix;
                                try
                                {
                                    int affected = cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    throw;
                                }
                                backgroundWorker1.ReportProgress(currentRow);
                                values.Clear();
                                cmd.Parameters.Clear();
                            }


                        }

                    }

                    transaction.Commit();

                }
            }
        }
        /// <summary>
        /// Upserts visit results; the local result_id goes into the remote results column.
        /// </summary>
        private void sync_Visit_Result()
        {
            current_work = "Visit_Result";
            int rowcount = dt_visit_result.Rows.Count;
            if (rowcount == 0)
                return;

            const int batchSize = 500;
            int currentRow = 0;

            string sqlPrefix = @"INSERT INTO visit_result 
                (visit_id,results) VALUES ";
            // On a clash the results value of an existing row is replaced by the incoming
            // result_id.
            string sqlSuffix = @" ON DUPLICATE KEY UPDATE
                results = VALUES(results)";

            using (var conn = new MySqlConnection(MySqlRemoteConnectionString))
            {
                conn.Open();


                using (var transaction = conn.BeginTransaction())
                {
                    var values = new List<string>();
                    using (var cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.CommandTimeout = 180;

                        for (int i = 0; i < rowcount; i++)
                        {
                            DataRow row = dt_visit_result.Rows[i];

                            string paravisit_id = $"@visit_id{i}";
                            string parresultis = $"@results{i}";

                            values.Add($"({paravisit_id}, {parresultis})");

                            cmd.Parameters.AddWithValue(paravisit_id, row["visit_id"] ?? DBNull.Value);

                            cmd.Parameters.AddWithValue(parresultis, row["result_id"] ?? DBNull.Value);



                            currentRow++;

                            if (currentRow % batchSize == 0 || currentRow == rowcount)
                            {
                                cmd.CommandText = sqlPrefix + string.Join(",", values) + sqlSuffix;

                                try
                                {
                                    int affected = cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    throw;
                                }
                                backgroundWorker1.ReportProgress(currentRow);
                                values.Clear();
                                cmd.Parameters.Clear();
                            }


                        }

                    }

                    transaction.Commit();

                }
            }
        }
        /// <summary>
        /// Upserts per-account currency balances into branch_balance, tagged with this
        /// installation's beta_id.
        /// </summary>
        private void sync_balance()
        {
            current_work = "balance";
            int rowcount = dt_balance.Rows.Count;
            if (rowcount == 0)
                                  return;

            const int batchSize = 500;
            int currentRow = 0;

            string sqlPrefix = @"INSERT INTO branch_balance 
                (cli_id, cli_name, cli_code, cli_maduin, cli_loaner, cli_balance, cli_balance_type,cur_name,beta_id) VALUES ";
            // beta_id and cli_id are left out of the update list; every other balance column is
            // refreshed on a clash.
            string sqlSuffix = @" ON DUPLICATE KEY UPDATE
                cli_name = VALUES(cli_name),
                cli_code = VALUES(cli_code),
                cli_maduin = VALUES(cli_maduin),
                cli_loaner = VALUES(cli_loaner),
                cli_balance = VALUES(cli_balance),
                cli_balance_type = VALUES(cli_balance_type),
                cur_name = VALUES(cur_name);";

            using (var conn = new MySqlConnection(MySqlRemoteConnectionString))
            {
                conn.Open();


                using (var transaction = conn.BeginTransaction())
                {
                    var values = new List<string>();
                    using (var cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.CommandTimeout = 180;

                        for (int i = 0; i < rowcount; i++)
                        {
                            DataRow row = dt_balance.Rows[i];

                            string paraId = $"@id{i}";
                            string paraName = $"@name{i}";
                            string paracode = $"@code{i}";
                            string paraMaduin = $"@maduin{i}";
                            string paraLoaner = $"@loaner{i}";
                            string paraBalance = $"@balance{i}";
                            string paraType = $"@type{i}";
                            string paracurname = $"@cur_name{i}";
                            string parabetaid = $"@beta_id{i}";

                            values.Add($"({paraId}, {paraName}, {paracode}, {paraMaduin}, {paraLoaner}, {paraBalance}, {paraType},{paracurname},{parabetaid})");

                            // cli_id is the raw local acc_id, not the negative offset id used for
                            // pharmacies.
                            cmd.Parameters.AddWithValue(paraId, row["cli_id"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(paraName, row["cli_name"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(paracode, row["cli_code"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(paraMaduin, row["cli_maduin"] ?? 0);
                            cmd.Parameters.AddWithValue(paraLoaner, row["cli_loaner"] ?? 0);
                            cmd.Parameters.AddWithValue(paraBalance, row["cli_balance"] ?? 0);
                            cmd.Parameters.AddWithValue(paraType, row["cli_balance_type"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(paracurname, row["cur_name"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(parabetaid, beta_id);
                            currentRow++;

                            if (currentRow % batchSize == 0 || currentRow == rowcount)
                            {
                                cmd.CommandText = sqlPrefix + string.Join(",", values) + sqlSuffix;
                                try
                                {
                                    int affected = cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    throw;
                                }
                                backgroundWorker1.ReportProgress(currentRow);
                                values.Clear();
                                cmd.Parameters.Clear();
                            }
                        }

                    }

                    transaction.Commit();

                }
            }
        }
        /// <summary>
        /// Upserts material stock rows into branch_inventory, tagged with this installation's
        /// beta_id.
        /// </summary>
        private void sync_inventory()
        {
            current_work = "inventory";
            int rowcount = dt_inventory.Rows.Count;
            if (rowcount == 0)
                                  return;

            const int batchSize = 500;
            int currentRow = 0;

            string sqlPrefix = @"INSERT INTO branch_inventory 
                (store_code, store_name, cat_name, mat_name, quntity, avg_single_price, last_single_price, avg_price, last_price,beta_id) VALUES ";
            // store_code, mat_name and beta_id are left out of the update list; the other columns
            // are refreshed on a clash.
            string sqlSuffix = @" ON DUPLICATE KEY UPDATE
                store_name = VALUES(store_name),
                cat_name = VALUES(cat_name),
                quntity = VALUES(quntity),
                avg_single_price = VALUES(avg_single_price),
                last_single_price = VALUES(last_single_price),
                avg_price = VALUES(avg_price),
                last_price = VALUES(last_price);";

            using (var conn = new MySqlConnection(MySqlRemoteConnectionString))
            {
                conn.Open();


                using (var transaction = conn.BeginTransaction())
                {
                    var values = new List<string>();
                    using (var cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.CommandTimeout = 180;

                        for (int i = 0; i < rowcount; i++)
                        {
                            DataRow row = dt_inventory.Rows[i];

                            string paraStorecode = $"@store_code{i}";
                            // The placeholder and the source column are spelled stor_name,
                            // matching the alias in Get_store_Data, while the target column is
                            // store_name.
                            string paraStoreName = $"@stor_name{i}";
                            string paraCatName = $"@cat_name{i}";
                            string paraMatName = $"@mat_name{i}";
                            string paraQtity = $"@quntity{i}";
                            string paraAvgSinglePrice = $"@avg_single_price{i}";
                            string paraLastSinglePrice = $"@last_single_price{i}";
                            string paraAvgPrice = $"@avg_price{i}";
                            string paraLastPrice = $"@last_price{i}";
                            string parabeta_id = $"@beta_id{i}";

                            values.Add($"({paraStorecode}, {paraStoreName}, {paraCatName}, {paraMatName}, {paraQtity}, {paraAvgSinglePrice}, {paraLastSinglePrice}, {paraAvgPrice}, {paraLastPrice},{parabeta_id})");

                            // store_code is the negative beta_id placed there by Get_store_Data,
                            // for example -3 when beta_id is 3.
                            cmd.Parameters.AddWithValue(paraStorecode, row["store_code"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(paraStoreName, row["stor_name"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(paraCatName, row["cat_name"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(paraMatName, row["mat_name"] ?? DBNull.Value);
                            cmd.Parameters.AddWithValue(paraQtity, row["quntity"] ?? 0);
                            cmd.Parameters.AddWithValue(paraAvgSinglePrice, row["avg_single_price"] ?? 0);
                            cmd.Parameters.AddWithValue(paraLastSinglePrice, row["last_single_price"] ?? 0);
                            cmd.Parameters.AddWithValue(paraAvgPrice, row["avg_price"] ?? 0);
                            cmd.Parameters.AddWithValue(paraLastPrice, row["last_price"] ?? 0);
                            cmd.Parameters.AddWithValue(parabeta_id, beta_id);
                            currentRow++;

                            if (currentRow % batchSize == 0 || currentRow == rowcount)
                            {
                                cmd.CommandText = sqlPrefix + string.Join(",", values) + sqlSuffix;
                                try
                                {
                                    int affected = cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    throw;
                                }
                                backgroundWorker1.ReportProgress(currentRow);
                                values.Clear();
                                cmd.Parameters.Clear();
                            }
                        }

                    }

                    transaction.Commit();

                }
            }
        }
        /// <summary>
        /// Upserts sell and undo-sell bill lines into branch_bill; unlike the other sync_* methods,
        /// every column in the update list is refreshed, beta_id included.
        /// </summary>
        private void sync_sell()
        {
            current_work = "sell";
            int rowcount = dt_sell.Rows.Count;
            if (rowcount == 0)
                                  return;

            const int batchSize = 500;
            int currentRow = 0;

            string sqlPrefix = @"INSERT INTO branch_bill 
                (guid, mat_code, det_quntity, det_single_price, det_bouns, det_price, bil_date, beta_id, acc_name, pth_name, ty,cur_name) VALUES ";
            string sqlSuffix = @" ON DUPLICATE KEY UPDATE
                mat_code = VALUES(mat_code),            
                det_quntity = VALUES(det_quntity),
                det_single_price = VALUES(det_single_price),
                det_bouns = VALUES(det_bouns),
                det_price = VALUES(det_price),
                bil_date = VALUES(bil_date),    
                beta_id = VALUES(beta_id),  
                acc_name = VALUES(acc_name),
                pth_name = VALUES(pth_name),
                ty = VALUES(ty),
                cur_name=VALUES(cur_name);";

            using (var conn = new MySqlConnection(MySqlRemoteConnectionString))
            {
                conn.Open();


                using (var transaction = conn.BeginTransaction())
                {
                    var values = new List<string>();
                    using (var cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = transaction;
                        cmd.CommandTimeout = 180;

                        for (int i = 0; i < rowcount; i++)
                        {
                            DataRow row = dt_sell.Rows[i];

                            // Short placeholder names are used here; they only need to match the
                            // tuple text built below.
                            string paraGuid = $"@guid{i}";
                            string paraMatCode = $"@mat{i}";
                            string paraDetQuntity = $"@qty{i}";
                            string paraDetSinglePrice = $"@sprice{i}";
                            string paraDetBouns = $"@bouns{i}";
                            string paraDetPrice = $"@price{i}";
                            string paraBilDate = $"@date{i}";
                            string paraBeta = $"@beta{i}";
                            string paraAccName = $"@acc{i}";
                            string parapth = $"@pth{i}";
                            string paraty = $"@ty{i}";
                            string paracurname = $"@cur_name{i}";

                            values.Add($"({paraGuid}, {paraMatCode}, {paraDetQuntity}, {paraDetSinglePrice}, {paraDetBouns}, {paraDetPrice}, {paraBilDate}, {paraBeta}, {paraAccName}, {parapth},{paraty}," + $"{paracurname})");

                            // Values are bound without a DBNull fallback, so database NULLs are
                            // passed through as they are.
                            cmd.Parameters.AddWithValue(paraGuid, row["guid"]);
                            // Strips every comma from the material code, so ",X1" is sent as "X1";
                            // ToString turns a database NULL into an empty string.
                            cmd.Parameters.AddWithValue(paraMatCode, row["mat_code"].ToString().Replace(",", ""));
                            cmd.Parameters.AddWithValue(paraDetQuntity, row["det_quntity"]);
                            cmd.Parameters.AddWithValue(paraDetSinglePrice, row["det_single_price"]);
                            cmd.Parameters.AddWithValue(paraDetBouns, row["det_bouns"]);
                            cmd.Parameters.AddWithValue(paraDetPrice, row["det_price"]);
                            cmd.Parameters.AddWithValue(paraBilDate, row["bil_date"]);
                            // beta_id comes from the row, where Get_Sell_Data placed the run's
                            // beta_id as a literal column.
                            cmd.Parameters.AddWithValue(paraBeta, row["beta_id"]);
                            cmd.Parameters.AddWithValue(paraAccName, row["acc_name"]);
                            cmd.Parameters.AddWithValue(parapth, row["pth_name"]);
                            cmd.Parameters.AddWithValue(paraty, row["ty"]);
                            cmd.Parameters.AddWithValue(paracurname, row["cur_name"]);
                            currentRow++;

                            if (currentRow % batchSize == 0 || currentRow == rowcount)
                            {
                                cmd.CommandText = sqlPrefix + string.Join(",", values) + sqlSuffix;
                                try
                                {
                                    int affected = cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                    throw;
                                }
                                backgroundWorker1.ReportProgress(currentRow);
                                values.Clear();
                                cmd.Parameters.Clear();
                            }


                        }

                    }

                    transaction.Commit();

                }
            }
        }

     

        /// <summary>
        /// Reads the whole remote dt_update_reason table into dt_reson for sync_Reson.
        /// </summary>
        public bool Get_Reson_Data()
        {
            erro_message = "";

            String sqlCommand = " select  * from dt_update_reason ";
            
            try
            {
                using (MySqlConnection assignralConnection = new MySqlConnection(MySqlRemoteConnectionString))
                {
                    MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(sqlCommand, assignralConnection);

                    // Clear removes the previous run's rows but keeps the columns, so Fill adds
                    // the new rows into the same schema.
                    dt_reson.Clear();
                    // The adapter opens the closed connection itself for the fill and closes it
                    // afterwards.
                    int rowNum = assignrtaxi.Fill(dt_reson);
                    return true;
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                erro_message = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads only rows of type 'commercial' from the remote dt_result table into dt_result.
        /// </summary>
        public bool Get_Result_Data()
        {
            erro_message = "";
            String sqlCommand = @" select  * from dt_result where type='commercial'";
            try
            {
                using (MySqlConnection assignralConnection = new MySqlConnection(MySqlRemoteConnectionString))
                {
                    MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(sqlCommand, assignralConnection);

                    dt_result.Clear();
                    int rowNum = assignrtaxi.Fill(dt_result);
                    return true;


                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                erro_message = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads the distinct region names from the local account table; sync_Region pushes them
        /// right after this call.
        /// </summary>
        public bool Get_Region_Data()
       {
            erro_message = "";
                        string sqlCommand = " select  distinct acc_region from account";
	         try
	         {
	                using (MySqlConnection assignralConnection = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
	                {
	                    MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(sqlCommand, assignralConnection);
	
	                    dt_region.Clear();
	                    int rowNum = assignrtaxi.Fill(dt_region);
	                    return true;
	                }  
	            
	        }



	         catch (System.Data.SqlClient.SqlException e)
	         {
	                erro_message = e.Message;
	                return false;
	         }
	}

        /// <summary>
        /// Loads pharmacy accounts from the local database with offset ids, then fills reg_id by
        /// matching each account's region name against the remote region table.
        /// </summary>
        public void Get_Pharmecy_Data()
        {
            dt_pharmecy = new DataTable();
            erro_message = "";

            // pharma_id is (-1 * acc_id) - beta_id*10000: with beta_id 3 and acc_id 42 that is -42
            // - 30000 = -30042. The same fixed parent id fills both placeholders, so the query
            // takes accounts referenced by an offer, that parent's direct children and those
            // children's own children.
            string sqlCommand = string.Format(@" select 
                                  (-1 * acc_id) - {0} as pharma_id
                                 ,acc_name   as pharma_name   
,acc_mobile as pharma_mobile
                                ,'' as pharma_code
                                       ,acc_region
                                ,-1 as reg_id
,update_reason_id 
,update_date
,acc_class as  pharma_class
,acc_status as is_active
,acc_potential as pharma_potential
,acc_cert_owner
                                from account where acc_id in(select acc_id from offer) or parent_id={1} or parent_id in(select acc_id from account where parent_id={2})", beta_id * 10000,53,53);

            System.Data.DataTable dt_temp;
            try
            {
                using (MySqlConnection assignraltax = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))

                {
                    MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(sqlCommand, assignraltax);

                    dt_pharmecy.Clear();
                    assignrtaxi.Fill(dt_pharmecy);

                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                erro_message = e.Message;
            }
            // The remote region table is read outside the try block, so a failure here ends the
            // run.
            dt_temp = new DataTable();
            using (MySqlConnection assignralConnection = new MySqlConnection(MySqlRemoteConnectionString))
            {
                using (MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(@"select * from region", assignralConnection))
                {
                    dt_temp.Clear();
                    assignrtaxi.Fill(dt_temp);

                }
            }
            foreach (DataRow row in dt_pharmecy.Rows)
            {
                // Same city rule as sync_Region: 7 for beta_id 2, else 2.
                int regid=-1;
                if (beta_id == 2)
                    regid = 7;
                else
                    regid = 2;
                    // Builds a DataTable.Select filter: a NULL region becomes "reg_name is null",
                    // and a name has its quotes doubled, so a'b becomes reg_name='a''b' and
                    // city_id=7 when beta_id is 2.
                    DataRow[] founded_row = dt_temp.Select((row["acc_region"] == DBNull.Value ? "reg_name is null" : "reg_name='" + row["acc_region"].ToString().Replace("'", "''") + "'") + " and city_id="+ regid.ToString());

                // When no region matches, reg_id keeps the -1 placed by the query.
                if (founded_row.Length > 0)
                    row["reg_id"] = founded_row[0]["reg_id"];
            }












        }
        /// <summary>
        /// Loads local salesmen as remote user rows, with offset ids and a user type derived from
        /// whether the salesman has a parent.
        /// </summary>
        public bool Get_Saleman_Data()
        {
            erro_message = "";
            // A salesman without parent_id gets usr_type 2 and a NULL manager_id; one with a
            // parent gets usr_type 3. With beta_id 3, sal_id 5 becomes -30005 and parent_id 1
            // becomes manager_id -30001, matching that parent's own usr_id.
            string sqlCommand = string.Format(@" select 
                                  (-1 * sal_id) - {0} as usr_id
                                 ,sal_name   as usr_name   
                                ,    case when parent_id is null then 2 else 3 end as usr_type 
                                      
                                ,{1} as beta_id

  ,(-1 * parent_id) - {2} as manager_id
                                from dt_saleman", beta_id*10000, beta_id, beta_id*10000);

            try
            {
                using (MySqlConnection assignralConnection = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
                {
                    MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(sqlCommand, assignralConnection);


                    dt_salmane.Clear();
                    int rowNum = assignrtaxi.Fill(dt_salmane);
                    return true;
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                erro_message = e.Message;
                return false;
            }
        }
        /// <summary>
        /// Loads salesman-region pairs from accounts joined to their paths, then replaces each
        /// placeholder reg_id with the remote region id for the account's region name.
        /// </summary>
        public void Get_Saleman_Region_Data()
        {
            erro_message = "";
            // distinct keeps one row per salesman and region name, because reg_id is still the
            // constant -1 at this point.
            string sqlCommand = string.Format(@"SELECT distinct -1 as reg_id
                                                  , (-1 * sal_id) - {0} as usr_id 
                                                  ,account.acc_region 
                                 FROM `account`  inner join dt_path on dt_path.pth_id=account.pth_id", beta_id * 10000);
            System.Data.DataTable dt_temp;
            try
            {
                using (MySqlConnection assignralConnection = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
                {
                    MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(sqlCommand, assignralConnection);

                    dt_salmane_region.Clear();
                    assignrtaxi.Fill(dt_salmane_region);
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                erro_message = e.Message;
            }
            dt_temp = new DataTable();
            using (MySqlConnection assignralConnection = new MySqlConnection(MySqlRemoteConnectionString))
            {
                using (MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(@"select * from region", assignralConnection))
                {
                    dt_temp.Clear();
                    assignrtaxi.Fill(dt_temp);

                }
            }
            // Same city rule as sync_Region and Get_Pharmecy_Data: 7 for beta_id 2, else 2.
            int regid = -1;
            if (beta_id == 2)
                regid = 7;
            else
                regid = 2;


            // Takes the first match without checking for none; a region name missing remotely
            // makes the indexing throw, which ends the run during the load phase.
            foreach (DataRow row in dt_salmane_region.Rows)

                row["reg_id"] = dt_temp.Select((row["acc_region"] == DBNull.Value ? "reg_name is null" : "reg_name='" + row["acc_region"].ToString().Replace("'", "''") + "'") + " and city_id=" + regid.ToString())[0]["reg_id"];

        }

        




        /// <summary>
        /// Loads offers that have a salesman as visits. bil_id, acc_id and sal_id all use the same
        /// beta_id*10000 offset as Get_Pharmecy_Data and Get_Saleman_Data, so pharmacy_id and
        /// usr_id line up with the pushed pharmacies and users.
        /// </summary>
        public bool Get_Visit_Data()
        {
            erro_message = "";
            // entry_datetime and exit_datetime both take bil_date, so a visit has no span.
            string sqlCommand = string.Format(@" select 
                                  (-1 * bil_id) - {0} as visit_id
                                 ,'pharmacy_visit' as visit_type   
                                ,(-1 * acc_id) - {1} as pharmacy_id 
                                       ,(-1 * sal_id) - {2}  as usr_id 
                                ,{3} as beta_id
 ,bil_note as description
,bil_date as entry_datetime
,bil_date as exit_datetime
,1 as visit_duration_seconds
,bil_total as total_order_amount
,acc_add_method
                                from offer where   sal_id is not null", beta_id * 10000, beta_id * 10000, beta_id * 10000, beta_id);
            try
            {
                using (MySqlConnection assignralConnection = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
                {
                    MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(@sqlCommand, assignralConnection);


                    dt_visit.Clear();
                    int rowNum = assignrtaxi.Fill(dt_visit);
                    return true;
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                erro_message = e.Message;
                return false;
            }

         
        }
	 /// <summary>
	 /// Loads offer detail lines for materials whose code matches a fixed pattern, then resolves
	 /// med_id from the remote medicines table by code.
	 /// </summary>
	 public bool Get_Visit_Medicin_Data()
        {
            erro_message = "";
            // visit_id uses the same offset as Get_Visit_Data, so each line points at its pushed
            // visit; med_id starts as -1 and med_code carries the local code for the lookup.
            string sqlCommand = string.Format(@" select 
                                  (-1 * bil_id) - {0} as visit_id
                                 ,det_quntity as  quantity  
                                ,det_single_price as unit_price
,det_price as total_item_price
                             ,det_bouns as bonus_quantity
                                ,{1} as beta_id
 ,-1 as med_id
,mat_code as med_code
                                from offer_details inner join material on offer_details.mat_id=material.mat_id where mat_code like ',86831%'", beta_id * 10000, beta_id);
            try
            {
                using (MySqlConnection assignralConnection = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
                {
                    MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(@sqlCommand, assignralConnection);


                    dt_visit_medicin.Clear();
                    int rowNum = assignrtaxi.Fill(dt_visit_medicin);
                }

                System.Data.DataTable dt_temp;
                dt_temp = new DataTable();
                using (MySqlConnection assignralConnection = new MySqlConnection(MySqlRemoteConnectionString))
                {
                    using (MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(@"select * from medicines", assignralConnection))
                    {
                        dt_temp.Clear();
                        int rowNum = assignrtaxi.Fill(dt_temp);
                    }
                }

                // Matches by code with all commas removed, so ",X1" looks for med_code 'X1'; the
                // first match wins and an unmatched line keeps med_id -1.
                foreach (DataRow row in dt_visit_medicin.Rows)
                {
                    string med_code = row["med_code"].ToString().Replace(",", "");

                    DataRow[] founded_row = dt_temp.Select("med_code='" + row["med_code"].ToString().Replace(",", "") + "'");

                    if (founded_row.Length > 0)
                        row["med_id"] = founded_row[0]["med_id"];
                }
                return true;



            }

            catch (System.Data.SqlClient.SqlException e)
            {
                erro_message = e.Message;
                return false;
            }
        }
        /// <summary>
        /// Loads local visit results, offsetting visit_id with the same formula as Get_Visit_Data
        /// so each result points at its pushed visit.
        /// </summary>
        public bool Get_Visit_Result_Data()
        {
            erro_message = "";
            string sqlCommand = string.Format(@" select 
                                  (-1 * visit_id) - {0} as visit_id
                                 ,result_id from dt_visit_result", beta_id * 10000);

            try
            {
                using (MySqlConnection assignralConnection = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
                {
                    MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(@sqlCommand, assignralConnection);


                    dt_visit_result.Clear();
                    int rowNum = assignrtaxi.Fill(dt_visit_result);

                }
            }

            catch (System.Data.SqlClient.SqlException e)
            {
                erro_message = e.Message;
                return false;
            }

            // Reached after a successful fill; the try block itself contains no return.
            return true;
        }
        /// <summary>
        /// Builds per-account, per-currency balances from local debit rows for sync_balance.
        /// </summary>
        public bool Get_Client_Data()
        {
            erro_message = "";

            // Balance is loaner minus maduin: loaner 500 and maduin 200 give 300, positive, so the
            // first label is chosen; a negative total gets the second and zero or NULL the third.
            // The inner join on dt_currency keeps only accounts that have debit rows with a known
            // currency.
            String sqlCommand = @" 

SELECT account.acc_id as cli_id
     , account.acc_name as cli_name   
     , '' as cli_code
     , sum(det_maduin) as cli_maduin
     , sum(det_loaner) as cli_loaner
     , sum(det_loaner) - sum(det_maduin) as cli_balance
     , '' as CurrencyGUID
     , CASE 
           WHEN ifnull(sum(det_loaner) - sum(det_maduin) , 0) > 0 THEN N'مدين (مطلوب منه سداد للمستودع)'
           WHEN ifnull(sum(det_loaner) - sum(det_maduin) , 0) < 0 THEN N'دائن (له بذمة المستودع)'
           ELSE N'متوازن'
       END AS cli_balance_type
     , dt_currency.cur_name as cur_name                                   
FROM account 
LEFT JOIN debit_details ON account.acc_id = debit_details.acc_id
LEFT JOIN dt_path ON account.pth_id = dt_path.pth_id
INNER JOIN dt_currency ON dt_currency.cur_id = debit_details.cur_id
GROUP BY 
    account.acc_id,    -- تم إضافة هذا العمود لحل المشكلة
    account.acc_name, 
    dt_currency.cur_name;";

            try
            {

                using (MySqlConnection assignralConnection = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
                {
                    MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(sqlCommand, assignralConnection);

                    dt_balance.Clear();
                    int rowNum = assignrtaxi.Fill(dt_balance);
                    return true;
                }


            }

            catch (System.Data.SqlClient.SqlException e)
            {
                erro_message = e.Message;
                return false;
            }
        }
        /// <summary>
        /// Loads material stock with average cost; store_code is the negative beta_id, store name
        /// and last prices are left empty.
        /// </summary>
        public bool Get_store_Data()
        {
            erro_message = "";
            // avg_price is unit cost times balance: cost 2.5 and balance 40 give 100. The inner
            // join keeps only materials that have a balance row, and the left join allows a
            // missing cost.
            string sqlCommand = string.Format(@"
              SELECT 
                                                    {0} as store_code
,'' as stor_name
                                                     ,parent_name as cat_name
                                                     ,mat_name                                                  

 ,mat_balance as quntity

, det_cost_dolar as avg_single_price
,det_cost_dolar *  mat_balance as avg_price
,null as last_single_price
,null as last_price

  
                 FROM vw_material
                    left JOIN vw_avg_price ON vw_avg_price.mat_id = vw_material.mat_id
                    inner JOIN vw_material_balance_date ON vw_material_balance_date.mat_id = vw_material.mat_id ", -1 * beta_id);

            try
            {
                using (MySqlConnection assignralConnection = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
                {
                    MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(sqlCommand, assignralConnection);

                    dt_inventory.Clear();
                    int rowNum = assignrtaxi.Fill(dt_inventory);
                    return true;
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                erro_message = e.Message;
                return false;
            }
        }
        /// <summary>
        /// Loads sell and undo-sell bill lines for materials whose code matches a fixed pattern,
        /// with account, region, currency and the run's beta_id.
        /// </summary>
        public bool Get_Sell_Data()
        {
            erro_message = "";
            // The account's region is exposed as pth_name and the bill kind as ty, the names
            // sync_sell binds.
            string sqlCommand = string.Format(@"
               select 
                                        bill_details.guid
                                        ,mat_code 
                                        , det_quntity
                                        ,det_single_price
                                        ,det_bouns
                                        ,det_price
                                        ,bil_date
                                        ,{0} as beta_id
                                        ,acc_name
                                        ,acc_region as pth_name
                                        ,bill.bil_kind as ty
,bill_details.det_id
,cur_name
                                from bill inner join bill_details on bill.BIL_ID=bill_details.bil_id
                                inner join material on bill_details.MAT_ID=material.MAT_ID
                                inner join account on account.ACC_ID=bill.ACC_ID
                                inner join dt_currency on dt_currency.cur_id=bill.cur_id
                  where bill.bil_kind in('sell','undo_sell')    and mat_code like '%,868317700%'", beta_id);

            try
            {
                using (MySqlConnection assignralConnection = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
                {
                    MySqlDataAdapter assignrtaxi = new MySqlDataAdapter(sqlCommand, assignralConnection);

                    dt_sell.Clear();
                    int rowNum = assignrtaxi.Fill(dt_sell);
                    return true;
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                erro_message = e.Message;
                return false;
            }
        }
        /// <summary>
        /// Runs on the UI thread for each ReportProgress call; current_work selects which table's
        /// row count becomes the bar Maximum and which label text is shown.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Tags are compared one by one, and only the branch whose text equals current_work
            // runs; a tag with no branch leaves Maximum and the label as they were.
            if (current_work == "Result")
            {
                progressBar1.Maximum = dt_result.Rows.Count;
                lbl_status.Text = "مزامنة انواع نتائج الزايات: " + e.ProgressPercentage.ToString() + " / " + dt_result.Rows.Count.ToString();
            }

            if (current_work == "Visit_Result")
            {
                progressBar1.Maximum = dt_visit_result.Rows.Count;
                lbl_status.Text = "مزامنة نتائج الزايات: " + e.ProgressPercentage.ToString() + " / " + dt_visit_result.Rows.Count.ToString();
            }

            if (current_work == "Reson")
            {
                progressBar1.Maximum = dt_reson.Rows.Count;
                lbl_status.Text = "مزامنة اسباب التعديل: " + e.ProgressPercentage.ToString() + " / " + dt_reson.Rows.Count.ToString();
            }



            if (current_work == "Region")
            {
                progressBar1.Maximum = dt_region.Rows.Count;
                lbl_status.Text = "مزامنة المناطق: " + e.ProgressPercentage.ToString() + " / " + dt_region.Rows.Count.ToString();
            }

            if (current_work == "pharmacey")
            {
                progressBar1.Maximum = dt_pharmecy.Rows.Count;
                lbl_status.Text = "مزامنة الصيدليات: " + e.ProgressPercentage.ToString() + " / " + dt_pharmecy.Rows.Count.ToString();
            }

            if (current_work == "Salman_Region")
            {
                progressBar1.Maximum = dt_salmane_region.Rows.Count;
                lbl_status.Text = "مزامنة مناطق المندوبين: " + e.ProgressPercentage.ToString() + " / " + dt_salmane_region.Rows.Count.ToString();
            }

            if (current_work == "Salman")
            {
                progressBar1.Maximum = dt_salmane.Rows.Count;
                lbl_status.Text = "مزامنة المندوبين: " + e.ProgressPercentage.ToString() + " / " + dt_salmane.Rows.Count.ToString();
            }

            if (current_work == "balance")
            {
                progressBar1.Maximum = dt_balance.Rows.Count;
                lbl_status.Text = "مزامنة الحسابات: " + e.ProgressPercentage.ToString() + " / " + dt_balance.Rows.Count.ToString();
            }

            if (current_work == "sell")
            {
                progressBar1.Maximum = dt_sell.Rows.Count;
                lbl_status.Text = "مزامنة المبيعات: " + e.ProgressPercentage.ToString() + " / " + dt_sell.Rows.Count.ToString();
            }

            if (current_work == "inventory")
            {
                progressBar1.Maximum = dt_inventory.Rows.Count;
                lbl_status.Text = "مزامنة جرد المستودعات: " + e.ProgressPercentage.ToString() + " / " + dt_inventory.Rows.Count.ToString();
            }
            if (current_work == "Visit")
            {
                progressBar1.Maximum = dt_visit.Rows.Count;
                lbl_status.Text = "مزامنة الزيارات: " + e.ProgressPercentage.ToString() + " / " + dt_visit.Rows.Count.ToString();
            }
            if (current_work == "Visit_Medicin")
            {
                progressBar1.Maximum = dt_visit_medicin.Rows.Count;
                lbl_status.Text = "مزامنة ادوية الزيارات: " + e.ProgressPercentage.ToString() + " / " + dt_visit_medicin.Rows.Count.ToString();
            }
            // The ProgressBar rejects a Value outside its Minimum..Maximum range; that exception
            // is swallowed so a report cannot stop the UI update.
            try
            {
                progressBar1.Value = e.ProgressPercentage;
            }
            catch (Exception)
            {
            }

        }


        /// <summary>
        /// Minutes left before the next automatic run; it starts at 0, so the first tick starts a
        /// run.
        /// </summary>
        int count = 0;
        /// <summary>
        /// After a run ends count is 2: the next tick shows 1, the one after shows 0, and the third
        /// starts a new run. While a run is busy count stays 0, so each tick calls start_work,
        /// which only rewrites the label because IsBusy blocks a second run.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (count > 0)
            {
                count--;
                lbl_status.Text = "سيتم اعادة المزامنة بعد: " + count.ToString() + " دقيقة";
            }
            else
                start_work();

        }
        /// <summary>
        /// Shared by the timer and the button; disables the button and starts the worker only when
        /// it is idle.
        /// </summary>
        void start_work()
        {
            simpleButton2.Enabled = false;
            lbl_status.Text = "يتم الان مزامنة البيانات...";
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();

        }

        /// <summary>
        /// Closing the window only minimizes and hides it; e.Cancel keeps the form, and with it the
        /// timer, running.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            this.Hide();
            e.Cancel = true;
        }
        /// <summary>
        /// Back on the UI thread: re-enables the button, resets the bar and arms the two-step
        /// countdown; when the run threw, the error message replaces the countdown text.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            simpleButton2.Enabled = true;
            progressBar1.Value = 0;
            lbl_status.Text = "تم االانتهاء";
            // Setting count here starts the countdown used by timer1_Tick.
            count = 2;
            lbl_status.Text = "سيتم اعادة المزامنة بعد: " + count.ToString() + " دقيقة";


            if(e.Error!=null)
                lbl_status.Text = e.Error.Message;
        }
        /// <summary>
        /// Restores the hidden window and brings it to the front.
        /// </summary>
        private void NotifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {

            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.BringToFront();
        }
        /// <summary>
        /// Manual start; goes through the same IsBusy guard as the timer.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            start_work();

        }

        /// <summary>
        /// Disposes the designer container, which owns timer1, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CyvoVan));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl_status = new System.Windows.Forms.Label();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(26, 43);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(359, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // lbl_status
            // 
            this.lbl_status.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_status.Location = new System.Drawing.Point(22, 69);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(416, 27);
            this.lbl_status.TabIndex = 1;
            this.lbl_status.Text = "يتم جلب البيانات....";
            // 
            // simpleButton2
            // 
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(26, 125);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(365, 41);
            this.simpleButton2.TabIndex = 5;
            this.simpleButton2.Text = "مزامنة الأن";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // CyvoVan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 213);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.progressBar1);
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("CyvoVan.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CyvoVan";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مزامنة البيانات مع المنظومة";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
