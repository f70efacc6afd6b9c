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
        /// Adds the recorded data of one value to the chart, one series per value kind (the
        /// series' properties carry the kind, so the moving average finds the averaged series), and
        /// to the raw table with the columns its view shows.
        /// </summary>
        private void AddSeries(SeriesProperties SeriesProperties, DataTable dataRaw, ViewType viewType, DB.E_DB_VALUE_KIND[] valueKinds)
        {
            // A value without rows in the span gets no series: the Y axis is fitted to the
            // value's rows in the raw table (ResizeValuesToChart), so each series needs some.
            if (dataRaw.Rows.Count == 0)
            {
                return;
            }
            AddRawColumns(dataRaw);
            AddDataToTableRaw(dataRaw);

            string sUnit;
            E_UNIT_IDX unit = GetSeriesUnit(SeriesProperties, out sUnit);

            DB.E_DB_VALUE_KIND[] kinds = valueKinds.Length > 0 ? valueKinds : new[] { DB.E_DB_VALUE_KIND.None };
            foreach (DB.E_DB_VALUE_KIND valueKind in kinds)
            {
                SeriesProperties seriesKind = SeriesProperties;
                seriesKind.valueKind = valueKind;

                Series series = new Series(GetSeriesName(SeriesProperties), viewType) { ArgumentScaleType = ScaleType.DateTime, ValueScaleType = ScaleType.Numerical, Tag = seriesKind };
                SetSeriesStyle(series, seriesKind);
                foreach (DataRow row in dataRaw.Rows)
                {
                    if (row["Value"] != DBNull.Value)
                    {
                        series.Points.Add(new SeriesPoint(new DateTime(Convert.ToInt64(row["Timestamp"])), Convert.ToDouble(row["Value"])));
                    }
                }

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
        /// The raw table shows the time of each row, the channel and value names and the device's
        /// address as text; the database rows hold them as ticks, numbers and a packed address.
        /// </summary>
        private static void AddRawColumns(DataTable dataRaw)
        {
            if (dataRaw.Columns.Contains("Time"))
            {
                return;
            }
            dataRaw.Columns.Add("Time", typeof(DateTime));
            dataRaw.Columns.Add("Channel", typeof(string));
            dataRaw.Columns.Add("Subchannel", typeof(string));
            dataRaw.Columns.Add("IP Address", typeof(string));
            foreach (DataRow row in dataRaw.Rows)
            {
                row["Time"] = new DateTime(Convert.ToInt64(row["Timestamp"]));
                row["Channel"] = ((DS500.E_CHANNEL)Convert.ToByte(row["ch"])).ToDescription();
                int i32NrDisplay = Convert.ToInt32(row["nr_display"]);
                row["Subchannel"] = i32NrDisplay <= 64 ? DS500.asValueStatus1[i32NrDisplay - 1] : DS500.asValueStatus2[i32NrDisplay - 64 - 1];
                row["IP Address"] = BasicDll.IpUtils.Int32IPv4ToDottedDecimalString(unchecked((int)Convert.ToInt64(row["IPAddress"])));
            }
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
