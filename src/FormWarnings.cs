using System;
using System.Windows.Forms;

namespace Local_Backup_Utility
{
    public partial class FormWarnings : Form
    {
        /// <summary>
        /// Form Constructor
        /// </summary>
        public FormWarnings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormWarnings Load event - List the warnings, newest first as they are stored
        /// </summary>
        private void FormWarnings_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < FormMain.warnings[0].Count; i++)
            {
                var listItem = new ListViewItem(FormMain.warnings[0][i]);
                listItem.SubItems.Add(FormMain.warnings[1][i]);
                listWarnings.Items.Add(listItem);
            }
        }

        /// <summary>
        /// Method: Put the newest warning (index 0) at the top while the window is open
        /// </summary>
        public void insertNewWarning()
        {
            var listItem = new ListViewItem(FormMain.warnings[0][0]);
            listItem.SubItems.Add(FormMain.warnings[1][0]);
            listWarnings.Items.Insert(0, listItem);
        }
    }
}
