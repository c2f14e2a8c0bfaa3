/*
 * Shows a catalog of materials as a category tree beside a grid of the materials. It lets the user
 * build, rename, move and delete categories, and copy, cut, edit, delete, colour and label
 * materials. Category rows are material rows with mat_kind 5: Fill_Tree loads them into the tree,
 * and Fill_Dgv loads every other row into dt_materials, which is the grid's data source.
 * Double-clicking a node or pressing Enter on it sets the p1/p2 pair, and Fill_Dgv turns that pair
 * into a SQL filter, so the grid shows the materials of the last chosen node. Most edits go
 * straight to the database through DAL calls, then either patch grid rows in place or reload the
 * tree or the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DAL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FastReport;
using MODEL;
using TreeEx;

namespace PELRIMEX
{
    public partial class frm_Material_Tree : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Node highlighted by the last category search. The next search resets its background to
        /// white, and pressing Enter in the search box continues the search from it.
        /// </summary>
        private TreeNode current_search_node = null;
        /// <summary>
        /// Node whose materials the grid currently shows. It carries image index 1, and the
        /// double-click handler switches the previously marked node back to 0 before marking a new
        /// one.
        /// </summary>
        TreeNode current_select_node = null;
        /// <summary>
        /// mat_ids recorded by the material copy and cut commands. At most one of the two arrays is
        /// non-null at a time: copy clears Cut_ids, cut clears Copy_ids, and a finished paste
        /// clears both.
        /// </summary>
        int[] Copy_ids=null;
        int[] Cut_ids = null;
        /// <summary>
        /// Grid filter set by the tree double-click handler. Both at -1 shows all materials. p1
        /// alone holds a top-level category id. When p2 is set, p1 is the parent category and p2
        /// the subcategory. Paste and new-material use p2 first, then p1, as their target category.
        /// </summary>
        int p1 = -1;
        int p2 = -1;
        /// <summary>
        /// Table bound to the grid. Fill_Dgv replaces it, Row_Add, Row_Update and Row_Delete patch
        /// single rows, and the closing handler reads its mat_chk column.
        /// </summary>
        DataTable dt_materials = new DataTable();
        /// <summary>
        /// Per-material total balances, fetched and copied into dt_materials only while the
        /// mat_balance column is visible.
        /// </summary>
        DataTable dt_balance = new DataTable();
        /// <summary>
        /// Builds the per-store balance columns, applies shortcut keys from the local settings,
        /// restores the form position and splitter, and records the opening through DAL_LOGS.
        /// </summary>
        public frm_Material_Tree()
        {
            InitializeComponent();
            DataTable dt_store = DAL.DAL_GENERAL.select("select str_id,str_name from dt_store");
            // Per-store columns exist only when there are at least two stores. Fill_Dgv applies
            // the same "more than one row" test before it adds the matching "x"+str_id table
            // columns, so grid columns and data columns stay in step.
            if (dt_store.Rows.Count > 1)
            {
                foreach (DataRow dr in dt_store.Rows)
                {
                    GridColumn col = new GridColumn();
                    col.Caption = dr["str_name"].ToString();
                    col.FieldName = "x"+dr["str_id"].ToString();
                    col.OptionsColumn.AllowEdit = false;
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // G29 on a decimal drops trailing zeros, so a balance of 12.500 shows as 12.5.
                    col.DisplayFormat.FormatString = "G29";
                    col.AppearanceCell.TextOptions.HAlignment =DevExpress.Utils.HorzAlignment.Near;
                    col.AppearanceCell.Font = Program.font_number;
                    dgv.Columns.Add(col);
                }
            }
            men_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            men_material_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            men_category_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            men_edit.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_material_movment.ShortcutKeys = Program.local_Shortcut_Get("movment");
            Program.form_Location_set(this);
            // The splitter distance is kept as a text setting and written back by the closing
            // handler. int.Parse throws if the stored text is not an integer.
            splitContainer1.SplitterDistance = int.Parse(Program.local_Setting_get("material_spliter"));
            LOGS logs = new LOGS();
            logs.LOG_ACTION = "فتح";
            logs.LOG_KIND = "دليل المواد";
            logs.LOG_NOTES = "";
            DAL_LOGS.LOG_ADD(logs);
        }

       
        /// <summary>
        /// Form-level counter. The Enter branch of the search box key handler uses it as the index
        /// of the top-level node to resume from. txt_catagory_search_TextChanged declares its own
        /// local c that hides this field.
        /// </summary>
        int c = 0;

        /// <summary>
        /// Configures the shared ribbon control for this grid and subscribes Fill_Dgv to its
        /// refresh event and import_Click to its import event. The header checkbox is shown only
        /// when the mat_chk column is visible, and the timer then positions it once.
        /// </summary>
        private void frm_Medicin_Load(object sender, EventArgs e)
        {
            usc_rib1.chk_edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.initlize(dgv, this);
            usc_rib1.report_name = "material_tree";
            usc_rib1.panelControl2.Visible = false;
            usc_rib1.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.tsb_import.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.btn_preview_material.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.btn_preview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.Refersh_UC += Fill_Dgv;
            usc_rib1.import_UC += import_Click;
            usc_rib1.Set_Gridview_Layout();
            checkBox1.Visible = colmat_chk.Visible;
            if (colmat_chk.Visible) timer1.Enabled = true;
            // The tree is built before a node is selected. Nodes[0] is the root node named "-1",
            // which Fill_Tree adds first. The double-click handler reads only SelectedNode, so
            // calling it with null arguments works, and because the root gives p1 = p2 = -1 the
            // grid first loads all materials.
            Fill_Tree();
            trv_catagory.Focus();
            current_select_node = trv_catagory.Nodes[0];
            trv_catagory.SelectedNode = trv_catagory.Nodes[0];
            trv_catagory_NodeMouseDoubleClick(null, null);
            // Collapses the color column to zero width. Row colours still reach the cells through
            // dgv_RowCellStyle, which reads the color field directly.
            color.Width= 0;
            // When version_type is exactly "pharmcey", a set of columns is hidden and also removed
            // from the column chooser, so the user cannot show them again. Price, note and print
            // columns get other captions. Fill_Dgv repeats further caption changes for this value
            // after every reload.
            if (DAL.DAL_GENERAL.version_type == "pharmcey")
            {
                mat_bouns1.Visible = false;
                mat_bouns2.Visible = false;
                mat_bouns3.Visible = false;
                mat_discount1.Visible = false;
                mat_discount2.Visible = false;
                mat_discount3.Visible = false;
                mat_extra1.Visible = false;
                mat_extra2.Visible = false;
                mat_extra3.Visible = false;
                mat_full_name.Visible = false;
                mat_kind.Visible = false;
                mat_kind_name.Visible = false;
                mat_security.Visible = false;
                mat_serial_option.Visible = false;
                mat_tax.Visible = false;

                mat_bouns1.OptionsColumn.AllowShowHide = false;
                mat_bouns2.OptionsColumn.AllowShowHide = false;
                mat_bouns3.OptionsColumn.AllowShowHide = false;
                mat_discount1.OptionsColumn.AllowShowHide = false;
                mat_discount2.OptionsColumn.AllowShowHide = false;
                mat_discount3.OptionsColumn.AllowShowHide = false;
                mat_extra1.OptionsColumn.AllowShowHide = false;
                mat_extra2.OptionsColumn.AllowShowHide = false;
                mat_extra3.OptionsColumn.AllowShowHide = false;
                mat_full_name.OptionsColumn.AllowShowHide = false;
                mat_kind.OptionsColumn.AllowShowHide = false;
                mat_kind_name.OptionsColumn.AllowShowHide = false;
                mat_security.OptionsColumn.AllowShowHide = false;
                mat_serial_option.OptionsColumn.AllowShowHide = false;
                mat_tax.OptionsColumn.AllowShowHide = false;
                mat_unit2_price1.Caption = "سعر النت و2";
                mat_unit2_price2.Caption = "سعر العموم و2";
                mat_unit2_price3.Caption = "سعر خاص و2";
                mat_price1.Caption = "سعر النت";
                mat_price2.Caption = "سعر العموم";
                mat_price3.Caption = "سعر خاص";
                mat_note.Caption = "التركيب";
                mat_print.Caption = "مكان التخزين";
                men_note_like.Visible = true;
            }
        }
        /// <summary>
        /// Rebuilds the whole tree from category rows ordered by number. BeginUpdate and EndUpdate
        /// keep the control from repainting while nodes are added.
        /// </summary>
        private void Fill_Tree()
        {
            trv_catagory.BeginUpdate();
            trv_catagory.Nodes.Clear();
            DataTable dt = DAL_GENERAL.select("SELECT mat_id, mat_name,mat_kind, PARENT_ID,mat_number FROM material where mat_kind=5 order by Mat_NUMBER  ");
            string imageapckge = "-1";
            string text = "الفهرس";
            // The root node has key "-1" and image 1. PopulateTreeView adds categories with
            // PARENT_ID 0 to the same Nodes collection, so they are siblings of the root, not its
            // children. The root and the top-level categories are therefore all at level 0, and
            // level 1 means a subcategory.
            trv_catagory.Nodes.Add(imageapckge, text, 1, 1);
            PopulateTreeView(trv_catagory.Nodes, 0, dt);
            trv_catagory.EndUpdate();
        }

        /// <summary>
        /// Adds a node for every row whose PARENT_ID equals parentID, keyed by mat_id with the text
        /// "number name", then recurses with that mat_id as the new parent. Each call scans the
        /// full table. For example, rows (id 3, parent 0) and (id 12, parent 3) give node 3 at
        /// level 0 with child 12 at level 1. Deeper nesting in the data would appear as deeper
        /// levels.
        /// </summary>
        protected void PopulateTreeView(TreeNodeCollection parentNode, int parentID, DataTable folders)
        {
            foreach (DataRow dr in folders.Rows)
            {
                if (Convert.ToInt32(dr["PARENT_ID"]) == parentID)
                {
                    // A switch on a constant with only a default label acts as a plain block. The
                    // same pattern elsewhere in the form lets break leave such a block early.
                    switch (1)
                    {
                        default:
                            string i = dr["mat_id"].ToString();
                            string t = "";
                            t = dr["mat_number"].ToString() + " " + dr["mat_name"].ToString();
                            TreeNodeCollection subNode = parentNode.Add(i, t, 0, 0).Nodes;
                            PopulateTreeView(subNode, Convert.ToInt32(dr["mat_id"]), folders);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads dt_materials for the current p1/p2 filter. It then adds the total balance and
        /// per-store balances, adds the "updated" tracking column, rebinds the grid, and reapplies
        /// summary and column settings that depend on the data.
        /// </summary>
        private void Fill_Dgv()
        {
            // The base condition leaves out categories (mat_kind 5) and any material whose
            // mat_security exceeds the user's permission value for "security_material".
            string Condition = " where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material").ToString();          
            // With p1 = 3 and p2 = -1, the filter adds "and (id1=3 OR id2=3)". With p1 = 3 and p2
            // = 12, it adds "and id2=3 and id1=12", so the parent id is matched against id2 and
            // the subcategory against id1.
            if (p1 != -1 || p2 != -1)
            {
                if (p2 == -1)
                    Condition += " and (id1=" + p1.ToString() + " OR id2=" + p1.ToString() + ")";
                else if (p2 != -1)
                    Condition += " and id2=" + p1.ToString() + " and id1=" + p2.ToString();
            }
            dt_materials = DAL.DAL_MATERIAL.Material_All_Get(Condition);
            if(mat_balance.Visible)
            {
                // Balances are rounded in SQL to ACCOURT_QUNTITY decimals. Each material row looks
                // up its balance with DataTable.Select, and a material with no balance row gets
                // DBNull, so its cell stays blank rather than showing 0.
                dt_balance = DAL.DAL_GENERAL.select_without_ex("select mat_id,ROUND(mat_balance," + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + ") AS mat_balance from vw_material_balance");
                foreach (DataRow dr in dt_materials.Rows)
                {
                    var a = dt_balance.Select("mat_id=" + dr["mat_id"]);
                    if (a.Length == 0)
                        dr["mat_balance"] = DBNull.Value;
                    else
                        dr["mat_balance"] = a[0]["mat_balance"];
                }
            }
           
            DataTable dt_store = DAL.DAL_GENERAL.select("select str_id,str_name from dt_store");
            if (dt_store.Rows.Count > 1)
            {
                // Per-store movements come from three unioned queries: bill rows, transfers out
                // (negated) and transfers in. For one material in one store, a bill quantity of
                // 10, a transfer out of 3 and a transfer in of 2 sum to 9.
                DataTable dt_balance2 = DAL.DAL_GENERAL.select("select mat_id,str_id,mat_balance from vw_store_bill union all select mat_id,str_id_from,-1* mat_balance from vw_store_from union all select mat_id,str_id_to,mat_balance from vw_store_to");
                foreach (DataRow dr_store in dt_store.Rows)
                {
                    // The store columns are declared as strings, although each cell receives a
                    // decimal sum below.
                    dt_materials.Columns.Add("x" + dr_store["str_id"].ToString(),typeof(string));
                }
                foreach(DataRow dr in dt_materials.Rows)
                {
                    foreach (DataRow dr_store in dt_store.Rows)
                    {
                        // The str_id is compared as a quoted literal. Every matching row is
                        // summed, and a material with no rows in a store gets 0. Unlike the total
                        // balance column, a store cell is therefore never blank.
                        DataRow[] drs = dt_balance2.Select("mat_id=" + dr["mat_id"] + " and str_id='" + dr_store["str_id"] + "'");
                        decimal bal = 0;
                        for (int i = 0; i < drs.Length; i++)
                            bal += (decimal)drs[i]["mat_balance"];
                        string name = "x" + dr_store["str_id"].ToString();
                        dr[name] = bal;
                    }
                }
            }
            // "updated" holds a comma-separated list of the column names edited in this session.
            // It starts as DBNull on every row. dgv_CellValueChanged appends to it, for example
            // ",mat_name", and dgv_RowCellStyle paints the listed cells yellow.
            dt_materials.Columns.Add("updated", typeof(string));
            grd.DataSource = dt_materials;
            // The footer sums mat_balance using ACCOURT_QUNTITY decimals. With a setting of 2 the
            // format is "{0:n2}", which shows 1234.5 as 1,234.50.
            dgv.Columns["mat_balance"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            dgv.Columns["mat_balance"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + "}";
            // The mat_status column stays visible only when version_type contains "beta".
            // Otherwise it is hidden and kept out of the column chooser.
            if (DAL.DAL_GENERAL.version_type.Contains("beta") == false)
            {
                mat_status.OptionsColumn.AllowShowHide = false;
                mat_status.Visible = false;
            }
            mat_tax.DisplayFormat.FormatString = "G29";
            // When the check column is shown, it becomes editable, fixed in width and the first
            // visible column. The header checkbox is positioned over this column.
            if (colmat_chk.Visible)
            {
                colmat_chk.OptionsColumn.AllowEdit = true;
                colmat_chk.OptionsColumn.FixedWidth = true;
                colmat_chk.VisibleIndex = 0;
            }
            if(DAL.DAL_GENERAL.version_type=="pharmcey")
            {
                dgv.Columns["mat_unit2_price2"].Caption = "سعر العموم للفرط";
                dgv.Columns["mat_unit2_num_display"].Caption = "عدد الفرط";
                dgv.Columns["mat_unit2"].Caption = "وحدة الفرط";
                dgv.Columns["mat_unit2_num"].Visible = false;
            }
        }

        /// <summary>
        /// Marks the selected node as the current one and derives p1 and p2 from its position, then
        /// reloads the grid. It reads SelectedNode and ignores its arguments, so other handlers
        /// call it with nulls.
        /// </summary>
        private void trv_catagory_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (current_select_node != null)
            {
                current_select_node.ImageIndex = 0;
                current_select_node.SelectedImageIndex = 0;
            }
            current_select_node = trv_catagory.SelectedNode;
            current_select_node.SelectedImageIndex = 1;
            current_select_node.ImageIndex = 1;
            current_select_node.Expand();
            // Any node that is neither the root nor at level 0 or 1 leaves p1 and p2 unchanged.
            // The grid then reloads with the previous filter.
            if (int.Parse(trv_catagory.SelectedNode.Name) == -1)
            {
                p1 = -1; p2 = -1;
            }
            else
            {
                if (trv_catagory.SelectedNode.Level == 0)
                {
                    p1 = int.Parse(trv_catagory.SelectedNode.Name);
                    p2 = -1;
                }
                else if (trv_catagory.SelectedNode.Level == 1)
                {
                    p1 = int.Parse(trv_catagory.SelectedNode.Parent.Name);
                    p2 = int.Parse(trv_catagory.SelectedNode.Name);
                }
            }
            Fill_Dgv();
        }

       
        /// <summary>
        /// Enter applies the selected node as the grid filter, F2 starts renaming it, and Space
        /// expands or collapses it. Keys are ignored when no node is selected.
        /// </summary>
        private void trv_catagory_KeyDown(object sender, KeyEventArgs e)
        {
            if (trv_catagory.SelectedNode != null)
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        trv_catagory_NodeMouseDoubleClick(null, null);
                        break;
                    case Keys.F2:
                        trv_catagory.BeginEdit();
                        break;
                    case Keys.Space:
                        trv_catagory.SelectedNode.Toggle();
                        break;
                }
        }

        /// <summary>
        /// Checks a renamed category label before it is accepted, in this order: not blank; none of
        /// the characters \ / : * ? " &lt; &gt; |; a number present; the number not taken; the name
        /// not taken under the same parent. Each failure shows an error and sets Cancel.
        /// </summary>
        private void trv_catagory_ValidateLabelEdit(object sender, ValidateLabelEditEventArgs e)
        {
            if (e.Label.Trim() == "")
            {
                Program.Message_Error(this, "أدخل اسم الفهرس");
                e.Cancel = true;
            }
            else if (e.Label.IndexOfAny(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) != -1)
            {
                Program.Message_Error(this, "لا يمكن للاسم ان يحوي الرموز التالية:\n \\ / : * ? \" < > |");
                e.Cancel = true;
            }
            else
            {
                // A result of "-1" from get_num is treated as "the label carries no number".
                if (DAL_GENERAL.get_num(e.Label) == "-1")
                {
                    Program.Message_Error(this, "أدخل رقم الفهرس");
                    e.Cancel = true;
                }
                else if (DAL_MATERIAL.Material_Number_Exisit(DAL_GENERAL.get_num(e.Label).ToString(), int.Parse(trv_catagory.SelectedNode.Name)))
                {
                    Program.Message_Error(this, "يوجد مجموعة أخرى بنفس الرقم ");
                    e.Cancel = true;
                }
                else
                {
                    int parent_id = 0;
                    if (trv_catagory.SelectedNode.Level == 1)
                        parent_id = int.Parse(trv_catagory.SelectedNode.Parent.Name);
                    // The name is compared with the number text removed and trimmed. If get_num
                    // yields "0105" from "0105 Drinks", the name checked is "Drinks". parent_id is
                    // 0 for a top-level category and the parent node's id for a subcategory.
                    if (DAL_MATERIAL.Material_Name_Exisit(e.Label.Replace(DAL_GENERAL.get_num(e.Label).ToString(), "").Trim(), int.Parse(trv_catagory.SelectedNode.Name), parent_id))
                    {
                        Program.Message_Error(this, "خطأ ادخال: يوجد مجموعة أخرى بنفس الاسم");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Saves a renamed category by writing a complete category record built from the new label.
        /// The node text changes only after the update succeeds.
        /// </summary>
        private void trv_catagory_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // WinForms passes a null Label when editing ends without new text, so nothing is
            // saved.
            if (e.Label == null) return;
            TreeNode node = trv_catagory.SelectedNode;
            // Category rows carry no prices or units. Every field is set to an empty or zero
            // default, and mat_kind is 5, the kind Fill_Tree loads.
            MATERIAL med = new MATERIAL();
            med.mat_price1 = null;
            med.mat_price2 = null;
            med.mat_price3 = null;
            med.mat_price4 = null;
            med.mat_unit2_price1 = null;
            med.mat_unit2_price2 = null;
            med.mat_unit2_price3 = null;
            med.mat_unit2_price4 = null;
            med.mat_unit_default = 0;
            med.cur_id = -1;
            med.mat_code = string.Empty;
            med.mat_unit2_code = string.Empty;
            med.mat_english = string.Empty;
            med.mat_kind = 5;
            med.mat_min = 0;
            med.mat_note = string.Empty;
            med.mat_print = string.Empty;
            med.mat_security = 0;
            med.mat_serial_option = 0;
            med.mat_time_option = 0;
            med.mat_unit = string.Empty;
            med.mat_unit2 = string.Empty;
            med.mat_unit2_num = 1;
            med.mat_type = "";
            med.sales_man = "";
            if (e.Node.Level == 0)
                med.parent_id = 0;
            else
                med.parent_id = int.Parse(e.Node.Parent.Name);
            med.mat_number = DAL_GENERAL.get_num(e.Label).ToString().Trim();
            // The name is whatever follows the first mat_number.Length characters, so the label is
            // expected to start with its number. "0105 Drinks" with number "0105" gives the name
            // "Drinks".
            med.mat_name = e.Label.Substring(med.mat_number.Length, e.Label.Length - med.mat_number.Length).Trim();
            med.mat_id = int.Parse(e.Node.Name);
            if (e.Node.Level == 0)
                med.parent_id = 0;
            else
                med.parent_id = int.Parse(trv_catagory.SelectedNode.Parent.Name);
            switch (1)
            {
                default:
                    // A number shorter than two characters is refused. CancelEdit puts the old
                    // label back.
                    if (med.mat_number.Length < 2)
                    {
                        e.CancelEdit = true;
                        Program.Message_Error(this, "رقم الفهرس يجب أن يكون خانتين على الأقل...");
                        break;
                    }
                    // Material_Update returns null, true or false. On null the edit stays as typed
                    // and no message is shown here. On false the edit is cancelled with an error.
                    bool? res = DAL_MATERIAL.Material_Update(med);
                    if (res == null)
                        break;
                    else if (res == true)
                    {
                        node.Text = e.Label;
                    }
                    else
                    {
                        e.CancelEdit = true;
                        Program.Message_Error(this, "لم يتم تعديل الفهرس");
                    }
                    break;
            }
        }
        /// <summary>
        /// Moves a dragged category under the category it is dropped on, or to the top level when
        /// dropped on the root. It renumbers the category and its direct children in the database,
        /// then moves the node in the tree.
        /// </summary>
        private void trv_catagory_DragDrop(object sender, DragEventArgs e)
        {
            Point point = trv_catagory.PointToClient(new Point(e.X, e.Y));
            TreeNode intoNode = trv_catagory.GetNodeAt(point);
            TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            // A drop outside any node does nothing.
            if (intoNode == null) return;

            // Dropping a node on itself, or on one of its own descendants, is ignored.
            // ContainsNode detects the descendant case.
            if (!draggedNode.Equals(intoNode) && !ContainsNode(draggedNode, intoNode))
            {
                // Only a left-button drag (Move) changes anything. A right-button drag (Copy) only
                // expands the target node.
                if (e.Effect == DragDropEffects.Move)
                {
                    // Level 1 nodes are subcategories, and a category cannot be placed under one.
                    if (intoNode.Level == 1)
                    {
                        Program.Message_Error(this, "لا يمكن نقل الفهرس الى مجموعة فرعية");
                        return;
                    }
                    if (!Program.Message_Quesion(this, "هل تريد بالفعل نقل الفهرس " + draggedNode.Text + "\n إلى الفهرس :" + intoNode.Text)) return;
                    switch (1)
                    {
                        default:
                            int into = 0;
                            string num = "";
                            // final_parent is the dragged category's own id. Its direct children
                            // are listed before the update so they can be renumbered under the new
                            // number.
                            int final_parent = int.Parse(draggedNode.Name);
                            if (intoNode.Name.Equals("-1"))
                            {
                                into = 0;
                                num = DAL_MATERIAL.Generate_New_Number(0);
                            }
                            else
                            {
                                into = int.Parse(intoNode.Name);
                                num = DAL_MATERIAL.Generate_New_Number(into);
                            }
                            DataTable dt = DAL_GENERAL.select("select mat_id from material where parent_id=" + final_parent.ToString());
                            if (DAL_GENERAL.one_op("update material set parent_id=" + into.ToString() + ",mat_number='" + num + "' where mat_id=" + final_parent.ToString()))
                            {
                                // Children are numbered in list order with a two-digit suffix. If
                                // the new number is "03", the children become "0301", "0302" ...
                                // "0309", then "0310". Only direct children are renumbered.
                                int count = 1;
                                foreach (DataRow dr in dt.Rows)
                                {
                                    string number = num;
                                    if (count < 10)
                                        number = num + "0" + count.ToString();
                                    else
                                        number = num + count.ToString();

                                    DAL_GENERAL.one_op("update material set mat_number='" + number + "' where mat_id=" + dr["mat_id"].ToString());
                                    count++;
                                }
                                // The node is removed before its text is rebuilt from the new
                                // number and the name re-read from the database, then re-added. A
                                // drop on the root adds it to the top-level collection, matching
                                // parent_id 0.
                                draggedNode.Remove();
                                draggedNode.Text = num + " " + DAL_GENERAL.select("select mat_name from material where mat_id=" + final_parent.ToString()).Rows[0][0].ToString();
                                if (intoNode.Name.Equals("-1"))
                                {
                                    trv_catagory.Nodes.Add(draggedNode);
                                }
                                else
                                {
                                    intoNode.Nodes.Add(draggedNode);
                                }
                            }
                            break;
                    }
                }
                intoNode.Expand();
            }
        }

        /// <summary>
        /// Selects the node under the cursor while dragging, so the user sees the drop target.
        /// </summary>
        private void trv_catagory_DragOver(object sender, DragEventArgs e)
        {
            Point point = trv_catagory.PointToClient(new Point(e.X, e.Y));
            trv_catagory.SelectedNode = trv_catagory.GetNodeAt(point);
        }

        /// <summary>
        /// Allows a drag only when it carries a TreeNode, so data dragged in from other controls is
        /// refused.
        /// </summary>
        private void trv_catagory_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(typeof(TreeNode)) ? e.AllowedEffect : DragDropEffects.None;
        }

        /// <summary>
        /// Starts dragging a node: the left button requests Move and the right button Copy. The
        /// drop handler acts only on Move.
        /// </summary>
        private void trv_catagory_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
            else if (e.Button == MouseButtons.Right)
            {
                DoDragDrop(e.Item, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Walks up node2's ancestors and returns true when one of them is node1, that is, when
        /// node2 lies inside node1's subtree. A node with no parent ends the walk with false.
        /// </summary>
        private bool ContainsNode(TreeNode node1, TreeNode node2)
        {


            if (node2.Parent == null)
                return false;
            if (node2.Parent.Equals(node1))
                return true;
            return ContainsNode(node1, node2.Parent);

        }


        /// <summary>
        /// Every category command starts disabled. With no selection they all stay off. On the
        /// root, only paste can be enabled, and only while a category is waiting to be pasted.
        /// </summary>
        private void contx_category_Opening(object sender, CancelEventArgs e)
        {
            men_category_delete.Enabled = false;
            men_category_edit.Enabled = false;
            men_category_level2_new.Enabled = false;
            men_category_past.Enabled = false;
            men_category_cut.Enabled = false;
            if (trv_catagory.SelectedNode == null)
                return;
            if (int.Parse(trv_catagory.SelectedNode.Name) == -1)
            {
                if (cuting_node != null)
                    men_category_past.Enabled = true;
                return;
            }

            men_material_delete.Enabled = true;
            men_category_edit.Enabled = true;
            men_category_delete.Enabled = true;
            men_category_level2_new.Enabled = true;
            men_category_cut.Enabled = true;
            if (cuting_node != null)
                men_category_past.Enabled = true;
        }

        /// <summary>
        /// Creates a top-level category with the next free top-level number and a unique default
        /// name, adds its node and opens label editing, so the user types the real name straight
        /// away.
        /// </summary>
        private void men_catgory_level1_new_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            string num = DAL_MATERIAL.Generate_New_Number(0);
            MATERIAL med = new MATERIAL();
            med.mat_price1 = null;
            med.mat_price2 = null;
            med.mat_price3 = null;
            med.mat_price4 = null;
            med.mat_unit2_price1 = null;
            med.mat_unit2_price2 = null;
            med.mat_unit2_price3 = null;
            med.mat_unit2_price4 = null;
            med.cur_id = -1;
            med.mat_code = "";
            med.mat_unit2_code = string.Empty;
            med.mat_english = string.Empty;
            med.mat_unit_default = 0;
            med.mat_english = "";
            med.mat_kind = 5;
            med.mat_min = 0;
            string array2 = "اسم الفهرس";
            // Digits are appended to the name that is already extended. If "اسم الفهرس" exists,
            // the next try is that name plus "1"; if that also exists, plus "12", and so on.
            int i = 1;
            while (DAL_GENERAL.select("select mat_name from material where mat_name =N'" + array2 + "'").Rows.Count > 0)
            {
                array2 += i.ToString();
                i++;
            }
            med.mat_name = array2;
            med.mat_note = "";
            med.mat_number = num;
            med.mat_print = "";
            med.mat_security = 0;
            med.mat_serial_option = 0;
            med.mat_time_option = 0;
            med.mat_unit = "";
            med.mat_unit2 = "";
            med.mat_unit2_num = 1;
            med.parent_id = 0;
            med.mat_type = "";
            med.sales_man = "";
            switch (1)
            {
                default:
                    // Material_Add returns null when nothing is to be done, a positive new id on
                    // success, and anything else on failure. The new node shows only the number
                    // and a space, ready for the name.
                    int? val = DAL_MATERIAL.Material_Add(med);
                    if (val == null) return;
                    if (val > 0)
                    {
                        TreeNode node = new TreeNode();
                        node.Name = val.ToString();
                        node.Text = num + " ";
                        trv_catagory.Nodes.Add(node);
                        trv_catagory.SelectedNode = node;
                        trv_catagory.BeginEdit();
                    }
                    else
                    {
                        // On failure, the code looks up a material holding the generated number.
                        // If one exists (mat_id other than -1), its full name appears in the
                        // error. Otherwise a duplicate-number error is shown.
                        int val2;
                        MATERIAL m2 = DAL_MATERIAL.Material_Get(null, num, null, out val2);
                        if (m2.mat_id != -1)
                            Program.Message_Error(this, "يرجى تغيير رقم المادة: " + num + "'" + m2.mat_full_name + "' لتتمكن من انشاء فهرس جديد.");
                        else
                            Program.Message_Error(this, "رقم الفهرس مكرر");
                    }
                    break;
            }
        }

        /// <summary>
        /// Creates a subcategory under the selected top-level category, or under the parent of a
        /// selected subcategory, so new groups never go deeper than level 1. The root or no
        /// selection is refused.
        /// </summary>
        private void men_catagory_level2_new_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            if (trv_catagory.SelectedNode == null)
            {
                Program.Message_Error(this, "اختر الفهرس الرئيسية من فضلك");
                return;
            }
            if (int.Parse(trv_catagory.SelectedNode.Name) == -1)
            {
                Program.Message_Error(this, "اختر الفهرس الرئيسية من فضلك");
                return;
            }
            int cat_id = 0;
            if (trv_catagory.SelectedNode.Level == 0)
                cat_id = int.Parse(trv_catagory.SelectedNode.Name);
            else
                cat_id = int.Parse(trv_catagory.SelectedNode.Parent.Name);

            MATERIAL med = new MATERIAL();
            string num = DAL_MATERIAL.Generate_New_Number(cat_id);
            med.mat_price1 = null;
            med.mat_price2 = null;
            med.mat_price3 = null;
            med.mat_price4 = null;
            med.mat_unit2_price1 = null;
            med.mat_unit2_price2 = null;
            med.mat_unit2_price3 = null;
            med.mat_unit2_price4 = null;
            med.cur_id = -1;
            med.mat_code = "";
            med.mat_unit2_code = string.Empty;
            med.mat_english = string.Empty;
            med.mat_unit_default = 0;
            med.mat_type = "";
            med.mat_kind = 5;
            med.mat_min = 0;
            med.mat_name = "";
            med.mat_note = "";
            med.mat_number = num;
            med.mat_print = "";
            med.mat_security = 0;
            med.mat_serial_option = 0;
            med.mat_time_option = 0;
            med.mat_unit = "";
            med.mat_unit2 = "";
            med.sales_man = "";
            med.mat_unit2_num = 1;
            med.parent_id = cat_id;
            switch (1)
            {
                default:
                    // Here the add result is taken as long? and any value other than -1 counts as
                    // success. The new node goes under the same parent as cat_id and opens for
                    // label editing.
                    long? val = DAL_MATERIAL.Material_Add(med);
                    if (val == null) return;
                    if (val != -1)
                    {
                        TreeNode node = new TreeNode();
                        node.Name = val.ToString();
                        node.Text = num + " ";
                        if (trv_catagory.SelectedNode.Level == 0)
                            trv_catagory.SelectedNode.Nodes.Add(node);
                        else
                        {
                            trv_catagory.SelectedNode.Parent.Nodes.Add(node);
                        }
                        trv_catagory.SelectedNode = node;
                        trv_catagory.BeginEdit();
                    }
                    else
                    {
                        Program.Message_Error(this, "Error");
                    }
                    break;
            }
        }

        private void men_category_edit_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            trv_catagory.BeginEdit();
        }

        /// <summary>
        /// Deletes the selected category only when no row has it as parent_id, which covers both
        /// subcategories and materials. The user confirms first, and the node is removed only after
        /// the database delete reports true.
        /// </summary>
        private void men_category_delete_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            if (trv_catagory.SelectedNode.Nodes == null) return;
            int id = int.Parse(trv_catagory.SelectedNode.Name);
            if (DAL_GENERAL.select("select mat_id from material where parent_id=" + id.ToString()).Rows.Count > 0)
            {
                Program.Message_Error(this, "لا يمكن حذف الفهرس لوجود مجموعات فرعية او مواد مرتبطة بها");
                return;
            }
            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف الفهرس")) return;
            switch (1)
            {
                default:
                    bool? val = DAL_MATERIAL.Material_Delete(id);
                    if (val == null) return;
                    if ((bool)val)
                    {
                        //حذف السطر
                        trv_catagory.SelectedNode.Remove();
                    }
                    break;
            }
        }

        /// <summary>
        /// Appends one material to the grid's table from vw_material without reloading the whole
        /// grid. It expects the view to return a row for mat_id. Balance and store columns are not
        /// filled. AcceptChanges leaves the new row in the unchanged state.
        /// </summary>
        public void Row_Add(int mat_id)
        {
            DataTable dt = DAL_GENERAL.select("select * from vw_material where mat_id=" + mat_id.ToString());
            DataRow r = dt_materials.NewRow();
            r["mat_full_name"] = dt.Rows[0]["mat_full_name"];
            r["mat_name"] = dt.Rows[0]["mat_name"];
            r["mat_english"] = dt.Rows[0]["mat_english"];
            r["mat_print"] = dt.Rows[0]["mat_print"];
            r["mat_number"] = dt.Rows[0]["mat_number"];
            r["parent_name"] = dt.Rows[0]["parent_name"];
            r["mat_code"] = dt.Rows[0]["mat_code"];
            r["mat_unit"] = dt.Rows[0]["mat_unit"];
            r["mat_unit2"] = dt.Rows[0]["mat_unit2"];
            r["mat_type"] = dt.Rows[0]["mat_type"];
            r["mat_min"] = dt.Rows[0]["mat_min"];
            r["time_option"] = dt.Rows[0]["time_option"];
            r["serial_option"] = dt.Rows[0]["serial_option"];
            r["mat_id"] = dt.Rows[0]["mat_id"];
            r["cur_name"] = dt.Rows[0]["cur_name"];
            r["mat_price1"] = dt.Rows[0]["mat_price1"];
            r["mat_price2"] = dt.Rows[0]["mat_price2"];
            r["mat_price3"] = dt.Rows[0]["mat_price3"];
            r["mat_price4"] = dt.Rows[0]["mat_price4"];
            r["mat_unit2_price1"] = dt.Rows[0]["mat_unit2_price1"];
            r["mat_unit2_price2"] = dt.Rows[0]["mat_unit2_price2"];
            r["mat_unit2_price3"] = dt.Rows[0]["mat_unit2_price3"];
            r["mat_unit2_price4"] = dt.Rows[0]["mat_unit2_price4"];
            r["mat_unit_default"] = dt.Rows[0]["mat_unit_default"];
            r["security_name"] = dt.Rows[0]["security_name"];
            r["mat_note"] = dt.Rows[0]["mat_note"];
            r["mat_print"] = dt.Rows[0]["mat_print"];
            r["mat_kind_name"] = dt.Rows[0]["mat_kind_name"];
            r["mat_discount1"] = dt.Rows[0]["mat_discount1"];
            r["mat_discount2"] = dt.Rows[0]["mat_discount2"];
            r["mat_discount3"] = dt.Rows[0]["mat_discount3"];
            r["mat_extra1"] = dt.Rows[0]["mat_extra1"];
            r["mat_extra2"] = dt.Rows[0]["mat_extra2"];
            r["mat_extra3"] = dt.Rows[0]["mat_extra3"];
            r["mat_bouns1"] = dt.Rows[0]["mat_bouns1"];
            r["mat_bouns2"] = dt.Rows[0]["mat_bouns2"];
            r["mat_bouns3"] = dt.Rows[0]["mat_bouns3"];
            r["sales_man"] = dt.Rows[0]["sales_man"];
            r["mat_tax"] = dt.Rows[0]["mat_tax"];
            r["mat_chk"] = false;
            dt_materials.Rows.Add(r);
            dt_materials.AcceptChanges();
        }

        /// <summary>
        /// Refreshes one material's row from vw_material, but only when that material is in the
        /// currently loaded table. Balances are not re-read.
        /// </summary>
        public void Row_Update(int med_id)
        {
            DataRow[] rows = dt_materials.Select("mat_id=" + med_id.ToString());
            if (rows.Length == 0) return;

            DataTable dt = DAL_GENERAL.select("select * from vw_material where mat_id=" + med_id.ToString());
            rows[0]["mat_full_name"] = dt.Rows[0]["mat_full_name"];
            rows[0]["mat_name"] = dt.Rows[0]["mat_name"];
            rows[0]["mat_english"] = dt.Rows[0]["mat_english"];
            rows[0]["mat_print"] = dt.Rows[0]["mat_print"];
            rows[0]["mat_number"] = dt.Rows[0]["mat_number"];
            rows[0]["parent_name"] = dt.Rows[0]["parent_name"];
            rows[0]["mat_code"] = dt.Rows[0]["mat_code"];
            rows[0]["mat_unit"] = dt.Rows[0]["mat_unit"];
            rows[0]["mat_unit2"] = dt.Rows[0]["mat_unit2"];
            rows[0]["mat_type"] = dt.Rows[0]["mat_type"];
            rows[0]["mat_min"] = dt.Rows[0]["mat_min"];
            rows[0]["time_option"] = dt.Rows[0]["time_option"];
            rows[0]["serial_option"] = dt.Rows[0]["serial_option"];
            rows[0]["mat_id"] = dt.Rows[0]["mat_id"];
            rows[0]["cur_name"] = dt.Rows[0]["cur_name"];
            rows[0]["mat_price1"] = dt.Rows[0]["mat_price1"];
            rows[0]["mat_price2"] = dt.Rows[0]["mat_price2"];
            rows[0]["mat_price3"] = dt.Rows[0]["mat_price3"];
            rows[0]["mat_price4"] = dt.Rows[0]["mat_price4"];
            rows[0]["mat_unit2_price1"] = dt.Rows[0]["mat_unit2_price1"];
            rows[0]["mat_unit2_price2"] = dt.Rows[0]["mat_unit2_price2"];
            rows[0]["mat_unit2_price3"] = dt.Rows[0]["mat_unit2_price3"];
            rows[0]["mat_unit2_price4"] = dt.Rows[0]["mat_unit2_price4"];
            rows[0]["mat_unit_default"] = dt.Rows[0]["mat_unit_default"];
            rows[0]["security_name"] = dt.Rows[0]["security_name"];
            rows[0]["mat_note"] = dt.Rows[0]["mat_note"];
            rows[0]["mat_print"] = dt.Rows[0]["mat_print"];
            rows[0]["mat_kind_name"] = dt.Rows[0]["mat_kind_name"];
            rows[0]["mat_discount1"] = dt.Rows[0]["mat_discount1"];
            rows[0]["mat_discount2"] = dt.Rows[0]["mat_discount2"];
            rows[0]["mat_discount3"] = dt.Rows[0]["mat_discount3"];
            rows[0]["mat_extra1"] = dt.Rows[0]["mat_extra1"];
            rows[0]["mat_extra2"] = dt.Rows[0]["mat_extra2"];
            rows[0]["mat_extra3"] = dt.Rows[0]["mat_extra3"];
            rows[0]["mat_bouns1"] = dt.Rows[0]["mat_bouns1"];
            rows[0]["mat_bouns2"] = dt.Rows[0]["mat_bouns2"];
            rows[0]["mat_bouns3"] = dt.Rows[0]["mat_bouns3"];
            rows[0]["sales_man"] = dt.Rows[0]["sales_man"];
            rows[0]["mat_tax"] = dt.Rows[0]["mat_tax"];
        }
        /// <summary>
        /// Scans the grid's visible rows and deletes the first one whose mat_id matches, then
        /// commits the table so the removed row leaves no pending change.
        /// </summary>
        public void Row_Delete(int med_id)
        {
            for (int i = 0; i < dgv.RowCount; i++)
                if (int.Parse(dgv.GetRowCellValue(i, "mat_id").ToString()) == med_id)
                {
                    dgv.DeleteRow(i);
                    break;
                }
            dt_materials.AcceptChanges();
        }

        /// <summary>
        /// Row commands need a focused data row. Paste shows the number of pending ids, and a
        /// pending copy takes precedence over a cut. With two or more selected rows, edit and
        /// delete show the selection count.
        /// </summary>
        private void contx_material_Opening(object sender, CancelEventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
            {
                men_mater_cut.Enabled = false;
                men_material_copy.Enabled = false;
                men_material_movment.Enabled = false;
                men_material_delete.Enabled = false;
                men_material_merg.Enabled = false;
            }
            else
            {
                men_mater_cut.Enabled = true;
                men_material_copy.Enabled = true;
                men_material_movment.Enabled = true;
                men_material_delete.Enabled = true;
                men_material_merg.Enabled = true;
            }

            if (Copy_ids != null)
            {
                men_material_past.Text = "لصق (" + Copy_ids.Length.ToString() + ")";
                men_material_past.Enabled = true;
            }
            else if (Cut_ids != null)
            {
                men_material_past.Text = "لصق (" + Cut_ids.Length.ToString() + ")";
                men_material_past.Enabled = true;
            }
            else
            {
                men_material_past.Text = "لصق";
                men_material_past.Enabled = false;
            }
            int count = dgv.GetSelectedRows().Length;
            if (count < 2)
            {
                men_edit.Text = "بطاقة ";
                men_material_delete.Text = "حذف";
            }
            else
            {
                men_edit.Text = "تعديل (" + count.ToString() + ")";
                men_material_delete.Text = "حذف  (" + count.ToString() + ")";
            }
        }

        /// <summary>
        /// Records the mat_ids of the selected rows for a later paste and drops any pending cut.
        /// Nothing is written to the database until paste runs.
        /// </summary>
        private void men_material_copy_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            int[] rows = dgv.GetSelectedRows();
            int c = rows.Length;
            Copy_ids = new int[c];
            Cut_ids = null;
            // The loop runs backwards but writes each id to its own index, so Copy_ids keeps the
            // selection order.
            for (int i = c - 1; i >= 0; i--)
                Copy_ids[i] = int.Parse(dgv.GetRowCellValue(rows[i], "mat_id").ToString());
            if (rows.Length > 0)
                men_material_past.Enabled = true;
        }

        /// <summary>
        /// Records the selected mat_ids to be moved by the next paste and drops any pending copy.
        /// </summary>
        private void men_mater_cut_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            int[] rows = dgv.GetSelectedRows();
            int c = rows.Length;
            Cut_ids = new int[c];
            Copy_ids = null;
            for (int i = c - 1; i >= 0; i--)
                Cut_ids[i] = int.Parse(dgv.GetRowCellValue(rows[i], "mat_id").ToString());
            if (rows.Length > 0)
                men_material_past.Enabled = true;
        }

        /// <summary>
        /// Pastes the pending materials into the category the grid is filtered on. A copy adds new
        /// materials; a cut re-parents the existing ones. The grid is reloaded afterwards.
        /// </summary>
        private void men_material_past_Click(object sender, EventArgs e)
        {
            if (Copy_ids == null && Cut_ids == null) return;
            // The target is the current filter node (subcategory first, then category), not the
            // node highlighted in the tree. With no filter, paste is refused.
            int medcat_id = -1;
            if (p2 != -1) medcat_id = p2;
            else if (p1 != -1) medcat_id = p1;
            else
            {
                Program.Message_Error(this, "اختر الفهرس من فضلك");
                return;
            }
            int count = 0;
            switch (1)
            {
                default:
                    if (Copy_ids != null)
                    {
                        for (int i = 0; i < Copy_ids.Length; i++)
                        {
                            int val2;
                            // Each copy is re-read from the database, gets the target as parent, a
                            // newly generated number that also becomes its code, and an empty
                            // image path, then is added as a new material.
                            MATERIAL med = DAL_MATERIAL.Material_Get(null, null, Copy_ids[i], out val2);
                            med.parent_id = medcat_id;
                            med.mat_number = DAL_MATERIAL.Generate_New_Number(medcat_id);
                            med.mat_code = med.mat_number;
                            med.image_url = "";
                            int? val = DAL_MATERIAL.Material_Add(med);
                            if (val != -1) count++;
                            else
                            {
                                // If the user declines to continue after a failure, break leaves
                                // only the for loop. The count of materials copied so far is still
                                // reported, and the pending ids are cleared.
                                if (!Program.Message_Resum(this, "لا يمكن نسخ المادة: " + med.mat_full_name + " لوجود مادة اخرى بنفس الرقم او الاسم "))
                                {
                                    break;
                                }
                            }
                        }
                        Program.main_form_refernce.frm_message.show(this, "تم نسخ ( " + count.ToString() + ") للمجموعة المحددة");
                    }
                    else
                    {
                        //نقل

                        for (int i = 0; i < Cut_ids.Length; i++)
                        {
                            int val2;
                            MATERIAL med = DAL_MATERIAL.Material_Get(null, null, Cut_ids[i], out val2);
                            med.parent_id = medcat_id;
                            med.mat_number = DAL_MATERIAL.Generate_New_Number(medcat_id);
                            bool? val = DAL_MATERIAL.Material_Update(med);
                            // A null result returns at once. The pending cut ids are then kept and
                            // the grid is not reloaded.
                            if (val == null) return;
                            if ((bool)val) count++;
                            else
                            {
                                if (!Program.Message_Resum(this, "لا يمكن نقل المادة: " + med.mat_full_name + " لوجود مادة اخرى بنفس او الاسم "))
                                {
                                    break;
                                }
                            }
                        }
                        Program.main_form_refernce.frm_message.show(this, "تم نقل ( " + count.ToString() + ") للمجموعة المحددة");
                    }
                    Copy_ids = null; Cut_ids = null;
                    men_material_past.Enabled = false;
                    Fill_Dgv();
                    break;
            }
        }
        /// <summary>
        /// Opens the material card for a new material (id -1). The default category is the current
        /// filter node, or else the selected tree node. The mat_ids in the table's default view are
        /// passed along.
        /// </summary>
        private void men_new_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            int? selected_mat = null;
            if (p2 != -1) selected_mat = p2;
            else if (p1 != -1) selected_mat = p1;
            else if (trv_catagory.SelectedNode != null) selected_mat = int.Parse(trv_catagory.SelectedNode.Name);
            DataTable dt = dt_materials.DefaultView.ToTable(false, new string[] { "mat_id" });
            frm_Medicin f = new frm_Medicin(dt, -1, selected_mat);
            f.Owner = this;
            f.Show();
        }

        /// <summary>
        /// Deletes the selected materials after a permission check and a confirmation, collects the
        /// names that could not be deleted, and reloads shared data in the main form.
        /// </summary>
        private void men_delete_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            if (!Program.Has_Prmission("material_delete", true)) return;
            int[] rows = dgv.GetSelectedRows();
            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف المواد عدد (" + rows.Length.ToString() + ")")) return;
            // Handles are sorted and deleted from the highest down. Removing a row shifts the
            // handles after it, so this order keeps the handles not yet deleted valid.
            Array.Sort(rows);
            switch (1)
            {
                default:
                    string notes = "";
                    int c = 0;
                    for (int i = rows.Length - 1; i >= 0; i--)
                    {
                        // A null result stops the whole batch, with no summary and no main-form
                        // reload.
                        bool? val = DAL_MATERIAL.Material_Delete(int.Parse(dgv.GetRowCellValue(rows[i], "mat_id").ToString()));
                        if (val == null) return;
                        if ((bool)val)
                        {
                            //حذف السطر
                            dgv.DeleteRow(rows[i]);
                            c++;
                        }
                        else
                            notes = notes + dgv.GetRowCellValue(rows[i], "mat_full_name").ToString() + "\n";
                    }
                    if (notes.Length > 0) Program.Message_Error(this, "لا يمكن حذف المواد: \n " + notes.Trim() + " لوجود حركة لها");
                    if (c > 0) Program.main_form_refernce.frm_message.show(this, "تم حذف " + c.ToString() + " مادة من " + rows.Length.ToString());
                    Program.main_form_refernce.Reload_Data();
                    break;
            }
        }

        /// <summary>
        /// With one selected row, opens that material's card. With several, opens the bulk-update
        /// dialog with their ids, then reloads the grid and reselects the same row handles.
        /// </summary>
        private void men_material_edit_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            if (dgv.FocusedRowHandle < 0) return;
            int[] rows = dgv.GetSelectedRows();
            int count = rows.Length;
            switch (1)
            {
                default:
                    if (count == 1)
                    {
                        int med_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
                        DataTable dt = dt_materials.DefaultView.ToTable(false, new string[] { "mat_id" });
                        frm_Medicin f = new frm_Medicin(dt, med_id, null);
                        f.Owner = this;
                        f.Show(this);
                    }
                    else
                    {
                        string ids = "";
                        // The ids are joined with commas, for example "7,4,15", for the
                        // bulk-update dialog.
                        for (int i = count - 1; i >= 0; i--)
                        {
                            if (ids.Length > 0) ids = ids + ",";
                            ids = ids + dgv.GetRowCellValue(rows[i], "mat_id").ToString();
                        }
                        frm_Medicins_Update f2 = new frm_Medicins_Update(ids);
                        f2.ShowDialog(this);
                        Fill_Dgv();
                        for (int i = 0; i < rows.Length; i++)
                            dgv.SelectRow(rows[i]);
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the movement view for the focused material.
        /// </summary>
        private void men_material_movment_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            int med_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, med_id);
        }

        /// <summary>
        /// Opens the merge dialog for the focused material, subject to the "material_transction"
        /// permission.
        /// </summary>
        private void men_material_merg_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            if (!Program.Has_Prmission("material_transction", true)) return;
            int med_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            frm_Medicin_Merg f = new frm_Medicin_Merg(med_id);
            f.ShowDialog(this);
        }

        /// <summary>
        /// Searches the tree as the user types and highlights the first node whose text contains
        /// the search text, searching each top-level node depth-first in order.
        /// </summary>
        private void txt_catagory_search_TextChanged(object sender, EventArgs e)
        {          
            // Silver text means the hint text is showing, so there is nothing to search.
            if (txt_catagory_search.ForeColor == Color.Silver)
                return;
            if (current_search_node != null)
                current_search_node.BackColor = Color.White;
            if (txt_catagory_search.Text.Trim().Length == 0) return;
            int c = 0;
            while (c < trv_catagory.Nodes.Count)
            {
                TreeNode parentNode = trv_catagory.Nodes[c];
                TreeNode foundNode = FindNode(parentNode, txt_catagory_search.Text);
                if (foundNode != null)
                {
                    foundNode.BackColor = Color.LightGreen;
                    current_search_node = foundNode;
                    trv_catagory.SelectedNode = foundNode;
                    int deptchNode;
                    TreeNode parent_node=foundNode;
                    // The loop runs once per level of the found node and expands each ancestor, so
                    // the match is visible. A level 2 node expands its parent and grandparent.
                    for (deptchNode = 0; deptchNode < foundNode.Level; deptchNode++)
                    {
                        parent_node.Parent.Expand();
                        parent_node = parent_node.Parent;
                    }
                    break;
                }
                c++;
            }
        }
        /// <summary>
        /// Depth-first, case-insensitive substring search: a node that matches is returned before
        /// any of its children are checked. A null node returns null, which lets callers pass
        /// NextNode without checking it.
        /// </summary>
        private TreeNode FindNode(TreeNode node, string searchText)
        {
            TreeNode resultNode = null; ;
            if (node == null)
                return node;

            if (node.Text.ToLower().Contains(searchText.ToLower()))
            {
                resultNode = node;
            }
            else
            {
                foreach (TreeNode childNode in node.Nodes)
                {
                    resultNode = FindNode(childNode, searchText);
                    if (resultNode != null)
                    {
                        break;
                    }
                }
            }
            return resultNode;
        }
        /// <summary>
        /// Clears the hint text and switches to black when the box gains focus.
        /// </summary>
        private void txt_catagory_search_Enter(object sender, EventArgs e)
        {
            if (txt_catagory_search.Text.Equals("ادخل اسم الفهرس"))
            {
                txt_catagory_search.ForeColor = Color.Black;
                txt_catagory_search.Text = string.Empty;
            }
        }

        /// <summary>
        /// Puts the hint text back in silver when the box loses focus empty. TextChanged ignores
        /// that text by its colour.
        /// </summary>
        private void txt_catagory_search_Leave(object sender, EventArgs e)
        {
            if (txt_catagory_search.Text.Trim().Length == 0)
            {
                txt_catagory_search.ForeColor = Color.Silver;
                txt_catagory_search.Text = "ادخل اسم الفهرس";
            }
        }

        /// <summary>
        /// Builds a code/name/price/quantity table from the selected materials and opens the
        /// barcode report on it. Each material is re-read through Material_Get.
        /// </summary>
        private void men_barcode_Click(object sender, EventArgs e)
        {
            DataTable dt_barcod = new DataTable();
            dt_barcod.Columns.Add("code", typeof(string));
            dt_barcod.Columns.Add("name", typeof(string));
            dt_barcod.Columns.Add("price", typeof(string));
            dt_barcod.Columns.Add("quntity", typeof(int));
            int[] rows = dgv.GetSelectedRows();
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                DataRow r = dt_barcod.NewRow();
                int val2;
                int id = int.Parse(dgv.GetRowCellValue(rows[i], "mat_id").ToString());
                MATERIAL m = DAL_MATERIAL.Material_Get(null, null, id, out val2);
                // Commas are removed from the code before printing. The material_name_type setting
                // chooses between the full name (0) and the short name.
                r["code"] = m.mat_code.Replace(",", "");
                if (DAL.DAL_GENERAL.current_settings.material_name_type == 0)
                    r["name"] = m.mat_full_name;
                else
                    r["name"] = m.mat_name;

                // The label count follows the balance: a blank balance gives 1, a positive balance
                // is truncated (7.8 gives 7), and zero or a negative balance gives 1.
                if ((dgv.GetRowCellValue(rows[i], "mat_balance") == DBNull.Value))
                    r["quntity"] = 1;
                else if (decimal.Parse(dgv.GetRowCellValue(rows[i], "mat_balance").ToString()) > (decimal)0.0)
                    r["quntity"] = (int)decimal.Parse(dgv.GetRowCellValue(rows[i], "mat_balance").ToString());
                else
                    r["quntity"] = 1;
                // The price level comes from the element at index 10 of the comma-separated
                // barcode_option setting. Values 0 to 3 pick mat_price1 to mat_price4. Any other
                // value leaves the price cell empty.
                int option = int.Parse(Program.local_Setting_get("barcode_option").Split(',')[10]);
                if (option == 0)
                    r["price"] = m.mat_price1.ToString();
                else if (option == 1)
                    r["price"] = m.mat_price2.ToString();
                else if (option == 2)
                    r["price"] = m.mat_price3.ToString();
                else if (option == 3)
                    r["price"] = m.mat_price4.ToString();
                dt_barcod.Rows.Add(r);
            }

            reportview_barcod_customize f = new reportview_barcod_customize(dt_barcod, "barcode");
            f.ShowDialog(this);
        }

        /// <summary>
        /// The down arrow (key code 40) moves focus into the tree and onto the last match. Enter
        /// continues the search to the next match after the current one, and reports when nothing
        /// further matches.
        /// </summary>
        private void txt_catagory_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 40)
            {
                trv_catagory.Focus();
                if (current_search_node != null)
                    trv_catagory.SelectedNode = current_search_node;
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (current_search_node == null) return;
                current_search_node.BackColor = Color.White;
                TreeNode parentNode = current_search_node;
                // A node built with new TreeNode() keeps ImageIndex -1, while loaded nodes use 0
                // or 1. Such a node searches its later siblings. Any other node searches its own
                // children.
                if (parentNode.ImageIndex == -1)
                    while (parentNode != null)
                    {
                        parentNode = parentNode.NextNode;
                        TreeNode foundNode = FindNode(parentNode, txt_catagory_search.Text);
                        if (foundNode != null)
                        {
                            foundNode.BackColor = Color.LightGreen;
                            current_search_node = foundNode;
                            trv_catagory.SelectedNode = foundNode;
                            int deptchNode;
                           TreeNode parent_node = foundNode;
                            for (deptchNode = 0; deptchNode < foundNode.Level; deptchNode++)
                            {
                                parent_node.Parent.Expand();
                                parent_node = parent_node.Parent;
                            }
                            return;
                        }

                    }
                else
                {
                    foreach (TreeNode childNode in parentNode.Nodes)
                    {
                        TreeNode foundNode = FindNode(childNode, txt_catagory_search.Text);
                        if (foundNode != null)
                        {
                            foundNode.BackColor = Color.LightGreen;
                            current_search_node = foundNode;
                            trv_catagory.SelectedNode = foundNode;
                            int deptchNode;
                            TreeNode parent_node = foundNode;
                            for (deptchNode = 0; deptchNode < foundNode.Level; deptchNode++)
                            {
                                parent_node.Parent.Expand();
                                parent_node= parent_node.Parent;
                            }
                            return;
                        }
                    }
                }
                // For a match at depth 2 or more, the search moves up to the parent and scans the
                // parent's later siblings. The inner scan ends with parentNode null, so the outer
                // loop stops after that one level.
                parentNode = current_search_node;
                if (parentNode.Parent != null)
                    while (parentNode.Parent.Level != 0)
                    {
                        parentNode = parentNode.Parent;
                        while (parentNode != null)
                        {
                            parentNode = parentNode.NextNode;
                            TreeNode foundNode = FindNode(parentNode, txt_catagory_search.Text);
                            if (foundNode != null)
                            {
                                foundNode.BackColor = Color.LightGreen;
                                current_search_node = foundNode;
                                trv_catagory.SelectedNode = foundNode;
                                int deptchNode;
                                TreeNode parent_node = foundNode;
                                for (deptchNode = 0; deptchNode < foundNode.Level; deptchNode++)
                                {
                                    parent_node.Parent.Expand();
                                    parent_node = parent_node.Parent;
                                }
                                return;
                            }

                        }
                        if (parentNode == null) break;
                    }
                // The last step resumes from the top-level node after the one containing the
                // current match, using the form-level counter c.
                TreeNode top_node = current_search_node;
                while (top_node.Parent != null) top_node = top_node.Parent;
                c = top_node.Index;
                c++;
                while (c < trv_catagory.Nodes.Count)
                {
                    parentNode = trv_catagory.Nodes[c];
                    TreeNode foundNode = FindNode(parentNode, txt_catagory_search.Text);
                    if (foundNode != null)
                    {
                        foundNode.BackColor = Color.LightGreen;
                        current_search_node = foundNode;
                        trv_catagory.SelectedNode = foundNode;
                        int deptchNode;
                        TreeNode parent_node = foundNode;
                        for (deptchNode = 0; deptchNode < foundNode.Level; deptchNode++)
                        {
                            parent_node.Parent.Expand();
                            parent_node = parent_node.Parent;
                        }
                        return;
                    }
                    c++;
                }
                Program.Message_Error(this, "لا يوجد نتائج أخرى");
            }

           
        }

        /// <summary>
        /// Styles cells as they are drawn: balance columns get a blue tint and bold centred text,
        /// negative numbers turn dark red, edited cells turn yellow, and a stored row colour
        /// replaces the background.
        /// </summary>
        private void dgv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "mat_balance_unit1" || e.Column.FieldName == "mat_balance")
            {
                e.Appearance.BackColor = Color.FromArgb(235, 243, 250);
                e.Appearance.ForeColor = Color.FromArgb(25, 75, 125);
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            // Any cell whose text parses as a negative decimal is painted dark red, whatever its
            // column.
            if (e.CellValue != null)
            {
                decimal bal;
                if (decimal.TryParse(e.CellValue.ToString(), out bal))
                    if (bal < (decimal)0.0)
                        e.Appearance.ForeColor = Color.DarkRed;
            }
            // DBNull.ToString() gives an empty string, so rows that were never edited match
            // nothing.
            string updated = dgv.GetRowCellValue(e.RowHandle, "updated").ToString();
            if (updated.Contains(e.Column.Name))
                e.Appearance.BackColor = Color.Yellow;

            // The color field holds an ARGB integer. It is checked last, so it overrides the
            // yellow edit marker.
            if (dgv.GetRowCellValue(e.RowHandle, "color") != DBNull.Value)
            {
                e.Appearance.BackColor = Color.FromArgb(int.Parse(dgv.GetRowCellValue(e.RowHandle, "color").ToString()));

            }
        }

        /// <summary>
        /// Double-click opens the material card only when exactly one row is selected.
        /// </summary>
        private void grd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            if (dgv.GetSelectedRows().Length > 1) return;
            men_material_edit_Click(null, null);
        }

        /// <summary>
        /// Writes an in-grid edit of the focused material straight to the MATERIAL table. On
        /// success it records the column in "updated"; on failure it restores the old value and
        /// shows a message.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only edits made through an open in-place editor are saved. Values set in code, such
            // as checkBox1 filling mat_chk, stop here.
            if (dgv.ActiveEditor == null) return;
            string column_name = e.Column.Name;
            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            if (e.Value == dgv.ActiveEditor.OldEditValue) return;
            if (column_name.Equals("mat_status"))
            {
                string sql = "";
                // The status checkbox writes 1 or 0 and resets sync to 0.
                bool chk = bool.Parse(e.Value.ToString());
                if (chk)
                    sql = "UPDATE MATERIAL SET  mat_status=1,sync=0 where mat_id=" + mat_id.ToString();
                else
                    sql = "UPDATE MATERIAL SET  mat_status=0,sync=0 where mat_id=" + mat_id.ToString();
                if (DAL_GENERAL.one_op(sql))
                {
                    string s = dgv.GetRowCellValue(dgv.FocusedRowHandle, "updated").ToString();
                    s = s + "," + column_name;
                    dgv.SetRowCellValue(e.RowHandle, "updated", s);
                }
                else
                {
                    dgv.SetFocusedValue(dgv.ActiveEditor.OldEditValue);
                    MessageBox.Show("لم يتم التعديل");
                }
            }
            // The grid column's Name is put directly into the SQL, so each grid column listed here
            // must have the same name as its MATERIAL column.
            if (column_name.Equals("mat_english") || column_name.Equals("mat_name") || column_name.Equals("mat_print") || column_name.Equals("mat_number") || column_name.Equals("mat_unit1") || column_name.Equals("mat_unit2") || column_name.Equals("mat_english") || column_name.Equals("mat_note") || column_name.Equals("mat_print"))
            {
                if (column_name.Equals("mat_number"))
                {
                    // The material number must parse as an integer. If not, the old value is
                    // restored and nothing is written.
                    try
                    {
                        int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_number").ToString());
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("رقم المادة لا يمكن ان حوي رموز", "خطأ ادخال", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dgv.SetFocusedValue(dgv.ActiveEditor.OldEditValue);
                        return;
                    }
                }
                string value = dgv.GetRowCellValue(dgv.FocusedRowHandle, column_name).ToString();
                // Single quotes are doubled so text containing an apostrophe stays inside the SQL
                // string literal.
                if (DAL_GENERAL.one_op("UPDATE MATERIAL SET " + column_name + "='" + value.Replace("'", "''") + "' where mat_id=" + mat_id.ToString()))
                {
                    string s = dgv.GetRowCellValue(dgv.FocusedRowHandle, "updated").ToString();
                    s = s + "," + column_name;
                    dgv.SetRowCellValue(e.RowHandle, "updated", s);
                }
                else
                {
                    dgv.SetFocusedValue(dgv.ActiveEditor.OldEditValue);
                    MessageBox.Show("لا يمكن تعديل رقم المادة لانه مكرر", "خطأ ادخال", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (column_name.Equals("mat_price1") || column_name.Equals("mat_price2") || column_name.Equals("mat_price3") || column_name.Equals("mat_price4") || column_name.Equals("mat_unit2_price1") || column_name.Equals("mat_unit2_price2") || column_name.Equals("mat_unit2_price3") || column_name.Equals("mat_unit2_price4") || column_name.Equals("mat_unit2_num") || column_name.Equals("mat_discount1") || column_name.Equals("mat_discount2") || column_name.Equals("mat_discount3") || column_name.Equals("mat_extra1") || column_name.Equals("mat_extra2") || column_name.Equals("mat_extra3") || column_name.Equals("mat_tax"))
            {
                string sql = "";
                // Clearing a numeric cell stores NULL. Any other value must parse as a decimal
                // before it is written.
                if (e.Value.ToString().Length == 0)
                    sql = "UPDATE MATERIAL SET " + column_name + "=null where mat_id=" + mat_id.ToString();
                else
                {
                    decimal value = decimal.Parse(e.Value.ToString());
                    sql = "UPDATE MATERIAL SET " + column_name + "=" + value.ToString() + " where mat_id=" + mat_id.ToString();
                }
                if (DAL_GENERAL.one_op(sql))
                {
                    string s = dgv.GetRowCellValue(dgv.FocusedRowHandle, "updated").ToString();
                    s = s + "," + column_name;
                    dgv.SetRowCellValue(e.RowHandle, "updated", s);
                }
                else
                {
                    dgv.SetFocusedValue(dgv.ActiveEditor.OldEditValue);
                    MessageBox.Show("لم يتم التعديل");
                }
            }
        }

        /// <summary>
        /// Category waiting to be pasted by men_category_past_Click. The category context menu
        /// enables paste while this field is set.
        /// </summary>
        TreeNode cuting_node = null;
        /// <summary>
        /// Remembers the selected category for a later paste and puts its text in the paste
        /// command's caption. Nothing changes in the database until paste runs.
        /// </summary>
        private void men_category_cut_Click(object sender, EventArgs e)
        {
            TreeNode cuur_node = trv_catagory.SelectedNode;
            if (cuur_node == null)
            {
                Program.Message_Error(this, "حدد الفهرس من فضلك");
                return;
            }
            men_category_past.Text = " لصق " + cuur_node.Text + " هنا";
            men_category_past.Enabled = true;
            cuting_node = cuur_node;
        }

        /// <summary>
        /// Moves the remembered category under the selected one, using the same renumbering as a
        /// drag-and-drop move. On success it clears the pending node and resets the caption.
        /// </summary>
        private void men_category_past_Click(object sender, EventArgs e)
        {
            TreeNode inside_node = trv_catagory.SelectedNode;
            // Pasting a category onto itself does nothing. A subcategory is refused as a target,
            // so the depth stays at two levels.
            if (inside_node == cuting_node) return;
            if (inside_node.Level == 1)
            {
                Program.Message_Error(this, "لا يمكن نقل الفهرس الى مجموعة فرعية");
                return;
            }
            int into = 0;
            string num = "";
            int final_parent = int.Parse(cuting_node.Name);
            if (inside_node.Name.Equals("-1"))
            {
                into = 0;
                num = DAL_MATERIAL.Generate_New_Number(0);
            }
            else
            {
                into = int.Parse(inside_node.Name);
                num = DAL_MATERIAL.Generate_New_Number(into);
            }
            // The children are listed before the parent moves, then numbered with two-digit
            // suffixes: under number "03" they become "0301", "0302" and so on.
            DataTable dt = DAL_GENERAL.select("select mat_id from material where parent_id=" + final_parent.ToString());
            if (DAL_GENERAL.one_op("update material set parent_id=" + into.ToString() + ",mat_number='" + num + "' where mat_id=" + final_parent.ToString()))
            {
                int count = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    string number = num;
                    if (count < 10)
                        number = num + "0" + count.ToString();
                    else
                        number = num + count.ToString();

                    DAL_GENERAL.one_op("update material set mat_number='" + number + "' where mat_id=" + dr["mat_id"].ToString());
                    count++;
                }
                cuting_node.Remove();
                cuting_node.Text = num + " " + DAL_GENERAL.select("select mat_name from material where mat_id=" + final_parent.ToString()).Rows[0][0].ToString();
                if (inside_node.Name.Equals("-1"))
                {
                    trv_catagory.Nodes.Add(cuting_node);
                }
                else
                    inside_node.Nodes.Add(cuting_node);
                cuting_node = null;
                men_category_past.Text = "لصق";
            }
            inside_node.Expand();
        }

        /// <summary>
        /// Keeps the header checkbox aligned with the check column after a column moves. The same
        /// calculation runs when a column width changes.
        /// </summary>
        private void dgv_ColumnPositionChanged(object sender, EventArgs e)
        {
            GridViewInfo vi = (GridViewInfo)dgv.GetViewInfo();
            GridCellInfo cell = vi.GetGridCellInfo(dgv.FocusedRowHandle, colmat_chk);
            if (cell != null)
            {
                Rectangle r = cell.CellValueRect;
                checkBox1.Location = new Point(grd.Location.X+ r.Left+colmat_chk.Width-15, grd.Location.Y+ 3);
                checkBox1.BringToFront();
            }
        }
        private void dgv_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            GridViewInfo vi = (GridViewInfo)dgv.GetViewInfo();
            GridCellInfo cell = vi.GetGridCellInfo(dgv.FocusedRowHandle, colmat_chk);
            if (cell != null)
            {
                Rectangle r = cell.CellValueRect;
                checkBox1.Location = new Point(grd.Location.X + r.Left + colmat_chk.Width-15, grd.Location.Y + 3);
                checkBox1.BringToFront();
            }
        }

        /// <summary>
        /// Sets the check column of every visible row to the header checkbox state. Saving happens
        /// only when the form closes.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            for(int row = 0; row < dgv.RowCount; row++)
            {
                dgv.SetRowCellValue(row, colmat_chk, checkBox1.Checked);
            }
        }

        /// <summary>
        /// Runs once after load: it disables itself and places the header checkbox over the middle
        /// of the check column. If the grid has no cell for that column, the checkbox is hidden.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            GridViewInfo vi = (GridViewInfo)dgv.GetViewInfo();
            GridCellInfo cell = vi.GetGridCellInfo(dgv.FocusedRowHandle, colmat_chk);
            if (cell != null)
            {
                checkBox1.Visible = colmat_chk.Visible;
                Rectangle r = cell.CellValueRect;
                checkBox1.Location = new Point(grd.Location.X + r.Left + colmat_chk.Width / 2 - 7, grd.Location.Y + 3);
                checkBox1.BringToFront();
            }
            else
                checkBox1.Visible = false;

        }
        /// <summary>
        /// After the modal import dialog closes, the filter is reset to all materials and both the
        /// tree and the grid are rebuilt.
        /// </summary>
        private void import_Click()
        {
            frm_material_import f = new frm_material_import();
            f.ShowDialog(this);
            p1 = -1; p2 = -1;
            Fill_Tree();
            Fill_Dgv();
        }

        /// <summary>
        /// Rebuilds only the tree. The grid keeps its current filter.
        /// </summary>
        private void Men_parent_refresh_Click(object sender, EventArgs e)
        {
            Fill_Tree();
        }

        /// <summary>
        /// Lets the user pick a row colour for the focused material. COLOR -1 means no choice was
        /// made, 0 clears the stored colour, and any other value is saved as an ARGB integer and
        /// shown at once through the color field.
        /// </summary>
        private void men_color_Click(object sender, EventArgs e)
        {
            FReport.frm_color f = new FReport.frm_color();
            f.ShowDialog(this);
            if (f.COLOR== -1) return;

            int mat_id = (int)dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id");
            string sql = "";
            if (f.COLOR == 0)
                sql = "Update MATERIAL set color=NULL where MAT_ID=" + mat_id.ToString();
            else
                sql = "Update MATERIAL set color=" + f.COLOR.ToString() + " where MAT_ID=" + mat_id.ToString();

            if (DAL.DAL_GENERAL.one_op(sql))
            {
                dgv.SetRowCellValue(dgv.FocusedRowHandle, "color", f.COLOR);
            }
        }

        /// <summary>
        /// Saves the form position and splitter. When the check column is in use, it also writes
        /// the checked state of the loaded materials back to MATERIAL.
        /// </summary>
        private void frm_Material_Tree_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.form_Location_Save(this);
            Program.local_setting_Save("material_spliter", splitContainer1.SplitterDistance.ToString());
            if(colmat_chk.Visible)
            {
                // Starting the id list with -1 keeps the IN list non-empty, so the update stays
                // valid when no row is checked.
                string ids = "-1";
                dt_materials.AcceptChanges();
                for(int i = 0; i < dt_materials.Rows.Count; i++)
                {
                    if (bool.Parse(dt_materials.Rows[i]["mat_chk"].ToString()))
                        ids += "," + dt_materials.Rows[i]["mat_id"].ToString();
                }
                // Every mat_chk in the table is reset first, then only rows checked in the loaded
                // grid are set to 1.
                DAL_GENERAL.one_op("update material set mat_chk=0");
                DAL_GENERAL.one_op("update material set mat_chk=1 where mat_id in(" + ids + ")");
            }
        }

        /// <summary>
        /// Opens the related-materials dialog for the focused material, provided a data row with a
        /// mat_id is focused.
        /// </summary>
        private void men_note_like_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle == -1) return;
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") == DBNull.Value) return;
            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            frm_material_ilike f = new frm_material_ilike(id);
            f.ShowDialog(this);
        }

        /// <summary>
        /// Prefixes the number with U+200E (left-to-right mark), so a number displays in
        /// left-to-right order inside right-to-left text.
        /// </summary>
        private void dgv_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName=="mat_number"&&e.Value!=null)
            {
                string str = e.Value.ToString();
                e.DisplayText = "\u200E" + str;
            }
            
        }

        /// <summary>
        /// Sets mat_status to 1 for the selected category and for every row whose parent_id is that
        /// category. sync is left unchanged.
        /// </summary>
        private void متاحToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode cuur_node = trv_catagory.SelectedNode;
            if (cuur_node == null)
            {
                Program.Message_Error(this, "حدد الفهرس من فضلك");
                return;
            }
            int id = int.Parse(cuur_node.Name);
            if (DAL_GENERAL.one_op("update material set mat_status=1 where mat_id=" + id.ToString()+ " or  parent_id=" + id.ToString()))
                Program.main_form_refernce.frm_message.show(this, "تم تغيير حالة الفهرس ");
        }

        /// <summary>
        /// Sets mat_status to 0 and sync to 0 for the selected category and every row whose
        /// parent_id is that category.
        /// </summary>
        private void غيرمتاحToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode cuur_node = trv_catagory.SelectedNode;
            if (cuur_node == null)
            {
                Program.Message_Error(this, "حدد الفهرس من فضلك");
                return;
            }
            int id = int.Parse(cuur_node.Name);
            if (DAL_GENERAL.one_op("update material set mat_status=0,sync=0 where mat_id=" + id.ToString() + " or  parent_id=" + id.ToString()))
                Program.main_form_refernce.frm_message.show(this, "تم تغيير حالة الفهرس ");
        }

        /// <summary>
        /// Clears both status check marks, then ticks the one that matches the selected category's
        /// stored mat_status. Nothing is ticked when no category is selected or no row is found.
        /// </summary>
        private void men_beta_DropDownOpened(object sender, EventArgs e)
        {
            men_category_on.Checked = false;
            men_category_off.Checked = false;

            TreeNode node = trv_catagory.SelectedNode;
            if (node == null) return;
            DataTable dt_status = DAL_GENERAL.select("select mat_status from material where mat_id=" + int.Parse(node.Name).ToString());
            if (dt_status.Rows.Count == 0) return;
            DataRow dt = dt_status.Rows[0];
            bool o = bool.Parse(dt[0].ToString());
            if (o)
                men_category_on.Checked = true;
            else
                men_category_off.Checked = true;

        }
    }
}
