using System;
using System.Globalization;
using System.Windows.Forms;

namespace Local_Backup_Utility
{
    public partial class FormAbout : Form
    {
        /// <summary>
        /// Form Constructor
        /// </summary>
        public FormAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormAbout Load event - Show the version
        /// </summary>
        private void FormAbout_Load(object sender, EventArgs e)
        {
            labelVersion.Text = "Version " + FormMain.versionLocalBackupUtility.ToString(CultureInfo.InvariantCulture);
        }
    }
}
