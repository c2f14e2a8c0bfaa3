/*
 * Shows a report of receipt and payment commands for the conditions held in a shared Parm, with a
 * condition form chosen before any data appears. The constructor keeps the form invisible and
 * stores the Parm. Load wires the ribbon's New and Refresh events and opens frm_Cond_Command at
 * once, disabling this form. Fill re-enables and reveals the form, then runs Search, which queries
 * DAL_REPORT.Debit_Command, binds and captions the grid, builds the sum row and writes the header.
 * Menu items and double-click read acc_id or deb_id from the focused row to open related forms.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MODEL;
using DAL;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using FastReport;
using FastReport.Code;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Views.Card;

namespace PELRIMEX
{
    public partial class frm_Command_Report : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the last query result and is replaced on every Search.
        /// </summary>
        DataTable dt_inventory = new DataTable();
        MODEL.Parm parm = new Parm();
        public frm_Command_Report(MODEL.Parm p)
        {
            InitializeComponent();
            men_edit.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_teacher.ShortcutKeys = Program.local_Shortcut_Get("movment");
            Program.form_Location_set(this);
            // Kept at zero until Fill sets it to 1, so the empty form stays hidden while
            // conditions are being chosen.
            Opacity = 0;
            parm = p;
        }
        private void frm_Store_Inventory_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_SelectBox.Visibility = BarItemVisibility.Always;
            // New reopens the condition form, while Refresh reruns Search with the current parm.
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
            New_Click();
        }

        private void Search()
        {
            // Skipped on the first search, when the grid has no bound columns whose layout could
            // be saved.
            if (dgv.DataSource != null)
                Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);

            dt_inventory = DAL_REPORT.Debit_Command(parm);
            grd.DataSource = dt_inventory;

            // Each named column must exist in the returned table, or the Columns indexer yields
            // null and the caption assignment throws.
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["acc_name2"].Caption = "الحساب المقابل";
            dgv.Columns["deb_amount"].Caption = "المبلغ";
            dgv.Columns["deb_date"].Caption = "التاريخ";
            dgv.Columns["voucher_number"].Caption = "رقم السند";
            dgv.Columns["deb_number"].Caption = "رقم القيد";
            dgv.Columns["cur_name"].Caption = "العملة";
            dgv.Columns["cnt_name"].Caption = "مركز الكلفة";
            dgv.Columns["cur_price"].Caption = "التعادل";
            dgv.Columns["type"].Caption = "النوع";

            // Hidden but kept in the grid, because the account menu handlers read acc_id from the
            // focused row.
            dgv.Columns["acc_id"].Visible = false;
            dgv.Columns["acc_id"].OptionsColumn.AllowShowHide = false;

            dgv.Columns["ty"].Visible = false;
            dgv.Columns["ty"].OptionsColumn.AllowShowHide = false;

            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();

            dgv.Columns["deb_amount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            // The decimal count comes from cur_accourt of the currency row whose cur_id matches
            // parm.cur_id: a value of 2 gives "{0:n2}". A cur_id with no matching row makes [0]
            // throw.
            dgv.Columns["deb_amount"].SummaryItem.DisplayFormat = "{0:n" + DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"] + "}";
            dgv.Columns["deb_amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // Clone copies only the schema, so the single row added carries just deb_amount set to
            // the grid's current sum.
            DataTable bds = dt_inventory.Clone();
            DataRow b = bds.NewRow();
            b["deb_amount"] = dgv.Columns["deb_amount"].SummaryItem.SummaryValue;
            bds.Rows.Add(b);

            usc_rib1.dt_summury = new DataTable();
            usc_rib1.dt_summury = bds;

            // Cleared first so repeated searches do not pile up header labels.
            usc_rib1.flow_header.Controls.Clear();

            Program.Header_ADD(usc_rib1.flow_header, "ضمن الفترة: ", parm.start_date.ToShortDateString() + " - " + parm.end_date.ToShortDateString());
            // Type 0 means both kinds, 1 and 2 one kind each; any other value adds no type label.
            if (parm.type == 0)
                Program.Header_ADD(usc_rib1.flow_header, "النوع: ", "آوامر الصرف والدفع");
            else if (parm.type == 1)
                Program.Header_ADD(usc_rib1.flow_header, "النوع: ", "آمر صرف");
            else if (parm.type == 2)
                Program.Header_ADD(usc_rib1.flow_header, "النوع: ", "آمر دفع");
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_name"].ToString());
            
        }
        public void Fill()
        {
            Enabled = true;
            Opacity = 1;
            Search();
        }

        private void New_Click()
        {
            // The form stays disabled while the condition form is open, until Fill enables it
            // again.
            this.Enabled = false;
            frm_Cond_Command frm = new frm_Cond_Command(ref parm);
            frm.Owner = this;
            frm.Show(this);
        }

        
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        { }
        private void men_update_Click(object sender, EventArgs e)
        {

           

            int acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString().ToString());
            MODEL.ACCOUNT acc = DAL_ACCOUNT.GET(acc_id);


            frm_Account frm = new frm_Account(acc);

            frm.Show(this);
        }
        private void men_account_statment_Click(object sender, EventArgs e)
        {
            int acc_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString().ToString());
            General.Open_Account_Techer(this.Owner, acc_id);
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is under focus, so the double-click is ignored.
            if (dgv.FocusedRowHandle < 0) return;

            men_account_statment_Click(null, null);

        }

        private void men_open_voucher_Click(object sender, EventArgs e)
        {
            // Needs a focused data row holding deb_id, since the value is parsed straight to int.
            int deb_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "deb_id").ToString());
            MODEL.Debit deb = DAL_Debit.Debit_Get(deb_id);

            MODEL.SETTING_FORM sform = DAL_SETTING.Setting_Form_Get(deb.form_id);
            // The command opens modally with the settings of the form the entry was created from.
            frm_Debit_Command frm = new frm_Debit_Command(deb_id, sform);
            frm.ShowDialog(this);
        }

        private void men_open_debit_Click(object sender, EventArgs e)
        {
            int deb_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "deb_id").ToString());
            // Unlike the voucher item, this uses the settings looked up under "debit" rather than
            // the entry's own form_id.
            Program.open_debit(this, deb_id, DAL_SETTING.Setting_Form_Get("debit").form_id);
        }
    }
}
