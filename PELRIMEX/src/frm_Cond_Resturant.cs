using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Resturant : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the restaurant reports: which report (bills, deleted bills or the change
        /// log), the period and the user.
        /// </summary>
        public frm_Cond_Resturant(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            cbo_users.DataSource = DAL_USER.GetAll();
            cbo_users.ValueMember = "usr_id";
            cbo_users.DisplayMember = "usr_name";
            cbo_users.SelectedIndex = -1;
            // The start picker may go one day before the period start, the end picker may not.
            dtp_start.MinDate = DAL_GENERAL.current_settings.start_date.AddDays(-1);
            dtp_start.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_end.MinDate = DAL_GENERAL.current_settings.start_date;
            dtp_end.MaxDate = DAL_GENERAL.current_settings.end_date;
            cbo_report_type.SelectedIndex = 0;
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                cbo_report_type.SelectedIndex = p.report_type >= 0 && p.report_type <= 2 ? p.report_type : 0;
                dtp_start.Value = Program.Date_Value(p.start_date);
                dtp_end.Value = Program.Date_Value(p.end_date);
                if (p.id > 0) cbo_users.SelectedValue = p.id;
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fixed '#' order: report, start, user, action, kind; the restaurant menu reads them back by
            // position.
            string uid = cbo_users.SelectedIndex == -1 ? "-1" : cbo_users.SelectedValue.ToString();
            string s = cbo_report_type.SelectedIndex + "#" + dtp_start.Value.Date + "#" + uid + "#" + "" + "#" + cbo_report_type.Text;
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Rest_Report owner = (frm_Rest_Report)Owner;
            if (owner.Opacity == 0d)
            {
                Owner = null;
                owner.Close();
            }
            else
                owner.Enabled = true;
        }

        private void _KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab and moves to the next control.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Nothing is written to p unless every check passes.
            if (dtp_start.Value.Date > dtp_end.Value.Date)
            {
                Program.Set_Error("تاريخ النهاية يجب ان يكون >= تاريخ البداية", dtp_start);
                return;
            }
            p.report_type = cbo_report_type.SelectedIndex;
            p.start_date = dtp_start.Value.Date;
            p.end_date = dtp_end.Value.Date;
            p.id = cbo_users.SelectedIndex == -1 ? -1 : int.Parse(cbo_users.SelectedValue.ToString());
            p.log_action = "";
            p.log_kind = cbo_report_type.Text;

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Rest_Report owner = (frm_Rest_Report)Owner;
            owner.Fill();
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
