/*
 * Produces a recipe sheet or a density table as a PDF with iTextSharp, an HTML recipe page that it
 * then starts, and a printed label drawn as a bitmap. The constructor deletes any earlier file of
 * the same name, opens a new document and writes the shared header. Recipe or Density then fills
 * the document and closes it, and Open can show the result. recipeHTML, PrintLabel and their
 * helpers are static and do not use a GetPdf instance. Label printing keeps its bitmap and
 * Graphics in static fields: PrintLabel creates them, DrawString draws on them, PrintPage sends
 * them to the printer and OnPrintPage copies the bitmap onto the page.
 */
using System;
using System.Data;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Threading;

namespace RaldeVex {
	/// <summary>
	/// An instance serves a single PDF: the constructor leaves the document open and the filling
	/// method closes it, so an instance can't be filled a second time.
	/// </summary>
	class GetPdf {
		/// <summary>
		/// Public so callers can reach the open document; it is null when the constructor stopped
		/// before creating it.
		/// </summary>
		public Document document;
		public string fileName;
		/// <summary>
		/// One embedded Unicode font backs every Font field below; AddHeader and Density use these
		/// fields, while Recipe builds its own local copies.
		/// </summary>
		private BaseFont helvetica;
		private Font helvetica8;
		private Font helvetica9;
		private Font helvetica9bold;
		private Font helvetica10;
		private Font helvetica10bold;
		private Font helvetica12;
		private Font helvetica13;
		private Font helvetica14;
		private Font helvetica16;

		public GetPdf(string fileName) {
			// The extension is added here, so a caller passing "density" gets density.pdf, which
			// is the exact name AddHeader tests when choosing its title.
			this.fileName = fileName + ".pdf";

			// The font file is read from the current directory, not from the executable's folder;
			// if it is missing, the exception leaves the constructor. Identity-H with embedding
			// set to true stores the glyphs in the PDF, so non-Latin text such as the Cyrillic
			// titles renders.
			helvetica = BaseFont.CreateFont(Directory.GetCurrentDirectory() + "\\arialuni.ttf", "Identity-H", true);
			helvetica8 = new Font(helvetica, 8);
			helvetica9 = new Font(helvetica, 9);
			helvetica9bold = new Font(helvetica, 9, Font.BOLD);
			helvetica10 = new Font(helvetica, 10);
			helvetica10bold = new Font(helvetica, 10, Font.BOLD);
			helvetica12 = new Font(helvetica, 12);
			helvetica13 = new Font(helvetica, 13);
			helvetica14 = new Font(helvetica, 14);
			helvetica16 = new Font(helvetica, 16);
			// If the previous PDF can't be deleted, for example because it is open in a viewer,
			// the constructor returns here with document still null, and Recipe and Density
			// then write nothing.
			try {
				File.Delete(this.fileName);
			} catch {
				System.Windows.Forms.MessageBox.Show(Languages.Resource.L230);
				return;
			}

			// The order matters: the writer must be attached before Open, and Open must run before
			// AddHeader adds anything.
			document = new Document();
			PdfWriter.GetInstance(document, new FileStream(this.fileName, FileMode.Create));
			document.Open();
			
			// AddHeader returns the same document object it wrote to, so this assignment leaves
			// the reference unchanged.
			document = AddHeader();
		}

