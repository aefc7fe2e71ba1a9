/*
 * Checks that when the licence library refuses a key entered through the Activate menu, the title
 * keeps its not-activated text and the saved EncryptedID survives a reload.
 */
using Xunit;

namespace QuickNotes.Tests
{
    public class ActivationTests : MainTestBase
    {
        [Fact]
        public void AKeyIsRefusedAndTheProductStaysNotActivated()
        {
            Settings.Default.EncryptedID = "stored-id";
            Settings.Default.Save();
            StartMain();
            Assert.Equal("Quick Notes (not activated)", Main.Text);

            var dialogs = AnswerDialogs(() => MenuItem(Main, "mnuActivate").PerformClick(), "ABCD-1234");

            Assert.Equal(new[] { "Activate Quick Notes", "The activation key was refused." }, dialogs);
            Assert.Equal("Quick Notes (not activated)", Main.Text);
            // Reload drops the in-memory values, so the next assert reads what was saved.
            Settings.Default.Reload();
            Assert.Equal("stored-id", SettingsManager.EncryptedID);
        }
    }
}
