using System;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;

namespace PELRIMEX
{
    /// <summary>
    /// Shows the given text (a link) as a QR code to scan, with a caption under it.
    /// </summary>
    public partial class frm_qr : DevExpress.XtraEditors.XtraForm
    {
        public frm_qr(string text, string caption)
        {
            InitializeComponent();
            lbl_caption.Text = caption;
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new EncodingOptions { Width = pic_qr.Width, Height = pic_qr.Height, Margin = 1 }
            };
            // Copied onto a 32-bit bitmap: Mono draws nothing of the writer's own 24-bit one.
            pic_qr.Image = new System.Drawing.Bitmap(writer.Write(text));
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
