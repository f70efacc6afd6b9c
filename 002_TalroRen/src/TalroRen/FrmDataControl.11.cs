using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Modbus;
using TalroRen.Charting;

namespace TalroRen
{
    public partial class FrmDataControl
    {
        /// <summary>
        /// Marshals a polled realtime value to the UI thread (see ValueChanged).
        /// </summary>
        private delegate void UpdateReatlimeChartDelegate(Event.ModbusEventArgs e);

        /// <summary>
        /// Adds the recorded data of one value to the chart and to the raw table. With the value
        /// kind Value the averaged values are drawn; without a kind the series shows the minimum
        /// and maximum of each interval (the table then holds 'Min Value' and 'Max Value').
        /// </summary>
        private void AddSeries(SeriesProperties SeriesProperties, DataTable dataRaw, ViewType viewType, DB.E_DB_VALUE_KIND[] valueKinds)
        {
            if (dataRaw.Rows.Count > 0)
            {
                AddDataToTableRaw(dataRaw);
            }

            string sUnit;
            E_UNIT_IDX unit = GetSeriesUnit(SeriesProperties, out sUnit);

            DB.E_DB_VALUE_KIND[] kinds = valueKinds.Length > 0 ? valueKinds : new[] { DB.E_DB_VALUE_KIND.None };
            foreach (DB.E_DB_VALUE_KIND valueKind in kinds)
            {
                SeriesProperties seriesKind = SeriesProperties;
                seriesKind.valueKind = valueKind;

                Series series = new Series(GetSeriesName(SeriesProperties), viewType) { ArgumentScaleType = ScaleType.DateTime, ValueScaleType = ScaleType.Numerical, Tag = seriesKind };
                SetSeriesStyle(series, seriesKind);
                series.Points.AddRange(GetSeriesPoints(dataRaw, valueKind));

                chartControl.Series.Add(series);

                // The chart creates its diagram only after the first series is added.
                if (chartControl.Diagram == null)
                {
                    chartControl.Series.EndUpdate();
                    RemoveUnusedAxisY();
                    chartControl.Series.BeginUpdate();
                }

                AsignAxisY(series, unit, sUnit, seriesKind);

                if (mnuEditMovAvgShow.Checked && valueKind == DB.E_DB_VALUE_KIND.Value)
                {
                    ActivateMovingAverage(series);
                }
            }
        }

        /// <summary>
        /// Points of one series: the timestamps are DateTime ticks. Averaged data gives one point
        /// per row; min/max data gives the minimum and the maximum of each interval.
        /// </summary>
        private static SeriesPoint[] GetSeriesPoints(DataTable dataRaw, DB.E_DB_VALUE_KIND valueKind)
        {
            List<SeriesPoint> points = new List<SeriesPoint>();
            bool xMinMax = valueKind != DB.E_DB_VALUE_KIND.Value || !dataRaw.Columns.Contains("Value");
            foreach (DataRow row in dataRaw.Rows)
            {
                DateTime timestamp = new DateTime(Convert.ToInt64(row["Timestamp"]));
                if (xMinMax)
                {
                    if (row["Min Value"] != DBNull.Value) points.Add(new SeriesPoint(timestamp, Convert.ToDouble(row["Min Value"])));
                    if (row["Max Value"] != DBNull.Value) points.Add(new SeriesPoint(timestamp, Convert.ToDouble(row["Max Value"])));
                }
                else if (row["Value"] != DBNull.Value)
                {
                    points.Add(new SeriesPoint(timestamp, Convert.ToDouble(row["Value"])));
                }
            }
            return points.OrderBy(p => p.DateTimeArgument).ToArray();
        }

        /// <summary>
        /// The unit of a value, and its text: a device value keeps its own unit text, a compressor
        /// value shows the unit's description.
        /// </summary>
        private static E_UNIT_IDX GetSeriesUnit(SeriesProperties SeriesProperties, out string sUnit)
        {
            E_UNIT_IDX unit = (E_UNIT_IDX)DB.DbHandler.Instance.GetUnit(SeriesProperties.i32ValueID);
            sUnit = SeriesProperties.eDevice == E_DEVICE.Device
                ? ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex].sUnit
                : EnumExt.ToDescription(unit);
            return unit;
        }

        private void SetSeriesStyle(Series series, SeriesProperties SeriesProperties)
        {
            series.View.Color = SeriesProperties.color;
            if (series.View is SwiftPlotSeriesView)
            {
                ((SwiftPlotSeriesView)series.View).LineStyle.DashStyle = SeriesProperties.dashStyle;
                ((SwiftPlotSeriesView)series.View).LineStyle.Thickness = SeriesProperties.i32Thickness;
            }
            else if (series.View is LineSeriesView)
            {
                ((LineSeriesView)series.View).LineStyle.DashStyle = SeriesProperties.dashStyle;
                ((LineSeriesView)series.View).LineStyle.Thickness = SeriesProperties.i32Thickness;
                ((LineSeriesView)series.View).LineMarkerOptions.Kind = SeriesProperties.markerKind;
            }
        }

        /// <summary>
        /// Many points are drawn on a swift plot diagram, few on an XY diagram (see
        /// CalculateViewType). When the diagram no longer fits, the series are built again with
        /// the fitting view, the chart creates the matching diagram and its axes are set for the
        /// time span. Stacked areas always stay on the XY diagram.
        /// </summary>
        private void SwitchDiagramType(DateTime start, DateTime end)
        {
            if (chartControl.Diagram == null || chartControl.Series.Count == 0)
            {
                return;
            }
            bool xStacked = chartControl.Series.Cast<Series>().Any(s => s.View is StackedAreaSeriesView);
            bool xSwiftPlot = !xStacked && CalculateViewType() == ViewType.SwiftPlot;
            if (xSwiftPlot == (chartControl.Diagram is SwiftPlotDiagram))
            {
                return;
            }

            List<Series> oldSeries = chartControl.Series.Cast<Series>().ToList();
            chartControl.Series.Clear();
            foreach (Series old in oldSeries)
            {
                SeriesProperties SeriesProperties = (SeriesProperties)old.Tag;
                Series series = new Series(old.Name, xSwiftPlot ? ViewType.SwiftPlot : ViewType.Line) { ArgumentScaleType = ScaleType.DateTime, ValueScaleType = ScaleType.Numerical, Tag = SeriesProperties };
                SetSeriesStyle(series, SeriesProperties);
                series.Points.AddRange(old.Points.Cast<SeriesPoint>().ToArray());
                chartControl.Series.Add(series);
            }
            chartControl.Series.EndUpdate();
            RemoveUnusedAxisY();
            chartControl.Series.BeginUpdate();

            foreach (Series series in chartControl.Series)
            {
                SeriesProperties SeriesProperties = (SeriesProperties)series.Tag;
                string sUnit;
                E_UNIT_IDX unit = GetSeriesUnit(SeriesProperties, out sUnit);
                AsignAxisY(series, unit, sUnit, SeriesProperties);
            }
            InitializeDiagram(start, end);
        }
    }
}
