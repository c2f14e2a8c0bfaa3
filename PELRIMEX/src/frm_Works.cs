/*
 * Lists the work sheets of one kind, 0 or 1 chosen by the radio buttons, with their date, note and
 * the account names joined from work_employee. Each sheet, or a new one, is opened in frm_work.
 * Open sets FIELD_ID_VALUE of the shared GENERAL_DT to the wrk_id, or -1 for a new sheet, and
 * passes it with the list table and the kind. It waits for the dialog to close and then reloads
 * the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;
using MODEL;

namespace PELRIMEX
{
    /// <summary>
    /// The works (ty 0, with their employees) and maintenance jobs (ty 1, with their client): the
    /// list of sheets of the chosen kind, each opened, added or deleted through frm_work.
    /// </summary>
    public partial class frm_Works : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fill_dgv replaces this table each time, so frm_work always receives the list as last
        /// loaded.
        /// </summary>
        DataTable dt_items = new DataTable();
        GENERAL_DT gen = new GENERAL_DT();
        public frm_Works()
        {
            InitializeComponent();
            Program.form_Location_set(this);
            Fill_dgv();
        }
        int Ty()
        {
            return rdo_maintenance.Checked ? 1 : 0;
        }
        void Fill_dgv()
        {
            // The subquery joins each sheet's account names with a comma, and gives null when the
            // sheet has none.
            dt_items = DAL_GENERAL.select("select w.wrk_id,cast(w.wrk_date as date) as wrk_date,w.wrk_note," +
                "(select group_concat(a.acc_name separator '، ') from work_employee e inner join account a on e.acc_id=a.acc_id where e.wrk_id=w.wrk_id) as employees " +
                "from work w where w.ty=@parm1 order by w.wrk_date,w.wrk_id", Ty());
            grd.DataSource = dt_items;
            // ForceInitialize creates the grid columns now, so the captions below can be set on
            // them.
            grd.ForceInitialize();
            dgv.Columns["wrk_id"].Visible = false;
            dgv.Columns["wrk_date"].Caption = "التاريخ";
            dgv.Columns["wrk_note"].Caption = "العمل";
            // The same column shows the employees for kind 0 and the client for kind 1.
            dgv.Columns["employees"].Caption = Ty() == 0 ? "الموظفين" : "العميل";
        }
        void Open(int wrk_id)
        {
            gen.FIELD_ID_VALUE = wrk_id;
            frm_work frm = new frm_work(dt_items, gen, Ty());
            frm.ShowDialog(this);
            Fill_dgv();
        }
        private void btn_new_Click(object sender, EventArgs e)
        {
            Open(-1);
        }
        private void btn_edit_Click(object sender, EventArgs e)
        {
            // With no focused row there is nothing to open.
            if (dgv.FocusedRowHandle < 0) return;
            Open(Convert.ToInt32(dgv.GetRowCellValue(dgv.FocusedRowHandle, "wrk_id")));
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            btn_edit_Click(null, null);
        }
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            Fill_dgv();
        }
        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            // Switching raises CheckedChanged on both buttons; only the newly checked one reloads,
            // so each switch reloads once.
            if (((RadioButton)sender).Checked) Fill_dgv();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
