/*
 * Makes sure the database and its tables exist, then runs the sales items report window.
 */
using CafeSqlLite.Data;
using CafeSqlLite.Forms;
using System;
using System.Windows.Forms;

namespace CafeSqlLite
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            new DBContext().Database.EnsureCreated();
            Application.Run(new frmSalesItemsReport());
        }
    }
}
