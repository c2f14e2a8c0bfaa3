/*
 * Loads rows from the installment service into a read-only grid, colours each row by its days_diff
 * value, and lets the user open the bill or the account statement for the focused row. The Load
 * handler connects the ribbon's refresh and new events, then calls Fill, which calls Search to
 * rebind the data and reformat the columns. The styling and menu handlers read the acc_id, bil_id
 * and days_diff columns that Search binds.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace PELRIMEX
{
    public partial class frm_Bill_Reminder : DevExpress.XtraEditors.XtraForm
    {

        public frm_Bill_Reminder()
        {
            InitializeComponent();
            Program.form_Location_set(this);


            // The footer uses the number font so its totals match the amount cells that Search
            // formats.
            dgv.Appearance.FooterPanel.Font = Program.font_number;



        }

        void frm_Bills_Inventory_Load(object sender, EventArgs e)
        {

            // The ribbon gets the grid and form before its events are connected, so a ribbon
            // refresh reruns Search and rebuilds both the data and the column formatting.
            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
            usc_rib1.New_UC += new MyDel_Controls(New_Click);

            Fill();
        }
        public void Search()
        {
            // The rows are converted to a DataTable, so the grid creates its columns in the
            // table's order. The index-based formatting below depends on that order.
            var rows = DAL.InstallmentService.GetDueAndOverdueInstallments(3);
            DataTable dt1 = DAL.InstallmentService.ConvertToDataTable(rows);
            grd.DataSource = dt1;
            // تخصيص تنسيق أعمدة المبالغ وجعل قيمها كأرقام عشرية


            dgv.Columns[6].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The format string comes from the first currency row with cur_id=0. If Select finds
            // no such row, [0] throws, so the currency table must hold that row before Search
            // runs.
            dgv.Columns[6].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=0")[0]["cur_formate"].ToString();
            dgv.Columns[6].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns[6].AppearanceCell.Font = Program.font_number;



            dgv.Columns[4].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns[4].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=0")[0]["cur_formate"].ToString();
            dgv.Columns[4].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns[4].AppearanceCell.Font = Program.font_number;



            dgv.Columns[5].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns[5].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=0")[0]["cur_formate"].ToString();
            dgv.Columns[5].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns[5].AppearanceCell.Font = Program.font_number;


            dgv.Columns[9].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns[9].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=0")[0]["cur_formate"].ToString();
            dgv.Columns[9].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns[9].AppearanceCell.Font = Program.font_number;


            dgv.Columns[6].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=0")[0]["cur_formate"].ToString();
            dgv.Columns[4].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=0")[0]["cur_formate"].ToString();
            dgv.Columns[5].SummaryItem.DisplayFormat = DAL.DAL_GENERAL.dt_cur.Select("cur_id=0")[0]["cur_formate"].ToString();


            // Footer sums are set only on columns 3, 4 and 5. Column 6 gets a summary format but
            // no sum type here, and column 3 gets a sum but no currency format.
            dgv.Columns[3].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns[4].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns[5].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // acc_id and bil_id are hidden but stay in the data source, because the menu handlers
            // read them from the focused row.
            dgv.Columns["acc_id"].Visible= false;
            dgv.Columns["bil_id"].Visible = false;
            dgv.Columns["days_diff"].Caption = "الايام";
            usc_rib1.flow_header.Controls.Clear();



        }
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1.0;
            Search();
        }



        void New_Click()
        {
        }

        private void dgv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

            // Negative handles are non-data rows, such as group rows, which have no days_diff to
            // read.
            if (e.RowHandle < 0) return;



            // Rows whose days_diff is null keep the default look. For example, 0 gives dark orange
            // on yellow, and 5 gives dark green on green.
            if (dgv.GetRowCellValue(e.RowHandle, "days_diff") != DBNull.Value)
            {
                int act = Convert.ToInt32(dgv.GetRowCellValue(e.RowHandle, "days_diff"));

                if (act < 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 230, 230); // وردي باهت
                    e.Appearance.ForeColor = Color.DarkRed;
                }
                else if (act == 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 255, 204); // أصفر باهت
                    e.Appearance.ForeColor = Color.DarkOrange;
                }
                else
                {
                    e.Appearance.BackColor = Color.FromArgb(235, 250, 235); // أخضر باهت
                    e.Appearance.ForeColor = Color.DarkGreen;
                }
                // For a negative value, this replaces the pink background with FloralWhite and
                // keeps the dark red text, so -2 ends as dark red on FloralWhite.
                if (  int.Parse(dgv.GetRowCellValue(e.RowHandle, "days_diff").ToString())<  0)

                    e.Appearance.BackColor = Color.FloralWhite;
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {


            if (dgv.FocusedRowHandle < 0)
                return;

           

          

            men_open_bill_Click(null, null);



        }

        private void men_open_bill_Click(object sender, EventArgs e)
        {
 
            // acc_id is parsed from its text, so the focused row must hold a numeric account id.
            // The statement opens with this form's Owner as its parent.
            General.Open_Account_Techer(this.Owner, int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString()));

        }

        private void men_open_debit_Click(object sender, EventArgs e)
        {
            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            var bill = DAL.DAL_BILL.BILL_GET_BY_ID(id);
            // A bill whose security level is above the user's bill permission is refused. For
            // example, level 3 against permission 2 shows the message, while equal values open the
            // bill.
            if (bill.BIL_SECURITY > Program.Security_Prmission_Value("security_bill"))
            {

                var frm1 = new frm_Message("لا تملك صلاحية الوصول الى هذه الفاتورة  ", 3);
                frm1.ShowDialog();
            }

            else
                General.Open_Bill(id, this);

        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling the menu when no data row is focused stops both menu handlers from
            // reading ids of a missing row.
            if (dgv.FocusedRowHandle < 0)
                e.Cancel = true;
        }

        private void dgv_DoubleClick_1(object sender, EventArgs e)
        {
            // Double-clicking a data row opens the account statement, the same action as the
            // second menu item.
            if (dgv.FocusedRowHandle < 0)
                return;

            men_open_bill_Click(null, null);
        }
    }
}
