/*
 * Handles the chart, grid, tree and menu events for the data view user control. Scrolling the
 * chart calls SetCustomAxisXLabels, which rebuilds the date/time labels on the X axis. The
 * context-menu, timer and resize handlers drive the range that ApplyRange shows, either from the
 * stored _start/_end or from the selected grid rows. Most File, View and Import menu items pass
 * the call on to the Main form two levels up the parent chain. The handlers share form fields such
 * as _xIsRealtime, _xStopRealtime, _xApplyRange and _chartAxisXProperties. Nearly every handler
 * catches its own exceptions and shows them in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Linq;

using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TalroRen.Charting;
using DB;


namespace TalroRen
{
    /// <summary>
    /// Form for showing a chart control.
    /// </summary>
    public partial class FrmDataControl : UserControl
    {
        /// <summary>
        /// Rebuilds the custom X-axis labels while the user scrolls, and only when the visible
        /// range has moved far enough to need new labels.
        /// </summary>
        private void chartControl_Scroll(object sender, ChartScrollEventArgs e)
        {
            // Any exception is shown to the user instead of escaping the chart's scroll event.
            try
            {
                // Because && binds tighter than ||, this is true in two cases. The first is a
                // first horizontal scroll with custom labels on, while both stored bounds are
                // still zero. The second is when either new bound has moved more than half the
                // group factor from its stored bound. Integer division applies, so a factor of 5
                // gives a threshold of 2 and a factor of 1 gives 0.
                if (chartControl.Diagram != null &&
                    _chartAxisXProperties.xCustomLabel &&
                    e.ScrollOrientation == ChartScrollOrientation.Horizontal &&
                    _lastVisibleChartMin == 0 && _lastVisibleChartMax == 0 ||
                    (Math.Abs(e.NewAxisXRange.MinValueInternal - _lastVisibleChartMin) > _chartAxisXProperties.i32GroupFaktor / 2 ||
                     Math.Abs(e.NewAxisXRange.MaxValueInternal - _lastVisibleChartMax) > _chartAxisXProperties.i32GroupFaktor / 2))
                {
                    // The label range is read from the axis's current Range, not from
                    // e.NewAxisXRange.
                    var axis = CurrentChartAxisX;
                    DateTime start = Convert.ToDateTime(axis.Range.MinValue);
                    DateTime end = Convert.ToDateTime(axis.Range.MaxValue);
                    // The second branch of the condition does not check xCustomLabel, so it is
                    // checked again here before labels are built.
                    if (_chartAxisXProperties.xCustomLabel)
                    {
                        SetCustomAxisXLabels(axis, _chartAxisXProperties.DateTimeMeasureUnit, start, end);
                    }
                    // The internal range values are stored as the reference point for the next
                    // scroll, so small scrolls within half a group factor do not rebuild the
                    // labels.
                    _lastVisibleChartMin = e.NewAxisXRange.MinValueInternal;
                    _lastVisibleChartMax = e.NewAxisXRange.MaxValueInternal;
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces every custom label on the axis with one label per group step, covering start to
        /// end with extra steps on both sides. Nothing happens when the axis has no CustomLabels
        /// collection.
        /// </summary>
        private void SetCustomAxisXLabels(Axis2D axis, DateTimeMeasurementUnit newMeasureUnit, DateTime start, DateTime end)
        {
            if (axis.CustomLabels != null)
            {
                // Any failure, including the NotSupportedException for other units, shows the
                // exception and calls CancelUpdate instead of EndUpdate.
                try
                {
                    // Batches the clear and all Add calls into one update of the label collection.
                    axis.CustomLabels.BeginUpdate();
                    // ClearCustomLabels runs its own BeginUpdate/EndUpdate pair, which sits inside
                    // the outer update started above.
                    ClearCustomLabels(axis);

                    DateTime newStart = start, newEnd = end;
                    Func<DateTime, DateTime> addUnit, subtractUnit;
                    // A span of one day or less switches on reduced labelling, where the fourth
                    // label also gets the date.
                    bool reduceLables = (end - start).TotalDays > 1.0 ? false : true;

                    // Each case rounds newStart down to a multiple of the group factor within its
                    // unit and builds step functions of one group factor. For Minute with factor
                    // 15, 10:37:20 becomes 10:30:00 and each step is 15 minutes.
                    switch (newMeasureUnit)
                    {
                        case DateTimeMeasurementUnit.Second:
                            // For a factor of 10 and 10:37:43, the seconds become 43 - 43 % 10 =
                            // 40, giving 10:37:40.
                            newStart = new DateTime(newStart.Year, newStart.Month, newStart.Day, newStart.Hour, newStart.Minute, newStart.Second - newStart.Second % _chartAxisXProperties.i32GroupFaktor);
                            addUnit = x => x.AddSeconds(_chartAxisXProperties.i32GroupFaktor);
                            subtractUnit = x => x.AddSeconds(-1 * _chartAxisXProperties.i32GroupFaktor);
                            break;
                        case DateTimeMeasurementUnit.Minute:
                            newStart = new DateTime(newStart.Year, newStart.Month, newStart.Day, newStart.Hour, newStart.Minute - newStart.Minute % _chartAxisXProperties.i32GroupFaktor, 0);
                            addUnit = x => x.AddMinutes(_chartAxisXProperties.i32GroupFaktor);
                            subtractUnit = x => x.AddMinutes(-1 * _chartAxisXProperties.i32GroupFaktor);
                            break;
                        case DateTimeMeasurementUnit.Hour:
                            // For a factor of 6 and 14:25, the hour becomes 14 - 14 % 6 = 12,
                            // giving 12:00:00.
                            newStart = new DateTime(newStart.Year, newStart.Month, newStart.Day, newStart.Hour - newStart.Hour % _chartAxisXProperties.i32GroupFaktor, 0, 0);
                            addUnit = x => x.AddHours(_chartAxisXProperties.i32GroupFaktor);
                            subtractUnit = x => x.AddHours(-1 * _chartAxisXProperties.i32GroupFaktor);
                            break;
                        case DateTimeMeasurementUnit.Day:
                            // Days are cut to midnight only and are not aligned to a multiple of
                            // the group factor.
                            newStart = new DateTime(newStart.Year, newStart.Month, newStart.Day, 0, 0, 0);
                            addUnit = x => x.AddDays(_chartAxisXProperties.i32GroupFaktor);
                            subtractUnit = x => x.AddDays(-1 * _chartAxisXProperties.i32GroupFaktor);
                            break;
                        default:
                            throw new NotSupportedException(string.Format("Custom Axis Labels are not supported for {0} values.", newMeasureUnit));
                    }
                    // Steps the start back two groups so labels also cover the area just left of
                    // the visible range.
                    for (int i = 0; i < 2; i++)
                    {
                        newStart = subtractUnit(newStart);
                    }
                    // Pushes the end forward five groups so labels remain ahead of the range while
                    // scrolling right.
                    for (int i = 0; i < 5; i++)
                    {
                        newEnd = addUnit(newEnd);
                    }

                    // One label is added per step until newStart reaches newEnd. With Minute,
                    // factor 15, and a range of 10:37 to 11:02, labels run from 10:00 to 12:15.
                    while (newStart < newEnd)
                    {
                        // This tests the field's measure unit rather than the newMeasureUnit
                        // parameter. Here the scroll handler passes that same field.
                        if (_chartAxisXProperties.DateTimeMeasureUnit == DateTimeMeasurementUnit.Minute ||
                            _chartAxisXProperties.DateTimeMeasureUnit == DateTimeMeasurementUnit.Hour ||
                            _chartAxisXProperties.DateTimeMeasureUnit == DateTimeMeasurementUnit.Second)
                        {
                            // Labels at midnight, and the fourth label (Count == 3) when the span
                            // is at most one day, show the short date and the long time on two
                            // lines. Every other label shows only the long time.
                            if ((newStart.Hour == 0 && newStart.Minute == 0) || (reduceLables && axis.CustomLabels.Count == 3))
                                axis.CustomLabels.Add(new CustomAxisLabel(newStart.ToString("d", Thread.CurrentThread.CurrentUICulture.DateTimeFormat) + System.Environment.NewLine + newStart.ToString("T", Thread.CurrentThread.CurrentUICulture.DateTimeFormat), newStart));
                            else
                                axis.CustomLabels.Add(new CustomAxisLabel(newStart.ToLongTimeString(), newStart));
                        }
                        else
                            axis.CustomLabels.Add(new CustomAxisLabel(newStart.ToString("g", Thread.CurrentThread.CurrentUICulture.DateTimeFormat), newStart));

                        // Moves forward one group step, so the loop ends once newStart reaches or
                        // passes newEnd.
                        newStart = addUnit(newStart);
                    }

                    // Publishes all the new labels to the chart at once.
                    axis.CustomLabels.EndUpdate();
                }
                catch (Exception eX)
                {
                    MessageBox.Show(eX.ToString());
                    axis.CustomLabels.CancelUpdate();
                }
            }
        }

        /// <summary>
        /// Removes every custom label from the axis inside its own update batch. The caller must
        /// make sure CustomLabels is not null.
        /// </summary>
        private void ClearCustomLabels(Axis2D axis)
        {
            axis.CustomLabels.BeginUpdate();
            axis.CustomLabels.Clear();

            axis.CustomLabels.EndUpdate();
        }

        /// <summary>
        /// Removes all secondary Y axes from the collection, and does nothing when it is null.
        /// </summary>
        private void ClearSecondaryAxisY(SecondaryAxisCollection axes)
        {
            if (axes != null)
            {
                axes.Clear();
            }
        }

        /// <summary>
        /// Applies the stored _start/_end range on the first resize after _xApplyRange has been
        /// set, with no time-span limit.
        /// </summary>
        private void FrmDataControl_Resize(object sender, EventArgs e)
        {
            try
            {
                if (_xApplyRange)
                {
                    LimitProperties limitProperties = new LimitProperties();
                    limitProperties.eLimitType = E_TIMESPAN_LIMIT_TYPE.None;

                    ApplyRange(_start, _end, limitProperties);
                    // The flag is cleared only after ApplyRange returns, so if ApplyRange throws,
                    // the next resize tries again.
                    _xApplyRange = false;
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void contextMenuStripDiagram_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // In real-time mode, the apply-timespan, moving-average and export items are
                // turned off. Otherwise they are turned on each time the menu opens.
                if (_xIsRealtime)
                {
                    applyCurrentTimespanChartToolStripMenuItem.Enabled = false;
                    ShowMovingAverageToolStripMenuItem.Enabled = false;
                    exportToolStripMenuItem.Enabled = false;
                }
                else
                {
                    applyCurrentTimespanChartToolStripMenuItem.Enabled = true;
                    ShowMovingAverageToolStripMenuItem.Enabled = true;
                    exportToolStripMenuItem.Enabled = true;
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns on the tabular apply-timespan item only when the grid that opened the menu has
        /// more than one selected row.
        /// </summary>
        private void contextMenuStripList_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (sender is ContextMenuStrip)
                {
                    ContextMenuStrip _strip = (sender as ContextMenuStrip);

                    // SourceControl tells which of the two grids opened the menu. For any other
                    // control the item keeps its previous enabled state.
                    DevExpress.XtraGrid.GridControl _ctrl = (_strip.SourceControl as DevExpress.XtraGrid.GridControl);
                    if (_ctrl != null)
                    {
                        if (_ctrl.Equals(gridControlTabular))
                        {
                            applyCurrentTimespanTabularToolStripMenuItem.Enabled = gridViewTabular.SelectedRowsCount > 1;
                        }
                        else if (_ctrl.Equals(gridControlTabularRaw))
                        {
                            applyCurrentTimespanTabularToolStripMenuItem.Enabled = gridViewTabularRaw.SelectedRowsCount > 1;
                        }
                    }
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the displayed range to the earliest and latest timestamps among the selected rows
        /// of the visible tabular grid, then applies it.
        /// </summary>
        private void applyCurrentTimespanTabularToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GridView _gridView = null;

                // The selected tab decides which grid is used. On any other tab, _gridView stays
                // null and nothing happens.
                if (tabControlDisplayStyle.SelectedTab == tabPageTabularView)
                {
                    _gridView = gridViewTabular;
                }
                else if (tabControlDisplayStyle.SelectedTab == tabPageTabularViewRaw)
                {
                    _gridView = gridViewTabularRaw;
                }

                if (_gridView != null)
                {
                    int[] _selectedRows = _gridView.GetSelectedRows();

                    DateTime[] _timeStamps = new DateTime[_selectedRows.Length];
                    for (int i = 0; i < _selectedRows.Length; i++)
                    {
                        // Every row is expected to have a "Time" column that can be converted to
                        // DateTime.
                        _timeStamps[i] = Convert.ToDateTime(_gridView.GetRowCellValue(_selectedRows[i], "Time"));
                    }

                    // With no rows selected, Min() on the empty array throws
                    // InvalidOperationException, and the catch below shows it. For rows at 08:00,
                    // 09:30 and 08:45, the range becomes 08:00 to 09:30.
                    _start = _timeStamps.Min();
                    _end = _timeStamps.Max();

                    // The Custom time-span tab and both date pickers are updated so the controls
                    // show the range that is about to be applied.
                    tabControlTimeSpan.SelectedTab = tabPageCustom;
                    dateTimePickerFrom.DateTime = _start;
                    dateTimePickerTo.DateTime = _end;

                    // The chart explorer selection is saved before ApplyRange redraws the view.
                    SaveChartExplorerSelection();
                    ApplyRange();
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Form.ActiveForm is whichever form is active, or null when the application has no
                // active form. The null case ends in the catch.
                Form.ActiveForm.Close();
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the call to the Main form. If the parent's parent is not Main, the `as` cast
        /// gives null and the NullReferenceException is shown by the catch.
        /// </summary>
        private void mnuFileNewRecordedData_Click(object sender, EventArgs e)
        {
            try
            {
                (this.Parent.Parent as Main).mnuFileNewRecordedData(sender, e);
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the call to Main. A different parent chain ends in the catch, just as for new
        /// recorded data.
        /// </summary>
        private void mnuFileNewDeviceFile_Click(object sender, EventArgs e)
        {
            try
            {
                (this.Parent.Parent as Main).mnuFileNewDeviceFile(sender, e);
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the merge command to Main, with the same parent-chain rule.
        /// </summary>
        private void mnuFileMerge_Click(object sender, EventArgs e)
        {
            try
            {
                (this.Parent.Parent as Main).mnuFileMerge(sender, e);
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the export command to Main, with the same parent-chain rule.
        /// </summary>
        private void mnuFileExport_Click(object sender, EventArgs e)
        {
            try
            {
                (this.Parent.Parent as Main).mnuFileExport(sender, e);
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the delete command to Main, with the same parent-chain rule.
        /// </summary>
        private void mnuFileDelete_Click(object sender, EventArgs e)
        {
            try
            {
                (this.Parent.Parent as Main).mnuFileDelete(sender, e);
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the open command to Main, with the same parent-chain rule.
        /// </summary>
        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            try
            {
                (this.Parent.Parent as Main).mnuFileOpen(sender, e);
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Chooses what to export from the visible display tab. Only the chart path asks the user
        /// for a limit type first.
        /// </summary>
        private void mnuFilePrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabPageTabularView == tabControlDisplayStyle.SelectedTab) // Tabular
                {
                    ExportData();
                }
                else if (tabPageTabularViewRaw == tabControlDisplayStyle.SelectedTab) // Tabular Raw
                {
                    ExportRawData();
                }
                else if (tabPageChartView == tabControlDisplayStyle.SelectedTab)  // Chart
                {
                    // The dialog starts with no time-span limit. The user's choice is copied back
                    // only when the dialog returns OK.
                    LimitProperties limitProperties = new LimitProperties();
                    limitProperties.eLimitType = E_TIMESPAN_LIMIT_TYPE.None;

                    ExportSelectionScreen _xExportSelectionScreen = new ExportSelectionScreen(limitProperties);

                    DialogResult _eResult = _xExportSelectionScreen.ShowDialog();
                    if (_eResult == DialogResult.OK)
                    {
                        limitProperties.eLimitType = _xExportSelectionScreen.setElimitType;
                        ExportChart(limitProperties);
                    }
                }
                else if (tabPageStatistic == tabControlDisplayStyle.SelectedTab)  // Statistic
                {
                    ExportStatistic();
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets up menu texts, panel visibility and the real-time mode setting when the control
        /// first loads.
        /// </summary>
        private void FrmDataControl_Load(object sender, EventArgs e)
        {
            // These four lines run outside the try block, so any exception here leaves the handler
            // without a message box.
            dumpCsToolStripMenuItem.Text = dumpCsToolStripMenuItem.Text + " (" + NAMING.PRODUCT + ")";
            mnuFileImportDump.Text = mnuFileImportDump.Text + " (" + NAMING.PRODUCT + ")";
            // The literal "DS300" in the text and tooltip is replaced with the name from
            // NAMING.DEVICEOLD.
            mnuFileImportDS300.Text = mnuFileImportDS300.Text.Replace("DS300", NAMING.DEVICEOLD);
            mnuFileImportDS300.ToolTipText = mnuFileImportDS300.ToolTipText.Replace("DS300", NAMING.DEVICEOLD);

            try
            {
                dockManager.Panels[dpnlValues.Name].Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                if (!_xWithCAA)
                {
                    mnuViewAnalysisCAA.Visible = false;
                }

                // The real-time flag in the application settings follows _xShowRealtimeChart.
                // Without real time, the real-time tab page is also removed from the time-span
                // tabs.
                if (_xShowRealtimeChart)
                {
                    Properties.Settings.Default.xIsRealTime = true;
                }

                if (!_xShowRealtimeChart)
                {
                    Properties.Settings.Default.xIsRealTime = false;
                    tabControlTimeSpan.TabPages.Remove(tabPageRealTimeData);
                }

                // The schema info is updated only when the control is hosted inside Main.
                if (this.Parent.Parent is Main)
                {
                    (this.Parent.Parent as Main).UpdateSchemaInfo();
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only a true value does anything: it starts real-time mode. False leaves the current mode
        /// as it is.
        /// </summary>
        public void SetRealTimeMode(bool xRealtime)
        {
            if (xRealtime)
            {
                StartRealtime();
            }
        }

        /// <summary>
        /// Toggles the pause flag for real-time updates. The button then shows the action the next
        /// click will take: Stop while running, Continue while paused.
        /// </summary>
        private void btnRealtimeStartStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (_xStopRealtime)
                {
                    _xStopRealtime = false;
                    btnRealtimeStartStop.Text = Properties.Resources.Stop;
                }
                else
                {
                    _xStopRealtime = true;
                    btnRealtimeStartStop.Text = Properties.Resources.Continue;
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Event for applying a selected range.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Event arguments.</param>
        private void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is switched off first, so each time it is started it applies the range
                // only once. If ApplyRange throws, the timer stays off.
                Timer.Enabled = false;
                ApplyRange();
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Event arguments.</param>
        private void mnuExtrasSettingsSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveSettings frmSave = new SaveSettings();
                if (DialogResult.OK == frmSave.ShowDialog())
                {
                    // Settings are saved into the "settings" folder under DEF.SETTINGS_DATA, under
                    // the file name chosen in the dialog.
                    string path = Path.Combine(DEF.SETTINGS_DATA, "settings");
                    this.SaveSettings(path, frmSave.FileName);
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the selected settings.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Event arguments.</param>
        private void mnuExtrasSettingsLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // If the user answers Yes, the save handler runs first and shows its own dialog.
                // Only then is a settings file chosen to load.
                if (DialogResult.Yes == MessageBox.Show(Properties.Resources.SaveActualSettings, Properties.Resources.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    this.mnuExtrasSettingsSave_Click(sender, e);
                }

                LoadSetting frmLoad = new LoadSetting();
                frmLoad.Directory = System.IO.Path.Combine(DEF.SETTINGS_DATA, "settings");
                // A cancelled dialog or an empty file name leaves the current settings unchanged.
                if (frmLoad.ShowDialog() == DialogResult.OK && frmLoad.Filename != String.Empty)
                {
                    LoadSettings(frmLoad.Filename);

                    // When the control is hosted in Main, its view is switched after loading.
                    if (this.Parent.Parent is Main)
                    {
                        (this.Parent.Parent as Main).SwitchView();
                    }
                }
            }
            catch (Exception eX)
            {
                // Unlike the other handlers, this shows the exception with no caption or icon.
                MessageBox.Show(eX.ToString());
            }
        }

        /// <summary>
        /// Deletes the selected settings.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Event arguments.</param>
        private void mnuExtrasSettingsDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog does the deletion itself, limited to the same settings folder used
                // for saving and loading.
                DeleteSettings frmDelete = new DeleteSettings();
                frmDelete.Directory = System.IO.Path.Combine(DEF.SETTINGS_DATA, "settings");
                frmDelete.ShowDialog();
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves keyboard focus to the chart explorer panel, and can be called from any thread.
        /// </summary>
        public void SetFocusToPanel()
        {
            if (this.InvokeRequired)
            {
                // Invoke runs the call on the UI thread, where InvokeRequired is false. So the
                // recursion goes only one level and then reaches the else branch.
                this.Invoke(new MethodInvoker(delegate
                {
                    this.SetFocusToPanel();
                }));
                return; // must return here or we'll have major problems!!
            }
            else
            {
                dpnlChartExplorer.Focus();
            }
        }

        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Like the other exit item, this closes whichever form is active, and the catch
                // handles a null ActiveForm.
                Form.ActiveForm.Close();
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the licence command to Main, with the same parent-chain rule as the File items.
        /// </summary>
        private void mnuInfoLicence_Click(object sender, EventArgs e)
        {
            try
            {
                (this.Parent.Parent as Main).mnuInfoLicence(sender, e);
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Simulates a left double-click on every child of the selected tree node whose ImageIndex
        /// is 3. There is no try/catch, so having no selected node throws straight to the caller.
        /// </summary>
        private void tsmiAddAll_Click(object sender, EventArgs e)
        {
            TreeNode Mainnode = treeView.SelectedNode;
            foreach (TreeNode node in Mainnode.Nodes)
            {
                // Selection is moved to each child before its simulated double-click, so the last
                // child stays selected after the loop.
                treeView.SelectedNode = node;
                if (node.ImageIndex == 3)
                {
                    treeView_NodeMouseDoubleClick(null, new TreeNodeMouseClickEventArgs(node, System.Windows.Forms.MouseButtons.Left, 2, 0, 0));
                }
            }
        }

        /// <summary>
        /// For each id in StackedAreaValueIds, removes the first chart series whose
        /// SeriesProperties tag has that value id. Every series must carry a SeriesProperties tag,
        /// or the cast throws.
        /// </summary>
        private void RemoveAllStackedAreas()
        {
            foreach (int pos in StackedAreaValueIds)
            {
                foreach (Series series in chartControl.Series)
                {
                    if (((SeriesProperties)series.Tag).i32ValueID == pos)
                    {
                        // Leaving the inner loop right after the removal stops the enumeration
                        // from continuing over a collection that has just changed. It also means
                        // only one series per id is removed.
                        chartControl.Series.Remove(series);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same as tsmiAddAll_Click, but for children whose ImageIndex is 4.
        /// </summary>
        private void tsmiRemoveAll_Click(object sender, EventArgs e)
        {
            TreeNode Mainnode = treeView.SelectedNode;
            foreach (TreeNode node in Mainnode.Nodes)
            {
                treeView.SelectedNode = node;
                if (node.ImageIndex == 4)
                {
                    treeView_NodeMouseDoubleClick(null, new TreeNodeMouseClickEventArgs(node, System.Windows.Forms.MouseButtons.Left, 2, 0, 0));
                }
            }
        }

        /// <summary>
        /// Resets the AutoAxisY properties.
        /// </summary>
        private void resetAutoAxisYPropertiesForChart()
        {
            try
            {
                // Nothing is reset, in the chart or the database, when there is no diagram.
                if (chartControl.Diagram != null)
                {
                    // Secondary Y axes exist on both diagram types, so the same reset runs for
                    // either type: auto range, auto scrolling range and no forced zero level.
                    if (chartControl.Diagram is SwiftPlotDiagram)
                    {
                        foreach (Axis2D axis in (chartControl.Diagram as SwiftPlotDiagram).SecondaryAxesY)
                        {
                            axis.Range.Auto = true;
                            axis.Range.ScrollingRange.Auto = true;
                            axis.Range.AlwaysShowZeroLevel = false;
                        }
                    }
                    else if (chartControl.Diagram is XYDiagram)
                    {
                        foreach (Axis2D axis in (chartControl.Diagram as XYDiagram).SecondaryAxesY)
                        {
                            axis.Range.Auto = true;
                            axis.Range.ScrollingRange.Auto = true;
                            axis.Range.AlwaysShowZeroLevel = false;
                        }
                    }

                    // Every stored axis record is marked as auto range and written back. This way
                    // a reloaded chart keeps the reset.
                    AxisProperties[] tempAxes = DbHandler.Instance.GetAxisProperties();
                    foreach (AxisProperties tempAxis in tempAxes)
                    {
                        // Changes are made to a local copy of the loop variable, and that copy is
                        // what gets passed to UpdateAxisProperties.
                        var temp = tempAxis;
                        temp.xRangeAuto = true;
                        DbHandler.Instance.UpdateAxisProperties(temp);
                    }
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuViewAnalysisConsumption_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only inside Main. It shows the consumption analysis, then calls
                // mnuViewData_Click on a new FrmMainControl built with the same CAA flag.
                if (this.Parent.Parent is Main)
                {
                    (this.Parent.Parent as Main).ShowAnalysis();
                    FrmMainControl frmMain = new FrmMainControl(_xWithCAA);
                    frmMain.mnuViewData_Click(sender, e);
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuViewAnalysisCompressedAir_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only inside Main. It shows the compressed-air analysis, refreshes the tree
                // nodes, and then applies the range to the updated view.
                if (this.Parent.Parent is Main)
                {
                    (this.Parent.Parent as Main).ShowAnalysisCAA();
                    UpdateTreeNode();
                    ApplyRange();
                }
            }
            catch(Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region 27092010

        /// <summary>
        /// Passes the dump import to Main when it is hosted there. Otherwise the click does
        /// nothing.
        /// </summary>
        private void mnuFileImportDump_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Parent.Parent is Main)
                {
                    (this.Parent.Parent as Main).mnuFileImportDump(sender, e);
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the import from the old device format to Main when it is hosted there. Otherwise
        /// the click does nothing.
        /// </summary>
        private void mnuFileImportDS300_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Parent.Parent is Main)
                {
                    (this.Parent.Parent as Main).mnuFileImportDS300(sender, e);
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion 27092010

        /// <summary>
        /// Passes the CSV export to Main when it is hosted there. Otherwise the click does nothing.
        /// </summary>
        private void dataAsCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Parent.Parent is Main)
                {
                    (this.Parent.Parent as Main).mnuFileExportCsv(sender, e);
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only show the compressor stackedAreaTypes once, except the
        /// parents are different.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="i32ValueID"></param>
        /// <returns></returns>
        private bool StackedAreaCompr(TreeNode node, int i32ValueID)
        {
            // Walks the active nodes that are compressors with the given value id. The first such
            // node sets true and ends the walk if node is null or shares that node's parent.
            // Otherwise any later match sets false. With matches A under P1 and B under P2: a node
            // under P1 gives true, a node under P2 gives false, and no match gives false.
            int i32Count = 0;
            bool xReturn = false;

            foreach (TreeNode tempNode in TreeViewActiveNodes)
            {
                SeriesProperties seriesProperties = (SeriesProperties)tempNode.Tag;

                if (seriesProperties.eDevice == E_DEVICE.Compressor && seriesProperties.i32ValueID == i32ValueID)
                {
                    if (i32Count < 1)
                    {
                        xReturn = true;
                        if (node == null) break;
                        if (node.Parent == tempNode.Parent) break;
                        i32Count++;
                    }
                    else
                    {
                        xReturn = false;
                    }
                }
            }

            return xReturn;
        }

        /// <summary>
        /// Only show the compressor stackedAreaTypes if more than one compr.
        /// and if its only used for stacked area in tabular view.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="i32ValueID"></param>
        /// <returns></returns>
        private bool StackedAreaComprTabView(TreeNode node, int i32ValueID)
        {
            // Counts the matching non-compressor nodes. A compressor match gives true only when
            // exactly two non-compressor matches came before it. If node is null or shares its
            // parent, the walk stops there. Otherwise the count goes up and a later compressor
            // match gives false. For X, Y (non-compressor), then C (compressor, node under C's
            // parent), the result is true.
            int i32Count = 0;
            bool xReturn = false;

            foreach (TreeNode tempNode in TreeViewActiveNodes)
            {
                SeriesProperties seriesProperties = (SeriesProperties)tempNode.Tag;

                if (seriesProperties.i32ValueID == i32ValueID)
                {
                    if (seriesProperties.eDevice == E_DEVICE.Compressor)
                    {
                        if (i32Count == 2)
                        {
                            xReturn = true;
                            if (node == null) break;
                            if (node.Parent == tempNode.Parent) break;
                            i32Count++;
                        }
                        else
                        {
                            xReturn = false;
                        }
                    }
                    else
                    {
                        i32Count++;
                    }
                }
            }

            return xReturn;
        }

        /// <summary>
        /// For each chart series, the first active node with the same value id supplies the legend
        /// text: its grandparent's text, a space, then its own text. For example, "Station A" and
        /// "Pressure" give "Station A Pressure". Every matched node needs a parent and a
        /// grandparent. A series with no matching node keeps its legend text.
        /// </summary>
        private void UpdateChartControlLegendText()
        {
            foreach (Series series in chartControl.Series)
            {
                SeriesProperties seriesProperties = (SeriesProperties)series.Tag;

                foreach (TreeNode node in TreeViewActiveNodes)
                {
                    SeriesProperties activenodeProperties = (SeriesProperties)node.Tag;

                    if (seriesProperties.i32ValueID == activenodeProperties.i32ValueID)
                    {
                        series.LegendText = node.Parent.Parent.Text + " " + node.Text;
                        break;
                    }
                }
            }
        }
    }
}
