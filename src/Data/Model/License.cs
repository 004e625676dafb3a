/*
 * Holds a license row with an operations counter, OperationsNo.
 */
namespace CafeSqlLite.Data.Model
{
    public class License
    {
        public int LicenseId { get; set; }
        public int OperationsNo { get; set; }
    }
}
