using System;
using System.Data;
using System.Globalization;
using DevExpress.XtraReports.UI;
using Modbus;

namespace TalroRen.Reports
{
    /// <summary>
    /// What the shift reports (XtraReportAnalysisWeekShift, MonthShift and YearShift) share: the
    /// consumption, cost, average, minimum and maximum of each slot of the current row, their
    /// total columns, and the cost of all rows in the report footer. Each report sets _aUsage and
    /// _aCost to its slot cells; their length is the number of slots.
    /// </summary>
    public class XtraReportAnalysisShift : DevExpress.XtraReports.UI.XtraReport
    {
        protected XRTableCell[] _aUsage;
        protected XRTableCell[] _aCost;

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
            for (int i = 0; i < _aUsage.Length; i++)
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
        protected void xrChannel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            object oChannel = GetCurrentColumnValue("channel");
            if (oChannel != null && !(oChannel is DBNull))
            {
                ((XRTableCell)sender).Text = ((E_CHANNEL_TYPE_DS500)Convert.ToByte(oChannel)).ToDescription() + " " + GetCurrentColumnValue("chname");
            }
        }

        protected void xrUsage_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            cell.Text = FormatValue(GetUsage(GetCurrentValue, Array.IndexOf(_aUsage, cell)), "{0:0.##}");
        }

        protected void xrUsageTotal_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            ((XRTableCell)sender).Text = FormatValue(CombineSlots(i => GetUsage(GetCurrentValue, i), 0), "{0:0.##}");
        }

        protected void xrCost_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            cell.Text = FormatValue(GetCost(GetCurrentValue, Array.IndexOf(_aCost, cell)), "{0:0.00}");
        }

        protected void xrCostTotal_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            ((XRTableCell)sender).Text = FormatValue(CombineSlots(i => GetCost(GetCurrentValue, i), 0), "{0:0.00}");
        }

        protected void xrAvgTotal_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            ((XRTableCell)sender).Text = FormatValue(CombineSlots(i => ToDouble(GetCurrentValue(SlotColumn("ValAvg", i))), 1), "{0:0.0}");
        }

        protected void xrMinTotal_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            ((XRTableCell)sender).Text = FormatValue(CombineSlots(i => ToDouble(GetCurrentValue(SlotColumn("ValMin", i))), 2), "{0:0.0}");
        }

        protected void xrMaxTotal_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            ((XRTableCell)sender).Text = FormatValue(CombineSlots(i => ToDouble(GetCurrentValue(SlotColumn("ValMax", i))), 3), "{0:0.0}");
        }

        /// <summary>
        /// Cost of all rows and slots, read straight from the DataTable the caller set.
        /// </summary>
        protected void xrTotalCost_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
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
                    for (int i = 0; i < _aCost.Length; i++)
                    {
                        double? dfCost = GetCost(getValue, i);
                        if (dfCost.HasValue)
                        {
                            dfTotal = (dfTotal ?? 0) + dfCost.Value;
                        }
                    }
                }
            }
            ((XRTableCell)sender).Text = FormatValue(dfTotal, "{0:0.00}");
        }
    }
}
