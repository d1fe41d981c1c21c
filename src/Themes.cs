using System.Drawing;
using System.Windows.Forms;

namespace Local_Backup_Utility
{
    class Themes
    {
        /// <summary>
        /// Method: Colour every control in the collection, nested ones included, for the theme ("default" or "dark")
        /// </summary>
        /// <param name="theme">Theme name</param>
        /// <param name="controls">Controls to colour</param>
        public static void changeTheme(string theme, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                // Lists and text boxes take the window colours, everything else the form colours.
                var isInput = control is ListView || control is TextBoxBase || control is ListControl || control is UpDownBase;

                if (theme == "dark")
                {
                    // A disabled button is drawn darker and with grey text, so it reads as off.
                    if (control is Button) control.BackColor = (control.Enabled) ? Color.FromArgb(63, 63, 70) : Color.FromArgb(38, 38, 40);
                    else control.BackColor = (isInput) ? Color.FromArgb(37, 37, 38) : Color.FromArgb(26, 26, 27);
                    control.ForeColor = (control is Button && !(control.Enabled)) ? Color.Gray : Color.White;
                }
                else if (theme == "default")
                {
                    control.BackColor = (isInput) ? SystemColors.Window : SystemColors.Control;
                    control.ForeColor = (isInput) ? SystemColors.WindowText : SystemColors.ControlText;
                    if (control is Button) ((Button)control).UseVisualStyleBackColor = true;
                }

                changeTheme(theme, control.Controls);
            }
        }
    }
}
