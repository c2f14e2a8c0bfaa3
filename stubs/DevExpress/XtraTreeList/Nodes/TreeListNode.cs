// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// A node of the tree list: a tree node over one row of the data source.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        internal TreeListNode(DataRow row, string key)
        {
            Row = row;
            Key = key;
        }

        internal DataRow Row { get; private set; }
        internal string Key { get; private set; }
        internal Color StyleForeColor { get; set; }

        public TreeListNode ParentNode { get { return Parent as TreeListNode; } }
        public int SelectImageIndex { get { return SelectedImageIndex; } set { SelectedImageIndex = value; } }

        // The cell of a field; null when the data source has no such field.
        public object this[string fieldName] { get { return GetValue(fieldName); } }

        public object GetValue(string field)
        {
            if (Row == null || Row.RowState == DataRowState.Deleted || Row.RowState == DataRowState.Detached) return null;
            return Row.Table.Columns.Contains(field) ? Row[field] : null;
        }
    }
}
