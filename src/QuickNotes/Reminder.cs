/*
 * Keeps reminders in a DataTable and mirrors the whole table, with its schema, to the XML file at
 * Settings.Default.ReminderXmlPath. InitReminderDataTable must run first: it loads schema and rows
 * from that file, or builds the columns when the table has none. Every add, update and delete
 * rewrites the file. CheckReminders picks the rows due at the current date and minute, and
 * PlaySound plays the configured song through a PlayMusic object.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using WMPLib;

namespace QuickNotes
{
    public class Reminder
    {
        /// <summary>
        /// Initializes the ReminderTable
        /// </summary>
        /// <param name="dt">DataTable that needs to be initialized</param>
        /// <returns>Returns a DataTable</returns>
        public static DataTable InitReminderDataTable(DataTable dt)
        {
            LoadRemindersFromXml(dt);

            // Columns are built only when none exist, for example when no file was read, so a
            // loaded table keeps its saved schema.
            if (dt.Columns.Count == 0)
            {
                InitDataTableColumns(dt);
            }
            return dt;
        }

        public static void SaveRemindersToXml(DataTable dt)
        {
            try
            {
                dt.WriteXml(Settings.Default.ReminderXmlPath, XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A file that can't be read throws to the caller, so that it isn't overwritten by an empty
        /// or partial table.
        /// </summary>
        public static void LoadRemindersFromXml(DataTable dt)
        {
            if (File.Exists(Settings.Default.ReminderXmlPath))
            {
                dt.ReadXmlSchema(Settings.Default.ReminderXmlPath);
                // Set before ReadXml so the first column generates IDs for rows added later, as
                // InitDataTableColumns does for a new table.
                dt.Columns[0].AutoIncrement = true;
                dt.ReadXml(Settings.Default.ReminderXmlPath);
            }
        }

        public static void InitDataTableColumns(DataTable dt)
        {
            // The columns are untyped and the other methods address them by position: 0 ID, 1
            // date, 2 time, 3 text, so this order must not change.
            dt.Columns.Add("ID");
            dt.Columns[0].AutoIncrement = true;
            dt.Columns.Add("Date");
            dt.Columns.Add("Time");
            dt.Columns.Add("Reminder");
        }

        public static void AddNewReminder(DateTime dateOfReminder, DateTime timeOfReminder, string reminder, DataTable dt)
        {
            DataRow dr = dt.NewRow();
            // Column 0 is left for auto-increment. Date and time are stored as current-culture
            // short strings, which CheckReminders compares as text.
            dr[1] = dateOfReminder.ToShortDateString();
            dr[2] = timeOfReminder.ToShortTimeString();
            dr[3] = reminder;

            dt.Rows.Add(dr);

            //Save The Reminders to an XML
            SaveRemindersToXml(dt);
        }

        public static void UpdateReminder(DateTime dateOfReminder, DateTime timeOfReminder, string reminder, DataTable dt, int rowIndex)
        {
            // rowIndex is a position in dt.Rows, not the ID value. An out-of-range index throws
            // before anything is saved.
            DataRow dr = dt.Rows[rowIndex];
            dr[1] = dateOfReminder.ToShortDateString();
            dr[2] = timeOfReminder.ToShortTimeString();
            dr[3] = reminder;

            //Save The Reminders to an XML
            SaveRemindersToXml(dt);
        }

        public static void DeleteReminder(DataTable dt, int rowIndex)
        {
            // The row is removed outright rather than marked deleted, so the rewritten file no
            // longer contains it.
            dt.Rows.RemoveAt(rowIndex);

            //Save The Reminders to an XML
            SaveRemindersToXml(dt);
        }

        public static DataTable CheckReminders(DataTable dt)
        {
            DataView dv = new DataView(dt);

            // Short time has no seconds, so a reminder matches for its whole minute. A caller
            // polling every 20 seconds gets the same rows about three times.
            dv.RowFilter = "Date = '" + DateTime.Now.ToShortDateString() + "' AND Time = '" + DateTime.Now.ToShortTimeString() + "'";

            // ToTable copies the matching rows into a new table, so edits to the result do not
            // change dt.
            return dv.ToTable("SnoozeReminders");
        }

        public static void PlaySound(PlayMusic play)
        {
            // If the song file does not exist, nothing plays and no error is raised.
            if (File.Exists(SettingsManager.ReminderSong))
            {
                play.Open(SettingsManager.ReminderSong);
                play.Play(false);
            }
        }
    }
}
