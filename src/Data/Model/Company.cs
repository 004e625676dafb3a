/*
 * Holds the company's slogan, logo image bytes and a service percentage.
 */
namespace CafeSqlLite.Data.Model
{
    public class Company
    {
        public int CompanyId { get; set; }
        public string Slogan { get; set; }
        public byte[] Logo { get; set; }
        public double ServicePerc { get; set; }
    }
}
