using System;
using System.Linq;
using System.Windows.Forms;

namespace Local_Backup_Utility
{
    public partial class FormCalculateTimerDebug : Form
    {
        /// <summary>
        /// Form Constructor
        /// </summary>
        public FormCalculateTimerDebug()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormCalculateTimerDebug Load event - Show the saved schedule and the next backup that FormMain calculates for it
        /// </summary>
        private void FormCalculateTimerDebug_Load(object sender, EventArgs e)
        {
            var schedule = Properties.Settings.Default.schedule;
            var message = string.Empty;

            for (int i = 0; i < schedule.Count; i++) message += "schedule[" + i + "]: " + schedule[i] + Environment.NewLine;

            var formMain = Application.OpenForms.OfType<FormMain>().First();
            message += Environment.NewLine + "Next backup: " + formMain.calculateTimer().ToString("dd/MM/yyyy - HH:mm:ss");

            labelSchedule.Text = message;
        }
    }
}
