/*
 * Small request and response shapes. StatusResponse holds only a success flag and a message, and
 * SyncUpdateRequest names a material and a store. The two remaining responses add an untyped data
 * payload and a totalCount.
 */
namespace DAL
{
    public class StatusResponse
    {
        public StatusResponse()
        {
        }

        public bool success { get; set; }
        public string message { get; set; }
    }

    public class SyncUpdateRequest
    {
        public SyncUpdateRequest() { }
        public int mat_id { get; set; }
        /// <summary>
        /// storeId is camelCase while mat_id is snake_case, and each binds under its own name.
        /// </summary>
        public int storeId { get; set; }
    }

    public class OrderStatusUpdateResponse
    {
        public OrderStatusUpdateResponse() { }
        public bool success { get; set; }
        public string message { get; set; }
        public object data { get; set; } // يمكن أن يكون null
        public int totalCount { get; set; }
    }
    public class SyncUpdateResponse
    {
        public SyncUpdateResponse() { }
        public bool success { get; set; }
        public string message { get; set; }
        public object data { get; set; } // يمكن أن يكون بيانات الصنف إذا كنت تريد إرجاعها، أو null
        public int totalCount { get; set; }
    }
}
