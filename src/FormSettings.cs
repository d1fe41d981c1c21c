/*
 * Edits how updated and removed files are handled and whether the program starts minimised. Load
 * checks the radio button whose stored string matches, and Save writes the strings back, persists
 * them and closes the form.
 */
using System;
using System.Windows.Forms;

namespace Local_Backup_Utility
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Form Constructor
        /// </summary>
        public FormSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormSettings Load event - Show the saved settings
        /// </summary>
        private void FormSettings_Load(object sender, EventArgs e)
        {
            radioOverwrite.Checked = (Properties.Settings.Default.updated == "overwrite");
            // If a stored value matches neither string, neither radio button in that group is
            // checked.
            radioRenameUpdated.Checked = (Properties.Settings.Default.updated == "rename");
            radioDelete.Checked = (Properties.Settings.Default.removed == "delete");
            radioRenameRemoved.Checked = (Properties.Settings.Default.removed == "rename");
            checkStartMinimised.Checked = Properties.Settings.Default.startMinimised;
        }

        /// <summary>
        /// Save Button - Save the settings and close
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Only the rename button is tested, so a group with nothing checked saves as
            // "overwrite" or "delete", the settings defaults.
            Properties.Settings.Default.updated = (radioRenameUpdated.Checked) ? "rename" : "overwrite";
            Properties.Settings.Default.removed = (radioRenameRemoved.Checked) ? "rename" : "delete";
            Properties.Settings.Default.startMinimised = checkStartMinimised.Checked;
            Properties.Settings.Default.Save();
            Close();
        }
    }
}
