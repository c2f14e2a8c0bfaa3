using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// A yes/no question; the caller reads ok after it closes (false unless yes was chosen).
    /// </summary>
    public partial class frm_Message_Delete : DevExpress.XtraEditors.XtraForm
    {
        public bool ok = false;

        public frm_Message_Delete(string message)
        {
            InitializeComponent();
            lbl_message.Text = message;
            pic_icon.Image = SystemIcons.Question.ToBitmap();
        }

        private void btn_yes_Click(object sender, EventArgs e)
        {
            ok = true;
            Close();
        }

        private void btn_no_Click(object sender, EventArgs e)
        {
            ok = false;
            Close();
        }
    }
}
