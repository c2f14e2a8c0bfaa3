/*
 * Shows the journal-entry lines for a period and the filters held in a Parm, and lets the user
 * open the entry or the document behind a line. On load the form stays hidden and disabled while
 * New_Click shows frm_Cond_Debit, which gets the shared parm by reference. Fill makes the form
 * usable again and calls Search. Search starts the background worker, whose DoWork builds a SQL
 * filter from parm and loads a new table. RunWorkerCompleted binds that table, rebuilds the header
 * and stores the distinct entry ids back into parm for the ribbon control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MODEL;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;

namespace PELRIMEX
{
    public partial class frm_Debit_Daily : DevExpress.XtraEditors.XtraForm
    {
        private BackgroundWorker backgroundWorker1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem men_open_bill;
        private ToolStripMenuItem men_open_debit;
        private GridControl grd;
        private GridView dgv;
        private usc_rib usc_rib1;
        private GridColumn deb_id;
        private GridColumn det_id;
        private GridColumn det_maduin;
        private GridColumn det_loaner;
        private GridColumn acc_name;
        private GridColumn deb_date;
        private GridColumn deb_note;
        private GridColumn cur_name;
        private GridColumn cur_price;
        private GridColumn acc_id;
        private GridColumn bil_id;
        /// <summary>
        /// These columns only give the grid an empty table to bind to at first. DoWork replaces the
        /// whole reference with the table the data layer returns.
        /// </summary>
        DataTable dt_dets = new DataTable();
        MODEL.Parm parm = new MODEL.Parm();

        public frm_Debit_Daily(Parm p)
        {
            InitializeComponent();
            Program.form_Location_set(this);

            // The form stays invisible until Fill sets Opacity back to 1.
            this.Opacity = 0;
            parm = p;

            dt_dets.Columns.Add("det_maduin", typeof(decimal));
            dt_dets.Columns.Add("det_loaner", typeof(decimal));
            dt_dets.Columns.Add("acc_name", typeof(string));
            dt_dets.Columns.Add("deb_id", typeof(int));
            dt_dets.Columns.Add("deb_number", typeof(int));
            dt_dets.Columns.Add("det_note", typeof(string));
            dt_dets.Columns.Add("BIL_ID", typeof(int));
            dt_dets.Columns.Add("cur_id", typeof(int));
            dt_dets.Columns.Add("cur_name", typeof(string));
            dt_dets.Columns.Add("cur_price", typeof(decimal));
            dt_dets.Columns.Add("ty", typeof(int));
            dt_dets.Columns.Add("ACC_ID2", typeof(int));
            dt_dets.Columns.Add("voucher_number", typeof(int));
            dt_dets.Columns.Add("deb_date", typeof(string));

            grd.DataSource = dt_dets;
        }

        /// <summary>
        /// The ribbon's New and Refresh buttons both route into this form, so new conditions and a
        /// plain reload go through the same paths.
        /// </summary>
        private void frm_Debit_Daily_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(dgv, this);
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
            usc_rib1.chk_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            usc_rib1.chk_filter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.report_name = "debit";

            New_Click();
        }

        /// <summary>
        /// Rows are cleared on the UI thread before the worker starts. If the worker is already
        /// busy, this request is dropped rather than queued, and the grid stays empty until the
        /// running load completes.
        /// </summary>
        private void Search()
        {
            dt_dets.Rows.Clear();
            if (backgroundWorker1.IsBusy != true)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Splits parm.IDS into ids of type "d" and ids of other kinds, which are form ids. For
        /// example "d#2,f#7,-1#0" gives types "-1,2" and forms "-1,7". Entries tagged "-1" and
        /// entries whose id is not an integer are skipped. The "-1" seed keeps each IN list from
        /// being empty.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            string types = "-1";
            string forms = "-1";
            string[] d1 = parm.IDS.Split(',');
            for (int i = 0; i < d1.Length; i++)
            {
                string[] d2 = d1[i].Split('#');
                if (d2[0] != "-1")
                {
                    int id;
                    if (!int.TryParse(d2[1], out id))
                        continue;
                    if (d2[0] == "d")
                        types = types + "," + id;
                    else
                        forms = forms + "," + id;
                }
            }

            // Type 4 is always included, whatever the user picked.
            types = types + ",4";

            // Only id 0 itself adds type 1; ids such as 10 do not.
            // For example "-1,0,4" becomes "-1,0,4,1".
            if (("," + types + ",").Contains(",0,"))
                types = types + ",1";

            // Dates go in as parameters, while the ids are joined into the text; only integers
            // parsed above reach it.
            string where = " where ty in(" + types + ") and (deb_date between @start_date and @end_date) ";

            // Lines with no bill are kept. Lines with a bill are kept only when the bill's form is
            // one of the chosen forms.
            if (forms != "-1")
            {
                where = where + " and (bil_id is null or BIL_ID in(select BIL_ID from bill where form_id in(" + forms + ")) )";
            }
            if (parm.cnt_id != -1)
                where = where + " and cnt_id=" + parm.cnt_id;

            // The table is only replaced here on the worker thread; the grid sees it only when
            // RunWorkerCompleted rebinds it.
            dt_dets = DAL.DAL_Debit.Debit_Daily(where, parm.ACC_ID, parm.start_date, parm.end_date); ;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the message is shown and the grid keeps the rows that Search cleared.
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.Message);
                return;
            }
            // Rebinding is required because DoWork swapped in a new DataTable object.
            grd.DataSource = dt_dets;
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();

            // The header is cleared first so repeated searches don't pile up labels.
            usc_rib1.flow_header.Controls.Clear();
            if (parm.ACC_ID != -1)
                Program.Header_ADD(usc_rib1.flow_header, "الحساب: ", parm.acc_name);
            if (parm.cnt_id != -1)
                Program.Header_ADD(usc_rib1.flow_header, "مركز الكلفة: ", parm.cnt_name);
            Program.Header_ADD(usc_rib1.flow_header, "الفترة: ", parm.start_date.ToString("yyyy/MM/dd") + " - " + parm.end_date.ToString("yyyy/MM/dd"));

            // Collects the distinct deb_id values into a comma list. For example, rows with deb_id
            // 5, 5 and 8 give "5,8", and an empty result gives "".
            DataView dataView = new DataView(dt_dets);
            DataTable newTable = dataView.ToTable(true, new string[] { "deb_id" });
            parm.deb_ids = "";
            for (int i = 0; i < newTable.Rows.Count; i++)
            {
                if (parm.deb_ids.Length > 0)
                    parm.deb_ids = parm.deb_ids + ",";

                parm.deb_ids = parm.deb_ids + newTable.Rows[i]["deb_id"];
            }

            usc_rib1.par = parm;
        }

        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }

        /// <summary>
        /// The form stays disabled until Fill runs.
        /// </summary>
        private void New_Click()
        {
            this.Enabled = false;
            frm_Cond_Debit frm = new frm_Cond_Debit(ref parm);
            frm.Owner = this;
            frm.Show(this);
        }

        private void men_open_bill_Click(object sender, EventArgs e)
        {

            // Reads the focused row's entry id and loads the entry to decide what to open.
            int deb_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "deb_id").ToString());
            MODEL.Debit debit = DAL.DAL_Debit.Debit_Get(deb_id);
            if (debit.ty == "bill")
            {
                int bill_id = debit.BIL_ID.Value;
                MODEL.BILL bill = DAL.DAL_BILL.BILL_GET_BY_ID(bill_id);

                // The bill opens only if its security level does not exceed the user's
                // "security_bill" permission.
                if (bill.BIL_SECURITY > Program.Security_Prmission_Value("security_bill"))
                {
                    frm_Message msg = new frm_Message("لا تملك صلاحية الوصول الى الفاتورة", 3);
                    msg.ShowDialog();
                }
                else
                    General.Open_Bill(bill_id, this);
            }
            else
                Program.open_debit(this, debit.deb_id, debit.form_id);
        }

        private void men_open_debit_Click(object sender, EventArgs e)
        {
            int deb_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "deb_id").ToString());
            // Unlike men_open_bill_Click, this always uses the form id of the "debit" setting, not
            // the entry's own form.
            Program.open_debit(this, deb_id, DAL.DAL_SETTING.Setting_Form_Get("debit").form_id);
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Visibility is reset each time because an earlier opening may have hidden the item.
            men_open_bill.Visible = true;

            // Negative handles are not data rows, so the menu is not shown.
            if (dgv.FocusedRowHandle < 0)
            {
                e.Cancel = true;
                return;
            }

            int deb_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "deb_id").ToString());
            // The entry is loaded from the database each time the menu opens, so the item's
            // caption matches the entry's type.
            MODEL.Debit debit = DAL.DAL_Debit.Debit_Get(deb_id);

            if (debit.ty == "bill")
            {
                men_open_bill.Text = "فتح الفاتورة";
            }
            else if (debit.ty == "debit_rv")
            {
                men_open_bill.Text = "فتح سند القبض";
            }
            else if (debit.ty == "debit_pv")
            {
                men_open_bill.Text = "فتح سند الصرف";
            }
            else if (debit.ty == "debit_pc")
            {
                men_open_bill.Text = "فتح أمر الصرف";
            }
            else if (debit.ty == "debit_rc")
            {
                men_open_bill.Text = "فتح أمر الدفع";
            }
            else
            {
                // Any other type has no source document, so only "open entry" remains.
                men_open_bill.Visible = false;
            }
        }

        private void dgv_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are group or special rows, which have no det_id.
            if (e.RowHandle < 0)
                return;
            // det_id -1 gets a grey background and 99999999 gets blue text; all other rows keep
            // the default style.
            int value1 = int.Parse(dgv.GetRowCellValue(e.RowHandle, "det_id").ToString());
            if (value1 == -1)
                e.Appearance.BackColor = Color.WhiteSmoke;

            int value3 = int.Parse(dgv.GetRowCellValue(e.RowHandle, "det_id").ToString());
            if (value3 == 99999999)
                e.Appearance.ForeColor = Color.Blue;
        }

        /// <summary>
        /// Double-clicking a data row does the same as the "open entry" menu item.
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            men_open_debit_Click(null, null);
        }
    }
}
