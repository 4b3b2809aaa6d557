/*
 * Writes the given orders with iTextSharp into order.pdf in the current directory, then starts a
 * process on that file. OpenDocument drives the whole run: it deletes any old file, opens the
 * Document field on a new stream, and adds a centered company header once. For each order it then
 * adds a details table, a column heading row, and every recipe with its lines. Order fields are
 * printed as they stand, while totals are queried from the database during rendering. The recipe
 * tables share a 24-column grid, so their column spans must add up to 24 for the columns to line
 * up.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.html;
using RaldeVex.Languages;

namespace RaldeVex
{
    class OrderPrinter
    {
        Order[] orders;
        public SQLiteDatabase db = new SQLiteDatabase("user");

        Document pdf = new Document();
        string fileName = "order.pdf";

        /// <summary>
        /// Keeps the caller's array. Each order's fields should already be filled, because only the
        /// totals are read from the database here.
        /// </summary>
        public OrderPrinter(Order[] orders)
        {
            this.orders = new Order[orders.Count()];
            this.orders = orders;
            pdf.SetMargins(30,30,30,30);
        }

        public void OpenDocument()
        {
            // A delete failure shows a message and nothing is written.
            if (!deletePdf())
                return;

            // Declared outside the try so that finally can close the stream whichever step fails.
            FileStream stream = null;
            try
            {   
                // The writer must be bound to the document before Open. FileMode.Create truncates
                // any file that is still there.
                PdfWriter.GetInstance(pdf, stream = new FileStream(fileName, FileMode.Create));
                pdf.Open();
                AddHeader();
                AddOrder();
                // Closing the document finishes the PDF before the file is handed to a process.
                pdf.Close();
                var pdfPrinter = new Process();
                pdfPrinter.StartInfo.FileName = fileName;
                pdfPrinter.Start();
            }
            catch(DocumentException e)
            {
                 MessageBox.Show(Resource.L231 + ": " + e.Message,Resource.L217,MessageBoxButtons.OK,MessageBoxIcon.Hand);
            }
            finally
            {
                // Closed here too, so an order that failed half-way leaves no file open.
                if (stream != null)
                    stream.Close();
            }
        }

        /// <summary>
        /// Loads arialuni.ttf from the current working directory, not the program folder, and
        /// builds a new BaseFont on every call, which means once per cell. IDENTITY_H with
        /// embedding lets accented characters, such as those in the column titles, render.
        /// </summary>
        private Font GetFont(int size, bool bold)
        {
            string trueTypeFontPath = Directory.GetCurrentDirectory() + "\\arialuni.ttf";
            BaseFont bf = BaseFont.CreateFont(trueTypeFontPath, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            Font font = new Font(bf, size, bold?Font.BOLD:Font.NORMAL);
            return font;
        }
        /// <summary>
        /// File.Delete does not throw for a missing file, so false means an existing file could not
        /// be removed, for example while another program has it open.
        /// </summary>
        private bool deletePdf()
        {
            try
            {
                File.Delete(fileName);
            }
            catch
            {
                MessageBox.Show(Resource.L230);
                return false;
            }
            return true;
        }
        private void AddHeader()
        {
            string appName = "LandeDex";
            string companyName = Properties.CompanyInfo.Default.CompanyName;
            string companyAddress = Properties.CompanyInfo.Default.Address;
            string companyCity = Properties.CompanyInfo.Default.City;
            string companyZipCode = Properties.CompanyInfo.Default.ZipCode;
            string companyCountry = Properties.CompanyInfo.Default.Country;
            // The phone, when there is one, ends the company block.
            string companyPhone = "";
            if(Properties.CompanyInfo.Default.Phone != ""){
                companyPhone = Environment.NewLine + Resource.L69 + " " + Properties.CompanyInfo.Default.Phone;
            }
            Paragraph p1 = new Paragraph(appName, GetFont(16, false) );
            Paragraph p2 = new Paragraph(companyName + Environment.NewLine + companyAddress + ", " + companyZipCode + " " + companyCity + ", " + companyCountry + companyPhone, GetFont(12, false));
            // Current date and time in the current culture's format, followed by three line breaks
            // as spacing before the first order.
            Paragraph p3 = new Paragraph(Convert.ToString(DateTime.Now) + Environment.NewLine + Environment.NewLine + Environment.NewLine, GetFont(9, false) );
            p1.Alignment = Element.ALIGN_CENTER;
            // The title font was created as normal, so bold is set here on the paragraph's font.
            p1.Font.SetStyle(Font.BOLD);
            p2.Alignment = Element.ALIGN_CENTER;
            p2.Font.SetStyle(Font.NORMAL);
            p2.SetLeading(0f, 1.2f);
            p3.Alignment = Element.ALIGN_CENTER;
            p3.Font.SetStyle(Font.NORMAL);
            pdf.Add(p1);
            pdf.Add(p2);
            pdf.Add(p3);
        }
        /// <summary>
        /// Processes the orders in array order: details, a blank line, the column headings, then
        /// the recipes. The headings repeat for every order.
        /// </summary>
        private void AddOrder()
        {
            foreach(var item in orders)
            {
                AddOrderInfo(item);
                pdf.Add(Chunk.Newline);
                AddRecipesHeader();
                AddRecipes(item);
            }         
        }
        private void AddOrderInfo(Order order)
        {
            // Four columns, with each label spanning 1 and its value spanning 3, so every pair
            // fills one row, giving nine rows in all.
            PdfPTable table = new PdfPTable(4);
            table.WidthPercentage = 100;
           
            table.AddCell(CreateCell("Order number:", 9, true, 1, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell(order.number, 9, true, 3, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell("Status:", 9, true, 1, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell(order.statusText, 9, false, 3, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell("Client:", 9, true, 1, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell(order.client, 9, false, 3, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell("Registration number:", 9, true, 1, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell(order.registrationNumber, 9, false, 3, 16, Element.ALIGN_JUSTIFIED,"ffffff"));           
            table.AddCell(CreateCell("Created by:", 9, true, 1, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell(order.user, 9, false, 3, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell("Creation date:", 9, true, 1, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell(order.created, 9, false, 3, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell("Price:", 9, true, 1, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            // Each of the three totals runs its own query by order id.
            table.AddCell(CreateCell(order.GetSumPrice().ToString(), 9, false, 3, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell("Quantity [l]:", 9, true, 1, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell(order.GetSumQuantity().ToString(), 9, false, 3, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell("Weight [g]:", 9, true, 1, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            table.AddCell(CreateCell(order.GetSumWeight().ToString(), 9, false, 3, 16, Element.ALIGN_JUSTIFIED,"ffffff"));
            pdf.Add (table);
        }
        private void AddRecipesHeader()
        {
            // Spans 9+4+3+2+2+2+2 make the 24 columns that the recipe header and line tables
            // reuse.
            PdfPTable table = new PdfPTable(24);
            table.HorizontalAlignment = Element.ALIGN_CENTER;
            table.WidthPercentage = 100;
            
            table.AddCell(CreateCell("Opis", 7, false, 9, 16, Element.ALIGN_JUSTIFIED, "aaaaaa"));
            table.AddCell(CreateCell("Lakiernik", 7, false, 4, 16, Element.ALIGN_CENTER, "aaaaaa"));
            table.AddCell(CreateCell("Data utworzenia", 7, false, 3, 16, Element.ALIGN_CENTER, "aaaaaa"));
            table.AddCell(CreateCell("Cena", 7, false, 2, 16, Element.ALIGN_CENTER, "aaaaaa"));
            table.AddCell(CreateCell("Zużycie [l]", 7, false, 2, 16, Element.ALIGN_CENTER, "aaaaaa"));
            table.AddCell(CreateCell("Zużycie [g]", 7, false, 2, 16, Element.ALIGN_CENTER, "aaaaaa"));
            table.AddCell(CreateCell("Różnica [g]", 7, false, 2, 16, Element.ALIGN_CENTER, "aaaaaa"));

            pdf.Add (table);
        }
        private void AddRecipes(Order order)
        {
            // GetRecipes fills each recipe, including the recipeline table that AddRecipe reads.
            foreach(var item in order.GetRecipes()){
                AddRecipeHeader(item);
                AddRecipe(item.recipeline);
            }
        }
        private void AddRecipeHeader(OrdersRecipe recipe)
        {
            PdfPTable table = new PdfPTable(24);
            table.HorizontalAlignment = Element.ALIGN_CENTER;
            table.WidthPercentage = 100;

            // A blank cell spanning all 24 columns separates one recipe from the next.
            table.AddCell(CreateCell(" ", 7, true, 24, 16, Element.ALIGN_CENTER, "ffffff"));
            // The history follows the name in parentheses only when it is non-empty: name "A" with
            // history "b" prints "A (b)".
            table.AddCell(CreateCell(recipe.name + (recipe.recipeHistory!=""?" (" + recipe.recipeHistory + ")" : ""), 7, true, 9, 5, Element.ALIGN_JUSTIFIED,"eeeeee"));
            table.AddCell(CreateCell(recipe.user, 7, true, 4, 1, Element.ALIGN_CENTER,"eeeeee"));
            table.AddCell(CreateCell(recipe.created, 7, true, 3, 1, Element.ALIGN_CENTER,"eeeeee"));
            table.AddCell(CreateCell(recipe.GetSumPrice().ToString(), 7, true, 2, 1, Element.ALIGN_CENTER,"eeeeee"));
            table.AddCell(CreateCell(recipe.GetSumQuantity().ToString(), 7, true, 2, 1, Element.ALIGN_CENTER,"eeeeee"));
            table.AddCell(CreateCell(recipe.GetSumWeight().ToString(), 7, true, 2, 1, Element.ALIGN_CENTER,"eeeeee"));
            // Fills the last two columns under the difference heading so the row adds up to 24.
            table.AddCell(CreateCell("",7,false,2,9,Element.ALIGN_CENTER,"eeeeee"));
            pdf.Add (table);
        }
        private void AddRecipe(DataTable recipeline)
        {
            PdfPTable table = new PdfPTable(24);
            table.HorizontalAlignment = Element.ALIGN_CENTER;
            table.WidthPercentage = 100;

            string difference;
            foreach(DataRow row in recipeline.Rows) {
                // The name spans 16 columns, the width of the first three headings together
                // (9+4+3), so price, quantity, weight and difference fall under their own
                // headings.
                table.AddCell(CreateCell(row["name"].ToString(), 7, false,16,4,Element.ALIGN_JUSTIFIED,"ffffff"));
                table.AddCell(CreateCell(row["price"].ToString(), 7, false,2,16,Element.ALIGN_CENTER,"ffffff"));
                table.AddCell(CreateCell(row["quantity"].ToString(), 7, false,2,16,Element.ALIGN_CENTER,"ffffff"));
                table.AddCell(CreateCell(row["weight"].ToString(), 7, false,2,16, Element.ALIGN_CENTER,"ffffff"));
                // A positive difference gets a + prefix, zero prints nothing, and a negative keeps
                // its own sign: 2.5 shows +2.5, 0 shows an empty cell, -1 shows -1. float.Parse
                // uses the current culture.
                difference =  float.Parse(row["difference"].ToString()) <= 0 ? "" : "+";
                difference += float.Parse(row["difference"].ToString()) == 0 ? "" : row["difference"].ToString();
                table.AddCell(CreateCell(difference, 7, false,2,8,Element.ALIGN_CENTER,"ffffff"));
            }
            // A closing blank row across all 24 columns follows the lines.
            table.AddCell(CreateCell(" ", 7, true, 24, 1, Element.ALIGN_CENTER,"ffffff"));
            pdf.Add (table);
        }
        /// <summary>
        /// Every cell gets a fixed height of 13 and top vertical alignment. border goes straight to
        /// iTextSharp, and backColorHex is passed without the leading #, which is added here.
        /// </summary>
        private PdfPCell CreateCell(string text, int fontSize, bool bold, int colspan, int border, int horizontalPosition, string backColorHex)
        {
            PdfPCell cell = null;
            cell = new PdfPCell(new Phrase(text, GetFont(fontSize,bold)));
            cell.Border = border;
            cell.Colspan = colspan;
            cell.VerticalAlignment = Element.ALIGN_TOP;
            cell.HorizontalAlignment = horizontalPosition;
            cell.FixedHeight = 13;
            BaseColor backColor = WebColors.GetRgbColor("#" + backColorHex);
            cell.BackgroundColor = backColor;
            return cell;
        }
    }
}
