/*
 * Reads chart data and its descriptive metadata through the shared MySQL connection of the
 * DbHandler singleton. Every query here runs inside lock (Instance). Inside the lock it calls
 * CheckDBConnection, binds this._connection to a fresh MySqlCommand, and returns a DataTable or a
 * scalar from parameterised SQL. The data table stores timestamps as DateTime tick counts, so each
 * DateTime argument is sent as its Ticks and compared directly with the column. GetDataRange
 * counts rows with GetRangeCount, then either returns raw rows or groups them into time buckets
 * sized from the requested width. When GetVirtualChannel reports a value as virtual, it takes the
 * compressor metadata from CompressorData.
 */
using System;
using System.Linq;
using System.Data;

using MySql.Data.MySqlClient;
using TalroRen.Charting;
using Modbus;

namespace DB
{
    /// <summary>
    /// Class represents a local data base connector which is implemented as a singleton.
    /// </summary>
    public partial class DbHandler : IDisposable
    {
        #region get all Data from one or more devices
        /// <summary>
        /// get all Data from one or more devices
        /// </summary>
        public DataTable GetValuesCAA_Power()
        {
            try
            {
                // Locking the singleton serialises use of the one shared _connection, and every
                // query in this class locks the same object, so only one of them uses the
                // connection at a time.
                lock (Instance)
                { 
                    MySqlCommand command = new MySqlCommand();
                    MySqlDataAdapter adapter = new MySqlDataAdapter();
                    DataTable cloudDataTable = new DataTable();

                    // CheckDBConnection runs inside the lock and before _connection is handed to
                    // the command, so the command binds to whatever connection it leaves in
                    // _connection.
                    CheckDBConnection();


                    command.Connection = this._connection;

                    // set command text
                    command.CommandText = "SELECT `area`.`AreaID` as `areaID`, `area`.`name` as `areaName`, `device`.`deviceid` as deviceID, `device`.`name` as deviceName, `value`.`name` as name, `value`.`channel` as channel, `value`.`chname` as chname, `value`.`ValueID` as valueID, `value`.`name` as valueName, `value`.`unit` as unit, `value`.`unitnam` as unitnam FROM `device` JOIN `area` JOIN `value` ON `value`.`deviceID` = `device`.`deviceID` AND `area`.`AreaID` = `device`.`AreaID` WHERE ((`value`.`unit` = @unit1) OR (`value`.`unit` = @unit2) OR (`value`.`unit` = @unit3) OR (`value`.`unit` = @unit4)) AND `value`.`deviceID` > 0 ;";
                    // Power values are those whose unit equals one of four E_UNIT_IDX members,
                    // each sent as its own parameter. The deviceID > 0 condition drops values
                    // without a positive device id. value.name is selected twice, as name and as
                    // valueName, so callers can read either column.
                    command.Parameters.AddWithValue("@unit1", E_UNIT_IDX.UNIT_IDX_AMPERE);
                    command.Parameters.AddWithValue("@unit2", E_UNIT_IDX.UNIT_IDX_MILLIAMPERE);
                    command.Parameters.AddWithValue("@unit3", E_UNIT_IDX.UNIT_IDX_KILOWATT);
                    command.Parameters.AddWithValue("@unit4", E_UNIT_IDX.UNIT_IDX_WATT);


                    //fill result
                    adapter = new MySqlDataAdapter(command);
                    // Fill adds the result columns and rows to the empty table; when no unit
                    // matches, the table still gets its columns and holds zero rows.
                    adapter.Fill(cloudDataTable);

                    return cloudDataTable;
                    
                }
            }
            catch (Exception ex)
            {
                // The catch only rethrows with throw;, which keeps the original stack trace, so
                // callers see the exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// Returns metadata for consumption values, choosing units by an inclusive range of
        /// E_UNIT_IDX values instead of a list, so the result depends on how the enum members are
        /// ordered. Unlike the power and flow queries, it has no deviceID &gt; 0 condition and
        /// selects value.name only once, as name.
        /// </summary>
        public DataTable GetValuesCAA_Consumption()
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand command = new MySqlCommand();
                    MySqlDataAdapter adapter = new MySqlDataAdapter();
                    DataTable cloudDataTable = new DataTable();

                    CheckDBConnection();


                    command.Connection = this._connection;

                    // set command text
                    command.CommandText = "SELECT `area`.`AreaID` as `areaID`, `area`.`name` as `areaName`, `device`.`deviceid` as deviceID, `device`.name as deviceName, `value`.`channel` as channel, `value`.`chname` as chname, `value`.`ValueID` as valueID, `value`.`name` as name, `value`.`unit` as unit, `value`.`unitnam` as unitnam FROM `device` JOIN `area` JOIN `value` ON `value`.`deviceID` = `device`.`deviceID` AND `area`.`AreaID` = `device`.`AreaID` WHERE (`value`.`unit` >= @unit1 AND`value`.`unit` <= @unit2);";
                    // Both bounds are inclusive: if the two members had the values 10 and 14,
                    // units 10, 11, 12, 13 and 14 would match. Any enum member placed between the
                    // bounds joins the consumption list.
                    command.Parameters.AddWithValue("@unit1", E_UNIT_IDX.UNIT_IDX_QUBICMETRE);
                    command.Parameters.AddWithValue("@unit2", E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET);

                    

                    //fill result
                    adapter = new MySqlDataAdapter(command);
                    adapter.Fill(cloudDataTable);

                    return cloudDataTable;
                   

                }
            }
            catch (Exception ex)
            {
                // Rethrows unchanged, as in the power query.
                throw;
            }
        }

