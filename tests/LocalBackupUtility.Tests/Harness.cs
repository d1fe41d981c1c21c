using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Local_Backup_Utility.Tests
{
    /// <summary>
    /// Each test starts from the default settings and a new temp folder. The FormMain it starts runs
    /// its message loop on a thread of its own, as Program.Main runs it, and is closed at the end.
    /// </summary>
    public abstract class FormMainTest : IDisposable
    {
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "lbu-" + Guid.NewGuid().ToString("N"));
        protected FormMain Form;
        private Thread formThread;
        private readonly List<IAsyncResult> posted = new List<IAsyncResult>();

        protected FormMainTest()
        {
            Directory.CreateDirectory(Root);
            // Each test starts as a new install: without the saved user settings, every setting holds
            // its default.
            var saved = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories);
            foreach (var file in saved.Where(path => path.Contains(GetType().Assembly.GetName().Name + "_"))) File.Delete(file);
            Properties.Settings.Default.Reload();
            FormMain.sources = new List<string>();
            FormMain.destinations = new List<string>();
            FormMain.exceptions = null;
        }

        public void Dispose()
        {
            if (Form != null) CloseForm();
            Directory.Delete(Root, true);
        }

        /// <summary>Saves the tasks as the directories form would, each with its exceptions.</summary>
        protected void SaveTasks(params string[][] tasks)
        {
            Properties.Settings.Default.sources = Collection(tasks.Select(task => task[0]));
            Properties.Settings.Default.destinations = Collection(tasks.Select(task => task[1]));
            Properties.Settings.Default.exceptions = Collection(tasks.Select(task => (task.Length > 2) ? string.Join("*", task.Skip(2)) : "(null)"));
            Properties.Settings.Default.Save();
        }

        protected static System.Collections.Specialized.StringCollection Collection(IEnumerable<string> values)
        {
            var collection = new System.Collections.Specialized.StringCollection();
            collection.AddRange(values.ToArray());
            return collection;
        }

        protected string MakeFile(string relativePath, string content = "content")
        {
            var path = Path.Combine(Root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        protected string PathOf(string relativePath)
        {
            return Path.Combine(Root, relativePath);
        }

        protected FormMain StartForm()
        {
            FormMain.closeForm = false;
            var shown = new ManualResetEvent(false);
            formThread = new Thread(() =>
            {
                var form = new FormMain();
                form.Shown += (s, e) => { Form = form; shown.Set(); };
                Application.Run(form);
            });
            formThread.SetApartmentState(ApartmentState.STA);
            formThread.Start();
            Assert.True(shown.WaitOne(30000), "FormMain was not shown");
            return Form;
        }

        /// <summary>Closes open dialogs, stops the schedule, lets a running backup end and closes the form for real.</summary>
        protected void CloseForm()
        {
            Properties.Settings.Default.schedule[0] = "disabled";
            Get<System.Threading.Timer>(Form, "_updateTimer")?.Dispose();
            foreach (var dialog in OnUi(() => Application.OpenForms.Cast<Form>().Where(form => form != Form).Reverse().ToList())) CloseDialog(dialog);
            WaitUntil(() => Get<Button>(Form, "buttonBackupNow").Enabled);
            FormMain.closeForm = true;
            OnUi(Form.Close);
            Assert.True(formThread.Join(30000), "FormMain did not close");
            Form = null;
        }

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Set(object owner, string field, object value)
        {
            owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);
        }

        protected T OnUi<T>(Func<T> function)
        {
            return (T)Form.Invoke(function);
        }

        protected void OnUi(Action action)
        {
            Form.Invoke(action);
        }

        /// <summary>Clicks a button or menu item of the form and waits for its handler.</summary>
        protected void Click(object owner, string control)
        {
            OnUi(() => PerformClick(owner, control));
        }

        /// <summary>Clicks without waiting, for handlers that open a modal window.</summary>
        protected void Post(object owner, string control)
        {
            posted.Add(Form.BeginInvoke((Action)(() => PerformClick(owner, control))));
        }

        private static void PerformClick(object owner, string control)
        {
            var item = Get<object>(owner, control);
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((Button)item).PerformClick();
        }

        protected static void WaitUntil(Func<bool> condition, int seconds = 30)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "Timed out waiting");
                Thread.Sleep(50);
            }
        }

        /// <summary>Whether Mono has raised the window's Shown event, after which its controls take clicks.</summary>
        private static bool IsShown(Form form)
        {
            return form.Visible && (bool)typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Waits until a window of the type is shown.</summary>
        protected T WaitForForm<T>() where T : Form
        {
            T found = null;
            WaitUntil(() => (found = OnUi(() => Application.OpenForms.OfType<T>().FirstOrDefault(IsShown))) != null);
            return found;
        }

        /// <summary>Closes a window that the last posted click opened and waits for that click to return.</summary>
        /// <remarks>A modal window is ended through its DialogResult, as its own buttons end it: under Mono, Close()
        /// sometimes left a nested modal loop running.</remarks>
        protected void CloseDialog(Form dialog)
        {
            if (posted.Count == 0)
            {
                OnUi(dialog.Close);
                return;
            }
            OnUi(() => dialog.DialogResult = DialogResult.Cancel);
            var click = posted.Last();
            WaitUntil(() => click.IsCompleted);
            posted.Remove(click);
        }

        /// <summary>Waits for a message box, closes it and returns its text.</summary>
        protected string CloseMessageBox()
        {
            Form box = null;
            WaitUntil(() => (box = OnUi(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm" && IsShown(form)))) != null);
            CloseDialog(box);
            return Get<string>(box, "msgbox_text");
        }

        /// <summary>Runs Backup Now and waits until the run has written its history rows and ended.</summary>
        protected void BackupNow(int tasks)
        {
            var before = FormMain.history[1].Count;
            Click(Form, "buttonBackupNow");
            WaitUntil(() => FormMain.history[1].Count == before + tasks);
            WaitUntil(() => OnUi(() => Get<Button>(Form, "buttonBackupNow").Enabled));
        }

        protected string[] Rows(string list, int column)
        {
            return OnUi(() => Get<ListView>(Form, list).Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray());
        }

        protected string Text(object owner, string control)
        {
            return OnUi(() => Get<Control>(owner, control).Text);
        }
    }
}
