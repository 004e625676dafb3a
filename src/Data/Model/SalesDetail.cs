/*
 * One sale line: item id, quantity and total, linked to its sale by SalesId.
 */
namespace CafeSqlLite.Data.Model
{
    public class SalesDetail
    {
        public int SalesDetailId { get; set; }
        public int SalesId { get; set; }
        public int ItemId { get; set; }
        public int Qty { get; set; }
        public double Total { get; set; }
    }
}