        /// <summary>
        /// Returns metadata for flow values, matching fifteen explicit units and returning the same
        /// column layout as the power query.
        /// </summary>
        public DataTable GetValuesCAA_Flow()
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand command = new MySqlCommand();
                    MySqlDataAdapter adapter = new MySqlDataAdapter();
                    DataTable cloudDataTable = new DataTable();

                    CheckDBConnection();


                    command.Connection = this._connection;

                    // set command text
                    command.CommandText = "SELECT `area`.`AreaID` as `areaID`, `area`.`name` as `areaName`, `device`.`deviceid` as deviceID, `device`.`name` as deviceName, `value`.`name` as name, `value`.`channel` as channel, `value`.`chname` as chname, `value`.`ValueID` as valueID, `value`.`name` as valueName, `value`.`unit` as unit, `value`.`unitnam` as unitnam FROM `device` JOIN `area` JOIN `value` ON `value`.`deviceID` = `device`.`deviceID` AND `area`.`AreaID` = `device`.`AreaID` WHERE ((`value`.`unit` = @unit1) OR (`value`.`unit` = @unit2) OR (`value`.`unit` = @unit3) OR (`value`.`unit` = @unit4) OR (`value`.`unit` = @unit5) OR (`value`.`unit` = @unit6) OR (`value`.`unit` = @unit7) OR (`value`.`unit` = @unit8) OR (`value`.`unit` = @unit9) OR (`value`.`unit` = @unit10) OR (`value`.`unit` = @unit11) OR (`value`.`unit` = @unit12) OR (`value`.`unit` = @unit13) OR (`value`.`unit` = @unit14) OR (`value`.`unit` = @unit15)) AND `value`.`deviceID` > 0 ;";
                    // The unit alternatives are grouped in parentheses, so the deviceID > 0
                    // condition applies to all fifteen flow units.
                    command.Parameters.AddWithValue("@unit1", E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_HOUR);
                    // Each @unitN placeholder in the SQL needs exactly one matching AddWithValue
                    // call. Adding a flow unit means adding both an OR term in the text and a
                    // parameter here.
                    command.Parameters.AddWithValue("@unit2", E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_MINUTE);
                    command.Parameters.AddWithValue("@unit3", E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICMETRE_PER_HOUR);
                    command.Parameters.AddWithValue("@unit4", E_UNIT_IDX.UNIT_IDX_LITRE_PER_MINUTE);
                    command.Parameters.AddWithValue("@unit5", E_UNIT_IDX.UNIT_IDX_LITRE_PER_SECOND);
                    command.Parameters.AddWithValue("@unit6", E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_MINUTE);
                    command.Parameters.AddWithValue("@unit7", E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_SECOND);
                    command.Parameters.AddWithValue("@unit8", E_UNIT_IDX.UNIT_IDX_AVERAGE_LITRE_PER_HOUR);
                    command.Parameters.AddWithValue("@unit9", E_UNIT_IDX.UNIT_IDX_CUBICFEET_PER_MINUTE);
                    command.Parameters.AddWithValue("@unit10", E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET_PER_MINUTE);
                    command.Parameters.AddWithValue("@unit11", E_UNIT_IDX.UNIT_IDX_AVERAGE_CUBICFEET_PER_HOUR);
                    command.Parameters.AddWithValue("@unit12", E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR);
                    command.Parameters.AddWithValue("@unit13", E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_MINUTE);
                    command.Parameters.AddWithValue("@unit14", E_UNIT_IDX.UNIT_IDX_LITRES_PER_HOUR);
                    command.Parameters.AddWithValue("@unit15",  E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_HOUR);
                    


                    //fill result
                    adapter = new MySqlDataAdapter(command);
                    adapter.Fill(cloudDataTable);

