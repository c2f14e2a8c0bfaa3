/*
 * Keeps scanned pages in memory, lists them by number and previews the selected one. On OK each
 * page is turned into a PdfSharp image row in dt_itms for the caller to read after the dialog
 * closes. Cancel empties the table, so rows exist only after OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELRIMEX
{
    /// <summary>
    /// Scans pages from the scanner into a list. dt_itms holds one row per page, its first column
    /// the page as a PDF image, for the archive to put into one document. With no scanner
    /// attached it says so and the list stays empty.
    /// </summary>
    public partial class frm_Archive_Scanner : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This has one object column, added in the constructor, and each row holds one XImage.
        /// </summary>
        public DataTable dt_itms = new DataTable();
        /// <summary>
        /// pages and lst_pages stay in step by index: list item n shows page n.
        /// </summary>
        List<Image> pages = new List<Image>();
        public frm_Archive_Scanner()
        {
            InitializeComponent();
            dt_itms.Columns.Add("image", typeof(object));
        }
        private void btn_scan_Click(object sender, EventArgs e)
        {
            List<Image> scanned = WIAScanner2.Scan_Without_Dialog();
            // An empty list is the only signal for no scanner or no page, and nothing is added
            // then.
            if (scanned.Count == 0)
            {
                frm_Message frm = new frm_Message("لم يتم العثور على ماسح ضوئي او لم يتم مسح اي صفحة", 3);
                frm.ShowDialog(this);
                return;
            }
            foreach (Image img in scanned)
            {
                pages.Add(img);
                lst_pages.Items.Add("صفحة " + pages.Count);
            }
            // Selecting the last item previews the newest page through SelectedIndexChanged.
            lst_pages.SelectedIndex = lst_pages.Items.Count - 1;
        }
        private void btn_delete_Click(object sender, EventArgs e)
        {
            int i = lst_pages.SelectedIndex;
            if (i < 0) return;
            pages.RemoveAt(i);
            // After a removal the labels are rebuilt so they run 1 to n without gaps. Clearing
            // drops the selection, so the preview is blanked too.
            lst_pages.Items.Clear();
            for (int n = 1; n <= pages.Count; n++)
                lst_pages.Items.Add("صفحة " + n);
            pic_page.Image = null;
        }
        private void lst_pages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lst_pages.SelectedIndex >= 0)
                pic_page.Image = pages[lst_pages.SelectedIndex];
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Earlier rows are dropped so the table holds exactly the current pages.
            dt_itms.Rows.Clear();
            foreach (Image img in pages)
            {
                MemoryStream ms = new MemoryStream();
                // Each page is re-encoded as PNG and the stream is rewound to 0, so
                // XImage.FromStream reads from the start.
                img.Save(ms, ImageFormat.Png);
                ms.Position = 0;
                dt_itms.Rows.Add(PdfSharp.Drawing.XImage.FromStream(ms));
            }
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            dt_itms.Rows.Clear();
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
