// Stand-in for the Jet/ACE OLE DB provider (see OleDbConnection.cs): fills a table from the
// SQLite file that keeps an .mdb, or from a worksheet of an Excel workbook.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    internal class OleDbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>
        /// Adds the rows of the query to the table and gives their count. A closed connection is
        /// opened for the fill and closed again.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            OleDbConnection con = SelectCommand.Connection;
            bool opened = false;
            if (!con.IsOpen)
            {
                con.Open();
                opened = true;
            }
            try
            {
                if (con.workbook != null)
                    return FillSheet(con, dataTable);
                using (SqliteCommand cmd = SelectCommand.ToSqlite())
                using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
                    return da.Fill(dataTable);
            }
            finally
            {
                if (opened)
                    con.Close();
            }
        }

        /// <summary>
        /// "select * from [Sheet1$]": the used rows of the sheet. With a header row (HDR=YES, the
        /// default) its cells name the columns; otherwise they are F1, F2, ... A column whose cells
        /// are all numbers, dates or booleans takes that type, any other column holds the cells'
        /// shown text.
        /// </summary>
        int FillSheet(OleDbConnection con, DataTable dataTable)
        {
            // A workbook accepts only this one query in this stub, while the Jet provider also
            // runs other SQL on a sheet, such as chosen columns or a WHERE clause.
            Match m = Regex.Match(SelectCommand.CommandText, @"^\s*select\s+\*\s+from\s+\[(.+)\]\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new NotSupportedException("Only \"select * from [sheet$]\" is supported on a workbook.");
            string name = m.Groups[1].Value.Trim('\'');
            if (name.EndsWith("$")) name = name.Substring(0, name.Length - 1);
            ISheet sheet = con.workbook.GetSheet(name);
            if (sheet == null)
                throw new InvalidOperationException("The Microsoft Jet database engine could not find the object '" + name + "$'.");

            int first_col = int.MaxValue, last_col = -1;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null || row.LastCellNum <= 0) continue;
                first_col = Math.Min(first_col, row.FirstCellNum);
                last_col = Math.Max(last_col, row.LastCellNum - 1);
            }
            if (last_col < 0) return 0;

            DataFormatter formatter = new DataFormatter();
            IFormulaEvaluator evaluator = con.workbook.GetCreationHelper().CreateFormulaEvaluator();
            int first_row = sheet.FirstRowNum;
            List<object[]> values = new List<object[]>();
            List<string[]> texts = new List<string[]>();
            for (int r = first_row; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                object[] v = new object[last_col - first_col + 1];
                string[] t = new string[v.Length];
                for (int c = 0; c < v.Length; c++)
                {
                    ICell cell = row == null ? null : row.GetCell(first_col + c);
                    v[c] = CellValue(cell);
                    t[c] = v[c] == DBNull.Value ? null : CellText(formatter, evaluator, cell, v[c]);
                }
                values.Add(v);
                texts.Add(t);
            }

            string[] names = new string[last_col - first_col + 1];
            for (int c = 0; c < names.Length; c++)
            {
                names[c] = "F" + (c + 1);
                if (con.header && texts.Count > 0 && !string.IsNullOrEmpty(texts[0][c]) && Array.IndexOf(names, texts[0][c], 0, c) < 0)
                    names[c] = texts[0][c];
            }
            int start = con.header ? 1 : 0;

            // Each column is typed from every data row, and any mix of types makes it text; the
            // Jet provider instead guesses from the first rows (eight by default), picks the most
            // common type and gives cells of other types as null.
            Type[] types = new Type[names.Length];
            for (int c = 0; c < names.Length; c++)
            {
                Type t = null;
                for (int r = start; r < values.Count; r++)
                {
                    if (values[r][c] == DBNull.Value) continue;
                    Type vt = values[r][c].GetType();
                    if (t == null) t = vt;
                    else if (t != vt) { t = typeof(string); break; }
                }
                types[c] = t ?? typeof(string);
                if (!dataTable.Columns.Contains(names[c]))
                    dataTable.Columns.Add(names[c], types[c]);
            }

            int count = 0;
            for (int r = start; r < values.Count; r++)
            {
                bool empty = true;
                foreach (object o in values[r]) if (o != DBNull.Value) { empty = false; break; }
                if (empty) continue;
                DataRow dr = dataTable.NewRow();
                for (int c = 0; c < names.Length; c++)
                {
                    if (values[r][c] == DBNull.Value) continue;
                    if (types[c] == typeof(string))
                        dr[names[c]] = texts[r][c];
                    else
                        dr[names[c]] = values[r][c];
                }
                dataTable.Rows.Add(dr);
                count++;
            }
            return count;
        }

        /// <summary>
        /// The text a cell shows; a formula the evaluator cannot work out shows its stored result.
        /// </summary>
        static string CellText(DataFormatter formatter, IFormulaEvaluator evaluator, ICell cell, object value)
        {
            try
            {
                return formatter.FormatCellValue(cell, evaluator);
            }
            catch (Exception)
            {
                return Convert.ToString(value);
            }
        }

        static object CellValue(ICell cell)
        {
            if (cell == null) return DBNull.Value;
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.String:
                    string s = cell.StringCellValue;
                    return string.IsNullOrEmpty(s) ? (object)DBNull.Value : s;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                default:
                    return DBNull.Value;
            }
        }
    }
}
