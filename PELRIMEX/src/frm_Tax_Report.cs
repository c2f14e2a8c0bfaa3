/*
 * Shows a tax report of material lines in a DevExpress grid, filtered by conditions kept in a
 * shared Parm object. On load the form wires the ribbon control's New and Refresh events, then
 * opens the condition form and passes that Parm by reference, while this form stays disabled and
 * fully transparent. Fill makes the form usable and visible again and runs Search. Search loads
 * the data, sets captions and formats, rebuilds the header of active filters and gives the ribbon
 * control a one-row totals table. The context menu and double-click open the material card or
 * movement for the focused row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;
using MODEL;

namespace PELRIMEX
{
    public partial class frm_Tax_Report : DevExpress.XtraEditors.XtraForm
    {
        System.Windows.Forms.ImageList imageList1;
        private Timer timer1;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private usc_rib usc_rib1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem men_material_card;
        private ToolStripMenuItem men_material_movement;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem men_refresh1;
        /// <summary>
        /// Replaced by the caller's instance in the constructor; New_Click passes this field by
        /// ref, so the condition form can assign a different Parm to it.
        /// </summary>
        Parm p = new Parm();
        public frm_Tax_Report(Parm p)
        {
            InitializeComponent();
            Program.form_Location_set(this);
            // Opacity 0 keeps the form invisible until Fill sets it back to 1.
            this.Opacity = 0;
            this.p = p;
        }

        private void frm_Bills_Inventory_Load(object sender, EventArgs e)
        {
            // Binds the ribbon control to dgv and this form before its events are wired; the
            // New_Click call below opens the condition form as soon as the form loads.
            this.usc_rib1.initlize(this.dgv, this);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.New_UC += new MyDel_Controls(this.New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(this.Search);
            New_Click();
        }
        public void Search()
        {
            // The bill security permission value goes to the query. Each column lookup below uses
            // an indexer by name, so every one of these columns must exist in the returned table.
            DataTable dt = DAL_REPORT.Tax_Report(p,Program.Security_Prmission_Value("security_bill"));
            grd.DataSource = dt;
            this.dgv.Columns["mat_number"].Caption = "الرقم";
            this.dgv.Columns["mat_name"].Caption = "المادة";
            this.dgv.Columns["det_quntity"].Caption = "الكمية";
            this.dgv.Columns["det_note1"].Caption = "النوع";
            this.dgv.Columns["det_price"].Caption = "الاجمالي";
            this.dgv.Columns["tax_per"].Caption = "نسبة الضريبة";
            this.dgv.Columns["tax_amount"].Caption = "قيمة الضرائب";
            // The footer format is built from the currency setting, so a setting of 2 gives
            // "{0:n2}" and a sum of 1234.5 shows as 1,234.50 with the current culture's
            // separators.
            this.dgv.Columns["tax_amount"].SummaryItem.DisplayFormat = "{0:n" + DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + "}";
            this.dgv.Columns["det_price"].SummaryItem.DisplayFormat = "{0:n" + DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString() + "}";
            this.dgv.Columns["tax_amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.dgv.Columns["det_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.dgv.Columns["tax_amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Cell values use the quantity format setting, not the currency digits used in the
            // footer.
            this.dgv.Columns["tax_amount"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
            this.dgv.Columns["tax_amount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dgv.Columns["tax_amount"].AppearanceCell.Font = Program.font_number;
            this.dgv.Columns["det_price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dgv.Columns["det_price"].DisplayFormat.FormatString = DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
            this.dgv.Columns["det_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dgv.Columns["det_price"].AppearanceCell.Font = Program.font_number;
            this.dgv.Columns["tax_per"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // G29 drops trailing zeros from a decimal rate, so 15.00 shows as 15.
            this.dgv.Columns["tax_per"].DisplayFormat.FormatString = "G29";
            this.dgv.Columns["tax_per"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dgv.Columns["tax_per"].AppearanceCell.Font = Program.font_number;
            usc_rib1.par = p;
            usc_rib1.Set_Gridview_Layout();
            // Cleared first so that repeated searches do not stack header labels.
            usc_rib1.flow_header.Controls.Clear();


            Program.Header_ADD(usc_rib1.flow_header, "ضمن الفترة: ", p.start_date.ToString("yyyy/MM/dd") + " - " + p.end_date.ToString("yyyy/MM/dd"));
            if (p.bill_kind_name.Length > 0)
                Program.Header_ADD(usc_rib1.flow_header, "أنواع الفواتير: ", p.bill_kind_name);
            // Takes the first matching currency row; if no row matches p.cur_id, indexing [0]
            // throws.
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_name"].ToString());
            if (p.acc_name.Length > 0)
                Program.Header_ADD(usc_rib1.flow_header, "الحساب: ", p.acc_name);
            if (p.mat_serial.Length > 0)
                Program.Header_ADD(usc_rib1.flow_header, "الرقم التسلسلي: ", p.mat_serial);
            if (p.salmane.Length > 0)
                Program.Header_ADD(usc_rib1.flow_header, "المندوب: ", p.salmane);
            if (p.bil_note.Length > 0)
                Program.Header_ADD(usc_rib1.flow_header, "البيان يحوي: ", p.bil_note);
            // Type 0 labels the payment as cash and 1 as credit; any other value adds no payment
            // label.
            if (p.type == 0)
                Program.Header_ADD(usc_rib1.flow_header, "التسديد: ", "نقدي");
            else if (p.type == 1)
                Program.Header_ADD(usc_rib1.flow_header, "التسديد: ", "آجل");
            // Clone copies only the schema, so the totals table holds a single row with the footer
            // sums and the word for total in mat_name.
            DataTable dt_summury = dt.Clone();
            DataRow row = dt_summury.NewRow();
            row["tax_amount"] = this.dgv.Columns["tax_amount"].SummaryItem.SummaryValue;
            row["det_price"] = this.dgv.Columns["det_price"].SummaryItem.SummaryValue;
            row["mat_name"] = "المجموع";
            dt_summury.Rows.Add(row);
            usc_rib1.dt_summury = new DataTable();
            usc_rib1.dt_summury = (dt_summury);
        }
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }
        private void New_Click()
        {
            // The form stays disabled while the condition form is open; that form is shown
            // modeless with this form as its owner.
            this.Enabled = false;
            frm_Cond_TAx frm = new frm_Cond_TAx(ref p);
            frm.Owner = this;
             frm.Show(this);
        }

        private void dgv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// A negative handle means no data row is focused; otherwise a double-click acts like the
        /// material movement menu item.
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgv.FocusedRowHandle < 0)
                return;
            men_material_movement_Click(null, null);
        }



        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps the menu from opening when no data row is focused.
            if (this.dgv.FocusedRowHandle < 0)
            {
                e.Cancel = true;
                return;
            }
        }

        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (this.dgv.FocusedRowHandle < 0)
                return;
            // Lists materials whose kind is not 5 and whose security is at or below the user's
            // material permission.
            DataTable dt = DAL.DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material").ToString());

            // A row without mat_id still opens the material form, with -1 in place of an id.
            if (this.dgv.GetRowCellValue(this.dgv.FocusedRowHandle, "mat_id") == System.DBNull.Value)
            {
                frm_Medicin frm = new frm_Medicin(dt.Copy(), -1);
                frm.ShowDialog(this);
                return;
            }
            int mat_id = int.Parse(this.dgv.GetRowCellValue(this.dgv.FocusedRowHandle, "mat_id").ToString());
            frm_Medicin frm2 = new frm_Medicin(dt.Copy(), mat_id);
            frm2.ShowDialog(this);
        }

        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (this.dgv.FocusedRowHandle < 0)
                return;
            // Unlike the card item, this item does nothing when the row has no mat_id.
            if (this.dgv.GetRowCellValue(this.dgv.FocusedRowHandle, "mat_id") == System.DBNull.Value)
                return;
            int mat_id = int.Parse(this.dgv.GetRowCellValue(this.dgv.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, mat_id);

        }

        private void men_refresh1_Click(object sender, EventArgs e)
        {
            // Also reached by the F4 shortcut set on this item.
            Search();
        }
    }
}
