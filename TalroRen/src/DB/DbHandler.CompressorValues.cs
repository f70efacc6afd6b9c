/*
 * Reads compressor configuration and measured time series from a MySQL database and hands them
 * back as DataTables, typed compressor arrays or single values through out and ref parameters.
 * Every query method locks the shared Instance object, calls CheckDBConnection and then runs a
 * parameterised command on the one shared _connection, so only one query runs at a time on that
 * connection. Time values are stored in the data table as DateTime ticks: ranges are passed in as
 * Ticks, and timestamps read back are rebuilt with new DateTime(ticks). Catch blocks rethrow with
 * a bare throw, so errors reach callers with their original stack trace.
 */
using System;
using TalroRen;
using TalroRen.Charting;
using Modbus;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
namespace DB
{
  public partial class DbHandler:IDisposable
  {
    /// <summary>
    /// Returns samples of one value between start and end, thinned to about i32NumberOfPoints rows
    /// by grouping them into time buckets in SQL. When xRawPoints is true and the range holds fewer
    /// stored rows than requested, the call is handed to the three-argument GetData overload
    /// instead. When xRawPoints is false the count check is skipped and bucketing always runs. The
    /// result has the columns timestamp, valueID, value, minValue and maxValue.
    /// </summary>
    public DataTable GetData(int i32ValueID, DateTime start, DateTime end,int i32NumberOfPoints, bool xRawPoints = true)
    {
      try
      {
        // dtPointDistance is the bucket width in ticks. lngRangeCount is only set when xRawPoints
        // is true.
        long dtPointDistance,lngRangeCount;
        //Check Setting for altaernative max median value calculation 
        if (xRawPoints)
        {
          //Check if there are enough raw points in Range. 
          //If not return all raw points => higher precision
          lngRangeCount = GetRangeCount(i32ValueID, start, end);
          //Set Max Median
          if (lngRangeCount < i32NumberOfPoints)
	        {
            // Delegating here skips the bucketing query entirely, because it could not reduce the
            // row count any further.
            return this.GetData(i32ValueID, start, end);
	        }
        }

        // Integer division of the tick span sets the bucket width, and i32NumberOfPoints must not
        // be zero. Example: a one-day span is 864,000,000,000 ticks; with 1000 points that gives
        // 864,000,000 ticks, which is 86.4 s per bucket.
        TimeSpan span = end - start;
        //Calculate TimeSpace in Range between two calculated Medians
        dtPointDistance = span.Ticks / i32NumberOfPoints;
        // The lock keeps other DbHandler calls from using _connection while this command runs.
        lock (Instance)
        {
          MySqlCommand ObjCommand= new MySqlCommand();
          MySqlDataAdapter data = new MySqlDataAdapter();
          // A CommandTimeout of 0 lets the aggregation run without a time limit, which matters for
          // long ranges.
          ObjCommand.CommandTimeout = 0;
          CheckDBConnection();
          ObjCommand.Connection = _connection;
          // Rows are grouped by timestamp divided by the bucket width and cast to unsigned, so
          // each group covers about @t ticks. Inside a group, the averaged timestamp and value
          // form one point. min(minValue) and max(maxValue) keep the extremes of the group, so
          // short peaks remain visible after thinning. The start and end bounds are both
          // inclusive.
          ObjCommand.CommandText = "SELECT cast((avg(`timestamp`))as unsigned) as `timestamp`, `valueID`, avg(`value`) as `value`, min(`minValue`) as `minValue`, max(`maxValue`) as `maxValue`" +
                                "FROM `data` WHERE `timestamp` >= @start AND `timestamp` <= @end AND `valueID` = @valueID " +
                                "GROUP BY cast((timestamp / @t) as unsigned);";
		      ObjCommand.Parameters.AddWithValue("@start", start.Ticks);
          ObjCommand.Parameters.AddWithValue("@end", end.Ticks);
          ObjCommand.Parameters.AddWithValue("@valueID", i32ValueID);
          // @t carries the bucket width computed above, in the same tick unit as the stored
          // timestamps.
          ObjCommand.Parameters.AddWithValue("@t", dtPointDistance);
          data = new MySqlDataAdapter(ObjCommand);
          DataTable dt = new DataTable();
          data.Fill(dt);
          return dt;
        }
      }
      catch (MySqlException)
      {
        throw;
      }
    }
    /// <summary>
    /// Returns the stored value of one ValueID at exactly dtTimeStamp, matched on equal tick
    /// counts. Any other result gives 0.0: no row matches, or more than one row matches.
    /// </summary>
    public double GetDataPoint(int i32ValueID, DateTime dtTimeStamp)
    {
      double dfData = 0.0d;
      try
      {
        lock (Instance)
        {
          MySqlCommand sqlcomm = new MySqlCommand();
          MySqlDataAdapter mysdata = new MySqlDataAdapter();
          CheckDBConnection();
          sqlcomm.Connection = this._connection;
          sqlcomm.CommandText = "SELECT `data`.`value` FROM `data` WHERE" +
                              "`valueID`=@valueID AND `timestamp`=@timestamp;";
          sqlcomm.Parameters.AddWithValue("@valueID",i32ValueID);
          sqlcomm.Parameters.AddWithValue("@timestamp", dtTimeStamp.Ticks);
          
          mysdata = new MySqlDataAdapter(sqlcomm);
          DataTable dt = new DataTable();
          mysdata.Fill(dt);
          // The value is only read when exactly one row matches, so the 0.0 default covers both a
          // missing row and duplicates.
          if (dt.Rows.Count == 1)
          {
            // The value is read from the column named by _columnNameValue.
            dfData = Convert.ToDouble(dt.Rows[0][_columnNameValue]);
          }
          return dfData;
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Returns every column of the compressor table, sorted by ComprSortID.
    /// </summary>
    public DataTable GetCompressors()
    {
      lock (Instance)
      {
        MySqlCommand ObjCommand = new MySqlCommand();
        MySqlDataAdapter sDa = new MySqlDataAdapter();
        ObjCommand.CommandTimeout = 0;
        CheckDBConnection();
        ObjCommand.Connection = _connection;
        ObjCommand.CommandText = "SELECT *  FROM `compressor` ORDER BY `ComprSortID`;";
        sDa = new MySqlDataAdapter(ObjCommand);
        DataTable dt = new DataTable();
        sDa.Fill(dt);
        return dt;
      }
    }
    /// <summary>
    /// Returns one row per compressor with its columns renamed to short aliases such as ID, Name,
    /// CurrentID and FlowID. There is no ORDER BY, so the row order is whatever the server returns.
    /// </summary>
    public DataTable GetComprChannels()
    {
      lock (Instance)
      {
        MySqlCommand ObjCommand = new MySqlCommand();
        MySqlDataAdapter sDa = new MySqlDataAdapter();
        ObjCommand.CommandTimeout = 0;
        CheckDBConnection();
        ObjCommand.Connection = _connection;
        ObjCommand.CommandText = "SELECT  `ComprID` as ID, `ComprTypeID` as TypeID, `ComprTypeDescr` as Name, `ComprManufact` as Manufact, `ComprManufactDescr` as manufactDescr, `ComprPress` as Press, `ComprCurrentID` as CurrentID, `ComprEnergyID` as EnergyID, `ComprPowerID` as PowerID, `ComprFlowID` as FlowID, `ComprConsumptionID` as ConsumptionID  FROM `compressor`;";
        sDa = new MySqlDataAdapter(ObjCommand);
        DataTable dt = new DataTable();
        sDa.Fill(dt);
        return dt;
      }
    }
    /// <summary>
    /// Looks up the deviceID of a ValueID in the value table and reports true only when that
    /// deviceID is negative. It returns false when the ValueID is missing or matches more than one
    /// row. Example: deviceID -1 gives true, and deviceID 0 or 5 gives false.
    /// </summary>
    public bool GetVirtualChannel(int i32ValueID)
    {
      bool xResult = false;
      int i32DevID = 0;
      lock (Instance)
      {
        MySqlCommand ObjCommand = new MySqlCommand();
        MySqlDataAdapter sDa = new MySqlDataAdapter();
        ObjCommand.CommandTimeout = 0;
        CheckDBConnection();
        ObjCommand.Connection = _connection;
        ObjCommand.CommandText = "SELECT `deviceID` FROM `value`  WHERE `ValueID` =@valueID ;";
        ObjCommand.Parameters.AddWithValue("@valueID", i32ValueID);
        sDa = new MySqlDataAdapter(ObjCommand);
        DataTable dt = new DataTable();
        sDa.Fill(dt);

        // The single-column check matches the one-column SELECT above. Any other shape of result
        // leaves xResult false.
        if (dt.Rows.Count == 1 && dt.Columns.Count == 1)
        {
          i32DevID = Convert.ToInt32(dt.Rows[0][0]);
          if (i32DevID < 0)
          {
            xResult = true;
          }
          else
          {
            xResult = false;
          }

        }


        return xResult;
      }
    }

    /// <summary>
    /// Builds one Compressor.OMCompr_Compr for each compressor joined to its area, in ComprSortID
    /// order, and returns the array through aCompr. aCompr is set to null in three cases:
    /// _sSchemaName is empty, CheckDBConnection returns false, or GetSchemas does not list the
    /// schema. When the query finds no rows, aCompr is an empty array.
    /// </summary>
    public void GetCompressorConfig(out Compressor.OMCompr[] aCompr)
    {
      try
      {
        lock (Instance)
        {
          if (_sSchemaName != string.Empty)
          {
            MySqlCommand ObjCommand = new MySqlCommand();
            MySqlDataAdapter sDa = new MySqlDataAdapter();
            if (!CheckDBConnection())
            {
              aCompr = null;
              return;
            }
            // The schema is checked against GetSchemas before querying, so an unknown schema name
            // yields null instead of a failing query.
            if (GetSchemas().Contains(_sSchemaName) == false)
            {
              aCompr = null;
              return;
            }
            ObjCommand.Connection = _connection;
            // The inner JOIN leaves out any compressor whose AreaID has no row in area. Area name
            // and description are aliased to areaName and areaDescription so they do not clash
            // with compressor columns.
            ObjCommand.CommandText = "SELECT `compressor`.*, `area`.`name` as `areaName`, `area`.`description` as `areaDescription` " +
                                     "FROM " +
                                     " `compressor` JOIN " +
                                     " `area` ON " +
                                     "`area`.`AreaID` = `compressor`.`AreaID` " +
                                     "ORDER BY `ComprSortID` ASC;";
            sDa = new MySqlDataAdapter(ObjCommand);
            DataTable dt = new DataTable();
            sDa.Fill(dt);
            aCompr = new Compressor.OMCompr[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
              DataRow dr = dt.Rows[i];
              // ComprTypeID is unboxed directly to TalroRen.E_CAA_TYPE, so the column's runtime
              // type must match the enum's underlying type, or the cast throws.
              aCompr[i] =
                    new Compressor.OMCompr_Compr(
                      Convert.ToInt32(dr["ComprID"]),
                      Convert.ToString(dr["ComprTypeDescr"]),
                      Convert.ToString(dr["ComprManufact"]),
                      Convert.ToString(dr["ComprManufactDescr"]),
                      Convert.ToString(dr["ComprPress"]),
                      Convert.ToInt32(dr["ComprCurrentID"]),
                      Convert.ToInt32(dr["ComprEnergyID"]),
                      Convert.ToInt32(dr["ComprPowerID"]),
                      Convert.ToInt32(dr["ComprFlowID"]),
                      Convert.ToInt32(dr["ComprConsumptionID"]),
                      Convert.ToInt32(dr["AreaID"]),
                      Convert.ToString(dr["areaName"]),
                      Convert.ToString(dr["areaDescription"]),
                      (TalroRen.E_CAA_TYPE)dr["ComprTypeID"]);
            }
          }
          else
          {
            aCompr = null;
          }
        }
      }
      catch (Exception)
      {
        throw;
      }
    }
    /// <summary>
    /// Returns the value-table rows that a compressor references through any of its five ID columns
    /// (current, energy, power, flow, consumption). Each row is combined with that compressor's own
    /// columns into one Compressor.OMComprValue_Compr. If the compressor does not exist, or none of
    /// its IDs match a value row, ComprData is an empty array.
    /// </summary>
    public void GetComprValueConfig(int i32ComprID, out Compressor.OMComprValue[] ComprData)
    {
      try
      {
        lock (Instance)
        {
          MySqlCommand ObjCommand = new MySqlCommand();
          MySqlDataAdapter sDa = new MySqlDataAdapter();
          CheckDBConnection();
          ObjCommand.Connection = _connection;
          // The comma join with the OR conditions pairs the compressor with every value row whose
          // ValueID equals one of its five IDs. That gives at most one row per distinct matching
          // ValueID, even when two ID columns hold the same ID.
          ObjCommand.CommandText = "SELECT * " +
                                       "FROM `value` as value, " +
                                        " `compressor` as compressor " +
                                       " WHERE " +
                                       " (value.`ValueID` = compressor.`ComprCurrentID` OR " +
                                       " value.`ValueID` = compressor.`ComprEnergyID` OR " +
                                       " value.`ValueID` = compressor.`ComprPowerID` OR " +
                                       " value.`ValueID` = compressor.`ComprFlowID` OR " +
                                       " value.`ValueID` = compressor.`ComprConsumptionID` ) " +
                                       " AND compressor.`ComprID` = @comprID;";
          ObjCommand.Parameters.AddWithValue("@comprID", i32ComprID);
          sDa = new MySqlDataAdapter(ObjCommand);
          DataTable dt = new DataTable();
          sDa.Fill(dt);
          //Repair Special Characters 
          foreach (DataRow dr5 in dt.Rows)
          {
            // unitnam is rewritten in the DataTable before the objects are built, so the converted
            // text is what ends up in ComprData.
            dr5["unitnam"] = Utils.ConvertUTF8_To_ASCII(dr5["unitnam"].ToString());
          }

          //Convert result to Array for easier handling
          ComprData = new Compressor.OMComprValue[dt.Rows.Count];
          // pointpos is converted to int, narrowed to byte and then cast to E_POINT_POSITION.
          for (int i = 0; i < dt.Rows.Count; i++)
          {
            DataRow dr = dt.Rows[i];
            ComprData[i] =
                  new Compressor.OMComprValue_Compr(
                    Convert.ToInt32(dr["ComprID"]),
                    Convert.ToInt32(dr["ComprTypeID"]),
                    Convert.ToString(dr["ComprTypeDescr"]),
                    Convert.ToString(dr["ComprManufact"]),
                    Convert.ToString(dr["ComprManufactDescr"]),
                    Convert.ToString(dr["ComprPress"]),
                    Convert.ToInt32(dr["ComprCurrentID"]),
                    Convert.ToInt32(dr["ComprEnergyID"]),
                    Convert.ToInt32(dr["ComprPowerID"]),
                    Convert.ToInt32(dr["ComprFlowID"]),
                    Convert.ToInt32(dr["ComprConsumptionID"]),
                    Convert.ToInt32(dr["ValueID"]),
                    Convert.ToString(dr["name"]),
                    Convert.ToString(dr["chname"]),
                    Convert.ToInt32(dr["unit"]),
                    Convert.ToString(dr["unitnam"]),
                    Convert.ToInt32(dr["deviceID"]),
                    (E_POINT_POSITION)(byte)Convert.ToInt32(dr["pointpos"]));
          }
          // The parameters are cleared once the data has been copied out. The command is not
          // reused after this point.
          ObjCommand.Parameters.Clear();
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Reads the chart settings stored in seriesprop for one ValueID and wraps them in a
    /// SeriesProperties with E_DEVICE.Compressor. The first returned row is used, and a seriesprop
    /// row must exist for the ValueID, because Rows[0] is indexed without a count check.
    /// </summary>
    public SeriesProperties GetSeriesPropertiesCompr(int i32ValueID)
    {
      try
      {
        lock (Instance)
        {
          MySqlCommand ObjCommand = new MySqlCommand();
          MySqlDataAdapter sDa = new MySqlDataAdapter();
          DataTable dt = new DataTable();
          CheckDBConnection();
          ObjCommand.Connection = _connection;
          ObjCommand.CommandText = "SELECT * FROM `seriesprop` WHERE `seriesprop`.`ValueID` = @ValueID;";
          ObjCommand.Parameters.AddWithValue("@ValueID", i32ValueID);
          sDa = new MySqlDataAdapter(ObjCommand);
          sDa.Fill(dt);
          int intColor;
          // This default Color is replaced right below by the decoded stored colour.
          System.Drawing.Color colorSeriesPoint =new System.Drawing.Color();
          intColor = Convert.ToInt32(dt.Rows[0]["Color"]);
          // The stored integer holds red in bits 16 to 23, green in bits 8 to 15 and blue in bits
          // 0 to 7. FromArgb with three arguments makes the colour fully opaque. Example:
          // 0x00FF8000 gives R 255, G 128, B 0.
          colorSeriesPoint = System.Drawing.Color.FromArgb((byte)((intColor & 0x00FF0000) >> 0x10),
                                                                    (byte)((intColor & 0x0000FF00) >> 8),
                                                                    (byte)(intColor & 0x000000FF));
          //Create Temporary Series
          SeriesProperties sepSeriesPoint =
                  new SeriesProperties(
                    0,
                    0,
                    E_DEVICE.Compressor,
                    0,
                    (DevExpress.XtraCharts.DashStyle)Convert.ToInt32(dt.Rows[0]["DashStyle"]),
                    colorSeriesPoint,
                    (DevExpress.XtraCharts.MarkerKind)Convert.ToInt32(dt.Rows[0]["MarkerKind"]),
                    Convert.ToInt32(dt.Rows[0]["Thickness"]),
                    (E_DB_VALUE_KIND)Convert.ToInt32(dt.Rows[0]["ValueKind"]),
                    Convert.ToBoolean(dt.Rows[0]["ShowAverage"]),
                    Convert.ToBoolean(dt.Rows[0]["ShowStackedArea"]),
                    Convert.ToInt32(dt.Rows[0]["ValAvg"]),
                    Convert.ToBoolean(dt.Rows[0]["ShowMinMax"]));
          return sepSeriesPoint;
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Returns the ComprID of the compressor that uses i32ValueID in any of its five ID columns.
    /// The result is 0 when no compressor matches, and also when more than one does.
    /// </summary>
    public int GetComprValueID(int i32ValueID)
    {
      int i32Result = 0;
      lock (Instance)
        {
          //Do Complex SQL queries here
          {
            MySqlCommand ObjCommand = new MySqlCommand();
            MySqlDataAdapter sDa = new MySqlDataAdapter();
            ObjCommand.CommandTimeout = 0;
            CheckDBConnection();
            ObjCommand.Connection = _connection;
            ObjCommand.CommandText = "SELECT `ComprID` FROM `compressor` WHERE " +
                                     "(`ComprCurrentID` =@valueID OR " +
                                     "`ComprEnergyID` =@valueID OR " +
                                     "`ComprPowerID` =@valueID OR " +
                                     "`ComprFlowID` =@valueID OR " +
                                     "`ComprConsumptionID` =@valueID);";
            ObjCommand.Parameters.AddWithValue("@valueID", i32ValueID);
            sDa = new MySqlDataAdapter(ObjCommand);
            DataTable dt = new DataTable();
            sDa.Fill(dt);

            // Requiring exactly one row keeps the 0 result whenever the ValueID is shared by
            // several compressors.
            if (dt.Rows.Count == 1 && dt.Columns.Count == 1)
            {
              i32Result =Convert.ToInt32(dt.Rows[0][0]);
            }
          }
        }
        return i32Result;
    }

    /// <summary>
    /// Finds the earliest sample of a ValueID strictly after start and strictly before end, and
    /// writes its value and time into the ref parameters. It returns true on a hit. On a miss it
    /// returns false and leaves dfValue and dtTime as the caller passed them.
    /// </summary>
    public bool GetFirstValueInTimespan(DateTime start, DateTime end, int i32ValueID, ref double dfValue,ref DateTime dtTime)
    { 
      bool xResult = false;
      DataTable dt = new DataTable();
      lock (Instance)
      {
        MySqlCommand ObjCommand = new MySqlCommand();
        MySqlDataAdapter sDa = new MySqlDataAdapter();
        ObjCommand.CommandTimeout = 0;
        CheckDBConnection();
        ObjCommand.Connection = _connection;
        // Both time bounds are exclusive, unlike GetData, so a sample stamped exactly at start or
        // end is not found. LIMIT 0, 1 together with ascending order keeps only the first sample.
        ObjCommand.CommandText = "SELECT `timestamp` as timestamp, `value` as 'value' FROM `data` WHERE " +
                                "`timestamp` > @timestampStart AND " +
                                "`timestamp` < @timestampEnd AND " +
                                "`ValueID`=@valueID ORDER BY `timestamp` ASC LIMIT 0, 1;";
        ObjCommand.Parameters.AddWithValue("@valueID", i32ValueID);
        ObjCommand.Parameters.AddWithValue("@timestampStart", start.Ticks);
        ObjCommand.Parameters.AddWithValue("@timestampEnd", end.Ticks);
        dt.Rows.Clear();
        sDa = new MySqlDataAdapter(ObjCommand);
        sDa.Fill(dt);
        if (dt.Rows.Count == 1)
        {
          dfValue = Convert.ToDouble(dt.Rows[0][_columnNameValue]);
          // The stored timestamp is a tick count, so it converts straight back to a DateTime.
          dtTime = new DateTime(Convert.ToInt64(dt.Rows[0]["timestamp"]));
          xResult = true;
        }
        if (dt.Rows.Count < 1)
        {
          xResult = false;
        }
      }
      return xResult;
    }
    /// <summary>
    /// Same search as GetFirstValueInTimespan but ordered descending, so it returns the latest
    /// sample inside the exclusive range. Only the value is returned. dfValue is 0 when nothing is
    /// found.
    /// </summary>
    public bool GetLastValueInTimespan(DateTime start, DateTime end, int i32ValueID, out double dfValue)
    {
      dfValue = 0;
      bool xResult = false;
      DataTable dt = new DataTable();
      lock (Instance)
      {
        MySqlCommand ObjCommand = new MySqlCommand();
        MySqlDataAdapter sDa = new MySqlDataAdapter();
        ObjCommand.CommandTimeout = 0;
        CheckDBConnection();
        ObjCommand.Connection = _connection;
        ObjCommand.CommandText = "SELECT `timestamp` as timestamp, `value` as 'value' FROM `data` WHERE " +
                                "`timestamp` > @timestampStart AND " +
                                "`timestamp` < @timestampEnd AND " +
                                "`ValueID`=@valueID ORDER BY `timestamp` DESC LIMIT 0, 1;";
        ObjCommand.Parameters.AddWithValue("@valueID", i32ValueID);
        ObjCommand.Parameters.AddWithValue("@timestampStart", start.Ticks);
        ObjCommand.Parameters.AddWithValue("@timestampEnd", end.Ticks);
        dt.Rows.Clear();
        sDa = new MySqlDataAdapter(ObjCommand);
        sDa.Fill(dt);
        if (dt.Rows.Count == 1)
        {
          dfValue = Convert.ToDouble(dt.Rows[0][_columnNameValue]);
          xResult = true;
        }
        if (dt.Rows.Count < 1)
        {
          xResult = false;
         }
      }
      return xResult;
    }

    /// <summary>
    /// Finds the first sample in the exclusive time range whose value is strictly greater than
    /// dfLimit, for example the first crossing above a threshold. On a miss it returns false, with
    /// dtX1 set to the default DateTime and dfY1 set to double.MaxValue.
    /// </summary>
    public bool GetNextValueInUpperBorder(DateTime dtStart,
                                          DateTime dtEnd,
                                          double dfLimit,
                                          int i32ValueID,
                                          out DateTime dtX1,
                                          out double dfY1)
    {
      bool xResult = false;
      dtX1 = new DateTime();
      dfY1 = double.MaxValue;
      DataTable dt = new DataTable();
      lock (Instance)
      {
        //Do Complex SQL queries here
        {
          MySqlCommand ObjCommand = new MySqlCommand();
          MySqlDataAdapter sDa = new MySqlDataAdapter();
          ObjCommand.CommandTimeout = 0;
          CheckDBConnection();
          ObjCommand.Connection = _connection;
          // Results are ordered ascending, so when several samples exceed the limit, the earliest
          // one wins.
          ObjCommand.CommandText = "SELECT `timestamp` as timestamp, `value` as 'value' FROM `data` WHERE " +
                                  "`timestamp` > @timestampStart AND " +
                                  "`timestamp` < @timestampEnd AND " +
                                  "`ValueID` = @valueID AND " +
                                  "`value` > @valueLimit " +
                                  "ORDER BY `timestamp` ASC LIMIT 0, 1;";
          ObjCommand.Parameters.AddWithValue("@valueID", i32ValueID);
          ObjCommand.Parameters.AddWithValue("@timestampStart", dtStart.Ticks);
          ObjCommand.Parameters.AddWithValue("@timestampEnd", dtEnd.Ticks);
          ObjCommand.Parameters.AddWithValue("@valueLimit", dfLimit);
          dt.Rows.Clear();
          sDa = new MySqlDataAdapter(ObjCommand);
          sDa.Fill(dt);
          if (dt.Rows.Count == 1)
          {
            dfY1 = Convert.ToDouble(dt.Rows[0][_columnNameValue]);
            dtX1 = new DateTime(Convert.ToInt64(dt.Rows[0]["timestamp"]));
            xResult = true;
          }
          if (dt.Rows.Count < 1)
          {
            xResult = false;
          }

        }
      }
      return xResult;
    }

    /// <summary>
    /// Mirror of GetNextValueInUpperBorder: finds the first sample in the exclusive time range
    /// whose value is strictly below dfLimit. It uses the same miss outputs, a default DateTime and
    /// double.MaxValue.
    /// </summary>
    public bool GetNextValueInLowerBorder(DateTime dtStart,
                                          DateTime dtEnd,
                                          double dfLimit,
                                          int i32ValueID,
                                          out DateTime dtX1,
                                          out double dfY1)
    {
      bool xResult = false;
      dtX1 = new DateTime();
      dfY1 = double.MaxValue;
      DataTable dt = new DataTable();

      lock (Instance)
      {
        //Do Complex SQL queries here
        {
          MySqlCommand ObjCommand = new MySqlCommand();
          MySqlDataAdapter sDa = new MySqlDataAdapter();
          ObjCommand.CommandTimeout = 0;
          CheckDBConnection();
          ObjCommand.Connection = _connection;
          ObjCommand.CommandText = "SELECT `timestamp` as timestamp, `value` as 'value' FROM `data` WHERE " +
                                    "`timestamp` > @timestampStart AND " +
                                    "`timestamp` < @timestampEnd AND " +
                                    "`ValueID` = @valueID AND " +
                                    "`value` < @valueLimit " +
                                    "ORDER BY `timestamp` ASC LIMIT 0, 1;";
          ObjCommand.Parameters.AddWithValue("@valueID", i32ValueID);
          ObjCommand.Parameters.AddWithValue("@timestampStart", dtStart.Ticks);
          ObjCommand.Parameters.AddWithValue("@timestampEnd", dtEnd.Ticks);
          ObjCommand.Parameters.AddWithValue("@valueLimit", dfLimit);
          dt.Rows.Clear();
          sDa = new MySqlDataAdapter(ObjCommand);
          sDa.Fill(dt);
          if (dt.Rows.Count == 1)
          {
            dfY1 = Convert.ToDouble(dt.Rows[0][_columnNameValue]);
            dtX1 = new DateTime(Convert.ToInt64(dt.Rows[0]["timestamp"]));
            xResult = true;
          }
          if (dt.Rows.Count < 1)
          {
            xResult = false;
          }

        }
      }
      return xResult;
    }
    /// <summary>
    /// Finds the earliest sample in the exclusive time range whose value lies inside the band from
    /// dfLowerLimit to dfUpperLimit, with both limits inclusive. Example: with limits 2 and 5, the
    /// values 2 and 5 match and 5.1 does not. On a miss it returns false, with TimeOfPoint set to
    /// the default DateTime and dfValueFirstPoint set to double.MaxValue.
    /// </summary>
    public bool GetFirstValueInBand(DateTime start, 
                                    DateTime end, 
                                    int i32ValueID,
                                    double dfLowerLimit, 
                                    double dfUpperLimit, 
                                    out DateTime TimeOfPoint, 
                                    out double dfValueFirstPoint)
    {
      bool xSucceeded = false;
      TimeOfPoint = new DateTime();
      dfValueFirstPoint = double.MaxValue;
      DataTable dt = new DataTable();
      
      lock (Instance)
      {
        //Do Complex SQL queries here
        {
          MySqlCommand ObjCommand= new MySqlCommand();
          MySqlDataAdapter data = new MySqlDataAdapter();
          ObjCommand.CommandTimeout = 0;
          CheckDBConnection();
          ObjCommand.Connection = _connection;
          ObjCommand.CommandText = "SELECT `timestamp` as timestamp, `value` as value "+ 
                                   "FROM `data` WHERE `timestamp` > @timestampStart " + 
                                   "AND `timestamp` < @timestampEnd " +
                                   "AND `valueID`=@valueID AND `value` >= @lowerLimit AND `value` <= @upperLimit ORDER BY"+ 
                                   " `timestamp` ASC LIMIT 0, 1;";
          ObjCommand.Parameters.AddWithValue("@valueID", i32ValueID);
          ObjCommand.Parameters.AddWithValue("@timestampStart", start.Ticks);
          ObjCommand.Parameters.AddWithValue("@timestampEnd", end.Ticks);
          ObjCommand.Parameters.AddWithValue("@lowerLimit", dfLowerLimit);
          ObjCommand.Parameters.AddWithValue("@upperLimit", dfUpperLimit);
          dt.Rows.Clear();
          data = new MySqlDataAdapter(ObjCommand);
          data.Fill(dt);
          if (dt.Rows.Count == 1)
          {
              TimeOfPoint = new DateTime(Convert.ToInt64(dt.Rows[0]["timestamp"]));
              dfValueFirstPoint = Convert.ToDouble(dt.Rows[0][_columnNameValue]);
              xSucceeded = true;
          }
          // Any row count other than one counts as failure. With LIMIT 1 that means only an empty
          // result.
          if (dt.Rows.Count != 1)
          {
              xSucceeded = false;
          }
        }
      }
      return xSucceeded;
    }

      /// <summary>
      /// Returns the whole analysis_caa_load_analysis table unfiltered. The table is empty when the
      /// query finds no rows.
      /// </summary>
      public DataTable GetAnalysisCaaLoadAnalysis()
      {
          DataTable dt = new DataTable();

          lock (Instance)
          {
              //Do Complex SQL queries here
              {
                  MySqlCommand sqlComm = new MySqlCommand();
                  MySqlDataAdapter data = new MySqlDataAdapter();
                  sqlComm.CommandTimeout = 0;
                  CheckDBConnection();
                  sqlComm.Connection = _connection;
                  sqlComm.CommandText = "SELECT * FROM `analysis_caa_load_analysis`; ";
                  dt.Rows.Clear();
                  data = new MySqlDataAdapter(sqlComm);
                  data.Fill(dt);


              }
          }
          return dt;
      }

        #region Compressor Database Structure

        
 
    /// <summary>
    /// Reads the full-load and stop-load power limits of one compressor in two steps. The first
    /// query gets its ComprTypeID, and the matching E_CAA_TYPE case picks which compr_para_type
    /// table the second query reads. The ref arguments are only overwritten when the second query
    /// returns exactly one row, so callers should preset them. For the Piston type, both limits
    /// come from the Full_kw column.
    /// </summary>
    public void GetLimits(int i32ComprID,ref double dfFullLoadLimit, ref double dfStopLoadLimit)
    {
      int i32CompTypeID=0;
      E_CAA_TYPE eType = E_CAA_TYPE.None;
      try
      {
        lock (Instance)
        {
          MySqlCommand ObjCommand = new  MySqlCommand();
          MySqlDataAdapter sDa = new MySqlDataAdapter();
          DataTable dt = new DataTable();
          
          CheckDBConnection();
          ObjCommand.Connection = _connection;
          ObjCommand.CommandText = "SELECT `ComprTypeID` FROM `compressor` WHERE `ComprID` = @ComprID;";
          ObjCommand.Parameters.AddWithValue("@ComprID", i32ComprID);
          sDa = new MySqlDataAdapter(ObjCommand);
          sDa.Fill(dt);
          // The parameters are cleared here because each case re-adds @ComprID to the same command
          // for the second query.
          ObjCommand.Parameters.Clear();
          if (dt.Rows.Count == 1)
          {
            // If the compressor is not found, i32CompTypeID stays 0 and that value is cast to
            // E_CAA_TYPE.
            i32CompTypeID = Convert.ToInt32(dt.Rows[0]["ComprTypeID"]);
          }
          // The same DataTable is filled again below, so its first-query row is removed first.
          // Otherwise the row count check after the second Fill would not see only the limit row.
          dt.Rows.Clear();
          eType = (E_CAA_TYPE)i32CompTypeID;
          switch (eType)
          {
            case E_CAA_TYPE.FullLoad:
              ObjCommand.CommandText = "SELECT `compressor`.`ComprID`, `compr_para_type1`.`Full_kw`, `compr_para_type1`.`Stop_kw` FROM `compressor` JOIN `compr_para_type1` ON `compressor`.`ComprID` = `compr_para_type1`.`ComprID` WHERE `compr_para_type1`.`ComprID` = @ComprID;";
              ObjCommand.Parameters.AddWithValue("@ComprID", i32ComprID);
              break;
            case E_CAA_TYPE.Piston:
              ObjCommand.CommandText = "SELECT `compressor`.`ComprID`, `compr_para_type2`.`Full_kw` as `Full_kw`, `compr_para_type2`.`Full_kw` as `Stop_kw` FROM `compressor` JOIN `compr_para_type2` ON `compressor`.`ComprID` = `compr_para_type2`.`ComprID` WHERE `compr_para_type2`.`ComprID` = @ComprID;";
              ObjCommand.Parameters.AddWithValue("@ComprID", i32ComprID);
              break;
            case E_CAA_TYPE.VariableSpeed:
              ObjCommand.CommandText = "SELECT `compressor`.`ComprID`, `compr_para_type3`.`Full_kw`, `compr_para_type3`.`Stop_kw` FROM `compressor` JOIN `compr_para_type3` ON `compressor`.`ComprID` = `compr_para_type3`.`ComprID` WHERE `compr_para_type3`.`ComprID` = @ComprID;";
              ObjCommand.Parameters.AddWithValue("@ComprID", i32ComprID);
              break;
          }
          sDa = new MySqlDataAdapter(ObjCommand);
          sDa.Fill(dt);
          if (dt.Rows.Count == 1)
          {
            // The Full_kw and Stop_kw names are fixed by the aliases in every case, so one read
            // path serves all three types.
            dfFullLoadLimit = Convert.ToDouble( dt.Rows[0]["Full_kw"]);
            dfStopLoadLimit = Convert.ToDouble(dt.Rows[0]["Stop_kw"]);
          }
          
        }
      }
      catch (Exception)
      {
        throw ;
      }
    }

    /// <summary>
    /// Read Flow/Consumption/Power/Energy ValueIDs for Compressor i32ComprID from database.
    /// </summary>
    /// <param name="i32ComprID">Compressor Identifier in DB</param>
    /// <param name="i32FlowID">ValueID Flow</param>
    /// <param name="i32ConsumptionID">ValueID Consumption</param>
    /// <param name="i32EnergyID">ValueID Energy</param>
    /// <param name="i32PowerID">ValueID Power</param>
    public void GetAssignedValues(int i32ComprID, ref int i32FlowID, ref int i32ConsumptionID, ref int i32EnergyID, ref int i32PowerID)
    {
        try
        {
            lock (Instance)
            {
                MySqlCommand ObjCommand = new MySqlCommand();
                MySqlDataAdapter sDa = new MySqlDataAdapter();
                DataTable dt = new DataTable();

                CheckDBConnection();
                ObjCommand.Connection = _connection;
                ObjCommand.CommandText = "SELECT `ComprFlowID` as FlowID, " +
                                         "`ComprConsumptionID` as ConsumptionID, " +
                                         "`ComprPowerID` as PowerID, " +
                                         "`ComprEnergyID` as EnergyID " +
                                         "FROM `compressor` WHERE `ComprID` = @ComprID;";
                ObjCommand.Parameters.AddWithValue("@ComprID", i32ComprID);
                sDa = new MySqlDataAdapter(ObjCommand);
                sDa.Fill(dt);
                if (dt.Rows.Count == 1)
                {
                    i32FlowID = Convert.ToInt32(dt.Rows[0]["FlowID"]);
                    i32ConsumptionID = Convert.ToInt32(dt.Rows[0]["ConsumptionID"]);
                    i32PowerID = Convert.ToInt32(dt.Rows[0]["PowerID"]);
                    i32EnergyID = Convert.ToInt32(dt.Rows[0]["EnergyID"]);
                }

            }
        }
        catch (Exception)
        {
            throw;
        }
    }
        #endregion
    }
}
