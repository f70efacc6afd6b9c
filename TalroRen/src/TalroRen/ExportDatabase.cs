/*
 * Builds a grid of local schemas from each schema's info rows, lets the user pick a .sql target
 * path, and starts a dump of the focused schema without blocking the UI. The constructor fills
 * _dtSelectFile and restores the last path, the file dialog handler replaces the path, and
 * btnOk_Click subscribes to the static DumpCreated event, starts the process, shows a wait window
 * and locks the controls. ManualMySQLDump_DumpCreated then moves to the UI thread, unlocks,
 * detaches, reports the outcome and closes the form. Settings are saved when the form closes,
 * whichever way that happens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Reflection;
using Event;
using TalroRen.Properties;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BasicDll.Model;

namespace TalroRen
{
    /// <summary>
    /// Lists local schemas with their record ID, comment and time span, and dumps the chosen one to
    /// a .sql file through a background process.
    /// </summary>
    public class ExportDatabase : RestorableForm
    {
        #region Components

        /// <summary>
        /// Full target path last loaded from settings or chosen in the dialog. It is empty, never
        /// null, after the constructor, and the dialog handler splits it into folder and file name.
        /// </summary>
        private string _sLastFileSaveLocation;
        /// <summary>
        /// Dump object kept from start until the completion handler sets it back to null.
        /// </summary>
        private ManualMySQLDump _mysqldump;
        /// <summary>
        /// Wait window for the running process. It is non-null only while a dump started here is
        /// running, and the completion handler closes, disposes and clears it.
        /// </summary>
        private WaitForProcess _wait;

        #endregion

        #region Ctor, Dtor, Create Layout

        /// <summary>
        /// InitializeComponent must run first because SetSchemasDatasource binds and formats the
        /// grid controls that it creates.
        /// </summary>
        public ExportDatabase()
        {
            InitializeComponent();

            SetSchemasDatasource();

            _sLastFileSaveLocation = Settings.Default.ManualMySQLDumpLastFilePath;

            // An unset setting becomes an empty string so the LastIndexOf call in the file dialog
            // handler never sees null.
            if (String.IsNullOrEmpty(_sLastFileSaveLocation))
            {
                _sLastFileSaveLocation = String.Empty;
            }
            else
            {
                txtOutputPath.Text = _sLastFileSaveLocation;
            }

        }

        /// <summary>
        /// Adds the five columns on every call, so a second call on the same form would fail on
        /// duplicate column names. It is meant to run once, from the constructor.
        /// </summary>
        private void SetSchemasDatasource()
        {
            // Rows appear in the order GetSchemas returns the names.
            List<String> slSchemas = DB.DbHandler.Instance.GetSchemas();
            _dtSelectFile.Columns.Add("Name");
            _dtSelectFile.Columns.Add("Record ID");
            _dtSelectFile.Columns.Add("Comment");
            _dtSelectFile.Columns.Add("Start", typeof(DateTime));
            _dtSelectFile.Columns.Add("End", typeof(DateTime));

            foreach (String file in slSchemas)
            {
                // Each schema's info is fetched with its own call, so the number of queries grows
                // with the number of schemas.
                DataTable dtInfo = DB.DbHandler.Instance.GetSchemaInfo(file);

                // Schemas that return no info rows, or lack one of the four keys read below, are
                // left out of the list.
                if (dtInfo.Columns.Count > 0 && dtInfo.Rows.Count > 0
                    && Array.TrueForAll(DB.DbHandler.DB_INFO_KEYS, sKey => dtInfo.Select("param LIKE '" + sKey + "%'").Length > 0))
                {
                    DataRow dr = _dtSelectFile.NewRow();
                    dr["Name"] = file;
                    // LIKE with a trailing % matches any param starting with the prefix. Only the
                    // first match is used.
                    dr["Record ID"] = dtInfo.Select("param LIKE \'DB_RECORD_ID%\'")[0]["value"];
                    dr["Comment"] = dtInfo.Select("param LIKE \'DB_COMMENT%\'")[0]["value"];
                    // Convert.ToInt64 throws on a non-numeric value, and nothing in
                    // SetSchemasDatasource or the constructor catches it.
                    long lInfo = Convert.ToInt64(dtInfo.Select("param LIKE \'DB_TIMESTAMP_FIRST%\'")[0]["value"]);

                    // Timestamps are stored as ticks, for example 630822816000000000 is 2000-01-01
                    // 00:00. A value of 0 means unset, so the cell stays DBNull and the grid shows
                    // it blank.
                    if (lInfo != 0)
                        dr["Start"] = new DateTime(lInfo);

                    lInfo = Convert.ToInt64(dtInfo.Select("param LIKE \'DB_TIMESTAMP_LAST%\'")[0]["value"]);

                    if (lInfo != 0)
                        dr["End"] = new DateTime(lInfo);

                    _dtSelectFile.Rows.Add(dr);
                }
            }
            // The grid is bound only after all rows are built, so it reads the finished table
            // once.
            gridOpenFile.DataSource = _dtSelectFile;
            // Columns only exist after PopulateColumns, so the Start and End format strings must
            // be set after this call.
            gridViewFiles.PopulateColumns();
            gridViewFiles.FormatConditions.Clear();
            gridViewFiles.Columns["Start"].DisplayFormat.FormatString = Utils.DateTimeFormatString;
            gridViewFiles.Columns["End"].DisplayFormat.FormatString = Utils.DateTimeFormatString;
            // Column widths come from the header and at most 25 rows, because the designer sets
            // BestFitMaxRowCount to 25.
            gridViewFiles.BestFitColumns();
        }

        #endregion

        #region Event handling 

        /// <summary>
        /// Runs for every close: after an export, through Cancel or Escape, or through the control
        /// box once it is enabled again. A failed save is shown and not rethrown.
        /// </summary>
        private void Export_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                // This also persists WindowRestoreState, which is bound to the settings with
                // OnPropertyChanged.
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts the export and returns without waiting. The result arrives later through
        /// DumpCreated, so the form stays open until the completion handler closes it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(txtOutputPath.Text))
                {
                    btnOk.Enabled = false;
                    btnCancel.Enabled = false;

                    // For C:\dumps\a.sql this gives C:\dumps, and the next line gives a.sql.
                    String sPath = Path.GetDirectoryName(txtOutputPath.Text);
                    String sFileName = Path.GetFileName(txtOutputPath.Text);

                    // A bare name such as a.sql gives an empty directory, which does not exist, so
                    // it takes the error branch. C:\a.sql gives C:\, which exists.
                    if (Directory.Exists(sPath))
                    {                       
                        // Subscribe before starting the process so a dump that finishes quickly
                        // still reaches the handler.
                        MySQLDump.DumpCreated += ManualMySQLDump_DumpCreated;

                        // The target folder and the file name go in separately: the folder here
                        // and the name through CreateDumpNoWait below. The schema is read from the
                        // grid row focused at click time.
                        _mysqldump = new ManualMySQLDump("localhost", Settings.Default.i32DbPort,
                            GetSelectedSchema(),
                            "talroren", DEF_DB.sDbPassword, sPath, false);

                        // Returns the started process without waiting for it to exit, so it can be
                        // handed to the wait window.
                        Process processdump = _mysqldump.CreateDumpNoWait(sFileName);

                        _wait = new WaitForProcess(processdump);
                        // Show is modeless, so the click handler finishes and the UI thread stays
                        // free to receive the completion call.
                        _wait.Show();

                        // This also removes the control box, so the form cannot be closed until
                        // the completion handler turns everything back on.
                        EnableButtons(false);
                    }
                    else
                    {
                        // The buttons disabled above are restored here because no dump was
                        // started.
                        btnOk.Enabled = true;
                        btnCancel.Enabled = true;
                        MessageBox.Show(this, "Directory is not existing", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(this,
                        "Please provide a valid directory path.",
                        "Path empty", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toggles every input at once, so the schema, path and buttons cannot change while a dump
        /// runs. It is called with false after the start and with true on completion.
        /// </summary>
        private void EnableButtons(bool xEnabled)
        {
            gridOpenFile.Enabled = xEnabled;
            txtOutputPath.Enabled = xEnabled;
            btnSelectResultFilePath.Enabled = xEnabled;
            btnOk.Enabled = xEnabled;
            btnCancel.Enabled = xEnabled;
            ControlBox = xEnabled;
        }

        /// <summary>
        /// Handles the end of the dump started by btnOk_Click. It restores the UI, releases the
        /// wait window and the subscription, reports success or failure, and closes the form.
        /// </summary>
        private void ManualMySQLDump_DumpCreated(object sender, TEventArgs<MySQLDumpResult> e)
        {
            // The dump reports completion through an event that may fire off the UI thread. The
            // handler runs itself again on the UI thread and returns, so the body runs only once,
            // on the UI thread.
            if (InvokeRequired)
            {
                Invoke((System.Windows.Forms.MethodInvoker)delegate
                {
                    ManualMySQLDump_DumpCreated(sender, e);
                });
                return;
            }

            try
            {
                // Controls are turned on before the message box, so the form can be closed again
                // even if the code after this throws.
                EnableButtons(true);

                if (_wait != null)
                {
                    _wait.Close();
                    _wait.Dispose();
                    _wait = null;
                }

                _mysqldump = null;
                // DumpCreated is a static event, so the form detaches once its own dump is done.
                // Otherwise a later dump would call into this form after it has closed.
                MySQLDump.DumpCreated -= ManualMySQLDump_DumpCreated;

                // Success needs exit code 0 and empty result and error text. Any output on either
                // stream is reported as a failure, even with exit code 0.
                if (e.Value.i32ExitCode == 0 && e.Value.sResult == String.Empty && e.Value.sError == String.Empty)
                {
                    MessageBox.Show(Resources.ExportSuccessful, "Database exported",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Index 3 is the line break. Exit code 1 with empty output and error text x
                    // gives ExitCode: 1, Result:, Error:x, each on its own line below the failure
                    // text.
                    MessageBox.Show(
                        String.Format(Resources.ExportFailed + Environment.NewLine +
                                      "{3}ExitCode: {0}{3}Result:{1}{3}Error:{2}{3}", e.Value.i32ExitCode,
                            e.Value.sResult, e.Value.sError, Environment.NewLine),
                        "Database exported", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The form closes after either message, so each export needs a new dialog.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a save dialog that starts at the last chosen path, or at Documents with a name
        /// built from the selected schema. It writes the choice to the text box and to
        /// _sLastFileSaveLocation.
        /// </summary>
        private void btnSelectResultFilePath_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                // A saved path such as C:\dumps\a.sql splits at its last backslash into C:\dumps
                // and a.sql. Without a backslash past index 0, the name comes from the selected
                // schema and the folder from Documents.
                var iDir = _sLastFileSaveLocation.LastIndexOf('\\');
                string sStartFilename;
                string sStartDirPath;

                if (iDir > 0)
                {
                    sStartFilename = _sLastFileSaveLocation.Substring(_sLastFileSaveLocation.LastIndexOf('\\') + 1);
                    sStartDirPath = _sLastFileSaveLocation.Substring(0, _sLastFileSaveLocation.LastIndexOf('\\'));
                }
                else
                {
                    // This fallback reads the focused grid row. Any exception from it lands in the
                    // catch below, and the dialog is then not shown.
                    sStartFilename = MySQLDump.GetFileName(GetSelectedSchema());
                    sStartDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                

                saveFileDialog.FileName = sStartFilename;
                saveFileDialog.InitialDirectory = sStartDirPath;

                saveFileDialog.Title = "Save as...";
                // With CreatePrompt the dialog asks for confirmation before a file name that does
                // not exist yet is accepted.
                saveFileDialog.CreatePrompt = true;
                // Only .sql files are listed. The chosen name is used exactly as returned by the
                // dialog.
                saveFileDialog.Filter = " (*.sql)|*.sql";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (!String.IsNullOrEmpty(saveFileDialog.FileName))
                    {
                        // Kept only in this form instance, so a later open of the dialog in the
                        // same form starts from this choice.
                        _sLastFileSaveLocation = saveFileDialog.FileName;

                        txtOutputPath.Text = saveFileDialog.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the Name cell of the focused grid row, which is the schema name passed to the
        /// dump and to the default file name.
        /// </summary>
        private string GetSelectedSchema()
        {
            DataRow dr = _dtSelectFile.NewRow();
            dr = gridViewFiles.GetDataRow(gridViewFiles.FocusedRowHandle);
           
            return dr["Name"].ToString();
        }

        /// <summary>
        /// Sets the window icon when the form loads. A failure only shows a message, and the form
        /// still opens.
        /// </summary>
        private void ExportDatabase_Load(object sender, EventArgs e)
        {
            try
            {
                Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Because AcceptButton is btnOk, Enter starts the export. Because CancelButton is
        /// btnCancel, whose DialogResult is Cancel, Escape or Cancel closes the form.
        /// WindowRestoreState is bound to a settings property that Export_FormClosed saves. The
        /// grid view is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportDatabase));
            this.grpResultPath = new System.Windows.Forms.GroupBox();
            this.btnSelectResultFilePath = new System.Windows.Forms.Button();
            this.lblOutputPath = new System.Windows.Forms.Label();
            this.txtOutputPath = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBoxSelectDatabase = new System.Windows.Forms.GroupBox();
            this.gridOpenFile = new DevExpress.XtraGrid.GridControl();
            this.gridViewFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpResultPath.SuspendLayout();
            this.groupBoxSelectDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // grpResultPath
            // 
            resources.ApplyResources(this.grpResultPath, "grpResultPath");
            this.grpResultPath.Controls.Add(this.btnSelectResultFilePath);
            this.grpResultPath.Controls.Add(this.lblOutputPath);
            this.grpResultPath.Controls.Add(this.txtOutputPath);
            this.grpResultPath.Name = "grpResultPath";
            this.grpResultPath.TabStop = false;
            // 
            // btnSelectResultFilePath
            // 
            resources.ApplyResources(this.btnSelectResultFilePath, "btnSelectResultFilePath");
            this.btnSelectResultFilePath.Name = "btnSelectResultFilePath";
            this.btnSelectResultFilePath.UseVisualStyleBackColor = true;
            this.btnSelectResultFilePath.Click += new System.EventHandler(this.btnSelectResultFilePath_Click);
            // 
            // lblOutputPath
            // 
            resources.ApplyResources(this.lblOutputPath, "lblOutputPath");
            this.lblOutputPath.Name = "lblOutputPath";
            // 
            // txtOutputPath
            // 
            resources.ApplyResources(this.txtOutputPath, "txtOutputPath");
            this.txtOutputPath.Name = "txtOutputPath";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // groupBoxSelectDatabase
            // 
            resources.ApplyResources(this.groupBoxSelectDatabase, "groupBoxSelectDatabase");
            this.groupBoxSelectDatabase.Controls.Add(this.gridOpenFile);
            this.groupBoxSelectDatabase.Name = "groupBoxSelectDatabase";
            this.groupBoxSelectDatabase.TabStop = false;
            // 
            // gridOpenFile
            // 
            resources.ApplyResources(this.gridOpenFile, "gridOpenFile");
            this.gridOpenFile.MainView = this.gridViewFiles;
            this.gridOpenFile.Name = "gridOpenFile";
            this.gridOpenFile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFiles});
            // 
            // gridViewFiles
            // 
            this.gridViewFiles.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButton.BackColor")));
            this.gridViewFiles.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButton.BackColor2")));
            this.gridViewFiles.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButton.BorderColor")));
            this.gridViewFiles.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButton.ForeColor")));
            this.gridViewFiles.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButton.GradientMode")));
            this.gridViewFiles.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewFiles.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.Empty.BackColor")));
            this.gridViewFiles.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.EvenRow.BackColor")));
            this.gridViewFiles.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.EvenRow.ForeColor")));
            this.gridViewFiles.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FilterCloseButton.BackColor")));
            this.gridViewFiles.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FilterCloseButton.BackColor2")));
            this.gridViewFiles.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FilterCloseButton.BorderColor")));
            this.gridViewFiles.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FilterCloseButton.ForeColor")));
            this.gridViewFiles.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewFiles.Appearance.FilterCloseButton.GradientMode")));
            this.gridViewFiles.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FilterPanel.BackColor")));
            this.gridViewFiles.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FilterPanel.ForeColor")));
            this.gridViewFiles.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FixedLine.BackColor")));
            this.gridViewFiles.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FocusedCell.BackColor")));
            this.gridViewFiles.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FocusedCell.ForeColor")));
            this.gridViewFiles.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FocusedRow.BackColor")));
            this.gridViewFiles.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FocusedRow.ForeColor")));
            this.gridViewFiles.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FooterPanel.BackColor")));
            this.gridViewFiles.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FooterPanel.BackColor2")));
            this.gridViewFiles.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FooterPanel.BorderColor")));
            this.gridViewFiles.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.FooterPanel.ForeColor")));
            this.gridViewFiles.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewFiles.Appearance.FooterPanel.GradientMode")));
            this.gridViewFiles.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupButton.BackColor")));
            this.gridViewFiles.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupButton.BorderColor")));
            this.gridViewFiles.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupButton.ForeColor")));
            this.gridViewFiles.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupFooter.BackColor")));
            this.gridViewFiles.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupFooter.BorderColor")));
            this.gridViewFiles.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupFooter.ForeColor")));
            this.gridViewFiles.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupPanel.BackColor")));
            this.gridViewFiles.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupPanel.ForeColor")));
            this.gridViewFiles.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupRow.BackColor")));
            this.gridViewFiles.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupRow.BorderColor")));
            this.gridViewFiles.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewFiles.Appearance.GroupRow.Font")));
            this.gridViewFiles.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.GroupRow.ForeColor")));
            this.gridViewFiles.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewFiles.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HeaderPanel.BackColor")));
            this.gridViewFiles.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HeaderPanel.BackColor2")));
            this.gridViewFiles.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HeaderPanel.BorderColor")));
            this.gridViewFiles.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HeaderPanel.ForeColor")));
            this.gridViewFiles.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewFiles.Appearance.HeaderPanel.GradientMode")));
            this.gridViewFiles.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewFiles.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HideSelectionRow.BackColor")));
            this.gridViewFiles.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewFiles.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.HorzLine.BackColor")));
            this.gridViewFiles.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.OddRow.BackColor")));
            this.gridViewFiles.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.OddRow.ForeColor")));
            this.gridViewFiles.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.Preview.BackColor")));
            this.gridViewFiles.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.Preview.ForeColor")));
            this.gridViewFiles.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.Row.BackColor")));
            this.gridViewFiles.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.Row.ForeColor")));
            this.gridViewFiles.Appearance.Row.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.Row.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.RowSeparator.BackColor")));
            this.gridViewFiles.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.SelectedRow.BackColor")));
            this.gridViewFiles.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.SelectedRow.ForeColor")));
            this.gridViewFiles.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewFiles.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewFiles.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFiles.Appearance.VertLine.BackColor")));
            this.gridViewFiles.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewFiles.BestFitMaxRowCount = 25;
            this.gridViewFiles.GridControl = this.gridOpenFile;
            this.gridViewFiles.Name = "gridViewFiles";
            this.gridViewFiles.OptionsBehavior.Editable = false;
            this.gridViewFiles.OptionsBehavior.ReadOnly = true;
            this.gridViewFiles.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewFiles.OptionsCustomization.AllowGroup = false;
            this.gridViewFiles.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewFiles.OptionsFind.AllowFindPanel = false;
            this.gridViewFiles.OptionsLayout.Columns.AddNewColumns = false;
            this.gridViewFiles.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridViewFiles.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFiles.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFiles.OptionsPrint.PrintFilterInfo = true;
            this.gridViewFiles.OptionsView.ColumnAutoWidth = false;
            this.gridViewFiles.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewFiles.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewFiles.OptionsView.ShowGroupPanel = false;
            // 
            // ExportDatabase
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.groupBoxSelectDatabase);
            this.Controls.Add(this.grpResultPath);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "ExportDatabaseWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MinimizeBox = false;
            this.Name = "ExportDatabase";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.ExportDatabaseWindowRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Export_FormClosed);
            this.Load += new System.EventHandler(this.ExportDatabase_Load);
            this.grpResultPath.ResumeLayout(false);
            this.grpResultPath.PerformLayout();
            this.groupBoxSelectDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Components

        /// <summary>
        /// Backing table for the grid. It is filled once by SetSchemasDatasource, and
        /// GetSelectedSchema reads its Name column through the focused row.
        /// </summary>
        private DataTable _dtSelectFile = new DataTable();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpResultPath;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSelectResultFilePath;
        private System.Windows.Forms.Label lblOutputPath;
        private System.Windows.Forms.TextBox txtOutputPath;
        private System.Windows.Forms.GroupBox groupBoxSelectDatabase;
        private GridControl gridOpenFile;
        private GridView gridViewFiles;

        #endregion

    }
}
