/*
 * Drives the application's main window against a device that the constructor starts on ADDRESS and
 * Dispose stops. The tests cover a recording fetched by TFTP, live values polled into the grid, a
 * realtime recording into a schema, and the Modbus and TFTP readers used directly. Ui.Answering
 * runs a menu click while a handler answers every form that opens, and each test's handler decides
 * by form type what a user would click or type. Results are checked in three places: the grid's
 * private DataTable, schema rows read back with Query, and device files decoded by FileValues. The
 * constructor clears the saved schema setting, so a test expecting it to stay empty is not
 * affected by earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DB;
using DevExpress.XtraGrid.Views.Grid;
using Modbus;
using MySql.Data.MySqlClient;
using TalroRen.TFTP;
using Xunit;
using static Modbus.DS500;

namespace TalroRen.Tests
{
    /// <summary>
    /// The data logger over the network, against the device stand-in started on this machine: a
    /// recording fetched by TFTP, live values over Modbus TCP, a realtime recording, and the rules
    /// these rest on.
    /// </summary>
    [Collection("Database")]
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// The device is started here, and the search, reader and TFTP tests expect to find it at
        /// this address.
        /// </summary>
        private const string ADDRESS = "127.0.0.1";
        private readonly DeviceStandIn.Device _device;

        public DeviceTests()
        {
            TestDatabase.Init();
            Properties.Settings.Default.sSchemaName = string.Empty;
            // The device is built from the data folder's "device" subfolder, the same files the
            // TFTP and recorded-data tests compare against. Some tests stop it early to make the
            // address unreachable.
            _device = new DeviceStandIn.Device(Path.Combine(TestDatabase.sDataFolder, "device"), ADDRESS);
            _device.Start();
        }

        public void Dispose()
        {
            _device.Stop();
        }

        private static void WaitFor(Func<bool> condition)
        {
            // Polls against a 30-second deadline. The condition is checked before the deadline, so
            // a condition that is already true returns at once.
            DateTime dtEnd = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                // On timeout the failure names each open form and its message text, which shows
                // which dialog was left unanswered.
                Assert.True(DateTime.Now < dtEnd, "timed out; open: " + string.Join(" / ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + Ui.MessageText(f))));
                // DoEvents pumps this thread's message queue, so the program's timer ticks,
                // BeginInvoke callbacks and dialogs run while the test waits. The 20 ms sleep
                // keeps the loop from spinning.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>The device search's answer: the first device found, as a user clicks it, then OK.</summary>
        private static void PickFirstDevice(Form form, List<string> found)
        {
            ListView list = Ui.Field<ListView>(form, "listViewDevices");
            foreach (ListViewItem item in list.Items)
            {
                // Each row is recorded as its subitems joined by "|", the form that the
                // recorded-data test compares against.
                found.Add(string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
            }
            if (list.Items.Count > 0) list.Items[0].Selected = true;
            // Setting Selected raises no Click event. The form's private click handler is
            // therefore invoked by reflection, with the list as sender, as a mouse click would do.
            form.GetType().GetMethod("listViewDevices_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { list, EventArgs.Empty });
            Ui.Press(form, "btnOK");
        }

        /// <summary>Edit > Connect with the first device the search finds; waits for the grid's rows.</summary>
        private static DataTable Connect(FrmMainControl control, List<string> found)
        {
            Ui.Answering(f => PickFirstDevice(f, found), () => Ui.Click(control, "mnuEditConnect"));
            // This is the grid's own DataTable, which the program keeps filling, so later reads
            // see live updates.
            DataTable dt = Ui.Field<DataTable>(control, "_dt");
            // The three rows are the device's three values (flow, consumption, pressure). Waiting
            // for them means the first poll has arrived.
            WaitFor(() => dt.Rows.Count == 3);
            return dt;
        }

        /// <summary>The values the stand-in held in the last seconds, as the grid formats them.</summary>
        private List<string> Recent(int i32Channel, int i32Slot, string sFormat)
        {
            // Takes the register value at now and at each of the four seconds before, five
            // instants in all, formatted like the grid. A shown value is matched against these
            // because it was read at some moment within that window. For example, with "F1" a
            // value of 12.34 gives "12.3".
            return Enumerable.Range(0, 5).Select(i => _device.Registers.Value(i32Channel, i32Slot, DateTime.Now.AddSeconds(-i)).ToString(sFormat)).ToList();
        }

        /// <summary>The rows of a query in a schema; the values go to @p0, @p1, ….</summary>
        private static List<object[]> Query(string sSchema, string sSql, params object[] aValues)
        {
            List<object[]> rows = new List<object[]>();
            // Opens a separate connection switched to the given schema, so the SQL needs no schema
            // prefix.
            using (MySqlConnection conn = new MySqlConnection(DbHandler.Instance.GetConnectionString()))
            {
                conn.Open();
                conn.ChangeDatabase(sSchema);
                MySqlCommand cmd = new MySqlCommand(sSql, conn);
                for (int i = 0; i < aValues.Length; i++) cmd.Parameters.AddWithValue("@p" + i, aValues[i]);
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        // GetValues copies every column of the current row into the array, giving
                        // one object[] per row in result order.
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        /// <summary>The values of each item of a device file, in record order (float, or int when bit 7 of UTYP is set).</summary>
        private static List<double>[] FileValues(string sFile, bool[] axDword)
        {
            byte[] ab = File.ReadAllBytes(sFile);
            List<double>[] values = axDword.Select(x => new List<double>()).ToArray();
            byte[] abTag = Encoding.ASCII.GetBytes("<R=");
            // Scans byte by byte for "<R=" followed by a length byte; the bound i + 3 < ab.Length
            // keeps that length byte in range.
            for (int i = 0; i + 3 < ab.Length; i++)
            {
                // The fourth byte must equal (items + 2) * 4. With three items that is 20, so any
                // other "<R=" match is skipped.
                if (ab[i] != abTag[0] || ab[i + 1] != abTag[1] || ab[i + 2] != abTag[2] || ab[i + 3] != (axDword.Length + 2) * 4) continue;
                for (int k = 0; k < axDword.Length; k++)
                {
                    // Items start 12 bytes after the tag (the 4 tag bytes plus 8 more) and follow
                    // one another at 4 bytes each. With the tag at i and three items, the second
                    // item is read at i + 16.
                    int i32Offset = i + 4 + 8 + 4 * k;
                    values[k].Add(axDword[k] ? BitConverter.ToInt32(ab, i32Offset) : BitConverter.ToSingle(ab, i32Offset));
                }
                // Jumps past the record's bytes before the loop's own increment, so bytes inside a
                // record are not scanned as tags.
                i += 4 + (axDword.Length + 2) * 4;
            }
            return values;
        }

        [Fact]
        public void RecordedDataOverTftpStoresTheValuesOfTheDeviceFile()
        {
            string sSchema = TestDatabase.NewSchemaName();
            List<string> found = new List<string>(), messages = new List<string>();
            try
            {
                using (Main main = Ui.ShowMain())
                {
                    // Each form the command opens is answered by type. The device search takes the
                    // first device, the file list selects only its first row, and the file and
                    // name dialogs are confirmed. Any message box is recorded and answered Yes.
                    Ui.Answering(f =>
                    {
                        if (f is AutoDetectDevice) PickFirstDevice(f, found);
                        else if (f is OpenDatFilesDialog)
                        {
                            GridView view = Ui.Field<GridView>(f, "gridViewFiles");
                            view.ClearSelection();
                            view.SelectRow(0);
                            Ui.Press(f, "btnOk");
                        }
                        else if (f is FileSelector) Ui.Press(f, "btnOk");
                        else if (f is SelectDbName)
                        {
                            Ui.Field<TextBox>(f, "txtName").Text = sSchema;
                            Ui.Press(f, "btnOK");
                        }
                        else if (Ui.MessageText(f) != null)
                        {
                            messages.Add(Ui.MessageText(f));
                            f.DialogResult = DialogResult.Yes;
                        }
                    }, () => Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "mnuFileNewRecordedData"));

                    // Exactly one device is found, with its address, naming, MAC and device name.
                    Assert.Equal(new[] { "127.0.0.1|" + NAMING.DEVICE + "|00-14-97-FF-00-01|Logger stand-in" }, found);
                    // The only message is the offer to switch to the chart, which was answered
                    // Yes.
                    Assert.Equal(new[] { Properties.Resources.SwitchToChart }, messages);
                    Assert.Equal(sSchema, Properties.Settings.Default.sSchemaName);
                    // After that Yes, the main window holds a data control.
                    Assert.NotNull(Ui.Field<FrmDataControl>(main, "frmDataControl"));
                    main.Close();
                }
                // Flow (float), consumption (int) and pressure (float), each with every record.
                List<double>[] expected = FileValues(Path.Combine(TestDatabase.sDataFolder, "device", "M0001.dat"), new[] { false, true, false });
                List<object[]> values = Query(sSchema, "SELECT ValueID, name FROM value ORDER BY ValueID");
                Assert.Equal(new[] { "Flow", "Consumption", "Pressure" }, values.Select(v => (string)v[1]));
                for (int k = 0; k < 3; k++)
                {
                    // Reading by value ID, ordered by timestamp, lines the stored rows up with the
                    // file's record order.
                    List<double> stored = Query(sSchema, "SELECT value FROM data WHERE valueID = @p0 ORDER BY timestamp", values[k][0]).Select(r => Convert.ToDouble(r[0])).ToList();
                    // Each of the three values stores 240 rows.
                    Assert.Equal(240, stored.Count);
                    Assert.Equal(expected[k], stored, new ToleranceComparer());
                }
            }
            finally
            {
                // DROP SCHEMA IF EXISTS lets the cleanup run even when the test failed before the
                // schema was made.
                TestDatabase.Execute("DROP SCHEMA IF EXISTS " + sSchema);
            }
        }

        private sealed class ToleranceComparer : IEqualityComparer<double>
        {
            /// <summary>
            /// The allowed difference is 0.1% of |a| but at least 0.001. For a = 175.61 it is about
            /// 0.176; for a = 0.5 it is 0.001. This absorbs float values read back as double.
            /// </summary>
            public bool Equals(double a, double b) { return Math.Abs(a - b) <= 1e-3 * Math.Max(1, Math.Abs(a)); }
            /// <summary>
            /// A constant hash sends every comparison to Equals; otherwise nearly equal values
            /// could hash apart.
            /// </summary>
            public int GetHashCode(double d) { return 0; }
        }

        [Fact]
        public void ConnectShowsTheDevicesLiveValuesEachSecondUntilDisconnect()
        {
            List<string> found = new List<string>();
            using (Main main = Ui.ShowMain())
            {
                FrmMainControl control = Ui.Field<FrmMainControl>(main, "frmMainControl");
                DataTable dt = Connect(control, found);

                Assert.Equal(Properties.Resources.Connected, Ui.Field<ToolStripStatusLabel>(main, "tsslblConnectStatus").Text);
                // Columns 0, 1, 2 and 4 are fixed for each value. Column 3 holds the live value
                // and is checked against the registers instead.
                Assert.Equal(new[] { "A1-1|Flow sensor|Flow|m³/h", "A1-2|Flow sensor|Consumption|m³", "A2-1|Pressure sensor|Pressure|bar" },
                    dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r[0], r[1], r[2], r[4])));
                string sFlow = (string)dt.Rows[0][3];
                // Each row is formatted for its value: one decimal for flow, none for the integer
                // consumption, two for pressure. The register values are formatted the same way
                // before comparing.
                Assert.Contains(sFlow, Recent(0, 0, "F1"));
                Assert.Contains((string)dt.Rows[1][3], Recent(0, 1, "F0"));
                Assert.Contains((string)dt.Rows[2][3], Recent(1, 0, "F2"));
                // The grid follows the device's registers.
                WaitFor(() => (string)dt.Rows[0][3] != sFlow);
                Assert.Contains((string)dt.Rows[0][3], Recent(0, 0, "F1"));

                // Disconnect while a pass waits to show its next value, then while a pass is past its
                // last cancellation check, then by closing the main window while a pass is held: no
                // error comes up and polling stops each time.
                List<string> messages = new List<string>();
                int i32Ticks = 0;
                // Counting ticks of the private timer shows whether polling has stopped after a
                // disconnect.
                Ui.Field<Timer>(control, "Timer_Modbus").Tick += (s, e) => i32Ticks++;
                // Runs a disconnect, recording and confirming any message. It then waits until the
                // control is disconnected, plus 2.5 seconds in which no tick may occur and the
                // grid must stay empty.
                Action<Action> disconnectQuietly = disconnect => Ui.Answering(f =>
                {
                    messages.Add(Ui.MessageText(f));
                    f.DialogResult = DialogResult.OK;
                }, () =>
                {
                    disconnect();
                    WaitFor(() => !control.xConnected);
                    int i32TicksAtDisconnect = i32Ticks;
                    DateTime dtQuiet = DateTime.Now.AddSeconds(2.5);
                    WaitFor(() => DateTime.Now > dtQuiet);
                    Assert.Equal(i32TicksAtDisconnect, i32Ticks);
                    Assert.Equal(0, dt.Rows.Count);
                });
                bool xClicked = false;
                // The first time a grid cell changes, a Disconnect click is queued with
                // BeginInvoke, so it runs on the UI thread after the current cell update. The
                // handler stays attached, and xClicked keeps later changes from queuing more
                // clicks.
                disconnectQuietly(() => dt.ColumnChanged += (s, e) =>
                {
                    if (!xClicked) control.BeginInvoke(new MethodInvoker(() => Ui.Click(control, "mnuEditDisconnect")));
                    xClicked = true;
                });
                Connect(control, found);
                System.Threading.ManualResetEvent held = new System.Threading.ManualResetEvent(false), release = new System.Threading.ManualResetEvent(false);
                // This handler signals held and then blocks the worker until release is set, so a
                // pass is held at a known point. It stays attached for the rest of the test.
                Ui.Field<System.ComponentModel.BackgroundWorker>(control, "bkgWorker").DoWork += (s, e) => { held.Set(); release.WaitOne(); };
                // Waiting on held makes sure the worker is inside DoWork before the disconnect
                // starts.
                WaitFor(() => held.WaitOne(0));
                disconnectQuietly(() =>
                {
                    // A pool thread sets release 300 ms later, so the click runs while the pass is
                    // still held and the pass finishes after the disconnect.
                    System.Threading.ThreadPool.QueueUserWorkItem(o => { System.Threading.Thread.Sleep(300); release.Set(); });
                    Ui.Click(control, "mnuEditDisconnect");
                });
                // By now the held pass has been released, and the label still reads Disconnected.
                Assert.Equal(Properties.Resources.Disconnected, Ui.Field<ToolStripStatusLabel>(main, "tsslblConnectStatus").Text);
                Connect(control, found);
                // Both events are reset, so the next pass blocks again and held is not already
                // signalled from before.
                release.Reset();
                held.Reset();
                WaitFor(() => held.WaitOne(0));
                disconnectQuietly(() =>
                {
                    System.Threading.ThreadPool.QueueUserWorkItem(o => { System.Threading.Thread.Sleep(300); release.Set(); });
                    // The third way to end polling is closing the main window while a pass is
                    // held; the same quiet checks then run.
                    main.Close();
                });
                // No message came up in any of the three disconnects.
                Assert.Empty(messages);
            }
        }

        [Fact]
        public void RecordingStoresOneRowPerPollWithTheValuesShown()
        {
            string sSchema = TestDatabase.NewSchemaName();
            List<string> found = new List<string>(), messages = new List<string>();
            List<string> shownFlow = new List<string>(), shownPressure = new List<string>();
            try
            {
                using (Main main = Ui.ShowMain())
                {
                    FrmMainControl control = Ui.Field<FrmMainControl>(main, "frmMainControl");
                    DataTable dt = Connect(control, found);
                    // Records every value the grid proposes for the flow and pressure rows, so
                    // stored values can be matched against what was shown.
                    dt.ColumnChanged += (s, e) =>
                    {
                        if (e.Row == dt.Rows[0]) shownFlow.Add((string)e.ProposedValue);
                        if (e.Row == dt.Rows[2]) shownPressure.Add((string)e.ProposedValue);
                    };
                    Ui.Answering(f =>
                    {
                        if (f is SelectDbName)
                        {
                            Ui.Field<TextBox>(f, "txtName").Text = sSchema;
                            Ui.Press(f, "btnOK");
                        }
                        else if (f is RealtimeMonitoring)
                        {
                            // The window records for a while, then the user closes it.
                            Timer timer = new Timer { Interval = 6000 };
                            timer.Tick += (s, e) => { timer.Stop(); f.Close(); };
                            timer.Start();
                        }
                        else if (Ui.MessageText(f) != null)
                        {
                            messages.Add(Ui.MessageText(f));
                            // Here the offer to switch to the chart is answered No.
                            f.DialogResult = DialogResult.No;
                        }
                    }, () => Ui.Click(control, "mnuEditRecording"));

                    Assert.Equal(new[] { Properties.Resources.SwitchToChart }, messages);
                    Assert.Equal(sSchema, Properties.Settings.Default.sSchemaName);
                    Ui.Click(control, "mnuEditDisconnect");
                    main.Close();
                }
                List<object[]> values = Query(sSchema, "SELECT ValueID, name FROM value ORDER BY ValueID");
                Assert.Equal(new[] { "Flow", "Consumption", "Pressure" }, values.Select(v => (string)v[1]));
                List<object[]>[] rows = values.Select(v => Query(sSchema, "SELECT timestamp, value FROM data WHERE valueID = @p0 ORDER BY timestamp", v[0])).ToArray();
                // One row per poll: each value has a row at the same instants, about a second apart.
                Assert.InRange(rows[0].Count, 2, 8);
                // Every value has rows at exactly the same timestamps as flow, which means one
                // poll stores one row per value.
                Assert.All(rows, r => Assert.Equal(rows[0].Select(x => x[0]), r.Select(x => x[0])));
                // No two flow rows share a timestamp.
                Assert.Equal(rows[0].Count, rows[0].Select(x => x[0]).Distinct().Count());
                // Each stored value, formatted as the grid formats it, must appear among the shown
                // values: flow with one decimal, pressure with two.
                Assert.All(rows[0].Select(r => Convert.ToSingle(r[1]).ToString("F1")), v => Assert.Contains(v, shownFlow));
                Assert.All(rows[2].Select(r => Convert.ToSingle(r[1]).ToString("F2")), v => Assert.Contains(v, shownPressure));
            }
            finally
            {
                TestDatabase.Execute("DROP SCHEMA IF EXISTS " + sSchema);
            }
        }

        [Fact]
        public void MistakesTheProgramChecks()
        {
            List<string> messages = new List<string>();
            using (Main main = Ui.ShowMain())
            {
                FrmMainControl control = Ui.Field<FrmMainControl>(main, "frmMainControl");
                // Recording while not connected: the command is not offered.
                Assert.False(Ui.Field<ToolStripItem>(control, "mnuEditRecording").Enabled);
                Assert.False(Ui.Field<ToolStripItem>(control, "tspEditRecord").Enabled);

                // An empty address: the recorded-data command ends without a transfer.
                Ui.Answering(f =>
                {
                    if (f is AutoDetectDevice)
                    {
                        // With the address emptied and confirmed, the command must end quietly: no
                        // other form opens and no schema is chosen.
                        Ui.Field<TextBox>(f, "txtIPAddress").Text = string.Empty;
                        Ui.Press(f, "btnOK");
                    }
                    else messages.Add(Ui.MessageText(f) ?? f.GetType().Name);
                }, () => Ui.Click(control, "mnuFileNewRecordedData"));
                Assert.Empty(messages);
                Assert.Equal(string.Empty, Properties.Settings.Default.sSchemaName);

                // A device that does not answer: the address typed, nothing listens there.
                _device.Stop();
                Ui.Answering(f =>
                {
                    if (f is AutoDetectDevice)
                    {
                        Assert.Equal(0, Ui.Field<ListView>(f, "listViewDevices").Items.Count);
                        Ui.Field<TextBox>(f, "txtIPAddress").Text = ADDRESS;
                        Ui.Press(f, "btnOK");
                    }
                    else
                    {
                        messages.Add(Ui.MessageText(f));
                        f.DialogResult = DialogResult.OK;
                    }
                }, () => Ui.Click(control, "mnuEditConnect"));
                // The one message names the address that could not be reached.
                Assert.Equal(new[] { string.Format(Properties.Resources.CouldNotBeConnectet, ADDRESS) }, messages);
                Assert.False(control.xConnected);
                main.Close();
            }
        }

        [Fact]
        public void ModbusReaderDecodesTheRegistersAndAcknowledgesStatusChanges()
        {
            // The finally block disconnects the reader even when an assertion fails.
            ModbusReader reader = new ModbusReader(ADDRESS);
            try
            {
                T_SYSINFO sysinfo = new T_SYSINFO();
                Assert.True(reader.GetSysInfo(ref sysinfo));
                Assert.Equal(1234567u, sysinfo.ui32Serialnr);
                Assert.Equal("standin", sysinfo.sHostName);
                Assert.Equal(150u, sysinfo.u32SwVersion);
                Assert.Equal("1.50", sysinfo.sSwVersion);
                Assert.Equal("1.00", sysinfo.sHwVerison);
                Assert.Equal("00 14 97 FF 00 01", sysinfo.sMac);
                Assert.Equal("Logger stand-in", sysinfo.sDeviceName);
                // The device time is compared with UTC, within five seconds either way.
                Assert.InRange(sysinfo.dtTime, DateTime.UtcNow.AddSeconds(-5), DateTime.UtcNow.AddSeconds(5));

                // The units table is filled by index; the two entries read are the units that the
                // flow and pressure values use.
                string[] units = new string[128];
                Assert.True(reader.GetUnits(sysinfo, ref units));
                Assert.Equal("m³/h", units[14]);
                Assert.Equal("bar", units[38]);

                T_CHANNEL_DESCR channel = new T_CHANNEL_DESCR();
                Assert.True(reader.GetConfig(sysinfo, E_CHANNEL.CH_A1, units, ref channel));
                Assert.Equal("Flow sensor", channel.sName);
                Assert.Equal((E_SENSOR_TYPE)6, channel.bSensBasicTyp);
                Assert.Equal(E_DATA_TYPE.VAL_FLOAT, channel.tValue[0].eDatatyp);
                Assert.Equal((byte)1, channel.tValue[0].bPosOfPoint);
                Assert.Equal(E_VALUE_IDX.FLOW, channel.tValue[0].eValue);
                Assert.Equal("m³/h", channel.tValue[0].sUnit);
                Assert.Equal(E_DATA_TYPE.VAL_DWORD, channel.tValue[1].eDatatyp);
                Assert.Equal(E_VALUE_IDX.CONSUMPTION, channel.tValue[1].eValue);
                Assert.Equal(E_VALUE_IDX.NONE, channel.tValue[2].eValue);

                // 16 * 8 = 128 entries are passed for CH_A2; entry 8 holds the pressure value's
                // long and short names.
                T_VALUE_DESCR[] descr = new T_VALUE_DESCR[16 * 8];
                Assert.True(reader.GetValueDescr(sysinfo, E_CHANNEL.CH_A2, ref descr));
                Assert.Equal("Pressure", descr[8].sNameLong);
                Assert.Equal("P", descr[8].sNameShort);

                // The device reports changed configurations until they are acknowledged.
                T_STATUS[] status = new T_STATUS[64], statusExt = new T_STATUS[64];
                Assert.True(reader.GetStatus(sysinfo, ref status, ref statusExt));
                // Before acknowledgment, status entries 0, 1 and 4 report a changed configuration,
                // and entry 0 also reports sensor and sensor-name changes.
                Assert.Equal(new[] { 0, 1, 4 }, Enumerable.Range(0, 64).Where(i => status[i].xConfigChanged));
                Assert.True(status[0].xSensChanged && status[0].xSensNameChanged);
                // After AckStatusChanged, a second read reports no changed configuration.
                Assert.True(reader.AckStatusChanged(sysinfo));
                Assert.True(reader.GetStatus(sysinfo, ref status, ref statusExt));
                Assert.DoesNotContain(status, s => s.xConfigChanged);
            }
            finally
            {
                reader.Disconnect();
            }
        }

        [Fact]
        public void TftpReportsAMissingFileAndADeviceThatDoesNotAnswer()
        {
            // A fresh folder under the temp path, named like a test schema so that runs do not
            // collide.
            string sFolder = Path.Combine(Path.GetTempPath(), TestDatabase.NewSchemaName());
            Directory.CreateDirectory(sFolder);
            try
            {
                TFTPErr err = default(TFTPErr);
                // Octet mode transfers bytes unchanged, so the fetched file can be compared byte
                // for byte with the source.
                TFTPClient client = new TFTPClient(IPAddress.Parse(ADDRESS), E_TFTP_MODE.Octet, 200);
                Assert.True(client.GetFile(sFolder, "M0002.dat", ref err));
                Assert.Equal(File.ReadAllBytes(Path.Combine(TestDatabase.sDataFolder, "device", "M0002.dat")), File.ReadAllBytes(Path.Combine(sFolder, "M0002.dat")));

                // For a file the device lacks, GetFile returns false and err carries the device's
                // error code and text.
                Assert.False(client.GetFile(sFolder, "M0009.dat", ref err));
                Assert.Equal(E_TFTP_ERR.FileNotFound, err.ErrorCode);
                Assert.Equal("File not found", err.Message);

                _device.Stop();
                // err is reset so that the message checked next cannot come from the previous
                // failure.
                err = default(TFTPErr);
                // With the device stopped, nothing answers, and the client reports its own
                // connection message instead of a device error.
                Assert.False(client.GetFile(sFolder, "RECORDS.log", ref err));
                Assert.Equal(Properties.Resources.TFTPCouldNotBeConnected, err.Message);
            }
            finally
            {
                // Deleting recursively also removes the fetched file.
                Directory.Delete(sFolder, true);
            }
        }
    }
}
