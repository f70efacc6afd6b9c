/*
 * Drives the consumption analysis window through its own controls on a fresh recording schema, and
 * checks its reports, saved setups, price dialogs and shift dialogs. The constructor builds the
 * schema with one area, one device and two channels, each with a counter and a flow value, and
 * points the settings at it; Dispose deletes the schema again. Each test runs its steps through
 * InAnalysis: a work delegate operates the window, and an answer delegate handles each dialog
 * those steps open. The asserts read _messages as the messages shown. Helpers fill the price and
 * shift grids, move tree nodes, and split a report preview's text into pipe-separated rows and
 * cells. Some dialogs come back as the same form instance, so tests watch for the second showing
 * with VisibleChanged or a WinForms timer and act on the form through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DB;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using Modbus;
using TalroRen.SerializableForm;
using Xunit;

namespace TalroRen.Tests
{
    /// <summary>
    /// Consumption analysis (View > Analysis > Consumption): report, .csua setups, prices and shifts,
    /// on a recording with one device whose channels A1 and A2 count 10 and 5 m³ an hour from
    /// Monday 2024-03-04 00:00 to Wednesday 00:00 (a sample every hour).
    /// </summary>
    [Collection("Database")]
    public class AnalysisTests : IDisposable
    {
        /// <summary>
        /// First sample time of every channel; AddChannel records from here to Wednesday 00:00, and
        /// the week, month and year reports locate their column through this date.
        /// </summary>
        private static readonly DateTime dtMonday = new DateTime(2024, 3, 4);
        /// <summary>
        /// A schema name of its own, so this test's recording can be created and dropped without
        /// touching others.
        /// </summary>
        private readonly string _sSchema = TestDatabase.NewSchemaName();
        private readonly List<string> _messages = new List<string>();
        /// <summary>
        /// Counter value of channel A1, kept so the week-one test can append samples of January
        /// 2025 to the same counter.
        /// </summary>
        private readonly int _i32CounterA1;

        public AnalysisTests()
        {
            // The database must be initialised before a schema can be created, and the schema must
            // exist before ChangeDatabase selects it for the inserts below.
            TestDatabase.Init();
            TestDatabase.CreateRecording(_sSchema);
            DbHandler.Instance.ChangeDatabase(_sSchema);
            int i32Area = DbHandler.Instance.InsertArea("Hall", "description");
            // The area id returned above ties the device to "Hall", the first level of the
            // analysis trees.
            int i32Device = DbHandler.Instance.InsertDevice(0, 1, "Logger", "description", i32Area, E_DEV_TYP.DS500, 1, "1", "1");
            // A1 rises by 10 per hour and A2 below by 5, which gives the 80/40 and 480/240
            // consumptions the asserts expect.
            _i32CounterA1 = AddChannel(i32Device, E_CHANNEL_TYPE_DS500.CH_A1, 10);
            AddChannel(i32Device, E_CHANNEL_TYPE_DS500.CH_A2, 5);
            // Points the program at this schema and clears the saved analysis state, so every test
            // starts with empty trees, no prices and no shifts.
            Properties.Settings.Default.sSchemaName = _sSchema;
            Properties.Settings.Default.AnalysisLastFileSaveLocation = string.Empty;
            Properties.ExtendedSettings.Settings.SerializedAnalysis = null;
            Properties.ExtendedSettings.Settings.SerializedAnalysisTrees = null;
        }

        public void Dispose()
        {
            // Resets the schema setting before dropping the schema, so later code is not left
            // pointing at a deleted database.
            Properties.Settings.Default.sSchemaName = string.Empty;
            DbHandler.Instance.DeleteDatabase(_sSchema);
        }

        /// <summary>
        /// Adds a cumulative counter and a flow value on the channel, each with series properties,
        /// and returns the counter's id.
        /// </summary>
        private static int AddChannel(int i32Device, E_CHANNEL_TYPE_DS500 eChannel, float fPerHour)
        {
            // Counter sample h holds fPerHour*h; for A1 at h = 48 this is 480, the consumption of
            // Monday and Tuesday together.
            int i32Counter = DbHandler.Instance.InsertValue("Consumption", i32Device, 1, (byte)E_UNIT_IDX.UNIT_IDX_QUBICMETRE, "m³", 0, 2, 0, 0, (byte)eChannel, "Line");
            int i32Flow = DbHandler.Instance.InsertValue("Flow", i32Device, 2, (byte)E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR, "m³/h", 0, 2, 0, 0, (byte)eChannel, "Line");
            foreach (int i32Value in new[] { i32Counter, i32Flow })
            {
                DbHandler.Instance.InsertSeriesProperties(i32Value, DashStyle.Solid, 0, MarkerKind.Square, 2, E_DB_VALUE_KIND.None, true, false, 100, false);
            }
            // The bound h <= 48 gives 49 hourly samples, from Monday 00:00 through Wednesday 00:00
            // inclusive.
            for (int h = 0; h <= 48; h++)
            {
                DbHandler.Instance.InsertData(i32Counter, dtMonday.AddHours(h), fPerHour * h, fPerHour * h, fPerHour * h);
                DbHandler.Instance.InsertData(i32Flow, dtMonday.AddHours(h), fPerHour, fPerHour, fPerHour);
            }
            return i32Counter;
        }

        /// <summary>
        /// Opens the window from the consumption menu item; work operates it, and answer receives
        /// each form that work brings up.
        /// </summary>
        private void InAnalysis(Action<Analysis> work, Action<Form> answer)
        {
            Ui.InAnalysis(false, "mnuViewAnalysisConsumption", _messages, work, answer);
        }

        /// <summary>Moves every area of the source tree to the report tree with the → button.</summary>
        private static void MoveAll(Analysis analysis)
        {
            // The loop ends only because each press takes the selected area out of the source
            // tree; always selecting node 0 moves the areas in their order.
            TreeView src = Ui.Field<TreeView>(analysis, "treeViewSrc");
            while (src.Nodes.Count > 0)
            {
                src.SelectedNode = src.Nodes[0];
                Ui.Press(analysis, "btnRight");
            }
        }

        /// <summary>Prices: dual tariff (06:00-20:00 at 2, the rest of the day at 1) for each usage value.</summary>
        private static void DualTariff(Form config)
        {
            // The grid has one row per usage value; for each row, dual tariff is set with price 2
            // for tariff 1 and price 1 for tariff 2, and OK is then pressed.
            GridView view = Ui.Field<GridView>(config, "gridView");
            for (int i = 0; i < view.RowCount; i++)
            {
                view.SetRowCellValue(i, "DUAL_TARIFF", true);
                view.SetRowCellValue(i, "TARIFF1_PRICE_PER_UNIT", 2f);
                view.SetRowCellValue(i, "TARIFF2_PRICE_PER_UNIT", 1f);
            }
            Ui.Press(config, "btnOK");
        }

        /// <summary>Shifts: the given (start, end) pairs, the first one counted to the day it starts.</summary>
        private static Action<Form> Shifts(params TimeSpan[] aTimes)
        {
            // Returns a dialog answer rather than acting directly, so it can be passed as the
            // answer delegate or deferred through BeginInvoke.
            return config =>
            {
                // The shift count is set first so the grid holds that many rows; pair i then takes
                // aTimes[2i] as its start and aTimes[2i+1] as its end.
                Ui.Field<NumericUpDown>(config, "numericUpDownShift").Value = aTimes.Length / 2;
                GridView view = Ui.Field<GridView>(config, "gridView");
                for (int i = 0; i < aTimes.Length / 2; i++)
                {
                    view.SetRowCellValue(i, "SHIFT_START", aTimes[2 * i]);
                    view.SetRowCellValue(i, "SHIFT_END", aTimes[2 * i + 1]);
                }
                Ui.Press(config, "btnOK");
            };
        }

        /// <summary>
        /// Two shifts back to back: 06:00-14:00 and 14:00-22:00.
        /// </summary>
        private static readonly TimeSpan[] aTwoShifts = { new TimeSpan(6, 0, 0), new TimeSpan(14, 0, 0), new TimeSpan(14, 0, 0), new TimeSpan(22, 0, 0) };

        private static string PreviewText(string sReport)
        {
            // Last picks the newest open preview with that title; when two are open, closing the
            // newest makes the older one the next found.
            Form preview = Application.OpenForms.Cast<Form>().Last(f => f.Text == sReport);
            string sText = preview.Controls.OfType<TextBox>().Single().Text;
            preview.Close();
            return sText;
        }

        [Fact]
        public void WeekReportPerShiftShowsConsumptionAndDualTariffCostOfEachChannel()
        {
            string sPreview = null;
            InAnalysis(analysis =>
            {
                MoveAll(analysis);
                // Both clicks open dialogs that the answer below fills: dual tariff prices and the
                // two shifts.
                Ui.Click(analysis, "mnuExtrasConfigPrice");
                Ui.Click(analysis, "mnuExtrasConfigShift");
                Ui.Field<CheckBox>(analysis, "cbShiftReport").Checked = true;
                Ui.Field<NumericUpDown>(analysis, "numericUpDownCalendarWeekYear").Value = 2024;
                // Selects the ISO-style week that contains dtMonday, as DateTimeUtil computes it,
                // in 2024.
                Ui.Field<NumericUpDown>(analysis, "numericUpDownCalendarWeek").Value = DateTimeUtil.GetWeekOfYear(dtMonday);
                Ui.Field<TextBox>(analysis, "txtCurrency").Text = "EUR";
                Ui.Press(analysis, "btnReport");
                sPreview = PreviewText("XtraReportAnalysisWeekShift");
            }, f =>
            {
                if (f is ConfigPrice) DualTariff(f);
                else if (f is ConfigShift) Shifts(aTwoShifts)(f);
                else if (f is Note)
                {
                    Ui.Field<TextBox>(f, "txtNote").Text = "Line test";
                    Ui.Press(f, "btnOK");
                }
            });
            Assert.Empty(_messages);
            Assert.Contains("Line test", sPreview);
            Assert.Equal(new[] { "A1 Line", "A1 Line", "A2 Line", "A2 Line" }, Rows(sPreview, "Hall").Select(r => r.Split('|')[2].Trim()));
            // Column of Monday counted from the first day of that week as DateTimeUtil gives it,
            // so the assert holds whichever weekday the week starts on.
            int i32Slot = (dtMonday - DateTimeUtil.GetFirstDateOfWeek(2024, DateTimeUtil.GetWeekOfYear(dtMonday))).Days;
            string[] aUsage = Rows(sPreview, "Consumption"), aCost = Rows(sPreview, "Cost");
            // Rows: A1 early, A1 late, A2 early, A2 late; the early shift lies in tariff 1 (06-14),
            // the late one in tariff 1 till 20:00, then in tariff 2 till 22:00.
            Assert.Equal(4, aUsage.Length);
            // Early shift 06-14 is 8 h: A1 8*10 = 80 and A2 8*5 = 40; the late shift 14-22 gives
            // the same amounts.
            Assert.Equal(new[] { "80", "80", "40", "40" }, aUsage.Select(r => Cell(r, i32Slot)));
            // A1 early: 80*2 = 160; A1 late: 6 h*10*2 + 2 h*10*1 = 120 + 20 = 140; A2 is half of
            // each, 80 and 70.
            Assert.Equal(new[] { "160.00", "140.00", "80.00", "70.00" }, aCost.Select(r => Cell(r, i32Slot)));
        }

        /// <summary>
        /// Under the culture, the week report of the span that select sets; returns the texts of
        /// its first and second preview.
        /// </summary>
        private string[] WeekReports(string sCulture, Action<Analysis> select)
        {
            // Both cultures are saved here and restored in finally, so a failed assert does not
            // leave the thread in another culture for later tests.
            CultureInfo ui = System.Threading.Thread.CurrentThread.CurrentUICulture, culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            string sFirst = null, sSecond = null;
            try
            {
                // Setting both cultures makes the report labels and date formats follow sCulture,
                // e.g. "So 03.03.2024" and "Verbrauch" under de-DE.
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(sCulture);
                InAnalysis(analysis =>
                {
                    MoveAll(analysis);
                    select(analysis);
                    Ui.Press(analysis, "btnReport");
                    // The span covers two weeks, so two previews are open; the newest (second) is
                    // read and closed first, which leaves the first one as the Last match.
                    sSecond = PreviewText("XtraReportAnalysisWeekShift");
                    sFirst = PreviewText("XtraReportAnalysisWeekShift");
                }, f =>
                {
                    if (f is ConfigPrice) DualTariff(f);
                    else if (f is Note)
                    {
                        // The same note window comes back for the second report.
                        f.VisibleChanged += (s, e) => { if (f.Visible) f.BeginInvoke((Action)(() => Ui.Press(f, "btnOK"))); };
                        Ui.Press(f, "btnOK");
                    }
                });
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = ui;
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            return new[] { sFirst, sSecond };
        }

        [Fact]
        public void WeekOneReportHeadsEachDaysValuesWithThatDay()
        {
            // 2025 begins on a Wednesday: week 1 (en-US) runs from 1 to 4 January, week 2 follows.
            for (int h = 0; h <= 24; h++)
            {
                // 25 hourly samples from 1000 to 1240 on A1's counter, so Wednesday 1 January uses
                // 1240 - 1000 = 240.
                DbHandler.Instance.InsertData(_i32CounterA1, new DateTime(2025, 1, 1).AddHours(h), 1000 + 10 * h, 1000 + 10 * h, 1000 + 10 * h);
            }
            string[] asWeek = WeekReports("en-US", analysis =>
            {
                Ui.Field<NumericUpDown>(analysis, "numericUpDownCalendarWeekYear").Value = 2025;
                Ui.Field<NumericUpDown>(analysis, "numericUpDownCalendarWeek").Value = 1;
            });
            Assert.Empty(_messages);
            Assert.Contains(" 1 / 2025", asWeek[0]);
            Assert.Contains(" 2 / 2025", asWeek[1]);
            // Finds the column whose header under en-US reads "Wed 1/1/2025"; Single fails if that
            // day appears in no column or in more than one.
            int i32Slot = Enumerable.Range(0, 7).Single(i => Cell(Rows(asWeek[0], "Area / device / channel")[0], i) == "Wed 1/1/2025");
            Assert.Equal("240", Cell(Rows(asWeek[0], "Consumption")[0], i32Slot));
        }

        [Fact]
        public void CustomWeekReportFromASundayPutsItInTheLastColumnOfAGermanWeek()
        {
            // A German week runs from Monday to Sunday: Sunday 3 March 2024 ends the first report,
            // the second one starts with Monday 4 March.
            string[] asWeek = WeekReports("de-DE", analysis =>
            {
                // Custom span, first type, from Sunday 3 March to Wednesday 6 March 2024.
                Ui.Field<TabControl>(analysis, "tabControlTimeSpan").SelectedTab = Ui.Field<TabPage>(analysis, "tabPageCustom");
                Ui.Field<ComboBox>(analysis, "cbCustomTyp").SelectedIndex = 0;
                Ui.Field<DevExpress.XtraEditors.DateEdit>(analysis, "dateTimePickerFrom").DateTime = dtMonday.AddDays(-1);
                Ui.Field<DevExpress.XtraEditors.DateEdit>(analysis, "dateTimePickerTo").DateTime = dtMonday.AddDays(2);
            });
            Assert.Empty(_messages);
            // Column 6 is the last of a Monday-to-Sunday week, so Sunday ends the first report.
            Assert.Equal("So 03.03.2024", Cell(Rows(asWeek[0], "Bereich / Gerät / Kanal")[0], 6));
            // Monday in column 0 of the second report: 24 hours at 10 per hour gives 240.
            Assert.Equal("240", Cell(Rows(asWeek[1], "Verbrauch")[0], 0));
        }

        /// <summary>The rows of the report that start with a label.</summary>
        private static string[] Rows(string sPreview, string sLabel)
        {
            // Lines are split on CRLF; the label must be followed by " |", so "Cost" does not also
            // match a longer label that merely starts with it.
            return sPreview.Split(new[] { "\r\n" }, StringSplitOptions.None).Where(l => l.StartsWith(sLabel + " |")).ToArray();
        }

        /// <summary>The value of a slot's column (day, week or month) in a report row: label | unit | slots | total.</summary>
        private static string Cell(string sRow, int i32Slot)
        {
            // Cells are trimmed; index 0 is the label and 1 the unit, so slot i sits at 2 + i;
            // e.g. in "Consumption | m³ | 0 | 80" slot 1 is "80".
            return sRow.Split('|').Select(s => s.Trim()).ElementAt(2 + i32Slot);
        }
        [Fact]
        public void SavedSetupOpensBackWithItsTreesPricesAndShifts()
        {
            // The file is made empty here and set as the last save location; the finally block
            // removes it.
            string sFile = Path.Combine(Path.GetTempPath(), _sSchema + ".csua");
            File.WriteAllText(sFile, string.Empty);
            Properties.Settings.Default.AnalysisLastFileSaveLocation = sFile;
            try
            {
                InAnalysis(analysis =>
                {
                    TreeView src = Ui.Field<TreeView>(analysis, "treeViewSrc");
                    // Area Hall, device Logger, its second channel A2: only A2 moves, so A1 stays
                    // in the source tree.
                    src.SelectedNode = src.Nodes[0].Nodes[0].Nodes[1];
                    Ui.Press(analysis, "btnRight");
                    Ui.Click(analysis, "mnuExtrasConfigPrice");
                    Ui.Click(analysis, "mnuExtrasConfigShift");
                    // Save, New and Open run in that order; the assert between them proves New
                    // empties the target tree, so the later asserts show what Open read back.
                    Ui.Click(analysis, "mnuSave");

                    Ui.Click(analysis, "mnuFileNew");
                    Assert.Empty(Ui.Field<TreeView>(analysis, "treeViewTarget").Nodes);
                    Ui.Click(analysis, "mnuOpen");

                    Assert.Equal(new[] { "Hall/Logger/A1 Line" }, Paths(src));
                    Assert.Equal(new[] { "Hall/Logger/A2 Line" }, Paths(Ui.Field<TreeView>(analysis, "treeViewTarget")));
                    // Both usage values of A2 (counter and flow) get a price, which is why the
                    // length is 2.
                    PriceDefinitionOfValue[] aPrices = Ui.Field<PriceDefinitionOfValue[]>(analysis, "_aPriceDef");
                    Assert.Equal(2, aPrices.Length);
                    Assert.All(aPrices, p => Assert.True(p.xDualTariff && p.fPricePerUnit_Tariff1 == 2f && p.fPricePerUnit_Tariff2 == 1f));
                    List<ShiftDefinition> shifts = Ui.Field<List<ShiftDefinition>>(analysis, "_aShiftDef");
                    Assert.Equal(new[] { new TimeSpan(6, 0, 0), new TimeSpan(14, 0, 0) }, shifts.Select(d => d.tsStart));
                    Assert.True(Ui.Field<CheckBox>(analysis, "cbShiftReport").Enabled);
                }, f =>
                {
                    if (f is ConfigPrice) DualTariff(f);
                    else if (f is ConfigShift) Shifts(aTwoShifts)(f);
                    else Ui.ChooseFile(f, sFile);
                });
                Assert.Empty(_messages);

                // Closing kept the state; it comes back after the settings are read anew.
                Properties.ExtendedSettings.Settings.Reload();
                InAnalysis(analysis =>
                {
                    Assert.Equal(new[] { "Hall/Logger/A2 Line" }, Paths(Ui.Field<TreeView>(analysis, "treeViewTarget")));
                    Assert.Equal(2, Ui.Field<PriceDefinitionOfValue[]>(analysis, "_aPriceDef").Length);
                    Assert.Equal(2, Ui.Field<List<ShiftDefinition>>(analysis, "_aShiftDef").Count);
                }, f => { });
            }
            finally
            {
                File.Delete(sFile);
            }
        }

        /// <summary>
        /// Serializable type that the setup loader is expected to refuse; if any deserializer
        /// builds one, OnDeserialized sets the static flag.
        /// </summary>
        [Serializable]
        private class ForeignObject
        {
            internal static bool xMade;
            [OnDeserialized]
            private void Made(StreamingContext context) { xMade = true; }
        }

        [Fact]
        public void SetupFileWithAForeignTypeIsRefusedBeforeItIsMade()
        {
            string sFile = Path.Combine(Path.GetTempPath(), _sSchema + ".csua");
            // Writes a BinaryFormatter stream whose root is ForeignObject, saved under the .csua
            // name the Open dialog is answered with.
            using (FileStream stream = File.Create(sFile)) new BinaryFormatter().Serialize(stream, new ForeignObject());
            Properties.Settings.Default.AnalysisLastFileSaveLocation = sFile;
            try
            {
                InAnalysis(analysis => Ui.Click(analysis, "mnuOpen"), f => Ui.ChooseFile(f, sFile));
                // A false flag means the object was never built, and the single message names a
                // SerializationException.
                Assert.False(ForeignObject.xMade);
                Assert.Contains("SerializationException", Assert.Single(_messages));
            }
            finally
            {
                File.Delete(sFile);
            }
        }

        /// <summary>Area/device/channel of each channel node.</summary>
        private static string[] Paths(TreeView tree)
        {
            // Walks exactly three levels, area, device and channel, and joins their texts with
            // "/".
            return tree.Nodes.Cast<TreeNode>().SelectMany(a => a.Nodes.Cast<TreeNode>().SelectMany(d => d.Nodes.Cast<TreeNode>()
                .Select(c => a.Text + "/" + d.Text + "/" + c.Text))).ToArray();
        }
        [Fact]
        public void MonthAndYearReportsAskForMissingPricesUntilTheyAreGiven()
        {
            int i32PriceDialogs = 0;
            string sMonth = null, sYear = null;
            InAnalysis(analysis =>
            {
                MoveAll(analysis);
                // Tab 1 is the month span; SelectedIndex 2 of cbMonth is March.
                Ui.Field<TabControl>(analysis, "tabControlTimeSpan").SelectedIndex = 1;
                Ui.Field<NumericUpDown>(analysis, "numericUpDownMonthYear").Value = 2024;
                Ui.Field<ComboBox>(analysis, "cbMonth").SelectedIndex = 2;
                Ui.Press(analysis, "btnReport");
                sMonth = PreviewText("XtraReportAnalysisMonthShift");
                Ui.Field<TabControl>(analysis, "tabControlTimeSpan").SelectedIndex = 2;
                Ui.Field<NumericUpDown>(analysis, "numericUpDownYYear").Value = 2024;
                Ui.Press(analysis, "btnReport");
                sYear = PreviewText("XtraReportAnalysisYearShift");
            }, f =>
            {
                if (f is ConfigPrice)
                {
                    // The same dialog comes back, so the second showing is watched for here.
                    i32PriceDialogs++;
                    // The WinForms timer polls every 50 ms on the UI thread until the cancelled
                    // dialog is visible again, then fills it through BeginInvoke.
                    Timer timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        if (!f.Visible) return;
                        timer.Stop();
                        i32PriceDialogs++;
                        f.BeginInvoke((Action<Form>)DualTariff, f);
                    };
                    Ui.Press(f, "btnCancel");
                    timer.Start();
                }
                else if (f is Note) Ui.Press(f, "btnOK");
            });
            Assert.Empty(_messages);
            // One cancelled showing and one filled showing; the year report asks no more, since by
            // then prices are given.
            Assert.Equal(2, i32PriceDialogs);
            // A whole day: tariff 1 06:00-20:00, tariff 2 20:00:01-05:59:59; Monday and Tuesday
            // have data, Wednesday only its first sample.
            double dfTariff2 = 2 * (21599 + 14398) / 3600.0;
            // Tariff 1 is 14 h a day over two days (28 h at price 2), plus the tariff 2 hours at
            // price 1, times 10 or 5 per hour.
            string[] aCost = { (10 * (2 * 28 + dfTariff2)).ToString("0.00"), (5 * (2 * 28 + dfTariff2)).ToString("0.00") };
            // Monday's week counted from the week of 1 March gives its column in the month report.
            int i32Week = DateTimeUtil.GetWeekOfYear(dtMonday) - DateTimeUtil.GetWeekOfYear(new DateTime(2024, 3, 1));
            Assert.Equal(new[] { "480", "240" }, Rows(sMonth, "Consumption").Select(r => Cell(r, i32Week)));
            Assert.Equal(aCost, Rows(sMonth, "Cost").Select(r => Cell(r, i32Week)));
            // In the year report, column 2 is March.
            Assert.Equal(new[] { "480", "240" }, Rows(sYear, "Consumption").Select(r => Cell(r, 2)));
            Assert.Equal(aCost, Rows(sYear, "Cost").Select(r => Cell(r, 2)));
        }
        [Fact]
        public void ReportWithoutValuesInTheTargetTreeAsksForOne()
        {
            // With an empty target tree, pressing Report gives only the message that asks for a
            // device.
            InAnalysis(analysis => Ui.Press(analysis, "btnReport"), f => { });
            Assert.Equal(new[] { Properties.Resources.PleaseSelectAtLeastOneDeviceForReport }, _messages);
        }

        [Fact]
        public void PricesAreKeptPerUsageValueAndShownAgain()
        {
            List<object[]> shown = new List<object[]>();
            InAnalysis(analysis =>
            {
                Ui.Click(analysis, "mnuExtrasConfigPrice");
                // A third channel comes in: the prices given stay with their usage values.
                AddChannel(Convert.ToInt32(TestDatabase.Scalar("SELECT deviceID FROM `" + _sSchema + "`.device")), E_CHANNEL_TYPE_DS500.CH_A3, 1);
                Ui.Click(analysis, "mnuExtrasConfigPrice");
            }, f =>
            {
                // The first showing sets dual tariff for A1 and A2; the null entry marks it, so
                // later showings only record rows.
                if (shown.Count == 0)
                {
                    DualTariff(f);
                    shown.Add(null);
                    return;
                }
                GridView view = Ui.Field<GridView>(f, "gridView");
                for (int i = 0; i < view.RowCount; i++)
                {
                    shown.Add(new[] { view.GetRowCellValue(i, "DUAL_TARIFF"), view.GetRowCellValue(i, "TARIFF1_PRICE_PER_UNIT"), view.GetRowCellValue(i, "TARIFF2_PRICE_PER_UNIT"),
                        view.GetRowCellValue(i, "TARIFF1_START"), view.GetRowCellValue(i, "TARIFF2_END") });
                }
                Ui.Press(f, "btnCancel");
            });
            // The null marker plus three rows from the second showing: A1, A2 and the new A3.
            Assert.Equal(4, shown.Count);
            Assert.All(shown.Skip(1).Take(2), r => Assert.Equal(new object[] { true, 2f, 1f, new TimeSpan(6, 0, 0), new TimeSpan(5, 59, 59) }, r));
            // A3 shows the defaults: single tariff, price 1, tariff 1 starting at 06:00, tariff 2
            // ending at 05:59:59.
            Assert.Equal(new object[] { false, 1f, 1f, new TimeSpan(6, 0, 0), new TimeSpan(5, 59, 59) }, shown[3]);
        }

        [Fact]
        public void PriceIsValidOnlyWithThePricesItsTariffsNeed()
        {
            TimeSpan ts = TimeSpan.Zero;
            PriceDefinitionOfValue[] aDefs =
            {
                new PriceDefinitionOfValue(1, false, 2f, float.NaN, ts, ts, ts, ts),
                new PriceDefinitionOfValue(2, true, 2f, float.NaN, ts, ts, ts, ts),
                new PriceDefinitionOfValue(3, false, float.NaN, 1f, ts, ts, ts, ts),
            };
            using (ConfigPrice config = new ConfigPrice(aDefs, "EUR"))
            {
                // Id 1 is single tariff with its tariff 1 price; id 2 is dual tariff without a
                // tariff 2 price; id 3 is single tariff without a tariff 1 price; id 4 has no
                // definition.
                Assert.Equal(new[] { true, false, false, false }, new[] { 1, 2, 3, 4 }.Select(config.IsValid));
            }
        }

        [Fact]
        public void OverlappingShiftsAreRefusedAndTheDialogStaysOpen()
        {
            List<ShiftDefinition> shifts = null;
            InAnalysis(analysis =>
            {
                Ui.Click(analysis, "mnuExtrasConfigShift");
                shifts = Ui.Field<List<ShiftDefinition>>(analysis, "_aShiftDef");
                Assert.True(Ui.Field<CheckBox>(analysis, "cbShiftReport").Enabled);
            }, f =>
            {
                // 06-14 and 12-20 overlap from 12:00 to 14:00.
                Shifts(new TimeSpan(6, 0, 0), new TimeSpan(14, 0, 0), new TimeSpan(12, 0, 0), new TimeSpan(20, 0, 0))(f);
                // The refusal comes when the dialog tries to close; then the second shift is moved.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // The timer waits for the refusal message while the dialog stays visible, then
                    // enters the non-overlapping shifts.
                    if (_messages.Count == 0 || !f.Visible) return;
                    timer.Stop();
                    f.BeginInvoke((Action<Form>)Shifts(new TimeSpan(6, 0, 0), new TimeSpan(14, 0, 0), new TimeSpan(14, 0, 0), new TimeSpan(22, 0, 0)), f);
                };
                timer.Start();
            });
            Assert.Equal(new[] { Properties.Resources.InvalidShiftDef }, _messages);
            // The second shift as corrected, 14:00-22:00, is what the window keeps.
            Assert.Equal(new[] { new TimeSpan(14, 0, 0), new TimeSpan(22, 0, 0) }, new[] { shifts[1].tsStart, shifts[1].tsEnd });
        }

        [Fact]
        public void CancelAfterRefusedShiftsClosesTheDialogAndKeepsTheShiftsPassedIn()
        {
            List<ShiftDefinition> before = null, after = null;
            InAnalysis(analysis =>
            {
                before = Ui.Field<List<ShiftDefinition>>(analysis, "_aShiftDef");
                Ui.Click(analysis, "mnuExtrasConfigShift");
                after = Ui.Field<List<ShiftDefinition>>(analysis, "_aShiftDef");
            }, f =>
            {
                Shifts(new TimeSpan(6, 0, 0), new TimeSpan(14, 0, 0), new TimeSpan(12, 0, 0), new TimeSpan(20, 0, 0))(f);
                // After the refusal Cancel is pressed; should it be refused too, valid shifts end the dialog.
                bool xCancelled = false;
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    if (f.IsDisposed || !f.Visible) { if (xCancelled) timer.Stop(); return; }
                    if (_messages.Count == 1 && !xCancelled)
                    {
                        xCancelled = true;
                        f.BeginInvoke((Action)(() => Ui.Press(f, "btnCancel")));
                    }
                    else if (_messages.Count > 1)
                    {
                        timer.Stop();
                        f.BeginInvoke((Action<Form>)Shifts(aTwoShifts), f);
                    }
                };
                timer.Start();
            });
            Assert.Equal(new[] { Properties.Resources.InvalidShiftDef }, _messages);
            // Same, not merely equal: the window still holds the very list it had before the
            // dialog.
            Assert.Same(before, after);
        }
        [Fact]
        public void NightShiftCountsToTheDayItStartsAndRunsPastMidnight()
        {
            List<ShiftDefinition> shifts = null;
            string sPreview = null;
            InAnalysis(analysis =>
            {
                MoveAll(analysis);
                Ui.Click(analysis, "mnuExtrasConfigShift");
                shifts = Ui.Field<List<ShiftDefinition>>(analysis, "_aShiftDef");
                Ui.Field<CheckBox>(analysis, "cbShiftReport").Checked = true;
                Ui.Field<NumericUpDown>(analysis, "numericUpDownCalendarWeekYear").Value = 2024;
                Ui.Field<NumericUpDown>(analysis, "numericUpDownCalendarWeek").Value = DateTimeUtil.GetWeekOfYear(dtMonday);
                Ui.Press(analysis, "btnReport");
                sPreview = PreviewText("XtraReportAnalysisWeekShift");
            }, f =>
            {
                // The third shift starts at 22:00 and ends at 06:00 of the next day.
                if (f is ConfigShift) Shifts(new TimeSpan(6, 0, 0), new TimeSpan(14, 0, 0), new TimeSpan(14, 0, 0), new TimeSpan(22, 0, 0), new TimeSpan(22, 0, 0), new TimeSpan(6, 0, 0))(f);
                else Ui.Press(f, "btnOK");
            });
            Assert.Empty(_messages);
            // Only the night shift's end is one day after its start.
            Assert.Equal(new[] { "0/0", "0/0", "0/1" }, shifts.Select(d => d.i16DayDiffStart + "/" + d.i16DayDiffEnd));
            int i32Slot = (dtMonday - DateTimeUtil.GetFirstDateOfWeek(2024, DateTimeUtil.GetWeekOfYear(dtMonday))).Days;
            // Channel A1, one price for the whole day: the night shift runs from Monday 22:00 to Tuesday 06:00.
            Assert.Equal(new[] { "80", "80", "80" }, Rows(sPreview, "Consumption").Take(3).Select(r => Cell(r, i32Slot)));
            // Each shift is 8 h at 10 per hour; with the price dialog accepted unchanged, each
            // cost equals its consumption.
            Assert.Equal(new[] { "80.00", "80.00", "80.00" }, Rows(sPreview, "Cost").Take(3).Select(r => Cell(r, i32Slot)));
        }
    }
}
