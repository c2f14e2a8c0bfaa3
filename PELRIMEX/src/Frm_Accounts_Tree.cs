/*
 * Shows the chart of accounts as a DevExpress tree bound to a DataTable loaded from the ACCOUNT
 * table, keyed by acc_id with parent_id as the parent link. A context menu lets the user create,
 * edit, delete, move, renumber and favourite accounts. Search fills the cached table dt_acc and
 * rebinds the tree. Delete, paste and the public Form_refresh change the database or receive a
 * change, then patch dt_acc rows in place instead of querying again. NodeCellStyle sets each
 * node's image index, and index 0 is the group marker that the menu, new, paste and double-click
 * handlers read. Cut and paste share cuting_account_ids across two clicks, so a cut must come
 * before a paste.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MODEL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public class Frm_Accounts_Tree : DevExpress.XtraEditors.XtraForm
    {
        ContextMenuStrip cox_treeview;
        ToolStripMenuItem men_account_new;
        ToolStripMenuItem men_edit;
        ToolStripMenuItem men_teacher;
        ToolStripMenuItem men_delete;
        ToolStripMenuItem men_account_cut;
        ToolStripMenuItem men_account_past;
        ToolStripSeparator toolStripSeparator1;
        ToolStripSeparator toolStripSeparator2;
        SimpleButton btn_close;
        ToolStripMenuItem men_balance;
        ToolStripSeparator toolStripSeparator4;
        MenuStrip menuStrip1;
        ToolStripMenuItem men_serach_shortcut;
        ToolStripMenuItem men_switch;
        ToolStripMenuItem men_desktop_shortcut;
        ToolStripMenuItem men_trial_balance;
        ToolStripMenuItem men_level;
        ToolStripMenuItem btn_level_all;
        ToolStripMenuItem btn_level4;
        ToolStripMenuItem btn_level3;
        ToolStripMenuItem btn_level2;
        ToolStripMenuItem btn_level1;
        internal TreeList TreeList1;
        usc_rib usc_rib1;
        ImageList imageList1;
        ToolStripMenuItem men_Renumber;

        /// <summary>
        /// Comma-separated acc_id list, for example "5,9,12", written by the cut item and split by
        /// the paste item. It is null until the first cut, and the paste item is only enabled after
        /// a cut has filled it.
        /// </summary>
        string cuting_account_ids = null;
        ArrayList cuting_node = null;

        /// <summary>
        /// Designer container that owns the context menu and the image list; Dispose releases it.
        /// </summary>
        IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because every later line uses the controls it
        /// creates. The ribbon receives this form and the tree before initlize is called, and
        /// Search runs last so the tree has data when the form first appears.
        /// </summary>
        public Frm_Accounts_Tree()
        {
            InitializeComponent();
            // Shortcut keys for new, delete, card and statement are read from local settings by
            // name, not fixed in the designer.
            men_account_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            men_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            men_edit.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_teacher.ShortcutKeys = Program.local_Shortcut_Get("movment");
            Program.form_Location_set(this);
            TreeList1.HideFindPanel();
            usc_rib1.form = this;
            usc_rib1.tl = TreeList1;
            usc_rib1.initlize();
            usc_rib1.chk_filter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.chk_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.report_name = "account_tree";
            usc_rib1.form = this;
            
            usc_rib1.panelControl2.Visible = false;
            // Reloads requested by the ribbon control go through Search, so the captions and saved
            // expand level are applied again.
            usc_rib1.Refersh_UC += Search;
            // Closing this form also runs the ribbon's own close handler.
            this.FormClosed += usc_rib1.frm_FormClosed;
            usc_rib1.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            Search();
        }
        /// <summary>
        /// Cached copy of the account rows that the tree is bound to. Search replaces it, while
        /// delete, paste and Form_refresh edit its rows directly so the tree follows without a new
        /// query.
        /// </summary>
        DataTable dt_acc = new DataTable();
        int c = 0;
        /// <summary>
        /// Reloads every account and rebinds the tree, which resets the current selection. The
        /// query already builds the displayed name as number plus name, and turns acc_refrence 0, 1
        /// or any other value into one of three caption texts.
        /// </summary>
        public void Search()
        {
            dt_acc = DAL.DAL_GENERAL.select(@"SELECT ACCOUNT.ACC_ID
                               ,concat( ACCOUNT.ACC_NUMBER,' ', ACCOUNT.ACC_NAME) as ACC_NAME
                         
                               , ACCOUNT.ACC_KIND
                               , ACCOUNT.PARENT_ID
                                 ,case acc_refrence when 0 then N'متاجرة' when 1 then N'أرباح وخسائر' else N'ميزانية عمومية' end as acc_refrence
,cat_image                         ,acc_phone
,acc_mobile
,acc_visit
,acc_region
,acc_address
                       from ACCOUNT  ");
            // The key and parent field names are set right after binding, so the tree builds its
            // hierarchy from acc_id and parent_id.
            TreeList1.DataSource = dt_acc;

            TreeList1.KeyFieldName = "acc_id";
            TreeList1.ParentFieldName = "parent_id";
            usc_rib1.Set_TreeList_Layout();



            // Only the visible columns get captions here; acc_id and parent_id are used as key and
            // parent fields.
            TreeList1.Columns["acc_name"].Caption = "الحساب";
            TreeList1.Columns["acc_phone"].Caption = "هاتف";
            TreeList1.Columns["acc_mobile"].Caption = "جوال";
            TreeList1.Columns["acc_refrence"].Caption = "الحساب الختامي";
            TreeList1.Columns["acc_visit"].Caption = "الزيارات";
            TreeList1.Columns["acc_region"].Caption = "المنطقة";
            TreeList1.Columns["acc_address"].Caption = "العنوان";

            // acc_kind and cat_image stay in the data because NodeCellStyle reads them, but they
            // are hidden from the grid and from the column chooser.
            TreeList1.Columns["acc_kind"].Visible = false;
            TreeList1.Columns["cat_image"].Visible = false;
               TreeList1.Columns["acc_kind"].OptionsColumn.ShowInCustomizationForm = false;
            TreeList1.Columns["cat_image"].OptionsColumn.ShowInCustomizationForm = false;

            // The stored level maps to ExpandToLevel(n - 1). 0 leaves everything collapsed, and 4
            // expands to level 3, not all levels. A value that is not numeric throws here.
            int n = int.Parse(Program.local_Setting_get("TYPE_ACCOUNT_LEVEL"));
            if (n == 1) TreeList1.ExpandToLevel(0);
           else if (n == 2) TreeList1.ExpandToLevel(1);
            else if (n == 3) TreeList1.ExpandToLevel(2);
            else if (n == 4) TreeList1.ExpandToLevel(3);

        }




        /// <summary>
        /// Every item is reset to visible first, because the previous opening may have hidden some
        /// of them.
        /// </summary>
        private void cox_treeview_Opening(object sender, CancelEventArgs e)
        {
            men_edit.Visible = true;
            men_delete.Visible = true;
            men_teacher.Visible = true;
            men_trial_balance.Visible = true;
            men_account_cut.Visible = true;
            men_desktop_shortcut.Visible = true;
            men_Renumber.Enabled = false;
            // Renumber starts disabled and is enabled below only for a focused group, so it can
            // never stay enabled from an earlier opening.
            TreeListNode node = TreeList1.FocusedNode;
            

            // With no focused node, only the items that need no account stay visible: new, paste,
            // the level submenu and the disabled renumber item.
            if (node == null)
            {
                men_edit.Visible = false;
                men_delete.Visible = false;
                men_teacher.Visible = false;
                men_trial_balance.Visible = false;
                men_account_cut.Visible = false;
                men_desktop_shortcut.Visible = false;
            }
            else
            {
                // ImageIndex 0 marks a group account; NodeCellStyle assigns it when acc_kind is 0.
                // Only group accounts can be renumbered, and the trial balance item stays visible
                // only for them.
                if (node.ImageIndex==0)
                {
                    men_Renumber.Enabled = true;
                }
                else
                {
                    men_trial_balance.Visible = false;
                }
                // With more than one selected node, the edit and delete captions show the count.
                // This matches the bulk paths that men_edit_Click and men_delete_Click take when
                // Selection.Count is above 1.
                var IDs = TreeList1.Selection;
                if (IDs.Count >1 )
                {
                    men_edit.Text = "تعديل (" + IDs.Count.ToString() + ")";
                    men_delete.Text = "حذف (" + IDs.Count.ToString() + ")";
                }
                else
                {
                    men_edit.Text = "بطاقة";
                    men_delete.Text = "حذف";
                }

            }
        }

        private void men_account_new_Click(object sender, EventArgs e)
        {
            // When Check_File_Lock returns true, the click does nothing more.
            if(General.Check_File_Lock(this)) { return; }
            int id = 0;

            // A new account is placed under the focused group. If a leaf is focused, it goes under
            // that leaf's parent. With no focus, the parent id becomes 0.
            TreeListNode node = TreeList1.FocusedNode;
            if (node == null) id = 0;
            else if (node.ImageIndex == 0) id = int.Parse(node["acc_id"].ToString());
            else id = int.Parse(node.ParentNode["acc_id"].ToString());

            // The parent is read from the database only to copy its id and closing-account type
            // into the new account.
            ACCOUNT account = DAL.DAL_ACCOUNT.GET(id);

            ACCOUNT new_account = new ACCOUNT();
            // The new account takes its parent's closing-account type. ACC_ID -1 marks it as not
            // yet saved for frm_Account.
            new_account.PARENT_ID = account.ACC_ID;
            new_account.ACC_REFRENCE = account.ACC_REFRENCE;
            // The new account is a leaf (kind 1), so it is drawn with its cat_image and not as a
            // group.
            new_account.ACC_KIND = 1;
            new_account.ACC_ID = -1;
            // The card opens modeless with this form as owner, so the tree stays usable while it
            // is open.
            frm_Account frm = new frm_Account(new_account);
            frm.Owner = this;
            frm.Show(this);
        }

        /// <summary>
        /// Opens the account statement for the focused node only; other selected nodes are ignored.
        /// </summary>
        private void men_teacher_Click(object sender, EventArgs e)
        {
            TreeListNode node = TreeList1.FocusedNode;

            if (node == null) return;
            General.Open_Account_Techer(Owner, int.Parse(node["acc_id"].ToString()));
        }

        /// <summary>
        /// Several selected nodes open the bulk edit dialog with their ids. A single node opens its
        /// own card.
        /// </summary>
        private void men_edit_Click(object sender, EventArgs e)
        {
            TreeListNode node = TreeList1.FocusedNode;

            if (node == null) return;

            var sel = TreeList1.Selection;
            if (sel.Count > 1)
            {
                // The key values of the focused node and the selection are captured before Search
                // reloads the data. Node objects do not survive the rebind, but keys do.
                object currentId = TreeList1.FocusedNode?.GetValue(TreeList1.KeyFieldName);
                List<object> selectedIds = TreeList1.Selection
     .Select(n => n.GetValue(TreeList1.KeyFieldName))
     .ToList();

                string  ids = "";
                // The ids are joined as a comma list, for example "5,9,12", for the bulk edit
                // form.
                for (int i = 0; i < sel.Count; i++)
                {
                    if (ids.Length > 0) ids += ",";
                    ids +=  sel[i]["acc_id"].ToString();
                }
                // ShowDialog blocks until the bulk dialog closes. The tree is then reloaded
                // whatever the dialog returned, and the old focus and selection are put back.
                frm_Accounts_Update frm = new frm_Accounts_Update(ids);
                DialogResult R = frm.ShowDialog();
                Search();

                
                
                
                // BeginUpdate holds repainting until EndUpdate, so the selection rebuild paints
                // once. Because EndUpdate sits in finally, the tree is unlocked even if a lookup
                // throws.
                TreeList1.BeginUpdate();
                try
                {
                    // The nodes must exist before FindNodeByKeyID can locate them after the
                    // reload.
                    TreeList1.ForceInitialize(); // مهم جداً بعد كل ريلود

                    // تنظيف التحديد
                    TreeList1.Selection.Clear();

                    // إعادة اختيار العقد القديمة
                    foreach (var id in selectedIds)
                    {
                        // Keys that are no longer in the reloaded data return null and are left
                        // out of the new selection.
                        var n = TreeList1.FindNodeByKeyID(id);
                        if (n != null)
                            TreeList1.Selection.Add(n);
                    }

                    // إعادة التركيز للـ FocusedNode
                    if (currentId != null)
                    {
                        TreeList1.FocusedNode =
            TreeList1.FindNodeByKeyID(currentId);
                    }
                }
                finally
                {
                    TreeList1.EndUpdate();
                }
            }
            else
            {
                
                // The single-account path reads the account fresh from the database, not from the
                // tree row. Its card is owned by this form's owner and placed 200 pixels right and
                // 100 pixels down from this form.
                ACCOUNT account = DAL.DAL_ACCOUNT.GET(int.Parse(node["acc_id"].ToString()));
                frm_Account frm = new frm_Account(account);
                frm.Owner = Owner;
                frm.Location = new System.Drawing.Point(this.Location.X + 200, this.Location.Y + 100);
                frm.Show(Owner);
            }

        }

        /// <summary>
        /// The lock check, the focused node and the account_delete permission are all tested before
        /// the user is asked anything.
        /// </summary>
        private void men_delete_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) { return; }
            TreeListNode node = TreeList1.FocusedNode;

            if (node == null) return;
            if (!Program.Has_Prmission("account_delete", true)) return;

            var sel = TreeList1.Selection;

            if (sel.Count > 1)
            {
                if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف الحسابات المحددة ")) return;

                // Each account is deleted separately. A non-zero or null result skips that account
                // without a message, and the rest are still tried. The loop runs from the last one,
                // as a removed row also leaves the live selection.
                for (int i = sel.Count - 1; i >= 0; i--)
                {
                    // Selection is indexed from the end, for example 3, 2, 1, 0 for four selected
                    // nodes, matching the reverse loop.
                    int id = int.Parse(sel[i]["acc_id"].ToString());
                    ACCOUNT account = DAL.DAL_ACCOUNT.GET(id);
                    int? R = DAL.DAL_ACCOUNT.DELETE(account);
                    // Only a result of 0 means the account was deleted. Its cached row is then
                    // removed so the tree drops it without a reload.
                    if (!R.HasValue || R != 0) continue;
                    DataRow[] R1 = dt_acc.Select("acc_id=" + id.ToString());
                    if (R1.Length > 0)
                    {
                        dt_acc.Rows.Remove(R1[0]);
                    }
                    // The main form is reloaded inside the loop after each deleted account, so
                    // deleting three accounts reloads it three times.
                    Program.main_form_refernce.Reload_Data();
                }
            }
            else
            {
                // The single path reads the account before asking. Each known negative code gets
                // its own message, and any other non-zero code gets the same text as -2.
                int id = int.Parse(node["acc_id"].ToString());
                ACCOUNT account = DAL.DAL_ACCOUNT.GET(id);

                if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف الحساب " + node["acc_name"].ToString())) return;

                int? R = DAL.DAL_ACCOUNT.DELETE(account);
                // A null result leaves the tree and the user without any message.
                if (!R.HasValue) return;
                if (R == 0)
                {
                    // The success message is shown before the cached row is removed and the main
                    // form is reloaded.
                    Program.main_form_refernce.frm_message.show(this, "تم حذف الحساب");

                    DataRow[] R1 = dt_acc.Select("acc_id=" + account.ACC_ID);
                    if (R1.Length > 0)
                    {
                        dt_acc.Rows.Remove(R1[0]);
                    }
                    Program.main_form_refernce.Reload_Data();
                }
                else if (R == -2) Program.Message_Error(this, "لا يمكن حذف الحساب لوجود عمليات محاسبية");
                else if (R == -3) Program.Message_Error(this, "لا يمكن حذف الحساب لوجوده في الحسابات الأساسية او حسابات المواد"); 
                else if (R == -4) Program.Message_Error(this, "لا يمكن  حذف الحساب لوجود حسابات جزئية مرتبطة به");
                else if (R == -6) Program.Message_Error(this, "لا يمكن  حذف الحساب لانه من الحسابات الاساسية");
                else Program.Message_Error(this, "لا يمكن حذف الحساب لوجود عمليات محاسبية");
            }
        }

        /// <summary>
        /// Cutting changes nothing in the database. It only records the selected ids and enables
        /// paste, whose caption names the one account or gives the count.
        /// </summary>
        private void men_account_cut_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) { return; }

            TreeListNode node = TreeList1.FocusedNode;

            if (node == null)
            {
                Program.Message_Error(this, "حدد الحساب الذي تريد نقله");
                return;
            }
            var sel = TreeList1.Selection;

            // The cut list is rebuilt from the current selection each time, replacing any earlier
            // cut that was not pasted.
            cuting_account_ids = "";
            cuting_node = new System.Collections.ArrayList();

            foreach (TreeListNode n in TreeList1.Selection)
            {
                if (cuting_account_ids.Length > 0) cuting_account_ids += ",";
                cuting_account_ids += n["acc_id"].ToString();
                cuting_node.Add(n);
            }


            if (sel.Count == 1)
                men_account_past.Text = "لصق حساب " + sel[0]["acc_number"]?.ToString() + " " + sel[0]["acc_name"]?.ToString() + " هنا";
            else men_account_past.Text = "لصق الحسابات المحددة(" + sel.Count.ToString() + ")";
            // Paste stays enabled after this until a paste runs to its end.
            men_account_past.Enabled = true;
        }

        /// <summary>
        /// The target parent is chosen the same way as for a new account: the focused group, the
        /// parent of a focused leaf, or 0 with no focus.
        /// </summary>
        private void men_account_past_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) { return; }
            // The target parent id starts at 0, which is the value a paste with no focused node
            // writes as the new parent.
            int new_account_id = 0;

            TreeListNode node = TreeList1.FocusedNode;
            if (node == null) new_account_id = 0;
            else if (node.ImageIndex == 0) new_account_id = int.Parse(node["acc_id"].ToString());
            else new_account_id = int.Parse(node.ParentNode["acc_id"].ToString());

            // The stored list is split on commas, so "5,9" gives two ids that are parsed and moved
            // one at a time, in cut order.
            string[] ids = cuting_account_ids.Split(new char[] { ',' });

            for (int i = 0; i < ids.Length; i++)
            {

                ACCOUNT account = DAL.DAL_ACCOUNT.GET(int.Parse(ids[i]));
                // If one of the cut accounts is the target itself, the whole paste stops at that
                // point. Accounts processed before it stay moved, and the paste item remains
                // enabled.
                if (new_account_id == account.ACC_ID) return;

                // Only the parent changes. Every other field of the account read from GET is
                // written back unchanged.
                account.PARENT_ID = new_account_id;
                int? R = DAL.DAL_ACCOUNT.UPDATE(account);
                // The cached row is updated unless UPDATE returns -1, so a null result still
                // counts as success for the tree.
                if (R != -1)
                {
                    // Writing the new parent_id into the cached row makes the bound tree show the
                    // node under its new parent.
                    DataRow[] R1 = dt_acc.Select("acc_id=" + account.ACC_ID);
                    if (R1.Length > 0)
                    {
                        R1[0]["parent_id"] = new_account_id;
                    }
                }
            }
                // The success message and the reset of the paste item follow the loop whatever
                // each UPDATE returned.
                Program.main_form_refernce.frm_message.show(this, "تم نقل الحسابات المحددة");
            men_account_past.Enabled = false;
            men_account_past.Text = "لصق";
        }

        private void men_balance_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The focused account id goes into the report parameters. The dates and flags come from
        /// the saved condition of the trial-balance condition form.
        /// </summary>
        private void men_trial_balance_Click(object sender, EventArgs e)
        {
            TreeListNode node = TreeList1.FocusedNode;

            if (node == null) return;
            if (!Program.Has_Prmission("report_account_trail", true)) return;
            Parm pr = new Parm();
            pr.ACC_ID = int.Parse(node["acc_id"].ToString());

            try
            {

                // The saved trial balance condition has the form "date#prev#now#balance#zero". If
                // the entry is missing or any part fails to parse, only the start date falls back
                // to the current settings; the flags and end date keep their defaults.
                string[] cond = DAL.DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Trail'")[0]["cond"].ToString().Split(new char[] { '#' });

                pr.start_date = DateTime.Parse(cond[0]);
                pr.trial_prev = bool.Parse(cond[1]);
                pr.trial_now = bool.Parse(cond[2]);
                pr.trial_balance = bool.Parse(cond[3]);
                pr.trial_zero_account = bool.Parse(cond[4]);
                // The end date is always the current time when the saved condition parses; the
                // saved string carries no end date.
                pr.end_date = DateTime.Now;

            }
            catch (Exception)
            {
                pr.start_date = DAL.DAL_GENERAL.current_settings.start_date;
            }

            
            // The trial balance opens modeless and owned by this form.
            var frm = new frm_Accounts_Trial(pr);
            frm.Owner = this;
            frm.Show(this);
        }

        private void men_desktop_shortcut_Click(object sender, EventArgs e)
        {
            // The permission is checked before the focused node, so a user without it gets the
            // permission response even with nothing focused.
            if (!Program.Has_Prmission("account_shortcut", true)) return;
            TreeListNode node = TreeList1.FocusedNode;

            if (node == null) return;

            // After the insert, the user's favourites list is rebuilt from the database. It starts
            // with "-1", giving for example "-1,7,15".
            if  (DAL.DAL_GENERAL.one_op("insert into account_shortcut (acc_id,usr_id)values(" + node["acc_id"].ToString() + "," + DAL.DAL_GENERAL.Entered_user.usr_id.ToString() + ")"))
            {
                // The favourites string is reset before the rows are appended, so it holds no
                // duplicates left over from the old list.
                DAL.DAL_GENERAL.account_shortcuts = "-1";

                DataTable dt = DAL.DAL_GENERAL.select("SELECT acc_id FROM account_shortcut where usr_id = " + DAL.DAL_GENERAL.Entered_user.usr_id.ToString());
                foreach (DataRow dr in dt.Rows)
                    DAL.DAL_GENERAL.account_shortcuts += "," + dr["acc_id"].ToString();

                // The main form refreshes its account list only after the favourites string has
                // been rebuilt.
                Program.main_form_refernce.Fill_dgv_Accounts();
                Program.main_form_refernce.frm_message.show(this, "تم اضافة اختصار للحساب: " + node["acc_number"]?.ToString() + " " + node["acc_name"].ToString());

            }
        }

        /// <summary>
        /// Also used by Form_refresh to fall back to a full reload.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// op_type 0 adds a row, 1 updates one, and anything else removes one. Adding an id that
        /// already exists falls back to a full reload.
        /// </summary>
        public void Form_refresh(ACCOUNT acc, int op_type)
        {
            // The row for acc.ACC_ID is looked up once, and all three branches use this result.
            DataRow[] r = dt_acc.Select("acc_id=" + acc.ACC_ID);

            if (op_type == 0)//new
            {

                if (r.Length == 0)
                {
                    // Only some columns are filled. acc_refrence, phone, mobile and visit stay
                    // empty in this row until the next Search.
                    DataRow dr = dt_acc.NewRow();
                    dr["acc_id"] = acc.ACC_ID;
                    dr["acc_name"] = acc.ACC_NUMBER + " " + acc.ACC_NAME;
                    dr["parent_id"] = acc.PARENT_ID;
                    dr["acc_kind"] = acc.ACC_KIND;
                    dr["CAT_IMAGE"] = acc.CAT_IMAGE;
                    dr["acc_region"] = acc.acc_region;
                    dr["ACC_ADDRESS"] = acc.ACC_ADDRESS;

                    // Adding the row to the bound table adds its node, which FindNodeByKeyID can
                    // then find and focus.
                    dt_acc.Rows.Add(dr);

                    TreeListNode t = TreeList1.FindNodeByKeyID(acc.ACC_ID);
                    if (t != null) TreeList1.FocusedNode = t;

                }
                else btn_refresh_Click(null, null);
            }
            else if (op_type == 1) // update
            {
                // An update for an id that is not in the cached table is ignored, so that account
                // appears only after a reload.
                if (r.Length > 0)
                {
                    r[0]["acc_id"] = acc.ACC_ID;
                    r[0]["acc_name"] = acc.ACC_NUMBER + " " + acc.ACC_NAME;
                    r[0]["parent_id"] = acc.PARENT_ID;
                    r[0]["acc_kind"] = acc.ACC_KIND;
                    r[0]["CAT_IMAGE"] = acc.CAT_IMAGE;
                    r[0]["acc_region"] = acc.acc_region;
                    r[0]["ACC_ADDRESS"] = acc.ACC_ADDRESS;
                    // AcceptChanges marks the edited row unchanged; RefreshDataSource then redraws
                    // the tree with its new position and name.
                    dt_acc.AcceptChanges();
                    TreeList1.RefreshDataSource();
                    TreeListNode t = TreeList1.FindNodeByKeyID(acc.ACC_ID);
                    if (t != null) TreeList1.FocusedNode = t;
                }
            }
            else// delete
            {
                if (r.Length > 0)
                {
                    // RefreshDataSource redraws the tree without the removed row; the delete
                    // handlers in this form do not call it after their own removals.
                    dt_acc.Rows.Remove(r[0]);
                    TreeList1.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// This handler also sets the node image from the data. Image index 0 means a group account
        /// (acc_kind 0); any other account takes the image stored in cat_image. Other handlers read
        /// ImageIndex to tell groups from leaves, so they depend on this running first.
        /// </summary>
        private void TreeList1_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            
            // Rows without acc_kind are skipped, so their nodes keep the default image and style.
            if (e.Node["acc_kind"] == null) return;
            if (e.Node["acc_kind"].ToString().Length == 0) return;
           
            // Image and style are changed only while the acc_name cell is styled, so the other
            // columns of the row keep the default look.
            if (e.Column.FieldName == "acc_name")
            {
                // The (int) casts unbox the cell values, so acc_kind and cat_image must arrive as
                // Int32; another numeric type throws InvalidCastException.
                if ((int)e.Node["acc_kind"] == 0)
                {
                    e.Node.ImageIndex = 0;
                }
                else
                {
                    e.Node.ImageIndex = (int)e.Node["cat_image"];
                    e.Node.SelectImageIndex = (int)e.Node["cat_image"];
                }
                int acc_kind = Convert.ToInt32(e.Node["acc_kind"].ToString());
                
                // Group rows are drawn bold green in Segoe UI 9. Leaf rows keep the tree's row
                // appearance.
                if (acc_kind == 0)
                {
                    e.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
                    e.Appearance.ForeColor = System.Drawing.Color.Green;
                }
                

            }

        }


        /// <summary>
        /// The saved value is read by Search on the next load. Values 0 to 4 match these buttons: 0
        /// collapses all, and 4 stands for all levels.
        /// </summary>
        private void btn_level1_Click(object sender, EventArgs e)
        {
            Program.local_setting_Save("TYPE_ACCOUNT_LEVEL", "0");
            TreeList1.CollapseAll();
        }

        /// <summary>
        /// Each level button saves a value one higher than the ExpandToLevel argument it uses,
        /// which is the mapping Search applies on the next load. Every button collapses first, so a
        /// smaller level also closes deeper nodes.
        /// </summary>
        private void btn_level2_Click(object sender, EventArgs e)
        {
            Program.local_setting_Save("TYPE_ACCOUNT_LEVEL", "1");
            TreeList1.CollapseAll();
            TreeList1.ExpandToLevel(0);
        }
        private void btn_level3_Click(object sender, EventArgs e)
        {
            Program.local_setting_Save("TYPE_ACCOUNT_LEVEL", "2");
            TreeList1.CollapseAll();
            TreeList1.ExpandToLevel(1);
        }

        private void btn_level4_Click(object sender, EventArgs e)
        {
            Program.local_setting_Save("TYPE_ACCOUNT_LEVEL", "3");
            TreeList1.CollapseAll();
            TreeList1.ExpandToLevel(2);
        }
        private void btn_level_all_Click(object sender, EventArgs e)
        {
            // This button expands every level now, not only to a fixed depth.
            Program.local_setting_Save("TYPE_ACCOUNT_LEVEL", "4");
            TreeList1.CollapseAll();
            TreeList1.ExpandAll();
        }

        private void TreeList1_DoubleClick(object sender, EventArgs e)
        {

            TreeListNode node = TreeList1.FocusedNode;
            if (node == null) { return; }
            // Only non-group accounts open their card on double-click; groups just expand or
            // collapse.
            if (node.ImageIndex > 0)
                men_edit_Click(null, null);
        }

        private void men_Renumber_Click(object sender, EventArgs e)
        {
            // node is the focused node captured before the loop, and it is focused and expanded
            // again after each reload.
            TreeListNode node = TreeList1.FocusedNode;
            // Renumbering keeps the focused account's own number as a prefix and appends a running
            // index. With fewer than 100 children the index is padded to two digits, otherwise to
            // three. Example: parent 12 with five children gives 1201, 1202, 1203, 1204, 1205.
            int I = DAL.DAL_ACCOUNT.GET(int.Parse(TreeList1.FocusedNode["acc_id"].ToString())).ACC_NUMBER;
            int id = int.Parse(TreeList1.FocusedNode["acc_id"].ToString());
           // Children are renumbered in acc_name order. Only direct children of the focused
           // account are changed; deeper levels keep their numbers.
           DataTable dt= DAL.DAL_GENERAL.select("select * from account where parent_id="+ id+ " order by acc_name");
            // j is shared by all children and never reset, so each child gets a higher index than
            // the one before.
            int j = 0;
            foreach (DataRow dr in dt.Rows)
            {
                string New_ACC_NUMBER = "";
                // The index keeps increasing until the number is not held by any other account, so
                // a child can skip a value. In that case later children shift up, and the numbers
                // are not always consecutive.
                do
                {
                    j++;
                    // The padding width depends on the total number of children. For example, 120
                    // children under parent 12 get 12001 up to 12120, while 5 children get 1201 to
                    // 1205.
                    if (dt.Rows.Count < 100)
                    {
                        if (j < 10)
                        {
                            New_ACC_NUMBER = I.ToString() + "0" + j.ToString();

                        }
                        else New_ACC_NUMBER = I.ToString() + j.ToString();
                    }
                    else
                    {
                        if (j < 10) New_ACC_NUMBER = I.ToString() + "00" + j.ToString();
                        else if (j >= 10 && j < 100) New_ACC_NUMBER = I.ToString() + "0" + j.ToString();
                        else New_ACC_NUMBER = I.ToString() + j.ToString();
                    }
                }
                while (DAL.DAL_GENERAL.select("select acc_number from account where acc_number=" + New_ACC_NUMBER + " and acc_id <> " + dr["acc_id"]?.ToString() + " ").Rows.Count > 0);
                
                // Each number is written at once, so the uniqueness query for the next child
                // already sees the numbers given so far.
                bool ss = DAL.DAL_GENERAL.one_op("update account set acc_number=" + New_ACC_NUMBER + " where acc_id=" + dr["acc_id"]?.ToString());

                    // The tree is reloaded after every child, so the focused node and its
                    // expansion are restored each time through the loop.
                    Search();
                TreeList1.FocusedNode = node;
                node.ExpandAll();
            }
        }

        private void TreeList1_MouseClick(object sender, MouseEventArgs e)
        {
          
        }

        /// <summary>
        /// Releases the designer container, and with it the context menu and image list it owns,
        /// before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup builds the context menu with its level submenu, a hidden menu strip and
        /// the ribbon docked on top. The tree fills the rest, is read-only and allows multi-select.
        /// Paste starts disabled and the balances item starts hidden. The tree uses imageList1 for
        /// its state and select images, so index 0, the group image set in NodeCellStyle, is that
        /// list's first image.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Accounts_Tree));
            this.cox_treeview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_account_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_desktop_shortcut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.men_teacher = new System.Windows.Forms.ToolStripMenuItem();
            this.men_balance = new System.Windows.Forms.ToolStripMenuItem();
            this.men_trial_balance = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.men_account_cut = new System.Windows.Forms.ToolStripMenuItem();
            this.men_account_past = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.men_level = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_level_all = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_level4 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_level3 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_level2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_level1 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_Renumber = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.men_serach_shortcut = new System.Windows.Forms.ToolStripMenuItem();
            this.men_switch = new System.Windows.Forms.ToolStripMenuItem();
            this.TreeList1 = new DevExpress.XtraTreeList.TreeList();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.usc_rib1 = new usc_rib();
            this.cox_treeview.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // cox_treeview
            // 
            this.cox_treeview.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cox_treeview.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cox_treeview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_account_new,
            this.men_edit,
            this.men_delete,
            this.men_desktop_shortcut,
            this.toolStripSeparator4,
            this.men_teacher,
            this.men_balance,
            this.men_trial_balance,
            this.toolStripSeparator1,
            this.men_account_cut,
            this.men_account_past,
            this.toolStripSeparator2,
            this.men_level,
            this.men_Renumber});
            this.cox_treeview.Name = "contextMenuStrip1";
            this.cox_treeview.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cox_treeview.Size = new System.Drawing.Size(214, 308);
            this.cox_treeview.Opening += new System.ComponentModel.CancelEventHandler(this.cox_treeview_Opening);
            // 
            // men_account_new
            // 
            this.men_account_new.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_account_new.Image = ((System.Drawing.Image)(resources.GetObject("men_account_new.Image")));
            this.men_account_new.Name = "men_account_new";
            this.men_account_new.Size = new System.Drawing.Size(213, 26);
            this.men_account_new.Text = "جديد";
            this.men_account_new.Click += new System.EventHandler(this.men_account_new_Click);
            // 
            // men_edit
            // 
            this.men_edit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_edit.Image")));
            this.men_edit.Name = "men_edit";
            this.men_edit.Size = new System.Drawing.Size(213, 26);
            this.men_edit.Text = "بطاقة";
            this.men_edit.Click += new System.EventHandler(this.men_edit_Click);
            // 
            // men_delete
            // 
            this.men_delete.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_delete.Image")));
            this.men_delete.Name = "men_delete";
            this.men_delete.Size = new System.Drawing.Size(213, 26);
            this.men_delete.Text = "حذف";
            this.men_delete.Click += new System.EventHandler(this.men_delete_Click);
            // 
            // men_desktop_shortcut
            // 
            this.men_desktop_shortcut.Image = ((System.Drawing.Image)(resources.GetObject("men_desktop_shortcut.Image")));
            this.men_desktop_shortcut.Name = "men_desktop_shortcut";
            this.men_desktop_shortcut.Size = new System.Drawing.Size(213, 26);
            this.men_desktop_shortcut.Text = "اضافة الى المفضلة";
            this.men_desktop_shortcut.Click += new System.EventHandler(this.men_desktop_shortcut_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(210, 6);
            // 
            // men_teacher
            // 
            this.men_teacher.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_teacher.Image = ((System.Drawing.Image)(resources.GetObject("men_teacher.Image")));
            this.men_teacher.Name = "men_teacher";
            this.men_teacher.Size = new System.Drawing.Size(213, 26);
            this.men_teacher.Text = "كشف حساب";
            this.men_teacher.Click += new System.EventHandler(this.men_teacher_Click);
            // 
            // men_balance
            // 
            this.men_balance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_balance.Name = "men_balance";
            this.men_balance.Size = new System.Drawing.Size(213, 26);
            this.men_balance.Text = "الأرصدة";
            this.men_balance.Visible = false;
            this.men_balance.Click += new System.EventHandler(this.men_balance_Click);
            // 
            // men_trial_balance
            // 
            this.men_trial_balance.Image = ((System.Drawing.Image)(resources.GetObject("men_trial_balance.Image")));
            this.men_trial_balance.Name = "men_trial_balance";
            this.men_trial_balance.Size = new System.Drawing.Size(213, 26);
            this.men_trial_balance.Text = "ميزان المراجعة";
            this.men_trial_balance.Click += new System.EventHandler(this.men_trial_balance_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(210, 6);
            // 
            // men_account_cut
            // 
            this.men_account_cut.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_account_cut.Image = ((System.Drawing.Image)(resources.GetObject("men_account_cut.Image")));
            this.men_account_cut.Name = "men_account_cut";
            this.men_account_cut.Size = new System.Drawing.Size(213, 26);
            this.men_account_cut.Text = "نقل الحساب";
            this.men_account_cut.Click += new System.EventHandler(this.men_account_cut_Click);
            // 
            // men_account_past
            // 
            this.men_account_past.Enabled = false;
            this.men_account_past.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_account_past.Image = ((System.Drawing.Image)(resources.GetObject("men_account_past.Image")));
            this.men_account_past.Name = "men_account_past";
            this.men_account_past.Size = new System.Drawing.Size(213, 26);
            this.men_account_past.Text = "لصق هنا";
            this.men_account_past.Click += new System.EventHandler(this.men_account_past_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(210, 6);
            // 
            // men_level
            // 
            this.men_level.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_level_all,
            this.btn_level4,
            this.btn_level3,
            this.btn_level2,
            this.btn_level1});
            this.men_level.Name = "men_level";
            this.men_level.Size = new System.Drawing.Size(213, 26);
            this.men_level.Text = "المستوى";
            // 
            // btn_level_all
            // 
            this.btn_level_all.Name = "btn_level_all";
            this.btn_level_all.Size = new System.Drawing.Size(192, 26);
            this.btn_level_all.Text = "كافة المستويات";
            this.btn_level_all.Click += new System.EventHandler(this.btn_level_all_Click);
            // 
            // btn_level4
            // 
            this.btn_level4.Name = "btn_level4";
            this.btn_level4.Size = new System.Drawing.Size(192, 26);
            this.btn_level4.Text = "المستوى 4";
            this.btn_level4.Click += new System.EventHandler(this.btn_level4_Click);
            // 
            // btn_level3
            // 
            this.btn_level3.Name = "btn_level3";
            this.btn_level3.Size = new System.Drawing.Size(192, 26);
            this.btn_level3.Text = "المستوى 3";
            this.btn_level3.Click += new System.EventHandler(this.btn_level3_Click);
            // 
            // btn_level2
            // 
            this.btn_level2.Name = "btn_level2";
            this.btn_level2.Size = new System.Drawing.Size(192, 26);
            this.btn_level2.Text = "المستوى 2";
            this.btn_level2.Click += new System.EventHandler(this.btn_level2_Click);
            // 
            // btn_level1
            // 
            this.btn_level1.Name = "btn_level1";
            this.btn_level1.Size = new System.Drawing.Size(192, 26);
            this.btn_level1.Text = "المستوى 1";
            this.btn_level1.Click += new System.EventHandler(this.btn_level1_Click);
            // 
            // men_Renumber
            // 
            this.men_Renumber.Name = "men_Renumber";
            this.men_Renumber.Size = new System.Drawing.Size(213, 26);
            this.men_Renumber.Text = "اعادة ترقيم الحسابات";
            this.men_Renumber.Click += new System.EventHandler(this.men_Renumber_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.Location = new System.Drawing.Point(565, -36);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(38, 32);
            this.btn_close.TabIndex = 2082;
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowMerge = false;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_serach_shortcut,
            this.men_switch});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1137, 28);
            this.menuStrip1.TabIndex = 2087;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // men_serach_shortcut
            // 
            this.men_serach_shortcut.Name = "men_serach_shortcut";
            this.men_serach_shortcut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.men_serach_shortcut.Size = new System.Drawing.Size(100, 24);
            this.men_serach_shortcut.Text = "men_serach";
            // 
            // men_switch
            // 
            this.men_switch.Name = "men_switch";
            this.men_switch.Size = new System.Drawing.Size(66, 24);
            this.men_switch.Text = "Switch";
            // 
            // TreeList1
            // 
            this.TreeList1.Appearance.BandPanel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeList1.Appearance.BandPanel.Options.UseFont = true;
            this.TreeList1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeList1.Appearance.Row.Options.UseFont = true;
            this.TreeList1.ContextMenuStrip = this.cox_treeview;
            this.TreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeList1.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeList1.Location = new System.Drawing.Point(0, 120);
            this.TreeList1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TreeList1.MinWidth = 19;
            this.TreeList1.Name = "TreeList1";
            this.TreeList1.OptionsBehavior.Editable = false;
            this.TreeList1.OptionsBehavior.ReadOnly = true;
            this.TreeList1.OptionsFind.AllowFindPanel = false;
            this.TreeList1.OptionsFind.FindDelay = 100;
            this.TreeList1.OptionsFind.ShowClearButton = false;
            this.TreeList1.OptionsFind.ShowFindButton = false;
            this.TreeList1.OptionsMenu.ShowExpandCollapseItems = false;
            this.TreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.TreeList1.OptionsSelection.MultiSelect = true;
            this.TreeList1.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.TreeList1.OptionsView.RowImagesShowMode = DevExpress.XtraTreeList.RowImagesShowMode.InCell;
            this.TreeList1.OptionsView.ShowHorzLines = false;
            this.TreeList1.OptionsView.ShowIndicator = false;
            this.TreeList1.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            this.TreeList1.RowHeight = 30;
            this.TreeList1.SelectImageList = this.imageList1;
            this.TreeList1.Size = new System.Drawing.Size(1137, 433);
            this.TreeList1.StateImageList = this.imageList1;
            this.TreeList1.TabIndex = 88915;
            this.TreeList1.TreeLevelWidth = 14;
            this.TreeList1.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
            this.TreeList1.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.TreeList1_NodeCellStyle);
            this.TreeList1.DoubleClick += new System.EventHandler(this.TreeList1_DoubleClick);
            this.TreeList1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TreeList1_MouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "btn_next.ImageOptions.Image.png");
            this.imageList1.Images.SetKeyName(1, "btn_prev.ImageOptions.Image.png");
            this.imageList1.Images.SetKeyName(2, "22.png");
            this.imageList1.Images.SetKeyName(3, "btn_prev.ImageOptions.Image.png");
            this.imageList1.Images.SetKeyName(4, "E.png");
            this.imageList1.Images.SetKeyName(5, "45.png");
            this.imageList1.Images.SetKeyName(6, "icons8-staff-48.png");
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(1137, 120);
            this.usc_rib1.TabIndex = 88916;
            // 
            // Frm_Accounts_Tree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 553);
            this.Controls.Add(this.TreeList1);
            this.Controls.Add(this.usc_rib1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.menuStrip1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Frm_Accounts_Tree.IconOptions.Icon")));
            this.Location = new System.Drawing.Point(100, 100);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(360, 100);
            this.Name = "Frm_Accounts_Tree";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "دليل الحسابات";
            this.cox_treeview.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreeList1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
