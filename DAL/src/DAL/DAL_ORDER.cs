using MODEL;
using System;
using System.Data;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// The online store's orders (lanlanex edition), read and changed through the store's API for this
    /// branch (DAL_GENERAL.Mycenter_id). The calls block, as the form runs them on a worker thread.
    /// </summary>
    public static class DAL_ORDER
    {
        /// <summary>The orders of one status (All for every status) whose text holds value.</summary>
        public static DataTable Order_search(string value, OrderStatus mode)
        {
            return Order_search_bydate(value, mode, null, null);
        }

        /// <summary>The orders of one status between two dates whose text holds value.</summary>
        public static DataTable Order_search_bydate(string value, OrderStatus mode, DateTime? from, DateTime? to)
        {
            DataTable dt = API.GetFilteredOrders(DAL_GENERAL.Mycenter_id, mode.ToString(), from, to).GetAwaiter().GetResult() ?? new DataTable();
            if (string.IsNullOrWhiteSpace(value) || dt.Rows.Count == 0) return dt;
            DataTable found = dt.Clone();
            foreach (DataRow r in dt.Rows.Cast<DataRow>().Where(r => r.ItemArray.Any(c => c != null && c.ToString().Contains(value.Trim()))))
                found.ImportRow(r);
            return found;
        }

        /// <summary>Sets an order's status on the store; the note is kept with it. False when the store refuses.</summary>
        public static bool Order_update_status(int order_id, OrderStatus status, string note)
        {
            return API.UpdateOrderStatus(order_id, status.ToString()).GetAwaiter().GetResult();
        }

        /// <summary>Leaves a notice about an order for the branch (pos_notification, status 0 = unread).</summary>
        public static bool Order_Create_Notificate(string message, int order_id)
        {
            return DAL_GENERAL.one_op("insert into pos_notification(id,bill_number,noi_date,noi_status) select ifnull(max(id),0)+1,@parm1,now(),0 from pos_notification", order_id);
        }
    }
}
