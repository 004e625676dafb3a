/*
 * Filters sales by a chosen date range, sums their detail lines per item into grid rows, and can
 * print those rows as a narrow receipt. btnSearch_Click fills dgvDetails and appends a totals row
 * whose category cell is empty. PrintDocument_PrintPage reads the rows back from the grid by
 * column name rather than requerying, so it prints whatever the last search left in the grid. The
 * fields printRowIndex and printY carry the drawing position between the header and the row loop
 * and are reset after each print.
 */
using CafeSqlLite.Data.Model;
using CafeSqlLite.Data.Services;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CafeSqlLite.Forms
{
    public partial class frmSalesItemsReport : Form
    {
        private PrintDocument printDocument;
        private PrintPreviewDialog previewDialog;
        /// <summary>
        /// Next grid row to draw; a value of 0 also tells the page handler to draw the header
        /// first.
        /// </summary>
        private int printRowIndex = 0;
        /// <summary>
        /// Vertical drawing cursor, set from the header position and advanced by each row and the
        /// footer.
        /// </summary>
        private float printY = 0;
        private int rollHeight = 0;

        public frmSalesItemsReport()
        {
            InitializeComponent();
            printDocument = new PrintDocument();
            printDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);

            // PaperSize measures in hundredths of an inch, so 228 gives a roll about 2.28 inches
            // wide.
            int receiptWidth = 228;
            rollHeight = 32767;   // أقصى ارتفاع ممكن للورق

            PaperSize paper = new PaperSize("Receipt Roll", receiptWidth, rollHeight);
            printDocument.DefaultPageSettings.PaperSize = paper;
            printDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            printDocument.DefaultPageSettings.Landscape = false;
        }

        /// <summary>
        /// Pads the content height by 50 and caps it at 32767, e.g. content of 600 gives a page
        /// height of 650.
        /// </summary>
        private void SetDynamicPaperHeight(int width, int contentHeight)
        {
            // أضف مسافة إضافية زيادة ٥٠ بكسل لتحسين الظهور
            int height = Math.Min(contentHeight + 50, 32767);

            // عدّل ارتفاع الورق قبل الطباعة
            printDocument.DefaultPageSettings.PaperSize = new PaperSize("Receipt Roll", width, height);
        }

        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            StringFormat rightAlign = new StringFormat { Alignment = StringAlignment.Far };

            // Every horizontal position below is derived from this width.
            int paperWidth = printDocument.DefaultPageSettings.PaperSize.Width;

            float y = 10;
            float x = 0;
            float textX = paperWidth;
            string total = "";

            // With a width of 228, names are right-aligned at 216, quantities at 114 + 15 - 50 =
            // 79, and values at 32.
            float nameX = paperWidth - 12;
            float qtyX = paperWidth / 2 + 15;
            float valueX = 12; // مكان القيمة يسار
            int lineHeight = 15;

            // Only on the first pass: the header draws logo, slogan, title, the date range and
            // column captions.
            if (printRowIndex == 0)
            {
                string slogan = "";
                int imageHeight = 40;
                // The company record is loaded on every print; when it or its logo is missing,
                // only the logo is skipped.
                Company company = new clsCompany().LoadFirst();
                if (company != null)
                {
                    slogan = company.Slogan;
                    if (company.Logo != null)
                    {
                        using (MemoryStream ms = new MemoryStream(company.Logo))
                        {
                            Image img = Image.FromStream(ms);

                            // حساب الارتفاع بناء على صورة المربعة
                            Rectangle rect = new Rectangle((paperWidth - imageHeight) / 2, (int)y, imageHeight, imageHeight);
                            e.Graphics.DrawImage(img, rect); // رسم الصورة
                            img.Dispose();
                        }
                    }
                }
                // y advances by the image height even without a logo, so the layout below stays at
                // the same height.
                y += imageHeight + 2;
                // Centring uses a fixed text-width guess of 60 rather than measuring the string.
                g.DrawString($"{slogan}", new Font("Tahoma", 8, FontStyle.Bold), Brushes.Black, new PointF((paperWidth - 60) / 2, y));
                y += 16;

                string title = "مبيعات الأصناف";
                g.DrawString(title, new Font("Tahoma", 8, FontStyle.Bold), Brushes.Black, new PointF((paperWidth - 80) / 2, y));
                y += 16;

                g.DrawString($"من: {dtpFromDate.Value:dd/MM/yyyy}", new Font("Tahoma", 7), Brushes.Black, new PointF(paperWidth - 10, y), rightAlign);
                y += 12;
                g.DrawString($"الى: {dtpToDate.Value:dd/MM/yyyy}", new Font("Tahoma", 7), Brushes.Black, new PointF(paperWidth - 10, y), rightAlign);
                y += 12;
                g.DrawLine(Pens.Black, x, y, textX, y);
                y += 4;
                g.DrawString("الصنف", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new PointF(paperWidth - 10, y), rightAlign);
                g.DrawString("الكمية", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new PointF(qtyX - 50, y), rightAlign);
                g.DrawString("القيمة", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new PointF(valueX + 20, y), rightAlign);
                y += 13;
                g.DrawLine(Pens.Gray, x, y, textX, y);
                y += 4;

                // Hands the header's end position to the row loop, which draws using printY.
                printY = y;
            }

            Font rowFont = new Font("Tahoma", 7);
            for (; printRowIndex < dgvDetails.Rows.Count; printRowIndex++)
            {
                DataGridViewRow row = dgvDetails.Rows[printRowIndex];
                // The totals row added by btnSearch_Click has an empty category; it is not drawn
                // as an item line, only its value is kept. A null category compares unequal to ""
                // and is drawn as an item.
                if (row.Cells["ItemCategoryName"].Value?.ToString() != "")
                {
                    g.DrawString(row.Cells["ItemName"].Value?.ToString(), rowFont, Brushes.Black, new PointF(nameX, printY), rightAlign);
                    g.DrawString(row.Cells["Qty"].Value?.ToString(), rowFont, Brushes.Black, new PointF(qtyX - 50, printY), rightAlign);
                    g.DrawString(row.Cells["Total2"].Value?.ToString(), rowFont, Brushes.Black, new PointF(valueX + 20, printY), rightAlign);

                    printY += lineHeight;
                    g.DrawLine(Pens.Gray, x, printY, textX, printY);
                    printY += 2;
                }
                else
                {
                    total = row.Cells["Total2"].Value?.ToString();
                }
            }
            rowFont.Dispose();

            printY += 8;
            g.DrawLine(Pens.Black, x, printY, textX, printY);
            printY += 4;
            // The total printed here is the formatted string taken from the grid's totals row, or
            // empty if none was found.
            g.DrawString(":الإجمالي", new Font("Tahoma", 7, FontStyle.Bold), Brushes.Black, new PointF(nameX, printY), rightAlign);
            g.DrawString(total, new Font("Tahoma", 7), Brushes.Black, new PointF(valueX + 20, printY), rightAlign);

            printY += 14;
            g.DrawLine(Pens.Black, x, printY, textX, printY);
            printY += 4;
            g.DrawString("شكراً لاختياركم لنا", new Font("Tahoma", 8, FontStyle.Bold), Brushes.Black, new PointF((paperWidth - 80) / 2, printY));
            printY += 16;
            g.DrawLine(Pens.Black, x, printY, textX, printY);
            printY += 4;
            g.DrawString(DateTime.Now.ToString("hh:mm:ss tt"), new Font("Tahoma", 7), Brushes.Black, new PointF((paperWidth - 50) / 2, printY));

            // Resetting here lets the next Print call start again with the header.
            printRowIndex = 0;
            printY = 0;

            // All content goes on one page, relying on the very tall roll set in the constructor.
            e.HasMorePages = false;
        }

        private void frmSalesItemsReport_Load(object sender, EventArgs e)
        {
            dgvDetails.AutoResizeColumns();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            dgvDetails.Rows.Clear();
            DateTime fromDate = dtpFromDate.Value.Date;
            // Adding a day and comparing with < makes the end date inclusive: choosing the same
            // day for both pickers covers midnight to the next midnight.
            DateTime toDate = dtpToDate.Value.Date.AddDays(1);
            // Keyed by SalesId so detail lines can be matched by lookup; a repeated SalesId would
            // make ToDictionary throw.
            var sales = new clsSales().LoadAll()
                .Where(s => (s.CreateOn >= fromDate) && (s.CreateOn < toDate))
                .ToDictionary(x => x.SalesId);
            // Detail lines of the matching sales are grouped by item; each group loads its item
            // and category by id and sums quantity and total.
            var itemTotals = new clsSalesDetails()
                .LoadAll()
                .Where(w => sales.ContainsKey(w.SalesId))
                .GroupBy(g => g.ItemId)
                .AsEnumerable()
                .Select(s =>
                {
                    var item = new clsItem().Load_By_Id(s.Key);
                    var itemCategory = new clsItemCategory().Load_By_Id(item.ItemCategoryId);
                    return new
                    {
                        ItemId = s.Key,
                        ItemCategoryName = itemCategory.ItemCategoryName,
                        ItemName = item.ItemName,
                        Qty = s.Sum(q => q.Qty),
                        Total = s.Sum(t=>t.Total),
                    };
                }).ToList();
            // Summed from the unformatted totals, so rounding by N0 below does not accumulate.
            double total = 0;
            foreach (var item in itemTotals)
            {
                dgvDetails.Rows.Add(
                     item.ItemCategoryName,
                     item.ItemName,
                     item.Qty.ToString("N0"),
                     item.Total.ToString("N0")
                 );
                total += item.Total;
            }
            if (itemTotals.Count > 0)
            {
                // The empty first cell marks this as the totals row for the page handler.
                dgvDetails.Rows.Add("", "الاجمالي", "", total.ToString("N0"));
            }
            dgvDetails.ClearSelection();
            dgvDetails.ReadOnly = true;

            foreach (DataGridViewRow row in dgvDetails.Rows)
            {
                // Odd-indexed rows get an alternating background.
                if (row.Index % 2 != 0)
                {
                    row.DefaultCellStyle.BackColor = Color.LightCyan;
                }
                // After a non-empty search the last row is the totals row, so it is highlighted
                // and enlarged.
                if (row.Index == dgvDetails.Rows.Count - 1)
                {
                    row.DefaultCellStyle.BackColor = Color.Yellow;
                    row.DefaultCellStyle.Font = new Font(dgvDetails.Font.FontFamily, 16, FontStyle.Bold);
                }
            }
            dgvDetails.AutoResizeColumns();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Sends straight to the printer set in printDocument; nothing is printed when the grid
            // is empty.
            if (dgvDetails.Rows.Count > 0)
            {
                printDocument.Print();
            }
        }
    }
}
