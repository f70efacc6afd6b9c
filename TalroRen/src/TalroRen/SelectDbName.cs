using System;
using System.Windows.Forms;

namespace TalroRen
{
    /// <summary>
    /// Asks for the name and the comment of a new recording. The name becomes the name of the
    /// schema; its writers check it (see FileOperation/DatDBWriter.cs).
    /// </summary>
    public partial class SelectDbName : Form
    {
        public SelectDbName(string databaseName, string comment, string info)
        {
            InitializeComponent();

            txtName.Text = databaseName ?? String.Empty;
            txtComment.Text = comment ?? String.Empty;
            lblInfo.Text = info ?? String.Empty;
        }

        public string DatabaseName
        {
            get { return txtName.Text; }
        }

        public string Comment
        {
            get { return txtComment.Text; }
        }

        #region Event
        private void SelectDbName_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            txtName.SelectAll();
        }
        #endregion
    }
}
