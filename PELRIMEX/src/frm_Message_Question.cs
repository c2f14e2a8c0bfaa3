using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// A yes/no question with a box for the reason, which the callers keep with the deleted or
    /// changed document.
    /// </summary>
    public partial class frm_Message_Question : DevExpress.XtraEditors.XtraForm
    {
        bool ok = false;

        public frm_Message_Question(string message)
        {
            InitializeComponent();
            lbl_message.Text = message;
            pic_icon.Image = SystemIcons.Question.ToBitmap();
        }

        /// <summary>
        /// Asks the question over the active window; true when yes was chosen, with the reason
        /// typed (empty when none).
        /// </summary>
        public static bool show(string message, out string reason)
        {
            frm_Message_Question frm = new frm_Message_Question(message);
            frm.ShowDialog(Form.ActiveForm);
            reason = frm.txt_reason.Text.Trim();
            return frm.ok;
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
