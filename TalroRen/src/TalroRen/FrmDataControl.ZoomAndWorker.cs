using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;

using TalroRen;
using TalroRen.Charting;
using Compressor;
using DB;
using Modbus;
using static Modbus.DS500;
using Modbus.Utility;
using Event;

namespace TalroRen
{
	public partial class FrmDataControl : UserControl
	{
		#region Private methods

		/// <summary>
		/// Resize the values of the max and the min places of the axis if needed to see all the series on a scroll chart
		/// </summary>
		/// <param name="axis"> Axis for displaying the series </param>
		/// <param name="series"> series wich is placed on the axis </param>
		private void ResizeValuesToChart(Axis2D axis, ref Series series)
		{
			try
			{
				if(_tableRaw != null)
				{
					double dValueTemp;

					double dMinValue = 0.0;
					double dMaxValue = 1.0;
					string sValYColumnName = "Value";
					string sValueID = "Value ID";

					// The Tag must hold a SeriesProperties, or the cast throws.
					SeriesProperties aValueID = (SeriesProperties)series.Tag;

					//filter _tableRaw
					var rows = _tableRaw.AsEnumerable()
						 .Where(row => row.Field<int>(sValueID) == aValueID.i32ValueID);

					//data set is now filtered
					if(_tableRaw.Columns["Value"].DataType == Type.GetType("System.Single"))
					{
						// Field<T> must match the column's stored type exactly, so float and
						// double columns are read separately. Min and Max throw when the value ID
						// has no rows, and the catch then shows the error.
						var minValue = (from row in _tableRaw.AsEnumerable() where row.Field<int>("Value ID") == aValueID.i32ValueID select row.Field<float>("Value")).Min();
						dMinValue = (double)minValue;
					}
					else
					{
						var minValue = (from row in _tableRaw.AsEnumerable() where row.Field<int>("Value ID") == aValueID.i32ValueID select row.Field<double>("Value")).Min();
						dMinValue = (double)minValue;
					}
					if(_tableRaw.Columns["Value"].DataType == Type.GetType("System.Single"))
					{
						var maxValue = (from row in _tableRaw.AsEnumerable() where row.Field<int>("Value ID") == aValueID.i32ValueID select row.Field<float>("Value")).Max();
						dMaxValue = (double)maxValue;
					}
					else
					{
						var maxValue = (from row in _tableRaw.AsEnumerable() where row.Field<int>("Value ID") == aValueID.i32ValueID select row.Field<double>("Value")).Max();
						dMaxValue = (double)maxValue;
					}

					DataTable table = rows.CopyToDataTable();

					//fill xy series with new data
					chartControl.Series.EndUpdate();

					//set range auto from the stored axis properties
					AxisProperties[] aAxisProp = DbHandler.Instance.GetAxisProperties();
					// If several stored entries share the axis name, the last one wins.
					foreach(AxisProperties prop in aAxisProp)
					{
						if(prop.sName == axis.Name)
						{
							axis.Range.Auto = prop.xRangeAuto;
						}
					}

					//get current min and max values of the y axis
					double dAxisMin = (double)axis.Range.ScrollingRange.MinValue;
					double dAxisMax = (double)axis.Range.ScrollingRange.MaxValue;
					// Width of the scroll range, used to push out-of-range points beyond the axis.
					double dDifference = Math.Abs(dAxisMax - dAxisMin);

					//change values and axis min and max values
					//if axis is set to auto -> auto scroll
					if(axis.Range.Auto)
					{
						// Table rows are matched to series points by position, so the series must
						// hold at least as many points, in the same order. Values pass through
						// float precision even when the column is double.
						for(int i = 0; i < table.Rows.Count; i++)
						{
							dValueTemp = Convert.ToSingle(table.Rows[i][sValYColumnName]);

							//empty(closed connection) or old entries should not be shown
							if(dValueTemp != series.Points[i].Values[0])
							{
								series.Points[i].Values[0] = dValueTemp;
							}
						}
						// Flat data (min equal to max) leaves the axis untouched. Otherwise the
						// range is only ever widened here, never narrowed.
						if(dMinValue < dMaxValue)
						{
							//new value outside of max scroll bounds
							if((double)axis.Range.ScrollingRange.MaxValue < dMaxValue)
							{
								axis.Range.MaxValue = dMaxValue;
								axis.Range.ScrollingRange.MaxValue = dMaxValue;
							}
							//new value outside of min bounds
							if((double)axis.Range.ScrollingRange.MinValue > dMinValue)
							{
								axis.Range.MinValue = dMinValue;
								axis.Range.ScrollingRange.MinValue = dMinValue;
							}
						}
						axis.Range.ScrollingRange.Auto = true;
					}
					else
					{
						for(int i = 0; i < table.Rows.Count; i++)
						{
							dValueTemp = Convert.ToSingle(table.Rows[i][sValYColumnName]);
							//value is higher than current max value(scroll range)
							if(dValueTemp > dAxisMax)
							{
								// Points outside the scroll range are placed one full width beyond
								// it. E.g. with range 0..10, a reading of 15 is drawn at 20 and a
								// reading of -3 at -10.
								series.Points[i].Values[0] = dAxisMax + dDifference;
							}
							//value is less than current min value(scroll range)
							else if(dValueTemp < dAxisMin)
							{
								series.Points[i].Values[0] = dAxisMin - dDifference;
							}
							else
							{
								series.Points[i].Values[0] = dValueTemp;
							}
						}
					}
				}
				//fill xy series with new data
				chartControl.Series.EndUpdate();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(),
										Properties.Resources.Error,
										MessageBoxButtons.OK,
										MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Set the value of the MinMax value of the secondary axis Y (only the meassurements with the same unit)
		/// </summary>
		/// <param name="axis">the axis whose series are resized</param>
		private void LimitSeriesPoints(Axis2D axis)
		{
			E_UNIT_IDX eUnitTemp = E_UNIT_IDX.UNIT_IDX_NONE_UNIT;
			try
			{
				for(int i = 0; i < chartControl.Series.Count; i++)
				{
					Series serie = chartControl.Series[i];
					SeriesProperties tag = (SeriesProperties)serie.Tag;

					// The unit comes from the compressor or Modbus data at the series' indexes,
					// and an axis is matched by the name of that unit enum value.
					if(tag.eDevice == E_DEVICE.Compressor)
					{
						eUnitTemp
							 = (E_UNIT_IDX)CompressorData.Instance.aCompr[tag.i32Index].aOMComprValue[tag.i32ValueIndex].i32UnitID;
					}
					else
					{
						eUnitTemp
							 = ModbusData.Instance.aDevice[tag.i32Index].aOMValue[tag.i32ValueIndex].eUnit;
					}

					//add all the events which match the current unit
					if(eUnitTemp.ToString() == axis.Name)
					{
						ResizeValuesToChart(axis, ref serie);
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(),
										Properties.Resources.Error,
										MessageBoxButtons.OK,
										MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Change the state of the zoom and scrolling function
		/// </summary>
		/// <param name="xActivate">Activate or deactivate the state of the functionality</param>
		private void ActivateDeactiveZoomScroll(bool xActivate)
		{
			try
			{
				if(chartControl.Diagram != null)
				{
					// Enabling copies the check boxes; disabling turns all four off regardless of
					// them.
					if(xActivate)
					{
						// Any diagram that is not an XYDiagram is handled as a SwiftPlotDiagram.
						if(chartControl.Diagram is XYDiagram)
						{
							XYDiagram diagram = (chartControl.Diagram as XYDiagram);
							diagram.EnableAxisXScrolling = chkEnableAxisXScrolling.Checked;
							diagram.EnableAxisXZooming = chkEnableAxisXZooming.Checked;
							diagram.EnableAxisYScrolling = chkEnableAxisYScrolling.Checked;
							diagram.EnableAxisYZooming = chkEnableAxisYZooming.Checked;
						}
						else
						{
							SwiftPlotDiagram diagram = (chartControl.Diagram as SwiftPlotDiagram);
							diagram.EnableAxisXScrolling = chkEnableAxisXScrolling.Checked;
							diagram.EnableAxisXZooming = chkEnableAxisXZooming.Checked;
							diagram.EnableAxisYScrolling = chkEnableAxisYScrolling.Checked;
							diagram.EnableAxisYZooming = chkEnableAxisYZooming.Checked;
						}
					}
					else
					{
						if(chartControl.Diagram is XYDiagram)
						{
							XYDiagram diagram = (chartControl.Diagram as XYDiagram);
							diagram.EnableAxisXScrolling = false;
							diagram.EnableAxisXZooming = false;
							diagram.EnableAxisYScrolling = false;
							diagram.EnableAxisYZooming = false;
						}
						else
						{
							SwiftPlotDiagram diagram = (chartControl.Diagram as SwiftPlotDiagram);
							diagram.EnableAxisXScrolling = false;
							diagram.EnableAxisXZooming = false;
							diagram.EnableAxisYScrolling = false;
							diagram.EnableAxisYZooming = false;
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(),
										Properties.Resources.Error,
										MessageBoxButtons.OK,
										MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Handles the Click event of the btnDefault control.
		/// Set the time span of the chart to default
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void btnDefault_Click(object sender, EventArgs e)
		{
			try
			{
				// Reset date selectors
				ResetDateTimePickers();
				// Change the tab page
				tabControlTimeSpan.SelectedTab = tabPageCustom;

				ApplyRange();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(),
										Properties.Resources.Error,
										MessageBoxButtons.OK,
										MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Resets from and to date by data saved in the database
		/// </summary>
		private void ResetDateTimePickers()
		{
			// Config entries hold DateTime ticks as text, and "0" leaves the picker unchanged. A
			// non-numeric entry throws to the caller.
			String spDBTime = DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_FIRST");
			if(spDBTime != "0")
			{
				dateTimePickerFrom.DateTime
					 = new DateTime(Convert.ToInt64(spDBTime));
			}
			spDBTime = DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_LAST");
			if(spDBTime != "0")
			{
				dateTimePickerTo.DateTime
					 = new DateTime(Convert.ToInt64(spDBTime));
			}
		}

		/// <summary>
		/// Resets the chart diagram axis y by set the min and max value to the setted values
		/// </summary>
		private void ResetChartDiagramAxisY()
		{
			if(CurrentChartAxisYCollection != null)
			{
				double dMin, dMax;
				foreach(Axis2D yAxis in CurrentChartAxisYCollection)
				{
					// Read before the primary axis is reset, so the scroll range keeps this axis's
					// current range.
					dMax = (double)yAxis.Range.MaxValue;
					dMin = (double)yAxis.Range.MinValue;

					if((chartControl.Diagram is SwiftPlotDiagram) && (chartControl.Diagram is SwiftPlotDiagram))
					{
						// A primary Y range with an end strictly between 0 and 1 is treated as
						// zoomed on the 0..1 scale and is reset to 0..1.
						if(((double)(chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MinValue < 1 && (double)(chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MinValue > 0) //set only if not set yet
							 || ((double)(chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MaxValue < 1 && (double)(chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MaxValue > 0)) //everytime secondaryAxis is added 0-1 value ist stored
						{
							(chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MinValue = 0.0;
							(chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MaxValue = 1.0;
							yAxis.Range.ScrollingRange.MaxValue = dMax;
							yAxis.Range.ScrollingRange.MinValue = dMin;
						}
						else
						{
							yAxis.Range.ScrollingRange.MaxValue = (double)yAxis.Range.MaxValue;
							yAxis.Range.ScrollingRange.MinValue = (double)yAxis.Range.MinValue;
						}
						AxisProperties[] aAxisProperties = DbHandler.Instance.GetAxisProperties();
						// The stored auto setting applies to both the visible and the scroll
						// range, and the last matching entry wins.
						foreach(AxisProperties prop in aAxisProperties)
						{
							if(prop.sName == yAxis.Name)
							{
								AxisProperties properties = prop;
								yAxis.Range.Auto = properties.xRangeAuto;
								yAxis.Range.ScrollingRange.Auto = properties.xRangeAuto;
							}
						}
					}
					//update axis Y with tologged older min and max ...
					else if((chartControl.Diagram as XYDiagram) is XYDiagram && (chartControl.Diagram as XYDiagram) is XYDiagram)
					{
						if(((double)(chartControl.Diagram as XYDiagram).AxisY.Range.MinValue < 1 && (double)(chartControl.Diagram as XYDiagram).AxisY.Range.MinValue > 0) //set only if not set yet
							 || ((double)(chartControl.Diagram as XYDiagram).AxisY.Range.MaxValue < 1 && (double)(chartControl.Diagram as XYDiagram).AxisY.Range.MaxValue > 0)) //everytime secondaryAxis is added 0-1 value ist stored
						{
							(chartControl.Diagram as XYDiagram).AxisY.Range.MinValue = 0.0;
							(chartControl.Diagram as XYDiagram).AxisY.Range.MaxValue = 1.0;
							yAxis.Range.ScrollingRange.MaxValue = dMax;
							yAxis.Range.ScrollingRange.MinValue = dMin;
						}
						else
						{
							yAxis.Range.ScrollingRange.MaxValue = (double)yAxis.Range.MaxValue;
							yAxis.Range.ScrollingRange.MinValue = (double)yAxis.Range.MinValue;
						}
						AxisProperties[] aAxisProperties = DbHandler.Instance.GetAxisProperties();
						foreach(AxisProperties prop in aAxisProperties)
						{
							if(prop.sName == yAxis.Name)
							{
								AxisProperties properties = prop;
								yAxis.Range.Auto = properties.xRangeAuto;
								yAxis.Range.ScrollingRange.Auto = properties.xRangeAuto;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the axis Y visibility property for zoom.
		/// </summary>
		/// <param name="axis">The axis.</param>
		private void SetAxisYPropZoom(ref Axis2D axis)
		{
			if(chartControl.Diagram != null && _tableRaw != null)
			{
				// Based on the axis's current range, so each call scales from the result of the
				// previous one.
				double dMax = (double)axis.Range.MaxValue;
				double dMin = (double)axis.Range.MinValue;
				double dDiff = Math.Abs(dMax - dMin);
				// Very narrow spans are widened to 0.02. E.g. 5..5.01 zoomed to 0..1 becomes
				// 5..5.02.
				if(dDiff < 0.02) { dDiff = 0.02; }
				//check which diagram
				if(chartControl.Diagram is SwiftPlotDiagram)
				{
					// Applies only while the primary range lies within 0..1 and this axis's scroll
					// range still matches its range at one end.
					if((double)(chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MinValue <= 1 && (double)(chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MinValue >= 0
						 && (double)(chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MaxValue <= 1 && (double)(chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MaxValue >= 0
						 && dMin < dMax
						 && ((double)axis.Range.ScrollingRange.MaxValue == dMax || (double)axis.Range.ScrollingRange.MinValue == dMin)) //Diagram axis is zoomed --> Zoom secondary Axis
					{
						// The primary axis range is used as a fraction of this axis's span. E.g. a
						// span of 20..120 with the primary zoomed to 0.25..0.5 gives 45..70.
						axis.Range.MaxValue = dMin + dDiff * (double)(chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MaxValue;
						axis.Range.MinValue = dMin + dDiff * (double)(chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MinValue;
					}
				}
				else if((chartControl.Diagram as XYDiagram) is XYDiagram)
				{
					if((double)(chartControl.Diagram as XYDiagram).AxisY.Range.MinValue <= 1 && (double)(chartControl.Diagram as XYDiagram).AxisY.Range.MinValue >= 0
						 && (double)(chartControl.Diagram as XYDiagram).AxisY.Range.MaxValue <= 1 && (double)(chartControl.Diagram as XYDiagram).AxisY.Range.MaxValue >= 0
						 && dMin < dMax) //Diagram axis is zoomed --> Zoom secondary Axis
					{
						axis.Range.MaxValue = dMin + dDiff * (double)(chartControl.Diagram as XYDiagram).AxisY.Range.MaxValue;
						axis.Range.MinValue = dMin + dDiff * (double)(chartControl.Diagram as XYDiagram).AxisY.Range.MinValue;
					}
				}
			}
		}

		/// <summary>
		/// Sets the parameter time.
		/// </summary>
		/// <param name="xLast">if set to <c>true</c> [x last].</param>
		private void SetParamTime(bool xLast)
		{
			// Stores local time as a tick count, the form read back by ResetDateTimePickers and
			// GetFileName.
			DateTime dtNow = DateTime.Now;

			if(xLast)
			{
				DbHandler.Instance.UpdateConfigParam("DB_TIMESTAMP_LAST", dtNow.Ticks.ToString());
				Properties.Settings.Default.xLoadChartExplorerSettings = true;
			}
			else
			{
				DbHandler.Instance.UpdateConfigParam("DB_TIMESTAMP_FIRST", dtNow.Ticks.ToString());
			}
		}

		#endregion Private Methods

		#region Public Methods

		/// <summary>
		/// Stops the currently executing backgroud worker
		/// </summary>
		/// <returns></returns>
		public bool StopBgkWorker()
		{
			// Blocks the calling thread for _i32PointsPerSeriesAllowingSwitching milliseconds
			// before cancellation is requested.
			System.Threading.Thread.Sleep(_i32PointsPerSeriesAllowingSwitching);
			bool bReturn = false;
			//stop background worker
			bkgWorker.CancelAsync();
			// Messages must keep being pumped while waiting. The worker's Invoke calls and the
			// RunWorkerCompleted event both need this UI thread, so a plain blocking wait would
			// keep IsBusy true. Other UI events can run re-entrantly here.
			while(bkgWorker.IsBusy)
			{
				Application.DoEvents();
			}
			// The loop only ends once IsBusy is false, so this returns true whenever the method
			// returns.
			bReturn = !bkgWorker.IsBusy;
			return bReturn;
		}

		#endregion Public methods

		#region Background Worker Methods

		/// <summary>
		/// Handles the DoWork event of the bkgWorker control.
		/// </summary>
		/// <param name="sender">The source of the event.</param> 
		/// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
		private void bkgWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// Cancellation is checked between every step, so CancelAsync takes effect within one
			// value.
			if(!_xInit)
			{
				if(bkgWorker.CancellationPending)
				{
					e.Cancel = true;
					return;
				}
				if(this.InvokeRequired)
				{
					this.Invoke(new MethodInvoker(() =>
						 {
							 grdValues.Refresh();
						 }));
				}
				else
				{
					grdValues.Refresh();
				}

				if(bkgWorker.CancellationPending)
				{
					e.Cancel = true;
					return;
				}

				try
				{
					if(bkgWorker.CancellationPending)
					{
						e.Cancel = true;
						return;
					}
					byte u8i, u8j;
					float f32Value;

					ModbusData modbusData = ModbusData.Instance;
					//creates new ModbusEventArgs object with the current modbus data
					ModbusEventArgs modbusArgs = new ModbusEventArgs(modbusData);
					// All values of one polling pass share this timestamp.
					var dtTimestamp = DateTime.Now;

					// Only the first device's values are polled here.
					foreach(OMValue oOMValue in modbusArgs.modbusData.aDevice[0].aOMValue)
					{
						if(bkgWorker.CancellationPending)
						{
							e.Cancel = true;
							return;
						}
						// update the values
						if(oOMValue.u8NrDisplay <= 64)
						{
							u8i = (byte)((oOMValue.u8NrDisplay - 1) / 4);
							u8j = (byte)((oOMValue.u8NrDisplay - 1) % 4);
						}
						else
						{
							u8i = (byte)((oOMValue.u8NrDisplay - 64 - 1) / 4);
							u8j = (byte)(((oOMValue.u8NrDisplay - 64 - 1) % 4) + 4);
						}

						if(bkgWorker.CancellationPending)
						{
							e.Cancel = true;
							return;
						}
						// tValue is indexed with the full slot 0..7, while each register buffer is
						// indexed with its own slot 0..3.
						if(u8j < 4)
						{
							// standard value
							if((byte)_aChannel[u8i].tValue[u8j].eDatatyp == (byte)E_DATA_TYPE.VAL_FLOAT)
							{
								// Each channel takes 8 registers (4 values of 2 words), and the
								// word at the odd offset is passed first. E.g. channel 2, slot 1
								// uses words 19 and 18.
								f32Value = ModbusUtility.GetSingle(_au16Value[((u8i * 4 * 2) + (u8j * 2)) + 1],
										 _au16Value[(u8i * 4 * 2) + (u8j * 2)]);
							}
							else
							{
								// Non-float types are first decoded as float only to test for NaN.
								// A register pair whose bits form a float NaN stays NaN and is not
								// stored; otherwise the same words are read as an unsigned 32-bit
								// integer.
								f32Value = ModbusUtility.GetSingle(_au16Value[((u8i * 4 * 2) + (u8j * 2)) + 1],
										 _au16Value[(u8i * 4 * 2) + (u8j * 2)]);

								if(!Single.IsNaN(f32Value))
								{
									uint u32Value = ModbusUtility.GetUInt32(_au16Value[((u8i * 4 * 2) + (u8j * 2)) + 1],
												_au16Value[(u8i * 4 * 2) + (u8j * 2)]);

									// Integers above 16,777,216 (2^24) lose precision when
									// converted to float.
									f32Value = u32Value;
								}
							}
						}
						else
						{
							byte u8JExt = (byte)(u8j - 4);
							if((byte)_aChannel[u8i].tValue[u8j].eDatatyp == (byte)E_DATA_TYPE.VAL_FLOAT)
							{
								f32Value = ModbusUtility.GetSingle(_au16ValueExt[((u8i * 4 * 2) + (u8JExt * 2)) + 1],
										 _au16ValueExt[(u8i * 4 * 2) + (u8JExt * 2)]);
							}
							else
							{
								f32Value = ModbusUtility.GetSingle(_au16ValueExt[((u8i * 4 * 2) + (u8JExt * 2)) + 1],
										 _au16ValueExt[(u8i * 4 * 2) + (u8JExt * 2)]);

								if(!Single.IsNaN(f32Value))
								{
									uint u32Value = ModbusUtility.GetUInt32(_au16ValueExt[((u8i * 4 * 2) + (u8JExt * 2)) + 1],
												_au16ValueExt[(u8i * 4 * 2) + (u8JExt * 2)]);

									f32Value = u32Value;
								}
							}
						}
						if(bkgWorker.CancellationPending)
						{
							e.Cancel = true;
							return;
						}
						// insert into db
						if(!Single.IsNaN(f32Value) && !Single.IsInfinity(f32Value))
						{
							DbHandler.Instance.
											InsertData(oOMValue.i32ValueID,
																 dtTimestamp,
																 f32Value,
																 f32Value,
																 f32Value);
						}
						if(bkgWorker.CancellationPending)
						{
							e.Cancel = true;
							return;
						}
						//update time values
						SetParamTime(true);

						if(bkgWorker.CancellationPending)
						{
							e.Cancel = true;
							return;
						}
						oOMValue.Value = f32Value;
					}

					if(bkgWorker.CancellationPending)
					{
						e.Cancel = true;
						return;
					}

					//updates the realtime chart
					this.Invoke(new UpdateReatlimeChartDelegate(UpdateRealtimeChart), new object[] { modbusArgs });
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			this.Invoke(new MethodInvoker(() =>
			{
			if(chartControl.Diagram != null)
			{
				// X-axis scroll and zoom follow the check boxes only outside realtime mode; the
				// Y-axis settings are applied in both modes.
				if(!_xIsRealtime)
				{
					(chartControl.Diagram as XYDiagram2D).EnableAxisXScrolling = chkEnableAxisXScrolling.Checked;
					(chartControl.Diagram as XYDiagram2D).EnableAxisXZooming = chkEnableAxisXZooming.Checked;
				}

				(chartControl.Diagram as XYDiagram2D).EnableAxisYScrolling = chkEnableAxisYScrolling.Checked;
				(chartControl.Diagram as XYDiagram2D).EnableAxisYZooming = chkEnableAxisYZooming.Checked;
			}
			}));
		}

		/// <summary>
		/// Handles the RunWorkerCompleted event of the bkgWorker control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
		private void bkgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		}

		#endregion Background Worker Methods

		#region methods
		/// <summary>
		/// Resets the axis Y.
		/// </summary>
		/// <param name="series">The series.</param>
		private void ResetAxisY(Series series)
		{
			SeriesProperties tag = (SeriesProperties)series.Tag;
			E_UNIT_IDX eUnitTemp = E_UNIT_IDX.UNIT_IDX_NONE_UNIT;

			// Only axes named after the series' unit get the stored auto setting, and the last
			// matching entry wins.
			foreach(Axis2D axis in CurrentChartAxisYCollection)
			{
				if(tag.eDevice == E_DEVICE.Compressor)
				{
					eUnitTemp
						 = (E_UNIT_IDX)CompressorData.Instance.aCompr[tag.i32Index].aOMComprValue[tag.i32ValueIndex].i32UnitID;
				}
				else
				{
					eUnitTemp
						 = ModbusData.Instance.aDevice[tag.i32Index].aOMValue[tag.i32ValueIndex].eUnit;
				}

				//add all the events which match the current unit
				if(eUnitTemp.ToString() == axis.Name)
				{
					AxisProperties[] aAxisProp = DbHandler.Instance.GetAxisProperties();
					foreach(AxisProperties prop in aAxisProp)
					{
						if(prop.sName == axis.Name)
						{
							axis.Range.Auto = prop.xRangeAuto;
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets the name of the file.
		/// </summary>
		/// <returns></returns>
		private string GetFileName()
		{
			string result = String.Empty;
			try
			{
				// Off the UI thread this queues a call whose result is discarded and returns an
				// empty string at once.
				if(this.InvokeRequired)
				{
					this.BeginInvoke(new MethodInvoker(() => { GetFileName(); }));
					return String.Empty;
				}
				else
				{
					//sets the instance
					try
					{
						//generate the file name
						List<string> lstSchemas = DbHandler.Instance.GetSchemas();
						// Returns an empty string when the schema list is null or lacks the
						// configured schema.
						if(lstSchemas != null && lstSchemas.Contains(Properties.Settings.Default.sSchemaName))
						{
							//take min and maxdate and make the term "FIRST - LAST" to the end of the namestring
							String sDBTime = DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_FIRST");
							// A stored "0" yields DateTime.MinValue.
							DateTime dtFirst = new DateTime(Convert.ToInt64(sDBTime));
							sDBTime = DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_LAST");
							DateTime dtLast = new DateTime(Convert.ToInt64(sDBTime));

							DateTimeFormatInfo clDateTime = new DateTimeFormatInfo();
							clDateTime = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
							// Short date and time ("g") in the current UI culture. The name is the
							// schema, the period in parentheses, then the comment resource and the
							// schema comment.
							sDBTime = dtFirst.ToString("g", clDateTime) + " - " + dtLast.ToString("g", clDateTime);

							result = Properties.Settings.Default.sSchemaName + " (" + sDBTime + ") - "
										 + Properties.Resources.Comment + " " + Properties.Settings.Default.sSchemaComment;
						}
					}
					catch(Exception)
					{
						throw;
					}
				}
			}
			catch(Exception)
			{
				throw;
			}
			return result;
		}
		#endregion

		#region dispose

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
