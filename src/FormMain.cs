/*
 * Mirrors each source directory into its paired destination, either for all tasks or for one, on a
 * background thread that runs five stages per task. The stages are: walk the source tree into two
 * parallel directory lists, copy new or newer files, walk the destination tree to find items
 * missing from the source, delete or rename those files, then delete or rename folders whose
 * source is gone. The stage field and the counters are written by the backup thread and read by a
 * separate informProgress thread, which pushes status text to the window through Invoke.
 * buttonAbort.Enabled acts as the shared keep-going flag that every stage checks, and
 * buttonBackupNow.Enabled marks whether a backup is in progress. A one-second threading timer
 * shows a countdown to the date from calculateTimer and starts a backup when that date passes,
 * while a second timer animates the status dots. A watcher thread kills any other process with the
 * same name and brings this window forward.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Threading.Timer;

namespace Local_Backup_Utility
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Compared in the update check against the first line of the downloaded text; a larger
        /// remote number opens FormUpdate, so 1.1 against a remote "1.2" offers the update.
        /// </summary>
        public static float versionLocalBackupUtility = 1.1f;
        /// <summary>
        /// Parallel with destinations: index i of each list, together with exceptions[i], forms
        /// task i+1 as shown in listDirectories. Public static, so the lists are shared with code
        /// outside this form.
        /// </summary>
        public static List<string> sources = new List<string>();
        public static List<string> destinations = new List<string>();
        /// <summary>
        /// Holds one list per task, loaded from settings through Dataset.Unpack. It stays null
        /// until tasks are loaded, and updateGlobalSettings treats a first entry of "(null)" as
        /// meaning the task has no exclusions.
        /// </summary>
        public static List<string>[] exceptions; // Exceptions (Per task)
        /// <summary>
        /// Newest first: logWarning inserts at index 0 of both lists, so [0][k] and [1][k] stay
        /// paired.
        /// </summary>
        public static List<string>[] warnings = new List<string>[2]; // Warnings: [0] = Date, [1] = Warning
        /// <summary>
        /// Appended at the end, so the oldest entry comes first; Load walks it backwards so
        /// listActions shows the newest entry at the top.
        /// </summary>
        public static List<string>[] history = new List<string>[2]; // Backup history: [0] = Date, [1] = Action(s) performed
        /// <summary>
        /// Kept as a field rather than a local so the informProgress thread can read the removal
        /// mode chosen when the backup started.
        /// </summary>
        private string _removed;

        /// <summary>
        /// FormClosing turns every close into minimise-to-tray unless this is true, so each
        /// deliberate exit path sets it before calling Close.
        /// </summary>
        public static bool closeForm = false;               // Toogle for force close form
        /// <summary>
        /// When true, every traversal step and every processed file sleeps for 500 ms.
        /// </summary>
        private bool debugMode = false;                     // Toggle debug mode
        /// <summary>
        /// Index k of this list pairs with index k of destinationDirectories. Both are filled by
        /// one traversal and read by the following process stage, so they must be cleared and
        /// filled together to keep the indexes aligned.
        /// </summary>
        private List<string> sourceDirectories = new List<string>();        // List of source directories
        private List<string> destinationDirectories = new List<string>();   // List of destination directories
        /// <summary>
        /// Destination paths added by processException whenever an operation fails. Only the
        /// reverse stages consult this list, and it is cleared once per run rather than per task.
        /// </summary>
        private List<string> skip = new List<string>();     // Directories that were unable to be traversed
        /// <summary>
        /// Destination folders whose source counterpart no longer exists. They are queued during
        /// reverse traversal and handled by removeDirectories, and the list is cleared before each
        /// task.
        /// </summary>
        private List<string> directoriesRemoved = new List<string>();       // Directories that will be deleted (Reverse Traversal)
        /// <summary>
        /// Non-null only while the warnings dialog is open, so logWarning can push new entries into
        /// it live.
        /// </summary>
        private FormWarnings formWarnings;                  // Form instance of Warnings
        /// <summary>
        /// Values 0 to 4 follow the five backup stages in order; informProgress picks its status
        /// message from this value.
        /// </summary>
        private int stage;                                  // Keeps track of what stage we are up to
        /// <summary>
        /// Root source of the task being run. Reverse traversal queues folders for removal only
        /// while this root exists, so a missing root never marks the whole destination as removed.
        /// </summary>
        private string masterDirectory;                     // Keeps track of current master directory
        private int totalFilesProcessed;                    // Fullbackup - Files found in Directory -> Destination
        /// <summary>
        /// Counts exclude files named in excludedFiles, which keeps this figure comparable with
        /// totalFilesProcessed during the copy stage.
        /// </summary>
        private int totalFilesFound;                        // Fullbackup - Files found in Source
        private int reverseTotalFilesProcessed;             // Fullbackup - Files found in Destination -> Source
        private int reverseTotalFilesFound;                 // Fullbackup - Files found in Destination
        private int reverseTotalDirectoriesProcessed;       // Fullbackup - Directories processed in Destination -> Source
        private int copiedFiles;                            // Fullbackup - Total of copied files
        private int removedFiles;                           // Fullbackup - Total of removed files
        /// <summary>
        /// Counts copy-stage renames as well as every removal rename of files and folders, and is
        /// used in the task summary.
        /// </summary>
        private int renamedFiles;                           // Fullbackup - Total of renamed files
        /// <summary>
        /// Counts only stage 3 file renames, and is shown in the stage 3 progress text.
        /// </summary>
        private int reverseRenamedFiles;                    // Fullbackup - Total of reverse renamed files
        /// <summary>
        /// The default DateTime, year 1, means the date has not been computed yet; updateTimer
        /// recalculates the date whenever it finds that value.
        /// </summary>
        private DateTime nextUpdateDate = new DateTime();   // Date used to determine next backup
        /// <summary>
        /// Log file in the user's Personal (documents) folder; logLog appends to it and the Log
        /// button opens it.
        /// </summary>
        private string logFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Local Backup Utility.txt"; // Path configuration
        /// <summary>
        /// The order matches the DayOfWeek enum names, so IndexOf on DayOfWeek.ToString() gives 0
        /// for Sunday through 6 for Saturday, the same scale used for the stored schedule day.
        /// </summary>
        private string[] daysOfWeek = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
        /// <summary>
        /// Fires on thread-pool threads, so its callback updates controls through Invoke.
        /// _updateTimerRunning records whether an instance exists, so the old one is disposed
        /// before a new one replaces it.
        /// </summary>
        private Timer _updateTimer;   // Main timer
        private bool _updateTimerRunning = false;                     // Toggle timer
        /// <summary>
        /// Created at the start of every backup with a 333 ms period and disposed when the backup
        /// ends.
        /// </summary>
        private Timer _threeDotTimer; // Text animation timer
        /// <summary>
        /// Runs an endless polling loop, and is aborted in FormClosing only when the form really
        /// closes.
        /// </summary>
        private Thread _showLoop;     // Prevents multiple instances
        /// <summary>
        /// A new progress thread is created for each task and aborted once that task's stages
        /// finish.
        /// </summary>
        private Thread _informProgress;             // Worker thread
        /// <summary>
        /// Status colours change with the theme: dark red, dark green and the control text colour
        /// by default, and red, light green and white in dark mode.
        /// </summary>
        private Color colorRed = Color.DarkRed;
        private Color colorGreen = Color.DarkGreen;
        private Color colorBlack = SystemColors.ControlText;
        /// <summary>
        /// Matched by folder name alone, at any depth and also at the task root, in both the source
        /// and destination walks.
        /// </summary>
        private string[] excludedDirectories = // Ignore the following directories
        {
            "$RECYCLE.BIN",
            "System Volume Information"
        };
        /// <summary>
        /// Matched by exact file name, so a file with the same name in different letter case is
        /// still processed.
        /// </summary>
        private string[] excludedFiles =    // Ignore the following files
        {
            "Thumbs.db"
        };

        #region Form Events
        /// <summary>
        /// Form Constructor
        /// </summary>
        public FormMain()
        {
            // Each new FormMain gives the shared static arrays fresh, empty warning and history
            // lists, because the arrays start with null slots.
            InitializeComponent();

            warnings[0] = new List<string>();
            warnings[1] = new List<string>();

            history[0] = new List<string>();
            history[1] = new List<string>();
        }

        /// <summary>
        /// FormMain Load event - Prepare form
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Check if application is running; If so exit current process
            var currentProcesses = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length;

            // The count includes this process, so any value above 1 means another copy with the
            // same process name is already running.
            if (currentProcesses > 1)
            {
                var args = Environment.GetCommandLineArgs();

                // A copy started with the "restart" argument by the reset-settings path keeps
                // running while the old copy is still exiting. Any other second copy closes
                // itself.
                if (!(args.Contains("restart"))) // Check if Local Backup Utility is restarting; we don't want that !!
                {
                    // The one-second pause keeps this process alive long enough for the running
                    // copy's showLoop, which polls every 500 ms, to see two processes, kill this
                    // one and bring its own window forward. closeForm makes the Close call below a
                    // real exit instead of a minimise.
                    closeForm = true;
                    Thread.Sleep(1000);
                    Close();
                    return;
                }
            }

            // Theme
            if (Properties.Settings.Default.theme == "dark")
            {
                // Same colour values as the Dark Mode menu handler, applied here at startup from
                // the saved theme.
                BackColor = Color.FromArgb(26, 26, 27);
                Themes.changeTheme("dark", Controls);
                colorRed = Color.Red;
                colorGreen = Color.LightGreen;
                colorBlack = Color.White;
            }

            // Get any backup tasks
            if (Properties.Settings.Default.sources != null)
            {
                // Only sources is checked for null; destinations and exceptions are read as if
                // they were stored alongside it with the same number of entries.
                sources = Properties.Settings.Default.sources.Cast<string>().ToList();
                destinations = Properties.Settings.Default.destinations.Cast<string>().ToList();
                // Converts the stored flat string collection into the List<string>[] indexed by
                // task.
                exceptions = Dataset.Unpack(Properties.Settings.Default.exceptions.Cast<string>().ToArray());
            }

            // Get any histories
            if (Properties.Settings.Default.historyTime != null)
            {
                // History is stored as two parallel string collections, one of timestamps and one
                // of messages.
                history[0] = Properties.Settings.Default.historyTime.Cast<string>().ToList();
                history[1] = Properties.Settings.Default.historyMessage.Cast<string>().ToList();

                var time = history[0].ToArray();
                var message = history[1].ToArray();

                // Walks backwards so the newest entry ends up first; with three stored entries the
                // rows appear in the order 2, 1, 0.
                for (int i = time.Length - 1; i >= 0; i--)
                {
                    var listItem = new ListViewItem(time[i]);
                    listItem.SubItems.Add(message[i]);
                    listActions.Items.Add(listItem);
                }
            }

            //Set up GUI
            updateDirectories();
            // Runs after exceptions is loaded, because it reads that array to set the exceptions
            // label.
            updateGlobalSettings();

            // Start timer where necessary
            if (Properties.Settings.Default.schedule[0] == "enabled" && sources.Count != 0)
            {
                _updateTimer = new Timer(updateTimer, null, 0, 1000);
                _updateTimerRunning = true;
            }

            // Tray menu built in code: its first item reuses the double-click handler to restore
            // the window, and its exit item reuses the menu handler, which refuses to exit while a
            // backup is running.
            notifyIcon.ContextMenuStrip = new ContextMenuStrip();
            notifyIcon.ContextMenuStrip.Items.Add("Local Backup Utility", null, notifyIcon_MouseDoubleClick);
            notifyIcon.ContextMenuStrip.Items.Add("-");
            notifyIcon.ContextMenuStrip.Items.Add("Exit Local Backup Utility", null, exitToolStripMenuItem_Click);
            notifyIcon.Visible = true;

            // Loop to close multiple instances of Local Backup Utility
            _showLoop = new Thread(showLoop);
            // Started last, after the duplicate-instance check in this method has passed.
            _showLoop.Start();
        }

        /// <summary>
        /// Implementation of StartMinimised setting
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            // The designer starts the form at Opacity 0, so it cannot flash on screen before a
            // start-minimised Hide; after that it is made visible.
            if (Properties.Settings.Default.startMinimised) Hide();
            Opacity = 100;
        }

        /// <summary>
        /// Double click NotifyIcon event - Show from minimised
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, EventArgs e)
        {
            // Both calls are needed because FormClosing both minimised the window and hid it.
            Show();
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Loop to check for multiple instances of Local Backup Utility
        /// </summary>
        private void showLoop()
        {
            // Polls every 500 ms with no exit condition; only the Abort in FormClosing ends it.
            while (true)
            {
                var currentProcesses = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
                var currentProcessesLength = currentProcesses.Length;

                if (currentProcessesLength > 1)
                {
                    for (int i = 0; i < currentProcessesLength; i++)
                    {
                        // Skips its own process. For each other process it kills, the window is
                        // restored through Invoke, because this loop runs off the UI thread.
                        if (currentProcesses[i].Id == Process.GetCurrentProcess().Id) continue;
                        currentProcesses[i].Kill();
                        Invoke((MethodInvoker)(() =>
                        {
                            Show();
                            WindowState = FormWindowState.Normal;
                        }));
                    }
                }

                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// FormClosing event - Ensure nothing weird happens
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless closeForm is set, closing is cancelled and the window is minimised, hidden
            // and announced with a five-second balloon tip. The app keeps running in the tray, and
            // so do scheduled backups.
            if (!(closeForm))
            {
                e.Cancel = true;
                WindowState = FormWindowState.Minimized;
                notifyIcon.Visible = true;

                Hide();
                notifyIcon.ShowBalloonTip(5000, "Minimised to system tray", "Local Backup Utility has been minimised to the system tray", ToolTipIcon.None);
            }
            else if (closeForm)
            {
                // Stop multiple instance checker
                _showLoop.Abort();
            }
        }
        #endregion

        #region Debug
        /// <summary>
        /// Test exceptions
        /// </summary>
        private void exceptionsDebugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Debug report of whether the shared task arrays are null and, when none are, how many
            // sources, destinations and exception lists there are, plus each list's entry count.
            var sourcesIsNull = (sources == null);
            var destinationsIsNull = (destinations == null);
            var exceptionsIsNull = (exceptions == null);
            var message = string.Empty;

            if (sourcesIsNull || destinationsIsNull || exceptionsIsNull)
            {
                message = "Sources null: " + sourcesIsNull + Environment.NewLine;
                message += "Destinations null: " + destinationsIsNull + Environment.NewLine;
                message += "Exceptions null: " + exceptionsIsNull;
            }
            else
            {
                message = "Sources null: " + sourcesIsNull + Environment.NewLine;
                message += "Destinations null: " + destinationsIsNull + Environment.NewLine;
                message += "Exceptions null: " + exceptionsIsNull + Environment.NewLine + Environment.NewLine;
                message += "Number of sources: " + sources.Count + Environment.NewLine;
                message += "Number of destinations: " + destinations.Count + Environment.NewLine;
                message += "Number of exceptions: " + exceptions.Length;

                if (exceptions.Length != 0)
                {
                    message += Environment.NewLine;

                    for (int i = 0; i < exceptions.Length; i++)
                    {
                        message += Environment.NewLine + "Exception " + i + ": " + exceptions[i].Count();
                    }
                }
            }

            MessageBox.Show(message);
        }

        /// <summary>
        /// Schedule debug
        /// </summary>
        private void scheduleDebugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the schedule debug dialog modally.
            var form = new FormCalculateTimerDebug();
            form.ShowDialog();
        }
        #endregion

        #region ToolStrip Events
        /// <summary>
        /// Reset Settings ToolStrip - Create a new instance of Local Backup Utility and close this one
        /// </summary>
        private void defaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Backup Now is disabled exactly while backup runs, so its Enabled state serves as the
            // "backup in progress" check here and in the other menu handlers.
            if (!(buttonBackupNow.Enabled))
            {
                MessageBox.Show("Backup in progress" + Environment.NewLine + "Please abort backup before resetting");
                return;
            }

            var result = MessageBox.Show("All settings will be reset to default and Local Backup Utility will restart" + Environment.NewLine + "Do you wish to continue?", "Reset settings and restart", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                // Reset restores the default settings. The new process gets the "restart" argument
                // so its Load does not exit on seeing this process, which is still running, and
                // this copy then closes for real.
                Properties.Settings.Default.Reset();
                Process.Start(Application.ExecutablePath, "restart");
                closeForm = true;
                Close();
            }
        }

        /// <summary>
        /// Exit ToolStrip - Close application
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exit is refused while a backup is running; otherwise closeForm makes FormClosing let
            // the window close.
            if (!(buttonBackupNow.Enabled))
            {
                MessageBox.Show("Backup in progress" + Environment.NewLine + "Please abort backup before exiting");
                return;
            }

            closeForm = true;
            Close();
        }

        /// <summary>
        /// Backup ToolStrip DropDown - Index Direcotory Menu Open for Backup
        /// </summary>
        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs only the task in the focused listDirectories row, on its own thread. The
            // context menu that leads here opens only when no backup is running and the click
            // landed on the focused row.
            var thread = new Thread(() => backup(false));
            thread.Start();
        }

        /// <summary>
        /// Manage Directories ToolStrip DropDown - Manage Directories
        /// </summary>
        private void directoriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Manage menu items, and the Log and Warnings items below, only trigger the
            // matching button, so each action has its logic in one place.
            buttonDirectories.PerformClick();
        }

        /// <summary>
        /// Manage Schedule ToolStrip DropDown - Manage Schedule
        /// </summary>
        private void scheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonSchedule.PerformClick();
        }

        /// <summary>
        /// Manage Global Settings ToolStrip DropDown - Manage Global Settings
        /// </summary>
        private void globalSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonSettings.PerformClick();
        }

        /// <summary>
        /// Log ToolStrip DropDown - View Log
        /// </summary>
        private void logToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonLog.PerformClick();
        }

        /// <summary>
        /// Warnings ToolStrip DropDown - View Warnings
        /// </summary>
        private void warningsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonWarnings.PerformClick();
        }

        /// <summary>
        /// Clear History ToolStrip - Clears history
        /// </summary>
        private void clearHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the in-memory lists first, then the stored collections when they exist, saves
            // the settings, and finally empties the visible list.
            history[0].Clear();
            history[1].Clear();

            if (Properties.Settings.Default.historyTime != null) Properties.Settings.Default.historyTime.Clear();
            if (Properties.Settings.Default.historyMessage != null) Properties.Settings.Default.historyMessage.Clear();
            Properties.Settings.Default.Save();
            listActions.Items.Clear();
        }

        /// <summary>
        /// Default Theme ToolStrip - Change theme
        /// </summary>
        private void defaultThemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The theme is saved so Load reapplies it at the next start. The status colours are
            // reassigned too, because backup reads these fields whenever it recolours the labels.
            Properties.Settings.Default.theme = "default";
            Properties.Settings.Default.Save();

            BackColor = SystemColors.Control;
            Themes.changeTheme("default", Controls);
            colorRed = Color.DarkRed;
            colorGreen = Color.DarkGreen;
            colorBlack = SystemColors.ControlText;
        }

        /// <summary>
        /// Dark Mode ToolStrip - Change theme
        /// </summary>
        private void darkModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.theme = "dark";
            Properties.Settings.Default.Save();

            BackColor = Color.FromArgb(26, 26, 27);
            Themes.changeTheme("dark", Controls);
            colorRed = Color.Red;
            colorGreen = Color.LightGreen;
            colorBlack = Color.White;
        }

        /// <summary>
        /// About > Local Backup Utility ToolStrip - Open form About for information about Local Backup Utility
        /// </summary>
        private void localBackupUtilityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new FormAbout();
            form.ShowDialog();
        }

        /// <summary>
        /// About > Check for Update ToolStrip 
        /// <para>Notes: Error thrown when there is no Internet connection Lol</para>
        /// </summary>
        private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Fetches a small text file over HTTP with a one-second timeout; its first
                // non-empty line holds the latest version number.
                var request = (HttpWebRequest)WebRequest.Create("http://www.dorrilin.com/software/LocalBackupUtility.txt");
                request.Timeout = 1000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            string result = reader.ReadToEnd();
                            // Splitting on both CR and LF and dropping empty entries makes
                            // lines[0] the first non-empty line, whichever line ending the server
                            // uses.
                            var lines = result.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                            bool isNewVersionAvailable = false;

                            // Parsing with the invariant culture reads "1.2" with a period even
                            // where the system's decimal separator is a comma. An equal or lower
                            // remote number gives the "latest version" message.
                            if (versionLocalBackupUtility < float.Parse(lines[0], System.Globalization.CultureInfo.InvariantCulture)) isNewVersionAvailable = true;

                            if (isNewVersionAvailable)
                            {
                                var form = new FormUpdate();
                                form.ShowDialog();
                            }
                            else
                            {
                                MessageBox.Show("Local Backup Utility is at the latest version");
                            }
                        }
                    }
                }
            }
            catch (Exception) // Unable to contact host for update (No Internet Connection)
            {
                // Reached on any exception in the try block: a network failure, a timeout, an
                // empty body that leaves lines[0] out of range, or text that is not a number.
                MessageBox.Show("Unable to check for update at this time" + Environment.NewLine + "Please try again later");
            }
        }
        #endregion

        #region List View Events
        /// <summary>
        /// ListView Directories DoubleClick - Emulate button Manage Directories
        /// </summary>
        private void listDirectories_DoubleClick(object sender, EventArgs e)
        {
            buttonDirectories.PerformClick();
        }

        /// <summary>
        /// ListView Directories MouseClick - Right Click Opens Context Menu
        /// </summary>
        private void listDirectories_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu appears only while idle, and only when the click lands inside the focused
            // row. backup(false) runs the task from FocusedItem, so a click on blank space must
            // not open a menu for some row focused earlier.
            if (e.Button == MouseButtons.Right && buttonBackupNow.Enabled)
            {
                var focusedItem = listDirectories.FocusedItem;
                if (focusedItem != null && focusedItem.Bounds.Contains(e.Location))
                {
                    contextMenuStrip1.Show(Cursor.Position);
                }
            }
        }
        #endregion

        #region Label Events
        /// <summary>
        /// Labels Updated/Removed DoubleClick - Emulate button Manage Settings
        /// </summary>
        private void labelUpdatedRemoved_DoubleClick(object sender, EventArgs e)
        {
            buttonSettings.PerformClick();
        }
        #endregion

        #region Button Events
        /// <summary>
        /// Backup Now Button - Start backup with backup()
        /// </summary>
        private void buttonBackupNow_Click(object sender, EventArgs e)
        {
            // Checked before a thread is started, because backup indexes into sources and would
            // have nothing to run.
            if (sources.Count == 0)
            {
                MessageBox.Show("Directories have not been established" + Environment.NewLine + "Click the Manage Directories button");
                return;
            }

            // backup runs off the UI thread and reaches every control through Invoke, so the
            // window stays responsive.
            var thread = new Thread(() => backup(true));
            thread.Start();
        }

        /// <summary>
        /// Abort Button - Disable button and let main backup() abort
        /// </summary>
        private void buttonAbort_Click(object sender, EventArgs e)
        {
            // Aborting only disables this button. Each stage checks buttonAbort.Enabled after
            // every file and at every traversal call, so the file being copied finishes first and
            // the remaining stages return at once.
            buttonAbort.Enabled = false;

            // The dark theme is reapplied after the Enabled change, just as backup does whenever
            // it toggles the buttons.
            if (Properties.Settings.Default.theme == "dark") Themes.changeTheme("dark", Controls);
            labelStatus.ForeColor = colorRed;
            labelThreeDot.ForeColor = colorRed;
            labelStatus.Text = "Backup will abort after current file has finished copying";
            labelStatus.Update();
        }

        /// <summary>
        /// Manage Directories Button - Open FormDirectories and update GUI and timer when closed
        /// </summary>
        private void buttonDirectories_Click(object sender, EventArgs e)
        {
            // The dialog is modal. When it closes, the task list and settings labels are rebuilt
            // from the shared lists it may have changed, and then the timer is rebuilt.
            Form formDirectories = new FormDirectories();
            formDirectories.ShowDialog();

            updateDirectories();
            updateGlobalSettings();

            if (!(buttonBackupNow.Enabled)) return; // Backup in progress: backup recreates the timer when it finishes

            // The old timer is disposed before a new one is created, so two timers never both tick
            // and both start a backup.
            if (_updateTimerRunning)
            {
                _updateTimer.Dispose();
                _updateTimerRunning = false;
                labelNextBackup.Text = "Next backup: Not scheduled";
            }

            if (Properties.Settings.Default.schedule[0] == "enabled" && sources.Count != 0)
            {
                _updateTimer = new Timer(updateTimer, null, 1000, 1000);
                _updateTimerRunning = true;
            }
        }

        /// <summary>
        /// Manage Schedule Button - Open FormSchedule and update timer (Timer constantly compares next backup with current time now, so GUI is updated continuely while in a loop)
        /// </summary>
        private void buttonSchedule_Click(object sender, EventArgs e)
        {
            Form formSchedule = new FormSchedule();
            formSchedule.ShowDialog();
            // Clearing the date makes the next tick recompute it from the new schedule. This also
            // happens during a backup, so the timer created when that backup ends uses the new
            // schedule.
            nextUpdateDate = new DateTime();

            if (!(buttonBackupNow.Enabled))
            {
                return; // Backup in progress
            }

            // Same timer rebuild as after managing directories: drop any running timer, then start
            // one only if the schedule is enabled and there are tasks.
            if (_updateTimerRunning)
            {
                _updateTimer.Dispose();
                _updateTimerRunning = false;
                labelNextBackup.Text = "Next backup: Not scheduled";
            }

            if (Properties.Settings.Default.schedule[0] == "enabled" && sources.Count != 0)
            {
                _updateTimer = new Timer(updateTimer, null, 1000, 1000);
                _updateTimerRunning = true;
            }
        }

        /// <summary>
        /// Manage Settings Button - Open FormSettings and update GUI when closed
        /// </summary>
        private void buttonSettings_Click(object sender, EventArgs e)
        {
            Form formSettings = new FormSettings();
            formSettings.ShowDialog();

            // Only the labels need refreshing; backup reads the updated and removed settings again
            // each time it starts.
            updateGlobalSettings();
        }

        /// <summary>
        /// Log Button - Open Log in notepad
        /// </summary>
        private void buttonLog_Click(object sender, EventArgs e)
        {
            // Process.Start on a file path opens the file with its associated program.
            if (File.Exists(logFilePath)) Process.Start(logFilePath);
            else
            {
                MessageBox.Show("Log file not found");
            }
        }

        /// <summary>
        /// Warnings Button - Open FormWarnings
        /// </summary>
        private void buttonWarnings_Click(object sender, EventArgs e)
        {
            // The reference is kept only while the modal dialog is open, and cleared afterwards so
            // logWarning stops sending updates to a closed form.
            formWarnings = new FormWarnings();

            formWarnings.ShowDialog();
            formWarnings = null;
        }
        #endregion

        #region Components
        /// <summary>
        /// UpdateTimer
        /// </summary>
        private void updateTimer(object state)
        {
            // Runs once a second on a pool thread. The target date is computed once and kept until
            // a backup starts or the schedule changes.
            if (nextUpdateDate == new DateTime()) nextUpdateDate = calculateTimer();
            var now = System.DateTime.Now;
            var timeDifference = nextUpdateDate - now;

            // Seconds are always shown, minutes are added beyond 60 seconds, hours beyond 60
            // minutes and days beyond 24 hours. For 1 day 2 h 3 min 4 s remaining the text is "1
            // day, 2 hours, 3 minutes, 4 seconds".
            var nextBackupMessage = (timeDifference.Seconds == 1) ? timeDifference.Seconds + " second" : timeDifference.Seconds + " seconds";

            if (timeDifference.TotalSeconds > 60) nextBackupMessage = (timeDifference.Minutes == 1) ? timeDifference.Minutes + " minute, " + nextBackupMessage : timeDifference.Minutes + " minutes, " + nextBackupMessage;
            if (timeDifference.TotalMinutes > 60) nextBackupMessage = (timeDifference.Hours == 1) ? timeDifference.Hours + " hour, " + nextBackupMessage : timeDifference.Hours + " hours, " + nextBackupMessage;
            if (timeDifference.TotalHours > 24) nextBackupMessage = (timeDifference.Days == 1) ? timeDifference.Days + " day, " + nextBackupMessage : timeDifference.Days + " days, " + nextBackupMessage;

            nextBackupMessage = "Next backup: " + nextBackupMessage;

            // Invoke is needed because this callback runs on a thread-pool thread rather than the
            // UI thread.
            labelNextBackup.Invoke((MethodInvoker)(() =>
            {
                labelNextBackup.Text = nextBackupMessage;
            }));

            // A negative difference means the scheduled moment has passed. The date is cleared
            // before backup runs on this pool thread; backup disposes this timer at its start and
            // creates a new one at its end, and that timer then computes the next date.
            if (timeDifference.TotalSeconds < 0)
            {
                nextUpdateDate = new DateTime();
                backup(true); 
            }
        }

        /// <summary>
        /// ThreeDotTimer
        /// </summary>
        private void threeDotTimer(object state)
        {
            // Cycles the label from "Status." to "Status.." to "Status..." and back to "Status.",
            // changing once per 333 ms tick; "Status:" appears only before the first tick, and
            // backup restores it when it ends.
            if (labelThreeDot.Text == "Status:") labelThreeDot.Invoke((MethodInvoker)(() => { labelThreeDot.Text = "Status."; }));
            else if (labelThreeDot.Text == "Status.") labelThreeDot.Invoke((MethodInvoker)(() => { labelThreeDot.Text = "Status.."; }));
            else if (labelThreeDot.Text == "Status..") labelThreeDot.Invoke((MethodInvoker)(() => { labelThreeDot.Text = "Status..."; }));
            else if (labelThreeDot.Text == "Status...") labelThreeDot.Invoke((MethodInvoker)(() => { labelThreeDot.Text = "Status."; }));

            // Forces an immediate repaint so the dots move even while the UI thread is busy with
            // other Invoke calls.
            labelThreeDot.Invoke((MethodInvoker)(() => { labelThreeDot.Update(); }));
        }

        /// <summary>
        /// Method: Calculate the date and time of the next scheduled backup
        /// </summary>
        internal DateTime calculateTimer()
        {
            // Stored schedule layout: [0] enabled flag, [1] frequency name, [2] hour on a 12-hour
            // clock, [3] minute, [4] AM or PM, [5] weekday name, [6] day of month. If [1] matches
            // none of the frequency names below, the default DateTime is returned.
            var now = DateTime.Now;
            var nextBackup = new DateTime();
            var minute = Convert.ToInt32(Properties.Settings.Default.schedule[3]);
            var hour = Convert.ToInt32(Properties.Settings.Default.schedule[2]);

            // 12-hour clock to 24-hour clock
            if (Properties.Settings.Default.schedule[4] == "AM" && hour == 12) hour = 0;
            // For example 3 PM becomes 15, 12 PM stays 12, and 12 AM has already become 0 on the
            // line above.
            if (Properties.Settings.Default.schedule[4] == "PM" && hour != 12) hour += 12;

            if (Properties.Settings.Default.schedule[1] == "Minutely")
            {
                // Truncates to the current minute and adds one, so a tick at 10:15:42 schedules
                // 10:16:00.
                nextBackup = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
                nextBackup = nextBackup.AddMinutes(1);
                if (nextBackup <= now) nextBackup = nextBackup.AddHours(1);
            }

            if (Properties.Settings.Default.schedule[1] == "Hourly")
            {
                // Uses the stored minute within the current hour, moving on an hour once it has
                // passed: minute 30 checked at 10:45 gives 11:30.
                nextBackup = new DateTime(now.Year, now.Month, now.Day, now.Hour, minute, 0);
                if (nextBackup <= now) nextBackup = nextBackup.AddHours(1);
                if (nextBackup <= now) nextBackup = nextBackup.AddDays(1);
            }

            if (Properties.Settings.Default.schedule[1] == "Daily")
            {
                // Today at the stored time, or the same time tomorrow if that time has already
                // passed.
                nextBackup = new DateTime(now.Year, now.Month, now.Day, hour, minute, 0);
                if (nextBackup <= now) nextBackup = nextBackup.AddDays(1);
            }

            if (Properties.Settings.Default.schedule[1] == "Weekly")
            {
                // The +1 shifts the day indexes to 1 for Sunday through 7 for Saturday. Days ahead
                // wrap within the week: Monday (2) scheduled on a Friday (6) gives 2 - 6 + 7 = 3
                // days.
                var scheduledDay = Array.IndexOf(daysOfWeek, Properties.Settings.Default.schedule[5]) + 1;
                var currentDay = Array.IndexOf(daysOfWeek, DateTime.Today.DayOfWeek.ToString()) + 1;
                int daysUntilBackup;

                if (scheduledDay >= currentDay) daysUntilBackup = scheduledDay - currentDay;
                else daysUntilBackup = scheduledDay - currentDay + 7;

                nextBackup = new DateTime(now.Year, now.Month, now.Day, hour, minute, 0);
                nextBackup = nextBackup.AddDays(daysUntilBackup);
                // The only case this handles is the scheduled weekday being today with the time
                // already past, which moves the backup a full week ahead.
                if (nextBackup <= now) nextBackup = nextBackup.AddDays(7);
            }

            if (Properties.Settings.Default.schedule[1] == "Monthly")
            {
                // A stored day beyond this month's length is clamped, so 31 in a 28-day February
                // becomes the 28th.
                var day = Convert.ToInt32(Properties.Settings.Default.schedule[6]);
                if (day > DateTime.DaysInMonth(now.Year, now.Month)) day = DateTime.DaysInMonth(now.Year, now.Month);

                nextBackup = new DateTime(now.Year, now.Month, day, hour, minute, 0);
                // Once this month's run has passed, the next month gets the scheduled day, clamped
                // to that month's length: a 31 scheduled on 30 April after the time gives 31 May.
                if (nextBackup <= now)
                {
                    var nextMonth = new DateTime(now.Year, now.Month, 1).AddMonths(1);
                    day = Math.Min(Convert.ToInt32(Properties.Settings.Default.schedule[6]), DateTime.DaysInMonth(nextMonth.Year, nextMonth.Month));
                    nextBackup = new DateTime(nextMonth.Year, nextMonth.Month, day, hour, minute, 0);
                }
                if (nextBackup <= now) nextBackup = nextBackup.AddDays(1);
            }

            // Returns the default DateTime when no frequency matched, which updateTimer treats as
            // "recompute on the next tick".
            return nextBackup;
        }
        #endregion

        #region Backup Methods
        /// <summary>
        /// The Backup Method
        /// </summary>
        /// <param name="fullBackup">
        /// If true, the full backup of Local Backup Utility occurs, otherwise it only goes to the selected task if having started backup via index directory context menu
        /// </param>
        private void backup(bool fullBackup)
        {
            // Thread Locals
            var _updated = Properties.Settings.Default.updated;
            // The removal mode is copied once per run, so a settings change made during a backup
            // does not affect it; informProgress reads this same field.
            _removed = Properties.Settings.Default.removed;
            // These locals refer to the list objects the statics hold when the backup starts, so
            // the static fields being assigned new lists later does not change this run.
            var _sources = sources;
            var _destinations = destinations;
            var _exceptions = exceptions;

            // Backup Now is disabled as the in-progress flag and Abort is enabled as the
            // keep-going flag; every stage stops as soon as Abort becomes disabled.
            buttonBackupNow.Invoke((MethodInvoker)(() => { buttonBackupNow.Enabled = false; }));
            buttonAbort.Invoke((MethodInvoker)(() => { buttonAbort.Enabled = true; }));
            if (Properties.Settings.Default.theme == "dark") Invoke((MethodInvoker)(() => { Themes.changeTheme("dark", Controls); }));
            // The skip list is cleared once per run, so a destination that failed in an earlier
            // task of the same run stays skipped in the later tasks.
            skip.Clear();

            _threeDotTimer = new Timer(threeDotTimer, null, 0, 333);

            // The countdown stops during the backup, and the end of this method creates a new
            // timer if scheduling is still enabled.
            if (_updateTimerRunning)
            {
                _updateTimer.Dispose();
                _updateTimerRunning = false;
            }

            labelStatus.Invoke((MethodInvoker)(() => 
            {
                labelStatus.ForeColor = colorGreen;
            }));

            labelThreeDot.Invoke((MethodInvoker)(() =>
            {
                labelThreeDot.ForeColor = colorGreen;
            }));

            labelNextBackup.Invoke((MethodInvoker)(() => { labelNextBackup.Text = "Next backup: In progress..."; }));
            labelNextBackup.Invoke((MethodInvoker)(() => { labelNextBackup.Update(); }));

            // A full backup runs tasks 0 to Count-1. For a single task, the focused row's index
            // bounds the loop: focusing row 2 runs only i = 2, which is Task 3.
            var iterations = 0;
            var numberOfIterations = _sources.Count();

            if (!(fullBackup))
            {
                iterations = listDirectories.FocusedItem.Index;
                numberOfIterations = iterations + 1;
            }

            for (int i = iterations; i < numberOfIterations; i++)
            {
                var now = System.DateTime.Now;
                var timestamp = now.ToString("dd/MM/yyyy - HH:mm:ss");
                var listItem = new ListViewItem(timestamp);
                // A "Working..." row is placed at the top and later removed by RemoveAt(0), then
                // replaced with the summary line for the task.
                listItem.SubItems.Add("Task " + (i + 1) + " Working... " + _sources[i] + " to " +_destinations[i]);

                listActions.Invoke((MethodInvoker)(() =>
                {
                    listActions.Items.Insert(0, listItem);
                }));
                listActions.Invoke((MethodInvoker)(() =>
                {
                    listActions.Update();
                }));

                var backupTimer = new Stopwatch();
                backupTimer.Start();
                // The progress thread loops over the counters below, which this thread updates as
                // the stages run.
                _informProgress = new Thread(informProgress); // Spawn worker thread (Keeps GUI up to date when in-between functions) (Avoids form freezing)
                _informProgress.Start();

                // Preparation
                masterDirectory = _sources[i];
                directoriesRemoved.Clear();

                // Backup Local
                totalFilesFound = 0;
                totalFilesProcessed = 0;
                reverseTotalFilesFound = 0;
                reverseTotalFilesProcessed = 0;
                reverseTotalDirectoriesProcessed = 0;
                copiedFiles = 0;
                removedFiles = 0;
                renamedFiles = 0;
                reverseRenamedFiles = 0;
                stage = 0;

                sourceDirectories.Clear();
                destinationDirectories.Clear();

                // The stage order matters: the copy stage reads the lists built by the source
                // walk; the lists are then refilled from the destination side for the removal
                // pass; and removeDirectories acts on folders queued during reverse traversal.
                // After an abort, each remaining call returns at once and the loop goes straight
                // to the summary.
                traverseDirectories(_sources[i], _destinations[i], _exceptions[i]);

                stage = 1;

                processFilesInDirectory(_updated, _exceptions[i]);

                stage = 2;

                sourceDirectories.Clear();
                destinationDirectories.Clear();

                reverseTraverseDirectories(_sources[i], _destinations[i]);

                stage = 3;

                reverseProcessFilesInDirectory(_removed, _exceptions[i]);

                stage = 4;

                removeDirectories(_removed);

                // Progress updates stop here; the summary then replaces the status row.
                _informProgress.Abort(); // Terminate worker thread
                backupTimer.Stop();

                // Record History
                /// Timer information
                var fancyTimer = String.Empty;
                // Whole minutes come from TotalMinutes, so a 75-minute run shows as "(75m ...)".
                // Under one second gives "(532ms)", and under one minute gives "(12s 532ms)".
                if ((int)backupTimer.Elapsed.TotalMinutes == 0 && backupTimer.Elapsed.Seconds == 0) fancyTimer = "(" + backupTimer.Elapsed.Milliseconds + "ms)";
                else if ((int)backupTimer.Elapsed.TotalMinutes == 0) fancyTimer = "(" + backupTimer.Elapsed.Seconds + "s " + backupTimer.Elapsed.Milliseconds + "ms)";
                else fancyTimer = "(" + (int)backupTimer.Elapsed.TotalMinutes + "m " + backupTimer.Elapsed.Seconds + "s " + backupTimer.Elapsed.Milliseconds + "ms)";

                /// History of Task [listActions] + [Properties[historyTime, historyMessage]]
                now = System.DateTime.Now;
                timestamp = now.ToString("dd/MM/yyyy - HH:mm:ss");
                listActions.Invoke((MethodInvoker)(() =>
                {
                    // Removes the "Working..." row inserted at the top when this task started.
                    listActions.Items.RemoveAt(0);
                }));
                listItem = new ListViewItem(timestamp);
                var message = "Task " + (i + 1).ToString();
                // Abort still enabled means nobody pressed it, so the task is reported as
                // Complete.
                message += (buttonAbort.Enabled) ? " Complete. " : " Aborted. ";
                message += totalFilesFound + ((totalFilesFound == 1) ? " file" : " files") + " found. ";
                message += copiedFiles + ((copiedFiles == 1) ? " file" : " files") + " copied. ";
                // removedFiles counts deleted files plus deleted folders, while renamedFiles
                // counts copy-stage renames plus removal renames, hence the "file/folder" wording.
                if (removedFiles > 0) message += removedFiles + ((removedFiles == 1) ? " file/folder" : " files/folders") + " removed. ";
                if (renamedFiles > 0) message += renamedFiles + ((renamedFiles == 1) ? " file/folder" : " files/folders") + " renamed. ";
                message += fancyTimer;
                listItem.SubItems.Add(message);
                listActions.Invoke((MethodInvoker)(() =>
                {
                    listActions.Items.Insert(0, listItem);
                }));
                // Appended to the end of the history (oldest first), while the list view shows the
                // newest row at the top.
                history[0].Add(timestamp);
                history[1].Add(message);
                logLog(message);

                // The whole history is written back to the settings and saved after every task, so
                // it survives a crash partway through a multi-task run.
                var historyTime = new StringCollection();
                historyTime.AddRange(history[0].ToArray());
                Properties.Settings.Default.historyTime = historyTime;
                var historyMessage = new StringCollection();
                historyMessage.AddRange(history[1].ToArray());
                Properties.Settings.Default.historyMessage = historyMessage;
                Properties.Settings.Default.Save();

                listActions.Invoke((MethodInvoker)(() => { listActions.Update(); }));
            }

            labelStatus.Invoke((MethodInvoker)(() => { labelStatus.Text = "Not started"; }));

            // Stopping the dot timer before resetting the label keeps a late tick from overwriting
            // "Status:".
            _threeDotTimer.Dispose();
            labelThreeDot.Invoke((MethodInvoker)(() => { labelThreeDot.Text = "Status:"; }));

            labelStatus.Invoke((MethodInvoker)(() =>
            {
                labelStatus.ForeColor = colorBlack;
            }));

            labelThreeDot.Invoke((MethodInvoker)(() =>
            {
                labelThreeDot.ForeColor = colorBlack;
            }));

            // Recreates the countdown with a one-second delay. updateTimer cleared the target date
            // before calling backup, so the first tick computes the next date.
            if (Properties.Settings.Default.schedule[0] == "enabled" && _sources.Count != 0)
            {
                _updateTimer = new Timer(updateTimer, null, 1000, 1000);
                _updateTimerRunning = true;
            }
            else labelNextBackup.Invoke((MethodInvoker)(() => { labelNextBackup.Text = "Next backup: Not scheduled"; }));

            // Restored last, so the in-progress flag clears only after the timers and labels are
            // back in their idle state.
            buttonBackupNow.Invoke((MethodInvoker)(() => { buttonBackupNow.Enabled = true; }));
            buttonAbort.Invoke((MethodInvoker)(() => { buttonAbort.Enabled = false; }));
            if (Properties.Settings.Default.theme == "dark") Invoke((MethodInvoker)(() => { Themes.changeTheme("dark", Controls); }));
        }

        /// <summary>
        /// Method: Traverse Local Backup Utility Source directories (ignoring $RECYCLE.BIN and System Volume Information)
        /// </summary>
        /// <param name="source">Master directory</param>
        /// <param name="destination">Destination</param>
        /// <param name="exceptionsList">Directories to exclude</param>
        private void traverseDirectories(string source, string destination, List<string> exceptionsList)
        {
            // Checked on every recursive call, so an abort unwinds the whole walk without visiting
            // more folders.
            if (!(buttonAbort.Enabled)) return;

            var masterDirectory = new DirectoryInfo(source);
            // An excluded folder name stops the walk for its entire subtree, including when it is
            // the task root itself.
            for (int i = 0; i < excludedDirectories.Length; i++) if (masterDirectory.Name == excludedDirectories[i]) return;

            try
            {
                var files = Directory.GetFiles(source);
                totalFilesFound += files.Length;

                // Each excluded name present in the listing is subtracted once: a folder holding 5
                // files, one of them Thumbs.db, adds 4. The test builds the path with a backslash,
                // so it expects source to have no trailing separator.
                for (int i = 0; i < excludedFiles.Length; i++) if (files.Contains(source + @"\" + excludedFiles[i])) totalFilesFound--;

                // The pair is added only after GetFiles succeeds, in pre-order, so a parent always
                // precedes its children in both lists.
                sourceDirectories.Add(source);
                destinationDirectories.Add(destination);

                var directories = Directory.GetDirectories(source);

                foreach (string directory in directories)
                {
                    // Exclusions match full paths exactly, and skipping here leaves out the
                    // folder's whole subtree.
                    if (exceptionsList.Contains(directory))
                    {
                        continue;
                    }

                    var directoryInfo = new DirectoryInfo(directory);
                    var nextSource = directoryInfo.Name;
                    // The destination mirrors the relative layout: source\A\B is copied to
                    // destination\A\B.
                    var nextDestination = destination + @"\" + nextSource;

                    traverseDirectories(directory, nextDestination, exceptionsList);

                    if (debugMode) Thread.Sleep(500);
                }
            }
            catch (Exception ex)
            {
                // A failure here skips this folder's subtree while the sibling folders continue;
                // processException logs it, records a warning and adds the destination to skip.
                processException(source, destination, ex);
            }
        }

        /// <summary>
        /// Method: Traverse Local Backup Utility destination directories (ignoring $RECYCLE.BIN and System Volume Information)
        /// </summary>
        /// <param name="source">Master directory</param>
        /// <param name="destination">Destination</param>
        private void reverseTraverseDirectories(string source, string destination)
        {
            if (!(buttonAbort.Enabled)) return;
            // Destinations that failed earlier in this run are not walked again.
            if (skip.Contains(destination)) return;

            var destinationDirectory = new DirectoryInfo(destination);
            for (int i = 0; i < excludedDirectories.Length; i++) if (destinationDirectory.Name == excludedDirectories[i]) return;

            try
            {
                // Tested on the full path, so folders renamed by earlier runs, and everything
                // below them, are never walked or queued as orphans.
                if (destination.Contains(@"{old LBU}")) return;
                if (destination.Contains(@"{removed LBU}")) return;

                // A destination folder with no source counterpart is queued, and its contents are
                // not walked, because removing or renaming the folder takes its contents with it.
                if (Directory.Exists(destination) && !(Directory.Exists(source)))
                {
                    if (Directory.Exists(masterDirectory))
                    {
                        directoriesRemoved.Add(destination);
                        return;
                    }
                }

                var files = Directory.GetFiles(destination);
                reverseTotalFilesFound += files.Length;

                // Same subtraction rule as in the source walk, applied to destination file names.
                for (int i = 0; i < excludedFiles.Length; i++) if (files.Contains(destination + @"\" + excludedFiles[i])) reverseTotalFilesFound--;

                sourceDirectories.Add(source);
                destinationDirectories.Add(destination);

                var directories = Directory.GetDirectories(destination);

                foreach (string directory in directories)
                {
                    var directoryInfo = new DirectoryInfo(directory);
                    var nextDestination = directoryInfo.Name;
                    // The source path is built by appending the destination subfolder's name:
                    // destination\A maps to source\A.
                    var nextSource = source + @"\" + nextDestination;

                    reverseTraverseDirectories(nextSource, directory);

                    if (debugMode) Thread.Sleep(500);
                }
            }
            catch (Exception ex)
            {
                processException(source, destination, ex);
            }
        }

        /// <summary>
        /// Method: Process files rooted in Local Backup Utility source directories and copy them to destination directories based on current timestamp.
        /// </summary>
        /// <param name="updated">Thread local - Property Updated</param>
        /// <param name="exceptionsList">Thread local - Exclusions list</param>
        private void processFilesInDirectory(string updated, List<string> exceptionsList)
        {
            for (int i = 0; i < sourceDirectories.Count; i++)
            {
                if (exceptionsList.Contains(sourceDirectories[i])) // if the directory exists in our list to ignore, let's skip it
                {
                    continue;
                }

                string[] files;

                try
                {
                    // If listing the files or creating the destination folder fails, the error is
                    // recorded and the loop moves on to the next directory pair.
                    files = Directory.GetFiles(sourceDirectories[i]);

                    if (!(Directory.Exists(destinationDirectories[i])))  // if destination directory doesn't exist, create it
                    {
                        // CreateDirectory also creates any missing parent folders, so the mirror
                        // builds itself in traversal order.
                        Directory.CreateDirectory(destinationDirectories[i]);
                    }
                }
                catch (Exception ex)
                {
                    processException(sourceDirectories[i], destinationDirectories[i], ex);
                    continue;
                }

                foreach (string file in files)
                {
                    try
                    {
                        // Rechecking the source folder for every file turns a vanished source into
                        // the "access lost" warning from processException.
                        if (!(Directory.Exists(sourceDirectories[i]))) throw new FileNotFoundException(@"Could not find a part of the path '" + sourceDirectories[i] + @"'.", sourceDirectories[i]);

                        var fileinfo = new FileInfo(file);
                        var fileName = fileinfo.Name;
                        var fileDestination = destinationDirectories[i] + @"\" + fileName;

                        var skip = false;

                        // Excluded names are skipped before totalFilesProcessed is incremented,
                        // matching the subtraction made in totalFilesFound.
                        for (int t = 0; t < excludedFiles.Length; t++) if (fileName == excludedFiles[t]) skip = true;
                        if (skip)
                        {
                            continue;
                        }

                        totalFilesProcessed++;

                        // An existing copy is replaced only when the source's last write time is
                        // strictly later; equal or older copies are left untouched.
                        if (File.Exists(fileDestination))
                        {
                            FileInfo destinationInfo = new FileInfo(fileDestination);

                            if (fileinfo.LastWriteTime > destinationInfo.LastWriteTime)
                            {
                                if (updated == "overwrite")
                                {
                                    File.Copy(file, fileDestination, true);
                                    logLog("Newer file exists. File overwritten: " + fileDestination);
                                }
                                else if (updated == "rename")
                                {
                                    // The old copy is renamed to the first free suffix: report.txt
                                    // becomes "report {old LBU} {0}.txt", or {1} if {0} is already
                                    // taken, and so on.
                                    int iteration = 0;
                                    var destinationNoExt = Path.GetFileNameWithoutExtension(fileDestination);
                                    var ext = Path.GetExtension(fileDestination);
                                    var copy = destinationDirectories[i] + @"\" + destinationNoExt + " {old LBU} {" + iteration + @"}" + ext;
                                    while (File.Exists(copy))
                                    {
                                        iteration++;
                                        copy = destinationDirectories[i] + @"\" + destinationNoExt + " {old LBU} {" + iteration + @"}" + ext;
                                    }
                                    // Moving the old copy first frees the destination name, so the
                                    // copy without overwrite can succeed.
                                    File.Move(fileDestination, copy);
                                    File.Copy(file, fileDestination);
                                    renamedFiles++;
                                    logLog("Newer file exists. File renamed: " + copy);
                                }

                                // Counted once for a newer source file, alongside renamedFiles
                                // when rename mode was used.
                                copiedFiles++;
                            }
                        }
                        else if (!(File.Exists(fileDestination)))
                        {
                            // A file new to the destination is copied without overwrite.
                            File.Copy(file, fileDestination);
                            copiedFiles++;
                        }

                        if (debugMode) Thread.Sleep(500);
                    }
                    catch (Exception ex)
                    {
                        // The first error ends the file loop for this directory only; its
                        // destination is added to skip and the next directory continues.
                        processException(sourceDirectories[i], destinationDirectories[i], ex);
                        break;
                    }

                    // Checked after each file; an abort returns from the whole stage, not just
                    // from this directory.
                    if (!(buttonAbort.Enabled)) return;
                }
            }
        }

        /// <summary>
        /// Method: Process files rooted in Local Backup Utility destination directories and remove files that no longer exist in source directories based on current timestamp.
        /// </summary>
        /// <param name="removed">Thread local - Property Removed</param>
        /// <param name="exceptionsList"></param>
        private void reverseProcessFilesInDirectory(string removed, List<string> exceptionsList)
        {
            for (int i = 0; i < destinationDirectories.Count; i++)
            {
                // Skips destinations that failed earlier in this run, during the copy stage or in
                // either traversal.
                if (skip.Contains(destinationDirectories[i])) // If we have already received an error from this directory
                {
                    continue;
                }

                string[] files;

                try
                {
                    files = Directory.GetFiles(destinationDirectories[i]);
                }
                catch (Exception ex)
                {
                    // Both lists were filled by the reverse walk, so index i gives the matching
                    // source folder for the warning text.
                    processException(sourceDirectories[i], destinationDirectories[i], ex);
                    continue;
                }

                foreach (string file in files)
                {
                    try
                    {
                        if (!(Directory.Exists(sourceDirectories[i]))) throw new FileNotFoundException(@"Could not find a part of the path '" + sourceDirectories[i] + @"'.", sourceDirectories[i]);

                        if (file.Contains(@"{old LBU}")) // Ignore previously created renamed files
                        {
                            continue;
                        }

                        if (file.Contains(@"{removed LBU}")) // Ignore previously created renamed files
                        {
                            continue;
                        }

                        var destinationInfo = new FileInfo(file);
                        var destinationName = destinationInfo.Name;
                        // The source counterpart is found by the same file name in the matching
                        // source folder.
                        var fileSource = sourceDirectories[i] + @"\" + destinationName;
                        
                        var skip = false;

                        for (int t = 0; t < excludedFiles.Length; t++) if (destinationName == excludedFiles[t]) skip = true;
                        if (skip)
                        {
                            continue;
                        }

                        reverseTotalFilesProcessed++;

                        // Only files whose source is gone are handled. "delete" removes the file
                        // permanently. "rename" adds the first free " {removed LBU} {n}" suffix,
                        // so old.doc becomes "old {removed LBU} {0}.doc", and the check above
                        // ignores it in later runs.
                        if (!(File.Exists(fileSource)))
                        {
                            if (removed == "delete")
                            {
                                File.Delete(file);
                                removedFiles++;
                                logLog("File no longer exists. File removed: " + file);
                            }
                            else if (removed == "rename")
                            {
                                int iteration = 0;
                                var destinationNoExt = System.IO.Path.GetFileNameWithoutExtension(file);
                                var ext = System.IO.Path.GetExtension(file);
                                var move = destinationDirectories[i] + @"\" + destinationNoExt + " {removed LBU} {" + iteration + @"}" + ext;
                                while (File.Exists(move))
                                {
                                    iteration++;
                                    move = destinationDirectories[i] + @"\" + destinationNoExt + " {removed LBU} {" + iteration + @"}" + ext;
                                }
                                File.Move(file, move);
                                // Counted in both renamedFiles, for the summary, and
                                // reverseRenamedFiles, for the stage 3 progress text.
                                renamedFiles++;
                                reverseRenamedFiles++;
                                logLog("File no longer exists. File renamed: " + move);
                            }
                        }

                        if (debugMode) Thread.Sleep(500);
                    }
                    catch (Exception ex)
                    {
                        // As in the copy stage, an error stops only this directory's files and
                        // adds its destination to skip.
                        processException(sourceDirectories[i], destinationDirectories[i], ex);
                        break;
                    }

                    if (!(buttonAbort.Enabled)) return;
                }
            }
        }

        /// <summary>
        /// Method: Remove directories that don't exist in source directories anymore based on current timestamp.
        /// </summary>
        /// <param name="removed">Thread local - Property Removed</param>
        private void removeDirectories(string removed)
        {
            // Each queued folder is deleted with its contents, or renamed by appending " {removed
            // LBU} {n}" to its full path with the first free n: Backup\Old becomes "Backup\Old
            // {removed LBU} {0}".
            for (int i = 0; i < directoriesRemoved.Count; i++)
            {
                try
                {
                    if (removed == "delete")
                    {
                        // The recursive delete removes the folder's contents with it, and the
                        // whole folder counts as one in removedFiles.
                        Directory.Delete(directoriesRemoved[i], true);
                        removedFiles++;
                        logLog("Folder no longer exists. Folder removed: " + directoriesRemoved[i]);
                    }
                    else if (removed == "rename")
                    {
                        int iteration = 0;
                        string move = directoriesRemoved[i] + " {removed LBU} {" + iteration + @"}";
                        while (Directory.Exists(move))
                        {
                            iteration++;
                            move = directoriesRemoved[i] + " {removed LBU} {" + iteration + @"}";
                        }
                        Directory.Move(directoriesRemoved[i], move);
                        renamedFiles++;
                        logLog("Folder no longer exists. Folder renamed: " + move);
                    }
                }
                catch (Exception ex)
                {
                    // The first failure is logged against the task root and stops this stage, so
                    // the folders still queued wait for the next run.
                    processException(masterDirectory, directoriesRemoved[i], ex);
                    return;
                }

                // Drives the stage 4 progress figure "(processed/queued)", and counts every folder
                // that got through the try block.
                reverseTotalDirectoriesProcessed++;

                if (debugMode) Thread.Sleep(500);
            }
        }
        #endregion

        #region Local Backup Utility Core
        /// <summary>
        /// Method: Process Exceptions
        /// <para>Description: Logs exceptions and either skips the current iteration or ignores the directory in future backup</para>
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        /// <param name="ex">Exception</param>
        private void processException(string source, string destination, Exception ex)
        {
            // When either path has vanished, the warning names the missing one, checking source
            // first, instead of showing the exception text. Both kinds of message go to the log
            // file and to the warnings list.
            if (!(Directory.Exists(source)) || !(Directory.Exists(destination)))
            {
                string contextMessage = string.Empty;
                if (!(Directory.Exists(source))) contextMessage = @"Access to path '" + source + @"' lost.  Skipping.";
                else if (!(Directory.Exists(destination))) contextMessage = @"Access to path '" + destination + @"' lost.  Skipping.";
                logLog(contextMessage);
                logWarning(contextMessage);
            }
            else
            {
                logLog(ex.Message);
                logWarning(ex.Message);
            }
            // Added whether or not the path is already listed. Only the reverse traversal and
            // reverse file stages read this list.
            skip.Add(destination); // So method knows to ignore this destination directory
        }

        /// <summary>
        /// Method: Inform progress (Keeps the main form updated with labelStatus)
        /// </summary>
        private void informProgress()
        {
            // Loops without pausing, rebuilding the message from the shared stage and counters on
            // each pass and sending it to labelStatus through Invoke.
            while (true)
            {
                var message = string.Empty;

                // Fullbackup
                if (stage == 0)
                {
                    // During traversal the count of directories found so far grows as the walk
                    // proceeds.
                    message = "Finding directories... " + sourceDirectories.Count + ((sourceDirectories.Count == 1) ? " directory" : " directories") + " found";
                }
                else if (stage == 1)
                {
                    message = "Copying files... " + copiedFiles + ((copiedFiles == 1) ? " file" : " files") + " copied";
                    if (renamedFiles > 0) message += ", " + renamedFiles + ((renamedFiles == 1) ? " file" : " files") + " renamed";
                    // Adds processed over found, for example "(120/450)"; excluded files count in
                    // neither figure.
                    message += " (" + totalFilesProcessed + "/" + totalFilesFound + ")";
                }
                else if (stage == 2) // Reverse
                {
                    message = "Cleaning up... " + destinationDirectories.Count + ((destinationDirectories.Count == 1) ? " directory" : " directories") + " found";
                }
                else if (stage == 3)
                {
                    message = "Cleaning up... ";
                    // Stage 3 shows deletions or stage 3 renames, depending on the removal mode
                    // captured at the start of the run.
                    if (_removed == "delete") message += removedFiles + ((removedFiles == 1) ? " file" : " files") + " removed.";
                    else if (_removed == "rename") message += reverseRenamedFiles + ((reverseRenamedFiles == 1) ? " file" : " files") + " renamed.";
                    message += " (" + reverseTotalFilesProcessed + "/" + reverseTotalFilesFound + ")";
                }
                else if (stage == 4)
                {
                    message = "Cleaning up... ";
                    if (_removed == "delete") message += reverseTotalDirectoriesProcessed + ((reverseTotalDirectoriesProcessed == 1) ? " directory" : " directories") + " removed.";
                    else if (_removed == "rename") message += reverseTotalDirectoriesProcessed + ((reverseTotalDirectoriesProcessed == 1) ? " directory" : " directories") + " renamed.";
                    // Shows folders handled so far over folders queued, for example "(2/5)".
                    message += " (" + reverseTotalDirectoriesProcessed + @"/" + directoriesRemoved.Count + ")";
                }

                // Returns once Abort is disabled, so the abort message set by buttonAbort_Click
                // stays visible instead of being overwritten.
                if (buttonAbort.Enabled) // If the backup hasn't been aborted, then update labelStatus
                {
                    labelStatus.Invoke((MethodInvoker)(() => { labelStatus.Text = message; }));
                    labelStatus.Invoke((MethodInvoker)(() => { labelStatus.Update(); }));
                }
                else return;
            }
        }
        #endregion

        #region Update GUI
        /// <summary>
        /// Method: Update the GUI containing the backup directories and scheduling
        /// </summary>
        private void updateDirectories()
        {
            // Rebuilds the rows from the shared lists, numbering them from 1, so a row's index
            // equals the task index that backup(false) reads from FocusedItem.
            listDirectories.Items.Clear();
            for (int i = 0; i < sources.Count(); i++)
            {
                var listItem = new ListViewItem((i + 1).ToString());
                listItem.SubItems.Add(sources[i]);
                listItem.SubItems.Add(destinations[i]);
                listDirectories.Items.Add(listItem);
            }
        }

        /// <summary>
        /// Method: Update the GUI containing the global settings
        /// </summary>
        private void updateGlobalSettings()
        {
            // File updates
            if (Properties.Settings.Default.updated == "overwrite") labelUpdated.Text = "Updated files will be overwritten";
            else if (Properties.Settings.Default.updated == "rename") labelUpdated.Text = "Updated files will be renamed";

            // Update of files no longer existing in source
            if (Properties.Settings.Default.removed == "delete") labelRemoved.Text = "Removed files/folders will be deleted";
            else if (Properties.Settings.Default.removed == "rename") labelRemoved.Text = "Removed files/folders will be renamed";

            // Exceptions bool
            var inEffect = false;

            if (exceptions != null)
            {
                // Exceptions count as in effect when any task's first entry is something other
                // than the "(null)" marker.
                for (int i = 0; i < exceptions.Length; i++) if (exceptions[i][0] != "(null)") inEffect = true;
            }
            
            // Exceptions
            if (inEffect) labelExceptions.Text = "Exceptions in effect";
            else labelExceptions.Text = "Exceptions not in effect";
        }
        #endregion

        #region Log and Warning
        /// <summary>
        /// Method: Write to log
        /// </summary>
        /// <param name="log">Text log</param>
        private void logLog(string log)
        {
            // Opens the file in append mode for each line, creating it if needed; called from the
            // backup thread as well as from handlers.
            var now = System.DateTime.Now;
            var timestamp = now.ToString("dd/MM/yyyy - HH:mm:ss");

            using (StreamWriter sw = new StreamWriter(logFilePath, true))
            {
                sw.WriteLine("[" + timestamp + "] " + log);
            }
        }

        /// <summary>
        /// Method: Log warning for Warning window (Refreshes buttonWarnings)
        /// </summary>
        /// <param name="warning">Text log</param>
        private void logWarning(string warning)
        {
            var now = System.DateTime.Now;
            var timestamp = now.ToString("dd/MM/yyyy - HH:mm:ss");

            // Inserted at index 0 of both lists, so newest entries come first and each timestamp
            // stays paired with its message.
            warnings[0].Insert(0, timestamp);
            warnings[1].Insert(0, warning);

            buttonWarnings.Invoke((MethodInvoker)(() =>
            {
                // The button caption shows the total warning count, taken from the timestamp list.
                buttonWarnings.Text = "Warnings (" + warnings[0].Count() + ")";
            }));
            buttonWarnings.Invoke((MethodInvoker)(() =>
            {
                buttonWarnings.Update();
            }));

            // While the warnings dialog is open, the new entry is also pushed into it through the
            // dialog's own Invoke.
            if (formWarnings != null) formWarnings.Invoke((MethodInvoker)(() =>
            {
                formWarnings.insertNewWarning();
            }));
        }
        #endregion

    }
}
