using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// A yes/no question that also lets the user set the exchange rate to use; the caller reads ok
    /// and cur_price after it closes.
    /// </summary>
    public partial class frm_Message_Question2 : DevExpress.XtraEditors.XtraForm
    {
        public bool ok = false;
        public decimal cur_price;

        public frm_Message_Question2(string message, decimal cur_price)
        {
            InitializeComponent();
            lbl_message.Text = message;
            pic_icon.Image = SystemIcons.Question.ToBitmap();
            this.cur_price = cur_price;
            txt_cur_price.Text = cur_price.ToString();
        }

        private void btn_yes_Click(object sender, EventArgs e)
        {
            decimal price;
            if (!decimal.TryParse(txt_cur_price.Text, out price) || price <= 0)
            {
                Program.Message_Error(this, "يرجى ادخال سعر صرف صحيح");
                return;
            }
            cur_price = price;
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
