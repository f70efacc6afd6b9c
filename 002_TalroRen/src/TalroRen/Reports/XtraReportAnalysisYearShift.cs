using System;
using System.Data;
using System.Globalization;
using System.Threading;
using DevExpress.XtraReports.UI;
using Modbus;

namespace TalroRen
{
    /// <summary>
    /// Consumption analysis per shift for one year: a column per month.
    /// The caller (Analysis.btnReport_Click) sets DataSource to the table built by
    /// FillCompleteTable: one row per channel and shift, with the header columns (AreaName,
    /// DeviceName, chname, ValueName, ShiftName, unit_usage, unit, DUALTARIF, Tarif1/2_PricePerUnit)
    /// and seven values per slot n (ValUsageStartCnt_nn, ValUsageEndCnt_nn, ValUsageTariff1_nn,
    /// ValUsageTariff2_nn, ValMin_nn, ValMax_nn, ValAvg_nn). Per row the report prints the
    /// consumption (end minus start count), the cost (tariff consumptions times their prices),
    /// and the average, minimum and maximum of each slot, each with a total column; the report
    /// footer adds up the cost of all rows.
    /// </summary>
    public partial class XtraReportAnalysisYearShift : DevExpress.XtraReports.UI.XtraReport
    {
        #region field
        /// <summary>Number of slots (the months of the year) in one report.</summary>
        private const int SLOTS = 12;

        private DateTime _dtStart;
        private DateTime _dtEnd;
        private int _i32Year;
        private bool _xCustom;

        // Texts as loaded from the resources; the setters build on these.
        private readonly string _sTitle;
        private readonly string _sLblTotalCost;

        private readonly XRTableCell[] _aHdrSlot;
        private readonly XRTableCell[] _aUsage;
        private readonly XRTableCell[] _aCost;
        #endregion

        #region constructor
        public XtraReportAnalysisYearShift()
        {
            InitializeComponent();

            _sTitle = xrTitle.Text;
            _sLblTotalCost = xrLblTotalCost.Text;

            _aHdrSlot = new XRTableCell[] { xrHdrSlot01, xrHdrSlot02, xrHdrSlot03, xrHdrSlot04, xrHdrSlot05, xrHdrSlot06, xrHdrSlot07, xrHdrSlot08, xrHdrSlot09, xrHdrSlot10, xrHdrSlot11, xrHdrSlot12 };
            _aUsage = new XRTableCell[] { xrUsage01, xrUsage02, xrUsage03, xrUsage04, xrUsage05, xrUsage06, xrUsage07, xrUsage08, xrUsage09, xrUsage10, xrUsage11, xrUsage12 };
            _aCost = new XRTableCell[] { xrCost01, xrCost02, xrCost03, xrCost04, xrCost05, xrCost06, xrCost07, xrCost08, xrCost09, xrCost10, xrCost11, xrCost12 };

            // Slot i is month i + 1, named in the UI culture.
            DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
            for (int i = 0; i < SLOTS; i++)
            {
                _aHdrSlot[i].Text = dtfi.GetMonthName(i + 1);
            }
        }
        #endregion

        #region property
        public DateTime TimeOfRunningReport
        {
            set
            {
                DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
                xrExecutionTime.Text = value.ToString("g", dtfi);
            }
        }

        public string FileName
        {
            set { xrFileName.Text = value; }
        }

        /// <summary>Start of the data in this report (the first slot may begin later than its column).</summary>
        public DateTime Start
        {
            set
            {
                _dtStart = value;
                UpdateTimeSpan();
            }
        }

        /// <summary>End of the data in this report.</summary>
        public DateTime End
        {
            set
            {
                _dtEnd = value;
                UpdateTimeSpan();
            }
        }

        /// <summary>The year shown in the title; the twelve columns are its months.</summary>
        public int Year
        {
            set
            {
                _i32Year = value;
                UpdateTitle();
            }
        }

        /// <summary>True when the time span was picked freely (custom tab) rather than as a whole year.</summary>
        public bool Custom
        {
            set
            {
                _xCustom = value;
                UpdateTitle();
            }
        }

        /// <summary>The user's note, printed in the page header.</summary>
        public string Note
        {
            set { xrNote.Text = value ?? String.Empty; }
        }

        /// <summary>Currency of the prices, shown as the unit of the cost rows.</summary>
        public string Currency
        {
            set
            {
                xrCostUnit.Text = value;
                xrLblTotalCost.Text = _sLblTotalCost + " [" + value + "]";
            }
        }
        #endregion

        #region method
        /// <summary>Title: "… 2024", plus a mark for a custom time span.</summary>
        private void UpdateTitle()
        {
            string sTitle = _sTitle;
            if (_i32Year > 0)
            {
                sTitle += " " + _i32Year.ToString();
            }
            if (_xCustom)
            {
                sTitle += " (custom time span)";
            }
            xrTitle.Text = sTitle;
        }

        private void UpdateTimeSpan()
        {
            DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
            xrTimeSpan.Text = string.Format("{0} - {1}", _dtStart.ToString("g", dtfi), _dtEnd.ToString("g", dtfi));
        }

        /// <summary>Column name of a slot value, e.g. ("ValMin", 0) gives "ValMin_01".</summary>
        private static string SlotColumn(string sName, int i32Slot)
        {
            return sName + "_" + (i32Slot + 1).ToString("00", CultureInfo.InvariantCulture);
        }

        private static double? ToDouble(object oValue)
        {
            if (oValue == null || oValue is DBNull)
            {
                return null;
            }
            return Convert.ToDouble(oValue);
        }

