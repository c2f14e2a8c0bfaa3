/*
 * Request and response shapes for material operations. BulkUpdateItem carries a quantity for one
 * material in one store, and BulkUpdatePrice carries a new price for one material. NewOrdersData
 * reports a count of new orders and the last bill id. The response classes share one envelope of
 * success, message, data and totalCount.
 */
namespace DAL
{
    public class BulkUpdateItem
    {
        public BulkUpdateItem() { }
        public int mat_id { get; set; }
        public int str_id { get; set; }
        public decimal quantity { get; set; }
    }

    public class MaterialStatusResponse
    {
        public MaterialStatusResponse() { }
        public bool success { get; set; }
        public string message { get; set; }
        public object data { get; set; } // يمكن أن يكون null أو كائن يحتوي على التفاصيل
        public int totalCount { get; set; }
    }

    public class NewOrdersData
    {
        public NewOrdersData() { }
        public int new_orders_count { get; set; }
        /// <summary>
        /// last_bil_id and new_orders_count are plain ints, so an answer with no orders holds 0 in
        /// both.
        /// </summary>
        public int last_bil_id { get; set; }
    }

    public class NewOrdersResponse
    {
        public NewOrdersResponse() { }
        public bool success { get; set; }
        public string message { get; set; }
        public NewOrdersData data { get; set; }
        public int totalCount { get; set; }
    }

    public class BulkUpdatePrice
    {
        public BulkUpdatePrice() { }
        public int mat_id { get; set; }
        public decimal price { get; set; }
    }

    public class PriceUpdateResponse
    {
        public PriceUpdateResponse() { }
        public bool success { get; set; }
        public string message { get; set; }
        public object data { get; set; }
        public int totalCount { get; set; }
    }
}
