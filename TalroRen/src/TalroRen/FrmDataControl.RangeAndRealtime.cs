/*
 * Drives the chart's alarm threshold bands, the removal of a plotted value and the switch between
 * a live rolling window and a fixed historical range. A left double-click on a value node in the
 * tree toggles it through AddSeriesClicked or RemoveSeriesClicked. The Apply button runs
 * ApplyRange, which reads the selected tab through GetSelectedStartAndEnd into the shared _start
 * and _end fields, then either calls SwitchOnRealtimeMode or leaves realtime mode and loads the
 * fixed range. A value counts as plotted while its SeriesProperties.dashStyle is not
 * DashStyle.Empty: removal writes Empty and saves it through DbHandler, and realtime setup skips
 * Empty entries. Changes to chartControl.Series are bracketed by EndUpdate first and BeginUpdate
 * afterwards, the reverse of the grids' pairing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Paint;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.DXErrorProvider;
using Modbus;
using TalroRen.Charting;
using TalroRen.Properties;

namespace TalroRen
{
    public partial class FrmDataControl : UserControl
    {
        /// <summary>
        /// Draws up to two bands for the value behind the series: a band beyond the outer threshold
        /// in _stripColorNormal and, when both alarms point the same way, a band between the two
        /// thresholds in _stripColorPreAlarm. The value is looked up in ModbusData by the series'
        /// device index and value index, with alarm1 read as the up alarm and alarm2 as the low
        /// alarm. Greater-type alarms fill the axis above their threshold and less-type alarms fill
        /// it below.
        /// </summary>
        void SetAxisStrip(SeriesProperties SeriesProperties) 
        {
            OMValue aValue = ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex];
            Alarm alarmUp = aValue.alarm1;
            Alarm alarmLow = aValue.alarm2;
            // Each call starts with neither strip having an active limit and with the widest axis
            // values. Nothing from the previously shown value survives, and a branch can write a
            // single limit without the minimum rising above the maximum.
            _topStrip.MaxLimit.Enabled = false;
            _topStrip.MinLimit.Enabled = false;
            _bottomStrip.MaxLimit.Enabled = false;
            _bottomStrip.MinLimit.Enabled = false;
            _topStrip.MaxLimit.AxisValue = double.MaxValue;
            _topStrip.MinLimit.AxisValue = double.MinValue;
            _bottomStrip.MaxLimit.AxisValue = double.MaxValue;
            _bottomStrip.MinLimit.AxisValue = double.MinValue;

            // With both alarms active, the four direction combinations tested below exclude each
            // other, so at most one block runs. If either alarm has another type, none runs and
            // the strips keep their previous visibility with the cleared limits.
            if (alarmUp.xAlarm && alarmLow.xAlarm)
            {
                // Up is greater-type and low is less-type. The top strip opens upward from the up
                // threshold and the bottom strip opens downward from the low threshold, both in
                // the normal colour.
                if (alarmUp.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_GREATER || alarmUp.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_GREATER_OR_EQUAL)
                {
                    if (alarmLow.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_LESS || alarmLow.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_LESS_OR_EQUAL)
                    {
                        _topStrip.MinLimit.AxisValue = alarmUp.fThresholdValue;
                        _topStrip.MaxLimit.Enabled = false;
                        _topStrip.MinLimit.Enabled = true;
                        _topStrip.Color = _stripColorNormal;
                        _topStrip.Name = GetStripName(aValue, alarmUp);
                        _topStrip.Visible = true;

                        _bottomStrip.MaxLimit.AxisValue = alarmLow.fThresholdValue;
                        _bottomStrip.MaxLimit.Enabled = true;
                        _bottomStrip.MinLimit.Enabled = false;
                        _bottomStrip.Color = _stripColorNormal;
                        _bottomStrip.Name = GetStripName(aValue, alarmLow);
                        _bottomStrip.Visible = true;
                    }
                }
                else if (alarmUp.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_LESS || alarmUp.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_LESS_OR_EQUAL)
                {
                    // Mirror case, where up is less-type and low is greater-type. The low
                    // threshold starts the top strip and the up threshold ends the bottom strip,
                    // and each strip is named after the alarm that supplies its limit.
                    if (alarmLow.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_GREATER || alarmLow.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_GREATER_OR_EQUAL)
                    {
                        _topStrip.MinLimit.AxisValue = alarmLow.fThresholdValue;
                        _topStrip.MaxLimit.Enabled = false;
                        _topStrip.MinLimit.Enabled = true;
                        _topStrip.Color = _stripColorNormal;
                        _topStrip.Name = GetStripName(aValue, alarmLow);
                        _topStrip.Visible = true;
                        _bottomStrip.MaxLimit.AxisValue = alarmUp.fThresholdValue;
                        _bottomStrip.MaxLimit.Enabled = true;
                        _bottomStrip.MinLimit.Enabled = false;
                        _bottomStrip.Color = _stripColorNormal;
                        _bottomStrip.Name = GetStripName(aValue, alarmUp);
                        _bottomStrip.Visible = true;
                    }
                }
                // This is a separate if rather than an else branch, but its type pairs never
                // overlap the two mixed pairs above. It therefore acts only when both alarms share
                // a direction.
                if (alarmUp.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_GREATER || alarmUp.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_GREATER_OR_EQUAL)
                {
                    if (alarmLow.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_GREATER || alarmLow.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_GREATER_OR_EQUAL)
                    {
                        // When both are greater-type, the higher threshold starts the top strip
                        // and the band between the two thresholds becomes the bottom strip in the
                        // pre-alarm colour. Example: up 80 and low 60 give a top strip from 80
                        // upward and a bottom strip from 60 to 80 named after the low alarm.
                        if (alarmUp.fThresholdValue > alarmLow.fThresholdValue)
                        {
                            _topStrip.MinLimit.AxisValue = alarmUp.fThresholdValue;
                            _topStrip.MaxLimit.Enabled = false;
                            _topStrip.MinLimit.Enabled = true;
                            _topStrip.Color = _stripColorNormal;
                            _topStrip.Name = GetStripName(aValue, alarmUp);
                            _topStrip.Visible = true;

                            _bottomStrip.MaxLimit.AxisValue = alarmUp.fThresholdValue;
                            _bottomStrip.MinLimit.AxisValue = alarmLow.fThresholdValue;
                            _bottomStrip.MaxLimit.Enabled = true;
                            _bottomStrip.MinLimit.Enabled = true;
                            _bottomStrip.Color = _stripColorPreAlarm;
                            _bottomStrip.Name = GetStripName(aValue, alarmLow);
                            _bottomStrip.Visible = true;
                        }
                        else if (alarmUp.fThresholdValue < alarmLow.fThresholdValue)
                        {
                            // Same layout with the roles swapped when the low alarm has the higher
                            // threshold. Example: up 50 and low 70 give a top strip from 70 upward
                            // and a pre-alarm strip from 50 to 70 named after the up alarm.
                            _topStrip.MinLimit.AxisValue = alarmLow.fThresholdValue;
                            _topStrip.MaxLimit.Enabled = false;
                            _topStrip.MinLimit.Enabled = true;
                            _topStrip.Color = _stripColorNormal;
                            _topStrip.Name = GetStripName(aValue, alarmLow);
                            _topStrip.Visible = true;
                            _bottomStrip.MaxLimit.AxisValue = alarmLow.fThresholdValue;
                            _bottomStrip.MinLimit.AxisValue = alarmUp.fThresholdValue;
                            _bottomStrip.MaxLimit.Enabled = true;
                            _bottomStrip.MinLimit.Enabled = true;
                            _bottomStrip.Color = _stripColorPreAlarm;
                            _bottomStrip.Name = GetStripName(aValue, alarmUp);
                            _bottomStrip.Visible = true;
                        }
                        else if (alarmUp.fThresholdValue == alarmLow.fThresholdValue)
                        {
                            // Equal thresholds leave no band between them, so only the top strip
                            // from the shared value upward is shown.
                            _topStrip.MinLimit.AxisValue = alarmUp.fThresholdValue;
                            _topStrip.MaxLimit.Enabled = false;
                            _topStrip.MinLimit.Enabled = true;
                            _topStrip.Color = _stripColorNormal;
                            _topStrip.Name = GetStripName(aValue, alarmUp);
                            _topStrip.Visible = true;
                            _bottomStrip.Visible = false;
                        }
                    }
                }
                else if ( (alarmUp.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_LESS || alarmUp.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_LESS_OR_EQUAL) &&
                          (alarmLow.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_LESS || alarmLow.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_LESS_OR_EQUAL))
                {
                    // When both are less-type, the lower threshold ends the bottom strip and the
                    // band between the thresholds becomes the top strip in the pre-alarm colour.
                    // Example: up 20 and low 10 give a pre-alarm strip from 10 to 20 named after
                    // the up alarm and a bottom strip below 10.
                    if (alarmUp.fThresholdValue > alarmLow.fThresholdValue)
                    {
                        _topStrip.MaxLimit.AxisValue = alarmUp.fThresholdValue;
                        _topStrip.MinLimit.AxisValue = alarmLow.fThresholdValue;
                        _topStrip.MaxLimit.Enabled = true;
                        _topStrip.MinLimit.Enabled = true;
                        _topStrip.Color = _stripColorPreAlarm;
                        _topStrip.Name = GetStripName(aValue, alarmUp);
                        _topStrip.Visible = true;

                        _bottomStrip.MaxLimit.AxisValue = alarmLow.fThresholdValue;
                        _bottomStrip.MaxLimit.Enabled = true;
                        _bottomStrip.MinLimit.Enabled = false;
                        _bottomStrip.Color = _stripColorNormal;
                        _bottomStrip.Name = GetStripName(aValue, alarmLow);
                        _bottomStrip.Visible = true;
                    }
                    else if (alarmUp.fThresholdValue < alarmLow.fThresholdValue)
                    {
                        // Roles are swapped when the low alarm's threshold is higher. Example: up
                        // 5 and low 15 give a pre-alarm top strip from 5 to 15 named after the low
                        // alarm and a bottom strip below 5.
                        _topStrip.MaxLimit.AxisValue = alarmLow.fThresholdValue;
                        _topStrip.MinLimit.AxisValue = alarmUp.fThresholdValue;
                        _topStrip.MaxLimit.Enabled = true;
                        _topStrip.MinLimit.Enabled = true;
                        _topStrip.Color = _stripColorPreAlarm;
                        _topStrip.Name = GetStripName(aValue, alarmLow);
                        _topStrip.Visible = true;

                        _bottomStrip.MaxLimit.AxisValue = alarmUp.fThresholdValue;
                        _bottomStrip.MaxLimit.Enabled = true;
                        _bottomStrip.MinLimit.Enabled = false;
                        _bottomStrip.Color = _stripColorNormal;
                        _bottomStrip.Name = GetStripName(aValue, alarmUp);
                        _bottomStrip.Visible = true;
                    }
                    else if (alarmUp.fThresholdValue == alarmLow.fThresholdValue)
                    {
                        // Equal less-type thresholds collapse to a single bottom strip below the
                        // shared value.
                        _topStrip.Visible = false;
                        _bottomStrip.MaxLimit.AxisValue = alarmUp.fThresholdValue;
                        _bottomStrip.MaxLimit.Enabled = true;
                        _bottomStrip.MinLimit.Enabled = false;
                        _bottomStrip.Color = _stripColorNormal;
                        _bottomStrip.Name = GetStripName(aValue, alarmUp);
                        _bottomStrip.Visible = true;
                    }
                }
            }
            else if (alarmUp.xAlarm)
            {
                // Only the up alarm is active. A greater type shades the axis above its threshold
                // with the top strip and hides the bottom strip.
                if (alarmUp.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_GREATER || alarmUp.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_GREATER_OR_EQUAL)
                {
                    _topStrip.MinLimit.AxisValue = alarmUp.fThresholdValue;
                    _topStrip.MinLimit.Enabled = true;
                    _topStrip.MaxLimit.Enabled = false;
                    _topStrip.Color = _stripColorNormal;
                    _topStrip.Name = GetStripName(aValue, alarmUp);
                    _topStrip.Visible = true;
                    _bottomStrip.Visible = false;
                }
                else if (alarmUp.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_LESS || alarmUp.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_LESS_OR_EQUAL)
                {
                    // A less type shades below the threshold with the bottom strip instead. Any
                    // other type changes neither strip's visibility.
                    _topStrip.Visible = false;
                    _bottomStrip.MaxLimit.AxisValue = alarmUp.fThresholdValue;
                    _bottomStrip.MinLimit.Enabled = false;
                    _bottomStrip.MaxLimit.Enabled = true;
                    _bottomStrip.Color = _stripColorNormal;
                    _bottomStrip.Name = GetStripName(aValue, alarmUp);
                    _bottomStrip.Visible = true;
                }
            }
            else if (alarmLow.xAlarm)
            {
                // For alarmLow the greater type sets the top strip and the less type sets the
                // bottom strip, the same as the alarmUp mapping above.
                if (alarmLow.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_GREATER || alarmLow.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_GREATER_OR_EQUAL)
                {
                    _topStrip.MinLimit.AxisValue = alarmLow.fThresholdValue;
                    _topStrip.MinLimit.Enabled = true;
                    _topStrip.MaxLimit.Enabled = false;
                    _topStrip.Color = _stripColorNormal;
                    _topStrip.Name = GetStripName(aValue, alarmLow);
                    _topStrip.Visible = true;
                    _bottomStrip.Visible = false;
                }
                else if (alarmLow.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_LESS || alarmLow.alarmType == E_ALARM_TYPE.ALARM_TYPE_IS_LESS_OR_EQUAL)
                {
                    _topStrip.Visible = false;
                    _bottomStrip.MaxLimit.AxisValue = alarmLow.fThresholdValue;
                    _bottomStrip.MinLimit.Enabled = false;
                    _bottomStrip.MaxLimit.Enabled = true;
                    _bottomStrip.Color = _stripColorNormal;
                    _bottomStrip.Name = GetStripName(aValue, alarmLow);
                    _bottomStrip.Visible = true;
                }
            }
            else
            {
                // No alarm is active on this value, so both strips are hidden; their limits were
                // already cleared at the start.
                _topStrip.Visible = false;
                _bottomStrip.Visible = false;
            }
        }
        string GetStripName(OMValue DS500data, Alarm alarm)
        {
            // The caption joins the measured value's string form, the alarm type's description and
            // the threshold with single spaces. String.Format writes the threshold using the
            // current culture.
            return String.Format("{0} {1} {2}", DS500data, alarm.alarmType.ToDescription(), alarm.fThresholdValue);
        }
        /// <summary>
        /// Stops plotting the value of the selected tree node. Every value node with the same value
        /// ID gets DashStyle.Empty, is saved, has its image reset and loses its series. The
        /// selected properties are then rebuilt without average display and saved again. The lock
        /// on chartControl.Series serialises this with any other code that locks the same
        /// collection.
        /// </summary>
        void RemoveSeriesClicked()
        {
            lock (chartControl.Series)
            {
                // Both grids stay in BeginUpdate until the end, so each redraws once. The series
                // collection instead gets EndUpdate here and BeginUpdate at the end, and the two
                // ends must stay matched.
                gridControlTabularRaw.BeginUpdate();
                gridControlTabular.BeginUpdate();
                chartControl.Series.EndUpdate();

                // Assumes a selected node whose Tag holds SeriesProperties; the double-click
                // handler only calls this for the selected level-2 node.
                SeriesProperties SeriesProperties = (SeriesProperties)treeView.SelectedNode.Tag;

                SeriesProperties TmpSeriesProperties;
                // Walks the tree through root, protocol and value levels; the value nodes are the
                // level-2 nodes the double-click handler accepts. Any node carrying the same value
                // ID is updated, not only the selected one.
                foreach (TreeNode aTreeNodeAir in treeView.Nodes)
                {
                    foreach (TreeNode aTreeNodeProtocol in aTreeNodeAir.Nodes)
                    {
                        foreach (TreeNode aTreeNodeDevice in aTreeNodeProtocol.Nodes)
                        {
                            TmpSeriesProperties = (SeriesProperties)aTreeNodeDevice.Tag;
                            if (TmpSeriesProperties.i32ValueID == SeriesProperties.i32ValueID)
                            {
                                // DashStyle.Empty is the not-plotted marker that
                                // SwitchOnRealtimeMode checks before creating a series, and it is
                                // written to the database with the rest of the properties.
                                TmpSeriesProperties.dashStyle = DashStyle.Empty;
                                DB.DbHandler.Instance.UpdateSeriesProperties(TmpSeriesProperties, SeriesProperties.i32ValueID);
                                SetTreeNodeImage(aTreeNodeDevice, false);
                                RemoveSeries(TmpSeriesProperties.i32ValueID, TmpSeriesProperties);
                                // The modified properties are written back to the node's Tag, so
                                // later reads of that node see DashStyle.Empty.
                                aTreeNodeDevice.Tag = TmpSeriesProperties;
                            }
                        }
                    }
                }
                //Stacked Area
                if (SeriesProperties.xShowStackedArea)
                {
                    // Distinct runs first, so the single List.Remove drops every occurrence of the
                    // ID. Example: [3, 5, 3] becomes [3, 5], then [5] when 3 is removed.
                    List<int> l = StackedAreaValueIds.Distinct().ToList();
                    l.Remove(SeriesProperties.i32ValueID); 
                    StackedAreaValueIds = l;
                }

                // Removed once more with the selected node's own properties. It is then rebuilt
                // with DashStyle.Empty and value kind None, keeping device, indexes, colour,
                // marker, thickness, stacked-area, average value and min-max settings.
                RemoveSeries(SeriesProperties.i32ValueID, SeriesProperties);
                SeriesProperties= new SeriesProperties(SeriesProperties.i32Index, SeriesProperties.i32ValueID,
                                                        SeriesProperties.eDevice, SeriesProperties.i32ValueIndex, DashStyle.Empty, SeriesProperties.color, 
                                                        SeriesProperties.markerKind, SeriesProperties.i32Thickness, DB.E_DB_VALUE_KIND.None, SeriesProperties.xShowAverage, SeriesProperties.xShowStackedArea,SeriesProperties.i32ValAvg, SeriesProperties.xShowMinMax);
                // Average display is switched off after construction, so the saved properties
                // never have xShowAverage set, whatever was passed to the constructor.
                SeriesProperties.xShowAverage = false;
                SeriesProperties.dashStyle = DashStyle.Empty;
                
                DB.DbHandler.Instance.UpdateSeriesProperties(SeriesProperties, SeriesProperties.i32ValueID);
                // xShowStackedArea still holds the removed value's setting. If no active node
                // shows a stacked area any more, ApplyRange redraws the chart while the lock and
                // the update brackets are still held.
                if (SeriesProperties.xShowStackedArea)
                {
                    bool xNoMoreStackedArea = true;
                    foreach (TreeNode treeNode in TreeViewActiveNodes)
                    {
                        if (((SeriesProperties)treeNode.Tag).xShowStackedArea)
                        {
                            xNoMoreStackedArea = false;
                        }
                    }
                    if (xNoMoreStackedArea)
                    {
                        ApplyRange();
                    }
                }
                gridControlTabularRaw.EndUpdate();
                gridControlTabular.EndUpdate();
                chartControl.Series.BeginUpdate();
            }
        }

        void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Only a left double-click on the node that is already selected and sits at level
                // 2 acts; every other click falls through. The node's image index picks the
                // direction: index 3 leads to AddSeriesClicked and any other index to
                // RemoveSeriesClicked, so SetTreeNodeImage and this test must agree.
                if (e.Button == MouseButtons.Left && e.Clicks >= 2 && e.Node.Level == 2 && e.Node.Equals(treeView.SelectedNode)) //Double click on Valueitem-node in TreeView
                {
                    if (e.Node.ImageIndex == 3)
                    {
                        AddSeriesClicked();
                    }
                    else
                    {
                        RemoveSeriesClicked();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while adding or removing is shown with its full text, stack trace
                // included, instead of escaping the event handler.
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Resolves the time span from the selected tab into start and end. It returns true only
        /// for realtime, which is when none of the day, week, month or custom tabs is selected.
        /// Fixed spans end one millisecond before the next period would start, so the end is
        /// inclusive.
        /// </summary>
        bool GetSelectedStartAndEnd(out DateTime start, out DateTime end)
        {
            // These values only satisfy the out-parameter rule; every branch below overwrites
            // both.
            start = DateTime.Now;
            end = start;

            if (tabControlTimeSpan.SelectedTab == tabPageDay)
            {
                // Only the milliseconds are cut from the picker value; the time of day stays.
                // Example: a picker value of 08:30:15.250 gives a start of 08:30:15.000 and an end
                // of 08:30:14.999 on the next day.
                start = dateTimePickerDay.DateTime.AddMilliseconds(-dateTimePickerDay.DateTime.Millisecond);
                end = dateTimePickerDay.DateTime.AddMilliseconds(-dateTimePickerDay.DateTime.Millisecond).AddDays(1).AddMilliseconds(-1);
                return false;
            }
            if (tabControlTimeSpan.SelectedTab == tabPageCalendarWeek)
            {
                // The week start comes from DateTimeUtil for the chosen year and week number, and
                // the end falls seven days later minus one millisecond.
                start = DateTimeUtil.GetFirstDateOfWeek((int)numericUpDownCalendarWeekYear.Value, (int)numericUpDownCalendarWeek.Value);
                end = start.AddDays(7).AddMilliseconds(-1);
                return false;
            }
            if (tabControlTimeSpan.SelectedTab == tabPageMonth)
            {
                // cbMonth's index 0 is the first month, so a month must be selected; index -1
                // yields month 0, which the DateTime constructor rejects with
                // ArgumentOutOfRangeException. Index 2 gives midnight on the first day of the
                // third month and an end at the last millisecond of that month.
                start = new DateTime((int)numericUpDownMonthYear.Value, cbMonth.SelectedIndex + 1, 1);
                end = start.AddMonths(1).AddMilliseconds(-1);
                return false;
            }
            if (tabControlTimeSpan.SelectedTab == tabPageCustom)
            {
                // Custom values are taken as entered. Equal values are caught by ApplyRange, which
                // needs a non-empty span.
                start = dateTimePickerFrom.DateTime;
                end = dateTimePickerTo.DateTime;
                return false;
            }
            // Realtime is a rolling window ending now; a range of 60 gives a start 60 seconds
            // before the end.
            end = DateTime.Now;
            start = end.AddSeconds(-(int)numericUpDownRealtimeRange.Value);
            return true;
        }
        void btnApplyRange_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from applying the range is shown in a message box instead of
                // leaving the click handler.
                ApplyRange();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        void ApplyRange()
        {
            // Zoom and scroll are turned off first and only turned back on after a fixed range has
            // been loaded; both early returns leave them off.
            ActivateDeactiveZoomScroll(false);

            LimitProperties LimitProperties = new LimitProperties();
            // No limit is applied to the time span; eLimitType None is passed unchanged to the
            // three-argument ApplyRange overload.
            LimitProperties.eLimitType = E_TIMESPAN_LIMIT_TYPE.None;

            // The span is written straight into the _start and _end fields, so they hold the
            // latest selection even when this method returns early.
            if (GetSelectedStartAndEnd(out _start, out _end))
            {
                SaveChartExplorerSelection();
                // When already live, the running realtime chart keeps going and only the explorer
                // selection is saved.
                if (!_xIsRealtime)
                {
                    SwitchOnRealtimeMode(_start, _end);
                }
                return;
            }
            // Only the custom tab can produce equal ticks, because the day, week and month tabs
            // add a positive length to start.
            if (_start.Ticks == _end.Ticks)
            {
                MessageBox.Show(Resources.SelectTimeSpan, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SaveChartExplorerSelection();
            if (_xIsRealtime)
            {
                SwitchOffRealtimeMode();
            }
            ApplyRange(_start, _end, LimitProperties);
            UpdateChartControlLegendText();
            ActivateDeactiveZoomScroll(true);

        }

        void AddSeriesRealtime(SeriesProperties SeriesProperties, E_UNIT_IDX unit, string sUnit)
        {
            // Adds one live series for a value as a swift-plot series with a date-time argument
            // scale and a numeric value scale, styled from the properties. The properties stay
            // attached as the series Tag, and AsignAxisY then places the series on the Y axis for
            // its unit.
            string strName = GetSeriesName(SeriesProperties);

            Series series = new Series(strName, ViewType.SwiftPlot) { ArgumentScaleType = ScaleType.DateTime, ValueScaleType = ScaleType.Numerical, Tag = SeriesProperties };

            ((SwiftPlotSeriesView)series.View).LineStyle.DashStyle = SeriesProperties.dashStyle;
            ((SwiftPlotSeriesView)series.View).LineStyle.Thickness = SeriesProperties.i32Thickness;
            ((SwiftPlotSeriesView)series.View).Color = SeriesProperties.color;

            chartControl.Series.Add(series);

            // With no diagram yet, the series update is closed and reopened around
            // RemoveUnusedAxisY, the same flush SwitchOnRealtimeMode uses, before the axis is
            // assigned.
            if (chartControl.Diagram == null)
            {
                chartControl.Series.EndUpdate();
                RemoveUnusedAxisY();
                chartControl.Series.BeginUpdate();
            }

            AsignAxisY(series, unit, sUnit, SeriesProperties);
        }

        void SwitchOnRealtimeMode(DateTime start, DateTime end)
        {
            // Rebuilds the chart for live data; start and end are only passed on to
            // SwitchDiagramType.
            SwitchDiagramType(start, end);
            if (chartControl.Series != null)
            {
                // Unused Y axes are removed with the update flushed, before Clear empties the
                // collection for the new series.
                chartControl.Series.EndUpdate();
                RemoveUnusedAxisY();
                chartControl.Series.BeginUpdate();

                chartControl.Series.Clear();
            }

            // Units are collected per series so axes are assigned after the flush at the end of
            // the loop, not while series are still being added. Both dictionaries use the Series
            // object itself as key.
            Dictionary<Series, E_UNIT_IDX> dicSeriesYAxis = new Dictionary<Series, E_UNIT_IDX>();
            Dictionary<Series, string> dicSeriesUnit = new Dictionary<Series, string>();
            foreach (TreeNode aTreeNodeDevice in TreeViewActiveNodes)
            {
                SeriesProperties SeriesProperties = (SeriesProperties)aTreeNodeDevice.Tag;
                // Only values not marked DashStyle.Empty get a series, so values removed through
                // RemoveSeriesClicked stay off the live chart.
                if (SeriesProperties.dashStyle != DashStyle.Empty)
                {
                    OMValue DS500data = ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex];
                    string strName = GetSeriesName(SeriesProperties);
                    Series series = new Series(strName, ViewType.SwiftPlot) { ArgumentScaleType = ScaleType.DateTime, ValueScaleType = ScaleType.Numerical, Tag = SeriesProperties };
                    ((SwiftPlotSeriesView)series.View).LineStyle.DashStyle = SeriesProperties.dashStyle;
                    ((SwiftPlotSeriesView)series.View).LineStyle.Thickness = SeriesProperties.i32Thickness;
                    ((SwiftPlotSeriesView)series.View).Color = SeriesProperties.color;
                    chartControl.Series.Add(series);
                    if (series != null)
                    {
                        dicSeriesYAxis.Add(series, DS500data.eUnit);
                        dicSeriesUnit.Add(series, DS500data.sUnit);
                    }
                    
                }
            }
            // Closing and reopening the update here applies all added series at once, before
            // AsignAxisY runs on them.
            chartControl.Series.EndUpdate();
            chartControl.Series.BeginUpdate();
            // With no plotted values nothing below runs. The chart stays empty and _xIsRealtime
            // keeps its value, so a later realtime ApplyRange tries this switch again.
            if (dicSeriesYAxis.Count > 0)
            {
                foreach (KeyValuePair<Series, E_UNIT_IDX> keyValuePair in dicSeriesYAxis)
                {
                    AsignAxisY(keyValuePair.Key, keyValuePair.Value, dicSeriesUnit[keyValuePair.Key], (SeriesProperties)keyValuePair.Key.Tag);
                }
                SetChartControlLegendProperties();

                Axis2D axisX = CurrentChartAxisX;
                if (axisX != null)
                {
                    // The X axis is measured in milliseconds, but its grid lines align to whole
                    // seconds. Labels use the long time format, with one dotted minor line between
                    // major lines.
                    axisX.DateTimeMeasureUnit = DateTimeMeasurementUnit.Millisecond;
                    axisX.DateTimeGridAlignment = DateTimeMeasurementUnit.Second;
                    axisX.DateTimeOptions.Format = DateTimeFormat.LongTime;
                    axisX.MinorCount = 1;
                    axisX.Range.AlwaysShowZeroLevel = false;
                    axisX.GridLines.Visible = true;
                    axisX.GridLines.LineStyle.Thickness = 2;
                    axisX.GridLines.Color = Color.DarkGray;
                    axisX.GridLines.MinorVisible = true;
                    axisX.GridLines.MinorLineStyle.Thickness = 1;
                    axisX.GridLines.MinorLineStyle.DashStyle = DashStyle.Dot;
                    axisX.GridLines.MinorColor = Color.Gray;
                }

                // Relies on SwitchDiagramType having produced a SwiftPlotDiagram, because AxisY is
                // read directly from the result of the as-cast.
                SetChartAxisProperties(axisX, ((chartControl.Diagram as SwiftPlotDiagram).AxisY));
                ClearCustomLabels(axisX);

                XYDiagram2D diag = chartControl.Diagram as XYDiagram2D;
                if (diag != null)
                {
                    // X scrolling and zooming are off while live; SwitchOffRealtimeMode restores
                    // them from the check boxes.
                    diag.EnableAxisXScrolling = false;
                    diag.EnableAxisXZooming = false;
                }
                
                // The flags are set once the chart is ready, and the true argument switches both
                // tabular grids to their realtime data sources.
                _xIsRealtime = true;
                _xStopRealtime = false;
                SetTabularGridDatasource(true);
                SetTabularRawDatasource(true);
            }
        }
        void SwitchOffRealtimeMode()
        {
            // Leaves live mode without touching series or data; ApplyRange loads the fixed range
            // right afterwards.
            _xIsRealtime = false;
            if (chartControl.Diagram != null)
            {
                XYDiagram2D diag = chartControl.Diagram as XYDiagram2D;
                if (diag != null)
                {
                    // Scrolling and zooming come back as the user set them in
                    // chkEnableAxisXScrolling and chkEnableAxisXZooming, and only when the diagram
                    // is an XY diagram.
                    diag.EnableAxisXScrolling = chkEnableAxisXScrolling.Checked;
                    diag.EnableAxisXZooming = chkEnableAxisXZooming.Checked;
                }
                // The raw tabular tab's Tag is set to true, but only when the chart has a diagram.
                tabPageTabularViewRaw.Tag = true;
                tabPageTabularViewRaw.Tag = true;
            }

        }
    }
}
