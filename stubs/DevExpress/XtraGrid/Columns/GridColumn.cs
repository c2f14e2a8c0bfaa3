// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// a grid column bound to a field of the view's data source, its options and its summaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        string fieldName = "", caption = "";
        bool visible;
        int visibleIndex = -1, width = 75, groupIndex = -1;
        ColumnSortOrder sortOrder;
        RepositoryItem columnEdit;
        internal ColumnView view;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            Summary = new GridSummaryItemCollection(this);
        }

        public ColumnView View => view;
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(true); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(false); } }
        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (view != null) view.Columns.SetVisible(this, value ? (visibleIndex >= 0 ? visibleIndex : int.MaxValue) : -1);
                else if (!value) visibleIndex = -1;
                Changed(false);
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                if (view != null) view.Columns.SetVisible(this, value);
                else { visibleIndex = value; visible = value >= 0; }
                Changed(false);
            }
        }
        internal void SetVisibleIndexCore(int index) { visibleIndex = index; visible = index >= 0; }
        /// <summary>
        /// Width is clamped only from below, by MinWidth, in this stub; MaxWidth is stored but
        /// never applied, unlike DevExpress, which also keeps Width at or under a non-zero
        /// MaxWidth.
        /// </summary>
        public int Width { get => width; set { width = Math.Max(value, MinWidth); Changed(false); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        /// <summary>
        /// This stub returns the stored Width for any visible column, unlike DevExpress, where
        /// VisibleWidth is the width the column actually has on screen. That differs from Width
        /// when columns are auto-sized to fill the view.
        /// </summary>
        public int VisibleWidth => visible ? width : 0;
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(false); } }
        /// <summary>
        /// This stub returns null when no ColumnEdit is assigned, unlike DevExpress, which then
        /// returns the default repository item the grid uses for the column's data type.
        /// </summary>
        public RepositoryItem RealColumnEdit => columnEdit;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ColumnFilterInfo FilterInfo { get => filterInfo; set { filterInfo = value ?? ColumnFilterInfo.Empty; Changed(true); } }
        ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;

        public ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; Changed(true); } }
        /// <summary>
        /// Only code in this assembly can set SortIndex here, unlike DevExpress, where it is public
        /// and setting it sorts by the column; GridColumn itself never changes it from -1.
        /// </summary>
        public int SortIndex { get; internal set; } = -1;
        public int GroupIndex
        {
            get => groupIndex;
            set { groupIndex = value; if (value >= 0 && sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending; view?.GroupingChanged(); Changed(true); }
        }
        public void Group() { if (groupIndex < 0) GroupIndex = view == null ? 0 : view.GroupCount; }
        public void UnGroup() { GroupIndex = -1; }

        public UnboundColumnType UnboundType { get; set; }
        public Type UnboundDataType { get; set; } = typeof(object);
        public string UnboundExpression { get => unboundExpression; set { unboundExpression = value; parsedExpression = null; Changed(true); } }
        string unboundExpression = "";
        internal UnboundExpression parsedExpression;
        public bool IsUnbound => UnboundType != UnboundColumnType.Bound || !string.IsNullOrEmpty(unboundExpression) || (view != null && !view.HasField(fieldName));
        public Type ColumnType => view?.GetColumnType(this);

        public bool ReadOnly => OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit;

        public GridSummaryItemCollection Summary { get; }
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                foreach (GridSummaryItem item in Summary) if (item is GridColumnSummaryItem c) return c;
                var created = new GridColumnSummaryItem(); Summary.Add(created); return created;
            }
        }

        internal void Changed(bool data) { if (view == null) return; if (data) view.DataChanged(); else view.LayoutChanged(); }
        public override string ToString() => GetCaption();
    }

    public class GridColumnImageOptions
    {
        public Size SvgImageSize { get; set; }
        public StringAlignment Alignment { get; set; }
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class OptionsColumn
    {
        readonly GridColumn column;
        bool allowEdit = true, readOnly;
        internal OptionsColumn(GridColumn column) { this.column = column; }
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; column.Changed(false); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; column.Changed(false); } }
        public bool AllowShowHide { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : CollectionBase
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public GridColumnSortInfo this[int index] => (GridColumnSortInfo)List[index];
        public void Add(GridColumnSortInfo info) { List.Add(info); info.Column.SortOrder = info.SortOrder; }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void OnClear() { foreach (GridColumnSortInfo i in List) i.Column.SortOrder = ColumnSortOrder.None; }
    }

    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo("");
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public string FilterString { get; }
    }

    public class GridColumnCollection : IEnumerable
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn this[GridColumn column] => list.Contains(column) ? column : null;
        public IEnumerator GetEnumerator() => list.GetEnumerator();
        public bool Contains(GridColumn column) => list.Contains(column);
        public int IndexOf(GridColumn column) => list.IndexOf(column);

        public GridColumn ColumnByFieldName(string fieldName)
        {
            if (fieldName == null) return null;
            return list.Find(c => c.FieldName == fieldName) ?? list.Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }
        public GridColumn ColumnByName(string name) => name == null ? null : list.Find(c => c.Name == name);

        public int Add(GridColumn column)
        {
            if (column == null || list.Contains(column)) return list.IndexOf(column);
            column.view = view;
            bool vis = column.Visible; int idx = column.VisibleIndex;
            list.Add(column);
            column.SetVisibleIndexCore(-1);
            if (vis || idx >= 0) SetVisible(column, idx >= 0 ? idx : int.MaxValue);
            view.ColumnsChanged();
            return list.Count - 1;
        }
        public void AddRange(GridColumn[] columns)
        {
            // The designer lists each column's VisibleIndex; they are placed in that order.
            var sorted = new List<GridColumn>(columns);
            var order = new List<GridColumn>(sorted); order.RemoveAll(c => !c.Visible && c.VisibleIndex < 0);
            Func<GridColumn, int> key = c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex;
            order.Sort((a, b) => key(a) != key(b) ? key(a).CompareTo(key(b)) : sorted.IndexOf(a).CompareTo(sorted.IndexOf(b)));
            foreach (var c in sorted) { c.view = view; if (!list.Contains(c)) list.Add(c); c.SetVisibleIndexCore(-1); }
            foreach (var c in order) SetVisible(c, int.MaxValue);
            view.ColumnsChanged();
        }
        public GridColumn AddField(string fieldName)
        {
            var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(c); return c;
        }
        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption, Name = "col" + fieldName, Visible = true };
            Add(c); return c;
        }
        public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, fieldName);
        public void Remove(GridColumn column)
        {
            if (!list.Remove(column)) return;
            SetVisibleOrder(VisibleColumns().FindAll(c => c != column));
            column.SetVisibleIndexCore(-1); column.view = null;
            view.ColumnsChanged();
        }
        public void Clear()
        {
            foreach (var c in list) { c.SetVisibleIndexCore(-1); c.view = null; }
            list.Clear();
            view.ColumnsChanged();
        }

        internal List<GridColumn> VisibleColumns()
        {
            var v = list.FindAll(c => c.VisibleIndex >= 0);
            v.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            return v;
        }
        void SetVisibleOrder(List<GridColumn> order) { for (int i = 0; i < order.Count; i++) order[i].SetVisibleIndexCore(i); }
        internal void SetVisible(GridColumn column, int index)
        {
            var order = VisibleColumns();
            order.Remove(column);
            if (index >= 0) order.Insert(Math.Min(index, order.Count), column);
            else column.SetVisibleIndexCore(-1);
            SetVisibleOrder(order);
        }
    }
}
