/*
 * Decodes a file stream with DS500LogDecoder and shows its DistinctFiles in a read-only,
 * multi-select grid, so the caller can read SelectedItems once the dialog returns OK. Each public
 * constructor chains to the private one to build the controls, then opens or takes a stream and
 * calls InitializeGrid. Errors in the constructors are shown in a message box rather than thrown,
 * so the dialog can still open with an empty grid. Double-clicking the grid closes with OK, and
 * closing saves the settings that hold the window restore state.
 */
#region Members

using System;
using System.Windows.Forms;


using TalroRen.Properties;
using TalroRen.FileOperation;
using BasicDll.Model;

using DevExpress.XtraGrid.Columns;
using System.ComponentModel.Design;

#endregion Members

namespace TalroRen
{
    public partial class OpenDatFilesDialog : RestorableForm
    {
        #region Ctor

        /// <summary>
        /// Every public constructor chains here, so the grid exists before InitializeGrid binds
        /// data to it.
        /// </summary>
        private OpenDatFilesDialog()
        {
            try { InitializeComponent(); }
            catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        public OpenDatFilesDialog(System.IO.FileStream fstrm)
            : this()
        {
            try { InitializeGrid(fstrm); }
            catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }

        }

        public OpenDatFilesDialog(string sPathAndFileName)
            : this()
        {
            try
            {
                // A missing file raises an ArgumentException that the catch below shows, leaving
                // the grid unbound.
                if (!System.IO.File.Exists(sPathAndFileName)) throw new ArgumentException("File not existing");
                InitializeGrid(System.IO.File.OpenRead(sPathAndFileName));
            }
            catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }

        }

        public OpenDatFilesDialog(string sPath, string sFileName)
            : this()
        {
            try
            {
                // Path.Combine adds a separator between the parts; if sFileName is rooted, it
                // replaces sPath.
                string sPathAndFileName = System.IO.Path.Combine(sPath, sFileName);
                if (!System.IO.File.Exists(sPathAndFileName)) throw new ArgumentException("File not existing");
                InitializeGrid(System.IO.File.OpenRead(sPathAndFileName));
            }
            catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion Ctor

        #region Properties

        public DatFilesCollection[] SelectedItems
        {
            get
            {
                try
                {
                    // The array is sized from SelectedRowsCount, and each selected row handle is
                    // turned back into its bound DatFilesCollection with GetRow; for example, rows
                    // 0 and 2 selected give an array of two items.
                    DatFilesCollection[] ret = new DatFilesCollection[this.gridViewFiles.SelectedRowsCount];

                    int[] selectedRows = this.gridViewFiles.GetSelectedRows();
                    for (int idx = 0; idx < this.gridViewFiles.SelectedRowsCount; idx++)
                        ret[idx] = (DatFilesCollection)this.gridViewFiles.GetRow(selectedRows[idx]);

                    return ret;
                }
                catch (Exception) { throw; }
            }
        }

        /// <summary>
        /// Gives the count without building the array.
        /// </summary>
        public int SelectedItemsCount { get { return this.gridViewFiles.SelectedRowsCount; } }

        #endregion Properties


        #region Methods

        private void InitializeGrid(System.IO.FileStream fstrm)
        {
            try
            {
                // The column names used below must match property names of the DistinctFiles
                // elements; an unknown name gives a null column and the next access throws.
                this.gridControlFiles.DataSource
                    = (new DS500LogDecoder(fstrm)).DistinctFiles;

                // Count and Info are hidden, and the rest show in the order RecordID, Comment,
                // Start, End.
                this.gridViewFiles.Columns["Count"].Visible = false;
                this.gridViewFiles.Columns["Info"].Visible = false;

                this.gridViewFiles.Columns["RecordID"].VisibleIndex = 0;
                this.gridViewFiles.Columns["Comment"].VisibleIndex = 1;

                this.gridViewFiles.Columns["Start"].VisibleIndex = 2;
                this.gridViewFiles.Columns["Start"].DisplayFormat.FormatString = Utils.DateTimeFormatString;


                this.gridViewFiles.Columns["End"].VisibleIndex = 3;
                this.gridViewFiles.Columns["End"].DisplayFormat.FormatString = Utils.DateTimeFormatString;
                this.gridViewFiles.OptionsDetail.EnableMasterViewMode = false;
                // Best fit runs after columns are hidden and ordered; the designer limits it to
                // measuring 25 rows.
                this.gridViewFiles.BestFitColumns();
            }
            catch (Exception) { throw; }
        }

        #endregion Methods

        #region Events

        private void OpenDatFilesDialog_Load(object sender, EventArgs e)
        {
            try { this.Icon = NAMING.ICON; }
            catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void gridControlFiles_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Accepts the current selection in the same way as the OK button.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void OpenDatFilesDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists the settings, including the window restore state that the designer binds
            // with OnPropertyChanged.
            try { Settings.Default.Save(); }
            catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion Events
    }
}
