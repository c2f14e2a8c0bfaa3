using System;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// Asked when the main window closes: its answer is left in MainForm.Close_Type, which the
    /// closing code then follows ("exit" quits, "logout" goes back to the company list, "return"
    /// stays, which closing this window also gives).
    /// </summary>
    public partial class frm_ExitMessage : DevExpress.XtraEditors.XtraForm
    {
        public frm_ExitMessage()
        {
            InitializeComponent();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            MainForm.Close_Type = "exit";
            Close();
        }

        private void btn_logout_Click(object sender, EventArgs e)
        {
            MainForm.Close_Type = "logout";
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            MainForm.Close_Type = "return";
            Close();
        }

        private void frm_ExitMessage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MainForm.Close_Type == "closing")
                MainForm.Close_Type = "return";
        }
    }
}
