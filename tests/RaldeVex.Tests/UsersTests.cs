/*
 * Checks user handling through the main window's menu. A second user with a password is created. A
 * wrong password is refused and leaves the title unchanged, while the right one puts the user's
 * name in the title. The password is then changed and the user deleted. Type answers
 * PasswordWindow prompts for Dialogs. The logout test covers two refusals for admin.
 */
using System.Windows.Forms;
using RaldeVex.Languages;
using Xunit;

namespace RaldeVex.Tests
{
    public class UsersTests
    {
        /// <summary>
        /// Answers the password window with the text.
        /// </summary>
        private static bool Type(Form form, string text)
        {
            // Any other form gets false, so this handler leaves it unanswered.
            PasswordWindow window = form as PasswordWindow;
            if (window == null)
                return false;
            Env.Get<TextBox>(window, "passwordTextBox").Text = text;
            Env.Get<Button>(window, "okButton").PerformClick();
            return true;
        }

        [Fact]
        public void LoginTakesOnlyTheRightPasswordAndTheTitleFollows()
        {
            using (ProgramMainForm form = Env.Start())
            using (Dialogs dialogs = new Dialogs())
            {
                User user = new User();
                user.name = "anna";
                user.Save();
                // The saved user is loaded again as id 2, the id the test expects it to get after
                // admin.
                user = new User(2);
                user.password = Functions.StringToMD5("secret");
                user.Save();

                ToolStripComboBox users = Env.Get<ToolStripComboBox>(form, "usersComboBox");
                // Opening the drop-down fills the combo; index 1 selects the second user.
                Env.Click(form, "usersMenuItem_DropDownOpening");
                users.SelectedIndex = 1;
                string title = form.Text;
                dialogs.Other = window => Type(window, "wrong");
                Env.Click(form, "loginMenuItem_Click");
                Assert.Contains(Resource.L286, dialogs.Messages);
                Assert.Equal(title, form.Text);
                dialogs.Other = window => Type(window, "secret");
                Env.Click(form, "loginMenuItem_Click");
                Assert.EndsWith("(" + Resource.L278 + ": anna)", form.Text);

                dialogs.Other = window => Type(window, "renewed");
                Env.Click(form, "passwordMenuItem_Click");
                Assert.True(new User(2).Login());
                // The stored password becomes the MD5 text of the new password.
                Assert.Equal(Functions.StringToMD5("renewed"), new User(2).password);

                Env.Click(form, "usersMenuItem_DropDownOpening");
                users.SelectedIndex = 1;
                Env.Click(form, "deleteUserMenuItem_Click");
                // After the selected user is deleted, only admin remains in Users.
                Assert.Equal("admin", Env.Scalar(form.db1, "SELECT group_concat(name) FROM Users"));
            }
        }

        [Fact]
        public void LogoutIsRefusedForAdminWithoutPasswordAndForTheLastUser()
        {
            using (ProgramMainForm form = Env.Start())
            using (Dialogs dialogs = new Dialogs())
            {
                User admin = new User(1);
                // Without a password, admin's logout is refused with one message.
                admin.Logout();
                Assert.Equal(new[] { Resource.L290 }, dialogs.Messages);

                admin.password = Functions.StringToMD5("admin");
                admin.Save();
                // Once admin has a password, a second refusal follows because admin is the only
                // user, and admin stays logged in.
                admin.Logout();
                Assert.Equal(new[] { Resource.L290, Resource.L291 }, dialogs.Messages);
                Assert.True(admin.isLogged());
            }
        }
    }
}
