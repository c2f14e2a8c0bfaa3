// Stand-in for the AutocompleteMenuNS namespace (outside library, not served). The program names it only in a
// using line and calls nothing from it, so it holds one placeholder type.
namespace AutocompleteMenuNS
{
    internal static class Placeholder
    {
    }
}
