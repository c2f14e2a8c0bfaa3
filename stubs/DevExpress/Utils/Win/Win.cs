// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
namespace DevExpress.Utils.Win
{
    // An editor with a popup window.
    public interface IPopupControl
    {
        object PopupWindow { get; }
    }

    public enum PopupToolWindowAnchor { Default, Manual, Top, Bottom, Left, Right, TopLeft, TopRight, BottomLeft, BottomRight, Center }
    public enum PopupToolWindowAnimation { Fade, Slide }
}
