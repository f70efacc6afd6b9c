/*
 * Keeps one shared MySQL connection behind a process-wide singleton and runs reads and deletes on
 * the device, area, value, data, seriesprop and axisprop tables. Callers first hand the server
 * settings to Init. Each data method then locks the singleton and, apart from GetDeviceConfig with
 * an empty schema name, calls CheckDBConnection, which opens, repairs or probes the shared
 * _connection before the method runs one command on it. Read methods fill a DataTable through a
 * MySqlDataAdapter and either return it or map its rows into OMDevice, SeriesProperties,
 * SerializeHeaderInfo or AxisProperties values. Delete methods show any exception in a message
 * box, while read methods pass exceptions on to the caller.
 */
using System;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using TalroRen.Charting;
using Modbus;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraCharts;


namespace DB
{
    public partial class DbHandler : IDisposable
    {
        /// <summary>
        /// The one connection that every method uses. CheckDBConnection creates it on first use
        /// through ConnectToDB, and ConnectToDB replaces the object on a reconnect, so code should
        /// not hold on to it between calls.
        /// </summary>
        private MySqlConnection _connection;
        private string _sDbHost;
        private int _i32DbPort;
        private string _sDbUser;
        private string _sDbPassword;
        /// <summary>
        /// Put into the connection string as DATABASE. CheckDBConnection returns false while it is
        /// null, and GetDeviceConfig skips all work when it is an empty string.
        /// </summary>
        private string _sSchemaName;
        /// <summary>
        /// Built only once, when _connection is still null. Later reconnects reuse this string, so
        /// settings that Init changes afterwards do not reach a connection that already exists.
        /// </summary>
        private string _sConnectionString;
        /// <summary>
        /// Column name that GetValueColumn returns for E_DB_VALUE_KIND.Value.
        /// </summary>
        private const string _columnNameValue = "value";

        //Tabelle CAA_PROJECT
        public const string DB_VERSION = "DB_VERSION";
        public const string DB_RECORD_ID = "DB_RECORD_ID";
        public const string DB_COMMENT = "DB_COMMENT";
        public const string DB_TIMESTAMP_FIRST = "DB_TIMESTAMP_FIRST";
        public const string DB_TIMESTAMP_LAST = "DB_TIMESTAMP_LAST";
        /// <summary>The four info keys that the recording lists read for each recording.</summary>
        public static readonly string[] DB_INFO_KEYS = { DB_RECORD_ID, DB_COMMENT, DB_TIMESTAMP_FIRST, DB_TIMESTAMP_LAST };
        public const string CAA_PRJ_NAME = "CAA_PRJ_NAME";
        public const string CAA_PRJ_NAME2 = "CAA_PRJ_NAME2";
        public const string CAA_PRJ_NAME3 = "CAA_PRJ_NAME3";
        //Tabelle CAA_REPORT
        public const string CAA_CST_LOGO = "CAA_CST_LOGO";
        public const string CAA_CST_NAME = "CAA_CST_NAME";
        public const string CAA_CST_CONTACT_PERSON = "CAA_CST_CONTACT_PERSON";
        public const string CAA_CST_CONTACT_ADR = "CAA_CST_CONTACT_ADR";
        public const string CAA_CST_CONTACT_PLZ = "CAA_CST_CONTACT_PLZ";
        public const string CAA_CST_CONTACT_CITY = "CAA_CST_CONTACT_CITY";
        public const string CAA_CST_CONTACT_PHONE = "CAA_CST_CONTACT_PHONE";
        public const string CAA_CST_CONTACT_FAX = "CAA_CST_CONTACT_FAX";
        public const string CAA_CST_CONTACT_MAIL = "CAA_CST_CONTACT_MAIL";
        public const string CAA_SRV_LOGO = "CAA_SRV_LOGO";
        public const string CAA_SRV_NAME = "CAA_SRV_NAME";
        public const string CAA_SRV_CONTACT_ADR = "CAA_SRV_CONTACT_ADR";
        public const string CAA_SRV_CONTACT_PLZ = "CAA_SRV_CONTACT_PLZ";
        public const string CAA_SRV_CONTACT_CITY = "CAA_SRV_CONTACT_CITY";
        public const string CAA_SRV_CONTACT_PHONE = "CAA_SRV_CONTACT_PHONE";
        public const string CAA_SRV_CONTACT_FAX = "CAA_SRV_CONTACT_FAX";
        public const string CAA_SRV_CONTACT_MAIL = "CAA_SRV_CONTACT_MAIL";
        //Tabelle CAA_ANNO
        public const string CAA_ANNO = "CAA_ANNO";

