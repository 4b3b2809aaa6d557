/*
 * Covers the report windows, the density table and the database backup. The stock and VOC report
 * windows read rows inserted straight into the user database, show only today's rows, write PDFs
 * and delete ticked rows. GetPdf writes the density table. Export and import copy the main
 * database through folder and file dialogs that Dialogs answers. Rows are dated with Today, so the
 * day filter matches whenever the tests run. Import keeps the replaced database as
 * database_last.db and reports an error when told to copy the open file over itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RaldeVex.Tests
{
    public class ReportsTests
    {
        /// <summary>
        /// Formats today at the given hour in the text form the tables store; for example, Today(9)
        /// gives today at 09:00:00.
        /// </summary>
        private static string Today(int hour)
        {
            return DateTime.Today.AddHours(hour).ToString("yyyy-MM-dd HH:mm:ss");
        }

        [Fact]
        public void StockReportListsTheDayAndWritesThePdf()
        {
            using (ProgramMainForm form = Env.Start())
            using (Dialogs dialogs = new Dialogs())
            {
                // Three stock rows are inserted: two from today with types 0 and 1, and one from
                // three days ago that no view of the report shows.
                form.db1.DataBaseQuery("INSERT INTO StockUpdateReport (date, amount, amountAfter, mix, system, type) VALUES (@p0, '+2', '5', '870 GL', 'GL10', 0), (@p1, '-1', '4', '503 GL', 'GL10', 1), (@p2, '+9', '9', '835 GL', 'GL10', 0)",
                    0, Today(9), Today(10), DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd HH:mm:ss"));
                using (StockReport report = new StockReport(form))
                {
                    DataGridView grid = Env.Get<DataGridView>(report, "vocGrid");
                    // At first only today's type 0 row is listed; ticking checkBox1 adds the type
                    // 1 row as well.
                    Assert.Equal(new[] { "870 GL" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value));
                    Env.Get<CheckBox>(report, "checkBox1").Checked = true;
                    Assert.Equal(new[] { "503 GL", "870 GL" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value));

                    File.Delete("StockReport.pdf");
                    Env.Click(report, "uxGenerate_Click");
                    string text = Env.PdfText("StockReport.pdf");
                    Assert.Contains("870 GL", text);
                    Assert.Contains("503 GL", text);
                    // The PDF follows the grid, so the old row is absent from it too.
                    Assert.DoesNotContain("835 GL", text);

                    // The first row is 503 GL. Ticking it and pressing button1 removes it from the
                    // table, leaving 870 GL and 835 GL, and the grid refreshes to 870 GL alone.
                    grid.Rows[0].Cells["check"].Value = true;
                    Env.Click(report, "button1_Click");
                    Assert.Equal("870 GL,835 GL", Env.Scalar(form.db1, "SELECT group_concat(mix) FROM StockUpdateReport"));
                    Assert.Equal(new[] { "870 GL" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value));
                }
            }
        }

        [Fact]
        public void VocReportListsWritesThePdfAndDeletesTickedRows()
        {
            using (ProgramMainForm form = Env.Start())
            using (Dialogs dialogs = new Dialogs())
            {
                // Two VOC rows are inserted, both from today, at 8 and 11 o'clock.
                form.db1.DataBaseQuery("INSERT INTO VOCraport (date, recept, system, amount) VALUES (@p0, 'LY9B Black', 'GL10', 120), (@p1, '475 Saphir', 'GL10', 80)", 0, Today(8), Today(11));
                using (VOCReport report = new VOCReport(form))
                {
                    DataGridView grid = Env.Get<DataGridView>(report, "vocGrid");
                    Assert.Equal(new[] { "475 Saphir", "LY9B Black" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value));

                    File.Delete("VOCraport.pdf");
                    Env.Click(report, "uxGenerate_Click");
                    string text = Env.PdfText("VOCraport.pdf");
                    Assert.Contains("LY9B Black", text);
                    Assert.Contains("475 Saphir", text);

                    // Here the tick sits in column 5. Ticking the first row, 475 Saphir, removes
                    // it from both the table and the grid.
                    grid.Rows[0].Cells[5].Value = true;
                    Env.Click(report, "button1_Click");
                    Assert.Equal("LY9B Black", Env.Scalar(form.db1, "SELECT group_concat(recept) FROM VOCraport"));
                    Assert.Equal(1, grid.Rows.Count);
                }
            }
        }

        [Fact]
        public void DensityTableListsTheTonersWithTheirDensities()
        {
            using (ProgramMainForm form = Env.Start())
            {
                // GetPdf given "density" writes density.pdf. The text must show 870 GL with 1,320
                // and must leave out 006 GL.
                GetPdf pdf = new GetPdf("density");
                pdf.Density();
                string text = Env.PdfText("density.pdf");
                Assert.Contains("870 GL", text);
                Assert.Contains("1,320", text);
                Assert.DoesNotContain("006 GL", text);
            }
        }

        [Fact]
        public void ExportCopiesTheDatabaseAndImportReplacesItKeepingTheLastOne()
        {
            // A new empty folder on every run keeps the exported copy and newer.db from meeting
            // earlier files.
            string folder = Path.Combine(Path.GetTempPath(), "raldevex-backup");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            using (ProgramMainForm form = Env.Start())
            using (Dialogs dialogs = new Dialogs())
            {
                // Dialogs.Owner gives the FolderBrowserDialog behind the shown window. Setting its
                // private selectedPath field and reporting OK lets Export take the folder with no
                // user input.
                dialogs.Other = dialog =>
                {
                    FolderBrowserDialog browser = Dialogs.Owner(dialog) as FolderBrowserDialog;
                    browser.GetType().GetField("selectedPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(browser, folder);
                    dialog.DialogResult = DialogResult.OK;
                    return true;
                };
                ImportExportDB.Export(new FolderBrowserDialog());
                string copy = Path.Combine(folder, "database.db");
                // The exported copy carries the same info date as the database in use.
                Assert.Equal("2026-11-01", Env.InfoDate(copy));

                // The date is raised, the file copied, then the date put back, so the import
                // source differs from the open database in that date.
                form.db.DataBaseQuery("UPDATE info SET data = '2026-12-01'", 0);
                File.Copy(Path.Combine("Databases", "database.db"), Path.Combine(folder, "newer.db"));
                form.db.DataBaseQuery("UPDATE info SET data = '2026-11-01'", 0);
                dialogs.Other = dialog => Dialogs.ChooseFile(dialog, Path.Combine(folder, "newer.db"));
                ImportExportDB.Import(form.db);
                Assert.Equal("2026-12-01", Env.Scalar(form.db, "SELECT data FROM info"));
                // The replaced database is kept as database_last.db with the earlier date.
                Assert.Equal("2026-11-01", Env.InfoDate(Path.Combine("Databases", "database_last.db")));

                // The open database itself can't be copied over itself: it stays, and stays open.
                dialogs.Other = dialog => Dialogs.ChooseFile(dialog, Path.GetFullPath(Path.Combine("Databases", "database.db")));
                ImportExportDB.Import(form.db);
                // The failure appears as a message starting "Error: ", and the data keeps the
                // imported date.
                Assert.StartsWith("Error: ", dialogs.Messages.Last());
                Assert.Equal("2026-12-01", Env.Scalar(form.db, "SELECT data FROM info"));
            }
        }
    }
}
