/*
 * Loads the compressed-air analysis form from stored settings, writes the control state back when
 * the form closes, and builds the report documents from prepared data tables. On load, the
 * settings go into the controls, the combo boxes are filled before their stored selections are
 * applied, and the grid is refreshed. Each report builder rewrites unit-dependent or
 * period-dependent columns of the given table in place, sets the report's properties and then
 * calls CreateDocument. The cumulated report first takes flow figures for the selected period from
 * CalcFlowSensor, then scales the table and the flow total to the configured hour count with
 * CalcCum.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using TalroRen;
using DB;
using BasicDll.Model;
using Modbus;
using TalroRen.Reports;
using System.Drawing.Printing;

namespace TalroRen
{
    public partial class AnalysisCAA : RestorableForm
    {
        #region UI events

        /// <summary>
        /// Copies the stored settings into their controls. An exception at any step is shown in a
        /// message box, and the controls after that step keep their designer values.
        /// </summary>
        private void AnalysisCAA_Load(object sender, EventArgs e)
        {
            try
            {
                Icon = global::TalroRen.NAMING.ICON;
                //set ui values
                SettingsDb settingsDb = new SettingsDb();
                rbSumCompr.Checked = settingsDb.UseSumOfCompressors;
                rbFlow.Checked = settingsDb.UseFlowSens;
                // The stored flow unit is an integer. The (byte) cast keeps only its low eight
                // bits before it becomes the E_UNIT_IDX whose description labels the leakage box.
                lblUnitLeakage.Text = ((E_UNIT_IDX)(byte)settingsDb.UnitFlow).ToDescription();
                chkLeakage.Checked = settingsDb.CalcLeakage;
                nudLeakage.Value = Convert.ToDecimal(settingsDb.LeakageValue);
                chkCover.Checked = settingsDb.UseRptCover;
                chkParam.Checked = settingsDb.UseRptParam;
                chkCum.Checked = settingsDb.UseRptCumulative;
                chkLoad.Checked = settingsDb.UseRptLoad;
                chkJournal.Checked = settingsDb.UseRptJournal;
                chkChart.Checked = settingsDb.UseRptChart;
                // Start and end are stored as tick counts, so a stored zero becomes the minimum
                // DateTime.
                dateTimePickerFrom.DateTime = new DateTime(settingsDb.TimeStampFirst);
                dateTimePickerTo.DateTime = new DateTime(settingsDb.TimeStampLast);
                // If either timestamp is zero, the pickers are set by InitializeDateTimePicker
                // instead of the stored values.
                if(dateTimePickerFrom.DateTime.Ticks == 0 || dateTimePickerTo.DateTime.Ticks == 0)
                {
                    InitializeDateTimePicker();
                }

                // The combo boxes must be filled before the stored selections below are assigned,
                // because a SelectedValue can only match an item already in the list.
                InitializeComboBoxes();

                // Selections are restored by key: the channel ID or type number written when the
                // form closed.
                cbFlow.SelectedValue = settingsDb.FlowSensValue;
                cbConsumption.SelectedValue = settingsDb.ConsumptionSensValue;
                cbJournal.SelectedValue = settingsDb.RptJournalType;
                cbChart.SelectedValue = settingsDb.RptChartType;
                //set controls
                cbChart.Enabled = chkChart.Checked;
                // The journal and chart type boxes and the leakage value are editable only while
                // their check box is ticked. These lines match the initial state to the loaded
                // values.
                cbJournal.Enabled = chkJournal.Checked;
                nudLeakage.Enabled = chkLeakage.Checked;
                
                //compose listview data
                UpdateGridControl();
                UpdateGridView();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the application settings, then copies the control state into a SettingsDb
        /// instance, mirroring what AnalysisCAA_Load reads. An exception is shown and skips the
        /// assignments after it.
        /// </summary>
        private void AnalysisCAA_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // This save runs first, so a failure in the writes below does not prevent it.
                TalroRen.Properties.Settings.Default.Save();
                SettingsDb settingsDb = new SettingsDb();
                //write settings to db
                settingsDb.UseSumOfCompressors = rbSumCompr.Checked;
                settingsDb.UseFlowSens = rbFlow.Checked;
                // SelectedItem is unboxed to KeyValuePair<int, string>, so an empty selection
                // throws here and no later setting is written.
                settingsDb.ConsumptionSensValue = Convert.ToInt32((((KeyValuePair<int, string>)cbConsumption.SelectedItem).Key));
                settingsDb.FlowSensValue = Convert.ToInt32((((KeyValuePair<int, string>)cbFlow.SelectedItem).Key));
                settingsDb.CalcLeakage = chkLeakage.Checked;
                settingsDb.LeakageValue = Convert.ToDouble(nudLeakage.Value);
                // The pickers are stored as raw ticks, which the load handler turns back into
                // DateTime values.
                settingsDb.TimeStampFirst = Convert.ToInt64(dateTimePickerFrom.DateTime.Ticks);
                settingsDb.TimeStampLast = Convert.ToInt64(dateTimePickerTo.DateTime.Ticks);
                settingsDb.UseRptCover = chkCover.Checked;
                settingsDb.UseRptParam = chkParam.Checked;
                settingsDb.UseRptCumulative = chkCum.Checked;
                settingsDb.UseRptLoad = chkLoad.Checked;
                settingsDb.UseRptJournal = chkJournal.Checked;
                // The journal and chart boxes are read through SelectedValue instead of unboxing
                // the item.
                settingsDb.RptJournalType = Convert.ToInt32(cbJournal.SelectedValue);
                settingsDb.UseRptChart = chkChart.Checked;
                settingsDb.RptChartType = Convert.ToInt32(cbChart.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
       }

        #endregion

        #region implementation
        /// <summary>
        /// Fills the cumulated report. In flow-sensor mode it takes statistics from the selected
        /// flow and consumption channels; otherwise it labels the total as the sum of the selected
        /// compressors. In both modes dt is scaled to CaaCommon.dfHrsPerYear hours before it
        /// becomes the data source. The tariff and leakage fields are set before CreateDocument
        /// renders the pages.
        /// </summary>
        private void CreateCumulatedReport(ref XtraReportCAAComprCalcCum report, DataTable dt, DateTime dtStartTS, DateTime dtEndTS, ConfigCAACommon CaaCommon, DateTimeFormatInfo fmt,double dfLeakageLimit)
        {
            // Stays 0 in the compressor-sum branch, so CalcCum scales a zero flow total there.
            double flowsum = 0.0;
            report.xShowLeakage = chkLeakage.Checked;
            if (rbFlow.Checked)
            {
                report.xShowFlow = rbFlow.Checked;
                // The selected flow channel's display text serves both as the total label and as
                // the channel name.
                report.TotalFlowRate = cbFlow.GetItemText(cbFlow.SelectedItem);
                report.sChName = cbFlow.GetItemText(cbFlow.SelectedItem);
                Double dfSpecPwr;
                Double dfFlowMin;
                Double dfFlowAvg;
                Double dfFlowMax;
                Double dfFlowCostsPerM3;
                //calc flow values
                CalcFlowSensor(dt, dtStartTS, dtEndTS, out dfSpecPwr, out dfFlowMin, out dfFlowAvg, out dfFlowMax, out flowsum, out dfFlowCostsPerM3);
                // CalcFlowSensor must run before this call. It sums the Energy_Sum and Cost_Sum
                // columns of dt, which CalcCum rewrites in place, so the specific power and cost
                // per unit reflect the selected period, while flowsum is scaled here.
                CalcCum(CaaCommon.dfHrsPerYear, ref flowsum, ref dt);
                
                // flowsum now holds the consumption total scaled to the configured hour count.
                report.dfRVsum = flowsum;
                report.dfSpecPwr = dfSpecPwr;
                report.dfRVavg = dfFlowAvg;
                report.dfRVmax = dfFlowMax;                
                report.dfRVsum = flowsum;
                report.dfRVCostPerM3 = dfFlowCostsPerM3;
            }
            else
            {
                report.TotalFlowRate = global::TalroRen.Properties.Resources.SumOfSelectedCompressors;
                CalcCum(CaaCommon.dfHrsPerYear, ref flowsum, ref dt);
            }
            // Assigned outside the branch so that the compressor-sum mode clears the flag as well.
            report.xShowFlow = rbFlow.Checked;
            report.Start = dtStartTS;
            report.End = dtEndTS;
            report.TimeOfRunningReport = DateTime.Now;
            report.Currency = CaaCommon.sCurrency;
            // This is the configured hour count the values were scaled to, not the span between
            // the pickers.
            report.TimeSpanInHours = CaaCommon.dfHrsPerYear;
            report.sFlowUnit = CaaCommon.eUnitFlow.ToDescription();
            report.sConsumptionUnit = CaaCommon.eUnitConsumption.ToDescription();
            report.FileName = _sFileName;
            // Averages the cost per cubic metre over the rows whose value is not 'NaN'. With no
            // matching rows Compute returns DBNull, which becomes NaN, so the cost and the leakage
            // cost show NaN instead of failing.
            object result = dt.Compute(string.Format("Avg({0})", E_CAA_COLUMN_NAMES.Cost_Per_QubicMetre.ToString()), string.Format("{0}<>'NaN'", E_CAA_COLUMN_NAMES.Cost_Per_QubicMetre.ToString()));
            if (result == DBNull.Value) result = Double.NaN;
            report.Cost = Convert.ToDouble(result);
            // The report binds to the table that CalcCum has already scaled.
            report.DataSource = dt;
            // With a dual tariff, each window is printed as its start and end times in the short
            // time pattern of fmt, then a new line, then the price in "0.00 " format followed by
            // the currency. A price of 0.2 appears as "0.20 " plus the currency symbol.
            if (CaaCommon.xDualTariff)
            {
                report.Tariff1 = string.Format("{0} - {1}", new DateTime(CaaCommon.i64Tariff1Start).ToString("t", fmt), new DateTime(CaaCommon.i64Tariff1End).ToString("t", fmt)) + Environment.NewLine + string.Format("{0:0.00 }", CaaCommon.dfTariff1Value) + CaaCommon.sCurrency;
                report.Tariff2 = string.Format("{0} - {1}", new DateTime(CaaCommon.i64Tariff2Start).ToString("t", fmt), new DateTime(CaaCommon.i64Tariff2End).ToString("t", fmt)) + Environment.NewLine + string.Format("{0:0.00 }", CaaCommon.dfTariff2Value) + CaaCommon.sCurrency;
            }
            else
            {
                // Only the time of day of these fixed values is printed, so the single tariff is
                // shown as covering the whole day, from its start to its last minute.
                report.Tariff1 = string.Format("{0} - {1}", new DateTime(2012, 1, 1, 00, 00, 00).ToString("t", fmt), new DateTime(2012, 1, 1, 23, 59, 59).ToString("t", fmt)) + Environment.NewLine + string.Format("{0:0.00 }", CaaCommon.dfTariff1Value) + CaaCommon.sCurrency;
                report.Tariff2 = String.Empty;
            }
            //Calc leakage loss
            if (chkLeakage.Checked == true)
            {
                report.LimitOfLeakage = string.Format("{0:0.00}", dfLeakageLimit);
                // dfValue is the length in seconds of the flow unit's time base: 60 for per-minute
                // units, 3600 for per-hour units, and 1 for per-second units and for any unit not
                // listed.
                double dfValue;
                //d.h. Leckverlust in m³/h sofern Rohrdurchflusswerte 
                switch (CaaCommon.eUnitFlow)
                {
                    case E_UNIT_IDX.UNIT_IDX_CUBICFEET_PER_MINUTE:
                    case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_MINUTE:
                    case E_UNIT_IDX.UNIT_IDX_LITRE_PER_MINUTE:
                    case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET_PER_MINUTE:
                    case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_MINUTE:
                    case E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_MINUTE:
                        dfValue = 60.0;
                        break;
                    case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR:
                    case E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICFEET_PER_HOUR:
                    case E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICMETRE_PER_HOUR:
                    case E_UNIT_IDX.UNIT_IDX_AVERAGE_LITRE_PER_HOUR:
                    case E_UNIT_IDX.UNIT_IDX_LITRES_PER_HOUR:
                    case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_HOUR:
                    case E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_HOUR:
                        dfValue = 3600.0;
                        break;
                    case E_UNIT_IDX.UNIT_IDX_LITRE_PER_SECOND:
                    case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_SECOND:
                    default:
                        dfValue = 1.0;
                        break;

                }
                // Convert.ToInt32 rounds the configured hour count to whole hours, so 8760.4
                // becomes 8760.
                TimeSpan t1 = new TimeSpan(Convert.ToInt32(CaaCommon.dfHrsPerYear), 00, 00);
                // Leakage volume is the limit times the number of unit time steps in the period.
                // For 2 m³/min over 8760 h: 31,536,000 s / 60 gives 525,600 minutes, and times 2
                // gives 1,051,200 m³.
                double dfLeakageHours = dfLeakageLimit * (t1.TotalSeconds / dfValue);
                report.LeakageSum = dfLeakageHours;
                // Multiplies that volume by the average cost per cubic metre computed above. If
                // that average was NaN, the cost is NaN too.
                report.LeakageCost = dfLeakageHours * Convert.ToDouble(result);
            }
            else
            {
                // Without the leakage calculation, the limit is blank and both totals are NaN.
                report.LimitOfLeakage = String.Empty;
                report.LeakageSum = double.NaN;
                report.LeakageCost = double.NaN;
            }
            // Turns off the parameter prompt so the report is built from the properties set above.
            // CreateDocument comes last, after every field and the data source have been assigned.
            report.RequestParameters = false;
            report.CreateDocument();
        }

        /// <summary>
        /// For each compressor row, picks display labels for its current and flow channels and
        /// converts its pressure and delivery to the units chosen in settings. The converted values
        /// are written back into dt, so the same table must not be passed twice. lType1SortIdx must
        /// hold at least as many entries as dt has rows.
        /// </summary>
        private void CreateParamReportType1(ref XtraReportCAAComprType1Data report, DataTable dt, List<string> lType1SortIdx)
        {
            SettingsDb settingsDb = new SettingsDb();
            // The current and energy limit labels are always amperes and kilowatts; only the flow
            // and pressure units follow SettingsDb.
            var val = E_UNIT_IDX.UNIT_IDX_AMPERE;
            var energy = E_UNIT_IDX.UNIT_IDX_KILOWATT;
            var flow = (E_UNIT_IDX)(byte)settingsDb.UnitFlow;
            var pres = (E_UNIT_IDX)(byte)settingsDb.UnitPressure;
            
            double press;
            double pressDest;

            double qFlow;
            double DelDest;
            bool b;
            string[] CurDescription = new string[dt.Rows.Count];
            string[] FlowDescription = new string[dt.Rows.Count];
            string[] Idx = new string[dt.Rows.Count];

            // Each row takes the sort label at the same position, so the list order must match the
            // row order of dt.
            for (int ii = 0; ii < dt.Rows.Count; ii++)
            {
                Idx[ii] = lType1SortIdx[ii];
                int iCurID = Convert.ToInt32(dt.Rows[ii]["ComprCurrentID"]);

                //current
                b = DbHandler.Instance.GetVirtualChannel(iCurID);               //Ist der Verbrauchanzeigewert virtual?
                // A non-virtual current channel supplies its own unit text. Otherwise the energy
                // channel is tried, and if it is virtual too the label is None.
                if (b == false)
                {
                    CurDescription[ii] = DbHandler.Instance.GetUnitDescription(iCurID);
                }
                else                                                            //Handelt es sich um einen virtuellen Anzeigewert, dann muss der Wert des Energiesensors verwendet werden.
                {
                    iCurID = Convert.ToInt32(dt.Rows[ii]["ComprEnergyID"]);
                    b = DbHandler.Instance.GetVirtualChannel(iCurID);
                    if (b == false)
                    {
                        CurDescription[ii] = DbHandler.Instance.GetUnitDescription(iCurID);
                    }
                    else
                    {
                        CurDescription[ii] = Properties.Resources.None;
                    }
                }

                b = true;
                // iCurID now holds the flow channel, and it still holds that ID for the delivery
                // conversion below.
                iCurID = Convert.ToInt32(dt.Rows[ii]["ComprFlowID"]);
                b = DbHandler.Instance.GetVirtualChannel(iCurID);
                if (b == false)
                {
                    FlowDescription[ii] = DbHandler.Instance.GetUnitDescription(iCurID);
                }
                else                                                        //kein Durchflusswert zugeordnet
                {
                    FlowDescription[ii] = Properties.Resources.None;
                }
                //pressure
                var srcPress = (E_UNIT_IDX)(byte)Convert.ToInt32(dt.Rows[ii]["ComprPressUnit"]);
                UnitConverter.CalcUnitConversionFactor(srcPress, pres, out pressDest);              //calculate for the current umit the conversion factor of (current) -> (desired)
                press = Convert.ToDouble(dt.Rows[ii]["ComprPress"]) * pressDest;        //update table values
                // After this overwrite the cell holds the pressure in the settings unit, which
                // sPressure labels.
                dt.Rows[ii]["ComprPress"] = press;
                // The delivery's source unit is the unit of the flow channel in iCurID, not a
                // column of the row. The result is in the settings flow unit that sFlowUnit
                // labels.
                var destFlow = (E_UNIT_IDX)(byte)DbHandler.Instance.GetUnit(iCurID);
                UnitConverter.CalcUnitConversionFactor(destFlow, flow, out DelDest);
                qFlow = Convert.ToDouble(dt.Rows[ii]["ComprDelivery"]) * DelDest;
                dt.Rows[ii]["ComprDelivery"] = qFlow;
            }
            
            // The converted table, the per-row label arrays and the unit labels are all assigned
            // before CreateDocument renders the pages.
            report.DataSource = dt;
            report.RequestParameters = false;
            report.sCurrent = CurDescription;
            report.sFlow = FlowDescription;
            report.sIdx = Idx;
            report.TimeOfRunningReport = DateTime.Now;
            report.FileName = _sFileName;
            report.sLimitValuesCurrent = val.ToDescription();
            report.sLimitValuesEnergy = energy.ToDescription();
            report.sFlowUnit = flow.ToDescription();
            report.sPressure = pres.ToDescription();
            report.CreateDocument();
        }

        /// <summary>
        /// Performs the same per-row labelling and unit conversion as CreateParamReportType1, for
        /// the type 2 report. dt is changed in place, and lType2SortIdx must cover every row.
        /// </summary>
        private void CreateParamReportType2(ref XtraReportCAAComprType2Data report, DataTable dt, List<string> lType2SortIdx)
        {
            SettingsDb settingsDb = new SettingsDb();
            var val = E_UNIT_IDX.UNIT_IDX_AMPERE;
            var energy = E_UNIT_IDX.UNIT_IDX_KILOWATT;
            var flow = (E_UNIT_IDX)(byte)settingsDb.UnitFlow;
            var pres = (E_UNIT_IDX)(byte)settingsDb.UnitPressure;
            double press;
            double pressDest;
            double qFlow;
            double DelDest;
            bool b;
            string[] CurDescription = new string[dt.Rows.Count];
            string[] FlowDescription = new string[dt.Rows.Count];
            string[] Idx = new string[dt.Rows.Count];

            for (int ii = 0; ii < dt.Rows.Count; ii++)
            {
                Idx[ii] = lType2SortIdx[ii];
                int iCurID = Convert.ToInt32(dt.Rows[ii]["ComprCurrentID"]);

                //current
                b = DbHandler.Instance.GetVirtualChannel(iCurID);
                if (b == false)
                {
                    CurDescription[ii] = DbHandler.Instance.GetUnitDescription(iCurID);
                }
                else
                {
                    iCurID = Convert.ToInt32(dt.Rows[ii]["ComprEnergyID"]);
                    b = DbHandler.Instance.GetVirtualChannel(iCurID);
                    if (b == false)
                    {
                        CurDescription[ii] = DbHandler.Instance.GetUnitDescription(iCurID);
                    }
                    else
                    {
                        CurDescription[ii] = Properties.Resources.None;
                    }
                }

                // From here iCurID is the flow channel, and its unit is the source of the delivery
                // conversion further down.
                iCurID = Convert.ToInt32(dt.Rows[ii]["ComprFlowID"]);
                b = true;
                b = DbHandler.Instance.GetVirtualChannel(iCurID);
                if (b == false)
                {
                    FlowDescription[ii] = DbHandler.Instance.GetUnitDescription(iCurID);
                }
                else
                {
                    FlowDescription[ii] = Properties.Resources.None;
                }
                //pressure
                var srcPress = (E_UNIT_IDX)(byte)Convert.ToInt32(dt.Rows[ii]["ComprPressUnit"]);
                UnitConverter.CalcUnitConversionFactor(srcPress, pres, out pressDest);
                press = Convert.ToDouble(dt.Rows[ii]["ComprPress"]) * pressDest;
                dt.Rows[ii]["ComprPress"] = press;
                var destFlow = (E_UNIT_IDX)(byte)DbHandler.Instance.GetUnit(iCurID);
                UnitConverter.CalcUnitConversionFactor(destFlow, flow, out DelDest);
                qFlow = Convert.ToDouble(dt.Rows[ii]["ComprDelivery"]) * DelDest;
                dt.Rows[ii]["ComprDelivery"] = qFlow;
            }
            report.DataSource = dt;
            report.RequestParameters = false;
            report.sCurrent = CurDescription;
            report.sFlow = FlowDescription;
            report.sIdx = Idx;
            report.sLimitValuesCurrent = val.ToDescription();
            report.sLimitValuesEnergy = energy.ToDescription();
            report.sFlowUnit = flow.ToDescription();
            report.sPressure = pres.ToDescription();
            report.TimeOfRunningReport = DateTime.Now;
            report.FileName = _sFileName;
            report.CreateDocument();
        }

        /// <summary>
        /// Works like the other parameter reports, but converts four delivery columns: Min_deliver,
        /// P1_deliver, P2_deliver and Max_deliver. The loop writes every converted value back into
        /// dt.
        /// </summary>
        private void CreateParamReportType3(ref XtraReportCAAComprType3Data report, DataTable dt, List<string> lType3SortIdx)
        {
            SettingsDb settingsDb = new SettingsDb();
            E_UNIT_IDX val = E_UNIT_IDX.UNIT_IDX_AMPERE;
            E_UNIT_IDX energy = E_UNIT_IDX.UNIT_IDX_KILOWATT;
            E_UNIT_IDX flow = (E_UNIT_IDX)(byte)settingsDb.UnitFlow;
            E_UNIT_IDX pres = (E_UNIT_IDX)(byte)settingsDb.UnitPressure;
            double press;
            double pressDest;
            double DelDest;
            bool b;
            string[] CurDescription = new string[dt.Rows.Count];
            string[] FlowDescription = new string[dt.Rows.Count];
            string[] Idx = new string[dt.Rows.Count];
            for (int ii = 0; ii < dt.Rows.Count; ii++)
            {
                Idx[ii] = lType3SortIdx[ii];
                int iCurID = Convert.ToInt32(dt.Rows[ii]["ComprCurrentID"]);

                //current
                b = DbHandler.Instance.GetVirtualChannel(iCurID);
                if (b == false)
                {
                    CurDescription[ii] = DbHandler.Instance.GetUnitDescription(iCurID);
                }
                else
                {
                    iCurID = Convert.ToInt32(dt.Rows[ii]["ComprEnergyID"]);
                    b = DbHandler.Instance.GetVirtualChannel(iCurID);
                    if (b == false)
                    {
                        CurDescription[ii] = DbHandler.Instance.GetUnitDescription(iCurID);
                    }
                    else
                    {
                        CurDescription[ii] = Properties.Resources.None;
                    }
                }

                b = true;
                iCurID = Convert.ToInt32(dt.Rows[ii]["ComprFlowID"]);
                b = DbHandler.Instance.GetVirtualChannel(iCurID);
                if (b == false)
                {
                    FlowDescription[ii] = DbHandler.Instance.GetUnitDescription(iCurID);
                }
                else
                {
                    FlowDescription[ii] = Properties.Resources.None;
                }
                //pressure
                var srcPress = (E_UNIT_IDX)(byte)Convert.ToInt32(dt.Rows[ii]["ComprPressUnit"]);
                UnitConverter.CalcUnitConversionFactor(srcPress, pres, out pressDest);
                press = Convert.ToDouble(dt.Rows[ii]["ComprPress"]) * pressDest;
                dt.Rows[ii]["ComprPress"] = press;
                double dfMinDeliver;
                double dfP1Deliver;
                double dfP2Deliver;
                double dfMaxDeliver;
                // All four delivery points share the flow channel's unit, so one factor serves
                // them all. With a factor of 0.5, the values 10, 20, 30 and 40 become 5, 10, 15
                // and 20.
                var srcDelivery = (E_UNIT_IDX)(byte)DbHandler.Instance.GetUnit(iCurID);
                UnitConverter.CalcUnitConversionFactor(srcDelivery, flow, out DelDest);
                dfMinDeliver = Convert.ToDouble(dt.Rows[ii]["Min_deliver"]) * DelDest;
                dfP1Deliver = Convert.ToDouble(dt.Rows[ii]["P1_deliver"]) * DelDest;
                dfP2Deliver = Convert.ToDouble(dt.Rows[ii]["P2_deliver"]) * DelDest;
                dfMaxDeliver = Convert.ToDouble(dt.Rows[ii]["Max_deliver"]) * DelDest;
                dt.Rows[ii]["Min_deliver"] = dfMinDeliver;
                dt.Rows[ii]["P1_deliver"] = dfP1Deliver;
                dt.Rows[ii]["P2_deliver"] = dfP2Deliver;
                dt.Rows[ii]["Max_deliver"] = dfMaxDeliver;
            }
            report.DataSource = dt;
            report.RequestParameters = false;
            report.sCurrent = CurDescription;
            report.sFlow = FlowDescription;
            report.sIdx = Idx;
            report.sLimitValuesCurrent = val.ToDescription();
            report.sLimitValuesEnergy = energy.ToDescription();
            report.sFlowUnit = flow.ToDescription();
            report.sPressure = pres.ToDescription();
            report.TimeOfRunningReport = DateTime.Now;
            report.FileName = _sFileName;
            report.CreateDocument();
        }

        /// <summary>
        /// Computes the min, average and max of the selected flow channel over the period, and the
        /// consumption total from the selected consumption channel. Specific power and cost per
        /// unit are the energy and cost sums of dt divided by that total. Both combo boxes must
        /// have a selection, or the unboxing below throws.
        /// </summary>
        private void CalcFlowSensor(DataTable dt, DateTime dtStart, DateTime dtEnd, out double dfSpecPwr, out double dfFlowMin, out double dfFlowAvg, out double dfFlowMax, out double dfFlowSum, out double dfCostsPerM3)
        {
            bool b;
            double dfEnergySum = 0;
            double dfCostSum = 0;
            double dfUnitConv;
            // The target units come from a fresh ConfigCAACommon, not from the caller's instance.
            ConfigCAACommon CaaCommon = new ConfigCAACommon();
            E_UNIT_IDX eDBUnitFlow = CaaCommon.eUnitFlow;
            E_UNIT_IDX eDBUnitConsumption = CaaCommon.eUnitConsumption;

            int iFlowID;
            int iConsID;
            KeyValuePair<int, string> kvFlow = (KeyValuePair<int, string>)cbFlow.SelectedItem;
            KeyValuePair<int, string> kvCons = (KeyValuePair<int, string>)cbConsumption.SelectedItem;
            iFlowID = kvFlow.Key;
            iConsID = kvCons.Key;
            dfFlowMax = 0.0;
            dfFlowAvg = 0.0;
            dfFlowMin = 0.0;
            dfFlowSum = 0.0;
            dfEnergySum = 0.0;
            dfCostSum = 0.0;
            // This overload takes a channel ID and yields the factor from that channel's unit to
            // the configured flow unit. The factor is applied to min, average and max.
            b = UnitConverter.CalcUnitConversionFactor(iFlowID, eDBUnitFlow, out dfUnitConv);
            // The statistics table's first row has columns named after the aggregate expressions.
            // A DBNull there, such as when no samples fall in the period, gives 0.
            DataTable dtMMA = DbHandler.Instance.GetDataMinMaxAvg(iFlowID, dtStart, dtEnd);
            if (dtMMA.Rows[0]["MAX(`value`)"] != DBNull.Value)
            {
                dfFlowMax = Convert.ToDouble(dtMMA.Rows[0]["MAX(`value`)"]) * dfUnitConv;
            }
            else
            {
                dfFlowMax = 0.0;
            }
            if (dtMMA.Rows[0]["AVG(`value`)"] != DBNull.Value)
            {
                dfFlowAvg = Convert.ToDouble(dtMMA.Rows[0]["AVG(`value`)"]) * dfUnitConv;
            }
            else
            {
                dfFlowAvg = 0.0;
            }
            if (dtMMA.Rows[0]["MIN(`value`)"] != DBNull.Value)
            {
                dfFlowMin = Convert.ToDouble(dtMMA.Rows[0]["MIN(`value`)"]) * dfUnitConv;
            }
            else
            {
                dfFlowMin = 0.0;
            }
            dfFlowSum = 0.0;
            // GetConsumptionOfTimespan fills dfFlowSum by reference, starting from the reset value
            // 0.
            GetConsumptionOfTimespan(iConsID, dtStart, dtEnd, ref dfFlowSum);
            // The consumption total gets its own factor, from the consumption channel's unit to
            // the configured consumption unit.
            b = UnitConverter.CalcUnitConversionFactor(iConsID, eDBUnitConsumption, out dfUnitConv);
            dfFlowSum = dfFlowSum * dfUnitConv;

            //Calc the sum of energy and costs of the sensors 
            foreach (DataRow row in dt.Rows)
            {
                // Columns are read by ordinal: the E_CAA_COLUMN_NAMES value is used as the column
                // index, so the enum order must match the column order of dt. Empty cells are
                // skipped.
                if (row[Convert.ToInt32(E_CAA_COLUMN_NAMES.Energy_Sum)] != DBNull.Value)
                {
                    dfEnergySum += Convert.ToDouble(row[Convert.ToInt32(E_CAA_COLUMN_NAMES.Energy_Sum)]);
                }
                if (row[Convert.ToInt32(E_CAA_COLUMN_NAMES.Cost_Sum)] != DBNull.Value)
                {
                    dfCostSum += Convert.ToDouble(row[Convert.ToInt32(E_CAA_COLUMN_NAMES.Cost_Sum)]);
                }
            }
            // Energy 500 and consumption 4000 give 0.125. With a zero consumption total, these
            // double divisions give infinity or NaN rather than an exception.
            dfSpecPwr = dfEnergySum / dfFlowSum;
            dfCostsPerM3 = dfCostSum / dfFlowSum;
        }

        /// <summary>
        /// calculate the timestamp at which the straight line through the two known values reaches the given value
        /// </summary>
        /// <param name="dtStartTS"></param>
        /// <param name="dtEndTS"></param>
        /// <param name="dfStartValue"></param>
        /// <param name="dfEndValue"></param>
        /// <param name="dfValue"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        private DateTime CalcTimeStamp(DateTime dtStartTS, DateTime dtEndTS, double dfStartValue, double dfEndValue, double dfValue, out DateTime dtEnd)
        {
            double m; //(y2-y1)/(x2-x1)
            double b;//-m*x1+y1
            // Ticks are the x axis. For start 1000 ticks at value 10 and end 2000 ticks at value
            // 20, m is 0.01 and b is 0, so the value 15 maps to 1500 ticks.
            m = (dfEndValue - dfStartValue) / (dtEndTS.Ticks - dtStartTS.Ticks);
            b = dfStartValue - m * dtStartTS.Ticks;
            // Solves y = m·x + b for x. Equal start and end values make m zero, so the quotient is
            // infinite or NaN and Convert.ToInt64 throws OverflowException. The result is both
            // written to dtEnd and returned.
            dtEnd = new DateTime(Convert.ToInt64((dfValue - b) / m));
            return dtEnd;
        }

        /// <summary>
        /// Clamps the leakage value to zero. Assigning 0 when the value is already 0 raises no new
        /// ValueChanged, so the handler re-enters at most once.
        /// </summary>
        private void nudLeakage_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if(nudLeakage.Value <= 0)
                {
                    nudLeakage.Value = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the limit dialog for the selected flow channel over the picker period, seeded with
        /// the current limit. Only when the dialog closes with OK is its limit copied into
        /// nudLeakage, which also runs nudLeakage_ValueChanged.
        /// </summary>
        private void CalcLeakageForFlowSensor(E_UNIT_IDX eUnitFlowDest)
        {
            try
            {
                //open flowsensor limit calculator form
                KeyValuePair<int, string> kvFlowSens = (KeyValuePair<int, string>)cbFlow.SelectedItem;

                LimitLeakageParameter oParam;
                oParam = default(LimitLeakageParameter);

                // The dialog takes an array of channel IDs; here the array holds the one selected
                // flow channel.
                oParam.ai32ValueID = new int[1];
                oParam.ai32ValueID[0] = (int)kvFlowSens.Key;
                oParam.dtStart = this.dateTimePickerFrom.DateTime;
                oParam.dtEnd = this.dateTimePickerTo.DateTime;
                oParam.eUnitFlowDest = eUnitFlowDest;
                oParam.sSeriesName = kvFlowSens.Value;
                oParam.sUnitDescription = eUnitFlowDest.ToDescription();
                oParam.dLeakageLimit = nudLeakage.Value;
                var f = new ConfigCAALimitValues(oParam);
                DialogResult dr = f.ShowDialog();
                // Restores the default cursor once the modal dialog has closed.
                Cursor.Current = Cursors.Default;
                //refresh limit value
                if (dr == DialogResult.OK)
                {
                    this.nudLeakage.Value = f.dLeakageLimit;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Calculate the cumulated values for the whole report.
        /// </summary>
        /// <param name="dfTotalHours"></param>
        /// <param name="flowsum"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable CalcCum(double dfTotalHours, ref double flowsum, ref DataTable dt)
        {
            //calc the size of selected timespan in hours
            double dfSelectedHrs = Convert.ToDouble(new TimeSpan(this.dateTimePickerTo.DateTime.Ticks - this.dateTimePickerFrom.DateTime.Ticks).TotalHours);
            //factor = requested timespan / selected timespan
            double dfFactor = Convert.ToDouble(Math.Round(dfTotalHours / dfSelectedHrs, 2));
            //recalc flow total in timespan
            flowsum = flowsum * dfFactor;
            //recalc listview-table rows
            for (int ii = 0; ii <= dt.Rows.Count - 1; ii++)
            {
                //calculate cumulated values of speeding data (Energy, Cost, operation hours)
                dt.Rows[ii]["LoadFull_Time"] = Math.Round((Convert.ToDouble(dt.Rows[ii]["LoadFull_Time"])), 2) * dfFactor;
                dt.Rows[ii]["LoadNo_Full_Time"] = Math.Round((Convert.ToDouble(dt.Rows[ii]["LoadNo_Full_Time"])), 2) * dfFactor;
                dt.Rows[ii]["StopLoad_Time"] = Math.Round((Convert.ToDouble(dt.Rows[ii]["StopLoad_Time"])), 2) * dfFactor;
                // Counts are scaled by the same factor as the other columns.
                dt.Rows[ii]["CntStarts"] = (Convert.ToDouble(dt.Rows[ii]["CntStarts"])) * dfFactor;
                // Starts and loads are not rounded, so the scaled counts can be fractional: 3
                // starts times 52.14 gives 156.42.
                dt.Rows[ii]["CntLoads"] = (Convert.ToDouble(dt.Rows[ii]["CntLoads"])) * dfFactor;
                // Energy columns use the same factor, so their ratios to the delivery columns are
                // kept apart from the two-place rounding.
                dt.Rows[ii]["Energy_FullLoad"] = Math.Round((Convert.ToDouble(dt.Rows[ii]["Energy_FullLoad"])), 2) * dfFactor;
                dt.Rows[ii]["Energy_NoLoad"] = Math.Round((Convert.ToDouble(dt.Rows[ii]["Energy_NoLoad"])), 2) * dfFactor;
                dt.Rows[ii]["Energy_StopLoad"] = Math.Round((Convert.ToDouble(dt.Rows[ii]["Energy_StopLoad"])), 2) * dfFactor;
                dt.Rows[ii]["Energy_Sum"] = Math.Round((Convert.ToDouble(dt.Rows[ii]["Energy_Sum"])), 2) * dfFactor;
                // Delivery_Sum is scaled by the same factor as flowsum above.
                dt.Rows[ii]["Delivery_Sum"] = Math.Round((Convert.ToDouble(dt.Rows[ii]["Delivery_Sum"])), 2) * dfFactor;
                dt.Rows[ii]["Cost_FullLoad"] = Math.Round((Convert.ToDouble(dt.Rows[ii]["Cost_FullLoad"])), 2) * dfFactor;
                dt.Rows[ii]["Cost_NoLoad"] = Math.Round((Convert.ToDouble(dt.Rows[ii]["Cost_NoLoad"])), 2) * dfFactor;
                dt.Rows[ii]["Cost_StopLoad"] = Math.Round((Convert.ToDouble(dt.Rows[ii]["Cost_StopLoad"])), 2) * dfFactor;
                // This is the Cost_Sum that CalcFlowSensor summed earlier, which is why that call
                // has to come before this method.
                dt.Rows[ii]["Cost_Sum"] = Math.Round((Convert.ToDouble(dt.Rows[ii]["Cost_Sum"])), 2) * dfFactor;
            }
            // Returns the same table it changed through ref; the callers in this class ignore the
            // return value.
            return dt;
        }
        #endregion
    }
}
