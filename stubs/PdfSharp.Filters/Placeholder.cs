// Stand-in for the PdfSharp.Filters namespace, which the served PDFsharp 6.2.4 does not hold.
// The program names it only in a using line and calls nothing from it, so it holds one
// placeholder type.
namespace PdfSharp.Filters
{
    internal static class Placeholder
    {
    }
}
