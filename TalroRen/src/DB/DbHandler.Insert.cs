/*
 * Reads and writes measurement, device and compressor records in a MySQL database over the shared
 * _connection. Every method locks Instance, calls CheckDBConnection, attaches _connection to a
 * fresh MySqlCommand and runs one or more statements, so calls from different threads run one at a
 * time on that connection. The reads return whole DataTables or a single bool. Most inserts call a
 * stored procedure that writes the new row's ID into a session variable, which a follow-up SELECT
 * on the same connection reads back. Bulk measurement import copies a file into the server's data
 * directory and loads it with LOAD DATA INFILE. InsertCompr creates an area and a compressor and
 * returns a compressor ID; each InsertCompr_ParamType method takes such an ID as its first
 * argument.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using MySql.Data.MySqlClient;
using DevExpress.XtraCharts;
using System.Windows.Forms;
using TalroRen;

namespace DB
{
    /// <summary>
    /// Datenbank Handler
    /// </summary>
    public partial class DbHandler : IDisposable
    {
        /// <summary>
        /// Prüft ob Zählerkanal Leistung und Zählerkanal Arbeit den selben Kanal benutzen
        /// </summary>
        /// <param name="i32FlowID"></param>
        /// <param name="i32ConsumptionID"></param>
        /// <returns></returns>
        public bool GetAssignedChannels(int i32FlowID, int i32ConsumptionID)
        {
            // The catch only rethrows with a bare throw, so any database or conversion exception
            // reaches the caller with its original stack trace.
            try
            {
                // Stays false unless both lookups succeed, so a missing or duplicated ValueID
                // reads the same as "different channels".
                bool xListsSame = false;

                // All DbHandler methods here lock the same Instance object before touching
                // _connection, so only one command uses that connection at a time.
                lock (Instance)
                {
                    int i32CurrentChannel;
                    int i32PowerChannel;
                    var sqlCommand = new MySqlCommand();
                    var da = new MySqlDataAdapter();
                    // Each lookup fills its own table, so its row count can be checked on its own
                    // below.
                    var currents = new DataTable();
                    var powers = new DataTable();

                    // CheckDBConnection runs before _connection is attached to the command, as in
                    // every other method of this class.
                    CheckDBConnection();
                    sqlCommand.Connection = _connection;

                    // Select the channel from the FlowID
                    sqlCommand.CommandText = "SELECT `value`.`channel` as chIdFlow FROM `value` WHERE `ValueID` = @valueID;";
                    // The ValueID is bound as a parameter, so the caller's integer never becomes
                    // part of the SQL text.
                    sqlCommand.Parameters.AddWithValue("@valueID", i32FlowID);

                    da = new MySqlDataAdapter(sqlCommand);
                    // Fill adds one row per matching `value` record, or none when the FlowID does
                    // not exist.
                    da.Fill(currents);

                    // The second query reuses the name @valueID, so the old parameter has to be
                    // cleared first; otherwise a second parameter with the same name would be
                    // added to the collection.
                    sqlCommand.Parameters.Clear();

                    // Select the channel from the ConsumptionID
                    sqlCommand.CommandText = "SELECT `value`.`channel` as chIdConsumption FROM `value` WHERE `ValueID` = @valueID;";
                    sqlCommand.Parameters.AddWithValue("@valueID", i32ConsumptionID);

                    da = new MySqlDataAdapter(sqlCommand);
                    da.Fill(powers);

                    // Both tables must hold exactly one row. Example: FlowID 12 on channel 3 and
                    // ConsumptionID 15 on channel 3 give true; channel 3 against channel 4 gives
                    // false; a ConsumptionID with no row skips this block and returns false.
                    if (currents.Rows.Count == 1 && powers.Rows.Count == 1)
                    {
                        // Check if the channel IDs are the same
                        i32CurrentChannel = Convert.ToInt32(currents.Rows[0]["chIdFlow"]);
                        i32PowerChannel = Convert.ToInt32(powers.Rows[0]["chIdConsumption"]);

                        // Only equal channel numbers count as the same channel; no other property
                        // of the two rows is compared.
                        if (i32CurrentChannel == i32PowerChannel)
                        {
                            xListsSame = true;
                        }
                        else
                        {
                            xListsSame = false;
                        }
                    }
                }
                // The result is returned after the lock is released, since it is a local value and
                // no longer depends on the connection.
                return xListsSame;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gibt Einstellungen zurück
        /// </summary>
        /// <returns></returns>
        public DataTable GetSettings()
        {
            // Reads the whole `settings` table; the rethrow in the catch leaves error handling to
            // the caller.
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();
                    var da = new MySqlDataAdapter();
                    
                    CheckDBConnection();
                    sqlCommand.Connection = _connection;

                    // SELECT * has no filter or ORDER BY, so the row order is whatever the server
                    // returns.
                    sqlCommand.CommandText = "SELECT * FROM `settings`;";

                    da = new MySqlDataAdapter(sqlCommand);
                    var tb = new DataTable();
                    // An empty `settings` table gives a DataTable with its columns and zero rows,
                    // not null.
                    da.Fill(tb);

                    // Returning inside the lock is fine: the table is already filled, and the lock
                    // is released as control leaves the block.
                    return tb;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gibt CAA Journal zurück
        /// </summary>
        /// <returns></returns>
        public DataTable GetAnalysisCAAJournal()
        {
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();
                    var da = new MySqlDataAdapter();

                    CheckDBConnection();
                    sqlCommand.Connection = _connection;

                    // Loads every row of `analysis_caa_journal` in one go, with no paging, so
                    // memory use grows with the size of the journal.
                    sqlCommand.CommandText = "SELECT * FROM `analysis_caa_journal`;";

                    da = new MySqlDataAdapter(sqlCommand);
                    var tb = new DataTable();
                    // As with GetSettings, an empty journal yields an empty DataTable rather than
                    // null.
                    da.Fill(tb);

                    return tb;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fügt einen neuen Bereich ein
        /// </summary>
        /// <param name="sAreaName"></param>
        /// <param name="sAreaDescription"></param>
        /// <returns></returns>
        public int InsertArea(string sAreaName, string sAreaDescription)
        {
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();

                    // The connection is checked before the argument checks below, so
                    // CheckDBConnection also runs for arguments that are then rejected.
                    CheckDBConnection();
                    sqlCommand.Connection = _connection;
                    sqlCommand.Parameters.Clear();

                    // A null name is rejected with ArgumentNullException before any SQL runs;
                    // sAreaDescription is not checked and may be null.
                    if (sAreaName == null)
                    {
                        throw new ArgumentNullException();
                    }

                    // An empty name is rejected as well, but a name made only of spaces passes
                    // this check.
                    if (sAreaName == string.Empty)
                    {
                        throw new ArgumentException();
                    }

                    // Prepare the stored procedure ("insert") call.
                    sqlCommand.CommandText = "CALL insertArea(@name ,@description, @areaID);";
                    // Only @name and @description are bound. @areaID has no parameter, so it
                    // reaches the server as a session variable that insertArea fills with the new
                    // ID.
                    sqlCommand.Parameters.AddWithValue("@name", sAreaName);
                    sqlCommand.Parameters.AddWithValue("@description", sAreaDescription);
                    // Runs the procedure. The new ID stays in the session variable @areaID on this
                    // connection until another statement overwrites it.
                    sqlCommand.ExecuteNonQuery();

                    // Get the reference number (ID) for the inserted element.
                    sqlCommand.CommandText = $"select @areaID";
                    // Reading @areaID works only on the same connection and under the same lock as
                    // the CALL, because the session variable exists only in that connection's
                    // session.
                    var rd = sqlCommand.ExecuteReader();
                    // The SELECT of a variable always returns one row, so the return value of Read
                    // is not checked.
                    rd.Read();
                    // GetInt32 throws if the procedure left @areaID NULL, for example when it did
                    // not assign the output.
                    int insertId = rd.GetInt32(0);
                    // The reader must be closed before another command can run on _connection;
                    // leaving it open would block the next method that uses the connection.
                    rd.Close();

                    return insertId;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fügt ein neues Gerät ein
        /// </summary>
        /// <param name="i32IPAddress"></param>
        /// <param name="u8ModbusID"></param>
        /// <param name="sDeviceName"></param>
        /// <param name="sDescription"></param>
        /// <param name="i32AreaID"></param>
        /// <param name="deviceType"></param>
        /// <param name="i64SerialNr"></param>
        /// <param name="sSwVersion"></param>
        /// <param name="sHwVersion"></param>
        /// <returns></returns>
        public int InsertDevice(int i32IPAddress, byte u8ModbusID, string sDeviceName, string sDescription, int i32AreaID, Modbus.E_DEV_TYP deviceType, long i64SerialNr, string sSwVersion, string sHwVersion)
        {
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();

                    CheckDBConnection();
                    sqlCommand.Connection = _connection;
                    sqlCommand.Parameters.Clear();

                    // Modbus IDs 0 to 247 are accepted; 248 to 255 throw ArgumentException before
                    // anything is written.
                    if (u8ModbusID > 247)
                    {
                        throw new ArgumentException("Modbus IDs greater than 247 are not supported");
                    }

                    // A null device name throws ArgumentNullException. Note that the string passed
                    // here is the exception's parameter name, not its message.
                    if (sDeviceName == null)
                    {
                        throw new ArgumentNullException("Device name null");
                    }

                    // Empty names are rejected too; the description and the version strings are
                    // not checked at all.
                    if (sDeviceName == string.Empty)
                    {
                        throw new ArgumentException("Device name empty");
                    }

                    // Init query
                    sqlCommand.CommandText = "CALL insertDevice(@ModbusID, @AreaID, @IPAddress, @deviceName, @description, @deviceTyp, \r\n" +
                                                              "                                                              @hw_version, @sw_version, @SerialNr, @deviceID);";

                    // Set query parameters
                    sqlCommand.Parameters.AddWithValue("@ModbusID",     u8ModbusID);
                    // Parameters are named, so the order of these AddWithValue calls does not have
                    // to match the placeholder order in the CALL.
                    sqlCommand.Parameters.AddWithValue("@AreaID",       i32AreaID);
                    sqlCommand.Parameters.AddWithValue("@IPAddress",    i32IPAddress);
                    sqlCommand.Parameters.AddWithValue("@deviceName",   sDeviceName);
                    sqlCommand.Parameters.AddWithValue("@description",  sDescription);
                    // The device type enum is stored as its byte value, so the enum's numeric
                    // values must stay stable for existing rows to keep their meaning.
                    sqlCommand.Parameters.AddWithValue("@deviceTyp",    (byte)deviceType);
                    sqlCommand.Parameters.AddWithValue("@hw_version",   sHwVersion);
                    sqlCommand.Parameters.AddWithValue("@sw_version",   sSwVersion);
                    // The serial number is a long, so the procedure's matching parameter must hold
                    // 64-bit values.
                    sqlCommand.Parameters.AddWithValue("@SerialNr",     i64SerialNr);


                    // Exceute query
                    sqlCommand.ExecuteNonQuery();

                    // Get the reference number (ID) for the inserted element.
                    sqlCommand.CommandText = $"SELECT @deviceID";
                    // @deviceID is read back the same way as @areaID in InsertArea: as a session
                    // variable on the same locked connection.
                    var rd = sqlCommand.ExecuteReader();
                    rd.Read();
                    // The ID is returned as int, so the procedure's output must fit into 32 bits.
                    int insertId = rd.GetInt32(0);
                    rd.Close();

                    // The reader is closed before the return, which leaves _connection free for
                    // the next command.
                    return insertId;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fügt einen neuen Messwert ein
        /// </summary>
        /// <param name="sValueName">
        /// Name von der Größe
        /// </param>
        /// <param name="i32DeviceID"></param>
        /// <param name="u8Nr_display">
        /// Sortier-Nr. (Nummer im PMD für die Sortierung der virtuelle Kanäle)
        /// </param>
        /// <param name="u8Unit">
        /// Einheit
        /// </param>
        /// <param name="sUnit">
        /// Bezeichnung der Einheit
        /// </param>
        /// <param name="u8Typ">
        /// Wertetype (unsigned, signed, etc.)
        /// </param>
        /// <param name="u8Pointpos">
        /// Nachkommastellen
        /// </param>
        /// <param name="u8Sensortyp">
        /// Sensortyp  ( Diese Parameter werden von den simulierenden Geräten benutzt, als Index in entsprechenden tabellen )
        /// </param>
        /// <param name="u8Sensorsub">
        /// Subtyp  ( Diese Parameter werden von den simulierenden Geräten benutzt, als Index in entsprechenden tabellen )
        /// </param>
        /// <param name="u8Channel"></param>
        /// <param name="sChannelName"></param>
        /// <returns></returns>
        public int InsertValue(string sValueName, int i32DeviceID, byte u8Nr_display, byte u8Unit, string sUnit, byte u8Typ, byte u8Pointpos, byte u8Sensortyp, byte u8Sensorsub, byte u8Channel, string sChannelName)
        {
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();

                    // InsertValue does no argument checks; null strings or any byte values go to
                    // insertValue unchanged.
                    CheckDBConnection();
                    sqlCommand.Connection = _connection;

                    // Prepare the stored procedure ("insert") call.
                    sqlCommand.CommandText = "CALL insertValue(@name, @deviceID, @nr_display, @unit, @unitnam, @typ, @pointpos, @senstyp, @senssubtyp, @channel, @chname, @ValueID);";

                    // Eleven inputs are bound; the twelfth placeholder, @ValueID, stays unbound
                    // and receives the new ID as a session variable.
                    sqlCommand.Parameters.AddWithValue("@name",         sValueName);
                    sqlCommand.Parameters.AddWithValue("@deviceID",     i32DeviceID);
                    sqlCommand.Parameters.AddWithValue("@nr_display",   u8Nr_display);
                    sqlCommand.Parameters.AddWithValue("@unit",         u8Unit);
                    sqlCommand.Parameters.AddWithValue("@unitnam",      sUnit);
                    sqlCommand.Parameters.AddWithValue("@typ",          u8Typ);
                    sqlCommand.Parameters.AddWithValue("@pointpos",     u8Pointpos);
                    sqlCommand.Parameters.AddWithValue("@senstyp",      u8Sensortyp);
                    sqlCommand.Parameters.AddWithValue("@senssubtyp",   u8Sensorsub);
                    sqlCommand.Parameters.AddWithValue("@channel",      u8Channel);
                    sqlCommand.Parameters.AddWithValue("@chname",       sChannelName);
                    // The CALL runs first; the SELECT below depends on the procedure having
                    // assigned @ValueID.
                    sqlCommand.ExecuteNonQuery();

                    // Get the reference number (ID) for the inserted element.
                    sqlCommand.CommandText = $"select @ValueID";
                    // The read-back pattern is the same as in InsertArea: SELECT the session
                    // variable, read one row, take column 0.
                    var rd = sqlCommand.ExecuteReader();
                    rd.Read();
                    int insertId = rd.GetInt32(0);
                    // Closing the reader before returning is required for any later command on
                    // _connection.
                    rd.Close();

                    return insertId;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fügt die Serienmerkmale ein
        /// </summary>
        /// <param name="i32ValueID"></param>
        /// <param name="dashStyle"></param>
        /// <param name="i32ArgbColor"></param>
        /// <param name="markerKind"></param>
        /// <param name="i32Thickness"></param>
        /// <param name="eValueKind"></param>
        /// <param name="xShowAverage"></param>
        /// <param name="xShowStackedArea"></param>
        /// <param name="i32ValAvg"></param>
        /// <param name="xShowMinMax"></param>
        public void InsertSeriesProperties(Int32 i32ValueID, DashStyle dashStyle, Int32 i32ArgbColor, MarkerKind markerKind, Int32 i32Thickness, E_DB_VALUE_KIND eValueKind, Boolean xShowAverage, Boolean xShowStackedArea, Int32 i32ValAvg, Boolean xShowMinMax)
        {
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();

                    CheckDBConnection();
                    // Writes one series-properties row for a ValueID. Nothing is returned, and no
                    // ID is read back afterwards.
                    sqlCommand.Connection = _connection;

                    // Prepare the stored procedure ("insert") call.
                    sqlCommand.CommandText = "CALL insertSeriesprop(@ValueID, @DashStyle, @Color, @MarkerKind, @i32Thickness, @eValueKind, @ShowAverage, @ShowStackedArea, @ValAvg, @ShowMinMax);";

                    sqlCommand.Parameters.AddWithValue("@ValueID",          i32ValueID);
                    // Convert.ToByte on an enum converts its numeric value and throws
                    // OverflowException if that value lies outside 0 to 255.
                    sqlCommand.Parameters.AddWithValue("@DashStyle",        Convert.ToByte(dashStyle));
                    // The colour is stored as a signed ARGB int, so colours with alpha 255 come
                    // out negative. For example, opaque white 0xFFFFFFFF is stored as -1.
                    sqlCommand.Parameters.AddWithValue("@Color",            i32ArgbColor);
                    sqlCommand.Parameters.AddWithValue("@MarkerKind",       Convert.ToByte(markerKind));
                    sqlCommand.Parameters.AddWithValue("@i32Thickness",     i32Thickness);
                    sqlCommand.Parameters.AddWithValue("@eValueKind",       Convert.ToByte(eValueKind));
                    // Convert.ToByte on a Boolean gives 1 for true and 0 for false; the same
                    // mapping applies to the other two flags.
                    sqlCommand.Parameters.AddWithValue("@ShowAverage",      Convert.ToByte(xShowAverage));
                    sqlCommand.Parameters.AddWithValue("@ShowStackedArea",  Convert.ToByte(xShowStackedArea));
                    sqlCommand.Parameters.AddWithValue("@ValAvg",           i32ValAvg);
                    sqlCommand.Parameters.AddWithValue("@ShowMinMax",       Convert.ToByte(xShowMinMax));
                    // If the call fails, the exception is rethrown to the caller after the lock is
                    // released.
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fügt die Achsen Merkmale ein
        /// </summary>
        /// <param name="AxisProp"></param>
        public void InsertAxisProperties(TalroRen.Charting.AxisProperties AxisProp)
        {
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();

                    CheckDBConnection();
                    sqlCommand.Connection = _connection;

                    // Prepare the stored procedure ("insert") call.
                    sqlCommand.CommandText = "CALL insertAxisProp(@AxisID, @name, @range_min, @range_max, @range_auto, @range_showzero);";

                    // The axis enum is passed as-is, without the byte conversion used in
                    // InsertSeriesProperties, so the connector decides how it is sent.
                    sqlCommand.Parameters.AddWithValue("@AxisID",           AxisProp.eAxis);
                    sqlCommand.Parameters.AddWithValue("@name",             AxisProp.sName);
                    sqlCommand.Parameters.AddWithValue("@range_min",        AxisProp.dfRangeMin);
                    sqlCommand.Parameters.AddWithValue("@range_max",        AxisProp.dfRangeMax);
                    // The two Boolean flags are also passed directly, not turned into bytes first.
                    sqlCommand.Parameters.AddWithValue("@range_auto",       AxisProp.xRangeAuto);
                    sqlCommand.Parameters.AddWithValue("@range_showzero",   AxisProp.xRangeShowZero);
                    // No axis ID is returned; the row is identified by the axis enum value passed
                    // as @AxisID.
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fügt die Merkmale des gleitenden Mittelwerts ein
        /// </summary>
        /// <param name="MovingAvgProp"></param>
        public void InsertMovingAvgProp(TalroRen.Charting.MovingAverageProperties MovingAvgProp)
        {
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();

                    CheckDBConnection();
                    sqlCommand.Connection = _connection;

                    // Prepare the stored procedure ("insert") call.
                    sqlCommand.CommandText = "CALL insertMovingAvg(@typ, @points, @kind, @envelope, @active);";

                    // Both enums of the moving-average settings are passed unconverted, the same
                    // way as in InsertAxisProperties.
                    sqlCommand.Parameters.AddWithValue("@typ",      MovingAvgProp.eMovingAverageType);
                    sqlCommand.Parameters.AddWithValue("@points",   MovingAvgProp.i32PointsCnt);
                    sqlCommand.Parameters.AddWithValue("@kind",     MovingAvgProp.eMovingAverageKind);
                    sqlCommand.Parameters.AddWithValue("@envelope", MovingAvgProp.i32Envelope);
                    sqlCommand.Parameters.AddWithValue("@active",   MovingAvgProp.xActive);
                    // No key ties this row to a series or ValueID; the procedure receives only the
                    // five listed values.
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fügt einen neuen Messwert ein
        /// </summary>
        /// <param name="i32ValueID"></param>
        /// <param name="timestamp"></param>
        /// <param name="fValue"></param>
        /// <param name="fMinValue"></param>
        /// <param name="fMaxValue"></param>
        public void InsertData(Int32 i32ValueID, DateTime timestamp, float fValue, float fMinValue, float fMaxValue)
        {
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();
                    
                    CheckDBConnection();
                    sqlCommand.Connection = _connection;
                    
                    // Prepare the stored procedure ("insert") call.
                    sqlCommand.CommandText = "CALL insertPoint(@timestamp, @valueID, @value, @min_value, @max_value);";

                    // The time goes in as DateTime.Ticks, the count of 100-nanosecond steps since
                    // 0001-01-01. One second later adds 10,000,000; DateTime.Kind is ignored, so
                    // local and UTC times are stored unchanged.
                    sqlCommand.Parameters.AddWithValue("@timestamp", timestamp.Ticks);
                    sqlCommand.Parameters.AddWithValue("@ValueID", i32ValueID);
                    // Value, minimum and maximum are passed as float, so they keep only about
                    // seven significant digits.
                    sqlCommand.Parameters.AddWithValue("@value", fValue);
                    sqlCommand.Parameters.AddWithValue("@min_value", fMinValue);
                    sqlCommand.Parameters.AddWithValue("@max_value", fMaxValue);
                    // Each call inserts exactly one point. The overload that takes a file path
                    // below loads many rows in one statement.
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fügt neue Messwerte ein
        /// </summary>
        /// <param name="sPath"></param>
        public void InsertData(string sPath)
        {
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();
                    var sqlCommand2 = new MySqlCommand();

                    // A CommandTimeout of 0 lets the datadir query wait without a time limit.
                    sqlCommand.CommandTimeout = 0;

                    CheckDBConnection();
                    sqlCommand.Connection = _connection;

                    // Get the path of the MySQL Database
                    sqlCommand.CommandText = "SHOW VARIABLES LIKE 'datadir'";

                    // SHOW VARIABLES returns the columns Variable_name and Value; the single row
                    // for datadir is read next.
                    var rd = sqlCommand.ExecuteReader();
                    rd.Read();
                    // Column 1 is the server's data directory. The file name is appended with no
                    // separator added, so the result is only a valid path if datadir ends in one,
                    // e.g. "/var/lib/mysql/" plus "points.csv" gives "/var/lib/mysql/points.csv".
                    string sTempFilePath = rd[1].ToString() + Path.GetFileName(sPath);

                    // Copy the File in a temporary Folder in the DB
                    File.Copy(sPath, sTempFilePath, true);
                    // The reader rd is still open on _connection. Closing and reopening the
                    // connection releases it, so sqlCommand2 can run on the same connection.
                    _connection.Close();
                    _connection.Open();

                    // The load can take long for large files, so its timeout is disabled as well.
                    sqlCommand2.CommandTimeout = 0;
                    sqlCommand2.Connection = _connection;
                    // LOAD DATA INFILE reads the file on the server side. Fields are split on ';'
                    // and lines on a newline, so each line of the file must list the columns of
                    // `data` in table order.
                    sqlCommand2.CommandText = "LOAD DATA INFILE @file INTO TABLE data FIELDS TERMINATED BY ';' LINES TERMINATED BY '\\n';";

                    sqlCommand2.Parameters.AddWithValue("@file", sTempFilePath);

                    // All rows of the file go into `data` in one statement; the procedure used by
                    // the single-point overload is bypassed.
                    sqlCommand2.ExecuteNonQuery();

                    // Detete the File in the Database
                    File.Delete(sTempFilePath);
                }
            }
            catch (Exception e)
            {
                // Two message boxes appear before the exception is rethrown: a fixed title, then
                // the full exception text. Callers still receive the exception.
                MessageBox.Show("Exception in InsertData");
                MessageBox.Show(e.ToString());
                
                throw;
            }
        }

        /// <summary>
        /// Fügt eine neue Verdichter Konfiguration ein
        /// </summary>
        /// <param name="i32ComprTypeID"></param>
        /// <param name="sComprTypeDescr"></param>
        /// <param name="sComprManufact"></param>
        /// <param name="sComprManufactDescr"></param>
        /// <param name="dfComprPress"></param>
        /// <param name="i32CurrentID"></param>
        /// <param name="i32FlowID"></param>
        /// <param name="i32ConsumptionID"></param>
        /// <param name="i32PressUnit"></param>
        /// <param name="i32FlowUnit"></param>
        /// <param name="xComprOnePhase"></param>
        /// <param name="i32ComprSortID"></param>
        /// <returns></returns>
        public int InsertCompr(int i32ComprTypeID, string sComprTypeDescr, string sComprManufact, string sComprManufactDescr, double dfComprPress, int i32CurrentID,
                               int i32FlowID, int i32ConsumptionID, int i32PressUnit, int i32FlowUnit, bool xComprOnePhase, out int i32ComprSortID)
        {
            try
            {
                // InsertArea runs before this method takes the lock; it takes the same lock
                // itself. Example: type "Screw" from maker "X", description "Y" at 7.5 gives the
                // name Compressor-resource + " : Screw" and the description "X Y [7.5]". The
                // pressure is formatted with the current culture.
                int i32AreaID = InsertArea(TalroRen.Properties.Resources.Compressor + " : " + sComprTypeDescr, sComprManufact + " " + sComprManufactDescr + " [" + dfComprPress.ToString() + "]");
                // The unit of the current channel decides which ID column it fills. The unit value
                // is narrowed to byte before it is cast to E_UNIT_IDX.
                Modbus.E_UNIT_IDX e = (Modbus.E_UNIT_IDX)(byte)GetUnit(i32CurrentID);

                // If anything below throws, the area row created above stays in place; this method
                // does not remove it.
                lock (Instance)
                {

                    var sqlCommand = new MySqlCommand();

                    CheckDBConnection();
                    sqlCommand.Connection = _connection;

                    // Prepare the stored procedure ("insert") call.
                    sqlCommand.CommandText = "CALL insertCompressorValue(@ComprTypeID,@ComprTypeDescr, @ComprManufact, @CmprManufactDescr, @ComprPress, @CurrentID, @EnergyID, @PowerID, @FlowID, @ConsumptionID, @AreaID, @PressUnit, @FlowUnit, @ComprOnePhase, @ComprID, @ComprSortID);";

                    // Parameters are named, so adding them before or after the switch makes no
                    // difference to the CALL.
                    sqlCommand.Parameters.AddWithValue("@ComprTypeID", i32ComprTypeID);
                    sqlCommand.Parameters.AddWithValue("@ComprTypeDescr", sComprTypeDescr);
                    sqlCommand.Parameters.AddWithValue("@ComprManufact", sComprManufact);
                    sqlCommand.Parameters.AddWithValue("@CmprManufactDescr", sComprManufactDescr);
                    sqlCommand.Parameters.AddWithValue("@ComprPress", dfComprPress);
                    sqlCommand.Parameters.AddWithValue("@PressUnit", i32PressUnit);
                    sqlCommand.Parameters.AddWithValue("@FlowUnit", i32FlowUnit);
                    // The one-phase flag is passed as a bool, without the byte conversion used in
                    // InsertSeriesProperties.
                    sqlCommand.Parameters.AddWithValue("@ComprOnePhase", xComprOnePhase);

                    // Exactly one of @CurrentID and @EnergyID gets i32CurrentID, the other gets 0.
                    // Example: i32CurrentID 17 with unit kilowatt gives CurrentID 0 and EnergyID
                    // 17; with ampere or milliampere it gives CurrentID 17 and EnergyID 0; any
                    // other unit gives 0 for both.
                    switch (e)
                    {
                        case Modbus.E_UNIT_IDX.UNIT_IDX_AMPERE:
                            {
                                sqlCommand.Parameters.AddWithValue("@CurrentID", i32CurrentID);
                                sqlCommand.Parameters.AddWithValue("@EnergyID", 0);
                                break;
                            }
                        case Modbus.E_UNIT_IDX.UNIT_IDX_MILLIAMPERE:
                            {
                                sqlCommand.Parameters.AddWithValue("@CurrentID", i32CurrentID);
                                sqlCommand.Parameters.AddWithValue("@EnergyID", 0);
                                break;
                            }
                        case Modbus.E_UNIT_IDX.UNIT_IDX_KILOWATT:
                            {
                                sqlCommand.Parameters.AddWithValue("@CurrentID", 0);
                                sqlCommand.Parameters.AddWithValue("@EnergyID", i32CurrentID);
                                break;
                            }
                        // For units the switch does not list, the channel ID passed in is dropped,
                        // and both columns are set to 0.
                        default:
                            {
                                sqlCommand.Parameters.AddWithValue("@CurrentID", 0);
                                sqlCommand.Parameters.AddWithValue("@EnergyID", 0);
                                break;
                            }
                    }
                    // @PowerID is always 0 here; no input of this method reaches it.
                    sqlCommand.Parameters.AddWithValue("@PowerID", 0);
                    sqlCommand.Parameters.AddWithValue("@FlowID", i32FlowID);
                    sqlCommand.Parameters.AddWithValue("@ConsumptionID", i32ConsumptionID);
                    sqlCommand.Parameters.AddWithValue("@AreaID", i32AreaID);
                    // @ComprID and @ComprSortID are not bound, so the procedure returns the new
                    // compressor ID and its sort ID through session variables.
                    sqlCommand.ExecuteNonQuery();

                    // Get the reference number (ID) for the inserted element.
                    sqlCommand.CommandText = $"SELECT @ComprID, @ComprSortID ";

                    // Both session variables are read in one SELECT, so a single row gives both
                    // values.
                    var rd = sqlCommand.ExecuteReader();
                    rd.Read();
                    int i32ID = rd.GetInt32(0);
                    // The out parameter is assigned only on this path. If an exception is thrown,
                    // the caller receives no value, because the exception propagates.
                    i32ComprSortID = rd.GetInt32(1);
                    rd.Close();

                    // The compressor ID returned here is what the InsertCompr_ParamType methods
                    // take as i32ComprID.
                    return i32ID;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fügt einen Verdichter Typ 1 ein
        /// </summary>
        /// <param name="i32ComprID"></param>
        /// <param name="dfComprPwr"></param>
        /// <param name="dfComprDelivery"></param>
        /// <param name="dfComprFullElectPowr"></param>
        /// <param name="dfComprFullCosPhi"></param>
        /// <param name="dfComprFullkW"></param>
        /// <param name="dfComprNoLoadCosPhi"></param>
        /// <param name="dfComprStoppElectPowr"></param>
        /// <param name="dfComprStoppCosPhi"></param>
        /// <param name="dfComprStoppkW"></param>
        public void InsertCompr_ParamType1(int i32ComprID, double dfComprPwr, double dfComprDelivery, double dfComprFullElectPowr, double dfComprFullCosPhi, double dfComprFullkW, double dfComprNoLoadCosPhi, double dfComprStoppElectPowr, double dfComprStoppCosPhi, double dfComprStoppkW)
        {
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();

                    CheckDBConnection();
                    // Type 1 parameters are written with a plain INSERT into `compr_para_type1`,
                    // not through a stored procedure, and no ID is read back.
                    sqlCommand.Connection = _connection;

                    // Prepare the stored procedure ("insert") call.
                    sqlCommand.CommandText = " insert into `compr_para_type1`(`ComprID`, `ComprPwr`,`ComprDelivery`,`Full_elec_pow`, `Full_cosphi`, `Full_kw`,  `Empty_cosphi`, `Stop_elec_pow`, `Stop_cosphi`, `Stop_kw`) values (@ComprID, @ComprPwr ,@ComprDelivery , @ComprFullElectPowr ,@ComprFullCosPhi ,@ComprFullkW , @ComprNoLoadCosPhi , @ComprStoppElectPowr ,@ComprStoppCosPhi ,@ComprStoppkW );";

                    // Parameter names map to the placeholders by name, so the order of these calls
                    // can differ from the column list, as it does for the Stopp entries.
                    sqlCommand.Parameters.AddWithValue("@ComprID", i32ComprID);
                    sqlCommand.Parameters.AddWithValue("@ComprPwr", dfComprPwr);
                    sqlCommand.Parameters.AddWithValue("@ComprDelivery", dfComprDelivery);
                    sqlCommand.Parameters.AddWithValue("@ComprFullElectPowr", dfComprFullElectPowr);
                    sqlCommand.Parameters.AddWithValue("@ComprFullCosPhi", dfComprFullCosPhi);
                    sqlCommand.Parameters.AddWithValue("@ComprFullkW", dfComprFullkW);
                    sqlCommand.Parameters.AddWithValue("@ComprStoppElectPowr", dfComprStoppElectPowr);
                    sqlCommand.Parameters.AddWithValue("@ComprNoLoadCosPhi", dfComprNoLoadCosPhi);
                    sqlCommand.Parameters.AddWithValue("@ComprStoppkW", dfComprStoppkW);
                    sqlCommand.Parameters.AddWithValue("@ComprStoppCosPhi", dfComprStoppCosPhi);
                    // A duplicate or missing ComprID is reported only by the server's constraints,
                    // if it has any, and the exception is rethrown.
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fügt einen Verdichter Typ 2 ein
        /// </summary>
        /// <param name="i32ComprID"></param>
        /// <param name="dfComprPwr"></param>
        /// <param name="dfComprDelivery"></param>
        /// <param name="dfComprFullElectPowr"></param>
        /// <param name="dfComprFullCosPhi"></param>
        /// <param name="dfComprFullkW"></param>
        /// <param name="dfComprStoppCosPhi"></param>
        public void InsertCompr_ParamType2(int i32ComprID, double dfComprPwr, double dfComprDelivery, double dfComprFullElectPowr, double dfComprFullCosPhi, double dfComprFullkW, double dfComprStoppCosPhi)
        {
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();

                    CheckDBConnection();
                    // Type 2 stores the reduced set: full-load values and the stop cos phi, with
                    // no no-load or stop power columns.
                    sqlCommand.Connection = _connection;

                    // Prepare the stored procedure ("insert") call.
                    sqlCommand.CommandText = " insert into `compr_para_type2`(`ComprID`, `ComprPwr`,`ComprDelivery`,`Full_elec_pow`, `Full_cosphi`, `Full_kw`, `Stop_cosphi`) values (@ComprID, @ComprPwr ,@ComprDelivery , @ComprFullElectPowr ,@ComprFullCosPhi ,@ComprFullkW , @ComprStoppCosPhi );";

                    // ComprID links this row to the compressor that InsertCompr created; it is not
                    // checked here.
                    sqlCommand.Parameters.AddWithValue("@ComprID", i32ComprID);
                    sqlCommand.Parameters.AddWithValue("@ComprPwr", dfComprPwr);
                    sqlCommand.Parameters.AddWithValue("@ComprDelivery", dfComprDelivery);
                    sqlCommand.Parameters.AddWithValue("@ComprFullElectPowr", dfComprFullElectPowr);
                    sqlCommand.Parameters.AddWithValue("@ComprFullCosPhi", dfComprFullCosPhi);
                    sqlCommand.Parameters.AddWithValue("@ComprFullkW", dfComprFullkW);
                    sqlCommand.Parameters.AddWithValue("@ComprStoppCosPhi", dfComprStoppCosPhi);
                    // Failures are rethrown to the caller, unlike InsertCompr_ParamType3 below.
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fügt einen Verdichter Typ 3 ein
        /// </summary>
        /// <param name="i32ComprID"></param>
        /// <param name="dfComprPwr"></param>
        /// <param name="dfComprCosPhi"></param>
        /// <param name="dfComprFullElectPowr"></param>
        /// <param name="dfComprFullCosPhi"></param>
        /// <param name="dfComprFullkW"></param>
        /// <param name="dfComprNoLoadCosPhi"></param>
        /// <param name="dfComprStoppElectPowr"></param>
        /// <param name="dfComprStoppCosPhi"></param>
        /// <param name="dfComprStoppkW"></param>
        /// <param name="dfComprMinElectPowr"></param>
        /// <param name="dfComprMinDelivery"></param>
        /// <param name="dfComprMinkW"></param>
        /// <param name="dfComprP1ElectPowr"></param>
        /// <param name="dfComprP1Delivery"></param>
        /// <param name="dfComprP1kW"></param>
        /// <param name="dfComprP2ElectPowr"></param>
        /// <param name="dfComprP2Delivery"></param>
        /// <param name="dfComprP2kW"></param>
        /// <param name="dfComprMaxElectPowr"></param>
        /// <param name="dfComprPMaxDelivery"></param>
        /// <param name="dfComprMaxkW"></param>
        public void InsertCompr_ParamType3(int i32ComprID, double dfComprPwr, double dfComprCosPhi, double dfComprFullElectPowr, double dfComprFullCosPhi, double dfComprFullkW, double dfComprNoLoadCosPhi,
                                           double dfComprStoppElectPowr, double dfComprStoppCosPhi, double dfComprStoppkW, double dfComprMinElectPowr, double dfComprMinDelivery,
                                           double dfComprMinkW, double dfComprP1ElectPowr, double dfComprP1Delivery, double dfComprP1kW, double dfComprP2ElectPowr, double dfComprP2Delivery,
                                           double dfComprP2kW, double dfComprMaxElectPowr, double dfComprPMaxDelivery, double dfComprMaxkW )
        {
            try
            {
                lock (Instance)
                {
                    var sqlCommand = new MySqlCommand();

                    CheckDBConnection();
                    // Type 3 writes 22 columns. Unlike type 1 it has ComprCosPhi instead of
                    // ComprDelivery, plus Min, P1, P2 and Max points, each with power, delivery
                    // and kW.
                    sqlCommand.Connection = _connection;

                    // Prepare the stored procedure ("insert") call.
                    sqlCommand.CommandText = " insert into `compr_para_type3`(`ComprID`, `ComprPwr`,`ComprCosPhi`,`Full_elec_pow`, `Full_cosphi`, `Full_kw`, `Empty_cosphi`, `Stop_elec_pow`, `Stop_cosphi`, `Stop_kw` , `Min_elec_pow`, `Min_deliver`, `Min_kw`, `P1_elec_pow`, `P1_deliver`, `P1_kw`, `P2_elec_pow`, `P2_deliver`, `P2_kw`, `Max_elec_pow`, `Max_deliver`, `Max_kw`) values ( @ComprID ,@ComprPwr ,@ComprCosPhi , @ComprFullElectPowr ,@ComprFullCosPhi ,@ComprFullkW , @ComprNoLoadCosPhi , @ComprStoppElectPowr ,@ComprStoppCosPhi ,@ComprStoppkW, @ComprMinElectPowr ,@ComprMinDelivery ,@ComprMinkW , @ComprP1ElectPowr ,@ComprP1Delivery ,@ComprP1kW , @ComprP2ElectPowr ,@ComprP2Delivery ,@ComprP2kW , @ComprMaxElectPowr ,@ComprMaxDelivery ,@ComprMaxkW );";

                    // Every placeholder in the INSERT has one parameter with the same name below;
                    // if a name were missing, the command would fail.
                    sqlCommand.Parameters.AddWithValue("@ComprID", i32ComprID);
                    sqlCommand.Parameters.AddWithValue("@ComprPwr", dfComprPwr);
                    sqlCommand.Parameters.AddWithValue("@ComprCosPhi", dfComprCosPhi);
                    sqlCommand.Parameters.AddWithValue("@ComprFullElectPowr", dfComprFullElectPowr);
                    sqlCommand.Parameters.AddWithValue("@ComprFullCosPhi", dfComprFullCosPhi);
                    sqlCommand.Parameters.AddWithValue("@ComprFullkW", dfComprFullkW);
                    sqlCommand.Parameters.AddWithValue("@ComprNoLoadCosPhi", dfComprNoLoadCosPhi);
                    sqlCommand.Parameters.AddWithValue("@ComprStoppElectPowr", dfComprStoppElectPowr);
                    sqlCommand.Parameters.AddWithValue("@ComprStoppCosPhi", dfComprStoppCosPhi);
                    sqlCommand.Parameters.AddWithValue("@ComprStoppkW", dfComprStoppkW);
                    sqlCommand.Parameters.AddWithValue("@ComprMinElectPowr", dfComprMinElectPowr);
                    sqlCommand.Parameters.AddWithValue("@ComprMinDelivery", dfComprMinDelivery);
                    sqlCommand.Parameters.AddWithValue("@ComprMinkW", dfComprMinkW);
                    sqlCommand.Parameters.AddWithValue("@ComprP1ElectPowr", dfComprP1ElectPowr);
                    sqlCommand.Parameters.AddWithValue("@ComprP1Delivery", dfComprP1Delivery);
                    sqlCommand.Parameters.AddWithValue("@ComprP1kW", dfComprP1kW);
                    sqlCommand.Parameters.AddWithValue("@ComprP2ElectPowr", dfComprP2ElectPowr);
                    sqlCommand.Parameters.AddWithValue("@ComprP2Delivery", dfComprP2Delivery);
                    sqlCommand.Parameters.AddWithValue("@ComprP2kW", dfComprP2kW);
                    sqlCommand.Parameters.AddWithValue("@ComprMaxElectPowr", dfComprMaxElectPowr);
                    // The placeholder @ComprMaxDelivery takes the argument dfComprPMaxDelivery;
                    // the names differ, but this is the same maximum-delivery value.
                    sqlCommand.Parameters.AddWithValue("@ComprMaxDelivery", dfComprPMaxDelivery);
                    sqlCommand.Parameters.AddWithValue("@ComprMaxkW", dfComprMaxkW);
          
                    // A single INSERT writes the whole row, so either all 22 values are stored or
                    // none are.
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // Here the exception is only shown in an error box and not rethrown, so the caller
                // cannot tell from this method whether the row was written.
                MessageBox.Show(e.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
