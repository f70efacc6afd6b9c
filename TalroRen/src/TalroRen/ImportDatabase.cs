/*
 * Lets the user pick an SQL dump file and hands it to a MySqlImport dialog, which imports it into
 * a database on localhost. The constructor fills the path box from a saved setting. The browse
 * button opens a file dialog started from the path in that box, or from the saved path when the
 * box is empty. Pressing OK checks that the file exists, disables the buttons and shows the import
 * dialog modally. If that dialog does not return OK, it reports the exit code and output, and in
 * either case it closes the form. Closing saves the settings, and each event handler shows any
 * exception in an error box instead of letting it escape.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using BasicDll.Model;
using TalroRen.Properties;

namespace TalroRen
{
    /// <summary>
    /// Derives from RestorableForm, whose WindowRestoreState property InitializeComponent binds to
    /// a setting.
    /// </summary>
    public class ImportDatabase: RestorableForm
    {
        /// <summary>
        /// Path saved by an earlier run and read once in the constructor; it stays null when the
        /// setting is empty and cannot change afterwards.
        /// </summary>
        readonly string _sLastFileSaveLocation;

        /// <summary>
        /// Owner window for the import-failure message box in btnOk_Click.
        /// </summary>
        protected internal WaitForProcess _waitForProcessForm;
        private IContainer components;
        /// <summary>
        /// Reads the text box at the moment of the call, so it returns whatever the user typed,
        /// unchecked.
        /// </summary>
        protected internal string DumpFilePath { get { return txtDumpFilePath.Text; } }
        
        public ImportDatabase()
        {
            // Must run first, since the lines below write to txtDumpFilePath.
            InitializeComponent();

            // With no saved path the box stays empty and _sLastFileSaveLocation stays null.
            if (!String.IsNullOrEmpty(Settings.Default.ImportMySQLDumpLastFilePath))
            {
                _sLastFileSaveLocation = Settings.Default.ImportMySQLDumpLastFilePath;
                txtDumpFilePath.Text = Settings.Default.ImportMySQLDumpLastFilePath;
            }
        }

        /// <summary>
        /// Runs after the form has closed by any route, including the Close call in btnOk_Click.
        /// </summary>
        private void Import_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // This also persists the window restore state, which data binding writes to the
                // settings on every change.
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toggles OK, Cancel and the path box together, so the user can neither edit the path nor
        /// close the form while they are off.
        /// </summary>
        protected void EnableButtons(bool xEnabled)
        {
                btnOk.Enabled = xEnabled;
                btnCancel.Enabled = xEnabled;
                txtDumpFilePath.Enabled = xEnabled;
                // Hiding the control box also removes the title-bar close button while the buttons
                // are disabled.
                ControlBox = xEnabled;
        }

        /// <summary>
        /// Virtual so a derived form can replace the import step. It is wired to btnOk, which is
        /// also the AcceptButton, so Enter runs it too.
        /// </summary>
        protected internal virtual void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // File.Exists also returns false for paths the process cannot read, which is why
                // the message below mentions permissions.
                if(File.Exists(txtDumpFilePath.Text))
                {
                    // Stops a second import from starting while the import dialog is open.
                    btnOk.Enabled = false;
                    btnCancel.Enabled = false;
                    

                    // Connects to localhost with the port from the settings, a fixed name, the
                    // password from DEF_DB and the chosen dump file.
                    var frmMySqlImport = new MySqlImport("localhost", Settings.Default.i32DbPort, "talroren", DEF_DB.sDbPassword, txtDumpFilePath.Text);


                    // Any result other than OK counts as a failure, including the import dialog
                    // being cancelled.
                    if (DialogResult.OK !=  frmMySqlImport.ShowDialog())
                    {
                        // {3} stands for the line break, so each part of the process output starts
                        // on its own line.
                        MessageBox.Show(_waitForProcessForm, string.Format(Resources.ImportFailed + Environment.NewLine + 
                                                                       "{3}ExitCode: {0}{3}Result:{1}{3}Error:{2}{3}",
                            frmMySqlImport.i32ExitCode, frmMySqlImport.sStdout, frmMySqlImport.sStderr, Environment.NewLine),
                            "Database imported", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    // Closes on success and on failure alike, which raises FormClosed and saves
                    // the settings.
                    Close();
                }
                else
                {
                    // The buttons stay enabled here, so the user can correct the path and try
                    // again.
                    ShowFileNotFoundError();
                }
            }
            catch (Exception ex)
            {
                // Covers failures in building or showing the import dialog; Close is not reached,
                // so the form stays open.
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected internal void ShowFileNotFoundError()
        {
            MessageBox.Show(this, "Specified File not existing or you do have sufficient permissions to read the specified file.", "File not found", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        private void btnSelectDumpFilePath_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckFileExists makes the dialog refuse names that do not exist, and the filter
                // lists only .sql files.
                var tmpFileDialog = new OpenFileDialog()
                                        {
                                            Filter = "Application (*.sql)|*.sql",
                                            RestoreDirectory = true,
                                            CheckFileExists = true
                                        };

                if (!String.IsNullOrEmpty(txtDumpFilePath.Text))
                {
                    // Splits the text at its last backslash into the dialog's file name and start
                    // folder, e.g. C:\dumps\a.sql gives a.sql and C:\dumps.
                    tmpFileDialog.FileName = txtDumpFilePath.Text.Substring(txtDumpFilePath.Text.LastIndexOf(('\\'))+1);
                    tmpFileDialog.InitialDirectory = txtDumpFilePath.Text.Substring(0, txtDumpFilePath.Text.LastIndexOf(('\\')));
                }
                else
                {
                    // Reached only when the box is empty. The constructor fills the box from the
                    // same setting, so this applies once the user has cleared it.
                    if(!String.IsNullOrEmpty(_sLastFileSaveLocation))
                    {
                        tmpFileDialog.FileName = _sLastFileSaveLocation.Substring(_sLastFileSaveLocation.LastIndexOf(('\\'))+1);
                        tmpFileDialog.InitialDirectory = _sLastFileSaveLocation.Substring(0, _sLastFileSaveLocation.LastIndexOf(('\\')));
                    }

                }


                // Modal, so it blocks until the user picks a file or cancels.
                var diaResult = tmpFileDialog.ShowDialog();

                if (diaResult == DialogResult.OK)
                {
                    // Only an accepted choice replaces the text; cancelling keeps the previous
                    // path.
                    txtDumpFilePath.Text = tmpFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImportDatabase_Load(object sender, EventArgs e)
        {
            try
            {
                // Set at Load; if this throws, the error is shown and the form still opens.
                Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Releases the designer container, then lets the base class dispose the form and its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposingManagedResources)
        {
            // InitializeComponent never creates components, so it is null here.
            if (disposingManagedResources && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposingManagedResources);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportDatabase));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBoxDatabaseDumpFile = new System.Windows.Forms.GroupBox();
            this.txtDumpFilePath = new System.Windows.Forms.TextBox();
            this.btnSelectDumpFilePath = new System.Windows.Forms.Button();
            this.lblPath = new System.Windows.Forms.Label();
            this.bkgwImport = new System.ComponentModel.BackgroundWorker();
            this.groupBoxDatabaseDumpFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupBoxDatabaseDumpFile
            // 
            resources.ApplyResources(this.groupBoxDatabaseDumpFile, "groupBoxDatabaseDumpFile");
            this.groupBoxDatabaseDumpFile.Controls.Add(this.txtDumpFilePath);
            this.groupBoxDatabaseDumpFile.Controls.Add(this.btnSelectDumpFilePath);
            this.groupBoxDatabaseDumpFile.Controls.Add(this.lblPath);
            this.groupBoxDatabaseDumpFile.Name = "groupBoxDatabaseDumpFile";
            this.groupBoxDatabaseDumpFile.TabStop = false;
            // 
            // txtDumpFilePath
            // 
            resources.ApplyResources(this.txtDumpFilePath, "txtDumpFilePath");
            this.txtDumpFilePath.Name = "txtDumpFilePath";
            // 
            // btnSelectDumpFilePath
            // 
            resources.ApplyResources(this.btnSelectDumpFilePath, "btnSelectDumpFilePath");
            this.btnSelectDumpFilePath.Name = "btnSelectDumpFilePath";
            this.btnSelectDumpFilePath.UseVisualStyleBackColor = true;
            this.btnSelectDumpFilePath.Click += new System.EventHandler(this.btnSelectDumpFilePath_Click);
            // 
            // lblPath
            // 
            resources.ApplyResources(this.lblPath, "lblPath");
            this.lblPath.Name = "lblPath";
            // 
            // ImportDatabase
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.groupBoxDatabaseDumpFile);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "ImportDatabaseWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportDatabase";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.ImportDatabaseWindowRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Import_FormClosed);
            this.Load += new System.EventHandler(this.ImportDatabase_Load);
            this.groupBoxDatabaseDumpFile.ResumeLayout(false);
            this.groupBoxDatabaseDumpFile.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent. btnCancel returns DialogResult.Cancel and is the form's
        /// CancelButton, so Esc triggers it.
        /// </summary>
        private Button btnCancel;
        private Button btnOk;
        private GroupBox groupBoxDatabaseDumpFile;
        private TextBox txtDumpFilePath;
        private Button btnSelectDumpFilePath;
        private Label lblPath;
        private BackgroundWorker bkgwImport;
    }

}
