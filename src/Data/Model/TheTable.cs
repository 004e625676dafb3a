/*
 * Carries only an integer identifier, TheTableId, and no other data.
 */
namespace CafeSqlLite.Data.Model
{
    public class TheTable
    {
        public int TheTableId { get; set; }
    }
}
