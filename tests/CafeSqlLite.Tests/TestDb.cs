using CafeSqlLite.Data;
using CafeSqlLite.Data.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CafeSqlLite.Tests
{
    // DBContext names one database file: each test starts from a fresh one.
    static class TestDb
    {
        public static void Fresh()
        {
            using (var db = new DBContext())
            {
                db.Database.EnsureDeleted();
                db.Database.EnsureCreated();
            }
        }

        // The program's login is not part of this code: the caller sets Session.user.
        public static User SignIn()
        {
            using (var db = new DBContext())
            {
                var user = new User();
                db.Users.Add(user);
                db.SaveChanges();
                Session.user = user;
                return user;
            }
        }
    }
}
