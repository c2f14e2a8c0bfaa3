/*
 * Shapes a product-list response: the envelope of success, message and totalCount wraps a list of
 * ProductDto items. Each item is one material's listing, with price, balance, category names,
 * image paths, rating and status.
 */
using System.Collections.Generic;

namespace DAL
{
    public class ProductResponse
    {
        public ProductResponse() { }
        public bool success { get; set; }
        public string message { get; set; }
        public List<ProductDto> data { get; set; } // قائمة المنتجات
        public int totalCount { get; set; }
    }
    public class ProductDto
    {
        public ProductDto() { }
        public int mat_id { get; set; }
        public string mat_name { get; set; }
        public string mat_code { get; set; }
        public decimal mat_price { get; set; }
        public string mat_bouns { get; set; } // حسب القاعدة نصي
        public decimal mat_balance { get; set; }
        public string parent_name { get; set; }
        public string parent_name2 { get; set; }
        public string image_url { get; set; } // المسار النسبي للصورة
        public string fullImageUrl { get; set; } // رابط الصورة الكامل (للسهولة)
        public string cur_name { get; set; }
        public string mat_unit { get; set; }
        /// <summary>
        /// mat_min is an int while mat_balance is decimal, so a minimum holds whole quantities
        /// only.
        /// </summary>
        public int mat_min { get; set; }
        public string mat_note { get; set; }
        public int mat_status { get; set; }
        public int mat_seen { get; set; }
        public decimal mat_rate { get; set; }
        public int mat_rate_count { get; set; }
        public decimal mat_old_price { get; set; } // مهم جداً لإظهار الخصومات
        public string mat_size { get; set; }
        /// <summary>
        /// company_id and parentId are nullable, so a product may carry no company or parent.
        /// </summary>
        public int? company_id { get; set; }
        public string company_name { get; set; }
        public int? parentId { get; set; }
        public int mat_kind { get; set; }
        public bool is_deleted { get; set; }
    }
}
