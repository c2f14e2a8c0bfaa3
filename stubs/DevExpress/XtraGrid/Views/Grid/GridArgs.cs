// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// the options, appearances, event arguments, handler types and enums of DevExpress.XtraGrid.Views.Grid.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Option sets, appearance bundles, event arguments and handler delegates for the grid view.
    /// Options and appearances are plain property holders created with fixed defaults, and event
    /// arguments hold what their constructors receive.
    /// </summary>
    public enum DrawFocusRectStyle { Default, None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GridMenuType { User, Column, Group, Footer, Summary, Row }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridOptionsView : ColumnViewOptionsView
    {
        bool showFooter, showIndicator = true, showColumnHeaders = true, showAutoFilterRow;
        /// <summary>
        /// Only ShowIndicator, ShowColumnHeaders, ShowFooter and ShowAutoFilterRow call Changed()
        /// in this stub, so the other options here change silently, whereas DevExpress raises a
        /// change notification for its option properties.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get => showIndicator; set { showIndicator = value; Changed(); } }
        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
        public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; Changed(); } }
        public bool ShowFooter { get => showFooter; set { showFooter = value; Changed(); } }
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowAutoFilterRow { get => showAutoFilterRow; set { showAutoFilterRow = value; Changed(); } }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool ShowGroupedColumns { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool SummariesIgnoreNullValues { get; set; }
        public DefaultBoolean AllowSortAnimation { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class GridOptionsEditForm { public int PopupEditFormWidth { get; set; } }
    public class GridOptionsCustomization { public bool AllowSort { get; set; } = true; public bool AllowFilter { get; set; } = true; public bool AllowGroup { get; set; } = true; }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public DefaultBoolean ShowSummaryItemMode { get; set; } }
    public class GridOptionsDetail { public bool ShowDetailTabs { get; set; } = true; public bool EnableMasterViewMode { get; set; } = true; }
    public class GridOptionsNavigation { public bool EnterMoveNextColumn { get; set; } }
    public class GridOptionsFilter { public bool AllowFilterEditor { get; set; } = true; }
    public class GridOptionsPrint { public bool AutoWidth { get; set; } = true; }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : CustomRowCellEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) : base(rowHandle, column, cellValue) { Appearance = appearance; }
        public AppearanceObject Appearance { get; }
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info, Graphics graphics, Rectangle bounds, AppearanceObject appearance)
        { RowHandle = rowHandle; Info = info; Graphics = graphics; Cache = new GraphicsCache(graphics); Bounds = bounds; Appearance = appearance; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public Graphics Graphics { get; }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        readonly Action defaultDraw;
        public ColumnHeaderCustomDrawEventArgs(GridColumn column, Graphics graphics, Rectangle bounds, Action defaultDraw)
        { Column = column; Graphics = graphics; Bounds = bounds; this.defaultDraw = defaultDraw; }
        public GridColumn Column { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
        /// <summary>
        /// When no delegate is given, DefaultDraw draws nothing in this stub, whereas DevExpress
        /// paints the standard header.
        /// </summary>
        public void DefaultDraw() { defaultDraw?.Invoke(); }
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public bool Handled { get; set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        /// <summary>
        /// HitInfo is always null in this stub, while in DevExpress it describes the grid element
        /// under the menu point.
        /// </summary>
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, Point point, int rowHandle) { MenuType = menuType; Menu = menu; Point = point; HitInfo = null; RowHandle = rowHandle; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; }
        public Point Point { get; }
        public int RowHandle { get; }
        public object HitInfo { get; }
        public bool Allow { get; set; } = true;
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    /// <summary>Where a row dragged over a grid would go; the program copies these onto the drag-over arguments.</summary>
    public class DragOverGridEventArgs : EventArgs
    {
        public static DragOverGridEventArgs GetDragOverGridEventArgs(DragOverEventArgs e)
            => new DragOverGridEventArgs { InsertType = e.InsertType, InsertIndicatorLocation = e.InsertIndicatorLocation, Action = e.Action, Cursor = Cursors.Default };
        public InsertType InsertType { get; set; }
        public DragDropActions Action { get; set; }
        public Cursor Cursor { get; set; }
        public bool Handled { get; set; }
        public object InsertIndicatorLocation { get; set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
}
