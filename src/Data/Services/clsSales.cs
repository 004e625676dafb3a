/*
 * Keeps its own DBContext and returns the Sales set as a deferred query run on enumeration.
 */
using CafeSqlLite.Data.Model;
using System.Linq;


namespace CafeSqlLite.Data.Services
{
    public class clsSales
    {
        DBContext db;

        public clsSales()
        {
            db = new DBContext();
        }
        public IQueryable<Sale> LoadAll()
        {
            return db.Sales;
        }
    }
}
