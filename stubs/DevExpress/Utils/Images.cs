// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Image holders: ImageCollection, image options, tool-tip controller, key shortcut.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    // The designer's serialized image stream; this stand-in carries no images in it.
    public class ImageCollectionStreamer
    {
    }

    /// <summary>
    /// Image, tool-tip and shortcut holders keep what is set on them and act on none of it.
    /// ToolTipController here shows no tool tips, unlike DevExpress, where it displays them for the
    /// controls it serves.
    /// </summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new ImageList(); }
        public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }

        public ImageList Images { get; private set; }
        public Size ImageSize { get; set; }
        public ImageCollectionStreamer ImageStream { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public class ImageList
        {
            readonly List<Image> images = new List<Image>();
            readonly Dictionary<int, string> keys = new Dictionary<int, string>();

            // An image the stream did not bring answers null, as an empty picture.
            public Image this[int index]
            {
                get { return index >= 0 && index < images.Count ? images[index] : null; }
            }

            public void SetKeyName(int index, string name) { keys[index] = name; }
        }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
    }

    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipIconSize { Small, Large }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    public class ToolTipController : Component
    {
        public ToolTipController() { Appearance = new AppearanceObject(); AppearanceTitle = new AppearanceObject(); }
        public ToolTipController(IContainer container) : this() { if (container != null) container.Add(this); }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceTitle { get; private set; }
        public bool AllowHtmlText { get; set; }
        public ToolTipIconSize IconSize { get; set; }
        public bool Rounded { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipType ToolTipType { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    // A button of a flyout panel's button panel.
    public class PeekFormButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
    {
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonProperties Properties { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonProperties();
    }

    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum SvgImageColorizationMode { Default, None, CommonPalette, Full }
    public enum BeakPanelBeakLocation { Default, Left, Top, Right, Bottom }
    public enum FlyoutPanelButtonPanelLocation { Default, Top, Bottom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum GroupStyle { Default, Standard, Light, Title, Card }
}

namespace DevExpress.Utils.Svg
{
    // A vector image the designer stores in resources; kept as its bytes.
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(System.IO.Stream stream)
        {
            using (var m = new System.IO.MemoryStream()) { stream.CopyTo(m); Data = m.ToArray(); }
        }
        public byte[] Data { get; private set; }
    }
}
