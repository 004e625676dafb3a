/*
 * Keeps its own DBContext and loads every SalesDetail row into a list immediately, rather than
 * returning a deferred query.
 */
using CafeSqlLite.Data.Model;
using System.Collections.Generic;
using System.Linq;


namespace CafeSqlLite.Data.Services
{
    public class clsSalesDetails
    {
        DBContext db;

        public clsSalesDetails()
        {
            db = new DBContext();
        }
        public List<SalesDetail> LoadAll()
        {
            return db.SalesDetails.ToList();
        }
    }
}
