using System;
using System.Windows.Forms;

namespace TalroRen
{
    /// <summary>
    /// Asks for a free-text note that the shift reports of Analysis print. Analysis shows the same
    /// instance before each report of a series, so the text typed for the first report is offered
    /// again for the next ones.
    /// </summary>
    public partial class Note : Form
    {
        public Note()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The note, or an empty string when the dialog was cancelled: the report is printed
        /// either way, then without a note.
        /// </summary>
        public string sNote
        {
            get { return (this.DialogResult == DialogResult.OK) ? txtNote.Text : String.Empty; }
        }

        #region Event
        private void Note_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Note_Shown(object sender, EventArgs e)
        {
            txtNote.Focus();
            txtNote.SelectAll();
        }
        #endregion
    }
}
