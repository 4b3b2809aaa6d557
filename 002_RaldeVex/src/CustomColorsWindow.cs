/*
 * Keeps custom colour records and their toner recipes for editing, pricing, saving and printing.
 * The upper grid lists the colours held in colorsContainer, and entering one of its rows makes
 * that colour current. The lower grid then shows the current colour's toners, an optional wax row
 * and a total row. Go, Save and Export rebuild the current colour's TonerList from the lower grid,
 * and Save writes it to the user database as recipe lines. Printing either writes an HTML report
 * and opens it, or draws two label bitmaps through the shared myBitmap and g fields and sends each
 * to the printer. Most handlers read the selected colour row and need one to exist.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using RaldeVex.Customs;
using RaldeVex.Languages;

namespace RaldeVex
{
    public partial class CustomColorsWindow : Form
    {
        /// <summary>
        /// Pixel size of every label bitmap. Each layout draws inside this 639 x 1206 canvas, and
        /// the dpi set before printing fixes its physical size.
        /// </summary>
        private const int SizeX = 639;
        private const int SizeY = 1206;

        /// <summary>
        /// Supplies the two database managers that most queries use. The constructor also reads the
        /// manufacturer, code and colour strings that limit the first load from it.
        /// </summary>
        private ProgramMainForm MainForm;
        /// <summary>
        /// Holds the CustomColor objects. It is enumerated to fill the colour grid and searched by
        /// the ID kept in that grid's hidden column 0.
        /// </summary>
        public CustomColorsContainer colorsContainer;

        /// <summary>
        /// The colour whose toners are in the lower grid, or null when none is chosen. Go, Save,
        /// Export, the wax toggle and toner removal all work on this object.
        /// </summary>
        public CustomColor CurrentlyEditedCustomColor { get; set; }

        public CustomColorsWindow(ProgramMainForm mainForm)
        {
            // Must be stored before RefreshBrandList and LoadTonerList run, because both query
            // MainForm.db.
            MainForm = mainForm;
            string manufacturer = mainForm.s_manuf;
            string code = mainForm.s_code;
            string colorText = mainForm.s_color;

            // Creates the controls. SetTextComponent and every later step write into them, so this
            // call comes first.
            InitializeComponent();
            SetTextComponent();
            // Fills mfgComboBox with brand codes. The list is cleared and refilled with Item
            // objects further down, so that later list is the one the user sees.
            RefreshBrandList();
            LoadTonerList();

            Icon = changes.icon;
            BackgroundImage = new Bitmap((Image)changes.bg);
            label1.ForeColor = changes.color_middle;
            label7.ForeColor = changes.color_middle;
            label8.ForeColor = changes.color_middle;
            label9.ForeColor = changes.color_middle;
            label10.ForeColor = changes.color_middle;
            label11.ForeColor = changes.color_middle;
            label12.ForeColor = changes.color_middle;
            groupBox1.BackColor = changes.color_box;

            // When the basecoat setting is on, the designer's single system entry is replaced.
            if (Properties.all.Default.basecoat)
            {
                comboSystem.Items.Clear();
                comboSystem.Items.Add("GL10");
                if (!"".Equals(""))
                {
                    comboSystem.Items.Add("");
                }
            }
            // This block runs after the basecoat block, so if both settings are on, its two
            // entries replace the earlier list.
            if (Properties.all.Default.lv || Properties.all.Default.zywicaLV)
            {
                comboSystem.Items.Clear();
                comboSystem.Items.Add("Motobase LV");
                comboSystem.Items.Add("Motocryl");
            }

            // CustomColor.DB1 is a static member, so it is assigned once here before LoadDatabase
            // creates colours that may use it. The load is limited by the main form's
            // manufacturer, code and colour strings.
            colorsContainer = new CustomColorsContainer(MainForm.db, MainForm.db1);
            CustomColor.DB1 = MainForm.db1;
            colorsContainer.LoadDatabase(manufacturer, code, colorText);
            foreach (CustomColor customColor in colorsContainer)
            {
                customColorsDataGridView.Rows.Add(customColor.GetCustomColor());
            }
            // No colour is current until a row of the colour grid is entered, which calls
            // customColorsDataGridView_CellEnter.
            CurrentlyEditedCustomColor = null;

            // Uses this form's own db field, not MainForm.db. Each brand becomes an Item built
            // from a name and a code, skipping names or codes that start with '*' and a few listed
            // name prefixes. Sorted = true re-sorts the list after it is loaded.
            db.DBConnect();
            mfgComboBox.Items.Clear();
            DataBaseManager.DataBaseResult brands = db.DataBaseQuery("SELECT Naam, Merkcode FROM Brand where Naam not like '*%' and Merkcode not like '*%' and Naam not like 'VALSPAR%' and Naam not like 'DEBEER%' and Naam not like 'DE BEER%' and Naam not like 'SIKKENS%' ORDER BY Naam ASC", 2);
            for (int row = 0; row < brands.TableLength; row++)
            {
                mfgComboBox.Items.Add(new Item(brands.TableData[row, 0], brands.TableData[row, 1]));
            }
            mfgComboBox.DisplayMember = Resource.L121;
            mfgComboBox.Sorted = true;

            // The label size chosen last time is kept in Parameters row 1. Setting Text can raise
            // TextChanged, and print_combo_TextChanged then writes the same value back.
            DataBaseManager.DataBaseResult parameters = MainForm.db1.DataBaseQuery("select print from Parameters where id=1", 5);
            string printSize = parameters.TableData[0, 0];
            print_combo.Text = printSize;
            // The matching index is set explicitly because button1_Click_1 picks the label layout
            // by SelectedIndex, not by text. A stored value that matches none of the four sizes
            // leaves the index untouched.
            if (printSize == "100x54 (mm)")
            {
                print_combo.SelectedIndex = 0;
            }
            if (printSize == "89x36 (mm)")
            {
                print_combo.SelectedIndex = 1;
            }
            if (printSize == "80x50 (mm)")
            {
                print_combo.SelectedIndex = 2;
            }
            if (printSize == "50x30 (mm)")
            {
                print_combo.SelectedIndex = 3;
            }
        }

        /// <summary>
        /// Replaces the designer captions with localized Resource strings. Column headers are set
        /// by position: toner grid columns 1 to 5 and colour grid columns 1 to 8. Reordering
        /// columns in the designer would attach these captions to the wrong columns.
        /// </summary>
        public void SetTextComponent()
        {
            labelBtn.Text = Resource.L105;
            label8.Text = Resource.L0;
            label1.Text = Resource.L5;
            label7.Text = Resource.L28;
            addButton.Text = Resource.L29;
            addTonerButton.Text = Resource.L29;
            label9.Text = Resource.L30;
            label10.Text = Resource.L4;
            label11.Text = Resource.L31;
            label12.Text = Resource.L32;
            this.Text = Resource.L33;
            exportButton.Text = Resource.L34;
            importButton.Text = Resource.L35;
            removeTonerButton.Text = Resource.L36;
            removeButton.Text = Resource.L36;
            openButton.Text = Resource.L37;
            printButton.Text = Resource.L38;
            saveButton.Text = Resource.L39;
            refreshEffectBinderButton.Text = Resource.L40;
            yesRadioButton.Text = Resource.L41;
            noRadioButton.Text = Resource.L42;
            label3.Text = Resource.L43;
            goQuantityButton.Text = Resource.L44;
            cumulativeCheckBox.Text = Resource.L45;
            weightBtn.Text = Resource.L104;
            tonersDataGridView.Columns[1].HeaderText = Resource.L46;
            tonersDataGridView.Columns[2].HeaderText = Resource.L47;
            tonersDataGridView.Columns[3].HeaderText = Resource.L48;
            tonersDataGridView.Columns[4].HeaderText = Resource.L49;
            tonersDataGridView.Columns[5].HeaderText = Resource.L50;
            customColorsDataGridView.Columns[1].HeaderText = Resource.L51;
            customColorsDataGridView.Columns[2].HeaderText = Resource.L52;
            customColorsDataGridView.Columns[3].HeaderText = Resource.L53;
            customColorsDataGridView.Columns[4].HeaderText = Resource.L54;
            customColorsDataGridView.Columns[5].HeaderText = Resource.L55;
            customColorsDataGridView.Columns[6].HeaderText = Resource.L56;
            customColorsDataGridView.Columns[7].HeaderText = Resource.L57;
            customColorsDataGridView.Columns[8].HeaderText = Resource.L58;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// it's becomes it''s. A null value becomes an empty literal instead of throwing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the toner code lists cp99 and cp88 once, from the constructor. Each query returns
        /// the toner code in column 0 and a system label mapped by a CASE in column 1, and leaves
        /// out the listed Code1 values and placeholder codes. The lists are appended to and never
        /// cleared, so a second call would duplicate every entry.
        /// </summary>
        private void LoadTonerList()
        {
            DataBaseManager.DataBaseResult firstSystem = default(DataBaseManager.DataBaseResult);
            DataBaseManager.DataBaseResult secondSystem = default(DataBaseManager.DataBaseResult);

            if (Properties.all.Default.basecoat || Properties.all.Default.zywica)
            {
                firstSystem = MainForm.db.DataBaseQuery("SELECT A.LandeDexCode,case when A.System like 'CP99' then 'GL10' when A.System like 'CP88' then '' end as System FROM LandeDexCodes A where Code1<>'400 GL' and Code1<>'205 GL' and Code1<>'206 GL' and Code1<>'207 GL' and Code1<>'895 GL1' and Code1<>'885 GL1' and Code1<>'863 GL1' and Code1<>'843 GL1' and System='CP99' and Code1<>'konwerter 2:1' AND Code1<>'006 GL' AND A.LandeDexCode<>'' AND A.LandeDexCode<>'-' order by LandeDexCode ASC", 2);
                secondSystem = MainForm.db.DataBaseQuery("SELECT A.LandeDexCode,case when A.System like 'CP99' then 'GL10' when A.System like 'CP88' then '' end as System FROM LandeDexCodes A where Code1<>'400 GL' and Code1<>'205 GL' and Code1<>'206 GL' and Code1<>'207 GL' and Code1<>'895 GL1' and Code1<>'885 GL1' and Code1<>'863 GL1' and Code1<>'843 GL1' and System='CP88' AND A.LandeDexCode<>'' AND A.LandeDexCode<>'-' order by LandeDexCode ASC", 2);
            }
            if (Properties.all.Default.lv || Properties.all.Default.zywicaLV)
            {
                firstSystem = MainForm.db.DataBaseQuery("SELECT A.,case when A.System like 'CP99' then '' when A.System like 'CP88' then '' end as System FROM LandeDexCodes A where Code1<>'400 GL' and Code1<>'205 GL' and Code1<>'206 GL' and Code1<>'207 GL' and Code1<>'895 GL1' and Code1<>'885 GL1' and Code1<>'863 GL1' and Code1<>'843 GL1' and System='CP99' and Code1<>'konwerter 2:1' AND Code1<>'006 GL' AND A.LandeDexCode<>'' AND A.LandeDexCode<>'-' order by LandeDexCode ASC", 2);
                secondSystem = MainForm.db.DataBaseQuery("SELECT A.,case when A.System like 'CP99' then '' when A.System like 'CP88' then '' end as System FROM LandeDexCodes A where Code1<>'400 GL' and Code1<>'205 GL' and Code1<>'206 GL' and Code1<>'207 GL' and Code1<>'895 GL1' and Code1<>'885 GL1' and Code1<>'863 GL1' and Code1<>'843 GL1' and System='CP88' AND A.LandeDexCode<>'' AND A.LandeDexCode<>'-' order by LandeDexCode ASC", 2);
            }

            // Only first-system rows whose mapped label passes this test go into cp99, which later
            // feeds the Toner dropdown for Motobase.
            for (int row = 0; row < firstSystem.TableLength; row++)
            {
                if (firstSystem.TableData[row, 1] == "GL10" || firstSystem.TableData[row, 1] == "")
                {
                    cp99.Add(firstSystem.TableData[row, 0]);
                }
            }
            for (int row = 0; row < secondSystem.TableLength; row++)
            {
                if (secondSystem.TableData[row, 1] == "")
                {
                    cp88.Add(secondSystem.TableData[row, 0]);
                }
            }
        }

        /// <summary>
        /// Sets the choices in the Toner dropdown column. TonerSystem.Both, or any value other than
        /// the two cases, leaves the list empty. A combo cell whose value is not in Items raises
        /// DataError, and tonersDataGridView_DataError silences it.
        /// </summary>
        private void RefreshTonerComboBoxView(TonerSystem system)
        {
            tonerComboBox.Items.Clear();
            switch (system)
            {
                case TonerSystem.Motobase:
                    foreach (string toner in cp99)
                    {
                        tonerComboBox.Items.Add(toner);
                    }
                    break;
                case TonerSystem.Motocryl:
                    foreach (string toner in cp88)
                    {
                        tonerComboBox.Items.Add(toner);
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a Toner from a code, an amount string and a system, with cost and price set to
        /// zero. float.Parse reads the amount in the current culture and throws on text that is not
        /// a number. The method also refreshes the Toner dropdown for the selected colour's system,
        /// so a colour row must be selected or SelectedRows[0] throws.
        /// </summary>
        private Toner AddTonerView(string toner, string weight, string syst)
        {
            Toner newToner = new Toner(syst, toner, float.Parse(weight), 0f, 0f);
            newToner.GetTonerColor();

            // Starts from Both, which would empty the dropdown. It is narrowed by the selected
            // colour's system, read from colour grid column 8; GL10 maps to Motobase.
            TonerSystem system = TonerSystem.Both;
            string colorSystem = customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index].Cells[8].Value.ToString();
            if (colorSystem == "GL10")
            {
                system = TonerSystem.Motobase;
            }
            if (colorSystem == "")
            {
                system = TonerSystem.Motobase;
            }
            if (colorSystem == "")
            {
                system = TonerSystem.Motocryl;
            }
            RefreshTonerComboBoxView(system);
            weightTextBox.Clear();
            return newToner;
        }

        /// <summary>
        /// The total row is removed first so the new toner is added after the real toner rows. The
        /// total returns the next time refreshTonerList runs, from Go, Save or entering a colour
        /// row.
        /// </summary>
        private void addTonerButton_Click(object sender, EventArgs e)
        {
            if (tonersDataGridView.Rows.Count > 0 && tonersDataGridView.Rows[tonersDataGridView.Rows.Count - 1].Cells[1].Value.ToString() == Resource.L127)
            {
                tonersDataGridView.Rows.RemoveAt(tonersDataGridView.Rows.Count - 1);
            }
            if (customColorsDataGridView.Rows.Count == 0)
            {
                return;
            }

            // The starting toner code depends on the selected colour's system, and its amount is
            // always 1. The toner is only added to the grid; it joins TonerList when Go, Save or
            // Export rebuild the list from the grid.
            string colorSystem = customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index].Cells[8].Value.ToString();
            Toner toner = null;
            if (colorSystem == "")
            {
                toner = AddTonerView("100 GL", "1", "");
            }
            if (colorSystem == "GL10")
            {
                toner = AddTonerView("870 GL", "1", "GL10");
            }
            if (colorSystem == "")
            {
                toner = AddTonerView("", "1", "");
            }

            saveButton.Enabled = true;
            int rowIndex = tonersDataGridView.Rows.Add(toner.GetToner());
            // SelectionBackColor is set to the same colour so the swatch stays visible while the
            // row is selected.
            tonersDataGridView.Rows[rowIndex].Cells[1].Style.BackColor = toner.GetTonerColor();
            tonersDataGridView.Rows[rowIndex].Cells[1].Style.SelectionBackColor = toner.GetTonerColor();
        }

        /// <summary>
        /// Removes a toner row from the grid only; TonerList is untouched until Go, Save or Export
        /// rebuild it. A row whose hidden code equals the wax toner is never removed. Instead,
        /// picking it switches wax off for the current colour, and the row stays until the grid is
        /// refreshed.
        /// </summary>
        public void RemoveToner1(int index)
        {
            string waxToner = "";
            // The wax toner code depends on the product setting. Later checks compare it with
            // hidden column 0 of the row.
            if (Properties.all.Default.basecoat || Properties.all.Default.zywica)
            {
                waxToner = "005 GL";
            }
            if (Properties.all.Default.lv || Properties.all.Default.zywicaLV)
            {
                waxToner = "";
            }

            if (index < tonersDataGridView.Rows.Count && index >= 0 && tonersDataGridView.Rows[index].Cells[0].Value.ToString() == waxToner)
            {
                CurrentlyEditedCustomColor.IsWaxCalculated = false;
            }
            // An empty grid leaves no system to follow, so the dropdown is emptied through Both.
            if (tonersDataGridView.Rows.Count == 0)
            {
                RefreshTonerComboBoxView(TonerSystem.Both);
                return;
            }

            if (tonersDataGridView.Rows[index].Cells[0].Value.ToString() != waxToner)
            {
                tonersDataGridView.Rows.RemoveAt(index);
                saveButton.Enabled = true;
            }

            string colorSystem = customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index].Cells[8].Value.ToString();
            if (colorSystem == "GL10")
            {
                RefreshTonerComboBoxView(TonerSystem.Motobase);
            }
            if (colorSystem == "")
            {
                RefreshTonerComboBoxView(TonerSystem.Motobase);
            }
            if (colorSystem == "")
            {
                RefreshTonerComboBoxView(TonerSystem.Motocryl);
            }
        }

        /// <summary>
        /// Removes a toner from the current colour's TonerList and from its first recipe in the
        /// database, not from the grid. It relies on grid row i matching TonerList[i], which holds
        /// when refreshTonerList filled the grid: toners in order, then wax, then total.
        /// </summary>
        public void RemoveToner(int index)
        {
            string waxToner = "";
            if (Properties.all.Default.basecoat || Properties.all.Default.zywica)
            {
                waxToner = "005 GL";
            }
            if (Properties.all.Default.lv || Properties.all.Default.zywicaLV)
            {
                waxToner = "";
            }

            if (index < tonersDataGridView.Rows.Count && index >= 0 && tonersDataGridView.Rows[index].Cells[0].Value.ToString() == waxToner)
            {
                CurrentlyEditedCustomColor.IsWaxCalculated = false;
            }
            if (tonersDataGridView.Rows.Count == 0)
            {
                RefreshTonerComboBoxView(TonerSystem.Both);
                return;
            }

            // The first toner's code is read before anything is removed. Its leading digit chooses
            // the dropdown list: '5' gives Motobase and '2' gives Motocryl; any other digit leaves
            // the list as it was.
            string firstToner = tonersDataGridView.Rows[0].Cells[0].Value.ToString();
            if (tonersDataGridView.Rows[index].Cells[0].Value.ToString() != waxToner)
            {
                CurrentlyEditedCustomColor.TonerList[index].RemoveFromDatabase(CurrentlyEditedCustomColor.GetColorRecipes()[0]);
                CurrentlyEditedCustomColor.TonerList.RemoveAt(index);
                saveButton.Enabled = true;
            }
            if (firstToner.StartsWith("5"))
            {
                RefreshTonerComboBoxView(TonerSystem.Motobase);
            }
            if (firstToner.StartsWith("2"))
            {
                RefreshTonerComboBoxView(TonerSystem.Motocryl);
            }
        }

        /// <summary>
        /// Handles the toner Remove button. It does nothing when the grid is empty, when no row is
        /// selected, or when the selected row is the total row, which carries Resource.L127 in
        /// column 1. Otherwise it removes the row through RemoveToner1.
        /// </summary>
        private void removeTonerButton_Click(object sender, EventArgs e)
        {
            if (tonersDataGridView.Rows.Count == 0)
            {
                return;
            }
            if (tonersDataGridView.SelectedRows.Count == 0 || tonersDataGridView.Rows[tonersDataGridView.SelectedRows[0].Index].Cells[1].Value.ToString() == Resource.L127)
            {
                return;
            }
            if (tonersDataGridView.SelectedRows.Count > 0)
            {
                RemoveToner1(tonersDataGridView.SelectedRows[0].Index);
            }
        }

        /// <summary>
        /// Lists each brand code once, because of the group by, as plain strings. Codes starting
        /// with '*' are left out.
        /// </summary>
        public void RefreshBrandList()
        {
            mfgComboBox.Items.Clear();
            DataBaseManager.DataBaseResult brands = MainForm.db.DataBaseQuery("select Merkcode from Brand where Naam not like '*%' and Merkcode not like '*%' group by Merkcode", 1);
            mfgComboBox.Items.Clear();
            for (int row = 0; row < brands.TableLength; row++)
            {
                mfgComboBox.Items.Add(brands.TableData[row, 0]);
            }
        }

        /// <summary>
        /// Builds an unsaved colour with ID 0 from the entry fields. mfgComboBox.Text gives the
        /// displayed brand text, not the Item object.
        /// </summary>
        public CustomColor GetNewColorData()
        {
            CustomColor newColor = new CustomColor(0, mfgComboBox.Text, colorCodeTextBox.Text, colorNameTextBox.Text, otherInfoTextBox.Text, year1TextBox.Text, year2TextBox.Text, remarkTextBox.Text, comboSystem.Text);
            return newColor;
        }

        /// <summary>
        /// Requires brand, code, name and system to be filled. The new colour goes into the
        /// container and the grid, becomes current, and gets a recipe before the Color row is
        /// inserted.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            if (mfgComboBox.Text != "" && colorCodeTextBox.Text != "" && colorNameTextBox.Text != "" && comboSystem.Text != "")
            {
                CustomColor newColor = GetNewColorData();
                if (newColor == null)
                {
                    return;
                }
                colorsContainer.Add(newColor);
                customColorsDataGridView.Rows.Add(newColor.GetCustomColor());
                CurrentlyEditedCustomColor = newColor;
                CurrentlyEditedCustomColor.CreateRecipeForColor();
                try
                {
                    // The new ColorID is the highest existing one plus one, taken by a subquery.
                    // Brandcode is fixed to 'CUSTOM', and the two year boxes are joined with a
                    // slash, so 2010 and 2015 are stored as '2010/2015'. All text values pass
                    // through EscapeSql.
                    string insertQuery =
                        "INSERT into Color (ColorID, Brandcode, Region, Colorcode, Name, Year, Remark, Use) values (" +
                        "(select cast(ColorID as int) + 1 as ret from Color order by ColorID desc limit 1), " +
                        "'CUSTOM', '0', " +
                        "'" + EscapeSql(colorCodeTextBox.Text) + "', " +
                        "'" + EscapeSql(colorNameTextBox.Text) + "', " +
                        "'" + EscapeSql(year1TextBox.Text) + "/" + EscapeSql(year2TextBox.Text) + "', " +
                        "'" + EscapeSql(remarkTextBox.Text) + "', " +
                        "'1')";
                    // Any exception from this insert is caught and ignored, so the colour stays in
                    // the container and the grid even if the Color row is not written.
                    MainForm.db.DataBaseQuery(insertQuery, 0);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                MessageBox.Show(Resource.L143, Resource.L217, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Selects the new row, which Rows.Add put last, and clears the toner grid.
            // CurrentlyEditedCustomColor was already set above, so the new colour is current even
            // if selecting the row raises no CellEnter.
            if (customColorsDataGridView.Rows.Count > 0)
            {
                tonersDataGridView.Rows.Clear();
                customColorsDataGridView.Rows[customColorsDataGridView.Rows.Count - 1].Selected = true;
            }
        }

        /// <summary>
        /// Makes the entered row's colour current and fills the toner grid from it. The colour is
        /// found by the ID in hidden column 0 of e.RowIndex, and the system is read from the
        /// selected row. With full-row, single selection these are normally the same row.
        /// </summary>
        private void customColorsDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (customColorsDataGridView.SelectedRows.Count == 0)
            {
                return;
            }

            tonersDataGridView.Rows.Clear();
            if (e != null)
            {
                CurrentlyEditedCustomColor = colorsContainer.GetColorByID(int.Parse(customColorsDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString()));
            }
            else
            {
                // Only a direct call with null reaches this branch. It clears the current colour
                // and empties both the toner grid and the dropdown.
                CurrentlyEditedCustomColor = null;
                refreshTonerList(null);
                RefreshTonerComboBoxView(TonerSystem.Both);
                return;
            }

            // Save is enabled only while the colour has unsaved changes.
            saveButton.Enabled = CurrentlyEditedCustomColor.Modified;
            refreshTonerList(CurrentlyEditedCustomColor);

            // A colour with toners gets the dropdown list of its system. A colour without toners
            // gets the empty list from Both.
            if (CurrentlyEditedCustomColor.TonerList.Count > 0)
            {
                string colorSystem = customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index].Cells[8].Value.ToString();
                if (colorSystem == "GL10")
                {
                    RefreshTonerComboBoxView(TonerSystem.Motobase);
                }
                if (colorSystem == "")
                {
                    RefreshTonerComboBoxView(TonerSystem.Motocryl);
                }
                if (colorSystem == "")
                {
                    RefreshTonerComboBoxView(TonerSystem.Motobase);
                }
            }
            else
            {
                RefreshTonerComboBoxView(TonerSystem.Both);
            }
        }

        /// <summary>
        /// Public, and also called first by Save. Cumulative view is switched off before anything
        /// else, because it overwrites the Amount column with running totals that would otherwise
        /// be read back as toner amounts. Save is enabled even when the method then returns early
        /// with no colour or no toner rows.
        /// </summary>
        public void goQuantityButton_Click(object sender, EventArgs e)
        {
            cumulativeCheckBox.Checked = false;
            saveButton.Enabled = true;
            if (CurrentlyEditedCustomColor == null)
            {
                return;
            }
            if (tonersDataGridView.RowCount == 0)
            {
                return;
            }

            // The total row is not a toner, so it is left out of the rows read back.
            int tonerRows = tonersDataGridView.RowCount;
            if (tonersDataGridView.Rows[tonersDataGridView.Rows.Count - 1].Cells[1].Value.ToString() == Resource.L127)
            {
                tonerRows = tonersDataGridView.RowCount - 1;
            }

            // TonerList is rebuilt from the grid, so grid edits become the recipe. Amounts are
            // read from the one-decimal Amount column. With wax on, the wax row is left out and
            // each amount shown without its wax share is taken back to the toner's whole amount.
            string waxToner = CurrentlyEditedCustomColor.IsWaxCalculated ? CurrentlyEditedCustomColor.GetWaxToner()[0].ToString() : null;
            CurrentlyEditedCustomColor.TonerList.Clear();
            for (int row = 0; row < tonerRows; row++)
            {
                if (tonersDataGridView.Rows[row].Cells[0].Value.ToString() == waxToner)
                {
                    continue;
                }
                Toner toner = AddTonerView(
                    tonersDataGridView.Rows[row].Cells[2].Value.ToString(),
                    tonersDataGridView.Rows[row].Cells[3].Value.ToString(),
                    customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index].Cells[8].Value.ToString());
                // Example: with a wax share of 0.1, a shown amount of 9 becomes 9 / (1 - 0.1) =
                // 10.
                if (waxToner != null)
                {
                    toner.Amount /= 1 - toner.WaxPercentFromToner;
                }
                CurrentlyEditedCustomColor.TonerList.Add(toner);
            }
            // Scales the rebuilt recipe to the quantity in quantityNumericUpDown, then redraws the
            // grid with new totals and prices.
            CurrentlyEditedCustomColor.RecalculateToners((float)quantityNumericUpDown.Value);
            refreshTonerList(CurrentlyEditedCustomColor);
        }

        /// <summary>
        /// Fills cost and price for every row except the last, which must be the total row;
        /// refreshTonerList adds that row before calling this method. Cost and price rates come
        /// from db1 and density from db, both matched on the row's toner code.
        /// </summary>
        private void calculatePrice()
        {
            for (int row = 0; row < tonersDataGridView.Rows.Count - 1; row++)
            {
                string tonerCode = tonersDataGridView.Rows[row].Cells[2].Value.ToString();
                if ("" == tonerCode)
                {
                    tonerCode = "konwerter 2:1";
                }

                string priceTable = "";
                if (Properties.all.Default.basecoat || Properties.all.Default.zywica)
                {
                    priceTable = "TonerPrices";
                }
                if (Properties.all.Default.lv || Properties.all.Default.zywicaLV)
                {
                    priceTable = "TonerPricesLV";
                }

                string priceQuery = "";
                if (Properties.all.Default.basecoat || Properties.all.Default.zywica)
                {
                    priceQuery += "select T.Cost, T.Price, T.GM from LandeDexCodes A, " + priceTable + " T where A.LandeDexCode='" + EscapeSql(tonerCode) + "' and A.Code1=T.Code";
                }
                if (Properties.all.Default.lv || Properties.all.Default.zywicaLV)
                {
                    priceQuery += "select T.Cost, T.Price, T.GM from LandeDexCodes A, " + priceTable + " T where A.='" + EscapeSql(tonerCode) + "' and A.Code1=T.Code";
                }
                DataBaseManager.DataBaseResult prices = MainForm.db1.DataBaseQuery(priceQuery, 3);

                string densityQuery = "";
                if (Properties.all.Default.basecoat || Properties.all.Default.zywica)
                {
                    densityQuery += "select D.D from Density D,LandeDexCodes A where A.LandeDexCode='" + EscapeSql(tonerCode) + "' and A.Code1=D.Color";
                }
                if (Properties.all.Default.lv || Properties.all.Default.zywicaLV)
                {
                    densityQuery += "select D.DUrki from Density D,LandeDexCodes A where A.='" + EscapeSql(tonerCode) + "' and A.Code1=D.Color";
                }
                DataBaseManager.DataBaseResult density = MainForm.db.DataBaseQuery(densityQuery, 1);

                // Reads the unrounded amount from hidden column 6, not the one-decimal column 3.
                // Example: amount 250, price 40, density 1.25 gives 250 / 1000 * 40 / 1.25 = 8.00.
                float amount = float.Parse(tonersDataGridView.Rows[row].Cells[6].Value.ToString());
                double price = amount / 1000f * float.Parse(prices.TableData[0, 1]) / Convert.ToDouble(density.TableData[0, 0]);
                double cost = amount / 1000f * float.Parse(prices.TableData[0, 0]) / Convert.ToDouble(density.TableData[0, 0]);
                // Each row's cost and price is rounded to two decimals before it is shown and
                // summed.
                cost = Math.Round(cost, 2);
                price = Math.Round(price, 2);
                tonersDataGridView.Rows[row].Cells[4].Value = cost;
                tonersDataGridView.Rows[row].Cells[5].Value = price;
            }

            // The totals add up the rounded values shown in the rows, so they match what the user
            // sees. A wax row, when present, sits before the total and is included.
            float totalPrice = 0f;
            float totalCost = 0f;
            for (int row = 0; row < tonersDataGridView.Rows.Count - 1; row++)
            {
                totalPrice += float.Parse(tonersDataGridView.Rows[row].Cells[5].Value.ToString());
                totalCost += float.Parse(tonersDataGridView.Rows[row].Cells[4].Value.ToString());
            }
            tonersDataGridView.Rows[tonersDataGridView.Rows.Count - 1].Cells[4].Value = Math.Round((double)totalCost, 2);
            tonersDataGridView.Rows[tonersDataGridView.Rows.Count - 1].Cells[5].Value = Math.Round((double)totalPrice, 2);
        }

        /// <summary>
        /// Applies the Yes/No wax choice to the current colour and redraws its toners. The radio
        /// buttons and this button start hidden in the designer.
        /// </summary>
        private void refreshEffectBinderButton_Click(object sender, EventArgs e)
        {
            if (CurrentlyEditedCustomColor == null)
            {
                return;
            }
            CurrentlyEditedCustomColor.IsWaxCalculated = yesRadioButton.Checked;
            refreshTonerList(CurrentlyEditedCustomColor);
        }

        /// <summary>
        /// Rebuilds the toner grid from a colour's TonerList, then adds a wax row when wax is on
        /// and a total row when any row exists. Null, or a colour with no toners and no wax, leaves
        /// the grid empty with no total row.
        /// </summary>
        private void refreshTonerList(CustomColor color)
        {
            List<float[]> amounts = new List<float[]>();
            tonersDataGridView.Rows.Clear();
            if (color == null)
            {
                return;
            }

            yesRadioButton.Checked = color.IsWaxCalculated;
            noRadioButton.Checked = !color.IsWaxCalculated;

            foreach (Toner toner in color.TonerList)
            {
                // Each toner takes the colour's wax flag before its row values are produced.
                toner.IsWaxCalculated = color.IsWaxCalculated;
                int rowIndex = tonersDataGridView.Rows.Add(toner.GetToner());
                tonersDataGridView.Rows[rowIndex].Cells[3].Value = toner.Amount;
                // The amount is written, parsed back, shown rounded to one decimal in column 3,
                // and kept unrounded in hidden column 6 for calculatePrice. Example: 12.345 shows
                // as 12.3 while column 6 keeps 12.345.
                float amount = float.Parse(tonersDataGridView.Rows[rowIndex].Cells[3].Value.ToString());
                tonersDataGridView.Rows[rowIndex].Cells[3].Value = Math.Round((double)amount, 1);
                tonersDataGridView.Rows[rowIndex].Cells[6].Value = amount;
                tonersDataGridView.Rows[rowIndex].Cells[1].Style.BackColor = toner.GetTonerColor();
                tonersDataGridView.Rows[rowIndex].Cells[1].Style.SelectionBackColor = toner.GetTonerColor();
                amounts.Add(new float[] { amount, 0f });
            }

            if (color.IsWaxCalculated)
            {
                tonersDataGridView.Rows.Add(CurrentlyEditedCustomColor.GetWaxToner());
                amounts.Add(new float[] { Convert.ToSingle(tonersDataGridView.Rows[tonersDataGridView.RowCount - 1].Cells[3].Value), 0f });
            }

            if (tonersDataGridView.Rows.Count == 0)
            {
                return;
            }

            int totalRow = tonersDataGridView.Rows.Add();
            // Resource.L127 in column 1 marks this row as the total. Other methods recognise the
            // total row by this value. Its toner cell is read-only so no code can be picked for
            // it.
            tonersDataGridView.Rows[totalRow].Cells[1].Value = Resource.L127;
            tonersDataGridView.Rows[totalRow].Cells[2].ReadOnly = true;

            // Adds the one-decimal values, so the total equals the sum of the shown amounts.
            // Math.Round rounds halves to even, so 1.25 + 1.25 shows as 1.2 + 1.2 with a total of
            // 2.4, not 2.5.
            double total = 0d;
            foreach (float[] amount in amounts)
            {
                total += Math.Round((double)amount[0], 1);
            }
            tonersDataGridView.Rows[totalRow].Cells[3].Value = Math.Round(total, 1);
            calculatePrice();
        }

        /// <summary>
        /// Rebuilds the colour grid from the container and clears the current colour. The toner
        /// grid is left to the caller.
        /// </summary>
        public void refreshColorList()
        {
            customColorsDataGridView.Rows.Clear();
            foreach (CustomColor customColor in colorsContainer)
            {
                customColorsDataGridView.Rows.Add(customColor.GetCustomColor());
            }
            CurrentlyEditedCustomColor = null;
        }

        /// <summary>
        /// Switching off redraws the grid through refreshTonerList, which restores each toner's own
        /// amount and price. Switching on replaces each amount, except the total, with the running
        /// sum rounded to two decimals. Example: 10, 5.5 and 2 become 10, 15.5 and 17.5.
        /// </summary>
        public void CumulativeView(bool cumulativeView)
        {
            if (!cumulativeView)
            {
                refreshTonerList(CurrentlyEditedCustomColor);
                return;
            }

            float sum = 0f;
            for (int row = 0; row < tonersDataGridView.Rows.Count; row++)
            {
                if (tonersDataGridView.Rows[row].Cells[1].Value.ToString() != Resource.L127)
                {
                    sum += float.Parse(tonersDataGridView.Rows[row].Cells[3].Value.ToString());
                    tonersDataGridView.Rows[row].Cells[3].Value = Math.Round((double)sum, 2);
                }
            }
        }

        private void cumulativeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CumulativeView(cumulativeCheckBox.Checked);
        }

        /// <summary>
        /// Runs Go first so grid edits, wax handling and quantity scaling are in TonerList before
        /// anything is written.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            goQuantityButton_Click(sender, e);
            // Go enables Save even when no colour is chosen; then there is nothing to save.
            if (CurrentlyEditedCustomColor == null)
            {
                return;
            }

            // Reuses the colour's first recipe, or creates a recipe when the colour has none.
            int[] recipes = CurrentlyEditedCustomColor.GetColorRecipes();
            int recipeId = 0;
            if (recipes == null)
            {
                recipeId = CurrentlyEditedCustomColor.CreateRecipeForColor();
            }
            else
            {
                recipeId = recipes[0];
            }

            CurrentlyEditedCustomColor.UpdateWAX();
            int line = 1;
            MainForm.db1.DataBaseQuery("DELETE from CustomRecipeline where RecipeID=" + recipeId, 0);
            foreach (Toner toner in CurrentlyEditedCustomColor.TonerList)
            {
                toner.SynchronizeWithDatabase(recipeId, line);
                toner.Line = line;
                line++;
            }
            CurrentlyEditedCustomColor.Modified = false;
            saveButton.Enabled = false;
        }

        /// <summary>
        /// Removes the selected colour by the ID in hidden column 0, rebuilds the colour grid, and
        /// clears the toner grid and the selection. After this no colour is current.
        /// </summary>
        private void removeButton_Click(object sender, EventArgs e)
        {
            if (customColorsDataGridView.SelectedRows.Count == 0)
            {
                return;
            }
            colorsContainer.RemoveColor(int.Parse(getSelectedCell(0)));
            refreshColorList();
            tonersDataGridView.Rows.Clear();
            customColorsDataGridView.ClearSelection();
        }

        /// <summary>
        /// Returns an empty string for an empty cell, so callers can compare the result without a
        /// null check.
        /// </summary>
        public string getCell(int row, int cell)
        {
            object value = customColorsDataGridView.Rows[row].Cells[cell].Value;
            if (value == null)
            {
                return "";
            }
            return value.ToString();
        }

        /// <summary>
        /// Stores an empty string instead of null, so getCell and any ToString on the cell do not
        /// meet null later.
        /// </summary>
        public void setCell(int row, int cell, object value)
        {
            if (value == null)
            {
                value = "";
            }
            customColorsDataGridView.Rows[row].Cells[cell].Value = value;
        }

        /// <summary>
        /// Returns an empty string when no row is selected. removeButton_Click checks for a
        /// selection before passing the result to int.Parse.
        /// </summary>
        public string getSelectedCell(int cell)
        {
            if (customColorsDataGridView.SelectedRows.Count > 0)
            {
                return getCell(customColorsDataGridView.SelectedRows[0].Index, cell);
            }
            return "";
        }

        public void setSelectedCell(int cell, object value)
        {
            if (customColorsDataGridView.SelectedRows.Count > 0)
            {
                setCell(customColorsDataGridView.SelectedRows[0].Index, cell, value);
            }
        }

        /// <summary>
        /// Asks for confirmation, lets the user pick an XML file, and imports it into the
        /// container. The window then closes instead of refreshing its grids.
        /// </summary>
        private void importButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resource.L144 + "\n" + Resource.L145, Resource.L35, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
            {
                return;
            }

            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.DefaultExt = "xml";
            openDialog.Filter = "XML Database file (*.xml)|*.xml";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                colorsContainer.ImportDatabaseFromXml(openDialog.FileName);
                this.Cursor = Cursors.Default;
                MessageBox.Show(Resource.L146, Resource.L35, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
        }

        /// <summary>
        /// Exports the whole container to XML after rebuilding the current colour's TonerList from
        /// the grid, so unsaved grid edits go into the file. An empty toner grid ends the export at
        /// once.
        /// </summary>
        private void exportButton_Click(object sender, EventArgs e)
        {
            int tonerRows = tonersDataGridView.RowCount;
            if (tonerRows == 0)
            {
                return;
            }
            if (tonersDataGridView.Rows[tonersDataGridView.Rows.Count - 1].Cells[1].Value.ToString() == Resource.L127)
            {
                tonerRows = tonersDataGridView.RowCount - 1;
            }

            // TonerList is rebuilt from the grid, without scaling, before the dialog opens, the
            // same way as in Go. Cancelling the dialog leaves the rebuilt list in place.
            string waxToner = CurrentlyEditedCustomColor.IsWaxCalculated ? CurrentlyEditedCustomColor.GetWaxToner()[0].ToString() : null;
            CurrentlyEditedCustomColor.TonerList.Clear();
            for (int row = 0; row < tonerRows; row++)
            {
                if (tonersDataGridView.Rows[row].Cells[0].Value.ToString() == waxToner)
                {
                    continue;
                }
                Toner toner = AddTonerView(
                    tonersDataGridView.Rows[row].Cells[2].Value.ToString(),
                    tonersDataGridView.Rows[row].Cells[3].Value.ToString(),
                    customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index].Cells[8].Value.ToString());
                if (waxToner != null)
                {
                    toner.Amount /= 1 - toner.WaxPercentFromToner;
                }
                CurrentlyEditedCustomColor.TonerList.Add(toner);
            }

            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.DefaultExt = "xml";
            saveDialog.Filter = "XML Database file (*.xml)|*.xml";
            if (saveDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            colorsContainer.ExportDatabaseToXml(saveDialog.FileName);
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Writes an HTML report of the selected colour and its toner rows to prnt.htm in the
        /// working directory, replacing any earlier file. Process.Start then opens the file with
        /// its associated program. A colour row must be selected.
        /// </summary>
        private void Print()
        {
            DataGridViewRow selected = customColorsDataGridView.SelectedRows[0];
            File.Delete("prnt.htm");
            FileStream stream = new FileStream("prnt.htm", FileMode.Create, FileAccess.Write);
            StreamWriter writer = new StreamWriter(stream);

            writer.WriteLine("<html><head><title>LandeDex</title><meta http-equiv='Content-Type' content='text/html; charset=utf-8'></head><body>");
            writer.WriteLine("<div style=\"width: 100%\">");
            writer.WriteLine("<h2 style=\"text-align: center; margin: 0;\">LandeDex</h2>");
            writer.WriteLine("<h3 style=\"text-align: center; margin: 0;\">");
            writer.WriteLine(Properties.CompanyInfo.Default.CompanyName + "<br />");
            writer.WriteLine(Properties.CompanyInfo.Default.Address + ", " + Properties.CompanyInfo.Default.City + " " + Properties.CompanyInfo.Default.ZipCode + ", " + Properties.CompanyInfo.Default.Country + "<br/>");
            writer.WriteLine(Resource.L69 + Properties.CompanyInfo.Default.Phone);
            writer.WriteLine("</h3>");
            writer.WriteLine("<h4 style=\"text-align: center; margin: 0;\">" + Convert.ToString(DateTime.Now) + "</h4>");
            writer.WriteLine("</div>");
            writer.WriteLine("<h3>" + Resource.L100 + "</h3>");
            writer.WriteLine("<div>");
            writer.WriteLine(Resource.L100 + " " + Resource.L97 + ":<br/>");
            writer.WriteLine("<div>");
            writer.WriteLine("<table>");
            writer.WriteLine("<th style=\"width: 100px;\"></th>");
            writer.WriteLine("<th style=\"width: 200px;\"></th>");
            writer.Write("<tr>");
            // Colour grid cells used here: 8 system, 1 brand, 2 code, 5 and 6 years, 3 name; cell
            // 7, the remark, follows below.
            writer.Write("<td>" + Resource.L5 + "</td><td>" + selected.Cells[8].Value.ToString() + "&nbsp;</td>");
            writer.WriteLine("</tr>");
            writer.Write("<tr><td>" + Resource.L2 + "</td><td>" + selected.Cells[1].Value.ToString() + "</td></tr>");
            writer.WriteLine("<tr><td>" + Resource.L95 + "</td><td>&nbsp;</td></tr>");
            writer.Write("<tr><td>" + Resource.L94 + "</td><td>" + selected.Cells[2].Value.ToString() + "&nbsp;</td></tr><tr><td>Year:</td><td>" + selected.Cells[5].Value.ToString() + " / " + selected.Cells[6].Value.ToString() + "&nbsp;</td></tr>");
            writer.Write("<tr><td>" + Resource.L4 + "</td><td>" + selected.Cells[3].Value.ToString() + "&nbsp;</td></tr>");
            writer.WriteLine("</table>");
            writer.WriteLine("</div>");
            writer.WriteLine("<div style=\"position: absolute; top: 181px; left: 350px;\">");
            writer.WriteLine("<table>");
            writer.WriteLine("<th style=\"width: 100px;\"></th><th></th>");
            writer.WriteLine("<tr><td>" + Resource.L98 + "<td></td>&nbsp;</td>");
            writer.Write("<tr><td>" + Resource.L96 + "</td><td>&nbsp;</td></tr><tr><td>" + Resource.L28 + "</td><td>" + selected.Cells[7].Value.ToString() + "&nbsp;</td></tr>");
            writer.WriteLine("<tr><td>" + Resource.L111 + "</td><td></td></tr>");
            writer.WriteLine("<tr><td>" + Resource.L112 + "</td><td></td></tr>");
            writer.WriteLine("<tr><td>" + Resource.L113 + "</td><td>");
            writer.WriteLine("</td></tr>");
            writer.WriteLine("</table>");
            writer.WriteLine("</div>");
            writer.WriteLine("</div>");
            writer.WriteLine("<br/><br/>");
            writer.WriteLine("<div>");
            writer.WriteLine(Resource.L113 + quantityNumericUpDown.Text + Resource.L101 + "<br>");
            writer.WriteLine("<tr><td>VOC [gr/l]: </td><td></td></tr>");
            writer.WriteLine("<table>");
            writer.WriteLine("<th style=\"width: 75px;\">" + Resource.L47 + "</th>");
            writer.WriteLine("<th style=\"width:75px;\">" + Resource.L46 + "</th>");
            writer.WriteLine("<th style=\"width:75px;\">" + Resource.L110 + "</th>");
            writer.WriteLine("<th style=\"width: 75px;\">" + Resource.L45 + "</th>");
            writer.WriteLine("<th style=\"width:75px;\">" + Resource.L49 + "</th>");
            writer.WriteLine("<th style=\"width: 75px;\">" + Resource.L50 + "</th>");
            writer.Write("<tr>");
            writer.WriteLine("</tr>");

            // The last grid row is treated as the total row, and its amount is written in both the
            // amount and the cumulative column. Every other row adds its shown amount to the
            // running sum. Example: 10 and 5.5 print cumulative values of 10 and 15.5.
            float cumulative = 0f;
            for (int row = 0; row < tonersDataGridView.Rows.Count; row++)
            {
                DataGridViewRow tonerRow = tonersDataGridView.Rows[row];
                writer.Write("<tr>");
                if (row == tonersDataGridView.Rows.Count - 1)
                {
                    writer.Write("<td>" + Resource.L127 + "</td>");
                    writer.Write("<td>&nbsp;</td>");
                    writer.Write("<td>&nbsp;" + tonerRow.Cells[3].Value + "</td>");
                    writer.Write("<td>&nbsp;" + tonerRow.Cells[3].Value + "</td>");
                }
                else
                {
                    writer.Write("<td>&nbsp;" + tonerRow.Cells[2].Value + "</td>");
                    // The swatch cell's background is the grid cell's style colour converted to
                    // HTML form by ColorTranslator.
                    writer.Write("<td style=\"background-color: " + ColorTranslator.ToHtml(tonerRow.Cells[1].Style.BackColor) + "\"></td>");
                    writer.Write("<td>" + tonerRow.Cells[3].Value + "</td>");
                    cumulative += Convert.ToSingle(tonerRow.Cells[3].Value);
                    writer.Write("<td>" + cumulative + "</td>");
                }
                writer.Write("<td>&nbsp;" + tonerRow.Cells[4].Value + "</td>");
                writer.Write("<td>&nbsp;" + tonerRow.Cells[5].Value + "</td>");
                writer.WriteLine("</tr>");
            }

            writer.WriteLine("</table>");
            writer.WriteLine("</div>");
            writer.WriteLine("</body></html>");
            writer.Close();
            stream.Close();
            Process.Start("prnt.htm");
        }

        /// <summary>
        /// Makes a 5 x 5 JPEG swatch of the colour and returns an img tag that points to it. The
        /// file name is the HTML hex code without '#', so Color.FromArgb(255, 128, 0) gives
        /// FF8000.jpg. An existing file of that name is reused and not written again.
        /// </summary>
        private string CreateBackColorBMPImage(System.Drawing.Color color)
        {
            Bitmap bitmap = new Bitmap(5, 5);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(color);
            string fileName = (ColorTranslator.ToHtml(color) + ".jpg").Substring(1);
            if (!File.Exists(fileName))
            {
                EncoderParameters encoderParameters = new EncoderParameters(1);
                encoderParameters.Param[0] = new EncoderParameter(Encoder.Quality, 100L);
                bitmap.Save(fileName, GetEncoder(ImageFormat.Jpeg), encoderParameters);
            }
            return "<img style=\"width: 70px; height: 18px; border: 1px solid black\" src=\"" + fileName + "\">";
        }

        /// <summary>
        /// Returns the first codec whose FormatID matches the format, or null when none matches.
        /// </summary>
        public static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageDecoders())
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        /// <summary>
        /// Handling DataError at all stops the grid's default error dialog, for example for a toner
        /// cell whose value is not in the dropdown list.
        /// </summary>
        private void tonersDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Opens the weighing window for the toner grid. Every row except the last, the total row,
        /// is passed with its code and shown amount. The window is shown and cleared before rows
        /// are added.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (tonersDataGridView.Rows.Count == 0)
            {
                return;
            }

            WeighCustomColor weighWindow = new WeighCustomColor(this);
            weighWindow.Show();
            weighWindow.ClearList();
            for (int row = 0; row < tonersDataGridView.Rows.Count - 1; row++)
            {
                weighWindow.AddColor(tonersDataGridView.Rows[row].Cells[2].Value.ToString(), double.Parse(tonersDataGridView.Rows[row].Cells[3].Value.ToString()));
            }

            // Serial and weight settings are read by column position from Parameters row 1 and
            // used as combo indexes. They follow the order save_parameters writes: port, baud,
            // bits, parity and weight.
            DataBaseManager.DataBaseResult parameters = MainForm.db1.DataBaseQuery("select * from Parameters where id=1", 6);
            weighWindow.portCombo.SelectedIndex = int.Parse(parameters.TableData[0, 1]);
            weighWindow.baudCombo.SelectedIndex = int.Parse(parameters.TableData[0, 2]);
            weighWindow.bitCombo.SelectedIndex = int.Parse(parameters.TableData[0, 3]);
            weighWindow.parityCombo.SelectedIndex = int.Parse(parameters.TableData[0, 4]);
            weighWindow.weightCombo.SelectedIndex = int.Parse(parameters.TableData[0, 5].ToString());
            weighWindow.AddCumul();
        }

        /// <summary>
        /// Stores the weighing window's combo indexes in Parameters row 1. The values are integers,
        /// so no quote escaping is needed.
        /// </summary>
        public void save_parameters(int port, int baud, int bits, int parity, int weight)
        {
            MainForm.db1.DataBaseQuery("update Parameters set port='" + port.ToString() + "', baud='" + baud.ToString() + "', bits='" + bits.ToString() + "', parity='" + parity.ToString() + "', weight=" + weight + " WHERE id=1", 5);
        }

        /// <summary>
        /// Saves the label size on every text change, so the choice survives restarts and the
        /// constructor can restore it.
        /// </summary>
        private void print_combo_TextChanged(object sender, EventArgs e)
        {
            MainForm.db1.DataBaseQuery("update Parameters set print='" + EscapeSql(print_combo.Text) + "' WHERE id=1", 1);
        }

        /// <summary>
        /// After the user picks a printer, prints two labels in the layout chosen by print_combo.
        /// An index outside 0 to 3, for example -1 when nothing is chosen, prints nothing.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            if (printDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (print_combo.SelectedIndex == 0)
            {
                Print1Page_100(printDialog.PrinterSettings);
                Print2Page_100(printDialog.PrinterSettings);
            }
            if (print_combo.SelectedIndex == 1)
            {
                Print1Page_89(printDialog.PrinterSettings);
                Print2Page_89(printDialog.PrinterSettings);
            }
            if (print_combo.SelectedIndex == 2)
            {
                Print1Page_80(printDialog.PrinterSettings);
                Print2Page_80(printDialog.PrinterSettings);
            }
            if (print_combo.SelectedIndex == 3)
            {
                Print1Page_50(printDialog.PrinterSettings);
                Print2Page_50(printDialog.PrinterSettings);
            }
        }

        /// <summary>
        /// Draws on the shared g, so a label method must create g on a new bitmap before calling
        /// this. The Arial font is made at the given point size and released after each call.
        /// </summary>
        private void DrawString(string text, int size, int x, int y)
        {
            using (Font font = new Font("Arial", (float)size))
            {
                g.DrawString(text, font, Brushes.Black, new PointF(x, y));
            }
        }

        /// <summary>
        /// Draws the first 100x54 label: company contact details, date and a summary of the
        /// selected colour. The title is drawn before the transform. Translating to (619, 30) and
        /// rotating 90 degrees then makes x run along the long side and y across it.
        /// </summary>
        private void Print1Page_100(PrinterSettings printerSettings)
        {
            DataGridViewRow selected = customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index];
            myBitmap = new Bitmap(SizeX, SizeY);
            g = Graphics.FromImage(myBitmap);
            g.Clear(System.Drawing.Color.White);
            DrawString("LandeDex", 30, 20, 0);
            g.TranslateTransform(619f, 30f);
            g.RotateTransform(90f);
            DrawString(Properties.CompanyInfo.Default.CompanyName, 36, 45, 2);
            DrawString(DateTime.Now.Date.ToShortDateString(), 36, 660, 2);
            DrawString(Properties.CompanyInfo.Default.Address, 36, 45, 62);
            DrawString(Properties.CompanyInfo.Default.ZipCode + " " + Properties.CompanyInfo.Default.City, 36, 45, 122);
            DrawString(Resource.L69 + " " + Properties.CompanyInfo.Default.Phone, 36, 45, 182);
            DrawString(selected.Cells[1].Value.ToString(), 36, 45, 350);
            DrawString(selected.Cells[2].Value.ToString(), 36, 660, 350);
            DrawString(selected.Cells[3].Value.ToString(), 24, 45, 410);
            DrawString(quantityNumericUpDown.Value + " " + Resource.L185, 24, 660, 410);
            DrawString(selected.Cells[8].Value.ToString(), 24, 45, 465);
            // At 300 dpi the bitmap measures 639 / 300 = 2.13 inches, about 54 mm, by 1206 / 300 =
            // 4.02 inches, about 102 mm. OnPrintPage draws the image at this physical size.
            myBitmap.SetResolution(300f, 300f);
            PrintPage(printerSettings);
        }

        /// <summary>
        /// Draws the second 100x54 label: colour code, date and quantity in the rotated header,
        /// then one line per toner.
        /// </summary>
        private void Print2Page_100(PrinterSettings printerSettings)
        {
            DataGridViewRow selected = customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index];
            myBitmap = new Bitmap(SizeX, SizeY);
            g = Graphics.FromImage(myBitmap);
            g.Clear(System.Drawing.Color.White);
            DrawString("LandeDex", 30, 20, 0);
            g.TranslateTransform(619f, 30f);
            g.RotateTransform(90f);
            DrawString(selected.Cells[1].Value.ToString(), 36, 45, 2);
            DrawString(selected.Cells[2].Value.ToString(), 36, 290, 2);
            DrawString(DateTime.Now.Date.ToShortDateString(), 36, 660, 2);
            DrawString(quantityNumericUpDown.Value + " " + Resource.L185, 36, 45, 62);
            // These two steps undo the rotation and shift the origin. The net transform becomes a
            // plain translation of (619 - 599, 30) = (20, 30).
            g.RotateTransform(-90f);
            g.TranslateTransform(-599f, 0f);

            // Toner lines start at y = 55 and move down 45 pixels each, so the third toner sits at
            // 55 + 90 = 145, which is bitmap y 175 after the offset. Only the total row is
            // skipped; a wax row is printed.
            int top = 55;
            foreach (DataGridViewRow row in tonersDataGridView.Rows)
            {
                if (row.Cells[1].Value.ToString() != Resource.L127)
                {
                    string line = row.Cells[2].Value.ToString() + "   " + row.Cells[3].Value.ToString();
                    DrawString(line, 36, 0, top);
                    top += 45;
                }
            }
            myBitmap.SetResolution(300f, 300f);
            PrintPage(printerSettings);
        }

        /// <summary>
        /// The 89x36 layout uses the 100x54 steps with smaller fonts, the header lowered to y = 152
        /// and 360 dpi.
        /// </summary>
        private void Print1Page_89(PrinterSettings printerSettings)
        {
            DataGridViewRow selected = customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index];
            myBitmap = new Bitmap(SizeX, SizeY);
            g = Graphics.FromImage(myBitmap);
            g.Clear(System.Drawing.Color.White);
            DrawString("LandeDex", 26, 20, 0);
            g.TranslateTransform(619f, 30f);
            g.RotateTransform(90f);
            DrawString(Properties.CompanyInfo.Default.CompanyName, 32, 45, 152);
            DrawString(DateTime.Now.Date.ToShortDateString(), 32, 680, 152);
            DrawString(Properties.CompanyInfo.Default.Address, 32, 45, 202);
            DrawString(Properties.CompanyInfo.Default.ZipCode + " " + Properties.CompanyInfo.Default.City, 32, 45, 252);
            DrawString(Resource.L69 + " " + Properties.CompanyInfo.Default.Phone, 32, 45, 302);
            DrawString(selected.Cells[1].Value.ToString(), 40, 45, 390);
            DrawString(selected.Cells[2].Value.ToString(), 40, 660, 390);
            DrawString(selected.Cells[3].Value.ToString(), 30, 45, 460);
            DrawString(quantityNumericUpDown.Value + " " + Resource.L185, 30, 660, 460);
            DrawString(selected.Cells[8].Value.ToString(), 30, 45, 515);
            myBitmap.SetResolution(360f, 360f);
            PrintPage(printerSettings);
        }

        /// <summary>
        /// Second 89x36 label. The header sits 150 pixels lower than in the 100x54 version, while
        /// the toner list uses the same positions.
        /// </summary>
        private void Print2Page_89(PrinterSettings printerSettings)
        {
            DataGridViewRow selected = customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index];
            myBitmap = new Bitmap(SizeX, SizeY);
            g = Graphics.FromImage(myBitmap);
            g.Clear(System.Drawing.Color.White);
            DrawString("LandeDex", 26, 20, 0);
            g.TranslateTransform(619f, 30f);
            g.RotateTransform(90f);
            DrawString(selected.Cells[1].Value.ToString(), 32, 45, 152);
            DrawString(selected.Cells[2].Value.ToString(), 32, 290, 152);
            DrawString(DateTime.Now.Date.ToShortDateString(), 32, 660, 152);
            DrawString(quantityNumericUpDown.Value + " " + Resource.L185, 36, 45, 202);
            g.RotateTransform(-90f);
            g.TranslateTransform(-599f, 0f);

            int top = 55;
            foreach (DataGridViewRow row in tonersDataGridView.Rows)
            {
                if (row.Cells[1].Value.ToString() != Resource.L127)
                {
                    string line = row.Cells[2].Value.ToString() + "   " + row.Cells[3].Value.ToString();
                    DrawString(line, 36, 0, top);
                    top += 45;
                }
            }
            myBitmap.SetResolution(360f, 360f);
            PrintPage(printerSettings);
        }

        /// <summary>
        /// The 80x50 first label matches the 100x54 one except for larger colour fonts, slightly
        /// shifted lines and 360 dpi.
        /// </summary>
        private void Print1Page_80(PrinterSettings printerSettings)
        {
            DataGridViewRow selected = customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index];
            myBitmap = new Bitmap(SizeX, SizeY);
            g = Graphics.FromImage(myBitmap);
            g.Clear(System.Drawing.Color.White);
            DrawString("LandeDex", 30, 20, 0);
            g.TranslateTransform(619f, 30f);
            g.RotateTransform(90f);
            DrawString(Properties.CompanyInfo.Default.CompanyName, 36, 45, 2);
            DrawString(DateTime.Now.Date.ToShortDateString(), 36, 660, 2);
            DrawString(Properties.CompanyInfo.Default.Address, 36, 45, 62);
            DrawString(Properties.CompanyInfo.Default.ZipCode + " " + Properties.CompanyInfo.Default.City, 36, 45, 122);
            DrawString(Resource.L69 + " " + Properties.CompanyInfo.Default.Phone, 36, 45, 182);
            DrawString(selected.Cells[1].Value.ToString(), 40, 45, 350);
            DrawString(selected.Cells[2].Value.ToString(), 40, 660, 350);
            DrawString(selected.Cells[3].Value.ToString(), 30, 45, 420);
            DrawString(quantityNumericUpDown.Value + " " + Resource.L185, 30, 660, 420);
            DrawString(selected.Cells[8].Value.ToString(), 30, 45, 475);
            myBitmap.SetResolution(360f, 360f);
            PrintPage(printerSettings);
        }

        /// <summary>
        /// Second 80x50 label: the same drawing as Print2Page_100, printed at 360 dpi.
        /// </summary>
        private void Print2Page_80(PrinterSettings printerSettings)
        {
            DataGridViewRow selected = customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index];
            myBitmap = new Bitmap(SizeX, SizeY);
            g = Graphics.FromImage(myBitmap);
            g.Clear(System.Drawing.Color.White);
            DrawString("LandeDex", 30, 20, 0);
            g.TranslateTransform(619f, 30f);
            g.RotateTransform(90f);
            DrawString(selected.Cells[1].Value.ToString(), 36, 45, 2);
            DrawString(selected.Cells[2].Value.ToString(), 36, 290, 2);
            DrawString(DateTime.Now.Date.ToShortDateString(), 36, 660, 2);
            DrawString(quantityNumericUpDown.Value + " " + Resource.L185, 36, 45, 62);
            g.RotateTransform(-90f);
            g.TranslateTransform(-599f, 0f);

            int top = 55;
            foreach (DataGridViewRow row in tonersDataGridView.Rows)
            {
                if (row.Cells[1].Value.ToString() != Resource.L127)
                {
                    string line = row.Cells[2].Value.ToString() + "   " + row.Cells[3].Value.ToString();
                    DrawString(line, 36, 0, top);
                    top += 45;
                }
            }
            myBitmap.SetResolution(360f, 360f);
            PrintPage(printerSettings);
        }

        /// <summary>
        /// First 50x30 label: the 80x50 layout printed at 600 dpi, so the 639 x 1206 bitmap becomes
        /// about 27 by 51 mm.
        /// </summary>
        private void Print1Page_50(PrinterSettings printerSettings)
        {
            DataGridViewRow selected = customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index];
            myBitmap = new Bitmap(SizeX, SizeY);
            g = Graphics.FromImage(myBitmap);
            g.Clear(System.Drawing.Color.White);
            DrawString("LandeDex", 30, 20, 0);
            g.TranslateTransform(619f, 30f);
            g.RotateTransform(90f);
            DrawString(Properties.CompanyInfo.Default.CompanyName, 36, 45, 2);
            DrawString(DateTime.Now.Date.ToShortDateString(), 36, 660, 2);
            DrawString(Properties.CompanyInfo.Default.Address, 36, 45, 62);
            DrawString(Properties.CompanyInfo.Default.ZipCode + " " + Properties.CompanyInfo.Default.City, 36, 45, 122);
            DrawString(Resource.L69 + " " + Properties.CompanyInfo.Default.Phone, 36, 45, 182);
            DrawString(selected.Cells[1].Value.ToString(), 40, 45, 350);
            DrawString(selected.Cells[2].Value.ToString(), 40, 660, 350);
            DrawString(selected.Cells[3].Value.ToString(), 30, 45, 420);
            DrawString(quantityNumericUpDown.Value + " " + Resource.L185, 30, 660, 420);
            DrawString(selected.Cells[8].Value.ToString(), 30, 45, 475);
            myBitmap.SetResolution(600f, 600f);
            PrintPage(printerSettings);
        }

        /// <summary>
        /// Second 50x30 label. Toner lines use 45-point text, start at y = 64 and move down 54
        /// pixels each.
        /// </summary>
        private void Print2Page_50(PrinterSettings printerSettings)
        {
            DataGridViewRow selected = customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index];
            myBitmap = new Bitmap(SizeX, SizeY);
            g = Graphics.FromImage(myBitmap);
            g.Clear(System.Drawing.Color.White);
            DrawString("LandeDex", 30, 20, 0);
            g.TranslateTransform(619f, 30f);
            g.RotateTransform(90f);
            DrawString(selected.Cells[1].Value.ToString(), 36, 45, 2);
            DrawString(selected.Cells[2].Value.ToString(), 36, 290, 2);
            DrawString(DateTime.Now.Date.ToShortDateString(), 36, 660, 2);
            DrawString(quantityNumericUpDown.Value + " " + Resource.L185, 36, 45, 62);
            g.RotateTransform(-90f);
            g.TranslateTransform(-599f, 0f);

            int top = 64;
            foreach (DataGridViewRow row in tonersDataGridView.Rows)
            {
                if (row.Cells[1].Value.ToString() != Resource.L127)
                {
                    string line = row.Cells[2].Value.ToString() + "   " + row.Cells[3].Value.ToString();
                    DrawString(line, 45, 0, top);
                    top += 54;
                }
            }
            myBitmap.SetResolution(600f, 600f);
            PrintPage(printerSettings);
        }

        public void PrintPage(PrinterSettings printerSettings)
        {
            // The label is drawn; its Graphics is released before the bitmap is replaced.
            g.Dispose();
            // Margins are zero so OnPrintPage's drawing at (0, 0) starts at the page's printable
            // origin. Print raises PrintPage once, because HasMorePages is never set.
            PrintDocument document = new PrintDocument();
            document.PrinterSettings = printerSettings;
            document.DefaultPageSettings.Margins.Bottom = 0;
            document.DefaultPageSettings.Margins.Top = 0;
            document.DefaultPageSettings.Margins.Left = 0;
            document.DefaultPageSettings.Margins.Right = 0;
            document.DocumentName = "LandeDex Label Printing";
            document.PrintPage += new PrintPageEventHandler(OnPrintPage);
            try
            {
                document.Print();
            }
            catch (Exception exception)
            {
                // Any exception from printing ends here; the user is told why.
                MessageBox.Show("Error: " + exception.Message);
            }
            // The label has been printed; its bitmap is released before the next one replaces it.
            myBitmap.Dispose();
        }

        /// <summary>
        /// Draws the label bitmap at its own resolution, so the dpi set by the Print*Page method
        /// decides its printed size.
        /// </summary>
        private void OnPrintPage(object sender, PrintPageEventArgs ppea)
        {
            Graphics graphics = ppea.Graphics;
            graphics.DrawImage(myBitmap, 0, 0);
        }

        /// <summary>
        /// For toner column 2, the editing combo opens its list when entered. The editor's
        /// background is reset to the grid default, so a row's colour style does not show behind
        /// the editor.
        /// </summary>
        private void tonersDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox combo = e.Control as ComboBox;
            if (tonersDataGridView.CurrentCell.ColumnIndex == 2 && e.Control is ComboBox)
            {
                // Editing controls are reused between cells, so the handlers are removed before
                // they are added to keep a single subscription of each.
                combo.Enter -= new EventHandler(ctl_Enter);
                combo.Enter += new EventHandler(ctl_Enter);
                combo.SelectedIndexChanged -= new EventHandler(LastColumnComboSelectionChanged);
                combo.SelectedIndexChanged += new EventHandler(LastColumnComboSelectionChanged);
            }
            e.CellStyle.BackColor = tonersDataGridView.DefaultCellStyle.BackColor;
        }

        private void LastColumnComboSelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Drops the combo's list open as soon as the editor gets focus, saving the user a click.
        /// </summary>
        private void ctl_Enter(object sender, EventArgs e)
        {
            (sender as ComboBox).DroppedDown = true;
        }

        /// <summary>
        /// Commits a dirty cell at once, so a dropdown choice takes effect when picked and not only
        /// when the cell is left.
        /// </summary>
        private void tonersDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (tonersDataGridView.IsCurrentCellDirty)
            {
                tonersDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void tonersDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// After any toner edit, rebuilds a Toner from the row's code and amount to refresh the
        /// row's swatch, and enables Save. The row comes from the selection, not from e.RowIndex.
        /// TonerList is not changed here; Go, Save or Export pick up the edit.
        /// </summary>
        private void tonersDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (tonersDataGridView.RowCount > 0)
            {
                int rowIndex = tonersDataGridView.SelectedRows[0].Index;
                Toner toner = AddTonerView(
                    tonersDataGridView.Rows[rowIndex].Cells[2].Value.ToString(),
                    tonersDataGridView.Rows[rowIndex].Cells[3].Value.ToString(),
                    customColorsDataGridView.Rows[customColorsDataGridView.SelectedRows[0].Index].Cells[8].Value.ToString());
                tonersDataGridView.Rows[rowIndex].Cells[1].Style.BackColor = toner.GetTonerColor();
                tonersDataGridView.Rows[rowIndex].Cells[1].Style.SelectionBackColor = toner.GetTonerColor();
                saveButton.Enabled = true;
            }
        }
    }
}
