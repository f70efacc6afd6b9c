/*
 * Shows live values from a device reached over Modbus in a grid, and routes the menu and toolbar
 * commands to the hosting Main form. Connect picks a device through a dialog, opens a ModbusReader
 * and starts a UI timer. Each tick stops the timer and, if the BackgroundWorker is idle, starts a
 * DoWork pass; that pass reads the device and either rebuilds the grid rows or rewrites their
 * value cells, and RunWorkerCompleted restarts the timer. The UI and the worker share the buffer
 * fields, _xInit, _xConnected and the DataTable, and every grid change made from the worker goes
 * through Invoke. Disconnect stops the timer, cancels the worker, closes the reader and clears the
 * grid, while RecordData hands the same buffers to a monitoring dialog and feeds it through the
 * private ValueChanged event after each pass.
 */
namespace TalroRen
{
    using global::Modbus;
    using static global::Modbus.DS500;
    using global::Modbus.Utility;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Main-window panel. It polls a logger over Modbus through a timer and a BackgroundWorker,
    /// shows one grid row per configured value, and forwards the file, view and info menus to the
    /// hosting Main.
    /// </summary>
    public class FrmMainControl : UserControl
    {
        #region constants

        /// <summary>
        /// Height of the device group with no rows.
        /// </summary>
        private const int DEVICE_HEIGHT_DEFAULT = 44;
        /// <summary>
        /// Smallest height allowed when the group is fitted to the panel.
        /// </summary>
        private const int DEVICE_HEIGHT = 69;
        /// <summary>
        /// Height added to the group for each grid row.
        /// </summary>
        private const int ROW_HEIGHT = 21;

        #endregion

        /// <summary>
        /// Reader created by Connect for the chosen address; it stays null until the first
        /// successful selection. Every DoWork pass calls it, and Disconnect does nothing at all
        /// while it is null.
        /// </summary>
        private ModbusReader _ModR;
        /// <summary>
        /// Filled by GetSysInfo on the first pass after Connect and passed to every later reader
        /// call. Its u32SwVersion also decides whether channels with an index of 12 or more get
        /// grid rows.
        /// </summary>
        private T_SYSINFO _sysinfo;
        /// <summary>
        /// Holds 128 unit strings once Connect has allocated it. GetUnits fills it, and each
        /// GetConfig call receives it.
        /// </summary>
        private string[] _aUnits;
        /// <summary>
        /// Result of VirtualChannelUsed, taken on the first pass and again after any channel
        /// reload, and passed to every GetValue call.
        /// </summary>
        private bool _xVirtualUsed; // vorhandene virtuelle CH
        /// <summary>
        /// One entry per E_CHANNEL member, indexed by (byte)channel. For each value, an entry's
        /// tValue supplies the unit, value kind, data type, point position and unit text, which the
        /// value loop uses to filter and format that value.
        /// </summary>
        private T_CHANNEL_DESCR[] _aChannel;
        /// <summary>
        /// Eight entries per channel, indexed channel * 8 + value, whose sNameLong becomes the
        /// description column of a row.
        /// </summary>
        private T_VALUE_DESCR[] _aValueDescr;
        /// <summary>
        /// Refilled by GetStatus on every pass. Its xConfigChanged flags are ORed with the matching
        /// _aStatusExt entries in groups of 4 to find the channels that need reloading.
        /// </summary>
        private T_STATUS[] _aStatus;
        /// <summary>
        /// Read with the same index i as _aStatus in the status loop, so both arrays must keep the
        /// same length.
        /// </summary>
        private T_STATUS[] _aStatusExt;
        /// <summary>
        /// Raw words for values 0 to 3. Each channel owns 8 words, and each value is a pair that is
        /// combined into a float or a UInt32.
        /// </summary>
        private UInt16[] _au16Value;
        /// <summary>
        /// Raw words for values 4 and up, in the same 8-words-per-channel layout as _au16Value.
        /// </summary>
        private UInt16[] _au16ValueExt;
        /// <summary>
        /// Stays false until a pass has finished the full setup read. Connect clears it so the next
        /// pass repeats that setup, and RecordData refuses to start while it is false.
        /// </summary>
        private bool _xInit;
        /// <summary>
        /// Set by Connect only when the new reader reports Connected, and cleared by Disconnect.
        /// UpdateGrid and RunWorkerCompleted read it, so once a disconnect has happened no cell is
        /// written and no new poll is scheduled.
        /// </summary>
        private bool _xConnected;
        /// <summary>
        /// Address returned by the device dialog. SetHeaderOfDevice shows it in the group caption,
        /// and Disconnect empties it.
        /// </summary>
        private string _sIP;
        /// <summary>
        /// Backing table of the grid, created once in the constructor. RedrawGrid appends rows,
        /// UpdateGrid rewrites column 3 and ClearGrid removes all rows; RecordData also passes it
        /// to the recording dialog through the grid's DataSource.
        /// </summary>
        private readonly DataTable _dt;
        /// <summary>
        /// When true, the next pass sets xInitGrid, so it appends rows instead of updating them by
        /// index, and then resets the flag.
        /// </summary>
        private bool _xResize;
        /// <summary>
        /// Constructor argument. Load hides the CAA analysis menu item when it is false.
        /// </summary>
        private bool _xWithCAA;

        /// <summary>
        /// Columns: number, channel, description, value, unit. UpdateGrid writes column 3.
        /// </summary>
        private const byte NUMBER_OF_COL = 5;

        /// <summary>
        /// Returns if a connection is established with the compressed air system
        /// </summary>
        public bool xConnected { get { return _xConnected; } }

        /// <summary>
        /// The value has been changed
        /// </summary>
        private event EventHandler ValueChanged;

        /// <summary>
        /// Last height applied to the group after fitting. The panel resize handler restores it.
        /// </summary>
        int _i32DeviceHeight = DEVICE_HEIGHT_DEFAULT;
        /// <summary>
        /// Height the current rows would need without fitting: 44 plus 21 per row.
        /// </summary>
        private int _nDeviceHeight = DEVICE_HEIGHT_DEFAULT;

        /// <summary>
        /// The table is built and captioned before it is bound, so the grid gets all five columns
        /// on first display.
        /// </summary>
        public FrmMainControl(bool xWithCAA)
        {
            // Stored before anything else, because the Load handler reads it later to decide
            // whether mnuViewAnalysisCAA stays visible.
            _xWithCAA = xWithCAA;
            InitializeComponent();
            _xConnected = false;

            // CreateDataView adds columns to _dt, so the table has to exist before that call.
            _dt = new DataTable();
            // Also sets the group caption. _sIP is still null at this point, so the caption reads
            // ConnectedToNoDevice.
            this.CreateDataView();
            this.grdDevice.DataSource = _dt;
        }

        /// <summary>
        /// Returns all the main controls.
        /// </summary>
        /// <returns>All contained main controls.</returns>
        public ComponentCollection GetComponents()
        {
            // The container is the one InitializeComponent creates. The timer and the context menu
            // are constructed with it, so both appear in this collection.
            return this.components.Components;
        }

        private void CreateDataView()
        {
            // Exactly NUMBER_OF_COL columns are added, which matches what SetColumnNames checks
            // and what the row arrays in RedrawGrid hold.
            for (int col = 0; col < NUMBER_OF_COL; col++)
            {
                // DataColumnCollection.Add() with no arguments gives default names Column1 to
                // Column5, so the columns are identified by position only.
                _dt.Columns.Add();
            }
            SetColumnNames();
            SetHeaderOfDevice();
        }

        /// <summary>
        /// Captions are set only when the table has exactly NUMBER_OF_COL columns, because they are
        /// assigned by position.
        /// </summary>
        private void SetColumnNames()
        {
            if (_dt != null && _dt.Columns.Count == NUMBER_OF_COL)
            {
                // Caption order must match the object arrays in RedrawGrid: status text, channel
                // name, long description, formatted value, unit text.
                _dt.Columns[0].Caption = Properties.Resources.Number;
                _dt.Columns[1].Caption = Properties.Resources.Channel;
                _dt.Columns[2].Caption = Properties.Resources.Description;
                _dt.Columns[3].Caption = Properties.Resources.Value;
                _dt.Columns[4].Caption = Properties.Resources.Unit;
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the designer container also disposes the timer and the context menu that
            // were registered with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes whichever form is active, not necessarily the form hosting this control.
                // When no form is active, ActiveForm is null and the resulting exception is shown
                // by the catch.
                Form.ActiveForm.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FrmMainControl_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Layout of this control, pnlMain and picBackground is suspended and resumed at
                // once. The finally block makes sure all three are resumed even if a suspend call
                // throws.
                SuspendLayout();
                pnlMain.SuspendLayout();
                picBackground.SuspendLayout();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ResumeLayout();
                pnlMain.ResumeLayout();
                picBackground.ResumeLayout();
            }
        }

