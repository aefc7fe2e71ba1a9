/*
 * Opens TopScreenSettings from Main's menu and checks each area of the dialog: window size, start
 * position and start-up registration; the docking buttons and TopMost; Close discarding changes;
 * the notes style and notes file; font size checking; the reminder tune; and saving. Saved values
 * are confirmed either with Settings.Default.Reload or by restarting Main, and expected bounds are
 * computed from the primary screen.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuickNotes.Helper;
using Xunit;

namespace QuickNotes.Tests
{
    public class SettingsDialogTests : MainTestBase
    {
        /// <summary>
        /// Read once, and every expected rectangle below is derived from it.
        /// </summary>
        static readonly Rectangle ScreenBounds = Screen.PrimaryScreen.Bounds;

        /// <summary>
        /// Last picks the newest dialog, because a test may open the dialog again while an earlier
        /// one is still open.
        /// </summary>
        TopScreenSettings OpenSettings()
        {
            MenuItem(Main, "mnuSettings").PerformClick();
            return Application.OpenForms.OfType<TopScreenSettings>().Last();
        }

        [Fact]
        public void FormTabResizesMainAndSetsTheStartUpValue()
        {
            StartUpProject startUp = new StartUpProject();
            // Records the machine's current start-up state, so the checkbox can be flipped and the
            // finally block can put it back.
            bool wasInRun = startUp.GetProjectState();
            try
            {
                StartMain();
                TopScreenSettings dialog = OpenSettings();
                Find<NumericUpDown>(dialog, "nudFormWidth").Value = 300;
                Find<NumericUpDown>(dialog, "nudFormHeight").Value = 500;
                Find<NumericUpDown>(dialog, "nudFormStartPos").Value = 40;
                Find<CheckBox>(dialog, "cbStartUp").Checked = !wasInRun;
                Find<Button>(dialog, "btnApply").PerformClick();

                // The form is docked right: x is the screen width minus 300, y is the start
                // position 40. On a 1920 wide screen that gives (1620, 40, 300, 500).
                Assert.Equal(new Rectangle(ScreenBounds.Width - 300, 40, 300, 500), Main.Bounds);
                Assert.Equal(!wasInRun, startUp.GetProjectState());
                // A freshly opened dialog must also show the new start-up state.
                Assert.Equal(!wasInRun, Find<CheckBox>(OpenSettings(), "cbStartUp").Checked);
            }
            finally
            {
                // Restores the start-up registration whatever the test did, even if it failed.
                if (wasInRun)
                    startUp.MakeStartUpProject();
                else
                    startUp.StopStartUpProject();
            }
        }

        [Fact]
        public void LocationButtonsDockMainToTheEdgeAndApplyKeepsIt()
        {
            StartMain();
            TopScreenSettings dialog = OpenSettings();
            Find<Button>(dialog, "btnFormToLeft").PerformClick();
            // Docked left, the form keeps its 200 width over the full screen height, and it stays
            // TopMost while the dialog is open.
            Assert.Equal(new Rectangle(0, 0, 200, ScreenBounds.Height), Main.Bounds);
            Assert.True(Main.TopMost);

            Find<Button>(dialog, "btnFormToBottom").PerformClick();
            // Docked bottom, the form spans the full width and the 200 becomes its height; on a
            // 1920 by 1080 screen that is (0, 880, 1920, 200).
            Assert.Equal(new Rectangle(0, ScreenBounds.Height - 200, ScreenBounds.Width, 200), Main.Bounds);
            Find<Button>(dialog, "btnApply").PerformClick();
            // Applying clears TopMost.
            Assert.False(Main.TopMost);

            // A restart must bring back the bottom dock, and the width box must show the full
            // screen width as the stored width.
            Main.Close();
            StartMain();
            Assert.Equal(new Rectangle(0, ScreenBounds.Height - 200, ScreenBounds.Width, 200), Main.Bounds);
            Assert.Equal(ScreenBounds.Width, Find<NumericUpDown>(OpenSettings(), "nudFormWidth").Value);
        }

        [Fact]
        public void CloseDropsTheChangesAndUnpinsMain()
        {
            StartMain();
            TopScreenSettings dialog = OpenSettings();
            Find<Button>(dialog, "btnFormToTop").PerformClick();
            // Close is pressed after docking the form to the top, without pressing Apply.
            Find<Button>(dialog, "btnClose").PerformClick();

            Assert.False(Main.TopMost);
            // After a reload the location is still the default "right", so Close saved nothing.
            Settings.Default.Reload();
            Assert.Equal("right", SettingsManager.FormLocation);
        }

        [Fact]
        public void ContentTabRestylesTheNotesAndShowsTheChosenFile()
        {
            string otherFile = Path.Combine(Folder, "other.txt");
            File.WriteAllText(otherFile, "other notes");
            StartMain();
            RichTextBox notes = Find<RichTextBox>(Main, "rtbNotes");
            notes.Text = "first notes";

            TopScreenSettings dialog = OpenSettings();
            Find<ComboBox>(dialog, "cmbRtbBackgroundColor").Text = "LightGreen";
            Find<ComboBox>(dialog, "cmbRtbFontColor").Text = "Navy";
            Find<NumericUpDown>(dialog, "nupRtbFontSize").Value = 16;
            Find<ComboBox>(dialog, "cmbRtbFontFamily").Text = "DejaVu Serif";
            // Points the notes at a second file, created above with different text.
            Find<TextBox>(dialog, "txtContentPath").Text = otherFile;
            Find<Button>(dialog, "btnApply").PerformClick();

            Assert.Equal(Color.LightGreen.ToArgb(), notes.BackColor.ToArgb());
            Assert.Equal(Color.Navy.ToArgb(), notes.ForeColor.ToArgb());
            Assert.Equal(16, notes.Font.Size);
            Assert.Equal("DejaVu Serif", notes.Font.Name);
            // The notes now show the chosen file.
            Assert.Equal("other notes", notes.Text);
            // The text typed before switching went into the original notes.txt.
            Assert.Equal("first notes", File.ReadAllText(Path.Combine(Folder, "notes.txt")));
        }

        [Fact]
        public void FontSizeZeroIsReportedAndNotKept()
        {
            StartMain();
            float fontSize = Find<RichTextBox>(Main, "rtbNotes").Font.Size;
            TopScreenSettings dialog = OpenSettings();
            // Zero is the value this test expects the dialog to reject.
            Find<NumericUpDown>(dialog, "nupRtbFontSize").Value = 0;

            // Applying must raise a dialog whose text includes the message below.
            var dialogs = AnswerDialogs(() => Find<Button>(dialog, "btnApply").PerformClick(), "");

            Assert.Contains("Selected Font Color Not Available.. Try again!!", dialogs);
            // The rejected size is neither applied to the notes nor saved; 10 is the size left
            // after the base class reset the settings.
            Assert.Equal(fontSize, Find<RichTextBox>(Main, "rtbNotes").Font.Size);
            Settings.Default.Reload();
            Assert.Equal(10, Settings.Default.RtbFontSize);
        }

        [Fact]
        public void ReminderTabSavesTheTune()
        {
            // The tune file is never created, because only its path is stored.
            string tune = Path.Combine(Folder, "tune.mp3");
            StartMain();
            TopScreenSettings dialog = OpenSettings();
            Find<TextBox>(dialog, "txtReminderSongPath").Text = tune;
            Find<Button>(dialog, "btnApply").PerformClick();

            Assert.Equal(tune, SettingsManager.ReminderSong);
        }

        [Fact]
        public void ReloadGivesTheAppliedValuesBack()
        {
            StartMain();
            TopScreenSettings dialog = OpenSettings();
            Find<NumericUpDown>(dialog, "nudFormWidth").Value = 250;
            Find<ComboBox>(dialog, "cmbRtbBackgroundColor").Text = "Khaki";
            // A bare file name is stored exactly as typed.
            Find<TextBox>(dialog, "txtReminderSongPath").Text = "tune.mp3";
            Find<Button>(dialog, "btnApply").PerformClick();

            Settings.Default.Reload();
            Assert.Equal(250, Settings.Default.FormWidth);
            Assert.Equal("Khaki", Settings.Default.RtbBackgroundColor);
            Assert.Equal("tune.mp3", Settings.Default.ReminderSong);
            // Settings the dialog did not change keep their defaults, and FilePath keeps the value
            // set by the base class.
            Assert.Equal("Black", Settings.Default.RtbFontColor);
            Assert.Equal("right", Settings.Default.FormLocation);
            Assert.Equal(Path.Combine(Folder, "notes.txt"), Settings.Default.FilePath);
        }
    }
}
