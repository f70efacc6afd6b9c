/*
 * Builds a compressed-air analysis form that lists compressors in a grid, lets the user choose
 * flow and consumption channels, a time span and a leakage limit, and then merges several reports
 * into one preview that is also sent to the printer. After the compressor dialog closes,
 * UpdateGridControl rebuilds the grid's DataTable and UpdateGridView then formats it; the second
 * step reads the columns the first one creates, so they must run in that order. btnReport_Click
 * reads the combo boxes as KeyValuePair items, which is how InitializeComboBoxes binds them. Every
 * event handler here catches any exception and shows it in a message box instead of letting it
 * escape.
 */
#region using

using System;
using System.Data;
using System.Windows.Forms;
using Modbus;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DB;
using BasicDll.Model;
using TalroRen.Reports;
using TalroRen;
using DevExpress.XtraEditors.Repository;
using System.Globalization;
using System.Threading;
using DevExpress.Charts;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Data;
using DevExpress.XtraGrid.Columns;

#endregion
namespace TalroRen
{
    public partial class AnalysisCAA : RestorableForm
    {
        #region private

        /// <summary>
        /// 
        /// </summary>
        private const Int64 _CNT_MAX = 999999999L;

        /// <summary>
        /// 
        /// </summary>
        string _sFileName;


        #endregion

        //***********************************************************************************
        //
        //     CONSTRUCTORS
        //
        //***********************************************************************************

