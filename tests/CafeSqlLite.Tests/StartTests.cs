/*
 * Launches the built program under mono with its database file deleted. It then checks that the
 * file appears, that the process keeps running behind its window, and that the database holds a
 * table for every entity type of the EF Core model. The process is killed in the finally block
 * whether or not the asserts pass.
 */
using CafeSqlLite.Data;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace CafeSqlLite.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_CreatesTheDatabaseAndStaysUp()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string dbPath = Path.Combine(dir, "CafeSqlLiteDB.db");
            File.Delete(dbPath);

            var program = Process.Start(new ProcessStartInfo("mono", Path.Combine(dir, "CafeSqlLite.exe")) { UseShellExecute = false });
            try
            {
                // Polls up to 60 times every 500 ms, about 30 seconds, for the file, then waits 3
                // more seconds for startup to finish.
                for (int i = 0; i < 60 && !File.Exists(dbPath); i++) Thread.Sleep(500);
                Thread.Sleep(3000);
                Assert.False(program.HasExited);

                var tables = new List<string>();
                using (var connection = new SqliteConnection($"Data Source={dbPath}"))
                {
                    connection.Open();
                    var command = connection.CreateCommand();
                    command.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table'";
                    using (var reader = command.ExecuteReader())
                        while (reader.Read()) tables.Add(reader.GetString(0));
                }
                using (var db = new DBContext())
                    foreach (var entity in db.Model.GetEntityTypes())
                        Assert.Contains(entity.GetTableName(), tables);
            }
            finally
            {
                if (!program.HasExited) program.Kill();
            }
        }
    }
}
