/*
 * Checks that the main window's menu is usable only after a login, that logout locks it again and
 * leaves the login screen as the only child, and that a wrong or empty login keeps it locked.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RatailerBill.Tests
{
    public class LoginTests
    {
        public LoginTests()
        {
            Ui.FreshDatabase();
        }

        [Fact]
        public void AdminLogsInAndTheMenuOpensScreensUntilLogout()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Assert.True(main.MainMenuStrip.Enabled);
                Assert.Empty(main.MdiChildren);
                Assert.IsType<Product_Entry>(Ui.Open(main, "Item Entry", "Product Entry"));
                // Logout is a top-level menu item, found by its text.
                main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "Logout").PerformClick();
                Assert.False(main.MainMenuStrip.Enabled);
                Assert.IsType<Log_In>(Assert.Single(main.MdiChildren));
            }
        }

        [Theory]
        [InlineData("admin", "wrong", "Wrong user name or password.")]
        [InlineData("admin", "", "Enter the user name and the password.")]
        public void AWrongOrEmptyLoginIsRefused(string user, string password, string message)
        {
            // The window is shown without logging in first, so the refused attempt starts from the
            // locked state.
            using (MDIParent2 main = new MDIParent2())
            {
                main.Show();
                Assert.Equal(new[] { message }, Ui.LogIn(main, user, password));
                Assert.False(main.MainMenuStrip.Enabled);
                Assert.IsType<Log_In>(Assert.Single(main.MdiChildren));
            }
        }
    }
}
