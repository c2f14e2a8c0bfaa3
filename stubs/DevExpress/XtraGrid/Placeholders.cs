// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// namespaces of the grid that the program names in a `using` and takes nothing from.
namespace DevExpress.XtraGrid.Extensions
{
    /// <summary>Named by typeof in DragDropBehavior.Create: rows of a column view are the drag source.</summary>
    public class ColumnViewDragDropSource { }
}
namespace DevExpress.XtraGrid.Blending { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Controls { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Editors { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Localization { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Registrator { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Scrolling { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Services.Behaviors { internal class Placeholder { } }
namespace DevExpress.XtraGrid.StyleFormatConditions { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Views { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Card { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Grid.Drawing { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Layout { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Views.WinExplorer.Drawing { internal class Placeholder { } }
namespace DevExpress.XtraGrid.Views.WinExplorer.Registrator { internal class Placeholder { } }
