using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuickNotes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuickNotes.Tests
{
    /// <summary>
    /// Settings back at their defaults, with the notes and reminders files in a new temporary
    /// folder; and a Main made as Program makes it. Every form is closed afterwards.
    /// </summary>
    public abstract class MainTestBase : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected Main Main;

        protected MainTestBase()
        {
            Directory.CreateDirectory(Folder);
            // As on a clean machine: no user settings file, so every setting holds its default.
            string data = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).FullName;
            foreach (string file in Directory.GetFiles(data, "user.config", SearchOption.AllDirectories))
                if (file.Contains("QuickNotes.Tests"))
                    File.Delete(file);
            Settings.Default.Reload();
            Settings.Default.FilePath = Path.Combine(Folder, "notes.txt");
            Settings.Default.ReminderXmlPath = Path.Combine(Folder, "reminders.xml");
            Settings.Default.Save();
        }

        protected Main StartMain()
        {
            Main = new Main();
            Main.Show();
            return Main;
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static ToolStripItem MenuItem(Main main, string name)
        {
            return Find<MenuStrip>(main, "mnuMain").Items[name];
        }

        /// <summary>
        /// Runs action while modal dialogs come up; each is answered by typing text into its text
        /// box, if it has one, and pressing its first button. Returns what each said: a message
        /// box's text (Mono keeps it in msgbox_text), else the dialog's title.
        /// </summary>
        protected static List<string> AnswerDialogs(Action action, string text)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
                foreach (TextBox box in dialog.Controls.OfType<TextBox>())
                    box.Text = text;
                dialog.Controls.OfType<Button>().First().PerformClick();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        public virtual void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Directory.Delete(Folder, true);
        }
    }
}
