/*
 * Builds an account statement from a two-table report dataset: journal lines, and bill items
 * linked to them by bil_id, so a bill line expands into its items. On load the form either opens
 * the condition form or fills at once. New_Click disables the form and hands Parm by ref to the
 * condition form. Fill re-enables the form and runs Search, which rebuilds columns, captions,
 * totals, the ribbon header and a one-row totals table for usc_rib1. The popup menu, double-click
 * and row colouring all read the hidden deb_id, bil_id and bil_kind of the row in question.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DAL;
using MODEL;

namespace PELRIMEX
{
    /// <summary>
    /// The account statement: the account's journal lines between the dates, each with the
    /// running balance (credit less debit), after an opening line with the balance before the
    /// period. A line of a bill shows the bill's items beneath it. Double-click opens the line's
    /// bill or entry.
    /// </summary>
    public partial class frm_Account_Teacher : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The constructor replaces this with the caller's Parm. The condition form writes into it
        /// by ref, and Search hands it to usc_rib1.par.
        /// </summary>
        MODEL.Parm Parm = new MODEL.Parm();
        public frm_Account_Teacher(Parm p)
        {
            InitializeComponent();
            Parm = p;
            Program.form_Location_set(this);
        }
        private void frm_Account_Teacher_Load(object sender, EventArgs e)
        {
            // The ribbon control is bound to the grid view and this form before its events are
            // hooked, so its New and Refresh buttons route to New_Click and Search.
            usc_rib1.initlize(dgv, this);
            usc_rib1.report_name = "account_teacher";
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
            usc_rib1.chk_group.Visibility = BarItemVisibility.Never;
            usc_rib1.chk_filter.Visibility = BarItemVisibility.Never;
            usc_rib1.chk_SelectBox.Visibility = BarItemVisibility.Never;
            // The saved condition says whether the condition form opens first (General.Open_Account_Techer
            // focuses it as the first owned form); otherwise the statement is built at once.
            if (Parm.show_cond || Parm.ACC_ID <= 0)
                New_Click();
            else
                Fill();
        }
        public void Search()
        {
            if (Parm.ACC_ID <= 0) return;
            // The current layout goes to Program.dgv_Setting_Save before Columns.Clear discards
            // it. On the first run there is no data source yet, so nothing is passed.
            if (dgv.DataSource != null)
                Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);
            this.Opacity = 1;
            // A single account: the print path of usc_rib reads the ids list.
            Parm.IDS = Parm.ACC_ID.ToString();
            usc_rib1.form.Name = "frm_Account_Teacher";
            // The columns are rebuilt from the new data source. Every caption line below needs its
            // column name in the query result, since Columns[name] gives null for a missing one.
            dgv.Columns.Clear();

            // Table 0 holds the journal lines with their running balance, and table 1 holds the
            // bill items carrying bil_id.
            DataSet ds = DAL.DAL_REPORT.Account_Teacher_Details(Parm);
            DataSet newDS = new DataSet();
            // A DataTable can belong to only one DataSet, so copies go into the new set that
            // carries the relation.
            DataTable dt1 = ds.Tables[0].Copy();
            DataTable dt2 = ds.Tables[1].Copy();
            newDS.Tables.Add(dt1);
            newDS.Tables.Add(dt2);
            // The bill lines hang under the journal line of their bill; the relation has no
            // constraint, since the opening line and the vouchers carry no bill.
            newDS.Relations.Add("اجراءات", newDS.Tables[0].Columns["bil_id"], newDS.Tables[1].Columns["bil_id"], false);
            grd.DataSource = newDS.Tables[0];
            // ForceInitialize makes the main view create its columns now, so the captions and
            // hidden columns can be set before the grid is drawn.
            grd.ForceInitialize();
            // The detail view takes its columns from table 1 and is registered under the
            // relation's name. The level name must equal the relation name for the items to show
            // under their line.
            dgv_details.PopulateColumns(newDS.Tables[1]);
            grd.LevelTree.Nodes.Add("اجراءات", dgv_details);

            dgv.Columns["deb_date"].Caption = "التاريخ";
            dgv.Columns["deb_number"].Caption = "رقم القيد";
            dgv.Columns["voucher_number"].Caption = "رقم السند";
            dgv.Columns["form_name"].Caption = "النوع";
            dgv.Columns["bil_number"].Caption = "رقم الفاتورة";
            dgv.Columns["deb_note"].Caption = "البيان";
            dgv.Columns["det_note"].Caption = "ملاحظات";
            dgv.Columns["acc_name2"].Caption = "الحساب المقابل";
            dgv.Columns["det_document_number"].Caption = "رقم المستند";
            dgv.Columns["det_document_date"].Caption = "تاريخ المستند";
            dgv.Columns["cur_name"].Caption = "العملة";
            dgv.Columns["cur_price"].Caption = "المعادل";
            dgv.Columns["det_maduin"].Caption = "مدين";
            dgv.Columns["det_loaner"].Caption = "دائن";
            dgv.Columns["balance"].Caption = "الرصيد";
            dgv.Columns["cnt_name"].Caption = "مركز الكلفة";
            dgv.Columns["sal_name"].Caption = "المندوب";
            // These columns stay in the data because the popup, double-click and row style read
            // them. AllowShowHide false also keeps them out of the column chooser.
            foreach (string c in new string[] { "deb_id", "det_id", "ty", "bil_id", "bil_kind", "acc_id2" })
            {
                dgv.Columns[c].Visible = false;
                dgv.Columns[c].OptionsColumn.AllowShowHide = false;
            }
            // The line's own currency and rate show only when the condition asks for them.
            dgv.Columns["cur_name"].Visible = Parm.cur_debit_show;
            dgv.Columns["cur_price"].Visible = Parm.cur_debit_show;

            dgv_details.Columns["mat_number"].Caption = "الرقم";
            dgv_details.Columns["mat_name"].Caption = "المادة";
            dgv_details.Columns["det_unit"].Caption = "الوحدة";
            dgv_details.Columns["det_quntity"].Caption = "الكمية";
            dgv_details.Columns["det_bouns"].Caption = "هدايا";
            dgv_details.Columns["det_single_price"].Caption = "السعر";
            dgv_details.Columns["det_discount"].Caption = "الحسم%";
            dgv_details.Columns["det_extra"].Caption = "الاضافة%";
            dgv_details.Columns["det_net"].Caption = "السعر الصافي";
            dgv_details.Columns["det_price"].Caption = "الاجمالي";
            dgv_details.Columns["det_note"].Caption = "ملاحظات";
            dgv_details.Columns["bil_id"].Visible = false;
            dgv_details.Columns["mat_id"].Visible = false;

            this.Name = "frm_Account_Teacher";
            usc_rib1.par = Parm;
            usc_rib1.Set_Gridview_Layout();

            // The cached currency row gives the format for the debit and credit sums. An unknown
            // cur_id yields an empty format and no currency or rate in the header.
            DataRow[] cur = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + Parm.cur_id.ToString());
            string formate = cur.Length > 0 ? cur[0]["cur_formate"].ToString() : "";
            foreach (string c in new string[] { "det_maduin", "det_loaner" })
            {
                dgv.Columns[c].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                dgv.Columns[c].SummaryItem.DisplayFormat = formate;
            }
            // The closing balance is the running balance of the last line.
            decimal closing = dt1.Rows.Count > 0 ? Convert.ToDecimal(dt1.Rows[dt1.Rows.Count - 1]["balance"]) : 0;

            usc_rib1.flow_header.Controls.Clear();
            ACCOUNT acc = DAL.DAL_ACCOUNT.GET(Parm.ACC_ID);
            Program.Header_ADD(usc_rib1.flow_header, "الحساب: ", acc.ACC_NAME);
            Program.Header_ADD(usc_rib1.flow_header, "الفترة: ", Parm.start_date.ToString("yyyy/MM/dd") + " - " + Parm.end_date.ToString("yyyy/MM/dd"));
            if (cur.Length > 0)
            {
                Program.Header_ADD(usc_rib1.flow_header, "العملة: ", cur[0]["cur_name"].ToString());
                Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", Parm.cur_price.ToString());
            }
            // The balance is shown without its sign and marked by side, since it is credit less
            // debit. So -250 shows as 250 (مدين), 250 shows as 250 (دائن), and 0 has no mark.
            Program.Header_ADD(usc_rib1.flow_header, "الرصيد: ", Math.Abs(closing).ToString("#,##0.##") + (closing < 0 ? " (مدين)" : closing > 0 ? " (دائن)" : ""));

            // dt_summury copies table 0's schema so its single row lines up with the grid columns.
            // That row carries the two sums, the closing balance and the total label.
            usc_rib1.dt_summury = dt1.Clone();
            DataRow r = usc_rib1.dt_summury.NewRow();
            // Each summary value is copied only when present. A missing one leaves the cell
            // DBNull.
            if (dgv.Columns["det_maduin"].SummaryItem.SummaryValue != null)
                r["det_maduin"] = dgv.Columns["det_maduin"].SummaryItem.SummaryValue.ToString();
            if (dgv.Columns["det_loaner"].SummaryItem.SummaryValue != null)
                r["det_loaner"] = dgv.Columns["det_loaner"].SummaryItem.SummaryValue.ToString();
            r["balance"] = closing;
            r["deb_note"] = "المجموع";
            usc_rib1.dt_summury.Rows.Add(r);
        }
        /// <summary>The report is disabled while its condition form is open; Fill enables it again.</summary>
        private void New_Click()
        {
            this.Enabled = false;
            // Parm goes by ref, so the condition form's account, dates and flags land in this
            // form's field before Fill runs Search. Show(this) is modeless, which is why the form
            // disables itself instead.
            frm_Cond_Teacher frm = new frm_Cond_Teacher(ref Parm);
            frm.Owner = this;
            frm.Show(this);
            frm.Focus();
        }
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }
        private void popupMenu1_Popup(object sender, EventArgs e)
        {
            // Both items are hidden first, so a menu opened on a group row or on a plain line
            // offers nothing left from the previous row.
            pop_OpenBill.Visibility = BarItemVisibility.Never;
            pop_OpenDebit.Visibility = BarItemVisibility.Never;
            if (dgv.FocusedRowHandle < 0) return;
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") != DBNull.Value)
                pop_OpenBill.Visibility = BarItemVisibility.Always;
            // Only a positive deb_id offers the entry. The line with deb_id -1, drawn blue, never
            // does.
            if (Convert.ToInt32(dgv.GetRowCellValue(dgv.FocusedRowHandle, "deb_id")) > 0)
                pop_OpenDebit.Visibility = BarItemVisibility.Always;
        }
        private void pop_openDebit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            int deb_id = Convert.ToInt32(dgv.GetRowCellValue(dgv.FocusedRowHandle, "deb_id"));
            // The opening line has no entry.
            if (deb_id <= 0) return;
            Program.open_debit(this, deb_id, null);
        }
        private void pop_OpenBill_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgv.FocusedRowHandle < 0 || dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") == DBNull.Value) return;
            int bil_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            var bill = DAL.DAL_BILL.BILL_GET_BY_ID(bil_id);
            // A bill whose security level is above the user's level for bills gets a message
            // instead of opening. An equal level opens it.
            if (bill.BIL_SECURITY > Program.Security_Prmission_Value("security_bill"))
            {
                frm_Message frn = new frm_Message("لا تملك صلاحية الوصول الى الفاتورة", 3);
                frn.ShowDialog();
            }
            else
                General.Open_Bill(bil_id, this, null);
        }
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                popupMenu1.ShowPopup(Control.MousePosition);
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle is a group or special row with no journal line behind it.
            if (dgv.FocusedRowHandle < 0) return;
            // A line of a bill opens the bill; any other line opens its entry or voucher.
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") != DBNull.Value)
                pop_OpenBill_ItemClick(null, null);
            else
                pop_openDebit_ItemClick(null, null);
        }
        private void dgv_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            DataRow row = dgv.GetDataRow(e.RowHandle);
            if (row == null) return;
            // Convert.ToInt32 needs deb_id on every row of table 0. The -1 line is tested first,
            // so it stays blue even if it carried a return kind.
            if (Convert.ToInt32(row["deb_id"]) == -1)
                e.Appearance.ForeColor = Color.Blue;
            else if (row["bil_kind"].ToString() == "undo_sell" || row["bil_kind"].ToString() == "undo_buy")
                e.Appearance.ForeColor = Color.Red;
        }
    }
}
