/*
 * Carries only an integer identifier, TheTableItemId, and no other data.
 */
namespace CafeSqlLite.Data.Model
{
    public class TheTableItem
    {
        public int TheTableItemId { get; set; }
    }
}
