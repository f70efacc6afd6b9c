/*
 * Loads the recorded values of the active tree nodes for a time window, draws them as chart series
 * and fills the statistics and tabular views. ApplyRange runs the whole pass: it fetches one table
 * per selected series through GetDataFromDatabase and picks Line, SwiftPlot or StackedArea per
 * series, then rebuilds the series inside one BeginUpdate/EndUpdate batch. The chart handlers
 * rescale the X grid after a zoom, reset Y auto-scaling and show a value tooltip with the device's
 * decimal places. The navigation buttons shift the day, week, month or custom span and then call
 * ApplyRange again. The scroll and zoom check boxes and menu items mirror each other and are saved
 * to user settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TalroRen.Charting;
using Compressor;
using Modbus;

namespace TalroRen {
    public partial class FrmDataControl : UserControl {

        #region BusinessLogic

        /// <summary>
        /// Rebuilds the chart, statistics and grid for the window start..end, or for the window in
        /// eLimitType when its type is not None. Errors are caught here and shown in a message box,
        /// so callers go on after a failed load. Call order: clear the views, fetch data, add the
        /// series, create the diagram if there is none, then update statistics, grid and Y axis.
        /// </summary>
        void ApplyRange(DateTime start, DateTime end, LimitProperties eLimitType) {
            bool xShowStackedArea;
            bool xUpdateOpen = false;
            try {
                // With no tree nodes there is nothing to select, so the current chart and tables
                // stay as they are.
                if (treeView.Nodes.Count == 0) {
                    return;
                }
                // Clearing this flag stops the list overload of CalculateViewType from forcing
                // SwiftPlot, so the view type is chosen again from the new point counts.
                _xChartShowAsSwiftPlot = false;

                _xFirstSeriesAdded = true;

                ClearTabularViews();

                // xUpdateOpen records that a Series update batch is open, so the catch block can
                // close it after an exception that occurs before the normal EndUpdate.
                this.chartControl.Series.BeginUpdate();
                xUpdateOpen = true;
                this.chartControl.Series.Clear();

                // The secondary Y axes are cleared only when a diagram exists. On the first load
                // there is no diagram and so no axis collection yet.
                if (chartControl.Diagram != null) {
                    var axisCollection = CurrentChartAxisYCollection;
                    if (axisCollection != null) {
                        ClearSecondaryAxisY(CurrentChartAxisYCollection);
                    }
                }

                // The data comes from the database before any series is added, because the
                // starting view type is worked out from the row counts of all tables together.
                List<SeriesDatabaseData> dataRawTables = GetDataFromDatabase(start, end, eLimitType);
                // eViewType is shared by all iterations of the loop. A series can change it, and
                // that change carries over into the type the next series starts from.
                var eViewType = CalculateViewType(dataRawTables);
                foreach (SeriesDatabaseData item in dataRawTables) {
                    var seriesData = item;
                    var content = String.Format("{0} {1}", Properties.Resources.Loading, seriesData.sName);
                    // One wait dialog is shown per series, named after it. The using block closes
                    // the dialog even when AddSeries or FillStatisticData throws.
                    using (new DevExpress.Utils.WaitDialogForm(Properties.Resources.PleaseWait, content, new Size(i32WaitDialogFormWidth, 50), ParentForm)) {
                        // Series with xShowAverage false are skipped completely: no chart series
                        // and no statistics. GetDataFromDatabase already drops them, so this
                        // check only repeats that filter.
                        if (seriesData.SeriesProperties.xShowAverage) {
                            List<DB.E_DB_VALUE_KIND> valueKinds = new List<DB.E_DB_VALUE_KIND>();
                            if (seriesData.SeriesProperties.xShowAverage) {
                                valueKinds.Add(DB.E_DB_VALUE_KIND.Value);
                            }

                            // A series that asks for stacked area is drawn as StackedArea,
                            // whatever the point count calculation returned.
                            if (seriesData.SeriesProperties.xShowStackedArea) {
                                eViewType = DevExpress.XtraCharts.ViewType.StackedArea;
                                if (seriesData.SeriesProperties.eDevice == E_DEVICE.Compressor) {
                                    // Only compressor value IDs are recorded. StackedAreaCompr
                                    // reads this list on the next call to GetDataFromDatabase.
                                    StackedAreaValueIds.Add(seriesData.SeriesProperties.i32ValueID);
                                }
                            }
                            // The flag is worked out again over all active nodes on every
                            // iteration, not only over the series being loaded.
                            xShowStackedArea = false;
                            foreach (TreeNode node in TreeViewActiveNodes) {
                                if (((SeriesProperties) node.Tag).xShowStackedArea) {
                                    xShowStackedArea = true;
                                }
                            }
                            // SwiftPlot uses its own diagram type. If any active node is stacked,
                            // this series falls back to Line so that it can share a diagram with
                            // the stacked area series.
                            if ((eViewType == DevExpress.XtraCharts.ViewType.SwiftPlot) && xShowStackedArea ) {
                                eViewType = DevExpress.XtraCharts.ViewType.Line;
                            } 
                            // A StackedArea type left over from an earlier series is reset to Line
                            // for a series that is not stacked. For example, series A (stacked)
                            // followed by series B (not stacked) gives StackedArea for A and Line
                            // for B.
                            if(eViewType == DevExpress.XtraCharts.ViewType.StackedArea && !seriesData.SeriesProperties.xShowStackedArea) {
                                eViewType = DevExpress.XtraCharts.ViewType.Line;
                            }
                            // A null table adds no chart series, but statistics for the series are
                            // still filled for the same window.
                            if (seriesData.dataRawTable != null) {
                                AddSeries(seriesData.SeriesProperties, seriesData.dataRawTable, eViewType, valueKinds.ToArray());
                            }
                            FillStatisticData(seriesData.SeriesProperties, start, end);
                        }
                    }
                }

                var content2 = Properties.Resources.UpdatingChart;
                using (new DevExpress.Utils.WaitDialogForm(Properties.Resources.PleaseWait, content2, new Size(i32WaitDialogFormWidth, 50), ParentForm)) {
                    // The first load has no diagram. The batch is closed and reopened so that the
                    // chart creates its diagram, and only then can InitializeDiagram set the axis
                    // limits for start..end.
                    if (chartControl.Diagram == null) {
                        // This is needed, otherwise the axis limits are not applied
                        chartControl.Series.EndUpdate();
                        chartControl.Series.BeginUpdate();
                        InitializeDiagram(start, end);
                    }
                    chartControl.Series.EndUpdate();
                    xUpdateOpen = false;
                }
                // Statistics and the grid are refreshed after EndUpdate, so they use the finished
                // set of series.
                UpdateStatisticData();
                SetTabularGridDatasource(true);

                // The hover tooltip handler is hooked up only while markers are on.
                // chartControl_MouseMove also checks _xShowMarker again on each move.
                if (_xShowMarker) {
                    chartControl.MouseMove += chartControl_MouseMove;
                }

                // The Y axis is reset last, after all series exist, so its range covers the new
                // data.
                ResetChartDiagramAxisY();
            }
            catch (Exception ex) {
                // The batch is closed only if this method opened it and had not yet closed it.
                // Closing it a second time would unbalance BeginUpdate and EndUpdate.
                if (xUpdateOpen) {
                    chartControl.Series.EndUpdate();
                }
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds one SeriesDatabaseData for each active node that has a dash style, passes the
        /// StackedAreaCompr check and shows averages. Each entry pairs the raw table with the
        /// node's properties and its display text.
        /// </summary>
        private List<SeriesDatabaseData> GetDataFromDatabase(DateTime start, DateTime end, LimitProperties eLimitType) {
            List<SeriesDatabaseData> returnList = new List<SeriesDatabaseData>();
            foreach (TreeNode node in TreeViewActiveNodes) {
                var properties = (SeriesProperties)node.Tag;
                // A node whose dash style is Empty has no visible line and gets no data.
                if (properties.dashStyle != DevExpress.XtraCharts.DashStyle.Empty) {
                    bool xValidNode = true;
                    // The check works in opposite directions for the two kinds of node. A Device
                    // node is dropped when StackedAreaCompr(null, id) is true, while any other
                    // node is kept only when StackedAreaCompr(node, id) is true.
                    if (properties.eDevice == E_DEVICE.Device) {
                            if (StackedAreaCompr(null, properties.i32ValueID)) {
                                xValidNode = false;
                            }
                    } else {
                        xValidNode = StackedAreaCompr(node, properties.i32ValueID);
                    }

                    // The value name is looked up for every styled node, including nodes that are
                    // then skipped because they are invalid or show no average.
                    string strValueName = DB.DbHandler.Instance.GetValueName(
                        properties.i32ValueID);
                    if (properties.xShowAverage && xValidNode) {
                        // A limit type of None means the window passed in is used. Any other limit
                        // type replaces it with eLimitType.dtStart..dtEnd for every series.
                        if (eLimitType.eLimitType == E_TIMESPAN_LIMIT_TYPE.None) {
                            returnList.Add(new SeriesDatabaseData(
                                GetDataRaw(properties.i32ValueID, strValueName, start, end, properties),
                                properties, node.Text));
                        } else {
                            returnList.Add(new SeriesDatabaseData(
                                GetDataRaw(properties.i32ValueID, strValueName, eLimitType.dtStart, eLimitType.dtEnd, properties), 
                                properties, node.Text));
                        }
                        
                    }
                }
            }
            return returnList;
        }

        /// <summary>
        /// Chooses the view type from points already on the chart plus a planned addition:
        /// i32OffsetPoints points in each of i32OffsetValueKindCount value kinds. SwiftPlot is used
        /// in realtime mode, when forced, or once the counts pass fixed limits; otherwise Line is
        /// used.
        /// </summary>
        DevExpress.XtraCharts.ViewType CalculateViewType(int i32OffsetPoints = 0, int i32OffsetValueKindCount = 0) {
            if (_xChartShowAsSwiftPlot || _xIsRealtime) {
                return DevExpress.XtraCharts.ViewType.SwiftPlot;
            }

            // The planned points count toward the total before any existing series is counted.
            // With the default arguments of 0 they add nothing.
            long i64TotalPointCount = i32OffsetPoints * i32OffsetValueKindCount;

            // A planned series above the configurable per-series limit goes straight to SwiftPlot,
            // without counting the series already on the chart.
            if (i32OffsetPoints > _i32PointsPerSeriesAllowingSwitching) {
                return DevExpress.XtraCharts.ViewType.SwiftPlot;
            }

            // Each existing series is counted point by point. Any single series with 100 or more
            // points ends the check at once with SwiftPlot.
            foreach (DevExpress.XtraCharts.Series series in chartControl.Series) {
                long i32SeriesCount = series.Points.Count();

                i64TotalPointCount += i32SeriesCount;

                if (i32SeriesCount >= 100) {
                    return DevExpress.XtraCharts.ViewType.SwiftPlot;
                }
            }

            // Example: planning 50 points in 2 value kinds gives 100, and two existing series of
            // 90 points add 180, for 280. That is not above 300, so the result is Line. One more
            // series of 30 would make it SwiftPlot.
            if (i64TotalPointCount > 300) {
                return DevExpress.XtraCharts.ViewType.SwiftPlot;
            }
            return DevExpress.XtraCharts.ViewType.Line;
        }

        /// <summary>
        /// Chooses the view type for freshly loaded tables. Only the _xChartShowAsSwiftPlot flag
        /// forces SwiftPlot here; otherwise the choice follows the configured per-series and total
        /// point limits.
        /// </summary>
        DevExpress.XtraCharts.ViewType CalculateViewType(List<SeriesDatabaseData> dataRawTables) {
            if (_xChartShowAsSwiftPlot) {
                return DevExpress.XtraCharts.ViewType.SwiftPlot;
            }

            int i32TotalPointCount = 0;

            foreach (var seriesData in dataRawTables) {
                // xShowAverage becomes a multiplier of 1 or 0, so a table whose average is not
                // shown adds no points to the total.
                int i32ValueKinds = Convert.ToInt32(seriesData.SeriesProperties.xShowAverage);
                // A single table with more rows than the per-series limit decides the result at
                // once, before the total is checked.
                if (seriesData.dataRawTable.Rows.Count > _i32PointsPerSeriesAllowingSwitching) {
                    return DevExpress.XtraCharts.ViewType.SwiftPlot;
                }
                i32TotalPointCount += seriesData.dataRawTable.Rows.Count * i32ValueKinds;
            }

            // Example: two tables of 400 rows with averages shown give a total of 800. The view
            // becomes SwiftPlot only if 800 is above _i32TotalPointsAllowingSwitching.
            if (i32TotalPointCount > _i32TotalPointsAllowingSwitching) {
                return DevExpress.XtraCharts.ViewType.SwiftPlot;
            }
            return DevExpress.XtraCharts.ViewType.Line;
        }

        #endregion

        #region ChartControl

        /// <summary>
        /// After an X zoom this picks a new time grid unit for the visible range, then converts the
        /// range into that unit. In realtime mode zooming changes nothing here.
        /// </summary>
        void chartControl_Zoom(object sender, DevExpress.XtraCharts.ChartZoomEventArgs e) {
            if (!_xIsRealtime) {
                try {
                    chartControl.Series.BeginUpdate();

                    if (this.chkEnableAxisXZooming.Checked) {
                        DevExpress.XtraCharts.Axis2D xaxis = CurrentChartAxisX;

                        // The zoom settings depend on the chart width in pixels and on the new
                        // range, given in the current grid unit. They are kept in
                        // _chartAxisXProperties, which SetAxisXProperties reads next.
                        _chartAxisXProperties = Charting.ChartZoomHelper.GetZoomSettings(
                            this.chartControl.Width,
                            e.NewAxisXRange.MinValueInternal,
                            e.NewAxisXRange.MaxValueInternal,
                            xaxis.DateTimeGridAlignment
                            );

                        // The old grid unit has to be read before SetAxisXProperties, because that
                        // call overwrites DateTimeGridAlignment with the new unit.
                        DevExpress.XtraCharts.DateTimeMeasurementUnit dtmOld = xaxis.DateTimeGridAlignment;
                        // Both ends of the range are converted from the old grid unit to the new
                        // one, so they describe the same moments on the rescaled axis.
                        double dMin = Charting.ChartZoomHelper.ConvertDateTimeFactor(e.NewAxisXRange.MinValueInternal, xaxis.DateTimeGridAlignment, _chartAxisXProperties.DateTimeMeasureUnit);
                        double dMax = Charting.ChartZoomHelper.ConvertDateTimeFactor(e.NewAxisXRange.MaxValueInternal, xaxis.DateTimeGridAlignment, _chartAxisXProperties.DateTimeMeasureUnit);

                        // The range is set before the axis is restyled, and it is set again after
                        // the correction below.
                        xaxis.Range.SetInternalMinMaxValues(dMin, dMax);
                        SetAxisXProperties(xaxis);

                        // HACK FIXING DEVEXPRESS BUG, grrr :-)
                        if (CurrentChartAxisX.Range.ScrollingRange.MinValueInternal <= 1 && CurrentChartAxisX.Range.ScrollingRange.MinValueInternal >= 0 && dtmOld != DevExpress.XtraCharts.DateTimeMeasurementUnit.Year) {
                            // The correction applies only when the scrolling range starts between
                            // 0 and 1 and the old unit is not Year. Both ends then move down by
                            // the value ConvertDateTimeFactor gives for 1 old unit expressed in
                            // the new unit.
                            double dTmp = Charting.ChartZoomHelper.ConvertDateTimeFactor(1, dtmOld, xaxis.DateTimeGridAlignment);
                            dMin -= dTmp;
                            dMax -= dTmp;
                        }

                        CurrentChartAxisX.Range.SetInternalMinMaxValues(dMin, dMax);

                        // The custom labels use the real start and end DateTimes of the zoomed
                        // range, not the converted internal numbers.
                        if (_chartAxisXProperties.xCustomLabel) {
                            SetCustomAxisXLabels(xaxis, _chartAxisXProperties.DateTimeMeasureUnit,
                                Convert.ToDateTime(e.NewAxisXRange.MinValue),
                                Convert.ToDateTime(e.NewAxisXRange.MaxValue)
                                );
                        } else {
                            ClearCustomLabels(xaxis);
                        }
                    }

                    // Y auto-scaling is reset only when neither Y bound lies strictly between 0
                    // and 1. For example, min 0.2 and max 0.8 keep the current Y range, while min
                    // 0 and max 5 trigger the reset. The SwiftPlot branch below uses the same
                    // rule.
                    if (chartControl.Diagram is DevExpress.XtraCharts.XYDiagram) {
                        DevExpress.XtraCharts.XYDiagram diagram = chartControl.Diagram as DevExpress.XtraCharts.XYDiagram;
                        if (((double) diagram.AxisY.Range.MaxValue >= 1 ||
                             (double) diagram.AxisY.Range.MaxValue <= 0) &&
                            ((double) diagram.AxisY.Range.MinValue >= 1 ||
                             (double) diagram.AxisY.Range.MinValue <= 0)) {
                            ResetAutoAxisYProperties();
                        }
                    }
                    else if (chartControl.Diagram is DevExpress.XtraCharts.SwiftPlotDiagram) {
                        DevExpress.XtraCharts.SwiftPlotDiagram diagram = chartControl.Diagram as DevExpress.XtraCharts.SwiftPlotDiagram;
                        if ((double) diagram.AxisY.Range.MaxValue >= 1 || (double) diagram.AxisY.Range.MaxValue <= 0) {
                            if ((double) diagram.AxisY.Range.MinValue >= 1 ||
                                (double) diagram.AxisY.Range.MinValue <= 0) {
                                ResetAutoAxisYProperties();
                            }
                        }
                    }

                    // This EndUpdate closes the BeginUpdate at the top of this handler.
                    chartControl.Series.EndUpdate();
                }
                catch (Exception ex) {
                    MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Tilts the X labels by -20 degrees with antialiasing and hides the Y axis that is passed
        /// in. A null axis or a null X label is skipped.
        /// </summary>
        void SetChartAxisProperties(DevExpress.XtraCharts.Axis2D axisX, DevExpress.XtraCharts.Axis2D axisY) {
            if (axisX != null && axisX.Label != null) {
                axisX.Label.Angle = -20;
                axisX.Label.Antialiasing = true;
            }

            if (axisY != null) {
                axisY.Visible = false;
            }
        }

        /// <summary>
        /// Styles the X axis from the zoom settings in _chartAxisXProperties, so those settings
        /// must be in place before this is called.
        /// </summary>
        void SetAxisXProperties(DevExpress.XtraCharts.Axis2D axisX) {
            // Points are placed at second resolution, while the grid lines follow the coarser unit
            // chosen for the zoom level.
            axisX.DateTimeMeasureUnit = DevExpress.XtraCharts.DateTimeMeasurementUnit.Second;
            // Major grid lines are thick and dark gray, and minor grid lines are thin, dotted and
            // gray. MinorCount sets how many minor ticks fall between major lines.
            axisX.DateTimeGridAlignment = _chartAxisXProperties.DateTimeMeasureUnit;
            axisX.DateTimeOptions.Format = _chartAxisXProperties.DateTimeDisplayFormat;
            axisX.MinorCount = _chartAxisXProperties.i32TickmarkCount;
            axisX.Range.AlwaysShowZeroLevel = false;
            axisX.GridLines.Visible = true;
            axisX.GridLines.LineStyle.Thickness = 2;
            axisX.GridLines.Color = Color.DarkGray;
            axisX.GridLines.MinorVisible = true;
            axisX.GridLines.MinorLineStyle.Thickness = 1;
            axisX.GridLines.MinorLineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dot;
            axisX.GridLines.MinorColor = Color.Gray;
        }

        /// <summary>
        /// While a raw table is loaded, every drawn point is colored green. Otherwise the series
        /// keeps its own color.
        /// </summary>
        void chartControl_CustomDrawSeriesPoint(Object sender, DevExpress.XtraCharts.CustomDrawSeriesPointEventArgs e) {
            try {
                if (_tableRaw != null) {
                    e.SeriesDrawOptions.Color = Color.Green;
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows a tooltip with the timestamp and first value of the point under the mouse, rounded
        /// to the configured decimal places of its device or compressor value.
        /// </summary>
        void chartControl_MouseMove(object sender, MouseEventArgs e) {
            if (_xShowMarker) {
                try {
                    // The hit test uses control coordinates. Only the tooltip position is
                    // converted to screen coordinates.
                    DevExpress.XtraCharts.ChartHitInfo hitInfo = chartControl.CalcHitInfo(e.Location);

                    StringBuilder sb = new StringBuilder();
                    if (hitInfo.SeriesPoint != null) {
                        sb.Append(Properties.Resources.Timestamp);
                        sb.Append("\t");
                        sb.AppendLine(hitInfo.SeriesPoint.Argument);

                        if (!hitInfo.SeriesPoint.IsEmpty) {
                            sb.Append(Properties.Resources.Value);
                            sb.Append("\t");

                            // Values are shown with 3 decimal places unless the series carries
                            // SeriesProperties for a device or compressor.
                            int resolution = 3;
                            // The type test needs an exact match, so a Tag of a type derived from
                            // SeriesProperties keeps the default of 3 decimals.
                            if (((DevExpress.XtraCharts.Series)hitInfo.Series).Tag != null &&
                            ((DevExpress.XtraCharts.Series)hitInfo.Series).Tag.GetType() == typeof(SeriesProperties)
                            ) {
                                SeriesProperties properties = (SeriesProperties)((DevExpress.XtraCharts.Series)hitInfo.Series).Tag;

                                // The decimal count is the ePointPos of the value, read from the
                                // Modbus or compressor singleton at i32Index and i32ValueIndex.
                                // Other device kinds keep 3.
                                switch (properties.eDevice) {
                                    case E_DEVICE.Device: {
                                            resolution = (byte)ModbusData.Instance.aDevice[properties.i32Index].aOMValue[properties.i32ValueIndex].ePointPos;
                                        }
                                        break;
                                    case E_DEVICE.Compressor: {
                                            resolution = (byte)CompressorData.Instance.aCompr[properties.i32Index].aOMComprValue[properties.i32ValueIndex].ePointPos;
                                        }
                                        break;
                                }
                            }

                            // Example: an ePointPos of 1 gives the format "F1", so 12.345 is shown
                            // as 12.3.
                            string strResolution = string.Format("F{0}", resolution);
                            sb.AppendLine(hitInfo.SeriesPoint.Values[0].ToString(strResolution));
                        }
                    }

                    // When no point is under the mouse, the builder stays empty and no hint is
                    // shown.
                    if (sb.Length > 0)
                        _toolTipController.ShowHint(sb.ToString(), chartControl.PointToScreen(e.Location));
                }
                catch (Exception ex) {
                    MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region ContextMenuStripChart Events

        /// <summary>
        /// Takes the X range that is visible after zooming and loads it as a new custom window,
        /// fetching data again at that resolution.
        /// </summary>
        void applyCurrentTimespanToolStripMenuItemChart_Click(object sender, EventArgs e) {
            try {
                if (chartControl.Diagram == null) {
                    return;
                }

                // A limit type of None makes ApplyRange use _start.._end directly.
                LimitProperties eLimitType = new LimitProperties();
                eLimitType.eLimitType = E_TIMESPAN_LIMIT_TYPE.None;

                DevExpress.XtraCharts.Axis2D xaxis = CurrentChartAxisX;
                // The visible range is stored in _start and _end, which are shared with the rest
                // of the control.
                _start = Convert.ToDateTime(xaxis.Range.MinValue);
                _end = Convert.ToDateTime(xaxis.Range.MaxValue);

                // When both ends fall on the same tick, the zoom has reached the finest step. The
                // user is told so and nothing is reloaded.
                if (_start.Ticks == _end.Ticks) {
                   MessageBox.Show(Properties.Resources.MaxSolutionReached, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The window is written to the custom tab's date pickers, so the custom Previous
                // and Next buttons then move from this window.
                tabControlTimeSpan.SelectedTab = tabPageCustom;
                dateTimePickerFrom.DateTime = _start;
                dateTimePickerTo.DateTime = _end;

                // The explorer selection is saved and the Y auto-scaling reset before reloading,
                // so the new series start from the same selection with fresh Y scaling.
                SaveChartExplorerSelection();
                ResetAutoAxisYProperties();
                // Zoom and scroll are turned off while reloading. ApplyRange catches its own
                // exceptions, so they are always turned back on afterwards.
                ActivateDeactiveZoomScroll(false);
                ApplyRange(_start, _end, eLimitType);
                ActivateDeactiveZoomScroll(true);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void switchToTableToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                tabControlDisplayStyle.SelectedTab = tabPageTabularView;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void switchToChartToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                tabControlDisplayStyle.SelectedTab = tabPageChartView;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region FilterButtons

        /// <summary>
        /// Changing the year limits the week field to the number of calendar weeks in that year.
        /// </summary>
        void numericUpDownCalendarWeekYear_ValueChanged(object sender, EventArgs e) {
            try {
                numericUpDownCalendarWeek.Maximum = DateTimeUtil.GetMaximumCalendarWeek((int)numericUpDownCalendarWeekYear.Value);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The calendar comes from CurrentCulture, but the week rule and first day of the week come
        /// from CurrentUICulture. The two cultures can give different week numbers.
        /// </summary>
        int GetWeekNumber(DateTime dateTime) {
            int i32Week = System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(
                dateTime,
                Thread.CurrentThread.CurrentUICulture.DateTimeFormat.CalendarWeekRule,
                Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FirstDayOfWeek);
            return i32Week;
        }

        #endregion

        #region DateTimeSpans

        /// <summary>
        /// Moves the day picker one day forward and reloads through the parameterless ApplyRange
        /// overload.
        /// </summary>
        void btnNextDay_Click(object sender, EventArgs e) {
            try {
                dateTimePickerDay.DateTime = dateTimePickerDay.DateTime.AddDays(1);

                ApplyRange();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void btnPreviousDay_Click(object sender, EventArgs e) {
            try {
                dateTimePickerDay.DateTime = dateTimePickerDay.DateTime.AddDays(-1);

                ApplyRange();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves to the next calendar week and rolls over into the next year after the year's last
        /// week.
        /// </summary>
        void btnNextCalendarWeek_Click(object sender, EventArgs e) {
            try {
                // Example: at the last week of a year, the week becomes 1 and the year goes up by
                // one. The maximum for the next year is set first, then ValueChanged sets it again
                // for the new year.
                if (numericUpDownCalendarWeek.Value + 1 > DateTimeUtil.GetMaximumCalendarWeek((int)numericUpDownCalendarWeekYear.Value)) {
                    numericUpDownCalendarWeek.Maximum = DateTimeUtil.GetMaximumCalendarWeek((int)numericUpDownCalendarWeekYear.Value + 1);
                    numericUpDownCalendarWeek.Value = 1;
                    numericUpDownCalendarWeekYear.Value += 1;
                }
                else {
                    numericUpDownCalendarWeek.Value += 1;
                }

                ApplyRange();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves to the previous calendar week. Going back from week 1 lands on the last week of
        /// the year before.
        /// </summary>
        void btnPreviousCalendarWeek_Click(object sender, EventArgs e) {
            try {
                if (numericUpDownCalendarWeek.Value - 1 <= 0) {
                    // The maximum is raised to the previous year's week count before Value is set,
                    // so the new last-week value is not outside the range of the control.
                    numericUpDownCalendarWeek.Maximum = (decimal)DateTimeUtil.GetMaximumCalendarWeek((int)numericUpDownCalendarWeekYear.Value-1);
                    numericUpDownCalendarWeek.Value = (decimal)DateTimeUtil.GetMaximumCalendarWeek((int)numericUpDownCalendarWeekYear.Value-1);
                    numericUpDownCalendarWeekYear.Value -= 1;
                }
                else {
                    numericUpDownCalendarWeek.Value -= 1;
                }

                ApplyRange();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// cbMonth holds months as indexes 0 to 11. Example: moving forward from index 11 (the last
        /// month) sets index 0 and adds one to the year.
        /// </summary>
        void btnNextMonth_Click(object sender, EventArgs e) {
            try {
                if (cbMonth.SelectedIndex + 1 >= 12) {
                    cbMonth.SelectedIndex = 0;
                    numericUpDownMonthYear.Value += 1;
                }
                    else {
                        cbMonth.SelectedIndex += 1;
                    }

                ApplyRange();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Going back from index 0 wraps around to index 11 and subtracts one from the year.
        /// </summary>
        void btnPreviousMonth_Click(object sender, EventArgs e) {
            try {
                if (cbMonth.SelectedIndex - 1 <= -1) {
                    cbMonth.SelectedIndex = 11;
                    numericUpDownMonthYear.Value -= 1;
                }
                else {
                    cbMonth.SelectedIndex -= 1;
                }

                ApplyRange();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves the custom window forward by its own length, with the millisecond part of that
        /// length dropped.
        /// </summary>
        void btnNextCustomTimespan_Click(object sender, EventArgs e) {
            try {
                TimeSpan timeSpan = dateTimePickerTo.DateTime.Subtract(dateTimePickerFrom.DateTime);
                // Example: 10:00:00.000 to 10:30:00.250 gives a step of 30 minutes, so the window
                // becomes 10:30:00.000 to 11:00:00.250.
                timeSpan = timeSpan.Subtract(TimeSpan.FromMilliseconds(timeSpan.Milliseconds));

                dateTimePickerFrom.DateTime = dateTimePickerFrom.DateTime.Add(timeSpan);
                dateTimePickerTo.DateTime = dateTimePickerTo.DateTime.Add(timeSpan);

                ApplyRange();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves the custom window back by its own length, with milliseconds dropped in the same
        /// way as for the Next button.
        /// </summary>
        void btnPreviousCustomTimespan_Click(object sender, EventArgs e) {
            try {
                TimeSpan timeSpan = dateTimePickerTo.DateTime.Subtract(dateTimePickerFrom.DateTime);
                timeSpan = timeSpan.Subtract(TimeSpan.FromMilliseconds(timeSpan.Milliseconds));

                dateTimePickerFrom.DateTime = dateTimePickerFrom.DateTime.Subtract(timeSpan);
                dateTimePickerTo.DateTime = dateTimePickerTo.DateTime.Subtract(timeSpan);

                ApplyRange();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region CustomizeToolstripEvents

        /// <summary>
        /// Switches to the main control only when the control sitting two levels up is the Main
        /// form. Otherwise the click does nothing.
        /// </summary>
        void mnuViewOverview_Click(object sender, EventArgs e) {
            try {
                if (this.Parent.Parent is Main) {
                    ((Main)(this.Parent.Parent)).SwitchToMainControl();
                }   
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Scrolling and Zooming

        /// <summary>
        /// Applies the four scroll and zoom check boxes to the diagram and copies their state to
        /// the matching menu items.
        /// </summary>
        void cbScrollingAndZoomingOptions_CheckedChanged(object sender, EventArgs e) {
            try {
                if (chartControl.Diagram != null) {
                    // In realtime mode X scrolling and zooming stay as they are, while the Y
                    // options are still applied.
                    if (!_xIsRealtime) {
                        ((DevExpress.XtraCharts.XYDiagram2D)chartControl.Diagram).EnableAxisXScrolling = this.chkEnableAxisXScrolling.Checked;
                        ((DevExpress.XtraCharts.XYDiagram2D)chartControl.Diagram).EnableAxisXZooming = this.chkEnableAxisXZooming.Checked;
                    }
                    ((DevExpress.XtraCharts.XYDiagram2D)chartControl.Diagram).EnableAxisYScrolling = this.chkEnableAxisYScrolling.Checked;
                    ((DevExpress.XtraCharts.XYDiagram2D)chartControl.Diagram).EnableAxisYZooming = this.chkEnableAxisYZooming.Checked;
                }

                this.xaxisZoomingToolStripMenuItem.Checked = this.chkEnableAxisXZooming.Checked;
                this.yaxisZoomingToolStripMenuItem.Checked = this.chkEnableAxisYZooming.Checked;
                this.xaxisScrollingToolStripMenuItem.Checked = this.chkEnableAxisXScrolling.Checked;
                this.yaxisScrollingToolStripMenuItem.Checked = this.chkEnableAxisYScrolling.Checked;

                // Settings are saved only outside initialisation, so loading the saved values into
                // the check boxes does not write them straight back.
                if (!_xInit) {
                    Properties.Settings.Default.xXAxisZooming = chkEnableAxisXZooming.Checked;
                    Properties.Settings.Default.xYAxisZooming = chkEnableAxisYZooming.Checked;
                    Properties.Settings.Default.xXAxisScrolling = chkEnableAxisXScrolling.Checked;
                    Properties.Settings.Default.xYAxisScrolling = chkEnableAxisYScrolling.Checked;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies the menu items to the diagram, with the same realtime rule as the check boxes,
        /// and then copies their state to the check boxes.
        /// </summary>
        void toolStripScrollingAndZoomingOptions_CheckedChanged(object sender, EventArgs e) {
            try {
                if (chartControl.Diagram != null) {
                    if (!_xIsRealtime) {
                        ((DevExpress.XtraCharts.XYDiagram2D)chartControl.Diagram).EnableAxisXScrolling = this.xaxisScrollingToolStripMenuItem.Checked;
                        ((DevExpress.XtraCharts.XYDiagram2D)chartControl.Diagram).EnableAxisXZooming = this.xaxisZoomingToolStripMenuItem.Checked;
                    }
                    ((DevExpress.XtraCharts.XYDiagram2D)chartControl.Diagram).EnableAxisYScrolling = this.yaxisScrollingToolStripMenuItem.Checked;
                    ((DevExpress.XtraCharts.XYDiagram2D)chartControl.Diagram).EnableAxisYZooming = this.yaxisZoomingToolStripMenuItem.Checked;
                }

                // This handler does not save settings itself; only the check box handler above
                // does.
                this.chkEnableAxisXScrolling.Checked = this.xaxisScrollingToolStripMenuItem.Checked;
                this.chkEnableAxisXZooming.Checked = this.xaxisZoomingToolStripMenuItem.Checked;
                this.chkEnableAxisYScrolling.Checked = this.yaxisScrollingToolStripMenuItem.Checked;
                this.chkEnableAxisYZooming.Checked = this.yaxisZoomingToolStripMenuItem.Checked;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
