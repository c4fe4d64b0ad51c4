using System;
using System.Windows.Forms;

namespace Capstone.Project
{
    /// <summary>
    /// Simple About box class.
    /// </summary>
    public partial class About : Form
    {
        #region Constructors
        /// <summary>
        /// Constructor for the About box.
        /// </summary>
        public About()
        {
            InitializeComponent();
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Closes without setting DialogResult, so a ShowDialog caller receives Cancel.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
