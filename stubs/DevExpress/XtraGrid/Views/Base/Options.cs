// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// the option bags of a column view. A change that shows on screen asks the view to refresh.
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ViewBaseOptions
    {
        internal ColumnView View;
        protected void Changed() { View?.LayoutChanged(); }
    }

    public class ColumnViewOptionsFind : ViewBaseOptions
    {
        bool alwaysVisible;
        public int FindDelay { get; set; } = 1000;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public string FindNullPrompt { get; set; } = "";
        public bool AllowFindPanel { get; set; } = true;
        public string FindFilterColumns { get; set; } = "*";
        /// <summary>
        /// Only AlwaysVisible, Editable, ReadOnly and MultiSelect make the view lay out again in
        /// this stub, while DevExpress notifies the view whenever an option changes.
        /// </summary>
        public bool AlwaysVisible { get => alwaysVisible; set { alwaysVisible = value; Changed(); } }
        public FindPanelBehavior Behavior { get; set; }
        public bool ClearFindOnClose { get; set; } = true;
        public bool SearchInPreview { get; set; }
    }

    public class ColumnViewOptionsBehavior : ViewBaseOptions
    {
        bool editable = true, readOnly;
        public bool Editable { get => editable; set { editable = value; Changed(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class ColumnViewOptionsSelection : ViewBaseOptions
    {
        bool multiSelect;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed(); } }
    }

    public class ColumnViewOptionsView : ViewBaseOptions { }
}
