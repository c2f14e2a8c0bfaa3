using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// A passing notice (saved, changed, deleted ...) shown at the foot of the window that sends
    /// it, and hidden again after a few seconds. The main window keeps one and every screen calls
    /// it, so it hides rather than closes.
    /// </summary>
    public partial class frm_Message_notification : DevExpress.XtraEditors.XtraForm
    {
        public frm_Message_notification()
        {
            InitializeComponent();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void show(Form f, string message)
        {
            timer_hide.Stop();
            lbl_message.Text = message;
            Rectangle r = f != null && f.Visible ? f.Bounds : Screen.PrimaryScreen.WorkingArea;
            Location = new Point(r.Left + (r.Width - Width) / 2, r.Bottom - Height - 40);
            if (!Visible)
                Show();
            timer_hide.Start();
        }

        private void timer_hide_Tick(object sender, EventArgs e)
        {
            timer_hide.Stop();
            Hide();
        }

        private void lbl_message_Click(object sender, EventArgs e)
        {
            timer_hide.Stop();
            Hide();
        }
    }
}
