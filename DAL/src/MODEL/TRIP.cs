using System;

namespace MODEL
{
    /// <summary>
    /// Holds one car trip entry: its number, date and type, the winner, client, car and driver accounts,
    /// the amounts of each, and whether it has been posted.
    /// </summary>
    public class TRIP
    {
        public TRIP()
        {
        }

        public int TRP_ID { get; set; }
        public int TRP_NUMBER { get; set; }
        public int TRP_TYPE { get; set; }
        public DateTime TRP_DATE { get; set; }
        public string TRP_NOTE { get; set; }
        public int CUR_ID { get; set; }
        public decimal CUR_PRICE { get; set; }
        public int ACC_ID_WINER { get; set; }
        public int ACC_ID_CLIENT { get; set; }
        public int ACC_ID_CAR { get; set; }
        public int ACC_ID_DRIVER { get; set; }
        public decimal TRP_AMOUNT { get; set; }
        public decimal TRP_AMOUNT_DRIVER { get; set; }
        public decimal TRP_AMOUNT_WINER { get; set; }
        public bool ispost { get; set; }
    }
}
