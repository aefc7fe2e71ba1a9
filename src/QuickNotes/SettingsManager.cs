/*
 * Wraps six settings as static properties that read and write Settings.Default directly. A value
 * set here is therefore seen at once by code that reads Settings.Default, such as LoadFormDesign.
 */
namespace QuickNotes
{
    /// <summary>
    /// Static access to the settings in Settings.Default. Nothing is saved here; callers call
    /// Settings.Default.Save() when a change is to be kept.
    /// </summary>
    public static class SettingsManager
    {
        /// <summary>
        /// ActivationTests reads this after a Reload to check that a refused key left the saved
        /// value unchanged.
        /// </summary>
        public static string EncryptedID
        {
            get { return Settings.Default.EncryptedID; }
            set { Settings.Default.EncryptedID = value; }
        }

        public static string ReminderSong
        {
            get { return Settings.Default.ReminderSong; }
            set { Settings.Default.ReminderSong = value; }
        }

        /// <summary>
        /// LoadFormDesign matches this without regard to case against left, right, top and bottom.
        /// </summary>
        public static string FormLocation
        {
            get { return Settings.Default.FormLocation; }
            set { Settings.Default.FormLocation = value; }
        }

        /// <summary>
        /// The offset along the chosen edge: the y position for left and right, and the x position
        /// for top and bottom.
        /// </summary>
        public static int FormStartPos
        {
            get { return Settings.Default.FormStartPos; }
            set { Settings.Default.FormStartPos = value; }
        }

        public static int FormWidth
        {
            get { return Settings.Default.FormWidth; }
            set { Settings.Default.FormWidth = value; }
        }

        public static int FormHeight
        {
            get { return Settings.Default.FormHeight; }
            set { Settings.Default.FormHeight = value; }
        }
    }
}
