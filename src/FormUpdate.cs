/*
 * A plain dialog telling the user that a newer version is available, closed with OK.
 */
using System.Windows.Forms;

namespace Local_Backup_Utility
{
    public partial class FormUpdate : Form
    {
        /// <summary>
        /// Form Constructor
        /// </summary>
        public FormUpdate()
        {
            InitializeComponent();
        }
    }
}
