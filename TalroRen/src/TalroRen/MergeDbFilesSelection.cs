/*
 * Lists the database schemas whose info table holds every required key, and lets the user pick at
 * least two of them. The constructor builds `_dtFiles` from `DbHandler` schema info and binds it
 * to the grid. OK copies the selected `DataRow`s into `SelectedFiles` and closes with
 * `DialogResult.OK`, while Cancel closes without filling it. Closing saves the settings, which
 * include the window restore state bound in the designer.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using BasicDll.Model;
using TalroRen.Properties;
using DB;
using DevExpress.XtraGrid.Views.Grid;

namespace TalroRen
{
    public partial class MergeDbFilesSelection : RestorableForm
    {
        /// <summary>
        /// Returns the same list that `btnOk_Click` fills, so it stays empty unless OK passed the
        /// two-row check; each item is a `DataRow` of `_dtFiles`.
        /// </summary>
        public 
        ArrayList SelectedFiles          
        {
            get 
            {
                return _rows;
            }
        }

        #region private fields
        private 
        ArrayList 
        _rows = new ArrayList();

        private 
        DataTable 
        _dtFiles = new DataTable();

        private 
        const
        string 
        FILENAME = "merged_file";
        #endregion private fields

        public MergeDbFilesSelection()
        {
            InitializeComponent();

            // Must follow `InitializeComponent`, because it binds data to `gridMergeFiles` and
            // reads its columns.
            SetSchemasDatasource();
        }

        private 
        void 
        SetSchemasDatasource()
        {
            var schemas = DbHandler.Instance.GetSchemas();

            _dtFiles.Columns.Add("Name");
            _dtFiles.Columns.Add("Record ID");
            _dtFiles.Columns.Add("Comment");
            // Start and End are typed as `DateTime` so the grid formats them as dates; a zero
            // timestamp leaves the cell `DBNull`, shown empty.
            _dtFiles.Columns.Add("Start", typeof(DateTime));
            _dtFiles.Columns.Add("End",   typeof(DateTime));

            foreach(var schemaName in schemas)
            {
                var 
                dtSchemaInfo 
                = DbHandler.Instance.GetSchemaInfo(schemaName);

                // Schemas with an empty info table, or one that lacks one of the four keys read
                // below, are left out of the list entirely.
                if 
                (dtSchemaInfo.Columns.Count > 0 
                    && dtSchemaInfo.Rows.Count > 0
                    && Array.TrueForAll(DbHandler.DB_INFO_KEYS, sKey => dtSchemaInfo.Select("param LIKE '" + sKey + "%'").Length > 0))
                {
                    var newRow = _dtFiles.NewRow();

                    newRow["Name"]      = schemaName;
                    // Keys are matched by prefix and the first match is used.
                    newRow["Record ID"] 
                    = dtSchemaInfo.Select(@"param LIKE " 
                                            + @"'DB_RECORD_ID%'")[0]["value"];

                    newRow["Comment"]
                    = dtSchemaInfo.Select(@"param LIKE" 
                                            + @" 'DB_COMMENT%'")[0]["value"];

                    // The stored value is read as `DateTime` ticks, e.g. 0 means "not set";
                    // non-numeric text makes `Convert.ToInt64` throw out of the constructor, since
                    // nothing here catches it.
                    var dbTimestampFirst
                    = Convert.ToInt64(dtSchemaInfo.Select(@"param LIKE" 
                                           + @" 'DB_TIMESTAMP_FIRST%'")[0]["value"]);

                    if (dbTimestampFirst != 0)
                    {
                        newRow["Start"] = new DateTime(dbTimestampFirst);
                    }

                    var dbTimestampLast
                    = Convert.ToInt64(dtSchemaInfo.Select(@"param LIKE" 
                                            + @" 'DB_TIMESTAMP_LAST%'")[0]["value"]);

                    if (dbTimestampLast != 0)
                    {
                        newRow["End"]   = new DateTime(dbTimestampLast);
                    }

                    _dtFiles.Rows.Add(newRow);
                }
            }

            gridMergeFiles.DataSource = _dtFiles;

            // Grid columns are generated from `_dtFiles`, so the `Columns["Start"]` and
            // `Columns["End"]` lookups below rely on these names matching the ones added above.
            gridViewMergeFiles.PopulateColumns();

            gridViewMergeFiles.FormatConditions.Clear();

            gridViewMergeFiles.Columns["Start"].DisplayFormat.FormatString = Utils.DateTimeFormatString;
            gridViewMergeFiles.Columns["End"].DisplayFormat.FormatString   = Utils.DateTimeFormatString;

            // Column widths are fitted to content, sampling at most 25 rows as set by
            // `BestFitMaxRowCount`.
            gridViewMergeFiles.BestFitColumns();
        }

        private 
        void 
        Export_FormClosed(    object sender, 
                              FormClosedEventArgs e)
        {
            try
            {
                // Persists settings, including `MergeDbFilesSelectionWindowRestoreState` updated
                // through the form's data binding; a failure is only reported and the form still
                // closes.
                Settings.Default.Save();
            }
            catch 
                (Exception ex)
            {
                MessageBox.Show(   ex.ToString(), 
                                    Resources.Error, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error);
            }
        }

        private 
        void 
        EnableButtons(bool xEnabled)
        {
            // The chained assignment gives the grid, both buttons and the title-bar control box
            // the same enabled state.
            gridMergeFiles.Enabled 
            = btnOk.Enabled 
            = btnCancel.Enabled 
            = ControlBox 
            = xEnabled;
        }

        private 
        void 
        ExportDatabase_Load(  object sender, 
                              EventArgs e)
        {
            try
            {
                Icon = NAMING.ICON;
            }
            catch(Exception ex)
            {
                MessageBox.Show(   ex.ToString(), 
                                    Resources.Error, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error);
            }
        }

        private 
        void 
        btnOk_Click(  object sender, 
                      EventArgs e)
        {
            try
            {
                // Fewer than two selected rows shows a hint and keeps the dialog open with `_rows`
                // unchanged.
                if (gridViewMergeFiles.SelectedRowsCount < 2)
                {
                    MessageBox.Show(
                        Resources.SelectFiles, 
                        Resources.Information, 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Information);

                    return;
                }

                for (
                    int 
                    i = 0; 
                    i < gridViewMergeFiles.SelectedRowsCount; 
                    i++)
                {
                    // Negative row handles do not map to data rows, so they are skipped and
                    // `GetDataRow` sees only real rows.
                    if (gridViewMergeFiles.GetSelectedRows()[i] >= 0)
                    {
                        var 
                        dataRow 
                        = 
                        gridViewMergeFiles.GetDataRow(
                        gridViewMergeFiles.GetSelectedRows()[i]);

                        _rows.Add(dataRow);
                    }
                }
                
                // Setting `DialogResult` before `Close` makes a modal `ShowDialog` caller receive
                // OK and read `SelectedFiles`.
                DialogResult 
                = DialogResult.OK;

                Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(   ex.ToString(), 
                                    Resources.Error, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error);
            }
        }
    }
}
