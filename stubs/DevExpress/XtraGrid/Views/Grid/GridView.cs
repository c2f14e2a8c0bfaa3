// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// the grid view: a column view shown as rows and columns by its GridControl, with its options,
// appearances, drawing events, hit tests, column customization and saved layouts.
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        Form customizationForm;
        bool findPanelVisible;

        public GridView() { OptionsView = new GridOptionsView { View = this }; }
        public GridView(GridControl grid) : this() { GridControl = grid; }
        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() => new GridOptionsBehavior();
        protected override ColumnViewOptionsSelection CreateOptionsSelection() => new GridOptionsSelection();

        public GridOptionsView OptionsView { get; }
        public new GridOptionsSelection OptionsSelection => (GridOptionsSelection)base.OptionsSelection;
        public new GridOptionsBehavior OptionsBehavior => (GridOptionsBehavior)base.OptionsBehavior;
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        // The first data row under a group, at any nesting depth; a data row handle comes back as is.
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) { int h = groupRowHandle; while (IsGroupRow(h)) h = GetChildRowHandle(h, 0); return h; }
        internal override bool IgnoreNullsInSummaries => OptionsBehavior.SummariesIgnoreNullValues;
        internal override bool FocusSelects => OptionsSelection.MultiSelectMode != GridMultiSelectMode.CheckBoxRowSelect;
        internal override bool AutoPopulateColumns => OptionsBehavior.AutoPopulateColumns;

        DrawFocusRectStyle focusRectStyle = DrawFocusRectStyle.CellFocus;
        int indicatorWidth = -1, rowHeight = -1;
        ScrollVisibility vert, horz;
        public DrawFocusRectStyle FocusRectStyle { get => focusRectStyle; set { focusRectStyle = value; LayoutChanged(); } }
        public int IndicatorWidth { get => indicatorWidth; set { indicatorWidth = value; LayoutChanged(); } }
        public int RowHeight { get => rowHeight; set { rowHeight = value; LayoutChanged(); } }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public ScrollVisibility VertScrollVisibility { get => vert; set { vert = value; LayoutChanged(); } }
        public ScrollVisibility HorzScrollVisibility { get => horz; set { horz = value; LayoutChanged(); } }
        public GridColumn AutoFillColumn { get; set; }
        public int TopRowIndex { get => GridControl?.GetTopRowIndex(this) ?? 0; set => GridControl?.SetTopRowIndex(this, value); }

        #region events
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellClickEventHandler RowClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event ColumnEventHandler ColumnWidthChanged;
        public event EventHandler ColumnPositionChanged;
        public event EventHandler TopRowChanged;
        public event EventHandler LeftCoordChanged;

        internal bool HasRowCellStyle => RowCellStyle != null;
        internal bool HasRowStyle => RowStyle != null;
        internal bool HasCustomDrawCell => CustomDrawCell != null;
        internal bool HasCustomDrawRowIndicator => CustomDrawRowIndicator != null;
        internal bool HasCustomDrawColumnHeader => CustomDrawColumnHeader != null;
        internal bool HasCustomDrawGroupRow => CustomDrawGroupRow != null;
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) => RowCellStyle?.Invoke(this, e);
        internal void RaiseRowStyle(RowStyleEventArgs e) => RowStyle?.Invoke(this, e);
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) => CustomDrawRowIndicator?.Invoke(this, e);
        internal void RaiseCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e) => CustomDrawColumnHeader?.Invoke(this, e);
        internal void RaiseCustomDrawGroupRow(RowObjectCustomDrawEventArgs e) => CustomDrawGroupRow?.Invoke(this, e);
        internal void RaiseRowCellClick(RowCellClickEventArgs e) { RowCellClick?.Invoke(this, e); RowClick?.Invoke(this, e); }
        internal void RaisePopupMenuShowing(PopupMenuShowingEventArgs e) => PopupMenuShowing?.Invoke(this, e);
        internal void RaiseColumnWidthChanged(GridColumn c) => ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(c));
        internal void RaiseColumnPositionChanged() => ColumnPositionChanged?.Invoke(this, EventArgs.Empty);
        internal void RaiseTopRowChanged() => TopRowChanged?.Invoke(this, EventArgs.Empty);
        internal void RaiseLeftCoordChanged() => LeftCoordChanged?.Invoke(this, EventArgs.Empty);
        #endregion

        #region view info and hit tests
        public GridViewInfo GetViewInfo() => new GridViewInfo(this);
        public GridHitInfo CalcHitInfo(Point pt) => GridControl == null ? new GridHitInfo() : GridControl.CalcHitInfo(this, pt);
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        /// <summary>
        /// The row handle is ignored and the whole view is laid out again, where DevExpress redraws
        /// only the given row; the two methods below do the same.
        /// </summary>
        public void RefreshRow(int rowHandle) => LayoutChanged();
        public void RefreshRowCell(int rowHandle, GridColumn column) => LayoutChanged();
        public void InvalidateRow(int rowHandle) => LayoutChanged();
        public void BestFitColumns() { GridControl?.BestFitColumns(this); }
        #endregion

        #region summaries
        public object GetGroupSummaryValue(int rowHandle, GridGroupSummaryItem item)
        {
            var g = GetGroup(rowHandle);
            return g == null || item == null ? null : CalcSummary(item.SummaryType, item.FieldName, item, g.DataHandles);
        }
        public string GetGroupSummaryText(int rowHandle)
        {
            var sb = new StringBuilder();
            foreach (GridGroupSummaryItem item in GroupSummary)
                sb.Append(" ").Append(GridSummaryItem.FormatSummary(item.DisplayFormat, item.SummaryType, GetGroupSummaryValue(rowHandle, item)));
            return sb.ToString();
        }
        #endregion

        #region find panel and customization
        public bool IsFindPanelVisible => findPanelVisible || OptionsFind.AlwaysVisible;
        public void ShowFindPanel() { findPanelVisible = true; LayoutChanged(); }
        public void HideFindPanel() { findPanelVisible = false; if (OptionsFind.ClearFindOnClose) FindFilterText = ""; LayoutChanged(); }

        /// <summary>A small window listing the columns; ticking one shows it in the grid.</summary>
        public Form CustomizationForm => customizationForm != null && !customizationForm.IsDisposed ? customizationForm : null;
        /// <summary>
        /// Unlike the DevExpress customization form, which lists hidden columns to drag back onto
        /// the grid, this stub lists every column that may be shown or hidden and flips Visible as
        /// soon as its box is ticked; a second call while the form is open only activates it.
        /// </summary>
        public void ShowCustomization()
        {
            if (CustomizationForm != null) { customizationForm.Activate(); return; }
            var form = new Form { Text = "Customization", FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, Size = new Size(220, 300), StartPosition = FormStartPosition.Manual };
            var box = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (GridColumn c in Columns) if (c.OptionsColumn.AllowShowHide) box.Items.Add(c, c.Visible);
            box.ItemCheck += (s, e) => ((GridColumn)box.Items[e.Index]).Visible = e.NewValue == CheckState.Checked;
            form.Controls.Add(box);
            Form owner = GridControl?.FindForm();
            if (owner != null) { form.Owner = owner; form.Location = new Point(owner.Right - form.Width, owner.Bottom - form.Height); }
            customizationForm = form;
            form.Show();
        }
        public void HideCustomization() { CustomizationForm?.Close(); customizationForm = null; }
        public void ColumnsCustomization() => ShowCustomization();
        #endregion

        #region layout
        /// <summary>Writes each column's name, place and width in the layout format that the program keeps in setting_layout.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // Only the column names, visible indexes and widths and the two filter strings are
            // written here, while DevExpress saves much more of the view's layout, such as sorting
            // and grouping.
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false), CloseOutput = false };
            using (var w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("XtraSerializer"); w.WriteAttributeString("version", "1.0"); w.WriteAttributeString("application", "View");
                w.WriteStartElement("property"); w.WriteAttributeString("name", "Columns"); w.WriteAttributeString("iskey", "true"); w.WriteAttributeString("value", Columns.Count.ToString());
                int i = 1;
                foreach (GridColumn c in Columns)
                {
                    w.WriteStartElement("property"); w.WriteAttributeString("name", "Item" + i++); w.WriteAttributeString("isnull", "true"); w.WriteAttributeString("iskey", "true");
                    Prop(w, "Name", c.Name);
                    if (c.Visible) { Prop(w, "VisibleIndex", c.VisibleIndex.ToString()); Prop(w, "Visible", "true"); }
                    Prop(w, "Width", c.Width.ToString()); Prop(w, "MinWidth", c.MinWidth.ToString()); Prop(w, "MaxWidth", c.MaxWidth.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                Prop(w, "ActiveFilterString", ActiveFilterString);
                Prop(w, "FindFilterText", FindFilterText);
                w.WriteEndElement();
            }
        }
        static void Prop(XmlWriter w, string name, string value) { w.WriteStartElement("property"); w.WriteAttributeString("name", name); if (!string.IsNullOrEmpty(value)) w.WriteString(value); w.WriteEndElement(); }

        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            var cols = doc.SelectSingleNode("/XtraSerializer/property[@name='Columns']");
            if (cols == null) return;
            BeginUpdate();
            var order = new System.Collections.Generic.List<Tuple<GridColumn, int>>();
            foreach (XmlNode item in cols.SelectNodes("property"))
            {
                var c = Columns.ColumnByName(item.SelectSingleNode("property[@name='Name']")?.InnerText);
                if (c == null) continue;
                int.TryParse(item.SelectSingleNode("property[@name='Width']")?.InnerText, out int width);
                if (width > 0) c.Width = width;
                var vi = item.SelectSingleNode("property[@name='VisibleIndex']")?.InnerText;
                bool visible = item.SelectSingleNode("property[@name='Visible']")?.InnerText == "true" && vi != null;
                c.Visible = false;
                if (visible) order.Add(Tuple.Create(c, int.Parse(vi)));
            }
            order.Sort((a, b) => a.Item2.CompareTo(b.Item2));
            foreach (var t in order) t.Item1.VisibleIndex = t.Item2;
            EndUpdate();
        }
        public void SaveLayoutToXml(string path) { using (var f = File.Create(path)) SaveLayoutToStream(f); }
        public void RestoreLayoutFromXml(string path) { using (var f = File.OpenRead(path)) RestoreLayoutFromStream(f); }

        #endregion
    }
}
