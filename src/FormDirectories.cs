using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Local_Backup_Utility
{
    public partial class FormDirectories : Form
    {
        /// <summary>
        /// Form Constructor
        /// </summary>
        public FormDirectories()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormDirectories Load event - Show the backup tasks
        /// </summary>
        private void FormDirectories_Load(object sender, EventArgs e)
        {
            updateDirectories();
        }

        #region Button Events
        /// <summary>
        /// Browse Source Button - Pick the source folder
        /// </summary>
        private void buttonBrowseSource_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) textSource.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Browse Destination Button - Pick the destination folder
        /// </summary>
        private void buttonBrowseDestination_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) textDestination.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Browse Exception Button - Pick the excluded folder
        /// </summary>
        private void buttonBrowseException_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) textException.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Add Task Button - Add the source and destination as a new task with no exceptions and save
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (textSource.Text == string.Empty || textDestination.Text == string.Empty)
            {
                MessageBox.Show("Please enter a source and a destination directory");
                return;
            }

            FormMain.sources.Add(textSource.Text);
            FormMain.destinations.Add(textDestination.Text);
            // "(null)" marks a task with no exceptions, as Dataset.Unpack does.
            FormMain.exceptions = Dataset.Add(FormMain.exceptions, new List<string> { "(null)" });
            Dataset.SaveAll();

            textSource.Clear();
            textDestination.Clear();
            updateDirectories();
        }

        /// <summary>
        /// Remove Task Button - Remove the selected task and save
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (listDirectories.SelectedIndices.Count == 0) return;
            var index = listDirectories.SelectedIndices[0];

            FormMain.sources.RemoveAt(index);
            FormMain.destinations.RemoveAt(index);
            FormMain.exceptions = Dataset.Remove(FormMain.exceptions, index);
            Dataset.SaveAll();

            updateDirectories();
        }

        /// <summary>
        /// Add Exception Button - Exclude the folder from the selected task and save
        /// </summary>
        private void buttonAddException_Click(object sender, EventArgs e)
        {
            if (listDirectories.SelectedIndices.Count == 0 || textException.Text == string.Empty) return;

            var list = selectedExceptions();
            list.Add(textException.Text);
            replaceExceptions(list);
            textException.Clear();
        }

        /// <summary>
        /// Remove Exception Button - Remove the selected folder from the selected task's exceptions and save
        /// </summary>
        private void buttonRemoveException_Click(object sender, EventArgs e)
        {
            if (listDirectories.SelectedIndices.Count == 0 || listExceptions.SelectedItem == null) return;

            var list = selectedExceptions();
            list.Remove((string)listExceptions.SelectedItem);
            replaceExceptions(list);
        }
        #endregion

        /// <summary>
        /// ListView Directories SelectedIndexChanged - Show the selected task's exceptions
        /// </summary>
        private void listDirectories_SelectedIndexChanged(object sender, EventArgs e)
        {
            listExceptions.Items.Clear();
            if (listDirectories.SelectedIndices.Count == 0) return;

            listExceptions.Items.AddRange(selectedExceptions().ToArray());
        }

        /// <summary>
        /// Method: The selected task's exceptions without the "(null)" marker
        /// </summary>
        private List<string> selectedExceptions()
        {
            return FormMain.exceptions[listDirectories.SelectedIndices[0]].Where(exception => exception != "(null)").ToList();
        }

        /// <summary>
        /// Method: Store the selected task's exceptions, save them and show them
        /// </summary>
        private void replaceExceptions(List<string> list)
        {
            // Replace stores an empty list as the "(null)" marker.
            FormMain.exceptions = Dataset.Replace(FormMain.exceptions, list, listDirectories.SelectedIndices[0]);
            Dataset.SaveExceptions();
            listDirectories_SelectedIndexChanged(listDirectories, EventArgs.Empty);
        }

        /// <summary>
        /// Method: Update the list of backup tasks
        /// </summary>
        private void updateDirectories()
        {
            listDirectories.Items.Clear();
            for (int i = 0; i < FormMain.sources.Count; i++)
            {
                var listItem = new ListViewItem((i + 1).ToString());
                listItem.SubItems.Add(FormMain.sources[i]);
                listItem.SubItems.Add(FormMain.destinations[i]);
                listDirectories.Items.Add(listItem);
            }
            listDirectories_SelectedIndexChanged(listDirectories, EventArgs.Empty);
        }
    }
}
