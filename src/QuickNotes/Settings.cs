using System.Configuration;

namespace QuickNotes
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Under Mono the settings file gets an empty value for every setting that still holds its
        /// default, which reads back as "" at the next start. Assigning each value to itself marks
        /// it as set, so that its real value is written.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }
    }
}
