using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TalroRen
{
    /// <summary>
    /// Asks for the name and the comment of a new recording. The name becomes the name of a new
    /// schema, so OK is only enabled for a name that the schema writers accept (see
    /// FileOperation/DatDBWriter.cs) and that no schema on the server carries yet: an existing
    /// name would make DatDBWriter append into it, MergeDatabase fail on CREATE SCHEMA and the
    /// realtime recording create nothing.
    /// </summary>
    public partial class SelectDbName : Form
    {
        /// <summary>
        /// Longest identifier MySQL accepts for a schema.
        /// </summary>
        private const int MAX_SCHEMA_NAME_LENGTH = 64;

        /// <summary>
        /// All schema names on the server, read once when the dialog loads. Empty when the server
        /// could not be asked; the name is then only checked for its form.
        /// </summary>
        private List<string> _slExistingSchemas = new List<string>();

        public SelectDbName(string databaseName, string comment, string info)
        {
            InitializeComponent();

            // The hint is shown only for an invalid name, and in red like an error.
            lblNameInvalid.ForeColor = System.Drawing.Color.Red;
            lblNameInvalid.Visible = false;

            txtName.Text = databaseName ?? String.Empty;
            txtComment.Text = comment ?? String.Empty;
            lblInfo.Text = info ?? String.Empty;
        }

        /// <summary>
        /// The schema name, without leading or trailing blanks (MySQL does not allow a name that
        /// ends with a space).
        /// </summary>
        public string DatabaseName
        {
            get { return txtName.Text.Trim(); }
        }

        public string Comment
        {
            get { return txtComment.Text; }
        }

        #region Check
        /// <summary>
        /// The rules of DatDBWriter (not blank, at least one ASCII letter), the MySQL length limit,
        /// and no schema of that name on the server. The comparison ignores case, because a server
        /// on Windows stores schema names in lower case.
        /// </summary>
        private bool IsValidName(string sName)
        {
            if (String.IsNullOrWhiteSpace(sName) || sName.Length > MAX_SCHEMA_NAME_LENGTH)
            {
                return false;
            }

            if (!Regex.IsMatch(sName, "[a-zA-Z]"))
            {
                return false;
            }

            foreach (string sSchema in _slExistingSchemas)
            {
                if (String.Equals(sSchema, sName, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }

            return true;
        }

        private void UpdateState()
        {
            bool xValid = IsValidName(DatabaseName);

            btnOK.Enabled = xValid;
            // An empty box needs no explanation; OK is simply disabled.
            lblNameInvalid.Visible = !xValid && DatabaseName.Length > 0;
        }
        #endregion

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

            try
            {
                List<string> slSchemas = DB.DbHandler.Instance.GetSchemasNames();
                if (slSchemas != null)
                {
                    _slExistingSchemas = slSchemas;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            UpdateState();
            txtName.SelectAll();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        /// <summary>
        /// OK carries DialogResult.OK; the check is repeated here because Enter (AcceptButton)
        /// must not accept a name that the disabled button would refuse.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsValidName(DatabaseName))
            {
                this.DialogResult = DialogResult.None;
                UpdateState();
            }
        }
        #endregion
    }
}
