using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DB;
using DevExpress.XtraCharts;
using Xunit;

namespace TalroRen.Tests
{
    /// <summary>
    /// The chart view (FrmDataControl) of a recording with two values and three days of hourly data:
    /// picking series, the time range, line and axis settings, moving average, view modes, printing
    /// and setting presets.
    /// </summary>
    [Collection("Database")]
    public class ChartViewTests
    {
        /// <summary>
        /// A Monday, the start of German calendar week 10 of 2026.
        /// </summary>
        private static readonly DateTime dtFirst = new DateTime(2026, 3, 2);
        /// <summary>
        /// Three days of hourly rows.
        /// </summary>
        private const int i32Hours = 72;

        public ChartViewTests()
        {
            // xUnit makes a new instance per test, so this runs before each test. The collection
            // keeps these tests from running in parallel with others sharing the database and
            // settings.
            TestDatabase.Init();
        }

        /// <summary>Value of the temperature (index 0) and pressure (index 1) at hour h.</summary>
        internal static float Stored(int i32Value, int h)
        {
            // Temperature repeats 20 to 43 every day; pressure repeats 5.0 to 5.9 every 10 hours.
            // For h = 25: 21 and 5.5.
            return i32Value == 0 ? 20f + h % 24 : 5f + (h % 10) / 10f;
        }

        /// <summary>A recording made through DbHandler as the program makes one: area, device, two values, hourly data.</summary>
        internal static int[] MakeRecording(string sName)
        {
            TestDatabase.CreateRecording(sName);
            DbHandler.Instance.ChangeDatabase(sName);
            int i32Area = DbHandler.Instance.InsertArea("Hall 1", "description");
            int i32Device = DbHandler.Instance.InsertDevice(0, 1, "Logger", "description", i32Area, Modbus.E_DEV_TYP.DS500, 1234, "1.0", "1.0");
            int[] aValueID = new int[2];
            aValueID[0] = DbHandler.Instance.InsertValue("Temperature", i32Device, 1, (byte)Modbus.E_UNIT_IDX.UNIT_IDX_CENTIGRADE, "°C", 0, 1, 0, 0, 0, "Sensor A");
            aValueID[1] = DbHandler.Instance.InsertValue("Pressure", i32Device, 2, (byte)Modbus.E_UNIT_IDX.UNIT_IDX_BAR, "bar", 0, 2, 0, 0, 0, "Sensor A");
            for (int v = 0; v < 2; v++)
            {
                // Each value starts hidden (DashStyle.Empty) until picked, temperature red and
                // pressure blue.
                DbHandler.Instance.InsertSeriesProperties(aValueID[v], DashStyle.Empty, v == 0 ? 0xFF0000 : 0x0000FF, MarkerKind.Square, 2, E_DB_VALUE_KIND.None, true, false, 100, false);
                for (int h = 0; h < i32Hours; h++)
                {
                    DbHandler.Instance.InsertData(aValueID[v], dtFirst.AddHours(h), Stored(v, h), Stored(v, h), Stored(v, h));
                }
            }
            DbHandler.Instance.UpdateConfigParam("DB_TIMESTAMP_FIRST", dtFirst.Ticks.ToString());
            // The last timestamp is the last stored hour, 71 hours after the first, not the end of
            // the third day.
            DbHandler.Instance.UpdateConfigParam("DB_TIMESTAMP_LAST", dtFirst.AddHours(i32Hours - 1).Ticks.ToString());
            return aValueID;
        }

        private static Main ShowChart(string sName)
        {
            Properties.Settings.Default.sSchemaName = sName;
            // With the custom start and end, this makes the first view cover all 72 hours.
            Properties.Settings.Default.i32TimeSpanTabIndex = 3;
            Properties.Settings.Default.dtCustomStart = dtFirst;
            Properties.Settings.Default.dtCustomEnd = dtFirst.AddDays(3);
            Main main = new Main(false);
            main.Show();
            // Lets the form finish showing before its menu is clicked.
            Application.DoEvents();
            Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "mnuViewData");
            WaitForRange(main);
            return main;
        }

        /// <summary>The view applies its time range once from a timer after loading; that is let run first.</summary>
        private static void WaitForRange(Main main)
        {
            Timer timer = Ui.Field<Timer>(Ui.Field<FrmDataControl>(main, "frmDataControl"), "Timer");
            DateTime dtLimit = DateTime.Now.AddSeconds(10);
            // The 10-second limit keeps a timer that never stops from hanging the test.
            while (timer.Enabled && DateTime.Now < dtLimit)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Goes to the list view and back: the chart view is built anew from the recording.</summary>
        private static FrmDataControl Reopen(Main main)
        {
            Ui.Click(Ui.Field<FrmDataControl>(main, "frmDataControl"), "mnuViewOverview");
            Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "mnuViewData");
            WaitForRange(main);
            return Ui.Field<FrmDataControl>(main, "frmDataControl");
        }

        /// <summary>Makes a recording, shows its chart view, runs the test and drops the recording.</summary>
        private static void WithChart(Action<Main, FrmDataControl, int[]> test)
        {
            string sName = TestDatabase.NewSchemaName();
            try
            {
                int[] aValueID = MakeRecording(sName);
                using (Main main = ShowChart(sName))
                {
                    test(main, Ui.Field<FrmDataControl>(main, "frmDataControl"), aValueID);
                    main.Close();
                }
            }
            finally
            {
                // Cleared so the settings do not name the recording dropped next.
                Properties.Settings.Default.sSchemaName = string.Empty;
                DbHandler.Instance.DeleteDatabase(sName);
            }
        }

        private static TreeNode ValueNode(FrmDataControl chart, int i32Index)
        {
            // The values lie under the first device of the first top node, in insertion order: 0
            // temperature, 1 pressure.
            return Ui.Field<TreeView>(chart, "treeView").Nodes[0].Nodes[0].Nodes[i32Index];
        }

