/*
 * Shows material stock balances priced by the mode chosen in a conditions dialog, and turns
 * counted quantities typed into the grid into stock-in and stock-out bills. The constructor hides
 * the form, and Load builds the new-bill menu, wires the ribbon and opens the dialog with the
 * shared parm object. The public Fill then shows the form and runs Search, which picks one
 * Fill_Dgv method by parm.price_type. That method loads dt_inventory, adds per-store columns and
 * binds a copy, dt_source, to the grid. The category tree filters dt_inventory into a new
 * dt_source, and the save methods read counts from dt_source, post bills and write results back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
namespace PELRIMEX
{
    public partial class frm_Material_Inventory : DevExpress.XtraEditors.XtraForm
    {
        //======================
        public frm_Material_Inventory(MODEL.Parm par)
        {
            InitializeComponent();
            //
            men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");
            // parm is the one condition object shared by the whole form. Every Fill_Dgv method,
            // the cell styling and both save methods read it, and New_Click hands it by ref to the
            // conditions dialog, so it must be set before Load runs.
            parm = par;
            // The form stays transparent until Fill or Search sets the opacity back to 1 after the
            // conditions dialog.
            this.Opacity = 0;
            //
            Program.form_Location_set(this);
            // int.Parse throws if the stored splitter setting is missing or not a whole number.
            splitContainer1.SplitterDistance = int.Parse(Program.local_Setting_get("winer_spliter"));
            // The footer shows the sums that each Fill_Dgv method sets up, in the same numeric
            // font those methods give the quantity and store columns.
            dgv.Appearance.FooterPanel.Font= Program.font_number;
        }

        /// <summary>
        /// Runs once when the form loads, and the order matters. The new-bill menu is built first,
        /// then the ribbon is bound and wired, then the conditions dialog opens, and only then is
        /// the category tree filled.
        /// </summary>
        private void frm_Store_Inventory_Load(object sender, EventArgs e)
        {
            //========================================
            DataTable dt_bill = DAL.DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output','bill0','offer'");
            // One "new bill" submenu entry per configured bill form. Tag keeps the form kind for
            // the permission check and the settings lookup in men_bill_new_Click. Name includes
            // form_id so entries stay distinct.
            foreach (DataRow dr in dt_bill.Rows)
            {
                ToolStripMenuItem new_item = new ToolStripMenuItem();
                // Every entry gets a font object of its own with the same face and size, so the
                // submenu looks the same for every bill kind.
                new_item.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                // The icon is picked from form_kind. A kind outside the ones listed keeps no
                // image, and the entry still works, because only Tag and Text are used when it is
                // clicked.
                if (dr["form_kind"].ToString().Equals("buy")) new_item.Image = PELRIMEX.Properties.Resources.img_buy;
                if (dr["form_kind"].ToString().Equals("undo_buy")) new_item.Image = PELRIMEX.Properties.Resources.img_buy;
                else if (dr["form_kind"].ToString().Equals("sell")) new_item.Image = PELRIMEX.Properties.Resources.img_sell;
                else if (dr["form_kind"].ToString().Equals("undo_sell")) new_item.Image = PELRIMEX.Properties.Resources.img_sell;
                else if (dr["form_kind"].ToString().Equals("input")) new_item.Image = PELRIMEX.Properties.Resources.img_input;
                else if (dr["form_kind"].ToString().Equals("output")) new_item.Image = PELRIMEX.Properties.Resources.img_output;
                else if (dr["form_kind"].ToString().Equals("bill0")) new_item.Image = PELRIMEX.Properties.Resources.img_bill0;
                else if (dr["form_kind"].ToString().Equals("offer")) new_item.Image = PELRIMEX.Properties.Resources.img_offer;

                new_item.Name = "men_bill_" + dr["form_id"].ToString();
                new_item.Tag = dr["form_kind"].ToString();
                new_item.Text = dr["form_name"].ToString();
                // All entries share one handler, which reads the form kind back from the clicked
                // item's Tag rather than from its Name or Text.
                new_item.Click += men_bill_new_Click;
                men_bill_new.DropDownItems.Add(new_item);
            }
            //------------------
            usc_rib1.initlize(dgv, this);
           usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // The ribbon events must be wired before New_Click opens the conditions dialog.
            usc_rib1.New_UC += New_Click;
            // The ribbon's save command posts counts through Jard_Update_Click, the single-unit
            // save. Its refresh command reruns Search with whatever parm holds at that moment.
            usc_rib1.JardUpdate_UC += Jard_Update_Click;
            usc_rib1.Refersh_UC += Search;
            // The conditions dialog opens before the tree is filled, and this form stays disabled
            // while it is shown.
            New_Click();
            // New_Click shows the dialog with Show, not ShowDialog, so it returns at once and the
            // tree is filled while the dialog is still open.
            Fill_Tree();
        }

        private void Fill_Tree()
        {
            // BeginUpdate holds off redrawing while the nodes are rebuilt, and EndUpdate at the
            // end repaints once. Clear makes every call start from an empty tree, so calling
            // Fill_Tree again does not duplicate nodes.
            trv_catagory.BeginUpdate();
            trv_catagory.Nodes.Clear();
            //------------------
            DataTable source = DAL.DAL_GENERAL.select("SELECT mat_id, mat_name,mat_kind, PARENT_ID,mat_number FROM material where mat_kind=5 order by  CAST(Mat_NUMBER AS UNSIGNED)");
            string ID = "-1";
            string val = "الفهرس";
            // The root node's key is "-1", which the double-click handler reads as the whole
            // catalogue and turns into an empty filter. Image index 1 sets it apart from the
            // categories, which use index 0.
            trv_catagory.Nodes.Add(ID, val, 1, 1);
            // Top categories go into trv_catagory.Nodes, not under the root node, so they sit at
            // Level 0 beside it.
            PopulateTreeView(trv_catagory.Nodes, 0, source);
            trv_catagory.EndUpdate();
        }

        /// <summary>
        /// Recursive build that scans the whole category table once per node. PARENT_ID values must
        /// form a tree: a cycle would recurse without end, and PARENT_ID 0 marks a top category.
        /// </summary>
        protected void PopulateTreeView(TreeNodeCollection parentNode, int parentID, DataTable folders)
        {
            foreach (DataRow folder in folders.Rows)
            {
                // Convert.ToInt32 throws on DBNull, so every category row needs a numeric
                // PARENT_ID. Because the whole table is scanned once for each added node, n
                // categories cost about n times n row checks.
                if (Convert.ToInt32(folder["PARENT_ID"]) == parentID)
                {
                    // The node key is mat_id as text. The double-click handler parses it back with
                    // int.Parse, so it must stay a plain integer.
                    string ID = folder["mat_id"].ToString();
                    string val = "";
                    // Node text is the number, a space and the name, for example "12 Tools".
                    // FindNode searches this text, so a search can hit either the number or the
                    // name.
                    val = folder["mat_number"].ToString() + " " + folder["mat_name"].ToString();
                    // Add returns the new node, and its Nodes collection becomes the parent
                    // collection for the recursive call, so children nest under the category just
                    // added.
                    TreeNodeCollection childNodes = parentNode.Add(ID, val, 0, 0).Nodes;
                    PopulateTreeView(childNodes, Convert.ToInt32(folder["mat_id"]), folders);
                }
            }
        }

        /// <summary>
        /// Depth-first, case-insensitive search that returns the first node in pre-order whose text
        /// contains searchText. A node is tested before its children, and null input returns null.
        /// </summary>
        private TreeNode FindNode(TreeNode node, string searchText)
        {
            TreeNode result = null;
            if (node == null) return node;
            // Both sides are lower-cased with the current culture before Contains, so "TOOL" finds
            // "12 tools". A match stops the descent, so a matching node is returned even when one
            // of its children would also match.
            if (node.Text.ToLower().Contains(searchText.ToLower()))
            {
                result = node;
            }
            else
            {
                // Children are tried in order, and the loop breaks at the first non-null result,
                // so later siblings and their subtrees are not searched.
                foreach (TreeNode cNode in node.Nodes)
                {
                    result = FindNode(cNode, searchText);
                    if (result != null)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        private void trv_catagory_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The handler reads SelectedNode instead of e.Node, which lets trv_catagory_KeyDown
            // call it with null arguments. With no selected node it returns before touching the
            // filter.
            if (trv_catagory.SelectedNode == null)
            {
                return;
            }
            // cond is a field rebuilt from scratch on every call. Left empty, it makes
            // dt_inventory.Select return every row, which is how the catalogue root clears the
            // filter.
            cond = "";
            int id1 = -1, id2 = -1;
            //-------------
            if (int.Parse(trv_catagory.SelectedNode.Name) == -1)
            {
                id1 = -1;
                id2 = -1;
            }
            else if (trv_catagory.SelectedNode.Level == 0)
            {
                id1 = int.Parse(trv_catagory.SelectedNode.Name);
                id2 = -1;
            }
            else if (trv_catagory.SelectedNode.Level == 1)
            {
                id1 = int.Parse(trv_catagory.SelectedNode.Parent.Name);
                id2 = int.Parse(trv_catagory.SelectedNode.Name);
            }
            //----------
            if (id1 != -1 || id2 != -1)
            {
                // The filter tests the id1 and id2 columns of dt_inventory. For top category 7 it
                // is "( id1=7 OR id2=7)". For child 12 under 7, the other branch builds "( id2=7
                // and id1=12)".
                if (id2 == -1) cond = cond + " (  id1=" + id1.ToString() + " OR id2=" + id1.ToString() + ")";
                else if (id2 != -1)
                    cond = cond + " (  id2=" + id1.ToString() + " and id1=" + id2.ToString() + ")";
            }
            // FIFO mode 3 has no save button, so it gets no unsaved-count prompt. In every other
            // mode, rows with a counted quantity count as pending adjustments.
            if (parm.price_type != 3)
            {
                int countsave = 0;
                // dt_source is the table bound to the grid, so the counts typed into new_quntity
                // cells are exactly what is counted here. Only that column is tested, not
                // new_quntity_unit2.
                foreach (DataRow dr1 in dt_source.Rows)
                {
                    if (dr1["new_quntity"] != DBNull.Value)
                        countsave++;
                }
                if (countsave > 0)
                {
                    // Yes saves and leaves without changing the filter. Cancel keeps everything as
                    // it is. No falls through and rebuilds dt_source from dt_inventory, which
                    // drops the entered counts.
                    DialogResult dlg1 = MessageBox.Show("لقد اجريت تسويات جردية للمواد عدد(" + countsave.ToString() + ") \n هل تريد حفظ التغييرات؟", "تداول للمحاسبة", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    if (dlg1 == DialogResult.Yes)
                    {
                        Jard_Update_Click();
                        return;
                    }
                    if (dlg1 == DialogResult.Cancel) return;
                }
            }
            try
            {
                // The filter runs on dt_inventory, which holds no typed counts. CopyToDataTable
                // throws when nothing matches, so the catch binds an empty table with the same
                // columns instead.
                dt_source = dt_inventory.Select(cond).CopyToDataTable();
                grd.DataSource = dt_source;
            }
            catch (Exception ex)
            {
                // Copy followed by Rows.Clear keeps dt_inventory's columns and types with no rows,
                // so the grid keeps its column layout and shows an empty list.
                dt_source = dt_inventory.Copy();
                dt_source.Rows.Clear();
                grd.DataSource = dt_source;
            }
        }

        private void trv_catagory_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter applies the same category filter as a double-click, including the
            // prompt about unsaved counts.
            if (e.KeyCode == Keys.Enter)
                trv_catagory_NodeMouseDoubleClick(null, null);
        }

        //-------------------
        private void txt_catagory_search_TextChanged(object sender, EventArgs e)
        {
            // Silver text marks the placeholder, so the placeholder being set or cleared triggers
            // no search.
            if (txt_catagory_search.ForeColor == Color.Silver)
                return;
            //-------
            if (current_search_node != null)
                current_search_node.BackColor = Color.White;
            // Whitespace-only text stops here, after the previous highlight has been cleared, so
            // emptying the box leaves no node marked.
            if (txt_catagory_search.Text.Trim().Length == 0) return;
            //-------
            int i = 0;
            // Each top-level node is searched in turn, the catalogue root first. Categories sit
            // beside the root, not under it, so searching the root only tests the root's own text.
            while (i < trv_catagory.Nodes.Count)
            {
                TreeNode node = trv_catagory.Nodes[i];
                TreeNode n = FindNode(node, txt_catagory_search.Text);
                if (n != null)
                {
                    // The hit is painted and kept in current_search_node, so the next keystroke
                    // can reset it to white before searching again. Setting SelectedNode also
                    // moves the tree's selection there.
                    n.BackColor = Color.LightGreen;
                    current_search_node = n;
                    trv_catagory.SelectedNode = n;
                    //---
                    TreeNode node1 = n;
                    // Walks up n.Level parents expanding each one, so the hit becomes visible in
                    // the tree.
                    for (int j = 0; j < n.Level; j++)
                    {
                        node1.Parent.Expand();
                        node1 = node1.Parent;
                    }
                    // Only the first match across all top-level nodes is selected.
                    return;
                }
                i++;
            }
        }

        private void txt_catagory_search_Enter(object sender, EventArgs e)
        {
            // The placeholder is recognised by its exact text, so it must match the string set in
            // the designer and in Leave.
            if (txt_catagory_search.Text.Equals("ادخل اسم المجموعة"))
            {
                // The colour turns black before the text is cleared. The TextChanged raised by
                // clearing is then not mistaken for the placeholder, and it just finds empty text
                // and returns.
                txt_catagory_search.ForeColor = Color.Black;
                txt_catagory_search.Text = string.Empty;
            }
        }

        private void txt_catagory_search_Leave(object sender, EventArgs e)
        {
            if (txt_catagory_search.Text.Trim().Length == 0)
            {
                // Silver is set before the placeholder text, so the TextChanged raised by this
                // assignment returns at once instead of searching for the placeholder.
                txt_catagory_search.ForeColor = Color.Silver;
                txt_catagory_search.Text = "ادخل اسم المجموعة";
            }
        }
        //======================
        public void Fill()
        {
            // Public entry that undoes the disabling done by New_Click and the zero opacity set by
            // the constructor, then loads the grid for whatever parm now holds.
            this.Enabled = true;
            this.Opacity = 1;
            Search();

        }

        private void New_Click()
        {
            // The form takes no input until Fill re-enables it, so the grid cannot be edited or
            // saved while the conditions are being chosen.
            this.Enabled = false;
            // parm is passed by ref, so the choices made in the dialog land in this form's parm.
            // Fill re-enables the form and runs the search.
            frm_Cond_Material_Inventory v = new frm_Cond_Material_Inventory(ref parm);
            // Owner keeps the dialog above this form and closes it with this form. Show(this) is
            // non-modal, so this method returns before any condition is chosen.
            v.Owner = this;
            v.Show(this);
        }

        private void Search()
        {
            // The layout is saved before the columns are cleared. usc_rib1.form.Name still holds
            // the previous mode's name here, so each mode keeps its own layout.
            if (dgv.DataSource != null)
                Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);
            // Opacity is set again here, so a ribbon refresh also makes the form visible, not only
            // the path through Fill.
            this.Opacity = 1;
            // With no columns, the grid builds a new set from the next table it is given. The
            // Fill_Dgv methods then look columns up by field name, so each name they use must be a
            // column of the table their report returns.
            dgv.Columns.Clear();
            // Pricing modes are 0 for average, 1 and 2 for last price, and 3 and 4 for FIFO, which
            // has no save button. Any other value uses the card price.
            if (parm.price_type == 0)
            {
                
                Fill_Dgv_AVG();
                usc_rib1.tsb_jard_update.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else if (parm.price_type == 1 || parm.price_type == 2)
            {
                Fill_Dgv_LAST();
                usc_rib1.tsb_jard_update.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else if (parm.price_type == 3 || parm.price_type == 4)
            {
                Fill_Dgv_FIFO();
                // FIFO modes hide the save command. Every other branch sets it back to Always,
                // because the visibility stays as it was from the previous search.
                usc_rib1.tsb_jard_update.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                Fill_Dgv_CARD();
                usc_rib1.tsb_jard_update.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a grid row opens the movement view for its material, with the same
            // checks as the context-menu entry: with no focused row or no mat_id, nothing happens.
            men_material_movement_Click(null, null);
        }

        /// <summary>
        /// Paints each cell in turn. Three independent checks run for every cell: the counted
        /// column, matched by Name, and the balance columns and second-unit balance column, matched
        /// by FieldName.
        /// </summary>
        private void dgv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Colours the counted cell by book minus counted. A positive value, where less was
            // counted, is Cornsilk, and zero or a surplus is Pink. An empty book balance counts as
            // 0.
            if (e.Column.Name.Equals("colnew_quntity") && (e.CellValue != null && e.CellValue != DBNull.Value))
            {
                decimal dif = 0;
                // Without unit names the total balance is compared. With unit names the first-unit
                // balance is compared.
                if (parm.unit1_name.Length == 0 && parm.unit2_name.Length == 0)
                {
                    // With book 10 and counted 7, dif is 3 and the cell is Cornsilk. Counted 12
                    // gives -2, which is Pink. When the book balance is DBNull, dif is the counted
                    // value itself, so a count of 5 is Cornsilk and a count of 0 is Pink.
                    if (dgv.GetRowCellValue(e.RowHandle, "mat_balance") == DBNull.Value)
                        dif = Convert.ToDecimal(e.CellValue.ToString());
                    else
                        dif = Convert.ToDecimal(dgv.GetRowCellValue(e.RowHandle, "mat_balance").ToString()) - Convert.ToDecimal(e.CellValue.ToString());
                    if (dif > 0)
                        e.Appearance.BackColor = Color.Cornsilk;
                    else
                        e.Appearance.BackColor = Color.Pink;
                }
                else
                {
                    // Only the first-unit balance and the new_quntity cell are compared here. A
                    // count typed into new_quntity_unit2 does not change this colour.
                    if (dgv.GetRowCellValue(e.RowHandle, "mat_balance_unit1") == DBNull.Value)
                        dif = Convert.ToDecimal(e.CellValue.ToString());
                    else
                        dif = Convert.ToDecimal(dgv.GetRowCellValue(e.RowHandle, "mat_balance_unit1").ToString()) - Convert.ToDecimal(e.CellValue.ToString());
                    if (dif > 0)
                        e.Appearance.BackColor = Color.Cornsilk;
                    else
                        e.Appearance.BackColor = Color.Pink;
                }
            }
            // Balance columns get a fixed light-blue background and dark-blue bold centred text. A
            // new Font object is made each time such a cell is painted.
            if (e.Column.FieldName == "mat_balance_unit1" || e.Column.FieldName == "mat_balance")
            {
                e.Appearance.BackColor = Color.FromArgb(235, 243, 250);
                e.Appearance.ForeColor = Color.FromArgb(25, 75, 125);
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            // A positive second-unit balance is highlighted. Zero or negative is greyed, and empty
            // cells keep the default look.
            if (e.Column.FieldName == "mat_balance_unit2")
            {
                // Cells holding DBNull keep the default look. For the rest, the value is read
                // again through the row handle before it is converted.
                if ((e.CellValue != DBNull.Value))
                {
                    var value1 = dgv.GetRowCellValue(e.RowHandle, e.Column);
                    // A value of 3 in the second unit is drawn bold on amber, while 0 or -2 is
                    // grey. Convert.ToDecimal needs the cell to hold a number or numeric text.
                    if (value1 != null && Convert.ToDecimal(value1) > 0)
                    {
                        e.Appearance.BackColor = Color.FromArgb(254, 243, 199);
                        e.Appearance.ForeColor = Color.FromArgb(120, 53, 4);
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Gray;
                    }
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }

        /// <summary>
        /// Loads the FIFO report. Unlike the other three Fill_Dgv methods, it adds no per-store
        /// columns, drops no zero-balance rows and sets no format for counted-quantity columns.
        /// </summary>
        private void Fill_Dgv_FIFO()
        {
            //--------
            usc_rib1.form.Name = "material_inventory_fifo";
            decimal balance;
            // dt_inventory is replaced by the FIFO report for the current parm. The out balance is
            // a required argument of that call.
            dt_inventory = DAL.DAL_REPORT.Goods_Price_FIFO(parm, out balance);
            // Select("").CopyToDataTable gives the grid its own copy, so filtering and edits never
            // touch dt_inventory. An empty result uses Copy because CopyToDataTable throws on no
            // rows.
            if (dt_inventory.Rows.Count > 0) dt_source = dt_inventory.Select("").CopyToDataTable();
            else dt_source = dt_inventory.Copy();
            grd.DataSource = dt_source;
            //-------
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["mat_full_name"].Caption = "المادة";
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["mat_type"].Caption = "الشكل";
            dgv.Columns["mat_code"].Caption = "الباركود";
            dgv.Columns["mat_balance"].Caption = "الكمية";
            dgv.Columns["mat_number"].Caption = "الرقم";
            dgv.Columns["mat_unit"].Caption = "الوحدة";
            dgv.Columns["det_cost"].Caption = "السعر";
            dgv.Columns["det_price"].Caption = "الاجمالي";
            dgv.Columns["det_enddate"].Caption = "الصلاحية";
            dgv.Columns["acc_name"].Caption = "المورد";
            dgv.Columns["bil_date"].Caption = "تاريخ الفاتورة";
            dgv.Columns["det_num"].Caption = "عامل التحويل";
            dgv.Columns["det_enddate"].Caption = "تاريخ الانتهاء";
            //---
            dgv.Columns["parent_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_number"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_code"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_full_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_type"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_cost"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_unit"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_price"].OptionsColumn.AllowEdit = false;
            dgv.Columns["bil_date"].OptionsColumn.AllowEdit = false;
            dgv.Columns["acc_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_enddate"].OptionsColumn.AllowEdit = false;
            // det_num and both second-unit columns are hidden and removed from the column chooser,
            // so a user cannot bring them back from the grid.
            dgv.Columns["det_num"].OptionsColumn.AllowShowHide = false;
            dgv.Columns["det_num"].Visible = false;
            dgv.Columns["mat_unit2_num_display"].OptionsColumn.AllowShowHide = false;
            dgv.Columns["mat_unit2_num_display"].Visible = false;
            dgv.Columns["mat_unit2_num"].OptionsColumn.AllowShowHide = false;
            dgv.Columns["mat_unit2_num"].Visible = false;
            //----
            usc_rib1.form.Name = "material_inventory_fifo";
            // usc_rib1.par is pointed at this form's parm, the same object the dialog edits,
            // before the saved layout is applied.
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            dgv.Columns["det_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // Decimal places come from the chosen currency's cur_accourt. The currency row must
            // exist, or indexing [0] throws.
            dgv.Columns["det_price"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"] + "}";
            // The quantity sum uses ACCOURT_QUNTITY decimal places. With 3, the format becomes
            // "{0:n3}", so 1234.5 shows as 1,234.500 under an English culture.
            dgv.Columns["mat_balance"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["mat_balance"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + "}";

            //-----
            usc_rib1.flow_header.Controls.Clear();
            // The header strip is cleared and rebuilt on each search with the end date, pricing
            // name, currency name and rate from parm. The currency name is looked up again, so the
            // currency row must exist here as well.
            Program.Header_ADD(usc_rib1.flow_header, "لغاية التاريخ: ", parm.end_date.ToShortDateString());
            Program.Header_ADD(usc_rib1.flow_header, "التسعير: ", parm.price_type_name);
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_name"].ToString());
            Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", parm.cur_price.ToString());
            //----- 
            usc_rib1.dt_summury = new DataTable();
            // The summary row takes dt_inventory's columns and the footer sum read right after
            // binding.
            usc_rib1.dt_summury = dt_inventory.Clone();
            // The summary row holds only the value sum and a label. No quantity sum is stored in
            // FIFO mode.
            DataRow r = usc_rib1.dt_summury.NewRow();
            r["det_price"] = dgv.Columns["det_price"].SummaryItem.SummaryValue.ToString();
            r["mat_full_name"] = "المجموع";
            usc_rib1.dt_summury.Rows.Add(r);
        }

        /// <summary>
        /// Loads the average-cost report. For the stores listed in parm.IDS, it adds one balance
        /// column per store and replaces mat_balance and det_price with figures for those stores
        /// alone.
        /// </summary>
        private void Fill_Dgv_AVG()
        {
            decimal balance = 0;
            dt_inventory = DAL.DAL_REPORT.Goods_Price_AVG(parm, ref balance);
            // IDS is a comma list of store ids with a leading "-1," for all stores. "-1,3,7" gives
            // columns "3" and "7".
            string[] avg_str_arr = parm.IDS.Replace("-1,", "").Split(',');
            // An empty IDS builds no store columns, and the report's own mat_balance and det_price
            // stay as returned.
            if (parm.IDS.Length > 0)
            {
                string sql_str = "";
                // inventory_unit 0 reads base-unit balances. Any other value reads second-unit
                // balances under the same mat_balance alias.
                if(parm.inventory_unit==0)
                    sql_str = "select mat_id,str_id,mat_balance from vw_store_bill union all select mat_id,str_id_from,-1* mat_balance from vw_store_from union all select mat_id,str_id_to,mat_balance from vw_store_to";
                else sql_str = "select mat_id,str_id,mat_unit2_balance as mat_balance from vw_store_bill union all select mat_id,str_id_from,-1* mat_unit2_balance from vw_store_from union all select mat_id,str_id_to,mat_unit2_balance from vw_store_to";

                // The union gives signed movement rows per material and store. Rows from
                // vw_store_from are negated and the other two views are kept as they are, so
                // summing a store's rows nets them. The table is read once and then filtered in
                // memory for each material and store.
                DataTable dt_inventory_avg = DAL.DAL_GENERAL.select(sql_str);
                // One decimal column per store id, named by the id text. These names are also the
                // keys used below and when captions are set from parm.names.
                for (int x = 0; x < avg_str_arr.Length; x++)
                    dt_inventory.Columns.Add(avg_str_arr[x], typeof(decimal));

                foreach (DataRow r in dt_inventory.Rows)
                {
                    decimal total = 0;
                    for (int x = 0; x < avg_str_arr.Length; x++)
                    {
                        // Sums every movement row for this material and store. Empty balances are
                        // skipped, so a store with no rows shows 0.
                        DataRow[] rr = dt_inventory_avg.Select("mat_id=" + r["mat_id"]?.ToString() + " and str_id=" + avg_str_arr[x]);
                        decimal value1 = 0;
                        // Each value goes through ToString and Convert.ToDecimal, so a balance
                        // held as text or as a number both work. Two rows of 3 and -1 for the same
                        // store give 2.
                        for (int y = 0; y < rr.Length; y++) if (rr[y]["mat_balance"] != DBNull.Value) value1 = value1 + Convert.ToDecimal(rr[y]["mat_balance"].ToString());
                        r[avg_str_arr[x]] = value1;
                        total = total + value1;
                    }
                    // mat_balance is replaced by the sum over the selected stores only. A store
                    // with 5 and another with -1 give 4.
                    r["mat_balance"] = total;
                    // mat_balance was set on the line above and is never DBNull here, so whether
                    // det_price is recomputed depends on det_cost alone.
                    if (r["mat_balance"] != DBNull.Value && r["det_cost"] != DBNull.Value)
                    {
                        // Value is the total times the cost, rounded to the currency's decimals. 4
                        // at 2.5 gives 10.
                        r["det_price"] = Math.Round(total * decimal.Parse(r["det_cost"].ToString()), Int32.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"].ToString()));
                    }

                }
            }
            // Zero-balance rows are dropped unless the option is set. If none remain, Clone keeps
            // the columns with no rows.
            if (parm.option_zero_material == false)
            {
                DataRow[] Temp_source1 = dt_inventory.Select("mat_balance<>0");
                // CopyToDataTable builds a new table, so after this filter dt_inventory no longer
                // refers to the report's table, and the store columns added above come along with
                // the rows.
                if (Temp_source1.Length > 0) dt_inventory = Temp_source1.CopyToDataTable();
                else dt_inventory = dt_inventory.Clone();
            }
            if (dt_inventory.Rows.Count > 0) dt_source = dt_inventory.Select("").CopyToDataTable();
            else dt_source = dt_inventory.Copy();
            // dt_source gets its own copy before binding, so tree filtering always starts again
            // from dt_inventory and not from the rows currently shown.
            grd.DataSource = dt_source;
            //------------
            dgv.Columns["mat_number"].Caption = "رقم المادة";
            dgv.Columns["mat_code"].Caption = "رمز الباركود";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["mat_full_name"].Caption = "المادة";
            dgv.Columns["mat_type"].Caption = "الشكل";
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["mat_unit"].Caption = "الوحدة";
            dgv.Columns["det_price"].Caption = "الاجمالي";
            dgv.Columns["mat_unit2_num_display"].Caption = "عامل التحول";
            dgv.Columns["mat_balance"].Caption = "المخزون";
            dgv.Columns["mat_unit"].Caption = "الوحدة";
            // Unit captions use the names from parm. With empty names they show an empty pair of
            // parentheses, but those columns are hidden at the end of this method, where the
            // det_cost and new_quntity captions are also reset.
            dgv.Columns["mat_balance_unit1"].Caption = "المخزون(" + parm.unit1_name + ")";
            dgv.Columns["mat_balance_unit2"].Caption = "المخزون(" + parm.unit2_name + ")";
            dgv.Columns["det_cost"].Caption = "السعر(" + parm.unit1_name + ")";
            dgv.Columns["det_cost2"].Caption = "السعر(" + parm.unit2_name + ")";
            dgv.Columns["mat_unit2_num"].Caption = "عامل التحويل";
            dgv.Columns["mat_jard"].Caption = "مطابقة";
            //------------
            usc_rib1.form.Name = "material_inventory_avg";
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            // These edit locks and visibility settings run after the saved layout is applied, so
            // they win over anything the stored layout restores.
            dgv.Columns["mat_unit2_num"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_cost2"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_unit2_num"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance_unit1"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance_unit2"].OptionsColumn.AllowEdit = false;
            //
            dgv.Columns["mat_unit2_num"].Visible = false;
            dgv.Columns["mat_unit2_num"].OptionsColumn.AllowShowHide = false;

            dgv.Columns["mat_number"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_code"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_full_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["parent_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_type"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_cost"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_unit"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_price"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance_unit1"].AppearanceCell.BackColor = Color.Cornsilk;
            dgv.Columns["mat_balance_unit1"].OptionsColumn.AllowEdit = false;
            //-------
            dgv.Columns["mat_balance_unit2"].AppearanceCell.BackColor = Color.Cornsilk;
            dgv.Columns["mat_balance_unit2"].OptionsColumn.AllowEdit = false;
            //--------
            dgv.Columns["det_cost2"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["det_cost2"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
            dgv.Columns["det_cost2"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dgv.Columns["det_cost2"].AppearanceCell.Font = Program.font_number;
            //---
            dgv.Columns["new_quntity"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["new_quntity"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
            dgv.Columns["new_quntity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dgv.Columns["new_quntity"].AppearanceCell.Font = Program.font_number;
            //---
            dgv.Columns["new_quntity_unit2"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["new_quntity_unit2"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
            dgv.Columns["new_quntity_unit2"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dgv.Columns["new_quntity_unit2"].AppearanceCell.Font = Program.font_number;
            //---
            dgv.Columns["det_price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Money columns use the currency format from the current settings, while the counted
            // columns above use the quantity format.
            dgv.Columns["det_price"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
            dgv.Columns["det_cost"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["det_cost"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
            //---
            usc_rib1.flow_header.Controls.Clear();
            // Both footer sums use format strings from the current settings, not the per-currency
            // decimals used in FIFO mode.
            dgv.Columns["det_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["det_price"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
            dgv.Columns["mat_balance"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["mat_balance"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
            Program.Header_ADD(usc_rib1.flow_header, "لغاية التاريخ: ", parm.end_date.ToShortDateString());
            Program.Header_ADD(usc_rib1.flow_header, "السعر: ", parm.price_type_name);
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_name"].ToString());
            Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", parm.cur_price.ToString());
            //-----
            usc_rib1.dt_summury = new DataTable();
            usc_rib1.dt_summury = dt_inventory.Clone();
            DataRow sum_row = usc_rib1.dt_summury.NewRow();
            // Each footer sum is copied into the summary row only when the grid reports a value.
            // Otherwise that cell of the summary row stays DBNull.
            if (dgv.Columns["det_price"].SummaryItem.SummaryValue != null)
                sum_row["det_price"] = dgv.Columns["det_price"].SummaryItem.SummaryValue.ToString();
            if (dgv.Columns["mat_balance"].SummaryItem.SummaryValue != null)
                sum_row["mat_balance"] = dgv.Columns["mat_balance"].SummaryItem.SummaryValue.ToString();
            sum_row["mat_full_name"] = "المجموع";
            usc_rib1.dt_summury.Rows.Add(sum_row);
            // Store captions are set only when IDS is non-empty, the same guard that created the
            // store columns.
            if (parm.IDS.Length > 0)
            {
                // Store names must come in the same order and number as IDS once the all-stores
                // entry is removed, because captions are matched by position.
                string[] m_str = parm.names.Replace("جميع المستودعات,", "").Split(',');
                for (int x = 0; x < avg_str_arr.Length; x++)
                {
                    dgv.Columns[avg_str_arr[x]].Caption = m_str[x];
                    dgv.Columns[avg_str_arr[x]].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // G29 prints a decimal without trailing zeros, so 4.50 shows as 4.5 and 12
                    // shows as 12.
                    dgv.Columns[avg_str_arr[x]].DisplayFormat.FormatString = "G29";
                    dgv.Columns[avg_str_arr[x]].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    dgv.Columns[avg_str_arr[x]].AppearanceCell.Font = Program.font_number;
                    dgv.Columns[avg_str_arr[x]].OptionsColumn.AllowEdit = false;
                }
            }
            // No unit names means a single-unit view that shows mat_balance and hides every
            // second-unit column. Otherwise the per-unit columns replace mat_balance.
            if (parm.unit1_name.Length == 0 && parm.unit2_name.Length == 0)
            {
                // These settings run after Set_Gridview_Layout, so they override whatever the
                // stored layout had for these columns.
                dgv.Columns["mat_unit2_num_display"].Visible = false;
                dgv.Columns["mat_balance_unit1"].Visible = false;
                dgv.Columns["mat_balance_unit2"].Visible = false;
                dgv.Columns["det_cost2"].Visible = false;
                dgv.Columns["mat_unit2_num"].Visible = false;
                dgv.Columns["mat_unit2_num_display"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["mat_balance_unit1"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["mat_balance_unit2"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["det_cost2"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["mat_unit2_num"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["det_cost"].Caption = "السعر";
                dgv.Columns["new_quntity"].Caption = "المخزون الفعلي";
                dgv.Columns["new_quntity_unit2"].Visible = false;
                dgv.Columns["new_quntity_unit2"].OptionsColumn.AllowShowHide = false;

                // mat_balance is the book figure in the single-unit view, so it is made visible
                // and selectable here even if the stored layout hid it.
                dgv.Columns["mat_balance"].Visible = true;
                dgv.Columns["mat_balance"].OptionsColumn.AllowShowHide = true;

            }
            else
            {
                //-----

                dgv.Columns["new_quntity"].Caption = "المخزون الفعلي(" + parm.unit1_name + ")";
                // The second counted column is shown and made selectable in unit mode. Edits to it
                // pass through dgv_CellValueChanged, which clears the value when the material's
                // conversion factor is 1.
                dgv.Columns["new_quntity_unit2"].Caption = "المخزون الفعلي(" + parm.unit2_name + ")";
                dgv.Columns["new_quntity_unit2"].Visible = true;
                dgv.Columns["new_quntity_unit2"].OptionsColumn.AllowShowHide = true;
                dgv.Columns["mat_balance"].Visible = false;
                dgv.Columns["mat_balance"].OptionsColumn.AllowShowHide = false;
            }
        }
        /// <summary>
        /// Loads the last-price report and builds per-store balances the same way as the average
        /// mode. The store list comes from parm.str_ids, and the balances are always base-unit
        /// ones.
        /// </summary>
        private void Fill_Dgv_LAST()
        {
            usc_rib1.form.Name = "material_inventory_last";
            decimal balance = 0;
            dt_inventory = DAL.DAL_REPORT.Goods_Price_Last(parm, ref balance);
            // Store columns here come from parm.str_ids, with the same leading "-1," removed.
            string[] avg_str_arr = parm.str_ids.Replace("-1,", "").Split(',');
            // An empty str_ids builds no store columns and keeps the report's balances.
            if (parm.str_ids.Length > 0)
            {
                // Same netted movement union as the average mode's base-unit branch. The whole
                // result is read once and filtered in memory.
                DataTable dt_inventory_avg = DAL.DAL_GENERAL.select("select mat_id,str_id,mat_balance from vw_store_bill union all select mat_id,str_id_from,-1* mat_balance from vw_store_from union all select mat_id,str_id_to,mat_balance from vw_store_to");
                for (int x = 0; x < avg_str_arr.Length; x++)
                    dt_inventory.Columns.Add(avg_str_arr[x], typeof(decimal));

                foreach (DataRow r in dt_inventory.Rows)
                {
                    decimal total = 0;
                    for (int x = 0; x < avg_str_arr.Length; x++)
                    {
                        DataRow[] rr = dt_inventory_avg.Select("mat_id=" + r["mat_id"]?.ToString() + " and str_id=" + avg_str_arr[x]);
                        decimal value1 = 0;
                        // Each balance is parsed with decimal.Parse from its text, so rows of 3
                        // and -1 for one store give 2.
                        for (int y = 0; y < rr.Length; y++) if (rr[y]["mat_balance"] != DBNull.Value) value1 = value1 + decimal.Parse(rr[y]["mat_balance"].ToString());
                        r[avg_str_arr[x]] = value1;
                        total = total + value1;
                    }
                    r["mat_balance"] = total;
                    if (r["mat_balance"] != DBNull.Value && r["det_cost"] != DBNull.Value)
                    {
                        // The value is total times det_cost, rounded to the currency's cur_accourt
                        // decimals. Math.Round rounds half to even, so 2.125 at 2 decimals becomes
                        // 2.12.
                        r["det_price"] = Math.Round(total * decimal.Parse(r["det_cost"].ToString()), Int32.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"].ToString()));
                    }
                }
            }
            //---------   
            if (parm.option_zero_material == false)
            {
                DataRow[] Temp_source1 = dt_inventory.Select("mat_balance<>0");
                // When every row has zero balance the unfiltered table is kept.
                if (Temp_source1.Length > 0)
                    dt_inventory = Temp_source1.CopyToDataTable();
            }
            if (dt_inventory.Rows.Count > 0) dt_source = dt_inventory.Select("").CopyToDataTable();
            else dt_source = dt_inventory.Copy();
            grd.DataSource = dt_source;
            
            dgv.Columns["mat_number"].Caption ="رقم المادة";
            dgv.Columns["mat_code"].Caption = "رمز الباركود";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["mat_type"].Caption = "الشكل";
            dgv.Columns["mat_full_name"].Caption = "المادة";
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["mat_balance"].Caption = "المخزون";
            // This caption is replaced below by the unit-based price caption, and by the plain
            // price caption when no unit names are set.
            dgv.Columns["det_cost"].Caption = "اخر شراء";
            dgv.Columns["bil_date"].Caption = "تاريخ الشراء";
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["mat_unit"].Caption = "الوحدة";
            dgv.Columns["det_price"].Caption = "الاجمالي";

            dgv.Columns["mat_jard"].Caption = "مطابقة";
            dgv.Columns["mat_balance_unit1"].Caption = "المخزون(" + parm.unit1_name + ")";
            dgv.Columns["mat_balance_unit2"].Caption = "المخزون(" + parm.unit2_name + ")";
            dgv.Columns["det_cost"].Caption = "السعر(" + parm.unit1_name + ")";
            dgv.Columns["det_cost2"].Caption = "السعر(" + parm.unit2_name + ")";
            dgv.Columns["mat_unit2_num_display"].Caption = "عامل التحويل";
            dgv.Columns["mat_balance_unit1"].AppearanceCell.BackColor = Color.Cornsilk;
            dgv.Columns["mat_balance_unit2"].AppearanceCell.BackColor = Color.Cornsilk;
            // The key is set again just before Set_Gridview_Layout, so the layout applied is the
            // last-price one.
            usc_rib1.form.Name = "material_inventory_last";
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            usc_rib1.flow_header.Controls.Clear();
            dgv.Columns["mat_unit2_num_display"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_cost2"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance_unit1"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance_unit2"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_unit2_num"].Visible = false;
            dgv.Columns["mat_unit2_num"].OptionsColumn.AllowShowHide = false;
            dgv.Columns["mat_number"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_code"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_full_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_type"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_cost"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_unit"].OptionsColumn.AllowEdit = false;
            dgv.Columns["parent_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_price"].OptionsColumn.AllowEdit = false;
            dgv.Columns["bil_date"].OptionsColumn.AllowEdit = false;
            dgv.Columns["acc_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance_unit1"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance_unit2"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_cost2"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_cost2"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // This custom format shows up to two decimals with thousands grouping, so 1234.5 shows
            // as 1,234.5 and 7 shows as 7.
            dgv.Columns["det_cost2"].DisplayFormat.FormatString = "{0:#,##0.##}";
            dgv.Columns["det_cost2"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dgv.Columns["det_cost2"].AppearanceCell.Font = Program.font_number;
            dgv.Columns["mat_unit2_num"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["mat_unit2_num"].DisplayFormat.FormatString ="G29";
            dgv.Columns["mat_unit2_num"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dgv.Columns["mat_unit2_num"].AppearanceCell.Font = Program.font_number;
            //------
            dgv.Columns["det_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // Decimal places for the value sum come from the currency's cur_accourt. The currency
            // row itself must exist, or indexing [0] throws.
            dgv.Columns["det_price"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]?.ToString() + "}";
            dgv.Columns["mat_balance"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["mat_balance"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + "}";
            dgv.Columns["new_quntity"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["new_quntity"].DisplayFormat.FormatString = "G29";
            dgv.Columns["new_quntity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dgv.Columns["new_quntity"].AppearanceCell.Font = Program.font_number;
            dgv.Columns["new_quntity_unit2"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["new_quntity_unit2"].DisplayFormat.FormatString = "G29";
            dgv.Columns["new_quntity_unit2"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dgv.Columns["new_quntity_unit2"].AppearanceCell.Font = Program.font_number;
            //------
            Program.Header_ADD(usc_rib1.flow_header, "لغاية التاريخ: ", parm.end_date.ToShortDateString());
            Program.Header_ADD(usc_rib1.flow_header, "السعر: ", parm.price_type_name);
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_name"].ToString());
            Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", parm.cur_price.ToString());
            //------
            usc_rib1.dt_summury = new DataTable();
            usc_rib1.dt_summury = dt_inventory.Clone();
            DataRow sum_row = usc_rib1.dt_summury.NewRow();
            if (dgv.Columns["det_price"].SummaryItem.SummaryValue != null)
                sum_row["det_price"] = dgv.Columns["det_price"].SummaryItem.SummaryValue.ToString();
            if (dgv.Columns["mat_balance"].SummaryItem.SummaryValue != null)
                sum_row["mat_balance"] = dgv.Columns["mat_balance"].SummaryItem.SummaryValue.ToString();
            sum_row["mat_full_name"] = "المجموع";
            usc_rib1.dt_summury.Rows.Add(sum_row);

            // Captions are guarded by IDS, while the columns were made from str_ids. Both must be
            // non-empty together, and parm.names must list the same stores in the same order as
            // str_ids.
            if (parm.IDS.Length > 0)
            {
                string[] m_str = parm.names.Replace("جميع المستودعات,", "").Split(',');
                for (int x = 0; x < avg_str_arr.Length; x++)
                {
                    dgv.Columns[avg_str_arr[x]].Caption = m_str[x];
                    dgv.Columns[avg_str_arr[x]].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    dgv.Columns[avg_str_arr[x]].DisplayFormat.FormatString = "G29";
                    dgv.Columns[avg_str_arr[x]].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    dgv.Columns[avg_str_arr[x]].AppearanceCell.Font = Program.font_number;
                    dgv.Columns[avg_str_arr[x]].OptionsColumn.AllowEdit = false;
                }
            }
            // Same visibility rules as in the average mode, applied after the stored layout so
            // that they take precedence over it.
            if (parm.unit1_name.Length == 0 && parm.unit2_name.Length == 0)
            {
                dgv.Columns["mat_unit2_num_display"].Visible = false;
                dgv.Columns["mat_balance_unit1"].Visible = false;
                dgv.Columns["mat_balance_unit2"].Visible = false;
                dgv.Columns["det_cost2"].Visible = false;
                dgv.Columns["mat_unit2_num"].Visible = false;

                dgv.Columns["mat_unit2_num_display"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["mat_balance_unit1"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["mat_balance_unit2"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["det_cost2"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["mat_unit2_num"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["det_cost"].Caption = "السعر";
                dgv.Columns["new_quntity"].Caption = "المخزون الفعلي";
                dgv.Columns["new_quntity_unit2"].Visible = false;
                dgv.Columns["new_quntity_unit2"].OptionsColumn.AllowShowHide = false;

                dgv.Columns["mat_balance"].Visible = true;
                dgv.Columns["mat_balance"].OptionsColumn.AllowShowHide = true;

            }
            else
            {
                //-----

                dgv.Columns["new_quntity"].Caption = "المخزون الفعلي(" + parm.unit1_name + ")";
                dgv.Columns["new_quntity_unit2"].Caption = "المخزون الفعلي(" + parm.unit2_name + ")";
                dgv.Columns["new_quntity_unit2"].Visible = true;
                dgv.Columns["new_quntity_unit2"].OptionsColumn.AllowShowHide = true;
                dgv.Columns["mat_balance"].Visible = false;
                dgv.Columns["mat_balance"].OptionsColumn.AllowShowHide = false;
            }
        }

        /// <summary>
        /// Loads the card-price report. Like the average and last-price modes, it adds per-store
        /// balances for the stores in parm.IDS and recomputes mat_balance and det_price from them.
        /// </summary>
        private void Fill_Dgv_CARD()
        {
            usc_rib1.form.Name = "material_inventory_card";
            decimal balance = 0;
            dt_inventory = DAL.DAL_REPORT.Goods_Price_Card(parm, ref balance);
            string[] avg_str_arr = parm.IDS.Replace("-1,", "").Split(',');
            if (parm.IDS.Length > 0)
            {
                // Same netted union as the other modes. Here the per-store sum below uses a direct
                // cast instead of parsing text.
                DataTable dt_inventory_avg = DAL.DAL_GENERAL.select("select mat_id,str_id,mat_balance from vw_store_bill union all select mat_id,str_id_from,-1* mat_balance from vw_store_from union all select mat_id,str_id_to,mat_balance from vw_store_to");
                for (int x = 0; x < avg_str_arr.Length; x++)
                    dt_inventory.Columns.Add(avg_str_arr[x], typeof(decimal));
                foreach (DataRow r in dt_inventory.Rows)
                {
                    decimal total = 0;
                    for (int x = 0; x < avg_str_arr.Length; x++)
                    {
                        DataRow[] rr = dt_inventory_avg.Select("mat_id=" + r["mat_id"]?.ToString() + " and str_id=" + avg_str_arr[x]);
                        decimal value1 = 0;
                        // The cast needs a decimal value in every matched row, and DBNull would
                        // throw InvalidCastException.
                        for (int y = 0; y < rr.Length; y++) value1 = value1 + (decimal)rr[y]["mat_balance"];
                        r[avg_str_arr[x]] = value1;
                        total = total + value1;
                    }
                    r["mat_balance"] = total;
                    if (r["mat_balance"] != DBNull.Value && r["det_cost"] != DBNull.Value)
                    {
                        r["det_price"] = Math.Round(total * decimal.Parse(r["det_cost"].ToString()), Int32.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"].ToString()));
                    }
                }
            }
            if (parm.option_zero_material == false)
            {
                DataRow[] ss = dt_inventory.Select("mat_balance<>0");
                // If every balance is zero, the unfiltered table stays, as in the last-price mode.
                // The average mode falls back to an empty clone instead.
                if (ss.Length > 0)
                    dt_inventory = ss.CopyToDataTable();
            }
            if (dt_inventory.Rows.Count > 0) dt_source = dt_inventory.Select("").CopyToDataTable();
            else dt_source = dt_inventory.Copy();
            grd.DataSource = dt_source;
            //-------------------------------
            dgv.Columns["mat_number"].Caption = "رقم المادة";
            dgv.Columns["mat_code"].Caption = "رمز الباركود";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["mat_type"].Caption = "الشكل";
            dgv.Columns["mat_full_name"].Caption = "المادة";
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["mat_balance"].Caption = "المخزون";
            dgv.Columns["new_quntity"].Caption = "المخزون الفعلية";
            dgv.Columns["det_cost"].Caption = "السعر";

            dgv.Columns["new_quntity"].Caption = "المخزون الفعلي";
            dgv.Columns["mat_balance_unit1"].Caption = "المخزون(" + parm.unit1_name + ")";
            dgv.Columns["mat_balance_unit2"].Caption = "المخزون(" + parm.unit2_name + ")";
            dgv.Columns["det_cost"].Caption = "السعر(" + parm.unit1_name + ")";
            dgv.Columns["det_cost2"].Caption = "السعر(" + parm.unit2_name + ")";
            dgv.Columns["mat_unit2_num_display"].Caption = "عامل التحويل";
            dgv.Columns["mat_unit"].Caption = "الوحدة";
            dgv.Columns["det_price"].Caption = "الاجمالي";
            dgv.Columns["mat_jard"].Caption = "مطابقة";
            //----
            dgv.Columns["mat_unit2_num_display"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_cost2"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_unit2_num"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance_unit1"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance_unit2"].OptionsColumn.AllowEdit = false;

            // Without a first-unit name, the price caption is plain and det_cost2 is hidden. The
            // no-units block at the end repeats part of this and also removes det_cost2 from the
            // column chooser.
            if (parm.unit1_name.Length == 0)
            {
                dgv.Columns["det_cost"].Caption = "السعر";
                dgv.Columns["det_cost2"].Visible = false;
            }
            dgv.Columns["mat_number"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_code"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_full_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["parent_name"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_type"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_balance"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_cost"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_unit"].OptionsColumn.AllowEdit = false;
            dgv.Columns["det_price"].OptionsColumn.AllowEdit = false;
            dgv.Columns["mat_unit2_num"].OptionsColumn.AllowShowHide = false;
            dgv.Columns["mat_unit2_num"].Visible = false;
            dgv.Columns["det_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // Sums and counted columns in this mode use a fixed pattern of up to two decimals
            // rather than the formats from the settings.
            dgv.Columns["det_price"].SummaryItem.DisplayFormat = "{0:#,##0.##}";
            dgv.Columns["mat_balance"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["mat_balance"].SummaryItem.DisplayFormat = "{0:#,##0.##}";

            dgv.Columns["mat_balance_unit1"].AppearanceCell.BackColor = Color.Cornsilk;
            dgv.Columns["mat_balance_unit2"].AppearanceCell.BackColor = Color.Cornsilk;

            dgv.Columns["new_quntity"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["new_quntity"].DisplayFormat.FormatString = "{0:#,##0.##}";
            dgv.Columns["new_quntity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dgv.Columns["new_quntity"].AppearanceCell.Font = Program.font_number;
            dgv.Columns["new_quntity_unit2"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["new_quntity_unit2"].DisplayFormat.FormatString = "{0:#,##0.##}";
            dgv.Columns["new_quntity_unit2"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dgv.Columns["new_quntity_unit2"].AppearanceCell.Font = Program.font_number;
            //---
            usc_rib1.form.Name = "material_inventory_last";
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            usc_rib1.flow_header.Controls.Clear();
            dgv.Columns["det_price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["det_price"].DisplayFormat.FormatString = "{0:#,##0.##}";
            Program.Header_ADD(usc_rib1.flow_header, "لغاية التاريخ: ", parm.end_date.ToShortDateString());
            Program.Header_ADD(usc_rib1.flow_header, "السعر: ", parm.price_type_name);
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_name"].ToString());
            Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", parm.cur_price.ToString());
            //-----
            usc_rib1.dt_summury = new DataTable();
            usc_rib1.dt_summury = dt_inventory.Clone();
            DataRow sum_row = usc_rib1.dt_summury.NewRow();
            // Both footer sums are copied into the summary row by calling ToString on them
            // directly, so the grid must report a value for each.
            sum_row["det_price"] = dgv.Columns["det_price"].SummaryItem.SummaryValue.ToString();
            sum_row["mat_balance"] = dgv.Columns["mat_balance"].SummaryItem.SummaryValue.ToString();
            sum_row["mat_full_name"] = "المجموع";
            usc_rib1.dt_summury.Rows.Add(sum_row);
            if (parm.IDS.Length > 0)
            {
                // Store names are matched to the columns by position once the all-stores label is
                // removed, so parm.names must list them in IDS order.
                string[] m_str = parm.names.Replace("جميع المستودعات,", "").Split(',');
                for (int x = 0; x < avg_str_arr.Length; x++)
                {
                    dgv.Columns[avg_str_arr[x]].Caption = m_str[x];
                    dgv.Columns[avg_str_arr[x]].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    dgv.Columns[avg_str_arr[x]].DisplayFormat.FormatString = "{0:#,##0.##}";
                    dgv.Columns[avg_str_arr[x]].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    dgv.Columns[avg_str_arr[x]].AppearanceCell.Font = Program.font_number;
                    dgv.Columns[avg_str_arr[x]].OptionsColumn.AllowEdit = false;
                }
            }
            // These visibility rules run after the stored layout, so they take precedence over it.
            if (parm.unit1_name.Length == 0 && parm.unit2_name.Length == 0)
            {
                dgv.Columns["mat_unit2_num_display"].Visible = false;
                dgv.Columns["mat_balance_unit1"].Visible = false;
                dgv.Columns["mat_balance_unit2"].Visible = false;
                dgv.Columns["det_cost2"].Visible = false;
                dgv.Columns["mat_unit2_num"].Visible = false;
                dgv.Columns["mat_unit2_num_display"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["mat_balance_unit1"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["mat_balance_unit2"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["det_cost2"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["mat_unit2_num"].OptionsColumn.AllowShowHide = false;
                dgv.Columns["det_cost"].Caption = "السعر";
                dgv.Columns["new_quntity"].Caption = "المخزون الفعلي";
                dgv.Columns["mat_balance"].Visible = true;
                dgv.Columns["mat_balance"].OptionsColumn.AllowShowHide = true;

            }
            else
            {
                //-----

                dgv.Columns["new_quntity"].Caption = "المخزون الفعلي(" + parm.unit1_name + ")";
                dgv.Columns["new_quntity_unit2"].Caption = "المخزون الفعلي(" + parm.unit2_name + ")";
                dgv.Columns["new_quntity_unit2"].Visible = true;
                dgv.Columns["new_quntity_unit2"].OptionsColumn.AllowShowHide = true;
                dgv.Columns["mat_balance"].Visible = false;
                dgv.Columns["mat_balance"].OptionsColumn.AllowShowHide = false;
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The bill entry starts disabled each time the menu opens, so it never stays enabled
            // from a row focused earlier.
            men_bill_open.Enabled = false;
            // No focused row means nothing to act on, so the menu is not shown.
            if (dgv.FocusedRowHandle < 0)
            {
                e.Cancel = true;
                return;
            }
            // Bill links exist only in the last-price modes, where rows carry the purchase
            // bill_id.
            if ((parm.price_type == 2 || parm.price_type == 1) && dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") != DBNull.Value)
                men_bill_open.Enabled = true;
        }

        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            // The card form gets every non-category material the user's security level allows. A
            // row without a material opens a blank card with id -1.
            DataTable dt_material = DAL.DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material").ToString());
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                // ShowDialog blocks until the card closes. The card gets a copy of the material
                // list, so changes it makes to that table do not reach dt_material.
                frm_Medicin frm1 = new frm_Medicin(dt_material.Copy(), -1, null);
                frm1.ShowDialog(this);
                return;
            }
            // mat_id is parsed from its text. The DBNull case has already returned above, so the
            // cell holds a value here.
            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id")?.ToString());
            frm_Medicin frm = new frm_Medicin(dt_material.Copy(), mat_id, null);
            frm.ShowDialog(this);
            return;
        }

        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") == DBNull.Value)
                return;
            int code = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id")?.ToString());
            // The movement view gets this form and the material id. A row without mat_id has
            // already been skipped.
            General.Open_Material_Movment(this, code);
        }

        private void men_bill_open_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
            {
                return;
            }
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") == DBNull.Value)
                return;
            int bil_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id")?.ToString());
            //--
            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id")?.ToString());
            General.Open_Bill(bil_id, this, mat_id);
        }

        private void men_bill_new_Click(object sender, EventArgs e)
        {
            // The cast assumes sender is one of the menu entries built in Load, whose Tag holds
            // the form kind.
            ToolStripMenuItem mun = (ToolStripMenuItem)sender;
            string form_kind = mun.Tag.ToString();
            // Tag holds the bill form kind, which is also the permission key.
            bool res = Program.Has_Prmission(form_kind, false);
            if (res == false)
            {
                Program.Message_Error(this, "لا تملك صلاحية");
                return;
            }
            // An empty detail table with the column set the bill form expects. The save methods
            // build the same column list for their bills.
            DataTable gvSource = new DataTable();
            gvSource.Columns.Add("mat_id", typeof(int));
            gvSource.Columns.Add("mat_number", typeof(string));
            gvSource.Columns.Add("parent_name", typeof(string));
            gvSource.Columns.Add("det_quntity", typeof(decimal));
            gvSource.Columns.Add("det_bouns", typeof(decimal));
            gvSource.Columns.Add("det_single_price", typeof(decimal));
            gvSource.Columns.Add("det_discount", typeof(decimal));
            gvSource.Columns.Add("det_extra", typeof(decimal));
            gvSource.Columns.Add("det_net", typeof(decimal));
            gvSource.Columns.Add("det_price", typeof(decimal));
            gvSource.Columns.Add("DET_ENDDATE", typeof(DateTime));
            gvSource.Columns.Add("mat_name", typeof(string));
            gvSource.Columns.Add("det_unit", typeof(string));
            gvSource.Columns.Add("det_cost", typeof(decimal));
            gvSource.Columns.Add("DET_NOTE", typeof(string));
            gvSource.Columns.Add("det_width", typeof(decimal));
            gvSource.Columns.Add("det_length", typeof(decimal));
            gvSource.Columns.Add("det_height", typeof(decimal));
            gvSource.Columns.Add("det_area", typeof(decimal));
            gvSource.Columns.Add("det_size", typeof(decimal));
            gvSource.Columns.Add("det_serial", typeof(string));
            gvSource.Columns.Add("det_num", typeof(decimal));
            gvSource.Columns.Add("mat_time_option", typeof(int));
            gvSource.Columns.Add("mat_serial_option", typeof(int));
            gvSource.Columns.Add("mat_min", typeof(int));
            gvSource.Columns.Add("str_id", typeof(int));
            gvSource.Columns.Add("mat_kind", typeof(int));
            gvSource.Columns.Add("poi_id", typeof(int));
            gvSource.Columns.Add("poi_prev", typeof(int));
            gvSource.Columns.Add("poi_now", typeof(int));
            gvSource.Columns.Add("mat_balance", typeof(decimal));
            gvSource.Columns.Add("str_name", typeof(string));
            gvSource.Columns.Add("det_product", typeof(DateTime));
            gvSource.Columns.Add("det_tabkha", typeof(string));
            gvSource.Columns.Add("tax_per", typeof(decimal));
            gvSource.Columns.Add("tax_amount", typeof(decimal));
            gvSource.Columns.Add("mat_price1", typeof(decimal));
            gvSource.Columns.Add("mat_price2", typeof(decimal));
            gvSource.Columns.Add("mat_price3", typeof(decimal));
            gvSource.Columns.Add("mat_price4", typeof(decimal));
            gvSource.Columns.Add("mat_balance_unit1", typeof(decimal));
            gvSource.Columns.Add("mat_balance_unit2", typeof(decimal));
            gvSource.Columns.Add("cnt_id", typeof(decimal));
            gvSource.Columns.Add("det_color", typeof(string));
            gvSource.Columns.Add("det_motor", typeof(string));
            gvSource.Columns.Add("det_count", typeof(decimal));
            gvSource.Columns.Add("det_unit2", typeof(string));
            gvSource.Columns.Add("mat_print", typeof(string));
            //-------
            DataTable source1 = DAL.DAL_MATERIAL.Material_All_Get("");
            // Only selected grid rows become bill lines. With none selected, the bill opens with
            // no lines.
            int[] row_handles = dgv.GetSelectedRows();
            // The store name is read for store id 1, and every line below is set to that store.
            // Rows[0] needs that store to exist.
            string stor_name = DAL.DAL_GENERAL.select("select str_name from dt_store where str_id=1").Rows[0][0].ToString();
            // Selected rows are walked in reverse order of the handles. Quantities and values go
            // in as absolute numbers, so negative balances become positive lines.
            for (int i = row_handles.Length - 1; i >= 0; i--)
            {
                DataRow new_row = gvSource.NewRow();
                new_row["mat_id"] = dgv.GetRowCellValue(row_handles[i], "mat_id");
                // The line name comes from whichever name column the grid is showing, so the bill
                // lists materials the same way the grid does.
                if (dgv.Columns["mat_full_name"].Visible)
                    new_row["mat_name"] = dgv.GetRowCellValue(row_handles[i], "mat_full_name");
                else
                    new_row["mat_name"] = dgv.GetRowCellValue(row_handles[i], "mat_name");

                new_row["mat_number"] = dgv.GetRowCellValue(row_handles[i], "mat_id");
                if (dgv.GetRowCellValue(row_handles[i], "mat_balance") == DBNull.Value)
                    new_row["det_quntity"] = 0;
                else
                    new_row["det_quntity"] = Math.Abs(decimal.Parse(dgv.GetRowCellValue(row_handles[i], "mat_balance")?.ToString()));
                new_row["det_bouns"] = 0;
                // det_single_price, det_net and det_cost all take the grid's det_cost, so each
                // line opens at its unit cost with no discount or extra.
                new_row["det_single_price"] = dgv.GetRowCellValue(row_handles[i], "det_cost");
                new_row["det_discount"] = 0;
                new_row["det_extra"] = 0;
                // det_price is left empty when the grid has no value. Otherwise it is stored as a
                // positive amount.
                if (dgv.GetRowCellValue(row_handles[i], "det_price") != DBNull.Value) new_row["det_price"] = Math.Abs(Convert.ToDecimal(dgv.GetRowCellValue(row_handles[i], "det_price")));
                new_row["det_net"] = dgv.GetRowCellValue(row_handles[i], "det_cost");
                new_row["DET_ENDDATE"] = DBNull.Value;
                new_row["det_product"] = DBNull.Value;
                new_row["det_cost"] = dgv.GetRowCellValue(row_handles[i], "det_cost");
                // The material must exist in source1, or indexing [0] throws.
                DataRow r = source1.Select("mat_id=" + dgv.GetRowCellValue(row_handles[i], "mat_id")?.ToString())[0];
                // mat_unit_default 0 means the base unit with factor 1. Any other value uses the
                // second unit and its mat_unit_num factor.
                if (int.Parse(r["mat_unit_default"].ToString()) == 0)
                {
                    new_row["det_num"] = 1;
                    new_row["det_unit"] = r["mat_unit"];
                }
                else
                {
                    new_row["det_num"] = r["mat_unit_num"];
                    new_row["det_unit"] = r["mat_unit2"];
                }
                new_row["mat_time_option"] = r["mat_time_option"];
                new_row["mat_serial_option"] = r["mat_serial_option"];
                new_row["mat_min"] = r["mat_min"];
                // Every line goes to store 1 under the name read before the loop.
                new_row["str_id"] = 1;
                new_row["str_name"] = stor_name;
                new_row["mat_kind"] = r["mat_kind"];
                new_row["mat_balance"] = r["mat_balance"];
                new_row["parent_name"] = r["parent_name"];
                new_row["det_tabkha"] = "";
                gvSource.Rows.Add(new_row);
            }

            //----
            MODEL.BILL b = new MODEL.BILL();
            // The form settings are read again by the kind in Tag, and their form_id picks the
            // numbering series for the reserved bill number.
            MODEL.SETTING_FORM frm2 = DAL.DAL_SETTING.Setting_Form_Get(mun.Tag.ToString());
            b.BIL_DATE = DateTime.Now;
            // Only a bill number is reserved here. Fill_Fields_Only prefills an unsaved bill that
            // the user finishes.
            b.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(frm2.form_id);
            // Currency and rate are taken from parm, so the new bill uses the currency the
            // inventory was priced in.
            b.CUR_PRICE = parm.cur_price;
            b.CUR_ID = parm.cur_id;
            b.DT_DETAILS = gvSource;
            b.dt_out = new DataTable();
            //-------
            b.BIL_KIND = frm2.form_kind;
            // The bill form opens with id -1 and is shown before Fill_Fields_Only loads b into it.
            frm_Bill frm = new frm_Bill(frm2, -1);
            frm.Show();
            frm.Fill_Fields_Only(b);
        }

        private void men_refresh1_Click(object sender, EventArgs e)
        {
            // Reloads the grid with the current parm without reopening the conditions dialog.
            // dt_source is rebuilt, so counts that were typed but not saved are dropped.
            this.Search();
        }
        
        //------------
         private void Jard_Update_Multi_Unit_Click()
         {
             // Multi-unit save. Book and counted quantities are turned into small units, and each
             // difference is split into whole large units plus a small-unit remainder. Surpluses
             // go to one stock-in bill and shortages to one stock-out bill, both against store 1.
             DataTable dt_material = DAL.DAL_MATERIAL.Material_All_Get("");
             //----
             string stor_name = DAL.DAL_GENERAL.select("select str_name from dt_store where str_id=1").Rows[0][0].ToString();
             //----
             MODEL.SETTING_FORM frm_output = DAL.DAL_SETTING.Setting_Form_Get("output");
             MODEL.SETTING_FORM frm_input = DAL.DAL_SETTING.Setting_Form_Get("input");
             if (frm_output.acc_id_client == null)
             {
                 Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الاخراج بتحديد حساب العميل الافتراضي");
                 return;
             }
             if (frm_input.acc_id_client == null)
             {
                 Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الادخال بتحديد حساب العميل الافتراضي");
                 return;
             }
             if (frm_output.acc_id_client == null)
             {
                 Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الاخراج بتحديد حساب العميل الافتراضي");
                 return;
             }

             //-------
             DataTable dt_input = new DataTable();
             dt_input.Columns.Add("mat_id", typeof(int));
             dt_input.Columns.Add("mat_number", typeof(string));
             dt_input.Columns.Add("parent_name", typeof(string));
             dt_input.Columns.Add("det_quntity", typeof(decimal));
             dt_input.Columns.Add("det_bouns", typeof(decimal));
             dt_input.Columns.Add("det_single_price", typeof(decimal));
             dt_input.Columns.Add("det_discount", typeof(decimal));
             dt_input.Columns.Add("det_extra", typeof(decimal));
             dt_input.Columns.Add("det_net", typeof(decimal));
             dt_input.Columns.Add("det_price", typeof(decimal));
             dt_input.Columns.Add("DET_ENDDATE", typeof(DateTime));
             dt_input.Columns.Add("mat_name", typeof(string));
             dt_input.Columns.Add("det_unit", typeof(string));
             dt_input.Columns.Add("det_cost", typeof(decimal));
             dt_input.Columns.Add("DET_NOTE", typeof(string));
             dt_input.Columns.Add("det_width", typeof(decimal));
             dt_input.Columns.Add("det_length", typeof(decimal));
             dt_input.Columns.Add("det_height", typeof(decimal));
             dt_input.Columns.Add("det_area", typeof(decimal));
             dt_input.Columns.Add("det_size", typeof(decimal));
             dt_input.Columns.Add("det_serial", typeof(string));
             dt_input.Columns.Add("det_num", typeof(decimal));
             dt_input.Columns.Add("mat_time_option", typeof(int));
             dt_input.Columns.Add("mat_serial_option", typeof(int)); ;
             dt_input.Columns.Add("mat_min", typeof(int));
             dt_input.Columns.Add("str_id", typeof(int));
             dt_input.Columns.Add("mat_kind", typeof(int));
             dt_input.Columns.Add("poi_id", typeof(int));
             dt_input.Columns.Add("poi_prev", typeof(int));
             dt_input.Columns.Add("poi_now", typeof(int));
             dt_input.Columns.Add("mat_balance", typeof(decimal));
             dt_input.Columns.Add("str_name", typeof(string));
             dt_input.Columns.Add("det_product", typeof(DateTime));
             dt_input.Columns.Add("det_tabkha", typeof(string));
             dt_input.Columns.Add("tax_per", typeof(decimal));
             dt_input.Columns.Add("tax_amount", typeof(decimal));
             dt_input.Columns.Add("det_count", typeof(decimal));
             // Running value of all priced stock-in lines, used as both BIL_TOTAL and BIL_NET of
             // the input bill.
             decimal BIL_TOTAL_Input = 0;
             ///---
             foreach (DataRow dr in dt_source.Rows)
             {
                 // A row is processed when either count is entered, and the count left empty
                 // counts as 0.
                 if (dr["new_quntity"] != DBNull.Value || dr["new_quntity_unit2"] != DBNull.Value)
                 {
                     // The material must be in dt_material, or indexing [0] throws.
                     DataRow r = dt_material.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                     decimal bal = 0, bal_two = 0;

                     // A DBNull book balance counts as 0 in either unit.
                     if (dr["mat_balance_unit1"] != DBNull.Value) bal = decimal.Parse(dr["mat_balance_unit1"].ToString());
                     if (dr["mat_balance_unit2"] != DBNull.Value) bal_two = decimal.Parse(dr["mat_balance_unit2"].ToString());

                     decimal bal1 = 0, bal1_two = 0;
                     if (dr["new_quntity"] != DBNull.Value) bal1 = decimal.Parse(dr["new_quntity"].ToString());
                     if (dr["new_quntity_unit2"] != DBNull.Value) bal1_two = decimal.Parse(dr["new_quntity_unit2"].ToString());
                     //----
                     decimal unit2_num = 1;
                     // A missing factor is taken as 1, which makes the two units equal. A dif of
                     // -5 then gives big_value -5 and small_value 0, so only a large-unit line of
                     // 5 is posted.
                     if (r["mat_unit2_num"] != DBNull.Value) unit2_num = decimal.Parse(r["mat_unit2_num"].ToString());
                     // Both sides are converted to the small unit before comparing. With unit2_num
                     // 12, a book balance of 2 large and 3 small is 2*12+3 = 27. A count of 3
                     // large and 1 small is 37.
                     decimal total_unit1 = bal_two * unit2_num + bal;
                     decimal total_unit2 = bal1_two * unit2_num + bal1;
                     // dif is book minus counted, in small units. A negative value means more was
                     // counted than is on the books, so only negative differences produce stock-in
                     // lines here. In the example above dif is 27-37 = -10.
                     decimal dif = total_unit1 - total_unit2;
                     // Math.Truncate rounds toward zero, so big_value keeps the sign of dif and
                     // holds only whole large units. For dif -30 with factor 12 it gives -2, and
                     // for dif -10 it gives 0.
                     decimal big_value = Math.Truncate(dif / unit2_num);
                     // This leftover is always zero or negative, so the small line below is added
                     // only when something remains. For dif -30 it is -(30 - 2*12) = -6, so the
                     // bill gets 2 large units and 6 small units.
                     decimal small_value = -1 * (Math.Abs(dif) - (Math.Abs(big_value) * unit2_num));
                     //----
                     if (dif < 0)
                     {
                         // A whole large unit is posted only when at least one full factor's worth
                         // is missing. Otherwise the whole difference goes onto the small-unit
                         // line.
                         if (big_value < 0)
                         {
                             DataRow dr1 = dt_input.NewRow();
                             dr1["mat_id"] = dr["mat_id"];
                             if (dgv.Columns["mat_full_name"].Visible)
                                 dr1["mat_name"] = dr["mat_full_name"];
                             else
                                 dr1["mat_name"] = dr["mat_name"];
                             dr1["mat_number"] = dr["mat_number"];
                             // Bill quantities on stock-in lines are positive, so the absolute
                             // value of the negative split is stored.
                             dr1["det_quntity"] = Math.Abs(big_value);
                             dr1["det_bouns"] = 0;
                             // A large-unit line is priced with the large-unit cost det_cost2. A
                             // row without that cost gives a zero-priced line that adds nothing to
                             // the bill total.
                             if (dr["det_cost2"] != DBNull.Value) dr1["det_single_price"] = dr["det_cost2"]; else dr1["det_single_price"] = 0;
                             dr1["det_discount"] = 0;
                             dr1["det_extra"] = 0;
                             if (dr["det_cost2"] != DBNull.Value)
                             {
                                 dr1["det_net"] = dr["det_cost2"];
                                 // For big_value -2 and a large-unit cost of 30, the line value is
                                 // 60, and that amount is added to BIL_TOTAL_Input.
                                 dr1["det_price"] = Math.Abs(Convert.ToDecimal(dr["det_cost2"]) * big_value);
                                 dr1["det_cost"] = dr["det_cost2"];
                                 BIL_TOTAL_Input += decimal.Parse(dr1["det_price"].ToString());
                             }
                             else
                             {
                                 dr1["det_price"] = 0;
                                 dr1["det_net"] = 0;
                                 dr1["det_cost"] = 0;
                             }
                             dr1["DET_ENDDATE"] = DBNull.Value;
                             dr1["det_product"] = DBNull.Value;
                             // det_num carries the conversion factor, so the bill reads this line
                             // as large units. The small-unit line below uses 1.
                             dr1["det_num"] = unit2_num;
                             dr1["det_unit"] = r["mat_unit2"];
                             dr1["mat_time_option"] = r["mat_time_option"];
                             dr1["mat_serial_option"] = r["mat_serial_option"];
                             dr1["mat_min"] = r["mat_min"];
                             // Every adjustment line is booked against store 1, whatever per-store
                             // columns the screen shows. stor_name was read for that same store
                             // id.
                             dr1["str_id"] = 1;
                             dr1["str_name"] = stor_name;
                             dr1["mat_kind"] = r["mat_kind"];
                             dr1["mat_balance"] = r["mat_balance"];
                             dr1["parent_name"] = r["parent_name"];
                             dr1["det_tabkha"] = "";
                             dr1["det_note"] = "";
                             dt_input.Rows.Add(dr1);
                         }
                         // The remainder line holds what is left after the whole large units. For
                         // dif -30 and factor 12, that is 6 small units.
                         if (small_value < 0)
                         {
                             //----
                             DataRow dr1 = dt_input.NewRow();
                             dr1["mat_id"] = dr["mat_id"];
                             if (dgv.Columns["mat_full_name"].Visible)
                                 dr1["mat_name"] = dr["mat_full_name"];
                             else
                                 dr1["mat_name"] = dr["mat_name"];
                             dr1["mat_number"] = dr["mat_number"];
                             dr1["det_quntity"] = Math.Abs(small_value);
                             dr1["det_bouns"] = 0;
                             if (dr["det_cost"] != DBNull.Value) dr1["det_single_price"] = dr["det_cost"]; else dr1["det_single_price"] = 0;
                             dr1["det_discount"] = 0;
                             dr1["det_extra"] = 0;
                             if (dr["det_cost"] != DBNull.Value)
                             {
                                 dr1["det_net"] = dr["det_cost"];
                                 // Priced with the small-unit cost det_cost, so 6 units at 2.5
                                 // give 15.
                                 dr1["det_price"] = Math.Abs(Convert.ToDecimal(dr["det_cost"]) * small_value);
                                 dr1["det_cost"] = dr["det_cost"];
                                 BIL_TOTAL_Input += decimal.Parse(dr1["det_price"].ToString());
                             }
                             else
                             {
                                 dr1["det_price"] = 0;
                                 dr1["det_net"] = 0;
                                 dr1["det_cost"] = 0;
                             }
                             dr1["DET_ENDDATE"] = DBNull.Value;
                             dr1["det_product"] = DBNull.Value;
                             // Factor 1 marks this line as small units, under the material's base
                             // unit name.
                             dr1["det_num"] = 1;
                             dr1["det_unit"] = r["mat_unit"];
                             dr1["mat_time_option"] = r["mat_time_option"];
                             dr1["mat_serial_option"] = r["mat_serial_option"];
                             dr1["mat_min"] = r["mat_min"];
                             dr1["str_id"] = 1;
                             dr1["str_name"] = stor_name;
                             dr1["mat_kind"] = r["mat_kind"];
                             dr1["mat_balance"] = r["mat_balance"];
                             dr1["parent_name"] = r["parent_name"];
                             dr1["det_tabkha"] = "";
                             dr1["det_note"] = "";
                             dt_input.Rows.Add(dr1);
                         }
                     }
                 }
             }
             //------------------------
             //========================================
             DataTable dt_output = new DataTable();
             dt_output.Columns.Add("mat_id", typeof(int));
             dt_output.Columns.Add("mat_number", typeof(string));
             dt_output.Columns.Add("parent_name", typeof(string));
             dt_output.Columns.Add("det_quntity", typeof(decimal));
             dt_output.Columns.Add("det_bouns", typeof(decimal));
             dt_output.Columns.Add("det_single_price", typeof(decimal));
             dt_output.Columns.Add("det_discount", typeof(decimal));
             dt_output.Columns.Add("det_extra", typeof(decimal));
             dt_output.Columns.Add("det_net", typeof(decimal));
             dt_output.Columns.Add("det_price", typeof(decimal));
             dt_output.Columns.Add("DET_ENDDATE", typeof(DateTime));
             dt_output.Columns.Add("mat_name", typeof(string));
             dt_output.Columns.Add("det_unit", typeof(string));
             dt_output.Columns.Add("det_cost", typeof(decimal));
             dt_output.Columns.Add("DET_NOTE", typeof(string));
             dt_output.Columns.Add("det_width", typeof(decimal));
             dt_output.Columns.Add("det_length", typeof(decimal));
             dt_output.Columns.Add("det_height", typeof(decimal));
             dt_output.Columns.Add("det_area", typeof(decimal));
             dt_output.Columns.Add("det_size", typeof(decimal));
             dt_output.Columns.Add("det_serial", typeof(string));
             dt_output.Columns.Add("det_num", typeof(decimal));
             dt_output.Columns.Add("mat_time_option", typeof(int));
             dt_output.Columns.Add("mat_serial_option", typeof(int));
             dt_output.Columns.Add("mat_min", typeof(int));
             dt_output.Columns.Add("str_id", typeof(int));
             dt_output.Columns.Add("mat_kind", typeof(int));
             dt_output.Columns.Add("poi_id", typeof(int));
             dt_output.Columns.Add("poi_prev", typeof(int));
             dt_output.Columns.Add("poi_now", typeof(int));
             dt_output.Columns.Add("mat_balance", typeof(decimal));
             dt_output.Columns.Add("str_name", typeof(string));
             dt_output.Columns.Add("det_product", typeof(DateTime));
             dt_output.Columns.Add("det_tabkha", typeof(string));
             dt_output.Columns.Add("tax_per", typeof(decimal));
             dt_output.Columns.Add("tax_amount", typeof(decimal));
             dt_output.Columns.Add("det_count", typeof(decimal));

             decimal BIL_TOTAL_Output = 0;
             ///---
             foreach (DataRow dr in dt_source.Rows)
             {
                 if (dr["new_quntity"] != DBNull.Value || dr["new_quntity_unit2"] != DBNull.Value)
                 {
                     DataRow r = dt_material.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                     decimal bal = 0, bal_two = 0;

                     if (dr["mat_balance_unit1"] != DBNull.Value) bal = decimal.Parse(dr["mat_balance_unit1"].ToString());
                     if (dr["mat_balance_unit2"] != DBNull.Value) bal_two = decimal.Parse(dr["mat_balance_unit2"].ToString());

                     decimal bal1 = 0, bal1_two = 0;
                     if (dr["new_quntity"] != DBNull.Value) bal1 = decimal.Parse(dr["new_quntity"].ToString());
                     if (dr["new_quntity_unit2"] != DBNull.Value) bal1_two = decimal.Parse(dr["new_quntity_unit2"].ToString());
                     //----
                     decimal unit2_num = 1;
                     if (r["mat_unit2_num"] != DBNull.Value) unit2_num = decimal.Parse(r["mat_unit2_num"].ToString());
                     decimal total_unit1 = bal_two * unit2_num + bal;
                     decimal total_unit2 = bal1_two * unit2_num + bal1;
                     decimal dif = total_unit1 - total_unit2;
                     // Truncation toward zero gives the whole large units of a positive dif. A dif
                     // of 30 with factor 12 gives 2, and a dif of 10 gives 0.
                     decimal big_value = Math.Truncate(dif / unit2_num);
                     // For the stock-out side the leftover keeps the sign of dif. With dif 30 and
                     // factor 12, big_value is 2 and small_value is 30 - 24 = 6.
                     decimal small_value = dif - (big_value * unit2_num);
                     //----
                     if (dif > 0)
                     {
                         // A large-unit line is posted only when at least one whole factor's worth
                         // is missing. Otherwise the whole dif goes onto the small-unit line, so a
                         // dif of 10 with factor 12 posts 10 small units.
                         if (big_value > 0)
                         {
                             DataRow dr1 = dt_output.NewRow();
                             dr1["mat_id"] = dr["mat_id"];
                             if (dgv.Columns["mat_full_name"].Visible)
                                 dr1["mat_name"] = dr["mat_full_name"];
                             else
                                 dr1["mat_name"] = dr["mat_name"];
                             dr1["mat_number"] = dr["mat_number"];
                             // Stock-out lines store the quantity as a negative number. det_price
                             // and the bill total stay positive through Math.Abs.
                             dr1["det_quntity"] = -1 * big_value;
                             dr1["det_bouns"] = 0;
                             if (dr["det_cost2"] != DBNull.Value) dr1["det_single_price"] = dr["det_cost2"]; else dr1["det_single_price"] = 0;

                             dr1["det_discount"] = 0;
                             dr1["det_extra"] = 0;
                             if (dr["det_cost2"] != DBNull.Value)
                             {
                                 dr1["det_net"] = dr["det_cost2"];
                                 // The price stays positive, so 2 large units at a cost of 30 give
                                 // 60 while det_quntity is -2.
                                 dr1["det_price"] = Math.Abs(Convert.ToDecimal(dr["det_cost2"]) * big_value);
                                 dr1["det_cost"] = dr["det_cost2"];
                                 BIL_TOTAL_Output += decimal.Parse(dr1["det_price"].ToString());
                             }
                             else
                             {
                                 dr1["det_price"] = 0;
                                 dr1["det_net"] = 0;
                                 dr1["det_cost"] = 0;
                             }
                             dr1["DET_ENDDATE"] = DBNull.Value;
                             dr1["det_product"] = DBNull.Value;
                             dr1["det_num"] = unit2_num;
                             dr1["det_unit"] = r["mat_unit2"];
                             dr1["mat_time_option"] = r["mat_time_option"];
                             dr1["mat_serial_option"] = r["mat_serial_option"];
                             dr1["mat_min"] = r["mat_min"];
                             dr1["str_id"] = 1;
                             dr1["str_name"] = stor_name;
                             dr1["mat_kind"] = r["mat_kind"];
                             dr1["mat_balance"] = r["mat_balance"];
                             dr1["parent_name"] = r["parent_name"];
                             dr1["det_tabkha"] = "";
                             dr1["det_note"] = "";
                             dt_output.Rows.Add(dr1);
                         }
                         if (small_value > 0)
                         {
                             DataRow dr1 = dt_output.NewRow();
                             dr1["mat_id"] = dr["mat_id"];
                             if (dgv.Columns["mat_full_name"].Visible)
                                 dr1["mat_name"] = dr["mat_full_name"];
                             else
                                 dr1["mat_name"] = dr["mat_name"];
                             dr1["mat_number"] = dr["mat_number"];
                             // The small remainder is stored negative too. For dif 30 and factor
                             // 12, this is -6.
                             dr1["det_quntity"] = -1 * small_value;
                             dr1["det_bouns"] = 0;
                             if (dr["det_cost"] != DBNull.Value) dr1["det_single_price"] = dr["det_cost"]; else dr1["det_single_price"] = 0;

                             dr1["det_discount"] = 0;
                             dr1["det_extra"] = 0;
                             if (dr["det_cost"] != DBNull.Value)
                             {
                                 dr1["det_net"] = dr["det_cost"];
                                 dr1["det_price"] = Math.Abs(Convert.ToDecimal(dr["det_cost"]) * small_value);
                                 dr1["det_cost"] = dr["det_cost"];
                                 BIL_TOTAL_Output += decimal.Parse(dr1["det_price"].ToString());
                             }
                             else
                             {
                                 dr1["det_price"] = 0;
                                 dr1["det_net"] = 0;
                                 dr1["det_cost"] = 0;
                             }
                             dr1["DET_ENDDATE"] = DBNull.Value;
                             dr1["det_product"] = DBNull.Value;
                             dr1["det_num"] = 1;
                             dr1["det_unit"] = r["mat_unit"];
                             dr1["mat_time_option"] = r["mat_time_option"];
                             dr1["mat_serial_option"] = r["mat_serial_option"];
                             dr1["mat_min"] = r["mat_min"];
                             dr1["str_id"] = 1;
                             dr1["str_name"] = stor_name;
                             dr1["mat_kind"] = r["mat_kind"];
                             dr1["mat_balance"] = r["mat_balance"];
                             dr1["parent_name"] = r["parent_name"];
                             dr1["det_tabkha"] = "";
                             dr1["det_note"] = "";
                             dt_output.Rows.Add(dr1);
                         }
                     }
                 }
             }
             //----
             if (dt_input.Rows.Count == 0 && dt_output.Rows.Count == 0)
             {
                 Program.Message_Error(this, "لم تسجل اي تسويات على الكميات");
                 return;
             }
             //----
             int? bil_new_input = -2, bil_new_output = -2;
             MODEL.BILL b_input = new MODEL.BILL();
             MODEL.BILL b_output = new MODEL.BILL();
             if (dt_input.Rows.Count > 0)
             {
                 b_input.PAY_TYPE = 1;
                 b_input.BIL_NOTE = "تسوية جرد";
                 b_input.BIL_SECURITY = 0;
                 b_input.BIL_NAME = "";
                 b_input.BIL_PAYMENT = 0;
                 b_input.CUR_ID = parm.cur_id;
                 b_input.CUR_PRICE = parm.cur_price;
                 b_input.CUR_EQUAL = parm.cur_price;
                 b_input.BIL_KIND = "input";
                 b_input.BIL_DATE = DateTime.Now;
                 b_input.ACC_ID = (int)frm_input.acc_id_client;
                 // No cash account is set on this bill, and -1 goes in its place.
                 b_input.ACC_ID_CACH = -1;

                 b_input.setting_form = frm_input;
                 b_input.CUR_ID = parm.cur_id;
                 b_input.CUR_PRICE = parm.cur_price;
                 b_input.DT_DETAILS = dt_input;
                 // The total and the net both equal the summed line values, because no discount or
                 // extra is applied.
                 b_input.BIL_TOTAL = BIL_TOTAL_Input;
                 b_input.BIL_DISCOUNT = 0;
                 b_input.BIL_EXTRA = 0;
                 b_input.BIL_NET = BIL_TOTAL_Input;
                 // The number is reserved from the input form's series just before the bill is
                 // added.
                 b_input.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(frm_input.form_id);
                 // BILL_ADD returns the new bill id, and the cast on the next line needs a
                 // non-null result.
                 bil_new_input = DAL.DAL_BILL.BILL_ADD(b_input);
                 b_input.BIL_ID = (int)bil_new_input;
                 b_input.dt_out = new DataTable();
             }
             if (dt_output.Rows.Count > 0)
             {
                 b_output.PAY_TYPE = 1;
                 b_output.BIL_NOTE = "تسوية جرد";
                 b_output.BIL_SECURITY = 0;
                 b_output.BIL_NAME = "";
                 b_output.BIL_PAYMENT = 0;
                 b_output.CUR_ID = parm.cur_id;
                 b_output.CUR_PRICE = parm.cur_price;
                 b_output.CUR_EQUAL = parm.cur_price;
                 b_output.BIL_KIND = "output";
                 b_output.BIL_DATE = DateTime.Now;
                 b_output.ACC_ID = (int)frm_output.acc_id_client;
                 b_output.ACC_ID_CACH = -1;

                 b_output.CUR_ID = parm.cur_id;
                 b_output.CUR_PRICE = parm.cur_price;
                 b_output.DT_DETAILS = dt_output;
                 b_output.setting_form = frm_output;
                 b_output.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(frm_output.form_id);
                 b_output.BIL_TOTAL = BIL_TOTAL_Output;
                 b_output.BIL_DISCOUNT = 0;
                 b_output.BIL_EXTRA = 0;
                 b_output.BIL_NET = BIL_TOTAL_Output;
                 bil_new_output = DAL.DAL_BILL.BILL_ADD(b_output);
                 b_output.BIL_ID = (int)bil_new_output;
             }
             ///---------
             string s = "";
             decimal balance = 0;
             // Balances are re-read with the average-cost report whatever pricing mode produced
             // the grid, and only the quantity columns are copied back.
             DataTable vw_material_balance1 = DAL.DAL_REPORT.Goods_Price_AVG(parm, ref balance);
             if (bil_new_input > 0)
             {
                 // The message lists each bill that was added, with its reserved number.
                 s += "  تم اضافة فاتورة ادخال برقم: " + b_input.BIL_NUMBER;
                 // The list starts with -1 so the IN clause is never empty and every real id can
                 // be appended with a leading comma. Two posted materials give "-1,12,15".
                 String mat_ids = "-1";
                 foreach (DataRow r in b_input.DT_DETAILS.Rows)
                 {
                     mat_ids += "," + r["mat_id"]?.ToString();
                     // This variant writes back into dt_inventory, while the grid is bound to the
                     // dt_source copy. Rows changed here show up in the grid only after the next
                     // filter or refresh.
                     DataRow rr = dt_inventory.Select("mat_id=" + r["mat_id"]?.ToString())[0];
                     rr["mat_jard"] = 1;
                     // Clearing the counted values stops the same materials from being counted
                     // again by the unsaved-changes prompt when a category is opened.
                     rr["new_quntity"] = DBNull.Value;
                     rr["new_quntity_unit2"] = DBNull.Value;
                 }
                 // One update flags every posted material. A material with both a large and a
                 // small line appears twice in the list, and both entries match the same row.
                 DAL.DAL_GENERAL.one_op("update material set mat_jard=1 where mat_id in(" + mat_ids + ")");
                 // Three balance columns are copied back here, for every material that has a row
                 // in dt_inventory, not only for the posted ones.
                 foreach (DataRow r in vw_material_balance1.Rows)
                 {
                     foreach (DataRow rr in dt_inventory.Select("mat_id=" + r["mat_id"]?.ToString()))
                     {
                         rr["mat_balance_unit1"] = r["mat_balance_unit1"];
                         rr["mat_balance_unit2"] = r["mat_balance_unit2"];
                         rr["mat_balance"] = r["mat_balance"];
                     }
                 }
             }
             else if (bil_new_input == -1)
                 s += "\n فشل  اضافة فاتورة ادخال ! ";
             //--
             if (bil_new_output > 0)
             {
                 s += "\n  تم اضافة فاتورة اخراج برقم: " + b_output.BIL_NUMBER;
                 String mat_ids = "-1";
                 foreach (DataRow r in b_output.DT_DETAILS.Rows)
                 {
                     mat_ids += "," + r["mat_id"]?.ToString();
                     // A material with both a large and a small line is found and cleared twice.
                     // The second pass finds the values already cleared.
                     DataRow rr = dt_inventory.Select("mat_id=" + r["mat_id"]?.ToString())[0];
                     rr["mat_jard"] = 1;
                     rr["new_quntity"] = DBNull.Value;
                     rr["new_quntity_unit2"] = DBNull.Value;
                 }
                 DAL.DAL_GENERAL.one_op("update material set mat_jard=1 where mat_id in(" + mat_ids + ")");
                 foreach (DataRow r in vw_material_balance1.Rows)
                 {
                     foreach (DataRow rr in dt_inventory.Select("mat_id=" + r["mat_id"]?.ToString()))
                     {
                         rr["mat_balance_unit1"] = r["mat_balance_unit1"];
                         rr["mat_balance_unit2"] = r["mat_balance_unit2"];
                         rr["mat_balance"] = r["mat_balance"];
                     }
                 }
             }
             else if (bil_new_output == -1)
                 s += " فشل  اضافة فاتورة اخراج ! ";
             // The user is asked whether to open the posted bills. Bills are already saved
             // whichever answer is chosen.
             if (MessageBox.Show(s, "تداول للمحاسبة", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading) == DialogResult.Yes)
             {
                 // Each bill that was added opens in its own bill form, using its form settings
                 // and new id.
                 if (bil_new_input > 0)
                 {
                     frm_Bill frm1 = new frm_Bill(frm_input, (int)bil_new_input);
                     frm1.Show();
                 }
                 if (bil_new_output > 0)
                 {
                     frm_Bill frm1 = new frm_Bill(frm_output, (int)bil_new_output);
                     frm1.Show();
                 }
             }
         }
        /// <summary>
        /// Turns the counted quantities in dt_source into at most two bills. Shortages become one
        /// stock-out bill and surpluses become one stock-in bill, both dated now and noted as a
        /// stock-count settlement.
        /// </summary>
        private void Jard_Update_Click()
        {
            // Full material list, used to look up unit names, options and category for each
            // counted row.
            DataTable dt_material = DAL.DAL_MATERIAL.Material_All_Get("");
            //----
            string stor_name = DAL.DAL_GENERAL.select("select str_name from dt_store where str_id=1").Rows[0][0].ToString();
            //----
            MODEL.SETTING_FORM frm_output = DAL.DAL_SETTING.Setting_Form_Get("output");
            MODEL.SETTING_FORM frm_input = DAL.DAL_SETTING.Setting_Form_Get("input");
            // All four default accounts are checked before any table is built. A missing setting
            // therefore stops the save before either bill can be posted.
            if (frm_output.acc_id_client == null)
            {
                Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الاخراج بتحديد حساب العميل الافتراضي");
                return;
            }
            if (frm_input.acc_id_client == null)
            {
                Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الادخال بتحديد حساب العميل الافتراضي");
                return;
            }
            if (frm_output.acc_id_cach == null)
            {
                Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الاخراج بتحديد حساب الصندوق الافتراضي");
                return;
            }
            if (frm_input.acc_id_cach == null)
            {
                Program.Message_Error(this, "يرجى ضبط اعدادات فاتورة الادخال بتحديد حساب الصندوق الافتراضي");
                return;
            }
            //-------
            DataTable dt_input = new DataTable();
            dt_input.Columns.Add("mat_id", typeof(int));
            dt_input.Columns.Add("mat_number", typeof(string));
            dt_input.Columns.Add("parent_name", typeof(string));
            dt_input.Columns.Add("det_quntity", typeof(decimal));
            dt_input.Columns.Add("det_bouns", typeof(decimal));
            dt_input.Columns.Add("det_single_price", typeof(decimal));
            dt_input.Columns.Add("det_discount", typeof(decimal));
            dt_input.Columns.Add("det_extra", typeof(decimal));
            dt_input.Columns.Add("det_net", typeof(decimal));
            dt_input.Columns.Add("det_price", typeof(decimal));
            dt_input.Columns.Add("DET_ENDDATE", typeof(DateTime));
            dt_input.Columns.Add("mat_name", typeof(string));
            dt_input.Columns.Add("det_unit", typeof(string));
            dt_input.Columns.Add("det_cost", typeof(decimal));
            dt_input.Columns.Add("DET_NOTE", typeof(string));
            dt_input.Columns.Add("det_width", typeof(decimal));
            dt_input.Columns.Add("det_length", typeof(decimal));
            dt_input.Columns.Add("det_height", typeof(decimal));
            dt_input.Columns.Add("det_area", typeof(decimal));
            dt_input.Columns.Add("det_size", typeof(decimal));
            dt_input.Columns.Add("det_serial", typeof(string));
            dt_input.Columns.Add("det_num", typeof(decimal));
            dt_input.Columns.Add("mat_time_option", typeof(int));
            dt_input.Columns.Add("mat_serial_option", typeof(int)); ;
            dt_input.Columns.Add("mat_min", typeof(int));
            dt_input.Columns.Add("str_id", typeof(int));
            dt_input.Columns.Add("mat_kind", typeof(int));
            dt_input.Columns.Add("poi_id", typeof(int));
            dt_input.Columns.Add("poi_prev", typeof(int));
            dt_input.Columns.Add("poi_now", typeof(int));
            dt_input.Columns.Add("mat_balance", typeof(decimal));
            dt_input.Columns.Add("str_name", typeof(string));
            dt_input.Columns.Add("det_product", typeof(DateTime));
            dt_input.Columns.Add("det_tabkha", typeof(string));
            dt_input.Columns.Add("tax_per", typeof(decimal));
            dt_input.Columns.Add("tax_amount", typeof(decimal));
            dt_input.Columns.Add("det_count", typeof(decimal));
            dt_input.Columns.Add("det_unit2", typeof(string));
            // Running value of the priced stock-in lines, used as both BIL_TOTAL and BIL_NET.
            decimal BIL_TOTAL_Input = 0;
            ///---
            foreach (DataRow dr in dt_source.Rows)
            {
                // A row is processed when either count is entered. Rows with no count are left out
                // of both bills.
                if (dr["new_quntity"] != DBNull.Value || dr["new_quntity_unit2"] != DBNull.Value)
                {
                    // The material must be in dt_material, or indexing [0] throws.
                    DataRow r = dt_material.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    decimal bal = 0, bal_two = 0;
                    // With no unit names the single mat_balance column is the book figure, and
                    // that cell must hold a number. With units, the first-unit balance is
                    // preferred and mat_balance is the fallback.
                    if (parm.unit1_name.Length == 0)
                    {
                        bal = decimal.Parse(dr["mat_balance"].ToString());
                    }
                    else
                    {
                        if (dr["mat_balance_unit1"] != DBNull.Value) bal = decimal.Parse(dr["mat_balance_unit1"].ToString());
                        else if (dr["mat_balance"] != DBNull.Value) bal = decimal.Parse(dr["mat_balance"].ToString());
                        if (dr["mat_balance_unit2"] != DBNull.Value) bal_two = decimal.Parse(dr["mat_balance_unit2"].ToString());
                    }
                    decimal bal1 = 0, bal1_two = 0;
                    if (dr["new_quntity"] != DBNull.Value) bal1 = decimal.Parse(dr["new_quntity"].ToString());
                    if (dr["new_quntity_unit2"] != DBNull.Value) bal1_two = decimal.Parse(dr["new_quntity_unit2"].ToString());
                    // Book minus counted in the first unit. A book balance of 10 and a count of 13
                    // gives -3, which becomes a stock-in line of 3. A count of 7 gives 3, which
                    // becomes a stock-out line of -3.
                    decimal dif = bal - bal1;
                    // This pass collects surpluses only. Shortages are taken by the second loop
                    // over the same rows, and a dif of 0 goes into neither bill.
                    if (dif < 0)
                    {
                        DataRow dr1 = dt_input.NewRow();
                        dr1["mat_id"] = dr["mat_id"];
                        if (dgv.Columns["mat_full_name"].Visible)
                            dr1["mat_name"] = dr["mat_full_name"];
                        else
                            dr1["mat_name"] = dr["mat_name"];
                        dr1["mat_number"] = dr["mat_number"];
                        // Stock-in quantities are posted as positive amounts.
                        dr1["det_quntity"] = Math.Abs(dif);
                        dr1["det_bouns"] = 0;
                        if (dr["det_cost"] != DBNull.Value) dr1["det_single_price"] = dr["det_cost"]; else dr1["det_single_price"] = 0;
                        dr1["det_discount"] = 0;
                        dr1["det_extra"] = 0;
                        if (dr["det_cost"] != DBNull.Value)
                        {
                            dr1["det_net"] = dr["det_cost"];
                            // The line value is cost times the absolute difference. For a cost of
                            // 2.5 and a difference of -3 that is 7.5, and the same value is added
                            // to BIL_TOTAL_Input.
                            dr1["det_price"] = Math.Abs(Convert.ToDecimal(dr["det_cost"]) * dif);
                            dr1["det_cost"] = dr["det_cost"];
                            BIL_TOTAL_Input += decimal.Parse(dr1["det_price"].ToString());
                        }
                        else
                        {
                            dr1["det_price"] = 0;
                            dr1["det_net"] = 0;
                            dr1["det_cost"] = 0;
                        }
                        dr1["DET_ENDDATE"] = DBNull.Value;
                        dr1["det_product"] = DBNull.Value;
                        // Lines here are always in the base unit, with factor 1 and mat_unit.
                        dr1["det_num"] = 1;
                        dr1["det_unit"] = r["mat_unit"];
                        dr1["mat_time_option"] = r["mat_time_option"];
                        dr1["mat_serial_option"] = r["mat_serial_option"];
                        dr1["mat_min"] = r["mat_min"];
                        // Lines are booked against store 1, whatever store columns the grid shows.
                        dr1["str_id"] = 1;
                        dr1["str_name"] = stor_name;
                        dr1["mat_kind"] = r["mat_kind"];
                        dr1["mat_balance"] = r["mat_balance"];
                        dr1["parent_name"] = r["parent_name"];
                        dr1["det_tabkha"] = "";
                        dr1["det_note"] = "";
                        dt_input.Rows.Add(dr1);
                    }
                }
            }
            //------------------------
            DataTable dt_output = new DataTable();
            dt_output.Columns.Add("mat_id", typeof(int));
            dt_output.Columns.Add("mat_number", typeof(string));
            dt_output.Columns.Add("parent_name", typeof(string));
            dt_output.Columns.Add("det_quntity", typeof(decimal));
            dt_output.Columns.Add("det_bouns", typeof(decimal));
            dt_output.Columns.Add("det_single_price", typeof(decimal));
            dt_output.Columns.Add("det_discount", typeof(decimal));
            dt_output.Columns.Add("det_extra", typeof(decimal));
            dt_output.Columns.Add("det_net", typeof(decimal));
            dt_output.Columns.Add("det_price", typeof(decimal));
            dt_output.Columns.Add("DET_ENDDATE", typeof(DateTime));
            dt_output.Columns.Add("mat_name", typeof(string));
            dt_output.Columns.Add("det_unit", typeof(string));
            dt_output.Columns.Add("det_cost", typeof(decimal));
            dt_output.Columns.Add("DET_NOTE", typeof(string));
            dt_output.Columns.Add("det_width", typeof(decimal));
            dt_output.Columns.Add("det_length", typeof(decimal));
            dt_output.Columns.Add("det_height", typeof(decimal));
            dt_output.Columns.Add("det_area", typeof(decimal));
            dt_output.Columns.Add("det_size", typeof(decimal));
            dt_output.Columns.Add("det_serial", typeof(string));
            dt_output.Columns.Add("det_num", typeof(decimal));
            dt_output.Columns.Add("mat_time_option", typeof(int));
            dt_output.Columns.Add("mat_serial_option", typeof(int));
            dt_output.Columns.Add("mat_min", typeof(int));
            dt_output.Columns.Add("str_id", typeof(int));
            dt_output.Columns.Add("mat_kind", typeof(int));
            dt_output.Columns.Add("poi_id", typeof(int));
            dt_output.Columns.Add("poi_prev", typeof(int));
            dt_output.Columns.Add("poi_now", typeof(int));
            dt_output.Columns.Add("mat_balance", typeof(decimal));
            dt_output.Columns.Add("str_name", typeof(string));
            dt_output.Columns.Add("det_product", typeof(DateTime));
            dt_output.Columns.Add("det_tabkha", typeof(string));
            dt_output.Columns.Add("tax_per", typeof(decimal));
            dt_output.Columns.Add("tax_amount", typeof(decimal));
            dt_output.Columns.Add("det_count", typeof(decimal));

            decimal BIL_TOTAL_Output = 0;
            ///---
            foreach (DataRow dr in dt_source.Rows)
            {
                if (dr["new_quntity"] != DBNull.Value || dr["new_quntity_unit2"] != DBNull.Value)
                {
                    DataRow r = dt_material.Select("mat_id=" + dr["mat_id"]?.ToString())[0];
                    decimal bal = 0, bal_two = 0;
                    if (parm.unit1_name.Length == 0)
                    {
                        bal = decimal.Parse(dr["mat_balance"].ToString());
                    }
                    else
                    {
                        if (dr["mat_balance_unit1"] != DBNull.Value) bal = decimal.Parse(dr["mat_balance_unit1"].ToString());
                        else if (dr["mat_balance"] != DBNull.Value) bal = decimal.Parse(dr["mat_balance"].ToString());
                        if (dr["mat_balance_unit2"] != DBNull.Value) bal_two = decimal.Parse(dr["mat_balance_unit2"].ToString());
                    }
                    decimal bal1 = 0, bal1_two = 0;
                    if (dr["new_quntity"] != DBNull.Value) bal1 = decimal.Parse(dr["new_quntity"].ToString());
                    if (dr["new_quntity_unit2"] != DBNull.Value) bal1_two = decimal.Parse(dr["new_quntity_unit2"].ToString());
                    decimal dif = bal - bal1;
                    if (dif > 0)
                    {
                        DataRow dr1 = dt_output.NewRow();
                        dr1["mat_id"] = dr["mat_id"];
                        if (dgv.Columns["mat_full_name"].Visible)
                            dr1["mat_name"] = dr["mat_full_name"];
                        else
                            dr1["mat_name"] = dr["mat_name"];
                        dr1["mat_number"] = dr["mat_number"];
                        // Stock-out quantities are stored negative. The price and the total stay
                        // positive.
                        dr1["det_quntity"] = -1 * dif;
                        dr1["det_bouns"] = 0;
                        if (dr["det_cost"] != DBNull.Value) dr1["det_single_price"] = dr["det_cost"]; else dr1["det_single_price"] = 0;

                        dr1["det_discount"] = 0;
                        dr1["det_extra"] = 0;
                        if (dr["det_cost"] != DBNull.Value)
                        {
                            dr1["det_net"] = dr["det_cost"];
                            // For a shortage of 3 at cost 2.5, the line value is 7.5 while
                            // det_quntity is -3.
                            dr1["det_price"] = Math.Abs(Convert.ToDecimal(dr["det_cost"]) * dif);
                            dr1["det_cost"] = dr["det_cost"];
                            BIL_TOTAL_Output += decimal.Parse(dr1["det_price"].ToString());
                        }
                        else
                        {
                            dr1["det_price"] = 0;
                            dr1["det_net"] = 0;
                            dr1["det_cost"] = 0;
                        }
                        dr1["DET_ENDDATE"] = DBNull.Value;
                        dr1["det_product"] = DBNull.Value;
                        dr1["det_num"] = 1;
                        dr1["det_unit"] = r["mat_unit"];
                        dr1["mat_time_option"] = r["mat_time_option"];
                        dr1["mat_serial_option"] = r["mat_serial_option"];
                        dr1["mat_min"] = r["mat_min"];
                        dr1["str_id"] = 1;
                        dr1["str_name"] = stor_name;
                        dr1["mat_kind"] = r["mat_kind"];
                        dr1["mat_balance"] = r["mat_balance"];
                        dr1["parent_name"] = r["parent_name"];
                        dr1["det_tabkha"] = "";
                        dr1["det_note"] = "";
                        dt_output.Rows.Add(dr1);
                    }
                }
            }
            //----
            if (dt_input.Rows.Count == 0 && dt_output.Rows.Count == 0)
            {
                Program.Message_Error(this, "لم تسجل اي تسويات على الكميات");
                return;
            }
            //----
            int? bil_new_input = -2, bil_new_output = -2;
            MODEL.BILL b_input = new MODEL.BILL();
            MODEL.BILL b_output = new MODEL.BILL();
            if (dt_input.Rows.Count > 0)
            {
                b_input.PAY_TYPE = 1;
                b_input.BIL_NOTE = "تسوية جرد";
                b_input.BIL_SECURITY = 0;
                b_input.BIL_NAME = "";
                b_input.BIL_PAYMENT = 0;
                b_input.CUR_ID = parm.cur_id;
                b_input.CUR_PRICE = parm.cur_price;
                b_input.CUR_EQUAL = parm.cur_price;
                b_input.BIL_KIND = "input";
                b_input.BIL_DATE = DateTime.Now;
                b_input.ACC_ID = (int)frm_input.acc_id_client;
                // The cash account was checked for null above, so the cast has a value.
                b_input.ACC_ID_CACH = (int)frm_input.acc_id_cach;

                b_input.setting_form = frm_input;
                b_input.CUR_ID = parm.cur_id;
                b_input.CUR_PRICE = parm.cur_price;
                b_input.DT_DETAILS = dt_input;
                // The total and the net both equal the summed line values, because no discount or
                // extra is applied.
                b_input.BIL_TOTAL = BIL_TOTAL_Input;
                b_input.BIL_DISCOUNT = 0;
                b_input.BIL_EXTRA = 0;
                b_input.BIL_NET = BIL_TOTAL_Input;
                // Both payment rates take the same rate from parm as CUR_PRICE and CUR_EQUAL.
                b_input.CUR_PRICE_PAYMENT1 = parm.cur_price;
                b_input.CUR_PRICE_PAYMENT2 = parm.cur_price;
                b_input.dt_out = new DataTable();
                // A bill number is reserved for the input form just before the bill is added, so
                // the input and output bills each take the next number of their own series.
                b_input.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(frm_input.form_id);
                // BILL_ADD returns the new bill id, and the cast on the next line needs a non-null
                // result.
                bil_new_input = DAL.DAL_BILL.BILL_ADD(b_input);
                b_input.BIL_ID = (int)bil_new_input;
            }
            if (dt_output.Rows.Count > 0)
            {
                b_output.PAY_TYPE = 1;
                b_output.BIL_NOTE = "تسوية جرد";
                b_output.BIL_SECURITY = 0;
                b_output.BIL_NAME = "";
                b_output.BIL_PAYMENT = 0;
                b_output.CUR_ID = parm.cur_id;
                b_output.CUR_PRICE = parm.cur_price;
                b_output.CUR_EQUAL = parm.cur_price;
                b_output.BIL_KIND = "output";
                b_output.BIL_DATE = DateTime.Now;
                b_output.ACC_ID = (int)frm_output.acc_id_client;
                b_output.ACC_ID_CACH = (int)frm_output.acc_id_cach;
                b_output.CUR_ID = parm.cur_id;
                b_output.CUR_PRICE = parm.cur_price;
                b_output.DT_DETAILS = dt_output;
                b_output.setting_form = frm_output;
                // The output number is also reserved just before its bill is added, from the
                // output form's own series.
                b_output.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(frm_output.form_id);
                b_output.BIL_TOTAL = BIL_TOTAL_Output;
                b_output.BIL_DISCOUNT = 0;
                b_output.BIL_EXTRA = 0;
                b_output.BIL_NET = BIL_TOTAL_Output;
                b_output.CUR_PRICE_PAYMENT1 = parm.cur_price;
                b_output.CUR_PRICE_PAYMENT2 = parm.cur_price;
                b_output.dt_out = new DataTable();
                bil_new_output = DAL.DAL_BILL.BILL_ADD(b_output);
                b_output.BIL_ID = (int)bil_new_output;
            }
            ///---------
            string s = "";
            decimal balance = 0;
            // The balance report runs after both bills are added, so the balances copied back
            // include them.
            DataTable vw_material_balance1 = DAL.DAL_REPORT.Goods_Price_AVG(parm, ref balance);
            if (bil_new_input > 0)
            {
                // The message lists each bill that was added, with its reserved number.
                s += "  تم اضافة فاتورة ادخال برقم: " + b_input.BIL_NUMBER;
                String mat_ids = "-1";
                foreach (DataRow r in b_input.DT_DETAILS.Rows)
                {
                    mat_ids += "," + r["mat_id"]?.ToString();
                    // Write-back goes to dt_source, the table bound to the grid. The row gets the
                    // counted flag and loses its entered counts, so the row colour updates at once
                    // and a later save does not post it twice.
                    DataRow rr = dt_source.Select("mat_id=" + r["mat_id"]?.ToString())[0];
                    rr["mat_jard"] = 1;
                    rr["new_quntity"] = DBNull.Value;
                    rr["new_quntity_unit2"] = DBNull.Value;
                }
                // The counted flag is also stored on the material rows, so the highlight survives
                // a reload.
                DAL.DAL_GENERAL.one_op("update material set mat_jard=1 where mat_id in(" + mat_ids + ")");
                foreach (DataRow r in vw_material_balance1.Rows)
                {
                    // Each material returned by the balance report is looked up in dt_source by
                    // mat_id and takes the refreshed balance. A material the grid does not show
                    // (another category, or a hidden zero balance) has no row and is passed over.
                    foreach (DataRow rr in dt_source.Select("mat_id=" + r["mat_id"]?.ToString()))
                        rr["mat_balance"] = r["mat_balance"];

                }
            }
            else if (bil_new_input == -1)
                s += "\n فشل  اضافة فاتورة ادخال ! ";
            //--
            if (bil_new_output > 0)
            {
                s += "\n  تم اضافة فاتورة اخراج برقم: " + b_output.BIL_NUMBER;
                String mat_ids = "-1";
                foreach (DataRow r in b_output.DT_DETAILS.Rows)
                {
                    mat_ids += "," + r["mat_id"]?.ToString();
                    // Posted materials were taken from dt_source, so each lookup finds its row.
                    // The stock-out side repeats the same flag, clear and write-back as the
                    // stock-in side.
                    DataRow rr = dt_source.Select("mat_id=" + r["mat_id"]?.ToString())[0];
                    rr["mat_jard"] = 1;
                    rr["new_quntity"] = DBNull.Value;
                    rr["new_quntity_unit2"] = DBNull.Value;
                }
                DAL.DAL_GENERAL.one_op("update material set mat_jard=1 where mat_id in(" + mat_ids + ")");
                foreach (DataRow r in vw_material_balance1.Rows)
                {
                    foreach (DataRow rr in dt_source.Select("mat_id=" + r["mat_id"]?.ToString()))
                        rr["mat_balance"] = r["mat_balance"];

                }
            }
            else if (bil_new_output == -1)
                s += " فشل  اضافة فاتورة اخراج ! ";
            // Both bills are saved before this question, and Yes only opens them for viewing.
            if (MessageBox.Show(s, "تداول للمحاسبة", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                if (bil_new_input > 0)
                {
                    frm_Bill frm1 = new frm_Bill(frm_input, (int)bil_new_input);
                    frm1.Show();
                }
                if (bil_new_output > 0)
                {
                    frm_Bill frm1 = new frm_Bill(frm_output, (int)bil_new_output);
                    frm1.Show();
                }
            }
        }
        //============
        private void Dgv_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles belong to rows such as group rows, which have no DataRow, so they
            // are skipped.
            if (e.RowHandle < 0)
                return;
            // Only the last-price, average and card layout keys are styled here, so FIFO rows get
            // no counted shading and no red text.
            if (usc_rib1.form.Name == "material_inventory_last" || usc_rib1.form.Name == "material_inventory_avg"
                || usc_rib1.form.Name == "material_inventory_card")
            {
                // mat_jard must be a boolean column in these modes, and counted rows are shaded.
                // Red text marks a negative balance, checked only when a unit balance exists.
                if ((bool)dgv.GetDataRow(e.RowHandle)["mat_jard"])
                {
                    e.Appearance.BackColor = Color.LightYellow;
                }
                // The test reads mat_balance, not the unit column it checks for DBNull, so
                // mat_balance must hold a number whenever mat_balance_unit1 does.
                if (dgv.GetDataRow(e.RowHandle)["mat_balance_unit1"] != DBNull.Value)
                {
                    if (decimal.Parse(dgv.GetDataRow(e.RowHandle)["mat_balance"].ToString()) < 0)
                        e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Returns the cell itself when it holds a value with non-empty text, so "5" stays "5".
        /// DBNull and an empty string both give DBNull.
        /// </summary>
        private object get_value(DataRow dr, string col_name)
        {
            // Empty strings are treated like DBNull.
            if (dr[col_name] != DBNull.Value && dr[col_name].ToString().Length > 0 && dr[col_name] != null)
                return dr[col_name];
            else
                return DBNull.Value;
        }

        private void dgv_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The data row behind the edited cell, through which the counted second-unit value is
            // cleared.
            DataRow tmpRow = dgv.GetDataRow(e.RowHandle);
            // Only edits to the second counted column and to the counted checkbox are handled. For
            // the second column, the cast needs mat_unit2_num to be a decimal column with a value,
            // because DBNull would throw.
            if (e.Column.FieldName == "new_quntity_unit2")
            {
                // With a conversion factor of 1 a second unit is the same as the first, so a value
                // typed there is cleared.
                if ((decimal)dgv.GetDataRow(e.RowHandle)["mat_unit2_num"] == 1)
                {
                    tmpRow["new_quntity_unit2"] = DBNull.Value;
                }
            }
            if (e.Column.FieldName == "mat_jard")
            {
                // mat_id and the edited value are cast directly, so mat_id must be an int column
                // and the checkbox value must be a bool.
                int mat_id = (int)dgv.GetDataRow(e.RowHandle)["mat_id"];
                int vall = 0;
                if ((bool)e.Value)
                    vall = 1;
                // The counted checkbox is written straight to the material row as 1 or 0 without
                // waiting for a save.
                bool one1 = DAL.DAL_GENERAL.one_op("update material set mat_jard=" + vall.ToString() + " where mat_id=" + mat_id.ToString());
                if (one1)
                {

                }
            }
        }

    }
}
