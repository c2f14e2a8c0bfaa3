// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// a view with columns over a data source. It keeps the rows of the source (DataTable, DataView,
// DataSet with DataMember, BindingSource or a list) as filtered, sorted and grouped, and maps
// row handles to them: data rows have handles 0..DataRowCount-1 in their shown order, group rows
// -1, -2 ... Values are read from and written to the source itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        object dataSource;
        IList list;
        IBindingList bindingList;
        PropertyDescriptorCollection props;
        bool dirty = true, rebuilding;
        int[] dataRows = new int[0];
        Dictionary<int, int> handleOfListIndex = new Dictionary<int, int>();
        internal List<GroupRow> groups = new List<GroupRow>();
        List<int> visibleRows = new List<int>();
        Dictionary<int, int> visibleIndexOf = new Dictionary<int, int>();
        readonly Dictionary<string, bool> expanded = new Dictionary<string, bool>();
        readonly HashSet<int> selectedListRows = new HashSet<int>();
        int focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        string activeFilterString = "", findFilterText = "";
        bool activeFilterEnabled = true;
        internal readonly Dictionary<string, string> columnErrors = new Dictionary<string, string>();

        internal class GroupRow
        {
            public int Handle, Level, ParentHandle;
            public GridColumn Column;
            public object Value;
            public string Key;
            public List<int> Children = new List<int>();
            public List<int> DataHandles = new List<int>();
        }

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsFind = new ColumnViewOptionsFind { View = this };
            optionsBehavior = CreateOptionsBehavior(); optionsBehavior.View = this;
            optionsSelection = CreateOptionsSelection(); optionsSelection.View = this;
        }
        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() => new ColumnViewOptionsBehavior();
        protected virtual ColumnViewOptionsSelection CreateOptionsSelection() => new ColumnViewOptionsSelection();
        readonly ColumnViewOptionsBehavior optionsBehavior;
        readonly ColumnViewOptionsSelection optionsSelection;

        public GridColumnCollection Columns { get; }
        internal virtual bool AutoPopulateColumns => true;
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsFind OptionsFind { get; }
        public ColumnViewOptionsBehavior OptionsBehavior => optionsBehavior;
        public ColumnViewOptionsSelection OptionsSelection => optionsSelection;

        #region events
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event RowFilterEventHandler CustomRowFilter;
        public event ValidateRowEventHandler ValidateRow;
        public event DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler InitNewRow;
        public event RowDeletingEventHandler RowDeleting;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler EndSorting;
        public event EventHandler DataSourceChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;

        internal void RaiseCellValueChanging(CellValueChangedEventArgs e) => CellValueChanging?.Invoke(this, e);
        /// <summary>Runs a cell's value events with that cell focused, as the edited cell still is when its editor posts; the grid may already have moved on.</summary>
        internal void InCellFocus(int rowHandle, GridColumn column, Action action)
        {
            int r = focusedRowHandle; var c = focusedColumn;
            focusedRowHandle = rowHandle; focusedColumn = column;
            try { action(); }
            finally
            {
                if (focusedRowHandle == rowHandle) focusedRowHandle = r;
                if (focusedColumn == column) focusedColumn = c;
            }
        }
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);
        internal void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);
        bool rowModified;
        internal bool RaiseValidateRow(int handle)
        {
            if (!rowModified) return true;
            rowModified = false;
            if (ValidateRow == null || !IsDataRow(handle)) return true;
            var e = new ValidateRowEventArgs(handle, GetRow(handle));
            ValidateRow(this, e);
            return e.Valid;
        }
        #endregion

        #region data source
        /// <summary>The view's own source, or else its grid's DataSource and DataMember.</summary>
        public object DataSource
        {
            get => dataSource ?? (GridControl != null && GridControl.MainView == this ? GridControl.DataSource : null);
            set { dataSource = value; OnDataSourceChanged(); }
        }

        bool bindPending;
        internal override void OnEndInit() { if (bindPending) OnDataSourceChanged(); }
        internal void OnDataSourceChanged()
        {
            if (IsInitializing) { bindPending = true; return; }
            bindPending = false;
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            list = null; bindingList = null; props = null;
            object src = DataSource;
            if (src != null)
            {
                string member = dataSource == null ? GridControl?.DataMember ?? "" : "";
                list = DataSourceHelper.GetList(src, member);
                props = DataSourceHelper.GetProperties(list);
                bindingList = list as IBindingList;
                if (bindingList != null) bindingList.ListChanged += OnListChanged;
                if (Columns.Count == 0 && AutoPopulateColumns) PopulateColumns();
            }
            selectedListRows.Clear();
            expanded.Clear();
            dirty = true;
            focusedRowHandle = GridControl.InvalidRowHandle;
            EnsureRows();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            LayoutChanged();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                props = DataSourceHelper.GetProperties(list);
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted) selectedListRows.Clear();
            // A changed value moves its row only where the rows are sorted, grouped or filtered.
            if (e.ListChangedType != ListChangedType.ItemChanged || IsDataShaped) dirty = true;
            LayoutChanged();
        }

        bool IsDataShaped => GroupCount > 0 || SortedColumns().Count > 0 || HasRowFilter;
        bool HasRowFilter => CustomRowFilter != null || (activeFilterEnabled && activeFilterString.Length > 0) || findFilterText.Length > 0
            || Columns.Cast().Exists(c => c.FilterInfo.FilterString.Length > 0);

        public override void DataChanged() { dirty = true; base.DataChanged(); }
        internal void ColumnsChanged() { DataChanged(); }
        internal void GroupingChanged() { expanded.Clear(); }
        internal bool HasField(string field) => props == null || Find(field) != null;
        // An expression gives the values of a column that no field of the source binds (a column named after a field is bound to it).
        internal bool Computed(GridColumn column) => !string.IsNullOrEmpty(column.UnboundExpression) && Find(column.FieldName) == null;
        PropertyDescriptor Find(string field) => props == null || string.IsNullOrEmpty(field) ? null : props.Find(field, true);

        internal Type GetColumnType(GridColumn column)
        {
            var pd = Find(column.FieldName);
            if (pd != null && !Computed(column) && column.UnboundType == UnboundColumnType.Bound) return pd.PropertyType;
            switch (column.UnboundType)
            {
                case UnboundColumnType.String: return typeof(string);
                case UnboundColumnType.Object: return typeof(object);
                case UnboundColumnType.Bound: return string.IsNullOrEmpty(column.UnboundExpression) ? (pd?.PropertyType ?? typeof(object)) : column.UnboundDataType;
                default: return column.UnboundDataType;
            }
        }

        /// <summary>One visible column per field of the source.</summary>
        public void PopulateColumns()
        {
            BeginUpdate();
            Columns.Clear();
            var fields = props ?? (DataSource == null ? null : DataSourceHelper.GetProperties(DataSourceHelper.GetList(DataSource, GridControl?.DataMember ?? "")));
            if (fields != null)
                foreach (PropertyDescriptor pd in fields)
                {
                    if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                    Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.Name, Name = "col" + pd.Name, Visible = true });
                }
            EndUpdate();
        }
        public void PopulateColumns(object dataSource)
        {
            BeginUpdate();
            Columns.Clear();
            foreach (PropertyDescriptor pd in DataSourceHelper.GetProperties(DataSourceHelper.GetList(dataSource, "")))
                Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.Name, Name = "col" + pd.Name, Visible = true });
            EndUpdate();
        }
        #endregion

        #region rows
        void EnsureRows()
        {
            if (!dirty || rebuilding) return;
            rebuilding = true;
            try { Rebuild(); } finally { rebuilding = false; dirty = false; }
            // The focused row stays where it is, or moves onto the last row when rows went away;
            // rows arriving in an empty view focus the first one.
            int prev = focusedRowHandle;
            if (focusedRowHandle >= dataRows.Length) focusedRowHandle = dataRows.Length > 0 ? dataRows.Length - 1 : GridControl.InvalidRowHandle;
            else if (focusedRowHandle < 0 && !IsGroupRowCore(focusedRowHandle)) focusedRowHandle = GridControl.InvalidRowHandle;
            if (focusedRowHandle == GridControl.InvalidRowHandle && visibleRows.Count > 0) focusedRowHandle = visibleRows[0];
            if (prev != focusedRowHandle) RaiseFocusedRowChanged(prev, focusedRowHandle);
        }

        void Rebuild()
        {
            var rows = new List<int>();
            int n = list?.Count ?? 0;
            Predicate<int> filter = BuildFilter();
            for (int i = 0; i < n; i++)
            {
                bool visible = filter == null || filter(i);
                if (CustomRowFilter != null)
                {
                    var e = new RowFilterEventArgs(i, visible);
                    CustomRowFilter(this, e);
                    if (e.Handled) visible = e.Visible;
                }
                if (visible) rows.Add(i);
            }
            var groupCols = GroupedColumns();
            var keys = new List<GridColumn>(groupCols);
            foreach (var c in SortedColumns()) if (!keys.Contains(c)) keys.Add(c);
            if (keys.Count > 0)
            {
                var cache = new Dictionary<GridColumn, object[]>();
                foreach (var c in keys) { var vals = new object[n]; foreach (int r in rows) vals[r] = GetListSourceRowCellValue(r, c); cache[c] = vals; }
                rows.Sort((a, b) =>
                {
                    foreach (var c in keys)
                    {
                        int res;
                        var ce = CustomColumnSort == null ? null : new CustomColumnSortEventArgs(c, a, b, cache[c][a], cache[c][b]);
                        if (ce != null) CustomColumnSort(this, ce);
                        res = ce != null && ce.Handled ? ce.Result : CompareValues(cache[c][a], cache[c][b]);
                        if (c.SortOrder == ColumnSortOrder.Descending) res = -res;
                        if (res != 0) return res;
                    }
                    return a.CompareTo(b);
                });
                EndSorting?.Invoke(this, EventArgs.Empty);
            }
            dataRows = rows.ToArray();
            handleOfListIndex = new Dictionary<int, int>(dataRows.Length);
            for (int h = 0; h < dataRows.Length; h++) handleOfListIndex[dataRows[h]] = h;

            groups = new List<GroupRow>();
            var top = new List<int>();
            if (groupCols.Count > 0) BuildGroups(0, dataRows.Length, 0, GridControl.InvalidRowHandle, "", groupCols, top);
            else for (int h = 0; h < dataRows.Length; h++) top.Add(h);
            visibleRows = new List<int>();
            AddVisible(top);
            visibleIndexOf = new Dictionary<int, int>(visibleRows.Count);
            for (int i = 0; i < visibleRows.Count; i++) visibleIndexOf[visibleRows[i]] = i;
        }

        void BuildGroups(int from, int to, int level, int parent, string parentKey, List<GridColumn> groupCols, List<int> into)
        {
            var col = groupCols[level];
            int start = from;
            while (start < to)
            {
                object value = GetListSourceRowCellValue(dataRows[start], col);
                int end = start + 1;
                while (end < to && CompareValues(GetListSourceRowCellValue(dataRows[end], col), value) == 0) end++;
                var g = new GroupRow { Handle = -(groups.Count + 1), Level = level, ParentHandle = parent, Column = col, Value = value, Key = parentKey + "\u0001" + Convert.ToString(value, CultureInfo.InvariantCulture) };
                groups.Add(g);
                into.Add(g.Handle);
                for (int h = start; h < end; h++) g.DataHandles.Add(h);
                if (level + 1 < groupCols.Count) BuildGroups(start, end, level + 1, g.Handle, g.Key, groupCols, g.Children);
                else g.Children.AddRange(g.DataHandles);
                start = end;
            }
        }

        void AddVisible(List<int> handles)
        {
            foreach (int h in handles)
            {
                visibleRows.Add(h);
                if (h < 0 && IsExpanded(groups[-h - 1])) AddVisible(groups[-h - 1].Children);
            }
        }

        internal virtual bool GroupsExpandedByDefault => false;
        bool IsExpanded(GroupRow g) => expanded.TryGetValue(g.Key, out bool x) ? x : GroupsExpandedByDefault;

        internal static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }
        static bool IsNumber(object v) => v is int || v is long || v is decimal || v is double || v is float || v is short || v is byte || v is uint || v is ulong || v is sbyte || v is ushort;

        List<GridColumn> GroupedColumns()
        {
            var l = Columns.Cast().FindAll(c => c.GroupIndex >= 0);
            l.Sort((a, b) => a.GroupIndex.CompareTo(b.GroupIndex));
            return l;
        }
        List<GridColumn> SortedColumns() => Columns.Cast().FindAll(c => c.SortOrder != ColumnSortOrder.None && c.GroupIndex < 0);
        public int GroupCount => GroupedColumns().Count;
        public int SortedColumnCount => SortedColumns().Count;

        Predicate<int> BuildFilter()
        {
            var tests = new List<Predicate<int>>();
            if (activeFilterEnabled && activeFilterString.Trim().Length > 0) tests.Add(CriteriaFilter(activeFilterString));
            foreach (GridColumn c in Columns) if (c.FilterInfo.FilterString.Length > 0) tests.Add(CriteriaFilter(c.FilterInfo.FilterString));
            string find = findFilterText.Trim();
            if (find.Length > 1 && find.StartsWith("\"") && find.EndsWith("\"")) find = find.Substring(1, find.Length - 2);
            if (find.Length > 0)
            {
                string cols = OptionsFind.FindFilterColumns ?? "*";
                var searchCols = cols == "*" || cols.Length == 0 ? Columns.VisibleColumns() : Columns.Cast().FindAll(c => Array.IndexOf(cols.Split(';'), c.FieldName) >= 0);
                tests.Add(r =>
                {
                    foreach (var c in searchCols)
                    {
                        string text = GetDisplayTextCore(r, c, GetListSourceRowCellValue(r, c), GridControl.InvalidRowHandle);
                        if (text != null && text.IndexOf(find, StringComparison.CurrentCultureIgnoreCase) >= 0) return true;
                    }
                    return false;
                });
            }
            if (tests.Count == 0) return null;
            return r => tests.TrueForAll(t => t(r));
        }

        /// <summary>The criteria the program writes ("[field] = 'x'", "[field] = 5", "IsToday([field])"),
        /// evaluated by the source's DataTable where there is one, or field by field.</summary>
        Predicate<int> CriteriaFilter(string criteria)
        {
            // DevExpress parses its own criteria language and applies it to any data source. This
            // stub does less: it rewrites IsToday([field]) into a two-sided date range for today,
            // then hands the whole string to DataTable.Select. That means only criteria that
            // DataTable expression syntax accepts will work, and only when the list is a DataView,
            // or a BindingSource over one.
            string expr = System.Text.RegularExpressions.Regex.Replace(criteria, @"IsToday\(\[([^\]]+)\]\)", m =>
                string.Format(CultureInfo.InvariantCulture, "([{0}] >= #{1:MM/dd/yyyy}# AND [{0}] < #{2:MM/dd/yyyy}#)", m.Groups[1].Value, DateTime.Today, DateTime.Today.AddDays(1)), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            DataTable table = (list as DataView)?.Table ?? (list is BindingSource bs ? (bs.List as DataView)?.Table : null);
            if (table != null)
            {
                var rowsIn = new HashSet<DataRow>(table.Select(expr));
                return r => list[r] is DataRowView drv && rowsIn.Contains(drv.Row);
            }
            // Where no DataTable is behind the list, this stub understands only a single "[field]
            // = value" test, which it compares as invariant text ignoring case. DevExpress
            // evaluates any criteria on any source.
            var m2 = System.Text.RegularExpressions.Regex.Match(criteria, @"^\s*\[([^\]]+)\]\s*=\s*'?(.*?)'?\s*$");
            if (!m2.Success) return null;
            string field = m2.Groups[1].Value, value = m2.Groups[2].Value.Replace("''", "'");
            return r => string.Equals(Convert.ToString(GetListSourceRowCellValue(r, field), CultureInfo.InvariantCulture), value, StringComparison.OrdinalIgnoreCase);
        }

        public string ActiveFilterString
        {
            get => activeFilterString;
            set { activeFilterString = value ?? ""; DataChanged(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }
        public bool ActiveFilterEnabled { get => activeFilterEnabled; set { activeFilterEnabled = value; DataChanged(); } }
        public string FindFilterText { get => findFilterText; set { findFilterText = value ?? ""; DataChanged(); } }
        public void ApplyFindFilter(string text) { FindFilterText = text; }
        public void ClearColumnsFilter()
        {
            foreach (GridColumn c in Columns) c.FilterInfo = ColumnFilterInfo.Empty;
            activeFilterString = "";
            DataChanged();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }
        public void ClearSorting() { BeginUpdate(); foreach (GridColumn c in Columns) if (c.GroupIndex < 0) c.SortOrder = ColumnSortOrder.None; EndUpdate(); }
        public void ClearGrouping() { BeginUpdate(); foreach (GridColumn c in Columns) if (c.GroupIndex >= 0) { c.GroupIndex = -1; c.SortOrder = ColumnSortOrder.None; } EndUpdate(); }

        public int RowCount { get { EnsureRows(); return visibleRows.Count; } }
        public int DataRowCount { get { EnsureRows(); return dataRows.Length; } }
        public bool IsDataRow(int rowHandle) { EnsureRows(); return rowHandle >= 0 && rowHandle < dataRows.Length; }
        public bool IsValidRowHandle(int rowHandle) => IsDataRow(rowHandle) || IsGroupRow(rowHandle);
        public bool IsGroupRow(int rowHandle) { EnsureRows(); return IsGroupRowCore(rowHandle); }
        bool IsGroupRowCore(int rowHandle) => rowHandle < 0 && rowHandle != GridControl.InvalidRowHandle && -rowHandle <= groups.Count;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public int GetVisibleRowHandle(int visibleIndex) { EnsureRows(); return visibleIndex >= 0 && visibleIndex < visibleRows.Count ? visibleRows[visibleIndex] : GridControl.InvalidRowHandle; }
        public int GetVisibleIndex(int rowHandle) { EnsureRows(); return visibleIndexOf.TryGetValue(rowHandle, out int i) ? i : -1; }
        public int GetDataSourceRowIndex(int rowHandle) { EnsureRows(); return rowHandle >= 0 && rowHandle < dataRows.Length ? dataRows[rowHandle] : -1; }
        public int GetRowHandle(int dataSourceIndex) { EnsureRows(); return handleOfListIndex.TryGetValue(dataSourceIndex, out int h) ? h : GridControl.InvalidRowHandle; }
        public int GetNextVisibleRow(int visibleIndex) => visibleIndex + 1 < RowCount ? visibleIndex + 1 : -1;

        public object GetRow(int rowHandle) { int i = GetDataSourceRowIndex(rowHandle); return i >= 0 ? list[i] : null; }
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        internal GroupRow GetGroup(int rowHandle) { EnsureRows(); return IsGroupRowCore(rowHandle) ? groups[-rowHandle - 1] : null; }
        public int GetChildRowCount(int rowHandle) => GetGroup(rowHandle)?.Children.Count ?? 0;
        public int GetChildRowHandle(int rowHandle, int childIndex) { var g = GetGroup(rowHandle); return g != null && childIndex >= 0 && childIndex < g.Children.Count ? g.Children[childIndex] : GridControl.InvalidRowHandle; }
        public int GetParentRowHandle(int rowHandle)
        {
            var g = GetGroup(rowHandle);
            if (g != null) return g.ParentHandle;
            foreach (var x in groups) if (x.Level == GroupCount - 1 && x.DataHandles.Contains(rowHandle)) return x.Handle;
            return GridControl.InvalidRowHandle;
        }
        public int GetRowLevel(int rowHandle) { var g = GetGroup(rowHandle); return g != null ? g.Level : GroupCount; }
        public object GetGroupRowValue(int rowHandle) => GetGroup(rowHandle)?.Value;
        public object GetGroupRowValue(int rowHandle, GridColumn column) { var g = GetGroup(rowHandle); if (g == null) return null; while (g != null && g.Column != column && g.ParentHandle != GridControl.InvalidRowHandle) g = GetGroup(g.ParentHandle); return g != null && g.Column == column ? g.Value : null; }
        public bool GetRowExpanded(int rowHandle) { var g = GetGroup(rowHandle); return g != null && IsExpanded(g); }
        public void SetRowExpanded(int rowHandle, bool expand) { var g = GetGroup(rowHandle); if (g == null) return; expanded[g.Key] = expand; DataChanged(); }
        public void ExpandGroupRow(int rowHandle) => SetRowExpanded(rowHandle, true);
        public void CollapseGroupRow(int rowHandle) => SetRowExpanded(rowHandle, false);
        public void ExpandAllGroups() { EnsureRows(); foreach (var g in groups) expanded[g.Key] = true; DataChanged(); }
        public void CollapseAllGroups() { EnsureRows(); foreach (var g in groups) expanded[g.Key] = false; DataChanged(); }
        public void CollapseGroupLevel(int level) { EnsureRows(); foreach (var g in groups) if (g.Level >= level) expanded[g.Key] = false; DataChanged(); }
        public void ExpandGroupLevel(int level) { EnsureRows(); foreach (var g in groups) if (g.Level <= level) expanded[g.Key] = true; DataChanged(); }
        #endregion

        #region values
        GridColumn ColumnOf(string fieldName) => Columns.ColumnByFieldName(fieldName);

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            var c = ColumnOf(fieldName);
            return c != null ? GetListSourceRowCellValue(listSourceRowIndex, c) : GetFieldValue(listSourceRowIndex, fieldName);
        }
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            if (list == null || listSourceRowIndex < 0 || listSourceRowIndex >= list.Count || column == null) return null;
            if (Computed(column))
            {
                if (column.parsedExpression == null) column.parsedExpression = UnboundExpression.Parse(column.UnboundExpression);
                object v = column.parsedExpression.Evaluate(f => GetListSourceRowCellValue(listSourceRowIndex, f));
                if (v != null && column.UnboundDataType != null && column.UnboundDataType != typeof(object) && v is IConvertible)
                    try { v = Convert.ChangeType(v, column.UnboundDataType, CultureInfo.InvariantCulture); } catch (Exception) { }
                return v;
            }
            if (column.UnboundType != UnboundColumnType.Bound || Find(column.FieldName) == null)
            {
                if (CustomUnboundColumnData == null) return Find(column.FieldName) == null ? null : GetFieldValue(listSourceRowIndex, column.FieldName);
                var e = new CustomColumnDataEventArgs(column, listSourceRowIndex, null, true);
                CustomUnboundColumnData(this, e);
                return e.Value;
            }
            return GetFieldValue(listSourceRowIndex, column.FieldName);
        }
        object GetFieldValue(int listIndex, string field)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count) return null;
            object item = list[listIndex];
            if (item is DataRowView drv) { var t = drv.Row.Table; int ci = t.Columns.IndexOf(field); if (ci < 0) return null; return drv.Row.RowState == DataRowState.Deleted ? null : drv.Row[ci]; }
            var pd = Find(field);
            return pd?.GetValue(item);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var c = ColumnOf(fieldName);
            if (c != null) return GetRowCellValue(rowHandle, c);
            return GetFieldValue(GetDataSourceRowIndex(rowHandle), fieldName);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            var g = GetGroup(rowHandle);
            if (g != null) return GetGroupRowValue(rowHandle, column);
            return GetListSourceRowCellValue(GetDataSourceRowIndex(rowHandle), column);
        }
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var c = ColumnOf(fieldName);
            if (c != null) SetRowCellValue(rowHandle, c, value);
            else SetFieldValue(GetDataSourceRowIndex(rowHandle), fieldName, value);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            int listIndex = GetDataSourceRowIndex(rowHandle);
            if (listIndex < 0) return;
            if ((column.UnboundType != UnboundColumnType.Bound || Find(column.FieldName) == null) && string.IsNullOrEmpty(column.UnboundExpression))
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, listIndex, value, false));
            if (Find(column.FieldName) != null) SetFieldValue(listIndex, column.FieldName, value);
            if (rowHandle == focusedRowHandle) rowModified = true;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            LayoutChanged();
        }
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public object FocusedValue => GetRowCellValue(FocusedRowHandle, FocusedColumn);
        public void SetFocusedValue(object value) => SetRowCellValue(FocusedRowHandle, FocusedColumn, value);

        void SetFieldValue(int listIndex, string field, object value)
        {
            if (listIndex < 0) return;
            object item = list[listIndex];
            if (item is DataRowView drv)
            {
                var col = drv.Row.Table.Columns[field];
                if (col == null) return;
                if (value == null || (value is string s && s.Length == 0 && col.DataType != typeof(string))) value = DBNull.Value;
                drv.Row[col] = value;
                return;
            }
            var pd = Find(field);
            if (pd == null || pd.IsReadOnly) return;
            if (value is DBNull) value = null;
            if (value != null && !pd.PropertyType.IsInstanceOfType(value))
            {
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                value = Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            }
            pd.SetValue(item, value);
            if (bindingList == null) DataChanged();
        }

        /// <summary>The text a cell shows: its editor's lookup text, the column's DisplayFormat, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            var g = GetGroup(rowHandle);
            return GetDisplayTextCore(GetDataSourceRowIndex(rowHandle), column, GetRowCellValue(rowHandle, column), g != null ? rowHandle : GridControl.InvalidRowHandle, rowHandle);
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var c = ColumnOf(fieldName);
            return c != null ? GetRowCellDisplayText(rowHandle, c) : Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        }
        public string GetFocusedDisplayText() => GetRowCellDisplayText(FocusedRowHandle, FocusedColumn);

        internal string GetDisplayTextCore(int listIndex, GridColumn column, object value, int groupHandle, int rowHandle = GridControl.InvalidRowHandle)
        {
            string text = GridEditorHelper.GetDisplayText(column, value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(rowHandle, groupHandle, column, value, text, listIndex);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        #endregion

        #region summaries
        internal object CalcSummary(SummaryItemType type, string fieldName, object item, IEnumerable<int> handles)
        {
            var column = ColumnOf(fieldName);
            decimal sum = 0; int count = 0; object min = null, max = null;
            bool ignoreNull = IgnoreNullsInSummaries;
            bool custom = type == SummaryItemType.Custom && CustomSummaryCalculate != null;
            object total = custom ? RaiseCustomSummary(GridControl.InvalidRowHandle, null, item, CustomSummaryProcess.Start, null) : null;
            foreach (int h in handles)
            {
                int li = GetDataSourceRowIndex(h);
                object v = column != null ? GetListSourceRowCellValue(li, column) : GetFieldValue(li, fieldName);
                if (custom)
                {
                    int rh = h;
                    total = RaiseCustomSummary(rh, v, item, CustomSummaryProcess.Calculate, total);
                    continue;
                }
                bool isNull = v == null || v is DBNull;
                if (isNull) { if (!ignoreNull && type == SummaryItemType.Count) count++; continue; }
                count++;
                if (type == SummaryItemType.Sum || type == SummaryItemType.Average)
                    try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { }
                if (min == null || CompareValues(v, min) < 0) min = v;
                if (max == null || CompareValues(v, max) > 0) max = v;
            }
            switch (type)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Count: return count;
                case SummaryItemType.Average: return count == 0 ? (object)null : sum / count;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
                case SummaryItemType.Custom: return custom ? RaiseCustomSummary(GridControl.InvalidRowHandle, null, item, CustomSummaryProcess.Finalize, total) : null;
                default: return null;
            }
        }
        object RaiseCustomSummary(int rowHandle, object value, object item, CustomSummaryProcess process, object total)
        {
            var e = new CustomSummaryEventArgs(rowHandle, value, item, process, f => GetRowCellValue(rowHandle, f)) { TotalValue = total };
            CustomSummaryCalculate(this, e);
            return e.TotalValue;
        }
        internal virtual bool IgnoreNullsInSummaries => false;
        internal IEnumerable<int> AllDataHandles() { EnsureRows(); for (int h = 0; h < dataRows.Length; h++) yield return h; }
        #endregion

        #region focus, selection and editing
        public int FocusedRowHandle
        {
            get { EnsureRows(); return focusedRowHandle; }
            set
            {
                EnsureRows();
                if (value != GridControl.InvalidRowHandle && !IsDataRow(value) && !IsGroupRowCore(value)) value = dataRows.Length == 0 ? GridControl.InvalidRowHandle : value < 0 ? (value < -groups.Count ? GridControl.InvalidRowHandle : value) : dataRows.Length - 1;
                if (value == focusedRowHandle) return;
                if (!RaiseValidateRow(focusedRowHandle)) return;
                int prev = focusedRowHandle;
                focusedRowHandle = value;
                RaiseFocusedRowChanged(prev, value);
            }
        }
        /// <summary>Where rows are selected by focusing them, the focused row becomes the selection.</summary>
        internal virtual bool FocusSelects => true;
        void RaiseFocusedRowChanged(int prev, int focused)
        {
            columnErrors.Clear();
            if (IsMultiSelect && FocusSelects && IsDataRow(focused)) { selectedListRows.Clear(); selectedListRows.Add(GetDataSourceRowIndex(focused)); }
            if (list is BindingSource bs && IsDataRow(focused) && bs.Position != GetDataSourceRowIndex(focused)) bs.Position = GetDataSourceRowIndex(focused);
            GridControl?.ViewFocusChanged(this);
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? (Columns.VisibleColumns().Count > 0 ? Columns.VisibleColumns()[0] : null);
            set
            {
                if (value == focusedColumn) return;
                var prev = focusedColumn;
                focusedColumn = value;
                GridControl?.ViewFocusChanged(this);
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        public void MoveNext() { int i = GetVisibleIndex(FocusedRowHandle); if (i + 1 < RowCount) FocusedRowHandle = GetVisibleRowHandle(i + 1); }
        public void MovePrev() { int i = GetVisibleIndex(FocusedRowHandle); if (i > 0) FocusedRowHandle = GetVisibleRowHandle(i - 1); }
        public void MoveFirst() { if (RowCount > 0) FocusedRowHandle = GetVisibleRowHandle(0); }
        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = GetVisibleRowHandle(RowCount - 1); }
        public void MakeRowVisible(int rowHandle) { GridControl?.MakeRowVisible(this, rowHandle); }
        /// <summary>
        /// The invalidate argument is ignored here, and the call only scrolls to the row. In
        /// DevExpress, this argument decides whether the view is also redrawn.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);

        public bool IsMultiSelect => OptionsSelection.MultiSelect;
        public int[] GetSelectedRows()
        {
            EnsureRows();
            if (!IsMultiSelect) return focusedRowHandle == GridControl.InvalidRowHandle ? new int[0] : new[] { focusedRowHandle };
            var l = new List<int>();
            foreach (int li in selectedListRows) if (handleOfListIndex.TryGetValue(li, out int h)) l.Add(h);
            l.Sort();
            return l.ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public bool IsRowSelected(int rowHandle) { EnsureRows(); return IsMultiSelect ? selectedListRows.Contains(GetDataSourceRowIndex(rowHandle)) : rowHandle == focusedRowHandle; }
        public void SelectRow(int rowHandle) { SetSelected(rowHandle, true); }
        public void UnselectRow(int rowHandle) { SetSelected(rowHandle, false); }
        public void SelectAll() { EnsureRows(); if (!IsMultiSelect) return; foreach (int li in dataRows) selectedListRows.Add(li); SelectionChangedCore(); }
        public void ClearSelection() { selectedListRows.Clear(); SelectionChangedCore(); }
        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            int a = GetVisibleIndex(startRowHandle), b = GetVisibleIndex(endRowHandle);
            for (int i = Math.Min(a, b); i <= Math.Max(a, b) && i >= 0; i++) SetSelected(GetVisibleRowHandle(i), true, false);
            SelectionChangedCore();
        }
        void SetSelected(int rowHandle, bool select, bool notify = true)
        {
            if (!IsMultiSelect) return;
            var g = GetGroup(rowHandle);
            var handles = g != null ? g.DataHandles : new List<int> { rowHandle };
            foreach (int h in handles) { int li = GetDataSourceRowIndex(h); if (li < 0) continue; if (select) selectedListRows.Add(li); else selectedListRows.Remove(li); }
            if (notify) SelectionChangedCore();
        }
        internal void SetSelectionFromControl(IEnumerable<int> handles)
        {
            selectedListRows.Clear();
            foreach (int h in handles) { int li = GetDataSourceRowIndex(h); if (li >= 0) selectedListRows.Add(li); }
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
        void SelectionChangedCore() { GridControl?.ViewSelectionChanged(this); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        public event EventHandler SelectionChanged;

        public bool IsEditing => GridControl != null && GridControl.IsEditing(this);
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => GridControl?.ActiveEditorOf(this);
        public void ShowEditor() { GridControl?.ShowEditor(this); }
        public void HideEditor() { GridControl?.CloseEditor(this, false); }
        public void CloseEditor() { GridControl?.CloseEditor(this, true); }
        public bool PostEditor() { return GridControl == null || GridControl.PostEditor(this); }
        public bool UpdateCurrentRow()
        {
            PostEditor();
            rowModified = rowModified || IsDataRow(FocusedRowHandle);
            if (!RaiseValidateRow(FocusedRowHandle)) return false;
            if (GetRow(FocusedRowHandle) is IEditableObject eo) eo.EndEdit();
            return true;
        }
        public void CancelUpdateCurrentRow() { HideEditor(); if (GetRow(FocusedRowHandle) is IEditableObject eo) eo.CancelEdit(); }

        /// <summary>A new row is added to the source at its end, committed, focused and handed to InitNewRow.</summary>
        public void AddNewRow()
        {
            // This differs from DevExpress, where a new row keeps GridControl.NewItemRowHandle
            // until it is posted. Here the item is committed at once through EndEdit/EndNew, so
            // focus and InitNewRow get an ordinary data row handle. A plain list gains a row only
            // when it already holds an item whose type can be created.
            if (bindingList != null && bindingList.AllowNew)
            {
                object item = bindingList.AddNew();
                if (item is IEditableObject eo) eo.EndEdit();
                if (bindingList is ICancelAddNew can) can.EndNew(bindingList.IndexOf(item));
            }
            else if (list != null && !list.IsFixedSize && props != null && list.Count > 0)
                list.Add(Activator.CreateInstance(list[0].GetType()));
            else return;
            dirty = true;
            int handle = GetRowHandle(list.Count - 1);
            FocusedRowHandle = handle;
            InitNewRow?.Invoke(this, new DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs(handle));
            LayoutChanged();
        }

        public void DeleteRow(int rowHandle)
        {
            int li = GetDataSourceRowIndex(rowHandle);
            if (li < 0) return;
            RowDeleting?.Invoke(this, new RowDeletingEventArgs(rowHandle, list[li]));
            list.RemoveAt(li);
            selectedListRows.Clear();
            dirty = true;
            LayoutChanged();
        }
        public void DeleteSelectedRows()
        {
            var handles = GetSelectedRows();
            var lis = new List<int>();
            foreach (int h in handles) { int li = GetDataSourceRowIndex(h); if (li >= 0) lis.Add(li); }
            lis.Sort(); lis.Reverse();
            foreach (int li in lis) DeleteRow(GetRowHandle(li));
        }

        public void SetColumnError(GridColumn column, string errorText) => SetColumnError(column, errorText, default(DevExpress.XtraEditors.DXErrorProvider.ErrorType));
        /// <summary>
        /// This stub stores only the text, keyed by field name, and drops errorType. In DevExpress,
        /// errorType picks the icon that the cell shows.
        /// </summary>
        public void SetColumnError(GridColumn column, string errorText, DevExpress.XtraEditors.DXErrorProvider.ErrorType errorType)
        {
            string key = column?.FieldName ?? "";
            if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(key); else columnErrors[key] = errorText;
            LayoutChanged();
        }
        public string GetColumnError(GridColumn column) => columnErrors.TryGetValue(column?.FieldName ?? "", out string s) ? s : "";
        public void ClearColumnErrors() { columnErrors.Clear(); LayoutChanged(); }
        public bool HasColumnErrors => columnErrors.Count > 0;
        #endregion
    }

    internal static class ColumnCollectionExtensions
    {
        internal static List<GridColumn> Cast(this GridColumnCollection columns)
        {
            var l = new List<GridColumn>(columns.Count);
            foreach (GridColumn c in columns) l.Add(c);
            return l;
        }
    }
}
