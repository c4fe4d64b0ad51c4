using System.Windows.Forms;

namespace Capstone.Project
{
    /// <summary>
    /// Small window that tells the user to wait while a long task runs.
    /// </summary>
    public partial class WaitDialog : Form
    {
        #region Constructors
        /// <summary>
        /// Constructor for the wait dialog.
        /// </summary>
        /// <param name="message">The message shown while the user waits.</param>
        public WaitDialog(string message)
        {
            InitializeComponent();
            labelMessage.Text = message;
        }
        #endregion
    }
}
