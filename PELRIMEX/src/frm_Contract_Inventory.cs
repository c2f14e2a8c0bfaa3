/*
 * Lists contracts of one kind, picked by three radio buttons, as a master-detail grid: each
 * contract row expands to show its payment rows. Search reloads both tables from the report layer
 * and links them by cor_id. It then rebuilds captions, hidden columns, grouping and footer sums
 * for the kind shown. Search runs on load, on every radio change, on the ribbon's refresh event
 * and from Fill. The shared Parm p carries the filter to the query, to the ribbon control and to
 * the new-contract form. Menu items and double-click open the focused contract, a new contract or
 * the contract's project.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes.Operations;
using MODEL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Contract_Inventory : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Applies the stored window position, sets the number font on the footer, and hides the
        /// ribbon control's header row.
        /// </summary>
        public frm_Contract_Inventory()
        {
            InitializeComponent();
            Program.form_Location_set(this);
            p = p;
            dgv.Appearance.FooterPanel.Font = Program.font_number;
            usc_rib1.flow_header.Visible = false;
        }
        /// <summary>
        /// Shared filter object. It is filled here and in Search, handed to the report query and
        /// usc_rib1, and passed by ref to frm_Cond_contract.
        /// </summary>
        Parm p = new Parm();
        private void frm_Bills_Inventory_Load(object sender, EventArgs e)
        {

            // The ribbon control is bound to dgv before its events are hooked. Its refresh event
            // re-runs Search, and its new event opens the condition form.
            usc_rib1.initlize(dgv, this);
            usc_rib1.panelControl2.Visible = false;
            usc_rib1.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.New_UC += New_Click;
            usc_rib1.Refersh_UC += Search;
            // The 1950–2050 range leaves dates effectively unfiltered. The "0,1" kind matches
            // rdo_sell, which the designer checks by default.
            p.start_date = new DateTime(1950,1,1);
            p.end_date=new DateTime(2050,1,1);
            p.bill_kind = "0,1";
            Search();
        }
        public void Search()
        {
            // Clearing the source and columns first stops columns from the previous contract kind
            // from surviving into the new table's layout.
            grd.DataSource  = null;
            dgv.Columns.Clear();
            // Kind codes sent to the query: sale "0,1", rent "2", external "3". The same 2 and 3
            // are passed as the type to frm_contract.
            if(rdo_sell.Checked) p.bill_kind = "0,1";
            else if(rdo_rent.Checked) p.bill_kind = "2";
            else if(rdo_out.Checked) p.bill_kind = "3";
            DataSet ds = DAL.DAL_REPORT.Contract_Inventory(p);
            // Both tables are copied into a fresh DataSet because a DataTable can belong to only
            // one DataSet. The relation is built with createConstraints false, so payment rows
            // whose cor_id has no contract row do not raise constraint errors.
            var set = new DataSet();
            set.Relations.Clear();
            set.Tables.Clear();
            set.Tables.Add(ds.Tables[0].Copy());
            set.Tables.Add(ds.Tables[1].Copy());
            set.Relations.Add("اجراءات", set.Tables[0].Columns["cor_id"], set.Tables[1].Columns["cor_id"], false);
            grd.DataSource = set.Tables[0];
            // ForceInitialize makes the grid create dgv's columns now, so the Columns["..."]
            // lookups below can find them. The detail view is populated by hand from the payments
            // table.
            grd.ForceInitialize();
            dgv_details.PopulateColumns(set.Tables[1]);
            dgv_details.Columns["cor_id"].VisibleIndex = -1;
            // The level name must equal the relation name added above, so that expanding a row
            // shows dgv_details.
            grd.LevelTree.Nodes.Add("اجراءات", dgv_details);
            dgv_details.Columns["cor_id"].VisibleIndex = -1;
            dgv.Columns["cor_amount"].Caption = "مبلغ العقد";
            dgv.Columns["cor_payments_amount"].Caption = "الدفعات";
            dgv.Columns["cor_payments_remain"].Caption = "المتبقي";
            dgv.Columns["det_note1"].Visible=false;
            dgv.Columns["cur_price"].Visible= false;
            dgv.Columns["cor_date"].Caption = "التاريخ";
            dgv.Columns["cur_name"].Caption = "العملة";
            dgv.Columns["cor_note"].Caption = "البيان";

            // Every master column is made read-only; the detail view is already non-editable from
            // the designer.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].OptionsColumn.AllowEdit = false;
            }
            dgv_details.Columns["pay_date"].Caption = "التاريخ";
            dgv_details.Columns["pay_amount"].Caption = "المبلغ";
            dgv_details.Columns["pay_note"].Caption = "ملاحظات";
            dgv_details.Columns["id"].Visible = false;

            // The ribbon control receives the current parameters before it applies its grid
            // layout. The column settings below run after that call.
            usc_rib1.par = p;
            usc_rib1.Set_Gridview_Layout();
            // Only sale contracts are grouped by cnt_name with all groups expanded. The other
            // kinds clear any grouping left from a previous search.
            if (rdo_sell.Checked)
            {
                dgv.Columns["cnt_name"].Group();
                dgv.ExpandAllGroups();
            }
            else
                dgv.ClearGrouping();
            dgv.Columns["cor_kind"].Visible = false;
            dgv_details.Columns["cor_id"].Visible = false;
            dgv.Columns["cor_id"].Visible = false;
            dgv.Columns["cor_kind"].Visible = false;
            dgv.Columns["cur_price"].Visible = false;
            dgv.Columns["cnt_id"].Visible = false;
            dgv_details.Columns["cor_id"].OptionsColumn.AllowShowHide = false;
            dgv.Columns["acc_client"].Caption = "الحساب";
            // The seller and buyer captions on name1/name2 become owner and tenant for rent
            // contracts. The project and kind columns are hidden for kinds that do not show them.
            if (rdo_sell.Checked)
            {
                dgv.Columns["cnt_name"].Caption = "المشروع";
                dgv.Columns["cor_kind_name"].Caption = "نوع العقد";
                dgv.Columns["name1"].Caption = "البائع";
                dgv.Columns["name2"].Caption = "المشتري";
            }
            else if (rdo_rent.Checked)
            {
                dgv.Columns["cnt_name"].Visible = false;
                dgv.Columns["cor_kind_name"].Visible =false;
                dgv.Columns["name1"].Caption = "المالك";
                dgv.Columns["name2"].Caption = "المستأجر";
            }
            else
            {
                dgv.Columns["cnt_name"].Visible = false;
                dgv.Columns["name1"].Caption = "البائع";
                dgv.Columns["name2"].Caption = "المشتري";
            }
           

            dgv.Columns["cor_amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The footer format takes its decimal count from the cur_accourt value of the currency
            // row matching p.cur_id. For example, a value of 2 gives "{0:n2}", so a sum shows as
            // 1,234.50.
            dgv.Columns["cor_amount"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id="+p.cur_id.ToString())[0]["cur_accourt"]?.ToString() + "}";
            dgv.Columns["cor_payments_remain"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["cor_payments_remain"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_accourt"]?.ToString() + "}";
            dgv.Columns["cor_payments_amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["cor_payments_amount"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_accourt"]?.ToString() + "}";
           
            // Cell values use the app-wide currency format string, while the footer uses the
            // per-currency format above.
            dgv.Columns["cor_amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["cor_amount"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
            dgv.Columns["cor_amount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns["cor_amount"].AppearanceCell.Font = Program.font_number;
            dgv.Columns["cor_payments_amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["cor_payments_amount"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
            dgv.Columns["cor_payments_amount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns["cor_payments_amount"].AppearanceCell.Font = Program.font_number;
            dgv.Columns["cor_payments_remain"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv.Columns["cor_payments_remain"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
            dgv.Columns["cor_payments_remain"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns["cor_payments_remain"].AppearanceCell.Font = Program.font_number;
        }
        public void Fill()
        {
            // Re-enables the form that New_Click disabled and reloads the list.
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }
        /// <summary>
        /// Raised by the ribbon's new event. This form stays disabled while the modeless condition
        /// form, which receives p by ref, is open.
        /// </summary>
        private void New_Click()
        {
            this.Enabled = false;
            frm_Cond_contract frm = new frm_Cond_contract(ref p);
            frm.Owner = this;
            frm.Show(this);
        }
        private void dgv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative row handles are group rows, which have no cor_id. Contract rows with a
            // negative cor_id get a FloralWhite background.
            if (e.RowHandle < 0)
                return;
            if (dgv.GetRowCellValue(e.RowHandle, "cor_id") == DBNull.Value)
                return;
            if (int.Parse(dgv.GetRowCellValue(e.RowHandle, "cor_id").ToString()) < 0)
            {
                e.Appearance.BackColor = Color.FloralWhite;
            }
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            men_open_bill_Click(null, null);
        }

        /// <summary>
        /// Opens the focused contract modally. cnt_id is read only for sale contracts and is null
        /// otherwise. The type is 0 for sale, 2 for rent and 3 for external.
        /// </summary>
        private void men_open_bill_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            int cor_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "cor_id").ToString());
            int? cnt_id = null;
            if (rdo_sell.Checked) cnt_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "cnt_id").ToString());
            int type = 0;
            if(rdo_rent.Checked) type = 2;
            if(rdo_out.Checked) type = 3;
            frm_contract frm = new frm_contract(cor_id , cnt_id  , type );
            frm.Owner = this;
            frm.ShowDialog(this);
        }
        /// <summary>
        /// A new contract is requested with cor_id -1 and no project, using the same type mapping
        /// as for opening an existing contract.
        /// </summary>
        private void men_open_debit_Click(object sender, EventArgs e)
        {
            int type = 0;
            if (rdo_rent.Checked) type = 2;
            if (rdo_out.Checked) type = 3;
            frm_contract frm = new frm_contract(-1,null,type);
            frm.Owner = this;
            frm.ShowDialog(this);
        }

        /// <summary>
        /// The open-project item is shown only while sale contracts are listed, since cnt_id is
        /// read only in that mode.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!rdo_sell.Checked)
                men_open_project.Visible = false;
            else
                men_open_project.Visible = true;
        }

        private void dgv_DoubleClick_1(object sender, EventArgs e)
        {
            men_open_bill_Click(null, null);
        }

        /// <summary>
        /// Opens the focused row's project in a modeless window.
        /// </summary>
        private void men_open_project_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            int cnt_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "cnt_id").ToString());
            frm_Project frm = new frm_Project(cnt_id);
            frm.Owner = this;
            frm.Show(this);
        }

        /// <summary>
        /// All three radio buttons share this handler. Switching kinds raises CheckedChanged on
        /// both the button losing its check and the one gaining it, so Search runs twice.
        /// </summary>
        private void rdo_sell_CheckedChanged(object sender, EventArgs e)
        {
            Search();
        }
    }
}
