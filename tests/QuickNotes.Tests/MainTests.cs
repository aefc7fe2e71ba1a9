/*
 * Checks that a started Main shows the saved notes file in the configured colours and font size,
 * as a 200 by 600 window at the top right of the primary screen. It also checks that an edit
 * survives LoadFormDesign and is written back to the notes file on Close. Settings are set before
 * StartMain so the new form reads them.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace QuickNotes.Tests
{
    public class MainTests : MainTestBase
    {
        [Fact]
        public void StartShowsTheNotesAtTheEdgeAndKeepsAnEditWhenClosed()
        {
            File.WriteAllText(Settings.Default.FilePath, "buy milk");
            Settings.Default.RtbBackgroundColor = "LightBlue";
            Settings.Default.RtbFontColor = "DarkRed";
            Settings.Default.RtbFontSize = 14;

            StartMain();
            RichTextBox notes = Find<RichTextBox>(Main, "rtbNotes");
            Assert.Equal("buy milk", notes.Text);
            Assert.Equal(Color.LightBlue.ToArgb(), notes.BackColor.ToArgb());
            Assert.Equal(Color.DarkRed.ToArgb(), notes.ForeColor.ToArgb());
            Assert.Equal(14, notes.Font.Size);
            Assert.Equal(new Size(200, 600), Main.Size);
            // The x position is the screen width minus the form width of 200; on a 1920 wide
            // screen that is 1720.
            Assert.Equal(new Point(Screen.PrimaryScreen.Bounds.Width - 200, 0), Main.Location);

            notes.Text = "buy milk and bread";
            // The assert after this requires that reapplying the design leaves unsaved text in
            // place rather than reloading the file.
            Main.LoadFormDesign();
            Assert.Equal("buy milk and bread", notes.Text);
            notes.AppendText(" and eggs");
            Main.Close();
            Assert.Equal("buy milk and bread and eggs", File.ReadAllText(Settings.Default.FilePath));
        }
    }
}
