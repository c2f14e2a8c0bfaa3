using System;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// The holiday greeting shown at login on a holiday; the text names the holiday.
    /// </summary>
    public partial class frm_aid : DevExpress.XtraEditors.XtraForm
    {
        public frm_aid(string holiday)
        {
            InitializeComponent();
            lbl_holiday.Text = holiday.Trim();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