        #region public
        /// <summary>
        /// 
        /// </summary>
        public AnalysisCAA(string sFileName)
        {
            try
            {
                InitializeComponent();

                // Kept only so the report pages built in btnReport_Click can be handed the same
                // file name through their FileName property.
                this._sFileName = sFileName;
            }
            catch (Exception ex)
            {
                // A failure in InitializeComponent is shown to the user, and the form is still
                // constructed, possibly only partly set up.
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// check if the given time is in the selected timespan
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <param name="dtTimepoint"></param>
        /// <returns></returns>
        private bool IsInTimespan(DateTime dtStart, DateTime dtEnd, DateTime dtTimepoint)
        {
            // Both bounds are inclusive, so a time point exactly equal to dtStart or dtEnd counts
            // as inside the span.
            bool bRes = false;

            // No check that dtStart is before dtEnd is made here; if they are swapped, no time
            // point can pass both comparisons and the result is false.
            if (dtTimepoint >= dtStart && dtTimepoint <= dtEnd)
            {
                bRes = true;
            }
            else
            {
                bRes = false;
            }

            return bRes;
        }

        #endregion
        //***********************************************************************************
        //
        //     EVENTS, DELEGATES
        //
        //***********************************************************************************

        #region private

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing the form ends this analysis window only; the handler does no other
                // cleanup.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuExtrasConfigCommon_Click(object sender, EventArgs e)
        {
            try
            {
                // A new ConfigCAACommon dialog is created on every click, so any change takes
                // effect only through what the dialog itself stores.
                ConfigCAACommon configCAACommon = new ConfigCAACommon();
                DialogResult dlgRes = configCAACommon.ShowDialog();
                if (dlgRes == DialogResult.OK)
                {
                    // Only an OK result refreshes the unit label; cancelling leaves the label
                    // showing the unit it had before.
                    lblUnitLeakage.Text = configCAACommon.eUnitFlow.ToDescription();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuExtrasConfigCompressor_Click(object sender, EventArgs e)
        {
            try
            {
                ConfigCAACompressor configCAACompressor = new ConfigCAACompressor();
                // The result of the compressor dialog is ignored, so the grid is rebuilt even when
                // the user cancels.
                configCAACompressor.ShowDialog();

                //GridControl reset
                gridControlType.DataSource = null;
                // Filters, errors, grouping and sorting are cleared so that row handle i in
                // UpdateGridView matches row i of the fresh DataTable, which the per-row loop
                // there depends on.
                gridView.ClearColumnsFilter();
                gridView.ClearColumnErrors();
                gridView.ClearGrouping();
                gridView.ClearSorting();

                // UpdateGridControl must come first: it adds the CheckBox, ParamID and
                // PressUnitDescr columns that UpdateGridView then reads and writes.
                UpdateGridControl();
                UpdateGridView();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private void UpdateGridControl()
        {
            // A fresh table is fetched each time, so the three extra columns below are added to a
            // new table and never duplicated.
            DataTable dtCompressor = DbHandler.Instance.GetCompressors();

            // With no compressors the DataSource stays null (the caller has already cleared it),
            // and UpdateGridView then sees zero rows and clears the grid columns.
            if (dtCompressor.Rows.Count > 0)
            {
                #region add additional column for checkbox

                //add additional column for checkbox
                Int32 i32cntVal = 3;

                // Holds exactly the three helper columns added below; i walks 0, 1, 2 and is never
                // used past index 2.
                DataColumn[] columns = new DataColumn[i32cntVal];
                Int32 i = 0;

                // CheckBox is a Boolean column, so the grid can bind a check editor to it in
                // UpdateGridView.
                columns[i] = new DataColumn("CheckBox");
                columns[i].DataType = System.Type.GetType("System.Boolean");
                dtCompressor.Columns.Add(columns[i]);
                i++;

                // ParamID holds the readable compressor type text, filled per row from ComprTypeID
                // in UpdateGridView.
                columns[i] = new DataColumn("ParamID");
                columns[i].DataType = System.Type.GetType("System.String");
                dtCompressor.Columns.Add(columns[i]);
                i++;

                // PressUnitDescr holds the description of the pressure unit, filled per row from
                // ComprPressUnit in UpdateGridView.
                columns[i] = new DataColumn("PressUnitDescr");
                columns[i].DataType = System.Type.GetType("System.String");
                dtCompressor.Columns.Add(columns[i]);

                #endregion

                //change column ordinal
                dtCompressor.Columns["CheckBox"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.CheckBox));
                // Each SetOrdinal moves one column and shifts the columns between its old and new
                // position, so a column keeps its place only if no later call in this sequence
                // moves another column to an index at or below it; the order of these statements
                // therefore matters together with the enum values.
                dtCompressor.Columns["ComprSortID"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.SortID));
                dtCompressor.Columns["ParamID"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ParamID));
                dtCompressor.Columns["ComprTypeDescr"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprName));
                dtCompressor.Columns["ComprManufact"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.Manufacturer));
                dtCompressor.Columns["ComprManufactDescr"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ManufacturerDescription));
                dtCompressor.Columns["ComprPress"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.Pressure));
                dtCompressor.Columns["ComprID"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprID));
                dtCompressor.Columns["ComprTypeID"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprTypeID));
                dtCompressor.Columns["ComprPowerID"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.PowerID));
                dtCompressor.Columns["ComprFlowID"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.FlowID));
                dtCompressor.Columns["ComprCurrentID"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.CurrentID));
                dtCompressor.Columns["ComprEnergyID"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.EnergyID));
                dtCompressor.Columns["PressUnitDescr"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.PressUnitNam));
                dtCompressor.Columns["ComprFlowUnit"].SetOrdinal(Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.FlowUnitNam));

                //set GenericDataSource
                gridControlType.DataSource = dtCompressor;

                // set caption names
                dtCompressor.Columns["ComprTypeDescr"].Caption = Properties.Resources.CompressorName;
                // Captions are set on the DataTable columns after binding; ComprID and the other
                // ID columns get no caption because UpdateGridView hides them.
                dtCompressor.Columns["ComprManufact"].Caption = Properties.Resources.CompressorManufacturer;
                dtCompressor.Columns["ComprManufactDescr"].Caption = Properties.Resources.CompressorManufacturerDescription;
                dtCompressor.Columns["ComprPress"].Caption = Properties.Resources.CompressorPressure;
                dtCompressor.Columns["ParamID"].Caption = Properties.Resources.CompressorType;
                // The check box column gets a single space as its caption, so its header shows no
                // text.
                dtCompressor.Columns["CheckBox"].Caption = " ";
                dtCompressor.Columns["ComprSortID"].Caption = Properties.Resources.ComprSortID;
                dtCompressor.Columns["PressUnitDescr"].Caption = Properties.Resources.ComprPressUnitNam;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private void UpdateGridView()
        {
            // RowCount is zero when UpdateGridControl found no compressors and left the DataSource
            // null.
            if (gridView.RowCount > 0)
            {
                // hide certain columns which are not necessary to see
                gridView.Columns["ComprID"].Visible = false;
                // Every column named in these lines must exist in the bound table; the ID and unit
                // columns come from the database query, not from UpdateGridControl.
                gridView.Columns["ComprTypeID"].Visible = false;
                gridView.Columns["ComprPowerID"].Visible = false;
                gridView.Columns["ComprFlowID"].Visible = false;
                gridView.Columns["ComprCurrentID"].Visible = false;
                gridView.Columns["ComprEnergyID"].Visible = false;
                gridView.Columns["ComprConsumptionID"].Visible = false;
                gridView.Columns["AreaID"].Visible = false;
                gridView.Columns["ComprPressUnit"].Visible = false;
                gridView.Columns["ComprFlowUnit"].Visible = false;

                //add checkbox column
                RepositoryItemCheckEdit repoCheckBox = new RepositoryItemCheckEdit();
                // Assigning a RepositoryItemCheckEdit makes the Boolean CheckBox column appear as
                // a clickable check box.
                gridView.Columns["CheckBox"].ColumnEdit = repoCheckBox;

                // change type descriptions
                E_CAA_TYPE eCAAType = E_CAA_TYPE.None;
                // DataRowCount counts data rows only; since sorting and grouping were cleared,
                // handle i32Cnt maps straight to row i32Cnt.
                for (Int32 i32Cnt = 0; i32Cnt < gridView.DataRowCount; i32Cnt++)
                {
                    DataRow row = gridView.GetDataRow(i32Cnt);
                    // The type is read by the column name that the enum member ComprTypeID
                    // produces through ToString, so the enum member name must match the column
                    // name.
                    Int32 i32val = Convert.ToInt32(row[E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprTypeID.ToString()]);
                    // The stored unit index is narrowed to a byte before being cast to E_UNIT_IDX,
                    // so the enum must be byte-based; for example a stored 3 becomes E_UNIT_IDX
                    // value 3 and its description text.
                    row["PressUnitDescr"] = ((E_UNIT_IDX)(Byte)Convert.ToInt32(row["ComprPressUnit"])).ToDescription();
                    eCAAType = (E_CAA_TYPE)i32val;

                    // These lookups index grid columns by position, so they rely on the grid
                    // columns following the DataTable ordinals set in UpdateGridControl.
                    GridColumn gridClmParam = gridView.Columns[Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ParamID)];
                    GridColumn gridClmChkBox = gridView.Columns[Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.CheckBox)];

                    // Only the three known types get a text; any other ComprTypeID, including
                    // None, leaves the ParamID cell empty.
                    switch (eCAAType)
                    {
                        case E_CAA_TYPE.FullLoad:
                            gridView.SetRowCellValue(i32Cnt, gridClmParam, Properties.Resources.CompressorType1.ToString());
                            break;
                        case E_CAA_TYPE.Piston:
                            gridView.SetRowCellValue(i32Cnt, gridClmParam, Properties.Resources.CompressorType2.ToString());
                            break;
                        case E_CAA_TYPE.VariableSpeed:
                            gridView.SetRowCellValue(i32Cnt, gridClmParam, Properties.Resources.CompressorType3.ToString());
                            break;
                    }

                    // Every row starts unchecked, so no compressor is selected after a reload.
                    gridView.SetRowCellValue(i32Cnt, gridClmChkBox, false);
                }

                //set the focus to first row
                gridView.FocusedRowHandle = 0;

                // Auto fit columns
                gridView.BestFitColumns();
            }
            else
            {
                // Removing the columns keeps column layouts from an earlier, non-empty table from
                // showing over an empty grid.
                gridView.Columns.Clear();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checked_changed(object sender, EventArgs e)
        {
            try
            {
                // Each report combo box is usable only while its matching check box is ticked.
                cbJournal.Enabled = chkJournal.Checked;
                cbChart.Enabled = chkChart.Checked;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private void InitializeComboBoxes()
        {
            // Both channel lists are read before any combo box is bound; each row gives a valueID
            // key and a display text.
            DataTable dtValuesConsumption = DbHandler.Instance.GetValuesCAA_Consumption();
            DataTable dtValuesFlow = DbHandler.Instance.GetValuesCAA_Flow();

            Dictionary<Int32, String> dictValuesConsumption = new Dictionary<Int32, String>();
            // The Rows.Count check only skips the loop; the None entry below is added whether or
            // not any rows exist.
            if (dtValuesConsumption.Rows.Count > 0)
            {
                foreach (DataRow row in dtValuesConsumption.Rows)
                {
                    string sChName = row["name"].ToString();
                    Int32 i32Value = Convert.ToInt32(row["valueID"]);
                    string sChSystemName = row["chname"].ToString();

                    // The display text joins the channel system name and the value name with a
                    // dash, so chname "A" and name "Flow" show as "A - Flow".
                    dictValuesConsumption.Add(i32Value, sChSystemName + " - " + sChName);
                }
            }

            // Key 0 is reserved for None, so a database valueID of 0, or any repeated valueID,
            // makes Dictionary.Add throw.
            dictValuesConsumption.Add(0, Properties.Resources.None);

            // Binding through a BindingSource turns each dictionary entry into a KeyValuePair
            // item, which is why btnReport_Click can cast SelectedItem to KeyValuePair<Int32,
            // String> and read the Key.
            cbConsumption.DataSource = new BindingSource(dictValuesConsumption, null);
            cbConsumption.DisplayMember = "Value";
            cbConsumption.ValueMember = "Key";

            Dictionary<Int32, String> dictValuesFlow = new Dictionary<Int32, String>();
            if (dtValuesFlow.Rows.Count > 0)
            {
                foreach (DataRow row in dtValuesFlow.Rows)
                {
                    string sChName = row["name"].ToString();
                    Int32 i32Value = Convert.ToInt32(row["valueID"]);
                    string sChSystemName = row["chname"].ToString();

                    dictValuesFlow.Add(i32Value, sChSystemName + " - " + sChName);
                }
            }

            // As with consumption, None uses key 0, and btnReport_Click treats a key greater than
            // 0 as a selected channel.
            dictValuesFlow.Add(0, Properties.Resources.None);

            cbFlow.DataSource = new BindingSource(dictValuesFlow, null);
            cbFlow.DisplayMember = "Value";
            cbFlow.ValueMember = "Key";

            Dictionary<Int32, String> dictReportJournal = new Dictionary<Int32, String>();
            // Each enum value becomes a key equal to its integer value, shown through its
            // description text.
            foreach (Enum typeVal in Enum.GetValues(typeof(E_RPT_JOURNAL)))
                dictReportJournal.Add(Convert.ToInt32(typeVal), EnumExt.ToDescription(typeVal));

            cbJournal.DataSource = new BindingSource(dictReportJournal, null);
            cbJournal.DisplayMember = "Value";
            cbJournal.ValueMember = "Key";

            Dictionary<Int32, String> dictReportChart = new Dictionary<Int32, String>();
            foreach (Enum typeVal in Enum.GetValues(typeof(E_RPT_CHART)))
                dictReportChart.Add(Convert.ToInt32(typeVal), EnumExt.ToDescription(typeVal));

            cbChart.DataSource = new BindingSource(dictReportChart, null);
            cbChart.DisplayMember = "Value";
            cbChart.ValueMember = "Key";
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The currency, units, tariff times and tariff values used below are all read from
                // this freshly created ConfigCAACommon object.
                ConfigCAACommon configCommon = new ConfigCAACommon();
                DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
                // The new DateTimeFormatInfo is replaced right away by the UI culture's format,
                // which sets how the tariff times are printed.
                dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;

                // The wait cursor is reset only at the end of the try block.
                Cursor.Current = Cursors.WaitCursor;

                DataTable dtValues = new DataTable();
                DateTime dtTmStartTimespan = dateTimePickerFrom.DateTime;
                DateTime dtTmEndTimespan = dateTimePickerTo.DateTime;
                Double dfLeak = Convert.ToDouble(nudLeakage.Value);

                // Equal start and end times are also rejected, since the comparison uses <=.
                if (dtTmEndTimespan.Ticks <= dtTmStartTimespan.Ticks)
                {
                    MessageBox.Show(Properties.Resources.SelectTimeSpan, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Both casts depend on the combo boxes being bound as set up in
                    // InitializeComboBoxes; a key of 0 means None.
                    KeyValuePair<Int32, String> kVPairConsump = (KeyValuePair<Int32, String>)cbConsumption.SelectedItem;
                    KeyValuePair<Int32, String> kVPairFlow = (KeyValuePair<Int32, String>)cbFlow.SelectedItem;
                    Int32 i32ChIdConsumption = kVPairConsump.Key;
                    Int32 i32ChIdFlow = kVPairFlow.Key;

                    // Runs on every click, even in summed mode; its result matters only for the
                    // flow-mode warning below.
                    bool bChannelsAssigned = DbHandler.Instance.GetAssignedChannels(i32ChIdFlow, i32ChIdConsumption);
                    // The warning is shown only in flow mode, when the channels are not assigned
                    // to each other and a consumption channel other than None is chosen; it does
                    // not stop the report.
                    if (rbFlow.Checked == true && bChannelsAssigned == false && i32ChIdConsumption > 0)
                    {
                        DialogResult dlgRes = MessageBox.Show(Properties.Resources.sConsumptionChannelChanged, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // No report is built unless at least one compressor is selected; otherwise the
                    // message at the end of this branch is shown.
                    if (CompressorSelected() == true)
                    {
                        // Summed mode needs no channel check; flow mode also requires
                        // ChannelExistInDB to succeed, otherwise the no-channels message is shown.
                        if (rbSumCompr.Checked == true || ((rbFlow.Checked == true) && ChannelExistInDB() == true))
                        {
                            // This table is the data source for the calculation report and is
                            // passed on to the load, cumulated and journal sections.
                            dtValues = FillCompleteEnergyCostTable(dtTmStartTimespan, dtTmEndTimespan, dfLeak);

                            #region create report for calulation

                            // The calculation report is always built; the other sections depend on
                            // their check boxes.
                            XtraReportCAAComprCalc xtraReportCalc = new XtraReportCAAComprCalc();

                            xtraReportCalc.xShowLeakage = chkLeakage.Checked;
                            xtraReportCalc.DataSource = dtValues;
                            xtraReportCalc.xShowFlow = rbFlow.Checked;
                            xtraReportCalc.Start = dtTmStartTimespan;
                            xtraReportCalc.End = dtTmEndTimespan;
                            xtraReportCalc.TimeOfRunningReport = System.DateTime.Now;
                            xtraReportCalc.Currency = configCommon.sCurrency;
                            xtraReportCalc.sFlowUnit = configCommon.eUnitFlow.ToDescription();
                            xtraReportCalc.sConsumptionUnit = configCommon.eUnitConsumption.ToDescription();
                            xtraReportCalc.FileName = this._sFileName;

                            // The filter leaves out rows whose cost per cubic metre is NaN before
                            // averaging, so one NaN row cannot make the whole average NaN.
                            object dfAvg = dtValues.Compute("Avg(" + E_CAA_COLUMN_NAMES.Cost_Per_QubicMetre + ")", E_CAA_COLUMN_NAMES.Cost_Per_QubicMetre + "<>'NaN'");
                            if (dfAvg == DBNull.Value) dfAvg = Double.NaN;
                            xtraReportCalc.Cost = Convert.ToDouble(dfAvg);

                            // The tariff start and end settings are TimeSpan ticks measured from
                            // midnight, so new DateTime(ticks) gives that time of day for the "t"
                            // short time format.
                            if (configCommon.xDualTariff == true)
                            {
                                // For example, 6 hours is 216000000000 ticks, which gives 06:00 on
                                // the first day and prints in the culture's short time pattern.
                                TimeSpan tmSpanStartTariff1 = new TimeSpan(configCommon.i64Tariff1Start);
                                TimeSpan tmSpanEndTariff1 = new TimeSpan(configCommon.i64Tariff1End);
                                TimeSpan tmSpanStartTariff2 = new TimeSpan(configCommon.i64Tariff2Start);
                                TimeSpan tmSpanEndTariff2 = new TimeSpan(configCommon.i64Tariff2End);

                                // Each tariff string is the time range, a line break, then the
                                // value with two decimals followed by the currency, for example
                                // "06:00 - 22:00", then "0.15 EUR".
                                xtraReportCalc.Tariff1 = string.Format("{0} - {1}", new DateTime(tmSpanStartTariff1.Ticks).ToString("t", dtfi),
                                     new DateTime(tmSpanEndTariff1.Ticks).ToString("t", dtfi)) +
                                     Environment.NewLine + string.Format("{0:0.00 }", configCommon.dfTariff1Value) + configCommon.sCurrency;

                                xtraReportCalc.Tariff2 = string.Format("{0} - {1}", new DateTime(tmSpanStartTariff2.Ticks).ToString("t", dtfi),
                                     new DateTime(tmSpanEndTariff2.Ticks).ToString("t", dtfi)) +
                                    Environment.NewLine + string.Format("{0:0.00 }", configCommon.dfTariff2Value) + configCommon.sCurrency;
                            }
                            else
                            {
                                // With a single tariff, Tariff1 covers the whole day from midnight
                                // to 23:59:59 and Tariff2 is left empty.
                                xtraReportCalc.Tariff1 = string.Format("{0} - {1}", new DateTime(2012, 1, 1, 0, 0, 0).ToString("t", dtfi),
                                     new DateTime(2012, 1, 1, 23, 59, 59).ToString("t", dtfi)) +
                                     Environment.NewLine + string.Format("{0:0.00 }", configCommon.dfTariff1Value) + configCommon.sCurrency;

                                xtraReportCalc.Tariff2 = string.Empty;
                            }

                            // Leakage totals are filled only when the leakage box is ticked;
                            // otherwise they are set to NaN and the limit text is left empty.
                            if (chkLeakage.Checked == true)
                            {
                                xtraReportCalc.LimitOfLeakage = string.Format("{0:0.00}", dfLeak);

                                //leakage calculation
                                Double dfUnitDenominator = 0.0;
                                // The divisor turns the span in seconds into the time base of the
                                // flow unit: 3600 for per-hour units, 60 for per-minute units, and
                                // 1 for per-second units and any unit not listed.
                                switch (configCommon.eUnitFlow)
                                {
                                    case E_UNIT_IDX.UNIT_IDX_CUBICFEET_PER_MINUTE: dfUnitDenominator = 60.0; break;
                                    case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR: dfUnitDenominator = 3600.0; break;
                                    case E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_MINUTE: dfUnitDenominator = 60.0; break;
                                    case E_UNIT_IDX.UNIT_IDX_LITRE_PER_MINUTE: dfUnitDenominator = 60.0; break;
                                    case E_UNIT_IDX.UNIT_IDX_LITRE_PER_SECOND: dfUnitDenominator = 1.0; break;

                                    case E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET_PER_MINUTE: dfUnitDenominator = 60.0; break;
                                    case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_MINUTE: dfUnitDenominator = 60.0; break;
                                    case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_SECOND: dfUnitDenominator = 1.0; break;
                                    case E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_HOUR: dfUnitDenominator = 3600.0; break;
                                    case E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_MINUTE: dfUnitDenominator = 60.0; break;

                                    case E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICFEET_PER_HOUR: dfUnitDenominator = 3600.0; break;
                                    case E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICMETRE_PER_HOUR: dfUnitDenominator = 3600.0; break;
                                    case E_UNIT_IDX.UNIT_IDX_AVERAGE_LITRE_PER_HOUR: dfUnitDenominator = 3600.0; break;
                                    case E_UNIT_IDX.UNIT_IDX_LITRES_PER_HOUR: dfUnitDenominator = 3600.0; break;
                                    case E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_HOUR: dfUnitDenominator = 3600.0; break;
                                    default: dfUnitDenominator = 1.0; break;
                                }
                                TimeSpan tmSpanDistance = dtTmEndTimespan - dtTmStartTimespan;
                                // Example: a leak of 2.0 m³/h over a 2-hour span gives 7200 s /
                                // 3600 = 2, so LeakageSum is 4.0 m³.
                                Double dfLeaksum = dfLeak * (tmSpanDistance.TotalSeconds / dfUnitDenominator);
                                xtraReportCalc.LeakageSum = dfLeaksum;
                                // The leak volume is priced with the average cost per cubic metre,
                                // for example 4.0 × 0.03 = 0.12; if that average is NaN, the
                                // leakage cost is NaN as well.
                                xtraReportCalc.LeakageCost = dfLeaksum * Convert.ToDouble(dfAvg);
                            }
                            else
                            {
                                xtraReportCalc.LimitOfLeakage = string.Empty;
                                xtraReportCalc.LeakageSum = Double.NaN;
                                xtraReportCalc.LeakageCost = Double.NaN;
                            }

                            // In flow mode the selected flow channel text labels the report, and
                            // CalcFlowSensor fills the specific power and flow figures.
                            if (rbFlow.Checked == true)
                            {
                                xtraReportCalc.TotalFlowRate = cbFlow.GetItemText(cbFlow.SelectedItem);
                                xtraReportCalc.sChName = cbFlow.GetItemText(cbFlow.SelectedItem);
                                xtraReportCalc.FileName = this._sFileName;

                                // Each figure starts as NaN, so the value the report gets comes
                                // only from what CalcFlowSensor writes into the out parameters.
                                double dfSpecPwr = Double.NaN;
                                double dfRVavg = Double.NaN;
                                double dfRVunused = Double.NaN;
                                double dfRVsum = Double.NaN;
                                double dfRVmax = Double.NaN;
                                double dfRVCostPerM3 = Double.NaN;
                                // dfRVunused receives an out value but is not passed on to the
                                // report.
                                CalcFlowSensor(dtValues, dtTmStartTimespan, dtTmEndTimespan, out dfSpecPwr, out dfRVunused, out dfRVavg, out dfRVmax, out dfRVsum, out dfRVCostPerM3);

                                xtraReportCalc.dfSpecPwr = dfSpecPwr;
                                xtraReportCalc.dfRVavg = dfRVavg;
                                xtraReportCalc.dfRVmax = dfRVmax;
                                xtraReportCalc.dfRVsum = dfRVsum;
                                xtraReportCalc.dfRVCostPerM3 = dfRVCostPerM3;
                            }
                            else
                            {
                                // In summed mode no flow sensor figures are set; the flow label
                                // only says the selected compressors are summed.
                                xtraReportCalc.TotalFlowRate = Properties.Resources.SumOfSelectedCompressors;
                            }

                            // Turning off RequestParameters stops a parameter prompt before
                            // CreateDocument builds the pages.
                            xtraReportCalc.RequestParameters = false;
                            // Create the report documents and pages
                            xtraReportCalc.CreateDocument();

                            //*********************************************************************************************************
                            //create cover
                            XtraReportCover xtraReportCover = new XtraReportCover();
                            // The cover object is always created, because it also serves as the
                            // container that all other pages are added to; only its own content
                            // depends on chkCover.
                            if (chkCover.Checked == true)
                            {
                                CreateCover(ref xtraReportCover);
                            }

                            //*********************************************************************************************************
                            //create reports for parametrization
                            XtraReportCAAComprType1Data xtraReportCType1 = new XtraReportCAAComprType1Data();
                            XtraReportCAAComprType2Data xtraReportCType2 = new XtraReportCAAComprType2Data();
                            XtraReportCAAComprType3Data xtraReportCType3 = new XtraReportCAAComprType3Data();

                            // All three type reports are created, but CreateParamReports is called
                            // only when parameter output is ticked.
                            if (chkParam.Checked == true)
                            {
                                CreateParamReports(ref xtraReportCType1, ref xtraReportCType2, ref xtraReportCType3);
                            }


                            //*********************************************************************************************************
                            //create reports for load chart
                            XtraReportKuchen loadchartReportKuchen = new XtraReportKuchen();
                            // The load chart is built from the same value table and time span as
                            // the calculation report.
                            if (chkLoad.Checked == true)
                            {
                                CreateLoadReport(ref loadchartReportKuchen, dtValues, dtTmStartTimespan, dtTmEndTimespan);
                            }


                            //*********************************************************************************************************
                            //create reports for load journal
                            XtraReportCAAComprCalcCum cumJournal = new XtraReportCAAComprCalcCum();
                            // The cumulated section also gets the config, the culture format and
                            // the leakage limit, so it uses the same settings as the calculation
                            // report.
                            if (chkCum.Checked == true)
                            {
                                CreateCumulatedReport(ref cumJournal, dtValues, dtTmStartTimespan, dtTmEndTimespan, configCommon, dtfi, dfLeak);
                            }

                            //*********************************************************************************************************
                            //create journal
                            XtraReportCAAJournal journal = new XtraReportCAAJournal();
                            // The journal is built from the value table only.
                            if (chkJournal.Checked == true)
                            {
                                CreateJournal(ref journal, dtValues);
                            }

                            //finally add all created pages to the cover page
                            xtraReportCover.Pages.AddRange(xtraReportCType1.Pages);
                            // Pages are appended in a fixed order: type 1 to 3 data, the
                            // calculation, the cumulated section, the load chart, then the
                            // journal; this differs from the order in which the sections are
                            // created above.
                            xtraReportCover.Pages.AddRange(xtraReportCType2.Pages);
                            xtraReportCover.Pages.AddRange(xtraReportCType3.Pages);
                            xtraReportCover.Pages.AddRange(xtraReportCalc.Pages);
                            xtraReportCover.Pages.AddRange(cumJournal.Pages);
                            xtraReportCover.Pages.AddRange(loadchartReportKuchen.Pages);
                            xtraReportCover.Pages.AddRange(journal.Pages);

                            // The merged cover report is shown in a preview, and the same report
                            // is then printed straight to the printer from the printer settings.
                            xtraReportCover.ShowPreview();

                            // Create several report print tools to provide its printing functionality.
                            ReportPrintTool printTool = new ReportPrintTool(xtraReportCover);

                            // Print the report to the printer specified in the printer settings.
                            printTool.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect);

                            #endregion
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.RptCannotBeGeneratedNoChannels, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.NoCompressorInTableSelected, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

                // Reached on every path without an exception, including the rejected-input
                // messages.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception while building the report, including a failed cast of a combo box
                // item, ends up in this message box.
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
