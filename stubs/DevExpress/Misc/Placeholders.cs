// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Namespaces that the code names in a `using` and uses nothing from: one placeholder type each.

namespace DevExpress.XtraPrinting.Export.Pdf
{
    // Named by a `using static`; nothing in it is called.
    public static class PdfImageCache
    {
    }
}

namespace DevExpress.ClipboardSource.SpreadsheetML
{
    /// <summary>
    /// Each namespace in this file holds only an internal placeholder type, which is enough for a
    /// using directive to compile; none of the DevExpress types of these namespaces exist here, so
    /// code that names one of them fails to build against this stub.
    /// </summary>
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Data.ExpressionEditor
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Data.Extensions
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Data.Filtering
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Data.Filtering.Helpers
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Data.Helpers
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Export
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Pdf.Native
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Pdf.Xmp
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.PivotGrid.Criteria
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Sparkline
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Utils.Builder
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Utils.DragDrop.ViewInfo
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Utils.Frames
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Utils.Internal
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Utils.Serializing
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XPrinting
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Xpo.DB
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.Xpo.Logger
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraEditors.Container
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraEditors.Drawing
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraEditors.Filtering
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraLayout
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraLayout.Helpers
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraNavBar
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraPrinting
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraPrinting.Links
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraPrinting.Native
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraPrintingLinks
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraReports.UI
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraRichEdit.Commands
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraScheduler
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraScheduler.Internal.Diagnostics
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraScheduler.Localization
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraScheduler.Native
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraScheduler.Outlook
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraTabbedMdi
{
    internal class NamespacePlaceholder { }
}
