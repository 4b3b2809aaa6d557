/*
 * Drives the main form through one order from start to end. Two saved colours are found and added
 * to an order, then read back through Order with their totals. The order is closed and refuses a
 * further add, both orders are printed to a PDF, and one is deleted. Env calls private handlers by
 * name and Dialogs records every message shown, so each step checks state directly. The steps must
 * run in this order: the refused add needs the close before it, and the final print needs the
 * second order made earlier.
 */
using System.Linq;
using System.Windows.Forms;
using RaldeVex.Languages;
using Xunit;

namespace RaldeVex.Tests
{
    public class OrdersTests
    {
        [Fact]
        public void AnOrderKeepsItsRecipesWithTheirSumsAndAClosedOrderTakesNoMore()
        {
            using (ProgramMainForm form = Env.Start())
            using (Dialogs dialogs = new Dialogs())
            {
                RecipeViewTests.SearchTwoColours(form, "");
                ListBox found = Env.Get<ListBox>(form, "colorsListBox");
                Env.Get<TextBox>(form, "orderNumberTextBox").Text = "Z/1";
                Env.Get<TextBox>(form, "clientTextBox").Text = "Garage Nord";
                Env.Get<TextBox>(form, "registrationTextBox").Text = "WX 1234";
                found.SelectedIndex = 0;
                Env.Click(form, "addToOrderButton_Click");
                found.SelectedIndex = 1;
                Env.Click(form, "addToOrderButton_Click");

                // Id 1 is the order just built; Fill loads the header fields and recipe count
                // compared on the next line.
                Order order = new Order();
                order.id = 1;
                order.Fill();
                Assert.Equal("Z/1|Garage Nord|WX 1234|admin|2", order.number + "|" + order.client + "|" + order.registrationNumber + "|" + order.user + "|" + order.recipesCount);
                OrdersRecipe[] recipes = order.GetRecipes();
                // The first recipe's line table holds its two toners, and the second toner row is
                // checked by name.
                Assert.Equal("Black|GL10|admin|2", recipes[0].name + "|" + recipes[0].system + "|" + recipes[0].user + "|" + recipes[0].recipeline.Rows.Count);
                Assert.Equal("835 GL", recipes[0].recipeline.Rows[1]["name"]);
                // 1025 g and 1320 g; 1 l each; 20 + 60 and 45.
                Assert.Equal(2345f, order.GetSumWeight(), 1);
                Assert.Equal(2f, order.GetSumQuantity(), 2);
                Assert.Equal(125f, order.GetSumPrice(), 2);

                Env.Click(form, "closeOrderButton_Click");
                // Once the order is closed, the add is rejected with a single message and the
                // order still holds two recipes.
                Env.Click(form, "addToOrderButton_Click");
                Assert.Equal(new[] { Resource.L268 }, dialogs.Messages);
                Assert.Equal(2, new Order { id = 1 }.GetRecipes().Length);

                Env.Get<TextBox>(form, "orderNumberTextBox").Text = "Z/2";
                Env.Get<TextBox>(form, "clientTextBox").Text = "Lack Sud";
                // With a new number and client, this add opens a second order, which the printout
                // must list beside the first.
                Env.Click(form, "addToOrderButton_Click");
                // Deleting the old file first ensures the text read next comes from this print.
                System.IO.File.Delete("order.pdf");
                Env.ClickOpening(form, "printOrdersMenuItem_Click");
                string text = Env.PdfText("order.pdf");
                foreach (string expected in new[] { "Z/1", "Garage Nord", "Z/2", "Lack Sud", "Black", "Ibis", "835 GL", "2345" })
                    Assert.Contains(expected, text);

                // A PDF that can't be replaced is only reported.
                Env.ClickBlocked(form, "printOrdersMenuItem_Click", "order.pdf");
                Assert.Equal(Resource.L230, dialogs.Messages.Last());

                // Deleting the current order drops the second client from the next printout.
                Env.Click(form, "deleteOrderButton_Click");
                Env.ClickOpening(form, "printOrdersMenuItem_Click");
                Assert.DoesNotContain("Lack Sud", Env.PdfText("order.pdf"));
            }
        }
    }
}
