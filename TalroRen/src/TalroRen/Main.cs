/*
 * Main window that shows one of two views in panelMain: the FrmMainControl for the device, or a
 * FrmDataControl that charts the current database schema. The constructor sets up the DbHandler
 * singleton and switches to the schema named in settings if the server still lists it, then builds
 * the designer controls and adds the main control. The menu handlers run chains of dialogs that
 * get RECORDS.log and its data files, either over TFTP or from disk, let the user pick records and
 * a database name, and decode each file. After that they can switch to the chart view. Shared
 * state lives in Properties.Settings.Default (sSchemaName, sSchemaComment,
 * xLoadChartExplorerSettings). The status-strip methods marshal to the UI thread with BeginInvoke
 * when called from another thread.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Net;
using System.Globalization;
using System.Threading;
using System.IO.Ports;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using BasicDll.Model;
using System.Collections.Generic;
using DB;
using BasicDLL.DLLAccess;
using TalroRen.Database;
using TalroRen.TFTP;
using TalroRen.FileOperation;

namespace TalroRen
{
	public partial class Main : RestorableForm
	{
        private const int MAX_RETRY = 3;

        /// <summary>
        /// Created once in InitFrmMainControl and kept for the form's lifetime. It is removed from
        /// and re-added to panelMain when the view switches, and its xConnected and Disconnect are
        /// checked on closing and before a TFTP download.
        /// </summary>
        FrmMainControl frmMainControl;
        /// <summary>
        /// Chart view. Null until SwitchToChartControl creates it. SwitchToMainControl saves it,
        /// disposes it and sets it back to null, so callers test for null and IsDisposed.
        /// </summary>
        FrmDataControl frmDataControl;
        /// <summary>
        /// Passed on unchanged to both FrmMainControl and every FrmDataControl.
        /// </summary>
        bool _xWithCAA;
        /// <summary>
        /// Window state seen at the last client-size change, so Main_ClientSizeChanged can tell a
        /// state change from a plain resize.
        /// </summary>
        private FormWindowState mLastState;

		public Main(bool xWithCAA)
		{
            try
            {
                _xWithCAA = xWithCAA;
                // The database handler is set up before any control exists, so the schema lookup
                // below and UpdateSchemaInfo in Main_Load have a connection to query.
                DbHandler.Instance.Init("localhost", Properties.Settings.Default.i32DbPort, "talroren", DEF_DB.sDbPassword);

                // The stored schema is applied only when the server still lists it. Otherwise the
                // handler stays on its initial database and sConnectionString keeps its previous
                // value.
                if (Properties.Settings.Default.sSchemaName != string.Empty)
                {
                    List<string> vSchemas = DbHandler.Instance.GetSchemas();
                    if ((vSchemas != null) && (vSchemas.Contains(Properties.Settings.Default.sSchemaName)))
                    {
                        DbHandler.Instance.ChangeDatabase(Properties.Settings.Default.sSchemaName);
                        // The connection string is read back after ChangeDatabase, so the stored
                        // value names the selected schema.
                        Properties.Settings.Default.sConnectionString = DbHandler.Instance.GetConnectionString();
                    }
                }

                // Must run before InitFrmMainControl, because panelMain does not exist until
                // InitializeComponent creates it.
                this.InitializeComponent();

                this.InitFrmMainControl();

                // Seeds the comparison in Main_ClientSizeChanged, so the first resize does not
                // count as a state change.
                this.mLastState = WindowState;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the single FrmMainControl and docks it to fill panelMain as the start view.
        /// </summary>
        private void InitFrmMainControl()
        {
            try
            {
                frmMainControl = new FrmMainControl(_xWithCAA);
                frmMainControl.Dock = DockStyle.Fill;
                panelMain.Controls.Add(frmMainControl);
                ResumeLayout();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Every exception is swallowed, so a failed disconnect or save never blocks the window
        /// from closing.
        /// </summary>
        void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A live connection is dropped first, so no poll runs on after the close.
                if (frmMainControl.xConnected)
                {
                    frmMainControl.Disconnect();
                }

                // A data control exists only while the chart view is shown. It is saved before the
                // settings, which are written last.
                if ((frmDataControl != null) && !frmDataControl.IsDisposed)
                {
                    frmDataControl.Save();
                }

                Properties.Settings.Default.Save();
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Downloads records from a device over TFTP. The steps are: pick a device, clear the local
        /// data folder, fetch RECORDS.log, choose entries, poll STATUS.log, then for each chosen
        /// entry fetch its files, decode them into the named database and finally offer the chart
        /// view.
        /// </summary>
        internal void mnuFileNewRecordedData(object sender, EventArgs e)
        {
            try
            {

                // xFirst marks the first decoded file of each selected entry. xStop suppresses the
                // final switch to the chart view.
                bool xSuccess;
                bool xFirst = true;
                bool xStop = false;

                // A live connection is dropped and the status strip updated before the download
                // uses the device.
                if (frmMainControl.xConnected)
                {
                    frmMainControl.Disconnect();
                    SetConnectInfo(false);
                }

                TFTPErr TftpErr = default(TFTPErr);

                AutoDetectDevice formAutoDetect = new AutoDetectDevice();
                DialogResult result = formAutoDetect.ShowDialog();
                // Downloaded files go to a "data" subfolder of DEF.SETTINGS_DATA.
                string aPathToFiles = System.IO.Path.Combine(DEF.SETTINGS_DATA, "data");

                if (result == DialogResult.OK)
                {
                    string aDevice = formAutoDetect.GetSelectedDevice();
                    // An empty selection returns at once, without refreshing the schema info.
                    if (aDevice == string.Empty)
                    {
                        return;
                    }
                    // IPAddress.Parse throws FormatException for text that is not an address. The
                    // exception propagates out of the handler.
                    IPAddress aIPaddress = IPAddress.Parse(aDevice);

                    // The client transfers files in octet (binary) mode.
                    TFTPClient client = new TFTPClient(aIPaddress, E_TFTP_MODE.Octet, 2000, true);
                    
                    OpenDatFilesDialog frmopen;
                    // Files left from an earlier download are deleted so the dialogs only see this
                    // device's files. Subfolders are left alone. A missing folder is created
                    // instead.
                    if(System.IO.Directory.Exists(aPathToFiles))
                    {
                        string[] aDeleteFiles = System.IO.Directory.GetFiles(aPathToFiles);
                        foreach(string aFile in aDeleteFiles)
                        {
                            System.IO.File.Delete(aFile);
                        }
                    }
                    else
                    {
                        System.IO.Directory.CreateDirectory(aPathToFiles);
                    }
                    
                    // RECORDS.log is the index that OpenDatFilesDialog lists. If it cannot be
                    // fetched, the TFTP error is shown and nothing else happens.
                    if (!client.GetFile(aPathToFiles, "RECORDS.log", ref TftpErr))
                    {
                        MessageBox.Show(TftpErr.Message, TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        frmopen = new OpenDatFilesDialog(aPathToFiles, "RECORDS.log");
                        result = frmopen.ShowDialog();
                    }

                    // Fetches and reads STATUS.log repeatedly until GetTftpStatus sets xWait. A
                    // failed fetch also sets xWait and ends the loop. This runs whether or not the
                    // file dialog was confirmed.
                    bool xWait = false;
                    do
                    {
                        if (!client.GetFile(aPathToFiles, "STATUS.log", ref TftpErr))
                        {
                            xWait = true;
                        }
                        else
                        {
                            string aInfo = string.Empty;
                            DecStatusLog.GetTftpStatus(System.IO.Path.Combine(aPathToFiles, "STATUS.log"), ref xWait, ref aInfo);
                        }
                    } while (!xWait);


                    // result still holds the answer of the file dialog, because the loop above
                    // does not change it.
                    if (result == DialogResult.OK)
                    {
                        foreach (DatFilesCollection item in frmopen.SelectedItems)
                        {
                            FileSelector frm2 = new FileSelector(item);
                            xFirst = true;
                            // With more than one entry selected, FileSelector is not shown and
                            // each entry goes on with the selector's initial Start, End and
                            // SelectedFiles. With one entry, the selector dialog is shown, and
                            // cancelling it sets xStop.
                            if (frmopen.SelectedItemsCount > 1)
                            {
                                result = DialogResult.OK;
                            }
                            else
                            {
                                result = frm2.ShowDialog();
                                xStop = (result != DialogResult.OK);
                            }

                            if (result == DialogResult.OK)
                            {
                                // The entry's comment is offered twice as defaults, along with the
                                // selector's Info text.
                                SelectDbName frmName = new SelectDbName(item.Comment, item.Comment, frm2.Info);
                                result = frmName.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    // Each data file is downloaded just before it is decoded. One
                                    // failed transfer shows the error and returns, which skips the
                                    // remaining files, the view switch and UpdateSchemaInfo.
                                    foreach (DS500MasterRecord aDS500MasterRecord in frm2.SelectedFiles)
                                    {
                                        xSuccess = true;
                                        xSuccess = client.GetFile(aPathToFiles, aDS500MasterRecord.FileName, ref TftpErr);
                                        if (!xSuccess)
                                        {
                                            MessageBox.Show(TftpErr.Message, TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        // All files of one entry share the same record id, time
                                        // range, database name and comment.
                                        DatFileInfo info = new DatFileInfo(item.RecordID, frm2.Start, frm2.End,
                                            frmName.DatabaseName, frmName.Comment);
                                        // A file missing after download is skipped silently. The
                                        // first file that exists is decoded with xFirst true and
                                        // every later file of the same entry with false.
                                        if (System.IO.File.Exists(Path.Combine(aPathToFiles, aDS500MasterRecord.FileName)))
                                        {
                                            decode decodeFile = new decode(info,
                                                aPathToFiles,
                                                aDS500MasterRecord.FileName,
                                                frmName.DatabaseName, xFirst);
                                            xFirst = false;
                                            // The decode dialog is shown only when decode accepts
                                            // the file as valid.
                                            if (decodeFile.IsFileValid)
                                            {
                                                decodeFile.ShowDialog();
                                            }
                                        }
                                    }
                                    // Moves to the next entry after the files of this one are
                                    // handled.
                                    continue;
                                }
                                else
                                {
                                    // Cancelling the name dialog stops the view switch only for
                                    // the first selected entry. For example, with two entries
                                    // where the first is confirmed and the second cancelled, the
                                    // switch still happens.
                                    if (item == frmopen.SelectedItems[0])
                                    {
                                        xStop = true;
                                    }
                                }
                            }
                        }

                        // The flag is saved before SwitchView, so the chart view that is built
                        // next can find it in settings.
                        if (!xStop)
                        {
                            Properties.Settings.Default.xLoadChartExplorerSettings = true;
                            Properties.Settings.Default.Save();
                            SwitchView();
                        }
                    }
                }

                // Runs after cancellations too, but not after the early returns above.
                UpdateSchemaInfo();

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// wenn list angezeigt wird wird ein dialog angezeigt
        /// wenn dialog bestätigt wird wird in chart ansicht gewechselt
        /// ansonsten passiert nichts
        /// </summary>
        internal void SwitchView()
        {
            try
            {
                // While the main control is shown, the user is asked before the chart view
                // replaces it.
                if (panelMain.Controls.Contains(frmMainControl))
                {
                    DialogResult result;
                    result = MessageBox.Show(TalroRen.Properties.Resources.SwitchToChart,
                        TalroRen.Properties.Resources.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (DialogResult.Yes == result)
                    {
                        SwitchToChartControl();
                    }
                }
                else
                {
                    // The chart view is already shown, so the main control is restored first. That
                    // saves and disposes the old data control, and then a new one is built without
                    // asking.
                    SwitchToMainControl();
                    SwitchToChartControl();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same flow as mnuFileNewRecordedData, but RECORDS.log and its data files are read from a
        /// folder chosen on disk instead of being downloaded.
        /// </summary>
        internal void mnuFileNewDeviceFile(object sender, EventArgs e)
        {
            try
            {
                string currentLocation;

                bool xFirst = true;

                bool xStop = false;

                // The user's documents folder is used when no earlier location is stored.
                if (String.IsNullOrWhiteSpace(Properties.Settings.Default.DatFilesLastOpenLocation))
                {
                    currentLocation = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                else
                {
                    currentLocation = Properties.Settings.Default.DatFilesLastOpenLocation;
                }

                // The filter lists only files named RECORDS.log.
                OpenFileDialog fDlg = new OpenFileDialog
                {
                    InitialDirectory = currentLocation,
                    Filter = "Records |RECORDS.log",
                    CheckFileExists = true,
                    CheckPathExists = true,
                    Multiselect = false,
                    RestoreDirectory = true
                };

                DialogResult result = fDlg.ShowDialog();

                if ((result == DialogResult.OK) && !string.IsNullOrWhiteSpace(fDlg.FileName))
                {
                    // The chosen path is stored and used as InitialDirectory the next time this
                    // dialog opens.
                    Properties.Settings.Default.DatFilesLastOpenLocation = fDlg.FileName;
                    //read .dat info file and let user decide which file should be decoded
                    OpenDatFilesDialog frmopen = new OpenDatFilesDialog(fDlg.FileName);
                    result = frmopen.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        foreach (DatFilesCollection item in frmopen.SelectedItems)
                        {
                            //let user decide which records should be decoded
                            FileSelector frm2 = new FileSelector(item);
                            xFirst = true;
                            // The same rule as in the TFTP path: with several entries, the
                            // FileSelector dialog is skipped and its initial selection is used.
                            if (frmopen.SelectedItemsCount > 1)
                            {
                                result = DialogResult.OK;
                            }
                            else
                            {
                                result = frm2.ShowDialog();
                                xStop = (result != DialogResult.OK);
                            }

                            if (result == DialogResult.OK)
                            {
                                SelectDbName frmName = new SelectDbName(item.Comment, item.Comment, frm2.Info);

                                result = frmName.ShowDialog();
                                DatFileInfo info = new DatFileInfo(item.RecordID, frm2.Start, frm2.End,
                                    frmName.DatabaseName, frmName.Comment);
                                if (result == DialogResult.OK)
                                {
                                    // Data files are looked up in the folder that holds the chosen
                                    // RECORDS.log. Missing ones are skipped without a message.
                                    string dir = System.IO.Path.GetDirectoryName(fDlg.FileName);
                                    foreach (DS500MasterRecord aDS500MasterRecord in frm2.SelectedFiles)
                                    {
                                        if (System.IO.File.Exists(Path.Combine(dir, aDS500MasterRecord.FileName)))
                                        {
                                            decode decodeFile = new decode(info, dir,
                                                aDS500MasterRecord.FileName,
                                                frmName.DatabaseName, xFirst);
                                            xFirst = false;
                                            if (decodeFile.IsFileValid)
                                            {
                                                decodeFile.ShowDialog();
                                            }
                                        }
                                    }
                                    continue;
                                }
                                else
                                {
                                    // Only a cancel on the first entry prevents the switch to the
                                    // chart view.
                                    if (item == frmopen.SelectedItems[0])
                                    {
                                        xStop = true;
                                    }
                                }
                            }
                        }

                        // Saving the flag first lets the chart view that SwitchView builds read it
                        // from settings.
                        if (!xStop)
                        {
                            //switch to chart view
                            Properties.Settings.Default.xLoadChartExplorerSettings = true;
                            Properties.Settings.Default.Save();
                            SwitchView();
                        }
                    }
                }

                UpdateSchemaInfo();

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Opens an existing database. Only a confirmed dialog sets the chart-explorer flag and
        /// offers the chart view. The status strip is refreshed either way.
        /// </summary>
        internal void mnuFileOpen(object sender, EventArgs e)
        {
            try
            {
                OpenDatabase frm = new OpenDatabase();
                if (DialogResult.OK == frm.ShowDialog())
                {
                    Properties.Settings.Default.xLoadChartExplorerSettings = true;
                    SwitchView();
                }

                UpdateSchemaInfo();

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Merges the databases picked in MergeDbFilesSelection into one new database. The name
        /// dialog suggests "merged_file" and the comment "Merge".
        /// </summary>
        internal void mnuFileMerge(object sender, EventArgs e)
        {
            try
            {
                DialogResult aResult;
                var frmSelectDatabase = new MergeDbFilesSelection();
                aResult = frmSelectDatabase.ShowDialog();

                if (aResult == DialogResult.OK)
                {
                    SelectDbName frmName = new SelectDbName("merged_file", "Merge", "Merge");
                    aResult = frmName.ShowDialog();

                    if (aResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // The merge runs inside its own dialog. The view switch and status refresh
                        // follow once that dialog closes.
                        MergeDatabase mergeDatabase = new MergeDatabase(frmSelectDatabase.SelectedFiles, frmName.DatabaseName, frmName.Comment);
                        mergeDatabase.ShowDialog();

                        Properties.Settings.Default.xLoadChartExplorerSettings = true;
                        Properties.Settings.Default.Save();
                        SwitchView();
                        UpdateSchemaInfo();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        internal void mnuFileExport(object sender, EventArgs e)
        {
            try
            {
                // Shows the database export dialog modally. Nothing in this form changes
                // afterwards.
                ExportDatabase frm = new ExportDatabase();
                frm.ShowDialog();
            }
            catch
            {
                throw;
            }
        }

        internal void mnuFileImportDump(object sender, EventArgs e)
        {
            try
            {
                // Shows the dump import dialog modally. Unlike the DS300 import, it does not
                // refresh the status strip afterwards.
                ImportDatabase frm = new ImportDatabase();
                frm.ShowDialog();
            }
            catch
            {
                throw;
            }
        }

        internal void mnuFileImportDS300(object sender, EventArgs e)
        {
            try
            {
                // The status strip is refreshed afterwards, because the import can add or change
                // schemas.
                ImportDS300Data frm = new ImportDS300Data();
                frm.ShowDialog();
                UpdateSchemaInfo();
            }
            catch
            {
                throw;
            }
        }

        internal void mnuFileDelete(object sender, EventArgs e)
        {
            try
            {
                // The refresh matters here: if the current schema was deleted, UpdateSchemaInfo
                // finds it no longer listed and leaves the label empty.
                DeleteDatabase frm = new DeleteDatabase();
                frm.ShowDialog();
                UpdateSchemaInfo();
            }
            catch
            {
                throw;
            }
        }
        
        internal void mnuInfoLicence(object sender, EventArgs e)
        {
            try
            {
                // Opens the licence viewer through Licence.ShowLicViewer instead of a modal
                // ShowDialog call.
                Licence frm = new Licence();
                frm.ShowLicViewer();
            }
            catch
            {
                throw;
            }
        }

        internal void mnuFileExportCsv(object sender, EventArgs e)
        {
            try
            {
                // The status strip is refreshed after the CSV export dialog closes.
                ExportDataRaw frm = new ExportDataRaw();
                frm.ShowDialog();
                UpdateSchemaInfo();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Puts the main control back into panelMain, replacing the chart view. Layout is suspended
        /// so the removal and addition happen in one layout pass.
        /// </summary>
        internal void SwitchToMainControl()
        {
            try
            {
                SuspendLayout();

                panelMain.Controls.Remove(frmDataControl);
                // The data control is saved before it is disposed. It is then set to null so
                // FormClosing and later switches do not touch a disposed control.
                if ((frmDataControl != null) && !frmDataControl.IsDisposed)
                {
                    frmDataControl.Save();
                    frmDataControl.Dispose();
                    frmDataControl = null;
                }
                frmMainControl.Dock = DockStyle.Fill;
                panelMain.Controls.Add(frmMainControl);
                frmMainControl.Focus();
                ResumeLayout();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the main control with a new FrmDataControl, but only when a schema is named in
        /// settings and the server still lists it. Otherwise only a message is shown and the
        /// current view stays.
        /// </summary>
        internal void SwitchToChartControl()
        {
            try
            {
                List<string> items;
                bool xSelectedSchemaExists = false;

                if (IsSchemaSelected())
                {
                    items = DbHandler.Instance.GetSchemas();
                    if (items != null)
                    {
                        xSelectedSchemaExists = items.Contains(Properties.Settings.Default.sSchemaName);
                    }

                    if (!xSelectedSchemaExists)
                    {
                        MessageBox.Show(TalroRen.Properties.Resources.FileNotExists, TalroRen.Properties.Resources.Error,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        SuspendLayout();

                        panelMain.Controls.Remove(frmMainControl);
                        // A new data control is built on every switch. Nothing from an earlier
                        // chart view is reused.
                        frmDataControl = new FrmDataControl(false, _xWithCAA);
                        frmDataControl.Dock = DockStyle.Fill;
                        panelMain.Controls.Add(frmDataControl);
                        frmDataControl.Focus();
                        ResumeLayout();

                        // Called after ResumeLayout, once the control is laid out inside the
                        // panel.
                        frmDataControl.SetFocusToPanel();
                    }
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the manual for the current UI culture. For example, the tag de-DE gives
        /// Manual_de-DE.pdf, and Manual_en.pdf is used when that file is missing. Both names are
        /// relative to the process working directory.
        /// </summary>
        internal void ShowHelpFile()
        {
            try
            {
                string aFilename = @"Manual_" + CultureInfo.CurrentUICulture.IetfLanguageTag + ".pdf";

                //Check if file for given culture exists, if not, use a default one
                if (!System.IO.File.Exists(aFilename))
                {
                    aFilename = @"Manual_en.pdf";
                }

                // Process.Start opens the file with the program the system associates with it.
                System.Diagnostics.Process.Start(aFilename);
            }
            catch (Win32Exception aExc)
            {
                // A Win32Exception from Process.Start is shown with a blank line between the fixed
                // text and the system message, because {1} inserts NewLine twice.
                MessageBox.Show(string.Format("{0}{1}{1}{2}",
                    TalroRen.Properties.Resources.CannotOpenHelpFile,
                    Environment.NewLine, aExc.Message),
                    TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                throw;
            }
        }

        internal void ShowAbout()
        {
            try
            {
                // Shows the about dialog modally.
                InfoAbout frm = new InfoAbout();
                frm.ShowDialog();
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Applies the chosen culture to this thread and the application, clears the stored
        /// positions of windows whose layout depends on font size, saves the culture in settings
        /// and restarts the program.
        /// </summary>
        internal void SwitchLanguage()
        {
            try
            {
                SelectLanguage aSelectLanguageDialog = new SelectLanguage();
                aSelectLanguageDialog.ShowDialog();

                if ((aSelectLanguageDialog.DialogResult == DialogResult.OK) &&
                    (aSelectLanguageDialog.Culture != null))
                {
                    System.Windows.Forms.Application.CurrentCulture = aSelectLanguageDialog.Culture;
                    Thread.CurrentThread.CurrentUICulture = aSelectLanguageDialog.Culture;
                    Thread.CurrentThread.CurrentCulture = aSelectLanguageDialog.Culture;

                    // Must run before Settings.Save below, because ClearWindowRestoreStates only
                    // changes the in-memory settings.
                    ClearWindowRestoreStates();

                    Properties.Settings.Default.lastCulture = aSelectLanguageDialog.Culture;
                    Properties.Settings.Default.Save();

                    if (System.Windows.Forms.DialogResult.OK == MessageBox.Show(TalroRen.Properties.Resources.SwitchLanguage,
                        TalroRen.Properties.Resources.Information,
                        MessageBoxButtons.OK, MessageBoxIcon.Information))
                    {
                        // Restart starts a new process and ExitThread ends this message loop, so
                        // resources are loaded again in the chosen language.
                        Application.Restart();
                        Application.ExitThread();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Recursively resume layout underlying controls
        /// </summary>
        /// <param name="control"></param>
        private void ResumeControlLayout(Control control)
        {
            try
            {
                foreach (Control childControl in control.Controls)
                {
                    this.ResumeControlLayout(childControl);
                }

                control.ResumeLayout(false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reports window was designed with growing fonts for some controls. When window position is
        /// restored by not saved window size, all fonts appear in maximimum size. therefore all window restore
        /// state will be cleard for these windows.
        /// </summary>
        private void ClearWindowRestoreStates()
        {
            try
            {
                // Values are only nulled in memory here. The caller saves the settings afterwards.
                Properties.Settings.Default.ChartAxisSettingsWindowRestoreState = null;
                Properties.Settings.Default.ChartLineSettingsWindowRestoreState = null;
                Properties.Settings.Default.DeleteDataWindowRestoreState = null;
                Properties.Settings.Default.AnalysisLastFileSaveLocation = null;
                Properties.Settings.Default.MovingAverageConfigurationWindowRestoreState = null;
                Properties.Settings.Default.InfoAboutWindowRestoreState = null;
                Properties.Settings.Default.SelectReportValuesWindowRestoreState = null;
                Properties.Settings.Default.SelectLanguageWindowRestoreState = null;
                Properties.Settings.Default.AnalysisConfigRestoreState = null;
                Properties.Settings.Default.AnalysisConfigShiftRestoreState = null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Schreibt im StatusStrip information über connection status
        /// </summary>
        /// <param name="xIsConnected"></param>
        internal void SetConnectInfo(bool xIsConnected)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Calls from other threads are queued to the UI thread with BeginInvoke and
                    // return without waiting for the update.
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        this.SetConnectInfo(xIsConnected);
                    }));
                }
                else
                {
                    try
                    {
                        lock (tsslblConnectStatus)
                        {
                            if (xIsConnected)
                            {
                                // Index 1 holds Network_Drive.png and index 0 holds
                                // DisconnectedDrive.png, following the key names set in
                                // InitializeComponent.
                                tsslblConnectStatus.Image = imgListConnectionStatus.Images[1];
                                tsslblConnectStatus.Text = TalroRen.Properties.Resources.Connected;
                            }
                            else
                            {
                                tsslblConnectStatus.Image = imgListConnectionStatus.Images[0];
                                tsslblConnectStatus.Text = TalroRen.Properties.Resources.Disconnected;
                            }
                        }
                        frmMainControl.SetConnectStatus(xIsConnected);
                    }
                    catch (Exception aExc)
                    {
                        // Errors are shown instead of thrown: on the BeginInvoke path there is no
                        // caller left to catch them.
                        MessageBox.Show(aExc.ToString(),
                            TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Replaces the schema text in the status strip with the real-time label, using the same
        /// marshaling to the UI thread as SetConnectInfo.
        /// </summary>
        public void SchemaInfoRealtime()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        this.SchemaInfoRealtime();
                    }));
                }
                else
                {
                    try
                    {
                        lock (tsslblSchema)
                        {
                            tsslblSchema.Text = TalroRen.Properties.Resources.RealTime;
                        }
                    }
                    catch (Exception aExc)
                    {
                        // Errors are shown in a message box, as in SetConnectInfo, because on the
                        // BeginInvoke path no caller is waiting to catch them.
                        MessageBox.Show(aExc.ToString(),
                            TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Schreibt im StatusStrip information über Daten der Datenbank
        /// </summary>
        /// <remarks>
        /// ab 21.07.2012 Aenderung der Beschriftung im 1. Element des StatusStrip:
        /// - anstatt Schema     -->     File  
        /// - anstatt Comment    -->     Comment
        /// </remarks>
        public void UpdateSchemaInfo()
        {
            try
            {
                // Calls from worker threads are queued to the UI thread, where the label is
                // rebuilt.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        this.UpdateSchemaInfo();
                    }));
                }
                else
                {
                    try
                    {
                        lock (tsslblSchema)
                        {
                            string aString;
                            DateTime aMinDate, aMaxDate;
                            List<string> aSchemas = DbHandler.Instance.GetSchemas();
                            
                            //clear schema info
                            tsslblSchema.Text = string.Empty;

                            if ((aSchemas != null) && aSchemas.Contains(Properties.Settings.Default.sSchemaName))
                            {
                                // The first and last timestamps are stored as tick counts in text
                                // form. Convert.ToInt64 turns them into DateTime ticks. Text that
                                // is not a number throws, and the exception is rethrown to the
                                // caller.
                                aString = DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_FIRST");
                                aMinDate = new DateTime(Convert.ToInt64(aString));

                                aString = DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_LAST");
                                aMaxDate = new DateTime(Convert.ToInt64(aString));

                                DateTimeFormatInfo df = new DateTimeFormatInfo();
                                df = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
                                // "g" gives the short date and short time in the current UI
                                // culture, so the range follows the selected language.
                                aString = aMinDate.ToString("g", df) + " - " + aMaxDate.ToString("g", df);

                                // The label reads: schema name, the time range in parentheses,
                                // then the localized "Comment" word and the stored schema comment.
                                tsslblSchema.Text = Properties.Settings.Default.sSchemaName + " (" + aString + ") - " +
                                        Properties.Resources.Comment + " " + Properties.Settings.Default.sSchemaComment;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// prüft ob in den Settings ein Schema gespeichert ist. Wenn
        /// kein Schema gewählt wurde, wird eine Fehlermeldung angezeigt.
        /// </summary>
        private bool IsSchemaSelected()
        {
            try
            {
                if (Properties.Settings.Default.sSchemaName == string.Empty)
                {
                    MessageBox.Show(TalroRen.Properties.Resources.NoFileSelected, TalroRen.Properties.Resources.Error,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the analysis dialog for the current schema, passing the status-strip text as its
        /// description. It is guarded like SwitchToChartControl.
        /// </summary>
        internal void ShowAnalysis()
        {
            try
            {
                List<string> items;
                bool xSelectedSchemaExists = false;

                if (IsSchemaSelected())
                {
                    items = DbHandler.Instance.GetSchemas();
                    if (items != null)
                    {
                        xSelectedSchemaExists = items.Contains(Properties.Settings.Default.sSchemaName);
                    }

                    // A schema that is named but no longer listed gets the same message as in
                    // SwitchToChartControl.
                    if (xSelectedSchemaExists)
                    {
                        Analysis frm = new Analysis(tsslblSchema.Text);
                        frm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(TalroRen.Properties.Resources.FileNotExists, TalroRen.Properties.Resources.Error,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same guard as ShowAnalysis, but it opens the AnalysisCAA dialog.
        /// </summary>
        internal void ShowAnalysisCAA()
        {
            try
            {
                List<string> items;
                bool xSelectedSchemaExists = false;

                if (IsSchemaSelected())
                {
                    items = DbHandler.Instance.GetSchemas();
                    if (items != null)
                    {
                        xSelectedSchemaExists = items.Contains(Properties.Settings.Default.sSchemaName);
                    }

                    if (xSelectedSchemaExists)
                    {
                        AnalysisCAA frm = new AnalysisCAA(tsslblSchema.Text);
                        frm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(TalroRen.Properties.Resources.FileNotExists, TalroRen.Properties.Resources.Error,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so F1 reaches this handler even while a child
        /// control has focus.
        /// </summary>
        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1)
                {
                    this.ShowHelpFile();
                }
            }
            catch (Exception aExc)
            {
                MessageBox.Show(aExc.ToString(),
                    TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Main_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;

                Assembly aAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                AssemblyName aAnameAssembly = aAssembly.GetName();
                Version aProgramVersion = aAnameAssembly.Version;
                this.Text = NAMING.MANUFACTURER + " - " + NAMING.PRODUCT + " " + aProgramVersion.ToString();

                // Fills the schema label once the window exists, because the constructor already
                // selected the stored schema.
                UpdateSchemaInfo();
            }
            catch (Exception aExc)
            {
                MessageBox.Show(aExc.ToString(),
                    TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A change of window state, such as minimized to normal, also changes the client size.
        /// Comparing with mLastState makes BringToFront run once per state change instead of on
        /// every resize.
        /// </summary>
        private void Main_ClientSizeChanged(object sender, EventArgs e)
        {
            if (mLastState != WindowState)
            {
                BringToFront();
                mLastState = WindowState;
            }
        }
	}
}
