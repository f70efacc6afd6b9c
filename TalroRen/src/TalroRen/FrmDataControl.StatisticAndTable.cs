/*
 * Loads logged values for chart series from the database, merges them into the shared raw table
 * `_tableRaw`, and derives statistics and a time-aligned grid from them. `GetDataRaw` picks how
 * many averaged points to request from the chart width and the active tree nodes, and sets the
 * marker and swift-plot flags. `AddDataToTableRaw` merges each value ID's rows once.
 * `FillStatisticData` then turns those rows into one row of average, minimum and maximum in
 * `_tableStatistic`. `SetTabularGridDatasource` interpolates every chart series onto shared time
 * rows and uses `tabPageTabularView.Tag` as a "needs rebuild" flag, so the grid is rebuilt only
 * while its tab is visible.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using TalroRen.Charting;
using TalroRen.Tabular;
using Compressor;
using DB;
using Modbus;
using Convert = System.Convert;

namespace TalroRen
{
  public partial class FrmDataControl : UserControl
  {
    #region Methods

    /// <summary>
    /// Adds one statistic row for the series' value ID, built from the rows already merged into
    /// `_tableRaw`. It adds nothing until `AddDataToTableRaw` has supplied rows for that ID.
    /// </summary>
    private void FillStatisticData(SeriesProperties SeriesProperties, DateTime start, DateTime end)
    {
      if (_tableRaw != null)
      {
        //Count couples with the same value_id in _tableRaw
        var numberOfRecords = _tableRaw.AsEnumerable().Where(row => row.Field<int>("Value ID") == SeriesProperties.i32ValueID).Count();

        //If there are information
        if (numberOfRecords > 0)
        {
          //Search if it's a stacked, to refresh it
          foreach (TreeNode node in TreeViewActiveNodes)
          {
            // Every active tree node is expected to carry its `SeriesProperties` in `Tag`; this
            // cast throws otherwise.
            SeriesProperties tmpSeriesProperties = (SeriesProperties)node.Tag;

            // Only device series with a dash style set and the same value ID have their compressor
            // stacked area recomputed before the statistics are taken.
            if (tmpSeriesProperties.dashStyle != DashStyle.Empty
              && tmpSeriesProperties.eDevice == E_DEVICE.Device
              && tmpSeriesProperties.i32ValueID == SeriesProperties.i32ValueID)
            {
              StackedAreaCompr(null, tmpSeriesProperties.i32ValueID);
            }
          }

          // The header table's first row supplies the leading columns of the new statistic row, so
          // it must hold at least one row.
          DataTable statisticValue = DbHandler.Instance.GetStatisticHeader(SeriesProperties);
          int columnIndex = 0; //Index to track the columns

          //Fill the frame marks with the selected channel
          if (_tableStatistic == null)
          {
            // The statistic table is created lazily on first use and then kept, so later calls
            // append rows to it.
            _tableStatistic = DbHandler.Instance.GetStatisticData();
          }

          // The row array is sized to the statistic table. The header values, average, min, min
          // timestamp, max, max timestamp and two zeros are written in that order, so the table's
          // column layout must match this sequence.
          var streamStart = new object[_tableStatistic.Columns.Count];

          //First columns
          for (columnIndex = 0; columnIndex < statisticValue.Columns.Count; columnIndex++)
          {
            // `columnIndex` is left equal to the header column count after this loop, and the
            // computed values are written from that position onward.
            streamStart[columnIndex] = statisticValue.Rows[0][columnIndex];
          }

          //Last columns
          for (int i = columnIndex; i < statisticValue.Columns.Count; i++)
          {
            // This loop starts where the previous one stopped and runs up to the same bound.
            streamStart[i] = DBNull.Value;
          }

          //Average
          if (_tableRaw.Columns["Value"].DataType == Type.GetType("System.Single"))
          {
            // The raw `Value` column can be float or double, so the matching typed `Field`
            // accessor must be used; a mismatched type would throw an `InvalidCastException`.
            float average =
              _tableRaw.AsEnumerable().Where(row => row.Field<int>("Value ID") == SeriesProperties.i32ValueID).Select(
                row => row.Field<Single>("Value")).Average();

            if (SeriesProperties.eDevice == E_DEVICE.Device)
            {
              // `ePointPos` gives the number of decimals for rounding. `Math.Round` throws
              // `ArgumentOutOfRangeException` for digit counts outside 0 to 15. For example, an
              // average of 2.345 with 2 decimals rounds away from zero to 2.35.
              streamStart[columnIndex++] = Math.Round(Convert.ToSingle(average),
                (int)ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex].ePointPos,
                MidpointRounding.AwayFromZero);
            }

            // Only the `Device` and `Compressor` kinds write a value here. Any other kind leaves
            // `columnIndex` where it is, so the following values shift left.
            if (SeriesProperties.eDevice == E_DEVICE.Compressor)
            {
              streamStart[columnIndex++] = Math.Round(Convert.ToSingle(average),
                (int)CompressorData.Instance.aCompr[SeriesProperties.i32Index].aOMComprValue[SeriesProperties.i32ValueIndex].ePointPos,
                MidpointRounding.AwayFromZero);
            }
          }
          else
          {
            // Same average as the float branch, read as double.
            double average =
              _tableRaw.AsEnumerable().Where(row => row.Field<int>("Value ID") == SeriesProperties.i32ValueID).Select(
                row => row.Field<double>("Value")).Average();

            // The double average is narrowed to float before rounding, just as in the float
            // branch.
            if (SeriesProperties.eDevice == E_DEVICE.Device)
            {
              streamStart[columnIndex++] = Math.Round(Convert.ToSingle(average),
                (int)ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex].ePointPos,
                MidpointRounding.AwayFromZero);
            }

            // The compressor precision comes from `CompressorData` rather than the Modbus device
            // table.
            if (SeriesProperties.eDevice == E_DEVICE.Compressor)
            {
              streamStart[columnIndex++] = Math.Round(Convert.ToSingle(average),
                (int)CompressorData.Instance.aCompr[SeriesProperties.i32Index].aOMComprValue[SeriesProperties.i32ValueIndex].ePointPos,
                MidpointRounding.AwayFromZero);
            }
          }

          //Min
          DataRow tmpRow =
          _tableRaw.AsEnumerable().Where(row => row.Field<int>("Value ID") == SeriesProperties.i32ValueID)
            .OrderBy(row => Convert.ToSingle(row["Min Value"])).ThenBy(row => row.Field<ulong>("Timestamp")).First();

          // The minimum row sorts by `Min Value` ascending, then by timestamp, and takes the
          // first. Ties on the smallest minimum therefore report the earliest timestamp; for
          // example, minima of 3 at t=50 and t=20 give t=20.
          if (SeriesProperties.eDevice == E_DEVICE.Device)
          {
            streamStart[columnIndex++] = Math.Round(Convert.ToSingle(tmpRow["Min Value"]),
              (int)ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex].ePointPos,
              MidpointRounding.AwayFromZero);
          }

          if (SeriesProperties.eDevice == E_DEVICE.Compressor)
          {
            streamStart[columnIndex++] = Math.Round(Convert.ToSingle(tmpRow["Min Value"]),
              (int)CompressorData.Instance.aCompr[SeriesProperties.i32Index].aOMComprValue[SeriesProperties.i32ValueIndex].ePointPos,
              MidpointRounding.AwayFromZero);
          }

          // The timestamp stored is the one from the row holding the chosen minimum.
          streamStart[columnIndex++] = tmpRow["Timestamp"];

          //Max
          tmpRow =
          _tableRaw.AsEnumerable().Where(row => row.Field<int>("Value ID") == SeriesProperties.i32ValueID)
            .OrderBy(row => Convert.ToSingle(row["Max Value"])).ThenBy(row => row.Field<ulong>("Timestamp")).Last();

          // The maximum row uses the same ascending sort and takes the last, so ties on the
          // largest maximum report the latest timestamp.
          if (SeriesProperties.eDevice == E_DEVICE.Device)
          {
            streamStart[columnIndex++] = Math.Round(Convert.ToSingle(tmpRow["Max Value"]),
              (int)ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex].ePointPos,
              MidpointRounding.AwayFromZero);
          }

          if (SeriesProperties.eDevice == E_DEVICE.Compressor)
          {
            streamStart[columnIndex++] = Math.Round(Convert.ToSingle(tmpRow["Max Value"]),
              (int)CompressorData.Instance.aCompr[SeriesProperties.i32Index].aOMComprValue[SeriesProperties.i32ValueIndex].ePointPos,
              MidpointRounding.AwayFromZero);
          }

          // The timestamp of the row holding the chosen maximum.
          streamStart[columnIndex++] = tmpRow["Timestamp"];

          //RU - OR
          streamStart[columnIndex++] = 0;
          // The two trailing columns are always filled with zero here.
          streamStart[columnIndex++] = 0;

          // `Rows.Add` with an object array throws if the array has more items than the table has
          // columns.
          _tableStatistic.Rows.Add(streamStart);
        }

        if (_xShowMarker)
        {
          // `chartControl_MouseMove` is subscribed whenever markers are on after this call,
          // including when no statistic row was added.
          chartControl.MouseMove += chartControl_MouseMove;
        }
      }
    }

    /// <summary>
    /// Loads one series' range from the database under a wait dialog. It chooses the requested
    /// point count from the chart and active nodes, and sets `_xShowMarker` and
    /// `_xChartShowAsSwiftPlot` as a side effect.
    /// </summary>
    private DataTable GetDataRaw(int i32ValueID, string sName, DateTime start, DateTime end, SeriesProperties SeriesProperties)
    {
      string lodadingType = string.Format("{0} {1}", TalroRen.Properties.Resources.LoadingDB, sName);
      // Disposing the wait dialog at the end of the `using` block closes it, including when the
      // query throws.
      using (new WaitDialogForm(TalroRen.Properties.Resources.PleaseWait, lodadingType, new Size(i32WaitDialogFormWidth, 50), ParentForm))
      {
        // Default of 2 points per pixel, which stays in effect only for stacked-area paths that
        // never reassign it.
        int averageValuesPerPixel = 2;
        bool xCreateStackedArea = false;

        int averageCalculation = SeriesProperties.i32ValAvg;
        int displayedObjects = TreeViewActiveNodes.Count();

        // The difference is in ticks, despite its name, and is compared against a tick value
        // below.
        long intervalMilliseconds = (end.Ticks) - (start.Ticks);

        DateTime baseDate = new DateTime(1970, 1, 1);
        DateTime sixthDate = new DateTime(1970, 1, 2);
        // One day in ticks (864,000,000,000), used as the limit for showing markers.
        double sixthInterval = Convert.ToDouble(sixthDate.Ticks - baseDate.Ticks);

        foreach (TreeNode node in TreeViewActiveNodes)
        {
          if (((SeriesProperties)node.Tag).xShowStackedArea)
          {
            // Divides by the requested series' `i32ValAvg`, so that must be nonzero whenever a
            // stacked node is active. For example, a chart 1000 px wide with `i32ValAvg` 5 gives
            // 200.
            averageValuesPerPixel = chartControl.Width / averageCalculation;

            if (averageValuesPerPixel > 99)
            {
              // Above 99 the count is capped. If the total budget shared over the displayed nodes
              // is below the per-series limit, the shared share is used; for example, a budget of
              // 10000 over 4 nodes gives 9999 / 4 = 2499.
              if (_i32TotalPointsAllowingSwitching / displayedObjects < _i32PointsPerSeriesAllowingSwitching)
              {
                averageValuesPerPixel = (_i32TotalPointsAllowingSwitching - 1) / displayedObjects;
              }
              else
                if (averageValuesPerPixel > _i32PointsPerSeriesAllowingSwitching)
                  averageValuesPerPixel = _i32PointsPerSeriesAllowingSwitching;
                else
                  averageValuesPerPixel = chartControl.Width / averageCalculation;
            }

            if (averageValuesPerPixel < 2)
            {
              // Stacked-area requests never ask for fewer than 2 points.
              averageValuesPerPixel = 2;
            }
            xCreateStackedArea = true;
          }
        }

        // When another series is stacked but this one is not, it gets a budget share or one less
        // than the per-series limit. This overrides the value computed in the loop.
        if (xCreateStackedArea && !SeriesProperties.xShowStackedArea)
        {
          if (_i32TotalPointsAllowingSwitching / displayedObjects < _i32PointsPerSeriesAllowingSwitching)
          {
            averageValuesPerPixel = (_i32TotalPointsAllowingSwitching - 1) / displayedObjects;
          }
          else
          {
            averageValuesPerPixel = _i32PointsPerSeriesAllowingSwitching - 1;
          }
        }

        if (!xCreateStackedArea)
        {
          // With no stacked area anywhere, one point per chart pixel is requested and markers
          // start enabled.
          averageValuesPerPixel = chartControl.Width;
          _xShowMarker = true;
        }

        bool xSwiftPlot;
        // The database reports through `xSwiftPlot` whether the range is served as a swift plot.
        DataTable dataRaw = DbHandler.Instance.GetDataRange(i32ValueID, start, end, averageValuesPerPixel, SeriesProperties, out xSwiftPlot);
        // A swift plot is used for the chart only when no stacked area is active.
        _xChartShowAsSwiftPlot = xSwiftPlot && !xCreateStackedArea;

        if (xSwiftPlot)
        {
          _xShowMarker = false;
        }
        else
        {
          // Without a swift plot, markers stay on only when the row count is below the per-series
          // limit and the span is at most one day.
          var numPointsToChart = dataRaw.Rows.Count;

          if (numPointsToChart < _i32PointsPerSeriesAllowingSwitching)
          {
            _xShowMarker = true;

            if (intervalMilliseconds > sixthInterval)
            {
              _xShowMarker = false;
            }
          }
          else
          {
            _xShowMarker = false;
          }
        }

        return dataRaw;
      }
    }

    /// <summary>
    /// Builds the legend name "status channel name [unit]" for a device, or "name manufacturer
    /// value [unit]" for a compressor. Any other device kind yields an empty string.
    /// </summary>
    private string GetSeriesName(SeriesProperties SeriesProperties)
    {
      string name = "";

      switch (SeriesProperties.eDevice)
      {
        case E_DEVICE.Device:

          OMDevice tmpOMDevice = ModbusData.Instance.aDevice[SeriesProperties.i32Index];
          OMValue tmpOMValue = tmpOMDevice.aOMValue[SeriesProperties.i32ValueIndex];

          // Display numbers 1 to 64 index the first status table and higher numbers the second,
          // offset by 64. For example, 70 reads `asValueStatus2[5]`. A display number of 0 would
          // index -1 and throw.
          if (tmpOMValue.u8NrDisplay <= 64)
          {
            name = string.Format("{0} {1} {2} [{3}]",
                DS500.asValueStatus1[tmpOMValue.u8NrDisplay - 1],
                tmpOMValue.sChannelName, tmpOMValue.sName, tmpOMValue.sUnit);
          }
          else
          {
            name = string.Format("{0} {1} {2} [{3}]",
                DS500.asValueStatus2[(tmpOMValue.u8NrDisplay - 64) - 1],
                tmpOMValue.sChannelName, tmpOMValue.sName, tmpOMValue.sUnit);
          }

          break;
        case E_DEVICE.Compressor:

          OMCompr tmpOMCompr = CompressorData.Instance.aCompr[SeriesProperties.i32Index];
          OMComprValue tmpOMComprValue = tmpOMCompr.aOMComprValue[SeriesProperties.i32ValueIndex];

          name = string.Format("{0} {1} {2} [{3}]", tmpOMCompr.sName, tmpOMCompr.sManufact, tmpOMComprValue.sValueName, tmpOMComprValue.sUnitnam);
          break;
      }

      return name;
    }

    /// <summary>
    /// Merges a freshly loaded series into `_tableRaw`, then refreshes the raw tabular view.
    /// </summary>
    private void AddDataToTableRaw(DataTable dataRaw)
    {
      if (_tableRaw != null)
      {
        // Only the first incoming row's value ID is checked, so `dataRaw` must hold at least one
        // row when `_tableRaw` already exists. Rows for an ID already present are not loaded
        // again.
        DataRow row = _tableRaw.AsEnumerable().FirstOrDefault(r => (int)r["Value ID"] == (int)dataRaw.Rows[0]["Value ID"]);

        if (row == null)
        {
          // `Load` through a data reader appends the rows into the existing table's schema.
          _tableRaw.Load(dataRaw.CreateDataReader());
        }
      }
      else
      {
        // The first loaded table becomes `_tableRaw` itself, and later series are merged into it.
        _tableRaw = dataRaw;
      }

      SetTabularRawDatasource(true);
    }

    /// <summary>
    /// Builds the multi-line grid column header for a series, with lines separated by
    /// `Environment.NewLine`. The result is used as a `DataTable` column name, so it must differ
    /// between series.
    /// </summary>
    private string GetColumnName(SeriesProperties SeriesProperties)
    {
      string message1;
      // Every branch of this switch sets `message1` to an empty string.
      switch (SeriesProperties.valueKind)
      {
        case E_DB_VALUE_KIND.None:
          message1 = string.Empty;
          break;
        case E_DB_VALUE_KIND.Value:
          message1 = string.Empty;
          break;
        default:
          message1 = string.Empty;
          break;
      }
      string columnName = "";

      switch (SeriesProperties.eDevice)
      {
        case E_DEVICE.Device:
          OMDevice design = ModbusData.Instance.aDevice[SeriesProperties.i32Index];
          OMValue dbValue = design.aOMValue[SeriesProperties.i32ValueIndex];

          if (dbValue.u8NrDisplay <= 64)
          {
            // The format has no `{6}` placeholder, so the value ID does not appear in this
            // branch's header.
            columnName = string.Format("{0}{7}{1}{7}{2}{7}{3}{4} [{5}]{7}", design.sName, DS500.asValueStatus1[dbValue.u8NrDisplay - 1],
              dbValue.sChannelName, dbValue.sName, message1, dbValue.sUnit, dbValue.i32ValueID, Environment.NewLine);
          }
          else
          {
            // For display numbers above 64, the value ID is appended as the last line.
            columnName = string.Format("{0}{7}{1}{7}{2}{7}{3}{4} [{5}]{7}{6}", design.sName,
              DS500.asValueStatus2[(dbValue.u8NrDisplay - 64) - 1], dbValue.sChannelName,
              dbValue.sName, message1, dbValue.sUnit, dbValue.i32ValueID, Environment.NewLine);
          }
          break;
        case E_DEVICE.Compressor:
          OMCompr design1 = CompressorData.Instance.aCompr[SeriesProperties.i32Index];
          OMComprValue dbValue1 = design1.aOMComprValue[SeriesProperties.i32ValueIndex];

          // When the compressor value is part of a stacked tab view, the header is built from the
          // device and unit rows in the database instead of the compressor description. Both
          // tables must return at least one row.
          if (StackedAreaComprTabView(null, SeriesProperties.i32ValueID))
          {
            var deviceTable = DbHandler.Instance.GetDevice();
            var deviceName = deviceTable.Rows[0]["name"].ToString();

            var dataTable = DbHandler.Instance.GetUnitValues(SeriesProperties.i32ValueID);
            var row = dataTable.Rows[0];

            var nrDisplay = Convert.ToInt32(row["nr_display"]);
            var channel = row["channel"].ToString();
            var name = row["name"].ToString();

            if (nrDisplay <= 64)
            {
              columnName = string.Format("{0}{7}{1}{7}{2}{7}{3}{4} [{5}]{7}", deviceName, DS500.asValueStatus1[nrDisplay - 1],
                channel, name, message1, dbValue1.sUnitnam, dbValue1.i32ValueID, Environment.NewLine);
            }
            else
            {
              columnName = string.Format("{0}{7}{1}{7}{2}{7}{3}{4} [{5}]{7}{6}", deviceName, DS500.asValueStatus2[(nrDisplay - 64) - 1],
                channel, name, message1, dbValue1.sUnitnam, dbValue1.i32ValueID, Environment.NewLine);
            }
          }
          else
          {
            // The fallback header lists compressor name, manufacturer, description and pressure in
            // bar, then the value name and unit.
            columnName = string.Format("{0} {1} {7} {2} {7} {3} : {4} [bar] {7}{5} [{6}]{7}", design1.sName,
              design1.sManufact, design1.sManufactDescr, TalroRen.Properties.Resources.Pressure, design1.sPress,
              dbValue1.sValueName, dbValue1.sUnitnam, Environment.NewLine);
          }
          break;
      }

      return columnName;
    }

    /// <summary>
    /// Rebuilds the tabular grid from the chart series. `xPossibleDataChange` marks the grid stale
    /// when its tab is hidden, and a call with `false` rebuilds only if the grid was marked stale.
    /// </summary>
    private void SetTabularGridDatasource(bool xPossibleDataChange)
    {
      if (xPossibleDataChange && tabControlDisplayStyle.SelectedTab != tabPageTabularView)
      {
        // `Tag` set to true means "rebuild on next show"; the final line resets it to false.
        tabPageTabularView.Tag = true;
        return;
      }

      if (!xPossibleDataChange && tabPageTabularView.Tag != null && !((bool)tabPageTabularView.Tag))
        return;

      if (chartControl.Series.Count == 0)
      {
        // With no series on the chart, the grid is emptied, but only while its tab is visible.
        if (tabControlDisplayStyle.SelectedTab == tabPageTabularView)
        {
          gridViewTabular.Columns.Clear();
          gridControlTabular.DataSource = null;

          gridViewTabular.FormatConditions.Clear();
        }

        return;
      }
      if (tabControlDisplayStyle.SelectedTab != tabPageTabularView)
        return;

      // The returned table supplies the time rows, with the time in column 0, to which each series
      // is aligned.
      TabularViewProperties tabularViewProperties = ViewHelper.GetProperties(_start, _end, false);
      DataTable data = tabularViewProperties.data;
      List<ViewHelper.FormatCondition> formatConditionList = new List<ViewHelper.FormatCondition>();

      foreach (Series series in chartControl.Series)
      {
        SeriesProperties SeriesProperties = (SeriesProperties)series.Tag;
        string columnName = GetColumnName(SeriesProperties);

        switch (SeriesProperties.eDevice)
        {
          case E_DEVICE.Device:

            var designOMValue = ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex];

            Alarm alarm1 = designOMValue.alarm1;
            Alarm alarm2 = designOMValue.alarm2;

            // Adding a column whose name already exists throws `DuplicateNameException`, so two
            // series with the same header cannot both be shown.
            data.Columns.Add(columnName, typeof(Double));
            formatConditionList.Add(new ViewHelper.FormatCondition() { alarm1 = alarm1, alarm2 = alarm2, sColumnName = columnName });

            int j = 0;
            // Assumes both the time rows and the chart points are in ascending time. `j` resumes
            // the point search at the last matching segment, so the scan over all rows stays
            // roughly linear. Rows outside the series range keep `DBNull`.
            foreach (DataRow tableRow in data.Rows)
            {
              for (int i = j; i < series.Points.Count - 1; i++)
              {
                if (series.Points[i].DateTimeArgument.Ticks <= Convert.ToDateTime(tableRow[0]).Ticks
                  && series.Points[i + 1].DateTimeArgument.Ticks >= Convert.ToDateTime(tableRow[0]).Ticks)
                {
                  double deltaV = series.Points[i + 1].Values[0] - series.Points[i].Values[0];
                  double deltaT = (series.Points[i + 1].DateTimeArgument.Ticks - series.Points[i].DateTimeArgument.Ticks);

                  double m = deltaV / deltaT;

                  double x2 = series.Points[i + 1].Values[0];
                  double x = m;
                  double x1 = series.Points[i + 1].DateTimeArgument.Ticks;

                  double pretX = m;


                  // This is linear interpolation through the two bracketing points: `m` is the
                  // slope and `q` the intercept. For example, points (t=100, 10) and (t=200, 30)
                  // give m = 0.2 and q = -10, so a row at t=150 gets 20.
                  double q = x2 - x * x1;

                  double c = pretX;
                  double f = Convert.ToDateTime(tableRow[0]).Ticks;

                  double result = c * f + q;

                  tableRow[columnName] = result;
                  j = i;
                  break;
                }
              }
            }

            break;
          case E_DEVICE.Compressor:

            // Compressor columns get locally built alarm objects rather than alarms read from the
            // compressor data.
            alarm1 = new Alarm(false, 0, E_ALARM_TYPE.ALARM_TYPE_IS_EQUAL, 1, 0, 0, E_ALARM_KIND.ALARM_KIND_1);
            alarm2 = new Alarm(false, 0, E_ALARM_TYPE.ALARM_TYPE_IS_EQUAL, 1, 0, 0, E_ALARM_KIND.ALARM_KIND_1);

            data.Columns.Add(columnName, typeof(Double));
            formatConditionList.Add(new ViewHelper.FormatCondition() { alarm1 = alarm1, alarm2 = alarm2, sColumnName = columnName });

            // Same ascending scan and interpolation as for device series, with `i0` as the resume
            // index.
            int i0 = 0;
            foreach (DataRow tableRow in data.Rows)
            {
              for (int i = i0; i < series.Points.Count - 1; i++)
              {
                if (series.Points[i].DateTimeArgument.Ticks <= Convert.ToDateTime(tableRow[0]).Ticks
                  && series.Points[i + 1].DateTimeArgument.Ticks >= Convert.ToDateTime(tableRow[0]).Ticks)
                {
                  double deltaV = series.Points[i + 1].Values[0] - series.Points[i].Values[0];
                  double deltaT = (series.Points[i + 1].DateTimeArgument.Ticks - series.Points[i].DateTimeArgument.Ticks);

                  double m = deltaV / deltaT;

                  double x2 = series.Points[i + 1].Values[0];
                  double x = m;
                  double x1 = series.Points[i + 1].DateTimeArgument.Ticks;

                  double pretX = m;

                 

                  double q = x2 - x * x1;

                  double c = pretX;
                  double f = Convert.ToDateTime(tableRow[0]).Ticks;

                  double result = c * f + q;

                  tableRow[columnName] = result;
                  i0 = i;
                  break;
                }
              }
            }

            break;
        }
      }

      //Delete empty rows in tabularview - Start
      int maxDataCount = data.Columns.Count - 1; //Ignore timetamp

      if (maxDataCount >= 1)
      {
        // The `i--, i++` step leaves `i` at 0, so each pass inspects the current first row and
        // removes it while it is empty. The loop stops at the first row holding data.
        for (int i = 0; i < data.Rows.Count; i--, i++)
        {
          int contNullItems = 0;

          foreach (var item in data.Rows[i].ItemArray)
          {
            if (item is DBNull)
              contNullItems += 1;
          }

          if (contNullItems != maxDataCount)
            break;
          else
            data.Rows.Remove(data.Rows[i]);
        }

        // Trailing empty rows are removed from the end backwards, stopping at the last row with
        // data; empty rows in the middle are kept.
        for (int i = data.Rows.Count - 1; i >= 0; i--)
        {
          int contNullItems = 0;

          foreach (var item in data.Rows[i].ItemArray)
          {
            if (item is DBNull)
              contNullItems += 1;
          }

          if (contNullItems != maxDataCount)
            break;
          else
            data.Rows.Remove(data.Rows[i]);
        }
      }
      //Delete empty rows in tabularview - End

      gridViewTabular.Columns.Clear();
      // Assigning the rebuilt table and repopulating the columns resets all column formatting, so
      // the formats are reapplied below.
      gridControlTabular.DataSource = data;

      gridViewTabular.PopulateColumns();

      gridViewTabular.FormatConditions.Clear();
      // The time column must be named "Time" in the helper's table, otherwise this indexer returns
      // null and throws.
      gridViewTabular.Columns["Time"].DisplayFormat.FormatString = Utils.DateTimeFormatString;

      // Grid column 0 is time; series columns follow in chart series order, matching the order in
      // which they were added above.
      int columnIndex = 1;

      foreach (Series series in chartControl.Series)
      {
        string columnName = "";

        SeriesProperties SeriesProperties = (SeriesProperties)series.Tag;

        switch (SeriesProperties.eDevice)
        {
          case E_DEVICE.Device:

            columnName = GetColumnName(SeriesProperties);
            if (columnName != "Time")
            {
              gridViewTabular.Columns[columnIndex].DisplayFormat.FormatType = FormatType.Numeric;

              var i32Decimals = (int)ModbusData.Instance.aDevice[SeriesProperties.i32Index].aOMValue[SeriesProperties.i32ValueIndex].ePointPos;
              // The display format uses the series' decimal count; for example, 2 gives "F2",
              // showing 12.3456 as 12.35.
              gridViewTabular.Columns[columnIndex].DisplayFormat.FormatString = "F" + i32Decimals.ToString();

              columnIndex++;
            }

            break;
          case E_DEVICE.Compressor:

            columnName = GetColumnName(SeriesProperties);
            if (columnName != "Time")
            {
              gridViewTabular.Columns[columnIndex].DisplayFormat.FormatType = FormatType.Numeric;
              
              // Compressor decimals come from the compressor value's `ePointPos`.
              var i32Decimals = (int)CompressorData.Instance.aCompr[SeriesProperties.i32Index].aOMComprValue[SeriesProperties.i32ValueIndex].ePointPos;
              gridViewTabular.Columns[columnIndex].DisplayFormat.FormatString = "F" + i32Decimals.ToString();
              columnIndex++;
            }

            break;
        }
      }

      gridViewTabular.BestFitColumns();

      // Marks the grid as current, so a later call with `false` returns early.
      tabPageTabularView.Tag = false;

      return;
    }
    #endregion Methods
  }
}
