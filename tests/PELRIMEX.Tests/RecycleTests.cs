/*
 * Drives the recycle bin end to end. The test saves a sale bill and updates it twice, then opens
 * frm_Recycle and confirms its condition dialog. It selects one row of that bill in the grid,
 * answers the delete confirmation and removes the selected row. Finally it counts the bill's rows
 * left in delete_bill with plain SQL.
 */
using DAL;
using MODEL;
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class RecycleTests
    {
        /// <summary>
        /// Runs before each test; later calls reuse the cached main window and reload only when
        /// dt_cur is missing or lacks cur_flag.
        /// </summary>
        public RecycleTests() { Ledger.Opened(); }

        // The recycle bin (frm_Recycle, through its condition dialog frm_Cond_Recycle): a sale bill
        // saved over twice leaves two old copies, and removing the selected one keeps the other.
        [Fact]
        public void Removing_one_old_copy_of_a_bill_keeps_its_other_copies()
        {
            int bil_id = Ledger.Sale(Ledger.Account("زبون المحذوفات", 2), 90, new DateTime(2026, 8, 1));
            var bill = DAL_BILL.BILL_GET_BY_ID(bil_id);
            DAL_BILL.BILL_UPDATE(bill, "تعديل اول");
            DAL_BILL.BILL_UPDATE(bill, "تعديل ثان");
            // The period spans all of 2026, so the bill dated 1 August falls inside it, and
            // bill_kind "3" matches the form Ledger.Sale saves with.
            var parm = new Parm { start_date = new DateTime(2026, 1, 1), end_date = new DateTime(2026, 12, 31), bill_kind = "3", bill_kind_name = "",
                recycle_delete = true, recycle_update = true, id = -1, mat_ids = "-1" };

            using (var frm = new frm_Recycle(parm))
            {
                frm.Show();
                Stock.Call(frm.OwnedForms.OfType<frm_Cond_Recycle>().Single(), "btn_ok_Click", null, EventArgs.Empty);
                var dt = (DataTable)Stock.Field<DevExpress.XtraGrid.GridControl>(frm, "grd").DataSource;
                var dgv = Stock.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "dgv");
                // The DataTable index is turned into a grid row handle because sorting in the view
                // can make the two differ; First picks one of the bill's copies, which share
                // bil_id.
                int row = dgv.GetRowHandle(dt.Rows.IndexOf(dt.Rows.Cast<DataRow>().First(r => Convert.ToInt32(r["bil_id"]) == bil_id)));
                dgv.FocusedRowHandle = row;
                // Clearing first leaves exactly one selected row, so the delete acts on one copy
                // only.
                dgv.ClearSelection();
                dgv.SelectRow(row);
                // The answer for frm_Message_Delete is set up before the delete handler runs,
                // since that handler opens the confirmation.
                Stock.Answer<frm_Message_Delete>(f => Stock.Call(f, "btn_yes_Click", null, EventArgs.Empty));
                Stock.Call(frm, "mmen_delete_Click", null, EventArgs.Empty);
            }
            // Two copies existed, so exactly one remaining row shows that only the selected copy
            // went.
            Assert.Equal(1, Convert.ToInt32(DAL_GENERAL.select("select count(*) from delete_bill where bil_id=" + bil_id).Rows[0][0]));
        }
    }
}