        public const string CAA_DFLT = "<<default>>";

        /// <summary>
        /// Created as soon as the class is first used. Because the constructor is private, this is
        /// the only instance. Every data method locks on it, so calls from different threads take
        /// turns on the shared connection.
        /// </summary>
        private static readonly DbHandler singleton = new DbHandler();


        public static DbHandler Instance
        {
            get
            {
                return singleton;
            }
        }


        /// <summary>
        /// Leaves all settings unset. If no Init call comes first, the first connection string is
        /// formatted from null values, which become empty entries, and from port 0.
        /// </summary>
        private DbHandler()
        {
        }


        /// <summary>
        /// Only stores the settings and opens no connection. The first data method that runs
        /// CheckDBConnection builds the connection string from them. The catch block only rethrows.
        /// </summary>
        public void Init(string sDbHost, int i32DbPort, string sDbUser, string sDbPassword)
        {
            try
            {
                _sDbHost = sDbHost;
                _i32DbPort = i32DbPort;
                _sDbUser = sDbUser;
                _sDbPassword = sDbPassword;
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Passes false, so the finalizer never touches _connection, which the garbage collector
        /// may already have finalized.
        /// </summary>
        ~DbHandler()
        {
            Dispose(false);
        }


        /// <summary>
        /// Closes the shared connection and suppresses the finalizer. The singleton stays usable
        /// after this: the next data call finds the connection Closed, and CheckDBConnection opens
        /// a new one.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Only the disposing path closes the connection; a null _connection, meaning no data
        /// method ever ran, is skipped.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing && _connection != null)
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Doubles each backtick so a name can sit between backticks in SQL text. For example, a`b
        /// becomes a``b and appears in the query as `a``b`. A null name becomes an empty one.
        /// </summary>
        private static string QuoteIdentifier(string sName)
        {
            return (sName ?? string.Empty).Replace("`", "``");
        }

        /// <summary>
        /// Builds a new MySqlConnection and opens it. If Open throws, the exception reaches the
        /// caller and _connection still holds the unopened object, whose Closed state makes the
        /// next CheckDBConnection try again.
        /// </summary>
        private void ConnectToDB(string sMySQLConnectionString)
        {
            try
            {
                MySqlCommand databaseSqlCmd = new MySqlCommand();
                _connection = new MySqlConnection(sMySQLConnectionString);
                databaseSqlCmd = _connection.CreateCommand();
                _connection.Open();
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Returns false only when _sSchemaName is null. Connection problems come out as
        /// exceptions, not as false. It opens the first connection on demand, repairs one that is
        /// broken or closed, and tests an open one with Select 1, so a link the server has dropped
        /// while State still reads Open is caught before the caller's command runs.
        /// </summary>
        private bool CheckDBConnection()
        {
            bool bSchemaExist = true;

            try
            {
                MySqlCommand databaseSqlCmd = new MySqlCommand();

                // Spezifisches Schema muss gesetzt sein!
                if (_sSchemaName == null)
                {
                    bSchemaExist = false;
                }

                if (_connection == null)
                {
                    // Formatting happens only here, on first use. allow user variables lets SQL
                    // text use @-variables, and Charset selects utf8 for the session.
                    _sConnectionString = string.Format(
                        "SERVER={0};PORT={1};DATABASE={2};UID={3};PASSWORD={4};allow user variables = true;Charset = utf8;"
                        , _sDbHost, _i32DbPort, _sSchemaName, _sDbUser, _sDbPassword);
                
                    ConnectToDB(_sConnectionString);
                }


                // At most one repair runs per call. A Broken connection is closed and reopened on
                // the same object; a Closed one is replaced by a new object through ConnectToDB.
                if (_connection.State != ConnectionState.Open)
                {
                    if (_connection.State == ConnectionState.Broken)
                    {
                        _connection.Close();
                        _connection.Open();
                    }

                    if (_connection.State == ConnectionState.Closed)
                    {
                        ConnectToDB(_sConnectionString);
                    }
                }
                else
                {
                    // The Select 1 probe runs only when State already reports Open.
                    databaseSqlCmd.Connection = _connection;

                    //Invalid connection wird hier zur Laufzeit behandelt
                    //SQL-Stmt für Check Connection
                    databaseSqlCmd.CommandText = "Select 1";
                    try
                    {
                        MySqlDataReader sqlReader = databaseSqlCmd.ExecuteReader();
                        sqlReader.Close();
                    }
                    catch (Exception)
                    {
                        // If the probe fails, the connection is closed and opened again once.
                        // A failing reconnect throws to the caller.
                        _connection.Close();
                        ConnectToDB(_sConnectionString);
                    }
                    
                }
            }
            catch (Exception)
            {
                throw;
            }

            return bSchemaExist;
        }


        /// <summary>
        /// Maps a value kind to its column name. Only E_DB_VALUE_KIND.Value is mapped; every other
        /// kind throws NotSupportedException instead of returning the empty default.
        /// </summary>
        private string GetValueColumn(E_DB_VALUE_KIND valueKind)
        {
            string sColumnName = string.Empty;
            
            if (valueKind == E_DB_VALUE_KIND.Value)
            {
                sColumnName = _columnNameValue;
            }
            else
            {
                throw new NotSupportedException("Column not supported.");
            }

            return sColumnName;
        }
        /// <summary>
        /// Calls the stored procedure deleteCompressorType1 with the id as a parameter. Like every
        /// delete method here, it shows any exception in a message box and does not rethrow, so the
        /// caller cannot tell from the call whether the delete took place.
        /// </summary>
        public void DeleteCompressor_Type1(int ComprID)
        {
            try
            {
                // The lock covers both the connection check and the command, so another thread
                // cannot reconnect or run a command on _connection in between.
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.Parameters.Clear();
                    databaseSqlCmd.CommandText = "CALL deleteCompressorType1(@ComprID);";
                    databaseSqlCmd.Parameters.AddWithValue("@ComprID", ComprID);
                    databaseSqlCmd.ExecuteNonQuery();
                   
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Same steps as DeleteCompressor_Type1, but calls the stored procedure
        /// deleteCompressorType2.
        /// </summary>
        public void DeleteCompressor_Type2(int ComprID)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.Parameters.Clear();
                    databaseSqlCmd.CommandText = "CALL deleteCompressorType2(@ComprID);";
                    databaseSqlCmd.Parameters.AddWithValue("@ComprID", ComprID);
                    databaseSqlCmd.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Same steps as DeleteCompressor_Type1, but calls the stored procedure
        /// deleteCompressorType3.
        /// </summary>
        public void DeleteCompressor_Type3(int ComprID)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.Parameters.Clear();
                    databaseSqlCmd.CommandText = "CALL deleteCompressorType3(@ComprID);";
                    databaseSqlCmd.Parameters.AddWithValue("@ComprID", ComprID);
                    databaseSqlCmd.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Deletes every data row of one value whose timestamp is at or before dt and keeps the
        /// later rows. The bound is dt.Ticks, which counts 100-nanosecond units from
        /// DateTime.MinValue; one second after that point gives 10,000,000. The timestamp column
        /// must therefore hold tick counts for the comparison to match.
        /// </summary>
        public void deleteTimespan(DateTime dt,int i32ValueID)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    // A timeout of 0 means no limit, so a long delete over many rows is not cut
                    // off by the command timeout.
                    databaseSqlCmd.CommandTimeout = 0;
                    databaseSqlCmd.Parameters.Clear();
                    databaseSqlCmd.CommandText = "DELETE FROM `data` where `data`.`timestamp` <=@ticks AND `data`.`valueID` =@valueID;";
                    databaseSqlCmd.Parameters.AddWithValue("@ticks", dt.Ticks);
                    databaseSqlCmd.Parameters.AddWithValue("@valueID", i32ValueID);
                    databaseSqlCmd.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        
        /// <summary>
        /// Removes only the value row itself. Rows in data and seriesprop for the same id stay
        /// until DeleteVirtualData and DeleteSeriesPropertiesVirtualChannel remove them.
        /// </summary>
        public void DeleteValue(int i32ValueID)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandTimeout = 0;
                    databaseSqlCmd.Parameters.Clear();
                    databaseSqlCmd.CommandText = "DELETE FROM `value` where `value`.`ValueID` =@ValueID ;";
                    databaseSqlCmd.Parameters.AddWithValue("@ValueID", i32ValueID);
                    databaseSqlCmd.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Removes the stored chart settings of one value id, also without a command timeout.
        /// </summary>
        public void DeleteSeriesPropertiesVirtualChannel(int i32ValueID)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandTimeout = 0;
                    databaseSqlCmd.Parameters.Clear();
                    databaseSqlCmd.CommandText = "DELETE FROM `seriesprop` where `seriesprop`.`ValueID` =@ValueID ;";
                    databaseSqlCmd.Parameters.AddWithValue("@ValueID", i32ValueID);
                    databaseSqlCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        public void DeleteVirtualData(int i32ValueID)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandTimeout = 0;
                    databaseSqlCmd.Parameters.Clear();
                    databaseSqlCmd.CommandText = "DELETE FROM `data` where `data`.`valueID`=@ComprID ;";
                    databaseSqlCmd.Parameters.AddWithValue("@ComprID", i32ValueID);
                    databaseSqlCmd.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Calls the stored procedure deleteArea with the area id as a parameter. Errors go to a
        /// message box.
        /// </summary>
        public void DeleteArea(int AreaID)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.Parameters.Clear();
                    databaseSqlCmd.CommandText = "CALL deleteArea(@AreaID);";
                    databaseSqlCmd.Parameters.AddWithValue("@AreaID", AreaID);
                    databaseSqlCmd.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Reads every device joined with its area and builds one OMDevice_DS500 per row, in
        /// deviceID order. aDS500 is set to null in three cases: the schema name is empty,
        /// CheckDBConnection returns false, or the schema is missing from GetSchemas. Otherwise the
        /// array has one entry per row, and no rows give an empty array.
        /// </summary>
        public void GetDeviceConfig(out OMDevice[] aDS500)
        {
            try
            {
                lock (Instance)
                {
                    // Anwender kann noch kein Schema spezifizieren: Kein weitere Verarbeitung möglich!
                    if (_sSchemaName != string.Empty)
                    {
                        MySqlCommand databaseSqlCmd = new MySqlCommand();
                        MySqlDataAdapter databaseSqlAdapter = new MySqlDataAdapter();

                        if (CheckDBConnection() == false)
                        {
                            aDS500 = null;
                            return;
                        }

                        // Valid DB-Name vorhanden?
                        if (GetSchemas().Contains(_sSchemaName) == false)
                        {
                            aDS500 = null;
                            return;
                        }

                        databaseSqlCmd.Connection = _connection;

                        // The inner JOIN leaves out devices whose AreaID has no area row. The
                        // aliases areaName and areaDescription are read below as AreaName and
                        // AreaDescription, which works because a DataTable column lookup falls
                        // back to a case-insensitive match.
                        databaseSqlCmd.CommandText = "SELECT `device`.*, `area`.`name` as `areaName`, `area`.`description` as `areaDescription` " +
                                                     "FROM `device` JOIN `area` ON `area`.`AreaID` = `device`.`AreaID` " +
                                                     "ORDER BY `deviceID`";
                        databaseSqlAdapter = new MySqlDataAdapter(databaseSqlCmd);

                        DataTable dtReturn = new DataTable();

                        databaseSqlAdapter.Fill(dtReturn);

                        // Sized from the row count so that each array index matches its row index.
                        aDS500 = new OMDevice[dtReturn.Rows.Count];
                        
                        for (int i32DeviveIdx = 0; i32DeviveIdx < dtReturn.Rows.Count; i32DeviveIdx++)
                        {
                            DataRow drDevice = dtReturn.Rows[i32DeviveIdx];
                            E_DEV_TYP eDeviceType;
                            long ulSerialNumber;
                            
                            // Convert.ToByte throws OverflowException for type values above 255.
                            // Any type other than DS500 throws below, and that aborts the whole
                            // call.
                            eDeviceType = (E_DEV_TYP)Convert.ToByte(drDevice["Typ"]);

                            switch (eDeviceType)
                            {
                                case E_DEV_TYP.DS500:
                                    // A NULL serial number is stored as 0.
                                    if (System.DBNull.Value.Equals(drDevice["SerialNr"]) == false)
                                    {
                                        ulSerialNumber = Convert.ToInt64(drDevice["SerialNr"]);
                                    }
                                    else
                                    {
                                        ulSerialNumber = 0;
                                    }

                                    // Convert.ToByte on ModbusID throws OverflowException for
                                    // values above 255. That exception, or any other, leaves the
                                    // method without setting aDS500 and goes to the caller.
                                    aDS500[i32DeviveIdx] = new OMDevice_DS500(Convert.ToInt32(drDevice["deviceID"]),
                                                                              Convert.ToString(drDevice["name"]),
                                                                              Convert.ToByte(drDevice["ModbusID"]),
                                                                              Convert.ToInt32(drDevice["AreaID"]),
                                                                              Convert.ToString(drDevice["AreaName"]),
                                                                              Convert.ToString(drDevice["AreaDescription"]),
                                                                              Convert.ToInt32(drDevice["IPAddress"]),
                                                                              Convert.ToString(drDevice["description"]),
                                                                              (E_DEV_TYP)Convert.ToByte(drDevice["Typ"]),
                                                                              Convert.ToString(drDevice["hw_version"]),
                                                                              Convert.ToString(drDevice["sw_version"]),
                                                                              ulSerialNumber);
                                    break;

                                default:
                                    throw new NotSupportedException();
                            }
                            
                        }
                    }
                    else
                    {
                        aDS500 = null;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Reads the whole device table of a named schema, which can differ from the schema in the
        /// connection string. Identifiers cannot be passed as parameters, so the name is put into
        /// the text through QuoteIdentifier.
        /// </summary>
        public DataTable GetDevice(string sDbName)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    MySqlDataAdapter databaseSqlAdapter = new MySqlDataAdapter();
                    DataTable dtReturn = new DataTable();

                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandText = "SELECT * FROM `" + QuoteIdentifier(sDbName) + "`.`device`;";
                    databaseSqlAdapter = new MySqlDataAdapter(databaseSqlCmd);
                    databaseSqlAdapter.Fill(dtReturn);

                    return dtReturn;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Reads the whole device table of the schema the connection was opened with.
        /// </summary>
        public DataTable GetDevice()
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    MySqlDataAdapter databaseSqlAdapter = new MySqlDataAdapter();
                    DataTable dtReturn = new DataTable();

                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandText = "SELECT * FROM `device`;";
                    databaseSqlAdapter = new MySqlDataAdapter(databaseSqlCmd);
                    databaseSqlAdapter.Fill(dtReturn);

                    return dtReturn;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Returns the name of one value id, or an empty string when no row matches. A NULL name
        /// also gives an empty string, because DBNull.ToString returns an empty string.
        /// </summary>
        public string GetValueName(int i32ValueID)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    MySqlDataAdapter databaseSqlAdapter = new MySqlDataAdapter();
                    DataTable dtReturn = new DataTable();
                    string sValueName;

                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandText = "SELECT `name` FROM `value` WHERE `ValueID` = @ValueID;";
                    databaseSqlCmd.Parameters.AddWithValue("@ValueID", i32ValueID);
                    databaseSqlAdapter = new MySqlDataAdapter(databaseSqlCmd);
                    databaseSqlAdapter.Fill(dtReturn);

                    sValueName = string.Empty;

                    // Requiring exactly one row also gives the empty string when several rows
                    // share the id.
                    if (dtReturn.Rows.Count == 1 && dtReturn.Columns.Count == 1)
                    {
                        sValueName = dtReturn.Rows[0][0].ToString();
                    }

                    return sValueName;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Returns true when at least one value row has the id. Whole rows are fetched only so that
        /// they can be counted.
        /// </summary>
        public bool  ChannelExistInDB(int i32ValueID)
        {
            bool xReturn = true;
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    MySqlDataAdapter databaseSqlAdapter = new MySqlDataAdapter();

                    DataTable dtReturn = new DataTable();

                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandText = "SELECT * FROM `value` WHERE `value`.`ValueID` = @ValueID;";
                    databaseSqlCmd.Parameters.AddWithValue("@ValueID", i32ValueID);
                    databaseSqlAdapter = new MySqlDataAdapter(databaseSqlCmd);
                    databaseSqlAdapter.Fill(dtReturn);

                    if(dtReturn.Rows.Count <1)
                    {
                        xReturn = false;
                    }

                    return xReturn;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Value rows of one device in a named schema. The schema name is quoted into the text and
        /// the device id is passed as a parameter.
        /// </summary>
        public DataTable GetValue(string sDbName,int i32DeviceID)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    MySqlDataAdapter databaseSqlAdapter = new MySqlDataAdapter();

                    DataTable dtReturn = new DataTable();

                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandText = "SELECT * FROM `" + QuoteIdentifier(sDbName) + "`.`value` WHERE `value`.`deviceID` = @DeviceID;";
                    databaseSqlCmd.Parameters.AddWithValue("@DeviceID", i32DeviceID);
                    databaseSqlAdapter = new MySqlDataAdapter(databaseSqlCmd);
                    databaseSqlAdapter.Fill(dtReturn);

                    return dtReturn;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// All value rows of a named schema, with the name quoted through QuoteIdentifier.
        /// </summary>
        public DataTable GetValue(string sDbName)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    MySqlDataAdapter databaseSqlAdapter = new MySqlDataAdapter();

                    DataTable dtReturn = new DataTable();

                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandText = "SELECT * FROM `" + QuoteIdentifier(sDbName) + "`.`value`;";
                    databaseSqlAdapter = new MySqlDataAdapter(databaseSqlCmd);
                    databaseSqlAdapter.Fill(dtReturn);

                    return dtReturn;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Builds one SeriesProperties from the first seriesprop row of a value. If no row has the
        /// id, Rows[0] throws IndexOutOfRangeException and the caller receives it.
        /// </summary>
        public SeriesProperties GetSeriesProperties(int i32ValueID)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    MySqlDataAdapter databaseSqlAdapter = new MySqlDataAdapter();

                    DataTable dtReturn = new DataTable();

                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandText = "SELECT * FROM `seriesprop` WHERE `seriesprop`.`ValueID` = @ValueID;";
                    databaseSqlCmd.Parameters.AddWithValue("@ValueID", i32ValueID);
                    databaseSqlAdapter = new MySqlDataAdapter(databaseSqlCmd);
                    databaseSqlAdapter.Fill(dtReturn);

                    int Color;
                    Color c = new Color();
                    Color = Convert.ToInt32(dtReturn.Rows[0]["Color"]);
                    // The masks and shifts take the three low bytes of the stored integer as red,
                    // green and blue. For example, 0x336699 gives red 0x33, green 0x66 and blue
                    // 0x99. The three-argument FromArgb gives full opacity, and any top byte is
                    // dropped.
                    c =System.Drawing.Color.FromArgb((byte)((Color & 0x00FF0000) >> 16), (byte)((Color & 0x0000FF00) >> 8), (byte)(Color & 0x000000FF));

                    // The first four arguments are fixed as 0, 0, E_DEVICE.Device and 0, so the
                    // row's ValueID column is not read here. DashStyle, MarkerKind and ValueKind
                    // are cast from their stored integers.
                    SeriesProperties seriesProp = new SeriesProperties(0, 0,E_DEVICE.Device, 0, (DashStyle)Convert.ToInt32(dtReturn.Rows[0]["DashStyle"]), c,
                                     (MarkerKind)Convert.ToInt32(dtReturn.Rows[0]["MarkerKind"]), Convert.ToInt32(dtReturn.Rows[0]["Thickness"]), 
                                     (E_DB_VALUE_KIND)Convert.ToInt32(dtReturn.Rows[0]["ValueKind"]),
                                     Convert.ToBoolean(dtReturn.Rows[0]["ShowAverage"]), Convert.ToBoolean(dtReturn.Rows[0]["ShowStackedArea"]),
                                     Convert.ToInt32(dtReturn.Rows[0]["ValAvg"]),
                                     Convert.ToBoolean(dtReturn.Rows[0]["ShowMinMax"]));
                    return seriesProp;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Builds one entry per seriesprop row, filling ar_SeriesProp[i] field by field from row i
        /// with the same colour decoding as the single-row overload.
        /// </summary>
        public SeriesProperties[] GetSeriesProperties()
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    MySqlDataAdapter databaseSqlAdapter = new MySqlDataAdapter();

                    DataTable dtReturn = new DataTable();

                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandText = "SELECT * FROM `seriesprop`;";
                    databaseSqlAdapter = new MySqlDataAdapter(databaseSqlCmd);
                    databaseSqlAdapter.Fill(dtReturn);

                    SeriesProperties[] ar_SeriesProp = new SeriesProperties[dtReturn.Rows.Count];
                    int i = 0;
                    // i advances with each foreach pass, so row i and entry i stay paired.
                    foreach (DataRow dr in dtReturn.Rows)
                    {
                        int Color;
                        Color c = new Color();
                        Color = Convert.ToInt32(dtReturn.Rows[i]["Color"]);
                        c = System.Drawing.Color.FromArgb((byte)((Color & 0x00FF0000) >> 16), (byte)((Color & 0x0000FF00) >> 8), (byte)(Color & 0x000000FF));

                        // The index is derived as ValueID minus 1; for example, ValueID 5 gives
                        // index 4.
                        ar_SeriesProp[i].i32ValueIndex = Convert.ToInt32(dtReturn.Rows[i]["ValueID"]) - 1;
                        ar_SeriesProp[i].i32ValueID = Convert.ToInt32(dtReturn.Rows[i]["ValueID"]);
                        ar_SeriesProp[i].dashStyle = (DevExpress.XtraCharts.DashStyle)Convert.ToInt32(dtReturn.Rows[i]["DashStyle"]);
                        ar_SeriesProp[i].color = c;
                        ar_SeriesProp[i].markerKind = (DevExpress.XtraCharts.MarkerKind)Convert.ToInt32(dtReturn.Rows[i]["MarkerKind"]);
                        ar_SeriesProp[i].i32Thickness = Convert.ToInt32(dtReturn.Rows[i]["Thickness"]);
                        ar_SeriesProp[i].valueKind = (E_DB_VALUE_KIND)Convert.ToInt32(dtReturn.Rows[i]["ValueKind"]);
                        ar_SeriesProp[i].xShowAverage = Convert.ToBoolean(dtReturn.Rows[i]["ShowAverage"]);
                        ar_SeriesProp[i].xShowStackedArea = Convert.ToBoolean(dtReturn.Rows[i]["ShowStackedArea"]);
                        ar_SeriesProp[i].i32ValAvg = Convert.ToInt32(dtReturn.Rows[i]["ValAvg"]);
                        i = i + 1;

                    }

                    return ar_SeriesProp;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }


        /// <summary>
        /// Builds one entry per value row with its id, display number, unit, type, sensor type,
        /// sensor subtype, device and channel. Each byte field goes through Convert.ToByte: a NULL
        /// column throws InvalidCastException, and a value above 255 throws OverflowException.
        /// Either one aborts the whole read.
        /// </summary>
        public SerializeHeaderInfo[] GetSerializeHeader()
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    MySqlDataAdapter databaseSqlAdapter = new MySqlDataAdapter();

                    DataTable dtReturn = new DataTable();

                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandText = "SELECT * FROM `value`;";
                    databaseSqlAdapter = new MySqlDataAdapter(databaseSqlCmd);
                    databaseSqlAdapter.Fill(dtReturn);

                    SerializeHeaderInfo[] ar_SerializeHeader = new SerializeHeaderInfo[dtReturn.Rows.Count];
                    int i = 0;
                    foreach (DataRow dr in dtReturn.Rows)
                    {
                        ar_SerializeHeader[i].i32ValueID = Convert.ToInt32(dtReturn.Rows[i]["ValueID"]);
                        ar_SerializeHeader[i].u8NrDisplay = Convert.ToByte(dtReturn.Rows[i]["nr_display"]);
                        ar_SerializeHeader[i].u8Unit = Convert.ToByte(dtReturn.Rows[i]["unit"]);
                        ar_SerializeHeader[i].u8Typ = Convert.ToByte(dtReturn.Rows[i]["typ"]);
                        ar_SerializeHeader[i].u8Senstyp = Convert.ToByte(dtReturn.Rows[i]["senstyp"]);
                        ar_SerializeHeader[i].u8SensSubtyp = Convert.ToByte(dtReturn.Rows[i]["senssubtyp"]);
                        ar_SerializeHeader[i].i32DeviceID = Convert.ToInt32(dtReturn.Rows[i]["deviceID"]);
                        ar_SerializeHeader[i].u8Channel = Convert.ToByte(dtReturn.Rows[i]["channel"]);
                        i = i + 1;
                    }

                    return ar_SerializeHeader;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Looks up the axis settings of one unit. When no row exists, it returns an entry with
        /// xValid false, UNIT_IDX_NONE_UNIT, an empty name and NaN range limits instead of
        /// throwing.
        /// </summary>
        public AxisProperties GetAxisProperties(E_UNIT_IDX eUnit)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    MySqlDataAdapter databaseSqlAdapter = new MySqlDataAdapter();

                    DataTable dtReturn = new DataTable();

                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandText = "SELECT * FROM `axisprop` WHERE `axisprop`.`AxisID` = @AxisID;";
                    // The enum goes through byte to int so that the parameter compares as a plain
                    // integer with the AxisID column.
                    databaseSqlCmd.Parameters.AddWithValue("@AxisID", (int)(byte)eUnit);
                    databaseSqlAdapter = new MySqlDataAdapter(databaseSqlCmd);
                    databaseSqlAdapter.Fill(dtReturn);
                    AxisProperties Axis;
                    if (dtReturn.Rows.Count > 0)
                    {
                        // The cast (int) unboxes AxisID directly, so the column must arrive as
                        // Int32; any other boxed type throws InvalidCastException.
                        Axis = new AxisProperties(true, (E_UNIT_IDX)(byte)(int)dtReturn.Rows[0]["AxisID"],
                            dtReturn.Rows[0]["name"].ToString(),
                            Convert.ToBoolean(dtReturn.Rows[0]["range_auto"]),
                            Convert.ToBoolean(dtReturn.Rows[0]["range_showzero"]),
                             Convert.ToDouble(dtReturn.Rows[0]["range_min"]),
                              Convert.ToDouble(dtReturn.Rows[0]["range_max"])
                            );


                    }
                    else
                    {
                        Axis = new AxisProperties(false, E_UNIT_IDX.UNIT_IDX_NONE_UNIT, string.Empty, false, false, double.NaN, double.NaN);
                    }
                    return Axis;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Reads every axisprop row into an array, one entry per row, in the order the server
        /// returns them.
        /// </summary>
        public AxisProperties[] GetAxisProperties()
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand databaseSqlCmd = new MySqlCommand();
                    MySqlDataAdapter databaseSqlAdapter = new MySqlDataAdapter();

                    DataTable dtReturn = new DataTable();

                    CheckDBConnection();

                    databaseSqlCmd.Connection = _connection;
                    databaseSqlCmd.CommandText = "SELECT * FROM `axisprop`;";
                    databaseSqlAdapter = new MySqlDataAdapter(databaseSqlCmd);
                    databaseSqlAdapter.Fill(dtReturn);

                    AxisProperties[] Axis = new AxisProperties[dtReturn.Rows.Count];
                    int i = 0;
                    foreach (DataRow dr in dtReturn.Rows)
                    {
                        Axis[i].xValid = true;
                        // The name comes from the enum member for AxisID, not from the name
                        // column. An AxisID with no matching member gives its number as text.
                        Axis[i].sName = ((E_UNIT_IDX)(byte)(int)dtReturn.Rows[i]["AxisID"]).ToString();
                        Axis[i].eAxis = (E_UNIT_IDX)(byte)(int)dtReturn.Rows[i]["AxisID"];
                        Axis[i].xRangeAuto = Convert.ToBoolean(dtReturn.Rows[i]["range_auto"]);
                        Axis[i].xRangeShowZero = Convert.ToBoolean(dtReturn.Rows[i]["range_showzero"]);
                        Axis[i].dfRangeMin = Convert.ToDouble(dtReturn.Rows[i]["range_min"]);
                        Axis[i].dfRangeMax = Convert.ToDouble(dtReturn.Rows[i]["range_max"]);

                        i = i + 1;
                    }

                    return Axis;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

    }
}
