// Stand-in for the Jet/ACE OLE DB provider (System.Data.OleDb), which Mono ships without an
// implementation. Written from the program's own calls: the local settings file config.mdb and
// the Excel sheets that the import forms read. Compiled as source into each project that uses
// OleDb; the types are internal so the copies in two assemblies don't clash, and the compiler
// takes them over the framework's (warning CS0436).
// - A .mdb data source is kept as a SQLite file, opened through Mono.Data.Sqlite; the code's SQL
//   runs there, with its OLE DB parameter marks (? or @name, bound by position) turned into
//   SQLite parameters.
// - An .xls/.xlsx data source is read through NPOI: its sheets are the tables ("Sheet1$"), and
//   "select * from [Sheet1$]" gives the sheet's rows (HDR=NO names the columns F1, F2, ...).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    internal static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    internal class OleDbConnection : IDisposable
    {
        internal SqliteConnection sqlite;
        internal IWorkbook workbook;
        internal bool header = true;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        internal bool IsOpen
        {
            get { return sqlite != null || workbook != null; }
        }

        public ConnectionState State
        {
            get { return IsOpen ? ConnectionState.Open : ConnectionState.Closed; }
        }

        /// <summary>
        /// The file named by Data Source; backslashes of a Windows path become this system's
        /// separator.
        /// </summary>
        internal string DataSource
        {
            get
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = ConnectionString ?? "";
                object path;
                if (!b.TryGetValue("Data Source", out path))
                    throw new InvalidOperationException("The connection string names no Data Source.");
                string p = path.ToString();
                if (Path.DirectorySeparatorChar == '/')
                    p = p.Replace('\\', '/');
                return p;
            }
        }

        internal bool IsExcel
        {
            get
            {
                string ext = Path.GetExtension(DataSource).ToLowerInvariant();
                return ext == ".xls" || ext == ".xlsx";
            }
        }

        public void Open()
        {
            if (IsOpen)
                throw new InvalidOperationException("The connection is already open.");
            string path = DataSource;
            if (!File.Exists(path))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            if (IsExcel)
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = ConnectionString;
                object ext;
                header = !(b.TryGetValue("Extended Properties", out ext) && ext.ToString().ToUpperInvariant().Replace(" ", "").Contains("HDR=NO"));
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    workbook = WorkbookFactory.Create(fs);
            }
            else
            {
                sqlite = new SqliteConnection("Data Source=" + path + ";Version=3;FailIfMissing=True");
                sqlite.Open();
            }
        }

        public void Close()
        {
            if (sqlite != null)
                sqlite.Close();
            sqlite = null;
            workbook = null;
        }

        public void Dispose()
        {
            Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            if (sqlite == null)
                throw new InvalidOperationException("The connection is not open on a database file.");
            return new OleDbTransaction(sqlite.BeginTransaction());
        }

        /// <summary>
        /// The worksheets of an open workbook as tables (TABLE_NAME "Sheet1$", quoted when the name
        /// holds other than letters, digits and _), in name order as the Excel provider lists them.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (schema != OleDbSchemaGuid.Tables || workbook == null)
                throw new NotSupportedException("Only the table list of an open Excel workbook is supported.");
            DataTable dt = new DataTable("Tables");
            dt.Columns.Add("TABLE_CATALOG", typeof(string));
            dt.Columns.Add("TABLE_SCHEMA", typeof(string));
            dt.Columns.Add("TABLE_NAME", typeof(string));
            dt.Columns.Add("TABLE_TYPE", typeof(string));
            List<string> names = new List<string>();
            for (int i = 0; i < workbook.NumberOfSheets; i++)
            {
                string name = workbook.GetSheetName(i) + "$";
                foreach (char c in workbook.GetSheetName(i))
                    if (!char.IsLetterOrDigit(c) && c != '_') { name = "'" + name + "'"; break; }
                names.Add(name);
            }
            names.Sort(StringComparer.OrdinalIgnoreCase);
            foreach (string name in names)
                dt.Rows.Add(null, null, name, "TABLE");
            return dt;
        }
    }

    internal class OleDbTransaction : IDisposable
    {
        internal SqliteTransaction sqlite;
        bool done;

        internal OleDbTransaction(SqliteTransaction transaction)
        {
            sqlite = transaction;
        }

        public void Commit()
        {
            sqlite.Commit();
            done = true;
        }

        /// <summary>
        /// A transaction that was not committed is rolled back.
        /// </summary>
        public void Dispose()
        {
            if (!done)
            {
                done = true;
                sqlite.Rollback();
            }
            sqlite.Dispose();
        }
    }
}
