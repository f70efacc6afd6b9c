using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DB;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using Modbus;
using Xunit;

namespace TalroRen.Tests
{
    /// <summary>
    /// Compressed-air analysis: cost and energy report, cover, load limits and leakage limit, on a
    /// recording made from the sample device file M0001 (flow and consumption on 2024-03-12
    /// 08:00-12:00) with two compressors added as ConfigCAACompressor stores them: a kW channel
    /// sampled each quarter hour from 2024-03-11 to 2024-03-14 and its virtual kWh counter.
    /// Compressor 1 (full/idle load, limits 30 and 10 kW) runs each day at 0 kW till 05:00, 20 kW at
    /// 06:00, 40 kW 07:00-13:00, 20 kW 14:00-16:00, 0 kW from 17:00, straight between the hours:
    /// full load 06:30-13:30 (275 kWh), idle 05:30-06:30 and 13:30-16:30 (80 kWh), stopped
    /// otherwise (5 kWh). Compressor 2 (piston, limit 25 kW) runs 50 kW 08:00-19:00 and 0 kW
    /// otherwise: full load 07:30-19:30 (587.5 kWh), stopped otherwise (12.5 kWh).
    /// </summary>
    [Collection("Database")]
    public class CaaReportTests : IDisposable
    {
        private static readonly DateTime dtStart = new DateTime(2024, 3, 11);
        private const int i32Hours = 72;
        private readonly string _sSchema = TestDatabase.NewSchemaName();
        private readonly List<string> _messages = new List<string>();
        private readonly int _i32Flow;
        private readonly int _i32Consumption;
        private readonly int[] _ai32Power = new int[2];
        private readonly int[] _ai32Compr = new int[2];
        private readonly int[] _ai32Counter = new int[2];
        private readonly int[] _ai32Sort = new int[2];

        public CaaReportTests()
        {
            TestDatabase.Init();
            TestDatabase.ImportDeviceFile(_sSchema, "M0001.dat", new DateTime(2024, 3, 12), new DateTime(2024, 3, 13));
            DbHandler.Instance.ChangeDatabase(_sSchema);
            Properties.Settings.Default.sSchemaName = _sSchema;
            _i32Flow = ValueID(DbHandler.Instance.GetValuesCAA_Flow(), "Flow");
            _i32Consumption = ValueID(DbHandler.Instance.GetValuesCAA_Consumption(), "Consumption");
            int i32Device = Convert.ToInt32(TestDatabase.Scalar("SELECT MIN(`deviceID`) FROM `" + _sSchema + "`.`device`"));
            _ai32Power[0] = AddPower(i32Device, 2, Screw);
            _ai32Power[1] = AddPower(i32Device, 3, Piston);
            _ai32Compr[0] = AddCompressor(0, E_CAA_TYPE.FullLoad, "Screw 1", 30, 10);
            _ai32Compr[1] = AddCompressor(1, E_CAA_TYPE.Piston, "Piston 2", 25, 0);
        }

        private static readonly float[] afScrew = { 0f, 0, 0, 0, 0, 0, 20, 40, 40, 40, 40, 40, 40, 40, 20, 20, 20, 0, 0, 0, 0, 0, 0, 0 };

        /// <summary>Compressor 1's power at a quarter hour: straight lines between the hourly values.</summary>
        private static float Screw(int q)
        {
            return (afScrew[q / 4 % 24] * (4 - q % 4) + afScrew[(q / 4 + 1) % 24] * (q % 4)) / 4;
        }

        private static float Piston(int q)
        {
            Func<int, float> hourly = h => h % 24 >= 8 && h % 24 <= 19 ? 50f : 0f;
            return (hourly(q / 4) * (4 - q % 4) + hourly(q / 4 + 1) * (q % 4)) / 4;
        }

        public void Dispose()
        {
            Properties.Settings.Default.sSchemaName = string.Empty;
            DbHandler.Instance.DeleteDatabase(_sSchema);
        }

        private static int ValueID(DataTable dt, string sName)
        {
            return Convert.ToInt32(dt.Select("name = '" + sName + "'").Single()["valueID"]);
        }

