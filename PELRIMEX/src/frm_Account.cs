/*
 * Runs the account card: it creates, browses, edits and deletes account records and keeps other
 * open forms in step after each change. The constructor loads the lookup lists, and Load calls
 * Fill_Ids to get the ordered list of account ids behind the binding source. Each navigation
 * button moves bs.Position and then calls fnDisplayPosition, which fetches that account through
 * DAL_ACCOUNT.GET into browsed_account and writes it to the controls with Fill_Fields. Saving runs
 * Check_Input, then BuildAccountObject, then DAL_ACCOUNT.ADD or UPDATE, and then refreshes
 * Frm_Accounts_Tree and the main form. When browsed_account.ACC_ID is -1 the form is in new-record
 * mode; every change handler reads it to decide whether undo is enabled, and save reads it to
 * choose between add and update.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DAL;
using MODEL;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;


namespace PELRIMEX
{
    public partial class frm_Account :XtraForm
    {

        /// <summary>
        /// The account shown on the card. An ACC_ID of -1 puts the form in new-record mode, which
        /// Clear_Fields sets and btn_save_Click, btn_delete_Click and the change handlers all test.
        /// </summary>
        public ACCOUNT browsed_account = new ACCOUNT();
        /// <summary>
        /// Holds acc_id and acc_number for every account in display order. A record's index in this
        /// table is the position that bs and fnDisplayPosition use.
        /// </summary>
        DataTable dt_ids = new DataTable();
        /// <summary>
        /// Binds over dt_ids. Its Position is the only navigation state, and fnDisplayPosition
        /// reads dt_ids.Rows[bs.Position] from it.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Category rows that back the cbo_category checked combo, with cat_name shown and cat_id
        /// as the value.
        /// </summary>
        DataTable dt_category = new DataTable();


        #region child

        /// <summary>
        /// Empty four-column template for the child-account grid. Clear_Fields binds a Clone of it,
        /// so each new record starts with an empty grid.
        /// </summary>
        DataTable dt_child_account = new DataTable();
        /// <summary>
        /// Lookup source for the grid's account column. It holds only accounts with ACC_kind=1, so
        /// only those can be chosen as children.
        /// </summary>
        DataTable dt_accounts = new DataTable();





        #endregion

        /// <summary>
        /// The acc argument supplies PARENT_ID, ACC_KIND, ACC_REFRENCE and ACC_ID. An ACC_ID of -1
        /// makes Load open a blank new record instead of positioning on an existing one.
        /// </summary>
        public frm_Account(ACCOUNT acc)
        {
            InitializeComponent();

            // The lock toggle is shown only when version_type contains "beta", and the target
            // field only when it contains "bank".
            if (! DAL_GENERAL.version_type.Contains("beta"))
                chk_file_lock.Visible = false;

            if(DAL_GENERAL.version_type.Contains("bank"))
            {
                lbl_target.Visible = true ;
                txt_target.Visible = true ;
            }

            // The "pharmcey" version locks type and reference, hides the path row and shrinks the
            // top layout to 220 pixels to close the gap.
            if (DAL_GENERAL.version_type == "pharmcey")
            {

                cbo_refrence.Enabled = false;
                cbo_type.Enabled = false;

                lbl_path.Visible = false;
                cbo_path.Visible = false;

                tableLayoutPanel2.Height = 220;

            }

            


            // The currency list binds to a copy of the shared currency table, so selection changes
            // here do not move any other binding over DAL_GENERAL.dt_cur.
            cbo_currency.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";
            cbo_currency.SelectedValue = 0;

            // The path combo binds to dt_path rows by pth_id. Setting SelectedValue to -1 leaves
            // no path selected unless some row has that id.
            cbo_path.DataSource = DAL_GENERAL.select("select pth_id,pth_name from dt_path");
            cbo_path.DisplayMember = "pth_name";
            cbo_path.ValueMember = "pth_id";
            cbo_path.SelectedValue = -1;



            // The parent lookup is limited to accounts with ACC_kind=0, the first type in
            // cbo_type. EditValue is then cleared so no parent is preselected.
            General.initlize_cbo(ref cbo_parent, "  ACC_kind=0 ");

            cbo_parent.EditValue = null ;


            // This table replaces the designer's item list for cbo_refrence, and the value is the
            // id, not the row index. Rows go in with ids 3, 0, 1, 2, so an ACC_REFRENCE of 1
            // selects the third entry.
            DataTable tb = new DataTable();

            tb.Columns.Add("id", typeof(int));
            tb.Columns.Add("name", typeof(string));
            DataRow row;

            row = tb.NewRow();
            row[0] = 3;
            row[1] = "التشغيل";
            tb.Rows.Add(row);

            row = tb.NewRow();
            row[0] = 0;
            row[1] = "المتاجرة";
            tb.Rows.Add(row);

            row = tb.NewRow();
            row[0] = 1;
            row[1] = "أرباح وخسائر";

            tb.Rows.Add(row);
            row = tb.NewRow();
            row[0] = 2;
            row[1] = "ميزانية";
            tb.Rows.Add(row);



            cbo_refrence.DataSource = tb;
            cbo_refrence.ValueMember = "id";
            cbo_refrence.DisplayMember = "name";


            // Shortcuts read from local settings replace the F1/F2/F3 keys set in the designer.
            tsb_new.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Program.local_Shortcut_Get("new"));
            tsb_delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Program.local_Shortcut_Get("delete"));
            tsb_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Program.local_Shortcut_Get("save"));
            tsb_undo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Program.local_Shortcut_Get("undo"));

            dt_category = DAL_DT.Category_Account_All_Get();
            cbo_category.Properties.DataSource = dt_category;
            cbo_category.Properties.DisplayMember = "cat_name";
            cbo_category.Properties.ValueMember = "cat_id";




            dt_accounts = DAL_GENERAL.select("select acc_id,acc_number,acc_name from account where " +
            " ACC_kind=1  " );
            repositoryItemGridLookUpEdit_account.DataSource = dt_accounts;

            // PopulateViewColumns creates the three lookup columns from dt_accounts. It has to run
            // before the next lines, which look those columns up by name to hide acc_id and set
            // captions.
            repositoryItemGridLookUpEdit_account.PopulateViewColumns();
            repositoryItemGridLookUpEdit_account.View.Columns["acc_id"].Visible = false;
            repositoryItemGridLookUpEdit_account.View.Columns["acc_number"].Caption = "الرقم";
            repositoryItemGridLookUpEdit_account.View.Columns["acc_name"].Caption = "الحساب";


           // These column names match the designer FieldNames acc_id, percent, grp_id and
           // det_note. Check_Input and BuildAccountObject read grid cells by those names.
           dt_child_account = new DataTable();
           dt_child_account.Columns.Add("acc_id", typeof(int));
            dt_child_account.Columns.Add("percent", typeof(decimal));
            dt_child_account.Columns.Add("grp_id", typeof(int));
            dt_child_account.Columns.Add("det_note", typeof(string));

            grd_accounts.DataSource = dt_child_account;



            // Loads the parent of the passed account. When it exists (ACC_ID not -1), it is
            // preselected and the type is locked, so a child opened from a parent cannot change
            // kind.
            ACCOUNT A = DAL_ACCOUNT.GET(acc.PARENT_ID);
           if(A.ACC_ID!=-1)
            {
                cbo_type.Enabled = false;
                cbo_parent.EditValue = A.ACC_ID;
            }

            // Setting the index fires cbo_type_SelectedIndexChanged, which changes the tab, the
            // icon and the number. That happens before browsed_account is assigned on the next
            // line.
            cbo_type.SelectedIndex = acc.ACC_KIND;
            browsed_account = acc;

            browsed_account.ACC_ID = acc.ACC_ID;


            // Starts the security menu at level 0, which is men_level1's image and tag.
            set_security(0);

            int prmission;

            // A permission of 0 allows only the first level and 1 allows the first two. Any other
            // value leaves all three levels enabled.
            prmission = Program.Security_Prmission_Value("security_account");

            men_level2.Enabled = true;
            men_level3.Enabled = true;


            if (prmission == 0)
            {
                men_level2.Enabled = false;
                men_level3.Enabled = false;
            }

            else if (prmission == 1)
                men_level3.Enabled = false;

            // The reference is applied after the type, because the type handler for kind 2 clears
            // cbo_refrence.
            cbo_refrence.SelectedValue = acc.ACC_REFRENCE;

        }

        #region back

        /// <summary>
        /// Fill_Ids must run first so dt_ids and bs exist. An existing id is then located and
        /// shown; otherwise a new record starts as type 1.
        /// </summary>
        private void frm_Account_Load(object sender, EventArgs e)
        {
            Fill_Ids();

            if (browsed_account.ACC_ID != -1)
            {
                // This assumes the id is in dt_ids, because des[0] is read without a check. The
                // row's index in Rows becomes the binding position.
                DataRow[] des = dt_ids.Select("acc_ID=" + browsed_account.ACC_ID);

                int indx = dt_ids.Rows.IndexOf(des[0]);
                bs.Position = indx;

                fnDisplayPosition();

            }

            else {
                btn_new_Click(null, null);
                // Setting type 1 after btn_new_Click fires the type handler again, which
                // regenerates the account number for that type.
                cbo_type.SelectedIndex = 1;
            }
        }

        #endregion

        #region functions

        

        /// <summary>
        /// Shared KeyDown handler that turns Enter into Tab, so Enter moves through the fields in
        /// tab order.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{TAB}");
        }


      

        /// <summary>
        /// Adapts the form to the chosen type. Index 0 hides the child-accounts tab and disables
        /// the icon. Index 1 hides that tab, enables the icon and resets it to men1. Index 2 shows
        /// the tab, clears and disables the reference, and fixes the icon to image 6.
        /// </summary>
        private void cbo_type_SelectedIndexChanged(object sender, EventArgs e)
        {

            tsb_save.Enabled = true;
            cbo_refrence.Enabled = true;

            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;


            if (cbo_type.SelectedIndex == 0)
            {
                xtraTabControl1.TabPages[0].PageVisible = false;
                pictureBox1.Enabled = false;
                pictureBox1.Image = imageList1.Images[0];
            }

            else if (cbo_type.SelectedIndex == 1)
            {

                xtraTabControl1.TabPages[0].PageVisible = false;

                if (xtraTabControl1.SelectedTabPageIndex == 2)
                    xtraTabControl1.SelectedTabPageIndex = 0;

                pictureBox1.Enabled = true;

                // Sets the icon to men1's image and tag "1", so BuildAccountObject stores
                // CAT_IMAGE 1 unless the user picks another icon.
                men1_Click(men1, null);


            }
            else if (cbo_type.SelectedIndex == 2)
            {

                cbo_refrence.SelectedIndex = -1;
                cbo_refrence.Enabled = false;

                xtraTabControl1.TabPages[0].PageVisible = true;
                xtraTabControl1.SelectedTabPageIndex = 0;
                pictureBox1.Enabled = false;
                // Tag 6 is what BuildAccountObject stores as CAT_IMAGE for this type. Fill_Fields
                // has no menu item for 6, so it keeps the icon this handler sets.
                pictureBox1.Tag = 6;
                pictureBox1.Image = imageList1.Images[6];
                pictureBox1.Enabled = false;
            }
            RibbonStatusBar1.Refresh();


            // The generated number depends on both parent and type, so the parent handler runs to
            // regenerate it for new records.
            cbo_parent_EditValueChanged(null, null);
        }

        /// <summary>
        /// Reloads the parent lookup list and puts back the parent that was selected before the
        /// reload.
        /// </summary>
        public void fill_accounts()
        {
            int? i = (int?)cbo_parent.EditValue;
            General.initlize_cbo(ref cbo_parent, "  ACC_kind=0 ");
            cbo_parent.EditValue = i;

        }

        /// <summary>
        /// Shared by all three security items. Each copies its image and its Tag ("0", "1" or "2")
        /// to men_security, and BuildAccountObject later parses that tag into ACC_SECURITY.
        /// </summary>
        private void men_sec_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            men_security.ImageOptions.Image = e.Item.ImageOptions.Image;
            men_security.Tag = e.Item.Tag;

            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;

            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();


        }

        /// <summary>
        /// Shows the security level for ids 0, 1 or 2. Any other id leaves men_security as it was.
        /// </summary>
        private void set_security(int sec_id)
        {
            if (sec_id == 0)
            {
                men_security.ImageOptions.Image = men_level1.ImageOptions.Image;
                men_security.Tag = men_level1.Tag;

            }

            else if (sec_id == 1)
            {
                men_security.ImageOptions.Image = men_level2.ImageOptions.Image;
                men_security.Tag = men_level2.Tag;
            }

            else if (sec_id == 2)
            {
                men_security.ImageOptions.Image = men_level3.ImageOptions.Image;
                men_security.Tag = men_level3.Tag;
            }


        }

        public void usc_valueChanged()
        {
        }

        private void Fill_Ids()
        {
            // get accounts_ids from database and fill the combobox 
            // الحصول على ارقام الحسابات و تعبئة قائمة الارقام

            dt_ids = DAL_GENERAL.select("Select acc_id,acc_number,"+
                "cast(ACC_NUMBER as char(50)) as ACC_NUMBER_STR from account "+
                "ORDER BY ACC_NUMBER_STR");

            bs.DataSource = dt_ids.DefaultView;

            lbl_count.Caption = dt_ids.Rows.Count.ToString();
        }

        /// <summary>
        /// Checks the fields in a fixed order. At the first failure it marks the offending control
        /// with Program.Set_Error and returns false. It also asks for confirmation when an existing
        /// account is moved to a new parent, and returns false if the user declines.
        /// </summary>
        private bool Check_Input()
        {

            // تحقق من ادخال بيانات صحيحة في كل حقل لازم قبل اضافة الحساب
            //check the fields before added.
            if (cbo_type.SelectedIndex == 1)
                if (cbo_parent.EditValue== null)
                {
                    Program.Set_Error("يرجى ادخال الحساب الرئيسي", cbo_parent);
                    return false;
                }

            if (txt_no.Text.Trim().Length == 0)
            {
                Program.Set_Error("يرجى ادخال رقم الحساب", txt_no);
                return false;
            }

            #region check if reference is null
            if (cbo_refrence.SelectedIndex == -1 && cbo_type.SelectedIndex != 2)
            {
                Program.Set_Error("يرجى ادخال عائدية الحساب", cbo_refrence);
                return false;
            }
            #endregion

            if (txt_name.Text.Trim().Length == 0)
            {
                Program.Set_Error("يرجى ادخال اسم الحساب", txt_name);
                return false;
            }

            if (DAL_ACCOUNT.ACCOUNT_NAME_CHECK(txt_name.Text.Trim(), browsed_account.ACC_ID))
            {
                Program.Set_Error("اسم الحساب موجود مسبقا", txt_name);
                return false;
            }

            // A PARENT_ID of 0 means no parent. It is turned into null so it compares correctly
            // with cbo_parent.EditValue, which is null when nothing is selected.
            int? old_main_account = browsed_account.PARENT_ID;
            if (old_main_account == 0) old_main_account = null;

            if (browsed_account.ACC_ID != -1 && browsed_account.ACC_ID == (int?)cbo_parent.EditValue) {
                Program.Set_Error("لايمكن للحساب ان يكون رئيسي لنفسه", txt_name);
                return false; }



            #region change main account

            // Applies only to saved accounts whose parent differs from the stored one. Declining
            // the question aborts the save without an error mark.
            if (browsed_account.ACC_ID != -1 && (int?)cbo_parent.EditValue != old_main_account)
            { 
            if (!Program.Message_Quesion(this, "هل تريد بالفعل نقل الحساب من   " + browsed_account.ACC_NUMBER + " " + browsed_account.ACC_NAME
                 + "  الى " + cbo_parent.Text
                 
                 ))
                return false;
            }

            #endregion

            #region check categories input

            // For kind 2, grid rows with no acc_id are skipped. A row pointing at this account
            // itself is refused. A row whose percent cannot be parsed is reported by its 1-based
            // row number. The sum must be exactly 100: rows of 60 and 40 pass, while 60 and 30
            // fail.
            if (cbo_type.SelectedIndex == 2)
            {
                decimal sum_persent;

                sum_persent = 0;

                for (int i = 0; i < dgv_accounts.RowCount; i++)
                {

                    if (dgv_accounts.GetRowCellValue(i, "acc_id") != null && dgv_accounts.GetRowCellValue(i, "acc_id") != DBNull.Value)
                    {

                        if (int.Parse(dgv_accounts.GetRowCellValue(i, "acc_id").ToString()) == browsed_account.ACC_ID && browsed_account.ACC_ID != -1)
                        {
                            xtraTabControl1.SelectedTabPageIndex = 0;
                            Program.Set_Error("لايمكن اضافة هذة الحساب الى الحسابات الفرعية" + (i + 1).ToString(), grd_accounts);
                            return false;
                        }

                        try
                        {
                            sum_persent += decimal.Parse(dgv_accounts.GetRowCellValue(i, "percent").ToString());
                        }



                        catch (Exception)
                        {
                            Program.Set_Error("يرجى ادخال النسبة في السطر: " + (i + 1).ToString(), grd_accounts);
                            return false;
                        }

                    }

                }

                if (sum_persent != 100)
                {
                    Program.Set_Error("يرجى تصحيح النسب", grd_accounts);
                    return false;
                }


            }



            #endregion

            return true;
        }

        /// <summary>
        /// Copies browsed_account onto the controls. Setting them fires the change handlers, which
        /// enable save and undo, so the button states are set again at the end.
        /// </summary>
        private void Fill_Fields()
        {
            // تعبئة بيانات الحساب من الكائن و كتابتها على حقول البطاقة
            //Fill account data from browsed_account object and write on form

            if (browsed_account.PARENT_ID != 0)
                cbo_parent.EditValue = browsed_account.PARENT_ID;
            else
                cbo_parent.EditValue = null;

            set_security(browsed_account.ACC_SECURITY);

            txt_no.Text = browsed_account.ACC_NUMBER.ToString();
            txt_name.Text = browsed_account.ACC_NAME;
            txt_phone.Text = browsed_account.ACC_PHONE;
            txt_mobile.Text = browsed_account.ACC_MOBILE;
            txt_email.Text = browsed_account.ACC_EMAIL;
            txt_address.Text = browsed_account.ACC_ADDRESS;
            txt_tax_no.Text  = browsed_account.ACC_TAX_NO;






            cbo_refrence.SelectedValue = browsed_account.ACC_REFRENCE;

            txt_region.Text = browsed_account.acc_region;



            // Setting the type runs its handler. For kind 2 that sets icon tag 6, and the
            // CAT_IMAGE block below then decides the final icon.
            cbo_type.SelectedIndex = browsed_account.ACC_KIND;
            cbo_currency.SelectedValue = browsed_account.CUR_ID;
            chk_file_lock.EditValue = browsed_account.acc_status;

            // The target is written only when it has a value. Callers run Clear_Fields first, so
            // an absent target stays empty.
            if (browsed_account.ACC_TARGET.HasValue)
                txt_target.Text = browsed_account.ACC_TARGET.ToString();

            


            // PAY_TYPE is stored as the item index (0 or 1). Null clears the selection.
            if (!browsed_account.PAY_TYPE.HasValue)
                cbo_paytype.SelectedIndex = -1;
            else
                cbo_paytype.SelectedIndex = browsed_account.PAY_TYPE.Value ;

            // CAT_IMAGE 0 resets the icon to image 0 and disables it. Values 1 to 5 select the
            // context menu item whose Tag matches.
            if(browsed_account.CAT_IMAGE==0)
            {
                pictureBox1.Tag = 0;
                pictureBox1.Image = imageList1.Images[0];
                pictureBox1.Enabled = false;
            }

            else
                pictureBox1.Enabled = true;



            if(browsed_account.CAT_IMAGE==1)
                men1_Click(men1,null);

            else if (browsed_account.CAT_IMAGE == 2)
                men1_Click(men2, null);

            else if (browsed_account.CAT_IMAGE == 3)
                men1_Click(men3, null);

            else if (browsed_account.CAT_IMAGE == 4)
                men1_Click(men4, null);

            else if (browsed_account.CAT_IMAGE == 5)
                men1_Click(men5, null);





            // Builds the checked-combo value "-1" followed by every cat_id. For example,
            // categories 3 and 7 give "-1,3,7", which checks those items.
            string myStr="-1";


            foreach (DataRow dr in browsed_account.DT_GROUPS.Rows)
                myStr = myStr + "," + dr["cat_id"].ToString();

            string[] visit;

            cbo_category.Properties.SeparatorChar = ',';
            cbo_category.SetEditValue (myStr);
            
           


            // Only kind 2 binds its stored child rows to the grid. Other kinds keep the empty
            // clone that Clear_Fields bound.
            if(browsed_account.ACC_KIND==2)
            {
                grd_accounts.DataSource = browsed_account.DT_CHILD;
            }
            if (browsed_account.ACC_KIND != 2)
                cbo_refrence.Enabled = true;

            if (! browsed_account.PTH_ID.HasValue)
                cbo_path.SelectedIndex = -1;
            else
                cbo_path.SelectedValue = browsed_account.PTH_ID.Value ;

            // acc_visit is a comma-joined list of item texts. Each part checks the lst_visit item
            // whose text equals it exactly, which reverses the join in BuildAccountObject.
            visit = browsed_account.acc_visit.Split(',');

            for(int k=0;k<visit.Length;k++)
            {
                for (int i = 0; i < lst_visit.Items.Count; i++)

                    if (lst_visit.Items[i].ToString().Equals(visit[k]))
                   
                        lst_visit.SetItemChecked(i, true);
            }
            // After a load, the record is clean: delete and attachments are on, and save and undo
            // are off until something changes.
            tsb_save.Caption = "تعديــل";

            tsb_delete.Enabled = true;
            tsb_save.Enabled = false;
            tsb_undo.Enabled = false;
            btn_attchment.Enabled = true;







        }

        /// <summary>
        /// Reads the controls into a new ACCOUNT that ADD or UPDATE receives. Check_Input must have
        /// passed first, because several conversions here rely on its checks.
        /// </summary>
        private ACCOUNT BuildAccountObject()
        {
            ACCOUNT   _Account_ = new ACCOUNT();// بناء كائن جديد من الحساب
            //build account class 

            _Account_.ACC_ID = browsed_account.ACC_ID;
            // txt_no accepts only digits through txt_KeyPress_int, and Check_Input has made sure
            // it is not empty.
            _Account_.ACC_NUMBER = int.Parse(txt_no.Text);

            _Account_.ACC_NAME = txt_name.Text;

            // ACC_NAME[0] is safe because Check_Input refuses an empty name. A first character
            // with either of these two codes is replaced by the character in the Insert call.
            if (_Account_.ACC_NAME[0] == 1571 || _Account_.ACC_NAME[0] == 1573)
            {
                _Account_.ACC_NAME = _Account_.ACC_NAME.Remove(0, 1);

                _Account_.ACC_NAME = _Account_.ACC_NAME.Insert(0, "ا");

     
            }




            _Account_.ACC_PHONE = txt_phone.Text ;
            _Account_.ACC_MOBILE = txt_mobile.Text;
            _Account_.ACC_EMAIL = txt_email.Text;
            _Account_.ACC_ADDRESS = txt_address.Text;
            _Account_.ACC_TAX_NO = txt_tax_no.Text;
            _Account_.ACC_KIND = cbo_type.SelectedIndex ;
            _Account_.CUR_ID = (int)cbo_currency.SelectedValue;
            _Account_.acc_region = txt_region.Text;
            _Account_.acc_status = (bool)chk_file_lock.EditValue;



           



            // No parent is stored as 0, which matches Fill_Fields treating 0 as none.
            int? main_acc = (int?)cbo_parent.EditValue;
            if (main_acc == null)
                main_acc = 0;

            _Account_.PARENT_ID = (int)main_acc;

            // Distribution accounts get reference -1. Other kinds cast SelectedValue, and
            // Check_Input has already refused a missing reference for them.
            if (cbo_type.SelectedIndex == 2)
                _Account_.ACC_REFRENCE = -1;

            else
            {
                _Account_.ACC_REFRENCE = (int)cbo_refrence.SelectedValue; // بناء خاصية رقم العائدية من القائمة 
                                                                          // build account refrence class

            }
            
          

          

           






            // The security level comes from the tag that set_security or men_sec_Click last copied
            // to men_security.
            _Account_.ACC_SECURITY = int.Parse(men_security.Tag.ToString());

            // Path and pay type are stored as null when no item is selected, and as the pth_id or
            // item index otherwise.
            if (cbo_path.SelectedIndex == -1)
                _Account_.PTH_ID = null;
            else _Account_.PTH_ID =(int) cbo_path.SelectedValue ;


            if (cbo_paytype.SelectedIndex == -1)
                _Account_.PAY_TYPE = null;
            else _Account_.PAY_TYPE = cbo_paytype.SelectedIndex;


            // An empty target becomes null. Otherwise it holds digits only, because
            // txt_target_KeyPress blocks other keys.
            if (txt_target.TextLength == 0)
                _Account_.ACC_TARGET = null;
            else _Account_.ACC_TARGET = int.Parse(txt_target.Text);

      

           
            _Account_.DT_GROUPS = new DataTable();
            _Account_.DT_GROUPS.Columns.Add("cat_id", typeof(int));





            // DT_GROUPS ends with one CAT_ID column, filled from the comma-separated EditValue of
            // cbo_category.
            _Account_.DT_GROUPS = new DataTable();
            _Account_.DT_GROUPS.Columns.Add("CAT_ID", typeof(int));

            _Account_.CAT_IMAGE = 1;

            if (cbo_category.EditValue != null)
            {
                if (cbo_category.EditValue.ToString().Length > 0)
                {
                    // An EditValue of "3,7" gives two rows with CAT_ID 3 and 7. The string parts
                    // are converted by the int column when assigned.
                    string[] cat_ids = cbo_category.EditValue.ToString().Trim().Split(',');

                    for (int i = 0; i < cat_ids.Length; i++)
                    {
                        DataRow row = _Account_.DT_GROUPS.NewRow();
                        row["CAT_ID"] = cat_ids[i];
                        _Account_.DT_GROUPS.Rows.Add(row);

                    }

                    _Account_.CAT_IMAGE = int.Parse(pictureBox1.Tag.ToString());

                }
            }



            // Every grid row is copied for kind 2, including rows without an account. A DBNull
            // note is stored as an empty string.
            if (_Account_.ACC_KIND == 2)
                {

                _Account_.DT_CHILD = new DataTable();
                _Account_.DT_CHILD.Columns.Add("acc_ID", typeof(int));
                _Account_.DT_CHILD.Columns.Add("percent", typeof(decimal));
                _Account_.DT_CHILD.Columns.Add("grp_id", typeof(int));
                    _Account_.DT_CHILD.Columns.Add("det_note", typeof(string));

                    for (int i = 0; i < dgv_accounts.RowCount; i++)
                    {
                        DataRow row = _Account_.DT_CHILD.NewRow();


                        row["acc_ID"] = dgv_accounts.GetRowCellValue(i, "acc_id");
                        row["percent"] = dgv_accounts.GetRowCellValue(i, "percent");
                        row["grp_id"] = dgv_accounts.GetRowCellValue(i, "grp_id");

                        if (dgv_accounts.GetRowCellValue(i, "det_note") == DBNull.Value)
                            row["det_note"] = "";
                        else
                            row["det_note"] = dgv_accounts.GetRowCellValue(i, "det_note").ToString();

                        _Account_.DT_CHILD.Rows.Add(row);
                    }

                }
            // The final CAT_IMAGE is always the icon's current tag, whether or not any categories
            // were chosen.
            _Account_.CAT_IMAGE = int.Parse(pictureBox1.Tag.ToString());

            string visit ="";

            // Joins the texts of the checked days with commas and no leading comma. Checking the
            // first and third items gives "first,third", the format Fill_Fields splits.
            for(int i=0;i<lst_visit.Items.Count;i++)
            {
                if(lst_visit.GetItemChecked(i))
                {
                    if (visit.Length > 0)
                        visit += ",";

                    visit += lst_visit.Items[i].ToString();
                }
            }

            _Account_.acc_visit = visit;


            return _Account_;
        }

        /// <summary>
        /// Resets the text fields, categories, grid and visit days, and enters new-record mode.
        /// Type, parent, reference, currency, path and pay type are left as they were, so a new
        /// record inherits them.
        /// </summary>
        private void Clear_Fields()
        {
            // تنظيف حقول بطاقة الحساب
            //clear account fields
            txt_address.Text = string.Empty;
            txt_email.Text = string.Empty;
            txt_target.Text = string.Empty;
            txt_mobile.Text = string.Empty;
            txt_name.Text = string.Empty;
            txt_phone.Text = string.Empty;
            txt_name.Enabled = true;
            txt_tax_no.Text = string.Empty;
            cbo_category.EditValue = null;
            // A new record starts with the lock toggle switched on.
            chk_file_lock.EditValue = true;
            

        

           

            browsed_account.ACC_ID = -1;
            cbo_type.Enabled = true;


            btn_attchment.Enabled = false;

            // Cloning gives an empty table with the same four columns, so child rows from the
            // previous record do not carry over.
            grd_accounts.DataSource = dt_child_account.Clone();

            for (int i = 0; i < lst_visit.Items.Count; i++)
                lst_visit.SetItemChecked(i, false);

            tsb_save.Caption = "اضافة";
            tsb_delete.Enabled = false;
            tsb_undo.Enabled = false;
        }

        /// <summary>
        /// Lets through only digits and control keys such as Backspace.
        /// </summary>
        private void txt_KeyPress_int(object sender, KeyPressEventArgs e)
        {
            //الغاء ادخال الا الارقام
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        #endregion

        #region record_gide

        /// <summary>
        /// Starts a new record: clears the fields, disables next and last, and enables first and
        /// previous only if records exist. It then asks DAL_ACCOUNT for the next number under the
        /// current parent (0 when none) and type.
        /// </summary>
        private void btn_new_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear_Fields();
            tsb_next.Enabled = false;
            tsb_last.Enabled = false;
            txt_index.EditValue = "جديد";

            if (bs.Count > 0)
            {
                tsb_first.Enabled = true;
                tsb_prev.Enabled = true;
            }


            else
            {
                tsb_first.Enabled = false;
                tsb_prev.Enabled = false;
            }
            
            int? parent = (int?)cbo_parent.EditValue;

            if (parent == null)
                parent = 0;


            txt_no.Text =  DAL_ACCOUNT.ACCOUNT_ID_GENERATE(parent.Value,cbo_type.SelectedIndex).ToString();

            txt_no.Focus();
            RibbonStatusBar1.Refresh();


        }

        /// <summary>
        /// Checks the file lock, then the add or update permission, then Check_Input, and only then
        /// builds and sends the account. A null result from the data layer returns without a
        /// message.
        /// </summary>
        private void btn_save_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {





            // اضافة او تعديل الحساب
            //add or update account
           if ( General.Check_File_Lock(this))
                return;

           







            if (browsed_account.ACC_ID == -1)
            {
                if (!Program.Has_Prmission("account_add", true)) return;
            }

            else
            {
                if (!Program.Has_Prmission("account_update", true)) return;
            }


            if (!Check_Input())
                return;
            
           
           


          
            ACCOUNT _Account_ = BuildAccountObject();

            if (browsed_account.ACC_ID == -1)
            {
                int? result = DAL_ACCOUNT.ADD(_Account_);
                if (result == null) return;

                if (result != -1)
                {
                    
                    // The new row carries only ACC_ID and goes at the end of dt_ids. It stays
                    // last, whatever its number, until Fill_Ids runs again.
                    DataRow rw = dt_ids.NewRow();
                    rw["ACC_ID"] = result;

                    dt_ids.Rows.Add(rw);
                    bs.DataSource = dt_ids.DefaultView;

                    lbl_count.Caption = dt_ids.Rows.Count.ToString();

                    BringToFront();

                    // The after_account_add setting chooses between starting another blank record
                    // and showing the one just added.
                    if (DAL_GENERAL.current_settings.after_account_add)
                        btn_new_Click(null, null);


                    else
                    {
                        DataRow[] des = dt_ids.Select("acc_ID=" + result);

                        int indx = dt_ids.Rows.IndexOf(des[0]);
                        bs.Position = indx;

                        fnDisplayPosition();
                        tsb_delete.Enabled = true;
                        tsb_undo.Enabled = false;
                        tsb_save.Caption = "تعديل";
                    }

                    Program.main_form_refernce.frm_message.show(this, "تم اضافة حساب جديد");

                    // The account tree is refreshed only if it is open. The second argument is 0
                    // for an add, 1 for an update and 2 for a delete.
                    if (Application.OpenForms["Frm_Accounts_Tree"] != null)
                    {
                        _Account_.ACC_ID = (int)result;
                        Frm_Accounts_Tree tr = (Frm_Accounts_Tree)Application.OpenForms["Frm_Accounts_Tree"];
                        tr.Form_refresh(_Account_, 0);


                    }
                    Program.main_form_refernce.Reload_Data();

                    return;
                }

         

                else
                    Program.Message_Error(this, "رقم الحساب مكرر");


            }

            else
            {


                // A result above -1 means success. The values -2 to -5 each name a kind change
                // that is refused, and any other negative result is reported as a duplicate
                // number.
                int? Result =  DAL_ACCOUNT.UPDATE(_Account_);
                if (Result == null) return;

                if (Result>-1)
                {
                    DataRow[] des = dt_ids.Select("acc_ID=" + browsed_account.ACC_ID);


                    des[0]["acc_id"] = _Account_.ACC_ID;

                    // Re-sorts by acc_number into a new table. fnDisplayPosition reads dt_ids
                    // directly by bs.Position, so the index found in this sorted table decides
                    // which record is shown.
                    DataView  view = dt_ids.DefaultView;
                        view.Sort = "acc_number ASC";
                        dt_ids = view.ToTable();






                    DataRow[] row = dt_ids.Select("acc_ID=" + _Account_.ACC_ID);


                    if (DAL_GENERAL.current_settings.after_account_update)
                        btn_new_Click(null, null);
                    else
                    {
                        int indx = dt_ids.Rows.IndexOf(row[0]);


                        bs.Position = indx;
                        txt_index.EditValue = (indx + 1).ToString();

                        fnDisplayPosition();
                    }
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل بطاقة حساب");



                    if (Application.OpenForms["Frm_Accounts_Tree"] != null)
                    {
                        Frm_Accounts_Tree tr = (Frm_Accounts_Tree)Application.OpenForms["Frm_Accounts_Tree"];
                        tr.Form_refresh(_Account_, 1);

                    }

                    Program.main_form_refernce.Reload_Data();


                    return;
                }
                   

                else if (Result == -2)
                    Program.Message_Error(this, "لا يمكن تحويل الحساب الى حساب رئيسي و حساب توزيعي " +
                        "لوجوده في سندات القيود");

               else if (Result == -3)
                    Program.Message_Error(this, "لا يمكن تحوبله الى حساب رئيسي او توزيعي لوجوده في الحسابات الأساسية او حسابات المواد");

                else if (Result == -4)
                    Program.Message_Error(this, "لا يمكن تحوبل الى حساب جزئي لوجود حسابات جزئية مرتبطة به");

                else if (Result == -5)
                    Program.Message_Error(this, "لا يمكن تحوبل الى حساب تجميعي لوجود حركات عبى الحساب");

                
                else
                    Program.Message_Error(this, "رقم الحساب مكرر");
            }
        }

        /// <summary>
        /// Checks the lock and permission, refuses in new-record mode, then confirms before calling
        /// DAL_ACCOUNT.DELETE. A result of 0 is success; -2, -3, -4 and -6 are specific refusals,
        /// and any other value gets the general message.
        /// </summary>
        private void btn_delete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // حذف الحساب
            //delete account

            if (General.Check_File_Lock(this))
                return;

            if (!Program.Has_Prmission("account_delete", true))
                return;

            if (browsed_account.ACC_ID == -1)
            {
                Program.Message_Error(this, "اختر الحساب الذي تريد حذفه");
                return;


            }



            if (!Program.Has_Prmission("account_delete", true))
                return;





            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف الحساب"))
                return;


            int? Result = DAL_ACCOUNT.DELETE(browsed_account) ;

            if (Result == null)
                return;


            if (Result == 0)
            {


                if (Application.OpenForms["Frm_Accounts_Tree"] != null)
                {
                    Frm_Accounts_Tree tr = (Frm_Accounts_Tree)Application.OpenForms["Frm_Accounts_Tree"];
                    tr.Form_refresh(browsed_account, 2);
                }



                Program.main_form_refernce.Reload_Data();


                // Removes the row at the current position, which is the deleted account because
                // navigation keeps bs.Position on the shown record. The form then goes to
                // new-record mode.
                dt_ids.Rows.RemoveAt(bs.Position);
                bs.DataSource = dt_ids;
                lbl_count.Caption = dt_ids.Rows.Count.ToString();
                btn_new_Click(null, null);

                Program.main_form_refernce.frm_message.show(this, "تم حذف الحساب");
            }

            else if (Result == -2)
                Program.Message_Error(this, "لا يمكن حذف الحساب لوجود عمليات محاسبية");

            else if (Result == -3)
                Program.Message_Error(this, "لا يمكن حذف الحساب لوجوده في الحسابات الأساسية او حسابات المواد");



            else if (Result == -4)
                Program.Message_Error(this, "لا يمكن  حذف الحساب لوجود حسابات جزئية مرتبطة به");

            else if (Result == -6)
                Program.Message_Error(this, "لا يمكن  حذف الحساب لانه من الحسابات الاساسية");


            else
                Program.Message_Error(this, "لا يمكن حذف الحساب لوجود عمليات محاسبية");
        }

        /// <summary>
        /// MoveNext does nothing at the last row. fnDisplayPosition then reloads the record at the
        /// position.
        /// </summary>
        private void tsb_next_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //الانتقال الى السجل التالي
            if (dt_ids.Rows.Count == 0)
            {
                return;
            }
            bs.MoveNext();
            fnDisplayPosition();
        }

        private void tsb_prev_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //الانتقال الى السجل السابق
            if (dt_ids.Rows.Count == 0)
            {
                return;
            }
            // From new-record mode, Previous jumps to the last stored record instead of moving one
            // step.
            if (browsed_account.ACC_ID == -1)
            {
                bs.Position = dt_ids.Rows.Count - 1;
                fnDisplayPosition();
                return;
            }
            if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
        }

        private void tsb_last_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //الانتقال السجل الاخير
            bs.MoveLast();
            fnDisplayPosition();
        }

        private void tsb_first_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //الانتقال للسجل الاول
            bs.MoveFirst();
            fnDisplayPosition();
        }

        /// <summary>
        /// Clears the form, then loads the account at bs.Position from the database and displays
        /// it. With no rows at all it falls back to a new record. With 5 rows, position 4 disables
        /// next and last, and position 0 disables previous and first.
        /// </summary>
        private void fnDisplayPosition()
        {
            // this function to display the fields depending on the index of object from object records.
            // والحقول على الفورم Record وهيه الدالة المسؤولي عن عرض بيانات السجل الموجود في الذاكرة
            // نعبا الحقول من جديد  Clear_Fields بعد استدعاء 


            Clear_Fields();
            txt_index.EditValue = (bs.Position + 1).ToString();
            int id;

            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click(null, null);
            }
            else
            {
                id = int.Parse(dt_ids.Rows[bs.Position]["acc_ID"].ToString());

                browsed_account = DAL_ACCOUNT.GET(id);// الحصول على بيانات الحساب من قاعدة البيانات
                                             //get account from database  
                Fill_Fields();
            }



            if (bs.Position == dt_ids.Rows.Count - 1)
            {
                tsb_last.Enabled = false;
                tsb_next.Enabled = false;
            }
            else
            {
                tsb_last.Enabled = true;
                tsb_next.Enabled = true;
            }

            if (bs.Position == 0)
            {
                tsb_prev.Enabled = false;
                tsb_first.Enabled = false;
            }
            else
            {
                tsb_prev.Enabled = true;
                tsb_first.Enabled = true;
            }
            RibbonStatusBar1.Refresh();
        }

        #endregion

        /// <summary>
        /// Discards edits by refilling from browsed_account as held in memory, without re-reading
        /// the database. The id is saved around Clear_Fields because Clear_Fields sets it to -1.
        /// </summary>
        private void btn_undo_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int id = browsed_account.ACC_ID;
            Clear_Fields();
            browsed_account.ACC_ID = id;
            Fill_Fields();

        }

        /// <summary>
        /// Like every change handler below, this marks the record dirty: save is enabled, and undo
        /// too for saved records. The status bar is then refreshed to redraw the buttons.
        /// </summary>
        private void txt_no_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;

            RibbonStatusBar1.Refresh();

        }

        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void Txt_saleman_ValueChanged()
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void txt_phone_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void txt_mobile_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void txt_email_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void txt_address_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void cbo_refrence_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void cbo_category_EditValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void Cbo_currency_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void Cbo_path_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }





        /// <summary>
        /// Shared by the five icon menu items, whose tags are "1" to "5", and also called directly
        /// with a menu item as sender. The tag it copies becomes CAT_IMAGE on save.
        /// </summary>
        private void men1_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem t = (ToolStripMenuItem)sender;

            pictureBox1.Tag = t.Tag;
            pictureBox1.Image = t.Image;

            tsb_save.Enabled = true;
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }


        private void btn_close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Attachments are keyed by ACC_ID and "account". The button is enabled only for saved
        /// records, because Fill_Fields turns it on and Clear_Fields turns it off.
        /// </summary>
        private void btn_attchment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_Attachment fa = new frm_Attachment(browsed_account.ACC_ID, "account");
            fa.ShowDialog(this);

        }

        private void dgv_accounts_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Opens the icon menu at the cursor. The picture is disabled for types 0 and 2, so the
        /// menu is reachable only for type 1.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(MousePosition);
        }

        private void Cbo_path_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Negative handles are not data rows and are skipped. A row whose percent is exactly 100
        /// is shaded Cornsilk.
        /// </summary>
        private void dgv_accounts_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            if (dgv_accounts.GetRowCellValue(e.RowHandle, "percent") != DBNull.Value &&
                        dgv_accounts.GetRowCellValue(e.RowHandle, "percent") != null)
                if (decimal.Parse(dgv_accounts.GetRowCellValue(e.RowHandle, "percent").ToString()) == 100)

                    e.Appearance.BackColor = System.Drawing.Color.Cornsilk;
        }

        private void lst_visit_SelectedValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;

            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Besides marking the record dirty, in new-record mode it regenerates the number for the
        /// chosen parent and type. When there is a parent it also copies that parent's
        /// acc_refrence, reading Rows[0] of the query.
        /// </summary>
        private void cbo_parent_EditValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;

            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;

            RibbonStatusBar1.Refresh();

            if (browsed_account.ACC_ID == -1)
            {
                int? parent = (int?)cbo_parent.EditValue;

                if (parent == null)
                    parent = 0;


                txt_no.Text = DAL_ACCOUNT.ACCOUNT_ID_GENERATE(parent.Value, cbo_type.SelectedIndex).ToString();

                if (parent != 0)
                    cbo_refrence.SelectedValue = (int)DAL_GENERAL.select("select acc_refrence from account where acc_id=" + parent.ToString()).Rows[0][0];

                RibbonStatusBar1.Refresh();
            }
            
        }

        /// <summary>
        /// Text typed into the parent box that matches no list entry clears the parent instead of
        /// being accepted as a value.
        /// </summary>
        private void cbo_parent_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            cbo_parent.EditValue = null ;
            e.Handled = true;
        }

        /// <summary>
        /// Shifts the parent drop-down 83 pixels to the right of where it would open.
        /// </summary>
        private void cbo_parent_Popup(object sender, EventArgs e)
        {
            GridLookUpEdit item = sender as GridLookUpEdit;
            var cChild = (((DevExpress.Utils.Win.IPopupControl)item).PopupWindow as PopupGridLookUpEditForm);
            if (cChild != null)
                cChild.Location = new System.Drawing.Point(
                    cChild.Location.X + 83, cChild.Location.Y);
        }

        private void cbo_parent_CloseUp(object sender, CloseUpEventArgs e)
        {

            // A drop-down closed any way other than normally keeps the previous parent value.
            if (e.CloseMode != PopupCloseMode.Normal)
                e.AcceptValue = false;
        }

        private void btn_escap_Click(object sender, EventArgs e)
        {
            this.Close(); 
        }

        private void cbo_paytype_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;

            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;

            RibbonStatusBar1.Refresh();
        }

      

        private void txt_region_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;

            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;

            RibbonStatusBar1.Refresh();
        }

        private void chk_file_lock_Toggled(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;

            if (browsed_account.ACC_ID != -1)
                tsb_undo.Enabled = true;

            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Limits the target to digits and control keys, so the int.Parse in BuildAccountObject
        /// receives only digits.
        /// </summary>
        private void txt_target_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

        }
    }
}
