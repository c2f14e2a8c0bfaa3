/*
 * Shows a read-only grid of manufacturing report rows, filtered by a shared MODEL.Parm. On load it
 * wires usc_rib1's New and Refresh events and at once opens frm_Cond_Manfact with the same parm by
 * reference, leaving this form disabled and transparent. Fill re-enables and shows the form, then
 * runs Search. Search reloads the data, sets captions and footer sums, gives usc_rib1 a one-row
 * totals table and rebuilds the header labels. The context menu and a grid double-click open the
 * focused row's bill or material.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Manfact_Report : DevExpress.XtraEditors.XtraForm
    {
        DataTable dt_inventory = new DataTable();
        MODEL.Parm parm;
        public frm_Manfact_Report(MODEL.Parm p)
        {
            InitializeComponent();
            // Opacity stays at zero until Fill runs, so the empty form is not seen before
            // conditions are chosen.
            this.Opacity = 0;
            Program.form_Location_set(this);
            parm = p;
        }

        private void frm_Bill_cost_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(dgv, this);
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(this.Search);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Opens the condition form right away, so the grid stays empty until Fill runs.
            New_Click();
        }

        private void frm_Bill_cost_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);
        }
        private void Search()
        {
            // Saves the current column layout under the form name before the columns are cleared;
            // on the first search nothing is bound yet, so there is nothing to save.
            if (dgv.DataSource != null) Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);
            dgv.Columns.Clear();
            dt_inventory = DAL.DAL_MANFACT.Manfact_Report(parm);
            grd.DataSource = dt_inventory;


            // Each named column must exist in the returned table, or the indexer yields null and
            // this line throws.
            dgv.Columns["bil_date"].Caption = "التاريخ";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["det_quntity"].Caption = "الكمية";
            dgv.Columns["det_single_price"].Caption = "السعر";
            dgv.Columns["det_price"].Caption = "الاجمالي";
            dgv.Columns["bil_number"].Caption = "الرقم";
            dgv.Columns["cur_name"].Caption = "العملة";
            dgv.Columns["cur_price"].Caption = "المعادل";

            dgv.Columns["bil_id"].Visible = false;
            dgv.Columns["mat_id"].Visible = false;
            usc_rib1.par = this.parm;
            usc_rib1.Set_Gridview_Layout();
            dgv.Columns["cur_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            // The footer decimal count comes from cur_accourt of the parm's currency row; a value
            // of 2 gives the format {0:n2}. Select(...)[0] throws if dt_cur has no row for cur_id.
            dgv.Columns["det_price"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + this.parm.cur_id.ToString())[0]["cur_accourt"].ToString() + "}";
            dgv.Columns["det_quntity"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + this.parm.cur_id.ToString())[0]["cur_accourt"].ToString() + "}";


             dgv.Columns["det_price"].SummaryItem.SummaryType= DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["det_quntity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;



            // Clone copies only the schema, so the totals row holds just the price and quantity
            // sums and leaves every other column null.
            DataTable dt_summury = dt_inventory.Clone();
            DataRow dr = dt_summury.NewRow();
            dr["det_price"] = dgv.Columns["det_price"].SummaryItem.SummaryValue;
            dr["det_quntity"] = dgv.Columns["det_quntity"].SummaryItem.SummaryValue;
            dt_summury.Rows.Add(dr);
            usc_rib1.dt_summury = new DataTable();
            usc_rib1.dt_summury = dt_summury;



            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, "من التاريخ: ", parm.start_date.ToShortDateString()+ "الى التاريخ: " + parm.end_date.ToShortDateString());
            // A value of -1 means no material or group filter, so no header label is added.
            if (parm.id != -1) Program.Header_ADD(usc_rib1.flow_header, "المادة: ", parm.mat_name);
            if (parm.parent_id != -1) Program.Header_ADD(usc_rib1.flow_header, "المجموعة: ", parm.mat_name);
        }
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();

        }

        private void New_Click()
        {
            // The form stays disabled while the condition form is open; Fill is what enables it
            // again.
            this.Enabled = false;

            frm_Cond_Manfact frm = new frm_Cond_Manfact(ref parm);
            frm.Owner = this;
            frm.Show(this);


        }

        private void men_open_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing opens.
            if (dgv.FocusedRowHandle < 0) return;
            // bil_id is hidden in the grid but still in the data, which is why it can be read
            // here.
            int id= int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            frm_Man_Bill frm = new frm_Man_Bill(id);

            frm.Show(this);

        }

        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
            {
                return;
            }
            // The material list leaves out mat_kind 5 and any row above the user's
            // security_material permission value.
            DataTable data = DAL.DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material"));
            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());


            frm_Medicin frm = new frm_Medicin(data.Copy(), mat_id);
            frm.ShowDialog(this);
        }

        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
            {
                return;
            }

            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());


            General.Open_Material_Movment(this, mat_id);
        }

        private void grd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reuses the open action; the null sender and args do no harm because that handler
            // never reads them.
            men_open_Click(null, null);
        }
    }
}
