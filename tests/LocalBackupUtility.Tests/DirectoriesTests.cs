/*
 * Drives the directories dialog of FormMain through the harness and checks what it shows and
 * saves, then calls the static Dataset helpers directly. The UI test adds two tasks, gives the
 * second an exclusion, removes the first and tries an incomplete add. It then restarts the form
 * from the saved settings to find the surviving task and exclusion, and finally removes that
 * exclusion again. The Dataset test packs per-task lists into strings and back, and removes, adds
 * and replaces tasks in a list of lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Local_Backup_Utility.Tests
{
    public class DirectoriesTests : FormMainTest
    {
        [Fact]
        public void ManageDirectoriesAddsRemovesAndSavesTasksAndExclusions()
        {
            StartForm();
            Post(Form, "buttonDirectories");
            // Post is used because the button opens a modal window, and Click would block the test
            // until that window closed.
            var directories = WaitForForm<FormDirectories>();

            AddTask(directories, @"C:\A", @"D:\A");
            AddTask(directories, @"C:\B", @"D:\B");
            // Index 1 is C:\B, so the exclusion added next belongs to the task that survives the
            // removal of index 0.
            Select(directories, 1);
            OnUi(() => Get<TextBox>(directories, "textException").Text = @"C:\B\Cache");
            Click(directories, "buttonAddException");
            Select(directories, 0);
            Click(directories, "buttonRemove");
            OnUi(() => Get<TextBox>(directories, "textSource").Text = @"C:\C");
            // Only the source box is filled, so Add is refused with a modal message box, which is
            // why the click is posted.
            Post(directories, "buttonAdd");
            Assert.Equal("Please enter a source and a destination directory", CloseMessageBox());
            CloseDialog(directories);

            // The lists in FormMain may refresh after the dialog's click returns, so the test
            // waits rather than reading them at once.
            WaitUntil(() => Rows("listDirectories", 1).SequenceEqual(new[] { @"C:\B" }));
            Assert.Equal(new[] { @"D:\B" }, Rows("listDirectories", 2));
            Assert.Equal("Exceptions in effect", Text(Form, "labelExceptions"));

            // A new start reads the same task and exclusion, and the settings left at their
            // defaults, back from the saved settings.
            CloseForm();
            Properties.Settings.Default.Reload();
            // sources is static and outlives the closed form, so it is emptied to make the second
            // start read tasks only from the reloaded settings.
            FormMain.sources = new List<string>();
            StartForm();
            Assert.Equal(new[] { "1" }, Rows("listDirectories", 0));
            Assert.Equal(new[] { @"C:\B" }, Rows("listDirectories", 1));
            // exceptions holds one list per task, and the single remaining task's list holds the
            // one folder.
            Assert.Equal(new[] { @"C:\B\Cache" }, FormMain.exceptions.Single());
            Assert.Equal("Updated files will be overwritten", Text(Form, "labelUpdated"));

            // Removing the last exclusion leaves the task with none.
            Post(Form, "directoriesToolStripMenuItem");
            directories = WaitForForm<FormDirectories>();
            Select(directories, 0);
            OnUi(() => Get<ListBox>(directories, "listExceptions").SelectedIndex = 0);
            Click(directories, "buttonRemoveException");
            Assert.Equal(0, OnUi(() => Get<ListBox>(directories, "listExceptions").Items.Count));
            CloseDialog(directories);
            WaitUntil(() => Text(Form, "labelExceptions") == "Exceptions not in effect");
            // With no exclusion left, the task's saved entry is the "(null)" marker, the same
            // value SaveTasks writes for a task without exclusions.
            Assert.Equal(new[] { "(null)" }, Properties.Settings.Default.exceptions.Cast<string>());
        }

        private void AddTask(FormDirectories directories, string source, string destination)
        {
            OnUi(() => Get<TextBox>(directories, "textSource").Text = source);
            OnUi(() => Get<TextBox>(directories, "textDestination").Text = destination);
            Click(directories, "buttonAdd");
        }

        private void Select(FormDirectories directories, int task)
        {
            OnUi(() => Get<ListView>(directories, "listDirectories").Items[task].Selected = true);
        }

        [Fact]
        public void DatasetKeepsTheNullMarkerAndTheOrderOfTasks()
        {
            var packed = Dataset.Pack(new[] { new List<string> { "(null)" }, new List<string> { "a", "b" }, new List<string>() });
            // Each list's items are joined with '*': the marker list stays "(null)", ["a","b"]
            // becomes "a*b", and an empty list becomes null.
            Assert.Equal(new[] { "(null)", "a*b", null }, packed);
            var unpacked = Dataset.Unpack(packed);
            Assert.Equal(new[] { "(null)" }, unpacked[0]);
            Assert.Equal(new[] { "a", "b" }, unpacked[1]);
            // The null entry unpacks to the marker, so an empty list and the marker list read back
            // alike.
            Assert.Equal(new[] { "(null)" }, unpacked[2]);

            var tasks = new[] { new List<string> { "1" }, new List<string> { "2" }, new List<string> { "3" } };
            // Every call below gets the same three tasks and still sees three, so Remove and Add
            // hand back new lists and leave tasks as it was.
            Assert.Equal(new[] { "1", "3" }, Dataset.Remove(tasks, 1).Select(list => list[0]));
            Assert.Equal(new[] { "1", "2" }, Dataset.Remove(tasks, 2).Select(list => list[0]));
            Assert.Equal(new[] { "1", "2", "3", "4" }, Dataset.Add(tasks, new List<string> { "4" }).Select(list => list[0]));
            // Adding to null gives a list holding only the new task.
            Assert.Equal(new[] { "4" }, Dataset.Add(null, new List<string> { "4" }).Single());

            // An empty list put in place of task 2 is stored as the "(null)" marker.
            var replaced = Dataset.Replace(tasks, new List<string>(), 1);
            Assert.Equal(new[] { "1", "(null)", "3" }, replaced.Select(list => list.Single()));
        }
    }
}
