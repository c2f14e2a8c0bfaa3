using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_logs : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the operations log: the period, the user, the action and the kind of
        /// operation.
        /// </summary>
        public frm_Cond_logs(ref MODEL.Parm par)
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
            // The actions and kinds already logged are offered; any other text may be typed.
            try
            {
                foreach (DataRow r in DAL_GENERAL.select("select distinct log_action from logs where log_action is not null").Rows)
                    cbo_action.Items.Add(r[0].ToString());
                foreach (DataRow r in DAL_GENERAL.select("select distinct log_kind from logs where log_kind is not null").Rows)
                    cbo_kind.Items.Add(r[0].ToString());
            }
            catch (Exception)
            {
            }
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                dtp_start.Value = Program.Date_Value(p.start_date);
                dtp_end.Value = Program.Date_Value(p.end_date);
                cbo_action.Text = p.log_action;
                cbo_kind.Text = p.log_kind;
                if (p.id != -1) cbo_users.SelectedValue = p.id;
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fixed '#' order: start, user, action, kind; the log menu reads them back by position.
            string uid = cbo_users.SelectedIndex == -1 ? "-1" : cbo_users.SelectedValue.ToString();
            string s = dtp_start.Value.Date + "#" + uid + "#" + cbo_action.Text.Replace("#", "") + "#" + cbo_kind.Text.Replace("#", "");
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_File_Logs owner = (frm_File_Logs)Owner;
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
            p.start_date = dtp_start.Value.Date;
            p.end_date = dtp_end.Value.Date;
            p.FromDate = p.start_date;
            p.ToDate = p.end_date.AddDays(1);
            // -1 means every user.
            if (cbo_users.SelectedIndex == -1)
            {
                p.id = -1;
                p.acc_name = "الكل";
            }
            else
            {
                p.id = int.Parse(cbo_users.SelectedValue.ToString());
                p.acc_name = cbo_users.Text;
            }
            p.log_action = cbo_action.Text.Trim();
            p.log_kind = cbo_kind.Text.Trim();

            // The owner reads p in Fill, before Close saves the same choices.
            frm_File_Logs owner = (frm_File_Logs)Owner;
            owner.Fill();
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
