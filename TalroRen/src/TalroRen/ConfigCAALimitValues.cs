/*
 * Shows recorded measurement data for a selectable time span in a chart, and lets the user set
 * limit values either in numeric fields or by dragging horizontal constant lines on the chart. The
 * constructor used picks the mode. Limit-value mode shows upper and lower lines and may convert
 * each point between current and power. Leakage mode shows one line over the point-by-point sum of
 * several channels after unit conversion. On Load, the time bounds, editors, visibility and first
 * chart range are set up; after that, ApplyRange reloads points and axis labels whenever the tab
 * editors, navigation buttons or context menu change the span. _dtStart/_dtEnd hold the span being
 * shown, while _dtStartTS/_dtEndTS hold the bounds of available data, used to colour the editors
 * and by the default button.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using TalroRen;
using TalroRen.Charting;
using TalroRen.Properties;

namespace TalroRen
{
	public partial class ConfigCAALimitValues : BasicDll.Model.RestorableForm
	{
        #region Enum

        /// <summary>
        /// Selects which constructor mode is active. Load, AddSeries, SetAxisY, EnableControls,
        /// InitializeControls and ChooseLine all branch on it.
        /// </summary>
        private enum E_CAA_LIMIT_TYPE
        {
            /// <summary>
            /// Set only by the LimitLeakageParameter constructor: one leakage line, and channel
            /// data summed across several value IDs.
            /// </summary>
            LIMIT_LEAKAGE,
            /// <summary>
            /// Set only by the LimitValueParameter constructor: upper and lower lines over a single
            /// value ID.
            /// </summary>
            LIMIT_VALUE
        }

        /// <summary>
        /// Records which constant line a mouse drag is moving. ChooseLine sets it on mouse down,
        /// MouseMove reads it, and MouseUp resets it to None.
        /// </summary>
        private enum E_CHOSEN_LINE
        {
            Upper, Lower, Leakage, None
        }

        #endregion Enum

        #region Fields

        /// <summary>
        /// Cursor saved by SetCursor before it switches to the split cursor. It is only stored
        /// while null, so repeated SetCursor calls keep the first saved value until RestoreCursor
        /// clears it.
        /// </summary>
        private System.Windows.Forms.Cursor CursorDef;
        /// <summary>
        /// True from a mouse down that grabbed a line until the next mouse up. MouseMove writes a
        /// limit value only while this is set.
        /// </summary>
        private bool _xDragging = false;

        /// <summary>
        /// Start of the span being shown. ApplyRange, the zoom handler, the context menu and the
        /// default button overwrite it.
        /// </summary>
        private DateTime _dtStart;
        /// <summary>
        /// End of the span being shown, paired with _dtStart.
        /// </summary>
        private DateTime _dtEnd;

        /// <summary>
        /// Start of the available data range. It is set once, by the leakage constructor or by
        /// InitStartEnd. It feeds the red/green checks on the editors, the info label and
        /// btnDefault.
        /// </summary>
        private DateTime _dtStartTS;
        /// <summary>
        /// End of the available data range, paired with _dtStartTS.
        /// </summary>
        private DateTime _dtEndTS;

        /// <summary>
        /// Assigned only in limit-value mode. In leakage mode it stays null, so every read is
        /// behind an _eLimitType check or inside a limit-value-only path.
        /// </summary>
        private LimitValueParameter _para;
        /// <summary>
        /// Assigned only in leakage mode, mirroring _para.
        /// </summary>
        private LimitLeakageParameter _LeakPara;

        private E_CAA_LIMIT_TYPE _eLimitType;

        /// <summary>
        /// Zoom settings that ChartZoomHelper computes from chart width and span. They supply the
        /// measure unit and group factor for custom X labels and the scroll rebuild threshold.
        /// </summary>
        private ChartAxisXZoomProperties _chartAxisXProperties;

        /// <summary>
        /// Internal X range at the last label rebuild during scrolling. ApplyRange resets both ends
        /// to 0, which lets the next horizontal scroll rebuild the labels.
        /// </summary>
        private double _lastVisibleChartMin;
        private double _lastVisibleChartMax;

        private E_CHOSEN_LINE _eLine;

        #endregion

        #region Properties

        /// <summary>
        /// Reads the lower field directly, so the value reflects both typed edits and drags on the
        /// chart. It is meaningful only in limit-value mode, where that field is used.
        /// </summary>
        public decimal dLowerLimit
        {
            get { return nudLower.Value; }
        }

        public decimal dUpperLimit
        {
            get { return nudUpper.Value; }
        }

        /// <summary>
        /// Reads the leakage field, which is visible and set only in leakage mode.
        /// </summary>
        public decimal dLeakageLimit
        {
            get { return nudLeakage.Value; }
        }

        #endregion Properties

        /// <summary>
        /// Grab tolerance in pixels for picking a line. CalcDistanceCursorToLines scales it to
        /// Y-axis units.
        /// </summary>
        Int32 i32Precision = 20;

		#region Ctor
        /// <summary>
        /// Limit-value mode. The span fields are left at their defaults here and are filled from
        /// the database by InitStartEnd on Load. Any exception, including one from
        /// InitializeComponent, is shown in a message box instead of being thrown to the caller.
        /// </summary>
        public ConfigCAALimitValues(LimitValueParameter para)
        {
            try
            {
			    _para = para;
                _eLimitType = E_CAA_LIMIT_TYPE.LIMIT_VALUE;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

        /// <summary>
        /// Leakage mode. The shown span and the available range both start from the parameter's
        /// start and end, so Load skips InitStartEnd in this mode.
        /// </summary>
        public ConfigCAALimitValues(LimitLeakageParameter para)
        {
            try
            {
                _LeakPara = para;
                _eLimitType = E_CAA_LIMIT_TYPE.LIMIT_LEAKAGE;

                // Copies of the same bounds: _dtStart/_dtEnd later follow the user's selection,
                // while the TS pair stays fixed as the reference range.
                _dtStart = para.dtStart;
                _dtStartTS = para.dtStart;
                _dtEnd = para.dtEnd;
                _dtEndTS = para.dtEnd;

                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		#endregion Ctor

        #region Form Event Handler

        /// <summary>
        /// Persists the four zoom and scroll checkboxes to application settings and saves them, so
        /// that InitializeControls restores them the next time the form opens.
        /// </summary>
        private void ConfigCAALimitValues_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Properties.Settings.Default.xXAxisScrollingLimit = chkAxisXScroll.Checked;
                Properties.Settings.Default.xXAxisZoomingLimit = chkAxisXZoom.Checked;
                Properties.Settings.Default.xYAxisScrollingLimit = chkAxisYScroll.Checked;
                Properties.Settings.Default.xYAxisZoomingLimit = chkAxisYZoom.Checked;
                Properties.Settings.Default.Save();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Dispatches point loading by mode. Any other enum value adds no points.
        /// </summary>
        void AddSeries()
        {
            switch (_eLimitType)
            {
                case E_CAA_LIMIT_TYPE.LIMIT_VALUE:
                    AddSeriesValue();
                    break;
                case E_CAA_LIMIT_TYPE.LIMIT_LEAKAGE:
                    AddSeriesLeakage();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Loads one value ID over _dtStart.._dtEnd. For calculated channels, current units
        /// (ampere, milliampere) are converted to virtual power and kilowatt is converted to
        /// virtual current. Type 1 formulas apply to FullLoad and VariableSpeed, type 2 to Piston.
        /// Any other unit or type keeps the raw value.
        /// </summary>
        void AddSeriesValue()
        {
            double               dfValue = 0.0;
            // Requests a point count of twice the chart width in pixels; for example, an 800 px
            // chart asks for up to 1600 rows for the span.
            System.Data.DataTable dt = DB.DbHandler.Instance.GetData(_para.i32ValueID, _dtStart, _dtEnd, chartControl.Width * 2, true);
            SeriesPoint[]        xSpArray = new SeriesPoint[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The timestamp column is read as DateTime ticks.
                DateTime xDateTime = new DateTime(Convert.ToInt64(dt.Rows[i]["timestamp"]));
                dfValue = Convert.ToDouble(dt.Rows[i]["value"]);
                // Both conversion directions read the limits and cos phi values from _para, so the
                // displayed curve depends on the limits the dialog was opened with, not on the
                // edited fields.
                if (_para.xCalcChannel)
                {
                    switch (_para.eChType)
                    {
                        case Modbus.E_UNIT_IDX.UNIT_IDX_AMPERE:
                            switch (_para.eType)
                            {
                                case E_CAA_TYPE.FullLoad:
                                    dfValue = CalcVirtualEnergyType1(dfValue);
                                    break;
                                case E_CAA_TYPE.Piston:
                                    dfValue = CalcVirtualEnergyType2(dfValue);
                                    break;
                                case E_CAA_TYPE.VariableSpeed:
                                    dfValue = CalcVirtualEnergyType1(dfValue);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case Modbus.E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                            switch (_para.eType)
                            {
                                case E_CAA_TYPE.FullLoad:
                                    dfValue =  CalcVirtualEnergyType1(dfValue);
                                    break;
                                case E_CAA_TYPE.Piston:
                                    dfValue = CalcVirtualEnergyType2(dfValue);
                                    break;
                                case E_CAA_TYPE.VariableSpeed:
                                    dfValue = CalcVirtualEnergyType1(dfValue);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case Modbus.E_UNIT_IDX.UNIT_IDX_KILOWATT:
                            switch (_para.eType)
                            {
                                case E_CAA_TYPE.FullLoad:
                                    dfValue = CalcVirtualCurrentType1(dfValue);
                                    break;
                                case E_CAA_TYPE.Piston:
                                    dfValue = CalcVirtualCurrentType2(dfValue);
                                    break;
                                case E_CAA_TYPE.VariableSpeed:
                                    dfValue = CalcVirtualCurrentType1(dfValue);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    // Rebuilding the DateTime from its parts drops sub-millisecond ticks and
                    // yields DateTimeKind.Unspecified.
                    xSpArray[i] = new SeriesPoint(new DateTime(xDateTime.Year, xDateTime.Month, xDateTime.Day, xDateTime.Hour, xDateTime.Minute, xDateTime.Second, xDateTime.Millisecond), dfValue);
                }

                else
                {
                    // Uncalculated channels plot the raw column value.
                    xSpArray[i] = new SeriesPoint(new DateTime(xDateTime.Year, xDateTime.Month, xDateTime.Day, xDateTime.Hour, xDateTime.Minute, xDateTime.Second, xDateTime.Millisecond), Convert.ToDouble(dt.Rows[i]["value"]));
                }
            }
            // Points are added in one batch. ApplyRange clears the series before calling this.
            this.chartControl.Series[0].Points.AddRange(xSpArray);
        }

        /// <summary>
        /// Builds one series as the sum of several channels. Each channel is scaled to the
        /// destination flow unit, then added by row index onto the points created from the first
        /// channel. For example, with factor 1, rows of 3.0 and 2.0 at the same index give a point
        /// of 5.0.
        /// </summary>
        void AddSeriesLeakage()
        {
            double dfValue = 0.0;
            double dfUnitFactor = 1.0;
            DateTime xDateTime = default(DateTime);
            System.Data.DataTable dt;
            SeriesPoint[] xSpArray = new SeriesPoint[1];

            for (int j = 0; j < _LeakPara.ai32ValueID.Length; j++)
            {
                // The stored unit code is narrowed to a byte before being cast to the unit enum.
                Modbus.E_UNIT_IDX src = (Modbus.E_UNIT_IDX)((byte)DB.DbHandler.Instance.GetUnit(_LeakPara.ai32ValueID[j]));

                // Computes the factor that scales this channel from its own unit to the common
                // destination unit; each value is multiplied by it below.
                UnitConverter.CalcUnitConversionFactor(src, _LeakPara.eUnitFlowDest, out dfUnitFactor);

                // Same point budget as AddSeriesValue (twice the chart width), with false as the
                // last argument instead of true.
                dt = DB.DbHandler.Instance.GetData(_LeakPara.ai32ValueID[j], _dtStart, _dtEnd, chartControl.Width * 2, false);

                // The first channel fixes the array length and supplies the timestamps for every
                // point.
                if (j == 0)
                {
                    xSpArray = new SeriesPoint[dt.Rows.Count];
                    xSpArray.Initialize();
                }
                else if (dt.Rows.Count != xSpArray.Length)
                {
                    // A channel whose row count differs from the first one stops the loop. The
                    // points summed so far are still added to the chart below.
                    MessageBox.Show(Resources.DamagedData_File, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (j == 0)
                    {
                        // Timestamps come from the first channel only; later channels are matched
                        // purely by row index.
                        xDateTime = new DateTime(Convert.ToInt64(dt.Rows[i]["timestamp"]));
                    }
                    dfValue = Convert.ToDouble(dt.Rows[i]["value"]);
                    dfValue *= dfUnitFactor;
                    if (j == 0)
                    {
                        xSpArray[i] = new SeriesPoint(new DateTime(xDateTime.Year, xDateTime.Month, xDateTime.Day, xDateTime.Hour, xDateTime.Minute, xDateTime.Second, xDateTime.Millisecond), new double[] { dfValue });
                    }
                    else
                    {
                        // Later channels accumulate into the existing point's first value instead
                        // of creating new points.
                        xSpArray[i].Values[0] += dfValue;
                    }

                }
            }
            this.chartControl.Series[0].Points.AddRange(xSpArray);
        }

        /// <summary>
        /// Resets X-axis styling on every ApplyRange: millisecond measure unit, second grid
        /// alignment, long-time labels, one minor tick between majors with dotted minor grid lines,
        /// and an automatic range. Custom labels added afterwards by SetCustomAxisXLabels take the
        /// place of the default labels.
        /// </summary>
        void SetAxisX()
        {
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.DateTimeMeasureUnit = DateTimeMeasurementUnit.Millisecond;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.DateTimeGridAlignment = DateTimeMeasurementUnit.Second;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.DateTimeOptions.Format = DateTimeFormat.LongTime;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.MinorCount = 1;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.Range.AlwaysShowZeroLevel = false;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.GridLines.Visible = true;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.GridLines.LineStyle.Thickness = 2;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.GridLines.Color = System.Drawing.Color.DarkGray;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.GridLines.MinorVisible = true;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.GridLines.MinorLineStyle.Thickness = 1;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.GridLines.MinorLineStyle.DashStyle = DashStyle.Dot;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.GridLines.MinorColor = System.Drawing.Color.Gray;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.Range.Auto = true;
            (chartControl.Diagram as SwiftPlotDiagram).AxisX.Range.AlwaysShowZeroLevel = false;
        }

        /// <summary>
        /// Places the Y axis on the near side and titles it with the unit of whichever parameter
        /// the mode uses. Axis labels are shown with zero decimals.
        /// </summary>
        void SetAxisY()
        {
            (chartControl.Diagram as SwiftPlotDiagram).AxisY.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
            // Only one parameter object is set per mode, so the title must come from the matching
            // one.
            if (_eLimitType == E_CAA_LIMIT_TYPE.LIMIT_VALUE)
            {
                (this.chartControl.Diagram as SwiftPlotDiagram).AxisY.Title.Text = "[" + _para.sUnitDescription + "]";
            }
            else
            {
                (this.chartControl.Diagram as SwiftPlotDiagram).AxisY.Title.Text = "[" + _LeakPara.sUnitDescription + "]";
            }
            (this.chartControl.Diagram as SwiftPlotDiagram).AxisY.Title.Visible = true;
            (this.chartControl.Diagram as SwiftPlotDiagram).AxisY.Title.Antialiasing = true;
            (this.chartControl.Diagram as SwiftPlotDiagram).AxisY.Title.Alignment = System.Drawing.StringAlignment.Far;
            (chartControl.Diagram as SwiftPlotDiagram).AxisY.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            (chartControl.Diagram as SwiftPlotDiagram).AxisY.NumericOptions.Precision = 0;
        }

        /// <summary>
        /// Lets the Y range follow the loaded data without forcing zero into view. Load calls it
        /// after the first ApplyRange; the context menu can later switch to a manual range.
        /// </summary>
        void SetAxisYAutoRange()
        {
            (chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.Auto = true;
            (chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.AlwaysShowZeroLevel = false;
        }

        /// <summary>
        /// The order is required. InitStartEnd fills the span before the editors are loaded from
        /// it. InitializeComboBox adds the twelve months before InitializeControls selects a month
        /// index. InitializeControls selects the Custom tab, so the first ApplyRange shows the
        /// whole stored span. Exceptions from any step are shown in a message box.
        /// </summary>
        void ConfigCAALimitValues_Load(object sender, EventArgs e)
        {
            try
            {
                // Shows the busy cursor while data loads; it is reset at the end of the try block.
                Cursor.Current = Cursors.AppStarting;
                this.Icon = NAMING.ICON;
                // Leakage mode already got its span from the constructor.
                if (_eLimitType == E_CAA_LIMIT_TYPE.LIMIT_VALUE)
                {
                    InitStartEnd();
                }
                InitializeComboBox();
                InitializeControls();
                EnableControls();
                ApplyRange();
                SetAxisYAutoRange();
                Cursor.Current = Cursors.Default;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Button

        private void btnOK_Click(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        #region Chart

        private void ChooseLine(double dfCoords)
        {
            double   dfDiffCursorUpper;
            double   dfDiffCursorLower;
            double dfDiffPrec = CalcDistanceCursorToLines(dfCoords, out dfDiffCursorUpper, out dfDiffCursorLower);
            {
                if (dfDiffCursorUpper < dfDiffPrec)
                {
                    if(dfDiffCursorUpper < dfDiffCursorLower)
                    { 
                        if (_eLimitType == E_CAA_LIMIT_TYPE.LIMIT_LEAKAGE)
                        {
                            _eLine = E_CHOSEN_LINE.Leakage;
                            return;
                        }
                        else
                        {
                            _eLine = E_CHOSEN_LINE.Upper;
                            return;
                        }
                    }
                }
                else if (dfDiffCursorLower < dfDiffPrec)
                {
                    if(dfDiffCursorLower < dfDiffCursorUpper)
                    { 
                        _eLine = E_CHOSEN_LINE.Lower;
                        return;
                    }
                }
                else
                {
                    // Neither line is close enough, so a press there starts no drag.
                    _eLine = E_CHOSEN_LINE.None;
                }
            }
        }

        private double CalcDistanceCursorToLines(double dfCoords, out double dfDiffCursorUpper, out double dfDiffCursorLower)
        {
            double dfDiffPrec = Math.Abs((Convert.ToDouble(i32Precision) / Convert.ToDouble(chartControl.Height)) * (Convert.ToDouble((chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MaxValue) - Convert.ToDouble((chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MinValue)));
            dfDiffCursorUpper = Math.Abs(dfCoords - Convert.ToDouble((chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].AxisValue));
            dfDiffCursorLower = Math.Abs(dfCoords - Convert.ToDouble((chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].AxisValue));

            return dfDiffPrec;
        }

        /// <summary>
        /// Starts a drag when the press is near a line. The XYDiagram2D check holds whenever the
        /// diagram is a SwiftPlotDiagram, since that type derives from it.
        /// </summary>
        void chartControl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if ((chartControl.Diagram as SwiftPlotDiagram) is XYDiagram2D)
                {
                    // Converts the pixel location to axis values; NumericalValue is the Y value
                    // that is compared against the lines.
                    DiagramCoordinates pt = (chartControl.Diagram as SwiftPlotDiagram).PointToDiagram(e.Location);
                    ChooseLine(pt.NumericalValue);
                    switch (_eLine)
                    {
                        case E_CHOSEN_LINE.Upper:
                            _xDragging = true;
                            // Mouse capture keeps move and up events coming to the chart even if
                            // the pointer leaves it during the drag.
                            chartControl.Capture = true;
                            SetCursor();
                            break;
                        case E_CHOSEN_LINE.Lower:
                            _xDragging = true;
                            chartControl.Capture = true;
                            SetCursor();
                            break;
                        case E_CHOSEN_LINE.Leakage:
                            _xDragging = true;
                            chartControl.Capture = true;
                            SetCursor();
                            break;
                        case E_CHOSEN_LINE.None:
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ends any drag unconditionally, whether or not a line was grabbed.
        /// </summary>
        void chartControl_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                _xDragging = false;
                chartControl.Capture = false;
                _eLine = E_CHOSEN_LINE.None;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// While dragging, maps the pointer's Y position to a value and writes it into the field
        /// for the chosen line. That field's ValueChanged handler then moves the constant line, so
        /// field and line stay in sync. A value above the field's Maximum makes the NumericUpDown
        /// setter throw; the catch below shows that in a message box.
        /// </summary>
        void chartControl_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                decimal dfValue = new decimal();
                
                if ((chartControl.Diagram as SwiftPlotDiagram) is XYDiagram2D)
                {
                    // Outside a drag, only makes sure capture is released.
                    if (!_xDragging)
                    {
                        _xDragging = false;
                        chartControl.Capture = false;
                    }

                    //  Get the axes values from the mouse coordinates
                    DiagramCoordinates pt = (chartControl.Diagram as SwiftPlotDiagram).PointToDiagram(e.Location);
                    // IsEmpty means the pointer is outside the diagram area, so the cursor is
                    // restored and nothing is written.
                    if (pt.IsEmpty)
                    {
                        RestoreCursor();
                    }
                    else if (_xDragging)
                    {
                        // Values at or below zero are clamped to 0 and capture is dropped. This
                        // matches the non-negative rule in the ValueChanged handlers.
                        if (pt.NumericalValue <= 0.0)
                        {
                            dfValue = 0;
                            chartControl.Capture = false;
                        }
                        else
                        {
                            dfValue = Convert.ToDecimal(pt.NumericalValue);
                        }

                        switch (_eLine)
                        {
                            case E_CHOSEN_LINE.None:
                                break;
                            case E_CHOSEN_LINE.Upper:
                                Cursor.Current = Cursors.HSplit;
                                nudUpper.Value = dfValue;
                                break;
                            case E_CHOSEN_LINE.Lower:
                                Cursor.Current = Cursors.HSplit;
                                nudLower.Value = dfValue;
                                break;
                            case E_CHOSEN_LINE.Leakage:
                                Cursor.Current = Cursors.HSplit;
                                nudLeakage.Value = dfValue;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the current cursor once, then shows the horizontal split cursor as drag feedback.
        /// </summary>
        private void SetCursor()
        {
            if (CursorDef == null)
            {
                CursorDef = Cursor.Current;
            }
            Cursor.Current = Cursors.HSplit;
        }

        /// <summary>
        /// Applies the form's own Cursor property as the current cursor and clears CursorDef, so
        /// the next SetCursor saves afresh.
        /// </summary>
        private void RestoreCursor()
        {
            if (Cursor != null)
            {
                Cursor.Current = Cursor;
                CursorDef = null;
            }
        }

        private void chartControl_Click(object sender, EventArgs e)
        {
        }

        #region Zoom/Scroll Axis

        /// <summary>
        /// Each of these four handlers copies one checkbox onto the matching diagram flag. Setting
        /// the checkboxes in InitializeControls raises them as well.
        /// </summary>
        private void chkAxisYZooming_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                (chartControl.Diagram as SwiftPlotDiagram).EnableAxisYZooming = chkAxisYZoom.Checked;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkAxisXZooming_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                (chartControl.Diagram as SwiftPlotDiagram).EnableAxisXZooming = chkAxisXZoom.Checked;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkAxisXScrolling_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                (chartControl.Diagram as SwiftPlotDiagram).EnableAxisXScrolling = chkAxisXScroll.Checked;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkAxisYScrolling_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                (chartControl.Diagram as SwiftPlotDiagram).EnableAxisYScrolling = chkAxisYScroll.Checked;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Zoom/Scroll Axis

        void EnableControls()
        {
            if (_eLimitType == E_CAA_LIMIT_TYPE.LIMIT_VALUE)
            {
                lblLeakage.Visible = false;
                nudLeakage.Visible = false;
                lblNudLeakageUnit.Visible = false;
                lblLower.Visible = true;
                nudLower.Visible = true;
                lblNudLowerUnit.Visible = true;
                lblUpper.Visible = true;
                nudUpper.Visible = true;
                lblNudUpperUnit.Visible = true;

                // In limit-value mode, the compressor type decides whether the lower limit is used
                // at all.
                switch (_para.eType)
                {
                    case E_CAA_TYPE.FullLoad:
                        nudUpper.Enabled = true;
                        nudLower.Enabled = true;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].Visible = true;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].Visible = true;
                        lblUpper.Visible = true;
                        lblLower.Visible = true;
                        lblNudUpperUnit.Visible = true;
                        lblNudLowerUnit.Visible = true;
                        break;
                    case E_CAA_TYPE.Piston:
                        nudUpper.Enabled = true;
                        nudLower.Enabled = true;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].Visible = true;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].Visible = false;
                        lblUpper.Visible = true;
                        lblLower.Visible = false;
                        lblNudUpperUnit.Visible = true;
                        lblNudLowerUnit.Visible = false;
                        // Piston first enables nudLower in common with the other cases, then
                        // disables and hides it. Its value therefore stays at what
                        // InitializeControls loaded from the parameter.
                        nudLower.Enabled = false;
                        nudLower.Visible = false;
                        break;
                    case E_CAA_TYPE.VariableSpeed:
                        nudUpper.Enabled = true;
                        nudLower.Enabled = true;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].Visible = true;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].Visible = true;
                        lblUpper.Visible = true;
                        lblLower.Visible = true;
                        lblNudUpperUnit.Visible = true;
                        lblNudLowerUnit.Visible = true;
                        break;
                    default:
                        MessageBox.Show("Not supported at this time.");
                        break;
                }
            }
            else
            {
                lblLeakage.Visible = true;
                nudLeakage.Visible = true;
                lblNudLeakageUnit.Visible = true;
                lblLower.Visible = false;
                nudLower.Visible = false;
                lblNudLowerUnit.Visible = false;
                lblUpper.Visible = false;
                nudUpper.Visible = false;
                lblNudUpperUnit.Visible = false;
                (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].Visible = true;
                (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].Visible = false;
            }
        }

        /// <summary>
        /// Restores the zoom and scroll checkboxes from settings, then loads every tab editor from
        /// _dtStart so any tab starts near the shown data. It selects the Custom tab holding the
        /// full span, then loads limits from the parameter and names the lines and labels per type.
        /// </summary>
        void InitializeControls()
        {
            chkAxisXScroll.Checked = Properties.Settings.Default.xXAxisScrollingLimit;
            chkAxisXZoom.Checked = Properties.Settings.Default.xXAxisZoomingLimit;
            chkAxisYScroll.Checked = Properties.Settings.Default.xYAxisScrollingLimit;
            chkAxisYZoom.Checked = Properties.Settings.Default.xYAxisZoomingLimit;

            (chartControl.Diagram as SwiftPlotDiagram).EnableAxisXScrolling = chkAxisXScroll.Checked;
            (chartControl.Diagram as SwiftPlotDiagram).EnableAxisXZooming = chkAxisXZoom.Checked;
            (chartControl.Diagram as SwiftPlotDiagram).EnableAxisYScrolling = chkAxisYScroll.Checked;
            (chartControl.Diagram as SwiftPlotDiagram).EnableAxisYZooming = chkAxisYZoom.Checked;

            // Setting the pickers raises Timespan_DateTimeChanged, which colours them against the
            // available range.
            dateTimePickerFrom.DateTime = _dtStart;
            dateTimePickerTo.DateTime = _dtEnd;
            tabControlTimeSpan.SelectedTab = tabPageCustom;
            dateTimePickerDay.DateTime = _dtStart;
            numericUpDownCalendarWeekYear.Value = (decimal)_dtStart.Year;
            // The week number comes from DateTimeUtil, so it follows that helper's week rule, the
            // same one GetFirstDateOfWeek uses when the range is applied.
            numericUpDownCalendarWeek.Value = (decimal)DateTimeUtil.GetWeekOfYear(_dtStart);
            // The month index is zero-based and depends on InitializeComboBox having added twelve
            // items first.
            cbMonth.SelectedIndex = _dtStart.Month - 1;
            numericUpDownMonthYear.Value = (decimal)_dtStart.Year;

            // Shows the available data range, not the selected span.
            lblStartTime.Text = _dtStartTS.ToString();
            lblEndTime.Text = _dtEndTS.ToString();

            if (_eLimitType == E_CAA_LIMIT_TYPE.LIMIT_VALUE)
            {
                // A limit outside the field's Minimum/Maximum throws here; the exception surfaces
                // through Load's message box.
                nudUpper.Value = _para.dUpperLimit;
                nudLower.Value = _para.dLowerLimit;

                switch (_para.eType)
                {
                    case E_CAA_TYPE.FullLoad:
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].AxisValue = nudUpper.Value;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].LegendText = Resources.Fullload;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].Name = Resources.Fullload;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].AxisValue = nudLower.Value;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].LegendText = Resources.Stop;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].Name = Resources.Stop;

                        chartControl.Series[0].Name = _para.sSeriesName;
                        lblNudUpperUnit.Text = "[" + _para.sUnitDescription + "]";
                        lblNudLowerUnit.Text = "[" + _para.sUnitDescription + "]";
                        lblUpper.Text = Resources.Fullload;
                        lblLower.Text = Resources.Stop;
                        break;
                    case E_CAA_TYPE.Piston:
                        nudUpper.Enabled = true;
                        nudLower.Enabled = true;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].AxisValue = nudUpper.Value;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].LegendText = Resources.Load;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].Name = Resources.Load;

                        chartControl.Series[0].Name = _para.sSeriesName;
                        lblNudUpperUnit.Text = "[" + _para.sUnitDescription + "]";
                        lblUpper.Text = Resources.Load;

                        break;
                    case E_CAA_TYPE.VariableSpeed:
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].AxisValue = nudUpper.Value;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].LegendText = Resources.Fullload;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].Name = Resources.Fullload;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].AxisValue = nudLower.Value;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].LegendText = Resources.Stop;
                        (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].Name = Resources.Stop;

                        chartControl.Series[0].Name = _para.sSeriesName;
                        lblNudUpperUnit.Text = "[" + _para.sUnitDescription + "]";
                        lblNudLowerUnit.Text = "[" + _para.sUnitDescription + "]";
                        lblUpper.Text = Resources.Fullload;
                        lblLower.Text = Resources.Stop;
                        break;
                    default:
                        MessageBox.Show("Not supported at this time.");
                        break;
                }

            }
            else
            {
                nudLeakage.Value = _LeakPara.dLeakageLimit;
                (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].AxisValue = nudLeakage.Value;
                (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].LegendText = Resources.Leakage;
                (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].Name = Resources.Leakage;

                chartControl.Series[0].Name = _LeakPara.sSeriesName;
                lblNudLeakageUnit.Text = "[" + _LeakPara.sUnitDescription + "]";

                lblLeakage.Text = Resources.Leakage;
            }
        }

        private void nudLeakage_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (nudLeakage.Value >= 0)
                {
                    (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].AxisValue = nudLeakage.Value;
                }
                else
                {
                    nudLeakage.Value = 0;
                    (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].AxisValue = nudLeakage.Value;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void nudUpper_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (nudUpper.Value >= 0)
                {
                    (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].AxisValue = nudUpper.Value;
                }
                else
                {
                    nudUpper.Value = 0;
                    (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[0].AxisValue = nudUpper.Value;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void nudLower_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (nudLower.Value >= 0)
                {
                    (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].AxisValue = nudLower.Value;
                }
                else
                {
                    nudLower.Value = 0;
                    (chartControl.Diagram as SwiftPlotDiagram).AxisY.ConstantLines[1].AxisValue = nudLower.Value;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Berechnung der virtuellen elektrischen Leistung [kw]
        /// </summary>
        /// <param name="dfValue">Stromwert abfragen</param>
        /// <returns>richtigen Wert</returns>
        double CalcVirtualEnergyType1(double dfValue)
        {
            // Chooses a cos phi band from the raw value against the parameter limits, computes kW
            // with Utils.CalcKw, and divides by dfFactor. Example with upper 50 and lower 10: 60
            // uses full load, 30 uses empty load, and 5 uses stop. A value of exactly 50 satisfies
            // neither strict test, so it also takes the stop branch.
            if (dfValue > Convert.ToDouble(_para.dUpperLimit))
            {
                dfValue = Convert.ToDouble(Utils.CalcKw(dfValue, _para.dfComprPwr, _para.dfFullLoadCosPhi, false));
                dfValue /= _para.dfFactor;
            }
            else if (dfValue < Convert.ToDouble(_para.dUpperLimit) && dfValue > Convert.ToDouble(_para.dLowerLimit))
            {
                dfValue = Convert.ToDouble(Utils.CalcKw(dfValue, _para.dfComprPwr, _para.dfEmptyLoadCosPhi, false));
                dfValue /= _para.dfFactor;
            }
            else
            {
                dfValue = Convert.ToDouble(Utils.CalcKw(dfValue, _para.dfComprPwr, _para.dfStopLoadCosPhi, false));
                dfValue /= _para.dfFactor;
            }

            return dfValue;
        }

        /// <summary>
        /// The kilowatt-to-current direction: Utils.CalcPwr times dfFactor, in the same three
        /// bands. Values exactly equal to a limit match none of the strict comparisons and become
        /// 0.0; with upper 50 and lower 10, both 50 and 10 give 0.
        /// </summary>
        double CalcVirtualCurrentType1(double dfValue)
        {
            if (dfValue > Convert.ToDouble(_para.dUpperLimit))
            {
                dfValue = Utils.CalcPwr(dfValue, _para.dfComprPwr, _para.dfFullLoadCosPhi, false) * _para.dfFactor;
            }
            else if (dfValue < Convert.ToDouble(_para.dUpperLimit) && dfValue > Convert.ToDouble(_para.dLowerLimit))
            {
                dfValue = Utils.CalcPwr(dfValue, _para.dfComprPwr, _para.dfEmptyLoadCosPhi, false) * _para.dfFactor;
            }
            else if (dfValue < Convert.ToDouble(_para.dLowerLimit))
            {
                dfValue = Utils.CalcPwr(dfValue, _para.dfComprPwr, _para.dfStopLoadCosPhi, false) * _para.dfFactor;
            }
            else
            {
                dfValue = 0.0;
            }
            return dfValue;
        }

        /// <summary>
        /// Piston variant: only values above the upper limit produce power, computed with the
        /// full-load cos phi; everything else is 0.
        /// </summary>
        double CalcVirtualEnergyType2(double dfValue)
        {
            if (dfValue > Convert.ToDouble(_para.dUpperLimit))
            {
                dfValue = Convert.ToDouble(Utils.CalcKw(dfValue, _para.dfComprPwr, _para.dfFullLoadCosPhi, false));
                dfValue /= _para.dfFactor;
            }
            else
            {
                dfValue = 0.0;
            }

            return dfValue;
        }

        /// <summary>
        /// Piston variant of the current conversion. Unlike CalcVirtualCurrentType1, the result is
        /// not multiplied by dfFactor.
        /// </summary>
        double CalcVirtualCurrentType2(double dfValue)
        {
            if (dfValue > Convert.ToDouble(_para.dUpperLimit))
            {
                dfValue = Utils.CalcPwr(dfValue, _para.dfComprPwr, _para.dfFullLoadCosPhi, false);
            }
            else
            {
                dfValue = 0.0;
            }
            return dfValue;
        }

        /// <summary>
        /// Replaces the X-axis labels with evenly spaced custom labels. The start is snapped down
        /// to a multiple of the group factor in the given unit and moved back two steps, the end is
        /// moved forward five steps, and a label is added at each step. An unsupported unit throws
        /// NotSupportedException; the local catch shows it and cancels the update, discarding any
        /// partial labels.
        /// </summary>
        void SetCustomAxisXLabels(Axis2D axis, DateTimeMeasurementUnit newMeasureUnit, DateTime start, DateTime end)
        {
            if (axis.CustomLabels != null)
            {
                try
                {
                    axis.CustomLabels.BeginUpdate();
                    ClearCustomLabels(axis);
                    DateTime dateTimeStart = start;
                    DateTime dateTimeEnd = end;

                    Func<DateTime, DateTime> startDateCorrector;
                    Func<DateTime, DateTime> endDateCorrector;

                    // True when the span is at most one day; in that case the fourth label also
                    // gets a date line.
                    bool xOneDayPicked = (end - start).TotalDays <= 1.0;

                    switch (newMeasureUnit)
                    {
                        case DateTimeMeasurementUnit.Second:
                            // Example with group factor 15 seconds: 10:20:37 snaps to 37 - 37 % 15
                            // = 30, giving 10:20:30, and the two backward steps below then move it
                            // to 10:20:00.
                            dateTimeStart = new DateTime(dateTimeStart.Year, dateTimeStart.Month,
                                dateTimeStart.Day, dateTimeStart.Hour, dateTimeStart.Minute, dateTimeStart.Second - dateTimeStart.Second % _chartAxisXProperties.i32GroupFaktor);
                            startDateCorrector = x => x.AddSeconds(_chartAxisXProperties.i32GroupFaktor);
                            endDateCorrector = x => x.AddSeconds(-1 * _chartAxisXProperties.i32GroupFaktor);
                            break;
                        case DateTimeMeasurementUnit.Minute:
                            // Snaps minutes to the group factor and zeroes seconds; for example,
                            // 10:47 with factor 15 becomes 10:45.
                            dateTimeStart = new DateTime(dateTimeStart.Year, dateTimeStart.Month,
                                dateTimeStart.Day, dateTimeStart.Hour, dateTimeStart.Minute - dateTimeStart.Minute % _chartAxisXProperties.i32GroupFaktor, 0);
                            startDateCorrector = x => x.AddMinutes(_chartAxisXProperties.i32GroupFaktor);
                            endDateCorrector = x => x.AddMinutes(-1 * _chartAxisXProperties.i32GroupFaktor);
                            break;
                        case DateTimeMeasurementUnit.Hour:
                            // Snaps hours to the group factor and zeroes minutes and seconds.
                            dateTimeStart = new DateTime(dateTimeStart.Year, dateTimeStart.Month,
                                dateTimeStart.Day, dateTimeStart.Hour - dateTimeStart.Hour % _chartAxisXProperties.i32GroupFaktor, 0, 0);
                            startDateCorrector = x => x.AddHours(_chartAxisXProperties.i32GroupFaktor);
                            endDateCorrector = x => x.AddHours(-1 * _chartAxisXProperties.i32GroupFaktor);
                            break;
                        case DateTimeMeasurementUnit.Day:
                            // The day case only truncates to midnight and does not snap the day to
                            // the group factor.
                            dateTimeStart = new DateTime(dateTimeStart.Year, dateTimeStart.Month,
                                dateTimeStart.Day, 0, 0, 0);
                            startDateCorrector = x => x.AddDays(_chartAxisXProperties.i32GroupFaktor);
                            endDateCorrector = x => x.AddDays(-1 * _chartAxisXProperties.i32GroupFaktor);
                            break;
                        default:
                            throw new NotSupportedException(
                                string.Format("Custom Axis Labels are not supported for {0} values.", newMeasureUnit));
                    }

                    // Two steps before the snapped start, so labels still cover the left edge
                    // after a small scroll.
                    for (int i = 0; i < 2; i++)
                    {
                        dateTimeStart = endDateCorrector(dateTimeStart);
                    }

                    // Five steps past the end, for the same reason on the right edge.
                    for (int i = 0; i < 5; i++)
                    {
                        dateTimeEnd = startDateCorrector(dateTimeEnd);
                    }

                    while (dateTimeStart < dateTimeEnd)
                    {
                        // Reads the unit from _chartAxisXProperties instead of the parameter. Both
                        // callers pass that same unit.
                        if (_chartAxisXProperties.DateTimeMeasureUnit == DateTimeMeasurementUnit.Minute || _chartAxisXProperties.DateTimeMeasureUnit == DateTimeMeasurementUnit.Hour || _chartAxisXProperties.DateTimeMeasureUnit == DateTimeMeasurementUnit.Second)
                        {
                            // Midnight labels, and the fourth label (Count == 3) of a one-day
                            // span, show the culture's short date above the long time.
                            if ((dateTimeStart.Hour == 0 && dateTimeStart.Minute == 0) || (xOneDayPicked && axis.CustomLabels.Count == 3))
                                axis.CustomLabels.Add(new CustomAxisLabel(dateTimeStart.ToString("d", Thread.CurrentThread.CurrentUICulture.DateTimeFormat) + Environment.NewLine + dateTimeStart.ToString("T", Thread.CurrentThread.CurrentUICulture.DateTimeFormat), dateTimeStart));
                            else
                                axis.CustomLabels.Add(new CustomAxisLabel(dateTimeStart.ToLongTimeString(), dateTimeStart));
                        }
                        else
                        {
                            // Day units use the culture's short date-and-time pattern.
                            axis.CustomLabels.Add(new CustomAxisLabel(dateTimeStart.ToString("g", Thread.CurrentThread.CurrentUICulture.DateTimeFormat), dateTimeStart));
                        }
                        dateTimeStart = startDateCorrector(dateTimeStart);
                    }
                    axis.CustomLabels.EndUpdate();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    axis.CustomLabels.CancelUpdate();
                }
            }
        }

        /// <summary>
        /// Removes all custom labels inside its own begin/end pair. It is also called while an
        /// outer BeginUpdate is open.
        /// </summary>
        private void ClearCustomLabels(Axis2D axis)
        {
            axis.CustomLabels.BeginUpdate();
            axis.CustomLabels.Clear();
            axis.CustomLabels.EndUpdate();
        }

        /// <summary>
        /// X axis of the chart's diagram, or null when the chart control does not exist.
        /// </summary>
        private Axis2D CurrentChartAxisX
        {
            get
            {
                return chartControl == null ? null : (chartControl.Diagram as SwiftPlotDiagram).AxisX;
            }
        }

        /// <summary>
        /// After a zoom, records the visible X range as the current span and recomputes the zoom
        /// settings and labels for it. No data is reloaded; applyCurrentTimespan or a range change
        /// does that.
        /// </summary>
        void chartControl_Zoom(object sender, ChartZoomEventArgs e)
        {
            try
            {
                Axis2D xAxis = CurrentChartAxisX;
                _dtStart = Convert.ToDateTime((xAxis as AxisBase).Range.MinValue);
                _dtEnd = Convert.ToDateTime((xAxis as AxisBase).Range.MaxValue);
                _chartAxisXProperties = ChartZoomHelper.GetZoomSettings(chartControl.Width, _dtStart, _dtEnd);
                SetCustomAxisXLabels((chartControl.Diagram as SwiftPlotDiagram).AxisX, _chartAxisXProperties.DateTimeMeasureUnit, _dtStart, _dtEnd);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the first and last database timestamps from the config table as tick strings. A
        /// value of "0" leaves the corresponding fields unchanged, which in limit-value mode means
        /// the DateTime default.
        /// </summary>
        void InitStartEnd()
        {
            string sStart = DB.DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_FIRST");
            if (sStart != "0")
            {
                _dtStart = new DateTime(Convert.ToInt64(sStart));
                _dtStartTS = _dtStart;
            }
            string sEnd = DB.DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_LAST");
            if (sEnd != "0")
            {
                _dtEnd = new DateTime(Convert.ToInt64(sEnd));
                _dtEndTS = _dtEnd;
            }
        }

        /// <summary>
        /// Rebuilds the labels after scrolling. Because &amp;&amp; binds tighter than ||, the
        /// rebuild happens either on the first horizontal scroll after a reset (with a diagram
        /// present and custom labels on), or whenever either edge of the new internal range moved
        /// more than half a group factor. The half is integer division: factor 15 gives 7.
        /// </summary>
        void chartControl_Scroll(object sender, ChartScrollEventArgs e)
        {
            try
            {
                if (chartControl.Diagram != null && _chartAxisXProperties.xCustomLabel && e.ScrollOrientation == ChartScrollOrientation.Horizontal && _lastVisibleChartMin == 0.0 && _lastVisibleChartMax == 0.0 || (Math.Abs(e.NewAxisXRange.MinValueInternal - _lastVisibleChartMin) > _chartAxisXProperties.i32GroupFaktor / 2 || Math.Abs(e.NewAxisXRange.MaxValueInternal - _lastVisibleChartMax) > _chartAxisXProperties.i32GroupFaktor / 2))
                {
                    Axis2D xAxis = CurrentChartAxisX;
                    DateTime startDateTime = Convert.ToDateTime((xAxis as AxisBase).Range.MinValue);
                    DateTime endDateTime = Convert.ToDateTime((xAxis as AxisBase).Range.MaxValue);
                    // The label rebuild itself is still limited to custom-label mode, even when
                    // the movement test alone passed.
                    if (_chartAxisXProperties.xCustomLabel)
                        SetCustomAxisXLabels(xAxis, _chartAxisXProperties.DateTimeMeasureUnit, startDateTime, endDateTime);
                    // Stores the new edges so that further movement is measured from this rebuild.
                    _lastVisibleChartMin = e.NewAxisXRange.MinValueInternal;
                    _lastVisibleChartMax = e.NewAxisXRange.MaxValueInternal;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Charts

        #region Year/Period

        /// <summary>
        /// Moves the day picker one day forward and reloads. The button sits on the Day tab, so
        /// ApplyRange reads that tab.
        /// </summary>
        private void btnNextDay_Click(object sender, EventArgs e)
        {
            try
            {
                dateTimePickerDay.DateTime = dateTimePickerDay.DateTime.AddDays(1);
                ApplyRange();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Central reload. It takes the span from the selected tab and stops with an information
        /// message if start equals end, leaving the chart unchanged. Otherwise it clears the
        /// points, restyles the X axis, resets scroll tracking, loads points, rebuilds zoom
        /// settings and custom labels, and retitles the Y axis.
        /// </summary>
        void ApplyRange()
        {
            GetSelectedStartAndEnd(out _dtStart, out _dtEnd);

            // Equal ticks occur, for example, when the Custom From and To pickers hold the same
            // time, or when no tab matched in GetSelectedStartAndEnd.
            if (_dtStart.Ticks == _dtEnd.Ticks)
            {
                MessageBox.Show(Resources.SelectTimeSpan, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            chartControl.Series[0].Points.Clear();
            SetAxisX();

            //reset data points count calculation
            _lastVisibleChartMin = 0;
            _lastVisibleChartMax = 0;

            //draw all points in the selected time range
            AddSeries();
            //update the axis. CustomLabels if necessary
            ClearCustomLabels((chartControl.Diagram as SwiftPlotDiagram).AxisX);
            // Zoom settings are recomputed from the new span and the chart width before the labels
            // are built from them.
            _chartAxisXProperties = ChartZoomHelper.GetZoomSettings(chartControl.Width, _dtStart, _dtEnd);
            SetCustomAxisXLabels((chartControl.Diagram as SwiftPlotDiagram).AxisX, _chartAxisXProperties.DateTimeMeasureUnit, _dtStart, _dtEnd);
            SetAxisY();
        }

        /// <summary>
        /// Converts the selected tab into an inclusive span ending 1 ms before the next period.
        /// Both values default to the same moment, so an unmatched tab yields an empty span.
        /// </summary>
        void GetSelectedStartAndEnd(out DateTime start, out DateTime end)
        {
            start = DateTime.Now;
            end = start;

            if (tabControlTimeSpan.SelectedTab == tabPageDay)
            {
                // The Day tab keeps the picker's time of day and drops only milliseconds; for
                // example, 14:30:00.250 gives 14:30:00.000 through 14:29:59.999 the next day.
                start = dateTimePickerDay.DateTime.AddMilliseconds(-dateTimePickerDay.DateTime.Millisecond);
                end = dateTimePickerDay.DateTime.AddMilliseconds(-dateTimePickerDay.DateTime.Millisecond).AddDays(1).AddMilliseconds(-1);
            }
            else if (tabControlTimeSpan.SelectedTab == tabPageCalendarWeek)
            {
                // The week starts at DateTimeUtil's first date for that year and week and runs
                // seven days minus 1 ms.
                start = DateTimeUtil.GetFirstDateOfWeek((int)numericUpDownCalendarWeekYear.Value, (int)numericUpDownCalendarWeek.Value);
                end = start.AddDays(7).AddMilliseconds(-1);
            }
            else if (tabControlTimeSpan.SelectedTab == tabPageMonth)
            {
                // The month index is zero-based, so index 1 gives the first of February through
                // its last millisecond.
                start = new DateTime((int)numericUpDownMonthYear.Value, cbMonth.SelectedIndex + 1, 1);
                end = start.AddMonths(1).AddMilliseconds(-1);
            }
            else if (tabControlTimeSpan.SelectedTab == tabPageCustom)
            {
                // The Custom tab uses the pickers unchanged, with no ordering check between From
                // and To.
                start = dateTimePickerFrom.DateTime;
                end = dateTimePickerTo.DateTime;
            }
        }

        /// <summary>
        /// Moves the day picker one day back and reloads.
        /// </summary>
        private void btnPreviousDay_Click(object sender, EventArgs e)
        {
            try
            {
                dateTimePickerDay.DateTime = dateTimePickerDay.DateTime.AddDays(-1);
                ApplyRange();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads for whatever span the selected tab describes.
        /// </summary>
        private void btnApplyRange_Click(object sender, EventArgs e)
        {
            try
            {
                ApplyRange();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Steps one week forward, wrapping to week 1 of the next year when the current week is the
        /// year's last. The Maximum is raised to the next year's week count before the year
        /// changes, so that year's last week remains reachable.
        /// </summary>
        private void btnNextCalendarWeek_Click(object sender, EventArgs e)
        {
            try
            {
                if (numericUpDownCalendarWeek.Value + 1 > DateTimeUtil.GetMaximumCalendarWeek((int)numericUpDownCalendarWeekYear.Value))
                {
                    numericUpDownCalendarWeek.Maximum = DateTimeUtil.GetMaximumCalendarWeek((int)numericUpDownCalendarWeekYear.Value + 1);
                    numericUpDownCalendarWeek.Value = 1;
                    numericUpDownCalendarWeekYear.Value++;
                }
                else
                {
                    numericUpDownCalendarWeek.Value += 1;
                }
                ApplyRange();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Steps one week back. From week 1 it wraps to the previous year's last week, setting
        /// Maximum first so the new value fits.
        /// </summary>
        private void btnPreviousCalendarWeek_Click(object sender, EventArgs e)
        {
            try
            {
                if (numericUpDownCalendarWeek.Value - 1 <= 0)
                {
                    numericUpDownCalendarWeek.Maximum = DateTimeUtil.GetMaximumCalendarWeek((int)numericUpDownCalendarWeekYear.Value - 1);
                    numericUpDownCalendarWeek.Value = DateTimeUtil.GetMaximumCalendarWeek((int)numericUpDownCalendarWeekYear.Value - 1);
                    numericUpDownCalendarWeekYear.Value -= 1;
                }
                else
                {
                    numericUpDownCalendarWeek.Value -= 1;
                }
                ApplyRange();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Steps one month forward; December (index 11) wraps to January of the next year.
        /// </summary>
        private void btnNextMonth_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbMonth.SelectedIndex + 1 > 11)
                {
                    cbMonth.SelectedIndex = 0;
                    numericUpDownMonthYear.Value += 1;
                }
                else
                {
                    cbMonth.SelectedIndex += 1;
                }
                ApplyRange();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Steps one month back; January wraps to December of the previous year.
        /// </summary>
        private void btnPreviousMonth_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbMonth.SelectedIndex - 1 <= -1)
                {
                    cbMonth.SelectedIndex = 11;
                    numericUpDownMonthYear.Value -= 1;
                }
                else
                {
                    cbMonth.SelectedIndex -= 1;
                }
                ApplyRange();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shifts both pickers forward by the span length. For example, From 08:00 and To 10:00
        /// become 10:00 and 12:00.
        /// </summary>
        private void btnNextCustomTimespan_Click(object sender, EventArgs e)
        {
            try
            {
                TimeSpan diff = dateTimePickerTo.DateTime.Subtract(dateTimePickerFrom.DateTime);
                diff.Subtract(TimeSpan.FromMilliseconds(diff.Milliseconds));
                // Both pickers move by the same amount, so the span length is kept.
                dateTimePickerFrom.DateTime = dateTimePickerFrom.DateTime.Add(diff);
                dateTimePickerTo.DateTime = dateTimePickerTo.DateTime.Add(diff);
                ApplyRange();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shifts both pickers back by the span length; for example, 08:00 to 10:00 becomes 06:00
        /// to 08:00.
        /// </summary>
        private void btnPreviousCustomTimespan_Click(object sender, EventArgs e)
        {
            try
            {
                TimeSpan diff = dateTimePickerTo.DateTime.Subtract(dateTimePickerFrom.DateTime);
                diff.Subtract(TimeSpan.FromMilliseconds(diff.Milliseconds));
                dateTimePickerFrom.DateTime = dateTimePickerFrom.DateTime.Subtract(diff);
                dateTimePickerTo.DateTime = dateTimePickerTo.DateTime.Subtract(diff);
                ApplyRange();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion Year/Period

        #region Context Menu

        /// <summary>
        /// Opens the axis settings dialog on the Y axis. On OK it copies the auto and zero-level
        /// flags. For a manual range it sets both the visible and the scrolling range, so scrolling
        /// stays within the chosen limits.
        /// </summary>
        private void axisSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (chartControl.Diagram != null)
                {
                    Axis2D axis = (chartControl.Diagram as SwiftPlotDiagram).AxisY;
                    ChartAxisSettings axisSettings = new ChartAxisSettings(axis);
                    if (DialogResult.OK == axisSettings.ShowDialog())
                    {
                        axis.Range.Auto = axisSettings.Axis.Range.Auto;
                        axis.Range.AlwaysShowZeroLevel = axisSettings.Axis.Range.AlwaysShowZeroLevel;
                        if (!axis.Range.Auto)
                        {
                            axis.Range.SetMinMaxValues(axisSettings.Axis.Range.MinValue, axisSettings.Axis.Range.MaxValue);
                            axis.Range.ScrollingRange.SetMinMaxValues(axisSettings.Axis.Range.MinValue, axisSettings.Axis.Range.MaxValue);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns the visible X range (after zoom or scroll) into a Custom-tab span and reloads the
        /// data for it, so the point budget is spent on the narrower range.
        /// </summary>
        private void applyCurrentTimespanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Axis2D xAxis = CurrentChartAxisX;
                _dtStart = Convert.ToDateTime((xAxis as AxisBase).Range.MinValue);
                _dtEnd = Convert.ToDateTime((xAxis as AxisBase).Range.MaxValue);
                tabControlTimeSpan.SelectedTab = tabPageCustom;
                dateTimePickerFrom.DateTime = _dtStart;
                dateTimePickerTo.DateTime = _dtEnd;
                ApplyRange();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restores the full available span on the Custom tab and reloads. Unlike the other
        /// handlers, it has no local try/catch.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            _dtStart = _dtStartTS;
            _dtEnd = _dtEndTS;

            dateTimePickerFrom.DateTime = _dtStart;
            dateTimePickerTo.DateTime = _dtEnd;
            tabControlTimeSpan.SelectedTab = tabPageCustom;
            ApplyRange();
        }

        #endregion Context Menu

        #region Controls

        /// <summary>
        /// Shared by all three date pickers. It colours a picker red when its value lies outside
        /// the available data range and green-yellow inside; both bounds count as inside.
        /// </summary>
        private void Timespan_DateTimeChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.DateEdit dTE = (DevExpress.XtraEditors.DateEdit)sender;
            if (dTE.DateTime < _dtStartTS || dTE.DateTime > _dtEndTS)
            {
                dTE.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                dTE.BackColor = System.Drawing.Color.GreenYellow;
            }
        }

        /// <summary>
        /// Shared by both year fields; green-yellow means the year lies within the years of the
        /// available range.
        /// </summary>
        private void Year_DateTimeChanged(object sender, EventArgs e)
        {
            NumericUpDown numUpDown = (NumericUpDown)sender;
            if (numUpDown.Value < _dtStartTS.Year || numUpDown.Value > _dtEndTS.Year)
            {
                numUpDown.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                numUpDown.BackColor = System.Drawing.Color.GreenYellow;
            }
        }

        private void cbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Compares month indices only, without the year. For example, data from March to May
            // marks indices 2 through 4 green-yellow. The colour goes on the month label, not on
            // the combo box.
            if (cb.SelectedIndex < _dtStartTS.Month - 1 || cb.SelectedIndex > _dtEndTS.Month - 1)
            {
                lblMonth.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                lblMonth.BackColor = System.Drawing.Color.GreenYellow;
            }
        }

        /// <summary>
        /// Green-yellow when the week's first moment or its last second falls inside the available
        /// range. The year comes from the week-year field at the time of the change.
        /// </summary>
        private void numericUpDownCalendarWeek_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numUpDown = (NumericUpDown)sender;

            DateTime calWeekStart = DateTimeUtil.GetFirstDateOfWeek((int)numericUpDownCalendarWeekYear.Value, (int)numUpDown.Value);
            DateTime calWeekEnd = calWeekStart.AddDays(7);
            calWeekEnd = calWeekEnd.AddSeconds(-1);
            if ((calWeekStart >= _dtStartTS && calWeekStart <= _dtEndTS) || (calWeekEnd >= _dtStartTS && calWeekEnd <= _dtEndTS))
            {
                numUpDown.BackColor = System.Drawing.Color.GreenYellow;
            }
            else
            {
                numUpDown.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Adds the months in calendar order, so SelectedIndex + 1 is the month number used in
        /// GetSelectedStartAndEnd. Load calls it once; a second call would duplicate the items.
        /// </summary>
        private void InitializeComboBox()
        {
            this.cbMonth.Items.Add(Resources.January);
            this.cbMonth.Items.Add(Resources.February);
            this.cbMonth.Items.Add(Resources.March);
            this.cbMonth.Items.Add(Resources.April);
            this.cbMonth.Items.Add(Resources.May);
            this.cbMonth.Items.Add(Resources.June);
            this.cbMonth.Items.Add(Resources.July);
            this.cbMonth.Items.Add(Resources.August);
            this.cbMonth.Items.Add(Resources.September);
            this.cbMonth.Items.Add(Resources.October);
            this.cbMonth.Items.Add(Resources.November);
            this.cbMonth.Items.Add(Resources.December);
        }

        #endregion

        #endregion Buttons

        #endregion Form Event Handler
    }

}