        /// <summary>Clicks a menu item with the given node selected; dialogs go to answer, message box texts to the list returned.</summary>
        private static List<string> Click(FrmDataControl chart, TreeNode node, string sItem, Action<Form> answer = null)
        {
            List<string> messages = new List<string>();
            if (node != null) Ui.Field<TreeView>(chart, "treeView").SelectedNode = node;
            Ui.Answering(f =>
            {
                string sText = Ui.MessageText(f);
                // Message boxes are recorded and closed; other dialogs go to answer, or are closed
                // when there is none.
                if (sText != null) { messages.Add(sText); f.Close(); }
                else if (answer != null) answer(f);
                else f.Close();
            }, () => Ui.Click(chart, sItem));
            return messages;
        }

        private static List<string> AddSeries(FrmDataControl chart, int i32Index, Action<ChartLineSettings> settings = null)
        {
            return Click(chart, ValueNode(chart, i32Index), "toolStripMenuItemAddSeries", f =>
            {
                // The recording stores its values hidden (dash style Empty); the user picks a line.
                Ui.Field<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "imageComboBoxEditStyle").SelectedIndex = (int)DashStyle.Solid - 1;
                settings?.Invoke((ChartLineSettings)f);
                Ui.Press(f, "btnAddSeries");
            });
        }

        private static ChartControl Control(FrmDataControl chart)
        {
            return Ui.Field<ChartControl>(chart, "chartControl");
        }

        private static Series SeriesOf(FrmDataControl chart, int i32ValueID)
        {
            // Single fails unless the value has exactly one series.
            return Control(chart).Series.Cast<Series>().Single(s => ((Charting.SeriesProperties)s.Tag).i32ValueID == i32ValueID);
        }

        private static List<int> HoursOf(Series series)
        {
            // Whole hours since dtFirst.
            return series.Points.Cast<SeriesPoint>().Select(p => (int)(p.DateTimeArgument - dtFirst).TotalHours).ToList();
        }

        private static void Apply(FrmDataControl chart, string sButton, List<string> messages = null)
        {
            // Every form shown is closed, its message text recorded.
            Ui.Answering(f => { messages?.Add(Ui.MessageText(f)); f.Close(); }, () => Ui.Field<Button>(chart, sButton).PerformClick());
        }

        [Fact]
        public void PickedSeriesShowTheStoredValuesTheirStatisticsAndRows()
        {
            WithChart((main, chart, aValueID) =>
            {
                Assert.Empty(AddSeries(chart, 0));
                Assert.Empty(AddSeries(chart, 1));

                Series temperature = SeriesOf(chart, aValueID[0]);
                Assert.Equal(Enumerable.Range(0, i32Hours).ToList(), HoursOf(temperature));
                Assert.Equal(Enumerable.Range(0, i32Hours).Select(h => (double)Stored(0, h)), temperature.Points.Cast<SeriesPoint>().Select(p => p.Values[0]));
                Assert.Equal(i32Hours, SeriesOf(chart, aValueID[1]).Points.Count);

                DataTable statistic = Ui.Field<DataTable>(chart, "_tableStatistic");
                DataRow row = statistic.AsEnumerable().Single(r => Convert.ToInt32(r["Value ID"]) == aValueID[0]);
                // Every hour of day 20 to 43 occurs three times, so the average is (20 + 43) / 2 =
                // 31.5.
                Assert.Equal(31.5, Convert.ToDouble(row["Avg_Value"]), 3);
                Assert.Equal(20.0, Convert.ToDouble(row["Min Value"]), 3);
                Assert.Equal(43.0, Convert.ToDouble(row["Max Value"]), 3);
                // Both series, 72 rows each.
                Assert.Equal(2 * i32Hours, Ui.Field<DataTable>(chart, "_tableRaw").Rows.Count);

                Assert.Empty(Click(chart, ValueNode(chart, 1), "toolStripMenuItemTemoveSeries"));
                Assert.Equal(new[] { aValueID[0] }, Control(chart).Series.Cast<Series>().Select(s => ((Charting.SeriesProperties)s.Tag).i32ValueID));
                // Removing a series stores it hidden again.
                Assert.Equal(DashStyle.Empty, DbHandler.Instance.GetSeriesProperties(aValueID[1]).dashStyle);

                TreeNode device = ValueNode(chart, 0).Parent;
                Click(chart, device, "tsmiRemoveAll");
                Assert.Empty(Control(chart).Series);
                Click(chart, device, "tsmiAddAll", f =>
                {
                    // Every line dialog shown for the device gets Dot.
                    Ui.Field<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "imageComboBoxEditStyle").SelectedIndex = (int)DashStyle.Dot - 1;
                    Ui.Press(f, "btnAddSeries");
                });
                Assert.Equal(2, Control(chart).Series.Count);
            });
        }

        [Fact]
        public void TimeRangeTabsShowTheirSpanAndStepOn()
        {
            WithChart((main, chart, aValueID) =>
            {
                AddSeries(chart, 0);
                TabControl tabs = Ui.Field<TabControl>(chart, "tabControlTimeSpan");
                List<string> messages = new List<string>();
                tabs.SelectedTab = Ui.Field<TabPage>(chart, "tabPageDay");
                Ui.Field<DevExpress.XtraEditors.DateEdit>(chart, "dateTimePickerDay").DateTime = dtFirst.AddDays(1);
                Apply(chart, "btnApplyRange", messages);
                // Day 2 of the recording: hours 24 to 47.
                Assert.Equal(Enumerable.Range(24, 24).ToList(), HoursOf(SeriesOf(chart, aValueID[0])));
                Apply(chart, "btnNextDay", messages);
                Assert.Equal(Enumerable.Range(48, 24).ToList(), HoursOf(SeriesOf(chart, aValueID[0])));
                // Stepping a day also stores the day tab (index 0) and the new day in the
                // settings.
                Assert.Equal(new object[] { 0, dtFirst.AddDays(2) }, new object[] { Properties.Settings.Default.i32TimeSpanTabIndex, Properties.Settings.Default.dtDayDay });
                // A day after the recording: an empty chart.
                Apply(chart, "btnNextDay", messages);
                Assert.Empty(Control(chart).Series);

                // Calendar week 10 of 2026 holds the whole recording.
                tabs.SelectedTab = Ui.Field<TabPage>(chart, "tabPageCalendarWeek");
                Ui.Field<NumericUpDown>(chart, "numericUpDownCalendarWeekYear").Value = 2026;
                Ui.Field<NumericUpDown>(chart, "numericUpDownCalendarWeek").Value = 9;
                Apply(chart, "btnNextCalendarWeek", messages);
                Assert.Equal(i32Hours, SeriesOf(chart, aValueID[0]).Points.Count);

                tabs.SelectedTab = Ui.Field<TabPage>(chart, "tabPageMonth");
                Ui.Field<NumericUpDown>(chart, "numericUpDownMonthYear").Value = 2026;
                // Index 3 stepped back one month lands on the month of the recording, so all 72
                // points show.
                Ui.Field<ComboBox>(chart, "cbMonth").SelectedIndex = 3;
                Apply(chart, "btnPreviousMonth", messages);
                Assert.Equal(i32Hours, SeriesOf(chart, aValueID[0]).Points.Count);

                tabs.SelectedTab = Ui.Field<TabPage>(chart, "tabPageCustom");
                Ui.Field<DevExpress.XtraEditors.DateEdit>(chart, "dateTimePickerFrom").DateTime = dtFirst.AddHours(10);
                Ui.Field<DevExpress.XtraEditors.DateEdit>(chart, "dateTimePickerTo").DateTime = dtFirst.AddHours(19);
                Apply(chart, "btnNextCustomTimespan", messages);
                // A custom span of 9 hours (10 to 19) steps on by its own length to 19 to 28; both
                // ends are included, giving 10 points.
                Assert.Equal(Enumerable.Range(19, 10).ToList(), HoursOf(SeriesOf(chart, aValueID[0])));
                Assert.Empty(messages);

                Apply(chart, "btnDefault", messages);
                Assert.Equal(Enumerable.Range(0, i32Hours).ToList(), HoursOf(SeriesOf(chart, aValueID[0])));

                // The visible part of the chart (as after zooming) becomes the custom span.
                ChartControl control = Control(chart);
                ((XYDiagram)control.Diagram).AxisX.Range.SetMinMaxValues(dtFirst.AddHours(5), dtFirst.AddHours(7));
                Assert.Empty(Click(chart, null, "applyCurrentTimespanChartToolStripMenuItem"));
                // The visible axis range 5 to 7 becomes the span, both ends included.
                Assert.Equal(new List<int> { 5, 6, 7 }, HoursOf(SeriesOf(chart, aValueID[0])));

                // So do the times of the rows selected in the table.
                Ui.Field<TabControl>(chart, "tabControlDisplayStyle").SelectedTab = Ui.Field<TabPage>(chart, "tabPageTabularViewRaw");
                DevExpress.XtraGrid.Views.Grid.GridView raw = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(chart, "gridViewTabularRaw");
                raw.ClearSelection();
                raw.SelectRow(0);
                raw.SelectRow(1);
                Assert.Empty(Click(chart, null, "applyCurrentTimespanTabularToolStripMenuItem"));
                // The span runs from the first to the last selected row time, here hours 5 and 6.
                Assert.Equal(new List<int> { 5, 6 }, HoursOf(SeriesOf(chart, aValueID[0])));

                // A span with equal start and end is refused with a message.
                Ui.Field<DevExpress.XtraEditors.DateEdit>(chart, "dateTimePickerTo").DateTime = Ui.Field<DevExpress.XtraEditors.DateEdit>(chart, "dateTimePickerFrom").DateTime;
                Apply(chart, "btnApplyRange", messages);
                Assert.Equal(new[] { Properties.Resources.SelectTimeSpan }, messages);
            });
        }

        [Fact]
        public void LineSettingsAreStoredAndKeptWhenTheChartIsRebuilt()
        {
            WithChart((main, chart, aValueID) =>
            {
                AddSeries(chart, 0);
                Assert.Empty(Click(chart, ValueNode(chart, 0), "toolStripMenuItemLineSettings", f =>
                {
                    Ui.Field<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "imageComboBoxEditStyle").SelectedIndex = (int)DashStyle.Dash - 1;
                    // Unlike the style combo, the marker combo's index equals the MarkerKind
                    // value.
                    Ui.Field<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "imageComboBoxEditMarker").SelectedIndex = (int)MarkerKind.Diamond;
                    Ui.Field<NumericUpDown>(f, "numericUpDownThickness").Value = 5;
                    // The dialog takes the colour from its indicator box.
                    Ui.Field<PictureBox>(f, "pbColorIndicator").BackColor = System.Drawing.Color.Green;
                    Ui.Press(f, "btnAddSeries");
                }));

                Charting.SeriesProperties stored = DbHandler.Instance.GetSeriesProperties(aValueID[0]);
                Assert.Equal(new object[] { DashStyle.Dash, MarkerKind.Diamond, 5, System.Drawing.Color.Green.ToArgb() },
                    new object[] { stored.dashStyle, stored.markerKind, stored.i32Thickness, stored.color.ToArgb() });

                // Reopening builds the view from the database, so this shows the settings were
                // stored.
                LineSeriesView view = (LineSeriesView)SeriesOf(Reopen(main), aValueID[0]).View;
                Assert.Equal(new object[] { DashStyle.Dash, MarkerKind.Diamond, 5, System.Drawing.Color.Green.ToArgb() },
                    new object[] { view.LineStyle.DashStyle, view.LineMarkerOptions.Kind, view.LineStyle.Thickness, view.Color.ToArgb() });
            });
        }

        [Fact]
        public void StackedAreaOfASecondUnitIsRefused()
        {
            WithChart((main, chart, aValueID) =>
            {
                AddSeries(chart, 1, f => Ui.Field<CheckBox>(f, "chkShowStackedArea").Checked = true);
                Assert.True(DbHandler.Instance.GetSeriesProperties(aValueID[1]).xShowStackedArea);
                Assert.IsType<StackedAreaSeriesView>(SeriesOf(chart, aValueID[1]).View);

                bool xTicked = true;
                List<string> messages = AddSeries(chart, 0, f =>
                {
                    CheckBox box = Ui.Field<CheckBox>(f, "chkShowStackedArea");
                    box.Checked = true;
                    // Read right after ticking: the dialog itself clears the tick when another
                    // unit already has a stacked area.
                    xTicked = box.Checked;
                });
                // The refusal names the unit already stacked, here bar from the pressure, in
                // exactly this form with a space before the period.
                Assert.Equal(new[] { Properties.Resources.StackedAreaAlreadySet + " [bar] ." }, messages);
                Assert.False(xTicked);
                Assert.False(DbHandler.Instance.GetSeriesProperties(aValueID[0]).xShowStackedArea);
            });
        }

        private static Axis2D AxisOf(Series series)
        {
            return (Axis2D)((IXYSeriesView2D)series.View).AxisY;
        }

        [Fact]
        public void AxisRangeIsStoredKeptAndResetToAuto()
        {
            WithChart((main, chart, aValueID) =>
            {
                AddSeries(chart, 0);
                AddSeries(chart, 1);
                Assert.Empty(Click(chart, ValueNode(chart, 0), "toolStripMenuItemAxisYSettings", f =>
                {
                    Ui.Field<CheckBox>(f, "chkAuto").Checked = false;
                    Ui.Field<NumericUpDown>(f, "numMin").Value = 10;
                    Ui.Field<NumericUpDown>(f, "numMax").Value = 50;
                    Ui.Press(f, "btnOK");
                }));
                Charting.AxisProperties stored = DbHandler.Instance.GetAxisProperties(Modbus.E_UNIT_IDX.UNIT_IDX_CENTIGRADE);
                Assert.Equal(new object[] { false, 10.0, 50.0 }, new object[] { stored.xRangeAuto, stored.dfRangeMin, stored.dfRangeMax });

                chart = Reopen(main);
                Axis2D axis = AxisOf(SeriesOf(chart, aValueID[0]));
                Assert.Equal(new object[] { false, 10.0, 50.0 }, new object[] { axis.Range.Auto, Convert.ToDouble(axis.Range.MinValue), Convert.ToDouble(axis.Range.MaxValue) });
                // Axis settings are kept per unit, so the pressure axis stays automatic.
                Assert.True(AxisOf(SeriesOf(chart, aValueID[1])).Range.Auto);

                Ui.Click(chart, "mnuEditResetYAxScale");
                // The reset sets every stored axis back to automatic.
                Assert.All(DbHandler.Instance.GetAxisProperties(), a => Assert.True(a.xRangeAuto));
                Assert.True(AxisOf(SeriesOf(chart, aValueID[0])).Range.Auto);
            });
        }

        [Fact]
        public void ZoomAndScrollOptionsAreKeptInTheSettings()
        {
            Properties.Settings.Default.xXAxisZooming = Properties.Settings.Default.xYAxisZooming = true;
            Properties.Settings.Default.xXAxisScrolling = Properties.Settings.Default.xYAxisScrolling = true;
            try
            {
                ZoomAndScroll();
            }
            finally
            {
                // The test turns off Y zooming and X scrolling; they are set back and saved so the
                // user settings are not left changed.
                Properties.Settings.Default.xYAxisZooming = Properties.Settings.Default.xXAxisScrolling = true;
                Properties.Settings.Default.Save();
            }
        }

        private static void ZoomAndScroll()
        {
            WithChart((main, chart, aValueID) =>
            {
                AddSeries(chart, 0);
                Ui.Field<ToolStripMenuItem>(chart, "yaxisZoomingToolStripMenuItem").PerformClick();
                Ui.Field<CheckBox>(chart, "chkEnableAxisXScrolling").Checked = false;
                // Order: X zooming, Y zooming, X scrolling, Y scrolling. The menu item and the
                // check box both write the same settings.
                Assert.Equal(new[] { true, false, false, true }, new[] { Properties.Settings.Default.xXAxisZooming, Properties.Settings.Default.xYAxisZooming,
                    Properties.Settings.Default.xXAxisScrolling, Properties.Settings.Default.xYAxisScrolling });

                // The diagram takes the flags when the range is applied.
                Apply(chart, "btnApplyRange");
                XYDiagram2D diagram = (XYDiagram2D)Control(chart).Diagram;
                Assert.Equal(new[] { true, false, false, true }, new[] { diagram.EnableAxisXZooming, diagram.EnableAxisYZooming, diagram.EnableAxisXScrolling, diagram.EnableAxisYScrolling });

                Ui.Click(chart, "mnuViewOverview");
                Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "mnuViewData");
                FrmDataControl again = Ui.Field<FrmDataControl>(main, "frmDataControl");
                // After going back to the chart view, the check box and menu item show the stored
                // settings.
                Assert.False(Ui.Field<CheckBox>(again, "chkEnableAxisYZooming").Checked);
                Assert.False(Ui.Field<ToolStripMenuItem>(again, "xaxisScrollingToolStripMenuItem").Checked);
            });
        }

        private static List<MovingAverage> IndicatorsOf(Series series)
        {
            return ((LineSeriesView)series.View).Indicators.OfType<MovingAverage>().ToList();
        }

        [Fact]
        public void MovingAverageIsShownAndItsPropertiesKept()
        {
            WithChart((main, chart, aValueID) =>
            {
                AddSeries(chart, 0);
                AddSeries(chart, 1);
                Ui.Click(chart, "mnuEditMovAvgShow");
                Assert.All(Control(chart).Series.Cast<Series>(), s => Assert.Single(IndicatorsOf(s)));

                Assert.Empty(Click(chart, null, "mnuEditMovAvgProperties", f =>
                {
                    // Index 1 is the exponential type, as the stored properties show.
                    Ui.Field<ComboBox>(f, "cbType").SelectedIndex = 1;
                    Ui.Field<NumericUpDown>(f, "numPoints").Value = 5;
                    Ui.Press(f, "btnOK");
                }));
                bool xValid;
                Charting.MovingAverageProperties stored = DbHandler.Instance.GetMovingAverageProperties(out xValid);
                Assert.Equal(new object[] { true, true, Charting.E_MOVING_AVERAGE_TYP.EXPONENTIAL_MOVING_AVERAGE, 5 },
                    new object[] { xValid, stored.xActive, stored.eMovingAverageType, stored.i32PointsCnt });

                chart = Reopen(main);
                Assert.True(Ui.Field<ToolStripMenuItem>(chart, "mnuEditMovAvgShow").Checked);
                MovingAverage indicator = Assert.Single(IndicatorsOf(SeriesOf(chart, aValueID[0])));
                Assert.IsType<ExponentialMovingAverage>(indicator);
                Assert.Equal(5, indicator.PointsCount);

                // Clicking again hides the indicators and stores them inactive.
                Ui.Click(chart, "mnuEditMovAvgShow");
                Assert.Empty(IndicatorsOf(SeriesOf(chart, aValueID[0])));
                Assert.False(DbHandler.Instance.GetMovingAverageProperties(out xValid).xActive);
            });
        }

        private static string PrintedText(object printControl)
        {
            return Ui.Field<TextBox>(printControl, "_box").Text;
        }

        [Fact]
        public void ViewModesShowStatisticsTableAndRawTable()
        {
            WithChart((main, chart, aValueID) =>
            {
                AddSeries(chart, 0);
                AddSeries(chart, 1);
                TabControl tabs = Ui.Field<TabControl>(chart, "tabControlDisplayStyle");
                List<string> messages = new List<string>();
                Ui.Answering(f => { messages.Add(Ui.MessageText(f)); f.Close(); }, () => tabs.SelectedTab = Ui.Field<TabPage>(chart, "tabPageStatistic"));
                Assert.Empty(messages);
                string sText = PrintedText(Ui.Field<DevExpress.XtraPrinting.Control.PrintControl>(chart, "printControlStatistic"));
                // A statistics row: name with sensor, unit, average, minimum, time of the minimum
                // (first at dtFirst), maximum.
                Assert.Contains("Sensor A Temperature | °C | 31.5 | 20 | " + dtFirst.ToShortDateString() + " " + dtFirst.ToLongTimeString() + " | 43 | ", sText);
                // Pressure average: 7 full cycles of 0.45 plus hours 70 and 71 (0.0 and 0.1) give
                // 31.6 / 72 = 0.4389, plus 5 is 5.44.
                Assert.Contains("Sensor A Pressure | bar | 5.44 | 5 | ", sText);

                Ui.Click(chart, "switchToTableToolStripMenuItem");
                Assert.Same(Ui.Field<TabPage>(chart, "tabPageTabularView"), tabs.SelectedTab);
                // The table shows the series on an even time grid, between the points interpolated.
                DataTable table = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(chart, "gridControlTabular").DataSource;
                DataRow row = table.AsEnumerable().Single(r => Convert.ToDateTime(r[0]) == dtFirst.AddHours(5));
                // Pressure is rounded to 4 places to absorb float to double error in the
                // interpolated value.
                Assert.Equal(new[] { (double)Stored(0, 5), Stored(1, 5) }, new[] { Convert.ToDouble(row[1]), Math.Round(Convert.ToDouble(row[2]), 4) });
                tabs.SelectedTab = Ui.Field<TabPage>(chart, "tabPageTabularViewRaw");
                Assert.Equal(2 * i32Hours, Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(chart, "gridViewTabularRaw").RowCount);
                Ui.Click(chart, "switchToChartToolStripMenuItem");
                Assert.Same(Ui.Field<TabPage>(chart, "tabPageChartView"), tabs.SelectedTab);
            });
        }

        /// <summary>The text of the preview windows opened meanwhile (the preview is not modal), which are closed.</summary>
        private static List<string> Previews(Action action)
        {
            // The previews are not modal, so the windows they open are found by comparing the open
            // forms before and after.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            action();
            List<Form> opened = Application.OpenForms.Cast<Form>().Except(before).ToList();
            List<string> texts = opened.Select(f => f.Text + "\n" + string.Join("\n", f.Controls.OfType<TextBox>().Select(t => t.Text))).ToList();
            opened.ForEach(f => f.Close());
            return texts;
        }

        [Fact]
        public void ChartStatisticsAndTablesArePrinted()
        {
            WithChart((main, chart, aValueID) =>
            {
                AddSeries(chart, 0);
                Ui.Field<DevExpress.XtraEditors.DateEdit>(chart, "dateTimePickerFrom").DateTime = dtFirst.AddHours(10);
                Ui.Field<DevExpress.XtraEditors.DateEdit>(chart, "dateTimePickerTo").DateTime = dtFirst.AddHours(13);
                Apply(chart, "btnApplyRange");
                List<string> previews = Previews(() => Assert.Empty(Click(chart, null, "exportToolStripMenuItem", f =>
                {
                    Ui.Field<RadioButton>(f, "rbHour").Checked = true;
                    Ui.Press(f, "btnOK");
                })));
                string sChart = Assert.Single(previews);
                // One chart per hour, each page with its time span.
                Assert.Equal(3, sChart.Split(new[] { "[Chart]" }, StringSplitOptions.None).Length - 1);
                for (int h = 10; h < 13; h++)
                {
                    // Page numbers run 1 to 3 for hours 10 to 12.
                    Assert.Contains(string.Format("[Chart]\r\nTime span | {0:g} - {1:g}\r\nPage {2} of 3", dtFirst.AddHours(h), dtFirst.AddHours(h + 1), h - 9), sChart);
                }

                // The statistics, with the chart, from File > Print on the statistics tab.
                TabControl tabs = Ui.Field<TabControl>(chart, "tabControlDisplayStyle");
                tabs.SelectedTab = Ui.Field<TabPage>(chart, "tabPageStatistic");
                List<string> messages = new List<string>();
                // Yes to the question whether to print the chart as well.
                previews = Previews(() => Ui.Answering(f => { messages.Add(Ui.MessageText(f)); f.DialogResult = DialogResult.Yes; },
                    () => Ui.Click(chart, "mnuFilePrint")));
                Assert.Equal(new[] { Properties.Resources.ExportWithChart }, messages);
                Assert.Contains("[Chart]", Assert.Single(previews));
                // Statistics of hours 10 to 13 only: values 30 to 33, average 31.5, minimum 30.
                Assert.Contains("Sensor A Temperature | °C | 31.5 | 30 | ", previews[0]);

                // The tables in a modal preview.
                tabs.SelectedTab = Ui.Field<TabPage>(chart, "tabPageTabularViewRaw");
                List<string> titles = new List<string>();
                // The table export opens a modal preview titled with the grid's name; it is closed
                // here.
                Ui.Answering(f => { titles.Add(f.Text); f.Close(); }, () => Ui.Click(chart, "exportToPDFToolStripMenuItem1"));
                Assert.Equal(new[] { "gridControlTabularRaw" }, titles);

                // By day, one page per day the span touches: noon of the first to noon of the third.
                Ui.Field<DevExpress.XtraEditors.DateEdit>(chart, "dateTimePickerFrom").DateTime = dtFirst.AddHours(12);
                Ui.Field<DevExpress.XtraEditors.DateEdit>(chart, "dateTimePickerTo").DateTime = dtFirst.AddHours(60);
                Apply(chart, "btnApplyRange");
                sChart = Assert.Single(Previews(() => Assert.Empty(Click(chart, null, "exportToolStripMenuItem", f =>
                {
                    Ui.Field<RadioButton>(f, "rbDay").Checked = true;
                    Ui.Press(f, "btnOK");
                }))));
                Assert.Equal(3, sChart.Split(new[] { "[Chart]" }, StringSplitOptions.None).Length - 1);
                Assert.Contains(string.Format("Time span | {0:g} - {1:g}\r\nPage 3 of 3", dtFirst.AddDays(2), dtFirst.AddHours(60)), sChart);

                // The page labels of each slicing at its edges: a page per hour, day or week the span touches (the week
                // beginning on the culture's first day), from the later start to the earlier end of span and slice.
                System.Globalization.CultureInfo ui = System.Threading.Thread.CurrentThread.CurrentUICulture, culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                try
                {
                    // Each case gives one label per slice it touches. A span ending exactly on a
                    // slice boundary (6/11 or 6/23 at midnight) adds no page, whereas one ending
                    // 30 seconds past 12:00 adds a last hour page shown as 12:00 - 12:00 because
                    // the labels drop seconds. English weeks begin on Sunday, so 2025-01-02
                    // (Thursday) gets a short first page to Saturday the 4th. German weeks begin
                    // on Monday, and 2025-06-09 is one.
                    foreach (var export in new[]
                    {
                        new { sCulture = "en", sSlice = "rbDay", dtFrom = new DateTime(2025, 6, 9), dtTo = new DateTime(2025, 6, 11),
                            aLabel = new[] { "6/9/2025 12:00 AM - 6/9/2025 11:59 PM", "6/10/2025 12:00 AM - 6/10/2025 11:59 PM" } },
                        new { sCulture = "de", sSlice = "rbWeek", dtFrom = new DateTime(2025, 6, 9), dtTo = new DateTime(2025, 6, 23),
                            aLabel = new[] { "09.06.2025 00:00 - 15.06.2025 23:59", "16.06.2025 00:00 - 22.06.2025 23:59" } },
                        new { sCulture = "de", sSlice = "rbWeek", dtFrom = new DateTime(2025, 6, 9), dtTo = new DateTime(2025, 6, 22),
                            aLabel = new[] { "09.06.2025 00:00 - 15.06.2025 23:59", "16.06.2025 00:00 - 22.06.2025 00:00" } },
                        new { sCulture = "en", sSlice = "rbWeek", dtFrom = new DateTime(2025, 1, 2, 6, 0, 0), dtTo = new DateTime(2025, 1, 20, 12, 0, 0),
                            aLabel = new[] { "1/2/2025 6:00 AM - 1/4/2025 11:59 PM", "1/5/2025 12:00 AM - 1/11/2025 11:59 PM", "1/12/2025 12:00 AM - 1/18/2025 11:59 PM", "1/19/2025 12:00 AM - 1/20/2025 12:00 PM" } },
                        new { sCulture = "en", sSlice = "rbDay", dtFrom = new DateTime(2024, 12, 30, 6, 0, 0), dtTo = new DateTime(2024, 12, 31, 18, 0, 0),
                            aLabel = new[] { "12/30/2024 6:00 AM - 12/30/2024 11:59 PM", "12/31/2024 12:00 AM - 12/31/2024 6:00 PM" } },
                        new { sCulture = "en", sSlice = "rbWeek", dtFrom = new DateTime(2025, 12, 24), dtTo = new DateTime(2025, 12, 31, 12, 0, 0),
                            aLabel = new[] { "12/24/2025 12:00 AM - 12/27/2025 11:59 PM", "12/28/2025 12:00 AM - 12/31/2025 12:00 PM" } },
                        new { sCulture = "en", sSlice = "rbHour", dtFrom = new DateTime(2025, 6, 9, 10, 0, 0), dtTo = new DateTime(2025, 6, 9, 12, 0, 30),
                            aLabel = new[] { "6/9/2025 10:00 AM - 6/9/2025 11:00 AM", "6/9/2025 11:00 AM - 6/9/2025 12:00 PM", "6/9/2025 12:00 PM - 6/9/2025 12:00 PM" } },
                    })
                    {
                        // Both cultures are set because the labels are formatted with the current
                        // culture.
                        System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(export.sCulture);
                        Ui.Field<DevExpress.XtraEditors.DateEdit>(chart, "dateTimePickerFrom").DateTime = export.dtFrom;
                        Ui.Field<DevExpress.XtraEditors.DateEdit>(chart, "dateTimePickerTo").DateTime = export.dtTo;
                        Apply(chart, "btnApplyRange");
                        sChart = Assert.Single(Previews(() => Assert.Empty(Click(chart, null, "exportToolStripMenuItem", f =>
                        {
                            Ui.Field<RadioButton>(f, export.sSlice).Checked = true;
                            Ui.Press(f, "btnOK");
                        }))));
                        // Takes, from the line after each [Chart] marker, the text after its first
                        // "|", which is the time span label.
                        Assert.Equal(export.aLabel, System.Text.RegularExpressions.Regex.Matches(sChart, @"\[Chart\]\r\n[^|\r\n]*\| ([^\r\n]*)").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value));
                    }
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentUICulture = ui;
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }
            });
        }

        private static readonly string sPresetFolder = Path.Combine(DEF.SETTINGS_DATA, "settings");

        private static List<string> Listed(Form form)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewFiles");
            // The rows are read by reflection through their sName property.
            return Enumerable.Range(0, view.RowCount).Select(i => { object row = view.GetRow(i); return (string)row.GetType().GetProperty("sName").GetValue(row); }).ToList();
        }

        private static void Focus(Form form, string sFile)
        {
            // IndexOf returns -1 if the file is missing; the callers check the list first.
            Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewFiles").FocusedRowHandle = Listed(form).IndexOf(sFile);
        }

        private static void SetStyle(FrmDataControl chart, DashStyle dashStyle)
        {
            Click(chart, ValueNode(chart, 0), "toolStripMenuItemLineSettings", f =>
            {
                Ui.Field<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "imageComboBoxEditStyle").SelectedIndex = (int)dashStyle - 1;
                Ui.Press(f, "btnAddSeries");
            });
        }

        [Fact]
        public void PresetsAreSavedLoadedAndDeleted()
        {
            // A random name keeps the preset apart from existing files.
            string sPreset = "preset_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string sFile = Path.Combine(sPresetFolder, sPreset + ".csset");
            try
            {
                WithChart((main, chart, aValueID) =>
                {
                    AddSeries(chart, 0);
                    SetStyle(chart, DashStyle.Dash);
                    Assert.Empty(Click(chart, null, "mnuExtrasSettingsSave", f =>
                    {
                        Ui.Field<TextBox>(f, "txtFilename").Text = sPreset;
                        Ui.Press(f, "btnOK");
                    }));
                    Assert.True(File.Exists(sFile));

                    // Saving under the same name asks; No keeps the dialog open for another name.
                    List<string> messages = new List<string>();
                    Form save = null;
                    bool xStillOpen = false;
                    // After No the save dialog stays open, so this timer ends it: it waits until
                    // no message box is left, records that the dialog is still visible, then
                    // cancels it so the menu click returns.
                    Timer cancel = new Timer { Interval = 100 };
                    cancel.Tick += (o, e) =>
                    {
                        // A message box is still showing; wait for the next tick.
                        if (Application.OpenForms.Cast<Form>().Any(f => Ui.MessageText(f) != null)) return;
                        cancel.Stop();
                        xStillOpen = save.Visible;
                        save.DialogResult = DialogResult.Cancel;
                    };
                    Ui.Answering(f =>
                    {
                        if (f is SaveSettings)
                        {
                            save = f;
                            Ui.Field<TextBox>(f, "txtFilename").Text = sPreset;
                            Ui.Press(f, "btnOK");
                        }
                        else
                        {
                            messages.Add(Ui.MessageText(f));
                            f.DialogResult = DialogResult.No;
                            cancel.Start();
                        }
                    }, () => Ui.Click(chart, "mnuExtrasSettingsSave"));
                    cancel.Dispose();
                    Assert.Equal(new[] { Properties.Resources.FileAlwaysExistsOverwrite }, messages);
                    Assert.True(xStillOpen);

                    // Changed to Dot so loading the preset visibly brings Dash back.
                    SetStyle(chart, DashStyle.Dot);
                    Assert.Equal(DashStyle.Dot, DbHandler.Instance.GetSeriesProperties(aValueID[0]).dashStyle);

                    messages.Clear();
                    Ui.Answering(f =>
                    {
                        if (f is LoadSetting)
                        {
                            Assert.Contains(sPreset + ".csset", Listed(f));
                            Focus(f, sPreset + ".csset");
                            Ui.Press(f, "btnOk");
                        }
                        else
                        {
                            messages.Add(Ui.MessageText(f));
                            // No: the current settings are not saved before loading.
                            f.DialogResult = DialogResult.No;
                        }
                    }, () => Ui.Click(chart, "mnuExtrasSettingsLoad"));
                    Assert.Equal(new[] { Properties.Resources.SaveActualSettings }, messages);
                    Assert.Equal(DashStyle.Dash, DbHandler.Instance.GetSeriesProperties(aValueID[0]).dashStyle);
                    FrmDataControl rebuilt = Ui.Field<FrmDataControl>(main, "frmDataControl");
                    // Loading a preset builds a new chart view.
                    Assert.NotSame(chart, rebuilt);
                    Assert.Equal(DashStyle.Dash, ((Charting.SeriesProperties)ValueNode(rebuilt, 0).Tag).dashStyle);

                    messages.Clear();
                    Ui.Answering(f =>
                    {
                        if (f is DeleteSettings)
                        {
                            Assert.Contains(sPreset + ".csset", Listed(f));
                            Focus(f, sPreset + ".csset");
                            Ui.Press(f, "btnOk");
                        }
                        else
                        {
                            messages.Add(Ui.MessageText(f));
                            // Yes confirms the deletion.
                            f.DialogResult = DialogResult.Yes;
                        }
                    }, () => Ui.Click(rebuilt, "mnuExtrasSettingsDelete"));
                    Assert.Equal(new[] { string.Format(Properties.Resources.DeleteFile, sPreset + ".csset") }, messages);
                    Assert.False(File.Exists(sFile));
                });
            }
            finally
            {
                // Removes the file if the test stopped before deleting it; File.Delete does not
                // throw when the file is already gone.
                File.Delete(sFile);
            }
        }

        [Fact]
        public void CalendarWeeksFollowTheCultureAndCrossTheYear()
        {
            System.Globalization.CultureInfo ui = System.Threading.Thread.CurrentThread.CurrentUICulture, culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // German weeks begin on Monday; week 1 is the first with four days of the new year.
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                // 2026-03-02 (dtFirst) is the Monday of week 10. 1 January 2021 is a Friday, so
                // week 1 begins on 4 January and 2020 ends with a week 53.
                Assert.Equal(new DateTime(2026, 3, 2), DateTimeUtil.GetFirstDateOfWeek(2026, 10));
                Assert.Equal(new DateTime(2021, 1, 4), DateTimeUtil.GetFirstDateOfWeek(2021, 1));
                Assert.Equal(new DateTime(2020, 12, 28), DateTimeUtil.GetFirstDateOfWeek(2020, 53));
                Assert.Equal(new[] { 53, 52 }, new[] { DateTimeUtil.GetMaximumCalendarWeek(2020), DateTimeUtil.GetMaximumCalendarWeek(2021) });
                // dtFirst + 6 is Sunday 8 March, still in the Monday-based week 10.
                Assert.Equal(10, DateTimeUtil.GetWeekOfYear(dtFirst.AddDays(6)));

                // US weeks begin on Sunday and week 1 begins on 1 January, even mid-week.
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Assert.Equal(new DateTime(2026, 3, 1), DateTimeUtil.GetFirstDateOfWeek(2026, 10));
                Assert.Equal(new DateTime(2026, 1, 1), DateTimeUtil.GetFirstDateOfWeek(2026, 1));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = ui;
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void DataRangeIsReducedToTheChartWidth()
        {
            string sName = TestDatabase.NewSchemaName();
            try
            {
                int[] aValueID = MakeRecording(sName);
                // One hour past the last stored row, so the last row lies inside the range.
                DateTime dtEnd = dtFirst.AddHours(i32Hours);
                bool xGrouped;

                // No more rows than pixels: the stored rows as they are.
                DataTable raw = DbHandler.Instance.GetDataRange(aValueID[0], dtFirst, dtEnd, 100, new Charting.SeriesProperties(), out xGrouped);
                Assert.False(xGrouped);
                Assert.Equal(Enumerable.Range(0, i32Hours).Select(h => Stored(0, h)), raw.AsEnumerable().Select(r => Convert.ToSingle(r["Value"])));

                // Averages of equal time slices, each within its minimum and maximum.
                DataTable average = DbHandler.Instance.GetDataRange(aValueID[0], dtFirst, dtEnd, 12, new Charting.SeriesProperties(), out xGrouped);
                Assert.True(xGrouped);
                Assert.InRange(average.Rows.Count, 12, 13);
                Assert.All(average.AsEnumerable(), r => Assert.InRange(Convert.ToDouble(r["Value"]), Convert.ToDouble(r["Min Value"]), Convert.ToDouble(r["Max Value"])));
                Assert.Equal(new[] { 20.0, 43.0 }, new[] { average.AsEnumerable().Min(r => Convert.ToDouble(r["Min Value"])), average.AsEnumerable().Max(r => Convert.ToDouble(r["Max Value"])) });
                // The slices are of equal length, so the average of their averages matches 31.5
                // when rounded to a whole number.
                Assert.Equal(Enumerable.Range(0, i32Hours).Average(h => Stored(0, h)), average.AsEnumerable().Average(r => Convert.ToDouble(r["Value"])), 0);

                // Minimum and maximum: the stored extremes of each slice, so the peaks stay.
                DataTable minMax = DbHandler.Instance.GetDataRange(aValueID[0], dtFirst, dtEnd, 12, new Charting.SeriesProperties { xShowMinMax = true }, out xGrouped);
                Assert.True(xGrouped);
                List<float> values = minMax.AsEnumerable().Select(r => Convert.ToSingle(r["Value"])).ToList();
                Assert.Subset(new HashSet<float>(Enumerable.Range(0, i32Hours).Select(h => Stored(0, h))), new HashSet<float>(values));
                Assert.Equal(new[] { 20f, 43f }, new[] { values.Min(), values.Max() });
                Assert.InRange(values.Count, 12, 2 * 13);
            }
            finally
            {
                DbHandler.Instance.DeleteDatabase(sName);
            }
        }

        [Fact]
        public void PresetIsListedOnlyForARecordingWithAsManyValues()
        {
            string sPreset = "preset_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string sFile = Path.Combine(sPresetFolder, sPreset + ".csset");
            string sSame = TestDatabase.NewSchemaName(), sOther = TestDatabase.NewSchemaName();
            try
            {
                WithChart((main, chart, aValueID) => Click(chart, null, "mnuExtrasSettingsSave", f =>
                {
                    Ui.Field<TextBox>(f, "txtFilename").Text = sPreset;
                    Ui.Press(f, "btnOK");
                }));
                MakeRecording(sSame);
                MakeRecording(sOther);
                // A third value in the other recording; the preset was saved with two.
                DbHandler.Instance.InsertValue("Flow", DbHandler.Instance.GetSerializeHeader()[0].i32DeviceID, 3, 0, "m3/h", 0, 1, 0, 0, 0, "Sensor B");

                Dictionary<string, bool> listed = new Dictionary<string, bool>();
                foreach (string sSchema in new[] { sSame, sOther })
                {
                    // The load dialog lists presets for the current recording.
                    DbHandler.Instance.ChangeDatabase(sSchema);
                    using (LoadSetting load = new LoadSetting { Directory = sPresetFolder })
                    {
                        Ui.Answering(f => { listed[sSchema] = Listed(f).Contains(sPreset + ".csset"); f.Close(); }, () => load.ShowDialog());
                    }
                }
                Assert.True(listed[sSame]);
                Assert.False(listed[sOther]);
            }
            finally
            {
                File.Delete(sFile);
                DbHandler.Instance.DeleteDatabase(sSame);
                DbHandler.Instance.DeleteDatabase(sOther);
            }
        }
    }
}