        /// <summary>A kW channel of the device with a value each quarter hour.</summary>
        private static int AddPower(int i32Device, byte u8Channel, Func<int, float> power)
        {
            int i32Value = DbHandler.Instance.InsertValue("Power", i32Device, 0, (byte)E_UNIT_IDX.UNIT_IDX_KILOWATT, "kW", 0, 2, 0, 0, u8Channel, "Power" + u8Channel);
            DbHandler.Instance.InsertSeriesProperties(i32Value, DashStyle.Solid, 0, MarkerKind.Square, 2, E_DB_VALUE_KIND.None, true, false, 100, false);
            for (int q = 0; q <= 4 * i32Hours; q++)
            {
                DbHandler.Instance.InsertData(i32Value, dtStart.AddMinutes(15 * q), power(q), power(q), power(q));
            }
            return i32Value;
        }

        /// <summary>
        /// A compressor on a kW channel as ConfigCAACompressor's Accept stores it: the compressor and
        /// its parameters, then the virtual kWh counter (value file through InsertData), the
        /// compressor's channels and the virtual channel's series properties.
        /// </summary>
        private int AddCompressor(int i32Idx, E_CAA_TYPE eType, string sName, double dfFullKw, double dfStopKw)
        {
            int i32Power = _ai32Power[i32Idx];
            int i32Compr = DbHandler.Instance.InsertCompr((int)eType, sName, "Maker", "Model", 7.5, i32Power, _i32Flow, _i32Consumption,
                (int)E_UNIT_IDX.UNIT_IDX_BAR, (int)E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR, false, out _ai32Sort[i32Idx]);
            if (eType == E_CAA_TYPE.FullLoad)
                DbHandler.Instance.InsertCompr_ParamType1(i32Compr, 400, 6, 60, 0.85, dfFullKw, 0.5, 0, 0.1, dfStopKw);
            else
                DbHandler.Instance.InsertCompr_ParamType2(i32Compr, 400, 5, 50, 0.85, dfFullKw, 0.1);
            int i32Counter = _ai32Counter[i32Idx] = DbHandler.Instance.InsertValue("Virtual power", -1, 0, (byte)E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR, "kWh", 0, 0, 0, 0, 0, "");
            string sFile = Path.Combine(Path.GetTempPath(), _sSchema + "_counter.csv");
            DataTable dt = DbHandler.Instance.GetData(i32Power);
            double dfSum = 0;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (i > 0)
                    dfSum += Utils.CalcFlowHour(Convert.ToInt64(dt.Rows[i - 1]["timestamp"]), Convert.ToInt64(dt.Rows[i]["timestamp"]),
                        Convert.ToDouble(dt.Rows[i - 1]["value"]), Convert.ToDouble(dt.Rows[i]["value"]));
                string sValue = dfSum.ToString(CultureInfo.InvariantCulture);
                sb.Append(dt.Rows[i]["timestamp"]).Append(';').Append(i32Counter).Append(';').Append(sValue).Append(';').Append(sValue).Append(';').Append(sValue).Append(";\n");
            }
            File.WriteAllText(sFile, sb.ToString());
            DbHandler.Instance.InsertData(sFile);
            File.Delete(sFile);
            DbHandler.Instance.UpdateCompressorDB(i32Compr, (int)eType, sName, "Maker", "Model", 7.5, 0, i32Power, i32Counter, _i32Flow, _i32Consumption,
                _ai32Sort[i32Idx], (int)E_UNIT_IDX.UNIT_IDX_BAR, (int)E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR, false);
            DbHandler.Instance.InsertSeriesProperties(i32Counter, 0, 0x2040A0, 0, 2, E_DB_VALUE_KIND.None, false, false, 100, false);
            return i32Compr;
        }

        /// <summary>
        /// Shows the limit window of compressor 1's kW channel, as the compressor form's "Limit
        /// values" button does, and runs work in it.
        /// </summary>
        private static decimal[] InLimitWindow(LimitValueParameter para, Action<ConfigCAALimitValues> work)
        {
            decimal[] adLimits = null;
            Ui.Answering(f =>
            {
                if (f is ConfigCAALimitValues limits) work(limits);
                else f.Close();
            }, () =>
            {
                using (ConfigCAALimitValues limits = new ConfigCAALimitValues(para))
                {
                    if (limits.ShowDialog() == DialogResult.OK) adLimits = new[] { limits.dLowerLimit, limits.dUpperLimit };
                }
            });
            return adLimits;
        }

        private void InAnalysis(Action<AnalysisCAA> work, Action<Form> answer)
        {
            Ui.InAnalysis(true, "mnuViewAnalysisCAA", _messages, work, answer);
        }

