/*
 * Shows the reminders returned by the data layer in a read-only grid and lets the user add, open
 * or delete them from a right-click menu or the ribbon control. Load connects the ribbon's refresh
 * and new events to Search and the new-reminder handler, then fills the grid. Each edit dialog is
 * modal, and the grid is reloaded after it closes. A successful delete also makes the main form
 * refill its reminders.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static PELRIMEX.Program;

namespace PELRIMEX
{
    public partial class frm_Reminders : DevExpress.XtraEditors.XtraForm
    {
        public int ty = -1;
        DataTable dt = new DataTable();
        public frm_Reminders()
        {
            InitializeComponent();
            // Paired with the form_Location_Save call in FormClosed.
            Program.form_Location_set(this);
        }
        private void frm_Accounts_View_Load(object sender, EventArgs e)
        {
            usc_rib1.Refersh_UC += Search;
            usc_rib1.New_UC += () => men_new_Click(null, null);
            // initlize runs before the first Search, whose last step calls Set_Gridview_Layout on
            // this control.
            usc_rib1.initlize(dgv, this);
            Search();
            usc_rib1.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.panelControl2.Visible = false;
        }

        private void frm_Accounts_View_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);
        }
        public void Search()
        {
            dt = DAL.DAL_REMINDER.Reminder_All_Get("");
            grd.DataSource = dt;
            // Columns are configured after binding because they come from the newly bound table;
            // the captions depend on these field names being in the result.
            dgv.Columns[0].Visible = false;
            dgv.Columns["rem_date"].Caption = "تاريخ الحدث";
            dgv.Columns["rem_start"].Caption = "قبل/بعد";
            dgv.Columns["rem_days"].Caption = "يوم";
            dgv.Columns["rem_description"].Caption = "الوصف";
            dgv.Columns["usr_name"].Caption = "المنشأ";
            dgv.Columns["rem_create_date"].Caption = "تاريخ الانشاء";
            dgv.Columns["rem_degree"].Caption = "الأهمية";
            usc_rib1.Set_Gridview_Layout();

        }
        private void men_new_Click(object sender, EventArgs e)
        {
            // The new-reminder path passes -1, while the update path passes the focused row's
            // rem_id.
            frm_Reminder f = new frm_Reminder(-1);
            f.ShowDialog(this);
            Search();
        }

        private void men_update_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, as in an empty grid.
            if (dgv.FocusedRowHandle < 0) return;
            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "rem_id").ToString());
            frm_Reminder f = new frm_Reminder(id);
            f.ShowDialog(this);
            Search();

        }
        private void men_delete_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("reminder_delete", true)) return;
            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "rem_id").ToString());
            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف التذكير")) return;
            // On failure an error is shown and the grid is not reloaded.
            if (DAL.DAL_REMINDER.Reminder_Delete(id))
            {
                Search();
                Program.main_form_refernce.Fill_Reminders();
            }
            else Program.Message_Error(this, "Error");
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Both update and delete read rem_id from the focused row, so they are disabled in the
            // menu when there is none.
            if (dgv.FocusedRowHandle < 0)
            {
                men_delete.Enabled = false;
                men_update.Enabled = false;
            }
            else
            {
                men_delete.Enabled = true;
                men_update.Enabled = true;
            }
        }
    }
}
