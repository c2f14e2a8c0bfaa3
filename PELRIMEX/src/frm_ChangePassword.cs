/*
 * Changes the password only after the current one is matched against the user's row and the new
 * entry equals its confirmation. Each failed step shows a message and returns, leaving the dialog
 * open to retry. Success closes it with OK.
 */
using System;
using System.Windows.Forms;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// Changes a user's password once the current one is given; the new one holds from the next
    /// login.
    /// </summary>
    public partial class frm_ChangePassword : DevExpress.XtraEditors.XtraForm
    {
        int usr_id;

        public frm_ChangePassword(int usr_id)
        {
            InitializeComponent();
            this.usr_id = usr_id;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // No row back means this id and current password do not match.
            if (DAL_GENERAL.select("select usr_id from users where usr_id=@parm1 and usr_password=@parm2", usr_id, txt_old.Text).Rows.Count == 0)
            {
                Program.Message_Error(this, "كلمة المرور الحالية غير صحيحة");
                return;
            }
            if (txt_new.Text != txt_confirm.Text)
            {
                Program.Message_Error(this, "كلمة المرور الجديدة وتأكيدها غير متطابقين");
                return;
            }
            // A false result from one_op is treated as the update failing.
            if (!DAL_GENERAL.one_op("update users set usr_password=@parm1 where usr_id=@parm2", txt_new.Text, usr_id))
            {
                Program.Message_Error(this, "تعذر تغيير كلمة المرور");
                return;
            }
            Program.Message_information(this, "تم تغيير كلمة المرور");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // A modal dialog closed without a set DialogResult reports Cancel.
            Close();
        }
    }
}
