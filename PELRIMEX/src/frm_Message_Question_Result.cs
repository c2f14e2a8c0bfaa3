using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// A yes/no/cancel question. result is 0 for yes (save), 1 for no (go on without saving) and
    /// 2 for cancel (stay), which closing the window also gives.
    /// </summary>
    public partial class frm_Message_Question_Result : DevExpress.XtraEditors.XtraForm
    {
        public int result = 2;

        public frm_Message_Question_Result(string message)
        {
            InitializeComponent();
            lbl_message.Text = message;
            pic_icon.Image = SystemIcons.Question.ToBitmap();
        }

        private void btn_yes_Click(object sender, EventArgs e)
        {
            result = 0;
            Close();
        }

        private void btn_no_Click(object sender, EventArgs e)
        {
            result = 1;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            result = 2;
            Close();
        }
    }
}
