/*
 * Cancels the focused order and loads row images for the details grid. A cancel is refused when
 * any bill row has an order_id equal to the order's bil_id. Otherwise, after the user confirms,
 * the API marks the order cancelled and the search reruns. An image URL stays in pendingDownloads
 * until its download finishes or fails.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELRIMEX
{
    public partial class frm_Lanlanex_bills : DevExpress.XtraEditors.XtraForm
    {
        private async void منغالطلبToolStripMenuItem_ClickAsync(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing happens.
            if (dgv_order.FocusedRowHandle >= 0)
            {
                int bil_id = int.Parse(dgv_order.GetRowCellValue(dgv_order.FocusedRowHandle, "bil_id").ToString());
                if (DAL.DAL_GENERAL.select("select bil_id from bill where order_id=" + bil_id).Rows.Count > 0)
                {
                    Program.Message_Error(this, "لا يمكن الغاء الطلبية لوجود فاتورة مرتبطة بها");
                    return;
                }

                if (Program.Message_Quesion(this, "هل تريد بالفعل الغاء الطلبية "))
                {

                    var res = await DAL.API.UpdateOrderStatus(bil_id, "cancelled");
                    if (res)
                    {
                        Program.main_form_refernce.frm_message.show(this, "تم الغاء الطلبية  : ");
                        // The handler returns without waiting for the refreshed search.
                        _ = SearchAsync();
                    }
                }
            }
        }

        private async void download_img_asyncpp(string url, int listSourceIndex)
        {
            try
            {
                pendingDownloads.Add(url);
                byte[] bytes = await httpClient.GetByteArrayAsync(url);
                using (var ms = new MemoryStream(bytes))
                {
                    Image img;
                    // Copying into a new Bitmap lets the stream and source image be disposed while
                    // the copy stays usable.
                    using (var src = Image.FromStream(ms))
                        img = new Bitmap(src);
                    // The cache and grid are updated on the UI thread.
                    this.Invoke((MethodInvoker)(() =>
                    {
                        if (!imageCache.ContainsKey(url))
                            imageCache.Add(url, img);

                        pendingDownloads.Remove(url);
                        var rowHandle = dgv_details.GetRowHandle(listSourceIndex);
                        // If the row index no longer maps to a row, no refresh is done.
                        if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                        {
                            dgv_details.RefreshRow(rowHandle);
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                // A failed download is still removed from the pending set.
                pendingDownloads.Remove(url);
            }
        }
    }
}
