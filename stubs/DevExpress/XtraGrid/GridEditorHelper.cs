// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// how a grid cell shows and takes a value, given the repository item set as its column's ColumnEdit.
using System;
using System.Drawing;
using System.Globalization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    internal enum CellKind { Text, Check, Image }

    internal static class GridEditorHelper
    {
        internal static CellKind KindOf(RepositoryItem edit, Type columnType)
        {
            if (edit is RepositoryItemCheckEdit) return CellKind.Check;
            if (edit is RepositoryItemPictureEdit || edit is RepositoryItemImageEdit) return CellKind.Image;
            if (edit != null) return CellKind.Text;
            if (columnType == typeof(bool) || columnType == typeof(bool?)) return CellKind.Check;
            if (columnType == typeof(byte[]) || typeof(Image).IsAssignableFrom(columnType ?? typeof(object))) return CellKind.Image;
            return CellKind.Text;
        }

        /// <summary>The column's DisplayFormat where it has one (lookups and combos show their item's text), else the editor's text.</summary>
        internal static string GetDisplayText(GridColumn column, object value)
        {
            var edit = column.ColumnEdit;
            bool columnFormat = column.DisplayFormat.FormatType != DevExpress.Utils.FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString);
            if (edit != null && !(columnFormat && !(edit is RepositoryItemLookUpEditBase) && !(edit is RepositoryItemComboBox)))
                return edit.GetDisplayText(value);
            return FormatValue(column.DisplayFormat, value);
        }

        internal static string FormatValue(DevExpress.Utils.FormatInfo format, object value)
        {
            if (value == null || value is DBNull) return "";
            string fs = format?.FormatString;
            if (format == null || format.FormatType == DevExpress.Utils.FormatType.None || string.IsNullOrEmpty(fs)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (fs.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, fs, value);
                return value is IFormattable f ? f.ToString(fs, CultureInfo.CurrentCulture) : value.ToString();
            }
            catch (FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        /// <summary>The value a cell takes from what was typed or chosen, in the column's type.</summary>
        internal static object ParseValue(Type type, object entered)
        {
            if (entered == null || entered is DBNull) return DBNull.Value;
            Type t = Nullable.GetUnderlyingType(type ?? typeof(object)) ?? type ?? typeof(object);
            if (t == typeof(object) || t.IsInstanceOfType(entered)) return entered;
            if (entered is string text)
            {
                if (text.Trim().Length == 0) return t == typeof(string) ? (object)"" : DBNull.Value;
                try { return Convert.ChangeType(text, t, CultureInfo.CurrentCulture); }
                catch (FormatException) { return Convert.ChangeType(text, t, CultureInfo.InvariantCulture); }
            }
            return Convert.ChangeType(entered, t, CultureInfo.CurrentCulture);
        }
    }
}
