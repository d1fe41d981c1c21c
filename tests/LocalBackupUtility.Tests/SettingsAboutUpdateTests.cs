/*
 * Drives the main form through the inherited test helpers to check three menu paths: the settings
 * dialog saving its choices and the main labels following, the about box version text, and the
 * update check. The update test serves a version file from a local listener and points web
 * requests at it by swapping the default proxy.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Local_Backup_Utility.Tests
{
    public class SettingsAboutUpdateTests : FormMainTest
    {
        [Fact]
        public void ManageSettingsSavesTheThreeValuesAndTheLabelsFollow()
        {
            StartForm();
            Post(Form, "buttonSettings");
            var settings = WaitForForm<FormSettings>();
            // The dialog is expected to open on overwrite and delete, so the label change checked
            // later shows that the save took effect.
            Assert.True(OnUi(() => Get<RadioButton>(settings, "radioOverwrite").Checked && Get<RadioButton>(settings, "radioDelete").Checked));

            OnUi(() =>
            {
                Get<RadioButton>(settings, "radioRenameUpdated").Checked = true;
                Get<RadioButton>(settings, "radioRenameRemoved").Checked = true;
                Get<CheckBox>(settings, "checkStartMinimised").Checked = true;
            });
            Click(settings, "buttonSave");

            // Polls rather than reading at once, giving the main form time to refresh its labels
            // after the dialog closes.
            WaitUntil(() => Text(Form, "labelUpdated") == "Updated files will be renamed");
            Assert.Equal("Removed files/folders will be renamed", Text(Form, "labelRemoved"));
            // Reloading reads the stored values back, so the checks cover what was persisted
            // rather than only the in-memory copy.
            Properties.Settings.Default.Reload();
            Assert.Equal("rename", Properties.Settings.Default.updated);
            Assert.Equal("rename", Properties.Settings.Default.removed);
            Assert.True(Properties.Settings.Default.startMinimised);
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            StartForm();
            Post(Form, "localBackupUtilityToolStripMenuItem");
            var about = WaitForForm<FormAbout>();

            Assert.Equal("Version 1.1", Text(about, "labelVersion"));
        }

        [Fact]
        public void CheckForUpdateAsksTheUpdateHost()
        {
            var versionFile = MakeFile("www/software/LocalBackupUtility.txt", "1.2\r\n");
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the proxy.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() => UpdateHost.Program.Serve(listener, PathOf("www"))) { IsBackground = true }.Start();
            var proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            try
            {
                StartForm();

                Post(Form, "checkForUpdateToolStripMenuItem");
                // The served 1.2 differs from the shown 1.1, so the update form is expected.
                CloseDialog(WaitForForm<FormUpdate>());

                // With a matching version, the check reports the latest version instead.
                File.WriteAllText(versionFile, "1.1");
                Post(Form, "checkForUpdateToolStripMenuItem");
                Assert.Equal("Local Backup Utility is at the latest version", CloseMessageBox());

                // With the listener stopped, the request fails and the error message is expected.
                listener.Stop();
                Post(Form, "checkForUpdateToolStripMenuItem");
                Assert.StartsWith("Unable to check for update at this time", CloseMessageBox());
            }
            finally
            {
                // Stopping again here covers a failure before the earlier stop, and restoring the
                // proxy keeps later tests off the local host.
                listener.Stop();
                WebRequest.DefaultWebProxy = proxy;
            }
        }
    }
}
