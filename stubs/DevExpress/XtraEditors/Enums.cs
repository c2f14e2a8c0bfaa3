// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Enumerations of DevExpress.XtraEditors, and the small namespaces next to it.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum PopupWidthMode { Default, UseEditorWidth, ContentWidth, Ignore }
    public enum ShowNullValuePromptOptions { Default, NoOptions, EmptyValue, EditorFocused, EditorReadOnly, Never }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }
    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }
    public enum FindPanelBehavior { Default, Search, Filter }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum Alignment { Default, Near, Center, Far }
    public enum CheckMode { Multiple, Single }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
}

namespace DevExpress.XtraEditors.Popup
{
    // The popup of a grid lookup. The stand-in's lookups open a plain dropdown list, so where the
    // code moves the popup it moves only this record of its place.
    public class PopupGridLookUpEditForm
    {
        public Point Location { get; set; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    // What a cell's text editor paints: the code sets the image shown before the text.
    public class TextEditViewInfo
    {
        public Image ContextImage { get; set; }
        /// <summary>
        /// Does nothing here, while DevExpress computes the editor's layout from the graphics.
        /// </summary>
        public void CalcViewInfo(Graphics g) { }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    using DevExpress.XtraEditors.ButtonsPanelControl;

    public interface IBaseButton
    {
        ButtonProperties Properties { get; }
    }

    public class BaseButtonCollection : System.Collections.CollectionBase
    {
        public IBaseButton this[int index] { get { return (IBaseButton)List[index]; } }
        public int Add(IBaseButton button) { return List.Add(button); }
        public void AddRange(IBaseButton[] buttons) { foreach (IBaseButton b in buttons) List.Add(b); }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    using DevExpress.XtraEditors.ButtonPanel;

    public class ButtonImageOptions
    {
        public System.Drawing.Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class ButtonProperties
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public int ImageIndex { get; set; } = -1;
        public string Caption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public ButtonImageOptions ImageOptions { get; set; }
    }

    // A button in a group box header.
    public class GroupBoxButton : IBaseButton
    {
        public GroupBoxButton() { Properties = new ButtonProperties(); }
        /// <summary>
        /// The useCaption, width, superTip, isLeft and groupIndex arguments are ignored here, while
        /// DevExpress applies them to the button.
        /// </summary>
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip,
            int width, bool enabled, object superTip, bool visible, bool isChecked, bool isLeft, object tag, int groupIndex)
            : this()
        {
            Properties.Caption = caption; Properties.ImageOptions = imageOptions; Properties.Style = style; Properties.ToolTip = toolTip;
            Properties.Enabled = enabled; Properties.Visible = visible; Properties.Checked = isChecked; Properties.Tag = tag;
            if (imageOptions != null) Properties.ImageIndex = imageOptions.ImageIndex;
        }

        public ButtonProperties Properties { get; private set; }
    }
}
