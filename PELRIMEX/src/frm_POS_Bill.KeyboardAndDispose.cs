/*
 * Handles small interface events on the point-of-sale bill form and releases the form's resources
 * when it is disposed. A toggle button switches the bottom area between a compact layout and a
 * taller one that shows the on-screen keyboard and the note field. A change to the net amount
 * triggers a price recalculation. Double-clicking the date label swaps in a date picker for
 * matching version types.
 */
using System;
using System.Drawing.Drawing2D;
using System.Dynamic;
using System.IO.Ports;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using static DAL.DAL_GENERAL;
using static DevExpress.Utils.Drawing.Helpers.NativeMethods;
using static DevExpress.XtraPrinting.Export.Pdf.PdfImageCache;
using DevExpress.ClipboardSource.SpreadsheetML;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using Islam;
using System.Windows;
using DevExpress.Utils.Menu;
using Microsoft.Web.WebView2.WinForms;
using System.Net.Http.Headers;



namespace PELRIMEX
{
    public partial class frm_POS_Bill : DevExpress.XtraEditors.XtraForm
    {
         
        private void dropDownButton1_Click(object sender, EventArgs e)
        {

            // MousePosition is in screen coordinates, so the popup opens at the cursor.
            popupMenu1.ShowPopup(MousePosition);

        }

        private void pop_keyboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The two branches set the same six controls to opposite states, so each toggle fully
            // restores one layout: compact is a 113-high panel with the name row, and expanded is
            // a 170-high panel with the keyboard and note.
            if (!pop_keyboard.Down)
            {
                pictureBox1.Height = 45;
                tbl_keyboard.Visible = false;
                pnl_bottom.Height = 113;
                tbl_name.Visible = true;
                lbl_note.Visible = false;
                txt_note.Visible = false;
            }
            else
            {

                pictureBox1.Height = 70;
                tbl_keyboard.Visible = true;
                pnl_bottom.Height = 170;
                tbl_name.Visible = false;

                lbl_note.Visible = true;
                txt_note.Visible = true;
            }
        }

        private void lbl_items_count_Click(object sender, EventArgs e)
        {

        }

        private void lbl_bill_net_EditValueChanged(object sender, EventArgs e)
        {
            // The single-item price is recomputed on every change to the net value.
            calaculate_single_price();
        }

        private void lbl_date_DoubleClick(object sender, EventArgs e)
        {
            // The swap happens only when version_type contains "pharmcey"; for other versions the
            // double-click does nothing.
            if (DAL.DAL_GENERAL.version_type.Contains("pharmcey"))
            {
                lbl_date.Visible = false;
                dtp_date.Visible = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on explicit disposal, while base.Dispose runs in
            // both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
