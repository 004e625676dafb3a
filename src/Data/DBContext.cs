/*
 * Maps the application's twelve model tables onto one SQLite file kept beside the running
 * executable. Every service class constructs its own instance, so each holds an independent change
 * tracker, and this override rebuilds the connection settings whenever a context is configured.
 */
using CafeSqlLite.Data.Model;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;
using System.IO;

namespace CafeSqlLite.Data
{
    public class DBContext : DbContext
    {
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // StartupPath is the executable's folder, not the working directory, so the same
            // database file is found however the program is launched.
            string exeFolder = Application.StartupPath;
            string dbPath = Path.Combine(exeFolder, "CafeSqlLiteDB.db");
            optionsBuilder.UseSqlite($"FileName={dbPath}");
        }

        public DbSet<UserType> UserTypes { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<TheTable> TheTables { get; set; }
        public DbSet<ItemCategory> ItemCategories { get; set; }
        public DbSet<Item> Items { get; set; }
        public DbSet<TheTableItem> TheTableItems { get; set; }
        public DbSet<Shift> Shifts { get; set; }
        public DbSet<Sale> Sales { get; set; }
        public DbSet<SalesDetail> SalesDetails { get; set; }
        public DbSet<License> Licenses { get; set; }
        public DbSet<Company> Companies { get; set; }
        public DbSet<ComputerPC> ComputerPCs { get; set; }

        

    }
}
