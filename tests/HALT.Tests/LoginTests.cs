/*
 * Checks the Login form with the built-in LTCF credentials: a correct login raises LoginCorrect
 * with a user whose UserIsLTCF holds, and a wrong password raises no event while the step's dialog
 * text contains "failed".
 */
using System.Windows.Forms;
using HALT.BO;
using HALT.GUI;
using Xunit;

namespace HALT.Tests
{
    public class LoginTests
    {
        [Fact]
        public void LtcfUserLogsInAndWrongPasswordIsRefused()
        {
            Login login = new Login();
            User user = null;
            login.LoginCorrect += (s, e) => user = e.User;
            Ui.Set(login, "TxtLogin", User._LTCFLogin);
            Ui.Set(login, "TxtPassword", User._LTCFPassword);
            Ui.Click(login, "BtnLog");
            Assert.True(user.UserIsLTCF);

            // Reset, so a user left over from the first login cannot satisfy Assert.Null.
            user = null;
            Ui.Set(login, "TxtPassword", "wrong");
            string said = Ui.Dialogs(() => Ui.Click(login, "BtnLog"), Ui.Say(DialogResult.OK));
            Assert.Null(user);
            Assert.Contains("failed", said);
        }
    }
}
