using System.Reflection;
using Microsoft.Win32;

namespace QuickNotes.Helper
{
    /// <summary>
    /// Adds the program to, or removes it from, the current user's Run key, so that Windows
    /// starts it when the user logs on.
    /// </summary>
    public class StartUpProject
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string ValueName = "QuickNotes";

        public bool GetProjectState()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                return key != null && key.GetValue(ValueName) != null;
            }
        }

        public void MakeStartUpProject()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                key.SetValue(ValueName, "\"" + Assembly.GetExecutingAssembly().Location + "\"");
            }
        }

        public void StopStartUpProject()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey, true))
            {
                if (key != null)
                {
                    key.DeleteValue(ValueName, false);
                }
            }
        }
    }
}
