/*
 * A user control that records live device values into a newly created MySQL schema and plots them
 * in a scrolling chart. SwitchToRealtime strips the historical-analysis UI, and StartRealtime asks
 * for a schema name and comment, then calls CreateDatabase, which starts an asynchronous schema
 * script. When the script ends, ScriptExecutedCallback fills the new schema with area, device,
 * value and series rows taken from _sysinfo and the arrays given to SetDataSource, rebuilds the
 * tree and sets _xInitialized. From then on, ValueChanged can start the background worker, and
 * UpdateRealtimeChart trims and extends each series. SaveSettings and LoadSettings write and read
 * chart settings as five binary-serialized objects in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using Modbus;
using DB;
using static Modbus.DS500;
using Event;
using System.Collections.Concurrent;
using MySql.Data.MySqlClient;
using System.Threading;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using Compressor;
using TalroRen.Charting;
using DevExpress.XtraEditors;
using System.Reflection;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using TalroRen.Properties;
using Async;
using DevExpress.XtraBars.Docking;

namespace TalroRen
{
    public partial class FrmDataControl : UserControl
    {
        #region Variables

        /// <summary>
        /// Stamped at the end of schema initialization; UpdateRealtimeChart calls ApplyRange during
        /// the first 3 seconds after this moment whenever it cannot update the chart.
        /// </summary>
        DateTime dtRunRealtime;     
        /// <summary>
        /// Holds the handle returned by CreateNewShema; ScriptExecutedCallback only fills the new
        /// schema when this is set.
        /// </summary>
        IAsyncResult _result;
        bool _xInit = false;
        /// <summary>
        /// Set to true only as the last step of ScriptExecutedCallback; ValueChanged starts no
        /// background work until then.
        /// </summary>
        bool _xInitialized = false;
        /// <summary>
        /// Must be true, together with _xStopRealtime being false, before UpdateRealtimeChart adds
        /// any points.
        /// </summary>
        bool _xIsRealtime = false;
        string _sComment;
        /// <summary>
        /// Channel descriptors indexed by channel number; AddValues reads each channel's tValue
        /// entries, indexed by value number, to decide which values get a database row.
        /// </summary>
        T_CHANNEL_DESCR[] _aChannel;
        /// <summary>
        /// Long-name table with 8 entries per channel, read by AddValues at index channel * 8 +
        /// value.
        /// </summary>
        Modbus.DS500.T_VALUE_DESCR[] _aValueDescr;
        Modbus.DS500.T_STATUS[] _aStatus;
        ushort[] _au16Value;
        ushort[] _au16ValueExt;
        string _sFilename;
        ModbusReader _ModR;
        byte _bModbusID;
        /// <summary>
        /// Device identity (host name, device name, serial number, software and hardware versions)
        /// used when inserting the area and device rows; u32SwVersion also limits which channels
        /// AddValues records.
        /// </summary>
        T_SYSINFO _sysinfo;
        DataTable _tableRaw;
        DataTable _tableStatistic;
        ToolTipController _toolTipController;
        Strip _topStrip, _bottomStrip;
        readonly Color _stripColorNormal = Color.FromArgb(128, 192, 255);
        readonly Color _stripColorPreAlarm = Color.Orange;
        bool _xShowMarker;
        bool _xWithCAA;
        bool _xFirstSeriesAdded = false;
        /// <summary>
        /// Cleared by SwitchToRealtime; while true, UpdateRealtimeChart neither trims nor appends
        /// points.
        /// </summary>
        bool _xStopRealtime = false;
        bool _xShowRealtimeChart = false;
        const string sMaxSuffix = "_Max";
        const string sMinSuffix = "_Min";
        /// <summary>
        /// Stored with every series created by AddValues as its initial points threshold.
        /// </summary>
        const int _i32PointsPerSeriesAllowingSwitching = 100; 
        const int _i32TotalPointsAllowingSwitching = 300;

        string _sLastFileSaveLocation;

        // Zoom parameters
        bool _xApplyRange;
        ChartAxisXZoomProperties _chartAxisXProperties;
        double _lastVisibleChartMin;
        double _lastVisibleChartMax;
        bool _xChartShowAsSwiftPlot;

        DateTime _start;
        DateTime _end;
        const int i32WaitDialogFormWidth = 268;
        #endregion
        #region Designer Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxScrollingOptions;
        private System.Windows.Forms.CheckBox chkEnableAxisYZooming;
        private System.Windows.Forms.CheckBox chkEnableAxisYScrolling;
        private System.Windows.Forms.CheckBox chkEnableAxisXZooming;
        private System.Windows.Forms.CheckBox chkEnableAxisXScrolling;
        private System.Windows.Forms.TabControl tabControlTimeSpan;
        private System.Windows.Forms.TabPage tabPageDay;
        private System.Windows.Forms.Button btnNextDay;
        private System.Windows.Forms.Button btnPreviousDay;
        private System.Windows.Forms.Label lblDay;
        private System.Windows.Forms.TabPage tabPageCalendarWeek;
        private System.Windows.Forms.Button btnNextCalendarWeek;
        private System.Windows.Forms.Button btnPreviousCalendarWeek;
        private System.Windows.Forms.NumericUpDown numericUpDownCalendarWeekYear;
        private System.Windows.Forms.NumericUpDown numericUpDownCalendarWeek;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblCalendarWeek;
        private System.Windows.Forms.TabPage tabPageMonth;
        private System.Windows.Forms.NumericUpDown numericUpDownMonthYear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnNextMonth;
        private System.Windows.Forms.Button btnPreviousMonth;
        private System.Windows.Forms.ComboBox cbMonth;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.TabPage tabPageCustom;
        private System.Windows.Forms.Button btnNextCustomTimespan;
        private System.Windows.Forms.Button btnPreviousCustomTimespan;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.GroupBox groupBoxDevices;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ImageList imageTreeViewMarkers;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTreeNode;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddSeries;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTemoveSeries;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLineSettings;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDiagram;
        private System.Windows.Forms.ToolStripMenuItem scrollingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xaxisScrollingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yaxisScrollingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem xaxisZoomingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yaxisZoomingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applyCurrentTimespanChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem switchToTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem switchToChartToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAxisYSettings;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfigureAlarm;
        private System.Windows.Forms.ToolStripSeparator toolStripTreenodeSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripTreenodeSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exportToPDFToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ShowMovingAverageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripStatistic;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMnuItem;
        private System.Windows.Forms.ToolStripMenuItem resetYAxisScaleToolStripMenuItem1;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;

        private System.Windows.Forms.TabControl tabControlDisplayStyle;
        private System.Windows.Forms.TabPage tabPageChartView;
        private DevExpress.XtraCharts.ChartControl chartControl;
        private System.Windows.Forms.TabPage tabPageStatistic;
        private DevExpress.XtraPrinting.Control.PrintControl printControlStatistic;
        private System.Windows.Forms.TabPage tabPageTabularView;
        private DevExpress.XtraGrid.GridControl gridControlTabular;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTabular;
        private System.Windows.Forms.TabPage tabPageTabularViewRaw;
        private DevExpress.XtraGrid.GridControl gridControlTabularRaw;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTabularRaw;
        private System.Windows.Forms.MenuStrip miniToolStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuEditMovingAverage;
        private System.Windows.Forms.ToolStripMenuItem mnuEditMovAvgShow;
        private System.Windows.Forms.ToolStripMenuItem mnuEditMovAvgProperties;
        private System.Windows.Forms.ToolStripMenuItem mnuEditResetYAxScale;
        private System.Windows.Forms.ToolStripMenuItem mnuView;
        private System.Windows.Forms.ToolStripMenuItem mnuViewOverview;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuInfoHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuInfoLanguage;
        private System.Windows.Forms.ToolStripMenuItem mnuInfoAbout;
        private System.Windows.Forms.MenuStrip mnuData;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;
        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel ContentPanel;
        private System.Windows.Forms.ToolStripMenuItem applyCurrentTimespanTabularToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;

        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dpnlChartExplorer;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.DateEdit dateTimePickerDay;
        private DevExpress.XtraEditors.DateEdit dateTimePickerFrom;
        private DevExpress.XtraEditors.DateEdit dateTimePickerTo;
        private System.Windows.Forms.Panel panelButtonApply;
        private System.Windows.Forms.Panel panelDevices;
        private System.Windows.Forms.Panel panelScrollingOptions;
        private System.Windows.Forms.Panel panelTabControlTimeSpan;
        private System.Windows.Forms.Button btnApplyRange;
        private System.Windows.Forms.ToolStripMenuItem mnuFileNew;
        private System.Windows.Forms.ToolStripMenuItem mnuFileNewRecordedData;
        private System.Windows.Forms.ToolStripMenuItem mnuFileNewDeviceFile;
        private System.Windows.Forms.ToolStripMenuItem mnuFileOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mnuFileMerge;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExport;
        private System.Windows.Forms.ToolStripMenuItem mnuFileImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mnuFileDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuFilePrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuInfoLicence;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.TabPage tabPageRealTimeData;
        private System.Windows.Forms.Button btnRealtimeStartStop;
        private System.Windows.Forms.Label lblRealtimeRange;
        private System.Windows.Forms.NumericUpDown numericUpDownRealtimeRange;
        private DevExpress.XtraBars.Docking.DockPanel dpnlValues;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraGrid.GridControl grdValues;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewValues;
        internal System.Windows.Forms.Timer Timer;
        private System.Windows.Forms.ToolStripMenuItem mnuExtras;
        private System.Windows.Forms.ToolStripMenuItem mnuExtrasSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuExtrasSettingsLoad;
        private System.Windows.Forms.ToolStripMenuItem mnuExtrasSettingsSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuExtrasSettingsDelete;
        private System.Windows.Forms.ContextMenuStrip cmnuAddRemoveAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveAll;
        private System.Windows.Forms.ToolStripMenuItem mnuViewAnalysis;
        private System.Windows.Forms.ToolStripMenuItem mnuViewAnalysisConsumption;
        private System.Windows.Forms.ToolStripMenuItem mnuViewAnalysisCAA;
        private System.Windows.Forms.ToolStripMenuItem mnuFileImportDump;
        private System.Windows.Forms.ToolStripMenuItem mnuFileImportDS300;
        private System.Windows.Forms.ToolStripMenuItem dumpCsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataAsCsvToolStripMenuItem;
        private Button btnDefault;
        private System.ComponentModel.BackgroundWorker bkgWorker;
        #endregion

        #region Load and Save Settings

        /// <summary>
        /// Writes five objects with one BinaryFormatter in a fixed order: version info, header
        /// info, series properties, axis properties and moving-average properties. LoadSettings
        /// reads them back in exactly this order, so both methods must change together. The target
        /// directory is created if missing, and FileMode.Create replaces an existing file of the
        /// same name.
        /// </summary>
        private void SaveSettings(string sPath, string sFileName)
        {
            if (!Directory.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }

            using (FileStream writer = new FileStream(Path.Combine(sPath, sFileName), FileMode.Create))
            {
                bool xAvailable;
                BinaryFormatter ser = new BinaryFormatter();
                SerializeHeaderInfo[] headerInfo = DbHandler.Instance.GetSerializeHeader();
                SeriesProperties[] seriesProp = DbHandler.Instance.GetSeriesProperties();
                AxisProperties[] axisProp = DbHandler.Instance.GetAxisProperties();
                // Availability of the moving-average settings comes back through the out flag;
                // when it is false a default instance is written instead, so the fifth slot of the
                // file always holds an object.
                MovingAverageProperties maProp = DbHandler.Instance.GetMovingAverageProperties(out xAvailable);
                Assembly currentAssembly = Assembly.GetExecutingAssembly();
                AssemblyName name = currentAssembly.GetName();
                Version version = name.Version;
                // Pairs the running assembly's version with the fixed format tag "V1.0";
                // LoadSettings rejects any file whose first object is not of this type.
                SerializeFileVersionInfo version_info = new SerializeFileVersionInfo(version.ToString(), "V1.0");

                if (!xAvailable) { maProp = new MovingAverageProperties(); }
                ser.Serialize(writer, version_info);
                ser.Serialize(writer, headerInfo);
                ser.Serialize(writer, seriesProp);
                ser.Serialize(writer, axisProp);
                ser.Serialize(writer, maProp);
                writer.Close();
            }
        }

        /// <summary>
        /// Reads the objects written by SaveSettings in the same order and applies them to the
        /// current database: series properties per value, then axis properties, then moving-average
        /// properties. SettingsFileBinder controls how the serialized type names are resolved. An
        /// exception from Deserialize, such as on a truncated file, is not caught here and reaches
        /// the caller.
        /// </summary>
        private void LoadSettings(string sFileName)
        {
            using (FileStream reader = new FileStream(sFileName, FileMode.Open))
            {
                BinaryFormatter ser = new BinaryFormatter();
                ser.Binder = new LoadSetting.SettingsFileBinder();

                SerializeFileVersionInfo fileVersion = ser.Deserialize(reader) as SerializeFileVersionInfo;
                // The 'as' cast yields null when the first object is of another type, which is
                // treated as a file in an older format: a message is shown and nothing in the
                // database is changed.
                if (fileVersion == null)
                {
                    reader.Close();
                    MessageBox.Show(Properties.Resources.SettingsOld, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Each of these reads depends on the previous one having consumed exactly one
                // object, so the order here must mirror the writes in SaveSettings.
                SerializeHeaderInfo[] headerInfo = ser.Deserialize(reader) as SerializeHeaderInfo[];
                SeriesProperties[] seriesProp = ser.Deserialize(reader) as SeriesProperties[];
                AxisProperties[] axisProp = ser.Deserialize(reader) as AxisProperties[];
                MovingAverageProperties maProp = ser.Deserialize(reader) as MovingAverageProperties;
                reader.Close();

                foreach (SeriesProperties sp in seriesProp)
                {
                    // Each series entry carries its own value ID, so it updates the value with
                    // that ID in the currently open database.
                    DbHandler.Instance.UpdateSeriesProperties(sp, sp.i32ValueID);
                }

                foreach (AxisProperties ap in axisProp)
                {
                    DbHandler.Instance.UpdateAxisProperties(ap);
                }
                DbHandler.Instance.UpdateMovingAvgProp(maProp);
            }
        }

        #endregion

        #region Settings

        /// <summary>
        /// Prepares the control for live recording. It hides the menu bar, the scrolling options
        /// and the default button, and removes the statistic, both tabular tabs and the four
        /// time-span pages (day, calendar week, month, custom), leaving the chart and the realtime
        /// pages. It also clears the stop flag so the chart can update.
        /// </summary>
        public void SwitchToRealtime()
        {
            mnuData.Visible = false;
            panelScrollingOptions.Visible = false;
            tabControlDisplayStyle.TabPages.Remove(tabPageStatistic);
            tabControlDisplayStyle.TabPages.Remove(tabPageTabularView);
            tabControlDisplayStyle.TabPages.Remove(tabPageTabularViewRaw);
            tabControlTimeSpan.TabPages.Remove(tabPageCalendarWeek);
            tabControlTimeSpan.TabPages.Remove(tabPageCustom);
            tabControlTimeSpan.TabPages.Remove(tabPageDay);
            tabControlTimeSpan.TabPages.Remove(tabPageMonth);
            toolStripSeparator7.Visible = false;
            switchToTableToolStripMenuItem.Visible = false;
            btnDefault.Visible = false;
            _xStopRealtime = false;
        }

        /// <summary>
        /// Shows the live-values panel and proposes a schema name made of the current time in the
        /// pattern yyyyMMdd_HHmmss followed by "_Realtime". On OK, the name and comment entered in
        /// the dialog are stored in _sFilename and _sComment, and CreateDatabase is called. On any
        /// other result, the control's grandparent must be a RealtimeMonitoring form, which is
        /// closed with DialogResult.Ignore.
        /// </summary>
        private void StartRealtime()
        {
            dockManager.Panels[dpnlValues.Name].Visibility = DockVisibility.Visible;
            _sFilename = string.Format("{0}_Realtime", DateTime.Now.ToString("yyyyMMdd_HHmmss"));

            DialogResult res;
            SelectDbName wnd = new SelectDbName(_sFilename, _sFilename, Resources.RealTimeData);
            res = wnd.ShowDialog();

            if (res == DialogResult.OK)
            {
                _sFilename  = wnd.DatabaseName;
                _sComment   = wnd.Comment;

                CreateDatabase(_sFilename, _sComment);
            }
            else
            {
                (this.Parent.Parent as RealtimeMonitoring).DialogResult = DialogResult.Ignore;
                (this.Parent.Parent as RealtimeMonitoring).Close();
            }
        }
        #endregion

        #region Update Functions
        /// <summary>
        /// Starts the background worker only after schema initialization and only when no earlier
        /// run is still busy; a change arriving during a run is dropped, not queued, and
        /// RunWorkerAsync is never called on a busy worker.
        /// </summary>
        public void ValueChanged(object sender, EventArgs e)
        {
            // reading & setting values
            if (_xInitialized && !bkgWorker.IsBusy)
            {
                bkgWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Binds the live-values grid to whatever object the caller supplies.
        /// </summary>
        public void SetActualValueSource(object DataSource)
        {
            grdValues.DataSource = DataSource;
        }

        /// <summary>
        /// Only the array references are stored; AddValues reads them when the schema is filled, so
        /// this must be called before the schema script completes.
        /// </summary>
        public void SetDataSource(T_CHANNEL_DESCR[] aChannel, Modbus.DS500.T_VALUE_DESCR[] aValueDescr, Modbus.DS500.T_STATUS[] aStatus, ushort[] au16Value, ushort[] au16ValueExt)
        {
            _aChannel = aChannel;
            _aValueDescr = aValueDescr;
            _aStatus = aStatus;
            _au16Value = au16Value;
            _au16ValueExt = au16ValueExt;
        }
        #endregion

        #region Database Handling
        /// <summary>
        /// Looks up the existing schemas and proceeds only when the name is new; a null schema list
        /// counts as no schemas. For an existing name nothing is started, so _xInitialized stays
        /// false and ValueChanged never starts the worker.
        /// </summary>
        private void CreateDatabase(string sFilename, string sComment)
        {
            List<string> l;
            bool xExists = false;

            l = DbHandler.Instance.GetSchemas();

            if (l != null)
            {
                xExists = l.Contains(sFilename);
            }

            if (!xExists)
            {
                // Returns at once; ScriptExecutedCallback runs when the script ends, while the
                // errors and per-statement progress go to ScriptError and StatementExecuted. The
                // connection string, schema name and comment are saved to user settings right
                // after the start, before the script has finished.
                _result = DbHandler.Instance.CreateNewShema(sFilename, ScriptError, ScriptCompleted, StatementExecuted, ScriptExecutedCallback);
                Properties.Settings.Default.sConnectionString = DbHandler.Instance.GetConnectionString();
                Properties.Settings.Default.sSchemaName = sFilename;
                Properties.Settings.Default.sSchemaComment = sComment;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Completion callback for the schema script. It ends the asynchronous call, switches to
        /// the new schema and fills it in dependency order: area, then device under that area, then
        /// values under that device. After that it sets the time parameter, stores the comment,
        /// refreshes ModbusData, rebuilds the tree and finally marks the control as initialized.
        /// Any exception along the way is shown in a message box.
        /// </summary>
        public void ScriptExecutedCallback(IAsyncResult ar)
        {
            try
            {
                AsyncResult<int> ar2 = (AsyncResult<int>)ar;
                // Ending the asynchronous script call here makes a failure inside the script
                // surface as an exception, which is caught below and skips the whole
                // initialization.
                int i = ((ar.AsyncState) as AsyncDatabaseScript).EndExecuteScript(ar);

                if (_result != null && _result.AsyncWaitHandle != null)
                {
                    DbHandler.Instance.ChangeDatabase(_sFilename);

                    // Each insert returns the new row ID that the next one needs, so these three
                    // calls cannot be reordered.
                    int i32Area = AddArea(_sysinfo);
                    int i32Device = AddDevice(i32Area, _sysinfo);
                    AddValues(i32Device);
                    SetParamTime(false);

                    DbHandler.Instance.UpdateConfigParam("DB_COMMENT", _sComment);

                    ModbusData.Instance.Update();

                    UpdateTreeNode();
                    // Set only after the schema and tree are complete, so ValueChanged cannot
                    // start the worker against a half-filled schema.
                    _xInitialized = true;

                    // Starts the 3-second window in which UpdateRealtimeChart calls ApplyRange.
                    dtRunRealtime = System.DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public void StatementExecuted(Object sender, MySqlScriptEventArgs args)
        {
            string sText = String.Format("StatementExecuted: {0} {1} {2}",
                args.StatementText, args.Position.ToString(), args.Line.ToString());
        }

        public void ScriptCompleted(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The script may report errors off the UI thread; the method then re-invokes itself
        /// synchronously on the UI thread, so the message box is shown with this control as its
        /// owner.
        /// </summary>
        public void ScriptError(Object sender, MySqlScriptErrorEventArgs args)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { ScriptError(sender, args); }));
                return;
            }

            MessageBox.Show(this, args.Exception.ToString(),
                "Script Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Inserts one area named after the host, cut to 50 characters; a 60-character host name
        /// keeps its first 50.
        /// </summary>
        private int AddArea(T_SYSINFO sysinfo)
        {
            string sText = sysinfo.sHostName;
            if (sText.Length > 50) sText = sText.Substring(0, 50);

            int i32Area = DbHandler.Instance.InsertArea(sText, "description");

            return i32Area;
        }

        /// <summary>
        /// Builds the device name as "host (device)" and cuts it to 20 characters. For example,
        /// host "PLANT-HALL-NORTH" (16) and device "X1" give 21 characters, and the closing
        /// parenthesis is dropped.
        /// </summary>
        private int AddDevice(int i32AreaID, T_SYSINFO sysinfo)
        {
            string sText = sysinfo.sHostName + " (" + sysinfo.sDeviceName + ")";
            if (sText.Length > 20) sText = sText.Substring(0, 20);

            int i32Device = DbHandler.Instance.InsertDevice(0, 1, sText, "description", i32AreaID,
                E_DEV_TYP.DS500, sysinfo.ui32Serialnr, sysinfo.sSwVersion, sysinfo.sHwVerison);

            return i32Device;
        }

        /// <summary>
        /// Creates a database value and a default series for each configured channel/value pair and
        /// returns the new value IDs in insertion order. Unused slots at the end of the array stay
        /// 0. Each series takes the next colour from one generator made per call, so series within
        /// one recording differ in colour.
        /// </summary>
        private int[] AddValues(int i32DeviceID)
        {
            ColorGenerator colGen = new ColorGenerator();

            int i32Col;
            int count;
            string sText;
            byte u8InputNum;

            var eEam = Enum.GetValues(typeof(E_CHANNEL));
            int channelCount = eEam.Length;
            int valueCount = Enum.GetValues(typeof(E_VAL)).Length - 1;
            int[] aValueID = new int[channelCount * valueCount];

            count = 0;
            foreach (E_CHANNEL eCh in Enum.GetValues(typeof(E_CHANNEL)))
            {
                // Firmware at or above this version records every channel; older firmware records
                // only channels 0 to 11.
                if (_sysinfo.u32SwVersion >= 0x00000096 || (byte)eCh < 12) // e.g. 150
                {
                    foreach (E_VAL eVal in Enum.GetValues(typeof(E_VAL)))
                    {
                        // A pair whose unit or value kind is 0 is treated as not configured and
                        // gets no row.
                        if (_aChannel[(byte)eCh].tValue[(byte)eVal].eUnit != 0 && _aChannel[(byte)eCh].tValue[(byte)eVal].eValue != 0)
                        {
                            // The long names are laid out 8 per channel: channel 2, value 3 reads
                            // entry 19.
                            sText = _aValueDescr[(byte)eCh * 8 + (byte)eVal].sNameLong;
                            if (sText.Length > 50) sText = sText.Substring(0, 50);

                            // Values 0 to 3 map into blocks of four per channel, numbered from 1;
                            // values 4 and above use the same layout shifted by 64. For channel 2,
                            // value 1 gives 10, and value 5 gives 2*4+1+1+64 = 74.
                            // UpdateRealtimeChart splits these numbers at 64 the same way.
                            if ((byte)eVal < 4) u8InputNum = Convert.ToByte((byte)eCh * 4 + (byte)eVal + 1);
                            else u8InputNum = Convert.ToByte((byte)eCh * 4 + ((byte)eVal - 4) + 1 + 64);

                            aValueID[count++] = DbHandler.Instance.InsertValue(sText, i32DeviceID, u8InputNum,
                                (byte)_aChannel[(byte)eCh].tValue[(byte)eVal].eUnit, _aChannel[(byte)eCh].tValue[(byte)eVal].sUnit, (byte)_aChannel[(byte)eCh].tValue[(byte)eVal].eDatatyp, _aChannel[(byte)eCh].tValue[(byte)eVal].bPosOfPoint,
                                (byte)(ushort)_aChannel[(byte)eCh].bSensBasicTyp, (byte)(ushort)_aChannel[(byte)eCh].bSensSubTyp, (byte)eCh, _aChannel[(byte)eCh].sName);

                            i32Col = colGen.NextColourInt();
                            // Each new value gets a solid line with square markers, and the points
                            // threshold is stored with the series as its switching limit.
                            DbHandler.Instance.InsertSeriesProperties(aValueID[count - 1], DashStyle.Solid, i32Col, MarkerKind.Square, 2, E_DB_VALUE_KIND.None, true, false, _i32PointsPerSeriesAllowingSwitching, false);
                        }
                    }
                }
            }
            return aValueID;
        }
        #endregion
        #region Diagram Functions
        /// <summary>
        /// When series exist and recording is active, this moves the chart window to the last N
        /// seconds, where N comes from the range control. For each series it drops old points and
        /// appends the current value. A series is matched to its live value through the
        /// SeriesProperties in its Tag, and the point list is found again by rebuilding the series
        /// name. When the chart cannot be updated, ApplyRange is called instead, but only during
        /// the first 3 seconds after initialization.
        /// </summary>
        private void UpdateRealtimeChart(ModbusEventArgs e)
        {
            // Locking the series collection serializes callers that lock the same object, so
            // trimming and adding cannot interleave.
            lock (chartControl.Series)
            {
                if (chartControl.Series != null && chartControl.Series.Count > 0 && _xIsRealtime && !_xStopRealtime)
                {
                    chartControl.Series.BeginUpdate();

                    DateTime dtMin, dtMax;
                    // With a range of 60, the window runs from 60 seconds ago to now; the two
                    // bounds come from separate reads of the clock.
                    dtMin = DateTime.Now.AddSeconds(-(int)numericUpDownRealtimeRange.Value);
                    dtMax = DateTime.Now;

                    foreach (Series s in chartControl.Series)
                    {
                        SeriesProperties sp = (SeriesProperties)s.Tag;
                        // i32Index picks the device and i32ValueIndex picks the value within it in
                        // the shared ModbusData snapshot carried by the event.
                        var mv = e.modbusData.aDevice[sp.i32Index].aOMValue[sp.i32ValueIndex];
                        string sName;

                        // Display numbers 1 to 64 index the first status table at n-1, and higher
                        // numbers index the second at n-65; display number 74 gives entry 9 of the
                        // second table.
                        if (mv.u8NrDisplay <= 64)
                        {
                            sName = string.Format("{0} {1} {2} [{3}]", DS500.asValueStatus1[(mv.u8NrDisplay - 1)], mv.sChannelName, mv.sName, mv.sUnit);
                        }
                        else
                        {
                            sName = string.Format("{0} {1} {2} [{3}]", DS500.asValueStatus2[(mv.u8NrDisplay - 64 - 1)], mv.sChannelName, mv.sName, mv.sUnit);
                        }


                        // remove obsolete points
                        int i32Remove = 0;
                        // Points are appended in time order, so counting stops at the first point
                        // inside the window; everything before it is older than dtMin.
                        foreach (SeriesPoint p in chartControl.Series[sName].Points)
                        {
                            if (p.DateTimeArgument >= dtMin)
                            {
                                break;
                            }
                            i32Remove++;
                        }

                        // When some points are still inside the window, one old point is kept so
                        // the line starts at the left edge. With 5 points of which 3 are old, 2
                        // are removed; if all 5 are old, all 5 go.
                        if (i32Remove < chartControl.Series[sName].Points.Count)
                        {
                            i32Remove--;
                        }

                        if (i32Remove > 0)
                        {
                            chartControl.Series[sName].Points.RemoveRange(0, i32Remove);
                        }

                        // NaN and infinite readings add no point, so the series skips that tick
                        // instead of breaking the axis scaling.
                        if (!(float.IsNaN(mv.Value) || float.IsNegativeInfinity(mv.Value) || float.IsPositiveInfinity(mv.Value)))
                        {
                            try
                            {
                                s.Points.Add(new SeriesPoint(DateTime.Now, mv.Value));
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }
                    }

                    (chartControl.Diagram as SwiftPlotDiagram).AxisX.Range.SetMinMaxValues(dtMin, dtMax);
                    chartControl.Series.EndUpdate();
                }
                else
                {
                    // Only within 3 seconds of the initialization stamp is the range reapplied;
                    // after that, a skipped update changes nothing.
                    DateTime dtLimit = dtRunRealtime.AddSeconds(3);
                    if (dtLimit > DateTime.Now)
                    {
                        ApplyRange();
                    }
                }
            }
        }
        #endregion

        #region Treeview Functions
        /// <summary>
        /// Runs on the UI thread, re-invoking itself synchronously if needed. It rebuilds the tree
        /// from scratch: one node per Modbus device after refreshing ModbusData, then one node per
        /// compressor when CompressorData provides an array.
        /// </summary>
        private void UpdateTreeNode()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { UpdateTreeNode(); }));
                return;
            }
            treeView.Nodes.Clear();
            ModbusData.Instance.Update();
            for (int i = 0; i < ModbusData.Instance.aDevice.Length; i++) 
            {
                InitializeTreeNode(i, false, E_DEVICE.Device);
            }
                
            CompressorData.Instance.Update();
            if (CompressorData.Instance.aCompr != null)
            {
                for (int i = 0; i < CompressorData.Instance.aCompr.Length; i++) InitializeTreeNode(i, false, E_DEVICE.Compressor);
            }
        }
        #endregion

        #region Set Variables
        public void SetModbusReader(ref ModbusReader ModR)
        {
            _ModR = ModR;
        }

        /// <summary>
        /// AddArea, AddDevice and AddValues read _sysinfo when the schema script completes, so this
        /// must be called before recording starts.
        /// </summary>
        public void SetSysinfo(ref T_SYSINFO sysinfo)
        {
            _sysinfo = sysinfo;
        }
        #endregion
    }
}
