// Stand-in for the Jet/ACE OLE DB provider (see OleDbConnection.cs): commands and their
// parameters over the SQLite file that keeps an .mdb.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal enum OleDbType
    {
        Integer = 3,
        Double = 5,
        VarChar = 200
    }

    internal class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// OLE DB binds parameters by position: the first parameter goes to the first mark of the
    /// SQL, whatever their names.
    /// </summary>
    internal class OleDbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public int Count
        {
            get { return items.Count; }
        }

        public OleDbParameter this[int index]
        {
            get { return items[index]; }
        }

        public OleDbParameter this[string name]
        {
            get
            {
                foreach (OleDbParameter p in items)
                    if (string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase))
                        return p;
                throw new IndexOutOfRangeException("No parameter named " + name + ".");
            }
        }

        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter p = new OleDbParameter(name, null);
            p.OleDbType = type;
            items.Add(p);
            return p;
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter p = new OleDbParameter(name, value);
            items.Add(p);
            return p;
        }
    }

    internal class OleDbCommand : IDisposable
    {
        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public OleDbCommand(string commandText, OleDbConnection connection, OleDbTransaction transaction) : this(commandText, connection)
        {
            Transaction = transaction;
        }

        public string CommandText { get; set; }
        /// <summary>
        /// Never read by this stub, so every command runs as SQL text; its default here is 0, while
        /// the OleDb class starts at CommandType.Text.
        /// </summary>
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        /// <summary>
        /// Empty in this stub, unlike the OleDb class, which releases the command's resources; the
        /// SQLite commands built by ToSqlite are disposed where they are used.
        /// </summary>
        public void Dispose()
        {
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The command on the open SQLite file: each parameter mark (? or @name, outside quotes
        /// and brackets) becomes @pN and takes the Nth parameter's value.
        /// </summary>
        internal SqliteCommand ToSqlite()
        {
            if (Connection == null || Connection.sqlite == null)
                throw new InvalidOperationException("ExecuteNonQuery requires an open connection to a database file.");
            StringBuilder sql = new StringBuilder();
            string text = CommandText ?? "";
            int n = 0;
            char quote = '\0';
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                    sql.Append(c);
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                    sql.Append(c);
                }
                else if (c == '[')
                {
                    quote = ']';
                    sql.Append(c);
                }
                else if (c == '?' || (c == '@' && i + 1 < text.Length && (char.IsLetter(text[i + 1]) || text[i + 1] == '_')))
                {
                    if (c == '@')
                        while (i + 1 < text.Length && (char.IsLetterOrDigit(text[i + 1]) || text[i + 1] == '_')) i++;
                    sql.Append("@p" + n);
                    n++;
                }
                else
                    sql.Append(c);
            }
            if (n > Parameters.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            SqliteCommand cmd = new SqliteCommand(sql.ToString(), Connection.sqlite);
            if (Transaction != null)
                cmd.Transaction = Transaction.sqlite;
            for (int i = 0; i < n; i++)
                cmd.Parameters.Add(new SqliteParameter("@p" + i, Parameters[i].Value ?? DBNull.Value));
            return cmd;
        }
    }
}
