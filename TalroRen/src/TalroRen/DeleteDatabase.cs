/*
 * Lists the database schemas reported by DbHandler in a read-only, multi-select grid and deletes
 * the ones the user picks, asking for confirmation per schema. The constructor fills the grid
 * through SetSchemasDatasource, and DeleteFile calls it again after a deletion pass so removed
 * schemas drop out of the list. The OK button and a double-click on the grid both lead to
 * DeleteFile. Closing the form saves application settings, which include the window state bound in
 * the designer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

using BasicDll.Model;
using DB;

namespace TalroRen
{
	public partial class DeleteDatabase : RestorableForm
	{
        #region Class Members (1) 

        /// <summary>
        /// Reused across refreshes rather than replaced, so the grid's DataSource keeps pointing at
        /// the same object; it holds one row per listed schema.
        /// </summary>
        private System.Data.DataTable _dtSelectFile = new System.Data.DataTable();
        #endregion Class Members 

		#region Constructors (1) 

		public DeleteDatabase()
		{
			this.InitializeComponent();

            // The list is filled here once, and again at the end of each DeleteFile pass.
            SetSchemasDatasource();
		}

		#endregion Constructors 

		#region Methods (6) 

		// Private Methods (6) 

		private void SetSchemasDatasource()
		{
            List<string> x = DbHandler.Instance.GetSchemas();

            // Schema initializieren.
            if (_dtSelectFile != null)
            {
                // Columns must be removed before the Add calls below, because adding an existing
                // column name throws DuplicateNameException on the second and later calls.
                if (_dtSelectFile.Columns.Count > 0)
                {
                    _dtSelectFile.Columns.Clear();
                }
                _dtSelectFile.Clear();
            }

            // Schema erstellen.
            _dtSelectFile.Columns.Add("Name", typeof(string));
            _dtSelectFile.Columns.Add("Record ID", typeof(string));
            _dtSelectFile.Columns.Add("Comment", typeof(string));
            _dtSelectFile.Columns.Add("Start", typeof(DateTime));
            _dtSelectFile.Columns.Add("End", typeof(DateTime));

            DataTable info;
            DataRow dr;
            Int64 timestamp;
            foreach (string name in x)
            {
                info = DbHandler.Instance.GetSchemaInfo(name);
                // Schemas whose info comes back empty, or lacks one of the four keys read below,
                // are left out of the list and cannot be deleted from this dialog.
                if (info.Columns.Count > 0 && info.Rows.Count > 0
                    && Array.TrueForAll(DbHandler.DB_INFO_KEYS, sKey => info.Select("param LIKE '" + sKey + "%'").Length > 0))
                {
                    dr = _dtSelectFile.NewRow();

                    dr["Name"] = name;
                    // Only the first row whose param starts with the key is used.
                    dr["Record ID"] = info.Select("param LIKE 'DB_RECORD_ID%'")[0]["value"];
                    dr["Comment"] = info.Select("param LIKE 'DB_COMMENT%'")[0]["value"];

                    timestamp = Convert.ToInt64(info.Select("param LIKE 'DB_TIMESTAMP_FIRST%'")[0]["value"]);
                    // The value is read as DateTime ticks. A stored 0 leaves the cell DBNull, so
                    // the grid shows an empty Start instead of DateTime.MinValue.
                    if (timestamp != 0)
                    {
                        dr["Start"] = new DateTime(timestamp);
                    }
                    timestamp = Convert.ToInt64(info.Select("param LIKE 'DB_TIMESTAMP_LAST%'")[0]["value"]);
                    if (timestamp != 0)
                    {
                        dr["End"] = new DateTime(timestamp);
                    }
                    _dtSelectFile.Rows.Add(dr);
                }
            }

            // Grid initialisieren.
            gridOpenFile.DataSource = _dtSelectFile;
            // PopulateColumns creates grid columns from the five table columns. The
            // Columns["Start"] and Columns["End"] lookups below depend on those columns existing.
            gridViewFiles.PopulateColumns();
            gridViewFiles.FormatConditions.Clear();

            // Spalten formatieren.
            // http://www.devexpress.com/Support/Center/Example/Details/E3360
            gridViewFiles.Columns["Start"].DisplayFormat.FormatString = Utils.DateTimeFormatString;
            gridViewFiles.Columns["End"].DisplayFormat.FormatString = Utils.DateTimeFormatString;

            // Spaltenbreiten anpassen.
            gridViewFiles.BestFitColumns();
		}

        private void Delete_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Saving here persists the WindowRestoreState value that the designer binds to
                // Settings, along with any other changed setting.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Button OK
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Errors are shown rather than rethrown. The button's designer-set DialogResult of OK
            // still applies to the dialog.
            try
            {
                DeleteFile();
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Datenbank löschen.
        /// </summary>
        private void gridOpenFile_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DeleteFile();

                // Reached only when DeleteFile returns without throwing, so a failed deletion
                // leaves the dialog open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void DeleteFile()
        {
            // Row handles are taken before anything changes. The table is rebuilt only after the
            // loop, so each handle still points at its original row. With MultiSelect on, three
            // selected rows give three separate prompts, and Cancel on one skips only that schema.
            int[] row = gridViewFiles.GetSelectedRows();
            for (int i = 0; i < row.Length; i++ )
            {
                DataRow selectedRow = gridViewFiles.GetDataRow(row[i]);
                string schema = selectedRow["Name"].ToString();

                DialogResult result = MessageBox.Show(this, string.Format(Properties.Resources.DeleteFile, schema), 
                    Properties.Resources.DeleteDatabase, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    DbHandler.Instance.DeleteDatabase(schema);
                }
            }
            // The refresh runs even when every prompt was cancelled. If DeleteDatabase throws
            // mid-loop, both the remaining rows and this refresh are skipped.
            SetSchemasDatasource();
        }

        private void DeleteDatabase_Load(object sender, EventArgs e)
        {
            try
			{
				// A failure to set the icon is only reported, and the form still loads.
				this.Icon = NAMING.ICON;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
        }
		#endregion Methods 
	}
}
