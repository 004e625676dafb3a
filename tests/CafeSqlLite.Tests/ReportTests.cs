/*
 * Drives the sales items report form against a freshly seeded database. The constructor wipes the
 * database, signs in, adds two categories, two items and four dated sales with detail lines, then
 * shows the form. The helpers find controls by name, set the two date pickers and click search.
 * One test checks rows, totals and colours, and the other counts the pages sent to an in-memory
 * preview.
 */
using CafeSqlLite.Data;
using CafeSqlLite.Data.Model;
using CafeSqlLite.Data.Services;
using CafeSqlLite.Forms;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CafeSqlLite.Tests
{
    public class ReportTests : IDisposable
    {
        readonly frmSalesItemsReport form = new frmSalesItemsReport();

        public ReportTests()
        {
            TestDb.Fresh();
            TestDb.SignIn();
            new clsItemCategory().Create_By("مشروبات");
            new clsItemCategory().Create_By("حلويات");
            new clsItem().Create_By(1, "شاي", 5);
            new clsItem().Create_By(2, "كيك", 25);
            // The values below assume fresh ids from 1: categories and items 1 and 2 in creation
            // order, and sales 1 to 4 in array order.
            using (var db = new DBContext())
            {
                // Two sales inside 10-12 March, one of them late on the last day, and one on each side.
                var times = new[] { new DateTime(2026, 3, 9, 23, 59, 0), new DateTime(2026, 3, 10), new DateTime(2026, 3, 12, 23, 30, 0), new DateTime(2026, 3, 13) };
                foreach (var time in times) db.Sales.Add(new Sale { CreateOn = time });
                db.SaveChanges();
                db.SalesDetails.AddRange(
                    new SalesDetail { SalesId = 1, ItemId = 1, Qty = 100, Total = 500 },
                    new SalesDetail { SalesId = 2, ItemId = 1, Qty = 2, Total = 10 },
                    new SalesDetail { SalesId = 2, ItemId = 2, Qty = 1, Total = 25 },
                    new SalesDetail { SalesId = 3, ItemId = 1, Qty = 3, Total = 15 },
                    new SalesDetail { SalesId = 4, ItemId = 2, Qty = 100, Total = 2500 });
                db.SaveChanges();
            }
            // Shown after seeding, so anything the form reads on load already sees these rows.
            form.Show();
        }

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Finds nested controls by Name; Single throws unless exactly one matches.
        /// </summary>
        T Control<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        DataGridView Search(DateTime from, DateTime to)
        {
            Control<DateTimePicker>("dtpFromDate").Value = from;
            Control<DateTimePicker>("dtpToDate").Value = to;
            Control<Button>("btnSearch").PerformClick();
            return Control<DataGridView>("dgvDetails");
        }

        [Fact]
        public void Search_GivesARowPerItemSoldInTheRangeAndAYellowTotal()
        {
            // Only the dates count: sales 2 and 3 are in, and sales 1 and 4 are out. Item 1 gives
            // 2+3=5 units and 10+15=25, item 2 gives 1 unit and 25, and the total row gives 50.
            var grid = Search(new DateTime(2026, 3, 10, 15, 0, 0), new DateTime(2026, 3, 12, 8, 0, 0));

            var rows = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
            Assert.Equal(new[] { "مشروبات|شاي|5|25", "حلويات|كيك|1|25", "|الاجمالي||50" }, rows);
            Assert.Equal(Color.LightCyan, grid.Rows[1].DefaultCellStyle.BackColor);
            Assert.Equal(Color.Yellow, grid.Rows[2].DefaultCellStyle.BackColor);

            Assert.Empty(Search(new DateTime(2026, 4, 1), new DateTime(2026, 4, 30)).Rows);
        }

        [Fact]
        public void Print_PrintsOnePageOnlyWhenTheGridHasRows()
        {
            // Reaches the private PrintDocument by reflection to swap in a preview controller that
            // keeps pages in memory.
            var document = (PrintDocument)typeof(frmSalesItemsReport).GetField("printDocument", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            using (var logo = new Bitmap(8, 8))
            using (var stream = new System.IO.MemoryStream())
            {
                logo.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                // A company row with a valid 8x8 PNG logo exists before either print.
                new clsCompany().Insert("أهلاً", 10);
                new clsCompany().EditBy("أهلاً", stream.ToArray(), 10);
            }
            var preview = new PreviewPrintController();
            document.PrintController = preview;

            // Printing before any search, while the grid is still empty, must produce no page.
            Control<Button>("btnPrint").PerformClick();
            Assert.Empty(preview.GetPreviewPageInfo());

            Search(new DateTime(2026, 3, 10), new DateTime(2026, 3, 12));
            Control<Button>("btnPrint").PerformClick();
            Assert.Single(preview.GetPreviewPageInfo());
        }
    }
}