        /// <summary>The period and the compressors ticked, flow as the sum of the compressors.</summary>
        private static void Select(AnalysisCAA analysis, DateTime dtFrom, DateTime dtTo, bool xTicked)
        {
            Ui.Field<DevExpress.XtraEditors.DateEdit>(analysis, "dateTimePickerFrom").DateTime = dtFrom;
            Ui.Field<DevExpress.XtraEditors.DateEdit>(analysis, "dateTimePickerTo").DateTime = dtTo;
            Ui.Field<RadioButton>(analysis, "rbSumCompr").Checked = true;
            GridView view = Ui.Field<GridView>(analysis, "gridView");
            for (int i = 0; i < view.RowCount; i++) view.SetRowCellValue(i, "CheckBox", xTicked);
        }

        /// <summary>The three days, both compressors ticked, the report parts given; returns the preview's text.</summary>
        private static string Report(AnalysisCAA analysis, params string[] asParts)
        {
            Select(analysis, dtStart, dtStart.AddHours(i32Hours), true);
            foreach (string sPart in new[] { "chkCover", "chkParam", "chkCum", "chkLoad", "chkJournal", "chkChart", "chkLeakage" })
                Ui.Field<CheckBox>(analysis, sPart).Checked = asParts.Contains(sPart);
            int i32Before = Application.OpenForms.Count;
            Ui.Press(analysis, "btnReport");
            Form preview = Application.OpenForms.Cast<Form>().Skip(i32Before).LastOrDefault(f => !(f is AnalysisCAA));
            if (preview == null) return null;
            string sText = preview.Controls.OfType<TextBox>().Single().Text;
            preview.Close();
            return sText;
        }