                    return cloudDataTable;
              

                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
        #region Header Information
        /// <summary>
        /// get Header Information of Data
        /// </summary>
        /// <param name="SeriesProperties"></param>
        /// <returns></returns>
        public DataTable GetStatisticHeader(SeriesProperties SeriesProperties)
        {
            // Returns header rows describing the area, device and value behind one chart series.
            // The query text is chosen by SeriesProperties.eDevice, and the value is selected by
            // SeriesProperties.i32ValueID.
            try
            {
                lock (Instance)
                {
                    MySqlCommand command = new MySqlCommand();
                    MySqlDataAdapter adapter = new MySqlDataAdapter();
                    DataTable cloudDataTable = new DataTable();

                    CheckDBConnection();


                    command.Connection = this._connection;


                    // Both query texts alias their columns to the same names (areaID through
                    // chname), so the caller reads one layout whether the series belongs to a
                    // device or a compressor.
                    switch (SeriesProperties.eDevice)
                    {
                        case E_DEVICE.Device:
                            // set command text
                            command.CommandText = "SELECT `area`.`AreaID` as `areaID`, `area`.`name` as `areaName`, `device`.`deviceid` as deviceID, `device`.`name` as deviceName, `device`.`IPAddress` as IPAddress, `device`.`modbusID` as modbusID, `device`.`Typ` as deviceTyp, `device`.`hw_version` as HWversion, `device`.`sw_version` as SWversion, `device`.`SerialNr` as serialnr, `value`.`ValueID` as valueID, `value`.`name` as valueName, `value`.`nr_display` as nr_display, `value`.`Typ` as valueTyp, `value`.`unitnam` as unitnam, `value`.`channel` as channel, `value`.`chname` as chname FROM `device` JOIN `area` JOIN `value` ON `value`.`deviceID` = `device`.`deviceID` AND `area`.`AreaID` = `device`.`AreaID` WHERE `value`.`ValueID` = @valueID;";
                            break;
                        case E_DEVICE.Compressor:
                            // For compressors, the device-only columns are filled from compressor
                            // fields. ComprTypeID fills IPAddress, modbusID and deviceTyp, and the
                            // two manufacturer fields fill HWversion and SWversion. ComprID fills
                            // both deviceID and serialnr, and nr_display is the constant 65.
                            command.CommandText = "SELECT `area`.`AreaID` as `areaID`, `area`.`name` as `areaName`, `compressor`.`ComprID` as deviceID, `compressor`.`ComprTypeDescr` as deviceName, `compressor`.`ComprTypeID` as IPAddress, `compressor`.`ComprTypeID` as modbusID, `compressor`.`ComprTypeID` as deviceTyp, `compressor`.`ComprManufact` as HWversion, `compressor`.`ComprManufactDescr` as SWversion, `compressor`.`ComprID` as serialnr, `value`.`ValueID` as valueID, `value`.`name` as valueName, (65) as nr_display, `value`.`Typ` as valueTyp, `value`.`unitnam` as unitnam, `value`.`channel` as channel, `value`.`chname` as chname FROM `compressor` JOIN `area` JOIN `value` ON `area`.`AreaID` = `compressor`.`AreaID` WHERE `value`.`ValueID` = @valueID and `area`.`AreaID` = @areaID and `compressor`.`ComprID` = @comprID;";
                            // Compressor and area ids come from CompressorData.Instance.aCompr at
                            // SeriesProperties.i32Index, so that index must address an existing
                            // entry before the query runs.
                            command.Parameters.AddWithValue("@comprID", Compressor.CompressorData.Instance.aCompr[SeriesProperties.i32Index].i32ComprID);
                            command.Parameters.AddWithValue("@areaID", Compressor.CompressorData.Instance.aCompr[SeriesProperties.i32Index].i32AreaID);
                            break;
                        // E_DEVICE.None sets no command text; only the @valueID parameter below is
                        // added.
                        case E_DEVICE.None:
                            break;                    
                    }
                    
                    // @valueID is added after the switch so that both query texts receive it
                    // without repeating the call in each case.
                    command.Parameters.AddWithValue("@valueID", SeriesProperties.i32ValueID);

                    //fill result
                    adapter = new MySqlDataAdapter(command);
                    adapter.Fill(cloudDataTable);

                    return cloudDataTable;
                    
                }
            }
            catch (Exception ex)
            {
                // Rethrows unchanged.
                throw;
            }
        }
        #endregion
        #region get Range count
        /// <summary>
        /// get Range count between start and end time
        /// </summary>
        /// <param name="i32ValueID"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public int GetRangeCount(int i32ValueID, DateTime start, DateTime end)
        {
            try
            {
                lock (Instance)
                {
                MySqlCommand command = new MySqlCommand();

                // A CommandTimeout of 0 lets the count run without a time limit, which matters
                // when the range covers many rows of the data table.
                command.CommandTimeout = 0;

                CheckDBConnection();


                command.Connection = this._connection;

                // set command text
                command.CommandText = "SELECT count(*) FROM `data` WHERE `timestamp` >= @start AND `timestamp` <= @end AND `valueID` = @valueID ;";
                // Both bounds are inclusive tick counts: a one-hour range spans 36,000,000,000
                // ticks, and a row stamped exactly at end is counted.
                command.Parameters.AddWithValue("@start", start.Ticks);
                command.Parameters.AddWithValue("@end", end.Ticks);
                command.Parameters.AddWithValue("@valueID", i32ValueID);


                //fill result
                MySqlDataReader reader = command.ExecuteReader();
                
                // count(*) without GROUP BY yields one row, so the value is read here and the
                // return 0 below is only a fallback when the reader delivers no row.
                if (reader.Read())
                {
                    
                    int count = reader.GetInt32(0);
                    // The reader is closed before returning because the shared connection cannot
                    // run another command while a reader is open on it, and the next query reuses
                    // this connection.
                    reader.Close();
                    return count;
                }

                reader.Close();

                return 0;

                }
            }
            catch (Exception ex)
            {
                // Rethrows unchanged.
                throw;
            }
        }
        #endregion
        #region get Data
        /// <summary>
        /// get Data from 
        /// </summary>
        /// <param name="i32ValueID"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public DataTable GetData(int i32ValueID, DateTime start, DateTime end)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand command = new MySqlCommand();
                    MySqlDataAdapter adapter = new MySqlDataAdapter();
                    // No time limit is set, as in the count query, since this query returns every
                    // matching row rather than a single number.
                    command.CommandTimeout = 0;