        /// <summary>Consumption of a slot: end count minus start count; null if either is missing.</summary>
        private static double? GetUsage(Func<string, object> getValue, int i32Slot)
        {
            double? dfStart = ToDouble(getValue(SlotColumn("ValUsageStartCnt", i32Slot)));
            double? dfEnd = ToDouble(getValue(SlotColumn("ValUsageEndCnt", i32Slot)));
            if (!dfStart.HasValue || !dfEnd.HasValue)
            {
                return null;
            }
            return dfEnd.Value - dfStart.Value;
        }

        /// <summary>
        /// Cost of a slot: tariff 1 consumption times its price, plus tariff 2 consumption times
        /// its price when the row has two tariffs. Null if the slot has no consumption.
        /// </summary>
        private static double? GetCost(Func<string, object> getValue, int i32Slot)
        {
            double? dfTariff1 = ToDouble(getValue(SlotColumn("ValUsageTariff1", i32Slot)));
            double? dfTariff2 = ToDouble(getValue(SlotColumn("ValUsageTariff2", i32Slot)));
            if (!dfTariff1.HasValue && !dfTariff2.HasValue)
            {
                return null;
            }
            double dfPrice1 = ToDouble(getValue("Tarif1_PricePerUnit")) ?? 0;
            double dfPrice2 = ToDouble(getValue("Tarif2_PricePerUnit")) ?? 0;
            object oDual = getValue("DUALTARIF");
            bool xDual = oDual != null && !(oDual is DBNull) && Convert.ToBoolean(oDual);

            double dfCost = (dfTariff1 ?? 0) * dfPrice1;
            if (xDual)
            {
                dfCost += (dfTariff2 ?? 0) * dfPrice2;
            }
            return dfCost;
        }

        private object GetCurrentValue(string sColumn)
        {
            return GetCurrentColumnValue(sColumn);
        }

        private static string FormatValue(double? dfValue, string sFormat)
        {
            if (!dfValue.HasValue || Double.IsNaN(dfValue.Value) || Double.IsInfinity(dfValue.Value))
            {
                return String.Empty;
            }
            return string.Format(sFormat, dfValue.Value);
        }

        /// <summary>
        /// Combines the slot values of the current row: kind 0 sum, 1 average, 2 minimum,
        /// 3 maximum. Slots without a value are skipped; no value at all gives null.
        /// </summary>
        private double? CombineSlots(Func<int, double?> getSlot, int i32Kind)
        {
            double? dfResult = null;
            int i32Count = 0;
            for (int i = 0; i < SLOTS; i++)
            {
                double? dfValue = getSlot(i);
                if (!dfValue.HasValue)
                {
                    continue;
                }
                i32Count++;
                if (!dfResult.HasValue)
                {
                    dfResult = dfValue;
                }
                else if (i32Kind == 2)
                {
                    dfResult = Math.Min(dfResult.Value, dfValue.Value);
                }
                else if (i32Kind == 3)
                {
                    dfResult = Math.Max(dfResult.Value, dfValue.Value);
                }
                else
                {
                    dfResult = dfResult.Value + dfValue.Value;
                }
            }
            if (i32Kind == 1 && dfResult.HasValue)
            {
                dfResult = dfResult.Value / i32Count;
            }
            return dfResult;
        }

        /// <summary>The channel as the analysis trees show it: its label (A1 …) and its name.</summary>
        private void xrChannel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            object oChannel = GetCurrentColumnValue("channel");
            if (oChannel != null && !(oChannel is DBNull))
            {
                xrChannel.Text = ((E_CHANNEL_TYPE_DS500)Convert.ToByte(oChannel)).ToDescription() + " " + GetCurrentColumnValue("chname");
            }
        }

        private void xrUsage_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            cell.Text = FormatValue(GetUsage(GetCurrentValue, Array.IndexOf(_aUsage, cell)), "{0:0.##}");
        }

        private void xrUsageTotal_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrUsageTotal.Text = FormatValue(CombineSlots(i => GetUsage(GetCurrentValue, i), 0), "{0:0.##}");
        }

        private void xrCost_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            cell.Text = FormatValue(GetCost(GetCurrentValue, Array.IndexOf(_aCost, cell)), "{0:0.00}");
        }

        private void xrCostTotal_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrCostTotal.Text = FormatValue(CombineSlots(i => GetCost(GetCurrentValue, i), 0), "{0:0.00}");
        }

        private void xrAvgTotal_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrAvgTotal.Text = FormatValue(CombineSlots(i => ToDouble(GetCurrentValue(SlotColumn("ValAvg", i))), 1), "{0:0.0}");
        }

        private void xrMinTotal_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrMinTotal.Text = FormatValue(CombineSlots(i => ToDouble(GetCurrentValue(SlotColumn("ValMin", i))), 2), "{0:0.0}");
        }

        private void xrMaxTotal_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrMaxTotal.Text = FormatValue(CombineSlots(i => ToDouble(GetCurrentValue(SlotColumn("ValMax", i))), 3), "{0:0.0}");
        }

        /// <summary>
        /// Cost of all rows and slots, read straight from the DataTable the caller set.
        /// </summary>
        private void xrTotalCost_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataTable dtData = DataSource as DataTable;
            if (dtData == null && DataSource is DataView)
            {
                dtData = ((DataView)DataSource).Table;
            }
            double? dfTotal = null;
            if (dtData != null)
            {
                foreach (DataRow row in dtData.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    Func<string, object> getValue = sColumn => row.Table.Columns.Contains(sColumn) ? row[sColumn] : null;
                    for (int i = 0; i < SLOTS; i++)
                    {
                        double? dfCost = GetCost(getValue, i);
                        if (dfCost.HasValue)
                        {
                            dfTotal = (dfTotal ?? 0) + dfCost.Value;
                        }
                    }
                }
            }
            xrTotalCost.Text = FormatValue(dfTotal, "{0:0.00}");
        }
        #endregion
    }
}
