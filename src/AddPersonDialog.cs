using System;
using System.Windows.Forms;

namespace Capstone.Project
{
    /// <summary>
    /// Dialog that will be used to enter data when a new person is added to the program.
    /// </summary>
    public partial class AddPersonDialog : Form
    {
        #region Private Methods
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonEnter_Click(object sender, EventArgs e)
        {
            // Only spaces are trimmed. A name made of other whitespace is accepted, and an empty
            // name keeps the dialog open.
            if (textBoxPerson.Text.Trim(new char[] {' '})!="")
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Please enter a name.");
            }
        }
        #endregion
        #region Public Members
        /// <summary>
        /// Returns the text as typed, untrimmed, so leading and trailing spaces reach the caller.
        /// </summary>
        public string personName
        {
            get
            {
                return this.textBoxPerson.Text;
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor for the dialog.
        /// </summary>
        public AddPersonDialog()
        {
            InitializeComponent();
        }
        #endregion
    }
}