        /// <summary>Extras > Config > Common, answered by Tariff: a single tariff of 0.20 EUR per kWh.</summary>
        private static void ConfigCommon(AnalysisCAA analysis)
        {
            Ui.Click(analysis, "mnuExtrasConfigCommon");
            // The common settings reach the recording when their SettingsDb is finalized.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private static void Tariff(Form config)
        {
            Ui.Field<TextBox>(config, "txtCurrency").Text = "EUR";
            Ui.Field<NumericUpDown>(config, "numericUpDownTariff1PricePerUnit").Value = 0.2m;
            Ui.Press(config, "btnOK");
        }

        /// <summary>The lines of the calculation page that follow a compressor's name.</summary>
        private static string[] Rows(string sPreview, string sCompressor, int i32Count)
        {
            List<string> lines = sPreview.Split(new[] { "\r\n" }, StringSplitOptions.None).ToList();
            return lines.Skip(lines.IndexOf(sCompressor) + 1).Take(i32Count).ToArray();
        }

        [Fact]
        public void ReportOfTwoCompressorsShowsTheirLoadTimesEnergiesCostsAndDelivery()
        {
            string sPreview = null;
            InAnalysis(analysis =>
            {
                ConfigCommon(analysis);
                sPreview = Report(analysis, "chkParam", "chkCum", "chkLoad", "chkJournal");
            }, f =>
            {
                if (f is ConfigCAACommon) Tariff(f);
                else f.Close();
            });
            Assert.Empty(_messages);
            // Delivery: average and maximum of the flow channel, consumption over its samples.
            DataRow minMaxAvg = DbHandler.Instance.GetDataMinMaxAvg(_i32Flow, dtStart, dtStart.AddHours(i32Hours)).Rows[0];
            DataTable dtConsumption = DbHandler.Instance.GetData(_i32Consumption);
            string sDelivery = string.Format("{0:0.00} | {1:0.00} | {2:0.00}", minMaxAvg["AVG(`value`)"], minMaxAvg["MAX(`value`)"],
                Convert.ToDouble(dtConsumption.Rows[dtConsumption.Rows.Count - 1]["value"]) - Convert.ToDouble(dtConsumption.Rows[0]["value"]));
            // Rows: load/idle/stop hours, their shares, starts and loads, energies, their shares,
            // specific powers, delivery, cost per m³, costs, their shares (at one tariff, the energy shares).
            string[] asScrew = Rows(sPreview, "C1:  Screw 1", 10);
            Assert.Equal("21.0 | 12.0 | 39.0", asScrew[0]);
            Assert.Equal("4 | 3", asScrew[2]);
            Assert.Equal("825.00 | 240.00 | 15.00 | 1080.00", asScrew[3]);
            Assert.Equal(sDelivery, asScrew[6]);
            Assert.Equal("165.00 | 48.00 | 3.00 | 216.00", asScrew[8]);
            Assert.Equal("76.39% | 22.22% | 1.39% | 100.00%", asScrew[9]);
            string[] asPiston = Rows(sPreview, "C2:  Piston 2", 9);
            Assert.Equal("36.0 | 0.0 | 36.0", asPiston[0]);
            Assert.Equal("4 | 3", asPiston[2]);
            Assert.Equal("1762.50 | 0.00 | 37.50 | 1800.00", asPiston[3]);
            Assert.Equal("352.50 | 0.00 | 7.50 | 360.00", asPiston[8]);
            // The summary rows in the formats of the cells they sum: calculation, cumulated, load distribution.
            Assert.StartsWith("57.0 | 12.0 | 75.0 | 8 | 6 | 2587.50 | 240.00 | 52.50 | 2880.00 | 1.475 | 1.642 | 439.64 |", Rows(sPreview, "Summary", 1)[0]);
            Assert.Contains("\r\n6887.31 | 1449.96 | 9062.25\r\n", sPreview);
            Assert.Equal(" | 57.00 | 39.58% | 12.00 | 8.33% | 75.00 | 52.08% | 144.00 | 100.00%", Rows(sPreview, "All compressors |  |  | ", 1)[0]);
            // The parameter pages, the cumulated page, the load pages and a journal page follow.
            Assert.Contains("Compressor parameters: piston compressor", sPreview);
            Assert.Contains("Compressed air analysis: cumulated over a year", sPreview);
            Assert.Contains("Load distribution", sPreview);
            Assert.Contains("Daily journal", sPreview);
        }

        [Fact]
        public void CoverDetailsGoOnTheCoverAndAreOfferedAgainNextTime()
        {
            List<string> offered = new List<string>();
            string sPreview = null;
            InAnalysis(analysis =>
            {
                sPreview = Report(analysis, "chkCover");
                Report(analysis, "chkCover");
            }, f =>
            {
                if (!(f is ImportDS300)) { f.Close(); return; }
                offered.Add(Ui.Field<TextBox>(f, "txtCustomerName").Text);
                Ui.Field<TextBox>(f, "txtCustomerName").Text = "Acme Air";
                Ui.Field<TextBox>(f, "txtProjectName1").Text = "Hall 3 audit";
                Ui.Field<TextBox>(f, "txtCompanyLogo").Text = "/nonexistent/logo.png";
                Ui.Press(f, "btnOK");
            });
            Assert.Equal("Acme Air", offered[1]);
            Assert.Contains("Acme Air", sPreview);
            Assert.Contains("Hall 3 audit", sPreview);
            Assert.Equal("Acme Air", DbHandler.Instance.GetCaaCoverParam(DbHandler.CAA_CST_NAME));
            // A logo that does not exist is refused and cleared, each time.
            Assert.Equal(2, _messages.Count);
            Assert.All(_messages, m => Assert.Equal(Properties.Resources.ImageNotExists + ": /nonexistent/logo.png", m));
            Assert.Equal(string.Empty, DbHandler.Instance.GetCaaCoverParam(DbHandler.CAA_SRV_LOGO));
        }

        [Fact]
        public void LeakageSetOnTheChartIsPricedInTheReport()
        {
            List<double> points = new List<double>();
            string sPreview = null;
            decimal dLeakage = 0;
            InAnalysis(analysis =>
            {
                ConfigCommon(analysis);
                Select(analysis, dtStart, dtStart.AddHours(i32Hours), true);
                Ui.Press(analysis, "btn_setLeakage");
                dLeakage = Ui.Field<NumericUpDown>(analysis, "nudLeakage").Value;
                sPreview = Report(analysis, "chkLeakage", "chkCum");
            }, f =>
            {
                if (f is ConfigCAACommon) { Tariff(f); return; }
                if (!(f is ConfigCAALimitValues)) { f.Close(); return; }
                points.AddRange(Ui.Field<ChartControl>(f, "chartControl").Series[0].Points.Cast<SeriesPoint>().Select(p => p.Values[0]));
                Ui.Field<NumericUpDown>(f, "nudLeakage").Value = 50;
                Ui.Press(f, "btnOK");
            });
            Assert.Empty(_messages);
            // The chart sums the compressors' flow channels (here the same channel twice).
            double dfFlowMax = Convert.ToDouble(DbHandler.Instance.GetDataMinMaxAvg(_i32Flow, dtStart, dtStart.AddHours(i32Hours)).Rows[0]["MAX(`value`)"]);
            Assert.InRange(points.Max(), 1.5 * dfFlowMax, 2 * dfFlowMax + 0.01);
            Assert.Equal(50m, dLeakage);
            // 50 m³/h over 72 hours, priced at the average cost per m³ of the compressors (0.246 and 0.410 EUR).
            string[] asLines = sPreview.Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal("10.50 | 576.00 | 0.328 | 50.00 | 3600.00 | 1182.21", asLines.SkipWhile(l => l != "Summary").ElementAt(2));
            // The cumulated page: 50 m³/h over 8700 hours a year at the same cost per m³.
            Assert.Equal("50.00 | 435000 | 142851", asLines.SkipWhile(l => l != "Compressed air analysis: cumulated over a year").SkipWhile(l => l != "Summary").ElementAt(3));
        }

        [Fact]
        public void ReportRefusesAnEndBeforeTheStartAndNoCompressorTicked()
        {
            InAnalysis(analysis =>
            {
                Select(analysis, dtStart.AddHours(i32Hours), dtStart, true);
                Ui.Press(analysis, "btnReport");
                Select(analysis, dtStart, dtStart.AddHours(i32Hours), false);
                Ui.Press(analysis, "btnReport");
            }, f => f.Close());
            Assert.Equal(new[] { Properties.Resources.SelectTimeSpan, Properties.Resources.NoCompressorInTableSelected }, _messages);
        }

        [Fact]
        public void LimitChangedOnTheChartIsUsedByTheNextReport()
        {
            LimitValueParameter para = new LimitValueParameter("Power2", false, "kW", _ai32Power[0], 10, 30, E_CAA_TYPE.FullLoad,
                E_UNIT_IDX.UNIT_IDX_KILOWATT, 400, 1, 0.85, 0.5, 0.1);
            List<double> values = null;
            double[] adLines = null;
            decimal[] adLimits = InLimitWindow(para, f =>
            {
                ChartControl chart = Ui.Field<ChartControl>(f, "chartControl");
                values = chart.Series[0].Points.Cast<SeriesPoint>().Select(p => p.Values[0]).ToList();
                SwiftPlotDiagram diagram = (SwiftPlotDiagram)chart.Diagram;
                adLines = diagram.AxisY.ConstantLines.Cast<ConstantLine>().Select(l => Convert.ToDouble(l.AxisValue)).ToArray();
                Ui.Field<NumericUpDown>(f, "nudUpper").Value = 35;
                Ui.Press(f, "btnOK");
            });
            // The window opens on the recording's first day with the limits as lines.
            Assert.Equal(Enumerable.Range(96, 97).Select(q => (double)Screw(q)), values);
            Assert.Equal(new[] { 30d, 10d }, adLines);
            Assert.Equal(new[] { 10m, 35m }, adLimits);

            // Accept of the compressor form: the parameters, then the channels again.
            DbHandler.Instance.UpdateCompressorType1(_ai32Compr[0], (int)E_CAA_TYPE.FullLoad, "Screw 1", "Maker", "Model", 7.5, _ai32Power[0], 0, 0,
                _i32Flow, _i32Consumption, (int)E_UNIT_IDX.UNIT_IDX_BAR, (int)E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR,
                400, 6, 60, 0.85, (double)adLimits[1], 0.5, 0, 0.1, (double)adLimits[0]);
            DbHandler.Instance.UpdateCompressorDB(_ai32Compr[0], (int)E_CAA_TYPE.FullLoad, "Screw 1", "Maker", "Model", 7.5, 0, _ai32Power[0], _ai32Counter[0],
                _i32Flow, _i32Consumption, _ai32Sort[0], (int)E_UNIT_IDX.UNIT_IDX_BAR, (int)E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR, false);
            string sPreview = null;
            InAnalysis(analysis => sPreview = Report(analysis), f => f.Close());
            // Above 35 kW from 06:45 to 13:15 each day.
            Assert.Equal("19.5 | 13.5 | 39.0", Rows(sPreview, "C1:  Screw 1", 1)[0]);
        }
    }
}
