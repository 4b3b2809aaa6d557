/*
 * Windows form that lists rows of the VOCraport table whose date falls between two date-time
 * pickers, deletes the rows the user ticks, and writes the same range as a PDF report. All
 * database work goes through MainForm.db1. Changing either picker clears the grid and reloads it,
 * and so does the constructor when it sets the default range. The grid's column order from the
 * designer (display columns 0-3, hidden id at 4, check box at 5) is addressed by index throughout.
 * The report is written to VOCraport.pdf in the current directory, replacing any earlier one, and
 * is then opened with the program associated with PDF files.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using RaldeVex.Properties;
using System.Diagnostics;

namespace RaldeVex
{
    public partial class VOCReport : Form
    {
        /// <summary>
        /// Supplies db1, the database used by every query here; it is assigned before
        /// InitializeComponent so it exists by the time the picker handlers first run.
        /// </summary>
        public ProgramMainForm MainForm;
       
       public VOCReport(ProgramMainForm mainForm)
        {
            // Double-buffered user painting with redraw on resize, so the stretched background
            // image repaints whole while the form is resized.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            MainForm = mainForm;
            InitializeComponent();
            // Needs the controls that InitializeComponent creates, so it must come after it.
            SetTextComponent();
            this.Icon = changes.icon;
            this.BackgroundImage = new Bitmap(changes.bg);
            // The custom format shows 24-hour time followed by the AM/PM designator.
            uxReportFrom.Format = DateTimePickerFormat.Custom;
            uxReportFrom.CustomFormat = "dd-MM-yyyy HH:mm:ss tt";
            uxReportTo.Format = DateTimePickerFormat.Custom;
            uxReportTo.CustomFormat = "dd-MM-yyyy HH:mm:ss tt";
            // Default range is today from 00:00:01 to 23:59:59, so a row stamped exactly midnight
            // lies outside it. Assigning these values raises the ValueChanged handlers, which fill
            // the grid.
            uxReportFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 00, 01);
            uxReportTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
         } 
        
        #region Set texts
        /// <summary>
        /// Replaces the designer's texts with localized resources. Headers are set by column index,
        /// so reordering the grid columns would put these texts on other columns; the id and check
        /// headers are left as designed.
        /// </summary>
        public void SetTextComponent()
        {
            this.Text = Languages.Resource.L214;
            uxGenerate.Text = Languages.Resource.L148 + " " + Languages.Resource.L20;
            vocGrid.Columns[0].HeaderText = Languages.Resource.L218;
            vocGrid.Columns[1].HeaderText = Languages.Resource.L220;
            vocGrid.Columns[2].HeaderText = Languages.Resource.L58;
            vocGrid.Columns[3].HeaderText = Languages.Resource.L48 + " [g]";
            button1.Text = Languages.Resource.L222;
        }
        #endregion

        /// <summary>
        /// Deletes the previous VOCraport.pdf, stopping with message L219 if it cannot. It then
        /// builds the title, company block and timestamp, a four-column table of the rows in range,
        /// and a footer with the total and the period. Finally it closes the document and opens the
        /// file.
        /// </summary>
        private void uxGenerate_Click(object sender, EventArgs e)
        {
            //usuwamy VOCraport.pdf z katalogu
            try { if (File.Exists("VOCraport.pdf")) File.Delete("VOCraport.pdf"); }
            catch { MessageBox.Show(Languages.Resource.L219); return; } 
            //modyfikujemy pdf
            Document doc1 = new Document();
            // Declared outside the try so the catch can close a file that was opened before
            // something failed.
            FileStream stream = null;
            try
            {
                // The writer must be bound to the document before Open, otherwise nothing is
                // written to the file.
                PdfWriter.GetInstance(doc1, stream = new FileStream("VOCraport.pdf", FileMode.Create));
                doc1.Open(); //Open Document to write
                // The font is read from the current directory; a missing file throws and ends in
                // the error message below. IDENTITY_H with embedding lets any glyph in the font
                // render, such as Polish letters in the resources.
                string arialuni = Directory.GetCurrentDirectory() + "\\arialuni.ttf";
                BaseFont bf = BaseFont.CreateFont(arialuni, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
                iTextSharp.text.Font h1 = new iTextSharp.text.Font(bf, 8);
                iTextSharp.text.Font h2 = new iTextSharp.text.Font(bf, 9);
                iTextSharp.text.Font h2b = new iTextSharp.text.Font(bf, 9, iTextSharp.text.Font.BOLD);
                iTextSharp.text.Font h3 = new iTextSharp.text.Font(bf, 10);
                iTextSharp.text.Font h4 = new iTextSharp.text.Font(bf, 12);
                iTextSharp.text.Font h5 = new iTextSharp.text.Font(bf, 13);
                iTextSharp.text.Font h6 = new iTextSharp.text.Font(bf, 14);
                iTextSharp.text.Font h7 = new iTextSharp.text.Font(bf, 16);
                //Write content in document
                string txt1 = Languages.Resource.L214;
                // Company details come from the CompanyInfo settings.
                string txt2 = CompanyInfo.Default.CompanyName;
                string txt3 = CompanyInfo.Default.Address;
                string txt4 = CompanyInfo.Default.City;
                string txt5 = CompanyInfo.Default.ZipCode;
                string txt6 = CompanyInfo.Default.Country;
                iTextSharp.text.Paragraph pdfParag1 = new iTextSharp.text.Paragraph(txt1, h7);
                // Second line puts the zip code before the city, e.g. street "Main 5", zip
                // "12-345", city "Town", country "PL" gives "Main 5, 12-345 Town, PL".
                iTextSharp.text.Paragraph pdfParag2 = new iTextSharp.text.Paragraph(txt2 + Environment.NewLine + txt3 + ", " + txt5 + " " + txt4 + ", " + txt6, h3);
                // Generation time in the current culture's format; the three trailing newlines
                // leave space above the table.
                iTextSharp.text.Paragraph pdfParag3 = new iTextSharp.text.Paragraph(Convert.ToString(DateTime.Now) + Environment.NewLine + Environment.NewLine + Environment.NewLine, h2);            
                pdfParag1.Font.Color = BaseColor.Black;
                pdfParag1.Alignment = Element.ALIGN_CENTER;
                pdfParag1.Font.SetStyle(iTextSharp.text.Font.BOLD);
                pdfParag2.Font.Color = BaseColor.Black;
                pdfParag2.Alignment = Element.ALIGN_CENTER;
                pdfParag2.Font.SetStyle(iTextSharp.text.Font.NORMAL);
                // Leading of 1.2 times the font size, so the 10 pt text gets 12 pt lines.
                pdfParag2.SetLeading(0.0f, 1.2f);
                pdfParag3.Font.Color = BaseColor.Black;
                pdfParag3.Alignment = Element.ALIGN_CENTER;
                pdfParag3.Font.SetStyle(iTextSharp.text.Font.NORMAL);
                doc1.Add(pdfParag1);
                doc1.Add(pdfParag2);
                doc1.Add(pdfParag3);
                //utworzenie tabeli
                float[] widths = new float[] { 1.0f,2.0f,2.0f,1.0f };
                // Relative widths 1:2:2:1 over 500 pt give columns of about 83, 167, 167 and 83
                // pt.
                PdfPTable table = new PdfPTable(widths);
                table.TotalWidth = 500f;
                // Makes TotalWidth an absolute width instead of a percentage of the page.
                table.LockedWidth = true;
                PdfPCell cell = null;
                PdfPCell cell2 = null;
                PdfPCell cell3 = null;
                PdfPCell cell4 = null;

                //nazwy kolumn
                cell = new PdfPCell(new Phrase(Languages.Resource.L218, h2b));
                // Header texts use the same resource keys as the grid headers, so the PDF and the
                // form are headed alike.
                cell2 = new PdfPCell(new Phrase(Languages.Resource.L220, h2b));
                cell3 = new PdfPCell(new Phrase(Languages.Resource.L58, h2b));
                cell4 = new PdfPCell(new Phrase(Languages.Resource.L48 + " [g]", h2b));
                cell.PaddingTop = 4f; cell.PaddingBottom = 5f;
                cell2.PaddingTop = 4f; cell2.PaddingBottom = 5f;
                cell3.PaddingTop = 4f; cell3.PaddingBottom = 5f;
                cell4.PaddingTop = 4f; cell4.PaddingBottom = 5f;
                cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                // Cells fill the table left to right, so four cells complete one row of this
                // four-column table.
                table.AddCell(cell);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
             
                 //czytnie danych z bazy i wpisywanie do tabeli       
                DataBaseManager db = MainForm.db1;
                // Dates are reformatted for display, but the filter compares the stored date
                // column as text against "yyyy-MM-dd HH:mm:ss" strings. The 4 passed alongside
                // equals the number of selected columns, as 5 does in the grid queries. Rows come
                // newest first.
                DataBaseManager.DataBaseResult result2 = db.DataBaseQuery("select strftime('%d-%m-%Y %H:%M',date) as date," +
                    "recept,system,amount from VOCraport where date between '" +
                                                                            uxReportFrom.Value.ToString("yyyy-MM-dd HH:mm:ss") +
                                                                            "' and '" +
                                                                            uxReportTo.Value.ToString("yyyy-MM-dd HH:mm:ss") +
                                                                            "' order by VOCraport.date DESC", 4);
                // Running sum of the amount column, printed in the footer.
                float total=0;
                for (int i = 0; i < result2.TableLength; i++)
                {
                    {
                        cell = new PdfPCell(new Phrase(result2.TableData[i, 0], h1));
                        cell2 = new PdfPCell(new Phrase(result2.TableData[i, 1], h1));
                        cell3 = new PdfPCell(new Phrase(result2.TableData[i, 2], h1));
                        cell4 = new PdfPCell(new Phrase(result2.TableData[i, 3], h1));
                        // float.Parse uses the current culture's number format; an amount that
                        // fails to parse throws, and the catch reports it with the PDF left
                        // unfinished.
                        total = total + float.Parse( result2.TableData[i, 3]);
                        cell.PaddingTop = 4f; cell.PaddingBottom = 5f;
                        cell2.PaddingTop = 4f; cell2.PaddingBottom = 5f;
                        cell3.PaddingTop = 4f; cell3.PaddingBottom = 5f;
                        cell4.PaddingTop = 4f; cell4.PaddingBottom = 5f;
                        cell.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                        cell2.HorizontalAlignment = 1;
                        cell3.HorizontalAlignment = 1;
                        cell4.HorizontalAlignment = 1;
                        table.AddCell(cell);
                        table.AddCell(cell2);
                        table.AddCell(cell3);
                        table.AddCell(cell4);
                    }
                }
                //zapisujemy tabele do pdfa

                doc1.Add(table);
                //tabela podpisu i suma
                table = new PdfPTable(8);
                // Footer table of eight equal columns without locked width. Row one is five blank
                // borderless cells, the bold L127 label, the bordered right-aligned total and the
                // L215 text. Row two is five blanks and the period cell spanning three columns,
                // which puts the period under the label, total and text.
                cell = null;
                //podpis wartosci sumy
                cell = new PdfPCell(new Phrase("", h1));
                cell.Border = 0;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase("", h1));
                cell.Border = 0;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase("", h1));
                cell.Border = 0;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase("", h1));
                cell.Border = 0;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase("", h1));
                cell.Border = 0;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase(Languages.Resource.L127, h2b));
                cell.Border = 0;
                cell.PaddingTop = 4f; cell.PaddingBottom = 5f;
                table.AddCell(cell);
                // Converted with the current culture, e.g. amounts "12.5" and "3" give "15.5", or
                // "15,5" where comma is the decimal separator.
                cell = new PdfPCell(new Phrase(Convert.ToString(total), h2));
                cell.PaddingTop = 4f; cell.PaddingBottom = 5f;
                cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(cell);
                // Eighth cell, which completes the first footer row.
                cell = new PdfPCell(new Phrase(Languages.Resource.L215, h1));
                cell.HorizontalAlignment = Element.ALIGN_JUSTIFIED;
                cell.PaddingTop = 4f; cell.PaddingBottom = 5f; 
                cell.PaddingLeft = 5f;
                cell.Border = 0;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase("", h1));
                cell.Border = 0;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase("", h1));
                cell.Border = 0;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase("", h1));
                cell.Border = 0;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase("", h1));
                cell.Border = 0;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase("", h1));
                cell.Border = 0;
                table.AddCell(cell);

                //okres
                cell = new PdfPCell(new Phrase(" (" + uxReportFrom.Value.ToString("yyyy-MM-dd") + " - " + uxReportTo.Value.ToString("yyyy-MM-dd") + ")", h1));
                // Shows only the date part of each picker; the spanned three columns complete the
                // second row.
                cell.Border = 0;
                cell.Colspan = 3;
                cell.PaddingTop = 4f; cell.PaddingBottom = 5f;
                table.AddCell(cell);

                // Leaves 28 pt between the data table and the footer.
                table.SpacingBefore = 28f;
                doc1.Add(table);
                // Finishes the PDF and, through the writer, closes the file stream. This must
                // happen before the file is opened below.
                doc1.Close();
                // Starting a process with a document name opens it with the program associated
                // with PDF files.
                Process newpdfdoc = new Process();
                newpdfdoc.StartInfo.FileName = "VOCraport.pdf";
                newpdfdoc.Start();
            }
            catch (Exception ex)
            {
                // A report that failed half-way leaves its file closed, so the next one can
                // replace it.
                if (stream != null)
                    stream.Close();
                // L216 plus the exception text, with L217 as the caption.
                MessageBox.Show(Languages.Resource.L216 + ": " + ex.Message, Languages.Resource.L217, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Walks rows from last to first so RemoveAt does not shift rows not yet visited. With rows
        /// 0-4 and rows 1 and 3 ticked, row 3 is removed first and row 1 keeps its index. Each
        /// ticked row is deleted from the database before it leaves the grid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //usun zaznaczone
            for (int i = vocGrid.Rows.Count - 1; i>=0; --i )
            {
                // Column 5 is the check box column; an unticked cell formats as false.
                if ((bool)vocGrid.Rows[i].Cells[5].FormattedValue == true)
                {
                    // The id comes from the hidden column filled by the ValueChanged handlers.
                    MainForm.db1.DataBaseQuery("DELETE FROM VOCraport WHERE id=" + ( vocGrid.Rows[i].Cells["id"].Value).ToString(), 0);
                    vocGrid.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch for the current range. The From handler runs the same
        /// query and loop, so a change here needs the same change there.
        /// </summary>
        private void uxReportTo_ValueChanged(object sender, EventArgs e)
        {
            vocGrid.Rows.Clear();
            // Selects five columns, with id last so it lands in the hidden id column.
            DataBaseManager.DataBaseResult result = MainForm.db1.DataBaseQuery("select strftime('%d-%m-%Y %H:%M',date),recept,system,amount,id from VOCraport where date between '" +
                                                                   uxReportFrom.Value.ToString("yyyy-MM-dd HH:mm:ss") +
                                                                    "' and '" +
                                                                    uxReportTo.Value.ToString("yyyy-MM-dd HH:mm:ss") +
                                                                    "' order by date DESC", 5);
            for (int i = 0; i < result.TableLength; i++)
            {
                // The argument is a string, so the "u" specifier has no effect and the database's
                // "dd-mm-YYYY HH:MM" text is shown unchanged.
                string myDate = string.Format("{0:u}", result.TableData[i, 0]);
                // The grid was just cleared and users cannot add rows, so the newly added row has
                // index i.
                vocGrid.Rows.Add();
                vocGrid.Rows[i].Cells[0].Value = myDate;
                vocGrid.Rows[i].Cells[1].Value = result.TableData[i, 1];
                vocGrid.Rows[i].Cells[2].Value = result.TableData[i, 2];
                vocGrid.Rows[i].Cells[3].Value = result.TableData[i, 3];
                vocGrid.Rows[i].Cells[4].Value = result.TableData[i, 4];
            }
            // Runs after the loop so it sees every loaded row.
            Functions.ColorRows(vocGrid);
        }

        /// <summary>
        /// Same reload as the To handler, run when the start of the range changes.
        /// </summary>
        private void uxReportFrom_ValueChanged(object sender, EventArgs e)
        {
            vocGrid.Rows.Clear();
            DataBaseManager.DataBaseResult result = MainForm.db1.DataBaseQuery("select strftime('%d-%m-%Y %H:%M',date),recept,system,amount,id from VOCraport where date between '" +
                                                                    uxReportFrom.Value.ToString("yyyy-MM-dd HH:mm:ss") +
                                                                     "' and '" +
                                                                     uxReportTo.Value.ToString("yyyy-MM-dd HH:mm:ss") +
                                                                     "' order by date DESC", 5);
            for (int i = 0; i < result.TableLength; i++)
            {
                string myDate = string.Format("{0:u}", result.TableData[i, 0]);
                vocGrid.Rows.Add();
                vocGrid.Rows[i].Cells[0].Value = myDate;
                vocGrid.Rows[i].Cells[1].Value = result.TableData[i, 1];
                vocGrid.Rows[i].Cells[2].Value = result.TableData[i, 2];
                vocGrid.Rows[i].Cells[3].Value = result.TableData[i, 3];
                vocGrid.Rows[i].Cells[4].Value = result.TableData[i, 4];
            }
            Functions.ColorRows(vocGrid);

        }
    }
}
