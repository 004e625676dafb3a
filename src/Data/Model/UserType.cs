/*
 * Carries only an integer identifier, UserTypeId, and no other data.
 */
namespace CafeSqlLite.Data.Model
{
    public class UserType
    {
        public int UserTypeId { get; set; }
    }
}
