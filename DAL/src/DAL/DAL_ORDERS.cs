using MODEL;
using System.Data;
using System.Threading.Tasks;

namespace DAL
{
    /// <summary>
    /// Intermediary and side (twasol) sales orders of the store edition, table orders; the caller gives
    /// the where clause.
    /// </summary>
    public static class DAL_ORDERS
    {
        public static Task<DataTable> Sales_Intermediary_Orders_Select(string where)
        {
            return Task.Run(() => DAL_GENERAL.select("select * from orders " + where));
        }
        public static Task<DataTable> Sales_Intermediary_Twasol_Orders_Select(string where)
        {
            return Task.Run(() => DAL_GENERAL.select("select * from orders " + where));
        }
        /// <summary>Cancels an order with its lines.</summary>
        public static Task<bool> DELETE_BY_ID(ORDER order, string note)
        {
            return Task.Run(() => DAL_GENERAL.one_op("delete from orders_detailes where order_id=@parm1;delete from orders where order_id=@parm1", order.order_id));
        }
    }

    /// <summary>The lines of the store edition's orders (orders_detailes).</summary>
    public static class DAL_ORDERS_DETAILES
    {
        public static Task<DataTable> GET_BY_ORDER_ID(int order_id)
        {
            return Task.Run(() => DAL_GENERAL.select("select * from orders_detailes where order_id=@parm1", order_id));
        }
    }
}
