// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// The content area of a fluent design form: a plain panel.
using System.Windows.Forms;

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignFormContainer : Panel
    {
    }
}
