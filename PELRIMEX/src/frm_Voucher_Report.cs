/*
 * Shows a receipt and payment voucher report in a grid, filtered by a shared MODEL.Parm. The form
 * starts hidden and disabled. On load it opens a condition form that receives the same parm by
 * reference, and the report appears only when Fill is called, which reveals the form and runs
 * Search. Search reloads the data, sets captions, hides columns, sets the currency-formatted total
 * and rebuilds the header strip. Context menu items and a double-click act on the focused row's
 * account or entry.
 */
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraNavBar;
using System;
using System.Data;
using System.Runtime.Remoting.Lifetime;
using DevExpress.Skins;
using System.Linq;
using DevExpress.Data.Extensions;
using System.ComponentModel;

namespace PELRIMEX
{
    public partial class frm_Voucher_Report : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opacity 0 keeps the form invisible until Fill sets it to 1. The stored parm is the field
        /// that is later handed to the condition form by ref and read by Search.
        /// </summary>
        public frm_Voucher_Report(MODEL.Parm p)
        {
            InitializeComponent();
            men_edit.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_teacher.ShortcutKeys = Program.local_Shortcut_Get("movment");
            Program.form_Location_set(this);
            this.Opacity = 0;
            parm = p;
        }

        /// <summary>
        /// Search is wired to the ribbon's refresh event and New_Click to its new event, so either
        /// can run again later. The first New_Click asks for conditions before any data is loaded.
        /// </summary>
        private void frm_Store_Inventory_Load(object sender, EventArgs e)
        {

            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
       
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
     
            New_Click();
        }

        /// <summary>
        /// Saves the current grid layout before the data source is replaced. This is skipped on the
        /// first run, when nothing has been bound yet.
        /// </summary>
        private void Search()
        {
            if (dgv.DataSource != null)
                Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);
            // The returned table must contain every column named below, such as acc_name,
            // deb_amount, deb_id, acc_id and ty, because each caption or visibility line indexes
            // the grid's columns by name.
            dt_inventory = DAL.DAL_REPORT.Debit_Voucher(parm);
            grd.DataSource = dt_inventory;
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["acc_name2"].Caption = "الحساب المقابل";
            dgv.Columns["deb_amount"].Caption = "المبلغ";
            dgv.Columns["deb_date"].Caption = "التاريخ";
            dgv.Columns["voucher_number"].Caption = "رقم السند";
            
            dgv.Columns["deb_number"].Caption = "رقم القيد";
            dgv.Columns["cur_name"].Caption = "العملة";
            dgv.Columns["cur_price"].Caption = "التعادل";
            dgv.Columns["type"].Caption = "النوع";
            // acc_id is read by the menu handlers, so it stays in the data but is hidden and
            // cannot be re-shown from the column chooser; ty is hidden the same way.
            dgv.Columns["acc_id"].Visible = false;
            dgv.Columns["acc_id"].OptionsColumn.AllowShowHide = false;
            dgv.Columns["ty"].Visible = false;
            dgv.Columns["ty"].OptionsColumn.AllowShowHide = false;
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            dgv.Columns["deb_amount"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

            // The currency row for parm.cur_id supplies the decimal count. A cur_accourt of 2
            // gives the format {0:n2}, so a sum of 1234.5 shows as 1,234.50 in an English culture.
            // dt_cur must hold a row for cur_id, or [0] throws.
            dgv.Columns["deb_amount"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"] + "}";
            dgv.Columns["deb_amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            // dt_tot copies the schema only and holds one row with just deb_amount set to the
            // grid's sum. It is handed to the ribbon as its summary data.
            DataTable dt_tot = dt_inventory.Clone();
            DataRow dr_tot = dt_tot.NewRow();
            dr_tot["deb_amount"] = dgv.Columns["deb_amount"].SummaryItem.SummaryValue;

            dt_tot.Rows.Add(dr_tot);
            usc_rib1.dt_summury = new DataTable();
            usc_rib1.dt_summury = dt_tot;
            // The header strip is cleared first so repeated searches do not stack entries. A type
            // outside 0, 1 and 2 adds no type line.
            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, "ضمن الفترة: ", parm.start_date.ToShortDateString() + " - " + parm.end_date.ToShortDateString());
            
            if (parm.type == 0)
                Program.Header_ADD(usc_rib1.flow_header, "النوع: ", "سندات قبض وصرف");
            else if (parm.type == 1)
                Program.Header_ADD(usc_rib1.flow_header, "النوع: ", "سندات قبض");
            else if (parm.type == 2)
                Program.Header_ADD(usc_rib1.flow_header, "النوع: ", "سندات صرف");
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_name"].ToString());
        }

        /// <summary>
        /// Re-enables and reveals the form that New_Click disabled, then loads the report.
        /// </summary>
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }

        /// <summary>
        /// Disables this form while the condition form is open. parm is passed by ref, so that form
        /// can replace the instance Search later reads.
        /// </summary>
        void New_Click()
        {
            this.Enabled = false;

            frm_Cond_Voucher lsf = new frm_Cond_Voucher(ref parm);
            lsf.Owner = this;
            lsf.Show(this);
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void men_update_Click(object sender, EventArgs e)
        {
            // A negative FocusedRowHandle means no data row is focused, so the action is skipped.
            if (dgv.FocusedRowHandle < 0) return;

            int s = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString().ToString());
            MODEL.ACCOUNT x = DAL.DAL_ACCOUNT.GET(s);

            frm_Account new_frm = new frm_Account(x);

            new_frm.Show(this);



        }

        private void men_account_statment_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;


            int s = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString().ToString());
            // The statement is opened with this form's Owner rather than with the form itself.
            General.Open_Account_Techer(Owner, s);

        }

        /// <summary>
        /// Double-clicking a row does the same as the account statement menu item.
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            men_account_statment_Click(null, null);
        }

        private void men_open_voucher_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            // Both open commands read deb_id. This one passes null as the third argument, while
            // men_open_debit passes the form_id of the debit setting form.
            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "deb_id").ToString());
            Program.open_debit(this, id, null);
        }

        private void men_open_debit_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "deb_id").ToString());
            Program.open_debit(this, id, DAL.DAL_SETTING.Setting_Form_Get("debit").form_id);
        }
    }

}
