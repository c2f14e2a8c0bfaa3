// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// the column header menu a grid view shows; PopupMenuShowing may rename or hide its items.
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
    }
}
