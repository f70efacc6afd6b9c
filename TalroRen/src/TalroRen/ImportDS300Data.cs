/*
 * Imports a semicolon-separated CSV export from an older recorder into the measurement database
 * through a Windows Forms dialog. Choosing or typing a file path runs the refresh handler, which
 * loads every line into an in-memory table, validates the fixed nine-line header, shows the
 * description and time range, and enables the start button. The start handler validates again,
 * asks for a target database and registers one device. Then, for each data column, it asks the
 * user for naming and unit, adds a value series and writes that column's samples to a temporary
 * file that the database handler imports. The table and the parsed times are shared by refresh and
 * start, so start depends on an earlier successful refresh.
 */
using BasicDll.Model;
using DB;
using TalroRen.FileOperation;
using static Modbus.DS500;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TalroRen
{
    public class ImportDS300Data : RestorableForm
    {
        #region attributes and constants
        /// <summary>
        /// Holds the whole CSV as strings, one row per line and one column per field. Rows 0 to 8
        /// are the header, row 8 holds the channel names and later rows hold the samples. It is
        /// replaced on every refresh.
        /// </summary>
        private DataTable __dtCsvData = new DataTable();

        /// <summary>
        /// Number of header lines before the first sample row. The plausibility check runs once the
        /// row at index HEADER_LENGTH - 1 (the TIME line) has been added, and the start handler
        /// reads samples from row index 9.
        /// </summary>
        private const int HEADER_LENGTH = 9;

        /// <summary>
        /// Start and end of the recording, parsed from header rows 3 and 4 during refresh and
        /// passed to the database name dialog and the writer on import.
        /// </summary>
        DateTime _dtStart;
        DateTime _dtEnd;
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpSelectFile;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.TextBox txtFilename;
        private System.Windows.Forms.GroupBox grpFileInfo;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.TextBox txtEndTime;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.TextBox txtStartTime;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnStart;

        #region constructor
        public ImportDS300Data()
        {
            InitializeComponent();
        }
        #endregion

        #region events
        /// <summary>
        /// Replaces the literal DS300 in the window and group captions with the configured device
        /// name. Any failure is only shown in a message box, so the form still opens.
        /// </summary>
        private void ImportDS300Data_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
                this.Text = this.Text.Replace("DS300", NAMING.DEVICEOLD);
                grpSelectFile.Text = grpSelectFile.Text.Replace("DS300", NAMING.DEVICEOLD);
            }
            catch (Exception Error)
            {
                System.Windows.Forms.MessageBox.Show(Error.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Persists application settings, which include the window restore state bound to this form
        /// in InitializeComponent.
        /// </summary>
        private void ImportDS300Data_FormClosed(object sender, FormClosedEventArgs e)
        {
            TalroRen.Properties.Settings.Default.Save();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = TalroRen.Properties.Resources.SelectCSV;
                openFileDialog.Filter = TalroRen.Properties.Resources.CSV + "|*.csv";
                openFileDialog.CheckFileExists = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The file is checked again after the dialog closes, before its path is taken.
                    if (File.Exists(openFileDialog.FileName))
                    {
                        txtFilename.Text = openFileDialog.FileName;
                        btnRefresh_Click(sender, e);                    // open csv file on select
                    }
                }
            }
            catch (Exception Error)
            {
                System.Windows.Forms.MessageBox.Show(Error.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Reports a file as in use when it cannot be opened exclusively for read and write. Any
        /// IOException, including one for a missing file, counts as in use, and the probe stream is
        /// closed again in every case.
        /// </summary>
        protected virtual bool IsFileinUse(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Rebuilds the table from the file named in the text box in two passes: the first sizes
        /// the columns, the second fills the rows and validates the header as soon as it is
        /// complete. On success the header fields are shown and the recording times parsed. A
        /// missing file clears the info boxes, and any exception disables start and clears them.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh table every time, so columns from a previously loaded file never carry
                // over.
                __dtCsvData = new DataTable();
                if (File.Exists(txtFilename.Text))
                {
                    FileInfo fileInfo = new FileInfo(txtFilename.Text);
                    if (IsFileinUse(fileInfo))
                    {
                        MessageBox.Show(TalroRen.Properties.Resources.FileInUse);
                        return;
                    }

                    StreamReader streamReader;
                    streamReader = new StreamReader(txtFilename.Text, Encoding.GetEncoding("windows-1252"));
                    // First pass: the column count comes from the first line whose first field is
                    // TIME. DataTable.Rows.Add throws when a line has more fields than the table
                    // has columns, so every line must fit this width. Without a TIME line the
                    // table has no columns, and the second pass fails into the catch block.
                    while (!streamReader.EndOfStream)
                    {
                        string sLine = streamReader.ReadLine();
                        string[] sSplitted = sLine.Split(new char[] { ';' });

                        if (sSplitted[0] == "TIME")
                        {
                            int iColCount = sSplitted.Length;
                            for (int i = 0; i < iColCount; i++)
                            {
                                __dtCsvData.Columns.Add();
                            }

                            break;
                        }
                    }
                    streamReader.Close();

                    // Second pass reopens the file from the start and adds every line, header
                    // included, so row indexes match line positions in the file.
                    streamReader = new StreamReader(txtFilename.Text, Encoding.GetEncoding("windows-1252"));
                    int iRow = 0;
                    while (!streamReader.EndOfStream)
                    {
                        string sLine = streamReader.ReadLine();
                        string[] sSplitted = sLine.Split(new char[] { ';' });

                        __dtCsvData.Rows.Add(sSplitted);
                        // Checks the header once line index 8 has been added; a failure stops
                        // reading, disables start and clears the info boxes. A file shorter than
                        // nine lines never reaches this check, leaves start unchanged and fails on
                        // the header reads below.
                        if (iRow == (HEADER_LENGTH - 1))
                        {
                            if (PlausiCheckSuccess())
                            {
                                btnStart.Enabled = true;
                            }
                            else 
                            {
                                System.Windows.Forms.MessageBox.Show(
                                    string.Format(TalroRen.Properties.Resources.PlausiCheckFailed,NAMING.DEVICEOLD),
                                    TalroRen.Properties.Resources.Error, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Hand);

                                btnStart.Enabled = false;
                                ResetFileInfo();
                                streamReader.Close();
                                return;
                            }
                        }
                        iRow++;
                    }

                    // Header values sit in the second field: row 2 holds the description, row 3
                    // the start time and row 4 the end time.
                    txtDescription.Text = __dtCsvData.Rows[2][1].ToString();
                    txtStartTime.Text = __dtCsvData.Rows[3][1].ToString();
                    txtEndTime.Text = __dtCsvData.Rows[4][1].ToString();
                    
                    // A malformed time string throws here, which lands in the catch block and
                    // disables start.
                    _dtStart = DecodeDateTimeString(txtStartTime.Text);
                    _dtEnd = DecodeDateTimeString(txtEndTime.Text);

                    streamReader.Close();
                }
                else
                {
                    ResetFileInfo();
                }
            }
            catch (Exception Error)
            {
                btnStart.Enabled = false;
                ResetFileInfo();
                System.Windows.Forms.MessageBox.Show(Error.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ResetFileInfo() 
        {
            txtDescription.Text = string.Empty;
            txtStartTime.Text = string.Empty;
            txtEndTime.Text = string.Empty;
        }

        /// <summary>
        /// Validates the fixed header layout by the first field of rows 1 to 8: empty, Description,
        /// Start Time, End Time, text containing Sample Rate, empty, empty, TIME. It then checks
        /// the channel names. Throws if the table has fewer than nine rows.
        /// </summary>
        private bool PlausiCheckSuccess()
        {
            bool bRet = true;

            if (__dtCsvData.Rows[1][0].ToString() != string.Empty) return false;
            if (__dtCsvData.Rows[2][0].ToString() != "Description") return false;
            if (__dtCsvData.Rows[3][0].ToString() != "Start Time") return false;
            if (__dtCsvData.Rows[4][0].ToString() != "End Time") return false;
            string s = __dtCsvData.Rows[5][0].ToString();
            if (!s.Contains("Sample Rate")) return false;
            if (__dtCsvData.Rows[6][0].ToString() != string.Empty) return false;
            if (__dtCsvData.Rows[7][0].ToString() != string.Empty) return false;
            if (__dtCsvData.Rows[8][0].ToString() != "TIME") return false;

            if (!IsValidChannel()) return false;

            return bRet;
        }

        /// <summary>
        /// Every column after the first (the time column) must have a name whose part before the
        /// first colon is a single digit 1 to 8 or one of I, G, E, F. For example, 3:Temp (C) gives
        /// 3 and passes, while 10:x or T:x fails. The loop checks all columns even after a failure.
        /// </summary>
        private bool IsValidChannel()
        {
            bool bRet = true;

            System.Text.RegularExpressions.Regex r1 = new System.Text.RegularExpressions.Regex("^[1-8]$|^[I]$|^[G]$|^[E]$|^[F]$");
            for (int c = 1; c < __dtCsvData.Columns.Count; c++)
            {
                string s = __dtCsvData.Rows[8][c].ToString();
                string[] ss = s.Split(new char[] { ':' });

                if (!r1.IsMatch(ss[0]))
                {
                    bRet = false;
                }
            }

            return bRet;
        }
        #endregion

        private void txtFilename_TextChanged(object sender, EventArgs e)
        {
            btnRefresh_Click(sender, e);
        }

        /// <summary>
        /// Decodes the old DS300 date format
        /// Example: 16.04.2009 10:56:26.435
        /// </summary>
        private DateTime DecodeDateTimeString(string sDateTime)
        {
            DateTime dtRet;
            char[] delimiter = new char[] { '.', ' ', ':' };
            // Splitting 16.04.2009 10:56:26.435 on dot, space and colon gives 16, 04, 2009, 10,
            // 56, 26, 435, read as day, month, year, hour, minute, second and millisecond. Seconds
            // and milliseconds default to 0 when missing, while fewer than five parts or a
            // non-numeric part throws.
            string[] sSplitted = sDateTime.Split(delimiter);

            int year = Convert.ToInt32(sSplitted[2]);
            int month = Convert.ToInt32(sSplitted[1]);
            int day = Convert.ToInt32(sSplitted[0]);
            int hour = Convert.ToInt32(sSplitted[3]);
            int minute = Convert.ToInt32(sSplitted[4]);
            int second = 0;
            if (sSplitted.Length > 5)
            {
                second = Convert.ToInt32(sSplitted[5]);
            }

            int ms = 0;
            if (sSplitted.Length > 6)
            {
                ms = Convert.ToInt32(sSplitted[6]);
            }

            dtRet = new DateTime(year, month, day, hour, minute, second, ms);
            dtRet.AddMilliseconds(Convert.ToDouble(ms));

            return dtRet;
        }

        /// <summary>
        /// Returns the text between the first opening and closing parenthesis, e.g. C from 3:Temp
        /// (C). A name without an opening parenthesis throws IndexOutOfRangeException.
        /// </summary>
        private string DecodeUnitFromString(string sName)
        {
            char[] delimiter = new char[] { '(', ')' };
            string[] sSplitted = sName.Split(delimiter);

            return sSplitted[1].ToString();
        }

        /// <summary>
        /// Maps a channel prefix to a zero-based channel number: digits 1 to 8 give 0 to 7, and I,
        /// G, E, F give 0, 1, 2, 3, so a digit and a letter can share a number. Relies on the names
        /// having passed IsValidChannel.
        /// </summary>
        private byte DecodeChannelFromString(string sName)
        {
            byte bRet = 0;

            System.Text.RegularExpressions.Regex r1 = new System.Text.RegularExpressions.Regex("^[1-8]$");

            string[] ss = sName.Split(new char[] { ':' });
            if (r1.IsMatch(ss[0]))
            {
                bRet = Convert.ToByte(ss[0]);
            }
            else
            {
                switch (ss[0])
                {
                    case "I":
                        {
                            bRet = 1;
                        }
                        break;

                    case "G":
                        {
                            bRet = 2;
                        }
                        break;

                    case "E":
                        {
                            bRet = 3;
                        }
                        break;

                    case "F":
                        {
                            bRet = 4;
                        }
                        break;
                }
            }

            // Example: prefix 3 gives 3 - 1 = 2, and prefix G gives 2 - 1 = 1.
            return (byte)((byte)bRet - 1);
        }

        /// <summary>
        /// Returns the part before the first colon, e.g. 3 from 3:Temp (C). A name without a colon
        /// is returned whole.
        /// </summary>
        private string DecodeShortName(string sName)
        {
            string[] ss = sName.Split(new char[] { ':' });

            return ss[0].ToString();
        }

        /// <summary>
        /// Returns the text between the first colon and the first opening parenthesis, e.g. "Temp "
        /// with its trailing space from 3:Temp (C). A name with neither character throws.
        /// </summary>
        private string DecodeName(string sName)
        {
            // just to check syntax for generating the standard channel names
            // 
            // The plausi check should handle it
            string[] ss = sName.Split(new char[] { ':', '(' });

            return ss[1].ToString();
        }

        /// <summary>
        /// Validates again and then imports. The header region sets up the database and device, and
        /// the values region adds one series per accepted column.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(txtFilename.Text))
                {
                    #region header
                    // prepare dat file for import
                    if (PlausiCheckSuccess())
                    {
                        DialogResult dlgRet;
                        string sDatabaseName = NAMING.DEVICEOLD.ToLower();
                        string sComment = txtDescription.Text;
                        string sBaseDeviceName = NAMING.DEVICEOLD;
                        string sDeviceComment = "--";
                        string sDeviceNote = "--";

                        // Offers the lowercased device name, the file description and the
                        // start-end range as defaults. Cancelling ends the import without writing
                        // anything.
                        SelectDbName frmSelectDbName = new SelectDbName(sDatabaseName, sComment, _dtStart.ToString() + "-" + _dtEnd.ToString());
                        dlgRet = frmSelectDbName.ShowDialog();

                        if (dlgRet == DialogResult.OK)
                        {
                            sDatabaseName = frmSelectDbName.DatabaseName;
                            sComment = frmSelectDbName.Comment;

                            DatDBWriter datDBWriter = new DatDBWriter(sDatabaseName, 300300, sComment, _dtStart, _dtEnd);
                            if (datDBWriter.CreateNewSchema)
                            {
                                // When the writer creates a new schema, this blocks until its
                                // asynchronous result is signalled, so the device is added only
                                // after that work finishes.
                                datDBWriter.Result.AsyncWaitHandle.WaitOne();
                            }

                            int iDeviceId = datDBWriter.AddDevice(sBaseDeviceName, sDatabaseName, 0, sDeviceComment, sDeviceNote);
                            #endregion

                            #region values
                            string sRawData;
                            string sShortName;
                            byte channel = 0;
                            byte channelold = 0;
                            byte channelcount = 0;

                            ColorGenerator colours = new ColorGenerator();
                            int colour;

                            // Column 0 is the time stamp; each later column becomes one value
                            // series.
                            for (int c = 1; c < __dtCsvData.Columns.Count; c++)
                            {
                                sRawData = __dtCsvData.Rows[8][c].ToString();
                                sShortName = DecodeShortName(sRawData);
                                channel = DecodeChannelFromString(sRawData);

                                // channelcount numbers the columns within a channel and restarts
                                // when the channel differs from that of the last accepted column.
                                // For example, accepted columns 1:a, 1:b, 2:c give channel/index
                                // 0/0, 0/1, 1/0. Columns cancelled in the dialog neither update
                                // channelold nor advance the count.
                                if (channel != channelold)
                                {
                                    channelcount = 0;
                                }
                                
                                #region show setparams
                                SetParam dlgSetParam = new SetParam();
                                dlgSetParam.sUnit = DecodeUnitFromString(sRawData);
                                dlgSetParam.sName = sRawData; //can't use sShortName... it generates a conflict with axis names
                                dlgSetParam.sShortName = sShortName;

                                // Only columns confirmed in the dialog get a value, a colour,
                                // series properties and data.
                                if (DialogResult.OK == dlgSetParam.ShowDialog())
                                {
                                    int iValueId = datDBWriter.AddValue(iDeviceId, dlgSetParam.sShortName, dlgSetParam.sName, channel, channelcount, dlgSetParam.u8Unit, dlgSetParam.sUnit);

                                    // Each accepted column takes the next colour, so colours
                                    // follow acceptance order.
                                    colour = colours.NextColourInt();

                                    DbHandler.Instance.InsertSeriesProperties(iValueId, DevExpress.XtraCharts.DashStyle.Solid, colour, DevExpress.XtraCharts.MarkerKind.Square, 2, E_DB_VALUE_KIND.None, true, false, 100, false);

                                    channelold = channel;
                                    channelcount++;

                                    #region record values
                                    if (!Directory.Exists(DEF.SETTINGS_DATA))
                                    {
                                        Directory.CreateDirectory(DEF.SETTINGS_DATA);
                                    }

                                    // The values file is deleted and recreated for every column,
                                    // so each InsertData call sees only that column's samples.
                                    if (File.Exists(DEF.VALUES_DAT))
                                    {
                                        File.Delete(DEF.VALUES_DAT);
                                    }

                                    FileStream fileStream;
                                    fileStream = new FileStream(DEF.VALUES_DAT, FileMode.Create, FileAccess.Write);
                                    byte[] Info = null;
                                    DateTime dtLast = new DateTime();

                                    // Sample rows start after the nine header lines. Each writes
                                    // the row time in ticks, the value id and the sample three
                                    // times, with the line break as the last field, giving
                                    // ticks;id;v;v;v; followed by a newline.
                                    for (int iRow = 9; iRow < __dtCsvData.Rows.Count; iRow++)
                                    {
                                        dtLast = DecodeDateTimeString(__dtCsvData.Rows[iRow][0].ToString());

                                        string sInfo;
                                        string svalue = __dtCsvData.Rows[iRow][c].ToString();
                                        sInfo = string.Format("{0};{1};{2};{3};{4};{5}", new Object[] { dtLast.Ticks, iValueId, svalue, svalue, svalue, Environment.NewLine });
                                        // Turns decimal commas into dots; ticks and id are
                                        // integers, so only the sample values change.
                                        sInfo = sInfo.Replace(",", ".");
                                        Info = Encoding.ASCII.GetBytes(sInfo);
                                        fileStream.Write(Info, 0, Info.Length);
                                    }
                                    fileStream.Close();

                                    // Loads the file written above into the database before the
                                    // next column overwrites it.
                                    DbHandler.Instance.InsertData(DEF.VALUES_DAT);
                                   #endregion
                                }
                                #endregion
                            }

                            // The message is shown and the form closed even when every column was
                            // cancelled.
                            MessageBox.Show("Data imported successfully.");
                            this.Close();
                            #endregion
                        }
                    }
                    else 
                    {
                        MessageBox.Show(
                            string.Format(TalroRen.Properties.Resources.PlausiCheckFailed,NAMING.DEVICEOLD),
                            TalroRen.Properties.Resources.Error,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);

                        ResetFileInfo();
                    }
                }
                else
                {
                    MessageBox.Show(TalroRen.Properties.Resources.FileNotExists);
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Disposes the designer container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The WindowRestoreState binding to the settings is what the Save call in
        /// FormClosed persists.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportDS300Data));
            this.grpSelectFile = new System.Windows.Forms.GroupBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.txtFilename = new System.Windows.Forms.TextBox();
            this.grpFileInfo = new System.Windows.Forms.GroupBox();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.txtEndTime = new System.Windows.Forms.TextBox();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.txtStartTime = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.grpSelectFile.SuspendLayout();
            this.grpFileInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSelectFile
            // 
            this.grpSelectFile.Controls.Add(this.btnSelect);
            this.grpSelectFile.Controls.Add(this.txtFilename);
            resources.ApplyResources(this.grpSelectFile, "grpSelectFile");
            this.grpSelectFile.Name = "grpSelectFile";
            this.grpSelectFile.TabStop = false;
            // 
            // btnSelect
            // 
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtFilename
            // 
            resources.ApplyResources(this.txtFilename, "txtFilename");
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.TextChanged += new System.EventHandler(this.txtFilename_TextChanged);
            // 
            // grpFileInfo
            // 
            this.grpFileInfo.Controls.Add(this.lblEndTime);
            this.grpFileInfo.Controls.Add(this.txtEndTime);
            this.grpFileInfo.Controls.Add(this.lblStartTime);
            this.grpFileInfo.Controls.Add(this.txtStartTime);
            this.grpFileInfo.Controls.Add(this.lblDescription);
            this.grpFileInfo.Controls.Add(this.txtDescription);
            this.grpFileInfo.Controls.Add(this.btnRefresh);
            resources.ApplyResources(this.grpFileInfo, "grpFileInfo");
            this.grpFileInfo.Name = "grpFileInfo";
            this.grpFileInfo.TabStop = false;
            // 
            // lblEndTime
            // 
            resources.ApplyResources(this.lblEndTime, "lblEndTime");
            this.lblEndTime.Name = "lblEndTime";
            // 
            // txtEndTime
            // 
            resources.ApplyResources(this.txtEndTime, "txtEndTime");
            this.txtEndTime.Name = "txtEndTime";
            // 
            // lblStartTime
            // 
            resources.ApplyResources(this.lblStartTime, "lblStartTime");
            this.lblStartTime.Name = "lblStartTime";
            // 
            // txtStartTime
            // 
            resources.ApplyResources(this.txtStartTime, "txtStartTime");
            this.txtStartTime.Name = "txtStartTime";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // ImportDS300Data
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.grpFileInfo);
            this.Controls.Add(this.grpSelectFile);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "ImportDS300DataWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Name = "ImportDS300Data";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.ImportDS300DataWindowRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImportDS300Data_FormClosed);
            this.Load += new System.EventHandler(this.ImportDS300Data_Load);
            this.grpSelectFile.ResumeLayout(false);
            this.grpSelectFile.PerformLayout();
            this.grpFileInfo.ResumeLayout(false);
            this.grpFileInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
