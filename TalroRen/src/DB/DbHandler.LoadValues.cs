/*
 * Reads measurement samples, chart settings and device value configuration from the MySQL database
 * for charts and reports. Every method here that runs a query locks Instance, calls
 * CheckDBConnection, points a new MySqlCommand at the shared _connection and fills a DataTable
 * through a MySqlDataAdapter, so these queries run one at a time on that connection. Sample times
 * are stored as DateTime.Ticks, so every time filter passes Ticks rather than DateTime values.
 * FillDataTableMinMax turns one aggregated source row into one or two target rows and then calls
 * GetTimestampMinMax to stamp the rows it has just added. GetConsumptionValues chains two query
 * stages, and rows collected in the first stage supply the parameters of the second.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Data;

using TalroRen.Charting;

using Modbus;

using MySql.Data.MySqlClient;

using TalroRen;
namespace DB
{
    public partial class DbHandler : System.IDisposable
    {
        /// <summary>
        /// Returns the stored moving-average settings for a chart series; xValid tells the caller
        /// whether a stored row existed or whether the returned object is only the
        /// default-constructed one.
        /// </summary>
        public MovingAverageProperties GetMovingAverageProperties(out bool xValid)
        {
            try
            {
                // The lock is held until the result is built, so the command and fill cannot
                // interleave with another query in this class on the same connection.
                lock (Instance)
                {
                    MySqlCommand cmd = new MySqlCommand();
                    MySqlDataAdapter da = new MySqlDataAdapter();
                    DataTable mov_avg_prop = new DataTable();

                    CheckDBConnection();

                    cmd.Connection = _connection;
                    cmd.CommandText = "SELECT * FROM moving_avg_prop;";

                    da = new MySqlDataAdapter(cmd);
                    da.Fill(mov_avg_prop);

                    MovingAverageProperties result;
                    // Only the first row is read, so any further rows in moving_avg_prop are
                    // ignored.
                    if (mov_avg_prop.Rows.Count > 0)
                    {
                        // The typ and kind cells are unboxed straight to their enum types, while
                        // active, points and envelope go through Convert and accept any
                        // convertible cell type.
                        result = new MovingAverageProperties(
                            Convert.ToBoolean(mov_avg_prop.Rows[0]["active"])
                            , (E_MOVING_AVERAGE_TYP)mov_avg_prop.Rows[0]["typ"]
                            , Convert.ToInt32(mov_avg_prop.Rows[0]["points"])
                            , (DevExpress.XtraCharts.MovingAverageKind)mov_avg_prop.Rows[0]["kind"]
                            , Convert.ToInt32(mov_avg_prop.Rows[0]["envelope"]));
                        xValid = true;
                    }
                    else
                    {
                        // An empty table is not an error: the caller gets defaults and xValid
                        // false and decides whether to use them.
                        result = new MovingAverageProperties();
                        xValid = false;
                    }
                    return result;
                }
            }
            catch(Exception)
            {
                // A bare throw rethrows with the original stack trace; the lock is released as the
                // exception leaves the lock block.
                throw;
            }
        }


        #region Load Values
        /// <summary>
        /// Loads the first value of the given ValueID within the time range.
        /// </summary>
        public DataTable GetDataStart(int i32ValueID, DateTime dtStart, DateTime dtEnd)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand cmd = new MySqlCommand();
                    MySqlDataAdapter da = new MySqlDataAdapter();
                    DataTable dtData = new DataTable();

                    CheckDBConnection();

                    cmd.Connection = _connection;
                    // Both bounds are inclusive, and ascending order with LIMIT 0, 1 keeps only
                    // the earliest sample in the window, with columns aliased to Value and
                    // Timestamp.
                    cmd.CommandText = "SELECT `data`.`value` as Value, `data`.`timestamp` as Timestamp FROM `data` WHERE `ValueID` = @valueID AND `timestamp` >= @start AND `timestamp` <= @end ORDER BY `timestamp` ASC LIMIT 0, 1;";
                    // Timestamps are stored as 100-nanosecond ticks, so one second of range equals
                    // 10,000,000 ticks in the comparison.
                    cmd.Parameters.AddWithValue("@start", dtStart.Ticks);
                    cmd.Parameters.AddWithValue("@end", dtEnd.Ticks);
                    cmd.Parameters.AddWithValue("@valueID", i32ValueID);

                    da = new MySqlDataAdapter(cmd);


                    // When no sample lies in the window, the table still has its Value and
                    // Timestamp columns but no rows, so callers must check Rows.Count before
                    // reading row 0.
                    da.Fill(dtData);
                    return dtData;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Mirror of GetDataStart: same inclusive window and columns, but it returns the latest
        /// sample instead of the earliest, or no row when the window is empty.
        /// </summary>
        public DataTable GetDataEnd(int i32ValueID, DateTime dtStart, DateTime dtEnd)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand cmd = new MySqlCommand();
                    MySqlDataAdapter da = new MySqlDataAdapter();
                    DataTable dtData = new DataTable();

                    CheckDBConnection();

                    cmd.Connection = _connection;
                    // Descending order on timestamp with LIMIT 0, 1 keeps the newest sample; among
                    // samples with the same tick, which one comes back is up to the server.
                    cmd.CommandText = "SELECT `data`.`value` as Value,`data`.`timestamp` as Timestamp FROM `data` WHERE `ValueID` = @valueID AND `timestamp` >= @start AND `timestamp` <= @end ORDER BY `timestamp` DESC LIMIT 0, 1;";

                    cmd.Parameters.AddWithValue("@start", dtStart.Ticks);
                    cmd.Parameters.AddWithValue("@end", dtEnd.Ticks);
                    cmd.Parameters.AddWithValue("@valueID", i32ValueID);

                    da = new MySqlDataAdapter(cmd);


                    da.Fill(dtData);
                    return dtData;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Loads minimum, maximum and average of the given ValueID within the time range.
        /// </summary>
        public DataTable GetDataMinMaxAvg(int i32ValueID, DateTime dtStart, DateTime dtEnd)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand cmd = new MySqlCommand();
                    MySqlDataAdapter da = new MySqlDataAdapter();
                    DataTable dtData = new DataTable();

                    CheckDBConnection();

                    cmd.Connection = _connection;
                    // The aggregates have no aliases, so callers read them by position: column 0
                    // is the minimum, 1 the maximum and 2 the average.
                    cmd.CommandText = "SELECT MIN(`value`), MAX(`value`), AVG(`value`)FROM `data` WHERE `ValueID` = @valueID AND `timestamp` >= @start AND `timestamp` <= @end;";
                    cmd.Parameters.AddWithValue("@start", dtStart.Ticks);
                    cmd.Parameters.AddWithValue("@end", dtEnd.Ticks);
                    cmd.Parameters.AddWithValue("@valueID", i32ValueID);

                    da = new MySqlDataAdapter(cmd);
                    // An aggregate query without GROUP BY always yields exactly one row; if no
                    // sample matches, all three cells are DBNull rather than numbers.
                    da.Fill(dtData);
                    return dtData;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Appends one target row for a source row whose minimum and maximum are equal, otherwise
        /// two rows: the minimum first and the maximum second. The caller must pass i32RowTargetIdx
        /// equal to dtTarget.Rows.Count, because rows are appended but written by index, and the
        /// index is advanced by the number of rows added.
        /// </summary>
        private void FillDataTableMinMax(System.Data.DataTable dtSource, int i32RowSourceIdx, int i32ValueID, ref DataTable dtTarget, ref int i32RowTargetIdx)
        {
            try
            {
                // An empty object array adds a row with every column at its default, which the
                // assignments below then fill in.
                dtTarget.Rows.Add(new object[] { });
                // MinTimestamp and MaxTimestamp are tick counts that bound the window
                // GetTimestampMinMax searches; Timestamp is the fallback stamp for the added rows.
                DateTime dtMinTimestamp = new DateTime(Convert.ToInt64(dtSource.Rows[i32RowSourceIdx]["MinTimestamp"]));
                DateTime dtMaxTimestamp = new DateTime(Convert.ToInt64(dtSource.Rows[i32RowSourceIdx]["MaxTimestamp"]));
                double dfMinValue = Convert.ToDouble(dtSource.Rows[i32RowSourceIdx]["Min Value"]);
                double dfMaxValue = Convert.ToDouble(dtSource.Rows[i32RowSourceIdx]["Max Value"]);
                Int64 i64TimeStamp = Convert.ToInt64(dtSource.Rows[i32RowSourceIdx]["Timestamp"]);

                dtTarget.Rows[i32RowTargetIdx]["Area Name"] = dtSource.Rows[i32RowSourceIdx]["Area Name"];
                dtTarget.Rows[i32RowTargetIdx]["Device Name"] = dtSource.Rows[i32RowSourceIdx]["Device Name"];
                dtTarget.Rows[i32RowTargetIdx]["IPAddress"] = dtSource.Rows[i32RowSourceIdx]["IPAddress"];
                dtTarget.Rows[i32RowTargetIdx]["Modbus ID"] = dtSource.Rows[i32RowSourceIdx]["Modbus ID"];
                dtTarget.Rows[i32RowTargetIdx]["Value ID"] = i32ValueID;
                dtTarget.Rows[i32RowTargetIdx]["ch"] = dtSource.Rows[i32RowSourceIdx]["ch"];
                dtTarget.Rows[i32RowTargetIdx]["nr_display"] = dtSource.Rows[i32RowSourceIdx]["nr_display"];
                dtTarget.Rows[i32RowTargetIdx]["Channel Name"] = dtSource.Rows[i32RowSourceIdx]["Channel Name"];
                dtTarget.Rows[i32RowTargetIdx]["Value Name"] = dtSource.Rows[i32RowSourceIdx]["Value Name"];
                dtTarget.Rows[i32RowTargetIdx]["Value"] = dfMinValue;
                dtTarget.Rows[i32RowTargetIdx]["Min Value"] = dfMinValue;
                dtTarget.Rows[i32RowTargetIdx]["Max Value"] = dfMaxValue;
                dtTarget.Rows[i32RowTargetIdx]["unit"] = dtSource.Rows[i32RowSourceIdx]["unit"];

                // Example: Min Value 3.5, Max Value 7.2 and index 4 give row 4 with Value 3.5 and
                // row 5 with Value 7.2, and the index becomes 6; with both at 5.0, only row 4 is
                // added and the index becomes 5.
                if (dfMinValue != dfMaxValue)
                {
                    dtTarget.Rows.Add(new object[] { });
                    dtTarget.Rows[i32RowTargetIdx + 1]["Area Name"] = dtSource.Rows[i32RowSourceIdx]["Area Name"];
                    dtTarget.Rows[i32RowTargetIdx + 1]["Device Name"] = dtSource.Rows[i32RowSourceIdx]["Device Name"];
                    dtTarget.Rows[i32RowTargetIdx + 1]["IPAddress"] = dtSource.Rows[i32RowSourceIdx]["IPAddress"];
                    dtTarget.Rows[i32RowTargetIdx + 1]["Modbus ID"] = dtSource.Rows[i32RowSourceIdx]["Modbus ID"];
                    dtTarget.Rows[i32RowTargetIdx + 1]["Value ID"] = i32ValueID;
                    dtTarget.Rows[i32RowTargetIdx + 1]["ch"] = dtSource.Rows[i32RowSourceIdx]["ch"];
                    dtTarget.Rows[i32RowTargetIdx + 1]["nr_display"] = dtSource.Rows[i32RowSourceIdx]["nr_display"];
                    dtTarget.Rows[i32RowTargetIdx + 1]["Channel Name"] = dtSource.Rows[i32RowSourceIdx]["Channel Name"];
                    dtTarget.Rows[i32RowTargetIdx + 1]["Value Name"] = dtSource.Rows[i32RowSourceIdx]["Value Name"];
                    dtTarget.Rows[i32RowTargetIdx + 1]["Value"] = dfMaxValue;
                    dtTarget.Rows[i32RowTargetIdx + 1]["Min Value"] = dfMinValue;
                    dtTarget.Rows[i32RowTargetIdx + 1]["Max Value"] = dfMaxValue;
                    dtTarget.Rows[i32RowTargetIdx + 1]["unit"] = dtSource.Rows[i32RowSourceIdx]["unit"];

                    // Runs after both rows exist, because GetTimestampMinMax writes into the rows
                    // at i32RowTargetIdx and i32RowTargetIdx + 1.
                    GetTimestampMinMax(i32ValueID, i32RowTargetIdx, dfMinValue, dfMaxValue, dtMinTimestamp, dtMaxTimestamp, i64TimeStamp, ref dtTarget);
                    // The index moves only after both rows are complete; if an exception is caught
                    // first, any row already added stays in dtTarget while the index is unchanged.
                    i32RowTargetIdx = i32RowTargetIdx + 2;
                }
                else
                {
                    // With a single row there is no separate minimum and maximum to look up, so
                    // the source's own Timestamp is used directly.
                    dtTarget.Rows[i32RowTargetIdx]["Timestamp"] = i64TimeStamp;
                    i32RowTargetIdx = i32RowTargetIdx + 1;
                }

            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user and not rethrown, so the caller continues with
                // whatever rows were added before the failure.
                System.Windows.Forms.MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// dtStart and dtEnd receive the MinTimestamp and MaxTimestamp of the source row, not a
        /// user-chosen range. The method finds when the minimum and the maximum occurred and writes
        /// those ticks into the two rows FillDataTableMinMax just added.
        /// </summary>
        private void GetTimestampMinMax(int i32ValueID, int i32RowTargetIdx, double dfMinValue, double dfMaxValue, DateTime dtStart, DateTime dtEnd, Int64 i64TimeStamp, ref DataTable dt)
        {
            try
            {
                // When called from a thread that already holds this lock, the C# lock statement
                // re-enters instead of blocking, because Monitor locks are reentrant.
                lock (Instance)
                {
                    MySqlCommand cmd = new MySqlCommand();
                    MySqlDataAdapter da = new MySqlDataAdapter();
                    DataTable data = new DataTable();

                    CheckDBConnection();

                    cmd.Connection = _connection;
                    // The window here is half-open (>= start, < end), so a sample stamped exactly
                    // at the end tick is not found. The first part takes the lowest value at or
                    // below minValue and the second the highest at or above maxValue, each keeping
                    // the earliest tick among ties; column k (0 then 1) orders the union so the
                    // minimum row comes first.
                    cmd.CommandText = "(SELECT `timestamp`, `value`, 0 AS `k` FROM `data` WHERE `timestamp` >=@start AND `timestamp` <@end AND `valueID` = @valueID AND `value` <=@minValue ORDER BY `value` ASC, `timestamp` ASC LIMIT 0,1) UNION ALL (SELECT `timestamp`, `value`, 1 AS `k` FROM `data` WHERE `timestamp` >=@start AND `timestamp` <@end AND `valueID` = @valueID AND `value` >=@maxValue ORDER BY `value` DESC, `timestamp` ASC LIMIT 0,1) ORDER BY `k` ASC;";
                    cmd.Parameters.AddWithValue("@start", dtStart.Ticks);
                    cmd.Parameters.AddWithValue("@end", dtEnd.Ticks);
                    cmd.Parameters.AddWithValue("@valueID", i32ValueID);
                    cmd.Parameters.AddWithValue("@minValue", dfMinValue);
                    cmd.Parameters.AddWithValue("@maxValue", dfMaxValue);

                    da = new MySqlDataAdapter(cmd);

                    da.Fill(data);
                    // If fewer than two samples come back, both rows fall back to the single
                    // timestamp passed in. Otherwise the first row takes the timestamp of the
                    // minimum and the second row that of the maximum.
                    if (data.Rows.Count < 2)
                    {
                        dt.Rows[i32RowTargetIdx]["Timestamp"] = i64TimeStamp;
                        dt.Rows[i32RowTargetIdx + 1]["Timestamp"] = i64TimeStamp;
                    }
                    else
                    {
                        dt.Rows[i32RowTargetIdx]["Timestamp"] = data.Rows[0]["timestamp"];
                        dt.Rows[i32RowTargetIdx + 1]["Timestamp"] = data.Rows[1]["timestamp"];
                    };
                }
            }
            catch (Exception ex)
            {
                // As in FillDataTableMinMax, errors only produce a message box, leaving the two
                // rows' Timestamp cells as they were before the call.
                System.Windows.Forms.MessageBox.Show(ex.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Loads the value configuration of a device.
        /// </summary>
        public void GetValueConfig(int i32DeviceID, Modbus.E_DEV_TYP deviceType, out OMValue[] DS500Data)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand cmd = new MySqlCommand();
                    MySqlDataAdapter da = new MySqlDataAdapter();

                    CheckDBConnection();

                    cmd.Connection = _connection;
                    cmd.CommandText = "SELECT * FROM value WHERE deviceID = @deviceID";
                    cmd.Parameters.AddWithValue("@deviceID", i32DeviceID);
                    da = new MySqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    // The unit names are converted in the DataTable before the OMValue objects are
                    // built, so every constructor below sees the converted text.
                    foreach (DataRow row in dt.Rows)
                    {
                        row["unitnam"] = Utils.ConvertUTF8_To_ASCII(row["unitnam"].ToString());
                    }
                    // The array has one slot per value row whatever the device type, so its length
                    // always matches the database row count.
                    DS500Data = new OMValue[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        // Only DS500 devices get objects; for any other device type, every slot in
                        // the array stays null.
                        if (deviceType == Modbus.E_DEV_TYP.DS500)
                        {
                            DS500Data[i] = new OMValue_DS500(Convert.ToInt32(dr["ValueID"]), Convert.ToString(dr["name"]), Convert.ToByte(dr["nr_display"])
                            , (Modbus.E_UNIT_IDX)Convert.ToByte(dr["unit"]), Convert.ToString(dr["unitnam"]), (E_DISPL_VAL_DATA_TYPE)Convert.ToByte(dr["typ"]), (E_POINT_POSITION)Convert.ToByte(dr["pointpos"]), Convert.ToByte(dr["channel"]), Convert.ToString(dr["chname"]));
                        }
                    }
                    cmd.Parameters.Clear();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion Load Values
        #region Load Values for Reports according to usage



        /// <summary>
        /// Loads the usage values of a device channel.
        /// </summary>
        /// <param name="i32DeviceID">The device</param>
        /// <param name="eChannel">The channel of the device</param>
        /// <returns>The usage values with area and device details</returns>
        public DataTable GetUsageValuesOfDeviceChannel(int i32DeviceID, Modbus.E_CHANNEL_TYPE_DS500 eChannel)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand cmd = new MySqlCommand();
                    MySqlDataAdapter da = new MySqlDataAdapter();
                    DataTable results = new DataTable();

                    CheckDBConnection();

                    cmd.Connection = _connection;
                    // The ON clause carries both join conditions, so each value row is paired with
                    // its own device and that device's area. Each BETWEEN-style pair keeps every
                    // unit whose numeric E_UNIT_IDX lies between the two bounds, so which units
                    // count depends on the order of that enum.
                    cmd.CommandText = "SELECT `area`.`AreaID` as `areaID`, `area`.`name` as `areaName`, `device`.`deviceid` as deviceID, `device`.name as deviceName, `device`.`IPAddress` as IPAddress, `device`.`modbusID` as modbusID, `device`.`description` as description, `device`.`Typ` as Typ, `value`.`ValueID` as valueID, `value`.`name` as valueName, `value`.`unit` as unit, `value`.`unitnam` as unitnam, `value`.`channel` as channel, `value`.`chname` as chname FROM `device` JOIN `area` JOIN `value` ON `value`.`deviceID` = `device`.`deviceID` AND `area`.`AreaID` = `device`.`AreaID` WHERE `device`.`deviceID` = @deviceID AND `value`.`channel` = @channel AND ((`value`.`unit` >= @unit1 AND`value`.`unit` <= @unit2) OR (`value`.`unit` >= @unit3 AND`value`.`unit` <= @unit4) OR (`value`.`unit` >= @unit5 AND`value`.`unit` <= @unit6) OR (`value`.`unit` >= @unit7 AND`value`.`unit` <= @unit8) OR (`value`.`unit` >= @unit9 AND`value`.`unit` <= @unit10) OR (`value`.`unit` >= @unit11 AND`value`.`unit` <= @unit12));";
                    cmd.Parameters.AddWithValue("@deviceID", i32DeviceID);
                    cmd.Parameters.AddWithValue("@channel", eChannel);
                    // Six inclusive ranges follow, each given by a lower and an upper enum member;
                    // a unit between two members of the same pair is included even if it is not
                    // named here.
                    cmd.Parameters.AddWithValue("@unit1", Modbus.E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR);
                    cmd.Parameters.AddWithValue("@unit2", Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET);
                    cmd.Parameters.AddWithValue("@unit3", Modbus.E_UNIT_IDX.UNIT_IDX_KILOGRAM_PER_SECOND);
                    cmd.Parameters.AddWithValue("@unit4", Modbus.E_UNIT_IDX.UNIT_IDX_KILOGRAM);
                    cmd.Parameters.AddWithValue("@unit5", Modbus.E_UNIT_IDX.UNIT_IDX_KILOGRAM_PER_HOUR);
                    cmd.Parameters.AddWithValue("@unit6", Modbus.E_UNIT_IDX.UNIT_IDX_KILOGRAM_PER_MINUTE);
                    cmd.Parameters.AddWithValue("@unit7", Modbus.E_UNIT_IDX.UNIT_IDX_KILOWATT);
                    cmd.Parameters.AddWithValue("@unit8", Modbus.E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR);
                    cmd.Parameters.AddWithValue("@unit9", Modbus.E_UNIT_IDX.UNIT_IDX_WATT);
                    cmd.Parameters.AddWithValue("@unit10", Modbus.E_UNIT_IDX.UNIT_IDX_WATTS_HOUR);
                    cmd.Parameters.AddWithValue("@unit11", Modbus.E_UNIT_IDX.UNIT_IDX_LITRES_PER_HOUR);
                    cmd.Parameters.AddWithValue("@unit12", Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_HOUR);

                    da = new MySqlDataAdapter(cmd);
                    da.Fill(results);
                    return results;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Usage pies
        /// In this function the data to display on the graph is loaded
        /// For consumption pies we have several channels and units.
        /// The act units are QUBICMETRE, LITRE, CUBICFEET, NORMAL_CUBICMETRE, NORMAL_LITRE and NORMAL_CUBICFEET,
        /// together with KILOGRAM, KILOWATTS_HOUR and WATTS_HOUR.
        /// First all channels are loaded, then for each channel the values with these units;
        /// the values of channels with fewer than two of them are collected.
        /// For each collected value the values of the same channel with the related flow or power units are loaded
        /// and taken over if their count is even and below four.
        /// </summary>
        /// <returns></returns>
        public DataTable GetConsumptionValues()
        {
            // This method has no try/catch, so a database error propagates straight to the caller;
            // the lock is still released.
            lock (Instance)
            {
                MySqlCommand cmd = new MySqlCommand();
                MySqlDataAdapter da = new MySqlDataAdapter();
                DataTable TableChannel = new DataTable();
                //Get the details of the resulting channels
                DataTable TableChannelUnitDetails = new DataTable();
                // Threshold used twice below: the first stage keeps channels with fewer than 2
                // consumption values, and the second keeps related sets of 2 rows, as 2 is the
                // only even count below 2 * 2.
                int i32PhaseCount = 2;
                DataTable Table = new DataTable();
                DataTable TableConsumption = new DataTable();

                CheckDBConnection();

                cmd.Connection = _connection;

                cmd.Parameters.Clear();
                // The distinct channel numbers drive the first loop, so each channel is checked
                // once, whatever device it belongs to.
                cmd.CommandText = "SELECT DISTINCT `value`.`channel` from `value`;";

                da = new MySqlDataAdapter(cmd);
                da.Fill(TableChannel);
                cmd.Parameters.Clear();
                string TableChannelname, strCMDText;
                int i32resultsCount = TableChannel.Rows.Count;
                //for any channel get the details of its usage values
                foreach (DataRow dr in TableChannel.Rows)
                {
                    cmd.Parameters.Clear();
                    // Matches only the nine counter units exactly, with no ranges, and filters by
                    // channel only, so one query covers that channel on every device.
                    cmd.CommandText = "SELECT `area`.`AreaID` as `areaID`, `area`.`name` as `areaName`, `device`.`deviceid` as deviceID, `device`.name as deviceName, `device`.`IPAddress` as IPAddress, `device`.`modbusID` as modbusID, `device`.`description` as description, `device`.`Typ` as Typ, `value`.`ValueID` as valueID, `value`.`name` as valueName, `value`.`nr_display` as nr_display, `value`.`unit` as unit, `value`.`unitnam` as unitnam, `value`.`channel` as channel, `value`.`chname` as chname FROM `device` JOIN `area` JOIN `value` ON `value`.`deviceID` = `device`.`deviceID` AND `area`.`AreaID` = `device`.`AreaID` " +
                        "WHERE `value`.`channel` = @channel " +
                        "AND ((`value`.`unit` = @unit1 ) OR (`value`.`unit` = @unit2 ) OR (`value`.`unit` = @unit3 ) OR (`value`.`unit` = @unit4 ) OR (`value`.`unit` = @unit5 ) OR (`value`.`unit` = @unit6 ) OR (`value`.`unit` = @unit7 ) OR (`value`.`unit` = @unit8 ) OR (`value`.`unit` = @unit9 )); ";
                    // The channel goes in as a string taken from the DISTINCT result, and the
                    // server compares it with the numeric channel column.
                    cmd.Parameters.AddWithValue("@channel", dr["channel"].ToString());
                    cmd.Parameters.AddWithValue("@unit1", Modbus.E_UNIT_IDX.UNIT_IDX_QUBICMETRE);
                    cmd.Parameters.AddWithValue("@unit2", Modbus.E_UNIT_IDX.UNIT_IDX_LITRE);
                    cmd.Parameters.AddWithValue("@unit3", Modbus.E_UNIT_IDX.UNIT_IDX_CUBICFEET);
                    cmd.Parameters.AddWithValue("@unit4", Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICMETRE);
                    cmd.Parameters.AddWithValue("@unit5", Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_LITRE);
                    cmd.Parameters.AddWithValue("@unit6", Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET);
                    cmd.Parameters.AddWithValue("@unit7", Modbus.E_UNIT_IDX.UNIT_IDX_KILOGRAM);
                    cmd.Parameters.AddWithValue("@unit8", Modbus.E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR);
                    cmd.Parameters.AddWithValue("@unit9", Modbus.E_UNIT_IDX.UNIT_IDX_WATTS_HOUR);

                    da = new MySqlDataAdapter(cmd);
                    // Fill returns how many rows this query added, since TableChannelUnitDetails
                    // has no primary key. Rows from every channel pile up in that table, but only
                    // this call's count is tested. Example: a channel with one kWh value returns
                    // 1, which is below 2, so it is kept; a channel with three returns 3 and is
                    // skipped.
                    if (da.Fill(TableChannelUnitDetails) < i32PhaseCount)
                    {
                        // This second Fill runs the same query again and appends its rows to
                        // Table. A count of 0 also passes the test above, but then adds nothing.
                        da.Fill(Table);
                    }
                }
                #region get all the phases of a consumption type
                // Each row here is one consumption value collected above, and its channel and unit
                // feed the second-stage query.
                foreach (DataRow dr in Table.Rows)
                {
                    //If we have to collect information about consumption of different phases we have to exclude additional phases
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@channel", dr["channel"].ToString());
                    // @unit matches the collected value's own unit on the same channel, so, as
                    // long as the data is unchanged, the result includes that value itself
                    // alongside any related flow or power values.
                    cmd.Parameters.AddWithValue("@unit", dr["unit"].ToString());
                    TableChannelname = "SELECT `area`.`AreaID` as `areaID`, `area`.`name` as `areaName`, `device`.`deviceid` as deviceID, `device`.name as deviceName, `device`.`IPAddress` as IPAddress, `device`.`modbusID` as modbusID, `device`.`description` as description, `device`.`Typ` as Typ, `value`.`ValueID` as valueID, `value`.`name` as valueName, `value`.`nr_display` as nr_display, `value`.`unit` as unit, `value`.`unitnam` as unitnam, `value`.`channel` as channel, `value`.`chname` as chname FROM `device` JOIN `area` JOIN `value` ON `value`.`deviceID` = `device`.`deviceID` AND `area`.`AreaID` = `device`.`AreaID` WHERE `value`.`channel` = @channel AND (";
                    // Every row in Table comes from the nine-unit query, so its unit is one of the
                    // nine listed cases.
                    switch (Convert.ToByte(dr["unit"]))
                    {
                        case (byte)Modbus.E_UNIT_IDX.UNIT_IDX_QUBICMETRE:
                        case (byte)Modbus.E_UNIT_IDX.UNIT_IDX_LITRE:
                        case (byte)Modbus.E_UNIT_IDX.UNIT_IDX_CUBICFEET:
                        case (byte)Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICMETRE:
                        case (byte)Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_LITRE:
                        case (byte)Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET:
                        case (byte)Modbus.E_UNIT_IDX.UNIT_IDX_KILOGRAM:
                            // Volume and mass counters share one query: their own unit plus
                            // fifteen flow and mass-flow units, so related rates of any of these
                            // kinds on the channel are matched.
                            strCMDText = TableChannelname
                                + "(`value`.`unit` = @unit11 OR `value`.`unit` = @unit12 OR `value`.`unit` = @unit21 OR `value`.`unit` = @unit22 OR `value`.`unit` = @unit23 OR `value`.`unit` = @unit31 OR `value`.`unit` = @unit41 OR `value`.`unit` = @unit42 OR `value`.`unit` = @unit51 OR `value`.`unit` = @unit52 OR `value`.`unit` = @unit53 OR `value`.`unit` = @unit61 OR `value`.`unit` = @unit71 OR `value`.`unit` = @unit72 OR `value`.`unit` = @unit73 OR `value`.`unit` = @unit)); ";
                            cmd.CommandText = strCMDText;
                            cmd.Parameters.AddWithValue("@unit11", Modbus.E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR);
                            cmd.Parameters.AddWithValue("@unit12", Modbus.E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_MINUTE);
                            cmd.Parameters.AddWithValue("@unit21", Modbus.E_UNIT_IDX.UNIT_IDX_LITRE_PER_SECOND);
                            cmd.Parameters.AddWithValue("@unit22", Modbus.E_UNIT_IDX.UNIT_IDX_LITRE_PER_MINUTE);
                            cmd.Parameters.AddWithValue("@unit23", Modbus.E_UNIT_IDX.UNIT_IDX_LITRES_PER_HOUR);
                            cmd.Parameters.AddWithValue("@unit31", Modbus.E_UNIT_IDX.UNIT_IDX_CUBICFEET_PER_MINUTE);
                            cmd.Parameters.AddWithValue("@unit41", Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_MINUTE);
                            cmd.Parameters.AddWithValue("@unit42", Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_QUBICMETRES_PER_HOUR);
                            cmd.Parameters.AddWithValue("@unit51", Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_SECOND);
                            cmd.Parameters.AddWithValue("@unit52", Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_MINUTE);
                            cmd.Parameters.AddWithValue("@unit53", Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_LITRES_PER_HOUR);
                            cmd.Parameters.AddWithValue("@unit61", Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET_PER_MINUTE);
                            cmd.Parameters.AddWithValue("@unit71", Modbus.E_UNIT_IDX.UNIT_IDX_KILOGRAM_PER_SECOND);
                            cmd.Parameters.AddWithValue("@unit72", Modbus.E_UNIT_IDX.UNIT_IDX_KILOGRAM_PER_MINUTE);
                            cmd.Parameters.AddWithValue("@unit73", Modbus.E_UNIT_IDX.UNIT_IDX_KILOGRAM_PER_HOUR);
                            break;
                        // An energy counter in kWh is paired only with kW values on the same
                        // channel, and one in Wh, below, only with W values.
                        case (byte)Modbus.E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR:
                            strCMDText = TableChannelname
                               + "(`value`.`unit` = @unit81  OR `value`.`unit` = @unit)); ";
                            cmd.CommandText = strCMDText;
                            cmd.Parameters.AddWithValue("@unit81", Modbus.E_UNIT_IDX.UNIT_IDX_KILOWATT);
                            break;
                        case (byte)Modbus.E_UNIT_IDX.UNIT_IDX_WATTS_HOUR:
                            strCMDText = TableChannelname
                               + "(`value`.`unit` = @unit91  OR `value`.`unit` = @unit)); ";
                            cmd.CommandText = strCMDText;
                            cmd.Parameters.AddWithValue("@unit91", Modbus.E_UNIT_IDX.UNIT_IDX_WATT);
                            break;
                        // With no case matched, CommandText is left as it was and only @channel
                        // and @unit are set; since each unit in Table has a case, this path is not
                        // reached from the rows loaded above.
                        default:
                            break;
                    }
                    da = new MySqlDataAdapter(cmd);
                    // Each Fill runs the query again. The set is kept only if its count is even
                    // and below four, so only 2 passes, given the collected row itself is always
                    // included. Example: a kWh value plus one kW value gives 2 and is kept; the
                    // kWh value alone gives 1 and is dropped.
                    if (da.Fill(TableChannelUnitDetails) % 2 == 0 && da.Fill(TableChannelUnitDetails) < i32PhaseCount * 2)
                    {
                        // A third run of the same query appends the accepted rows, the consumption
                        // value together with its related value, to the result.
                        da.Fill(TableConsumption);
                        #endregion
                    }
                }
                // If no channel passes both stages, an empty table with no columns is returned.
                return TableConsumption;
            }
        }
        #endregion Load Values for Reports according to usage
        /// <summary>
        /// Loads all usage values (volume, mass and energy units) with their area and device.
        /// </summary>
        public DataTable GetUsageValues()
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand cmd = new MySqlCommand();
                    MySqlDataAdapter da = new MySqlDataAdapter();
                    DataTable dtValues = new DataTable();

                    CheckDBConnection();

                    cmd.Connection = _connection;
                    // Unlike GetUsageValuesOfDeviceChannel, there is no device or channel filter:
                    // it returns every value in the volume range plus kilogram, kWh and Wh, and it
                    // has fewer columns.
                    cmd.CommandText = "SELECT `area`.`AreaID` as `areaID`, `area`.`name` as `areaName`, `device`.`deviceid` as deviceID, `device`.name as deviceName, `value`.`channel` as channel, `value`.`chname` as chname, `value`.`ValueID` as valueID, `value`.`name` as valueName, `value`.`unit` as unit, `value`.`unitnam` as unitnam FROM `device` JOIN `area` JOIN `value` ON `value`.`deviceID` = `device`.`deviceID` AND `area`.`AreaID` = `device`.`AreaID` WHERE ((`value`.`unit` >= @unit1 AND`value`.`unit` <= @unit2) OR (`value`.`unit` = @unit3) OR (`value`.`unit` = @unit4) OR (`value`.`unit` = @unit5));";
                    // The first pair is an inclusive range over E_UNIT_IDX, so any unit numbered
                    // between QUBICMETRE and NORMAL_CUBICFEET is also returned.
                    cmd.Parameters.AddWithValue("@unit1", Modbus.E_UNIT_IDX.UNIT_IDX_QUBICMETRE);
                    cmd.Parameters.AddWithValue("@unit2", Modbus.E_UNIT_IDX.UNIT_IDX_NORMAL_CUBICFEET);
                    cmd.Parameters.AddWithValue("@unit3", Modbus.E_UNIT_IDX.UNIT_IDX_KILOGRAM);
                    cmd.Parameters.AddWithValue("@unit4", Modbus.E_UNIT_IDX.UNIT_IDX_KILOWATTS_HOUR);
                    cmd.Parameters.AddWithValue("@unit5", Modbus.E_UNIT_IDX.UNIT_IDX_WATTS_HOUR);

                    da = new MySqlDataAdapter(cmd);
                    da.Fill(dtValues);
                    return dtValues;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
