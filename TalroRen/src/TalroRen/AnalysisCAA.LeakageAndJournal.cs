/*
 * Builds the leakage limit input, cumulative flow tables and paged journal reports for the
 * compressors checked in the grid. CalcFirstFlowValue creates a unit-converted flow table from one
 * channel, and CalcCumFlowValues adds further channels into it row by row, matching rows by
 * timestamp. CreateJournal walks the checked grid rows and, for each compressor, repeatedly calls
 * FillJournalDataTable. Each call fills one page of hourly or daily rows into a shared DataTable
 * and returns where the next page starts. The page is rendered into its own report and appended to
 * the caller's cumulative report before the table is cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Linq;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data;

using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;

using TalroRen.Reports;
using DevExpress.XtraEditors.Controls;
using Modbus;
using System.Runtime.Serialization.Json;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Export.Pdf;

using BasicDll.Model;
using DevExpress.XtraCharts.Wizard;

namespace TalroRen
{
    public partial class AnalysisCAA : RestorableForm
    {
        #region FLOW_KWH_CALCULATION

        /// <summary>
        /// Collects a value ID for each checked compressor, then opens the leakage limit dialog
        /// with those IDs, the current limit and the picker period. The limit accepted in the
        /// dialog is written back to nudLeakage. With no checked row it only shows a notice.
        /// </summary>
        private void CalcLeakageForCumSensor(E_UNIT_IDX eUnitFlowDest)
        {
            try
            {
                Boolean bChecked = false;
                Int32 cntCheckedCompressors = 0; 
                Int32 i32ComprID = 0;

                Int32 i32PowerValueID = 0;
                Int32 id32FlowValueID = 0;
                Int32 id32SortId = 0;
                Int32 i32EnergyValueID = 0;

                // Holds one ID per checked row, in grid order; its array form is handed to the
                // dialog.
                List<Int32> llFlowValueId = new List<Int32>() ;

                for (Int32 i32Row = 0; i32Row < gridView.RowCount; i32Row++)
                {
                    // The checkbox is read by ordinal from the bound DataRow, so the enum value
                    // must match the table's column position.
                    bChecked = Convert.ToBoolean(gridView.GetDataRow(i32Row).ItemArray[Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.CheckBox)]);

                    if (bChecked)
                    {
                        cntCheckedCompressors++;

                        i32ComprID = Convert.ToInt32(gridView.GetDataRow(i32Row).ItemArray[Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprID)]);

                        // Each call overwrites the four ref variables; only the power ID is kept
                        // for the row.
                        DB.DbHandler.Instance.GetAssignedValues(i32ComprID
                                                                , ref i32PowerValueID
                                                                , ref id32FlowValueID
                                                                , ref id32SortId
                                                                , ref i32EnergyValueID);
                        llFlowValueId.Add(i32PowerValueID);
                    }
                }
                if (cntCheckedCompressors > 0)
                {
                    ConfigCAALimitValues ccaalvDlg = new ConfigCAALimitValues(new LimitLeakageParameter() {  dLeakageLimit = nudLeakage.Value
                                                                                                            , sSeriesName = Properties.Resources.CumFlowChannels
                                                                                                            , sUnitDescription = eUnitFlowDest.ToDescription()
                                                                                                            , eUnitFlowDest = eUnitFlowDest
                                                                                                            , dtStart = dateTimePickerFrom.DateTime
                                                                                                            , dtEnd = dateTimePickerTo.DateTime
                                                                                                            , ai32ValueID = llFlowValueId.ToArray()});
                    // Only an OK result changes the limit; any other result leaves nudLeakage as
                    // it was.
                    DialogResult ret = ccaalvDlg.ShowDialog();
                    if (ret == DialogResult.OK)
                    {
                        nudLeakage.Value = ccaalvDlg.dLeakageLimit;
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.NoCompressorInTableSelected, Properties.Resources.Information,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Cursor.Current = Cursors.Default;
                }
            }
            catch(Exception e1)
            {
                // A failure while reading rows or running the dialog ends here, and its full text,
                // including the stack trace, is shown to the user.
                MessageBox.Show(e1.ToString(), Properties.Resources.Error, MessageBoxButtons.OK
                               , MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds one more channel, scaled to eUnitFlowDest, into dtFlow. Row i of the new data is
        /// summed into row i of dtFlow when both timestamps lie within half a second; otherwise the
        /// new row is appended. Only value is summed, so the minValue and maxValue of existing rows
        /// stay unchanged. dtFlow must already have the five-column layout produced by
        /// CalcFirstFlowValue.
        /// </summary>
        private void CalcCumFlowValues(int i32FlowID, DateTime dtStart, DateTime dtEnd, E_UNIT_IDX eUnitFlowDest
                                        , ref DataTable dtFlow)
        {
            double fl;
            // fl is the factor from the channel's stored unit to eUnitFlowDest; every value,
            // minimum and maximum read below is multiplied by it.
            Boolean valid = UnitConverter.CalcUnitConversionFactor(i32FlowID, eUnitFlowDest, out fl);

            DataTable dtFlow1 = DB.DbHandler.Instance.GetData(i32FlowID, dtStart, dtEnd);
            DateTime dtTemp = new DateTime();
            // One second after DateTime's zero is 10,000,000 ticks, so the tolerance is 5,000,000
            // ticks, because timestamps are compared as Int64 tick counts.
            double dfHalfSecond = (Convert.ToDouble(dtTemp.AddSeconds(1).Ticks) / 2);

            for (int i = 0; i < dtFlow1.Rows.Count; i++)
            {
                // Example: an existing row at tick T and a new row at T+3,000,000 are merged,
                // while a new row at T+6,000,000 is appended. The index check keeps rows beyond
                // dtFlow's length from being read.
                if (i < dtFlow.Rows.Count && Math.Abs((Convert.ToInt64(dtFlow.Rows[i]["timestamp"]) - Convert.ToInt64(dtFlow1.Rows[i]["timestamp"]))) < dfHalfSecond)
                {
                    dtFlow.Rows[i]["value"] = Convert.ToDouble(dtFlow.Rows[i]["value"]) + Convert.ToDouble(dtFlow1.Rows[i]["value"]) * fl;
                }
                else
                {
                    // Values are passed by position as timestamp, ValueID, value, minValue and
                    // maxValue, which must match the column order of dtFlow.
                    dtFlow.Rows.Add(dtFlow1.Rows[i]["timestamp"], dtFlow1.Rows[i]["ValueID"]
                                   , Convert.ToDouble(dtFlow1.Rows[i]["value"]) * fl
                                   , Convert.ToDouble(dtFlow1.Rows[i]["minValue"]) * fl
                                   , Convert.ToDouble(dtFlow1.Rows[i]["maxValue"]) * fl);

                }
            }
        }

        /// <summary>
        /// Replaces the caller's table with a new one that has the schema of the channel's query
        /// result. It then fills that table with the channel's rows, converting each value, minimum
        /// and maximum to eUnitFlowDest.
        /// </summary>
        private void CalcFirstFlowValue(int i32FlowID, DateTime dtStart, DateTime dtEnd, E_UNIT_IDX eUnitFlowDest
                                        , ref DataTable dtFlow)
        {
            // Clone copies only the column structure, so dtFlow starts empty with the same columns
            // as the query result.
            dtFlow = DB.DbHandler.Instance.GetData(i32FlowID, dtStart, dtEnd).Clone();

            double fl;
            Boolean valid = UnitConverter.CalcUnitConversionFactor(i32FlowID, eUnitFlowDest, out fl);

            DataTable dtFlow1 = DB.DbHandler.Instance.GetData(i32FlowID, dtStart, dtEnd);

            for (int i = 0; i < dtFlow1.Rows.Count; i++)
            {
                // For example, with a factor of 60 a stored value of 2 becomes 120.
                dtFlow.Rows.Add(dtFlow1.Rows[i]["timestamp"], dtFlow1.Rows[i]["ValueID"]
                               , Convert.ToDouble(dtFlow1.Rows[i]["value"]) * fl
                               , Convert.ToDouble(dtFlow1.Rows[i]["minValue"]) * fl
                               , Convert.ToDouble(dtFlow1.Rows[i]["maxValue"]) * fl) ;

            }
        }

        /// <summary>
        /// Multiplies the value column of every row by dfFactor in place; minValue and maxValue are
        /// left unscaled. An empty table is returned unchanged.
        /// </summary>
        private static void ConvertLeakageChannelForFlowSensor(double dfFactor, ref DataTable dtFlow)
        {
            for(int i32Row = 0; i32Row < dtFlow.Rows.Count ; i32Row++)
            {
                dtFlow.Rows[i32Row]["value"] = Convert.ToDouble(dtFlow.Rows[i32Row]["value"]) * dfFactor;
            }
        }

        /// <summary>
        /// Returns true only if both the selected flow channel and the selected consumption channel
        /// exist. The consumption check is skipped as soon as the flow channel is missing.
        /// </summary>
        private Boolean ChannelExistInDB()
        {
            Boolean xExistInDB = true;

            xExistInDB = DB.DbHandler.Instance.ChannelExistInDB(Convert.ToInt32(cbFlow.SelectedValue));

            if (!xExistInDB)
            {
                return xExistInDB;
            }

            xExistInDB = DB.DbHandler.Instance.ChannelExistInDB(Convert.ToInt32(cbConsumption.SelectedValue));

            return xExistInDB;
        }

        #endregion

        #region HELPER ROUTINES

        /// <summary>
        /// Scans every grid row and returns true if at least one has its checkbox set; an empty
        /// grid yields false.
        /// </summary>
        private Boolean CompressorSelected()
        {
            Boolean xChecked_ = false;

            for (Int32 i = 0; i < gridView.RowCount; i++)
            {
                DataRow dataRow = gridView.GetDataRow(i);
                if (Convert.ToBoolean(dataRow[Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.CheckBox)]))
                {
                    xChecked_ = true;
                }
            }

            return xChecked_;
        }
        #endregion

        #region JOURNAL_HANDLER
        /// <summary>
        /// Fill journal report for the selected compressors
        /// </summary>
        /// <param name="journalReportCum">report collecting the pages of all journals</param>
        /// <param name="dtEnergyCost">energy cost data</param>
        private void CreateJournal(ref XtraReportCAAJournal journalReportCum, DataTable dtEnergyCost)
        {

            // For every checked compressor, pages are produced in a loop. FillJournalDataTable
            // writes the rows of one page, either hours up to the end of a day or days up to the
            // end of a week, and sets dtNext to the next page start. When the period is done, it
            // leaves dtNext at default DateTime.
            DataTable dtJournalSQL = new DataTable();

            // This table is the data source of every page report and is emptied after each page is
            // rendered.
            dtJournalSQL = DB.DbHandler.Instance.GetAnalysisCAAJournal();

            // The combo item is a KeyValuePair whose key holds the E_RPT_JOURNAL value.
            E_RPT_JOURNAL eReportJournalType = (E_RPT_JOURNAL)((KeyValuePair<Int32, String>)cbJournal.SelectedItem).Key;

            DateTime dtStart;
            DateTime dtEnd;
            DateTime dtActEnd;
            DateTime dtNext;

            // A new DateTimeFormatInfo formats with invariant settings, so "t" renders times as
            // HH:mm whatever the UI culture is.
            DateTimeFormatInfo dtFormatSync = new DateTimeFormatInfo();
            Boolean bChecked_ = false;

            Int32 i32ComprId = 0;
            Int32 i32SortId = 0;
            Int32 i32EnergyValueID = 0;
            Int32 i32PowerValueID = 0;
            Int32 i32FlowID = 0;
            Int32 i32ConsumptionID = 0;
            Double dfUpperLimit = 0;
            Double dfLowerLimit = 0;

            String sComprName = String.Empty;

            ConfigCAACommon ccaa = new ConfigCAACommon();

            for (Int32 i = 0; i < gridView.RowCount; i++)
            {
                DataRow gridRow = gridView.GetDataRow(i);

                bChecked_ = Convert.ToBoolean(gridRow[Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.CheckBox)]);

                if (bChecked_)
                {
                    // The period restarts from the pickers for each compressor, because the page
                    // loop below advances dtStart.
                    dtStart = dateTimePickerFrom.DateTime;
                    dtEnd = dateTimePickerTo.DateTime;

                    XtraReportCAAJournal journalReport = new XtraReportCAAJournal();

                    i32ComprId = Convert.ToInt32(gridRow[Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprID)]);
                    sComprName = gridRow[Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprName)].ToString();

                    DB.DbHandler.Instance.GetLimits(i32ComprId, ref dfUpperLimit, ref dfLowerLimit);
                    DB.DbHandler.Instance.GetAssignedValues(i32ComprId
                                        , ref i32FlowID
                                        , ref i32ConsumptionID
                                        , ref i32EnergyValueID
                                        , ref i32PowerValueID);

                    i32SortId = Convert.ToInt32(gridRow[Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.SortID)]);

                    // The energy ID from the grid row replaces the one GetAssignedValues returned.
                    i32EnergyValueID = Convert.ToInt32(gridRow[Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.EnergyID)]);

                    dtNext = dtStart;

                    // Runs until FillJournalDataTable leaves dtNext at default DateTime, which it
                    // does once the page's rows reach dtEnd.
                    do
                    {
                        dtStart = dtNext;

                        FillJournalDataTable(dtJournalSQL
                                              , sComprName
                                              , i32ComprId, i32SortId
                                              , i32EnergyValueID, i32PowerValueID, i32FlowID, i32ConsumptionID
                                              , dfLowerLimit, dfUpperLimit, eReportJournalType, dtStart
                                              , dtEnd, out dtNext, out dtActEnd);

                        // Each page gets a fresh report, so only that page's rows are rendered
                        // into it.
                        journalReport = new XtraReportCAAJournal();

                        journalReport.DataSource = dtJournalSQL;
                        journalReport.Tariff1 = ccaa.dfTariff1Value.ToString();
                        journalReport.xShowFlow = false;
                        if (ccaa.xDualTariff)
                        {
                            // Tariff start and end are stored as tick counts and shown as times.
                            // The format "{2:0.00 }" prints two decimals plus a trailing space.
                            // For example, 08:00 - 18:00 is followed on the next line by "0.20 "
                            // and the currency.
                            journalReport.Tariff1 = 
                                string.Format("{0} - {1}\r\n{2:0.00 }{3}"
                                              , new DateTime(ccaa.i64Tariff1Start).ToString("t", dtFormatSync)
                                              , new DateTime(ccaa.i64Tariff1End).ToString("t", dtFormatSync)
                                              , ccaa.dfTariff1Value
                                              , ccaa.sCurrency);
                            journalReport.Tariff2 = 
                                string.Format("{0} - {1}\r\n{2:0.00 }{3}"
                                              , new DateTime(ccaa.i64Tariff2Start).ToString("t", dtFormatSync)
                                              ,  new DateTime(ccaa.i64Tariff2End).ToString("t", dtFormatSync)
                                              , ccaa.dfTariff2Value
                                              , ccaa.sCurrency);
                        }
                        else
                        {
                            // Without a dual tariff, the single tariff is shown as covering the
                            // whole day, 00:00 - 23:59. A fixed day is used only to produce those
                            // times, and its date part is never printed.
                            journalReport.Tariff1 =
                                string.Format("{0} - {1}\r\n{2:0.00 }{3}"
                                              , new DateTime(2012, 1, 1, 00, 00, 00).ToString("t", dtFormatSync)
                                              , new DateTime(2012, 1, 1, 23, 59, 59).ToString("t", dtFormatSync)
                                              , ccaa.dfTariff1Value
                                              , ccaa.sCurrency);
                            journalReport.Tariff2 = string.Empty;
                        }
                        journalReport.TimeOfRunningReport = DateTime.Now;

                        journalReport.sFlowUnit = ccaa.eUnitFlow.ToDescription();
                        journalReport.sConsumptionUnit = ccaa.eUnitConsumption.ToDescription();

                        journalReport.Start = dtStart;
                        journalReport.End = dtEnd;

                        journalReport.xShowFlow = rbFlow.Checked;
                        journalReport.FileName = _sFileName;

                        // Only day and week set a report name; other journal types keep the
                        // report's default.
                        switch (eReportJournalType)
                        {
                            case E_RPT_JOURNAL.day:
                                {
                                    journalReport.sReportName = Properties.Resources.JournalDaily;
                                }
                                break;
                            case E_RPT_JOURNAL.week:
                                {
                                    journalReport.sReportName = Properties.Resources.JournalWeekly;
                                }
                                break;
                        }


                        // In flow mode, the page's figures come from CalcFlowSensor over dtStart
                        // to dtActEnd, which is the span this page actually covers.
                        if (rbFlow.Checked)
                        {
                            journalReport.sChName = cbFlow.GetItemText(cbFlow.SelectedItem);
                            journalReport.TotalFlowRate = cbFlow.GetItemText(cbFlow.SelectedItem);

                            Double dfSpecPwr;
                            Double dfFlowMin;
                            Double dfRvAvg;
                            Double dfRvMax;
                            Double dfRvSum;
                            Double dfUnused;
                            CalcFlowSensor(dtEnergyCost, dtStart, dtActEnd, out dfSpecPwr, out dfFlowMin, out dfRvAvg, out dfRvMax, out dfRvSum, out dfUnused);
                            journalReport.dfSpecPwr = dfSpecPwr;
                            journalReport.dfFlowMin = dfFlowMin;
                            journalReport.dfRVavg = dfRvAvg;
                            journalReport.dfRVmax = dfRvMax;
                            journalReport.dfRVsum = dfRvSum;
                        }
                        else
                        {
                            journalReport.TotalFlowRate = Properties.Resources.SumOfSelectedCompressors;
                        }

                        journalReport.RequestParameters = false;
                        // CreateDocument renders from the current rows, so the rows are cleared
                        // only afterwards. Without the clear, earlier rows would repeat on later
                        // pages.
                        journalReport.CreateDocument();
                        journalReportCum.Pages.AddRange(journalReport.Pages);
                        dtJournalSQL.Rows.Clear();

                    } while (dtNext != new DateTime());
                }
            }
        }

        /// <summary>
        /// Get some journal data from Database and fill in table
        /// </summary>
        /// <param name="dtJournal">journal table</param>
        /// <param name="i32ComprId">compressor station</param>
        /// <param name="i32SortId">sort index of compressor station</param>
        /// <param name="dtStartTS">start time for data base query</param>
        /// <param name="dtEndTS">end time for data base query</param>
        /// <param name="dtNext">next start time</param>
        /// <param name="dtActEnd">actual end time</param>
        private void FillJournalDataTable(DataTable dtJournal, String sComprName
                                            , Int32 i32ComprId, Int32 i32SortId
                                            , Int32 i32EnergyValueID, Int32 i32PowerValueID, Int32 i32FlowID, Int32 i32ConsumptionID
                                            , double dfLowerLimit, double dfUpperLimit
                                            , E_RPT_JOURNAL eJournalType, DateTime dtStartTS, DateTime dtEndTS
                                            , out DateTime dtNext, out DateTime dtActEnd)
        {
            // dtNext stays at default DateTime unless the period continues past this page, and
            // that default is what ends the caller's loop.
            dtNext = new DateTime();
            dtActEnd = new DateTime();

            // The array has one slot per E_CAA_JOURNALIDX member. Fixed fields are set once, and
            // per-row fields are overwritten in each iteration. Rows.Add copies the values into a
            // new row, so reusing the array leaves earlier rows unchanged.
            Object[] obJournalValues = new Object[Enum.GetValues(typeof(E_CAA_JOURNALIDX)).Length];

            ConfigCAACommon ccaac = new ConfigCAACommon();

            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.ComprId)] = i32ComprId;
            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.SortId)] = i32SortId;
            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.ComprName)] = sComprName;
            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.Tariff1)] = ccaac.dfTariff1Value;
            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.Tariff1Start)] = ccaac.i64Tariff1Start;
            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.Tariff1End)] = ccaac.i64Tariff1End;
            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.Tariff2)] = ccaac.dfTariff2Value;
            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.Tariff2Start)] = ccaac.i64Tariff2Start;
            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.Tariff2End)] = ccaac.i64Tariff2End;
            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.Dualtariff)] = ccaac.xDualTariff;

            DateTimeFormatInfo dsi = new DateTimeFormatInfo();

            switch (eJournalType)
            {
                case E_RPT_JOURNAL.day:
                    {
                        DateTime dtStart = dtStartTS;
                        DateTime dtEnd = dtEndTS;

                        // Example: with a start of 08:30:15 and an end of 10:45 on the same day,
                        // the rows are 08:30–08:59:59.999, 09:00–09:59:59.999 and 10:00–10:45.
                        // After the last row the loop breaks, and dtNext stays default.
                        for (Int32 i = dtStart.Hour; i < 24; i++)
                        {
                            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.Date)] = string.Format("{0:D}", dtStart);
                            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.Start)] = string.Format("{0} ", new DateTime(dtStart.Ticks).ToString("t", dsi));
                            dtEnd = dtStart.AddHours(1);
                            // When the next hour is not on a full hour, minutes, seconds and
                            // milliseconds are removed. For example, 09:30:15 becomes 09:00:00, so
                            // the row ends at the hour boundary.
                            if (dtEnd.Hour != 00 || dtEnd.Minute != 00 || dtEnd.Second != 00)
                            {
                                dtEnd = dtEnd.AddMilliseconds(-dtEnd.Millisecond);
                                dtEnd = dtEnd.AddSeconds(-dtEnd.Second);
                                dtEnd = dtEnd.AddMinutes(-dtEnd.Minute);
                            }
                            // Subtracting one millisecond keeps the row's end inside its own hour,
                            // so adjacent rows do not share a boundary instant.
                            dtEnd = dtEnd.AddMilliseconds(-1);

                            // The last row is cut back to the requested end.
                            if (dtEnd > dtEndTS)
                            {
                                dtEnd = dtEndTS;
                            }

                            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.End)] = string.Format("{0} ", new DateTime(dtEnd.Ticks).ToString("t", dsi));
                            ReadSQLData(ref obJournalValues, E_ANALYSIS_TYPE.Journal, dtStart, dtEnd, dfLowerLimit, dfUpperLimit, 0, i32EnergyValueID, i32PowerValueID, i32FlowID, i32ConsumptionID);
                            dtJournal.Rows.Add(obJournalValues);

                            // Reaching the requested end finishes the period, so no further rows
                            // or pages follow.
                            if (dtEnd == dtEndTS)
                            {
                                break;
                            }

                            // The next row starts on the following full hour, e.g. 08:30:15
                            // becomes 09:00:00.
                            dtStart = dtStart.AddMilliseconds(-dtStart.Millisecond);
                            dtStart = dtStart.AddSeconds(-dtStart.Second);
                            dtStart = dtStart.AddMinutes(-dtStart.Minute);
                            dtStart = dtStart.AddHours(1);
                        }

                        // If the loop stopped at hour 24 before reaching dtEndTS, the next page
                        // begins at the following midnight. For example, a run from 22:00 to 03:00
                        // the next day yields a page for 22:00–23:59:59.999, then a second page
                        // from 00:00.
                        if (dtEnd < dtEndTS)
                        {
                            dtNext = dtStart;
                            dtActEnd = dtEnd;
                        }
                        else
                        {
                            dtActEnd = dtEndTS;
                        }
                    }
                    break;
                case E_RPT_JOURNAL.week:
                    {
                        DateTime dtStart = dtStartTS;
                        DateTime dtEnd = dtEndTS;

                        DayOfWeek dtStartOfWeek = dtStart.DayOfWeek;
                        // Despite its name, this holds the UI culture's first day of the week.
                        DayOfWeek dtEndOfWeek = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FirstDayOfWeek;

                        // Offset of the start day from the week's first day. For example, with
                        // Monday first, Wednesday gives 3−1 = 2, so five rows (Wednesday to
                        // Sunday) fit on the page, and Sunday gives 0−1+7 = 6, so only one row
                        // fits.
                        Int32 i32StartDay = (Int32)dtStartOfWeek - (Int32)dtEndOfWeek;
                        if (i32StartDay < 0)
                        {
                            i32StartDay += 7;
                        }

                        for (Int32 i = i32StartDay; i < 7; i++)
                        {
                            // Each row is labelled with the week number and year of its own day.
                            Int32 i32weeknr = DateTimeUtil.GetWeekOfYear(dtStart);

                            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.Date)] = " " + Properties.Resources.Week + ": "
                                + i32weeknr.ToString() +
                                "/" + String.Format("{0:yyyy}", dtStart);
                            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.Nameofday)] = String.Format("{0:dddd}", dtStart) + ": \r\n ";
                            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.Start)] = string.Format("{0} ", new DateTime(dtStart.Ticks).ToString("t", dsi));

                            dtEnd = dtStart.AddDays(1);
                            // When the end is not at midnight, it is truncated to midnight of the
                            // following day, so the row ends at the day boundary after the one
                            // millisecond is taken off.
                            if (dtEnd.Hour != 00 || dtEnd.Minute != 00 || dtEnd.Second != 00)
                            {
                                dtEnd = dtEnd.AddMilliseconds(-dtEnd.Millisecond);
                                dtEnd = dtEnd.AddSeconds(-dtEnd.Second);
                                dtEnd = dtEnd.AddMinutes(-dtEnd.Minute);
                                dtEnd = dtEnd.AddHours(-dtEnd.Hour);
                            }
                            dtEnd = dtEnd.AddMilliseconds(-1);

                            // The last day row is cut back to the requested end.
                            if (dtEnd > dtEndTS)
                            {
                                dtEnd = dtEndTS;
                            }

                            obJournalValues[Convert.ToInt32(E_CAA_JOURNALIDX.End)] = new DateTime(dtEnd.Ticks).ToString("t", dsi) + " ";
                            ReadSQLData(ref obJournalValues, E_ANALYSIS_TYPE.Journal, dtStart, dtEnd, dfLowerLimit, dfUpperLimit, 0, i32EnergyValueID, i32PowerValueID, i32FlowID, i32ConsumptionID);
                            dtJournal.Rows.Add(obJournalValues);

                            if (dtEnd == dtEndTS)
                            {
                                break;
                            }

                            // The next row starts at the following midnight.
                            dtStart = dtStart.AddMilliseconds(-dtStart.Millisecond);
                            dtStart = dtStart.AddSeconds(-dtStart.Second);
                            dtStart = dtStart.AddMinutes(-dtStart.Minute);
                            dtStart = dtStart.AddHours(-dtStart.Hour);
                            dtStart = dtStart.AddDays(1);

                        }

                        // If the week ran out before dtEndTS, the next page starts on the first
                        // day of the following week, at midnight.
                        if (dtEnd < dtEndTS)
                        {
                            dtNext = dtStart;
                            dtActEnd = dtEnd;
                        }
                        else
                        {
                            dtActEnd = dtEndTS;
                        }
                    }
                    break;
            }
        }

        #endregion
    }
}
