/*
 * Builds a new database named _sFilename out of several selected databases, on a BackgroundWorker
 * that the constructor starts. DoWork walks the E_STEP states, which are spaced STEP_INTERVAL
 * apart, so one progress number both orders the steps and drives the 0..3000 bar and the "n / 3"
 * label. INIT lists the files. COPY_DATABASE creates the schema and copies five tables from the
 * first file. MERGE adds the devices, values and data of every further file, matched by serial,
 * type and sensor keys. LASTSTEP assigns series colours and writes the comment and time span.
 * Connector callbacks marshal onto the UI thread and set flags that the worker polls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DB;
using TalroRen.Properties;
using Modbus;

namespace TalroRen.Database
{
    public class MergeDatabase : Form
    {
        /// <summary>
        /// Width of one step in progress units. E_STEP values are multiples of it, the bar's
        /// Maximum of 3000 is 3 * STEP_INTERVAL, and the label shows progress / STEP_INTERVAL as
        /// the step number.
        /// </summary>
        private const int STEP_INTERVAL = 1000;

        /// <summary>
        /// Rows whose column 0 holds a database name. Entry 0 is copied whole into the new file,
        /// and entries 1 and up are merged into it, so the list must hold at least one row.
        /// </summary>
        private ArrayList _files;
        private IAsyncResult _result;
        private string _sFilename;
        private string _sComment;
        /// <summary>
        /// Time span of the result. It is seeded from the first file, widened per merged file by
        /// UpdateStartEnd, and written as tick strings in LASTSTEP; a stored "0" leaves
        /// default(DateTime), whose Ticks is 0.
        /// </summary>
        private DateTime _dtStart;
        private DateTime _dtEnd;
        /// <summary>
        /// Completion flags, set on the UI thread by the connector callbacks and polled by the
        /// worker thread in its sleep loops; the table and merge flags are cleared before each
        /// operation.
        /// </summary>
        private bool _xDatabaseCreated;
        private bool _xTableCopied;
        private bool _xMerged;
        private IContainer components;
        private TextBox txtStatus;
        private BackgroundWorker bkgwMerge;
        private ProgressBar pgbStatus;
        private Label lblStep;

        /// <summary>
        /// The loop adds STEP_INTERVAL after each case and stops once step passes LASTSTEP, that is
        /// at 4000.
        /// </summary>
        private enum E_STEP
        {
            INIT = 0 * STEP_INTERVAL,
            COPY_DATABASE = 1 * STEP_INTERVAL,
            MERGE = 2 * STEP_INTERVAL,
            LASTSTEP = 3 * STEP_INTERVAL
        }

        /// <summary>
        /// The worker starts at once, so the fields must be stored first, and InitProcessbar must
        /// run after InitializeComponent, which creates the bar.
        /// </summary>
        public MergeDatabase(ArrayList SelectedFiles, string sFilename, string sComment)
        {
            this._sFilename = sFilename;
            this._files = SelectedFiles;
            this._sComment = sComment;
            this.InitializeComponent();
            this.InitProcessbar();
            this.bkgwMerge.RunWorkerAsync();
        }


        /// <summary>
        /// Runs on the worker thread. Each ReportProgress pairs a bar value with a text line that
        /// bkgwMerge_ProgressChanged appends to the log on the UI thread.
        /// </summary>
        private void bkgwMerge_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var step = E_STEP.INIT;
                string sTmp;
                int i32AreaID, i32DeviceID, i32ValueID;
                // Stays 0 while values are added in MERGE; LASTSTEP then gives every value of the
                // new file a colour from cg.
                int i32Color = 0;
                var cg = new ColorGenerator();

                // default is reached only for a value that is none of the four steps; it jumps to
                // LASTSTEP so the loop still ends.
                while (step <= E_STEP.LASTSTEP)
                {
                    switch (step)
                    {
                        case E_STEP.INIT:
                            bkgwMerge.ReportProgress((int)step, "Init");
                            bkgwMerge.ReportProgress((int)step, "******************************");
                            // Pauses the worker thread for two seconds; the UI keeps responding
                            // because this is not the UI thread.
                            System.Threading.Thread.Sleep(2000);

                            // Writeln prefixes a line break, so this text shows up as a separator
                            // before the next heading.
                            bkgwMerge.ReportProgress((int)step, "\n\r");

                            bkgwMerge.ReportProgress((int)step, "Merging following files:");
                            foreach (DataRow dr in this._files)
                            {
                                bkgwMerge.ReportProgress((int)step, dr[0].ToString());
                            }
                            step += STEP_INTERVAL;
                            break;

                        case E_STEP.COPY_DATABASE:
                            var o = new Object();
                            bkgwMerge.ReportProgress((int)step, "\n\r");
                            bkgwMerge.ReportProgress((int)step, "Create new database.");
                            bkgwMerge.ReportProgress((int)step, "******************************");
                            // Returns while the creation script runs. ScriptExecutedCallback sets
                            // _xDatabaseCreated when it ends, and the three handlers log
                            // statements, completion and errors.
                            this._result = DbHandler.Instance.CreateNewShema(this._sFilename, new MySql.Data.MySqlClient.MySqlScriptErrorEventHandler(this.ScriptError),
                                new EventHandler(this.ScriptCompleted),
                                    new MySql.Data.MySqlClient.MySqlStatementExecutedEventHandler(this.StatementExecuted),
                                        new AsyncCallback(this.ScriptExecutedCallback));

                            lock (o)
                            {
                                // Polls every 300 ms. This only works because the wait is on the
                                // worker thread: the callback uses Invoke to reach the UI thread,
                                // which is free here. ScriptExecutedCallback sets the flag on
                                // failure too, so the wait ends either way.
                                while(!this._xDatabaseCreated)
                                {
                                    System.Threading.Thread.Sleep(300);
                                }
                            }
                            
                            // ChangeDatabase is called once per selected file in list order, and
                            // then for the new file once the tables are copied.
                            foreach (DataRow dr in this._files)
                            {
                                DbHandler.Instance.ChangeDatabase(dr[0].ToString());
                            }

                            bkgwMerge.ReportProgress((int)step, "\n\r");
                            bkgwMerge.ReportProgress((int)step, "Copy table area.");
                            // Each CopyTable blocks until its callback reports completion, so the
                            // five tables are copied one after another from the first file: area,
                            // device, value, data, seriesprop.
                            this.CopyTable("area");
                            bkgwMerge.ReportProgress((int)step, "Copy table device.");
                            this.CopyTable("device");
                            bkgwMerge.ReportProgress((int)step, "Copy table value.");
                            this.CopyTable("value");
                            bkgwMerge.ReportProgress((int)step, "Copy table data.");
                            this.CopyTable("data");
                            bkgwMerge.ReportProgress((int)step, "Copy table seriesprop.");
                            this.CopyTable("seriesprop");

                            DbHandler.Instance.ChangeDatabase(this._sFilename);

                            // The first file's span seeds the result; the stored text is a tick
                            // count, and "0" leaves the field unchanged.
                            sTmp = DbHandler.Instance.GetConfigParam(((DataRow) this._files[0])[0].ToString(), "DB_TIMESTAMP_FIRST");
                            if (sTmp != "0")
                            {
                                this._dtStart = new DateTime(Convert.ToInt64(sTmp));
                            }
                            sTmp = DbHandler.Instance.GetConfigParam(((DataRow) this._files[0])[0].ToString(), "DB_TIMESTAMP_LAST");
                            if (sTmp != "0")
                            {
                                this._dtEnd = new DateTime(Convert.ToInt64(sTmp));
                            }


                            step += STEP_INTERVAL;
                            break;

                        case E_STEP.MERGE:
                            bkgwMerge.ReportProgress((int)step, "\n\r");
                            bkgwMerge.ReportProgress((int)step, "Merge");
                            bkgwMerge.ReportProgress((int)step, "******************************");
                            // Starts at 1 because file 0 was already copied whole; with a single
                            // selected file, no merging happens.
                            for (var i = 1; i < this._files.Count; i++)
                            {
                                var dtDevices = new DataTable();
                                var dtDevices2 = new DataTable();
                                DateTime dtStartSrc, dtEndSrc;
                                dtStartSrc = new DateTime();
                                dtEndSrc = new DateTime();

                                // Progress share per file, in integer units. Count includes the
                                // copied file, so with 4 files each merged file gets 1000 / 4 =
                                // 250, and the three together cover 750 of the 1000.
                                var i32Stepcnt = STEP_INTERVAL / this._files.Count;
                                // Every merged file restarts its progress at the MERGE base of
                                // 2000, so the bar goes back to 2000 at each new file.
                                var i32Cur = (int) step;

                                // With 4 selected files the messages run "merging file 1 of 3" to
                                // "3 of 3".
                                sTmp = String.Format("merging file {0} of {1}: {2}", i, this._files.Count - 1, ((DataRow) this._files[i])[0].ToString());
                                bkgwMerge.ReportProgress((int) step, sTmp);

                                // The source span stays at Ticks 0 wherever that file stores "0".
                                this.ReadStartEnd(((DataRow) this._files[i])[0].ToString(), ref dtStartSrc, ref dtEndSrc);

                                dtDevices = DbHandler.Instance.GetDevice(((DataRow) this._files[i])[0].ToString());
                                // Read once per source file, so only devices in the new file
                                // before this file began can be matched; devices added below are
                                // not in this table.
                                dtDevices2 = DbHandler.Instance.GetDevice((this._sFilename));

                                var j = 1;
                                foreach (DataRow dr in dtDevices.Rows)
                                {
                                    var dtValues = new DataTable();
                                    var dtValues2 = new DataTable();
                                    // Inside the foreach, Rows.Count is at least 1, so the
                                    // division cannot be by zero; 250 across 5 devices gives 50
                                    // each.
                                    var i32StepcntValue = i32Stepcnt/dtDevices.Rows.Count;

                                    sTmp = String.Format("merging device {0} of {1}", j, dtDevices.Rows.Count);
                                    bkgwMerge.ReportProgress(i32Cur, sTmp);

                                    // Find a meter with the same serialnumber
                                    if (!this.FindSerial(ref dtDevices2, dr["SerialNr"], dr["Typ"], out i32AreaID,
                                        out i32DeviceID))
                                    {
                                        // An unmatched device gets a new area named after it; the
                                        // device is then created under that area with the source
                                        // serial, versions and type.
                                        i32AreaID = this.AddArea(dr["name"].ToString());
                                        i32DeviceID = this.AddDevice(i32AreaID, dr["name"].ToString(), Convert.ToUInt32(dr["SerialNr"]),
                                            dr["sw_version"].ToString(), dr["hw_version"].ToString(), (E_DEV_TYP)Convert.ToByte(dr["Typ"]));
                                    }
                                    else
                                    {
                                        this.UpdateArea(i32AreaID, dr["name"].ToString());
                                            //	Name in Device can be different from source, too. Update Area table, too.
                                        this.UpdateDevice(i32DeviceID, dr["name"].ToString());
                                            //	Name may have changed, so update Device table, too.
                                    }

                                    // The source values are looked up by the source deviceID, and
                                    // the destination values by the matched or new device ID in
                                    // the new file.
                                    dtValues = DbHandler.Instance.GetValue(((DataRow) this._files[i])[0].ToString(),
                                        Convert.ToInt32(dr["deviceID"]));
                                    dtValues2 = DbHandler.Instance.GetValue(this._sFilename, i32DeviceID);
                                    var k = 1;
                                    foreach (DataRow dr2 in dtValues.Rows)
                                    {
                                        // 50 units across 8 values gives 6 per value, by integer
                                        // division; the remainder is dropped, so the bar stops
                                        // short of the next share.
                                        var i32StepValue = i32StepcntValue/dtValues.Rows.Count;
                                        sTmp = String.Format("merging value {0} of {1}", k, dtValues.Rows.Count);
                                        bkgwMerge.ReportProgress(i32Cur, sTmp);

                                        // A value counts as present when display number, unit,
                                        // sensor type and subtype all match a row of the
                                        // destination device.
                                        if (!this.FindValue(ref dtValues2, Convert.ToInt32(dr2["nr_display"]),
                                            Convert.ToInt32(dr2["unit"]),
                                                (E_SENSOR_TYPE) Convert.ToByte(dr2["senstyp"]),
                                                    (E_SENSORSUB_TYPE) Convert.ToByte(dr2["senssubtyp"]), out i32ValueID))
                                        {
                                            // Dataset isn't allready in database, so add that dataset.

                                            i32ValueID = this.AddValue(dr2["name"].ToString(), i32DeviceID,
                                                Convert.ToByte(dr2["nr_display"]),
                                                    (E_UNIT_IDX)Convert.ToByte(dr2["unit"]),
                                                        dr2["unitnam"].ToString(), (E_DATA_TYPE)Convert.ToByte(dr2["typ"]),
                                                            Convert.ToByte(dr2["pointpos"]),
                                                                Convert.ToByte(dr2["senstyp"]),
                                                                    Convert.ToByte(dr2["senssubtyp"]),
                                                                        Convert.ToByte(dr2["channel"]),
                                                                            dr2["chname"].ToString());
                                            // New values get default series properties with colour
                                            // 0 here; LASTSTEP overwrites them for every value.
                                            DbHandler.Instance.InsertSeriesProperties(i32ValueID, DevExpress.XtraCharts.DashStyle.Solid, i32Color,
                                                DevExpress.XtraCharts.MarkerKind.Square, 2, E_DB_VALUE_KIND.None, true, false, 100, false);
                                        }
                                        else
                                        {
                                            this.UpdateValue(i32ValueID, dr2["name"].ToString(), dr2["chname"].ToString());
                                                //	Name may have changed, so update Value table, too.
                                        }
                                        // Copies the data rows of the source ValueID onto the
                                        // destination value, and blocks until MergeDataCallback
                                        // reports completion.
                                        this.MergeData(((DataRow) this._files[i])[0].ToString(), Convert.ToInt32(dr2["ValueID"]),
                                            i32ValueID);

                                        i32Cur += i32StepValue;
                                        // The empty text still goes through Writeln, so each value
                                        // adds a blank line to the log.
                                        bkgwMerge.ReportProgress(i32Cur, string.Empty);
                                        k++;
                                    }
                                    j++;
                                }
                                // Widens the result span with this file's start and end after all
                                // its devices are done.
                                this.UpdateStartEnd(dtStartSrc, dtEndSrc);
                            }
                            step += STEP_INTERVAL;
                            break;

                        case E_STEP.LASTSTEP:
                            bkgwMerge.ReportProgress((int) step, "\n\r");
                            bkgwMerge.ReportProgress((int)step, "Update info of new file");
                            bkgwMerge.ReportProgress((int)step, "***********************");

                            bkgwMerge.ReportProgress((int)step, "Set default properties of each value.");
                            var dt = DbHandler.Instance.GetValue(this._sFilename);
                            foreach (DataRow dr in dt.Rows)
                            {
                                // Colours follow the row order of GetValue, one NextColourInt per
                                // value, so every value of the result gets a fresh colour.
                                i32Color = cg.NextColourInt();
                                DbHandler.Instance.UpdateSeriesProperties(Convert.ToInt32(dr["ValueID"]), DevExpress.XtraCharts.DashStyle.Solid, i32Color,
                                    DevExpress.XtraCharts.MarkerKind.Square, 2, E_DB_VALUE_KIND.None, true, false, 100, false);
                            }


                            bkgwMerge.ReportProgress((int)step, "Set correct start and end time of result");
                            DbHandler.Instance.UpdateConfigParam("DB_COMMENT", this._sComment);
                            // Stored as tick strings, the same form that ReadStartEnd parses back
                            // with Convert.ToInt64.
                            DbHandler.Instance.UpdateConfigParam("DB_TIMESTAMP_FIRST", this._dtStart.Ticks.ToString());
                            DbHandler.Instance.UpdateConfigParam("DB_TIMESTAMP_LAST", this._dtEnd.Ticks.ToString());

                            bkgwMerge.ReportProgress((int)step, "Finished");
                            // Keeps "Finished" visible for two seconds; then DoWork returns and
                            // RunWorkerCompleted closes the form.
                            System.Threading.Thread.Sleep(2000);
                            step += STEP_INTERVAL;
                            break;

                        default:
                            step = E_STEP.LASTSTEP;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception skips the remaining steps. The message box is raised from the
                // worker thread, and after it is dismissed the worker completes and the form
                // closes.
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaves a ref argument unchanged where the stored text is "0"; any other non-numeric text
        /// makes Convert.ToInt64 throw, which ends DoWork.
        /// </summary>
        private void ReadStartEnd(string sDatabase, ref DateTime dtStart, ref DateTime dtEnd)
        {
            string sTmp = DbHandler.Instance.GetConfigParam(sDatabase, "DB_TIMESTAMP_FIRST");
            if (sTmp != "0")
            {
                dtStart = new DateTime(Convert.ToInt64(sTmp));
            }
            sTmp = DbHandler.Instance.GetConfigParam(sDatabase, "DB_TIMESTAMP_LAST");
            if (sTmp != "0")
            {
                dtEnd = new DateTime(Convert.ToInt64(sTmp));
            }
        }

        /// <summary>
        /// Keeps the earliest start and the latest end. For example, with start ticks 500 and a
        /// source start of 300, the start becomes 300. A source start passed as Ticks 0 is below
        /// any real start and so replaces it.
        /// </summary>
        private void UpdateStartEnd(DateTime dtStart, DateTime dtEnd)
        {
            // Update Start
            if (dtStart.Ticks < this._dtStart.Ticks)
            {
                this._dtStart = dtStart;
            }

            // Update End
            if (dtEnd.Ticks > this._dtEnd.Ticks)
            {
                this._dtEnd = dtEnd;
            }
        }

        private void UpdateArea(Int32 i32AreaID, String sAreaname)
        {
            DbHandler.Instance.UpdateArea(i32AreaID, sAreaname);
        }

        private void UpdateDevice(Int32 i32DeviceID, String sDevicename)
        {
            DbHandler.Instance.UpdateDevice(i32DeviceID, sDevicename);
        }

        private void UpdateValue(Int32 i32ValueID, String sValuename, String sChannelname)
        {
            DbHandler.Instance.UpdateValue(i32ValueID, sValuename, sChannelname);
        }

        /// <summary>
        /// Names longer than 50 characters are cut to their first 50; every new area gets the fixed
        /// description "description".
        /// </summary>
        private Int32 AddArea(String sHostName)
        {
            if (sHostName.Length > 50)
            {
                sHostName = sHostName.Substring(0, 50);
            }

            return DbHandler.Instance.InsertArea(sHostName, "description");
        }

        /// <summary>
        /// The device name is cut to 50 characters, like the area name.
        /// </summary>
        private Int32 AddDevice(Int32 i32AreaID, String sHostName, UInt32 ui32Serialnr, String sSwVersion,
            String sHwVersion, E_DEV_TYP eDevTyp)
        {
            if (sHostName.Length > 50)
            {
                sHostName = sHostName.Substring(0, 50);
            }

            // Every device added here keeps the source Typ, so later files find it by type, and
            // gets a fixed description.
            return DbHandler.Instance.InsertDevice(0, 1, sHostName, "description", i32AreaID, eDevTyp,
                ui32Serialnr, sSwVersion, sHwVersion);
        }

        /// <summary>
        /// Both the value name and the channel name are cut to 50 characters; the enum arguments go
        /// back to their byte codes for InsertValue.
        /// </summary>
        private Int32 AddValue(String sName, Int32 i32DeviceID, Byte u8nr_display, E_UNIT_IDX eUnit, String sUnit,
            E_DATA_TYPE eDatatyp, Byte bPosOfPoint, Byte bSensTyp, Byte bSensSubTyp, Byte bChannel, String sChannelname)
        {
            if (sName.Length > 50)
            {
                sName = sName.Substring(0, 50);
            }

            if (sChannelname.Length > 50)
            {
                sChannelname = sChannelname.Substring(0, 50);
            }

            return DbHandler.Instance.InsertValue(sName, i32DeviceID, u8nr_display, (Byte) eUnit, sUnit, (Byte) eDatatyp,
                bPosOfPoint, bSensTyp, bSensSubTyp, bChannel, sChannelname);
        }



        /// <summary>
        /// Serial and type are compared as text, and the first matching row wins. On a miss both
        /// out IDs are Int32.MaxValue, and the caller replaces them with new IDs.
        /// </summary>
        private Boolean FindSerial(ref DataTable dtDevices, object oSerial, object oTyp, out Int32 i32AreaID, out Int32 i32DeviceID)
        {
            i32AreaID = Int32.MaxValue;
            i32DeviceID = Int32.MaxValue;

            for (var i = 0; i < dtDevices.Rows.Count; i++)
            {
                if (dtDevices.Rows[i]["SerialNr"].ToString() == oSerial.ToString() &&
                    dtDevices.Rows[i]["Typ"].ToString() == oTyp.ToString())
                {
                    // Serialnumber found
                    i32AreaID = (Int32) dtDevices.Rows[i]["AreaID"];
                    i32DeviceID = (Int32) dtDevices.Rows[i]["deviceID"];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The first row that matches all key columns wins. On a miss the out ID is Int32.MaxValue,
        /// and the caller replaces it with the ID from AddValue.
        /// </summary>
        private Boolean FindValue(ref DataTable dtValue, Int32 i32DisplayNr, Int32 i32Unit, E_SENSOR_TYPE eSensTyp, E_SENSORSUB_TYPE eSensSubTyp,
            out Int32 i32ValueID)
        {
            i32ValueID = Int32.MaxValue;

            for (var i = 0; i < dtValue.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtValue.Rows[i]["nr_display"]) == i32DisplayNr &&
                    Convert.ToInt32(dtValue.Rows[i]["unit"]) == i32Unit &&
                    Convert.ToInt32(dtValue.Rows[i]["unit"]) == i32Unit &&
                    Convert.ToByte(dtValue.Rows[i]["senstyp"]) == (ushort)eSensTyp &&
                    Convert.ToByte(dtValue.Rows[i]["senssubtyp"]) == (ushort)eSensSubTyp)
                {
                    // Dataset found in database
                    i32ValueID = (Int32) dtValue.Rows[i]["ValueID"];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs on the UI thread. The label shows the step as progress / 1000, so 2375 gives "2 /
        /// 3" and 3000 gives "3 / 3"; every ReportProgress call here passes a string as UserState.
        /// </summary>
        private void bkgwMerge_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                lblStep.Text = String.Format("{0} / {1}", e.ProgressPercentage/STEP_INTERVAL, 3);
                this.pgbStatus.Value = e.ProgressPercentage;
                this.Writeln(e.UserState.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the form once DoWork returns, whether it finished or stopped after an error
        /// message.
        /// </summary>
        private void bkgwMerge_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void UpdateStatusInfo(E_STEP eStep)
        {
        }

        /// <summary>
        /// The range 0..3000 covers the four steps at STEP_INTERVAL spacing, and Step 1 replaces
        /// the 5 set in InitializeComponent.
        /// </summary>
        private void InitProcessbar()
        {
            this.pgbStatus.Minimum = 0;
            this.pgbStatus.Maximum = 3000;
            this.pgbStatus.Step = 1;
        }

        /// <summary>
        /// Rebuilds the whole text with a CRLF before the new line, then puts the caret at the end
        /// and scrolls, so the newest line stays visible.
        /// </summary>
        private void Writeln(string sText)
        {
            var sTmpText = this.txtStatus.Text;
            this.txtStatus.Text = sTmpText + "\r\n" + sText;

            this.txtStatus.Select(this.txtStatus.Text.Length, 0);
            this.txtStatus.ScrollToCaret();
        }



        /// <summary>
        /// When called off the UI thread, it re-runs itself there through Invoke and the calling
        /// thread waits. On the UI thread it ends the script, logs the affected rows and raises
        /// _xDatabaseCreated. The flag is also set after an error, so the worker's wait ends.
        /// </summary>
        public void ScriptExecutedCallback(IAsyncResult ar)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Invoking itself, because the answer comes from MySQL net connector
                    // so it's a different thread.
                    this.Invoke((MethodInvoker)delegate
                    {
                        // Running on the UI thread
                        this.ScriptExecutedCallback(ar);
                    });
                }
                else
                {
                    var o = new Object();
                    // AsyncState must be the AsyncDatabaseScript; otherwise asyncScript is null
                    // and the call below throws into the catch, which still sets the flag.
                    var asyncScript = ar.AsyncState as AsyncDatabaseScript;
                    var rowsAffected = asyncScript.EndExecuteScript(ar);
                    this.Writeln(String.Format("Script Executed{0}Affected rows: {1}",
                        Environment.NewLine, rowsAffected));
                    lock(o)
                    {
                        _xDatabaseCreated = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                _xDatabaseCreated = true;
            }
        }

        /// <summary>
        /// Logs each executed statement with its text, position and line, after switching to the UI
        /// thread.
        /// </summary>
        public void StatementExecuted(object sender, MySql.Data.MySqlClient.MySqlScriptEventArgs args)
        {
            if (this.InvokeRequired)
            {
                // Invoking itself, because the answer comes from MySQL net connector
                // so it's a different thread.
                this.Invoke((MethodInvoker) delegate
                {
                    // Running on the UI thread
                    this.StatementExecuted(sender, args);
                });
                return;
            }
            var sTmp = String.Format("StatementExecuted: {0} {1} {2}", args.StatementText,
                args.Position.ToString(), args.Line.ToString());
            this.Writeln(sTmp);
        }

        public void ScriptCompleted(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Invoking itself, because the answer comes from MySQL net connector
                // so it's a different thread.
                this.Invoke((MethodInvoker)delegate
                {
                    // Running on the UI thread
                    this.ScriptCompleted(sender, e);
                });
                return;
            }
            this.Writeln("ScriptCompleted");
        }

        /// <summary>
        /// Shows the script exception in a message box owned by this form; it does not set
        /// _xDatabaseCreated.
        /// </summary>
        public void ScriptError(object sender, MySql.Data.MySqlClient.MySqlScriptErrorEventArgs args)
        {
            if (this.InvokeRequired)
            {
                // Invoking itself, because the answer comes from MySQL net connector
                // so it's a different thread.
                this.Invoke((MethodInvoker)delegate
                {
                    // Running on the UI thread
                    this.ScriptError(sender, args);
                });
                return;
            }

            MessageBox.Show(this, args.Exception.ToString(), "Script Error", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        /// <summary>
        /// The flag is cleared before starting so that an earlier copy cannot end this wait. The
        /// source is always the first file, and the table keeps its name in the new file. The loop
        /// polls every 10 ms on the worker thread.
        /// </summary>
        private void CopyTable(String sTable)
        {
            this._xTableCopied = false;
            DbHandler.Instance.CopyTable(((DataRow) this._files[0])[0].ToString(), sTable, this._sFilename,
                sTable, this.CopyTableCallback);
            while (!this._xTableCopied)
            {
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// AsyncState is the MySqlCommand that ran the copy. Its EndExecuteNonQuery gives the
        /// affected rows, and its connection is closed afterwards. The flag is set on success and
        /// on failure, so CopyTable always returns.
        /// </summary>
        public void CopyTableCallback(IAsyncResult ar)
        {
            if (this.InvokeRequired)
            {
                // Invoking itself, because the answer comes from MySQL net connector
                // so it's a different thread.
                this.Invoke((MethodInvoker)delegate
                {
                    // Running on the UI thread
                    this.CopyTableCallback(ar);
                });
                return;
            }
            
            try
            {
                this.Writeln("CopyTableCompleted");
                var compare = (MySql.Data.MySqlClient.MySqlCommand)ar.AsyncState;
                int i = compare.EndExecuteNonQuery(ar);
                compare.Connection.Close();
                // One row gives "1 row affected.", any other count such as 0 or 7 the plural form.
                string sLine = (i == 1) ? " row affected." : " rows affected.";
                sLine = i.ToString() + sLine;
                this.Writeln(sLine);
                this._xTableCopied = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this._xTableCopied = true;
            }
        }

        /// <summary>
        /// Same blocking pattern as CopyTable: clear the flag, start the asynchronous merge into
        /// the new file, and poll until MergeDataCallback sets it.
        /// </summary>
        private void MergeData(String sSrcDb, Int32 i32SrcValueID, Int32 i32DstValueID)
        {
            this._xMerged = false;
            DbHandler.Instance.MergeData(sSrcDb, this._sFilename, i32SrcValueID,
                i32DstValueID, this.MergeDataCallback);
            while (!this._xMerged)
            {
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// A failure shows only the MergingFailed text, without exception detail, and sets the
        /// flag, so the merge goes on with the next value.
        /// </summary>
        public void MergeDataCallback(IAsyncResult ar)
        {
            if (this.InvokeRequired)
            {
                // Invoking itself, because the answer comes from MySQL net connector
                // so it's a different thread.
                this.Invoke((MethodInvoker)delegate
                {
                    // Running on the UI thread
                    this.MergeDataCallback(ar);
                });
                return;
            }

            try
            {
                this.Writeln("MergeDataCompleted");
                var compare = (MySql.Data.MySqlClient.MySqlCommand) ar.AsyncState;
                int i = compare.EndExecuteNonQuery(ar);
                compare.Connection.Close();
                string sLine = (i == 1)
                    ? " row affected."
                    : " rows affected.";
                sLine = i.ToString() + sLine;
                this.Writeln(sLine);
                this._xMerged = true;
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.MergingFailed, Resources.Error, MessageBoxButtons.OK,MessageBoxIcon.Error);
                this._xMerged = true;
            }
        }

        /// <summary>
        /// Errors while setting the icon are shown rather than rethrown, so the form still opens.
        /// </summary>
        private void MergeDatabase_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WorkerReportsProgress must stay true, or every ReportProgress call in DoWork throws
        /// InvalidOperationException.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (MergeDatabase));
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.bkgwMerge = new System.ComponentModel.BackgroundWorker();
            this.pgbStatus = new System.Windows.Forms.ProgressBar();
            this.lblStep = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtStatus
            // 
            resources.ApplyResources(this.txtStatus, "txtStatus");
            this.txtStatus.Name = "txtStatus";
            // 
            // bkgwMerge
            // 
            this.bkgwMerge.WorkerReportsProgress = true;
            this.bkgwMerge.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgwMerge_DoWork);
            this.bkgwMerge.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkgwMerge_ProgressChanged);
            this.bkgwMerge.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgwMerge_RunWorkerCompleted);
            // 
            // pgbStatus
            // 
            resources.ApplyResources(this.pgbStatus, "pgbStatus");
            this.pgbStatus.Maximum = 3000;
            this.pgbStatus.Name = "pgbStatus";
            this.pgbStatus.Step = 5;
            this.pgbStatus.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // lblStep
            // 
            resources.ApplyResources(this.lblStep, "lblStep");
            this.lblStep.Name = "lblStep";
            // 
            // MergeDatabase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.lblStep);
            this.Controls.Add(this.pgbStatus);
            this.Controls.Add(this.txtStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "MergeDatabase";
            this.Load += new System.EventHandler(this.MergeDatabase_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
