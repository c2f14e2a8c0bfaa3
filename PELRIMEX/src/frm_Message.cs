using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// The program's message box. The kind picks the title and icon as Program's helpers pass it:
    /// 0 an error, 1 an attention, 2 an information, 3 a missing permission.
    /// </summary>
    public partial class frm_Message : DevExpress.XtraEditors.XtraForm
    {
        public frm_Message(string message, int kind)
        {
            InitializeComponent();
            lbl_message.Text = message;
            if (kind == 1)
            {
                Text = "تنبيه";
                pic_icon.Image = SystemIcons.Warning.ToBitmap();
            }
            else if (kind == 2)
            {
                Text = "معلومات";
                pic_icon.Image = SystemIcons.Information.ToBitmap();
            }
            else if (kind == 3)
            {
                Text = "الصلاحيات";
                pic_icon.Image = SystemIcons.Shield.ToBitmap();
            }
            else
            {
                Text = "خطأ";
                pic_icon.Image = SystemIcons.Error.ToBitmap();
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
