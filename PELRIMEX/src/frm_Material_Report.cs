/*
 * Shows a per-material sales report in a DevExpress grid, with a category tree beside it for
 * narrowing the rows and a context menu for opening material cards, movement history and new bills
 * from selected rows. On load the form stays disabled and transparent while a condition form
 * collects the report parameters into p; Fill then re-enables it and calls Search, which picks the
 * average-cost or FIFO query by p.price_type, binds the result into dt_inventory and builds the
 * footer totals. Double-clicking or pressing Return on a tree node filters dt_inventory by
 * category without querying again. The search box walks the tree with FindNode and remembers its
 * place in current_search_node and c between key presses.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace PELRIMEX
{
    public partial class frm_Material_Report : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Node currently painted light green by the search box; it is reset to white before the
        /// next match is painted, and the Return key resumes searching from it.
        /// </summary>
        TreeNode current_search_node = null;
        /// <summary>
        /// Report parameters shared with the condition form and usc_rib1; price_type, with_details,
        /// the dates and the currency fields decide how the report is loaded and labelled.
        /// </summary>
        MODEL.Parm p = new MODEL.Parm();
        /// <summary>
        /// Full result of the last query; the category filter always selects from this table, so
        /// one filter never narrows an already filtered view.
        /// </summary>
        DataTable dt_inventory = new DataTable();
        /// <summary>
        /// Index into the top-level tree nodes at which the Return-key search's last fallback scan
        /// continues; it is increased before use and kept between presses.
        /// </summary>
        int c = 0;
        /// <summary>
        /// Filter expression built from the last double-clicked category, in DataTable.Select
        /// syntax.
        /// </summary>
        String cond = "";
        public frm_Material_Report(MODEL.Parm par)
        {
            InitializeComponent();

            men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");

            p = par;

            // Transparent until Fill or Search sets Opacity to 1, so the empty layout is not seen
            // while the condition form is open.
            this.Opacity = 0;
            Program.form_Location_set(this);
            // The stored splitter position must be an integer string; int.Parse throws
            // FormatException otherwise.
            this.splitContainer1.SplitterDistance = int.Parse(Program.local_Setting_get("winer_spliter"));
            dgv.Appearance.FooterPanel.Font = Program.font_number;
        }

        private void frm_Finanical_surplus_info_Load(object sender, EventArgs e)
        {
            // Loads form settings for the listed bill kinds; each returned row becomes one entry
            // under the create-bill submenu.
            DataTable dt_forms = DAL.DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output','bill0','offer'");
            foreach (DataRow dr in dt_forms.Rows)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // Picks an icon by form_kind; a kind not matched here leaves the item without an
                // image.
                if (dr["form_kind"].ToString().Equals("buy")) item.Image = PELRIMEX.Properties.Resources.img_buy;
                if (dr["form_kind"].ToString().Equals("undo_buy")) item.Image = PELRIMEX.Properties.Resources.img_buy;
                else if (dr["form_kind"].ToString().Equals("sell")) item.Image = PELRIMEX.Properties.Resources.img_sell;
                else if (dr["form_kind"].ToString().Equals("undo_sell")) item.Image = PELRIMEX.Properties.Resources.img_sell;
                else if (dr["form_kind"].ToString().Equals("input")) item.Image = PELRIMEX.Properties.Resources.img_input;
                else if (dr["form_kind"].ToString().Equals("output")) item.Image = PELRIMEX.Properties.Resources.img_output;
                else if (dr["form_kind"].ToString().Equals("bill0")) item.Image = PELRIMEX.Properties.Resources.img_bill0;
                else if (dr["form_kind"].ToString().Equals("offer")) item.Image = PELRIMEX.Properties.Resources.img_offer;


                // form_id keeps item names unique per form setting, while the Tag carries
                // form_kind, which men_bill_new_Click uses for both the permission check and the
                // form-setting lookup.
                item.Name = "men_bill_" + dr["form_id"].ToString();
                item.Tag = dr["form_kind"].ToString();
                item.Text = dr["form_name"].ToString();
                item.Click += new System.EventHandler(men_bill_new_Click);
                men_bill_new.DropDownItems.Add(item);
            }



            // usc_rib1 is bound to the grid and this form before its events are hooked; Search
            // later saves the grid layout under usc_rib1.form.Name.
            usc_rib1.initlize(dgv, this);
            // New_UC reopens the condition form and Refersh_UC reruns Search with the current p.
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Opens the condition form straight away; Fill_Tree still runs afterwards because
            // New_Click shows that form modelessly and returns at once.
            New_Click();
            Fill_Tree();
        }

        private void men_bill_new_Click(object sender, EventArgs e)
        {
            // The sender is one of the submenu items built in the Load handler, so its Tag holds a
            // form_kind.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;



            String page_tag = item.Tag.ToString();

            // Permission is checked against the form_kind, so each bill kind can be allowed or
            // refused separately.
            if (!Program.Has_Prmission(page_tag, false))
            {
                Program.Message_Error(this, "لا تملك صلاحية");
                return;
            }




            // Empty detail table whose columns are handed to the bill form through DT_DETAILS;
            // only some columns are filled per row below, the rest stay DBNull.
            DataTable dt = new DataTable();
            dt.Columns.Add("mat_id", typeof(int));
            dt.Columns.Add("mat_number", typeof(string));
            dt.Columns.Add("parent_name", typeof(string));
            dt.Columns.Add("det_quntity", typeof(decimal));
            dt.Columns.Add("det_bouns", typeof(decimal));
            dt.Columns.Add("det_single_price", typeof(decimal));
            dt.Columns.Add("det_discount", typeof(decimal));
            dt.Columns.Add("det_extra", typeof(decimal));
            dt.Columns.Add("det_net", typeof(decimal));
            dt.Columns.Add("det_price", typeof(decimal));
            dt.Columns.Add("DET_ENDDATE", typeof(DateTime));
            dt.Columns.Add("mat_name", typeof(string));
            dt.Columns.Add("det_unit", typeof(string));
            dt.Columns.Add("det_cost", typeof(decimal));
            dt.Columns.Add("DET_NOTE", typeof(string));
            dt.Columns.Add("det_width", typeof(decimal));
            dt.Columns.Add("det_length", typeof(decimal));
            dt.Columns.Add("det_height", typeof(decimal));
            dt.Columns.Add("det_area", typeof(decimal));
            dt.Columns.Add("det_size", typeof(decimal));
            dt.Columns.Add("det_serial", typeof(string));
            dt.Columns.Add("det_num", typeof(decimal));
            dt.Columns.Add("mat_time_option", typeof(int));
            dt.Columns.Add("mat_serial_option", typeof(int));
            dt.Columns.Add("mat_min", typeof(int));
            dt.Columns.Add("str_id", typeof(int));
            dt.Columns.Add("mat_kind", typeof(int));
            dt.Columns.Add("poi_id", typeof(int));
            dt.Columns.Add("poi_prev", typeof(int));
            dt.Columns.Add("poi_now", typeof(int));
            dt.Columns.Add("mat_balance", typeof(decimal));
            dt.Columns.Add("str_name", typeof(string));
            dt.Columns.Add("det_product", typeof(DateTime));
            dt.Columns.Add("det_tabkha", typeof(string));

            dt.Columns.Add("tax_per", typeof(decimal));
            dt.Columns.Add("tax_amount", typeof(decimal));
            dt.Columns.Add("mat_price1", typeof(decimal));
            dt.Columns.Add("mat_price2", typeof(decimal));
            dt.Columns.Add("mat_price3", typeof(decimal));
            dt.Columns.Add("mat_price4", typeof(decimal));
            dt.Columns.Add("mat_balance_unit1", typeof(decimal));
            dt.Columns.Add("mat_balance_unit2", typeof(decimal));
            dt.Columns.Add("cnt_id", typeof(decimal));
            dt.Columns.Add("det_color", typeof(string));
            dt.Columns.Add("det_motor", typeof(string));
            dt.Columns.Add("det_count", typeof(decimal));
            dt.Columns.Add("det_unit2", typeof(string));
            dt.Columns.Add("mat_print", typeof(string));

            DataTable dt_all = DAL.DAL_MATERIAL.Material_All_Get("");
            // Handles of the selected grid rows; one bill line is built for each.
            int[] hand_index = dgv.GetSelectedRows();
            // Every line is assigned store 1, so its name is read once here; Rows[0] throws if no
            // store with id 1 exists.
            String store_dname = DAL.DAL_GENERAL.select("select str_name from dt_store where str_id=1").Rows[0][0].ToString();

            // Settings of the chosen bill form supply form_kind for the quantity sign, price_type
            // for the price lookup and form_id for the new bill number.
            MODEL.SETTING_FORM page_items = DAL.DAL_SETTING.Setting_Form_Get(item.Tag.ToString());




            for (int i = 0; i <= hand_index.Length - 1; i++)
            {
                DataRow dr = dt.NewRow();
                dr["mat_id"] = dgv.GetRowCellValue(hand_index[i], "mat_id");
                if (dgv.Columns["mat_full_name"].Visible) dr["mat_name"] = dgv.GetRowCellValue(hand_index[i], "mat_full_name");
                else dr["mat_name"] = dgv.GetRowCellValue(hand_index[i], "mat_name");
                dr["mat_number"] = dgv.GetRowCellValue(hand_index[i], "mat_id");
                // A row with no sales quantity becomes a zero-quantity line.
                if (dgv.GetRowCellValue(hand_index[i], "sell_quntity") == DBNull.Value) dr["det_quntity"] = 0;
                else
                {
                    // Outgoing kinds (sell, undo_buy, output) get a negative quantity and the
                    // others a positive one, whatever the sign in the report: a report value of 3
                    // or -3 becomes -3 on a sell bill and 3 on a buy bill.
                    if (page_items.form_kind == "sell" || page_items.form_kind == "undo_buy" || page_items.form_kind == "output") dr["det_quntity"] = -1 * Math.Abs(decimal.Parse(dgv.GetRowCellValue(hand_index[i], "sell_quntity").ToString()));
                    else dr["det_quntity"] = Math.Abs(decimal.Parse(dgv.GetRowCellValue(hand_index[i], "sell_quntity").ToString()));
                }


                dr["det_bouns"] = 0;


                int mat_count;
                // Loads the full material record so the POS price lookup can apply the form's
                // price_type.
                MODEL.MATERIAL new_mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(dgv.GetRowCellValue(hand_index[i], "mat_id").ToString()), out mat_count);
                Decimal? mat_price = DAL.DAL_MATERIAL.MATERIAL_Prices_Get_POS(new_mat, 0, 1, decimal.One, page_items.price_type, null);
                // A missing price becomes 0; cost and net then copy the single price.
                if (mat_price == null) dr["det_single_price"] = 0;
                else dr["det_single_price"] = mat_price;
                dr["det_cost"] = dr["det_single_price"];
                dr["det_net"] = dr["det_single_price"];
                dr["det_discount"] = 0;
                dr["det_extra"] = 0;
                // The line total is the absolute product, so it stays positive for negative
                // outgoing quantities: -3 units at 12.5 gives 37.5.
                dr["det_price"] = Math.Abs(Convert.ToDecimal(dr["det_quntity"]) * Convert.ToDecimal(dr["det_single_price"]));
                dr["DET_ENDDATE"] = System.DBNull.Value;
                dr["det_product"] = System.DBNull.Value;
                // Unit, options, kind, balance and parent name come from the full material list;
                // Select(...)[0] throws IndexOutOfRangeException when the material is absent from
                // that list.
                DataRow row = dt_all.Select("mat_id=" + dgv.GetRowCellValue(hand_index[i], "mat_id"))[0];
                dr["det_num"] = 1;
                dr["det_unit"] = row["mat_unit"].ToString();
                dr["mat_time_option"] = row["mat_time_option"];
                dr["mat_serial_option"] = row["mat_serial_option"];
                dr["mat_min"] = row["mat_min"];
                dr["str_id"] = 1;
                dr["str_name"] = store_dname;
                dr["mat_kind"] = row["mat_kind"];
                dr["mat_balance"] = row["mat_balance"];
                dr["parent_name"] = row["parent_name"];
                dr["det_tabkha"] = "";

                dt.Rows.Add(dr);
            }


            // Bill header: current time, the next number for this form, the report's currency and
            // rate, and the form_kind as the bill kind.
            MODEL.BILL new_page = new MODEL.BILL();
            new_page.BIL_DATE = DateTime.Now;
            new_page.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(page_items.form_id);

            new_page.CUR_PRICE = p.cur_price;
            new_page.CUR_ID = p.cur_id;

            new_page.BIL_KIND = item.Tag.ToString();
            new_page.DT_DETAILS = dt;
            // dt_out starts as an empty table rather than null.
            new_page.dt_out = new DataTable();

            frm_Bill frm_bill = new frm_Bill(page_items, -1);
            frm_bill.Show();
            // Fields are filled only after Show, when the bill form has already raised its Load
            // event, so whatever its Load handling sets up is in place before the prepared header
            // and lines arrive.
            frm_bill.Fill_Fields_Only(new_page);
        }

        private void Fill_Tree()
        {
            // BeginUpdate and EndUpdate stop repainting while the whole tree is rebuilt.
            trv_catagory.BeginUpdate();
            trv_catagory.Nodes.Clear();

            // Only rows with mat_kind 5 become tree nodes, ordered by their number read as an
            // unsigned integer, so "10" sorts after "9".
            DataTable dt = DAL.DAL_GENERAL.select("SELECT mat_id, mat_name,mat_kind, PARENT_ID,mat_number FROM material where mat_kind=5 order by  CAST(Mat_NUMBER AS UNSIGNED)");


            String id = "-1";
            String name = "الفهرس";
            // The catalogue node is keyed "-1"; double-clicking it drops the category filter and
            // reruns Search.
            trv_catagory.Nodes.Add(id, name, 1, 1);

            // Categories whose PARENT_ID is 0 are added at the top level beside the "-1" node, not
            // under it.
            PopulateTreeView(trv_catagory.Nodes, 0, dt);
            trv_catagory.EndUpdate();

        }

        /// <summary>
        /// Recursively adds every row whose PARENT_ID equals parentID, then descends into each new
        /// node with that row's mat_id as the next parent. Each call scans all rows, so building n
        /// categories costs about n*n row checks.
        /// </summary>
        protected void PopulateTreeView(TreeNodeCollection parentNode, int parentID, DataTable folders)
        {
            foreach (DataRow dr in folders.Rows)
            {
                if (Convert.ToInt32(dr["PARENT_ID"]) == parentID)
                {
                    int imageIndex = 0;

                    String idd = dr["mat_id"].ToString();
                    String name = "";

                    // Node text is "number name", which the search box matches against; the node's
                    // key and Name are the mat_id string.
                    name = dr["mat_number"].ToString() + " " + dr["mat_name"].ToString();



                    // parentNode.Add returns the new node; its Nodes collection becomes the target
                    // for that row's children.
                    TreeNodeCollection newParentNode = parentNode.Add(idd, name, imageIndex, imageIndex).Nodes;
                    PopulateTreeView(newParentNode, Convert.ToInt32(dr["mat_id"]), folders);
                }
            }
        }

        /// <summary>
        /// Depth-first search: returns node itself when its text contains searchText ignoring case,
        /// otherwise the first match in its subtree in child order, or null. A null node gives
        /// null, which lets callers pass NextNode past the last sibling.
        /// </summary>
        private TreeNode FindNode(TreeNode node, String searchText)
        {
            TreeNode treeNode = null;
            if (node == null)
                return node;

            if (node.Text.ToLower().Contains(searchText.ToLower()))
            {
                treeNode = node;
            }
            else
            {
                foreach (TreeNode childNode in node.Nodes)
                {
                    treeNode = FindNode(childNode, searchText);
                    if (treeNode != null) break;
                }
            }
            return treeNode;
        }

        /// <summary>
        /// Builds the row filter kept in cond. A level-0
        /// category matches rows where it appears in either id1 or id2. A level-1 category adds its
        /// parent as a second condition.
        /// </summary>
        private void trv_catagory_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            cond = "";
            Int32 merge1 = -1;
            Int32 merge2 = -1;

            // A node's Name is the key given when it was added: a mat_id, or -1 for the catalogue
            // node. The handler reads SelectedNode rather than e, which is why
            // trv_catagory_KeyDown can pass null arguments.
            if (int.Parse(trv_catagory.SelectedNode.Name) == -1)
            {
                merge1 = -1; merge2 = -1;
            }
            else if (trv_catagory.SelectedNode.Level == 0)
            {
                merge1 = int.Parse(trv_catagory.SelectedNode.Name);
                merge2 = -1;
            }
            else if (trv_catagory.SelectedNode.Level == 1)
            {
                merge1 = int.Parse(trv_catagory.SelectedNode.Parent.Name);
                merge2 = int.Parse(trv_catagory.SelectedNode.Name);
            }
            // Worked example: top-level category 12 gives "(  id1=12 OR id2=12)"; child 30 under
            // 12 gives "(  id2=12 and id1=30)". Nodes at level 2 or deeper match neither branch,
            // leave cond empty, and Select("") then returns every row.
            if (merge1 != -1 || merge2 != -1)
            {
                if (merge2 == -1)
                    cond += " (  id1=" + merge1.ToString() + " OR id2="
                        + merge1.ToString() + ")";
                else if (merge2 != -1)
                    cond += " (  id2=" + merge1.ToString()
                        + " and id1=" + merge2.ToString() + ")";
            }
            // The catalogue node reloads the whole report from the database instead of filtering.
            if (int.Parse(trv_catagory.SelectedNode.Name) == -1)
            {
                Search();
                return;
            }
            try
            {



                // Filters the stored full result and binds a copy, so dt_inventory keeps every row
                // and the next filter starts from all of them.
                grd.DataSource = dt_inventory.Select(cond).CopyToDataTable();

                Fill_Summury();
            }
            catch (Exception ex)
            {
                // CopyToDataTable throws when no rows match, and Select throws when the filter
                // names a column the result lacks; either way an empty table with the same columns
                // is bound.
                DataTable dt = dt_inventory.Copy();
                dt.Rows.Clear();
                grd.DataSource = dt;
            }
        }

        private void trv_catagory_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on a node behaves like double-clicking it.
            if (e.KeyCode == Keys.Return) trv_catagory_NodeMouseDoubleClick(null, null);
        }

        private void txt_catagory_search_TextChanged(object sender, EventArgs e)
        {


            // Silver text means the placeholder is showing, so placeholder changes start no
            // search.
            if (txt_catagory_search.ForeColor == Color.Silver) return;
            if (current_search_node != null) current_search_node.BackColor = Color.White;


            // Blank input only clears the old highlight.
            if (txt_catagory_search.Text.Trim().Length == 0) return;

            // Scans top-level nodes in order and stops at the first match; FindNode prefers a node
            // over its children, so a matching category hides matches below it.
            for (int i = 0; i < trv_catagory.Nodes.Count; i++)
            {
                TreeNode node = trv_catagory.Nodes[i];
                TreeNode srch = FindNode(node, txt_catagory_search.Text);
                if (srch != null)
                {

                    srch.BackColor = Color.LightGreen;
                    current_search_node = srch;
                    trv_catagory.SelectedNode = srch;

                    TreeNode tmp = srch;
                    // Expands each ancestor, one per level: a match at level 2 expands its parent
                    // and grandparent so it becomes visible.
                    for (int j = 0; j < srch.Level; j++)
                    {
                        tmp.Parent.Expand();
                        tmp = tmp.Parent;
                    }
                    return;

                }
            }
        }

        /// <summary>
        /// The text colour is set before the text, so clearing the placeholder raises TextChanged
        /// with black text and empty input, which returns at the blank check.
        /// </summary>
        private void txt_catagory_search_Enter(object sender, EventArgs e)
        {
            if (txt_catagory_search.Text.Equals("ادخل اسم المجموعة"))
            {
                txt_catagory_search.ForeColor = Color.Black;
                txt_catagory_search.Text = String.Empty;
            }
        }

        /// <summary>
        /// Restores the placeholder when the box is left blank; the colour turns silver first, so
        /// the TextChanged raised by the new text returns immediately.
        /// </summary>
        private void txt_catagory_search_Leave(object sender, EventArgs e)
        {
            if (txt_catagory_search.Text.Trim().Length == 0)
            {
                txt_catagory_search.ForeColor = Color.Silver;
                txt_catagory_search.Text = "ادخل اسم المجموعة";
            }
        }


        /// <summary>
        /// Makes the form usable again after the condition form: drops the old binding and columns,
        /// re-enables and shows the form, and reruns the report.
        /// </summary>
        public void Fill()
        {
            grd.DataSource = null;
            dgv.Columns.Clear();
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }




        private void New_Click()
        {
            // The form stays disabled until Fill runs again; the condition form is owned by it so
            // it stays on top.
            this.Enabled = false;
            // p is passed by ref, so the condition form's constructor may assign a new object to
            // this form's field.
            frm_Cond_Material_report frm = new frm_Cond_Material_report(ref p);
            frm.Owner = this;
            frm.Show(this);
        }

        private void Search()
        {
            // Saves the current grid layout under the previous variant's name before the columns
            // are cleared; the Fill_* method then switches usc_rib1.form.Name to the variant being
            // loaded.
            if (dgv.DataSource != null) Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);
            // Opacity is restored here as well because Search is also reached from the ribbon
            // refresh and the catalogue node, not only from Fill.
            this.Opacity = 1;

            dgv.Columns.Clear();

            // price_type 0 and 1 both use the average report and differ only in avg_price_policy;
            // any other value uses FIFO.
            if (p.price_type == 0)
            {
                p.avg_price_policy = 0;
                Fill_Dgv_AVG();
            }
            else if (p.price_type == 1)
            {
                p.avg_price_policy = 1;
                Fill_Dgv_AVG();
            }
            else
                Fill_dgv_FIFO();

            Fill_Summury();
            // With details the find panel only highlights matches; otherwise it filters rows.
            if (p.with_details) dgv.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            else dgv.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
        }

        private void Fill_dgv_FIFO()
        {
            // Layout key for the FIFO variant. Each column name used below must exist in the
            // returned table, since dgv.Columns[...] is null otherwise and the caption assignment
            // throws.
            usc_rib1.form.Name = "material_report_fifo";
            dt_inventory = DAL.DAL_REPORT.Material_Report_FIFO(p);
            grd.DataSource = dt_inventory;
            // Detail mode hides buy_quntity and captions the consumption, cost, supplier and
            // purchase date columns; summary mode captions the sales, returns and gifts columns.
            if (p.with_details)
            {
                dgv.Columns["buy_quntity"].Visible = false;
                dgv.Columns["mat_number"].Caption = "رقم المادة";
                dgv.Columns["mat_full_name"].Caption = "المادة";
                dgv.Columns["mat_type"].Caption = "الشكل";
                dgv.Columns["mat_name"].Caption = "المادة";
                dgv.Columns["parent_name"].Caption = "المجموعة";
                dgv.Columns["consum_quntity"].Caption = "مجموع الكميات";
                dgv.Columns["det_cost"].Caption = "سعر الكلفة";
                dgv.Columns["det_price"].Caption = "صافي المبيعات";
                dgv.Columns["cost"].Caption = "الكلفة";
                dgv.Columns["winer"].Caption = "الربح";
                dgv.Columns["acc_name"].Caption = "المورد";
                dgv.Columns["bil_date"].Caption = "تاريخ الشراء";
            }
            else
            {
                dgv.Columns["mat_number"].Caption = "رقم المادة";
                dgv.Columns["mat_full_name"].Caption = "المادة";
                dgv.Columns["mat_name"].Caption = "المادة";
                dgv.Columns["parent_name"].Caption = "المجموعة";
                dgv.Columns["mat_type"].Caption = "الشكل";
                dgv.Columns["sell_quntity"].Caption = "كميات(مبيعات)";
                dgv.Columns["sell_price"].Caption = "مبلغ(مبيعات)";
                dgv.Columns["sell_undo_quntity"].Caption = "كميات(مردود)";
                dgv.Columns["sell_undo_price"].Caption = "مبلغ(مردود)";
                dgv.Columns["sell_show"].Caption = "الهدايا";
                dgv.Columns["cost"].Caption = "الكلفة";
                dgv.Columns["winer"].Caption = "الربح";
            }
            usc_rib1.par = p;
            usc_rib1.Set_Gridview_Layout();
            usc_rib1.flow_header.Controls.Clear();
            // Header entries: the period as yyyy/MM/dd, the costing method, the currency name
            // looked up by cur_id in dt_cur, and the exchange rate from p.
            Program.Header_ADD(usc_rib1.flow_header, "الفترة: ", p.start_date.ToString("yyyy/MM/dd") + " - " + p.end_date.ToString("yyyy/MM/dd"));
            Program.Header_ADD(usc_rib1.flow_header, "سعر الكلفة: ", "الوارد اولا صادر اولا");
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_name"].ToString());
            Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", p.cur_price.ToString());

            // Clearing sort orders and disabling sorting in detail mode keeps rows in the order
            // the query returned.
            if (p.with_details)
            {
                for (int i = 0; i < dgv.Columns.Count; i++) dgv.Columns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            dgv.OptionsCustomization.AllowSort = !p.with_details;
        }

        private void Fill_Dgv_AVG()
        {

            // Same flow as Fill_dgv_FIFO with its own layout key and captions; the header shows
            // only p.end_date, not a period.
            usc_rib1.form.Name = "material_report_avg";
            dt_inventory = DAL.DAL_REPORT.Material_Report_AVG(p);
            grd.DataSource = dt_inventory;


            dgv.Columns["mat_number"].Caption = "رقم المادة";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["mat_full_name"].Caption = "المادة";
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["sell_quntity"].Caption = "كميات(مبيعات)";
            dgv.Columns["sell_price"].Caption = "مبلغ(مبيعات)";
            dgv.Columns["sell_undo_quntity"].Caption = "كميات(مردود)";
            dgv.Columns["sell_undo_price"].Caption = "مبلغ(مردود)";
            dgv.Columns["sell_show"].Caption = "الهدايا";
            dgv.Columns["cost"].Caption = "اجمالي الكلفة";
            dgv.Columns["det_cost"].Caption = "السعر الوسطي";
            dgv.Columns["winer"].Caption = "الربح";
            dgv.Columns["mat_balance"].Caption = "المخزون";

            usc_rib1.par = p;
            usc_rib1.Set_Gridview_Layout();
            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, "لغاية التاريخ: ", p.end_date.ToShortDateString());
            Program.Header_ADD(usc_rib1.flow_header, "سعر الكلفة: ", "الشراء الوسطي");
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_name"].ToString());
            Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", p.cur_price.ToString());

            if (p.with_details)
            {
                for (int i = 0; i < dgv.Columns.Count; i++) dgv.Columns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            dgv.OptionsCustomization.AllowSort = !p.with_details;


        }

        /// <summary>
        /// Sets footer formats and summary types for the columns of the current variant, then
        /// copies the grid's SummaryValue for each into a one-row table with dt_inventory's schema
        /// and hands it to usc_rib1.dt_summury; null values stay DBNull in that row.
        /// </summary>
        private void Fill_Summury()
        {
            // price_type 2 matches the FIFO columns; other values use the columns of the average
            // report.
            if (p.price_type == 2)
            {
                if (p.with_details)
                {
                    // Quantity decimals come from settings: ACCOURT_QUNTITY 2 yields "{0:n2}",
                    // shown as 1,234.50.
                    dgv.Columns["consum_quntity"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + "}";
                    // Money columns use the display format stored for the report currency in
                    // dt_cur.
                    dgv.Columns["det_price"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
                    dgv.Columns["cost"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
                    dgv.Columns["winer"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
                    // In FIFO detail mode only consum_quntity and cost are summed; det_price and
                    // winer show no footer total.
                    dgv.Columns["consum_quntity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    dgv.Columns["det_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    dgv.Columns["cost"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    dgv.Columns["winer"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    DataTable dt_sum = dt_inventory.Clone();
                    DataRow dr_sum = dt_sum.NewRow();
                    dr_sum["mat_name"] = "المجموع";
                    dr_sum["mat_full_name"] = "المجموع";
                    if (dgv.Columns["consum_quntity"].SummaryItem.SummaryValue != null) dr_sum["consum_quntity"] = dgv.Columns["consum_quntity"].SummaryItem.SummaryValue;
                    if (dgv.Columns["det_price"].SummaryItem.SummaryValue != null) dr_sum["det_price"] = dgv.Columns["det_price"].SummaryItem.SummaryValue;
                    if (dgv.Columns["cost"].SummaryItem.SummaryValue != null) dr_sum["cost"] = dgv.Columns["cost"].SummaryItem.SummaryValue;
                    if (dgv.Columns["winer"].SummaryItem.SummaryValue != null) dr_sum["winer"] = dgv.Columns["winer"].SummaryItem.SummaryValue;
                    dt_sum.Rows.Add(dr_sum);
                    usc_rib1.dt_summury = new DataTable();
                    usc_rib1.dt_summury = dt_sum;
                }
                else
                {
                    // FIFO summary mode sets fixed formats but no summary types, so the footer
                    // stays empty for these columns.
                    dgv.Columns["sell_quntity"].SummaryItem.DisplayFormat = "{0:#,##0.##}";
                    dgv.Columns["sell_price"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
                    dgv.Columns["sell_undo_quntity"].SummaryItem.DisplayFormat = "{0:#,##0.##}";
                    dgv.Columns["sell_undo_price"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
                    dgv.Columns["sell_show"].SummaryItem.DisplayFormat = "{0:#,##0.##}";
                    dgv.Columns["cost"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
                    dgv.Columns["winer"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
                    dgv.Columns["sell_quntity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    dgv.Columns["sell_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    dgv.Columns["sell_undo_quntity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    dgv.Columns["sell_undo_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    dgv.Columns["sell_show"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    dgv.Columns["cost"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    dgv.Columns["winer"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;

                    DataTable dt_sum = dt_inventory.Clone();
                    DataRow dr_sum = dt_sum.NewRow();
                    dr_sum["mat_name"] = "المجموع";
                    dr_sum["mat_full_name"] = "المجموع";
                    if (dgv.Columns["sell_quntity"].SummaryItem.SummaryValue != null) dr_sum["sell_quntity"] = dgv.Columns["sell_quntity"].SummaryItem.SummaryValue;
                    if (dgv.Columns["sell_price"].SummaryItem.SummaryValue != null) dr_sum["sell_price"] = dgv.Columns["sell_price"].SummaryItem.SummaryValue;
                    if (dgv.Columns["sell_undo_quntity"].SummaryItem.SummaryValue != null) dr_sum["sell_undo_quntity"] = dgv.Columns["sell_undo_quntity"].SummaryItem.SummaryValue;
                    if (dgv.Columns["sell_show"].SummaryItem.SummaryValue != null) dr_sum["sell_show"] = dgv.Columns["sell_show"].SummaryItem.SummaryValue;
                    if (dgv.Columns["cost"].SummaryItem.SummaryValue != null) dr_sum["cost"] = dgv.Columns["cost"].SummaryItem.SummaryValue;
                    if (dgv.Columns["winer"].SummaryItem.SummaryValue != null) dr_sum["winer"] = dgv.Columns["winer"].SummaryItem.SummaryValue;

                    dt_sum.Rows.Add(dr_sum);
                    usc_rib1.dt_summury = new DataTable();
                    usc_rib1.dt_summury = dt_sum;

                }

            }
            else
            {
                // Average report: with details every listed column is summed, without details none
                // is.
                dgv.Columns["sell_quntity"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + "}";
                dgv.Columns["sell_price"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
                dgv.Columns["sell_undo_quntity"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + "}";
                dgv.Columns["sell_undo_price"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
                dgv.Columns["cost"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
                dgv.Columns["winer"].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
                if (p.with_details)
                {
                    dgv.Columns["sell_quntity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    dgv.Columns["sell_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    dgv.Columns["sell_undo_quntity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    dgv.Columns["sell_undo_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    dgv.Columns["cost"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    dgv.Columns["winer"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                else
                {
                    dgv.Columns["sell_quntity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    dgv.Columns["sell_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    dgv.Columns["sell_undo_quntity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    dgv.Columns["sell_undo_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    dgv.Columns["cost"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    dgv.Columns["winer"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                }
                DataTable dt_sum = dt_inventory.Clone();
                DataRow dr_sum = dt_sum.NewRow();
                dr_sum["mat_name"] = "المجموع";
                dr_sum["mat_full_name"] = "المجموع";
                if (dgv.Columns["sell_quntity"].SummaryItem.SummaryValue != null) dr_sum["sell_quntity"] = dgv.Columns["sell_quntity"].SummaryItem.SummaryValue;
                if (dgv.Columns["sell_price"].SummaryItem.SummaryValue != null) dr_sum["sell_price"] = dgv.Columns["sell_price"].SummaryItem.SummaryValue;
                if (dgv.Columns["sell_undo_quntity"].SummaryItem.SummaryValue != null) dr_sum["sell_undo_quntity"] = dgv.Columns["sell_undo_quntity"].SummaryItem.SummaryValue;
                if (dgv.Columns["cost"].SummaryItem.SummaryValue != null) dr_sum["cost"] = dgv.Columns["cost"].SummaryItem.SummaryValue;
                if (dgv.Columns["winer"].SummaryItem.SummaryValue != null) dr_sum["winer"] = dgv.Columns["winer"].SummaryItem.SummaryValue;
                dt_sum.Rows.Add(dr_sum);
                usc_rib1.dt_summury = new DataTable();
                usc_rib1.dt_summury = dt_sum;
            }

        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Suppresses the menu when no data row is focused (negative handle), when mat_id is
            // empty, or on rows whose mat_id is -2.
            if (dgv.FocusedRowHandle < 0) e.Cancel = true;
            else if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString().Length == 0)
                e.Cancel = true;
            else if (int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString()) == -2) e.Cancel = true;
        }

        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            // The card form's material list excludes mat_kind 5 rows and those whose mat_security
            // exceeds the user's security_material level.
            DataTable dt_all = DAL.DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material").ToString());

            // An empty mat_id opens the card with -1 instead of an id.
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString().Length == 0)
            {
                frm_Medicin frm = new frm_Medicin(dt_all.Copy(), -1, null);
                frm.ShowDialog(this);
            }
            else
            {
                int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString().ToString());
                frm_Medicin frm = new frm_Medicin(dt_all.Copy(), id, null);
                frm.ShowDialog(this);
                int mat_count;
                // After the modal card closes, the material is reloaded and its full name and
                // number written into the focused row, so the grid shows edits without rerunning
                // the report.
                MODEL.MATERIAL newMed = DAL.DAL_MATERIAL.Material_Get(null, null, id, out mat_count);
                dgv.SetRowCellValue(dgv.FocusedRowHandle, "mat_full_name", newMed.mat_full_name);
                dgv.SetRowCellValue(dgv.FocusedRowHandle, "mat_number", newMed.mat_number);
            }
        }

        private void men_material_movement_Click(object sender, EventArgs e)
        {

            if (dgv.FocusedRowHandle < 0) return;
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString().Length == 0) return;
            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            // dgv_DoubleClick routes here too; the two checks above guard against negative handles
            // and rows without a mat_id.
            General.Open_Material_Movment(this, mat_id);
        }

        private void txt_catagory_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 40 is Keys.Down: moves focus into the tree, keeping the current match
            // selected.
            if (e.KeyValue == 40)
            {
                trv_catagory.Focus();

                if (current_search_node != null) trv_catagory.SelectedNode = current_search_node;
            }
            else
                if (e.KeyCode == Keys.Return)
            {
                // Return is swallowed so the single-line box does not handle it; each press
                // advances to the next match.
                e.SuppressKeyPress = true;

                if (current_search_node == null) return;
                if (txt_catagory_search.Text.Trim().Length == 0) return;

                current_search_node.BackColor = Color.White;
                TreeNode node = current_search_node;

                // Next-match search, tried in order: when the match's ImageIndex is -1, the
                // siblings after it, otherwise its own children; then the siblings after its
                // parent when the match is at level 2 or deeper; finally the top-level nodes after
                // index c.
                if (node.ImageIndex == -1)
                {
                    while (node != null)
                    {
                        // FindNode(null) returns null, so stepping past the last sibling ends this
                        // loop with no match.
                        node = node.NextNode;

                        TreeNode child_node = FindNode(node, txt_catagory_search.Text);
                        if (child_node != null)
                        {
                            child_node.BackColor = Color.LightGreen;
                            current_search_node = child_node;
                            trv_catagory.SelectedNode = child_node;

                            TreeNode tmp = child_node;
                            for (int j = 0; j < child_node.Level; j++)
                            {
                                tmp.Parent.Expand();
                                tmp = tmp.Parent;
                            }
                            return;
                        }
                    }
                }
                else
                {
                    // Children of the current match are searched in order; the first subtree
                    // holding a match wins.
                    foreach (TreeNode first_child in node.Nodes)
                    {
                        TreeNode child_node = FindNode(first_child, txt_catagory_search.Text);
                        if (child_node != null)
                        {
                            child_node.BackColor = Color.LightGreen;
                            current_search_node = child_node;
                            trv_catagory.SelectedNode = child_node;

                            TreeNode tmp = child_node;
                            for (int j = 0; j < child_node.Level; j++)
                            {
                                tmp.Parent.Expand();
                                tmp = tmp.Parent;
                            }
                            return;
                        }
                    }
                }



                // Restarts from the current match to look beyond its parent.
                node = current_search_node;
                if (node.Parent != null)
                {
                    // Runs only when the match's parent is itself below the top level, i.e. the
                    // match is at level 2 or deeper.
                    while (node.Parent.Level != 0)
                    {
                        node = node.Parent;

                        while (node != null)
                        {
                            node = node.NextNode;

                            TreeNode child_node = FindNode(node, txt_catagory_search.Text);
                            if (child_node != null)
                            {
                                child_node.BackColor = Color.LightGreen;
                                current_search_node = child_node;
                                trv_catagory.SelectedNode = child_node;

                                TreeNode tmp = child_node;
                                for (int j = 0; j < child_node.Level; j++)
                                {
                                    tmp.Parent.Expand();
                                    tmp = tmp.Parent;
                                }
                                return;
                            }
                        }
                        if (node == null) break;

                    }
                }







                // c is advanced before scanning, so the top-level node at the old c is skipped;
                // once c reaches Nodes.Count this fallback finds nothing from then on.
                c++;
                for (; c < trv_catagory.Nodes.Count; c++)
                {
                    node = trv_catagory.Nodes[c];
                    TreeNode srch = FindNode(node, txt_catagory_search.Text);
                    if (srch != null)
                    {

                        srch.BackColor = Color.LightGreen;
                        current_search_node = srch;
                        trv_catagory.SelectedNode = srch;

                        TreeNode tmp = srch;
                        for (int j = 0; j < srch.Level; j++)
                        {
                            tmp.Parent.Expand();
                            tmp = tmp.Parent;
                        }
                        return;

                    }
                }

                // Reached when no branch found another match.
                Program.Message_Error(this, "لا يوجد نتائج أخرى");

            }

        }

        private void dgv_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are group or special rows with no data cells to read.
            if (e.RowHandle < 0) return;
            // The casts need mat_id stored as Int32 and winer as decimal, else
            // InvalidCastException. Rows with mat_id -2 get bold text and rows with mat_id -1 a
            // grey background with blue text.
            if ((int)dgv.GetRowCellValue(e.RowHandle, "mat_id") == -2)
            {
                if ((decimal)dgv.GetRowCellValue(e.RowHandle, "winer") >= 0)
                {
                    e.Appearance.ForeColor = Color.Green;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Green;
                }
                e.Appearance.Font = new Font("tahoma", 8, FontStyle.Bold);

            }
            if ((int)dgv.GetRowCellValue(e.RowHandle, "mat_id") == -1)
            {

                e.Appearance.BackColor = Color.WhiteSmoke;
                e.Appearance.ForeColor = Color.Blue;

            }

        }

        private void dgv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative decimal cells get a Cornsilk background; DBNull is skipped first because
            // Convert.ToDecimal throws on it.
            if (e.Column.ColumnType == typeof(decimal))
            {
                if (e.CellValue == DBNull.Value) return;
                if (Convert.ToDecimal(e.CellValue) < 0) e.Appearance.BackColor = Color.Cornsilk;
            }
        }

        private void dgv_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {


            // Adds only rows whose mat_id is positive, so the -1 and -2 rows stay out of custom
            // totals. Convert.ToDecimal(null) is 0, so the total starts at zero: values 10 (mat_id
            // 5), 30 (mat_id -2) and 4 (mat_id 7) give 14.
            if (Convert.ToInt32(e.GetValue("mat_id")) > 0)
                e.TotalValue = Convert.ToDecimal(e.TotalValue) + Convert.ToDecimal(e.FieldValue);
        }

        private void dgv_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name.Equals("sell_quntity")) e.Value = 100;
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the movement handler, which ignores its arguments, so null is passed.
            men_material_movement_Click(null, null);
        }

        private void frm_Material_Report_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form on close and forces a full garbage collection, waiting for pending
            // finalizers before returning.
            this.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
