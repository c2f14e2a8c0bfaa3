/*
 * Shows contracts whose installments due up to today exceed what has been paid against them, in a
 * DevExpress grid, and opens a selected contract for viewing. On load the ribbon user control is
 * bound to the grid, and its refresh event is wired to Search, which re-runs the query, rebinds
 * the grid and sets captions and number formats. Double-clicking a row or choosing the context
 * menu's details item opens the contract dialog modally. When the dialog closes, Fill reloads the
 * list, so contracts that are no longer overdue drop out.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting.Links;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;
using DAL;
using MessagingToolkit.QRCode.Codec;

namespace PELRIMEX
{
    public partial class frm_Contract_Reminder : DevExpress.XtraEditors.XtraForm
    {
        public frm_Contract_Reminder()
        {
            InitializeComponent();
            Program.form_Location_set(this);
            // The footer uses the same numeric font as the money cells so the summary figures
            // match them.
            dgv.Appearance.FooterPanel.Font = Program.font_number;


        
        }

        private void frm_Bills_Inventory_Load(object sender, EventArgs e)
        {
            // The ribbon is bound to the grid and its events are wired before Fill, so the
            // ribbon's refresh button reuses Search.
            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.Refersh_UC += Search;
            usc_rib1.New_UC += New_Click;
            Fill();
        }
        public void Search()
        {
            // The scheduled part sums installments with PAY_DATE on or before today. The paid part
            // sums debit lines posted to the contract's ACC_BOX account, using det_maduin for kind
            // 0 and det_loaner otherwise, minus cor_payment. For example, if 500 and 300 are due
            // and 600 is paid, 200 is overdue. COALESCE turns a missing side into 0, so a contract
            // with nothing due yet is filtered out by the > 0 test.
            DataTable dt = DAL.DAL_GENERAL.select(@"SELECT 
    c.cor_id,
    c.COR_AMOUNT AS cor_amount,
    c.COR_NUMBER AS cor_number,
    c.cor_date,
    c.NAME1 AS 'البائع',
    c.NAME2 AS 'المشتري',
    CASE c.cor_kind WHEN 0 THEN 'عقد بيع' when 1 then 'عقد شراء' else 'عقد اجار' END AS cor_kind,
    COALESCE(scheduled.Total_Scheduled, 0) AS total_must_pay,
    COALESCE(paid.Total_Paid, 0) AS total_payment,
    (COALESCE(scheduled.Total_Scheduled, 0) - COALESCE(paid.Total_Paid, 0)) AS 'المبلغ المتأخر السداد',
    -- New Field: The most recent due date that has passed
    scheduled.Latest_Due_Date AS 'تاريخ الاستحقاق الأخير'

FROM contract c

LEFT JOIN (
    SELECT 
        COR_ID, 
        SUM(PAY_AMOUNT) AS Total_Scheduled,
        MAX(PAY_DATE) AS Latest_Due_Date -- Get the latest date from the schedule
    FROM contract_payment
    WHERE PAY_DATE <= CURDATE()
    GROUP BY COR_ID
) AS scheduled ON c.COR_ID = scheduled.COR_ID

LEFT JOIN (
    SELECT 
        d.COR_ID, 
        (CASE WHEN c_inner.cor_kind = 0 THEN SUM(dd.det_maduin) ELSE SUM(dd.det_loaner) END - c_inner.cor_payment) AS Total_Paid
    FROM debit d 
    JOIN debit_details dd ON d.DEB_ID = dd.DEB_ID
    JOIN contract c_inner ON d.COR_ID = c_inner.COR_ID
    WHERE dd.ACC_ID = c_inner.ACC_BOX
    GROUP BY d.COR_ID, c_inner.cor_kind, c_inner.cor_payment
) AS paid ON c.COR_ID = paid.COR_ID

WHERE c.cor_kind <>3 and (COALESCE(scheduled.Total_Scheduled, 0) - COALESCE(paid.Total_Paid, 0)) > 0;");
            // Binding creates columns named after the query's aliases, and every lookup below
            // indexes by those names, so the aliases and these strings must change together.
            grd.DataSource = dt;


            // Columns aliased in Arabic already show their alias as the header, so only the
            // English aliases get captions here.
            dgv.Columns["cor_amount"].Caption = "مبلغ العقد";
            dgv.Columns["total_must_pay"].Caption = "إجمالي الأقساط المستحقة";
            dgv.Columns["total_payment"].Caption = "إجمالي المدفوع";

            dgv.Columns["cor_kind"].Caption = "النوع";
            dgv.Columns["cor_date"].Caption = "تاريخ العقد";
            dgv.Columns["cor_number"].Caption = "رقم العقد";
            dgv.Columns["cor_id"].Visible = false;

            usc_rib1.Set_Gridview_Layout();
         
                // cor_id is hidden again after the ribbon layout call and is kept out of the
                // column chooser, but its value is still read by row styling and by opening a
                // contract.
                dgv.Columns["cor_id"].Visible = false;
                dgv.Columns["cor_id"].OptionsColumn.AllowShowHide = false;

                // Each of the four money columns gets the currency format from the current
                // settings, centred text and the numeric font.
                dgv.Columns["cor_amount"].DisplayFormat.FormatType = FormatType.Numeric;
                dgv.Columns["cor_amount"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.accourt_currency_formate;
                dgv.Columns["cor_amount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv.Columns["cor_amount"].AppearanceCell.Font = Program.font_number;

                dgv.Columns["total_must_pay"].DisplayFormat.FormatType = FormatType.Numeric;
                dgv.Columns["total_must_pay"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.accourt_currency_formate;
                dgv.Columns["total_must_pay"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv.Columns["total_must_pay"].AppearanceCell.Font = Program.font_number;

                dgv.Columns["total_payment"].DisplayFormat.FormatType = FormatType.Numeric;
                dgv.Columns["total_payment"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.accourt_currency_formate;
                dgv.Columns["total_payment"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv.Columns["total_payment"].AppearanceCell.Font = Program.font_number;

                dgv.Columns["المبلغ المتأخر السداد"].DisplayFormat.FormatType = FormatType.Numeric;
                dgv.Columns["المبلغ المتأخر السداد"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.accourt_currency_formate;
                dgv.Columns["المبلغ المتأخر السداد"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgv.Columns["المبلغ المتأخر السداد"].AppearanceCell.Font = Program.font_number;
            usc_rib1.flow_header.Controls.Clear();

        }
        public void Fill()
        {
            // The form is made enabled and fully opaque before searching, because this also runs
            // after the contract dialog closes.
            this.Enabled = true;
            this.Opacity = 1;

            Search();
        }
        private void New_Click()
        {
        }
        private void dgv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            // A null cor_id is skipped here because int.Parse would throw on the empty text that
            // ToString gives for DBNull.
            if (dgv.GetRowCellValue(e.RowHandle, "cor_id") == DBNull.Value) return;

            if (int.Parse(dgv.GetRowCellValue(e.RowHandle, "cor_id").ToString()) < 0)
            {
                e.Appearance.BackColor = Color.FloralWhite;
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle<0)
            {
                return;
            }
            men_open_bill_Click(null,null);

        }

        private void men_open_bill_Click(object sender, EventArgs e)
        {
            // Callers either check for a negative focused handle or rely on the context menu
            // refusing to open, so a data row is focused here. The contract is loaded to pass its
            // cnt_id and COR_KIND to the dialog.
            int cor_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "cor_id").ToString());
            MODEL.CONTRACT cor = DAL.DAL_BILL.CONTRACT_GET_BY_ID(cor_id);
            frm_contract frm = new frm_contract(cor_id, cor.cnt_id,cor.COR_KIND);
            frm.Owner = this;
            frm.ShowDialog(this);
            // ShowDialog blocks until the contract form closes, and the query then runs again so
            // any new payments change the list.
            Fill();
        }
        private void men_open_debit_Click(object sender, EventArgs e)
        {
           
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling here means neither menu item can run without a focused data row.
            if (dgv.FocusedRowHandle <0) e.Cancel= true;
        }

        private void dgv_DoubleClick_1(object sender, EventArgs e)
        {
            // This is the handler the designer attaches to the grid's DoubleClick event, and
            // clicks on headers or empty space give a negative handle and are ignored.
            if (dgv.FocusedRowHandle < 0) return;
            men_open_bill_Click(null, null);
          
        }
    }
}
