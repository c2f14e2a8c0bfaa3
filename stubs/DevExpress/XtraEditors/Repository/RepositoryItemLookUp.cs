// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Lookup repository items: rows from DataSource, the value from ValueMember, the text from DisplayMember.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

namespace DevExpress.XtraEditors.Repository
{
    public enum GridLookUpSearchMode { AutoFilter, AutoComplete, AutoSearch, AutoSuggest, OnlyInPopup, OnGridViewRowFilter, OnPressingEnter }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; }
        public DefaultBoolean AcceptEditorTextAsNewValue { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public int PopupWidth { get; set; }
        public bool ShowFooter { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;

        internal bool RaiseProcessNewValue(object sender, object text)
        {
            if (ProcessNewValue == null) return false;
            ProcessNewValueEventArgs e = new ProcessNewValueEventArgs(text);
            ProcessNewValue(sender, e);
            return e.Handled;
        }

        // The rows of the data source, in their order.
        public IList Rows
        {
            get
            {
                object src = dataSource;
                if (src is DataSet && ((DataSet)src).Tables.Count > 0) src = ((DataSet)src).Tables[0];
                if (src is DataTable) return ((DataTable)src).DefaultView;
                if (src is IListSource) return ((IListSource)src).GetList();
                if (src is IList) return (IList)src;
                return new object[0];
            }
        }

        public static object GetRowValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            DataRowView drv = row as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            DataRow dr = row as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }

        // Keys match when equal, or equal as numbers or as text (a key may come back as another type).
        public static bool KeysEqual(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            if (b == null || b is DBNull) return false;
            if (a.Equals(b)) return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture); }
                catch (Exception) { }
            }
            return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }

        public int FindRowIndex(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return -1;
            IList rows = Rows;
            for (int i = 0; i < rows.Count; i++)
                if (KeysEqual(GetRowValue(rows[i], ValueMember), keyValue)) return i;
            return -1;
        }

        public object GetRowByKeyValue(object keyValue)
        {
            int i = FindRowIndex(keyValue);
            return i < 0 ? null : Rows[i];
        }

        public object GetKeyValue(int rowIndex)
        {
            IList rows = Rows;
            return rowIndex < 0 || rowIndex >= rows.Count ? null : GetRowValue(rows[rowIndex], ValueMember);
        }

        public string GetRowDisplayText(object row)
        {
            object v = GetRowValue(row, string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember);
            return v == null || v is DBNull ? "" : DisplayFormat.Format(v);
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            object row = GetRowByKeyValue(editValue);
            return row == null ? "" : GetRowDisplayText(row);
        }

        // The row whose text is this (typed) text, or -1.
        public int FindRowIndexByText(string text)
        {
            IList rows = Rows;
            for (int i = 0; i < rows.Count; i++)
                if (string.Equals(GetRowDisplayText(rows[i]), text, StringComparison.CurrentCultureIgnoreCase)) return i;
            return -1;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); AppearanceDropDown = new AppearanceObject(); }

        public LookUpColumnInfoCollection Columns { get; private set; }
        public AppearanceObject AppearanceDropDown { get; private set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public SearchMode SearchMode { get; set; }

        public override Control CreateEditor() { return WithButtons(new LookUpEdit(this)); }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        GridView popupView;

        public GridView PopupView { get { return popupView; } set { popupView = value; } }
        public GridView View { get { if (popupView == null) popupView = new GridView(); return popupView; } }
        public GridLookUpSearchMode SearchMode { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public bool ValidateOnEnterKey { get; set; }

        // Gives the popup view a column for each field of the data source.
        public void PopulateViewColumns()
        {
            // This stub builds columns only from a DataTable or DataView data source; a list of
            // objects gives the popup view no columns, whereas DevExpress builds them from
            // whatever data source is bound.
            DataTable table = DataSource as DataTable;
            if (table == null && DataSource is DataView) table = ((DataView)DataSource).Table;
            if (table != null && View.Columns.Count == 0) View.PopulateColumns(table);
        }

        // The popup view lists the data source with the chosen row focused, where the code reads the choice's other columns.
        internal void FocusChosen(object value)
        {
            if (popupView == null) return;
            if (popupView.DataSource != DataSource) popupView.DataSource = DataSource;
            int h = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            for (int i = 0; i < popupView.DataRowCount && h < 0; i++) if (KeysEqual(popupView.GetRowCellValue(i, ValueMember), value)) h = i;
            popupView.FocusedRowHandle = h;
        }

        public override Control CreateEditor() { return WithButtons(new GridLookUpEdit(this)); }
    }

    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        public TreeList TreeList { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }

        public override Control CreateEditor() { return WithButtons(new TreeListLookUpEdit(this)); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemCheckedComboBoxEdit() { SeparatorChar = ','; SelectAllItemCaption = ""; Items = new CheckedListBoxItemCollection(new CheckedListBox().Items); }

        public string SelectAllItemCaption { get; set; }
        public bool ShowButtons { get; set; } = true;
        public char SeparatorChar { get; set; }
        public CheckedListBoxItemCollection Items { get; private set; }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return "";
            ArrayList texts = new ArrayList();
            foreach (string key in (editValue.ToString()).Split(SeparatorChar))
            {
                if (key.Trim().Length == 0) continue;
                object row = GetRowByKeyValue(key.Trim());
                texts.Add(row == null ? key.Trim() : GetRowDisplayText(row));
            }
            return string.Join(SeparatorChar + " ", (string[])texts.ToArray(typeof(string)));
        }

        public override Control CreateEditor() { return WithButtons(new CheckedComboBoxEdit(this)); }
    }
}
