// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// DevExpress.XtraDialogs is named by `using`s only; the dialogs the code makes live in XtraEditors.
namespace DevExpress.XtraDialogs
{
    internal class NamespacePlaceholder { }
}
