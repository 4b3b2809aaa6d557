/*
 * Opens the weighing window for a saved recipe of three toners. It checks the toner list with
 * running totals and the serial settings loaded from the Parameters row. It then checks that
 * changing one combo writes back to that row at once.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RaldeVex.Tests
{
    public class WeighTests
    {
        [Fact]
        public void WeighListsTheTonersWithRunningTotalsAndKeepsTheSettings()
        {
            using (ProgramMainForm form = Env.Start())
            using (Dialogs dialogs = new Dialogs())
            using (CustomColorsWindow window = new CustomColorsWindow(form))
            {
                CustomColorsTests.AddColor(window, "AUDI", "LY9B", "Black", "matt");
                SaveRecipeOfThreeToners(window);
                // The row holds list positions: baud 2, bits 1, parity 2 and weight 1 show as
                // 38400, 7, Even and kg.
                form.db1.DataBaseQuery("UPDATE Parameters SET port='0', baud='2', bits='1', parity='2', weight=1 WHERE id=1", 0);

                Env.Click(window, "button1_Click");
                WeighCustomColor weigh = Application.OpenForms.OfType<WeighCustomColor>().Single();
                DataGridView list = Env.Get<DataGridView>(weigh, "tonerGrid");
                // Amounts appear as saved, and the running total climbs 500, 1025, 1127.
                Assert.Equal(new[] { "870 GL|500|500", "835 GL|525|1025", "503 GL|102|1127" },
                    list.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value + "|" + row.Cells[1].Value + "|" + row.Cells[2].Value));
                Assert.Equal("38400", weigh.baudCombo.Text);
                Assert.Equal("7", weigh.bitCombo.Text);
                Assert.Equal("Even", weigh.parityCombo.Text);
                Assert.Equal("kg", weigh.weightCombo.Text);

                // Choosing the first baud entry stores index 0 and leaves the other fields as they
                // were.
                weigh.baudCombo.SelectedIndex = 0;
                Assert.Equal("0|0|1|2|1", Env.Scalar(form.db1, "SELECT port||'|'||baud||'|'||bits||'|'||parity||'|'||weight FROM Parameters WHERE id=1"));
                weigh.Close();
            }
        }

        private static void SaveRecipeOfThreeToners(CustomColorsWindow window)
        {
            window.quantityNumericUpDown.Value = 1.1M;
            // 500 g, 525 g and 102 g make 1.1 l, so Go keeps the amounts.
            CustomColorsTests.SaveRecipe(window, "870 GL", 500, "835 GL", 525, "503 GL", 102);
        }
    }
}
