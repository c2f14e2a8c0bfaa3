// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// total and group summaries (computed from the view's rows when read), and the level tree.
using System;
using System.Collections;
using System.Globalization;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        // A total switched off (None) is no longer shown, but its value is still worked out as it was last counted (a sum at first).
        SummaryItemType summaryType = SummaryItemType.None;
        internal SummaryItemType counted = SummaryItemType.Sum;
        public SummaryItemType SummaryType { get { return summaryType; } set { summaryType = value; if (value != SummaryItemType.None) counted = value; } }
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }

        internal static string FormatSummary(string format, SummaryItemType type, object value)
        {
            if (type == SummaryItemType.None) return "";
            if (string.IsNullOrEmpty(format)) format = type == SummaryItemType.Count ? "{0}" : "{0:#,0.##}";
            else if (!format.Contains("{")) format = "{0:" + format + "}";
            try { return string.Format(CultureInfo.CurrentCulture, format, value); }
            catch (FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        }
    }

    /// <summary>A column's total; SummaryValue is worked out over the view's filtered rows when read.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        internal GridColumn column;
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        string Field => string.IsNullOrEmpty(FieldName) ? column?.FieldName : FieldName;
        public object SummaryValue
        {
            get
            {
                var view = column?.View;
                if (view == null) return null;
                return view.CalcSummary(counted, Field, this, view.AllDataHandles());
            }
        }
        public string GetDisplayText(object value) => FormatSummary(DisplayFormat, SummaryType, value);
        internal string Text => SummaryType == SummaryItemType.None || column?.View == null ? "" : GetDisplayText(SummaryValue);
    }

    public class GridSummaryItemCollection : CollectionBase
    {
        readonly GridColumn column;
        internal GridSummaryItemCollection(GridColumn column) { this.column = column; }
        public GridSummaryItem this[int index] => (GridSummaryItem)List[index];
        public int Add(GridSummaryItem item) { if (item is GridColumnSummaryItem c) c.column = column; return List.Add(item); }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat) { var i = new GridColumnSummaryItem(type, fieldName, displayFormat); Add(i); return i; }
        internal string FooterText()
        {
            string s = "";
            foreach (GridSummaryItem i in List) if (i is GridColumnSummaryItem c) { string t = c.Text; if (t.Length > 0) s = s.Length == 0 ? t : s + "  " + t; }
            return s;
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : CollectionBase
    {
        public GridGroupSummaryItem this[int index] => (GridGroupSummaryItem)List[index];
        public int Add(GridGroupSummaryItem item) => List.Add(item);
        public void AddRange(GridGroupSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Master-detail levels: kept as the designer sets them; details are not shown.</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; } = "";
        public GridLevelNodeCollection Nodes { get; }
    }

    public class GridLevelNodeCollection : CollectionBase
    {
        public GridLevelNode this[int index] => (GridLevelNode)List[index];
        public int Add(GridLevelNode node) => List.Add(node);
        public GridLevelNode Add(string relationName, BaseView template) { var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template }; List.Add(n); return n; }
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) List.Add(n); }
    }

    public class GridLevelTree : GridLevelNode { }
}
