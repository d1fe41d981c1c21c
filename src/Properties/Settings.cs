using System.ComponentModel;
using System.Configuration;

namespace Local_Backup_Utility.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            SettingsSaving += Settings_SettingsSaving;
        }

        /// <summary>
        /// SettingsSaving event - Under Mono a setting that still holds its default value is written
        /// back empty, so the next start would read an empty string or schedule. Each value is given
        /// to itself, so that it is written as it is.
        /// </summary>
        private void Settings_SettingsSaving(object sender, CancelEventArgs e)
        {
            foreach (SettingsPropertyValue value in PropertyValues) value.PropertyValue = value.PropertyValue;
        }
    }
}
