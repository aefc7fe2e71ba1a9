/*
 * Exercises the Reminders tab: reminders are typed into the date, time and text controls and
 * added, updated or deleted with buttons, and they must survive a restart through the XML file the
 * base class points at. Tick calls the form's private timer handler by reflection, so due
 * reminders fire at once, and AnswerDialogs dismisses the message boxes they raise.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxWMPLib;
using Xunit;

namespace QuickNotes.Tests
{
    public class ReminderTests : MainTestBase
    {
        void StartOnRemindersTab()
        {
            // A reminder entered as due now must still be due when the timer ticks.
            if (DateTime.Now.Second > 55)
                Thread.Sleep(5000);
            StartMain();
            Find<TabControl>(Main, "tbcMain").SelectedTab = Find<TabPage>(Main, "tpReminders");
        }

        /// <summary>
        /// The full DateTime goes into both pickers, so each holds the right value whichever part
        /// it shows.
        /// </summary>
        void Enter(DateTime when, string text)
        {
            Find<DateTimePicker>(Main, "dtpReminderDate").Value = when;
            Find<DateTimePicker>(Main, "dtpReminderTime").Value = when;
            Find<TextBox>(Main, "txtReminder").Text = text;
        }

        /// <summary>
        /// Looked up on each use, because a restart replaces Main with a new form.
        /// </summary>
        DataGridView Grid
        {
            get { return Find<DataGridView>(Main, "dgvReminders"); }
        }

        /// <summary>
        /// Reads the Reminder column in the grid's displayed order, not the table's order.
        /// </summary>
        string[] Shown()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Reminder"].Value).ToArray();
        }

        [Fact]
        public void AddChangeAndDeleteSurviveARestart()
        {
            // A fixed time, so the stored time text can be compared exactly after the restart.
            DateTime when = new DateTime(2027, 3, 4, 9, 30, 0);
            StartOnRemindersTab();
            Enter(when, "dentist");
            Find<Button>(Main, "btnAddReminder").PerformClick();
            Enter(when, "call mum");
            Find<Button>(Main, "btnAddReminder").PerformClick();

            // Sorted, the grid shows the rows in another order than the table holds them.
            Grid.Sort(Grid.Columns["Reminder"], ListSortDirection.Ascending);
            // Sorted ascending, row 0 is "call mum"; updating it gives "zoo" an hour later. Row 0
            // is then "dentist", which is deleted. Leaving only "zoo" requires update and delete
            // to act on the row chosen in the grid.
            Grid.CurrentCell = Grid.Rows[0].Cells["Reminder"];
            Enter(when.AddHours(1), "zoo");
            Find<Button>(Main, "btnUpdateReminder").PerformClick();
            Grid.CurrentCell = Grid.Rows[0].Cells["Reminder"];
            Find<Button>(Main, "btnDeleteReminder").PerformClick();

            Main.Close();
            StartOnRemindersTab();
            Assert.Equal(new[] { "zoo" }, Shown());
            // The Time column holds the time as short time text.
            Assert.Equal(when.AddHours(1).ToShortTimeString(), Grid.Rows[0].Cells["Time"].Value);
        }

        [Fact]
        public void AFileThatCantBeReadIsReportedAndLeftAsItIs()
        {
            // An XML document cut off partway, so it cannot be parsed.
            string cutShort = "<DocumentElement><Reminders><ID>0</ID><Date>";
            File.WriteAllText(Settings.Default.ReminderXmlPath, cutShort);
            // Loading the broken file must raise exactly one dialog, which is answered with empty
            // text.
            var dialogs = AnswerDialogs(StartOnRemindersTab, "");
            Enter(DateTime.Now, "stand up");
            Find<Button>(Main, "btnAddReminder").PerformClick();
            Main.Close();

            Assert.Single(dialogs);
            // Adding a reminder and closing leave the unreadable file byte for byte as it was.
            Assert.Equal(cutShort, File.ReadAllText(Settings.Default.ReminderXmlPath));
        }

        [Fact]
        public void ADueReminderPlaysTheTuneAndShowsItsText()
        {
            // An empty file is enough here: the test checks the player's URL and status, not the
            // sound.
            string tune = Path.Combine(Folder, "tune.mp3");
            File.WriteAllText(tune, "");
            SettingsManager.ReminderSong = tune;
            StartOnRemindersTab();
            Enter(DateTime.Now, "stand up");
            Find<Button>(Main, "btnAddReminder").PerformClick();
            // A reminder a day ahead must not fire; only "stand up" may show.
            Enter(DateTime.Now.AddDays(1), "tomorrow");
            Find<Button>(Main, "btnAddReminder").PerformClick();

            var dialogs = AnswerDialogs(Tick, "");

            // Each dialog shows the due reminder's text followed by a newline.
            Assert.Equal(new[] { "stand up" + Environment.NewLine }, dialogs);
            AxWindowsMediaPlayer player = Find<AxWindowsMediaPlayer>(Main, "player");
            Assert.Equal(tune, player.URL);
            Assert.Equal("Playing tune.mp3", player.status);
        }

        [Fact]
        public void AMissingTunePlaysNothing()
        {
            // This file is never created.
            SettingsManager.ReminderSong = Path.Combine(Folder, "missing.mp3");
            StartOnRemindersTab();
            Enter(DateTime.Now, "stand up");
            Find<Button>(Main, "btnAddReminder").PerformClick();

            Assert.Single(AnswerDialogs(Tick, ""));
            // One dialog still shows the reminder, but the player's status stays empty, so nothing
            // was started.
            Assert.Equal("", Find<AxWindowsMediaPlayer>(Main, "player").status);
        }

        /// <summary>
        /// Invokes the handler with a null sender and empty args; Main must already be started.
        /// </summary>
        void Tick()
        {
            typeof(Main).GetMethod("tmrReminder_Tick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Main, new object[] { null, EventArgs.Empty });
        }
    }
}
