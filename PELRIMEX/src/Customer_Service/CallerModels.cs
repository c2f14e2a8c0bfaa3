using System.Text.Json.Serialization;

namespace Customer_Service
{
    /// <summary>
    /// A caller as the customers table keeps it; the web page reads it by these JSON names.
    /// </summary>
    public class Customer
    {
        [JsonPropertyName("phone")] public string Phone { get; set; }
        [JsonPropertyName("name")] public string Name { get; set; }
        [JsonPropertyName("address")] public string Address { get; set; }
        [JsonPropertyName("notes")] public string Notes { get; set; }
        [JsonPropertyName("calls_count")] public int CallsCount { get; set; }
        [JsonPropertyName("last_call")] public string LastCall { get; set; }
    }

    /// <summary>The body of POST /incoming-call.</summary>
    public class CallPayload
    {
        [JsonPropertyName("phone_number")] public string PhoneNumber { get; set; }
    }

    /// <summary>The body of POST /api/customer/save.</summary>
    public class CustomerDataPayload
    {
        [JsonPropertyName("phone")] public string Phone { get; set; }
        [JsonPropertyName("name")] public string Name { get; set; }
        [JsonPropertyName("address")] public string Address { get; set; }
        [JsonPropertyName("notes")] public string Notes { get; set; }
        [JsonPropertyName("phone2")] public string Phone2 { get; set; }
    }

    /// <summary>One line of the recent calls list.</summary>
    public class RecentCall
    {
        [JsonPropertyName("phone")] public string Phone { get; set; }
        [JsonPropertyName("name")] public string Name { get; set; }
        [JsonPropertyName("time")] public string Time { get; set; }
    }
}
