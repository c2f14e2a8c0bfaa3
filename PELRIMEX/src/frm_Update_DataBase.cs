/*
 * A form that starts its background worker as soon as it is built, plus helpers for the MySQL
 * database named by DAL_GENERAL.str_connection_string. The helpers run one SQL statement and
 * report success, read the stored version number from settings, and check whether a table has a
 * given column. one_op and get_ver each open their own connection and close it in a finally block
 * before returning.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Update_DataBase : Form
    {
        private BackgroundWorker backgroundWorker1;
        private PanelControl kryptonPanel1;
        private PictureBox pictureBox1;
        private Label label1;
        internal DevExpress.XtraWaitForm.ProgressPanel ProgressPanel1;
        private IContainer components = null;

        public frm_Update_DataBase()
        {
            InitializeComponent();
            // InitializeComponent must run first so the worker exists; calling RunWorkerAsync
            // while it is still busy throws InvalidOperationException.
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Returns false only when opening or executing raises MySqlException; any other exception
        /// propagates, and the connection is closed either way.
        /// </summary>
        public bool one_op(string strSQL)
        {
            bool flag = true;
            MySqlConnection sqlConnection = new MySqlConnection();
            sqlConnection.ConnectionString = DAL_GENERAL.str_connection_string;
            MySqlCommand sqlCommand = new MySqlCommand(strSQL, sqlConnection);
            sqlCommand.CommandType = CommandType.Text;
            try
            {
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();
                flag = true;
            }
            catch (MySqlException)
            {
                flag = false;
            }
            finally
            {
                sqlConnection.Close();
            }
            return flag;
        }

        /// <summary>
        /// The conversion steps of a database older than version 54. The base schema (db/schema.sql)
        /// starts at 54, and the steps before it are not part of this program, so such a database is
        /// refused rather than half converted.
        /// </summary>
        private void update_befror_55(int db_version)
        {
            throw new NotSupportedException("database version " + db_version + " is older than this program can update");
        }

        public static int get_ver()
        {
            DataTable dataTable = new DataTable();
            MySqlConnection sqlConnection = new MySqlConnection();
            sqlConnection.ConnectionString = DAL_GENERAL.str_connection_string;
            try
            {
                sqlConnection.Open();
                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("select app_ver from settings", sqlConnection);
                mySqlDataAdapter.Fill(dataTable);
            }
            catch (MySqlException ex)
            {
                throw ex;
            }
            finally
            {
                sqlConnection.Close();
            }
            // Only the first row of settings is read; an empty table throws on Rows[0], and a null
            // or non-numeric app_ver makes int.Parse throw FormatException.
            return int.Parse(dataTable.Rows[0][0].ToString());
        }

        private bool CHECK_COLUMN_FOUND(string tbl_name, string col_name)
        {
            // Doubling backticks keeps the name a single quoted identifier, and a null name
            // becomes an empty one.
            DataTable dataTable = DAL_GENERAL.select("Select  *  from `" + (tbl_name ?? string.Empty).Replace("`", "``") + "`");
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                // Case is ignored, so "Qty" matches "QTY"; a null col_name throws
                // NullReferenceException.
                if (dataTable.Columns[i].ColumnName.ToUpper().Equals(col_name.ToUpper()))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
