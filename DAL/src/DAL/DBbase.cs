/*
 * Wraps single MySql.Data calls as static steps so that a caller builds its own sequence: create a
 * connection, set its string, open it, begin a transaction, make commands, then commit or roll
 * back and close. No method keeps state; each acts only on the object passed in, so the caller
 * owns every connection and transaction and must close them.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace DAL
{
    /// <summary>
    /// Thin steps over MySql.Data that the document data access (DAL_DOCUMENT) is written in.
    /// </summary>
    public static class DBbase
    {
        /// <summary>
        /// Returns a connection with no connection string, so ConnectionString must be called
        /// before OpenConnection.
        /// </summary>
        public static MySqlConnection Connection()
        {
            return new MySqlConnection();
        }

        public static void ConnectionString(MySqlConnection conn, string connection_string)
        {
            conn.ConnectionString = connection_string;
        }

        public static void OpenConnection(MySqlConnection conn)
        {
            conn.Open();
        }

        public static void CloseConnection(MySqlConnection conn)
        {
            conn.Close();
        }

        public static MySqlTransaction BeginTrans(MySqlConnection conn)
        {
            return conn.BeginTransaction();
        }

        public static void CommitTrans(MySqlTransaction trans)
        {
            trans.Commit();
        }

        public static void RollbackTrans(MySqlTransaction trans)
        {
            trans.Rollback();
        }

        public static MySqlCommand Command(string sql, MySqlConnection conn, MySqlTransaction trans)
        {
            return new MySqlCommand(sql, conn, trans);
        }

        public static void CommType(MySqlCommand cmd, CommandType type)
        {
            cmd.CommandType = type;
        }

        public static MySqlParameterCollection Parameters(MySqlCommand cmd)
        {
            return cmd.Parameters;
        }

        public static MySqlParameter Param(MySqlParameterCollection parameters, string name, object value)
        {
            // A null value is sent as DBNull, so the parameter writes SQL NULL.
            return parameters.AddWithValue(name, value ?? DBNull.Value);
        }

        public static int ExecSQL(MySqlCommand cmd)
        {
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The first value the command selects, as a number.
        /// </summary>
        public static int ExecSQLScalar(MySqlCommand cmd)
        {
            // A query that returns no row makes ExecuteScalar give null, which Convert.ToInt32
            // turns into 0; a NULL column value gives DBNull and throws instead.
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        public static DataTable DtTable()
        {
            return new DataTable();
        }

        public static MySqlDataAdapter DtBase(string sql, MySqlConnection conn)
        {
            // The adapter runs the query on Fill, and if the connection is closed, Fill opens it
            // and closes it again afterwards.
            return new MySqlDataAdapter(sql, conn);
        }

        public static int FillData(MySqlDataAdapter adapter, DataTable dt)
        {
            // Returns the number of rows added to dt.
            return adapter.Fill(dt);
        }

        public static DataRowCollection Rows(DataTable dt)
        {
            return dt.Rows;
        }

        public static DataRow Rows_Index(DataRowCollection rows, int index)
        {
            return rows[index];
        }
    }
}
