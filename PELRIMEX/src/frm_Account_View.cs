/*
 * Shows account balances in a DevExpress grid, filled by DAL.DAL_REPORT.Account_Balance from the
 * shared MODEL.Parm. The form starts fully transparent. On load it either opens the condition form
 * frm_cond_balance and disables itself until Fill re-enables, shows and searches, or it shows and
 * searches at once. Search rebinds the grid, sets captions and footer sums, rebuilds the filter
 * header and hands a one-row summary table to the ribbon control. Public add_row, update_row and
 * delete_row edit the cached table in place without reloading, and context-menu items open
 * account, bulk-update and statement windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
namespace PELRIMEX
{
    public partial class frm_Account_View : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced by every Search; add_row, update_row and delete_row work on whatever instance
        /// is current.
        /// </summary>
        private System.Data.DataTable dt_accounts = new System.Data.DataTable();
        /// <summary>
        /// New_Click passes this field by ref to the condition form, so it may be replaced there;
        /// Search reads it afresh each time.
        /// </summary>
        MODEL.Parm parm;


        //____________________________________________________________[frm_Account_View ]
        #region frm_Account_View 

        public frm_Account_View(MODEL.Parm p)
        {
            // Must run first so the menu items exist before their shortcut keys are assigned.
            InitializeComponent();
            men_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            men_edit.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_teacher.ShortcutKeys = Program.local_Shortcut_Get("movment");
            Program.form_Location_set(this);
            parm = p;
            // Keeps the form invisible until Load or Fill decides to show it.
            this.Opacity = 0;
            dgv.Appearance.FooterPanel.Font = Program.font_number;
        }

        private void frm_Account_View_Load(object sender, EventArgs e)
        {
            // The ribbon is bound to this grid and form before its New and Refresh events are
            // hooked to New_Click and Search.
            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);

            // With show_cond the form stays transparent and New_Click disables it, so nothing is
            // loaded until Fill runs.
            if (parm.show_cond)
                this.New_Click();
            else
            {

                this.Opacity = 1;
                this.Search();
            }
        }
        public void Search()
        {
            
            // Saves the current layout under the ribbon's form name before rebinding, but only
            // when a previous search already bound data.
            if (dgv.DataSource != null)
                Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);

            dt_accounts = DAL.DAL_REPORT.Account_Balance( parm);
            grd.DataSource = dt_accounts;
            // Each column name here must exist in the table the report returns.
            dgv.Columns["acc_number_str"].Caption = "الرقم";
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["acc_phone"].Caption = "الهاتف";
            dgv.Columns["acc_mobile"].Caption = "المتحرك";
            dgv.Columns["category_names"].Caption = "التصنيف";
            dgv.Columns["acc_region"].Caption = "المنطقة";
            dgv.Columns["pth_name"].Caption = "المسار";
            dgv.Columns["balance_maduin"].Caption = "الأرصدة المدينة";
            dgv.Columns["balance_loaner"].Caption = "الأرصدة الدائنة";
            dgv.Columns["acc_address"].Caption = "العنوان";
            dgv.Columns["deb_date"].Caption = "تاريخ اخر دفعة";
            dgv.Columns["det_maduin"].Caption = "اخر دفعة(مدين)";
            dgv.Columns["det_loaner"].Caption = "اخر دفعة(دائن)";
            dgv.Columns["bil_date"].Caption = "تاريخ اخر فاتورة";
            dgv.Columns["bil_amount"].Caption = "قيمة اخر فاتورة";
            // The ribbon needs the parameters before it applies the saved layout.
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            dgv.Columns["balance_maduin"].SummaryItem.DisplayFormat = "{0:#,##0.##}";
            dgv.Columns["balance_loaner"].SummaryItem.DisplayFormat = "{0:#,##0.##}";
            // Footer totals; with the format above, a debit sum of 12345.678 shows as 12,345.68.
            dgv.Columns["balance_maduin"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["balance_loaner"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            usc_rib1.flow_header.Controls.Clear();
            // A parent_id of -1 means no parent account was chosen, so no account name is added;
            // the category line is always added.
            if (parm.parent_id != -1) Program.Header_ADD(usc_rib1.flow_header, " ", parm.acc_name);
            Program.Header_ADD(usc_rib1.flow_header, "التصنيف: ", parm.cat_name);

            // A cur_id of 0 skips the currency lines; otherwise the name comes from the first
            // dt_cur row with that id.
            if (parm.cur_id != 0)
            {
                Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_name"].ToString());
                Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", parm.cur_price.ToString());
            }
            
            // Year 1970 acts as the unset value for both date filters.
            if ((parm.start_date.Year != 1970))
                Program.Header_ADD(usc_rib1.flow_header, "اخر دفعة قبل: ", parm.start_date.ToString("yyyy/MM/dd"));

            if (parm.end_date.Year != 1970)
                Program.Header_ADD(usc_rib1.flow_header, "اخر فاتورة قبل: ", parm.end_date.ToString("yyyy/MM/dd"));

            // Clone copies only the schema, so the summary row carries just the two sums and every
            // other column stays DBNull.
            DataTable dt_S = dt_accounts.Clone();
            DataRow dr_s = dt_S.NewRow();
            
            dr_s["balance_maduin"] = dgv.Columns["balance_maduin"].SummaryItem.SummaryValue;
            dr_s["balance_loaner"] = dgv.Columns["balance_loaner"].SummaryItem.SummaryValue;
            dt_S.Rows.Add(dr_s);
            usc_rib1.dt_summury = new System.Data.DataTable();
            usc_rib1.dt_summury = dt_S;


        }
        #endregion
        //_______________________________________________________
        public void Fill()
        {
           
            // Undoes the disabled, transparent state left by the constructor or New_Click, then
            // loads data.
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }
        //______________________________________
        private void New_Click()
        {
            // The form stays disabled while the condition form is open; it is re-enabled by Fill.
            this.Enabled = false;
            frm_cond_balance fr = new PELRIMEX.frm_cond_balance(ref parm);
            fr.Owner = this;
            fr.Show(this);
        }
        //_________________[men_new_Click]
        private void men_new_Click(object sender, EventArgs e)
        {
            MODEL.ACCOUNT fac = new MODEL.ACCOUNT();
            // Ids of -1 mark an account with no parent that does not exist yet.
            fac.PARENT_ID = -1;
            fac.ACC_ID = -1;
            frm_Account fr = new PELRIMEX.frm_Account(fac);
            fr.Show(this);
        }
        //___________
        public void add_row(MODEL.ACCOUNT fac)
        {
            // Only identity and contact columns are filled; balance and date columns stay DBNull.
            DataRow dr = dt_accounts.NewRow();
            dr["ACC_ID"] = fac.ACC_ID;
            dr["ACC_NAME"] = fac.ACC_NAME;
            dr["ACC_PHONE"] = fac.ACC_PHONE;
            dr["ACC_MOBILE"] = fac.ACC_MOBILE;
            dr["ACC_ADDRESS"] = fac.ACC_ADDRESS;

            dt_accounts.Rows.Add(dr);
            dt_accounts.AcceptChanges();
            // Converts the row's index in the table to a grid row handle, then writes the same
            // values through the view.
            int rh = dgv.GetRowHandle(dt_accounts.Rows.IndexOf(dr));
            dgv.SetRowCellValue(rh, "ACC_ID", fac.ACC_ID);
            dgv.SetRowCellValue(rh, "ACC_NAME", fac.ACC_NAME);
            dgv.SetRowCellValue(rh, "ACC_PHONE", fac.ACC_PHONE);
            dgv.SetRowCellValue(rh, "ACC_MOBILE", fac.ACC_MOBILE);
            dgv.SetRowCellValue(rh, "ACC_ADDRESS", fac.ACC_ADDRESS);

            dgv.SetRowCellValue(rh, "ACC_ID", fac.ACC_ID);
        }
        //_________________[update_row]
        public void update_row(MODEL.ACCOUNT fac)
        {
            // Linear scan; only the first row whose ACC_ID matches is updated, and the cast
            // requires an int column.
            foreach (DataRow dr in dt_accounts.Rows)
            {
                if ((int)dr["ACC_ID"] == fac.ACC_ID)
                {
                    dr["ACC_ID"] = fac.ACC_ID;
                    dr["ACC_NAME"] = fac.ACC_NAME;
                    dr["ACC_NUMBER_STR"] = fac.ACC_NUMBER;
                    dr["ACC_PHONE"] = fac.ACC_PHONE;
                    dr["ACC_MOBILE"] = fac.ACC_MOBILE;
                    dr["ACC_ADDRESS"] = fac.ACC_ADDRESS;
                    break;
                }
            }
        }
        //_________________[delete_row]
        public void delete_row(MODEL.ACCOUNT fac)
        {
            // Removes only the first row found with that id; no match leaves the table unchanged.
            DataRow[] dr = dt_accounts.Select("ACC_ID=" + fac.ACC_ID.ToString());
            if (dr.Length > 0)
                dt_accounts.Rows.Remove(dr[0]);
        }
        //_________________[men_update_Click]
        private void men_update_Click(object sender, EventArgs e)
        {
            // With several rows selected their ids are joined, e.g. rows with ids 4, 9 and 12 give
            // "4,9,12", for a modal bulk update followed by a reload.
            if (dgv.GetSelectedRows().Length > 1)
            {
                string s_accounts = "";
                int[] v = dgv.GetSelectedRows();
                for (int i = 0; i < v.Length; i++)
                {
                    if (s_accounts.Length > 0) s_accounts += ",";
                    s_accounts += dgv.GetRowCellValue(v[i], "acc_id").ToString();
                }

                frm_Accounts_Update fr = new PELRIMEX.frm_Accounts_Update(s_accounts);
                fr.ShowDialog();
                int rh = dgv.FocusedRowHandle;
                this.Search();
                dgv.FocusedRowHandle = rh;
            }
            else
            {
                // Uses the focused row; with no focused row nothing opens.
                if (dgv.FocusedRowHandle < 0) return;
                // A single row opens its full record, loaded by id, in a modeless account card.
                int i_row = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString());
                MODEL.ACCOUNT fac = DAL.DAL_ACCOUNT.GET(i_row);
                frm_Account fr = new frm_Account(fac);
                fr.Show(this);
            }

        }
        private void men_account_statment_Click(object sender, EventArgs e)
        {
           // An invalid focused handle yields null, so the method returns without opening
           // anything.
           object v = dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id");
           if (v == null) return;
           General.Open_Account_Techer(this.Owner, int.Parse(v.ToString()));
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row opens the same statement as the menu item.
            men_account_statment_Click(null,null);
        }
    }
}
