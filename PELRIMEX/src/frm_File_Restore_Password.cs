/*
 * The constructor puts the company name and the logged-in user's name into the prompt. OK builds a
 * USER from that user's name and the typed password and passes it to DAL_USER.CheckUser; check is
 * set only when a row comes back.
 */
using System;
using System.Windows.Forms;
using DAL;
using MODEL;

namespace PELRIMEX
{
    /// <summary>
    /// Asks the logged-in user's password before the open company is restored over; the caller
    /// reads check after it closes.
    /// </summary>
    public partial class frm_File_Restore_Password : DevExpress.XtraEditors.XtraForm
    {
        public bool check = false;

        public frm_File_Restore_Password(string db_name)
        {
            InitializeComponent();
            lbl_message.Text = "سيتم استبدال بيانات الملف " + db_name + "...أدخل كلمة مرور المستخدم: " + DAL_GENERAL.Entered_user.usr_name;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            USER usr = new USER();
            usr.usr_name = DAL_GENERAL.Entered_user.usr_name;
            usr.usr_password = txt_password.Text;
            // No matching row means the password is wrong. The dialog stays open for another try,
            // and check stays false.
            if (DAL_USER.CheckUser(usr).Rows.Count == 0)
            {
                Program.Message_Error(this, "كلمة المرور غير صحيحة");
                return;
            }
            check = true;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