        /// <summary>
        /// Main is reached as Parent.Parent. This control sits one container below it.
        /// </summary>
        public void mnuViewData_Click(object sender, EventArgs e)
        {
            try
            {
                if (Parent != null && Parent.Parent is Main)
                {
                    (Parent.Parent as Main).SwitchToChartControl();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler also checks that Parent.Parent is not null. The is test alone would
                // already be false for null.
                if (Parent != null && Parent.Parent != null && Parent.Parent is Main)
                {
                    (Parent.Parent as Main).ShowHelpFile();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void aboutOMViewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Parent is not checked here. Without a parent the NullReferenceException is
                // caught and shown in the message box.
                if (Parent.Parent is Main)
                {
                    (Parent.Parent as Main).ShowAbout();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void languageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The language switch is carried out entirely by Main. This control only forwards
                // the click.
                if (Parent.Parent is Main)
                {
                    (Parent.Parent as Main).SwitchLanguage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuEditConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the device dialog or from the ModbusReader constructor ends
                // up in this message box.
                Connect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuEditDisconnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Disconnect runs only when this control sits below a Main. Otherwise the click
                // does nothing.
                if (Parent.Parent is Main)
                {
                    Disconnect();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The timer stops itself, and only RunWorkerCompleted starts it again, so polls never
        /// overlap. The IsBusy check also skips a tick that arrives while a pass is still running.
        /// </summary>
        private void Timer_Modbus_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped before the worker starts, so no second tick arrives during a slow pass.
                Timer_Modbus.Stop();
                if (!bkgWorker.IsBusy)
                {
                    // RunWorkerAsync throws InvalidOperationException while the worker is busy,
                    // and the IsBusy check avoids that. A skipped tick leaves the timer stopped
                    // until the running pass completes and restarts it.
                    bkgWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stops polling, lets the user pick a device, and on success starts a 1000 ms poll. The
        /// buffers are reallocated and _xInit cleared even when the dialog is cancelled or the
        /// connection fails. The next pass therefore rereads the full device setup.
        /// </summary>
        private void Connect()
        {
            // Stopping first keeps ticks from starting new passes while the dialog is open. A pass
            // that is already running is not cancelled here.
            Timer_Modbus.Stop();
            // Blocks the UI thread for one second before the dialog opens, while a running pass
            // continues on the worker.
            Thread.Sleep(1000);
            String sIP = string.Empty;
            AutoDetectDevice AuDecDev = new AutoDetectDevice();
            if (DialogResult.OK == AuDecDev.ShowDialog())
            {
                sIP = AuDecDev.GetSelectedDevice();
                // An empty selection returns before the buffers are reallocated, so in that case
                // _xInit and the arrays keep their previous state.
                if (sIP == string.Empty)
                {
                    return;
                }
                _ModR = new ModbusReader(sIP);
                // Connected is read right after construction. When it is false, the timer stays
                // stopped, _xConnected stays false and no caption or connect info changes.
                if (_ModR.Connected == true)
                {
                    // This overrides the 200 ms interval set in the designer.
                    Timer_Modbus.Interval = 1000;
                    Timer_Modbus.Start();
                    _sIP = sIP;
                    SetHeaderOfDevice();
                    // The flag is set after Timer_Modbus.Start. The first tick still cannot run
                    // before Connect returns, because the timer raises Tick on the UI thread.
                    _xConnected = true;
                    (Parent.Parent as Main).SetConnectInfo(true);
                }
            }
            // The timer ticks on the UI thread, so no tick can start the worker before these
            // arrays exist. Sizes: 8 value descriptions per channel, 64 status entries, and 128
            // words, which is 16 channels × 8.
            _aUnits = new string[128];
            // Sized by the number of E_CHANNEL members, and indexed everywhere by (byte)channel.
            _aChannel = new T_CHANNEL_DESCR[Enum.GetValues(typeof(E_CHANNEL)).Length];
            _aValueDescr = new T_VALUE_DESCR[Enum.GetValues(typeof(E_CHANNEL)).Length * 8];
            _aStatus = new T_STATUS[2 * 32];
            _aStatusExt = new T_STATUS[2 * 32];
            _au16Value = new UInt16[128];
            _au16ValueExt = new UInt16[128];
            // The next pass sees false and runs the full setup read before it reads any status or
            // values.
            _xInit = false;
        }

        private void SetHeaderOfDevice()
        {
            // Null and empty addresses both give the no-device caption. Otherwise the caption is
            // ConnectedToDevice, a space and the address.
            if (string.IsNullOrEmpty(_sIP) == true)
            {
                grpDevice.Text = Properties.Resources.ConnectedToNoDevice;
            }
            else
            {
                grpDevice.Text = Properties.Resources.ConnectedToDevice + " " + _sIP;
            }
        }

        /// <summary>
        /// Keeps the toolbar, the Edit menu and the context menu in step: connect is enabled only
        /// while disconnected, and disconnect and record only while connected.
        /// </summary>
        public void SetConnectStatus(bool xIsConnected)
        {
            if (xIsConnected == true)
            {
                tspEditConnect.Enabled = false;
                tspEditDisconnect.Enabled = true;
                tspEditRecord.Enabled = true;
                mnuEditConnect.Enabled = false;
                mnuEditDisconnect.Enabled = true;
                mnuEditRecording.Enabled = true;

                // tspConnect, tspDisconnect and tspRecord are the items of cmuDevice, the context
                // menu of the device group.
                tspConnect.Enabled = false;
                tspDisconnect.Enabled = true;
                tspRecord.Enabled = true;
            }
            else
            {
                tspEditConnect.Enabled = true;
                tspEditDisconnect.Enabled = false;
                tspEditRecord.Enabled = false;
                mnuEditConnect.Enabled = true;
                mnuEditDisconnect.Enabled = false;
                mnuEditRecording.Enabled = false;

                tspConnect.Enabled = true;
                tspDisconnect.Enabled = false;
                tspRecord.Enabled = false;
            }
        }

        /// <summary>
        /// Can be called from the UI thread or from the worker. A call from the worker is run on the
        /// UI thread through Invoke. The one-second pause after CancelAsync gives a
        /// running pass time to reach a cancellation check before the reader is disconnected.
        /// </summary>
        public void Disconnect()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(Disconnect));
                return;
            }
            if (_ModR != null)
            {
                // The wait dialog is shown and Update forces it to paint right away. The
                // Thread.Sleep below blocks the UI thread, and that would otherwise keep it from
                // painting.
                DisconnectWait wdlg = new DisconnectWait();
                wdlg.Show();
                wdlg.Update();
                Timer_Modbus.Stop();
                // CancelAsync only sets CancellationPending, and a running pass returns at its
                // next check. When a pass itself called Disconnect, the worker is busy, so that
                // same pass is flagged to stop.
                if (bkgWorker.IsBusy)
                {
                    bkgWorker.CancelAsync();
                }
                // The sleep runs on the UI thread, so every Invoke from the worker waits until it
                // ends.
                Thread.Sleep(1000);
                _ModR.Disconnect();
                // After the redirect at the top, this code always runs on the UI thread.
                // InvokeRequired is therefore false and the direct calls are taken.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        ClearGrid();
                    }
                    ));
                }
                else
                {
                    ClearGrid();
                }
                // The address is emptied before SetHeaderOfDevice, so the caption falls back to
                // the no-device text.
                _sIP = string.Empty;
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate
                   {
                       SetHeaderOfDevice();
                   }));
                }
                else
                {
                    SetHeaderOfDevice();
                }
                // RunWorkerCompleted and UpdateGrid read this flag after the cancelled pass ends.
                // With it false, no poll is restarted and no cell is written.
                _xConnected = false;
                // Only Parent is checked. Parent.Parent is expected to be Main.
                if (Parent != null)
                {
                    (Parent.Parent as Main).SetConnectInfo(false);
                }
                wdlg.Close();
            }
        }

        /// <summary>
        /// Appends one row and sets the group to the height its rows need. The group is capped at the
        /// panel's bottom edge, but is never smaller than DEVICE_HEIGHT. Example: with Location.Y 10 and a
        /// panel 300 high the cap is 290. With a panel 60 high, 60 - 10 = 50 is raised to 69.
        /// </summary>
        private void RedrawGrid(E_CHANNEL channel, E_VAL value, string sValue)
        {
            if (_dt != null && grpDevice != null)
            {
                // Values 0 to 3 take their first cell from asValueStatus1 and values 4 and up from
                // asValueStatus2. Both tables use 4 entries per channel, so value 5 of channel 2
                // uses asValueStatus2[2*4+1] = [9].
                if ((byte)value < 4)
                {
                    // The row array follows the caption order: status text, channel name, long
                    // description, formatted value and unit text taken from the channel's tValue
                    // entry.
                    _dt.Rows.Add(new object[] { DS500.asValueStatus1[(byte)channel * 4 + (byte)value], _aChannel[(byte)channel].sName, _aValueDescr[(byte)channel * 8 + (byte)value].sNameLong, sValue, _aChannel[(byte)channel].tValue[(byte)value].sUnit });
                    // Column 0 of the view is set to a numeric format with six decimals. This
                    // happens again for every row of a value from 0 to 3.
                    grdViewsValues.Columns[(int)0].DisplayFormat.FormatString = "F6";
                    grdViewsValues.Columns[(int)0].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                }
                else
                {
                    // (byte)value - 4 maps values 4 to 7 onto offsets 0 to 3 within the channel's
                    // four entries of asValueStatus2.
                    _dt.Rows.Add(new object[] { DS500.asValueStatus2[(byte)channel * 4 + ((byte)value - 4)], _aChannel[(byte)channel].sName, _aValueDescr[(byte)channel * 8 + (byte)value].sNameLong, sValue, _aChannel[(byte)channel].tValue[(byte)value].sUnit });
                }
                // _nDeviceHeight keeps the unclamped height the rows need, for example 44 + 10*21
                // = 254 for ten rows. _i32DeviceHeight keeps the height actually applied.
                _nDeviceHeight += ROW_HEIGHT;
                // The group first takes the full unclamped height, and the check below trims it
                // only when it would reach past the panel.
                grpDevice.Height = _nDeviceHeight;
                if (grpDevice.Height + grpDevice.Location.Y > pnlMain.Height)
                {
                    grpDevice.Height = pnlMain.Height - grpDevice.Location.Y;
                    if (grpDevice.Height < DEVICE_HEIGHT)
                    {
                        grpDevice.Height = DEVICE_HEIGHT;
                    }
                }
                // Stored so that pnlMain_SizeChanged can restore it when the panel grows back.
                _i32DeviceHeight = grpDevice.Height;
            }
        }

        /// <summary>
        /// Overwrites only the value cell. nIdx must already exist as a row, which holds only after
        /// a pass with xInitGrid has built the grid. An update a pass asks for after Disconnect has
        /// cleared the grid is dropped.
        /// </summary>
        private void UpdateGrid(int nIdx, string sValue)
        {
            if (_dt != null && _xConnected)
            {
                // The write happens inside Invoke on the UI thread while _dt is locked.
                lock (_dt)
                {
                    // The cell write sits between BeginEdit and EndEdit, so the row commits it as
                    // one edit.
                    _dt.Rows[nIdx].BeginEdit();
                    // Column 3 is the value column. The other four cells keep what RedrawGrid
                    // wrote when the row was built.
                    _dt.Rows[nIdx][3] = sValue;
                    _dt.Rows[nIdx].EndEdit();
                }
            }
        }

        /// <summary>
        /// Empties the rows and returns the group to its height with no rows. Callers then rebuild
        /// the grid with RedrawGrid.
        /// </summary>
        private void ClearGrid()
        {
            if (_dt != null)
            {
                // DataTable.Clear removes the rows but keeps the columns and their captions, so
                // the five-column layout survives every rebuild.
                _dt.Clear();
                if (grpDevice != null)
                {
                    grpDevice.Height = DEVICE_HEIGHT_DEFAULT;
                    // Resetting _nDeviceHeight makes the next RedrawGrid start again from 44 + 21
                    // for the first row.
                    _nDeviceHeight = DEVICE_HEIGHT_DEFAULT;
                }
            }
        }

        private void tspEditConnect_Click(object sender, EventArgs e)
        {
            try
            {
                Connect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tspEditDisconnect_Click(object sender, EventArgs e)
        {
            try
            {
                Disconnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The unclamped row height decides whether the group fits. If it fits, the last applied
        /// height is restored. Otherwise the group is fitted to the panel, with DEVICE_HEIGHT as
        /// the minimum.
        /// </summary>
        private void pnlMain_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: with _nDeviceHeight 254 and Location.Y 10, a 200-high panel gives 264 >
                // 200, so the height becomes 190. A 70-high panel gives 60, which is raised to 69.
                // A 300-high panel restores _i32DeviceHeight.
                if (_nDeviceHeight + grpDevice.Location.Y > pnlMain.Height)
                {
                    grpDevice.Height = pnlMain.Height - grpDevice.Location.Y;
                    if (grpDevice.Height < DEVICE_HEIGHT)
                    {
                        grpDevice.Height = DEVICE_HEIGHT;
                    }
                }
                else
                {
                    grpDevice.Height = _i32DeviceHeight;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Forwards the call to Main with the same sender and arguments. The cast uses as, so a
        /// grandparent that is not Main causes a null call, and the catch reports it.
        /// </summary>
        private void mnuFileNewRecordedData_Click(object sender, EventArgs e)
        {
            try
            {
                (Parent.Parent as Main).mnuFileNewRecordedData(sender, e);
            }
            catch (Exception ex)
            {
                // This handler uses the exception's HelpLink as the caption, where the others use
                // the Error resource. A null HelpLink gives an empty caption.
                MessageBox.Show(ex.ToString(), ex.HelpLink);
            }
        }

        /// <summary>
        /// Passes the same sender and event arguments on to Main, which creates the new device
        /// file.
        /// </summary>
        private void mnuFileNewDeviceFile_Click(object sender, EventArgs e)
        {
            try
            {
                (Parent.Parent as Main).mnuFileNewDeviceFile(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Merging is done entirely by Main. A grandparent that is not Main is reported by the
        /// catch.
        /// </summary>
        private void mnuFileMerge_Click(object sender, EventArgs e)
        {
            try
            {
                (Parent.Parent as Main).mnuFileMerge(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to dumpTalroRenToolStripMenuItem, the dump entry of the Export submenu.
        /// mnuFileExport has no click handler of its own.
        /// </summary>
        private void mnuFileExport_Click(object sender, EventArgs e)
        {
            try
            {
                (Parent.Parent as Main).mnuFileExport(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletion is forwarded to Main with the original sender and arguments.
        /// </summary>
        private void mnuFileDelete_Click(object sender, EventArgs e)
        {
            try
            {
                (Parent.Parent as Main).mnuFileDelete(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The licence command is forwarded unchanged to Main.
        /// </summary>
        private void mnuInfoLicence_Click(object sender, EventArgs e)
        {
            try
            {
                (Parent.Parent as Main).mnuInfoLicence(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toolbar record button, which runs the same checks as the menu and the context menu
        /// entries.
        /// </summary>
        private void tspEditRecord_Click(object sender, EventArgs e)
        {
            try
            {
                RecordData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recording needs a connection and a finished first pass. Before that pass, the channel
        /// and value arrays hold no device data.
        /// </summary>
        private void RecordData()
        {
            if (_xConnected == false)
            {
                // Checked first, so a disconnected device is reported before the initialisation
                // state is looked at.
                MessageBox.Show(Properties.Resources.RealtimeDeviceNotConnected);
                return;
            }
            if (_xInit == false)
            {
                MessageBox.Show(Properties.Resources.RealtimeDataNotYetInitialized);
                return;
            }

            (Parent.Parent as Main).SchemaInfoRealtime();
            DialogResult result;
            // Reader and system info are passed by ref, so the dialog's constructor reaches these
            // two fields directly.
            RealtimeMonitoring RealtM = new RealtimeMonitoring(ref _ModR, ref _sysinfo);
            // Subscribed only while the dialog is open, so the dialog gets live updates from each
            // poll and is detached once it closes.
            ValueChanged += RealtM.OnValueChanged;
            // The grid's DataSource is _dt, so the dialog sees the same rows that UpdateGrid
            // rewrites.
            RealtM.SetActualValueSource(grdDevice.DataSource);
            // These are the array instances the worker fills on each pass. A later Connect
            // allocates new arrays, which this dialog would not see.
            RealtM.SetDataSource(_aChannel, _aValueDescr, _aStatus, _au16Value, _au16ValueExt);
            // ShowDialog runs a modal message loop. The timer keeps ticking during it, so polls
            // continue and ValueChanged reaches the dialog.
            result = RealtM.ShowDialog();
            // The handler is removed as soon as the dialog closes, so later passes no longer call
            // into it.
            ValueChanged -= RealtM.OnValueChanged;
            // Ignore returns straight to the schema info. Any other result offers to switch to the
            // chart.
            if (result != DialogResult.Ignore)
            {
                // A Yes switches to the chart, and any other answer only refreshes the schema
                // info.
                result = MessageBox.Show(Properties.Resources.SwitchToChart, Properties.Resources.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DialogResult.Yes == result)
                {
                    (Parent.Parent as Main).SwitchToChartControl();
                }
                else
                {
                    (Parent.Parent as Main).UpdateSchemaInfo();
                }
            }
            else
            {
                (Parent.Parent as Main).UpdateSchemaInfo();
            }
        }

        private void mnuEditRecording_Click(object sender, EventArgs e)
        {
            try
            {
                // Edit menu entry for recording, sharing RecordData with the toolbar button and
                // the context menu.
                RecordData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// File menu open item; the tspFileOpen button forwards to the same Main method.
        /// </summary>
        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            try
            {
                (Parent.Parent as Main).mnuFileOpen(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tspFileOpen_Click(object sender, EventArgs e)
        {
            // Uses mnuFileOpen on Main, the same target as the menu item.
            try
            {
                (Parent.Parent as Main).mnuFileOpen(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tspConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Context-menu connect item, which runs the same Connect as the Edit menu and the
                // toolbar.
                Connect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to tspDisconnect in the group's context menu.
                Disconnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to tspRecord, the record item of the group's context menu.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                RecordData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consumption analysis item. It calls the same Main.ShowAnalysis as mnuViewAnalysis_Click.
        /// </summary>
        private void mnuViewAnalysisConsumption_Click(object sender, EventArgs e)
        {
            try
            {
                if (Parent.Parent is Main)
                {
                    (Parent.Parent as Main).ShowAnalysis();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to mnuViewAnalysisCAA, which Load hides when the control was created with
        /// _xWithCAA false.
        /// </summary>
        private void mnuViewAnalysisCompressedAir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Parent.Parent is Main)
                {
                    (Parent.Parent as Main).ShowAnalysisCAA();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuViewAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                // Calls Main.ShowAnalysis only when the grandparent is a Main.
                if (Parent.Parent is Main)
                {
                    (Parent.Parent as Main).ShowAnalysis();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Menu captions get the product name appended. The "DS300" text in the import item and its
        /// tooltip is replaced by NAMING.DEVICEOLD. The analysis item is hidden when the control
        /// was created without CAA.
        /// </summary>
        private void FrmMainControl_Load(object sender, EventArgs e)
        {
            // The product name is appended in parentheses to the localized caption, giving
            // "<caption> (<PRODUCT>)".
            dumpTalroRenToolStripMenuItem.Text = dumpTalroRenToolStripMenuItem.Text + " (" + TalroRen.NAMING.PRODUCT + ")";
            mnuFileImportDump.Text = mnuFileImportDump.Text + " (" + TalroRen.NAMING.PRODUCT + ")";
            // Replace changes only literal "DS300" occurrences. A localized text without them
            // stays as it is.
            mnuFileImportDS300.Text = mnuFileImportDS300.Text.Replace("DS300", NAMING.DEVICEOLD);
            mnuFileImportDS300.ToolTipText = mnuFileImportDS300.ToolTipText.Replace("DS300", NAMING.DEVICEOLD);
            if (_xWithCAA == false)
            {
                // Only the menu item is hidden. Its handler stays wired.
                mnuViewAnalysisCAA.Visible = false;
            }
        }

        /// <summary>
        /// The dump import is handed to Main with the original arguments.
        /// </summary>
        private void mnuFileImportDump_Click(object sender, EventArgs e)
        {
            try
            {
                (Parent.Parent as Main).mnuFileImportDump(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuFileImportDS300_Click(object sender, EventArgs e)
        {
            // Forwards to Main.mnuFileImportDS300, whose caption Load has renamed.
            try
            {
                (Parent.Parent as Main).mnuFileImportDS300(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// CSV export entry of the Export submenu, forwarded to Main.mnuFileExportCsv.
        /// </summary>
        private void dataAsCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                (Parent.Parent as Main).mnuFileExportCsv(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on the worker thread. The first pass after Connect reads system info, units and
        /// each channel's config and value descriptions, then acknowledges the status. Every pass
        /// then reads the status, reloads channels whose config changed, reads the values, and
        /// either rebuilds the grid or overwrites its value cells. The whole pass stops at the
        /// first pending cancellation.
        /// </summary>
        private void bkgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string sValue;
                // A cancellation that arrived before the pass started ends it right away, with
                // e.Cancel set so RunWorkerCompleted does not restart the timer.
                if (bkgWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // xState collects the config-changed flags of the current group of 4, xInitGrid
                // decides between appending and updating rows, nIdx is the row position and
                // xChannel records that at least one channel was reloaded.
                bool xState = false;
                bool xInitGrid = false;
                int nIdx = 0;
                bool xChannel = false;
                if (_xInit == false) // Reading of InitRecord must be the 1.step
                {
                    if (bkgWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // A failure calls Disconnect from this worker thread. Disconnect finds the
                    // worker busy and calls CancelAsync, so the CancellationPending check that
                    // follows ends this pass.
                    if (_ModR.GetSysInfo(ref _sysinfo) == false)
                    {
                        Disconnect();
                    }
                    if (bkgWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // GetUnits takes _sysinfo, so it must follow GetSysInfo.
                    if (_ModR.GetUnits(_sysinfo, ref _aUnits) == false)
                    {
                        Disconnect();
                    }
                    if (bkgWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Each channel gets its config in its own _aChannel slot, and its value
                    // descriptions in the shared _aValueDescr.
                    foreach (E_CHANNEL ch in Enum.GetValues(typeof(E_CHANNEL)))
                    {
                        if (bkgWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        if (_ModR.GetConfig(_sysinfo, ch, _aUnits, ref _aChannel[(byte)ch]) == false)
                        {
                            Disconnect();
                        }
                        if (bkgWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        if (_ModR.GetValueDescr(_sysinfo, ch, ref _aValueDescr) == false)
                        {
                            Disconnect();
                        }
                        if (bkgWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    if (bkgWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Computed after the loop, because it takes the whole _aChannel array with
                    // every channel's config in place.
                    _xVirtualUsed = _ModR.VirtualChannelUsed(_sysinfo, ref _aChannel);
                    if (_ModR.AckStatusChanged(_sysinfo) == false)
                    {
                        Disconnect();
                    }
                    if (bkgWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // The grid is cleared on the UI thread before this pass appends its rows, so
                    // no rows from an earlier connection remain.
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(delegate
                        {
                            ClearGrid();
                        }
                        ));
                    }
                    else
                    {
                        ClearGrid();
                    }
                    // xInitGrid makes this pass append fresh rows to the grid that was just
                    // cleared, instead of updating existing rows by index.
                    xInitGrid = true;
                    // Set before the value loop. From here on RecordData accepts a recording
                    // request.
                    _xInit = true;
                }
                // Status is read on every pass, the first one included, right after any setup
                // read.
                if (_ModR.GetStatus(_sysinfo, ref _aStatus, ref _aStatusExt) == false)
                {
                    Disconnect();
                }
                if (bkgWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // The first group of 4 status entries belongs to CH_A1. Each later group belongs
                // to the next channel value.
                E_CHANNEL statusChannel = E_CHANNEL.CH_A1;
                // The config-changed flags of both status arrays are ORed together. They are
                // tested after each group of 4 entries, when i % 4 is 3, and after each test the
                // next channel is taken and the flag is reset. With 64 entries that gives 16
                // tests, at i = 3, 7, ..., 63, starting at CH_A1.
                for (byte i = 0; i < _aStatus.Length; i++)
                {
                    if (bkgWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // A change flag in either array marks the group. Example: only _aStatusExt[6]
                    // set means the group tested at i = 7, the second channel, is reloaded.
                    xState |= (_aStatus[i].xConfigChanged | _aStatusExt[i].xConfigChanged);
                    if ((i % 4) == 3)
                    {
                        if (bkgWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        if (xState == true)
                        {
                            if (bkgWorker.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            // Only the channel whose group showed a change is reloaded, into its
                            // own _aChannel slot.
                            if (_ModR.GetConfig(_sysinfo, statusChannel, _aUnits, ref _aChannel[(byte)statusChannel]) == false)
                            {
                                Disconnect();
                            }
                            if (bkgWorker.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            if (_ModR.GetValueDescr(_sysinfo, statusChannel, ref _aValueDescr) == false)
                            {
                                Disconnect();
                            }
                            if (bkgWorker.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            // The grid is cleared for each changed channel, and the value loop
                            // below then rebuilds every row, because xInitGrid is set.
                            if (InvokeRequired)
                            {
                                Invoke(new MethodInvoker(delegate
                                {
                                    ClearGrid();
                                }
                                ));
                            }
                            else
                            {
                                ClearGrid();
                            }
                            if (bkgWorker.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            xInitGrid = true;
                            xChannel = true;
                        }
                        if (bkgWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // The channel advances by byte arithmetic, one step per group of 4,
                        // whether or not it was reloaded.
                        statusChannel = (E_CHANNEL)((byte)statusChannel + 1);
                        // The flag is reset so the next group is judged on its own four entries.
                        xState = false;
                    }
                }
                // Virtual-channel use is recomputed and the status change acknowledged once, after
                // every changed channel has been reloaded, not once per channel.
                if (xChannel == true)
                {
                    _xVirtualUsed = _ModR.VirtualChannelUsed(_sysinfo, ref _aChannel);
                    if (_ModR.AckStatusChanged(_sysinfo) == false)
                    {
                        Disconnect();
                    }
                    if (bkgWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    xChannel = false;
                }
                // Values are read on every pass, after any reload, so the words match the current
                // configs.
                if (_ModR.GetValue(_sysinfo, _xVirtualUsed, ref _au16Value, ref _au16ValueExt) == false)
                {
                    Disconnect();
                }
                if (bkgWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Forces appending for this pass and then resets the flag.
                if (_xResize == true)
                {
                    xInitGrid = true;
                    _xResize = false;
                }
                // nIdx counts only the values that pass the filters below, so it equals the row
                // position RedrawGrid gave that value when the grid was built. The build pass and
                // the update pass must run the same loops with the same filters, or UpdateGrid
                // writes into the wrong row or past the end of the table.
                nIdx = 0;
                foreach (E_CHANNEL channel in Enum.GetValues(typeof(E_CHANNEL)))
                {
                    if (bkgWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Channels with an index of 12 or more are shown only when u32SwVersion is at
                    // least 150.
                    if ((_sysinfo.u32SwVersion >= 150) || ((byte)channel < 12))
                    {
                        if (bkgWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        foreach (E_VAL value in Enum.GetValues(typeof(E_VAL)))
                        {
                            if (bkgWorker.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            // A value gets a row only when both its unit and its value kind are
                            // non-zero.
                            if (((byte)_aChannel[(byte)channel].tValue[(byte)value].eUnit != 0)
                                && ((byte)_aChannel[(byte)channel].tValue[(byte)value].eValue != 0))
                            {
                                if (bkgWorker.CancellationPending)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                // Values 0 to 3 are read from _au16Value and values 4 and up from
                                // _au16ValueExt. Each channel owns 8 words in each array: 4 values
                                // of 2 words each. For example, channel 2 value 1 uses words
                                // 2*8+1*2 = 18 and 19, and channel 2 value 5 uses the same words
                                // 18 and 19 of the ext array.
                                if ((byte)value < 4)
                                {
                                    if (bkgWorker.CancellationPending)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                    // eDatatyp 0 means the two words hold a float that is shown
                                    // with the configured decimals. Any other type shows the same
                                    // words as an unsigned integer.
                                    if ((byte)_aChannel[(byte)channel].tValue[(byte)value].eDatatyp == 0)
                                    {
                                        float value1;
                                        // The word at the higher index is passed first. For
                                        // channel 2 value 1, that means word 19 and then word 18.
                                        value1 = ModbusUtility.GetSingle(_au16Value[(byte)channel * 8 + (byte)value * 2 + 1], _au16Value[(byte)channel * 8 + (byte)value * 2]);
                                        sValue = FormatValue(value1, (E_POINT_POSITION)_aChannel[(byte)channel].tValue[(byte)value].bPosOfPoint);
                                    }
                                    else
                                    {
                                        UInt32 uvalue;
                                        float value1;
                                        // For non-float types, the words are read as a float
                                        // first, only to test them for NaN.
                                        value1 = ModbusUtility.GetSingle(_au16Value[(byte)channel * 8 + (byte)value * 2 + 1], _au16Value[(byte)channel * 8 + (byte)value * 2]);
                                        // A NaN bit pattern is still shown through FormatValue, so
                                        // a missing reading is not printed as a large integer.
                                        if (float.IsNaN(value1))
                                        {
                                            sValue = FormatValue(value1, (E_POINT_POSITION)_aChannel[(byte)channel].tValue[(byte)value].bPosOfPoint);
                                        }
                                        else
                                        {
                                            // The word order is the same as in the float read,
                                            // higher index first.
                                            uvalue = ModbusUtility.GetUInt32(_au16Value[(byte)channel * 8 + (byte)value * 2 + 1], _au16Value[(byte)channel * 8 + (byte)value * 2]);
                                            // "{0:d}" prints plain decimal digits, so 70000
                                            // becomes "70000".
                                            sValue = string.Format("{0:d}", uvalue);
                                        }
                                    }
                                }
                                else
                                {
                                    if (bkgWorker.CancellationPending)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                    // Index within the ext array: value 4 maps to 0 and value 7 to
                                    // 3.
                                    int IdxValExt = (byte)((byte)value - 4);
                                    if ((byte)_aChannel[(byte)channel].tValue[(byte)value].eDatatyp == 0)
                                    {
                                        float value1;
                                        // Same word order as for values 0 to 3: the word at offset
                                        // IdxValExt * 2 + 1 is passed first.
                                        value1 = ModbusUtility.GetSingle(_au16ValueExt[(byte)channel * 8 + IdxValExt * 2 + 1], _au16ValueExt[(byte)channel * 8 + IdxValExt * 2]);
                                        sValue = FormatValue(value1, (E_POINT_POSITION)_aChannel[(byte)channel].tValue[(byte)value].bPosOfPoint);
                                    }
                                    else
                                    {
                                        UInt32 uvalue;
                                        uvalue = ModbusUtility.GetUInt32(_au16ValueExt[(byte)channel * 8 + IdxValExt * 2 + 1], _au16ValueExt[(byte)channel * 8 + IdxValExt * 2]);
                                        sValue = string.Format("{0:d}", uvalue);
                                    }
                                }
                                if (bkgWorker.CancellationPending)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                // After a clear, rows are appended. Otherwise only column 3 of the
                                // existing row at nIdx is overwritten.
                                if (xInitGrid == true)
                                {
                                    if (InvokeRequired)
                                    {
                                        // Invoke blocks until the delegate has run on the UI
                                        // thread, so channel, value and sValue are read before the
                                        // loop changes them.
                                        Invoke(new MethodInvoker(delegate
                                        {
                                            RedrawGrid(channel, value, sValue);
                                        }
                                        ));
                                    }
                                    else
                                    {
                                        RedrawGrid(channel, value, sValue);
                                    }
                                }
                                else
                                {
                                    if (InvokeRequired)
                                    {
                                        Invoke(new MethodInvoker(delegate
                                        {
                                            // Invoke is synchronous, so the nIdx read here is the
                                            // value before the increment below.
                                            UpdateGrid(nIdx, sValue);
                                        }
                                        ));
                                    }
                                    else
                                    {
                                        UpdateGrid(nIdx, sValue);
                                    }
                                }
                                // Counted only for values that passed both filters, so it stays
                                // aligned with the row positions.
                                nIdx++;
                                if (bkgWorker.CancellationPending)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }
                    }
                }
                if (bkgWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Werte haben sich geändert
                if (ValueChanged != null)
                {
                    // Raised on the UI thread through Invoke, so subscribers such as the dialog
                    // that RecordData opens can touch their controls.
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(delegate
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        ));
                    }
                    else
                    {
                        ValueChanged(this, new EventArgs());
                    }
                }
                if (bkgWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // The message box is shown on the worker thread and blocks it until closed, so
                // RunWorkerCompleted and the next poll wait for the user.
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Formats with the number of decimals from the channel's point position. An unknown
        /// position falls back to 6. For example, 3.14159 with two digits gives "3.14". The current
        /// culture decides the decimal separator.
        /// </summary>
        private string FormatValue(float fValue, E_POINT_POSITION ePointPos)
        {
            string s = string.Empty;

            switch (ePointPos)
            {
                case E_POINT_POSITION.POINT_POSITION_NoDigitsAfterThreDecimalPoint:
                    {
                        // For example, 12.7 with no decimals gives "13".
                        s = String.Format("{0:f0}", fValue);
                        break;
                    }

                case E_POINT_POSITION.POINT_POSITION_OneDigitsAfterThreDecimalPoint:
                    {
                        s = String.Format("{0:f1}", fValue);
                        break;
                    }

                case E_POINT_POSITION.POINT_POSITION_TwoDigitsAfterThreDecimalPoint:
                    {
                        s = String.Format("{0:f2}", fValue);
                        break;
                    }

                case E_POINT_POSITION.POINT_POSITION_ThreeDigitsAfterThreDecimalPoint:
                    {
                        s = String.Format("{0:f3}", fValue);
                        break;
                    }

                case E_POINT_POSITION.POINT_POSITION_FourDigitsAfterThreDecimalPoint:
                    {
                        s = String.Format("{0:f4}", fValue);
                        break;
                    }

                case E_POINT_POSITION.POINT_POSITION_FiveDigitsAfterThreDecimalPoint:
                    {
                        s = String.Format("{0:f5}", fValue);
                        break;
                    }

                case E_POINT_POSITION.POINT_POSITION_SixDigitsAfterThreDecimalPoint:
                    {
                        // float.NaN formats as the current culture's NaN symbol in every case.
                        s = String.Format("{0:f6}", fValue);
                        break;
                    }
                default:
                    {
                        // Covers every point position not listed above, which gives six decimals.
                        s = String.Format("{0:f6}", fValue);
                        break;
                    }
            }
            return s;
        }

        /// <summary>
        /// The next poll is scheduled only after a pass that was not cancelled, while still
        /// connected: a pass that ends after Disconnect leaves the timer stopped. DoWork catches its
        /// own exceptions, so e.Error stays null and polling continues after a failed pass.
        /// </summary>
        private void bkgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled == false && e.Error == null && _xConnected)
                {
                    // Started here, the timer first ticks one interval later, which is 1000 ms
                    // after Connect, so successive passes are separated by at least that gap.
                    Timer_Modbus.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The import runs on the UI thread, so the wait cursor is the only sign of progress until
        /// it finishes.
        /// </summary>
        private void rawDataCsvFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            try
            {
                openFileDialog.Title = Properties.Resources.Open;
                // Continues only on OK with a non-empty file name. Cancel leaves everything
                // unchanged.
                if (openFileDialog.ShowDialog() == DialogResult.OK && openFileDialog.FileName != string.Empty)
                {
                    string FilenamePath = openFileDialog.FileName;
                    // The notice is modal, so the import starts only after the user closes it.
                    DialogResult result = MessageBox.Show("Import raw data need a lot of time. Please wait.", "Import raw data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor.Current = Cursors.WaitCursor;
                    // The call blocks the UI thread until the import returns.
                    DB.DbHandler.Instance.InsertData(FilenamePath);
                    MessageBox.Show("Import of raw data finished");
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset on failure as well, so the wait cursor does not stay after
                // an error.
                Cursor.Current = Cursors.Default;
                // The inner exception's message is appended when there is one.
                MessageBox.Show(ex.ToString() + " " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty));
            }
        }

        #region designer

        private System.ComponentModel.IContainer components;
        private ToolStripContainer toolStripContainer1;
        private Panel pnlMain;
        private PictureBox picBackground;
        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuFileNew;
        private ToolStripMenuItem mnuFileOpen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuFileMerge;
        private ToolStripMenuItem mnuFileExport;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuFileExit;
        private ToolStripMenuItem mnuEdit;
        private ToolStripMenuItem mnuEditConnect;
        private ToolStripMenuItem mnuEditRecording;
        private ToolStripMenuItem mnuViewAlarm;
        private ToolStripMenuItem mnuViewData;
        private ToolStripMenuItem mnuViewAnalysis;
        private ToolStrip tspEdit;
        private ToolStripButton tspEditRecord;
        private ToolStrip tspFile;
        private ToolStripButton tspFileOpen;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem mnuInfoHelp;
        private ToolStripMenuItem mnuInfoLanguage;
        private ToolStripMenuItem mnuInfoAbout;
        private ToolStripMenuItem mnuFileDelete;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tspEditConnect;
        /// <summary>
        /// Holds grdDevice and carries cmuDevice as its context menu. RedrawGrid and the resize
        /// handlers set its height.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpDevice;
        private DevExpress.XtraGrid.GridControl grdDevice;
        /// <summary>
        /// Not editable, with grouping and column moving turned off. RowHeight is 19, while
        /// RedrawGrid grows the group by ROW_HEIGHT, 21, per row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewsValues;
        private ToolStripMenuItem mnuFileNewRecordedData;
        private ToolStripMenuItem mnuFileNewDeviceFile;
        private ToolStripMenuItem mnuFileImport;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuInfoLicence;
        /// <summary>
        /// A Forms timer, so Tick runs on the UI thread. The designer sets an interval of 200, and
        /// Connect sets 1000.
        /// </summary>
        private System.Windows.Forms.Timer Timer_Modbus;
        private ToolStripButton tspEditDisconnect;
        private ToolStripMenuItem mnuEditDisconnect;
        private ToolStripSeparator toolStripSeparator5;
        private ContextMenuStrip cmuDevice;
        private ToolStripMenuItem tspRecord;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem tspConnect;
        private ToolStripMenuItem tspDisconnect;
        private ToolStripMenuItem mnuViewAnalysisCAA;
        private ToolStripMenuItem mnuViewAnalysisConsumption;
        private ToolStripMenuItem mnuFileImportDump;
        private ToolStripMenuItem mnuFileImportDS300;
        private ToolStripMenuItem dumpTalroRenToolStripMenuItem;
        private ToolStripMenuItem dataAsCsvToolStripMenuItem;
        /// <summary>
        /// DoWork depends on WorkerSupportsCancellation being set here. Without it, CancelAsync in
        /// Disconnect would throw InvalidOperationException.
        /// </summary>
        private BackgroundWorker bkgWorker;
        private ToolStripMenuItem rawDataCsvFileToolStripMenuItem;

        /// <summary>
        /// Creates every control, wires all the handlers above, and applies the localized texts and
        /// layout from the resource file. The constructor calls it before the DataTable is built
        /// and bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainControl));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.toolStripContainer1 = new ToolStripContainer();
            this.pnlMain = new Panel();
            this.grpDevice = new DevExpress.XtraEditors.GroupControl();
            this.cmuDevice = new ContextMenuStrip(this.components);
            this.tspRecord = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.tspConnect = new ToolStripMenuItem();
            this.tspDisconnect = new ToolStripMenuItem();
            this.grdDevice = new DevExpress.XtraGrid.GridControl();
            this.grdViewsValues = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.picBackground = new PictureBox();
            this.mnuMain = new MenuStrip();
            this.mnuFile = new ToolStripMenuItem();
            this.mnuFileNew = new ToolStripMenuItem();
            this.mnuFileNewRecordedData = new ToolStripMenuItem();
            this.mnuFileNewDeviceFile = new ToolStripMenuItem();
            this.mnuFileOpen = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mnuFileMerge = new ToolStripMenuItem();
            this.mnuFileExport = new ToolStripMenuItem();
            this.dumpTalroRenToolStripMenuItem = new ToolStripMenuItem();
            this.dataAsCsvToolStripMenuItem = new ToolStripMenuItem();
            this.mnuFileImport = new ToolStripMenuItem();
            this.mnuFileImportDump = new ToolStripMenuItem();
            this.mnuFileImportDS300 = new ToolStripMenuItem();
            this.rawDataCsvFileToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.mnuFileDelete = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.mnuFileExit = new ToolStripMenuItem();
            this.mnuEdit = new ToolStripMenuItem();
            this.mnuEditConnect = new ToolStripMenuItem();
            this.mnuEditDisconnect = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.mnuEditRecording = new ToolStripMenuItem();
            this.mnuViewAlarm = new ToolStripMenuItem();
            this.mnuViewData = new ToolStripMenuItem();
            this.mnuViewAnalysis = new ToolStripMenuItem();
            this.mnuViewAnalysisConsumption = new ToolStripMenuItem();
            this.mnuViewAnalysisCAA = new ToolStripMenuItem();
            this.infoToolStripMenuItem = new ToolStripMenuItem();
            this.mnuInfoHelp = new ToolStripMenuItem();
            this.mnuInfoLanguage = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.mnuInfoLicence = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.mnuInfoAbout = new ToolStripMenuItem();
            this.tspFile = new ToolStrip();
            this.tspFileOpen = new ToolStripButton();
            this.tspEdit = new ToolStrip();
            this.tspEditRecord = new ToolStripButton();
            this.tspEditConnect = new ToolStripButton();
            this.tspEditDisconnect = new ToolStripButton();
            this.Timer_Modbus = new System.Windows.Forms.Timer(this.components);
            this.bkgWorker = new BackgroundWorker();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDevice)).BeginInit();
            this.grpDevice.SuspendLayout();
            this.cmuDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewsValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackground)).BeginInit();
            this.mnuMain.SuspendLayout();
            this.tspFile.SuspendLayout();
            this.tspEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlMain);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tspFile);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mnuMain);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tspEdit);
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.grpDevice);
            this.pnlMain.Controls.Add(this.picBackground);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.SizeChanged += new System.EventHandler(this.pnlMain_SizeChanged);
            // 
            // grpDevice
            // 
            this.grpDevice.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("grpDevice.Appearance.BackColor")));
            this.grpDevice.Appearance.Options.UseBackColor = true;
            this.grpDevice.AppearanceCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("grpDevice.AppearanceCaption.BackColor")));
            this.grpDevice.AppearanceCaption.BackColor2 = ((System.Drawing.Color)(resources.GetObject("grpDevice.AppearanceCaption.BackColor2")));
            this.grpDevice.AppearanceCaption.BorderColor = ((System.Drawing.Color)(resources.GetObject("grpDevice.AppearanceCaption.BorderColor")));
            this.grpDevice.AppearanceCaption.Options.UseBackColor = true;
            this.grpDevice.AppearanceCaption.Options.UseBorderColor = true;
            resources.ApplyResources(this.grpDevice, "grpDevice");
            this.grpDevice.ContextMenuStrip = this.cmuDevice;
            this.grpDevice.Controls.Add(this.grdDevice);
            this.grpDevice.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.grpDevice.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpDevice.Name = "grpDevice";
            // 
            // cmuDevice
            // 
            this.cmuDevice.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmuDevice.Items.AddRange(new ToolStripItem[] {
            this.tspRecord,
            this.toolStripSeparator7,
            this.tspConnect,
            this.tspDisconnect});
            this.cmuDevice.Name = "contextMenuStrip1";
            resources.ApplyResources(this.cmuDevice, "cmuDevice");
            // 
            // tspRecord
            // 
            resources.ApplyResources(this.tspRecord, "tspRecord");
            this.tspRecord.Name = "tspRecord";
            this.tspRecord.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // tspConnect
            // 
            resources.ApplyResources(this.tspConnect, "tspConnect");
            this.tspConnect.Name = "tspConnect";
            this.tspConnect.Click += new System.EventHandler(this.tspConnect_Click);
            // 
            // tspDisconnect
            // 
            resources.ApplyResources(this.tspDisconnect, "tspDisconnect");
            this.tspDisconnect.Name = "tspDisconnect";
            this.tspDisconnect.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // grdDevice
            // 
            resources.ApplyResources(this.grdDevice, "grdDevice");
            this.grdDevice.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdDevice.EmbeddedNavigator.Margin")));
            this.grdDevice.LookAndFeel.SkinName = "Office 2007 Blue";
            this.grdDevice.MainView = this.grdViewsValues;
            this.grdDevice.Name = "grdDevice";
            this.grdDevice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewsValues});
            // 
            // grdViewsValues
            // 
            this.grdViewsValues.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("grdViewsValues.Appearance.EvenRow.BackColor")));
            this.grdViewsValues.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdViewsValues.Appearance.EvenRow.ForeColor")));
            this.grdViewsValues.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewsValues.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdViewsValues.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("grdViewsValues.Appearance.OddRow.BackColor")));
            this.grdViewsValues.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdViewsValues.Appearance.OddRow.ForeColor")));
            this.grdViewsValues.Appearance.OddRow.Options.UseBackColor = true;
            this.grdViewsValues.Appearance.OddRow.Options.UseForeColor = true;
            this.grdViewsValues.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("grdViewsValues.Appearance.Row.BackColor")));
            this.grdViewsValues.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdViewsValues.Appearance.Row.ForeColor")));
            this.grdViewsValues.Appearance.Row.Options.UseBackColor = true;
            this.grdViewsValues.Appearance.Row.Options.UseForeColor = true;
            this.grdViewsValues.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.grdViewsValues.GridControl = this.grdDevice;
            this.grdViewsValues.Name = "grdViewsValues";
            this.grdViewsValues.OptionsBehavior.Editable = false;
            this.grdViewsValues.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewsValues.OptionsCustomization.AllowGroup = false;
            this.grdViewsValues.OptionsFind.AllowFindPanel = false;
            this.grdViewsValues.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdViewsValues.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grdViewsValues.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewsValues.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdViewsValues.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewsValues.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewsValues.OptionsView.RowAutoHeight = true;
            this.grdViewsValues.OptionsView.ShowGroupPanel = false;
            this.grdViewsValues.RowHeight = 19;
            this.grdViewsValues.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            // 
            // picBackground
            // 
            resources.ApplyResources(this.picBackground, "picBackground");
            this.picBackground.Name = "picBackground";
            this.picBackground.TabStop = false;
            // 
            // mnuMain
            // 
            resources.ApplyResources(this.mnuMain, "mnuMain");
            this.mnuMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnuMain.Items.AddRange(new ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuViewAlarm,
            this.infoToolStripMenuItem});
            this.mnuMain.Name = "mnuMain";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuFileNew,
            this.mnuFileOpen,
            this.toolStripSeparator1,
            this.mnuFileMerge,
            this.mnuFileExport,
            this.mnuFileImport,
            this.toolStripSeparator2,
            this.mnuFileDelete,
            this.toolStripSeparator6,
            this.mnuFileExit});
            this.mnuFile.Name = "mnuFile";
            resources.ApplyResources(this.mnuFile, "mnuFile");
            // 
            // mnuFileNew
            // 
            this.mnuFileNew.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuFileNewRecordedData,
            this.mnuFileNewDeviceFile});
            resources.ApplyResources(this.mnuFileNew, "mnuFileNew");
            this.mnuFileNew.Name = "mnuFileNew";
            // 
            // mnuFileNewRecordedData
            // 
            this.mnuFileNewRecordedData.Name = "mnuFileNewRecordedData";
            resources.ApplyResources(this.mnuFileNewRecordedData, "mnuFileNewRecordedData");
            this.mnuFileNewRecordedData.Click += new System.EventHandler(this.mnuFileNewRecordedData_Click);
            // 
            // mnuFileNewDeviceFile
            // 
            this.mnuFileNewDeviceFile.Name = "mnuFileNewDeviceFile";
            resources.ApplyResources(this.mnuFileNewDeviceFile, "mnuFileNewDeviceFile");
            this.mnuFileNewDeviceFile.Click += new System.EventHandler(this.mnuFileNewDeviceFile_Click);
            // 
            // mnuFileOpen
            // 
            resources.ApplyResources(this.mnuFileOpen, "mnuFileOpen");
            this.mnuFileOpen.Name = "mnuFileOpen";
            this.mnuFileOpen.Click += new System.EventHandler(this.mnuFileOpen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mnuFileMerge
            // 
            resources.ApplyResources(this.mnuFileMerge, "mnuFileMerge");
            this.mnuFileMerge.Name = "mnuFileMerge";
            this.mnuFileMerge.Click += new System.EventHandler(this.mnuFileMerge_Click);
            // 
            // mnuFileExport
            // 
            this.mnuFileExport.DropDownItems.AddRange(new ToolStripItem[] {
            this.dumpTalroRenToolStripMenuItem,
            this.dataAsCsvToolStripMenuItem});
            resources.ApplyResources(this.mnuFileExport, "mnuFileExport");
            this.mnuFileExport.Name = "mnuFileExport";
            // 
            // dumpTalroRenToolStripMenuItem
            // 
            this.dumpTalroRenToolStripMenuItem.Name = "dumpTalroRenToolStripMenuItem";
            resources.ApplyResources(this.dumpTalroRenToolStripMenuItem, "dumpTalroRenToolStripMenuItem");
            this.dumpTalroRenToolStripMenuItem.Click += new System.EventHandler(this.mnuFileExport_Click);
            // 
            // dataAsCsvToolStripMenuItem
            // 
            this.dataAsCsvToolStripMenuItem.Name = "dataAsCsvToolStripMenuItem";
            resources.ApplyResources(this.dataAsCsvToolStripMenuItem, "dataAsCsvToolStripMenuItem");
            this.dataAsCsvToolStripMenuItem.Click += new System.EventHandler(this.dataAsCsvToolStripMenuItem_Click);
            // 
            // mnuFileImport
            // 
            this.mnuFileImport.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuFileImportDump,
            this.mnuFileImportDS300,
            this.rawDataCsvFileToolStripMenuItem});
            resources.ApplyResources(this.mnuFileImport, "mnuFileImport");
            this.mnuFileImport.Name = "mnuFileImport";
            // 
            // mnuFileImportDump
            // 
            this.mnuFileImportDump.Name = "mnuFileImportDump";
            resources.ApplyResources(this.mnuFileImportDump, "mnuFileImportDump");
            this.mnuFileImportDump.Click += new System.EventHandler(this.mnuFileImportDump_Click);
            // 
            // mnuFileImportDS300
            // 
            this.mnuFileImportDS300.Name = "mnuFileImportDS300";
            resources.ApplyResources(this.mnuFileImportDS300, "mnuFileImportDS300");
            this.mnuFileImportDS300.Click += new System.EventHandler(this.mnuFileImportDS300_Click);
            // 
            // rawDataCsvFileToolStripMenuItem
            // 
            this.rawDataCsvFileToolStripMenuItem.Name = "rawDataCsvFileToolStripMenuItem";
            resources.ApplyResources(this.rawDataCsvFileToolStripMenuItem, "rawDataCsvFileToolStripMenuItem");
            this.rawDataCsvFileToolStripMenuItem.Click += new System.EventHandler(this.rawDataCsvFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mnuFileDelete
            // 
            resources.ApplyResources(this.mnuFileDelete, "mnuFileDelete");
            this.mnuFileDelete.Name = "mnuFileDelete";
            this.mnuFileDelete.Click += new System.EventHandler(this.mnuFileDelete_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Name = "mnuFileExit";
            resources.ApplyResources(this.mnuFileExit, "mnuFileExit");
            this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuEditConnect,
            this.mnuEditDisconnect,
            this.toolStripSeparator5,
            this.mnuEditRecording});
            this.mnuEdit.Name = "mnuEdit";
            resources.ApplyResources(this.mnuEdit, "mnuEdit");
            // 
            // mnuEditConnect
            // 
            resources.ApplyResources(this.mnuEditConnect, "mnuEditConnect");
            this.mnuEditConnect.Name = "mnuEditConnect";
            this.mnuEditConnect.Click += new System.EventHandler(this.mnuEditConnect_Click);
            // 
            // mnuEditDisconnect
            // 
            resources.ApplyResources(this.mnuEditDisconnect, "mnuEditDisconnect");
            this.mnuEditDisconnect.Name = "mnuEditDisconnect";
            this.mnuEditDisconnect.Click += new System.EventHandler(this.mnuEditDisconnect_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // mnuEditRecording
            // 
            resources.ApplyResources(this.mnuEditRecording, "mnuEditRecording");
            this.mnuEditRecording.Name = "mnuEditRecording";
            this.mnuEditRecording.Click += new System.EventHandler(this.mnuEditRecording_Click);
            // 
            // mnuViewAlarm
            // 
            this.mnuViewAlarm.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuViewData,
            this.mnuViewAnalysis});
            this.mnuViewAlarm.Name = "mnuViewAlarm";
            resources.ApplyResources(this.mnuViewAlarm, "mnuViewAlarm");
            // 
            // mnuViewData
            // 
            this.mnuViewData.Name = "mnuViewData";
            resources.ApplyResources(this.mnuViewData, "mnuViewData");
            this.mnuViewData.Click += new System.EventHandler(this.mnuViewData_Click);
            // 
            // mnuViewAnalysis
            // 
            this.mnuViewAnalysis.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuViewAnalysisConsumption,
            this.mnuViewAnalysisCAA});
            this.mnuViewAnalysis.Name = "mnuViewAnalysis";
            resources.ApplyResources(this.mnuViewAnalysis, "mnuViewAnalysis");
            // 
            // mnuViewAnalysisConsumption
            // 
            this.mnuViewAnalysisConsumption.Name = "mnuViewAnalysisConsumption";
            resources.ApplyResources(this.mnuViewAnalysisConsumption, "mnuViewAnalysisConsumption");
            this.mnuViewAnalysisConsumption.Click += new System.EventHandler(this.mnuViewAnalysisConsumption_Click);
            // 
            // mnuViewAnalysisCAA
            // 
            this.mnuViewAnalysisCAA.Name = "mnuViewAnalysisCAA";
            resources.ApplyResources(this.mnuViewAnalysisCAA, "mnuViewAnalysisCAA");
            this.mnuViewAnalysisCAA.Click += new System.EventHandler(this.mnuViewAnalysisCompressedAir_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuInfoHelp,
            this.mnuInfoLanguage,
            this.toolStripSeparator4,
            this.mnuInfoLicence,
            this.toolStripSeparator3,
            this.mnuInfoAbout});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            resources.ApplyResources(this.infoToolStripMenuItem, "infoToolStripMenuItem");
            // 
            // mnuInfoHelp
            // 
            this.mnuInfoHelp.Name = "mnuInfoHelp";
            resources.ApplyResources(this.mnuInfoHelp, "mnuInfoHelp");
            this.mnuInfoHelp.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // mnuInfoLanguage
            // 
            this.mnuInfoLanguage.Name = "mnuInfoLanguage";
            resources.ApplyResources(this.mnuInfoLanguage, "mnuInfoLanguage");
            this.mnuInfoLanguage.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // mnuInfoLicence
            // 
            this.mnuInfoLicence.Name = "mnuInfoLicence";
            resources.ApplyResources(this.mnuInfoLicence, "mnuInfoLicence");
            this.mnuInfoLicence.Click += new System.EventHandler(this.mnuInfoLicence_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // mnuInfoAbout
            // 
            this.mnuInfoAbout.Name = "mnuInfoAbout";
            resources.ApplyResources(this.mnuInfoAbout, "mnuInfoAbout");
            this.mnuInfoAbout.Click += new System.EventHandler(this.aboutOMViewerToolStripMenuItem_Click);
            // 
            // tspFile
            // 
            resources.ApplyResources(this.tspFile, "tspFile");
            this.tspFile.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tspFile.Items.AddRange(new ToolStripItem[] {
            this.tspFileOpen});
            this.tspFile.Name = "tspFile";
            // 
            // tspFileOpen
            // 
            this.tspFileOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tspFileOpen, "tspFileOpen");
            this.tspFileOpen.Name = "tspFileOpen";
            this.tspFileOpen.Click += new System.EventHandler(this.tspFileOpen_Click);
            // 
            // tspEdit
            // 
            resources.ApplyResources(this.tspEdit, "tspEdit");
            this.tspEdit.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tspEdit.Items.AddRange(new ToolStripItem[] {
            this.tspEditRecord,
            this.tspEditConnect,
            this.tspEditDisconnect});
            this.tspEdit.Name = "tspEdit";
            // 
            // tspEditRecord
            // 
            this.tspEditRecord.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tspEditRecord, "tspEditRecord");
            this.tspEditRecord.Name = "tspEditRecord";
            this.tspEditRecord.Click += new System.EventHandler(this.tspEditRecord_Click);
            // 
            // tspEditConnect
            // 
            this.tspEditConnect.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tspEditConnect, "tspEditConnect");
            this.tspEditConnect.Name = "tspEditConnect";
            this.tspEditConnect.Click += new System.EventHandler(this.tspEditConnect_Click);
            // 
            // tspEditDisconnect
            // 
            this.tspEditDisconnect.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tspEditDisconnect, "tspEditDisconnect");
            this.tspEditDisconnect.Name = "tspEditDisconnect";
            this.tspEditDisconnect.Click += new System.EventHandler(this.tspEditDisconnect_Click);
            // 
            // Timer_Modbus
            // 
            this.Timer_Modbus.Interval = 200;
            this.Timer_Modbus.Tick += new System.EventHandler(this.Timer_Modbus_Tick);
            // 
            // bkgWorker
            // 
            this.bkgWorker.WorkerReportsProgress = true;
            this.bkgWorker.WorkerSupportsCancellation = true;
            this.bkgWorker.DoWork += new DoWorkEventHandler(this.bkgWorker_DoWork);
            this.bkgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bkgWorker_RunWorkerCompleted);
            // 
            // FrmMainControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "FrmMainControl";
            this.Load += new System.EventHandler(this.FrmMainControl_Load);
            this.SizeChanged += new System.EventHandler(this.FrmMainControl_SizeChanged);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDevice)).EndInit();
            this.grpDevice.ResumeLayout(false);
            this.cmuDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewsValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackground)).EndInit();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.tspFile.ResumeLayout(false);
            this.tspFile.PerformLayout();
            this.tspEdit.ResumeLayout(false);
            this.tspEdit.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
