/*
 * Checks the main window's colour search and the recipe view for a chosen colour. It covers
 * matching, amounts scaled to the quantity with running totals, price, swatch colours, PDF and
 * label output, hover popups and the search scope setting. SearchTwoColours is also used by
 * OrdersTests, so both files start from the same two saved colours of one brand.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RaldeVex.Languages;
using Xunit;

namespace RaldeVex.Tests
{
    public class RecipeViewTests
    {
        /// <summary>
        /// Two saved custom colours of one brand, then a search in the main window.
        /// </summary>
        internal static void SearchTwoColours(ProgramMainForm form, string code)
        {
            using (CustomColorsWindow window = new CustomColorsWindow(form))
            {
                // Recipes are saved for a quantity of 1, so the grid later scales these amounts by
                // the chosen quantity.
                window.quantityNumericUpDown.Value = 1;
                CustomColorsTests.AddColor(window, "AUDI", "LY9B", "Black", "matt");
                // The first colour gets two toners of 500 and 525; the second colour gets one
                // toner of 1320.
                CustomColorsTests.SaveRecipe(window, "870 GL", 500, "835 GL", 525);
                CustomColorsTests.AddColor(window, "AUDI", "LZ7S", "Ibis", "solid");
                CustomColorsTests.SaveRecipe(window, "101 GL", 1320);
            }
            Env.Get<TextBox>(form, "brandTextBox").Text = "AUDI";
            Env.Get<TextBox>(form, "codeTextBox").Text = code;
            Env.Click(form, "searchButton_Click");
        }

        [Fact]
        public void SearchFindsTheColoursAndTheGridHoldsTheRecipeForTheQuantity()
        {
            using (ProgramMainForm form = Env.Start())
            using (Dialogs dialogs = new Dialogs())
            {
                SearchTwoColours(form, "");
                ListBox found = Env.Get<ListBox>(form, "colorsListBox");
                Assert.Equal(2, found.Items.Count);
                Env.Get<TextBox>(form, "codeTextBox").Text = "LY9B";
                Env.Click(form, "searchButton_Click");
                // Typing the code narrows the list to the single matching colour.
                Assert.Equal(new object[] { "AUDI  LY9B  Black" }, found.Items.Cast<object>());

                // At quantity 2 each amount doubles: 500 becomes 1000 and 525 becomes 1050. The
                // running column reads 1000 then 2050, and the total row shows 2050.
                Env.Get<NumericUpDown>(form, "quantityNumericUpDown").Value = 2;
                found.SelectedIndex = 0;
                DataGridView grid = Env.Get<DataGridView>(form, "recipeGrid");
                Assert.Equal(new[] { "870 GL|1000|1000", "835 GL|1050|2050", Resource.L127 + "|2050|2050" },
                    grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value + "|" + row.Cells[2].Value + "|" + row.Cells[6].Value));
                // The comparison uses ARGB because Color equality also compares names, not only
                // channels.
                Assert.Equal(System.Drawing.Color.FromArgb(15, 15, 15).ToArgb(), grid.Rows[0].Cells[0].Style.BackColor.ToArgb());
                // 1050 g at 1.05 kg/l is 1 l, at 120 a litre.
                Assert.Equal(120d, grid.Rows[1].Cells[4].Value);

                System.IO.File.Delete("recipe.pdf");
                Env.ClickOpening(form, "pdfButton_Click");
                string text = Env.PdfText("recipe.pdf");
                foreach (string expected in new[] { "AUDI", "LY9B", "Black", "matt", "2001/2010", "mixed", "GL10", "870 GL", "835 GL", "2050", Resource.L127 })
                    Assert.Contains(expected, text);
                // A PDF that can't be replaced is only reported.
                Env.ClickBlocked(form, "pdfButton_Click", "recipe.pdf");
                Assert.Equal(Resource.L230, dialogs.Messages.Last());

                dialogs.Other = Dialogs.Print;
                // Counting print jobs before and after the click shows the label was printed once.
                // The print dialog is answered through Dialogs.Print.
                int jobs = Env.PrintJobs();
                Env.Click(form, "labelButton_Click");
                Assert.Equal(jobs + 1, Env.PrintJobs());

                // A popup closes once the mouse leaves it; each hover shows a new one.
                form.Show();
                foreach (int row in new[] { 0, 1 })
                {
                    Rectangle swatch = grid.GetCellDisplayRectangle(0, row, false);
                    // The event lands five pixels inside the swatch cell of each row, and the
                    // handler is called directly.
                    Env.Call(form, "recipeGrid_MouseMove", grid, new MouseEventArgs(MouseButtons.None, 0, swatch.X + 5, swatch.Y + 5, 0));
                    ColorPopup popup = Application.OpenForms.OfType<ColorPopup>().Single();
                    Assert.Equal(grid.Rows[row].Cells[0].Style.BackColor, popup.BackColor);
                    popup.Close();
                }
                // Closed popups are let go.
                Assert.Single((System.Collections.IList)typeof(ColorPopup).GetField("shownForms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null));

                // Without a system setting the search keeps to the typed fields.
                Properties.all.Default.basecoat = false;
                try
                {
                    Env.Click(form, "searchButton_Click");
                    // The typed brand and code still narrow the list to one colour; clearing both
                    // fields brings back both colours.
                    Assert.Single(found.Items);
                    Env.Get<TextBox>(form, "codeTextBox").Text = "";
                    Env.Get<TextBox>(form, "brandTextBox").Text = "";
                    Env.Click(form, "searchButton_Click");
                    Assert.Equal(2, found.Items.Count);
                }
                finally
                {
                    // Restoring the setting in finally leaves it on even if an assertion above
                    // fails.
                    Properties.all.Default.basecoat = true;
                }
            }
        }
    }
}
