/*
 * Carries only an integer identifier, UserId, and no other data.
 */
namespace CafeSqlLite.Data.Model
{
    public class User
    {
        public int UserId { get; set; }
    }
}
