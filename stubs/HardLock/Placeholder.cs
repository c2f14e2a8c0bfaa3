// Stand-in for the HardLock namespace (outside library, not served). The program names it only in a
// using line and calls nothing from it, so it holds one placeholder type.
namespace HardLock
{
    internal static class Placeholder
    {
    }
}
