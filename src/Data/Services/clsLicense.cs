/*
 * Stores the licensed operations count and treats the first License row as the only one that
 * matters: Insert can add rows, but Load_First and Edit_By read and update just the first.
 */
using CafeSqlLite.Data.Model;
using Microsoft.EntityFrameworkCore;
using System.Linq;


namespace CafeSqlLite.Data.Services
{
    public class clsLicense
    {
        DBContext db;
        public clsLicense()
        {
            db = new DBContext();
        }
        public IQueryable<License> Load_All()
        {
            return db.Licenses;
        }
        public void Insert(int OperationsNo)
        {
            License license = new License()
            {
                OperationsNo = OperationsNo
            };
            db.Licenses.Add(license);

            db.SaveChanges();
        }

        public License Load_First()
        {
            return db.Licenses.FirstOrDefault();
        }


        public void Edit_By(int OperationsNo)
        {
            // With no license row, license is null and the assignment throws, so Insert must have
            // run once.
            var license = db.Licenses.FirstOrDefault();
            license.OperationsNo = OperationsNo;
            db.SaveChanges();
        }


    }
}
