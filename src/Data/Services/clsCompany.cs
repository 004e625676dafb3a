/*
 * Reads and updates the company settings (slogan, logo, service percentage) through a context
 * owned by each instance. The code treats the first row as the active settings: Insert can add
 * rows, while LoadFirst and EditBy only touch whichever row the database returns first.
 */
using CafeSqlLite.Data.Model;
using Microsoft.EntityFrameworkCore;
using System.Linq;


namespace CafeSqlLite.Data.Services
{
    public class clsCompany
    {
        DBContext db;

        public clsCompany()
        {
            db = new DBContext();
        }
        public IQueryable<Company> Load_All()
        {
            return db.Companies;
        }
        public void Insert(string Slogan, double ServicePerc)
        {
            Company company = new Company()
            {
                Slogan = Slogan,
                ServicePerc = ServicePerc
            };
            db.Companies.Add(company);

            db.SaveChanges();
        }

        public Company LoadFirst()
        {
            return db.Companies.FirstOrDefault();
        }

        public void EditBy(string Slogan, byte[] Logo,double ServicePerc)
        {
            var company = db.Companies.FirstOrDefault();
            // With no company row, the edit is skipped without error, so a row must be inserted
            // first.
            if (company != null)
            {
                company.Slogan = Slogan;
                company.Logo = Logo;
                company.ServicePerc = ServicePerc;
                db.SaveChanges();
            }
        }
       
    }
}
