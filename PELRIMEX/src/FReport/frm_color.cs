/*
 * A small dialog that sets COLOR and closes with OK: Choose shows the system ColorDialog and
 * stores its ARGB, and Clear stores 0. Cancelling the ColorDialog leaves this form open, and
 * Cancel closes it with COLOR unchanged.
 */
using System;
using System.Windows.Forms;

namespace PELRIMEX.FReport
{
    /// <summary>
    /// Picks the colour of a grid row. COLOR is the chosen colour's ARGB value, 0 to clear the
    /// row's colour, or -1 when the form is closed without a choice.
    /// </summary>
    public class frm_color : DevExpress.XtraEditors.XtraForm
    {
        public int COLOR = -1;
        private DevExpress.XtraEditors.SimpleButton btn_choose;
        private DevExpress.XtraEditors.SimpleButton btn_clear;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;

        public frm_color()
        {
            InitializeComponent();
        }

        private void btn_choose_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // ToArgb puts alpha in the top byte, so opaque colours are negative ints: opaque
                // black is -16777216.
                COLOR = dlg.Color.ToArgb();
            }
            // Setting DialogResult closes a modal form and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            COLOR = 0;
            DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.btn_choose = new DevExpress.XtraEditors.SimpleButton();
            this.btn_clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.btn_choose.Location = new System.Drawing.Point(12, 12);
            this.btn_choose.Size = new System.Drawing.Size(110, 32);
            this.btn_choose.Text = "اختيار لون";
            this.btn_choose.Click += new System.EventHandler(this.btn_choose_Click);
            this.btn_clear.Location = new System.Drawing.Point(132, 12);
            this.btn_clear.Size = new System.Drawing.Size(110, 32);
            this.btn_clear.Text = "بدون لون";
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            this.btn_cancel.Location = new System.Drawing.Point(252, 12);
            this.btn_cancel.Size = new System.Drawing.Size(110, 32);
            this.btn_cancel.Text = "الغاء";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.ClientSize = new System.Drawing.Size(374, 56);
            this.Controls.Add(this.btn_choose);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_color";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "لون السطر";
            this.ResumeLayout(false);
        }
    }
}
