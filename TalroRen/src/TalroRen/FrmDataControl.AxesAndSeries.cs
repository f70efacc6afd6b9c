/*
 * Handles the chart's secondary Y axes, adding and removing series, and binding the raw data grid.
 * AddSeriesClicked shows the line settings dialog and copies the chosen settings into the matching
 * tree nodes, the database and both value models. It then loads the series from the database, or
 * adds it in realtime mode. AsignAxisY links a series to a secondary axis from GetAxisY, which
 * keeps one axis per unit, named after the unit enum and set up from stored axis properties.
 * RemoveSeries drops a value's series and its now unused axis, and filters the value's rows out of
 * the raw and statistic tables. The raw tab's Tag is a pending-rebind flag shared by these calls.
 */
using TalroRen.Charting;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalroRen
{
	public partial class FrmDataControl : UserControl
	{
		/// <summary>
		/// Binding is deferred: if data changed while the raw tab is hidden, Tag is set to true and
		/// nothing else happens. A later call with false (the tab is shown) rebinds only when Tag
		/// is null or true. For example, Tag false and a call with false returns at once, because
		/// the grid already shows the current table.
		/// </summary>
		private void SetTabularRawDatasource(bool xPossibleDataChange)
		{
			if (xPossibleDataChange && tabControlDisplayStyle.SelectedTab != tabPageTabularViewRaw)
			{
				tabPageTabularViewRaw.Tag = true;
				return;
			}
			if (!xPossibleDataChange && tabPageTabularViewRaw.Tag != null && (!(tabPageTabularViewRaw.Tag is bool) || !(bool)tabPageTabularViewRaw.Tag))
			{
				return;
			}
			if (tabControlDisplayStyle.SelectedTab != tabPageTabularViewRaw || _tableRaw == null)
			{
				return;
			}
			// The columns are reordered before binding so the grid builds its columns in this
			// order; each named column must exist in _tableRaw.
			_tableRaw.Columns["Time"].SetOrdinal(0);
			_tableRaw.Columns["Area Name"].SetOrdinal(1);
			_tableRaw.Columns["Device Name"].SetOrdinal(2);
			_tableRaw.Columns["Modbus ID"].SetOrdinal(3);
			_tableRaw.Columns["Channel"].SetOrdinal(4);
			_tableRaw.Columns["Subchannel"].SetOrdinal(5);
			_tableRaw.Columns["Channel Name"].SetOrdinal(6);
			_tableRaw.Columns["Value Name"].SetOrdinal(7);
			_tableRaw.Columns["Value"].SetOrdinal(8);
			_tableRaw.Columns["Max Value"].SetOrdinal(9);
			_tableRaw.Columns["Min Value"].SetOrdinal(10);
			_tableRaw.Columns["unit"].SetOrdinal(11);
			// Grid columns are created from the table on binding, so the hiding, formats and
			// captions below must come after this line.
			gridControlTabularRaw.DataSource = _tableRaw;
			gridViewTabularRaw.Columns["Timestamp"].Visible = false;
			gridViewTabularRaw.Columns["Time"].DisplayFormat.FormatString = Utils.DateTimeFormatString;
			gridViewTabularRaw.Columns["Value ID"].Visible = false;
			gridViewTabularRaw.Columns["IPAddress"].Visible = false;
			gridViewTabularRaw.Columns["ch"].Visible = false;
			gridViewTabularRaw.Columns["nr_display"].Visible = false;
			gridViewTabularRaw.Columns["IP Address"].Visible = false;
			gridViewTabularRaw.Columns["Value"].DisplayFormat.FormatType = FormatType.Numeric;
			// Six decimals, so 1.5 shows as 1.500000 whatever precision the value has.
			gridViewTabularRaw.Columns["Value"].DisplayFormat.FormatString = "F6";
			gridViewTabularRaw.Columns["Min Value"].DisplayFormat.FormatType = FormatType.Numeric;
			gridViewTabularRaw.Columns["Min Value"].DisplayFormat.FormatString = "F6";
			gridViewTabularRaw.Columns["Max Value"].DisplayFormat.FormatType = FormatType.Numeric;
			gridViewTabularRaw.Columns["Max Value"].DisplayFormat.FormatString = "F6";
			gridViewTabularRaw.Columns["Time"].Caption = Properties.Resources.Time;
			gridViewTabularRaw.Columns["Area Name"].Caption = Properties.Resources.Area;
			gridViewTabularRaw.Columns["Device Name"].Caption = Properties.Resources.Device;
			gridViewTabularRaw.Columns["Modbus ID"].Caption = Properties.Resources.ModbusID;
			gridViewTabularRaw.Columns["Channel"].Caption = Properties.Resources.Channel;
			gridViewTabularRaw.Columns["Subchannel"].Caption = Properties.Resources.Subchannel;
			gridViewTabularRaw.Columns["Channel Name"].Caption = Properties.Resources.ChannelName;
			gridViewTabularRaw.Columns["Value Name"].Caption = Properties.Resources.ValueName;
			gridViewTabularRaw.Columns["Value"].Caption = Properties.Resources.Value;
			gridViewTabularRaw.Columns["Max Value"].Caption = Properties.Resources.ValueMax;
			gridViewTabularRaw.Columns["Min Value"].Caption = Properties.Resources.ValueMin;
			gridViewTabularRaw.Columns["unit"].Caption = Properties.Resources.Unit;
			// Column widths are fitted after the captions are set, so they fit the localized text.
			gridViewTabularRaw.BestFitColumns();
			// Clears the pending flag, so a later call with false leaves the current binding as it
			// is.
			tabPageTabularViewRaw.Tag = false;
		}

		/// <summary>
		/// Only the rows are removed. The tables keep their columns, so they can be refilled and
		/// rebound later.
		/// </summary>
		private void ClearTabularViews()
		{
			if (_tableStatistic != null)
			{
				_tableStatistic.Clear();
			}
			if (_tableRaw != null)
			{
				_tableRaw.Clear();
			}
		}

		/// <summary>
		/// The axis precision comes from the point position of the value that i32Index and
		/// i32ValueIndex select in the device or compressor model. The view type decides which axis
		/// class the series is given. The resize and zoom setup still run for views that match none
		/// of the checks.
		/// </summary>
		private void AsignAxisY(Series series, Modbus.E_UNIT_IDX E_UNIT_IDX, string sUnit, SeriesProperties SeriesProperties)
		{
			Axis2D axisY;

			if (chartControl.Diagram == null || series == null)
			{
				return;
			}

			if (SeriesProperties.eDevice == E_DEVICE.Device)
			{
				axisY = GetAxisY((Modbus.E_UNIT_IDX)Convert.ToInt32(E_UNIT_IDX), sUnit, (int)Modbus.ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex].ePointPos);
			}
			else
			{
				axisY = GetAxisY((Modbus.E_UNIT_IDX)Convert.ToInt32(E_UNIT_IDX), sUnit, (int)global::Compressor.CompressorData.Instance.aCompr[SeriesProperties.i32Index].aOMComprValue[SeriesProperties.i32ValueIndex].ePointPos);
			}

			if (axisY == null)
			{
				return;
			}
			if (series.View is SwiftPlotSeriesView)
			{
				(series.View as SwiftPlotSeriesView).AxisY = axisY as SwiftPlotDiagramSecondaryAxisY;
			}
			else if (series.View is LineSeriesView)
			{
				(series.View as XYDiagramSeriesViewBase).AxisY = axisY as SecondaryAxisY;
			}
			else if (series.View is StackedAreaSeriesView)
			{
				(series.View as XYDiagramSeriesViewBase).AxisY = axisY as SecondaryAxisY;
			}
			// Runs only once an axis exists, so the series' values are scaled against the axis it
			// now uses.
			ResizeValuesToChart(axisY, ref series);
			SetAxisYPropZoom(ref axisY);
		}

		/// <summary>
		/// One secondary axis per unit: the axis name is the unit enum's name, so every series of
		/// that unit shares one axis. On an XY diagram an existing axis only has its precision
		/// raised, never lowered. For example, precision 2 and a new series with 3 gives 3, while a
		/// new series with 1 leaves 2. A new axis starts at precision 0 and is raised below.
		/// </summary>
		private Axis2D GetAxisY(Modbus.E_UNIT_IDX e_UNIT_IDX, string sUnit, int i32Precision)
		{
			if (chartControl.Diagram == null)
			{
				return null;
			}
			Axis2D axiY = null;
			if (chartControl.Diagram is SwiftPlotDiagram)
			{
				axiY = (chartControl.Diagram as SwiftPlotDiagram).SecondaryAxesY.GetAxisByName(e_UNIT_IDX.ToString());
				if (axiY != null)
				{
					// An existing swift plot axis is returned as it is, with no change to its
					// precision.
					return axiY;
				}
				SwiftPlotDiagram s = chartControl.Diagram as SwiftPlotDiagram;
				if (s != null)
				{
					axiY = new SwiftPlotDiagramSecondaryAxisY(e_UNIT_IDX.ToString());
					(chartControl.Diagram as SwiftPlotDiagram).SecondaryAxesY.Add(axiY as SwiftPlotDiagramSecondaryAxisY);
					axiY.NumericOptions.Precision = 0;
				}
			}
			else if (chartControl.Diagram is XYDiagram)
			{
				axiY = (chartControl.Diagram as XYDiagram).SecondaryAxesY.GetAxisByName(e_UNIT_IDX.ToString());
				if (axiY != null)
				{
					if (i32Precision > axiY.NumericOptions.Precision)
					{
						axiY.NumericOptions.Precision = i32Precision;
					}
					return axiY;
				}
				XYDiagram s = chartControl.Diagram as XYDiagram;
				if (s != null)
				{
					axiY = new SecondaryAxisY(e_UNIT_IDX.ToString());
					(chartControl.Diagram as XYDiagram).SecondaryAxesY.Add(axiY as SecondaryAxisY);
					axiY.NumericOptions.Precision = 0;
				}
			}

			if (axiY == null)
			{
				return null;
			}
			// Only newly created axes get this layout, title and range setup; existing axes
			// returned earlier than here.
			axiY.Alignment = AxisAlignment.Near;
			axiY.Title.Text = sUnit;
			axiY.Title.Visible = true;
			// The title uses the tick label font so both look alike.
			axiY.Title.Font = axiY.Label.Font;
			axiY.Title.Antialiasing = true;
			axiY.Title.Alignment = StringAlignment.Far;
			axiY.NumericOptions.Format = NumericFormat.FixedPoint;
			if (i32Precision > axiY.NumericOptions.Precision)
			{
				axiY.NumericOptions.Precision = i32Precision;
			}
			// Axis range settings are stored per unit. If none are valid, auto range is used and a
			// default record is inserted, so the next axis for this unit finds it.
			AxisProperties AxisProp = DB.DbHandler.Instance.GetAxisProperties(e_UNIT_IDX);
			if (!AxisProp.xValid)
			{
				axiY.Range.Auto = true;
				axiY.Range.AlwaysShowZeroLevel = false;
				AxisProp = new AxisProperties(true, e_UNIT_IDX, e_UNIT_IDX.ToString(), axiY.Range.Auto, axiY.Range.AlwaysShowZeroLevel, 0, 0);
				DB.DbHandler.Instance.InsertAxisProperties(AxisProp);
			}
			else
			{
				axiY.Range.Auto = AxisProp.xRangeAuto;
				axiY.Range.ScrollingRange.Auto = AxisProp.xRangeAuto;
				axiY.Range.AlwaysShowZeroLevel = AxisProp.xRangeShowZero;

				// With auto range off, the stored minimum and maximum are applied to the axis.
				if (AxisProp.xRangeAuto == false)
				{
					if (chartControl.Diagram is SwiftPlotDiagram)
					{
						if ((double)((SwiftPlotDiagram)chartControl.Diagram).AxisY.Range.MinValue >= 0 &&
							(double)((SwiftPlotDiagram)chartControl.Diagram).AxisY.Range.MaxValue <= 1)
						{
							axiY.Range.SetMinMaxValues(Convert.ToDouble(AxisProp.dfRangeMin), Convert.ToDouble(AxisProp.dfRangeMax));
						}
						else
						{
							axiY.Range.SetMinMaxValues(Convert.ToDouble(AxisProp.dfRangeMin), Convert.ToDouble(AxisProp.dfRangeMax));
						}
					}
					else
					{
						if ((double)((XYDiagram)chartControl.Diagram).AxisY.Range.MinValue >= 0 &&
							(double)((XYDiagram)chartControl.Diagram).AxisY.Range.MaxValue <= 1)
						{
							axiY.Range.SetMinMaxValues(Convert.ToDouble(AxisProp.dfRangeMin), Convert.ToDouble(AxisProp.dfRangeMax));
						}
						else
						{
							axiY.Range.SetMinMaxValues(Convert.ToDouble(AxisProp.dfRangeMin), Convert.ToDouble(AxisProp.dfRangeMax));
						}
					}
				}
			}
			return axiY;
		}

		/// <summary>
		/// Series are first collected and removed in a second loop, so the series collection is not
		/// changed while it is being enumerated. Every series with the given value ID is taken.
		/// </summary>
		private void RemoveSeries(int i32ValueID, SeriesProperties SeriesProperties)
		{
			var UnitIdx = Modbus.E_UNIT_IDX.UNIT_IDX_NONE_UNIT;
			chartControl.Series.BeginUpdate();
			List<Series> list = new List<Series>();
			foreach (Series s in chartControl.Series)
			{
				SeriesProperties obj = (SeriesProperties)s.Tag;
				if (i32ValueID == obj.i32ValueID)
				{
					list.Add(s);
					// Stored as not shown, so the value is not listed as on the chart any more.
					obj.xShowAverage = false;
					DB.DbHandler.Instance.UpdateSeriesProperties(obj, obj.i32ValueID);
				}
			}
			foreach (Series s in list)
			{
				ResetAxisY(s);
				chartControl.Series.Remove(s);
			}
			chartControl.Series.EndUpdate();
			// The unit is read from the database by value ID; its enum name is the axis name that
			// GetAxisY gave.
			UnitIdx = (Modbus.E_UNIT_IDX)(DB.DbHandler.Instance.GetUnit(i32ValueID));
			RemoveUnusedAxisY(UnitIdx.ToString(), SeriesProperties);

			if (_tableRaw != null)
			{
				// The table is rebuilt without the rows and then rebound, so existing views do not
				// keep the removed rows. (A plain DataView filter: Mono has no LINQ AsDataView.)
				_tableRaw = new DataView(_tableRaw, "[Value ID] <> " + i32ValueID, null, DataViewRowState.CurrentRows).ToTable();
				// Passing true either rebinds the raw tab now or marks it for rebinding when it is
				// next shown.
				SetTabularRawDatasource(true);
			}
			SetTabularGridDatasource(true);
			if (_tableStatistic != null)
			{
				// The statistic table is filtered on the same value ID and then recalculated.
				_tableStatistic = new DataView(_tableStatistic, "[Value ID] <> " + i32ValueID, null, DataViewRowState.CurrentRows).ToTable();
				UpdateStatisticData();
			}
		}

		/// <summary>
		/// Removes every axis in the current collection that no series uses. Each series view is
		/// taken to be an IXYSeriesView2D. The axes to remove are gathered first, then removed, so
		/// the collection is not changed while it is read.
		/// </summary>
		private void RemoveUnusedAxisY()
		{
			if (chartControl.Diagram == null)
			{
				return;
			}
			List<Axis2D> listUsedAxisY = new List<Axis2D>();

			foreach (Series se in chartControl.Series)
			{
				Axis2D axisUsed = (se.View as IXYSeriesView2D).AxisY;
				listUsedAxisY.Add(axisUsed);
			}
			var newListY = listUsedAxisY.Distinct();

			List<Axis2D> listRemoveAxisY = new List<Axis2D>();
			foreach (Axis2D axisY in CurrentChartAxisYCollection)
			{
				if (!newListY.Contains(axisY))
				{
					listRemoveAxisY.Add(axisY);
				}
			}

			foreach (Axis2D axisY in listRemoveAxisY)
			{
				CurrentChartAxisYCollection.Remove(axisY);
			}
		}

		/// <summary>
		/// Handles a single axis, found by name. It is removed only if no series still uses it. If
		/// a series does, GetAxisY runs again with the given value's precision and the unit
		/// description as the title, which may raise the precision.
		/// </summary>
		private void RemoveUnusedAxisY(string sAxisName, SeriesProperties SeriesProperties)
		{
			bool bRemove = true;
			if (CurrentChartAxisYCollection != null)
			{
				Axis2D axisNeu = null;
				if (CurrentChartAxisYCollection is SecondaryAxisYCollection)
				{
					axisNeu = (chartControl.Diagram as XYDiagram).SecondaryAxesY.GetAxisByName(sAxisName);
				}
				else if (CurrentChartAxisYCollection is SwiftPlotDiagramSecondaryAxisYCollection)
				{
					axisNeu = (chartControl.Diagram as SwiftPlotDiagram).SecondaryAxesY.GetAxisByName(sAxisName);
				}

				if (axisNeu != null)
				{
					foreach (Series se in chartControl.Series)
					{
						if ((se.View as IXYSeriesView2D).AxisY.Equals(axisNeu))
						{
							bRemove = false;
							break;
						}
					}

					if (bRemove)
					{
						CurrentChartAxisYCollection.Remove(axisNeu);
					}
					else
					{
						// The axis name must be an E_UNIT_IDX member name. GetAxisY names axes
						// with ToString, so names it created parse back.
						Modbus.E_UNIT_IDX unitIdx = (Modbus.E_UNIT_IDX)Enum.Parse(typeof(Modbus.E_UNIT_IDX), sAxisName);
						if (SeriesProperties.eDevice == E_DEVICE.Device)
						{
							axisNeu = GetAxisY(unitIdx, Modbus.EnumExt.ToDescription(unitIdx), (int)Modbus.ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex].ePointPos);
						}
						else
						{
							axisNeu = GetAxisY(unitIdx, Modbus.EnumExt.ToDescription(unitIdx), (int)global::Compressor.CompressorData.Instance.aCompr[SeriesProperties.i32Index].aOMComprValue[SeriesProperties.i32ValueIndex].ePointPos);
						}
					}
				}
			}
		}

		/// <summary>
		/// Both grids and the chart stay in update mode until the dialog closes. Each path, OK or
		/// cancel, ends all three updates, so none stays suspended. The lock is held on the chart's
		/// series collection throughout.
		/// </summary>
		private void AddSeriesClicked()
		{
			lock (chartControl.Series)
			{
				// Default only; it is replaced by the selected value's point position below.
				Modbus.E_POINT_POSITION eChannelPointPosition = Modbus.E_POINT_POSITION.POINT_POSITION_FourDigitsAfterThreDecimalPoint;
				gridControlTabularRaw.BeginUpdate();
				gridControlTabular.BeginUpdate();
				chartControl.Series.BeginUpdate();
				SeriesProperties SeriesProperties = (SeriesProperties)treeView.SelectedNode.Tag;

				// Set before the dialog opens, so the dialog starts with the average line switched
				// on.
				SeriesProperties.xShowAverage = true;
				if (SeriesProperties.eDevice == E_DEVICE.Device)
				{
					eChannelPointPosition = Modbus.ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex].ePointPos;
				}
				else
				{
					eChannelPointPosition = global::Compressor.CompressorData.Instance.aCompr[SeriesProperties.i32Index].aOMComprValue[SeriesProperties.i32ValueIndex].ePointPos;
				}
				ChartLineSettings ChartLineSettings = new ChartLineSettings(
					SeriesProperties.i32Index,
					SeriesProperties.i32ValueID,
					SeriesProperties.eDevice,
					SeriesProperties.i32ValueIndex,
					SeriesProperties.dashStyle,
					SeriesProperties.color,
					SeriesProperties.markerKind,
					SeriesProperties.i32Thickness,
					SeriesProperties.xShowAverage,
					SeriesProperties.xShowStackedArea,
					SeriesProperties.i32ValAvg,
					SeriesProperties.xShowMinMax,
					eChannelPointPosition);
				DialogResult result = ChartLineSettings.ShowDialog(treeView);
				if (result == DialogResult.OK)
				{
					string sCaption = Properties.Resources.Loading + " " + treeView.SelectedNode.Text;
					using (DevExpress.Utils.WaitDialogForm waitDlg = new DevExpress.Utils.WaitDialogForm(Properties.Resources.PleaseWait, sCaption, new Size(i32WaitDialogFormWidth, 50), ParentForm))
					{
						SetTreeNodeImage(treeView.SelectedNode, true);

						// The kind is reset before the value is loaded again.
						SeriesProperties.valueKind = DB.E_DB_VALUE_KIND.None;

						SeriesProperties props = default(SeriesProperties);
						// Walks all three levels of the tree. Every value node with the same value
						// ID gets the dialog settings, so every node for this value shows the same
						// style.
						foreach (TreeNode nodeCompr in treeView.Nodes)
						{
							foreach (TreeNode nodeDevice in nodeCompr.Nodes)
							{
								foreach (TreeNode nodeValue in nodeDevice.Nodes)
								{
									props = (SeriesProperties)nodeValue.Tag;
									if (props.i32ValueID == SeriesProperties.i32ValueID)
									{
										props.dashStyle = ChartLineSettings.DashStyle;
										props.markerKind = ChartLineSettings.MarkerKind;
										props.i32Thickness = ChartLineSettings.Thickness;
										props.color = ChartLineSettings.Color;
										props.xShowAverage = ChartLineSettings.ShowAverage;
										props.xShowStackedArea = ChartLineSettings.ShowStackedArea;
										props.i32ValAvg = ChartLineSettings.i32ValAvg;
										// Min/max display is the inverse of the dialog's average
										// values choice.
										props.xShowMinMax = !ChartLineSettings.xShowAverageValues;
										DB.DbHandler.Instance.UpdateSeriesProperties(props, SeriesProperties.i32ValueID);
										if (SeriesProperties.eDevice == E_DEVICE.Device)
										{
											// The point position is set in the device model and
											// copied to any compressor value with the same value
											// ID. The break ends only the inner loop, so every
											// compressor is searched.
											Modbus.ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex].ePointPos = ChartLineSettings.ePointPos;
											foreach (global::Compressor.OMCompr item in global::Compressor.CompressorData.Instance.aCompr)
											{
												foreach (global::Compressor.OMComprValue itemCompr in item.aOMComprValue)
												{
													if (itemCompr.i32ValueID == Modbus.ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex].i32ValueID)
													{
														itemCompr.ePointPos = ChartLineSettings.ePointPos;
														break;
													}
												}
											}
										}
										else
										{
											global::Compressor.CompressorData.Instance.aCompr[SeriesProperties.i32Index].aOMComprValue[SeriesProperties.i32ValueIndex].ePointPos = ChartLineSettings.ePointPos;
											foreach (Modbus.OMDevice item in Modbus.ModbusData.Instance.aDevice)
											{
												foreach (Modbus.OMValue itemDevice in item.aOMValue)
												{
													if (itemDevice.i32ValueID == global::Compressor.CompressorData.Instance.aCompr[SeriesProperties.i32Index].aOMComprValue[SeriesProperties.i32ValueIndex].i32ValueID)
													{
														itemDevice.ePointPos = ChartLineSettings.ePointPos;
														break;
													}
												}
											}
										}

										// Persists the point position, so it is kept for later
										// sessions.
										DB.DbHandler.Instance.UpdatePointPos(SeriesProperties.i32ValueID, ChartLineSettings.ePointPos);
										// The selected node's settings are updated here and stored
										// on the selected node once the loop ends. Other matching
										// nodes get their updated settings written back to their
										// own Tag.
										if (nodeValue.Tag == treeView.SelectedNode.Tag)
										{
											SeriesProperties.dashStyle = ChartLineSettings.DashStyle;
											SeriesProperties.color = ChartLineSettings.Color;
											SeriesProperties.markerKind = ChartLineSettings.MarkerKind;
											SeriesProperties.i32Thickness = ChartLineSettings.Thickness;
											SeriesProperties.xShowAverage = ChartLineSettings.ShowAverage;
											SeriesProperties.xShowStackedArea = ChartLineSettings.ShowStackedArea;
											SeriesProperties.i32ValAvg = ChartLineSettings.i32ValAvg;
											SeriesProperties.xShowMinMax = !ChartLineSettings.xShowAverageValues;
										}
										else
										{
											nodeValue.Tag = props;
										}
										SetTreeNodeImage(nodeValue, true);
									}
								}
							}
						}
						treeView.SelectedNode.Tag = SeriesProperties;

						// Outside the realtime tab, the series is loaded from the database for the
						// selected range. On the realtime tab, realtime mode is switched on or the
						// series is added live.
						if (tabControlTimeSpan.SelectedTab != tabPageRealTimeData)
						{
							GetSelectedStartAndEnd(out _start, out _end);
							List<DB.E_DB_VALUE_KIND> values = new List<DB.E_DB_VALUE_KIND>();
							// The Value kind is requested only when the average line is shown;
							// otherwise an empty kind array is passed.
							if (SeriesProperties.xShowAverage)
							{
								values.Add(DB.E_DB_VALUE_KIND.Value);
							}
							if (SeriesProperties.xShowStackedArea)
							{
								StackedAreaValueIds.Add(SeriesProperties.i32ValueID);
							}
							// Zoom and scroll are turned off while the series loads and turned on
							// again afterwards.
							ActivateDeactiveZoomScroll(false);
							LoadSeriesFromDB(SeriesProperties, _start, _end, values.ToArray());
							ActivateDeactiveZoomScroll(true);
						}
						else
						{
							if (!_xIsRealtime)
							{
								// Realtime mode starts with the last N minutes from the range box,
								// for example 10 gives a start 10 minutes before now.
								SwitchOnRealtimeMode(DateTime.Now.Add(new TimeSpan(0, -(int)numericUpDownRealtimeRange.Value, 0)), DateTime.Now);
							}
							else
							{
								// The realtime path reads the unit from aDevice. A compressor
								// value is matched to its device value by value ID.
								Modbus.OMValue Value = null;
								if (SeriesProperties.eDevice == E_DEVICE.Device)
								{
									Value = Modbus.ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex];
								}
								else
								{
									// FirstOrDefault gives null when no device value has this ID,
									// and then no series is added.
									Value = Modbus.ModbusData.Instance.aDevice.SelectMany(d => d.aOMValue).FirstOrDefault(v => v.i32ValueID == SeriesProperties.i32ValueID);
								}
								if (Value != null)
								{
									AddSeriesRealtime(SeriesProperties, Value.eUnit, Value.sUnit);
								}
							}
						}
					}
					gridControlTabularRaw.EndUpdate();
					gridControlTabular.EndUpdate();
					chartControl.Series.EndUpdate();
					// Stacked areas are handled only after the three update blocks are closed.
					if (SeriesProperties.xShowStackedArea)
					{
						RemoveAllStackedAreas();
						ApplyRange();
					}
				}
				else
				{
					// Cancel still ends the three updates that were begun above.
					gridControlTabularRaw.EndUpdate();
					gridControlTabular.EndUpdate();
					chartControl.Series.EndUpdate();
				}
			}
		}
	}
}
