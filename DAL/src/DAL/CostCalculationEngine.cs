/*
 * Computes profit per sale bill. It builds SQL for purchase lines and sale-bill headers with
 * amounts converted to the requested currency, and loads both ordered by date. It then costs every
 * sold line with one of three methods chosen by parm.price_type: moving average, last purchase, or
 * first-in-first-out. Each method adds its cost to one BillProfitResult per bil_id, held in a
 * dictionary shared by all three. ConvertToDataTable reads PartnerProfits and RemainingProfit, so
 * CalculatePartnerProfits must run on the same results and partner list first, or those columns
 * stay at 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// محرك حساب التكلفة
    /// </summary>
    public partial class CostCalculationEngine
    {
        /// <summary>
        /// Builds and runs the two queries, creates one result per distinct sale bill with its
        /// converted totals and zero cost, then lets the chosen costing method add the cost. A
        /// price_type other than 0, 1 or 2 leaves every TotalCost at 0, so NetProfit equals
        /// bil_net.
        /// </summary>
        public static List<BillProfitResult> CalculateBillsProfit(MODEL.Parm parm)
        {
            // --- 1. أجزاء القيم المحولة بالعملة ---
            string totalConv = "";
            string discountConv = "";
            string extraConv = "";
            string netConv = "";

            // تحويل العملة
            decimal curPrice = parm.cur_price;
            // Active currencies invert the rate, so a rate of 4 becomes a multiplier of 0.25.
            // The flag is read from the table: the currency list the program keeps (dt_cur) leaves it out.
            if (Convert.ToBoolean(DAL_GENERAL.select("select cur_active from dt_currency where cur_id=@parm1", parm.cur_id).Rows[0][0]))
                curPrice = 1 / curPrice;

            // curconv is the unit-cost expression for purchase lines; the four strings above hold
            // the same kind of expression for the bill totals.
            string curconv = "";

            // For cur_id 1 the stored amounts are read as they are, with NULL taken as 0, whatever
            // currency each row was saved in.
            if (parm.cur_id == 1)
            {
                curconv = @"IFNULL(pi.mat_cost, 0) AS unit_cost";
                totalConv = @"IFNULL(iss.bil_total, 0) AS bil_total";
                discountConv = @"IFNULL(iss.bil_discount, 0) AS bil_discount";
                extraConv = @"IFNULL(iss.bil_exs, 0) AS bil_exs";
                netConv = @"(IFNULL(iss.bil_total, 0) - IFNULL(iss.bil_discount, 0) + IFNULL(iss.bil_exs, 0)) AS bil_net";
            }
            else
            {
                // For other currencies, a row already in the target currency keeps its amount and
                // any other row is multiplied by curPrice, written into the SQL as text. Example:
                // a rate of 4 with cur_active set gives curPrice 0.25, so a purchase cost of 100
                // in another currency becomes 25.
                curconv = @"IF(p.cur_id = " + parm.cur_id.ToString() + @", IFNULL(pi.mat_cost, 0), IFNULL(pi.mat_cost, 0) * " + curPrice.ToString() + @") AS unit_cost";
                totalConv = @"IF(iss.cur_id = " + parm.cur_id.ToString() + @", IFNULL(iss.bil_total, 0), IFNULL(iss.bil_total, 0) * " + curPrice.ToString() + @") AS bil_total";
                discountConv = @"IF(iss.cur_id = " + parm.cur_id.ToString() + @", IFNULL(iss.bil_discount, 0), IFNULL(iss.bil_discount, 0) * " + curPrice.ToString() + @") AS bil_discount";
                extraConv = @"IF(iss.cur_id = " + parm.cur_id.ToString() + @", IFNULL(iss.bil_exs, 0), IFNULL(iss.bil_exs, 0) * " + curPrice.ToString() + @") AS bil_exs";
                // Net is total minus discount plus extra, converted as a whole; total 1000,
                // discount 50 and extra 20 give 970.
                netConv = @"IF(iss.cur_id = " + parm.cur_id.ToString() + @", (IFNULL(iss.bil_total, 0) - IFNULL(iss.bil_discount, 0) + IFNULL(iss.bil_exs, 0)), (IFNULL(iss.bil_total, 0) - IFNULL(iss.bil_discount, 0) + IFNULL(iss.bil_exs, 0)) * " + curPrice.ToString() + @") AS bil_net";
            }

            // --- تصفية الأصناف ---
            string _mat_name = "";
            // A mat_ids of "0" means every material; any other value limits purchases to the
            // listed ids after SafeIdList keeps only digits, commas, minus signs and spaces.
            if (parm.mat_ids.Equals("0") == false) _mat_name = " and mat.mat_id in (" + SafeIdList(parm.mat_ids) + ")";

            // --- استعلام المشتريات ---
            string purchaseQry = @"
                SELECT 
                    p.bil_id,
                    p.bil_date,
                    pi.mat_id,
                    IFNULL(pi.det_quantity, 0) AS det_quantity,
                    " + curconv + @"
                FROM bill_prchs_header p
                INNER JOIN bill_prchs pi ON p.bil_id = pi.bil_id
                INNER JOIN mat ON pi.mat_id = mat.mat_id
                WHERE 1=1 " + _mat_name + @"
                ORDER BY p.bil_date ASC, p.bil_id ASC";

            // --- استعلام المبيعات ---
            string salesQry = @"
                SELECT 
                    iss.bil_id,
                    iss.bil_number,
                    iss.bil_date,
                    acc.acc_name,
                    " + netConv + @",
                    " + totalConv + @",
                    " + discountConv + @",
                    " + extraConv + @"
                FROM bill_sales_header iss
                INNER JOIN bill_sales det ON iss.bil_id = det.bil_id
                LEFT JOIN accounts acc ON iss.acc_id = acc.acc_id
                WHERE ";

            // --- بناء الفلاتر الخاصة بالفاتورة (Header Filters) ---
            string _billFilter = @" 1=1 ";
            // bill_kind here and cur_ids below are always applied, so each must hold at least one
            // id for the IN list to have content.
            _billFilter += " and iss.bil_kind in (" + SafeIdList(parm.bill_kind) + ") ";

            // A zero id means that field is not filtered.
            if (parm.sal_id != 0) _billFilter += " and iss.sal_id = " + parm.sal_id;
            if (parm.cnt_id != 0) _billFilter += " and iss.cnt_id = " + parm.cnt_id;
            if (parm.pth_id != 0) _billFilter += " and iss.pth_id = " + parm.pth_id + " "; // مسار الفاتورة
            // The material filter acts on the joined bill_sales lines, so a bill qualifies when
            // any of its lines has a listed material.
            if (parm.mat_ids.Equals("0") == false) _billFilter += " and det.mat_id in (" + SafeIdList(parm.mat_ids) + ") ";
            if (parm.IDS.Equals("0") == false) _billFilter += " and iss.ID in (" + SafeIdList(parm.IDS) + ") ";
            _billFilter += " and iss.cur_id in (" + SafeIdList(parm.cur_ids) + ")";
            if (parm.ACC_ID != 0) _billFilter += " and iss.acc_id = " + parm.ACC_ID;
            if (parm.usr_ids.Length > 0) _billFilter += " and iss.usr_id in (" + SafeIdList(parm.usr_ids) + ") ";
            if (parm.bil_reminder != 0) _billFilter += " and iss.bil_reminder = " + parm.bil_reminder;
            // Any bil_reminder_date_from value only requires the bill to carry a reminder date.
            if (parm.bil_reminder_date_from.HasValue) _billFilter += " and iss.bil_reminder_date IS NOT NULL ";
            //النوع 
            if (parm.type != 0) _billFilter += " and iss.bil_status = " + parm.type;

            // The cast compares only the date part, and BETWEEN includes both ends, so every bill
            // on end_date counts.
            salesQry += _billFilter + " and cast(iss.bil_date as date) between @parm1 and @parm2 " + @"
                ORDER BY iss.bil_date ASC, iss.bil_id ASC";

            // --- تنفيذ الاستعلامات ---
            DataTable purchasesTbl = DAL_GENERAL.select(purchaseQry, parm.end_date);
            // start_date and end_date fill @parm1 and @parm2 of the sales query.
            DataTable billsTbl = DAL_GENERAL.select(salesQry, parm.start_date, parm.end_date);

            // جلب بيانات كل المشتريات
            List<PurchaseItem> purchases = purchasesTbl
                .AsEnumerable()
                .Select(dr => new PurchaseItem
                {
                    BillId = Convert.ToInt32(dr["bil_id"]),
                    BillDate = Convert.ToDateTime(dr["bil_date"]),
                    MatId = Convert.ToInt32(dr["mat_id"]),
                    Qty = Convert.ToDecimal(dr["det_quantity"]),
                    UnitCost = Convert.ToDecimal(dr["unit_cost"])
                })
                .ToList();

            // قاموس لحفظ نتائج الفواتير
            var billsDict = new Dictionary<int, BillProfitResult>();

            // ملخص الفواتير
            foreach (DataRow row in billsTbl.Rows)
            {
                // The join with bill_sales returns one header row per detail line, so a bill with
                // three lines appears three times.
                int bilId = Convert.ToInt32(row["bil_id"]);
                // Only the first of a bill's repeated rows creates its result; the later ones
                // carry the same header values.
                if (!billsDict.ContainsKey(bilId))
                {
                    billsDict[bilId] = new BillProfitResult
                    {
                        bil_id = bilId,
                        bil_number = Convert.ToInt32(row["bil_number"]),
                        bil_date = Convert.ToDateTime(row["bil_date"]),
                        acc_name = row["acc_name"]?.ToString() ?? "",
                        bil_net = Convert.ToDecimal(row["bil_net"]),
                        bil_total = Convert.ToDecimal(row["bil_total"]),
                        bil_discount = Convert.ToDecimal(row["bil_discount"]),
                        bil_extra = Convert.ToDecimal(row["bil_exs"]),
                        TotalCost = 0
                    };
                }
            }

            // حساب التكلفة بناءً على طريقة التسعير
            switch (parm.price_type)
            {
                // Every method receives the same date-sorted purchases and adds to TotalCost in
                // billsDict.
                case 0: // Moving Average
                    ExecuteMovingAverage(purchases, billsTbl, billsDict);
                    break;
                case 1: // Last Purchase
                    ExecuteLastPurchase(purchases, billsTbl, billsDict);
                    break;
                case 2: // FIFO
                    ExecuteFIFO(purchases, billsTbl, billsDict);
                    break;
            }

            // تصدير النتائج مرتبة حسب التاريخ ثم رقم الفاتورة الداخلي
            List<BillProfitResult> results = billsDict.Values
               .OrderBy(x => x.bil_date)
               .ThenBy(x => x.bil_id)
               .ToList();

            return results;
        }

        /// <summary>
        /// Each sale bill's lines (bill_sales: material and quantity), read once for the costing
        /// methods below.
        /// </summary>
        static List<PurchaseItem> SaleLines(Dictionary<int, BillProfitResult> billsDict)
        {
            // Lines are PurchaseItem objects with UnitCost left at 0; only BillId, BillDate, MatId
            // and Qty are used.
            List<PurchaseItem> lines = new List<PurchaseItem>();
            // With no bills there is nothing to cost, and the IN list below would be empty, so the
            // query is skipped.
            if (billsDict.Count == 0) return lines;
            DataTable dt = DAL_GENERAL.select("SELECT bil_id, mat_id, IFNULL(det_quantity, 0) AS det_quantity FROM bill_sales WHERE bil_id IN (" + string.Join(",", billsDict.Keys) + ")");
            foreach (DataRow dr in dt.Rows)
            {
                int bilId = Convert.ToInt32(dr["bil_id"]);
                // BillDate comes from the bill's result, so all lines of a bill share its date.
                // Qty is the absolute value, so a line stored as -3 costs the same as 3.
                lines.Add(new PurchaseItem
                {
                    BillId = bilId,
                    BillDate = billsDict[bilId].bil_date,
                    MatId = Convert.ToInt32(dr["mat_id"]),
                    Qty = Math.Abs(Convert.ToDecimal(dr["det_quantity"]))
                });
            }
            // Sales are costed in date order, so earlier sales take the earlier stock.
            return lines.OrderBy(x => x.BillDate).ThenBy(x => x.BillId).ToList();
        }

        /// <summary>Cost of each sold unit = the average cost of the material's purchases up to the sale date.</summary>
        static void ExecuteMovingAverage(List<PurchaseItem> purchases, DataTable billsTbl, Dictionary<int, BillProfitResult> billsDict)
        {
            // Each line rescans the whole purchase list and averages every purchase of its
            // material dated on or before the sale, same day included. Earlier sales do not reduce
            // that pool. Example: 10 bought at 2 and 30 at 4 give 140 / 40 = 3.5, so selling 4
            // adds 14. With no purchases the average is 0.
            foreach (PurchaseItem line in SaleLines(billsDict))
            {
                var bought = purchases.Where(x => x.MatId == line.MatId && x.BillDate <= line.BillDate).ToList();
                decimal qty = bought.Sum(x => x.Qty);
                decimal avg = qty == 0 ? 0 : bought.Sum(x => x.Qty * x.UnitCost) / qty;
                billsDict[line.BillId].TotalCost += line.Qty * avg;
            }
        }

        /// <summary>Cost of each sold unit = the material's last purchase cost up to the sale date.</summary>
        static void ExecuteLastPurchase(List<PurchaseItem> purchases, DataTable billsTbl, Dictionary<int, BillProfitResult> billsDict)
        {
            foreach (PurchaseItem line in SaleLines(billsDict))
            {
                // Purchases are sorted by date then bill id, so LastOrDefault picks the latest by
                // that order; with none, the line costs 0.
                PurchaseItem last = purchases.Where(x => x.MatId == line.MatId && x.BillDate <= line.BillDate).LastOrDefault();
                billsDict[line.BillId].TotalCost += line.Qty * (last == null ? 0 : last.UnitCost);
            }
        }

        /// <summary>
        /// First in, first out: each material's purchases become lots in date order, and each sale,
        /// in date order, takes its quantity from the oldest lots bought by its date. A quantity no
        /// lot covers is costed at the last lot's cost.
        /// </summary>
        static void ExecuteFIFO(List<PurchaseItem> purchases, DataTable billsTbl, Dictionary<int, BillProfitResult> billsDict)
        {
            // lots holds each material's unconsumed purchases in date order. lastCost holds the
            // cost of the latest purchase added for it. next is the index of the first purchase
            // not yet added. All three persist across sale lines.
            var lots = new Dictionary<int, Queue<StockLot>>();
            var lastCost = new Dictionary<int, decimal>();
            int next = 0;
            // Sale lines come in date order, so each purchase is added once, before the first sale
            // dated on or after it.
            foreach (PurchaseItem line in SaleLines(billsDict))
            {
                // Purchases are already sorted by date; the ones up to this sale join the lots.
                while (next < purchases.Count && purchases[next].BillDate <= line.BillDate)
                {
                    PurchaseItem p = purchases[next++];
                    if (!lots.ContainsKey(p.MatId)) lots[p.MatId] = new Queue<StockLot>();
                    // StockLot is a class, so the lot returned by Peek below is changed in place
                    // inside the queue.
                    lots[p.MatId].Enqueue(new StockLot { RemainingQty = p.Qty, UnitCost = p.UnitCost });
                    lastCost[p.MatId] = p.UnitCost;
                }
                decimal need = line.Qty, cost = 0;
                // A material with no purchases so far gets an empty queue, and its whole quantity
                // falls to the shortfall step.
                Queue<StockLot> queue = lots.ContainsKey(line.MatId) ? lots[line.MatId] : new Queue<StockLot>();
                while (need > 0 && queue.Count > 0)
                {
                    StockLot lot = queue.Peek();
                    // Example: lots of 5 at 10 and 8 at 12, and a sale of 7. The first lot gives 5
                    // for 50 and is dequeued; the second gives 2 for 24 and keeps 6; the cost is
                    // 74.
                    decimal take = Math.Min(need, lot.RemainingQty);
                    cost += take * lot.UnitCost;
                    need -= take;
                    lot.RemainingQty -= take;
                    if (lot.RemainingQty <= 0) queue.Dequeue();
                }
                // The shortfall is costed at the latest purchase cost even when that lot is used
                // up, or at 0 for a material never bought. Example: 3 left at 12 and a sale of 5
                // give 36 + 2 × 12 = 60.
                if (need > 0) cost += need * (lastCost.ContainsKey(line.MatId) ? lastCost[line.MatId] : 0);
                billsDict[line.BillId].TotalCost += cost;
            }
        }

        /// <summary>
        /// Shares each bill's profit among the partners by their percentages (bills up to end_date),
        /// and keeps in RemainingProfit the running total of what is left after the shares.
        /// </summary>
        public static void CalculatePartnerProfits(List<BillProfitResult> bills, List<PartnerInfo> partners, DateTime end_date)
        {
            // remaining runs across all bills in date then id order, so each bill's
            // RemainingProfit includes every earlier bill's leftover; the caller's list order does
            // not change the values.
            decimal remaining = 0;
            foreach (BillProfitResult bill in bills.OrderBy(x => x.bil_date).ThenBy(x => x.bil_id))
            {
                decimal shared = 0;
                // Clearing first lets the method run again on the same results without adding
                // shares twice.
                bill.PartnerProfits.Clear();
                // A bill after end_date gets no shares, so its whole NetProfit goes to the
                // remainder.
                if (bill.bil_date.Date <= end_date.Date)
                    foreach (PartnerInfo partner in partners)
                    {
                        // Each share is rounded to 2 places, so rounding differences stay in the
                        // remainder. Example: NetProfit 200 with partners at 30 and 20 percent
                        // gives 60 and 40, and 100 is left.
                        decimal share = Math.Round(bill.NetProfit * partner.TargetPercent / 100, 2);
                        // Shares are keyed by AccName, so two partners with the same name are
                        // summed under one entry.
                        bill.PartnerProfits[partner.AccName] = (bill.PartnerProfits.ContainsKey(partner.AccName) ? bill.PartnerProfits[partner.AccName] : 0) + share;
                        shared += share;
                    }
                remaining += bill.NetProfit - shared;
                bill.RemainingProfit = remaining;
            }
        }

        // يسمح فقط بالأرقام والفواصل في قوائم المعرفات قبل إدراجها في الاستعلام
        static string SafeIdList(string ids)
        {
            // A null list yields an empty string.
            if (ids == null) return "";
            // Every other character is dropped, so "1, 2;3" becomes "1, 23".
            return new string(ids.Where(ch => (ch >= '0' && ch <= '9') || ch == ',' || ch == '-' || ch == ' ').ToArray());
        }

        public static List<PartnerInfo> GetPartnersList()
        {
            // The percent comes from cnt_note with NULL as 0; a note that is not a number makes
            // Convert.ToDecimal throw.
            string sql = "SELECT cnt_id, cnt_name, IFNULL(cnt_note, 0) AS cnt_percent FROM cost_center";

            DataTable dt = DAL_GENERAL.select(sql);
            List<PartnerInfo> partners = new List<PartnerInfo>();
            HashSet<int> uniqueIds = new HashSet<int>();

            foreach (DataRow row in dt.Rows)
            {
                int id = Convert.ToInt32(row["cnt_id"]);
                // A repeated cnt_id keeps the first row only, so partner column names stay unique.
                if (!uniqueIds.Contains(id))
                {
                    uniqueIds.Add(id);
                    partners.Add(new PartnerInfo
                    {
                        AccId = id,
                        AccName = (row["cnt_name"]?.ToString().Trim()) ?? "شريك " + id,
                        TargetPercent = Convert.ToDecimal(row["cnt_percent"])
                    });
                }
            }
            return partners;
        }



        /// <summary>
        /// Builds one row per result, in the given order, with fixed money columns, one decimal
        /// column per partner and a final running-remainder column.
        /// </summary>
        public static DataTable ConvertToDataTable(List<BillProfitResult> results, List<PartnerInfo> partners)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("bil_id", typeof(int));
            dt.Columns.Add("bil_number", typeof(int));
            dt.Columns.Add("bil_date", typeof(DateTime));
            dt.Columns.Add("acc_name", typeof(string));

            // --- الأرقام المالية العامة ---
            dt.Columns.Add("bil_net", typeof(decimal));        // الصافي
            dt.Columns.Add("TotalCost", typeof(decimal));       // تكلفة البضاعة المباعة الكلية
            dt.Columns.Add("bil_discount", typeof(decimal));   // إجمالي الخصومات
            dt.Columns.Add("bil_total", typeof(decimal));      // صافي الفاتورة
            dt.Columns.Add("bil_extra", typeof(decimal));   // الإضافات
            dt.Columns.Add("NetProfit", typeof(decimal));     // صافي الربح الكلي
            dt.Columns.Add("ProfitMargin", typeof(decimal));     // نسبة الربح %

            // --- أعمدة الشركاء ديناميك ---
            List<string> partnerColNames = new List<string>();
            foreach (var p in partners)
            {
                var col = new DataColumn();
                // The column is named by id so that partners sharing a name still get separate
                // columns; a duplicate id would make Columns.Add throw.
                col.ColumnName = p.AccId.ToString(); // الاسم الداخلي id
                col.DataType = typeof(decimal);      // النوع: رقم عشري
                col.Caption = p.AccName;             // الاسم المعروض في الشاشة
                dt.Columns.Add(col);
                partnerColNames.Add(col.ColumnName);
            }

            // --- الرصيد المتراكم ---
            dt.Columns.Add("الباقي", typeof(decimal));

            // --- ملء البيانات ---
            foreach (var item in results)
            {
                DataRow row = dt.NewRow();
                row["bil_id"] = item.bil_id;
                row["bil_number"] = item.bil_number;
                row["bil_date"] = item.bil_date;
                row["acc_name"] = item.acc_name;
                row["bil_net"] = item.bil_net;
                row["TotalCost"] = item.TotalCost;
                row["NetProfit"] = item.NetProfit;
                row["ProfitMargin"] = item.ProfitMargin;
                row["bil_discount"] = item.bil_discount;
                row["bil_extra"] = item.bil_extra;
                row["bil_total"] = item.bil_total;

                // partnerColNames was built from the same list in the same order, so index i pairs
                // each partner with its column.
                for (int i = 0; i < partners.Count; i++)
                {
                    string q = partners[i].AccName;
                    string colName = partnerColNames[i];
                    // A partner with no share, such as on a bill after end_date or before
                    // CalculatePartnerProfits ran, shows 0.
                    row[colName] = item.PartnerProfits.ContainsKey(q) ? item.PartnerProfits[q] : 0m;
                }

                // الباقي is filled from RemainingProfit.
                row["الباقي"] = item.RemainingProfit;

                dt.Rows.Add(row);
            }

            return dt;
        }

    }


    /// <summary>
    /// One sale bill's figures in the report currency, with the cost added by the costing methods
    /// and the partner split added later.
    /// </summary>
    public class BillProfitResult
    {
        public int bil_id { get; set; }
        public int bil_number { get; set; }
        public DateTime bil_date { get; set; }
        public string acc_name { get; set; }
        public decimal bil_net { get; set; }
        public decimal bil_discount { get; set; }
        public decimal bil_extra { get; set; }
        public decimal bil_total { get; set; }

        // خصائص محسوبة
        public decimal TotalCost { get; set; }
        /// <summary>
        /// Example: bil_net 970 and TotalCost 700 give NetProfit 270, and ProfitMargin below gives
        /// 270 / 970 × 100 ≈ 27.84; a zero net gives a margin of 0.
        /// </summary>
        public decimal NetProfit { get => bil_net - TotalCost; }


        /// <summary>
        ///  حساب هامش الربح النهائي (النسبة المئوية)
        /// </summary>
        public decimal ProfitMargin { get => bil_net == 0 ? 0 : Math.Round((NetProfit / bil_net) * 100, 2); }


        /// <summary>
        /// خاصية لتخزين الربح المتراكم
        /// </summary>
        public decimal RemainingProfit { get; set; }


        /// <summary>
        /// Initialized empty so lookups work before any shares are set; keys are partner names.
        /// </summary>
        public Dictionary<string, decimal> PartnerProfits { get; set; } = new Dictionary<string, decimal>();
    }



    // كلاس بيانات الشريك للتمرير
    public class PartnerInfo
    {
        /// <summary>
        /// AccId is the cost_center id and names the partner's grid column; AccName keys
        /// PartnerProfits.
        /// </summary>
        public int AccId { get; set; }
        public string AccName { get; set; }
        /// <summary>
        /// A percent, divided by 100 when shared, so 25 means a quarter of each bill's profit.
        /// </summary>
        public decimal TargetPercent { get; set; }
    }


    /// <summary>
    /// What is left of one purchase in the FIFO queue; RemainingQty falls as sales take from it.
    /// </summary>
    internal sealed class StockLot
    {
        public decimal RemainingQty { get; set; }
        public decimal UnitCost { get; set; }
    }
    /// <summary>
    /// Used for purchase lines and for sale lines alike; sale lines leave UnitCost at 0.
    /// </summary>
    public class PurchaseItem
    {
        public int BillId { get; set; }
        public DateTime BillDate { get; set; }
        public int MatId { get; set; }
        public decimal Qty { get; set; }
        public decimal UnitCost { get; set; }
    }

}
