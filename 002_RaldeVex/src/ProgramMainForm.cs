/*
 * Runs the main window over two database managers: one on database.db and one on UserDatabase.db,
 * which holds custom colours, prices, orders and users. A search loads a new CustomColorsContainer
 * and lists its colours in the same order. Choosing a colour or changing the quantity rebuilds
 * recipeGrid through FillRecipe. The PDF, print, label and order handlers then read that grid,
 * where the last row is always the total row. The user handlers work through User objects and
 * refresh the title after a login, a logout or a deletion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using RaldeVex.Customs;
using RaldeVex.Languages;

namespace RaldeVex
{
    /// <summary>
    /// The main window: the custom colour search with its recipe view and outputs, the orders, and
    /// the entries of the other windows, reports and documents.
    /// </summary>
    public partial class ProgramMainForm : Form
    {
        /// <summary>
        /// Both managers are created with the form, but their connections only open in the
        /// constructor.
        /// </summary>
        public DataBaseManager db = new DataBaseManager("database.db");
        public DataBaseManager db1 = new DataBaseManager("UserDatabase.db");
        /// <summary>
        /// These keep the last search's brand, code and name text and are overwritten on each
        /// search.
        /// </summary>
        public string s_manuf = "";
        public string s_code = "";
        public string s_color = "";

        /// <summary>
        /// Stays null until the first search. The list box is empty before then, so SelectedColor
        /// never indexes the null container.
        /// </summary>
        private CustomColorsContainer customColors;

        public ProgramMainForm()
        {
            InitializeComponent();
            SetTextComponent();
            Icon = changes.icon;
            BackgroundImage = new Bitmap(changes.bg);
            foreach (Label label in new Label[] { brandLabel, codeLabel, nameLabel, quantityLabel })
            {
                label.ForeColor = changes.color_middle;
            }
            ordersGroupBox.BackColor = changes.color_box;
            mainMenu.BackColor = changes.color_mainFormMenu;
            mainMenu.ForeColor = changes.color_mainFormMenuFont;
            marketingLabel.Visible = changes.marketingBlock;
            marketingLabel.ForeColor = changes.marketingBlockFontColor;
            // Only non-empty entries are joined, so {"A", "", "B"} shows as "A|B".
            marketingLabel.Text = string.Join("|", Array.FindAll(changes.prod_infoA1, name => name != ""));

            // The user files are checked before either connection opens, and the update check runs
            // last, after both are open and the title is set.
            new Actualization().CheckUserFiles(db1);
            db.DBConnect();
            db1.DBConnect();
            RefreshTitle();
            new Actualization().CheckForUpdate(db);
        }

        public void SetTextComponent()
        {
            customColorsMenuItem.Text = Resource.L33;
            reportsMenuItem.Text = Resource.L270;
            stockReportMenuItem.Text = Resource.L240 + " - " + Resource.L20;
            vocReportMenuItem.Text = Resource.L214;
            documentsMenuItem.Text = Resource.L271;
            densityTableMenuItem.Text = Resource.L226;
            densitySheetMenuItem.Text = Resource.L273;
            pictogramsMenuItem.Text = Resource.L113.TrimEnd(':');
            databaseMenuItem.Text = Resource.L272;
            exportMenuItem.Text = Resource.L201;
            importMenuItem.Text = Resource.L202;
            updateMenuItem.Text = Resource.L292;
            usersMenuItem.Text = Resource.L289;
            loginMenuItem.Text = Resource.L276;
            logoutMenuItem.Text = Resource.L277;
            passwordMenuItem.Text = Resource.L279;
            newUserTextBox.ToolTipText = Resource.L282;
            addUserMenuItem.Text = Resource.L280;
            deleteUserMenuItem.Text = Resource.L281;
            ordersMenuItem.Text = Resource.L260;
            printOrdersMenuItem.Text = Resource.L267;
            brandLabel.Text = Resource.L2;
            codeLabel.Text = Resource.L31;
            nameLabel.Text = Resource.L4;
            searchButton.Text = Resource.L274;
            quantityLabel.Text = Resource.L43;
            pdfButton.Text = Resource.L24;
            printButton.Text = Resource.L38;
            labelButton.Text = Resource.L105;
            recipeGrid.Columns[0].HeaderText = Resource.L46;
            recipeGrid.Columns[1].HeaderText = Resource.L47;
            recipeGrid.Columns[2].HeaderText = Resource.L110;
            recipeGrid.Columns[5].HeaderText = Resource.L45;
            ordersGroupBox.Text = Resource.L260;
            numberLabel.Text = Resource.L261;
            clientLabel.Text = Resource.L262;
            registrationLabel.Text = Resource.L263;
            addToOrderButton.Text = Resource.L264;
            closeOrderButton.Text = Resource.L265;
            deleteOrderButton.Text = Resource.L266;
        }

        public void RefreshTitle()
        {
            Text = changes.program_name + new User().WindowInformation();
        }

        #region Custom colours and the recipe view
        private void customColorsMenuItem_Click(object sender, EventArgs e)
        {
            new CustomColorsWindow(this).Show();
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            s_manuf = brandTextBox.Text;
            s_code = codeTextBox.Text;
            s_color = nameTextBox.Text;
            // Each search builds a fresh container, and this is where the shared CustomColor.DB1
            // is pointed at the user database before the load.
            customColors = new CustomColorsContainer(db, db1);
            CustomColor.DB1 = db1;
            customColors.LoadDatabase(s_manuf, s_code, s_color);
            // The list is refilled in container order, so list index i always names container item
            // i.
            colorsListBox.Items.Clear();
            foreach (CustomColor color in customColors)
            {
                colorsListBox.Items.Add(color.MFG + "  " + color.ColorCode + "  " + color.ColorName);
            }
            // The grid is cleared because its rows belonged to a colour from the previous list.
            recipeGrid.Rows.Clear();
        }

        public CustomColor SelectedColor
        {
            // Returns null when nothing is selected; otherwise it relies on the list and the
            // container sharing one order.
            get { return colorsListBox.SelectedIndex < 0 ? null : customColors[colorsListBox.SelectedIndex]; }
        }

        private void colorsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillRecipe();
        }

        /// <summary>
        /// The chosen colour's recipe for the quantity: swatch, toner, grams, litres, price and
        /// the running total (columns 5 and 6), then the total row.
        /// </summary>
        public void FillRecipe()
        {
            recipeGrid.Rows.Clear();
            CustomColor color = SelectedColor;
            // The grid is already cleared, so a colour without toners shows an empty grid.
            if (color == null || color.TonerList.Count == 0)
                return;
            // Amounts are recomputed from the quantity on every call, which is how a quantity
            // change rescales the rows.
            color.RecalculateToners((float)quantityNumericUpDown.Value);
            double total = 0;
            foreach (Toner toner in color.TonerList)
            {
                toner.IsWaxCalculated = color.IsWaxCalculated;
                total = AddRecipeRow(toner, toner.Amount, total);
            }
            if (color.IsWaxCalculated)
            {
                object[] wax = color.GetWaxToner();
                // The wax row is added through a new Toner built from the wax code, with the
                // summed wax as its grams.
                total = AddRecipeRow(new Toner(color.Sys, (string)wax[2], 0, 0, 0), (float)wax[3], total);
            }
            // The total row repeats the rounded gram total in columns 2, 5 and 6. Its litres and
            // price cells are filled next, once the row exists.
            int totalRow = recipeGrid.Rows.Add("", Resource.L127, Math.Round(total, 1), "", "", Math.Round(total, 1), Math.Round(total, 1));
            // TotalOf skips the last row, which is this total row, so with litre rows of 0.5 and
            // 0.2 it writes 0.7.
            recipeGrid.Rows[totalRow].Cells[4].Value = TotalOf(4);
            recipeGrid.Rows[totalRow].Cells[3].Value = TotalOf(3);
        }

        private double AddRecipeRow(Toner toner, float grams, double total)
        {
            string code = toner.AcrylicCode;
            // Grams are rounded to 0.1 before they are summed, so two rows of 1.04 g give a total
            // of 2.0, not 2.1.
            double amount = Math.Round((double)grams, 1);
            total += amount;
            // The toner's code is mapped to a price code through LandeDexCodes. When no price row
            // matches, the cost below is 0.
            DataBaseManager.DataBaseResult price = db1.DataBaseQuery("SELECT T.Price FROM LandeDexCodes A, TonerPrices T WHERE A.LandeDexCode=@p0 AND A.Code1=T.Code", 1, code);
            // Litres use the unrounded grams, so they can differ slightly from the gram shown.
            double litres = grams / 1000d / toner.GetTonerDensity();
            // The price text is parsed with the current culture's number format.
            double cost = price.TableLength == 0 ? 0 : litres * double.Parse(price.TableData[0, 0]);
            // Columns 5 and 6 both carry the running total; column 6 is the hidden one.
            int row = recipeGrid.Rows.Add("", code, amount, Math.Round(litres, 3), Math.Round(cost, 2), Math.Round(total, 1), Math.Round(total, 1));
            Color swatch = toner.GetTonerColor();
            recipeGrid.Rows[row].Cells[0].Style.BackColor = swatch;
            // Setting the selection colour as well keeps the swatch visible when its row is
            // selected.
            recipeGrid.Rows[row].Cells[0].Style.SelectionBackColor = swatch;
            return total;
        }

        private double TotalOf(int column)
        {
            double sum = 0;
            // Every row except the last is summed, so this must only run after the total row has
            // been added.
            for (int row = 0; row < recipeGrid.Rows.Count - 1; row++)
                sum += Convert.ToDouble(recipeGrid.Rows[row].Cells[column].Value);
            return Math.Round(sum, 3);
        }

        private void quantityNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            FillRecipe();
        }

        private string Year(CustomColor color)
        {
            return color.Year1 + "/" + color.Year2;
        }

        private void pdfButton_Click(object sender, EventArgs e)
        {
            CustomColor color = SelectedColor;
            // A cleared grid has no rows, which stops output for a colour without toners.
            if (color == null || recipeGrid.Rows.Count == 0)
                return;
            GetPdf pdf = new GetPdf("recipe");
            pdf.Recipe(recipeGrid, color.Sys, color.MFG, "", color.ColorCode, Year(color), color.ColorName, "", color.OtherInfo, color.Remark, "", "",
                quantityNumericUpDown.Value.ToString(), Resource.L185, "", new List<int>(), "", Resource.L98, false, Resource.L248);
            pdf.Open();
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            CustomColor color = SelectedColor;
            if (color == null || recipeGrid.Rows.Count == 0)
                return;
            GetPdf.recipeHTML(recipeGrid, color.Sys, color.MFG, "", color.ColorCode, Year(color), color.ColorName, "", color.OtherInfo, color.Remark, "", "",
                quantityNumericUpDown.Value.ToString(), Resource.L185, "", new List<int>());
        }

        private void labelButton_Click(object sender, EventArgs e)
        {
            CustomColor color = SelectedColor;
            if (color == null || recipeGrid.Rows.Count == 0)
                return;
            PrintDialog printDialog = new PrintDialog();
            if (printDialog.ShowDialog() != DialogResult.OK)
                return;
            // The label is laid out for the default page's printer resolution, given in its X and
            // Y values.
            PrinterResolution resolution = printDialog.PrinterSettings.DefaultPageSettings.PrinterResolution;
            GetPdf.PrintLabel(resolution.X, resolution.Y, printDialog.PrinterSettings, color.MFG, color.ColorCode, color.ColorName, quantityNumericUpDown.Value, Resource.L185, color.Sys,
                "", recipeGrid, Properties.all.Default.label, false, "", Properties.all.Default.labelInfo, Properties.all.Default.labelInfo2, Properties.all.Default.recipeLabel);
        }

        /// <summary>
        /// A popup closes for good once the mouse leaves it, so each hover over a swatch gets a new
        /// one, placed from where the window is now.
        /// </summary>
        private void recipeGrid_MouseMove(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = recipeGrid.HitTest(e.X, e.Y);
            // Only column 0 cells with a swatch colour qualify. The total row's first cell is
            // never styled, so it never gets a popup.
            if (hit.ColumnIndex != 0 || hit.RowIndex < 0 || recipeGrid.Rows[hit.RowIndex].Cells[0].Style.BackColor.IsEmpty)
                return;
            DataGridMouseMove mouseMove = new DataGridMouseMove();
            mouseMove.AddCol(0);
            mouseMove.SetFormParams(this, recipeGrid);
            mouseMove.GetMovedCellParams(recipeGrid, e);
        }
        #endregion

        #region Orders
        /// <summary>
        /// The id of the order with the number typed, or -1.
        /// </summary>
        private int OrderId()
        {
            DataBaseManager.DataBaseResult result = db1.DataBaseQuery("SELECT id FROM Orders WHERE number=@p0", 1, orderNumberTextBox.Text);
            // The first matching row is used; -1 means no order has the typed number.
            return result.TableLength == 0 ? -1 : int.Parse(result.TableData[0, 0]);
        }

        private void addToOrderButton_Click(object sender, EventArgs e)
        {
            CustomColor color = SelectedColor;
            // Nothing happens without a colour, grid rows and an order number.
            if (color == null || recipeGrid.Rows.Count == 0 || orderNumberTextBox.Text == "")
                return;
            User user = new User();
            user.FillLogged();
            Order order = new Order();
            order.number = orderNumberTextBox.Text;
            // A closed order is refused before the existence test, so nothing is added to it.
            if (order.isClosed())
            {
                MessageBox.Show(Resource.L268, Resource.L260, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!order.Exist())
            {
                order.client = clientTextBox.Text;
                order.registrationNumber = registrationTextBox.Text;
                order.user = user.name;
                order.Save();
            }
            else
            {
                // For an existing order, the id is looked up by the typed number.
                order.id = OrderId();
            }

            OrdersRecipe recipe = new OrdersRecipe(order.id, 2);
            recipe.name = color.ColorName;
            recipe.system = color.Sys;
            recipe.user = user.name;
            recipe.recipeline = new DataTable();
            foreach (string column in new string[] { "name", "weight", "quantity", "difference", "price" })
                recipe.recipeline.Columns.Add(column);
            // The last grid row is skipped so that the total does not become a recipe line; the
            // difference column is always 0.
            for (int row = 0; row < recipeGrid.Rows.Count - 1; row++)
            {
                DataGridViewCellCollection cells = recipeGrid.Rows[row].Cells;
                recipe.recipeline.Rows.Add(cells[1].Value, cells[2].Value, cells[3].Value, 0, cells[4].Value);
            }
            recipe.Save();
        }

        private void closeOrderButton_Click(object sender, EventArgs e)
        {
            Order order = new Order();
            order.id = OrderId();
            if (order.id == -1)
                return;
            // Fill runs before the status change so that the save keeps the order's other fields.
            order.Fill();
            order.status = 1;
            order.Save();
        }

        private void deleteOrderButton_Click(object sender, EventArgs e)
        {
            Order order = new Order();
            order.id = OrderId();
            // An unknown number deletes nothing.
            if (order.id != -1)
                order.Delete();
        }

        private void printOrdersMenuItem_Click(object sender, EventArgs e)
        {
            DataBaseManager.DataBaseResult result = db1.DataBaseQuery("SELECT id FROM Orders ORDER BY id", 1);
            Order[] orders = new Order[result.TableLength];
            // Each order is filled with its own call, in id order, before the document is built.
            for (int i = 0; i < result.TableLength; i++)
            {
                orders[i] = new Order();
                orders[i].id = int.Parse(result.TableData[i, 0]);
                orders[i].Fill();
            }
            new OrderPrinter(orders).OpenDocument();
        }
        #endregion

        #region Reports, documents and the database
        private void stockReportMenuItem_Click(object sender, EventArgs e)
        {
            new StockReport(this).Show();
        }

        private void vocReportMenuItem_Click(object sender, EventArgs e)
        {
            new VOCReport(this).Show();
        }

        private void densityTableMenuItem_Click(object sender, EventArgs e)
        {
            GetPdf pdf = new GetPdf("density");
            pdf.Density();
            pdf.Open();
        }

        private void densitySheetMenuItem_Click(object sender, EventArgs e)
        {
            DensDocument.Show();
        }

        private void pictogramsMenuItem_Click(object sender, EventArgs e)
        {
            Pictograms.DisplayPDF();
        }

        private void exportMenuItem_Click(object sender, EventArgs e)
        {
            ImportExportDB.Export(folderBrowserDialog);
        }

        private void importMenuItem_Click(object sender, EventArgs e)
        {
            ImportExportDB.Import(db);
        }

        private void updateMenuItem_Click(object sender, EventArgs e)
        {
            new Actualization().CheckForUpdate(db);
        }
        #endregion

        #region Users
        private void usersMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The combo box is rebuilt on every opening, so it shows users added or deleted since
            // the last opening, with the first one selected.
            usersComboBox.Items.Clear();
            foreach (User user in new Users().list)
            {
                usersComboBox.Items.Add(new Item(user.name, user.id.ToString()));
            }
            if (usersComboBox.Items.Count > 0)
                usersComboBox.SelectedIndex = 0;
        }

        private User ChosenUser()
        {
            Item item = usersComboBox.SelectedItem as Item;
            // Each item carries the user id as text, which is parsed back here; with nothing
            // selected the result is null.
            return item == null ? null : new User(int.Parse(item.Value));
        }

        private void loginMenuItem_Click(object sender, EventArgs e)
        {
            User user = ChosenUser();
            if (user != null)
                user.Login();
            // The title is refreshed even when no user was chosen.
            RefreshTitle();
        }

        private void logoutMenuItem_Click(object sender, EventArgs e)
        {
            User user = new User();
            // Logout only runs when a logged-in user is found.
            if (user.FillLogged())
                user.Logout();
            RefreshTitle();
        }

        private void passwordMenuItem_Click(object sender, EventArgs e)
        {
            User user = new User();
            if (user.FillLogged())
                user.ChangePassword();
        }

        private void addUserMenuItem_Click(object sender, EventArgs e)
        {
            User user = new User();
            user.name = newUserTextBox.Text.Trim();
            // The name is trimmed, so an entry of only spaces is ignored.
            if (user.name == "")
                return;
            if (user.Exist())
            {
                MessageBox.Show(Resource.L283, Resource.L289, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            user.Save();
            // The box is cleared only after a successful save, so a refused name stays in it for
            // editing.
            newUserTextBox.Text = "";
        }

        private void deleteUserMenuItem_Click(object sender, EventArgs e)
        {
            User user = ChosenUser();
            if (user == null)
                return;
            // An admin user is never deleted; the user gets a message instead.
            if (user.isAdmin())
            {
                MessageBox.Show(Resource.L284, Resource.L289, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            user.Delete();
            // The title is refreshed after a deletion.
            RefreshTitle();
        }
        #endregion
    }
}
