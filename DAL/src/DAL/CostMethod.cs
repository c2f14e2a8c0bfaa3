/*
 * Declares three cost method options, numbered implicitly from zero through two.
 */
namespace DAL
{
    public enum CostMethod
    {
        /// <summary>
        /// Being zero, FIFO is what an unassigned CostMethod field holds.
        /// </summary>
        FIFO,
        MovingAverage,
        LastPurchase
    }
}
