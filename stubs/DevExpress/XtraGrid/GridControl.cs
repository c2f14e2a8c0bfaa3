// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// the grid control. A UserControl that holds its views and shows its MainView in a DataGridView
// in virtual mode: the view gives the rows, values, texts and styles; typed values, clicks, keys,
// focus and selection go back to the view and raise its events. A cell whose column has a
// ColumnEdit is edited by that repository item's own editor, laid over the cell.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        object dataSource;
        string dataMember = "";
        BaseView mainView, focusedView;
        int initCount;
        ControlNavigator navigator;
        readonly ViewGrid grid;
        readonly Panel findPanel;
        readonly TextBox findBox;
        readonly Timer findTimer = new Timer();
        readonly FooterPanel footer;
        readonly List<GridColumn> shownColumns = new List<GridColumn>();
        string shownSignature;
        bool syncPending, syncing;
        BaseEdit activeEditor;
        Control overlay;
        GridColumn overlayColumn;
        int overlayRow = InvalidRowHandle;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelTree();
            RepositoryItems = new RepositoryItemCollection();
            grid = new ViewGrid(this) { Dock = DockStyle.Fill };
            findBox = new TextBox { Dock = DockStyle.Fill };
            findPanel = new Panel { Dock = DockStyle.Top, Height = findBox.PreferredHeight + 6, Padding = new Padding(3), Visible = false };
            findPanel.Controls.Add(findBox);
            footer = new FooterPanel(this) { Dock = DockStyle.Bottom, Height = 24, Visible = false };
            Controls.Add(grid); Controls.Add(findPanel); Controls.Add(footer);
            // The find text reaches the view once typing has paused for the timer's default
            // interval of 100 ms. This stub never reads OptionsFind.FindDelay, unlike DevExpress,
            // where that delay sets the pause and is 1000 ms by default.
            findBox.TextChanged += (s, e) => { findTimer.Stop(); findTimer.Start(); };
            findTimer.Tick += (s, e) => { findTimer.Stop(); if (MainView is ColumnView v) v.FindFilterText = findBox.Text; };
            Size = new Size(400, 200);
        }

        #region properties
        public object DataSource
        {
            get => dataSource;
            set { if (dataSource == value) return; dataSource = value; (mainView as ColumnView)?.OnDataSourceChanged(); OnDataSourceChanged(); }
        }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; (mainView as ColumnView)?.OnDataSourceChanged(); } }
        public event EventHandler DataSourceChanged;
        protected virtual void OnDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null) { RegisterView(value); if (value.GridControl != this) value.GridControl = this; }
                (value as ColumnView)?.OnDataSourceChanged();
                shownSignature = null;
                ViewChanged(value);
            }
        }
        public BaseView FocusedView { get => focusedView ?? mainView; set => focusedView = value; }
        public BaseView DefaultView => mainView;
        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views => ViewCollection;
        /// <summary>
        /// Levels make no detail views in this stub, which shows only MainView, unlike DevExpress,
        /// where a level's view opens under each master row as its detail.
        /// </summary>
        public GridLevelTree LevelTree { get; }
        public RepositoryItemCollection RepositoryItems { get; }
        public ControlNavigator EmbeddedNavigator => navigator ?? (navigator = new ControlNavigator());
        /// <summary>
        /// Setting this to true shows nothing in this stub: EmbeddedNavigator is made on demand but
        /// never added to the control, unlike DevExpress, which docks the navigator at the grid's
        /// bottom edge.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public bool IsFocused => ContainsFocus;
        public event KeyEventHandler ProcessGridKey;

        internal void RegisterView(BaseView view) { if (!ViewCollection.Contains(view)) ViewCollection.Add(view); }
        internal bool IsInitializing => initCount > 0;
        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount > 0 && --initCount > 0) return;
            foreach (BaseView v in ViewCollection) if (!v.IsInitializing) v.EndInitFromGrid();
            ViewChanged(mainView);
        }
        public void ForceInitialize() { var rows = (mainView as ColumnView)?.RowCount; SyncNow(); }
        public void RefreshDataSource() { (mainView as ColumnView)?.RefreshData(); }
        #endregion

        #region showing the view
        internal bool FocusGrid() => grid.Focus();

        /// <summary>The view changed: the shown grid follows once the current event is over.</summary>
        internal void ViewChanged(BaseView view)
        {
            if (view != mainView || view == null || initCount > 0) return;
            if (!IsHandleCreated) { syncPending = true; return; }
            if (syncPending) return;
            syncPending = true;
            BeginInvoke((MethodInvoker)SyncNow);
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); syncPending = false; SyncNow(); }

        GridView Grid => mainView as GridView;
        ColumnView View => mainView as ColumnView;

        internal void SyncNow()
        {
            syncPending = false;
            var view = View;
            if (view == null || syncing || IsDisposed) return;
            syncing = true;
            try
            {
                var gv = Grid;
                var cols = view.Columns.VisibleColumns();
                if (cols.Count == 0 && view is DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView we && we.ColumnSet.TextColumn != null) cols.Add(we.ColumnSet.TextColumn);
                bool editable = view.OptionsBehavior.Editable && !view.OptionsBehavior.ReadOnly;
                string sig = editable + "|" + (gv?.OptionsView.ColumnAutoWidth ?? true);
                foreach (var c in cols) sig += "|" + c.GetHashCode() + ":" + c.Width + ":" + c.GetCaption() + ":" + c.ReadOnly + ":" + (c.ColumnEdit?.GetHashCode() ?? 0) + ":" + view.GetColumnType(c);
                if (sig != shownSignature)
                {
                    CloseOverlay(true);
                    if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
                    grid.CurrentCell = null;
                    grid.Columns.Clear();
                    shownColumns.Clear();
                    foreach (var c in cols)
                    {
                        DataGridViewColumn dc;
                        switch (GridEditorHelper.KindOf(c.ColumnEdit, view.GetColumnType(c)))
                        {
                            case CellKind.Check: dc = new DataGridViewCheckBoxColumn(); break;
                            case CellKind.Image: dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }; dc.DefaultCellStyle.NullValue = null; break;
                            default: dc = new DataGridViewTextBoxColumn(); break;
                        }
                        // Only caption, width, minimum width and read-only state reach the
                        // DataGridView column. AppearanceHeader, MaxWidth and OptionsColumn's
                        // ShowCaption, AllowMove, AllowSize and AllowFocus are not applied in this
                        // stub. So every header shows its caption and every column can be dragged,
                        // resized and focused, unlike DevExpress, which honors each of these.
                        dc.HeaderText = c.GetCaption();
                        dc.Tag = c;
                        dc.MinimumWidth = Math.Max(2, c.MinWidth);
                        dc.Width = Math.Max(dc.MinimumWidth, c.Width);
                        dc.FillWeight = Math.Max(1, c.Width);
                        dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        dc.ReadOnly = !editable || c.ReadOnly || view.Computed(c);
                        grid.Columns.Add(dc);
                        shownColumns.Add(c);
                    }
                    shownSignature = sig;
                }
                if (gv != null)
                {
                    // No group panel is shown in this stub, whatever OptionsView.ShowGroupPanel
                    // says, unlike DevExpress, which shows it above the column headers by default.
                    grid.RowHeadersVisible = gv.OptionsView.ShowIndicator;
                    if (gv.IndicatorWidth > 0) grid.RowHeadersWidth = Math.Max(4, gv.IndicatorWidth);
                    grid.ColumnHeadersVisible = gv.OptionsView.ShowColumnHeaders;
                    grid.AutoSizeColumnsMode = gv.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    if (gv.RowHeight > 0) grid.RowTemplate.Height = gv.RowHeight;
                    grid.ScrollBars = gv.VertScrollVisibility == ScrollVisibility.Never ? (gv.HorzScrollVisibility == ScrollVisibility.Never ? ScrollBars.None : ScrollBars.Horizontal)
                        : gv.HorzScrollVisibility == ScrollVisibility.Never ? ScrollBars.Vertical : ScrollBars.Both;
                    bool rowSelect = gv.FocusRectStyle == DrawFocusRectStyle.RowFocus || gv.FocusRectStyle == DrawFocusRectStyle.RowFullFocus
                        || (gv.OptionsSelection.MultiSelect && gv.OptionsSelection.MultiSelectMode != GridMultiSelectMode.CellSelect);
                    grid.SelectionMode = rowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
                    bool h = gv.OptionsView.ShowHorizontalLines != DefaultBoolean.False, vl = gv.OptionsView.ShowVerticalLines != DefaultBoolean.False;
                    grid.CellBorderStyle = h && vl ? DataGridViewCellBorderStyle.Single : h ? DataGridViewCellBorderStyle.SingleHorizontal : vl ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
                    if (gv.Appearance.HeaderPanel.Font != null) grid.ColumnHeadersDefaultCellStyle.Font = gv.Appearance.HeaderPanel.Font;
                    if (gv.ColumnPanelRowHeight > 4) { grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; grid.ColumnHeadersHeight = gv.ColumnPanelRowHeight; }
                    footer.Visible = gv.OptionsView.ShowFooter;
                    findPanel.Visible = gv.IsFindPanelVisible;
                    if (gv.Appearance.FooterPanel.Font != null) footer.Font = gv.Appearance.FooterPanel.Font;
                }
                grid.MultiSelect = view.OptionsSelection.MultiSelect;
                int rows = view.RowCount;
                if (grid.RowCount != rows)
                {
                    if (grid.IsCurrentCellInEditMode) grid.EndEdit();
                    if (rows == 0) grid.Rows.Clear();
                    else grid.RowCount = rows;
                }
                ShowFocus(view);
                ShowSelection(view);
                grid.Invalidate();
                footer.Invalidate();
            }
            catch (InvalidOperationException) { syncPending = false; }
            finally { syncing = false; }
        }

        void ShowFocus(ColumnView view)
        {
            int vi = view.GetVisibleIndex(view.FocusedRowHandle);
            int ci = shownColumns.IndexOf(view.FocusedColumn);
            if (vi < 0 || vi >= grid.RowCount || grid.ColumnCount == 0) return;
            if (ci < 0) ci = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0;
            if (grid.CurrentCell != null && grid.CurrentCell.RowIndex == vi && grid.CurrentCell.ColumnIndex == ci) return;
            if (!grid.Columns[ci].Visible) return;
            grid.CurrentCell = grid[ci, vi];
        }

        void ShowSelection(ColumnView view)
        {
            if (!view.OptionsSelection.MultiSelect) return;
            var sel = new HashSet<int>(view.GetSelectedRows());
            for (int i = 0; i < grid.RowCount; i++)
            {
                bool s = sel.Contains(view.GetVisibleRowHandle(i));
                if (grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect) { if (grid.Rows[i].Selected != s) grid.Rows[i].Selected = s; }
            }
        }

        internal void ViewFocusChanged(ColumnView view) { if (view == mainView && !syncing) ViewChanged(view); }
        internal void ViewSelectionChanged(ColumnView view) { if (view == mainView && !syncing) ViewChanged(view); }
        internal void MakeRowVisible(ColumnView view, int rowHandle)
        {
            if (view != mainView || !IsHandleCreated) return;
            SyncNow();
            int vi = view.GetVisibleIndex(rowHandle);
            if (vi >= 0 && vi < grid.RowCount && !grid.Rows[vi].Displayed) try { grid.FirstDisplayedScrollingRowIndex = vi; } catch (InvalidOperationException) { }
        }
        internal int GetTopRowIndex(ColumnView view) => view == mainView && grid.RowCount > 0 ? Math.Max(0, grid.FirstDisplayedScrollingRowIndex) : 0;
        internal void SetTopRowIndex(ColumnView view, int index) { if (view == mainView && index >= 0 && index < grid.RowCount) grid.FirstDisplayedScrollingRowIndex = index; }
        internal void BestFitColumns(ColumnView view)
        {
            if (view != mainView || !IsHandleCreated) return;
            SyncNow();
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            for (int i = 0; i < shownColumns.Count; i++) shownColumns[i].Width = grid.Columns[i].Width;
        }

        internal GridHitInfo CalcHitInfo(GridView view, Point pt)
        {
            var info = new GridHitInfo();
            if (view != mainView || !IsHandleCreated) return info;
            var p = grid.PointToClient(PointToScreen(pt));
            var hit = grid.HitTest(p.X, p.Y);
            info.Column = hit.ColumnIndex >= 0 && hit.ColumnIndex < shownColumns.Count ? shownColumns[hit.ColumnIndex] : null;
            info.RowHandle = hit.RowIndex >= 0 ? view.GetVisibleRowHandle(hit.RowIndex) : InvalidRowHandle;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell: info.HitTest = view.IsGroupRow(info.RowHandle) ? GridHitTest.RowGroupCell : GridHitTest.RowCell; break;
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.RowHeader: info.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.TopLeftHeader: info.HitTest = GridHitTest.ColumnPanel; break;
                // A point on the footer or find panel lies outside the DataGridView, so this stub
                // reports None there, unlike DevExpress, which reports footer hits such as
                // GridHitTest.Footer.
                default: info.HitTest = p.Y > 0 && p.Y < grid.Height ? GridHitTest.EmptyRow : GridHitTest.None; break;
            }
            return info;
        }

        /// <summary>The cell's rectangle in this control's coordinates, or empty when it is not on screen.</summary>
        internal Rectangle GetCellBounds(ColumnView view, int rowHandle, GridColumn column)
        {
            if (view != mainView || !IsHandleCreated) return Rectangle.Empty;
            int vi = view.GetVisibleIndex(rowHandle), ci = shownColumns.IndexOf(column);
            if (vi < 0 || ci < 0 || vi >= grid.RowCount) return Rectangle.Empty;
            var r = grid.GetCellDisplayRectangle(ci, vi, false);
            if (r.IsEmpty) return r;
            r.Offset(grid.Location);
            return r;
        }
        #endregion

        #region editing
        internal bool IsEditing(ColumnView view) => view == mainView && (grid.IsCurrentCellInEditMode || overlay != null);
        internal BaseEdit ActiveEditorOf(ColumnView view) => view == mainView && IsEditing(view) ? (overlay != null ? BaseEdit.FromEditor(overlay) : activeEditor) : null;
        internal void ShowEditor(ColumnView view) { if (view != mainView || !IsHandleCreated) return; SyncNow(); if (grid.CurrentCell != null) grid.BeginEdit(true); }
        internal bool PostEditor(ColumnView view)
        {
            if (view != mainView) return true;
            if (overlay != null) return CommitOverlay();
            return !grid.IsCurrentCellInEditMode || grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        internal void CloseEditor(ColumnView view, bool post)
        {
            if (view != mainView) return;
            if (overlay != null) { CloseOverlay(post); return; }
            if (!grid.IsCurrentCellInEditMode) return;
            if (post) grid.EndEdit(); else grid.CancelEdit();
        }

        /// <summary>Opens the column's repository editor over the cell; plain columns edit in the grid's own text box.</summary>
        bool OpenOverlay(int rowIndex, int colIndex)
        {
            var view = View; var column = shownColumns[colIndex];
            if (column.ColumnEdit == null) return false;
            CloseOverlay(true);
            int handle = view.GetVisibleRowHandle(rowIndex);
            Control ctl;
            try { ctl = column.ColumnEdit.CreateEditor(); } catch (Exception) { return false; }
            if (ctl == null) return false;
            var edit = BaseEdit.FromEditor(ctl);
            object value = view.GetRowCellValue(handle, column);
            if (edit != null) edit.EditValue = edit.OldEditValue = value;
            overlay = ctl; overlayColumn = column; overlayRow = handle;
            ctl.Bounds = grid.GetCellDisplayRectangle(colIndex, rowIndex, false);
            ctl.KeyDown += OverlayKeyDown;
            ctl.Leave += (s, e) => { if (overlay == s) BeginInvoke((MethodInvoker)(() => { if (overlay == s && !overlay.ContainsFocus) CloseOverlay(true); })); };
            grid.Controls.Add(ctl);
            ctl.Focus();
            view.RaiseShownEditor();
            return true;
        }
        void OverlayKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { CloseOverlay(false); grid.Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                CloseOverlay(true); grid.Focus(); e.Handled = true;
                var gv = Grid;
                if (e.KeyCode == Keys.Tab || (gv != null && gv.OptionsNavigation.EnterMoveNextColumn)) MoveNextCell();
            }
            else if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && sender is TextBox tb && !tb.Multiline) { CloseOverlay(true); grid.Focus(); grid.MoveByKey(e); e.Handled = true; }
        }
        bool CommitOverlay()
        {
            var view = View; var edit = BaseEdit.FromEditor(overlay);
            if (edit == null || view == null) return true;
            object oldValue = view.GetRowCellValue(overlayRow, overlayColumn);
            object value = edit.EditValue;
            if (ColumnView.CompareValues(oldValue, value) == 0 && (oldValue == null) == (value == null)) return true;
            try
            {
                value = GridEditorHelper.ParseValue(view.GetColumnType(overlayColumn), value);
                int row = overlayRow; var column = overlayColumn;
                view.InCellFocus(row, column, () =>
                {
                    view.RaiseCellValueChanging(new CellValueChangedEventArgs(row, column, value, oldValue));
                    view.SetRowCellValue(row, column, value);
                });
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException) { return false; }
        }
        void CloseOverlay(bool post)
        {
            if (overlay == null) return;
            if (post) CommitOverlay();
            var ctl = overlay; overlay = null; overlayColumn = null; overlayRow = InvalidRowHandle;
            grid.Controls.Remove(ctl);
            ctl.Dispose();
            View?.RaiseHiddenEditor();
        }
        void MoveNextCell()
        {
            if (grid.CurrentCell == null) return;
            int c = grid.CurrentCell.ColumnIndex + 1, r = grid.CurrentCell.RowIndex;
            if (c >= grid.ColumnCount) { c = 0; r++; }
            if (r < grid.RowCount) grid.CurrentCell = grid[c, r];
        }
        #endregion

        #region the DataGridView
        class ViewGrid : DataGridView
        {
            readonly GridControl owner;
            public ViewGrid(GridControl owner)
            {
                this.owner = owner;
                VirtualMode = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                AllowUserToOrderColumns = true;
                BackgroundColor = SystemColors.Window;
                BorderStyle = BorderStyle.None;
                RowHeadersWidth = 30;
                DoubleBuffered = true;
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
            GridControl O => owner;
            ColumnView V => owner.View;
            GridColumn Col(int i) => i >= 0 && i < owner.shownColumns.Count ? owner.shownColumns[i] : null;
            int RowHandleAt(int row) => V?.GetVisibleRowHandle(row) ?? InvalidRowHandle;

            protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
            {
                var v = V; var c = Col(e.ColumnIndex);
                if (v == null || c == null) return;
                int h = RowHandleAt(e.RowIndex);
                if (v.IsGroupRow(h))
                {
                    e.Value = e.ColumnIndex == 0 && Columns[0] is DataGridViewTextBoxColumn ? GroupText(v, h) : null;
                    return;
                }
                object value = v.GetRowCellValue(h, c);
                switch (Columns[e.ColumnIndex])
                {
                    case DataGridViewCheckBoxColumn _: e.Value = IsChecked(value, c.ColumnEdit as RepositoryItemCheckEdit); break;
                    case DataGridViewImageColumn _: e.Value = value is byte[] bytes && bytes.Length > 0 ? ToImage(bytes) : value as Image; break;
                    default: e.Value = v.GetDisplayTextCore(v.GetDataSourceRowIndex(h), c, value, InvalidRowHandle, h); break;
                }
            }
            static bool IsChecked(object value, RepositoryItemCheckEdit edit)
            {
                if (value == null || value is DBNull) return false;
                if (edit != null && ColumnView.CompareValues(value, edit.ValueChecked) == 0) return true;
                if (value is bool b) return b;
                if (value is string s) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                try { return Convert.ToDecimal(value) != 0; } catch (Exception) { return false; }
            }
            static Image ToImage(byte[] bytes) { try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { return null; } }

            /// <summary>
            /// DevExpress paints a group row across the whole view width. This stub puts the group
            /// text only into the first shown column, and only when that is a text column, so a
            /// check or image first column leaves group rows blank.
            /// </summary>
            string GroupText(ColumnView v, int h)
            {
                var g = v.GetGroup(h);
                string text = g.Column.GetCaption() + ": " + v.GetDisplayTextCore(-1, g.Column, g.Value, h, h);
                if (v is GridView gv)
                {
                    text += gv.GetGroupSummaryText(h);
                    if (gv.HasCustomDrawGroupRow)
                    {
                        // Only the GroupText the handler leaves is used, with anything between
                        // angle brackets removed. Unlike in DevExpress, a CustomDrawGroupRow
                        // handler cannot paint the group row itself in this stub.
                        var info = new GridGroupRowInfo(g.Column, h, text);
                        gv.RaiseCustomDrawGroupRow(new RowObjectCustomDrawEventArgs(h, info, new AppearanceObject { Font = Font }, null, Rectangle.Empty));
                        text = System.Text.RegularExpressions.Regex.Replace(info.GroupText ?? "", "<[^>]*>", "");
                    }
                }
                return (v.GetRowExpanded(h) ? "▾ " : "▸ ") + new string(' ', g.Level * 3) + text;
            }

            protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
            {
                var v = V; var c = Col(e.ColumnIndex);
                if (v == null || c == null) return;
                int h = RowHandleAt(e.RowIndex);
                object old = v.GetRowCellValue(h, c);
                object value;
                // A value that fails to parse is dropped, and the cell only gets ErrorText. This
                // stub raises no ValidatingEditor event, unlike DevExpress, which raises it before
                // posting so that a handler can reject or fix the value.
                try
                {
                    value = e.Value;
                    if (Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && c.ColumnEdit is RepositoryItemCheckEdit ce) value = true.Equals(e.Value) ? ce.ValueChecked : ce.ValueUnchecked;
                    value = GridEditorHelper.ParseValue(v.GetColumnType(c), value);
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = ex.Message; return; }
                Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                if (ColumnView.CompareValues(old, value) == 0 && (old == null || old is DBNull) == (value == null || value is DBNull)) return;
                v.InCellFocus(h, c, () =>
                {
                    v.RaiseCellValueChanging(new CellValueChangedEventArgs(h, c, value, old));
                    v.SetRowCellValue(h, c, value);
                });
            }

            protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
            {
                var v = V; var c = Col(e.ColumnIndex);
                int h = RowHandleAt(e.RowIndex);
                if (v == null || c == null || v.IsGroupRow(h) || !v.RaiseShowingEditor()) { e.Cancel = true; return; }
                if (c.ColumnEdit != null && !(Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(Columns[e.ColumnIndex] is DataGridViewImageColumn))
                {
                    e.Cancel = true;
                    if (typing) O.OpenOverlay(e.RowIndex, e.ColumnIndex);
                    else BeginInvoke((MethodInvoker)(() => O.OpenOverlay(e.RowIndex, e.ColumnIndex)));
                    return;
                }
                object value = v.GetRowCellValue(h, c);
                O.activeEditor = new BaseEdit();
                O.activeEditor.OldEditValue = value;
                O.activeEditor.EditValue = value;
                base.OnCellBeginEdit(e);
                v.RaiseShownEditor();
            }
            protected override void OnCellEndEdit(DataGridViewCellEventArgs e) { base.OnCellEndEdit(e); O.activeEditor = null; V?.RaiseHiddenEditor(); }
            protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
            {
                base.OnEditingControlShowing(e);
                // Numbers, dates and text are typed as the cell shows them, unformatted.
                var c = Col(CurrentCell?.ColumnIndex ?? -1);
                if (c != null && e.Control is TextBox tb) tb.Text = Convert.ToString(V.GetRowCellValue(RowHandleAt(CurrentCell.RowIndex), c));
            }
            protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
            {
                base.OnCurrentCellDirtyStateChanged(e);
                if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell) CommitEdit(DataGridViewDataErrorContexts.Commit);
            }

            protected override void OnCurrentCellChanged(EventArgs e)
            {
                base.OnCurrentCellChanged(e);
                if (O.syncing || CurrentCell == null || V == null) return;
                var v = V;
                int h = RowHandleAt(CurrentCell.RowIndex);
                var c = Col(CurrentCell.ColumnIndex);
                O.syncing = true;
                try
                {
                    v.FocusedRowHandle = h;
                    if (c != null) v.FocusedColumn = c;
                }
                finally { O.syncing = false; }
                if (v.FocusedRowHandle != h) O.ViewChanged(v);
            }

            protected override void OnSelectionChanged(EventArgs e)
            {
                base.OnSelectionChanged(e);
                var v = V;
                if (O.syncing || v == null || !v.OptionsSelection.MultiSelect) return;
                var rows = new SortedSet<int>();
                foreach (DataGridViewRow r in SelectedRows) rows.Add(r.Index);
                foreach (DataGridViewCell cell in SelectedCells) rows.Add(cell.RowIndex);
                var handles = new List<int>();
                foreach (int r in rows) handles.Add(RowHandleAt(r));
                v.SetSelectionFromControl(handles);
            }

            protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
            {
                base.OnCellFormatting(e);
                var gv = owner.Grid; var c = Col(e.ColumnIndex);
                if (gv == null || c == null || e.RowIndex < 0) return;
                int h = RowHandleAt(e.RowIndex);
                var style = e.CellStyle;
                if (gv.IsGroupRow(h)) { style.Font = new Font(Font, FontStyle.Bold); style.BackColor = SystemColors.Control; Apply(style, gv.Appearance.GroupRow); return; }
                Apply(style, gv.Appearance.Row);
                if (gv.OptionsView.EnableAppearanceEvenRow && e.RowIndex % 2 == 0) Apply(style, gv.Appearance.EvenRow);
                if (gv.OptionsView.EnableAppearanceOddRow && e.RowIndex % 2 == 1) Apply(style, gv.Appearance.OddRow);
                Apply(style, c.AppearanceCell);
                if (gv.HasRowStyle) { var a = new AppearanceObject { Font = style.Font ?? Font }; gv.RaiseRowStyle(new RowStyleEventArgs(h, a)); Apply(style, a); }
                if (gv.HasRowCellStyle) { var a = new AppearanceObject { Font = style.Font ?? Font }; gv.RaiseRowCellStyle(new RowCellStyleEventArgs(h, c, gv.GetRowCellValue(h, c), a)); Apply(style, a); }
                if (gv.OptionsSelection.EnableAppearanceFocusedRow && h == gv.FocusedRowHandle)
                {
                    if (!gv.Appearance.FocusedRow.BackColor.IsEmpty) style.SelectionBackColor = gv.Appearance.FocusedRow.BackColor;
                    if (!gv.Appearance.FocusedRow.ForeColor.IsEmpty) style.SelectionForeColor = gv.Appearance.FocusedRow.ForeColor;
                }
                else if (!gv.OptionsSelection.EnableAppearanceFocusedRow) { style.SelectionBackColor = style.BackColor; style.SelectionForeColor = style.ForeColor; }
                if (gv.HasColumnErrors || h == gv.FocusedRowHandle)
                    Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = h == gv.FocusedRowHandle && gv.columnErrors.TryGetValue(c.FieldName, out string err) ? err : "";
            }
            static void Apply(DataGridViewCellStyle style, AppearanceObject a)
            {
                if (a == null) return;
                if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
                if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
                if (a.Font != null) style.Font = a.Font;
                switch (a.TextOptions.HAlignment)
                {
                    case HorzAlignment.Near: style.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                    case HorzAlignment.Center: style.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                    case HorzAlignment.Far: style.Alignment = DataGridViewContentAlignment.MiddleRight; break;
                }
            }

            protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
            {
                base.OnCellPainting(e);
                var gv = owner.Grid;
                if (gv == null || e.Handled) return;
                if (e.ColumnIndex < 0 && gv.HasCustomDrawRowIndicator)
                {
                    int h = e.RowIndex < 0 ? InvalidRowHandle : RowHandleAt(e.RowIndex);
                    var info = new IndicatorObjectInfoArgs(e.RowIndex < 0 ? IndicatorKind.Header : IndicatorKind.Row, e.RowIndex >= 0);
                    var a = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
                    a.TextOptions.HAlignment = HorzAlignment.Center;
                    var args = new RowIndicatorCustomDrawEventArgs(h, info, e.Graphics, e.CellBounds, a);
                    gv.RaiseCustomDrawRowIndicator(args);
                    if (args.Handled) { e.Handled = true; return; }
                    if (info.DisplayText != null)
                    {
                        e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                        a.DrawString(new GraphicsCache(e.Graphics), info.DisplayText, e.CellBounds);
                        e.Handled = true;
                    }
                }
                else if (e.RowIndex < 0 && e.ColumnIndex >= 0 && gv.HasCustomDrawColumnHeader)
                {
                    var args = new ColumnHeaderCustomDrawEventArgs(Col(e.ColumnIndex), e.Graphics, e.CellBounds, () => e.Paint(e.ClipBounds, DataGridViewPaintParts.All));
                    gv.RaiseCustomDrawColumnHeader(args);
                    e.Handled = args.Handled;
                }
                else if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && gv.HasCustomDrawCell)
                {
                    int h = RowHandleAt(e.RowIndex);
                    var a = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
                    var c = Col(e.ColumnIndex);
                    var args = new RowCellCustomDrawEventArgs(h, c, gv.GetRowCellValue(h, c), e.Graphics, e.CellBounds, a, new GridCellInfo(e.CellBounds));
                    gv.RaiseCustomDrawCell(args);
                    if (args.Handled) e.Handled = true;
                    else { e.CellStyle.BackColor = a.BackColor; e.CellStyle.ForeColor = a.ForeColor; if (a.Font != null) e.CellStyle.Font = a.Font; }
                }
            }

            MouseEventArgs ToOwner(MouseEventArgs e) { var p = O.PointToClient(PointToScreen(e.Location)); return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta); }
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                var me = ToOwner(e);
                V?.RaiseMouseDown(me);
                O.OnMouseDown(me);
            }
            protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); var me = ToOwner(e); V?.RaiseMouseUp(me); O.OnMouseUp(me); }
            protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); V?.RaiseDoubleClick(e); O.OnDoubleClick(e); }
            protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); O.OnMouseDoubleClick(ToOwner(e)); }
            protected override void OnClick(EventArgs e) { base.OnClick(e); V?.RaiseClick(e); O.OnClick(e); }

            protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
            {
                base.OnCellMouseClick(e);
                var v = V;
                if (v == null) return;
                var c = Col(e.ColumnIndex);
                if (e.RowIndex < 0 && c != null)
                {
                    if (e.Button == MouseButtons.Left) SortBy(v, c);
                    else if (e.Button == MouseButtons.Right) ShowColumnMenu(c, e);
                    return;
                }
                if (e.RowIndex < 0) return;
                int h = RowHandleAt(e.RowIndex);
                if (v.IsGroupRow(h) && e.Button == MouseButtons.Left) { v.SetRowExpanded(h, !v.GetRowExpanded(h)); return; }
                if (v is GridView gv && c != null)
                {
                    var r = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    var p = O.PointToClient(PointToScreen(new Point(r.X + e.X, r.Y + e.Y)));
                    var args = new RowCellClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, 0), h, c);
                    gv.RaiseRowCellClick(args);
                    // A click on an editable cell opens its editor, as the grid's default editor show mode does.
                    if (!args.Handled && e.Button == MouseButtons.Left && !Columns[e.ColumnIndex].ReadOnly && !(Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                        && CurrentCell != null && CurrentCell.ColumnIndex == e.ColumnIndex && CurrentCell.RowIndex == e.RowIndex && !IsCurrentCellInEditMode)
                        BeginEdit(true);
                }
            }

            /// <summary>
            /// Each header click makes this column the only sort column besides grouped ones. This
            /// stub ignores Shift and Ctrl, unlike DevExpress, where a Shift-click adds the column
            /// to the current sort and a Ctrl-click clears its sorting.
            /// </summary>
            void SortBy(ColumnView v, GridColumn c)
            {
                var gv = v as GridView;
                if (gv != null && !gv.OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort != DefaultBoolean.True) return;
                if (c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
                var order = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                v.BeginUpdate();
                foreach (GridColumn other in v.Columns) if (other != c && other.GroupIndex < 0) other.SortOrder = ColumnSortOrder.None;
                c.SortOrder = order;
                v.EndUpdate();
                // Sort arrows are set only after a header click. So in this stub a sort set
                // through SortOrder or the column menu shows no arrow, and columns rebuilt by
                // SyncNow lose theirs, unlike DevExpress, which draws the arrow on every sorted
                // column's header.
                for (int i = 0; i < ColumnCount; i++)
                    Columns[i].HeaderCell.SortGlyphDirection = Col(i).SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : Col(i).SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }

            void ShowColumnMenu(GridColumn c, DataGridViewCellMouseEventArgs e)
            {
                var gv = owner.Grid;
                if (gv == null || !gv.OptionsMenu.EnableColumnMenu) return;
                var menu = new GridViewMenu(gv);
                // Menu captions are fixed English text in this stub, unlike DevExpress, which
                // takes them from GridLocalizer so that they follow the application's
                // localization.
                menu.Items.Add(new DXMenuItem("Sort Ascending", (s, a) => { c.SortOrder = ColumnSortOrder.Ascending; }));
                menu.Items.Add(new DXMenuItem("Sort Descending", (s, a) => { c.SortOrder = ColumnSortOrder.Descending; }));
                menu.Items.Add(new DXMenuItem("Clear Sorting", (s, a) => { c.SortOrder = ColumnSortOrder.None; }));
                menu.Items.Add(new DXMenuItem("Group By This Column", (s, a) => { c.Group(); gv.ExpandAllGroups(); }));
                menu.Items.Add(new DXMenuItem("Hide This Column", (s, a) => { c.Visible = false; }) { Visible = c.OptionsColumn.AllowShowHide });
                menu.Items.Add(new DXMenuItem("Column Chooser", (s, a) => gv.ShowCustomization()));
                menu.Items.Add(new DXMenuItem("Best Fit", (s, a) => gv.BestFitColumns()));
                menu.Items.Add(new DXMenuItem("Show Find Panel", (s, a) => gv.ShowFindPanel()));
                var r = GetCellDisplayRectangle(e.ColumnIndex, -1, false);
                var pt = new Point(r.X + e.X, r.Y + e.Y);
                var args = new PopupMenuShowingEventArgs(GridMenuType.Column, menu, O.PointToClient(PointToScreen(pt)), InvalidRowHandle);
                gv.RaisePopupMenuShowing(args);
                if (!args.Allow) return;
                menu.IsRightToLeft = RightToLeft == RightToLeft.Yes || menu.IsRightToLeft;
                menu.ShowPopup(this, pt);
            }

            bool inKeyDown;
            protected override void OnKeyDown(KeyEventArgs e)
            {
                if (inKeyDown) return;
                inKeyDown = true;
                try { RaiseKeys(e); } finally { inKeyDown = false; }
                if (!e.Handled) base.OnKeyDown(e);
            }
            void RaiseKeys(KeyEventArgs e)
            {
                O.ProcessGridKey?.Invoke(O, e);
                if (!e.Handled) V?.RaiseKeyDown(e);
                if (!e.Handled && e.KeyCode == Keys.Enter && owner.Grid != null && owner.Grid.OptionsNavigation.EnterMoveNextColumn) { if (IsCurrentCellInEditMode) EndEdit(); O.MoveNextCell(); e.Handled = true; }
            }
            // Enter, Escape and Tab reach the grid as dialog keys, not through OnKeyDown.
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (!inKeyDown && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape || e.KeyCode == Keys.Tab))
                {
                    // They close a cell's editor, posting its value unless Escape, before the grid moves on.
                    if (O.overlay != null) { O.CloseOverlay(e.KeyCode != Keys.Escape); Focus(); if (e.KeyCode == Keys.Escape) return true; }
                    if (!IsCurrentCellInEditMode) O.SyncNow();
                    inKeyDown = true;
                    try { RaiseKeys(e); } finally { inKeyDown = false; }
                    if (e.Handled) return true;
                }
                return base.ProcessDataGridViewKey(e);
            }
            // Keys typed on the grid go to the view's focused cell; the key that opens a cell's editor is that editor's first key.
            bool typing;
            protected override bool ProcessKeyEventArgs(ref Message m)
            {
                if (O.overlay != null) { var k = Message.Create(O.overlay.Handle, m.Msg, m.WParam, m.LParam); O.overlay.WindowTarget.OnMessage(ref k); return true; }
                if (!IsCurrentCellInEditMode) O.SyncNow();
                typing = true;
                try { return base.ProcessKeyEventArgs(ref m); } finally { typing = false; }
            }
            internal void MoveByKey(KeyEventArgs e) => OnKeyDown(e);
            protected override void OnKeyUp(KeyEventArgs e) { V?.RaiseKeyUp(e); base.OnKeyUp(e); }
            protected override void OnKeyPress(KeyPressEventArgs e) { V?.RaiseKeyPress(e); O.OnKeyPress(e); base.OnKeyPress(e); }
            protected override void OnEnter(EventArgs e) { base.OnEnter(e); V?.RaiseGotFocus(); }
            protected override void OnLeave(EventArgs e) { base.OnLeave(e); V?.RaiseLostFocus(); }

            protected override void OnScroll(ScrollEventArgs e)
            {
                base.OnScroll(e);
                if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) owner.Grid?.RaiseTopRowChanged();
                else owner.Grid?.RaiseLeftCoordChanged();
                owner.footer.Invalidate();
            }
            protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
            {
                base.OnColumnWidthChanged(e);
                owner.footer.Invalidate();
                var c = Col(e.Column.Index);
                if (c == null || O.syncing || AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) return;
                O.syncing = true;
                try { c.Width = e.Column.Width; } finally { O.syncing = false; }
                O.shownSignature = null;
                owner.Grid?.RaiseColumnWidthChanged(c);
            }
            protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
            {
                base.OnColumnDisplayIndexChanged(e);
                var c = Col(e.Column.Index);
                if (c == null || O.syncing) return;
                O.syncing = true;
                try { c.VisibleIndex = e.Column.DisplayIndex; } finally { O.syncing = false; }
                owner.Grid?.RaiseColumnPositionChanged();
                owner.footer.Invalidate();
            }
            protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }
            protected override void OnDragEnter(DragEventArgs e) { base.OnDragEnter(e); O.OnDragEnter(e); }
            protected override void OnDragOver(DragEventArgs e) { base.OnDragOver(e); O.OnDragOver(e); }
            protected override void OnDragDrop(DragEventArgs e) { base.OnDragDrop(e); O.OnDragDrop(e); }
        }

        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); footer.Invalidate(); }
        public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; grid.AllowDrop = value; } }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); grid.ContextMenuStrip = ContextMenuStrip; }

        /// <summary>The footer: each shown column's total summary under that column.</summary>
        class FooterPanel : Panel
        {
            readonly GridControl owner;
            public FooterPanel(GridControl owner) { this.owner = owner; DoubleBuffered = true; BackColor = SystemColors.Control; }
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var gv = owner.Grid;
                if (gv == null) return;
                var g = owner.grid;
                var a = gv.Appearance.FooterPanel;
                using (var brush = new SolidBrush(a.ForeColor.IsEmpty ? ForeColor : a.ForeColor))
                using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                    for (int i = 0; i < owner.shownColumns.Count && i < g.ColumnCount; i++)
                    {
                        var c = owner.shownColumns[i];
                        string text = c.Summary.FooterText();
                        if (text.Length == 0) continue;
                        var r = g.GetColumnDisplayRectangle(i, false);
                        if (r.Width <= 0) continue;
                        var cell = new Rectangle(r.X + g.Left - Left, 2, r.Width, Height - 4);
                        ControlPaint.DrawBorder3D(e.Graphics, cell, Border3DStyle.SunkenOuter);
                        e.Graphics.DrawString(text, a.Font ?? Font, brush, cell, sf);
                    }
            }
        }
        #endregion
    }

    /// <summary>The views a grid holds: its main view and the level templates.</summary>
    public class ViewRepositoryCollection : CollectionBase
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public BaseView this[int index] => (BaseView)List[index];
        public int Add(BaseView view) { if (List.Contains(view)) return List.IndexOf(view); int i = List.Add(view); if (view.GridControl != grid) view.GridControl = grid; return i; }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public bool Contains(BaseView view) => List.Contains(view);
        public void Remove(BaseView view) => List.Remove(view);
    }
}
