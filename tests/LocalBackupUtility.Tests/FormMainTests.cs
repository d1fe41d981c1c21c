/*
 * Runs FormMain end to end through the harness. Settings and files are prepared first, the form is
 * started on its own thread, and buttons and menu items are clicked. Results are read back from
 * its lists and labels, the static history and warnings, the saved settings, the log file and the
 * temp folder. The tests cover startup from saved state, backups with exclusions and skipped
 * system entries, overwrite and rename modes, single-task runs, abort, unreachable paths turned
 * into warnings, history clearing, themes and closing to the tray.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Local_Backup_Utility.Tests
{
    public class FormMainTests : FormMainTest
    {
        [Fact]
        public void StartShowsSavedTasksHistoryAndSettings()
        {
            // The second task's third entry is saved as its exclusion, which is why the exclusions
            // label below reads as in effect.
            SaveTasks(new[] { @"C:\Photos", @"D:\Photos" }, new[] { @"C:\Music", @"D:\Music", @"C:\Music\Podcasts" });
            Properties.Settings.Default.historyTime = Collection(new[] { "01/01/2026 - 10:00:00", "02/01/2026 - 10:00:00" });
            Properties.Settings.Default.historyMessage = Collection(new[] { "Task 1 Complete. old", "Task 1 Complete. new" });
            Properties.Settings.Default.updated = "rename";
            Properties.Settings.Default.Save();

            StartForm();

            Assert.Equal(new[] { "1", "2" }, Rows("listDirectories", 0));
            Assert.Equal(new[] { @"C:\Photos", @"C:\Music" }, Rows("listDirectories", 1));
            Assert.Equal(new[] { @"D:\Photos", @"D:\Music" }, Rows("listDirectories", 2));
            // The list shows history newest first, so the second saved message tops it.
            Assert.Equal(new[] { "Task 1 Complete. new", "Task 1 Complete. old" }, Rows("listActions", 1));
            Assert.Equal("Updated files will be renamed", Text(Form, "labelUpdated"));
            Assert.Equal("Removed files/folders will be deleted", Text(Form, "labelRemoved"));
            Assert.Equal("Exceptions in effect", Text(Form, "labelExceptions"));
            // startMinimised is left at its default here, so the window shows, unlike the next
            // test.
            Assert.True(OnUi(() => Form.Visible));
        }

        [Fact]
        public void StartMinimisedHidesTheWindow()
        {
            Properties.Settings.Default.startMinimised = true;
            Properties.Settings.Default.Save();

            StartForm();

            Assert.False(OnUi(() => Form.Visible));
        }

        [Fact]
        public void BackupNowCopiesEveryTaskAndSkipsExcludedFolders()
        {
            MakeFile(@"src1/a.txt");
            MakeFile(@"src1/sub/b.txt");
            MakeFile(@"src1/sub/deeper/c.txt");
            MakeFile(@"src1/skip/x.txt");
            // Neither $RECYCLE.BIN nor Thumbs.db is configured as an exclusion, yet both are
            // expected to be left out; only src1/skip is configured.
            MakeFile(@"src1/$RECYCLE.BIN/r.txt");
            MakeFile(@"src2/Thumbs.db");
            MakeFile(@"src2/d.txt");
            SaveTasks(new[] { PathOf("src1"), PathOf("dst1"), PathOf("src1/skip") }, new[] { PathOf("src2"), PathOf("dst2") });
            StartForm();
            // The log may already hold lines from earlier runs, so its length is noted to look
            // only at the lines this run appends.
            var log = Get<string>(Form, "logFilePath");
            var logLength = File.Exists(log) ? File.ReadAllLines(log).Length : 0;

            // Two tasks run, so the helper waits for two new history rows.
            BackupNow(2);

            Assert.True(File.Exists(PathOf("dst1/a.txt")));
            Assert.True(File.Exists(PathOf("dst1/sub/b.txt")));
            Assert.True(File.Exists(PathOf("dst1/sub/deeper/c.txt")));
            Assert.False(Directory.Exists(PathOf("dst1/skip")));
            Assert.False(Directory.Exists(PathOf("dst1/$RECYCLE.BIN")));
            Assert.True(File.Exists(PathOf("dst2/d.txt")));
            Assert.False(File.Exists(PathOf("dst2/Thumbs.db")));

            var rows = Rows("listActions", 1);
            // The newest row comes first, so rows[0] is task 2 and rows[1] is task 1. Task 1
            // counts 3 files because the skip folder and $RECYCLE.BIN are not counted.
            Assert.Equal(2, rows.Length);
            Assert.StartsWith("Task 2 Complete. ", rows[0]);
            Assert.Contains(" 1 file copied. ", rows[0]);
            Assert.StartsWith("Task 1 Complete. 3 files found. 3 files copied. (", rows[1]);
            // The saved history is kept oldest first, the reverse of the list.
            Assert.Equal(rows.Reverse(), Properties.Settings.Default.historyMessage.Cast<string>());
            var logged = File.ReadAllLines(log).Skip(logLength).ToArray();
            // Each logged line ends with "] " and then the same message the list shows.
            Assert.Contains(logged, line => line.EndsWith("] " + rows[1]));
            Assert.Contains(logged, line => line.EndsWith("] " + rows[0]));
            Assert.Equal("Not started", Text(Form, "labelStatus"));
        }

        /// <summary>Backs up a task, then updates one file and removes a file and a folder from its source and backs it up again.</summary>
        private void BackUpThenChangeTheSource()
        {
            MakeFile(@"src/keep.txt", "old");
            MakeFile(@"src/gone.txt", "gone");
            MakeFile(@"src/gonedir/g.txt");
            SaveTasks(new[] { PathOf("src"), PathOf("dst") });
            StartForm();
            BackupNow(1);

            MakeFile(@"src/keep.txt", "new");
            // The write time is set a minute ahead so keep.txt's time is clearly later than that
            // of its copy from the first run.
            File.SetLastWriteTime(PathOf("src/keep.txt"), DateTime.Now.AddMinutes(1));
            File.Delete(PathOf("src/gone.txt"));
            Directory.Delete(PathOf("src/gonedir"), true);
            BackupNow(1);
        }

        [Fact]
        public void UpdatedFilesAreOverwrittenAndRemovedOnesDeleted()
        {
            BackUpThenChangeTheSource();

            Assert.Equal("new", File.ReadAllText(PathOf("dst/keep.txt")));
            // In overwrite and delete mode only keep.txt is left; gone.txt and gonedir are the 2
            // entries counted as removed.
            Assert.Equal(new[] { "keep.txt" }, Directory.GetFileSystemEntries(PathOf("dst")).Select(Path.GetFileName));
            Assert.StartsWith("Task 1 Complete. 1 file found. 1 file copied. 2 files/folders removed. (", Rows("listActions", 1)[0]);
        }

        [Fact]
        public void RenameModeKeepsOldAndRemovedCopiesAndLeavesThemAlone()
        {
            Properties.Settings.Default.updated = "rename";
            Properties.Settings.Default.removed = "rename";
            Properties.Settings.Default.Save();
            BackUpThenChangeTheSource();
            // A third run with nothing changed must copy nothing and must leave the renamed copies
            // alone, so dst still holds 4 entries.
            BackupNow(1);

            Assert.Equal("new", File.ReadAllText(PathOf("dst/keep.txt")));
            // The suffix goes before the extension of a file and at the end of a folder's name.
            Assert.Equal("old", File.ReadAllText(PathOf("dst/keep {old LBU} {0}.txt")));
            Assert.Equal("gone", File.ReadAllText(PathOf("dst/gone {removed LBU} {0}.txt")));
            Assert.True(File.Exists(PathOf("dst/gonedir {removed LBU} {0}/g.txt")));
            Assert.Equal(4, Directory.GetFileSystemEntries(PathOf("dst")).Length);
            var rows = Rows("listActions", 1);
            Assert.StartsWith("Task 1 Complete. 1 file found. 0 files copied. (", rows[0]);
            // rows[1] is the second run: its 3 renamed entries are the old keep.txt, gone.txt and
            // gonedir.
            Assert.StartsWith("Task 1 Complete. 1 file found. 1 file copied. 3 files/folders renamed. (", rows[1]);
        }

        [Fact]
        public void AFolderThatCannotBeRenamedAsideBecomesAWarning()
        {
            Properties.Settings.Default.removed = "rename";
            Properties.Settings.Default.Save();
            MakeFile(@"src/one/1.txt");
            MakeFile(@"src/two/2.txt");
            SaveTasks(new[] { PathOf("src"), PathOf("dst") });
            StartForm();
            BackupNow(1);
            Directory.Delete(PathOf("src/one"), true);
            Directory.Delete(PathOf("src/two"), true);
            // The second folder the cleanup reaches finds its new name taken by a file, as a
            // removed file without an extension leaves it.
            var folders = Directory.GetDirectories(PathOf("dst"));
            // The file takes exactly the name that renaming folders[1] would give, so only that
            // folder's rename collides.
            File.WriteAllText(folders[1] + " {removed LBU} {0}", "removed file");

            BackupNow(1);

            // The first folder is renamed, while the blocked one keeps its name and yields the
            // single warning and a count of 1 renamed.
            Assert.True(Directory.Exists(folders[0] + " {removed LBU} {0}"));
            Assert.True(Directory.Exists(folders[1]));
            Assert.Equal("Warnings (1)", Text(Form, "buttonWarnings"));
            Assert.StartsWith("Task 1 Complete. 0 files found. 0 files copied. 1 file/folder renamed. (", Rows("listActions", 1)[0]);
        }

        [Fact]
        public void BackupFromTheTaskListMenuRunsOnlyThatTask()
        {
            MakeFile(@"src1/a.txt");
            MakeFile(@"src2/b.txt");
            SaveTasks(new[] { PathOf("src1"), PathOf("dst1") }, new[] { PathOf("src2"), PathOf("dst2") });
            StartForm();

            // Task 2 is made the focused row, and the asserts expect the menu's backup to run that
            // task and no other.
            OnUi(() => Get<ListView>(Form, "listDirectories").FocusedItem = Get<ListView>(Form, "listDirectories").Items[1]);
            Click(Form, "backupToolStripMenuItem");
            // These are the same two waits BackupNow makes, needed because this run is not started
            // through Backup Now.
            WaitUntil(() => FormMain.history[1].Count == 1);
            WaitUntil(() => OnUi(() => Get<Button>(Form, "buttonBackupNow").Enabled));

            Assert.True(File.Exists(PathOf("dst2/b.txt")));
            // Task 1 did not run, so its destination was never even created.
            Assert.False(Directory.Exists(PathOf("dst1")));
            Assert.StartsWith("Task 2 Complete. 1 file found. 1 file copied. (", Rows("listActions", 1).Single());
        }

        [Fact]
        public void AbortStopsTheRunningBackup()
        {
            for (int i = 0; i < 10; i++) MakeFile("src/" + i + ".txt");
            SaveTasks(new[] { PathOf("src"), PathOf("dst") });
            StartForm();
            Set(Form, "debugMode", true); // Half a second a file

            Click(Form, "buttonBackupNow");
            // Abort is clicked once a file has reached dst, so the run has surely started and, at
            // half a second a file, is far from its end.
            WaitUntil(() => Directory.Exists(PathOf("dst")) && Directory.GetFiles(PathOf("dst")).Length > 0);
            Click(Form, "buttonAbort");
            WaitUntil(() => FormMain.history[1].Count == 1);
            WaitUntil(() => OnUi(() => Get<Button>(Form, "buttonBackupNow").Enabled));

            // The aborted row still reports all 10 files as found.
            Assert.StartsWith("Task 1 Aborted. 10 files found. ", Rows("listActions", 1).Single());
            Assert.True(Directory.GetFiles(PathOf("dst")).Length < 10);
            Assert.False(OnUi(() => Get<Button>(Form, "buttonAbort").Enabled));
        }

        [Fact]
        public void UnwritableDestinationBecomesAWarningListedInTheWarningsWindow()
        {
            MakeFile(@"src1/a.txt");
            MakeFile(@"src2/b.txt");
            // MakeFile returns the file's path, so dst1 would lie inside a file and cannot be
            // created as a folder.
            var blocked = Path.Combine(MakeFile("file.txt"), "dst1");
            SaveTasks(new[] { PathOf("src1"), blocked }, new[] { PathOf("src2"), PathOf("dst2") });
            StartForm();

            BackupNow(2);

            // The expected text, with its two spaces before Skipping, must match the warning
            // exactly.
            var warning = "Access to path '" + blocked + "' lost.  Skipping.";
            Assert.Equal("Warnings (1)", Text(Form, "buttonWarnings"));
            Assert.Equal(warning, FormMain.warnings[1].Single());
            Assert.True(File.Exists(PathOf("dst2/b.txt")));
            // Task 2 still runs and completes after task 1 became a warning.
            Assert.StartsWith("Task 2 Complete. 1 file found. 1 file copied. (", Rows("listActions", 1)[0]);
            Post(Form, "warningsToolStripMenuItem");
            var warnings = WaitForForm<FormWarnings>();
            Assert.Equal(new[] { warning }, WarningRows(warnings));
            CloseDialog(warnings);

            // Under Mono a modal window disables FormMain, and a disabled Abort button stops a
            // backup at once, so the window that stays open during the next run is modeless here.
            warnings = OnUi(() => new FormWarnings());
            OnUi(() => warnings.Show(Form));
            // formWarnings is pointed at this open window so that the next run's warnings appear
            // in it.
            Set(Form, "formWarnings", warnings);
            // file.txt turns into a folder so dst1 can now be created, and src1 is deleted, so the
            // new warning names the source instead.
            File.Delete(PathOf("file.txt"));
            Directory.CreateDirectory(PathOf("file.txt"));
            Directory.Delete(PathOf("src1"), true);
            BackupNow(2);

            Assert.Equal("Warnings (2)", Text(Form, "buttonWarnings"));
            // The count includes the earlier warning, and the new one is listed above it.
            Assert.Equal(new[] { "Access to path '" + PathOf("src1") + "' lost.  Skipping.", warning }, WarningRows(warnings));
        }

        private string[] WarningRows(FormWarnings warnings)
        {
            // Column 1 of the warnings list holds the message text.
            return OnUi(() => Get<ListView>(warnings, "listWarnings").Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToArray());
        }

        [Fact]
        public void ClearHistoryEmptiesTheListAndTheSavedHistory()
        {
            Properties.Settings.Default.historyTime = Collection(new[] { "01/01/2026 - 10:00:00" });
            Properties.Settings.Default.historyMessage = Collection(new[] { "Task 1 Complete." });
            Properties.Settings.Default.Save();
            StartForm();

            Click(Form, "clearHistoryToolStripMenuItem");

            Assert.Empty(Rows("listActions", 1));
            // Reloading reads back the saved settings, so the assert proves the clearing was saved
            // and not only made in memory.
            Properties.Settings.Default.Reload();
            Assert.Empty(Properties.Settings.Default.historyMessage);
        }

        [Fact]
        public void DarkAndDefaultModeAreAppliedAndSaved()
        {
            StartForm();

            Click(Form, "darkModeToolStripMenuItem");
            // The theme is saved when clicked and applied at the next start, which the reload and
            // restart check.
            CloseForm();
            Properties.Settings.Default.Reload();
            Assert.Equal("dark", Properties.Settings.Default.theme);
            StartForm();

            Assert.Equal(Color.FromArgb(26, 26, 27), OnUi(() => Form.BackColor));
            Assert.Equal(Color.White, OnUi(() => Get<Label>(Form, "labelUpdated").ForeColor));
            var enabled = OnUi(() => Get<Button>(Form, "buttonBackupNow").BackColor);
            var disabled = OnUi(() => Get<Button>(Form, "buttonAbort").BackColor);
            // In dark mode the disabled Abort button is darker than the enabled Backup Now, and
            // both are dark.
            Assert.True(disabled.GetBrightness() < enabled.GetBrightness());
            Assert.True(enabled.GetBrightness() < 0.5);

            Click(Form, "defaultThemeToolStripMenuItem");
            // The default theme goes back to the system colours for the form, labels and lists.
            Assert.Equal(SystemColors.Control, OnUi(() => Form.BackColor));
            Assert.Equal(SystemColors.ControlText, OnUi(() => Get<Label>(Form, "labelUpdated").ForeColor));
            Assert.Equal(SystemColors.Window, OnUi(() => Get<ListView>(Form, "listActions").BackColor));
            Properties.Settings.Default.Reload();
            Assert.Equal("default", Properties.Settings.Default.theme);
        }

        [Fact]
        public void ClosingHidesToTheTrayAndExitCloses()
        {
            StartForm();

            // StartForm left closeForm false, so Close only hides the form and does not dispose
            // it.
            OnUi(Form.Close);
            Assert.False(OnUi(() => Form.Visible));
            Assert.False(Form.IsDisposed);

            Click(Form, "exitToolStripMenuItem");
            WaitUntil(() => Form.IsDisposed);
            // Form is cleared so Dispose does not try to close a window that is already disposed.
            Form = null;
        }
    }
}