		/// <summary>
		/// Writes the centred title, the company block and a timestamp at the top of the page; only
		/// DocumentException is caught here, so other failures rise to the constructor.
		/// </summary>
		private Document AddHeader() {
			try {
				String mainTitle = "LandeDex";
				String companyName = Properties.CompanyInfo.Default.CompanyName;
				String companyAddress = Properties.CompanyInfo.Default.Address;
				String companyCity = Properties.CompanyInfo.Default.City;
				String companyZipCode = Properties.CompanyInfo.Default.ZipCode;
				String companyCountry = Properties.CompanyInfo.Default.Country;
				String companyPhone2 = "";
				// The phone line is built only when the phone is non-empty; with phone "" the
				// company paragraph ends after the country.
				String companyPhone = Properties.CompanyInfo.Default.Phone;
				if (companyPhone != "") {
					companyPhone2 = Environment.NewLine + Languages.Resource.L69 + " " + Properties.CompanyInfo.Default.Phone;
				}

				// The density table carries its own title; the other PDFs keep the one set above.
				if (this.fileName == "density.pdf")
					mainTitle = "Таблица плотностей LANDEDEX";
				Paragraph FirstPara = new Paragraph(mainTitle, this.helvetica16);
				Paragraph SecondPara = new Paragraph(companyName + Environment.NewLine + companyAddress + ", " + companyZipCode + " " + companyCity + ", " + companyCountry + companyPhone2, this.helvetica12);
				// The three line breaks after the current date and time leave blank space before
				// the first table.
				Paragraph ThirdPara = new Paragraph(Convert.ToString(DateTime.Now) + Environment.NewLine + Environment.NewLine + Environment.NewLine, this.helvetica9);

				// Alignment 1 centres each paragraph, SetStyle(1) makes the title bold, and
				// SetStyle(0) keeps the other two paragraphs regular.
				FirstPara.Alignment = 1;
				FirstPara.Font.SetStyle(1);
				SecondPara.Font.Color = BaseColor.Black;
				SecondPara.Alignment = 1;
				SecondPara.Font.SetStyle(0);
				SecondPara.SetLeading(0, 1.2f);
				ThirdPara.Font.Color = BaseColor.Black;
				ThirdPara.Alignment = 1;
				ThirdPara.Font.SetStyle(0);

				document.Add(FirstPara);
				// The company paragraph is skipped only when name, address, zip code, city and
				// country are all empty; a phone number alone does not bring it back.
				if (companyName != "" || companyAddress != "" || companyZipCode != "" || companyCity != "" || companyCountry != "")
					document.Add(SecondPara);

				document.Add(ThirdPara);
			} catch (DocumentException de) {
				System.Windows.Forms.MessageBox.Show(Languages.Resource.L231 + ": " + de.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			return document;
		}

		/// <summary>
		/// Builds the recipe sheet in two tables: a three-column details table, then a four-column
		/// component table. It always closes the document at the end, even after an exception,
		/// so one GetPdf instance produces one recipe.
		/// </summary>
		public void Recipe(System.Windows.Forms.DataGridView recipe, string system, string brand, string effect, string code, string year, string name, string chipAt, string name2, string remark, string warning, string undercoat, string amount, string unit, string voc, System.Collections.Generic.List<int> Picograms, string history, string chipat_label, bool searchByColorbox, string reducerTranslate) {
			if (document == null)
				return;
			try {
				// These locals shadow the fields of the same names and are rebuilt on every call.
				BaseFont helvetica = BaseFont.CreateFont(Directory.GetCurrentDirectory() + "\\arialuni.ttf", "Identity-H", true);
				Font helvetica8 = new Font(helvetica, 8);
				Font helvetica9 = new Font(helvetica, 9);
				Font helvetica10 = new Font(helvetica, 10);
				Font helvetica10bold = new Font(helvetica, 10, Font.BOLD);
				Font helvetica12 = new Font(helvetica, 12);
				Font helvetica13 = new Font(helvetica, 13);
				Font helvetica14 = new Font(helvetica, 14);
				Font helvetica16 = new Font(helvetica, 16);

				String titleTranslate = Languages.Resource.L100 + ":";
				String systemTranslate = Languages.Resource.L5;

				String brandTranslate = Languages.Resource.L2;
				String codeTranslate = Languages.Resource.L31;
				String nameTranslate = Languages.Resource.L4;
				String name2Translate = Languages.Resource.L96;
				String yearTranslate = Languages.Resource.L0;
				String historyTranslate = Languages.Resource.L106;
				String amountTranslate = Languages.Resource.L114;
				String noteTranslate = Languages.Resource.L127;

				String effectTranslate = Languages.Resource.L95;

				// The chip label comes from the caller, while every other label here comes from
				// the resources.
				String chipatTranslate = chipat_label;
				String remarkTranslate = Languages.Resource.L28;
				String warningTranslate = Languages.Resource.L111;
				String undercoatTranslate = Languages.Resource.L112;
				String pictogramsTranslate = Languages.Resource.L113;

				// Details table: each row pairs a bold label in the first column with a value
				// spanning the other two, and a full-width cell uses Colspan 3 to fill a row on
				// its own.
				PdfPTable table = new PdfPTable(3);
				PdfPCell cell = null;

				cell = new PdfPCell(new Phrase(titleTranslate, helvetica12));
				cell.Border = 0;
				cell.Colspan = 3;
				table.AddCell(cell);
				cell = new PdfPCell(new Phrase(" ", helvetica12));
				cell.Border = 0;
				cell.Colspan = 3;
				table.AddCell(cell);

				// In colour box search the chip row comes first, right after the title; in the
				// other mode the same row is written later, after history, so it never appears
				// twice.
				if (chipAt != "") {
					if (searchByColorbox) {
						cell = new PdfPCell(new Phrase(chipatTranslate, helvetica10bold));
						cell.Border = 0;
						table.AddCell(cell);
						cell = new PdfPCell(new Phrase(chipAt, helvetica10));
						cell.Border = 0;
						cell.Colspan = 2;
						table.AddCell(cell);
					}
				}

				// The system row is the only detail printed in both modes, and its value is
				// upper-cased.
				cell = new PdfPCell(new Phrase(systemTranslate, helvetica10bold));
				cell.Border = 0;
				table.AddCell(cell);
				cell = new PdfPCell(new Phrase(system.ToUpper(), helvetica10));
				cell.Border = 0;
				cell.Colspan = 2;
				table.AddCell(cell);

				// In this mode brand, code, name, year and history always print, even when empty;
				// second name, effect, chip, remark and warning are skipped when empty.
				if (!searchByColorbox) {
					cell = new PdfPCell(new Phrase(brandTranslate, helvetica10bold));
					cell.Border = 0;
					table.AddCell(cell);
					cell = new PdfPCell(new Phrase(brand, helvetica10));
					cell.Border = 0;
					cell.Colspan = 2;
					table.AddCell(cell);

					cell = new PdfPCell(new Phrase(codeTranslate, helvetica10bold));
					cell.Border = 0;
					table.AddCell(cell);
					cell = new PdfPCell(new Phrase(code, helvetica10));
					cell.Border = 0;
					cell.Colspan = 2;
					table.AddCell(cell);

					cell = new PdfPCell(new Phrase(nameTranslate, helvetica10bold));
					cell.Border = 0;
					table.AddCell(cell);
					cell = new PdfPCell(new Phrase(name, helvetica10));
					cell.Border = 0;
					cell.Colspan = 2;
					table.AddCell(cell);

					if (name2 != "") {
						cell = new PdfPCell(new Phrase(name2Translate, helvetica10bold));
						cell.Border = 0;
						table.AddCell(cell);
						cell = new PdfPCell(new Phrase(name2, helvetica10));
						cell.Border = 0;
						cell.Colspan = 2;
						table.AddCell(cell);
					}

					if (effect != "")
					{
						cell = new PdfPCell(new Phrase(effectTranslate, helvetica10bold));
						cell.Border = 0;
						table.AddCell(cell);
						cell = new PdfPCell(new Phrase(effect, helvetica10));
						cell.Border = 0;
						cell.Colspan = 2;
						table.AddCell(cell);
					}

					cell = new PdfPCell(new Phrase(yearTranslate, helvetica10bold));
					cell.Border = 0;
					table.AddCell(cell);
					cell = new PdfPCell(new Phrase(year, helvetica10));
					cell.Border = 0;
					cell.Colspan = 2;
					table.AddCell(cell);

					cell = new PdfPCell(new Phrase(historyTranslate, helvetica10bold));
					cell.Border = 0;
					table.AddCell(cell);
					cell = new PdfPCell(new Phrase(history, helvetica10));
					cell.Border = 0;
					cell.Colspan = 2;
					table.AddCell(cell);

					if (chipAt != "") {
						cell = new PdfPCell(new Phrase(chipatTranslate, helvetica10bold));
						cell.Border = 0;
						table.AddCell(cell);
						cell = new PdfPCell(new Phrase(chipAt, helvetica10));
						cell.Border = 0;
						cell.Colspan = 2;
						table.AddCell(cell);
					}

					if (remark != "") {
						cell = new PdfPCell(new Phrase(remarkTranslate, helvetica10bold));
						cell.Border = 0;
						table.AddCell(cell);
						cell = new PdfPCell(new Phrase(remark, helvetica10));
						cell.Border = 0;
						cell.Colspan = 2;
						table.AddCell(cell);
					}

					if (warning != "") {
						cell = new PdfPCell(new Phrase(warningTranslate, helvetica10bold));
						cell.Border = 0;
						table.AddCell(cell);
						cell = new PdfPCell(new Phrase(warning, helvetica10));
						cell.Border = 0;
						cell.Colspan = 2;
						table.AddCell(cell);
					}
				}

				// Undercoat is shown in both modes whenever it is non-empty.
				if (undercoat != "") {
					cell = new PdfPCell(new Phrase(undercoatTranslate, helvetica10bold));
					cell.Border = 0;
					table.AddCell(cell);
					cell = new PdfPCell(new Phrase(undercoat, helvetica10));
					cell.Border = 0;
					cell.Colspan = 2;
					table.AddCell(cell);
				}

				// Entries equal to 180 are not drawn, so only the others are counted; when there
				// are no others, the pictogram row is left out entirely.
				int count = 0;
				foreach (int picogram in Picograms) {
					if (picogram != 180)
						count++;
				}

				// The label takes the first column and the nested seven-column table spans the
				// remaining two, which completes the row.
				if (count > 0) {
					cell = new PdfPCell(new Phrase(pictogramsTranslate, helvetica10bold));
					cell.Border = 0;
					table.AddCell(cell);

					PdfPTable table_p = new PdfPTable(7);

					foreach (int picogram in Picograms) {
						int num = picogram;
						
						if (picogram != 180) {
							String path = "pictograms/" + num.ToString() + ".bmp";
							// The path is relative to the current directory. A missing image
							// throws before the details table is added, so the catch below leaves
							// a closed PDF holding only the header.
							Image picto = Image.GetInstance(path);
							cell = new PdfPCell();
							cell.Border = 0;
							picto.ScalePercent(80);
							cell.AddElement(picto);
							table_p.AddCell(cell);
						}
					}

					// PdfPTable does not render an incomplete row, so blank cells pad the last
					// row of pictograms out to seven. With three images, four blanks are added;
					// with nine, five; with seven or fourteen, none.
					for (int j = 0; j < (7 - count % 7) % 7; j++) {
						cell = new PdfPCell(new Phrase(""));
						cell.Border = 0;
						table_p.AddCell(cell);
					}

					cell = new PdfPCell(table_p);
					cell.Border = 0;
					cell.Colspan = 2;
					table.AddCell(cell);
				}

				// A blank full-width row separates the pictograms from the amount and VOC rows.
				cell = new PdfPCell(new Phrase(" ", helvetica12));
				cell.Border = 0;
				cell.Colspan = 3;
				table.AddCell(cell);
				cell = new PdfPCell(new Phrase(amountTranslate, helvetica10bold));
				cell.Border = 0;
				table.AddCell(cell);
				cell = new PdfPCell(new Phrase(amount + " " + unit, helvetica10));
				cell.Border = 0;
				cell.Colspan = 2;
				table.AddCell(cell);

				cell = new PdfPCell(new Phrase("VOC:", helvetica10bold));
				cell.Border = 0;
				table.AddCell(cell);
				cell = new PdfPCell(new Phrase(voc + " [g/l]", helvetica10));
				cell.Border = 0;
				cell.Colspan = 2;
				table.AddCell(cell);

				table.SpacingBefore = 20;
				table.SpacingAfter = 20;

				document.Add(table);

				// Component table: four columns and a header row, then one row per grid row
				// holding a colour swatch, the text of cell 1, cell 2 and cell 6.
				PdfPTable table2 = new PdfPTable(4);
				PdfPCell cell2 = null;
				cell2 = new PdfPCell(new Phrase(Languages.Resource.L46, helvetica10bold));
				cell2.PaddingTop = 3;
				cell2.PaddingBottom = 4;
				table2.AddCell(cell2);
				cell2 = new PdfPCell(new Phrase(Languages.Resource.L47, helvetica10bold));
				cell2.PaddingTop = 3;
				cell2.PaddingBottom = 4;
				table2.AddCell(cell2);
				cell2 = new PdfPCell(new Phrase(Languages.Resource.L110, helvetica10bold));
				cell2.PaddingTop = 3;
				cell2.PaddingBottom = 4;
				table2.AddCell(cell2);
				cell2 = new PdfPCell(new Phrase(Languages.Resource.L45, helvetica10bold));
				cell2.PaddingTop = 3;
				cell2.PaddingBottom = 4;
				table2.AddCell(cell2);
				// A null Value in cell 1, 2 or 6 makes ToString throw. The details table is
				// already in the document at that point, so the file keeps it without the
				// component table.
				for (int i = 0; i < recipe.Rows.Count; i++)
				{
					// A row whose cell 1 value is the very object held by the L127 resource or by
					// reducerTranslate (object ==, a reference test) prints that label in bold,
					// with a blank, uncoloured first cell.
					if (recipe.Rows[i].Cells[1].Value == (object)Languages.Resource.L127)
                    {
						cell2 = new PdfPCell(new Phrase(" ", helvetica10));
						cell = new PdfPCell(new Phrase(Languages.Resource.L127, helvetica10bold));
					}
					else if (recipe.Rows[i].Cells[1].Value == (object)reducerTranslate)
                    {
						cell2 = new PdfPCell(new Phrase(" ", helvetica10));
						cell = new PdfPCell(new Phrase(reducerTranslate, helvetica10bold));
					}
					else
					{
						cell2 = new PdfPCell(new Phrase(" ", helvetica10bold));
						// Ordinary rows take the swatch colour from the back colour of cell 0 and
						// show the name in regular weight.
						cell2.BackgroundColor = new BaseColor(recipe.Rows[i].Cells[0].Style.BackColor);
						cell = new PdfPCell(new Phrase(recipe.Rows[i].Cells[1].Value.ToString(), helvetica10));
					}
					cell2.PaddingTop = 4;
					cell2.PaddingBottom = 4;
					table2.AddCell(cell2);
					cell.PaddingTop = 4;
					cell.PaddingBottom = 4;
					table2.AddCell(cell);
					PdfPCell cell3 = new PdfPCell(new Phrase(recipe.Rows[i].Cells[2].Value.ToString(), helvetica10));
					cell3.PaddingTop = 4;
					cell3.PaddingBottom = 4;
					table2.AddCell(cell3);
					PdfPCell cell4 = new PdfPCell(new Phrase(recipe.Rows[i].Cells[6].Value.ToString(), helvetica10));
					cell4.PaddingTop = 4;
					cell4.PaddingBottom = 4;
					table2.AddCell(cell4);
				}
				table2.SpacingBefore = 20;
				table2.SpacingAfter = 20;

				document.Add(table2);
			} catch (Exception de) {
				System.Windows.Forms.MessageBox.Show(Languages.Resource.L231 + ": " + de.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			document.Close();
		}

		public void Density() {
			if (document == null)
				return;
			try {
				// Header row of a three-column table 500 points wide; LockedWidth makes TotalWidth
				// the real width instead of a percentage of the page.
				PdfPTable table = new PdfPTable(3);
				table.TotalWidth = 500F;
				table.LockedWidth = true;
				PdfPCell cell = null;
				PdfPCell cell2 = null;
				PdfPCell cell3 = null;

				cell = new PdfPCell(new Phrase(Languages.Resource.L47, this.helvetica9bold));
				cell2 = new PdfPCell(new Phrase(Languages.Resource.L58, this.helvetica9bold));
				cell3 = new PdfPCell(new Phrase(Languages.Resource.L226 + " [kg/l]", this.helvetica9bold));
				cell.PaddingTop = 4;
				cell.PaddingBottom = 5;
				cell2.PaddingTop = 4;
				cell2.PaddingBottom = 5;
				cell3.PaddingTop = 4;
				cell3.PaddingBottom = 5;
				cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
				cell2.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
				cell3.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
				table.AddCell(cell);
				table.AddCell(cell2);
				table.AddCell(cell3);

				// Both strings depend on the lv setting and are spliced into the SQL text,
				// landedexCode as a column name and gl10 as a literal.
				String gl10 = Properties.all.Default.lv ? "" : "GL10";
				String landedexCode = Properties.all.Default.lv ? "" : "LandeDexCode";

				var culture = Thread.CurrentThread.CurrentCulture.ToString();
				// The translated reducer label goes inside a SQL string literal, so each single
				// quote is doubled to keep a quote in the label from ending the literal early.
				var translate = Languages.Resource.L248;
				String sql = "";
				// The toner column is blank for the 2:1 converter, the translated label for
				// reducer rows, and the code column for everything else.
				sql += "SELECT CASE WHEN G." + landedexCode + " LIKE 'konwerter 2:1' THEN '' WHEN G.Code1='reducer' THEN '" + (translate ?? "").Replace("'", "''") + "' ELSE G." + landedexCode + "" + " END as toner,";
				sql += "CASE ";
                sql += "WHEN G.System LIKE 'CP99' THEN '" + gl10 + "' ";
                sql += "WHEN G.System LIKE 'CP88' THEN '' ";
                sql += "WHEN G.System LIKE 'AQUA2G' THEN '' ";
                sql += "END AS system,";
				sql += "D.D AS density,";
				// sorted is set to '3' for converter and reducer rows before the system is
				// checked, so a reducer row in CP99 still sorts after the others; CP99 gives '2'
				// and CP88 gives '1'.
				sql += "CASE ";
				sql += "WHEN G.Code1 LIKE 'konwerter 2:1' THEN '3' ";
				sql += "WHEN G.Code1 LIKE 'reducer' THEN '3' ";
				sql += "WHEN G.System LIKE 'CP99' THEN '2' ";
				sql += "WHEN G.System LIKE 'CP88' THEN '1' ";
				sql += "END AS sorted ";
				sql += "FROM LandeDexCodes G, Density D ";
				sql += "WHERE ";
                sql += !Properties.all.Default.acr && !Properties.all.Default.acr_leadfree || "" == "" ? "G.System <> 'CP88' AND " : "";
                sql += "GL10" == "" ? "G.System <> 'CP99' AND " : "";
                sql += "" == "" ? "G.System <> 'AQUA2G' AND " : "";
                // Codes starting with 97 or 94 and the listed GL codes are excluded, and Density
                // is joined on Code1 equal to its Color column.
                sql += "Code1 NOT LIKE '97%' AND ";
				sql += "Code1 NOT LIKE '94%' AND ";
				sql += "G.Code1<>'400 GL' AND ";
				sql += "G.Code1<>'205 GL' AND ";
				sql += "G.Code1<>'206 GL' AND ";
				sql += "G.Code1<>'207 GL' AND ";
				sql += "G.Code1<>'843 GL' AND ";
				sql += "G.Code1<>'863 GL' AND ";
				sql += "G.Code1<>'873 GL' AND ";
				sql += "G.Code1<>'883 GL' AND ";
				sql += "G.Code1<>'885 GL' AND ";
				sql += "G.Code1<>'895 GL' AND ";
				sql += "G.Code1<>'006 GL' AND ";
				sql += "G.Code1<>'006 GL' AND ";
				sql += "G.Code1 = D.Color AND ";
				sql += "G." + landedexCode + "<>'-' AND ";
				sql += "G." + landedexCode + "<>''";
                // When the zywica setting is false, the converter row is filtered out as well.
                sql += Properties.all.Default.zywica ? "" : "AND G.Code1 <> 'konwerter 2:1' ";
                sql += "ORDER BY sorted, System,LandeDexCode";
				var dt = db.GetDataTable(sql);
				foreach (DataRow dr in dt.Rows) {
					cell = new PdfPCell(new Phrase(dr["toner"].ToString(), this.helvetica9));
					cell2 = new PdfPCell(new Phrase(dr["system"].ToString(), this.helvetica9));
					// Densities are shown with three decimals and a comma separator: 1.2 becomes
					// "1.200" and then "1,200". Under a culture that already uses a comma, the
					// Replace changes nothing.
					cell3 = new PdfPCell(new Phrase(string.Format("{0:0.000}", dr["density"]).Replace('.', ','), this.helvetica9));
					cell.PaddingTop = 4;
					cell.PaddingBottom = 5;
					cell2.PaddingTop = 4;
					cell2.PaddingBottom = 5;
					cell3.PaddingTop = 4;
					cell3.PaddingBottom = 5;
					cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
					cell2.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
					cell3.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
					table.AddCell(cell);
					table.AddCell(cell2);
					table.AddCell(cell3);
				}

				document.Add(table);

				// Jar & screw lid weight table
				String text = Environment.NewLine + Environment.NewLine + "Веса тары и шнековых крышек GREEN LINЕ" + Environment.NewLine + Environment.NewLine;
				Paragraph SevenPara = new Paragraph(text, this.helvetica16);
				SevenPara.Alignment = 1;
				SevenPara.Font.SetStyle(Font.BOLD);
				document.Add(SevenPara);

				// AddCell with a Phrase copies DefaultCell, so the padding and centring set here
				// apply to those cells. The two section headers are PdfPCell objects, so they set
				// the same values themselves.
				PdfPTable jarTable = new PdfPTable(2);
				jarTable.TotalWidth = 400F;
				jarTable.LockedWidth = true;
				jarTable.DefaultCell.PaddingTop = 4;
				jarTable.DefaultCell.PaddingBottom = 6;
				jarTable.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;

				jarTable.AddCell(new Phrase("Объем банки, л.", this.helvetica10bold));
				jarTable.AddCell(new Phrase("Вес, грамм", this.helvetica10bold));

				// This header spans both columns, and the jar sizes follow as size and weight
				// pairs.
				cell = new PdfPCell(new Phrase("Вес тары LANDEDEX без крышки", this.helvetica10bold));
				cell.PaddingTop = 4;
				cell.PaddingBottom = 6;
				cell.Colspan = 2;
				cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
				jarTable.AddCell(cell);
				jarTable.AddCell(new Phrase("0,5", this.helvetica10));
				jarTable.AddCell(new Phrase("120", this.helvetica10));
				jarTable.AddCell(new Phrase("1", this.helvetica10));
				jarTable.AddCell(new Phrase("160", this.helvetica10));
				jarTable.AddCell(new Phrase("3,5", this.helvetica10));
				jarTable.AddCell(new Phrase("392", this.helvetica10));

				cell = new PdfPCell(new Phrase("Вес шнековых крышек LANDEDEX", this.helvetica10bold));
				cell.PaddingTop = 4;
				cell.PaddingBottom = 6;
				cell.Colspan = 2;
				cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
				jarTable.AddCell(cell);
				jarTable.AddCell(new Phrase("0,5 или 1", this.helvetica10));
				jarTable.AddCell(new Phrase("215", this.helvetica10));
				jarTable.AddCell(new Phrase("3,5", this.helvetica10));
				jarTable.AddCell(new Phrase("351", this.helvetica10));

				document.Add(jarTable);
			} catch (Exception e) {
				System.Windows.Forms.MessageBox.Show(Languages.Resource.L216 + ": " + e.Message, Languages.Resource.L217, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			// The document is closed after the try, so a failed table still leaves the file
			// closed.
			document.Close();
		}

		/// <summary>
		/// Starts a process on the PDF's file name and returns without waiting; call it after
		/// Recipe or Density, once the file is closed and complete.
		/// </summary>
		public void Open() {
			System.Diagnostics.Process process = new System.Diagnostics.Process();
			process.StartInfo.FileName = fileName;
			process.Start();
		}

		/// <summary>
		/// Writes an HTML version of the recipe to prnt.htm in the current directory and starts it.
		/// There is no try here, so a locked file or a null cell value throws to the caller.
		/// </summary>
		public static void recipeHTML(System.Windows.Forms.DataGridView recipe, string system, string brand, string effect, string code, string year, string name, string chipAt, string name2, string remark, string warning, string undercoat, string amount, string unit, string voc, System.Collections.Generic.List<int> Picograms) {
			File.Delete("prnt.htm");
			System.IO.FileStream fs = new System.IO.FileStream("prnt.htm", System.IO.FileMode.Create, System.IO.FileAccess.Write);
			System.IO.StreamWriter m_streamWriter = new StreamWriter(fs);
			m_streamWriter.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=UTF-8'/> <title>LandeDex</title></head><body>");
			m_streamWriter.WriteLine("<div style=\"width: 100%\">");
			m_streamWriter.WriteLine("<h2 style=\"text-align: center; margin: 0;\">LandeDex</h2>");
			m_streamWriter.WriteLine("<h3 style=\"text-align: center; margin: 0;\">");
			m_streamWriter.WriteLine(Properties.CompanyInfo.Default.CompanyName + "<br />");
			m_streamWriter.WriteLine(Properties.CompanyInfo.Default.Address + ", " + Properties.CompanyInfo.Default.City + " " + Properties.CompanyInfo.Default.ZipCode + ", " + Properties.CompanyInfo.Default.Country + "<br/>");
			m_streamWriter.WriteLine(Languages.Resource.L69 + Properties.CompanyInfo.Default.Phone);
			m_streamWriter.WriteLine("</h3>");
			m_streamWriter.WriteLine("<h4 style=\"text-align: center; margin: 0;\">" + Convert.ToString(DateTime.Now) + "</h4>");
			m_streamWriter.WriteLine("</div>");
			m_streamWriter.WriteLine("<h3>" + Languages.Resource.L100 + "</h3>");
			m_streamWriter.WriteLine("<div>");
			m_streamWriter.WriteLine(Languages.Resource.L100 + " " + Languages.Resource.L97 + ":<br/>");
			m_streamWriter.WriteLine("<div>");
			m_streamWriter.WriteLine("<table>");
			m_streamWriter.WriteLine("<th style=\"width: 100px;\"></th>");
			m_streamWriter.WriteLine("<th style=\"width: 200px;\"></th>");
			m_streamWriter.Write("<tr>");
			m_streamWriter.Write("<td>" + Languages.Resource.L5 + "</td><td>" + system + "&nbsp;</td>");
			m_streamWriter.WriteLine("</tr>");
			m_streamWriter.Write("<tr><td>" + Languages.Resource.L2 + "</td><td>" + brand + "</td></tr>");
			m_streamWriter.WriteLine("<tr><td>" + Languages.Resource.L95 + "</td><td>" + effect + "&nbsp;</td></tr>");
			m_streamWriter.Write("<tr><td>" + Languages.Resource.L94 + "</td><td>" + code + "&nbsp;</td></tr><tr><td>Year:</td><td>" + year + "&nbsp;</td></tr>");
			m_streamWriter.Write("<tr><td>" + Languages.Resource.L4 + "</td><td>" + name + "&nbsp;</td></tr>");
			m_streamWriter.WriteLine("</table>");
			m_streamWriter.WriteLine("</div>");
			// The second details table is placed absolutely, 181 px from the top and 350 px from
			// the left, so it sits beside the first one.
			m_streamWriter.WriteLine("<div style=\"position: absolute; top: 181px; left: 350px;\">");
			m_streamWriter.WriteLine("<table>");
			m_streamWriter.WriteLine("<th style=\"width: 160px;\"></th><th style=\"width: 160px;\"></th>");
			m_streamWriter.WriteLine("<tr><td>" + Languages.Resource.L98 + "</td><td>" + chipAt + "&nbsp;</td>");
			m_streamWriter.Write("<tr><td>" + Languages.Resource.L96 + "</td><td>" + name2 + "&nbsp;</td></tr><tr><td>" + Languages.Resource.L28 + "</td><td>" + remark + "&nbsp;</td></tr>");
			m_streamWriter.WriteLine("<tr><td>" + Languages.Resource.L111 + "</td><td>" + warning + "</td></tr>");
			m_streamWriter.WriteLine("<tr><td>" + Languages.Resource.L112 + "</td><td>" + undercoat + "</td></tr>");
			m_streamWriter.WriteLine("<tr><td>" + Languages.Resource.L113 + "</td><td>");

			// Pictograms become image tags pointing at the same relative bmp files the PDF uses,
			// and entries equal to 180 are skipped here too.
			foreach (int picogram in Picograms) {
				int num = picogram;
				if (picogram != 180)
					m_streamWriter.WriteLine("<img src=pictograms/" + num.ToString() + ".bmp>");
			}
			m_streamWriter.WriteLine("</td></tr>");
			m_streamWriter.WriteLine("</table>");
			m_streamWriter.WriteLine("</div>");
			m_streamWriter.WriteLine("</div>");
			m_streamWriter.WriteLine("<br/><br/>");
			m_streamWriter.WriteLine("<div>");
			m_streamWriter.WriteLine(Languages.Resource.L114 + amount + " " + unit + "<br>");
			m_streamWriter.WriteLine("<tr><td>VOC [gr/l]: </td><td>" + voc + "</td></tr>");
			m_streamWriter.WriteLine("<table>");
			m_streamWriter.WriteLine("<th style=\"width: 135px;\">" + Languages.Resource.L47 + "</th>");
			m_streamWriter.WriteLine("<th style=\"width:80px;\">" + Languages.Resource.L46 + "</th>");
			m_streamWriter.WriteLine("<th style=\"width:80px;\">" + Languages.Resource.L110 + "</th>");
			m_streamWriter.WriteLine("<th style=\"width: 80px;\">" + Languages.Resource.L45 + "</th>");
			m_streamWriter.Write("<tr>");
			m_streamWriter.WriteLine("</tr>");

			// The last grid row is always written as the L127 label with an empty colour cell,
			// whatever it holds. Every other row puts the cell 1 text first and the colour image
			// second, followed by cells 2 and 5.
			for (int i = 0; i < recipe.Rows.Count; i++) {
				m_streamWriter.Write("<tr>");
				if (i == recipe.Rows.Count - 1) {
					m_streamWriter.Write("<td>" + Languages.Resource.L127 + "</td>");
					m_streamWriter.Write("<td></td>");
				} else {
					m_streamWriter.Write("<td>&nbsp;" + recipe.Rows[i].Cells[1].Value + "</td>");
					m_streamWriter.Write("<td>" + CreateBackColorBMPImage(recipe.Rows[i].Cells[0].Style.BackColor) + "</td>");
				}
				m_streamWriter.Write("<td>&nbsp;" + recipe.Rows[i].Cells[2].Value + "</td>");
				m_streamWriter.Write("<td>&nbsp;" + recipe.Rows[i].Cells[5].Value + "</td>");
				m_streamWriter.WriteLine("</tr>");
			}

			m_streamWriter.WriteLine("</table>");
			m_streamWriter.WriteLine("</div>");
			m_streamWriter.WriteLine("</body></html>");
			// Closing the writer before starting the file flushes the buffered HTML to disk.
			m_streamWriter.Close();
			fs.Close();
			System.Diagnostics.Process.Start("prnt.htm");
		}

		/// <summary>
		/// Turns a colour into an image tag for a small solid JPEG named after its HTML form. For
		/// example, a colour whose HTML form is #FF8000 is saved once as FF8000.jpg in the current
		/// directory and reused by later calls.
		/// </summary>
		private static string CreateBackColorBMPImage(System.Drawing.Color color) {
			System.Drawing.Bitmap myBitmap = new System.Drawing.Bitmap(5, 5);
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(myBitmap);
			g.Clear(color);
			g.Dispose();
			String path = System.Drawing.ColorTranslator.ToHtml(color) + ".jpg";
			// Substring(1) drops the first character, which is the '#' of a hex form.
			path = path.Substring(1);
			// Existing files are kept, so only the first call for a given colour writes to disk.
			if (!File.Exists(path)) {
				System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
				myEncoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
				myBitmap.Save(path, GetEncoder(System.Drawing.Imaging.ImageFormat.Jpeg), myEncoderParameters);
			}
			myBitmap.Dispose();
			// The 5 by 5 pixel image is stretched by CSS to 70 by 18 and given a black border.
			return "<img style=\"width: 70px; height: 18px; border: 1px solid black\" src=\"" + path + "\">";
		}

		/// <summary>
		/// Returns the first entry from GetImageDecoders whose FormatID equals the format's Guid,
		/// or null when none matches.
		/// </summary>
		public static System.Drawing.Imaging.ImageCodecInfo GetEncoder(System.Drawing.Imaging.ImageFormat format) {
			System.Drawing.Imaging.ImageCodecInfo[] codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders();
			foreach (System.Drawing.Imaging.ImageCodecInfo codec in codecs) {
				if (codec.FormatID == format.Guid) {
					return codec;
				}
			}
			return null;
		}

		/// <summary>
		/// Label bitmap size in pixels; every coordinate PrintLabel passes to DrawString is in
		/// these same pixels.
		/// </summary>
		private static int SizeX = 639;
		private static int SizeY = 1206;
		/// <summary>
		/// Shared by PrintLabel, DrawString, PrintPage and OnPrintPage. Each PrintLabel call
		/// replaces both, so only one label can be in progress at a time.
		/// </summary>
		private static System.Drawing.Bitmap myBitmap;
		private static System.Drawing.Graphics g;
		/// <summary>
		/// Instance field that Density queries; every GetPdf instance creates its own with the
		/// argument "main".
		/// </summary>
		readonly SQLiteDatabase db = new SQLiteDatabase("main");
		/// <summary>
		/// Draws the label from top to bottom on a white bitmap at fixed pixel positions, then
		/// prints it. DrawString can only run after g is set here.
		/// </summary>
		public static void PrintLabel(float xdpi, float ydpi, System.Drawing.Printing.PrinterSettings printerSettings, string brand, string code, string name, decimal amount, string unit, string system, 
			string voc, System.Windows.Forms.DataGridView grid, int SepCumul, bool searchByColorbox, string colorbox, string information1, string information2, bool showRecipe) {
			myBitmap = new System.Drawing.Bitmap(SizeX, SizeY);
			g = System.Drawing.Graphics.FromImage(myBitmap);
			g.Clear(System.Drawing.Color.White);

			DrawString("LandeDex", 30, 20, 5);
			DrawString(DateTime.Now.Date.ToShortDateString(), 22, 464, 5);
			DrawString(Properties.CompanyInfo.Default.CompanyName, 26, 20, 48);
			DrawString(Properties.CompanyInfo.Default.Address, 26, 20, 82);
			DrawString(Properties.CompanyInfo.Default.ZipCode + " " + Properties.CompanyInfo.Default.City, 26, 20, 116);
			DrawString(Languages.Resource.L69 + " " + Properties.CompanyInfo.Default.Phone, 26, 20, 150);
			DrawString("------------------------------------------------", 26, 20, 186);

			DrawString(system.ToUpper(), 30, 20, 230);
			// Colour box mode replaces the brand, code and name lines with the colour box text in
			// the same position.
			if (!searchByColorbox) {
				DrawString(brand + "  " + code, 38, 20, 273);
				DrawString(name, 28, 20, 329);
			} else {
				DrawString(colorbox, 38, 20, 273);
			}
			DrawString(amount + " " + unit + "      " + Languages.Resource.L157 + " " + voc, 30, 20, 380);
			DrawString("", 26, 20, 416);
			// Recipe lines start at y 470 and move down 45 pixels each. With three rows they land
			// at 470, 515 and 560, and i ends at 605.
			int i = 470;
			if (showRecipe) {
				foreach (System.Windows.Forms.DataGridViewRow row in grid.Rows) {
					// Drawing stops at the first row whose name text equals the L127 resource, so
					// that row and every row after it are left off.
					if (row.Cells[1].Value.ToString() == Languages.Resource.L127)
						break;
					String grams = "";
					// SepCumul 0 takes cell 2 and 1 takes cell 6; any other value prints the name
					// without grams.
					if (SepCumul == 0) 
						grams = row.Cells[2].Value.ToString();
					else if (SepCumul == 1) 
						grams = row.Cells[6].Value.ToString();
					String value = row.Cells[1].Value.ToString() + "   " + grams;
					DrawString(value, 34, 30, i);
					i += 45;
				}
			}

			// Both information lines depend only on information1 being non-empty. In the three-row
			// example they sit at y 649 and 681.
			if (information1 != "") {
				DrawString(information1, 22, 37, i + 44);
				DrawString(information2, 22, 37, i + 76);
			}

			// DrawImage at a point sizes the bitmap by its resolution, so these dpi values set the
			// printed size; at 200 dpi the 639-pixel width prints at about 3.2 inches.
			myBitmap.SetResolution(xdpi, ydpi);
			PrintPage(printerSettings);
		}

		/// <summary>
		/// Creates an Arial font of the given point size for this one call and disposes it; the
		/// text goes onto the shared Graphics at pixel point (x, y).
		/// </summary>
		private static void DrawString(string text, int size, int x, int y) {
			using (System.Drawing.Font font = new System.Drawing.Font("Arial", size)) {
				g.DrawString(text, font, System.Drawing.Brushes.Black, new System.Drawing.Point(x, y));
			}
		}

		public static void PrintPage(System.Drawing.Printing.PrinterSettings printerSettings) {
			// The label is drawn; its Graphics is released before the bitmap is replaced.
			g.Dispose();
			// Prints with zero margins, and any exception from Print is caught and reported with a
			// fixed message.
			System.Drawing.Printing.PrintDocument myPrintDoc = new System.Drawing.Printing.PrintDocument();
			myPrintDoc.PrinterSettings = printerSettings;
			myPrintDoc.DefaultPageSettings.Margins.Bottom = 0;
			myPrintDoc.DefaultPageSettings.Margins.Top = 0;
			myPrintDoc.DefaultPageSettings.Margins.Left = 0;
			myPrintDoc.DefaultPageSettings.Margins.Right = 0;

			myPrintDoc.DocumentName = "LandeDex Label Printing";
			// The handler must be attached before Print, which raises PrintPage for each page.
			myPrintDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintPage);

			try {
				myPrintDoc.Print();
			} catch (Exception) {
				System.Windows.Forms.MessageBox.Show("Error: No Printer Installed");
			}			
		}

		/// <summary>
		/// Copies the finished bitmap to the page's top-left corner; HasMorePages stays false, so
		/// the label prints as a single page.
		/// </summary>
		private static void OnPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ppea) {
			System.Drawing.Graphics imgGraph = ppea.Graphics;
			imgGraph.DrawImage(myBitmap, 0, 0);
		}
	}
}
