/*
 * Shows an aging report of open debit or credit entries in a read-only grid. On load the form
 * subscribes to the ribbon control's New and Refresh events and opens the condition form right
 * away, passing the shared Parm by ref, while this form stays disabled and transparent. Fill
 * restores the form and runs Search, which reloads the table and builds captions, header labels,
 * currency-formatted sums and a one-row totals table for the ribbon control. The double-click and
 * context-menu handlers open the focused row's entry, bill, account card or statement.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MODEL;
using DevExpress.Data;
using DAL;
using System.Data;

namespace PELRIMEX
{
    public partial class frm_Account_Age : DevExpress.XtraEditors.XtraForm
    {
        
        /// <summary>
        /// Holds the latest report rows and is replaced on each Search.
        /// </summary>
        DataTable dt_inventory = new DataTable();
        /// <summary>
        /// Passed by ref to the condition form and read by Search for the end date, type and
        /// currency.
        /// </summary>
        Parm parm = new Parm();
        public frm_Account_Age(Parm p)
        {
            InitializeComponent();
            men_edit.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_teacher.ShortcutKeys = Program.local_Shortcut_Get("movment");
            Program.form_Location_set(this);
            parm = p;
            // The form stays invisible until Fill sets Opacity back to 1.
            Opacity = 0;
        }

        void Search()
        {


            // Skipped on the first Search, when the grid has no data source yet.
            if (dgv.DataSource != null)
                Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);
            dt_inventory = DAL_REPORT.Debit_Age(parm);
          

            grd.DataSource = dt_inventory;
            // Columns are looked up by name, so the query result must contain each of these
            // columns or the lookup yields null and the assignment throws.
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["acc_number"].Caption = "رقم الحساب";
            dgv.Columns["total_amount"].Caption = "القيمة الأصلية";
            dgv.Columns["deb_date"].Caption = "التاريخ";
            dgv.Columns["remain"].Caption = "المتبقي";
            dgv.Columns["deb_note"].Caption = "البيان";
            dgv.Columns["age"].Caption = "عمر الذمة(يوم)";
            dgv.Columns["cur_price"].Caption = "المعادل";
            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, "حتى التاريخ: ",parm.end_date.ToShortDateString());
            // A type of 0 labels the report as debit balances, and any other value as credit
            // balances.
            if (parm.type ==0)
                Program.Header_ADD(usc_rib1.flow_header, "الذمم: ", "المدينة");
            else
                Program.Header_ADD(usc_rib1.flow_header, "الذمم: ", "الدائنة");

                // A cur_id of 0 adds no currency label.
                if (parm.cur_id != 0)
            {
                // Indexing [0] requires a dt_cur row with this cur_id.
                Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_name"].ToString());


            }
             usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();

            dgv.Columns["total_amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["remain"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The decimal count comes from the currency's cur_accourt, so a value of 2 gives
            // "{0:n2}". The lookup runs even when cur_id is 0, so dt_cur needs a row for that id
            // too.
            dgv.Columns["total_amount"].SummaryItem.DisplayFormat = "{0:n" + DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]?.ToString() + "}";
            dgv.Columns["remain"].SummaryItem.DisplayFormat = "{0:n" + DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]?.ToString() + "}";
            // Clone copies only the schema, so the totals row gets the same columns and leaves
            // every other field null.
            DataTable add_colum = dt_inventory.Clone();
           
            DataRow row = add_colum.NewRow();

            // Reads the footer sums configured just above.
            row["total_amount"] = dgv.Columns["total_amount"].SummaryItem.SummaryValue;
            row["remain"] = dgv.Columns["remain"].SummaryItem.SummaryValue;
            add_colum.Rows.Add(row);

            usc_rib1.dt_summury = new DataTable();
            usc_rib1.dt_summury = add_colum;

            dgv.Columns["age"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns["cur_price"].AppearanceCell.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Near;
           dgv.Appearance.FooterPanel.Font = Program.font_number;

        }


        public void Fill()
        {
            // Reverses the disabled and transparent state set by New_Click and the constructor.
            Enabled = true;
            Opacity = 1;

            Search();
          

          
        }

        /// <summary>
        /// This form stays disabled while the condition form is open and is re-enabled only through
        /// Fill.
        /// </summary>
        void New_Click()
        {
            this.Enabled = false;
            frm_Cond_Account_Age frm = new frm_Cond_Account_Age(ref parm);
            frm.Owner = this;
            frm.Show(this);
            



        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example when a group row has
            // focus.
            if (dgv.FocusedRowHandle < 0)
                return;

            // A row without a bill id opens its entry instead of a bill.
            if ((dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") == DBNull.Value))
            {
                this.men_open_debit_Click(null, null);
                return;

            }
            int id =int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            
            if (id > -1)
                this.men_open_bill_Click(null, null);


        }

        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The value is null when no data row is focused and DBNull when the row has no bill.
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") == null || dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") == DBNull.Value)
                men_bill.Enabled = false;
            else
                men_bill.Enabled =true;
            }

        private void men_update_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;

            int deb_id = int.Parse(dgv.GetDataRow(dgv.FocusedRowHandle)["deb_id"].ToString());
            Program.open_debit(this, deb_id, DAL_SETTING.Setting_Form_Get("debit").form_id);

        }


        private void men_account_statment_Click(object sender, EventArgs e)
        {

            if (dgv.FocusedRowHandle < 0) return;
            // The statement opens under this form's Owner rather than under this form.
            General.Open_Account_Techer(this.Owner, int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString()));

        }

        private void men_open_bill_Click(object sender, EventArgs e)
        {
            int bil_id = int.Parse(dgv.GetDataRow(dgv.FocusedRowHandle)["bil_id"].ToString());
            General.Open_Bill(bil_id, this, null);
        }

        private void men_open_debit_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            int deb_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "deb_id").ToString());
            Program.open_debit(this, deb_id, DAL_SETTING.Setting_Form_Get("debit").form_id);

        }

        private void frm_Account_Age_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
           
            usc_rib1.New_UC += New_Click;
            usc_rib1.Refersh_UC += Search;
            // Opens the condition form as soon as the form loads.
            New_Click();
        }
    }
}
