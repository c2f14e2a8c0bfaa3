// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// where cells lie on screen (from the shown grid), hit tests and group row texts.
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnPanel, RowCell, RowIndicator, RowGroupCell, EmptyRow, Footer, GroupPanel }

    public class GridViewInfo
    {
        readonly GridView view;
        internal GridViewInfo(GridView view) { this.view = view; }
        public GridView View => view;
        /// <summary>The cell's place in its GridControl; null when the cell is not on screen.</summary>
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            var r = view.GridControl?.GetCellBounds(view, rowHandle, column) ?? Rectangle.Empty;
            return r.IsEmpty ? null : new GridCellInfo(r) { RowHandle = rowHandle, Column = column };
        }
    }

    public class GridCellInfo
    {
        internal GridCellInfo(Rectangle bounds) { Bounds = bounds; CellValueRect = Rectangle.Inflate(bounds, -2, -2); ViewInfo = new TextEditViewInfo(); }
        public Rectangle Bounds { get; }
        public Rectangle CellValueRect { get; }
        public TextEditViewInfo ViewInfo { get; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
    }

    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public bool InRow => RowHandle != GridControl.InvalidRowHandle;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
    }

    /// <summary>A group row being drawn; CustomDrawGroupRow may change its text.</summary>
    public class GridGroupRowInfo
    {
        internal GridGroupRowInfo(GridColumn column, int rowHandle, string text) { Column = column; RowHandle = rowHandle; GroupText = text; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public string GroupText { get; set; }
    }
}
