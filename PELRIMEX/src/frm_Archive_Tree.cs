/*
 * Shows a two-pane archive browser. The left tree holds folders, which are rows of the documents
 * table with doc_kind=0, nested by parent_id, with 0 marking the top level. The right list holds
 * the non-folder documents of the selected folder. Load builds the tree once from dt_accounts.
 * Selecting a node stores its id in parent_id and calls Fill_List, so programmatic selections made
 * by the search also refresh the list. Tree handlers rename folders with validation, move them by
 * drag and drop, and delete empty ones, writing each change through the DAL before touching the
 * tree. current_search_node and c hold the state of the name search across key presses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Archive_Tree : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Node last highlighted in light green by the folder search; TextChanged resets its back
        /// colour and the Enter key continues searching from it.
        /// </summary>
        TreeNode current_search_node = null;
        /// <summary>
        /// Node marked with image 1 by double-click or Return; the previously marked node is set
        /// back to image 0 when another is marked.
        /// </summary>
        TreeNode current_select_node = null;
        /// <summary>
        /// Id of the folder whose documents Fill_List shows; -1 until a node is selected, then the
        /// parsed Name of the selected node.
        /// </summary>
        int parent_id = -1;
        /// <summary>
        /// Root index used by the last stage of the Enter-key search; it starts at -1 so the first
        /// increment gives root 0, and it is advanced before each stage and after each root
        /// searched.
        /// </summary>
        int c = -1;
        /// <summary>
        /// Folder rows (doc_id, doc_name, parent_id) loaded by Fill_Tree and filtered repeatedly by
        /// PopulateTreeView_methode while the tree is built.
        /// </summary>
        System.Data.DataTable dt_accounts = new System.Data.DataTable();
        TreeNode[] treeArray = new TreeNode[0];
        /// <summary>
        /// Restores the window position and the splitter distance, shows the design button only
        /// with the manage_setting permission, and writes a log row for the opening.
        /// </summary>
        public frm_Archive_Tree()
        {
            InitializeComponent();
            Program.form_Location_set(this);
            btn_desgin.Visible = Program.Has_Prmission("manage_setting", false);
            // int.Parse throws a FormatException unless the stored material_spliter setting is an
            // integer; FormClosed writes it back under the same key.
            splitContainer1.SplitterDistance = int.Parse(Program.local_Setting_get("material_spliter"));
            MODEL.LOGS newLog = new MODEL.LOGS();
            newLog.LOG_ACTION = "فتح";
            newLog.LOG_KIND = "دليل المواد";
            newLog.LOG_NOTES = "";
            DAL.DAL_LOGS.LOG_ADD(newLog);
        }

        /// <summary>
        /// The tree is filled before focus is given to it, so the keyboard handlers act on loaded
        /// nodes.
        /// </summary>
        private void frm_Medicin_Load(object sender, EventArgs e)
        {
            Fill_Tree();
            trv_catagory.Focus();
        }

        /// <summary>
        /// Saves position and splitter distance, the values the constructor reads on the next
        /// opening, before the form is disposed.
        /// </summary>
        private void frm_Medicin_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);
            Program.local_setting_Save("material_spliter", splitContainer1.SplitterDistance.ToString());
            this.Dispose();

        }

        /// <summary>
        /// Builds the whole folder tree from one query. Each node's Name is the doc_id as a string
        /// and its Text is doc_name, and every other handler parses Name back to an int. Top-level
        /// nodes are rows with parent_id=0, sorted by name, and each is filled recursively before
        /// the array is added to the tree.
        /// </summary>
        private void Fill_Tree()
        {
            dt_accounts.Rows.Clear();
            dt_accounts = DAL.DAL_GENERAL.select("select doc_id,doc_name,parent_id from documents where doc_kind=0");

            // DataTable.Select takes a filter and a sort expression and returns the matching rows
            // without running a new query.
            DataRow[] drTopLevel = dt_accounts.Select("parent_id=0", "doc_name");
            treeArray = new TreeNode[drTopLevel.Length];
            for (int intCounter = 0; intCounter < drTopLevel.Length; intCounter++)
            {
                string strTitle = drTopLevel[intCounter]["DOC_ID"].ToString();
                string strText = drTopLevel[intCounter]["DOC_NAME"].ToString();
                TreeNode newNode = new TreeNode(strText, 0, 0);
                newNode.Name = strTitle;
                treeArray[intCounter] = newNode;
                // The (int) cast unboxes the value, so it requires DOC_ID to be an Int32 column;
                // the recursive call below uses Convert.ToInt32 instead.
                PopulateTreeView_methode(treeArray[intCounter].Nodes, (int)drTopLevel[intCounter]["DOC_ID"]);
            }
            trv_catagory.Nodes.AddRange(treeArray);
        }

        /// <summary>
        /// Depth-first fill. It adds the rows whose PARENT_ID equals parentID, sorted by name and
        /// keyed by doc_id with image 1, then recurses into each. Example: rows (5,"A",0),
        /// (7,"B",5), (9,"C",7) give A at the root, B under A and C under B. A row whose parent_id
        /// matches no loaded row is never reached.
        /// </summary>
        protected void PopulateTreeView_methode(TreeNodeCollection parentNode, int parentID)
        {
            DataRow[] drChildNodes = dt_accounts.Select("PARENT_ID=" + parentID.ToString(), "DOC_NAME");
            for (int intCounter = 0; intCounter < drChildNodes.Length; intCounter++)
            {
                string strTitle = drChildNodes[intCounter]["DOC_ID"].ToString();
                string strText = drChildNodes[intCounter]["DOC_NAME"].ToString();
                TreeNodeCollection newChildNode = parentNode.Add(strTitle, strText, 1, 1).Nodes;
                PopulateTreeView_methode(newChildNode, Convert.ToInt32(drChildNodes[intCounter]["DOC_ID"]));
            }
        }

        #region Category_methodes
        /// <summary>
        /// Moves the image-1 marker to the selected node and expands it. It reads SelectedNode
        /// rather than the event arguments, which is why KeyDown can call it with null arguments.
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
        }

        /// <summary>
        /// Acts only when a node is selected: Return behaves like a double-click, F2 starts a label
        /// edit and Space toggles expansion.
        /// </summary>
        private void trv_catagory_KeyDown(object sender, KeyEventArgs e)
        {
            if (trv_catagory.SelectedNode != null)
                switch (e.KeyCode)
                {
                    case Keys.Return:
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
        /// Checks a new folder name before it is accepted. An empty name and any character not
        /// allowed in Windows file names are rejected. Otherwise DAL_MATERIAL.Material_Name_Exisit
        /// checks for a duplicate, and setting e.Cancel keeps the edit from being applied.
        /// </summary>
        private void trv_catagory_ValidateLabelEdit(object sender, TreeEx.ValidateLabelEditEventArgs e)
        {
            if (e.Label.Trim() == "")
            {
                Program.Message_Error(this, "أدخل اسم المجموعة");
                e.Cancel = true;
            }
            else if (e.Label.IndexOfAny(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) != -1)
            {
                Program.Message_Error(this, "لا يمكن للاسم ان يحوي الرموز التالية:\n \\ / : * ? \" < > |");
                e.Cancel = true;
            }
            else
            {

                // Only a level-1 node, a direct child of a root, passes its parent's id; nodes at
                // every other level pass 0.
                int parentId = 0;
                if (trv_catagory.SelectedNode.Level == 1)
                {
                    parentId = int.Parse(trv_catagory.SelectedNode.Parent.Name);
                }
                // The name checked is the label with the text of DAL_GENERAL.get_num's result
                // removed, then trimmed; the node's own id is passed along with the parent id.
                if (DAL.DAL_MATERIAL.Material_Name_Exisit(e.Label.Replace(DAL.DAL_GENERAL.get_num(e.Label).ToString(), "").Trim(), int.Parse(trv_catagory.SelectedNode.Name), parentId) == true)
                {
                    Program.Message_Error(this, "خطأ ادخال: يوجد مجلد أخر بنفس الاسم");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Saves an accepted rename. e.Label is null when the edit ended without a new label, and
        /// then nothing is written. The document row is loaded by the edited node's id, renamed and
        /// updated. The node's text changes only after a successful update.
        /// </summary>
        private void trv_catagory_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {

            TreeNode currentNode = trv_catagory.SelectedNode;
            if (e.Label == null) return;
            MODEL.DOCUMENT doc = DAL.DAL_DOCUMENT.DOCUMENT_GET_BY_ID(int.Parse(e.Node.Name));
            doc.DOC_NAME = e.Label;
            if (DAL.DAL_DOCUMENT.DOCUMENT_UPDATE(doc))
            {
                currentNode.Text = e.Label;
            }
            else
            {
                // CancelEdit makes the tree keep the previous label, matching the unchanged
                // database row.
                e.CancelEdit = true;
                Program.Message_Error(this, "لم يتم تعديل الاسم لوجود مجلد اخر بنفس الاسم");
            }

        }

        /// <summary>
        /// Moves a folder to a new parent when a node is dropped with the Move effect. A drop on
        /// itself, on one of its own descendants, or outside any node is ignored. A target at level
        /// 1 is refused with a message, and the user must confirm. The database is updated before
        /// the node is moved in the tree.
        /// </summary>
        private void trv_catagory_DragDrop(object sender, DragEventArgs e)
        {
            // DragEventArgs gives screen coordinates, so they are converted to the tree's client
            // coordinates before the hit test.
            Point targetPoint = trv_catagory.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = trv_catagory.GetNodeAt(targetPoint);
            TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));


            // Confirm that the node at the drop location is not 
            // the dragged node and that target node isn't null
            // (for example if you drag outside the control)
            if (targetNode != null && !draggedNode.Equals(targetNode) && !ContainsNode(draggedNode, targetNode))
            {
                if (e.Effect == DragDropEffects.Move)
                {
                    if (targetNode.Level == 1)
                    {
                        Program.Message_Error(this, "لا يمكن نقل المجموعة الى مجموعة فرعية");
                        return;
                    }
                    if (!Program.Message_Quesion(this, "هل تريد بالفعل نقل المجموعة " + draggedNode.Text + "\n إلى المجموعة :" + targetNode.Text))
                        return;

                    // A target named "-1" means the top level, which Fill_Tree stores as parent_id
                    // 0.
                    int parent = 0;
                    if (!targetNode.Name.Equals("-1"))
                        parent = int.Parse(targetNode.Name);
                    // Only the folder's documents row takes the new parent. Its subfolders and
                    // documents keep their parent_id, so they move with it.
                    bool isadded = DAL.DAL_GENERAL.one_op("update documents set parent_id=@parm1 where doc_id=@parm2", parent, int.Parse(draggedNode.Name));

                    // On a failed update the tree is left unchanged, so it still matches the
                    // database.
                    if (isadded == true)
                    {
                        Program.Message_information(this, "تم نقل المجموعة");
                        // A TreeNode can belong to only one collection, so it must be removed
                        // before being added again; adding a node that is still attached throws.
                        draggedNode.Remove();
                        if (targetNode.Name.Equals("-1"))
                            trv_catagory.Nodes.Add(draggedNode);
                        else
                            targetNode.Nodes.Add(draggedNode);

                    }

                }

                // Runs for Copy drops too, so a right-button drop only expands the target.
                targetNode.Expand();
            }
        }

        /// <summary>
        /// Selects the node under the cursor during a drag as visual feedback. Setting SelectedNode
        /// raises AfterSelect, so the document list follows the hovered folder.
        /// </summary>
        private void trv_catagory_DragOver(object sender, DragEventArgs e)
        {
            Point targetPoint = trv_catagory.PointToClient(new Point(e.X, e.Y));
            trv_catagory.SelectedNode = trv_catagory.GetNodeAt(targetPoint);
        }

        private void trv_catagory_DragEnter(object sender, DragEventArgs e)
        {
            // DragEnter accepts a tree node with whatever the source allowed, and other data (a file)
            // not at all. A right-button drag offers only Copy, and DragDrop acts only on Move, so a
            // Copy drop just expands the target.
            e.Effect = e.Data.GetDataPresent(typeof(TreeNode)) ? e.AllowedEffect : DragDropEffects.None;
        }

        /// <summary>
        /// Starts a drag whose data is the TreeNode itself, which is the type DragEnter checks for.
        /// The left button offers Move and the right button offers Copy.
        /// </summary>
        private void trv_catagory_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.DoDragDrop(e.Item, DragDropEffects.Move);
            }
            else if (e.Button == MouseButtons.Right)
            {
                this.DoDragDrop(e.Item, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Returns true when node1 is an ancestor of node2, walking up node2's parents until a root
        /// is passed. Example: for A&gt;B&gt;C, ContainsNode(A, C) checks C.Parent=B, then recurses
        /// to ContainsNode(A, B), where B.Parent=A gives true.
        /// </summary>
        private bool ContainsNode(TreeNode node1, TreeNode node2)
        {
            // This method checks to see if parent node contains the dropped node 
            // as it's child node.
            if (node2.Parent == null) return false;
            if (node2.Parent.Equals(node1)) return true;

            return ContainsNode(node1, node2.Parent);
        }

        /// <summary>
        /// Enables rename and delete only for a selected node whose id is not -1. int.Parse on Name
        /// requires every node name to be numeric.
        /// </summary>
        private void contx_category_Opening(object sender, CancelEventArgs e)
        {
            if (trv_catagory.SelectedNode == null)
            {
                men_category_delete.Enabled = false;
                men_category_edit.Enabled = false;
            }
            else
                if (int.Parse(trv_catagory.SelectedNode.Name) == -1)
            {
                men_category_edit.Enabled = false;
                men_category_delete.Enabled = false;
                men_category_delete.Enabled = false;
            }
            else
            {
                men_category_edit.Enabled = true;
                men_category_delete.Enabled = true;
            }
        }

        private void men_New_Folder_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts editing the selected node's label; ValidateLabelEdit and AfterLabelEdit then
        /// decide whether the new name is kept.
        /// </summary>
        private void men_category_edit_Click(object sender, EventArgs e)
        {
            trv_catagory.BeginEdit();
        }

        /// <summary>
        /// Deletes a folder only if it is empty, after confirmation, and removes the node only
        /// after the database delete succeeds.
        /// </summary>
        private void men_category_delete_Click(object sender, EventArgs e)
        {
            if (trv_catagory.SelectedNode.Nodes == null) return;

            int selectid = int.Parse(trv_catagory.SelectedNode.Name);
            // Any row whose parent_id is this folder, whether a subfolder or a document, blocks
            // the delete.
            if (DAL.DAL_GENERAL.select("select DOC_id from DOCUMENTS where parent_id=" + selectid.ToString()).Rows.Count > 0)
            {
                Program.Message_Error(this, "لا يمكن حذف المجلد لوجود مجلدات فرعية او مستندات مرتبطة بها");
                return;
            }
            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف المجدل"))
                return;

            if (DAL.DAL_DOCUMENT.DOCUMENT_DELETE(selectid))
            {
                trv_catagory.SelectedNode.Remove();
            }
        }

        #endregion
        #region Exams_Methodes
        /// <summary>
        /// While the text box is silver it is showing placeholder text, so that text is not treated
        /// as a search.
        /// </summary>
        private void txt_search_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_search.ForeColor == Color.Silver)
                return;
        }
        /// <summary>
        /// Clears the placeholder and turns the text black. TextChanged is detached while the text
        /// is emptied, so clearing does not count as user input.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e)
        {
            if (txt_search.Text.Equals("ادخل اسم المادة"))
            {
                txt_search.ForeColor = Color.Black;
                txt_search.TextChanged -= txt_search_name_TextChanged;
                txt_search.Text = string.Empty;
                txt_search.TextChanged += txt_search_name_TextChanged;
            }
        }

        /// <summary>
        /// Puts the silver placeholder back when the box is left blank.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
            if (txt_search.Text.Trim().Length == 0)
            {
                txt_search.ForeColor = Color.Silver;
                txt_search.Text = "ادخل اسم المادة";
            }
        }

        #endregion

        /// <summary>
        /// Live folder search. It removes the previous highlight and then searches the roots in
        /// order with FindNode. The first match is highlighted, selected and made visible. The
        /// silver check makes placeholder text set by Leave count as no input.
        /// </summary>
        private void txt_catagory_search_TextChanged(object sender, EventArgs e)
        {
            if (txt_catagory_search.ForeColor == Color.Silver) return;

            //// Clear any previous search results
            if (current_search_node != null)
                current_search_node.BackColor = Color.White;

            // If no search text, just return
            if (txt_catagory_search.Text.Trim().Length == 0)
                return;

            // Iterate through all root nodes
            for (int i = 0; i < trv_catagory.Nodes.Count; i++)
            {
                TreeNode rootNode = trv_catagory.Nodes[i];
                // Recursively search from this root node
                TreeNode matchedNode = FindNode(rootNode, txt_catagory_search.Text);
                if (matchedNode != null)
                {
                    matchedNode.BackColor = Color.LightGreen;
                    current_search_node = matchedNode;
                    // Selecting the match raises AfterSelect, so the document list switches to the
                    // matched folder.
                    trv_catagory.SelectedNode = matchedNode;
                    //Expand the node
                    TreeNode tmpNode = matchedNode;
                    // Runs Level times, expanding each ancestor up to the root; for a node at
                    // level 2 it expands its parent and its grandparent.
                    for (int tmpCounter = 0; tmpCounter < matchedNode.Level; tmpCounter++)
                    {
                        tmpNode.Parent.Expand();
                        tmpNode = tmpNode.Parent;
                    }
                    return; // Exit after first match
                }
            }
        }

        /// <summary>
        /// Pre-order, case-insensitive substring search. A node that matches is returned before its
        /// children are searched. Otherwise the first matching descendant in child order is
        /// returned, or null if none matches. A null node returns null, which the Enter-key search
        /// relies on when NextNode runs past the last sibling.
        /// </summary>
        private TreeNode FindNode(TreeNode node, string searchText)
        {
            TreeNode matchedNode = null;
            if (node == null)
                return node;
            // Check current node
            if (node.Text.ToLower().Contains(searchText.ToLower()))
            {
                matchedNode = node;
            }
            else
            {
                // Check children
                foreach (TreeNode childNode in node.Nodes)
                {
                    // Start recursive search in child node
                    matchedNode = FindNode(childNode, searchText);
                    if (matchedNode != null)
                    {
                        break;
                        // Found in a child node
                    }
                }
            }
            return matchedNode;
        }

        /// <summary>
        /// ForeColor is set to black before the text is cleared; the TextChanged raised by clearing
        /// then reaches the empty-text check and returns.
        /// </summary>
        private void txt_catagory_search_Enter(object sender, EventArgs e)
        {
            if (txt_catagory_search.ForeColor == Color.Silver)
            {
                txt_catagory_search.ForeColor = Color.Black;
                txt_catagory_search.Text = string.Empty;
            }
        }

        /// <summary>
        /// ForeColor is set to silver before the placeholder text, so the TextChanged this raises
        /// is ignored.
        /// </summary>
        private void txt_catagory_search_Leave(object sender, EventArgs e)
        {
            if (txt_catagory_search.Text.Trim().Length == 0)
            {
                txt_catagory_search.ForeColor = Color.Silver;
                txt_catagory_search.Text = "ادخل اسم المجموعة";
            }

        }

        private void tsb_desgin_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the document search box, which raises txt_search_name_TextChanged.
        /// </summary>
        private void tsb_refresh_Click(object sender, EventArgs e)
        {
            txt_search.Text = string.Empty;
        }

        /// <summary>
        /// Closing raises FormClosed, which saves the layout settings.
        /// </summary>
        private void tsb_close_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void tsb_export_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Key value 40 is the Down arrow: it moves focus to the tree and selects the current
        /// match. Return searches for the next match from the current one and needs both a match
        /// and non-blank text. SuppressKeyPress stops the key from reaching the text box.
        /// </summary>
        private void txt_catagory_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 40)
            {
                trv_catagory.Focus();
                if (current_search_node != null)
                    trv_catagory.SelectedNode = current_search_node;
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (current_search_node == null) return;
                if (txt_catagory_search.Text.Trim().Length == 0) return;

                current_search_node.BackColor = Color.White;
                TreeNode rootNode = current_search_node;
                // A node with ImageIndex -1 has its following siblings and their subtrees
                // searched; any other node has its own descendants searched first.
                if (rootNode.ImageIndex == -1)
                {
                    // rootNode becomes null after the last sibling, and FindNode(null) returns
                    // null, so the loop ends without a match.
                    while (rootNode != null)
                    {
                        rootNode = rootNode.NextNode;
                        TreeNode matchedNode = FindNode(rootNode, txt_catagory_search.Text);
                        if (matchedNode != null)
                        {
                            matchedNode.BackColor = Color.LightGreen;
                            current_search_node = matchedNode;
                            trv_catagory.SelectedNode = matchedNode;
                            //Expand the node
                            TreeNode tmpNode = matchedNode;
                            for (int tmpCounter = 0; tmpCounter < matchedNode.Level; tmpCounter++)
                            {
                                tmpNode.Parent.Expand();
                                tmpNode = tmpNode.Parent;
                            }
                            return; // Exit after first match
                        }
                    }

                }
                else
                    foreach (TreeNode childNode in rootNode.Nodes)
                        {
                            // Start recursive search in child node
                            var matchedNode = FindNode(childNode, txt_catagory_search.Text);
                            if (matchedNode != null)
                            {
                                matchedNode.BackColor = Color.LightGreen;
                                current_search_node = matchedNode;
                                trv_catagory.SelectedNode = matchedNode;
                                //Expand the node
                                TreeNode tmpNode = matchedNode;
                                for (int tmpCounter = 0; tmpCounter < matchedNode.Level; tmpCounter++)
                                {
                                    tmpNode.Parent.Expand();
                                    tmpNode = tmpNode.Parent;
                                }
                                return; // Exit after first match

                            }
                        }
                // Not found in child nodes,
                //// go to to parent node
                rootNode = current_search_node;
                if (rootNode.Parent != null)
                {
                    while (rootNode.Parent.Level != 0)
                    {
                        rootNode = rootNode.Parent;

                        while (rootNode != null)
                        {
                            rootNode = rootNode.NextNode;
                            TreeNode matchedNode = FindNode(rootNode, txt_catagory_search.Text);
                            if (matchedNode != null)
                            {
                                matchedNode.BackColor = Color.LightGreen;
                                current_search_node = matchedNode;
                                trv_catagory.SelectedNode = matchedNode;
                                //Expand the node
                                TreeNode tmpNode = matchedNode;
                                for (int tmpCounter = 0; tmpCounter < matchedNode.Level; tmpCounter++)
                                {
                                    tmpNode.Parent.Expand();
                                    tmpNode = tmpNode.Parent;
                                }
                                return; // Exit after first match
                            }
                        }
                        if (rootNode == null)
                        {
                            break;
                        }
                    }
                }

                // No more parents
                // Iterate through other root nodes
                c += 1;
                while (c < trv_catagory.Nodes.Count)
                {
                    rootNode = trv_catagory.Nodes[c];
                    // Recursively search from this root node
                    TreeNode matchedNode = FindNode(rootNode, txt_catagory_search.Text);
                    if (matchedNode != null)
                    {
                        matchedNode.BackColor = Color.LightGreen;
                        current_search_node = matchedNode;
                        trv_catagory.SelectedNode = matchedNode;
                        //Expand the node
                        TreeNode tmpNode = matchedNode;
                        for (int tmpCounter = 0; tmpCounter < matchedNode.Level; tmpCounter++)
                        {
                            tmpNode.Parent.Expand();
                            tmpNode = tmpNode.Parent;
                        }
                        return; // Exit after first match
                    }
                    c += 1;
                }

                Program.Message_Error(this, "لا يوجد نتائج أخرى");

            }
        }


        #region Document_methodes
        /// <summary>
        /// Opens the scanner dialog modally, then turns its dt_itms rows into a PDF with one page
        /// per row. Each row's first column is cast to XImage, which throws InvalidCastException
        /// for any other type, and drawn at the page's top-left corner. The name dialog is shown
        /// after the PDF is built.
        /// </summary>
        private void men_doc_NewScaner_Click(object sender, EventArgs e)
        {
            frm_Archive_Scanner frm = new frm_Archive_Scanner();
            frm.ShowDialog(this);
            if (frm.dt_itms.Rows.Count > 0)
            {
                //create the pdf file from the scaner image
                PdfSharp.Pdf.PdfDocument pdfDoc = new PdfSharp.Pdf.PdfDocument();
                for (int i = 0; i < frm.dt_itms.Rows.Count; i++)
                {
                    pdfDoc.Pages.Add(new PdfSharp.Pdf.PdfPage());
                    PdfSharp.Drawing.XGraphics graph = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfDoc.Pages[i]);
                    PdfSharp.Drawing.XImage img = (PdfSharp.Drawing.XImage)frm.dt_itms.Rows[i][0];
                    graph.DrawImage(img, 0, 0);
                }


                frm_Attachment_Name fAttachment = new frm_Attachment_Name("", "");
                fAttachment.ShowDialog(this);
                if (fAttachment.doc_name != null)
                {

                }
            }
        }

        /// <summary>
        /// Lets the user pick a single file, then opens the name dialog; a null doc_name means no
        /// name was given.
        /// </summary>
        private void men_doc_Newfile_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraOpenFileDialog ofd = new DevExpress.XtraEditors.XtraOpenFileDialog();
            ofd.Multiselect = false;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                frm_Attachment_Name fAttachment = new frm_Attachment_Name("", "");
                fAttachment.ShowDialog(this);
                if (fAttachment.doc_name != null)
                {

                }
            }
        }

        private void men_doc_new_Browse_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Every node name is a doc_id, so the parsed value becomes the folder whose documents are
        /// listed.
        /// </summary>
        private void trv_catagory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            parent_id = int.Parse(e.Node.Name);
            Fill_List();
        }

        /// <summary>
        /// Lists the documents (doc_kind&lt;&gt;0) of folder parent_id. doc_kind is used directly
        /// as the image index into imageList3, whose keys cover indexes 0 to 6. The loop runs only
        /// for i=2, so the single subitem added is DOC_DESCRIPTION, the third selected column. Tag
        /// holds DOC_ID for the delete handler.
        /// </summary>
        private void Fill_List()
        {
            DataTable dt = DAL.DAL_GENERAL.select("select doc_id,doc_name,DOC_DESCRIPTION,doc_date,doc_size,doc_kind from documents where doc_kind<>0 and parent_id=" + parent_id.ToString());

            lst_view.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem lvitem;
                lvitem = new ListViewItem(dr["doc_name"].ToString());
                lvitem.ImageIndex = int.Parse(dr["DOC_kind"].ToString());
                for (int i = 2; i < 3; i++)
                {
                    lvitem.SubItems.Add(dr[i].ToString());
                }
                lvitem.Tag = dr["DOC_ID"];
                lst_view.Items.Add(lvitem);
            }
        }
        // Delete ..........

        private void men_doc_delete_Click(object sender, EventArgs e)
        {
            // Uses the first selected item's Tag; the menu enables delete only when an item is
            // selected. The list is reloaded whether or not the delete succeeded.
            int doc_id = int.Parse(lst_view.SelectedItems[0].Tag.ToString());
            if (DAL.DAL_DOCUMENT.DOCUMENT_DELETE(doc_id))
                Program.main_form_refernce.frm_message.show(this, "تم حذف المستند");
            Fill_List();
        }

        /// <summary>
        /// Both document actions start disabled and are enabled only when an item is selected;
        /// MultiSelect is off, so at most one item can be.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            men_doc_delete.Enabled = false;
            men_doc_update.Enabled = false;
            if (lst_view.SelectedItems.Count > 0)
            {
                men_doc_delete.Enabled = true;
                men_doc_update.Enabled = true;
            }
        }

        private void lst_view_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }
    }
}
