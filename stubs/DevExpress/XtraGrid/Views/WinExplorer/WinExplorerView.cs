// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// an explorer-style view: a column view whose rows the grid lists by their text column.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Html;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public enum IconItemSelectionMode { Press, Click }
    public enum WinExplorerViewStyle { Default, ExtraLarge, Large, Medium, Small, Tiles, List, Content }

    public class WinExplorerView : ColumnView
    {
        public WinExplorerView() { OptionsBehavior.Editable = false; }
        public WinExplorerViewAppearances Appearance { get; } = new WinExplorerViewAppearances();
        public WinExplorerViewColumns ColumnSet { get; } = new WinExplorerViewColumns();
        public WinExplorerViewOptionsViewStyles OptionsViewStyles { get; } = new WinExplorerViewOptionsViewStyles();
        public WinExplorerViewOptionsView OptionsView { get; } = new WinExplorerViewOptionsView();
        protected override ColumnViewOptionsSelection CreateOptionsSelection() => new WinExplorerViewOptionsSelection();
        public new WinExplorerViewOptionsSelection OptionsSelection => (WinExplorerViewOptionsSelection)base.OptionsSelection;
        internal override bool GroupsExpandedByDefault => true;
        public BorderStyles BorderStyle { get; set; }
        public new int GroupCount { get => base.GroupCount; set { foreach (GridColumn c in Columns) c.GroupIndex = -1; if (value > 0 && ColumnSet.GroupColumn != null) ColumnSet.GroupColumn.GroupIndex = 0; } }
        public event WinExplorerViewItemClickEventHandler ItemClick;
        /// <summary>
        /// Never raised in this stub; DevExpress raises it when an element of an item's HTML
        /// template is clicked.
        /// </summary>
        public event WinExplorerViewHtmlElementEventHandler HtmlElementMouseClick;
        internal void RaiseItemClick(int rowHandle) => ItemClick?.Invoke(this, new WinExplorerViewItemClickEventArgs(rowHandle));
        public WinExplorerView(GridControl grid) : this() { GridControl = grid; }
        protected override void OnGridControlChanged() { base.OnGridControlChanged(); Click -= OnClick; Click += OnClick; }
        /// <summary>
        /// ItemClick follows any click on the view and reports the focused row, with no hit test,
        /// so a click outside the items still raises it while a data row is focused, unlike
        /// DevExpress, which raises it for the item clicked.
        /// </summary>
        void OnClick(object sender, EventArgs e) { if (IsDataRow(FocusedRowHandle)) RaiseItemClick(FocusedRowHandle); }
    }

    public class WinExplorerViewAppearances
    {
        public AppearanceObject GroupNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemDescriptionHovered { get; } = new AppearanceObject();
        public AppearanceObject ItemDescriptionNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
    }

    public class WinExplorerViewColumns
    {
        public GridColumn DescriptionColumn { get; set; }
        public GridColumn ExtraLargeImageColumn { get; set; }
        public GridColumn GroupColumn { get; set; }
        public GridColumn LargeImageColumn { get; set; }
        public GridColumn MediumImageColumn { get; set; }
        public GridColumn SmallImageColumn { get; set; }
        public GridColumn TextColumn { get; set; }
        public GridColumn CheckBoxColumn { get; set; }
    }

    public class WinExplorerViewStyleOptions { public HtmlTemplate HtmlTemplate { get; } = new HtmlTemplate(); }
    public class WinExplorerViewOptionsViewStyles { public WinExplorerViewStyleOptions ExtraLarge { get; } = new WinExplorerViewStyleOptions(); }

    public class WinExplorerViewOptionsView
    {
        public ImageLayoutMode ImageLayoutMode { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool DrawCheckedItemsAsSelected { get; set; }
        public WinExplorerViewStyle Style { get; set; }
    }

    public class WinExplorerViewOptionsSelection : ColumnViewOptionsSelection
    {
        public bool AllowMarqueeSelection { get; set; }
        public IconItemSelectionMode ItemSelectionMode { get; set; }
    }

    public class WinExplorerViewItemClickEventArgs : EventArgs
    {
        public WinExplorerViewItemClickEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class WinExplorerViewHtmlElementEventArgs : EventArgs
    {
        public WinExplorerViewHtmlElementEventArgs(int rowHandle, System.Windows.Forms.MouseEventArgs mouseArgs) { RowHandle = rowHandle; MouseArgs = mouseArgs; }
        public int RowHandle { get; }
        public System.Windows.Forms.MouseEventArgs MouseArgs { get; }
    }

    public delegate void WinExplorerViewItemClickEventHandler(object sender, WinExplorerViewItemClickEventArgs e);
    public delegate void WinExplorerViewHtmlElementEventHandler(object sender, WinExplorerViewHtmlElementEventArgs e);
}
