/*
 * Shapes for order data. OrderResponse lists OrderDto summaries, and OrderDetailsResponse wraps
 * OrderData, which pairs one OrderInfo header with its OrderItem lines. Property names keep their
 * snake_case form as they stand, which a name-matching serializer binds to directly.
 */
using System;
using System.Collections.Generic;

namespace DAL
{
    public class OrderInfo
    {
        public OrderInfo() { }
        public int bil_id { get; set; }
        /// <summary>
        /// bil_number is a string here but an int in OrderDto, so moving a value between the two
        /// types needs a conversion.
        /// </summary>
        public string bil_number { get; set; }
        public DateTime bil_date { get; set; }

        public decimal bil_total { get; set; }
        public string acc_name { get; set; }
        public string cur_name { get; set; }
        public string reg_name { get; set; }
        public string address_details { get; set; }
        public int bil_payment_type { get; set; }
        public string bil_status { get; set; }
        public string sal_name { get; set; }
        /// <summary>
        /// shipping_cost is an int here and in OrderDto, so it holds whole amounts only, while the
        /// other money fields are decimal.
        /// </summary>
        public int shipping_cost { get; set; }
        public decimal bil_amount { get; set; }
        public decimal bil_discount { get; set; }
    }
    public class OrderData
    {
        public OrderData() { }
        public OrderInfo orderInfo { get; set; }
        /// <summary>
        /// items stays null until assigned, as no constructor fills it.
        /// </summary>
        public List<OrderItem> items { get; set; }
    }
    public class OrderDetailsResponse
    {
        public OrderDetailsResponse() { }
        public bool success { get; set; }
        public OrderData data { get; set; }
    }
    public class OrderItem
    {
        public OrderItem() { }
        public int mat_id { get; set; }
        public string mat_name { get; set; }
        public string image_url { get; set; } // الرابط النسبي
        public decimal det_quantity { get; set; }
        /// <summary>
        /// det_single_price is the unit price and det_price a line amount, both decimal like
        /// det_quantity.
        /// </summary>
        public decimal det_single_price { get; set; }
        public decimal det_price { get; set; }
    }
    public class OrderResponse
    {

        public OrderResponse() { }
        public bool success { get; set; }
        public string message { get; set; }
        public List<OrderDto> data { get; set; }
    }

    public class OrderDto
    {
        public OrderDto() { }
        public int bil_id { get; set; }
        public int bil_number { get; set; }
        public DateTime bil_date { get; set; }
        public decimal bil_total { get; set; }
        public decimal bil_discount { get; set; }
        public int bil_payment_type { get; set; }
        public decimal bil_payment { get; set; }
        public string bil_note { get; set; }
        public string acc_name { get; set; }
        public string cur_name { get; set; }
        public string bil_status { get; set; }
        /// <summary>
        /// Latitude and longitude are nullable, so an order without coordinates holds null rather
        /// than 0.
        /// </summary>
        public double? address_latitude { get; set; }
        public double? address_longitude { get; set; }
        public string reg_name { get; set; }
        public string address_details { get; set; }
        public string adrees_building_code { get; set; }
        public string adrees_flat_code { get; set; }
        public string str_name { get; set; }
        public string sal_name { get; set; }
        public int shipping_cost { get; set; }
        public decimal bil_amount { get; set; }
    }
}
