/*
 * Drives the custom colours window through reflection, as a user would, and checks what it writes
 * to the user database (form.db1): adding a colour, saving and rescaling its recipe, the cost and
 * price columns, wax, printing, XML export and import, and removal. AddColor, Select and
 * SaveRecipe are the shared steps, and the tests call them in that order: add a colour, select it,
 * then fill and save its toners. Every test opens with Env.Start's fresh databases, and the last
 * two call CustomColor directly to check the scaling and wax arithmetic.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RaldeVex.Customs;
using RaldeVex.Languages;
using Xunit;

namespace RaldeVex.Tests
{
    public class CustomColorsTests
    {
        /// <summary>
        /// Fills the window's colour fields and adds the colour, as a user does.
        /// </summary>
        internal static void AddColor(CustomColorsWindow window, string brand, string code, string name, string other)
        {
            Env.Get<ComboBox>(window, "mfgComboBox").Text = brand;
            Env.Get<TextBox>(window, "colorCodeTextBox").Text = code;
            Env.Get<TextBox>(window, "colorNameTextBox").Text = name;
            Env.Get<TextBox>(window, "otherInfoTextBox").Text = other;
            // Years, remark and system are the same for every colour added here; the tests'
            // expected rows show them as 2001/2010, mixed and GL10, with Wax 0.
            Env.Get<TextBox>(window, "year1TextBox").Text = "2001";
            Env.Get<TextBox>(window, "year2TextBox").Text = "2010";
            Env.Get<TextBox>(window, "remarkTextBox").Text = "mixed";
            Env.Get<ComboBox>(window, "comboSystem").SelectedIndex = 0;
            Env.Click(window, "addButton_Click");
            // The new colour is the grid's last row; selecting it lets the steps after AddColor
            // work on this colour.
            Select(window, Env.Get<DataGridView>(window, "customColorsDataGridView").Rows.Count - 1);
        }

        /// <summary>
        /// Clears any other selection, marks the row, then runs the window's CellEnter handler for
        /// column 1 of that row directly, with the grid as sender; row is a zero-based grid index,
        /// so 0 is the first colour added.
        /// </summary>
        internal static void Select(CustomColorsWindow window, int row)
        {
            DataGridView colors = Env.Get<DataGridView>(window, "customColorsDataGridView");
            colors.ClearSelection();
            colors.Rows[row].Selected = true;
            Env.Call(window, "customColorsDataGridView_CellEnter", colors, new DataGridViewCellEventArgs(1, row));
        }

        /// <summary>
        /// Adds toners with the Add button, sets their codes and amounts in the grid, and saves.
        /// </summary>
        internal static void SaveRecipe(CustomColorsWindow window, params object[] tonersAndGrams)
        {
            // Arguments come in pairs of code and grams, so ("870 GL", 500, "835 GL", 525) adds
            // two rows; an odd count fails with an index error on the missing amount.
            for (int i = 0; i < tonersAndGrams.Length; i += 2)
            {
                Env.Click(window, "addTonerButton_Click");
                // Each Add appends a row, so the last row is the one just added; column 2 takes
                // the code and column 3 the grams as a double.
                DataGridViewRow row = window.tonersDataGridView.Rows[window.tonersDataGridView.Rows.Count - 1];
                row.Cells[2].Value = tonersAndGrams[i];
                row.Cells[3].Value = Convert.ToDouble(tonersAndGrams[i + 1]);
            }
            // One save, after all rows are filled.
            Env.Click(window, "saveButton_Click");
        }

        [Fact]
        public void AddSaveScaleAndPriceACustomColour()
        {
            using (ProgramMainForm form = Env.Start())
            using (Dialogs dialogs = new Dialogs())
            using (CustomColorsWindow window = new CustomColorsWindow(form))
            {
                // Add with every field empty gives exactly one message, L143.
                Env.Click(window, "addButton_Click");
                Assert.Equal(new[] { Resource.L143 }, dialogs.Messages);
                // With no colour chosen, Go, Save and the wax refresh have nothing to work on.
                Env.Click(window, "goQuantityButton_Click");
                Env.Click(window, "saveButton_Click");
                Env.Click(window, "refreshEffectBinderButton_Click");

                AddColor(window, "AUDI", "LY9B", "Black", "matt");
                Assert.Equal("AUDI|LY9B|Black|matt|2001/2010|mixed|0|GL10",
                    Env.Scalar(form.db1, "SELECT Brandcode||'|'||Colorcode||'|'||Name||'|'||OtherInfo||'|'||Year||'|'||Remark||'|'||Wax||'|'||Sys FROM CustomColor"));
                // Adding a colour already creates a recipe for it, before any toner is saved.
                Assert.Equal("1", Env.Scalar(form.db1, "SELECT count(*) FROM CustomRecipe"));

                window.quantityNumericUpDown.Value = 1;
                SaveRecipe(window, "870 GL", 500, "835 GL", 525);
                // 500 g at 1.00 kg/l and 525 g at 1.05 kg/l make 1 l, so Go keeps them.
                Assert.Equal("870 GL:500.0|835 GL:525.0", Env.Scalar(form.db1, "SELECT group_concat(Code||':'||printf('%.1f', Weight), '|') FROM (SELECT * FROM CustomRecipeline ORDER BY Line)"));
                DataGridViewRowCollection rows = window.tonersDataGridView.Rows;
                // Row 2 follows the two toners and is the total row: label L127 and 500 + 525 =
                // 1025 g.
                Assert.Equal(Resource.L127, rows[2].Cells[1].Value);
                Assert.Equal(1025d, rows[2].Cells[3].Value);
                // Cost and price per row: grams / 1000 / density * price per litre.
                Assert.Equal(12.5, rows[0].Cells[4].Value);
                Assert.Equal(20d, rows[0].Cells[5].Value);
                Assert.Equal(60d, rows[1].Cells[5].Value);
                // The total row adds up the row prices: 20 + 60 = 80.
                Assert.Equal(80d, rows[2].Cells[5].Value);

                // Saving at 2 l rescales the stored lines: the 1025 g made for 1 l become 2050 g.
                window.quantityNumericUpDown.Value = 2;
                Env.Click(window, "saveButton_Click");
                Assert.Equal("2050.0", Env.Scalar(form.db1, "SELECT printf('%.1f', sum(Weight)) FROM CustomRecipeline"));

                // With cumulative on, column 3 of row 1 shows the running total 1000 + 1050 =
                // 2050; with it off, that toner's own 1050 g, which is 525 g doubled.
                Env.Get<CheckBox>(window, "cumulativeCheckBox").Checked = true;
                Assert.Equal(2050d, rows[1].Cells[3].Value);
                Env.Get<CheckBox>(window, "cumulativeCheckBox").Checked = false;
                Assert.Equal(1050d, rows[1].Cells[3].Value);

                // With wax on, the refresh puts the 005 GL wax row at index 2, ahead of the total
                // row, and saving stores Wax as 1.
                Env.Get<RadioButton>(window, "yesRadioButton").Checked = true;
                Env.Click(window, "refreshEffectBinderButton_Click");
                Assert.Equal("005 GL", rows[2].Cells[0].Value);
                Env.Click(window, "saveButton_Click");
                Assert.Equal("1", Env.Scalar(form.db1, "SELECT Wax FROM CustomColor"));
            }
        }
    
        [Fact]
        public void PrintLabelExportImportAndRemoveACustomColour()
        {
            using (ProgramMainForm form = Env.Start())
            using (Dialogs dialogs = new Dialogs())
            using (CustomColorsWindow window = new CustomColorsWindow(form))
            {
                // Two colours, each with its recipe; Select(0) goes back to BMW, the first added,
                // for the print sheet and labels.
                AddColor(window, "BMW", "475", "Saphirschwarz", "pearl");
                SaveRecipe(window, "870 GL", 400, "503 GL", 100);
                AddColor(window, "FORD", "P7", "Frozen White", "solid");
                SaveRecipe(window, "101 GL", 900);
                Select(window, 0);

                // Deleted first, so the text read below can only come from this click.
                File.Delete("prnt.htm");
                Env.ClickOpening(window, "printButton_Click");
                string sheet = File.ReadAllText("prnt.htm");
                Assert.Contains("Saphirschwarz", sheet);
                Assert.Contains("503 GL", sheet);

                // Each label size prints its two labels.
                dialogs.Other = Dialogs.Print;
                ComboBox size = Env.Get<ComboBox>(window, "print_combo");
                // Indices 0 to 3 of print_combo; each click must raise the CUPS job count by
                // exactly two.
                for (int index = 0; index < 4; index++)
                {
                    size.SelectedIndex = index;
                    int jobs = Env.PrintJobs();
                    Env.Click(window, "button1_Click_1");
                    Assert.Equal(jobs + 2, Env.PrintJobs());
                }

                string xml = Path.Combine(Path.GetTempPath(), "raldevex-colours.xml");
                // The export file is deleted first, and the file dialog is answered with this path
                // for both the export and the import.
                File.Delete(xml);
                dialogs.Other = dialog => Dialogs.ChooseFile(dialog, xml);
                Env.Click(window, "exportButton_Click");
                const string recipes = "SELECT group_concat(line, '|') FROM (SELECT C.Colorcode||':'||L.Code||':'||printf('%.1f', L.Weight) AS line FROM CustomColor C, CustomRecipe R, CustomRecipeline L WHERE R.ColorID=C.ColorID AND L.RecipeID=R.RecipeID ORDER BY line)";
                string before = Env.Scalar(form.db1, recipes);
                Env.Click(window, "importButton_Click");
                // Importing what was just exported leaves every colour's lines as they were; a
                // duplicated colour would repeat lines in this sorted list.
                Assert.Equal(before, Env.Scalar(form.db1, recipes));
                Assert.Equal("BMW|475|Saphirschwarz|pearl|2001/2010|mixed|0|GL10,FORD|P7|Frozen White|solid|2001/2010|mixed|0|GL10",
                    Env.Scalar(form.db1, "SELECT group_concat(Brandcode||'|'||Colorcode||'|'||Name||'|'||OtherInfo||'|'||Year||'|'||Remark||'|'||Wax||'|'||Sys) FROM CustomColor"));
            }

            // A new main form without Env.Start keeps the databases the block above wrote, so both
            // colours are still there.
            using (ProgramMainForm form = new ProgramMainForm())
            using (CustomColorsWindow window = new CustomColorsWindow(form))
            {
                Select(window, 0);
                // Removing BMW takes its recipe and lines with it: one recipe and only FORD's 101
                // GL line remain.
                Env.Click(window, "removeButton_Click");
                Assert.Equal("P7", Env.Scalar(form.db1, "SELECT group_concat(Colorcode) FROM CustomColor"));
                Assert.Equal("1", Env.Scalar(form.db1, "SELECT count(*) FROM CustomRecipe"));
                Assert.Equal("101 GL", Env.Scalar(form.db1, "SELECT group_concat(Code) FROM CustomRecipeline"));
            }
        }
    
        [Fact]
        public void SavingWithWaxKeepsTheTonersAndTheirProportions()
        {
            using (ProgramMainForm form = Env.Start())
            using (CustomColorsWindow window = new CustomColorsWindow(form))
            {
                // 400 g at 1.00 kg/l and 612 g at 1.02 kg/l make 1 l; their wax shares are 0.25 and 0.21.
                window.quantityNumericUpDown.Value = 1;
                AddColor(window, "AUDI", "LY9B", "Black", "matt");
                SaveRecipe(window, "870 GL", 400, "503 GL", 612);
                Env.Get<RadioButton>(window, "yesRadioButton").Checked = true;
                Env.Click(window, "refreshEffectBinderButton_Click");
                // Saved twice with wax on; the stored lines keep the entered 400 and 612 g both
                // times, so the wax share is not taken off the stored weights, even on a second
                // save.
                Env.Click(window, "saveButton_Click");
                Env.Click(window, "saveButton_Click");
                Assert.Equal("870 GL:400.0|503 GL:612.0", Env.Scalar(form.db1, "SELECT group_concat(Code||':'||printf('%.1f', Weight), '|') FROM (SELECT * FROM CustomRecipeline ORDER BY Line)"));
            }
        }

        [Fact]
        public void ImportKeepsEmptyFieldsAndGivesEachColourItsOwnLines()
        {
            using (ProgramMainForm form = Env.Start())
            using (Dialogs dialogs = new Dialogs())
            using (CustomColorsWindow window = new CustomColorsWindow(form))
            {
                // A two-line recipe filled in per colour by string.Format with code and weight for
                // each line; quality 1 and lead 0 are fixed in it.
                const string recipe = "<Recipe><Quality>1</Quality><Lead>0</Lead>"
                    + "<Recipeline><Line>1</Line><Code>{0}</Code><Weight>{1}</Weight></Recipeline>"
                    + "<Recipeline><Line>2</Line><Code>{2}</Code><Weight>{3}</Weight></Recipeline></Recipe>";
                string xml = Path.Combine(Path.GetTempPath(), "raldevex-empty-fields.xml");
                // Four colours: BMW with an empty Remark, AUDI with an empty Recipe element, FORD
                // with an empty OtherInfo, and VW with a recipe of quality 2 and lead 1 but no
                // lines.
                File.WriteAllText(xml, "<CustomColors><CustomColor><Brandcode>BMW</Brandcode><Colorcode>475</Colorcode><Name>Black</Name>"
                    + "<OtherInfo>pearl</OtherInfo><Year>2001/2010</Year><Remark></Remark><WAX>False</WAX><System>GL10</System>"
                    + string.Format(recipe, "870 GL", 400, "503 GL", 100) + "</CustomColor>"
                    + "<CustomColor><Brandcode>AUDI</Brandcode><Colorcode>LY9B</Colorcode><Name>Black</Name>"
                    + "<OtherInfo>matt</OtherInfo><Year>2001/2010</Year><Remark>mixed</Remark><WAX>False</WAX><System>GL10</System><Recipe /></CustomColor>"
                    + "<CustomColor><Brandcode>FORD</Brandcode><Colorcode>P7</Colorcode><Name>White</Name>"
                    + "<OtherInfo /><Year>2001/2010</Year><Remark>mixed</Remark><WAX>False</WAX><System>GL10</System>"
                    + string.Format(recipe, "101 GL", 900, "835 GL", 5) + "</CustomColor>"
                    + "<CustomColor><Brandcode>VW</Brandcode><Colorcode>X1</Colorcode><Name>Grey</Name>"
                    + "<OtherInfo>solid</OtherInfo><Year>2001/2010</Year><Remark>mixed</Remark><WAX>False</WAX><System>GL10</System>"
                    + "<Recipe><Quality>2</Quality><Lead>1</Lead></Recipe></CustomColor></CustomColors>");
                dialogs.Other = dialog => Dialogs.ChooseFile(dialog, xml);
                Env.Click(window, "importButton_Click");
                // L146 must be among the messages, not necessarily the only one.
                Assert.Contains(Resource.L146, dialogs.Messages);
                // In SQLite NULL||'x' is NULL and group_concat skips NULLs, so a field stored as
                // NULL would drop its colour from this list; the empty slots after 475 and P7 show
                // that empty strings were kept, and each colour lists only its own lines, in Line
                // order.
                Assert.Equal("475|pearl||870 GL,503 GL;LY9B|matt|mixed|;P7||mixed|101 GL,835 GL;X1|solid|mixed|", Env.Scalar(form.db1,
                    "SELECT group_concat(Colorcode||'|'||OtherInfo||'|'||Remark||'|'||ifnull((SELECT group_concat(Code) FROM (SELECT L.Code FROM CustomRecipe R, CustomRecipeline L "
                    + "WHERE R.ColorID=C.ColorID AND L.RecipeID=R.RecipeID ORDER BY L.Line)), ''), ';') FROM CustomColor C"));
                // An empty Recipe element has no recipe; one without lines keeps its quality and lead.
                Assert.Equal("475:1/0,P7:1/0,X1:2/1", Env.Scalar(form.db1, "SELECT group_concat(C.Colorcode||':'||R.Quality||'/'||R.Lead) FROM CustomRecipe R, CustomColor C WHERE R.ColorID=C.ColorID"));
            }
        }

        [Fact]
        public void RecalculateTonersScalesTheRecipeToTheQuantityInLitres()
        {
            using (ProgramMainForm form = Env.Start())
            {
                // Built before the CustomColor and never referenced again.
                new CustomColorsContainer(form.db, form.db1);
                CustomColor color = new CustomColor(0, "AUDI", "LY9B", "Black", "", "", "", "", "GL10");
                // 100 g at 1.00 kg/l and 132 g at 1.32 kg/l make 0.2 l.
                color.TonerList.Add(new Toner("GL10", "870 GL", 100, 0, 0));
                color.TonerList.Add(new Toner("GL10", "101 GL", 132, 0, 0));
                // 0.5 l over the 0.2 l the amounts make is a factor of 2.5: 100 becomes 250 and
                // 132 becomes 330, checked to 2 decimals.
                color.RecalculateToners(0.5f);
                Assert.Equal(250f, color.TonerList[0].ClearAmount, 2);
                Assert.Equal(330f, color.TonerList[1].ClearAmount, 2);
            }
        }

        [Fact]
        public void WaxShareComesOffTheTonersIntoTheWaxRow()
        {
            using (ProgramMainForm form = Env.Start())
            {
                new CustomColorsContainer(form.db, form.db1);
                CustomColor color = new CustomColor(0, "AUDI", "LY9B", "Black", "", "", "", "", "GL10");
                // Wax values "0" and "0,012" are shares of 0.25 and 0.21.
                color.TonerList.Add(new Toner("GL10", "870 GL", 100, 0, 0));
                color.TonerList.Add(new Toner("GL10", "101 GL", 100, 0, 0));
                // The reducer has no wax value, so it keeps its whole amount.
                color.TonerList.Add(new Toner("GL10", "reducer", 10, 0, 0));
                // Turning wax on for every toner lowers Amount by each toner's share: 100 × (1 −
                // 0.25) = 75 and 100 × (1 − 0.21) = 79.
                color.TonerList.ForEach(toner => toner.IsWaxCalculated = true);
                Assert.Equal(75f, color.TonerList[0].Amount, 3);
                Assert.Equal(79f, color.TonerList[1].Amount, 3);
                Assert.Equal(10f, color.TonerList[2].Amount, 3);
                // The wax row holds the 25 + 21 = 46 g taken off; it has seven cells, with the
                // code at 0 and 2 and the amount at 3 and 6.
                object[] wax = color.GetWaxToner();
                Assert.Equal(7, wax.Length);
                Assert.Equal("005 GL", wax[0]);
                Assert.Equal("005 GL", wax[2]);
                Assert.Equal(46f, (float)wax[3], 3);
                Assert.Equal(46f, (float)wax[6], 3);
            }
        }
    }
}