                    CheckDBConnection();


                    command.Connection = this._connection;

                    // set command text
                    command.CommandText = "SELECT  * FROM `data` WHERE `timestamp` >= @start AND `timestamp` <= @end AND `valueID` = @valueID order by `timestamp` ASC;";
                    // Returns all columns of the data table for one value within the inclusive
                    // tick range, ordered by ascending timestamp. Only MySqlException is caught
                    // here; other exceptions pass straight out.
                    command.Parameters.AddWithValue("@start", start.Ticks);
                    command.Parameters.AddWithValue("@end", end.Ticks);
                    command.Parameters.AddWithValue("@valueID", i32ValueID);


                    //fill result
                    adapter = new MySqlDataAdapter(command);
                    DataTable cloudDataTable = new DataTable();
                    adapter.Fill(cloudDataTable);

                    return cloudDataTable;
                 
                }
            }
            catch (MySqlException ex)
            {
                // Rethrows the MySqlException unchanged.
                throw;
            }
        }
        #endregion
        #region get TimeStamps
        /// <summary>
        /// get TimeStamps between start to end time.
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public DataTable GetTimeStamps(DateTime start, DateTime end)
        {
            // There is no try block here, so exceptions from the query propagate directly to the
            // caller.
            lock (Instance)
            {
                MySqlCommand command = new MySqlCommand();
                MySqlDataAdapter adapter = new MySqlDataAdapter();
                command.CommandTimeout = 0;
                
                CheckDBConnection();

                command.Connection = this._connection;

                // set command text
                command.CommandText = "SELECT DISTINCT `timestamp` as Timestamp FROM `data` WHERE `timestamp` >= @start AND `timestamp` <= @end;";
                // There is no valueID filter, so DISTINCT collapses timestamps shared by several
                // values. The table holds each tick value found in the range once, under the alias
                // Timestamp. With no ORDER BY, the row order is whatever the server returns.
                command.Parameters.AddWithValue("@start", start.Ticks);
                command.Parameters.AddWithValue("@end", end.Ticks);


                //fill result
                adapter = new MySqlDataAdapter(command);
                DataTable cloudDataTable = new DataTable();
                adapter.Fill(cloudDataTable);

                return cloudDataTable;
               


            }
        }
        #endregion

        /// <summary>
        /// get the first TimeStamp in the DB greater to start
        /// </summary>
        /// <param name="dtTime"></param>
        /// <returns></returns>
        public DateTime GetFirstTimeStamp(DateTime dtTime)
        {
            // Starts as the default DateTime (zero ticks, DateTime.MinValue), which is what the
            // caller gets when no stored timestamp lies at or after dtTime.
            DateTime dt=new DateTime();
            lock (Instance)
            {
                MySqlCommand command = new MySqlCommand();
                MySqlDataAdapter adapter = new MySqlDataAdapter();
                command.CommandTimeout = 0;

                CheckDBConnection();

                command.Connection = this._connection;

                // set command text
                command.CommandText = "SELECT DISTINCT `timestamp` as Timestamp FROM `data` WHERE `timestamp` >= @start ORDER BY `timestamp` ASC LIMIT 0, 1;";
                // Ascending order with LIMIT 0, 1 keeps the earliest stored timestamp that is >=
                // dtTime, across all values. For stored ticks 100, 200 and 300 and dtTime ticks
                // 150, the result is 200.
                command.Parameters.AddWithValue("@start", dtTime.Ticks);


                //fill result
                adapter = new MySqlDataAdapter(command);
                DataTable cloudDataTable = new DataTable();
                adapter.Fill(cloudDataTable);

                // At most one row can come back; its long tick value is turned back into a
                // DateTime. The query aliases the column as Timestamp while this reads TimeStamp,
                // which DataTable resolves by a case-insensitive match when no exact name exists.
                if (cloudDataTable.Rows.Count == 1)
                {
                    dt = new DateTime(Convert.ToInt64(cloudDataTable.Rows[0]["TimeStamp"]));
                }

                return dt;



            }
        }


        /// <summary>
        /// get the last TimeStamp in the DB less to start
        /// </summary>
        /// <param name="dtTime"></param>
        /// <returns></returns>
        public DateTime GetLastTimeStamp(DateTime dtTime)
        {
            // Mirror of GetFirstTimeStamp: stays DateTime.MinValue unless a stored timestamp at or
            // before dtTime exists.
            DateTime dt=new DateTime();

            lock (Instance)
            {
                MySqlCommand command = new MySqlCommand();
                MySqlDataAdapter adapter = new MySqlDataAdapter();
                command.CommandTimeout = 0;

                CheckDBConnection();

                command.Connection = this._connection;

                // set command text
                command.CommandText = "SELECT DISTINCT `timestamp` as Timestamp FROM `data` WHERE `timestamp` <= @start ORDER BY `timestamp` DESC LIMIT 0, 1;";
                // Descending order with LIMIT 0, 1 keeps the largest qualifying tick value. For
                // stored ticks 100, 200 and 300 and dtTime ticks 250, the result is 200; an exact
                // match is returned as is.
                command.Parameters.AddWithValue("@start", dtTime.Ticks);
                   


                //fill result
                adapter = new MySqlDataAdapter(command);
                DataTable cloudDataTable = new DataTable();
                adapter.Fill(cloudDataTable);
                
                // The stored tick count becomes a DateTime again, read through the same
                // case-insensitive TimeStamp lookup as in GetFirstTimeStamp.
                if (cloudDataTable.Rows.Count == 1)
                {
                    dt = new DateTime(Convert.ToInt64(cloudDataTable.Rows[0]["TimeStamp"]));
                }                
                return dt;



            }
        }

        /// <summary>
        /// get Data Range between start and end time.
        /// </summary>
        /// <param name="i32ValueID"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="i32Width"></param>
        /// <param name="seriesProperties"></param>
        /// <param name="xIsGrouped"></param>
        /// <returns></returns>
        public DataTable GetDataRange(int i32ValueID, DateTime start, DateTime end, int i32Width, SeriesProperties seriesProperties, out bool xIsGrouped)
        {
            try
            {
                // xShowMinMax is only consulted once the range has to be grouped. It chooses
                // between the min/max path and the averaging path.
                bool xMinMax = seriesProperties.xShowMinMax;
                bool xIsVirtual=false;
                // GetVirtualChannel decides whether the value belongs to a compressor series. If
                // it does, every query below joins the compressor table instead of the device
                // table and needs seriesProperties.i32Index.
                xIsVirtual = GetVirtualChannel(i32ValueID);

                // GetRangeCount takes lock (Instance) itself while it uses the shared connection,
                // before this method takes the lock below.
                int i32Count = GetRangeCount(i32ValueID, start, end);

                // When the range holds no more rows than the chart width, every row gets a point,
                // so raw rows are returned and xIsGrouped tells the caller nothing was aggregated.
                // For example, 450 rows at width 600 return 450 raw rows, while 601 rows at width
                // 600 go to grouping.
                if (i32Count <= i32Width)
                {
                    xIsGrouped = false;
                    return GetDataRange(i32ValueID, start, end, seriesProperties, xIsVirtual);
                }
                else
                {
                    xIsGrouped = true;
                    // The bucket length t in ticks comes from long integer division, which
                    // truncates before the result is stored as a double. One hour (36,000,000,000
                    // ticks) at width 600 gives t = 60,000,000 ticks, six seconds per bucket. A
                    // width of zero with a non-zero count reaches this division and throws
                    // DivideByZeroException.
                    TimeSpan TimeRange = end - start;
                    double t = TimeRange.Ticks / i32Width;
                    


                    // This lock is a separate acquisition from the one GetRangeCount held, and it
                    // covers all the grouped queries below.
                    lock (Instance)
                    {
                        MySqlCommand command = new MySqlCommand();
                        MySqlDataAdapter adapter = new MySqlDataAdapter();

                        command.CommandTimeout = 0;

                        CheckDBConnection();

                        command.Connection = this._connection;

                        // cloudDataTable holds the intermediate per-bucket rows of the min/max
                        // path. cloudDataTableVK is the table returned by both grouped paths.
                        DataTable cloudDataTable = new DataTable();
                        DataTable cloudDataTableVK = new DataTable();

                        if (xMinMax)
                        {
                            
                            int _i32ComprID = 0;
                            if (xIsVirtual)
                            {
                                // The compressor id is looked up by seriesProperties.i32Index, the
                                // same lookup the header and raw-row queries use, so the index
                                // must address an existing compressor.
                                _i32ComprID = Compressor.CompressorData.Instance.aCompr[seriesProperties.i32Index].i32ComprID;
                                
                                

                                // Rows whose timestamp / t casts to the same unsigned value form
                                // one bucket, and each bucket yields one row. That row carries the
                                // bucket's smallest and largest timestamp and, for compressors,
                                // max of maxValue and min of minValue. The Device Name column is a
                                // space-joined compressor description, and IPAddress and Modbus ID
                                // are the constant 0.
                                command.CommandText = "SELECT cast(`data`.`timestamp` as unsigned) as Timestamp, max(`data`.`timestamp`) as MaxTimestamp,min(`data`.`timestamp`) as MinTimestamp, `area`.`name` as 'Area Name', concat_ws(' ',cast(`compressor`.`ComprTypeDescr` as char), cast(`compressor`.`ComprManufact` as char), cast(`compressor`.`ComprManufactDescr` as char)) as 'Device Name',  0 as `IPAddress`,  0 as 'Modbus ID', `data`.`valueID` as 'Value ID', `value`.`channel` as 'ch', `value`.`nr_display` as 'nr_display', `value`.`chname` as 'Channel Name', `value`.`Name` as 'Value Name', max(`data`.`maxValue`) as 'Max Value', min(`data`.`minValue`) as 'Min Value', `value`.`unitnam` as unit FROM `compressor` JOIN `data` JOIN `area` JOIN `value` ON `data`.`valueID` = `value`.`ValueID` AND `compressor`.`areaID` = `area`.`areaID` AND `compressor`.`ComprID` = @comprID WHERE `data`.`timestamp` >= @start AND `data`.`timestamp` <= @end AND `data`.`valueID` = @valueID group by cast((timestamp / @t) as unsigned);";
                                command.Parameters.AddWithValue("@comprID", _i32ComprID);
                                command.Parameters.AddWithValue("@start", start.Ticks);
                                command.Parameters.AddWithValue("@end", end.Ticks);
                                command.Parameters.AddWithValue("@valueID", i32ValueID);
                                command.Parameters.AddWithValue("@t", t);

                                //fill result
                                adapter = new MySqlDataAdapter(command);

                                // Fills cloudDataTable with one row per bucket; these rows are the
                                // input for the loop further down.
                                adapter.Fill(cloudDataTable);
                                
                                // Parameters are cleared because the shared additions after this
                                // if/else add @start, @end, @valueID and @t again. This branch
                                // therefore re-adds only @comprID itself.
                                command.Parameters.Clear();
                                // LIMIT 0,0 returns no rows, so this query only supplies the
                                // raw-row column layout: Timestamp, the name columns, Value, Max
                                // Value, Min Value and unit.
                                command.CommandText = "SELECT cast(`data`.`timestamp` as unsigned) as Timestamp, `area`.`name` as 'Area Name', concat_ws(' ',cast(`compressor`.`ComprTypeDescr` as char), cast(`compressor`.`ComprManufact` as char), cast(`compressor`.`ComprManufactDescr` as char)) as 'Device Name',  0 as `IPAddress`,  0 as 'Modbus ID', `data`.`valueID` as 'Value ID', `value`.`channel` as 'ch', `value`.`nr_display` as 'nr_display', `value`.`chname` as 'Channel Name', `value`.`Name` as 'Value Name', `data`.`value` as Value, max(`data`.`maxValue`) as 'Max Value', min(`data`.`minValue`) as 'Min Value', `value`.`unitnam` as unit FROM `compressor` JOIN `data` JOIN `area` JOIN `value` ON `data`.`valueID` = `value`.`ValueID` AND `compressor`.`areaID` = `area`.`areaID` AND `compressor`.`ComprID` = @comprID WHERE `data`.`timestamp` >= @start AND `data`.`timestamp` <= @end AND `data`.`valueID` = @valueID Limit 0,0;";
                                command.Parameters.AddWithValue("@comprID", _i32ComprID);
                            }
                            else
                            {
                                // For device values, the per-bucket extremes come from max and min
                                // of data.value. The compressor query above instead takes the
                                // stored maxValue and minValue columns.
                                command.CommandText = "SELECT cast(`data`.`timestamp` as unsigned) as Timestamp, max(`data`.`timestamp`) as MaxTimestamp,min(`data`.`timestamp`) as MinTimestamp, `area`.`name` as 'Area Name', `device`.`name` as 'Device Name', `device`.`IPAddress` as `IPAddress`, `device`.`ModbusID` as 'Modbus ID', `data`.`valueID` as 'Value ID', `value`.`channel` as 'ch', `value`.`nr_display` as 'nr_display', `value`.`chname` as 'Channel Name', `value`.`Name` as 'Value Name', max(`data`.`value`) as 'Max Value', min(`data`.`value`) as 'Min Value', `value`.`unitnam` as unit FROM `data` JOIN `area` JOIN `device` JOIN `value` ON `data`.`valueID` = `value`.`ValueID` AND `value`.`deviceID` = `device`.`deviceID` AND `device`.`areaID` = `area`.`areaID` WHERE `data`.`timestamp` >= @start AND `data`.`timestamp` <= @end AND `data`.`valueID` = @valueID GROUP BY cast((timestamp / @t) as unsigned); ";
                                command.Parameters.AddWithValue("@start", start.Ticks);
                                command.Parameters.AddWithValue("@end", end.Ticks);
                                command.Parameters.AddWithValue("@valueID", i32ValueID);
                                command.Parameters.AddWithValue("@t", t);


                                //fill result
                                adapter = new MySqlDataAdapter(command);

                                adapter.Fill(cloudDataTable);
                                
                                // Cleared for the same reason as in the compressor branch; no
                                // @comprID is needed for device rows.
                                command.Parameters.Clear();
                                // Schema-only query for device rows, returning the same column
                                // names as the compressor variant.
                                command.CommandText = "SELECT cast(`data`.`timestamp` as unsigned) as Timestamp, `area`.`name` as 'Area Name', `device`.`name` as 'Device Name', `device`.`IPAddress` as `IPAddress`, `device`.`ModbusID` as 'Modbus ID', `data`.`valueID` as 'Value ID', `value`.`channel` as 'ch', `value`.`nr_display` as 'nr_display', `value`.`chname` as 'Channel Name', `value`.`Name` as 'Value Name', `data`.`value` as Value, max(`data`.`maxValue`) as 'Max Value', min(`data`.`minValue`) as 'Min Value', `value`.`unitnam` as unit FROM `data` JOIN `area` JOIN `device` JOIN `value` ON `data`.`valueID` = `value`.`ValueID` AND `value`.`deviceID` = `device`.`deviceID` AND `device`.`areaID` = `area`.`areaID` WHERE `data`.`timestamp` >= @start AND `data`.`timestamp` <= @end AND `data`.`valueID` = @valueID Limit 0,0;";
                            }
                            // These four parameters serve both branches. @t is bound as well,
                            // although the LIMIT 0,0 query does not use it.
                            command.Parameters.AddWithValue("@start", start.Ticks);
                            command.Parameters.AddWithValue("@end", end.Ticks);
                            command.Parameters.AddWithValue("@valueID", i32ValueID);
                            command.Parameters.AddWithValue("@t", t);

                            adapter = new MySqlDataAdapter(command);
                            // A fill with no rows still gives cloudDataTableVK its columns, so it
                            // has the raw-row layout before the loop runs.
                            adapter.Fill(cloudDataTableVK);

                            int _i32RowCount = 0;
                            // Each bucket row of cloudDataTable is handed to FillDataTableMinMax
                            // together with its index. cloudDataTableVK and _i32RowCount are
                            // passed by ref, so the running count carries from one call to the
                            // next. Only what ends up in cloudDataTableVK is returned.
                            for (int i32Row = 0; i32Row < cloudDataTable.Rows.Count; i32Row++)
                            {
                                FillDataTableMinMax(cloudDataTable, i32Row, i32ValueID, ref cloudDataTableVK, ref _i32RowCount);
                            }
                        }
                        else
                        {
                            if (xIsVirtual)
                            {
                                int _i32ComprID = Compressor.CompressorData.Instance.aCompr[seriesProperties.i32Index].i32ComprID;
                               
                               

                                // In the averaging path each bucket becomes one row. Timestamp is
                                // the mean tick value cast to unsigned, Value is the mean value,
                                // and Max Value and Min Value are the extremes of the stored
                                // maxValue and minValue. A bucket with timestamps 100 and 200 and
                                // values 4 and 6 yields Timestamp 150 and Value 5.
                                command.CommandText = "SELECT cast((avg(`data`.`timestamp`))as unsigned) as Timestamp, `area`.`name` as 'Area Name', concat_ws(' ',cast(`compressor`.`ComprTypeDescr` as char), cast(`compressor`.`ComprManufact` as char), cast(`compressor`.`ComprManufactDescr` as char)) as 'Device Name',  0 as `IPAddress`,  0 as 'Modbus ID', `data`.`valueID` as 'Value ID', `value`.`channel` as 'ch', `value`.`nr_display` as 'nr_display', `value`.`chname` as 'Channel Name', `value`.`Name` as 'Value Name', avg(`data`.`value`) as Value, max(`data`.`maxValue`) as 'Max Value', min(`data`.`minValue`) as 'Min Value', `value`.`unitnam` as unit FROM `compressor` JOIN `data` JOIN `area` JOIN `value` ON `data`.`valueID` = `value`.`ValueID` AND `compressor`.`areaID` = `area`.`areaID` AND `compressor`.`ComprID` = @comprID WHERE `data`.`timestamp` >= @start AND `data`.`timestamp` <= @end AND `data`.`valueID` = @valueID group by cast((timestamp / @t) as unsigned);";
                                // Only the compressor query needs @comprID; the parameters shared
                                // by both texts are added after the if/else.
                                command.Parameters.AddWithValue("@comprID", _i32ComprID);

                            }
                            else
                            {
                                // Same aggregation for device values, with area, device name, IP
                                // address and Modbus ID taken from the device row.
                                command.CommandText = "SELECT cast((avg(`data`.`timestamp`))as unsigned) as Timestamp, `area`.`name` as 'Area Name', `device`.`name` as 'Device Name', `device`.`IPAddress` as `IPAddress`, `device`.`ModbusID` as 'Modbus ID', `data`.`valueID` as 'Value ID', `value`.`channel` as 'ch', `value`.`nr_display` as 'nr_display', `value`.`chname` as 'Channel Name', `value`.`Name` as 'Value Name', avg(`data`.`value`) as Value, max(`data`.`maxValue`) as 'Max Value', min(`data`.`minValue`) as 'Min Value', `value`.`unitnam` as unit FROM `data` JOIN `area` JOIN `device` JOIN `value` ON `data`.`valueID` = `value`.`ValueID` AND `value`.`deviceID` = `device`.`deviceID` AND `device`.`areaID` = `area`.`areaID` WHERE `data`.`timestamp` >= @start AND `data`.`timestamp` <= @end AND `data`.`valueID` = @valueID GROUP BY cast((timestamp / @t) as unsigned);";

                            }
                            
                            
                            // Each parameter is added once in this path, so no Clear is needed
                            // before these additions.
                            command.Parameters.AddWithValue("@start", start.Ticks);
                            command.Parameters.AddWithValue("@end", end.Ticks);
                            command.Parameters.AddWithValue("@valueID", i32ValueID);
                            command.Parameters.AddWithValue("@t", t);


                            //fill result
                            adapter = new MySqlDataAdapter(command);

                            // The grouped rows go straight into cloudDataTableVK, which already
                            // has no other content in this path.
                            adapter.Fill(cloudDataTableVK);

                        }

                        return cloudDataTableVK;


                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows unchanged.
                throw;
            }

        }

        /// <summary>
        /// get Data Range from data with these valueID and between start and end time.
        /// </summary>
        /// <param name="i32ValueID"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="seriesProperties"></param>
        /// <returns></returns>
        public DataTable GetDataRange(int i32ValueID, DateTime start, DateTime end, SeriesProperties seriesProperties, bool xIsVirtual)
        {
            // Returns every stored row of one value within the inclusive tick range, without
            // grouping. xIsVirtual comes from the caller instead of a new GetVirtualChannel
            // lookup.
            try
            {
                lock (Instance)
                {
                    MySqlCommand command = new MySqlCommand();
                    MySqlDataAdapter adapter = new MySqlDataAdapter();

                    // No time limit is set, because the whole range is returned row by row.
                    command.CommandTimeout = 0;

                    CheckDBConnection();

                    command.Connection = this._connection;
                    

                    if (xIsVirtual)
                    {
                        // The compressor is read at seriesProperties.i32Index, the same entry the
                        // grouped queries use for this series.
                        int _i32ComprID = Compressor.CompressorData.Instance.aCompr[seriesProperties.i32Index].i32ComprID;
                        
                        
                        // Compressor rows carry a description built by concat_ws from three
                        // compressor fields joined with spaces, and the constant 0 for IPAddress
                        // and Modbus ID. This gives them the same columns as the device query
                        // below.
                        command.CommandText = "SELECT `data`.`timestamp` as Timestamp, `area`.`name` as 'Area Name', concat_ws(' ',cast(`compressor`.`ComprTypeDescr` as char), cast(`compressor`.`ComprManufact` as char), cast(`compressor`.`ComprManufactDescr` as char)) as 'Device Name',  0 as `IPAddress`,  0 as 'Modbus ID', `data`.`valueID` as 'Value ID', `value`.`channel` as 'ch', `value`.`nr_display` as 'nr_display', `value`.`chname` as 'Channel Name', `value`.`Name` as 'Value Name', `data`.`value` as Value, `data`.`maxValue` as 'Max Value', `data`.`minValue` as 'Min Value', `value`.`unitnam` as unit FROM `compressor` JOIN `data` JOIN `area` JOIN `value` ON `data`.`valueID` = `value`.`ValueID` AND `compressor`.`areaID` = `area`.`areaID` AND `compressor`.`ComprID` = @comprID WHERE `data`.`timestamp` >= @start AND `data`.`timestamp` <= @end AND `data`.`valueID` = @valueID; ";
                        command.Parameters.AddWithValue("@comprID", _i32ComprID);
                    }
                    else
                    {
                        // Device rows take Value, Max Value and Min Value straight from each data
                        // row. The aliases match the grouped averaging queries, so raw and grouped
                        // results share one column layout.
                        command.CommandText = "SELECT `data`.`timestamp` as Timestamp, `area`.`name` as 'Area Name', `device`.`name` as 'Device Name', `device`.`IPAddress` as `IPAddress`, `device`.`ModbusID` as 'Modbus ID', `data`.`valueID` as 'Value ID', `value`.`channel` as 'ch', `value`.`nr_display` as 'nr_display', `value`.`chname` as 'Channel Name', `value`.`Name` as 'Value Name', `data`.`value` as Value, `data`.`maxValue` as 'Max Value', `data`.`minValue` as 'Min Value', `value`.`unitnam` as unit FROM `data` JOIN `area` JOIN `device` JOIN `value` ON `data`.`valueID` = `value`.`ValueID` AND `value`.`deviceID` = `device`.`deviceID` AND `device`.`areaID` = `area`.`areaID` WHERE `data`.`timestamp` >= @start AND `data`.`timestamp` <= @end AND `data`.`valueID` = @valueID; ";
                    }
                    // The range and value parameters are shared by both texts and bound here. The
                    // query has no ORDER BY, so rows arrive in server order, unlike in GetData.
                    command.Parameters.AddWithValue("@start", start.Ticks);
                    command.Parameters.AddWithValue("@end", end.Ticks);
                    command.Parameters.AddWithValue("@valueID", i32ValueID);

                    

                    //fill result
                    adapter = new MySqlDataAdapter(command);

                    DataTable cloudData = new DataTable();

                    adapter.Fill(cloudData);

                    return cloudData;
                }
            }
            catch (Exception ex)
            {
                // Rethrows unchanged.
                throw;
            }
        }
    }
}
