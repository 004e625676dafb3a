/*
 * Carries only an integer identifier, ShiftId, and no other data.
 */
namespace CafeSqlLite.Data.Model
{
    public class Shift
    {
        public int ShiftId { get; set; }
    }
}
