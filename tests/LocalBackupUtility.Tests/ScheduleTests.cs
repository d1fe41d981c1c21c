/*
 * Checks FormMain's schedule handling: the next backup time calculateTimer returns for each
 * frequency, loading and saving in the schedule dialog, the countdown label, a run the timer
 * starts by itself, and the debug views. A schedule is a seven-entry string collection: enabled
 * flag, frequency, hour, minute, AM/PM, weekday and day of month. Next builds one, calls
 * calculateTimer on the test thread and hands back the time it asked at, so the expected times can
 * be built from that same moment.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Local_Backup_Utility.Tests
{
    public class ScheduleTests : FormMainTest
    {
        /// <summary>The next backup for a saved schedule, with the time it was asked at.</summary>
        private DateTime Next(out DateTime now, string frequency, string hour, string minute, string amPm, string weekday = "Sunday", string day = "1")
        {
            // The schedule is changed in memory and not saved before calculateTimer is called.
            Properties.Settings.Default.schedule = Collection(new[] { "enabled", frequency, hour, minute, amPm, weekday, day });
            DateTime next, after;
            do
            {
                now = DateTime.Now;
                next = Form.calculateTimer();
                after = DateTime.Now;
            }
            while (now.Minute != after.Minute);
            return next;
        }

        [Fact]
        public void NextBackupFollowsTheScheduleRules()
        {
            StartForm();
            DateTime now;

            var next = Next(out now, "Minutely", "12", "00", "AM");
            // Minutely gives the start of the next minute; now 10:15:42 gives 10:16:00.
            Assert.Equal(now.Date.AddHours(now.Hour).AddMinutes(now.Minute + 1), next);

            var minute = DateTime.Now.Minute;
            next = Next(out now, "Hourly", "12", minute.ToString("00"), "AM");
            // The current minute has already been reached this hour, so the next one is an hour
            // on; now 10:15:42 with minute 15 gives 11:15.
            Assert.Equal(now.Date.AddHours(now.Hour + 1).AddMinutes(minute), next);
            // The next minute is still ahead this hour; at 10:59 the value wraps to "00" and the
            // expected 10:00 plus 60 minutes is 11:00.
            next = Next(out now, "Hourly", "12", ((now.Minute + 1) % 60).ToString("00"), "AM");
            Assert.Equal(now.Date.AddHours(now.Hour).AddMinutes(now.Minute + 1), next);

            // 12 AM means midnight, which is always past, so the next one is tomorrow.
            next = Next(out now, "Daily", "12", "00", "AM");
            Assert.Equal(now.Date.AddDays(1), next);
            next = Next(out now, "Daily", "12", "00", "PM");
            // 12 PM means noon: before noon it is today, from noon on it is tomorrow.
            Assert.Equal(now.Date.AddDays((now.Hour < 12) ? 0 : 1).AddHours(12), next);

            var today = DateTime.Today.DayOfWeek.ToString();
            var yesterday = DateTime.Today.AddDays(-1).DayOfWeek.ToString();
            next = Next(out now, "Weekly", "1", "30", "PM", yesterday);
            // Yesterday's weekday is six days ahead, and 1:30 PM is 13:30.
            Assert.Equal(now.Date.AddDays(6).AddHours(13).AddMinutes(30), next);
            next = Next(out now, "Weekly", "12", "00", "AM", today);
            // Today's weekday at midnight has already passed, so the next one is a full week on.
            Assert.Equal(now.Date.AddDays(7), next);

            next = Next(out now, "Monthly", "12", "00", "AM", day: "1");
            var thisMonth = new DateTime(now.Year, now.Month, 1);
            // Day 1 at midnight has passed in any month, so the next backup falls on the first of
            // next month.
            Assert.Equal(thisMonth.AddMonths(1), next);
            // Day 31 is clamped to a shorter month, and once it has passed the next month gets
            // its own last day, not the clamped one.
            next = Next(out now, "Monthly", "12", "00", "AM", day: "31");
            var lastDay = DateTime.DaysInMonth(now.Year, now.Month);
            var nextMonth = thisMonth.AddMonths(1);
            // In a 30-day month on the 12th, day 31 gives the 30th of this month; on the 30th that
            // midnight has passed, so it gives next month's own last day, such as the 31st.
            Assert.Equal((now.Day < lastDay) ? thisMonth.AddDays(lastDay - 1) : nextMonth.AddDays(DateTime.DaysInMonth(nextMonth.Year, nextMonth.Month) - 1), next);
        }

        [Fact]
        public void ManageScheduleShowsAndSavesTheScheduleAndStartsTheCountdown()
        {
            SaveTasks(new[] { PathOf("src"), PathOf("dst") });
            StartForm();
            Assert.Equal("Next backup: Not scheduled", Text(Form, "labelNextBackup"));

            Post(Form, "buttonSchedule");
            var schedule = WaitForForm<FormSchedule>();
            Assert.False(OnUi(() => Get<CheckBox>(schedule, "checkEnabled").Checked));
            Assert.Equal(new[] { "Daily", "12", "0", "AM", "Sunday", "1" }, new[] { "comboFrequency", "numericHour", "numericMinute", "comboAmPm", "comboWeekday", "numericDay" }.Select(control => Text(schedule, control)));
            OnUi(() =>
            {
                Get<CheckBox>(schedule, "checkEnabled").Checked = true;
                Get<ComboBox>(schedule, "comboFrequency").SelectedItem = "Weekly";
                Get<NumericUpDown>(schedule, "numericHour").Value = 3;
                Get<NumericUpDown>(schedule, "numericMinute").Value = 7;
                Get<ComboBox>(schedule, "comboAmPm").SelectedItem = "PM";
                Get<ComboBox>(schedule, "comboWeekday").SelectedItem = "Tuesday";
                Get<NumericUpDown>(schedule, "numericDay").Value = 15;
            });
            Click(schedule, "buttonSave");

            // The saved minute is padded to two digits.
            var expected = new[] { "enabled", "Weekly", "3", "07", "PM", "Tuesday", "15" };
            Properties.Settings.Default.Reload();
            Assert.Equal(expected, Properties.Settings.Default.schedule.Cast<string>());
            // The countdown ends in "seconds" or, at one second left, "second".
            WaitUntil(() => Text(Form, "labelNextBackup").EndsWith(" seconds") || Text(Form, "labelNextBackup").EndsWith(" second"));

            // Closing the window without Save changes nothing.
            Post(Form, "scheduleToolStripMenuItem");
            schedule = WaitForForm<FormSchedule>();
            OnUi(() => Get<CheckBox>(schedule, "checkEnabled").Checked = false);
            // CloseDialog ends the window through DialogResult Cancel, as closing without Save
            // would.
            CloseDialog(schedule);
            Assert.Equal(expected, Properties.Settings.Default.schedule.Cast<string>());

            // A new schedule saved while one is counting moves the countdown at once.
            Post(Form, "buttonSchedule");
            schedule = WaitForForm<FormSchedule>();
            OnUi(() => Get<ComboBox>(schedule, "comboFrequency").SelectedItem = "Minutely");
            Click(schedule, "buttonSave");
            WaitUntil(() => System.Text.RegularExpressions.Regex.IsMatch(Text(Form, "labelNextBackup"), @"^Next backup: \d+ seconds?$"));
        }

        [Fact]
        public void ScheduledBackupRunsByItselfAndTheCountdownStartsAgain()
        {
            MakeFile("src/a.txt");
            SaveTasks(new[] { PathOf("src"), PathOf("dst") });
            Properties.Settings.Default.schedule = Collection(new[] { "enabled", "Minutely", "12", "00", "AM", "Sunday", "1" });
            Properties.Settings.Default.Save();
            StartForm();
            WaitUntil(() => Text(Form, "labelNextBackup").EndsWith("seconds") || Text(Form, "labelNextBackup").EndsWith("second"));

            Set(Form, "nextUpdateDate", DateTime.Now.AddSeconds(1)); // The due time brought near
            WaitUntil(() => FormMain.history[1].Count == 1);

            Assert.StartsWith("Task 1 Complete. 1 file found. 1 file copied. (", Rows("listActions", 1).Single());
            Assert.True(File.Exists(PathOf("dst/a.txt")));
            // During the run the label reads "In progress...", and only after that does a new
            // countdown show.
            WaitUntil(() => Text(Form, "labelNextBackup") != "Next backup: In progress...");
            WaitUntil(() => Text(Form, "labelNextBackup").StartsWith("Next backup: ") && Text(Form, "labelNextBackup").EndsWith("seconds"));
        }

        [Fact]
        public void ManageDirectoriesDuringABackupLeavesTheScheduleToTheBackup()
        {
            for (int i = 0; i < 6; i++) MakeFile("src/" + i + ".txt");
            SaveTasks(new[] { PathOf("src"), PathOf("dst") });
            Properties.Settings.Default.schedule = Collection(new[] { "enabled", "Daily", "12", "00", "AM", "Sunday", "1" });
            Properties.Settings.Default.Save();
            StartForm();
            Set(Form, "debugMode", true); // Half a second a file
            // On Windows a modal window leaves FormMain's Enabled as it is and the backup runs on;
            // Mono clears it, which stops the backup, so here it is set back at once.
            OnUi(() => Form.EnabledChanged += (s, e) => Form.Enabled = true);
            Click(Form, "buttonBackupNow");

            Post(Form, "buttonDirectories");
            CloseDialog(WaitForForm<FormDirectories>());
            System.Threading.Thread.Sleep(1500); // A schedule timer started here would have ticked

            // The label still shows the run as in progress after the directories dialog has
            // closed.
            Assert.Equal("Next backup: In progress...", Text(Form, "labelNextBackup"));
            WaitUntil(() => FormMain.history[1].Count == 1);
            Assert.StartsWith("Task 1 Complete. 6 files found. 6 files copied. (", Rows("listActions", 1).Single());
        }

        [Fact]
        public void DebugMenuShowsExceptionsAndTheCalculatedSchedule()
        {
            SaveTasks(new[] { PathOf("src"), PathOf("dst"), PathOf("src/skip") });
            StartForm();

            Post(Form, "exceptionsDebugToolStripMenuItem");
            // With one saved task the debug message reports one source.
            Assert.Contains("Number of sources: 1", CloseMessageBox());

            Post(Form, "scheduleDebugToolStripMenuItem");
            var debug = WaitForForm<FormCalculateTimerDebug>();
            var text = Text(debug, "labelSchedule");
            Assert.Contains("schedule[1]: Daily", text);
            // The default daily schedule at 12 AM falls on tomorrow's midnight, shown in
            // dd/MM/yyyy - HH:mm:ss form.
            Assert.EndsWith("Next backup: " + DateTime.Today.AddDays(1).ToString("dd/MM/yyyy - HH:mm:ss"), text);
        }
    }
}
