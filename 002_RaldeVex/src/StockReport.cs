/*
 * Shows stock change records from the StockUpdateReport table for a chosen date and time range in
 * a grid, and can export the same rows as a PDF. Changing either picker or the checkbox reruns one
 * shared query and refills the grid; the checkbox decides whether only type 0 rows or all rows are
 * included. The generate button runs the same query again, writes StockReport.pdf in the working
 * directory, then opens it. Rows ticked in the hidden check column can be deleted from both the
 * table and the grid, matched through the hidden id column.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using RaldeVex.Properties;
using Font = iTextSharp.text.Font;

namespace RaldeVex
{
    public partial class StockReport : Form
    {
        public ProgramMainForm MainForm;
              
        public StockReport(ProgramMainForm mainForm)
        {
            // Painting goes through an off-screen buffer and the whole form is redrawn on resize,
            // so the stretched background is repainted at the new size.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);

            // MainForm is set before InitializeComponent and before the picker values below,
            // because assigning a picker Value that differs from the current one raises
            // ValueChanged, whose handler queries MainForm.db1.
            MainForm = mainForm;
            InitializeComponent();         
            // Runs after InitializeComponent because it writes to the controls and grid columns
            // that method creates.
            SetTextComponent();
            Icon = changes.icon;
            
            BackgroundImage = new Bitmap(changes.bg);

            uxReportFrom.Format = DateTimePickerFormat.Custom;
            uxReportFrom.CustomFormat = "dd-MM-yyyy HH:mm:ss tt";
            uxReportTo.Format = DateTimePickerFormat.Custom;
            uxReportTo.CustomFormat = "dd-MM-yyyy HH:mm:ss tt";
            // The default range covers today from 00:00:01 to 23:59:59. These assignments also
            // fill the grid through the ValueChanged handlers: first with the From value and the
            // designer's initial To value, then with the final range.
            uxReportFrom.Value = new DateTime(DateTime.Now.Year,DateTime.Now.Month,DateTime.Now.Day, 0, 0, 1);
            uxReportTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            checkBox1.ForeColor = changes.color_header;
        }
        /// <summary>
        /// Only the six visible data columns get localized headers; columns 6 and 7 (id and check)
        /// are hidden and keep their designer headers. The PDF header row in uxGenerate_Click is
        /// built from the same resource strings, so both views show matching titles.
        /// </summary>
        public void SetTextComponent()
        {
            this.Text = Languages.Resource.L240 + " - " + Languages.Resource.L20;
            uxGenerate.Text = Languages.Resource.L24;
            vocGrid.Columns[0].HeaderText = Languages.Resource.L218;
            vocGrid.Columns[1].HeaderText = Languages.Resource.L47;
            vocGrid.Columns[2].HeaderText = Languages.Resource.L58;
            vocGrid.Columns[3].HeaderText = Languages.Resource.L257 + " [" + Languages.Resource.L185.ToLower() + "]";
            vocGrid.Columns[4].HeaderText = Languages.Resource.L258 + " [" + Languages.Resource.L185.ToLower() + "]"; 
            vocGrid.Columns[5].HeaderText = Languages.Resource.L259 + " [" + Languages.Resource.L185.ToLower() + "]";
            checkBox1.Text = Languages.Resource.L241;
            button1.Text = Languages.Resource.L222;
        }
        private void uxGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // File.Delete does nothing for a missing file but throws when the old report is
                // still open elsewhere; in that case the user is told and no new report is
                // written.
                File.Delete("StockReport.pdf");
            }
            catch
            {
                MessageBox.Show(Languages.Resource.L219);
                return;
            }


            Document doc = new Document();
            FileStream stream = null;
            try
            {
                // The writer is bound to the stream before doc.Open, and the stream is kept in a
                // variable so the catch block can close it if building the report throws.
                iTextSharp.text.pdf.PdfWriter.GetInstance(doc, stream = new FileStream("StockReport.pdf", FileMode.Create));
                doc.Open();
                // The font file is loaded from the current working directory and embedded with
                // Identity-H encoding, so any Unicode character in the resource strings and data
                // can be drawn; a missing file throws here and ends in the error box.
                BaseFont helvetica = BaseFont.CreateFont(Directory.GetCurrentDirectory() + "\\arialuni.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
                Font fontthin = new Font(helvetica, 8);
                Font fonttext = new Font(helvetica, 9);
                Font fonttext1 = new Font(helvetica, 10);
                Font fontbold = new Font(helvetica, 9, 1);
                Font fontlittle = new Font(helvetica, 12);
                Font fontmedium = new Font(helvetica, 13);
                Font fontbig = new Font(helvetica, 14);
                Font fontbigblack = new Font(helvetica, 16);


                var reportName = Languages.Resource.L240 + " - " + Languages.Resource.L20;
                var companyName = CompanyInfo.Default.CompanyName;
                var companyAddress = CompanyInfo.Default.Address;
                var companyCity = CompanyInfo.Default.City;
                var companyZipCode = CompanyInfo.Default.ZipCode;
                var companyCountry = CompanyInfo.Default.Country;


                string dateTimes;
                // The printed range shows only the dates, while the query below filters on full
                // date and time.
                dateTimes = " (" + uxReportFrom.Value.ToString("yyyy-MM-dd") + " - " + uxReportTo.Value.ToString("yyyy-MM-dd") + ")";


                var p1 = new Paragraph(reportName, fontbigblack);
                var p2 = new Paragraph(dateTimes, fonttext1);
                var pName = new Paragraph(companyName + Environment.NewLine + companyAddress + ", " +
                    companyZipCode + " " + companyCity + ", " +
                    companyCountry, fonttext1);
                // The three trailing newlines leave blank space between the header block and the
                // table.
                var date = new Paragraph(System.Convert.ToString(DateTime.Now) + Environment.NewLine + Environment.NewLine + Environment.NewLine, fonttext);

                p2.Font.Color = BaseColor.Black;
                p2.Alignment = Element.ALIGN_CENTER;
                p2.Font.SetStyle(iTextSharp.text.Font.NORMAL);
                p2.SetLeading(0, 1.2f);                
                p1.Font.Color = BaseColor.Black;
                p1.Alignment = Element.ALIGN_CENTER;
                p1.Font.SetStyle(iTextSharp.text.Font.BOLD);
                pName.Font.Color = BaseColor.Black;
                pName.Alignment = Element.ALIGN_CENTER;
                pName.Font.SetStyle(iTextSharp.text.Font.NORMAL);
                pName.SetLeading(0, 1.2f);
                date.Font.Color = BaseColor.Black;
                date.Alignment = Element.ALIGN_CENTER;
                date.Font.SetStyle(iTextSharp.text.Font.NORMAL);

                doc.Add(p1);
                doc.Add(p2);
                doc.Add(pName);
                doc.Add(date);
                // Relative widths 1:1:2:1:1:1 over a locked 500-point table give each unit about
                // 71.4 points, so the third (system) column is about 142.9 points wide and each of
                // the others about 71.4.
                float[] widths = new float[] { 1f, 1f, 2f, 1f, 1f, 1f };
                PdfPTable table = new PdfPTable(widths);
                table.TotalWidth = 500f;
                table.LockedWidth = true;

                PdfPCell cell1 = null;
                PdfPCell cell2 = null;
                PdfPCell cell3 = null;
                PdfPCell cell4 = null;
                PdfPCell cell5 = null;
                PdfPCell cell6 = null;

                // Header row in the same order as the data rows: date, mix, system, plus amount,
                // minus amount, amount after.
                cell1 = new PdfPCell(new Phrase(Languages.Resource.L218, fontbold));
                cell2 = new PdfPCell(new Phrase(Languages.Resource.L47, fontbold));
                cell3 = new PdfPCell(new Phrase(Languages.Resource.L58, fontbold));
                cell4 = new PdfPCell(new Phrase(Languages.Resource.L257 + " [" + Languages.Resource.L185.ToLower() + "]", fontbold));
                cell5 = new PdfPCell(new Phrase(Languages.Resource.L258 + " [" + Languages.Resource.L185.ToLower() +"]", fontbold));
                cell6 = new PdfPCell(new Phrase(Languages.Resource.L259 + " [" + Languages.Resource.L185.ToLower() + "]", fontbold));

                cell1.PaddingTop = 4f;
                cell1.PaddingBottom = 5f;
                cell2.PaddingTop = 4f;
                cell2.PaddingBottom = 5f;
                cell3.PaddingTop = 4f;
                cell3.PaddingBottom = 5f;
                cell4.PaddingTop = 4f;
                cell4.PaddingBottom = 5f;
                cell5.PaddingTop = 4f;
                cell5.PaddingBottom = 5f;
                cell6.PaddingTop = 4f;
                cell6.PaddingBottom = 5f;
                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                cell2.HorizontalAlignment = Element.ALIGN_CENTER;
                cell3.HorizontalAlignment = Element.ALIGN_CENTER;
                cell4.HorizontalAlignment = Element.ALIGN_CENTER;
                cell5.HorizontalAlignment = Element.ALIGN_CENTER;
                cell6.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);
                table.AddCell(cell6);

                // When the box is checked no extra condition is appended, so every row type is
                // included; otherwise the query keeps only rows with type 0.
                string check_all_item = "";
                if (checkBox1.Checked == true)
                {
                    //wszystkie
                    check_all_item = "";
                }
                else
                {
                    //addy tylko
                    check_all_item = " and type=0";
                }

                
                // Dates are compared as text in yyyy-MM-dd HH:mm:ss form, which sorts
                // chronologically, and between includes both ends. Selected columns by index: 0
                // formatted date, 1 amount, 2 amountAfter, 3 mix, 4 system, 5 id. Newest rows come
                // first.
                String query = "SELECT strftime('%d-%m-%Y %H:%M',date),amount,amountAfter,mix,system,id from StockUpdateReport where date between '" + uxReportFrom.Value.ToString("yyyy-MM-dd HH:mm:ss") +
                    "' AND '" + uxReportTo.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" + check_all_item + " ORDER BY date DESC";
                var data = MainForm.db1.DataBaseQuery(query, 6);
                for (int i = 0; i < data.TableLength; i++)
                {
                    cell1 = new PdfPCell(new Phrase(data.TableData[i, 0], fontthin));
                    cell2 = new PdfPCell(new Phrase(data.TableData[i, 3], fontthin));
                    cell3 = new PdfPCell(new Phrase(data.TableData[i, 4], fontthin));
                    // The sign prefix of the amount text chooses its column: "+5" goes to the plus
                    // column with minus left blank, while "-3" or a value starting with '<' goes
                    // to the minus column. An empty amount makes Substring throw, which the catch
                    // turns into an error message.
                    if (data.TableData[i, 1].Substring(0, 1) == "+")
                    {
                        cell4 = new PdfPCell(new Phrase(data.TableData[i, 1], fontthin));
                        cell5 = new PdfPCell(new Phrase("", fontthin));
                    }
                    else if (data.TableData[i, 1].Substring(0, 1) == "-" || data.TableData[i,1].Substring(0,1) == "<")
                    {
                        cell4 = new PdfPCell(new Phrase("", fontthin));
                        cell5 = new PdfPCell(new Phrase(data.TableData[i, 1], fontthin));
                    }
                    cell6 = new PdfPCell(new Phrase(data.TableData[i, 2], fontthin));
                    cell1.PaddingTop = 4f;
                    cell1.PaddingBottom = 5f;
                    cell2.PaddingTop = 4f;
                    cell2.PaddingBottom = 5f;
                    cell3.PaddingTop = 4f;
                    cell3.PaddingBottom = 5f;
                    cell4.PaddingTop = 4f;
                    cell4.PaddingBottom = 5f;
                    cell5.PaddingTop = 4f;
                    cell5.PaddingBottom = 5f;
                    cell6.PaddingTop = 4f;
                    cell6.PaddingBottom = 5f;
                    cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                    cell2.HorizontalAlignment = Element.ALIGN_CENTER;
                    cell3.HorizontalAlignment = Element.ALIGN_CENTER;
                    cell4.HorizontalAlignment = Element.ALIGN_CENTER;
                    cell5.HorizontalAlignment = Element.ALIGN_CENTER;
                    cell6.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell1);
                    table.AddCell(cell2);
                    table.AddCell(cell3);
                    table.AddCell(cell4);
                    table.AddCell(cell5);
                    table.AddCell(cell6);
                }

                doc.Add(table);
                // Closing the document finishes the PDF and, with iTextSharp's default settings,
                // also closes the file stream, so the file is complete before it is opened.
                doc.Close();
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                // Starting the process by file name lets the shell open the PDF in the program
                // associated with .pdf files.
                p.StartInfo.FileName = "StockReport.pdf";
                p.Start();
            }
            catch (Exception exp)
            {
                // A report that failed half-way leaves its file closed, so the next one can
                // replace it.
                if (stream != null)
                    stream.Close();
                // Any failure after the file is created ends here, including a bad query or
                // amount. The partly written file stays on disk and is removed by the next
                // File.Delete.
                MessageBox.Show(Languages.Resource.L216+": " + exp.Message, Languages.Resource.L217, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int i;

            // The loop runs from the last row down so RemoveAt does not shift rows not yet
            // visited: with four rows and rows 1 and 3 ticked, removing 3 and then 1 leaves row 0
            // in place and skips nothing.
            for (i = vocGrid.Rows.Count - 1; i >=0; i--)
            {
                // FormattedValue of a check box cell is a bool, and unticked cells format as
                // false.
                if ((bool)vocGrid.Rows[i].Cells["check"].FormattedValue == true)
                {
                    // The hidden id column, filled from the query's id field, ties each grid row
                    // to its database record; the record is deleted before the row leaves the
                    // grid.
                    MainForm.db1.DataBaseQuery("DELETE FROM StockUpdateReport WHERE id=" + vocGrid.Rows[i].Cells["id"].Value.ToString(), 0);
                    vocGrid.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Shared refresh for both pickers and the checkbox: it clears the grid and refills it with
        /// the same filter, columns and ordering as the PDF export.
        /// </summary>
        private void uxReportTo_ValueChanged(object sender, EventArgs e)
        {
            string check_all_item = "";
            if (checkBox1.Checked == true)
            {
                //wszystkie
                check_all_item = "";
            }
            else
            {
                //addy tylko
                check_all_item = " and type = 0";
            }

            vocGrid.Rows.Clear();

            var data = MainForm.db1.DataBaseQuery("select strftime('%d-%m-%Y %H:%M',date), amount, amountAfter, mix, system, id from StockUpdateReport where date between '" + uxReportFrom.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + uxReportTo.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" + check_all_item + " order by date DESC", 6);
            for (int i = 0; i < data.TableLength; i++)
            {
                // The value is already a string, so the u format specifier does not apply and the
                // text stays as strftime produced it (day-month-year hours:minutes).
                var myDate = String.Format("{0:u}", data.TableData[i, 0]);

                // With AllowUserToAddRows off and the grid just cleared, there is no placeholder
                // row, so the row added here has index i.
                vocGrid.Rows.Add();
                vocGrid.Rows[i].Cells[0].Value = myDate;
                vocGrid.Rows[i].Cells[1].Value = data.TableData[i, 3];
                vocGrid.Rows[i].Cells[2].Value = data.TableData[i, 4];
                // Only one of the plus and minus cells is filled, chosen by the amount's first
                // character as in the PDF; the other stays empty.
                if (data.TableData[i, 1].Substring(0, 1) == "+")
                {
                    vocGrid.Rows[i].Cells[3].Value = data.TableData[i, 1];
                }
                else if (data.TableData[i, 1].Substring(0, 1) == "-" || data.TableData[i,1].Substring(0,1) == "<")
                {
                    vocGrid.Rows[i].Cells[4].Value = data.TableData[i, 1];
                }                
                vocGrid.Rows[i].Cells[5].Value = data.TableData[i, 2];
                // The id goes into hidden column 6, which button1_Click reads to delete records.
                vocGrid.Rows[i].Cells[6].Value = data.TableData[i,5];
            }
            Functions.ColorRows(vocGrid);
        }

        private void uxReportFrom_ValueChanged(object sender, EventArgs e)
        {
            // Changing the start of the range reloads the grid through the same refresh as the end
            // picker.
            uxReportTo_ValueChanged(sender, e);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox changes the type filter, so the grid is reloaded with it.
            uxReportTo_ValueChanged(sender, e);
        }
    }
}
