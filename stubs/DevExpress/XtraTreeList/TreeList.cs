// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// The tree list: a TreeView whose nodes are the rows of its DataSource, nested by
// KeyFieldName/ParentFieldName; each node shows its visible columns' values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum SummaryItemType { None, Sum, Min, Max, Count, Average, Custom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum RowImagesShowMode { Default, InIndent, InCell }
    public enum TreeListBestFitMode { Default, Fast, Full }
    public enum TreeListBestFitNodes { Default, All, Display, Visible }

    /// <summary>
    /// TreeList reads none of these view options, so setting them changes nothing on screen, unlike
    /// their DevExpress counterparts.
    /// </summary>
    public class TreeListOptionsView
    {
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowSummaryFooter { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public TreeListBestFitMode BestFitMode { get; set; }
        public TreeListBestFitNodes BestFitNodes { get; set; }
        public RowImagesShowMode RowImagesShowMode { get; set; }
        public DefaultBoolean ShowTreeLines { get; set; }
    }

    public class TreeListOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public int FindDelay { get; set; }
        public bool ShowClearButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoNodeHeight { get; set; }
        public bool EnableFiltering { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool ShowExpandCollapseItems { get; set; } = true;
    }

    public class TreeListAppearanceCollection
    {
        public TreeListAppearanceCollection()
        {
            Row = new AppearanceObject(); BandPanel = new AppearanceObject();
            VertLine = new AppearanceObject(); FooterPanel = new AppearanceObject();
        }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject BandPanel { get; private set; }
        public AppearanceObject VertLine { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
    }

    // The selected nodes: the focused one, and with MultiSelect those added with Ctrl+click.
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        readonly TreeList tree;
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        internal TreeListMultiSelection(TreeList tree) { this.tree = tree; }

        public int Count { get { return nodes.Count; } }
        public TreeListNode this[int index] { get { return nodes[index]; } }

        public void Add(TreeListNode node)
        {
            if (node == null || nodes.Contains(node)) return;
            nodes.Add(node);
            tree.ShowSelected(node, true);
        }

        public void Clear()
        {
            foreach (TreeListNode n in nodes) tree.ShowSelected(n, false);
            nodes.Clear();
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return nodes.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance)
        { Node = node; Column = column; Appearance = appearance; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance)
        { Node = node; Column = column; Appearance = appearance; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class PopupMenuShowingEventArgs : CancelEventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu) { Menu = menu; }
        public DXPopupMenu Menu { get; private set; }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        object dataSource;
        DataTable table;
        string keyFieldName = "";
        string parentFieldName = "";
        string findText;
        bool nodesDirty;
        bool textsPending;
        readonly Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            OptionsView = new TreeListOptionsView();
            OptionsFind = new TreeListOptionsFind();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsMenu = new TreeListOptionsMenu();
            Appearance = new TreeListAppearanceCollection();
            Selection = new TreeListMultiSelection(this);
            HideSelection = false;
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsFind OptionsFind { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsMenu OptionsMenu { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }
        public TreeListMultiSelection Selection { get; private set; }
        public int MinWidth { get; set; }
        public bool UseDisabledStatePainter { get; set; }
        public DefaultBoolean UseDirectXPaint { get; set; }
        // The window ColumnsCustomization opened, listing the hidden columns.
        public Form CustomizationForm { get; private set; }

        public int RowHeight { get { return ItemHeight; } set { if (value > 0) ItemHeight = value; } }
        public int TreeLevelWidth { get { return Indent; } set { Indent = value; } }
        public ImageList SelectImageList { get { return ImageList; } set { ImageList = value; } }

        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>
        /// Both do nothing here; DevExpress holds back layout and data loading until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (table != null) Listen(table, false);
                dataSource = value;
                // Only a DataTable, or a DataView's underlying table, is bound; any other source
                // leaves the tree empty, unlike DevExpress, which also binds lists. A DataView's
                // filter and sort are not applied, since the whole table's rows are used.
                table = value as DataTable;
                if (table == null && value is DataView) table = ((DataView)value).Table;
                if (table != null)
                {
                    Listen(table, true);
                    Columns.Populate(table);
                }
                MarkDirty();
            }
        }

        public string KeyFieldName { get { return keyFieldName; } set { keyFieldName = value ?? ""; MarkDirty(); } }
        public string ParentFieldName { get { return parentFieldName; } set { parentFieldName = value ?? ""; MarkDirty(); } }

        public TreeListNode FocusedNode
        {
            get { EnsureNodes(); return SelectedNode as TreeListNode; }
            set { EnsureNodes(); SelectedNode = value; }
        }

        public TreeListNode FindNodeByKeyID(object keyID)
        {
            EnsureNodes();
            TreeListNode n;
            return keyID != null && byKey.TryGetValue(KeyOf(keyID), out n) ? n : null;
        }

        public void ForceInitialize() { EnsureNodes(); }
        public void RefreshDataSource() { MarkDirty(); EnsureNodes(); }

        public new void ExpandAll() { EnsureNodes(); base.ExpandAll(); }
        public new void CollapseAll() { EnsureNodes(); base.CollapseAll(); }

        // Expands the nodes above the given level (0: the roots show their children).
        public void ExpandToLevel(int level)
        {
            EnsureNodes();
            BeginUpdate();
            ExpandTo(Nodes, 0, level);
            EndUpdate();
        }

        static void ExpandTo(TreeNodeCollection nodes, int depth, int level)
        {
            foreach (TreeNode n in nodes)
            {
                if (depth > level) return;
                n.Expand();
                ExpandTo(n.Nodes, depth + 1, level);
            }
        }

        // Shows only the nodes whose visible cells hold the text (with their parents);
        // a quoted text is looked for as a whole. Null or empty shows all nodes.
        public void ApplyFindFilter(string text)
        {
            // Unquoted text is matched here as one substring of a visible cell, where DevExpress's
            // find syntax splits it at spaces into words matched separately.
            if (text != null && text.Length >= 2 && text.StartsWith("\"") && text.EndsWith("\"")) text = text.Substring(1, text.Length - 2);
            findText = string.IsNullOrEmpty(text) ? null : text;
            MarkDirty();
            EnsureNodes();
            if (findText != null) base.ExpandAll();
        }

        // The stand-in has no find panel of its own.
        public void HideFindPanel() { }

        // Opens a window listing the hidden columns; a double click shows a column again.
        public void ColumnsCustomization()
        {
            if (CustomizationForm != null && !CustomizationForm.IsDisposed) { CustomizationForm.Activate(); return; }
            Form f = new Form { FormBorderStyle = FormBorderStyle.SizableToolWindow, Size = new Size(220, 300), RightToLeft = RightToLeft, Owner = FindForm(), StartPosition = FormStartPosition.CenterParent };
            ListBox list = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Caption" };
            Action fill = () =>
            {
                list.Items.Clear();
                foreach (TreeListColumn c in Columns) if (!c.Visible && c.OptionsColumn.ShowInCustomizationForm) list.Items.Add(c);
            };
            fill();
            list.DoubleClick += (s, e) => { TreeListColumn c = list.SelectedItem as TreeListColumn; if (c != null) { c.Visible = true; fill(); } };
            f.Controls.Add(list);
            f.FormClosed += (s, e) => CustomizationForm = null;
            CustomizationForm = f;
            f.Show();
        }

        // Writes the columns' layout (visibility, order, width) as XML.
        public void SaveLayoutToStream(Stream stream)
        {
            // This XML shape differs from DevExpress's XtraSerializer layout, so a layout saved by
            // the real control gives the restore below no Column elements, and only column
            // visibility, order and width are kept.
            XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), CloseOutput = false };
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("TreeListLayout");
                foreach (TreeListColumn c in Columns)
                {
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("FieldName", c.FieldName);
                    w.WriteAttributeString("Visible", c.Visible.ToString());
                    w.WriteAttributeString("VisibleIndex", c.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                    w.WriteAttributeString("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Column"))
            {
                TreeListColumn c = Columns[e.GetAttribute("FieldName")];
                if (c == null) continue;
                c.VisibleIndex = int.Parse(e.GetAttribute("VisibleIndex"), CultureInfo.InvariantCulture);
                c.Visible = bool.Parse(e.GetAttribute("Visible"));
                c.Width = int.Parse(e.GetAttribute("Width"), CultureInfo.InvariantCulture);
            }
        }

        void Listen(DataTable t, bool on)
        {
            if (on)
            {
                t.RowChanged += OnRowsChanged; t.RowDeleted += OnRowsChanged; t.TableCleared += OnTableCleared;
            }
            else
            {
                t.RowChanged -= OnRowsChanged; t.RowDeleted -= OnRowsChanged; t.TableCleared -= OnTableCleared;
            }
        }

        void OnRowsChanged(object sender, DataRowChangeEventArgs e) { MarkDirty(); }
        void OnTableCleared(object sender, DataTableClearEventArgs e) { MarkDirty(); }

        void MarkDirty()
        {
            nodesDirty = true;
            if (IsHandleCreated && !textsPending) { textsPending = true; BeginInvoke((Action)DeferredUpdate); }
        }

        // A column's caption, visibility or format changed: the node texts are made again.
        internal void ColumnsChanged()
        {
            if (IsHandleCreated && !textsPending) { textsPending = true; BeginInvoke((Action)DeferredUpdate); }
        }

        void DeferredUpdate()
        {
            textsPending = false;
            if (IsDisposed) return;
            if (nodesDirty) EnsureNodes();
            else UpdateTexts(Nodes);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            nodesDirty = true;
            EnsureNodes();
        }

        static string KeyOf(object value) { return Convert.ToString(value, CultureInfo.InvariantCulture); }

        // Builds the nodes from the rows again, keeping the expanded and focused nodes.
        void EnsureNodes()
        {
            if (!nodesDirty) return;
            nodesDirty = false;
            HashSet<string> expanded = new HashSet<string>();
            foreach (KeyValuePair<string, TreeListNode> p in byKey) if (p.Value.IsExpanded) expanded.Add(p.Key);
            TreeListNode focused = SelectedNode as TreeListNode;
            string focusedKey = focused != null ? focused.Key : null;
            List<string> selectedKeys = Selection.Select(n => n.Key).ToList();

            BeginUpdate();
            Selection.Clear();
            Nodes.Clear();
            byKey.Clear();
            if (table != null)
            {
                DataColumn key = table.Columns.Contains(keyFieldName) ? table.Columns[keyFieldName] : null;
                DataColumn parent = table.Columns.Contains(parentFieldName) ? table.Columns[parentFieldName] : null;
                List<TreeListNode> all = new List<TreeListNode>();
                int i = 0;
                foreach (DataRow r in table.Rows)
                {
                    if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached) continue;
                    TreeListNode n = new TreeListNode(r, key != null ? KeyOf(r[key]) : (i++).ToString(CultureInfo.InvariantCulture));
                    all.Add(n);
                    if (!byKey.ContainsKey(n.Key)) byKey[n.Key] = n;
                }
                foreach (TreeListNode n in all)
                {
                    TreeListNode p = null;
                    if (key != null && parent != null && !(n.Row[parent] is DBNull)) byKey.TryGetValue(KeyOf(n.Row[parent]), out p);
                    if (p != null && p != n && !IsAncestor(n, p)) p.Nodes.Add(n);
                    else Nodes.Add(n);
                }
                if (findText != null) Filter(Nodes);
                UpdateTexts(Nodes);
                foreach (string k in expanded) { TreeListNode n; if (byKey.TryGetValue(k, out n) && n.TreeView != null) n.Expand(); }
                TreeListNode f;
                if (focusedKey != null && byKey.TryGetValue(focusedKey, out f) && f.TreeView != null) SelectedNode = f;
                else if (Nodes.Count > 0) SelectedNode = Nodes[0];
                foreach (string k in selectedKeys) { TreeListNode n; if (byKey.TryGetValue(k, out n) && n.TreeView != null) Selection.Add(n); }
            }
            EndUpdate();
        }

        static bool IsAncestor(TreeNode node, TreeNode of)
        {
            for (TreeNode p = of.Parent; p != null; p = p.Parent) if (p == node) return true;
            return false;
        }

        // Removes the nodes that neither hold the find text nor have a child that does.
        bool Filter(TreeNodeCollection nodes)
        {
            bool any = false;
            foreach (TreeListNode n in nodes.Cast<TreeNode>().ToList())
            {
                bool child = Filter(n.Nodes);
                bool self = VisibleColumns().Any(c => CellText(n, c).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0);
                if (child || self) any = true;
                else n.Remove();
            }
            return any;
        }

        internal List<TreeListColumn> VisibleColumns()
        {
            return Columns.Cast<TreeListColumn>().Where(c => c.Visible)
                .OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToList();
        }

        static string CellText(TreeListNode n, TreeListColumn c) { return c.Format.Format(n[c.FieldName]); }

        // Each node shows its visible cells; the style events may set its font, colour and image.
        void UpdateTexts(TreeNodeCollection nodes)
        {
            List<TreeListColumn> columns = VisibleColumns();
            foreach (TreeListNode n in nodes)
            {
                AppearanceObject a = new AppearanceObject();
                foreach (TreeListColumn c in columns)
                {
                    NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(n, c, a));
                    // CustomDrawNodeCell is raised while texts are rebuilt, with only the node,
                    // column and a shared appearance, and never while painting; DevExpress raises
                    // it at paint time with graphics and bounds for the handler to draw the cell.
                    CustomDrawNodeCell?.Invoke(this, new CustomDrawNodeCellEventArgs(n, c, a));
                }
                // There are no cell columns on screen: the visible cells are joined with three
                // spaces into the node's single text, and the styles set for each cell end as one
                // font and fore colour for the whole node, the last handler's value winning; a
                // back colour set by a handler is not used.
                n.Text = string.Join("   ", columns.Select(c => CellText(n, c)).ToArray());
                Font font = a.Font ?? Appearance.Row.Font;
                if (font != null) n.NodeFont = font;
                n.StyleForeColor = a.ForeColor;
                if (!a.ForeColor.IsEmpty) n.ForeColor = a.ForeColor;
                if (n.Nodes.Count > 0) UpdateTexts(n.Nodes);
            }
        }

        internal void ShowSelected(TreeListNode node, bool selected)
        {
            node.BackColor = selected && node != SelectedNode ? SystemColors.Highlight : Color.Empty;
            node.ForeColor = selected && node != SelectedNode ? SystemColors.HighlightText : node.StyleForeColor;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            TreeListNode n = e.Node as TreeListNode;
            if (n != null)
            {
                // Shift selects no range here, unlike DevExpress multi-selection; only Ctrl with
                // MultiSelect adds the node to those already selected.
                if (!(OptionsSelection.MultiSelect && (ModifierKeys & Keys.Control) != 0)) Selection.Clear();
                Selection.Add(n);
                foreach (TreeListNode s in Selection) ShowSelected(s, true);
            }
            base.OnAfterSelect(e);
        }

        // A right click offers the program the node menu; it is shown when it was given items.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            DXPopupMenu menu = new DXPopupMenu();
            PopupMenuShowingEventArgs a = new PopupMenuShowingEventArgs(menu);
            PopupMenuShowing?.Invoke(this, a);
            // OptionsMenu.ShowExpandCollapseItems is not read, so the menu starts empty and shows
            // only what handlers add, whereas DevExpress puts expand and collapse items in a
            // node's menu when that option is set.
            if (!a.Cancel && menu.Items.Count > 0) menu.ShowPopup(this, e.Location);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A right click focuses the node under the mouse, as the context menu works on it.
            if (e.Button == MouseButtons.Right)
            {
                TreeNode n = GetNodeAt(e.Location);
                if (n != null && n != SelectedNode) SelectedNode = n;
            }
            base.OnMouseDown(e);
        }
    }
}

// Named by a `using` only.
namespace DevExpress.XtraTreeList.Internal { internal class Placeholder { } }
namespace DevExpress.XtraTreeList.Nodes.Operations { internal class Placeholder { } }
namespace DevExpress.XtraTreeList.ViewInfo { internal class Placeholder { } }
