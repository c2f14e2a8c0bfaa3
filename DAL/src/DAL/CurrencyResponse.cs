/*
 * Shapes a currency-list response: a success flag, message and total count around a list of
 * CurrencyDto items. Each item carries an id, name, symbol and rate.
 */
using System;
using System.Collections.Generic;

namespace DAL
{
    public class CurrencyResponse
    {
        public CurrencyResponse() { }
        public bool success { get; set; }
        public string message { get; set; }
        public List<CurrencyDto> data { get; set; } // Array of currencies
        public int totalCount { get; set; }
    }

    public class CurrencyDto
    {
        public CurrencyDto() { }
        public int cur_id { get; set; }
        public string cur_name { get; set; }
        public string cur_symbole { get; set; }
        public decimal cur_price { get; set; } // التسعيرة
    }
}
