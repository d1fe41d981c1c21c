/*
 * Shows and edits the backup schedule, kept in user settings as seven strings: enabled flag,
 * frequency, hour, minute, AM/PM, weekday and day of month. The Load handler copies each slot by
 * index into its control. The Save handler rebuilds the collection in the same order, saves the
 * settings and closes the form, so the two index orders must stay matched.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace Local_Backup_Utility
{
    public partial class FormSchedule : Form
    {
        /// <summary>
        /// Form Constructor
        /// </summary>
        public FormSchedule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormSchedule Load event - Show the saved schedule
        /// </summary>
        private void FormSchedule_Load(object sender, EventArgs e)
        {
            var schedule = Properties.Settings.Default.schedule;

            checkEnabled.Checked = (schedule[0] == "enabled");
            comboFrequency.SelectedItem = schedule[1];
            // Convert.ToInt32 throws on a non-numeric slot, and setting Value outside the
            // control's range throws too.
            numericHour.Value = Convert.ToInt32(schedule[2]);
            numericMinute.Value = Convert.ToInt32(schedule[3]);
            comboAmPm.SelectedItem = schedule[4];
            comboWeekday.SelectedItem = schedule[5];
            numericDay.Value = Convert.ToInt32(schedule[6]);
        }

        /// <summary>
        /// Save Button - Save the schedule in the order calculateTimer reads it and close
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            var schedule = new StringCollection();
            schedule.Add((checkEnabled.Checked) ? "enabled" : "disabled");
            schedule.Add(comboFrequency.Text);
            schedule.Add(numericHour.Value.ToString());
            // The minute is padded to two digits (5 becomes "05", like the default "00"), while
            // the hour is not.
            schedule.Add(numericMinute.Value.ToString("00"));
            schedule.Add(comboAmPm.Text);
            schedule.Add(comboWeekday.Text);
            schedule.Add(numericDay.Value.ToString());

            Properties.Settings.Default.schedule = schedule;
            Properties.Settings.Default.Save();
            Close();
        }
    }
}
