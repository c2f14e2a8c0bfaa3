// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Drawing helpers handed to the custom-draw events.
using System;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public enum IndicatorKind { Header, Row, Footer, Band, Filter, Group, Indicator }
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, Squeeze, MiddleCenter }

    // Wraps the Graphics of a paint event.
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; private set; }

        public void DrawImage(Image image, Rectangle bounds)
        {
            if (image != null) Graphics.DrawImage(image, bounds);
        }

        public void Dispose() { }
    }

    // What a row indicator cell shows; the grid reads DisplayText back when it paints it.
    public class IndicatorObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(IndicatorKind kind, bool isRowIndicator) { Kind = kind; IsRowIndicator = isRowIndicator; }
        public IndicatorKind Kind { get; private set; }
        public bool IsRowIndicator { get; private set; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.Utils.Drawing.Helpers
{
    // Named by a `using static`; nothing in it is called.
    public static class NativeMethods
    {
    }
}
