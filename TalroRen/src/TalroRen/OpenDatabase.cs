/*
 * Dialog that lists the database schemas and stores the chosen one in the application settings.
 * The constructor fills a DataTable from DbHandler's schema list and per-schema info, then binds
 * it to the grid. The OK button or a double-click runs GetSelectedFiles, which switches DbHandler
 * to that schema and saves its connection string, name and comment. Closing the form saves the
 * settings again, which also persists the bound window restore state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using BasicDll.Model;

namespace TalroRen
{
    public partial class OpenDatabase : RestorableForm
    {
        public OpenDatabase()
        {
            InitializeComponent();

            SetSchemasDatasource();
        }

        #region Parameters
        DataTable _dtSelectFile = new DataTable();
        #endregion

        #region Database Operation
        private void SetSchemasDatasource()
        {
            // Each schema's info table is read as param/value rows. Keys are matched by LIKE
            // prefix, and the first matching row's value is taken.
            List<string> allSchemaName = DB.DbHandler.Instance.GetSchemas();
            _dtSelectFile.Columns.Add("Name");
            _dtSelectFile.Columns.Add("Record ID");
            _dtSelectFile.Columns.Add("Comment");
            // Start and End are typed as DateTime so the grid's display format applies to them.
            // Cells that are never set stay DBNull and show empty.
            _dtSelectFile.Columns.Add("Start", typeof(DateTime));
            _dtSelectFile.Columns.Add("End", typeof(DateTime));

            foreach (string strName in allSchemaName)
            {
                DataTable dt = DB.DbHandler.Instance.GetSchemaInfo(strName);

                // Schemas whose info table is empty, or lacks one of the four keys read below, are
                // left out of the list.
                if (dt.Columns.Count > 0 && dt.Rows.Count > 0
                    && Array.TrueForAll(DB.DbHandler.DB_INFO_KEYS, sKey => dt.Select("param LIKE '" + sKey + "%'").Length > 0))
                {
                    DataRow dr = _dtSelectFile.NewRow();
                    dr["Name"] = strName;
                    dr["Record ID"] = dt.Select("param LIKE 'DB_RECORD_ID%'")[0]["value"];
                    dr["Comment"] = dt.Select("param LIKE 'DB_COMMENT%'")[0]["value"];
                    Int64 Time;

                    // The stored value is read as DateTime ticks. For example, 864000000000 gives
                    // 0001-01-02 00:00. A value of 0 leaves the cell empty instead of showing
                    // 0001-01-01.
                    Time = Convert.ToInt64(dt.Select("param LIKE 'DB_TIMESTAMP_FIRST%'")[0]["value"]);
                    if (Time != 0)
                    {
                        dr["Start"] = new DateTime(Time);
                    }

                    Time = Convert.ToInt64(dt.Select("param LIKE 'DB_TIMESTAMP_LAST%'")[0]["value"]);
                    if (Time != 0)
                    {
                        dr["End"] = new DateTime(Time);
                    }
                    _dtSelectFile.Rows.Add(dr);
                }
            }
            this.gridOpenFile.DataSource = _dtSelectFile;

            //Grid Setting
            this.gridViewFiles.PopulateColumns();
            this.gridViewFiles.FormatConditions.Clear();
            this.gridViewFiles.Columns["Start"].DisplayFormat.FormatString = Utils.DateTimeFormatString;
            this.gridViewFiles.Columns["End"].DisplayFormat.FormatString = Utils.DateTimeFormatString;
            this.gridViewFiles.BestFitColumns();
        }
        #endregion

        #region Event
        /// <summary>
        /// Saving on close persists settings written while the dialog was open, including
        /// WindowRestoreState, which the designer binds with OnPropertyChanged.
        /// </summary>
        private void Delete_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Properties.Settings.Default.Save();
            }
            catch (Exception _Exception)
            {
                MessageBox.Show(_Exception.ToString(), Properties.Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// btnOk carries DialogResult.OK, so the dialog closes after this returns, unless the
        /// selection threw.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                GetSelectedFiles();
            }
            catch (Exception _Exception)
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show(_Exception.ToString(), Properties.Resources.Error,
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the OK button, this sets the result and closes the form itself. It acts on the
        /// focused row wherever the grid was clicked. On failure the dialog stays open.
        /// </summary>
        private void gridOpenFile_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                GetSelectedFiles();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception _Exception)
            {
                MessageBox.Show(_Exception.ToString(), Properties.Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The row comes from the grid's focused row handle. If no data row is focused, selectedRow
        /// is null and reading it throws, which both callers report in a message box.
        /// </summary>
        private void GetSelectedFiles()
        {
            DataRow selectedRow = _dtSelectFile.NewRow();
            selectedRow = this.gridViewFiles.GetDataRow(this.gridViewFiles.FocusedRowHandle);

            string strSchename = selectedRow["Name"].ToString();
            string strSchecomment = selectedRow["Comment"].ToString();

            // The switch happens before GetConnectionString, so the saved connection string
            // matches the chosen schema.
            DB.DbHandler.Instance.ChangeDatabase(strSchename);

            Properties.Settings.Default.sConnectionString = DB.DbHandler.Instance.GetConnectionString();
            Properties.Settings.Default.sSchemaName = strSchename;
            Properties.Settings.Default.sSchemaComment = strSchecomment;

            Properties.Settings.Default.Save();
        }

        private void OpenDatabase_Load(object sender, EventArgs e)
        {
            try
            {
                // Reading NAMING.ICON can throw if the logo file or any other NAMING setting
                // failed to load. Catching it here lets the form still open with its default icon.
                this.Icon = NAMING.ICON;
            }
            catch (Exception _Exception)
            {
                MessageBox.Show(_Exception.ToString(), Properties.Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
