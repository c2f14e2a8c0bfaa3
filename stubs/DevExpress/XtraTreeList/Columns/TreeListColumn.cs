// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// The columns of a tree list: one for each field of its data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using DevExpress.Utils;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class TreeListColumn
    {
        string caption;
        bool visible = true;
        int visibleIndex;

        public TreeListColumn()
        {
            AppearanceCell = new AppearanceObject();
            Format = new FormatInfo();
            OptionsColumn = new TreeListOptionsColumn();
            Width = 100;
        }

        internal TreeList TreeList { get; set; }

        public string FieldName { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public FormatInfo Format { get; private set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public SummaryItemType SummaryFooter { get; set; }
        public string SummaryFooterStrFormat { get; set; }

        public string Caption { get { return caption ?? FieldName; } set { caption = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        // The place among the shown columns; a negative index hides the column.
        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        void Changed() { if (TreeList != null) TreeList.ColumnsChanged(); }
    }

    public class TreeListColumnCollection : IEnumerable
    {
        readonly TreeList treeList;
        readonly List<TreeListColumn> columns = new List<TreeListColumn>();
        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public int Count { get { return columns.Count; } }
        public TreeListColumn this[int index] { get { return columns[index]; } }

        // The column of a field (the case of the name does not matter), or null.
        public TreeListColumn this[string fieldName]
        {
            get { return columns.Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        }

        internal int IndexOf(TreeListColumn column) { return columns.IndexOf(column); }

        internal TreeListColumn Add()
        {
            TreeListColumn c = new TreeListColumn { TreeList = treeList, VisibleIndex = columns.Count };
            columns.Add(c);
            return c;
        }

        // A data source brings a column for each of its fields that has none yet.
        internal void Populate(DataTable table)
        {
            foreach (DataColumn d in table.Columns)
                if (this[d.ColumnName] == null) Add().FieldName = d.ColumnName;
        }

        public IEnumerator GetEnumerator() { return columns.ToArray().GetEnumerator(); }
    }
}
