/*
 * Manages the MySQL schemas used by the application. It creates a schema and runs its creation
 * script, switches the shared connection to another schema and migrates it step by step, and
 * deletes and lists schemas. It also copies, merges and thins stored data, and inserts settings
 * rows. Methods that work on the shared _connection lock on Instance, so only one thread uses that
 * connection at a time; Monitor locks are reentrant, so ChangeDatabase can hold the lock while the
 * UpdateDbV steps take it again. Long-running work each opens a new connection and is started with
 * Begin… calls, so completion reaches the caller through its callbacks. Schema and table names are
 * placed in SQL inside backticks after EscapeIdentifier, while ids, times and other values go in
 * as command parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using Modbus;

namespace DB
{
    /// <summary>
    /// Handles the database interface.
    /// </summary>
    public partial class DbHandler : IDisposable
    {
        #region Public Methods
        /// <summary>
        /// Inserts Settings into the settings database table
        /// </summary>
        /// <returns>The id of the newly created settings dataset</returns>
        public int InsertSettingsDb(
                bool xUseSumOfCompressors,
                bool xUseFlowSens, int i32FlowSensValue, int i32ConsumptionSensValue,
                bool xCalcLeakageValue, double dfLeakageValue,
                long i64TimeStampFirstValue, long i64TimeStampLastValue,
                bool xUseRptCover, bool xUseRptParam, bool xUseRptCumulative,
                bool xUseRptLoad, bool xUseRptJournal, int i32RptJournalValue,
                bool xUseRptChart, int i32RptChart,
                int i32UnitPressure, int i32UnitFlow, int i32UnitEnergy, int i32UnitConsumption,
                string sCurrency, double dfHoursPerYear, bool xUseDualTariff,
                long i64Tariff1Start, long i64Tariff1End, double dfTariff1Value,
                long i64Tariff2Start, long i64Tariff2End, double dfTariff2Value)
        {
            // Holds the Instance lock across both commands because @IDX_SETTINGS is a session
            // variable on _connection. The CALL that sets it and the SELECT that reads it must run
            // on that same connection, with no other thread using the connection between them.
            lock (Instance)
            {
                MySqlDataReader row;
                MySqlCommand comm = new MySqlCommand();
                CheckDBConnection();
                comm.Connection = _connection;
                comm.Parameters.Clear();
                // First: call the insert stored procedure
                comm.CommandText = "CALL insertSettings (@UseSumOfComprAsFlow, @UseFlowSens, @FlowSensValue, @ConsumptionSensValue, @CalcLeakage, @LeakageValue, @TimeStampFirst, @TimeStampLast, @UseRptCover, @UseRptParam, @UseRptCumulative, @UseRptLoad, @UseRptJournal, @RptJournalType, @UseRptChart, @RptChartType, @UnitPressure, @UnitFlow, @UnitEnergy, @UnitConsumption, @Currency, @HoursPerYear, @UseDualTariff, @Tariff1Start, @Tariff1End, @Tariff1Value, @Tariff2Start, @Tariff2End, @Tariff2Value, @IDX_SETTINGS) ";
                // @IDX_SETTINGS gets no parameter, so it reaches the server as a session variable
                // that the procedure's output argument fills. The 29 values added here map by name
                // onto the procedure's inputs in the order of the CALL text.
                comm.Parameters.AddWithValue("@UseSumOfComprAsFlow", xUseSumOfCompressors);
                comm.Parameters.AddWithValue("@UseFlowSens", xUseFlowSens);
                comm.Parameters.AddWithValue("@FlowSensValue", i32FlowSensValue);
                comm.Parameters.AddWithValue("@ConsumptionSensValue", i32ConsumptionSensValue);
                comm.Parameters.AddWithValue("@CalcLeakage", xCalcLeakageValue);
                comm.Parameters.AddWithValue("@LeakageValue", dfLeakageValue);
                comm.Parameters.AddWithValue("@TimeStampFirst", i64TimeStampFirstValue);
                comm.Parameters.AddWithValue("@TimeStampLast", i64TimeStampLastValue);
                comm.Parameters.AddWithValue("@UseRptCover", xUseRptCover);
                comm.Parameters.AddWithValue("@UseRptParam", xUseRptParam);
                comm.Parameters.AddWithValue("@UseRptCumulative", xUseRptCumulative);
                comm.Parameters.AddWithValue("@UseRptLoad", xUseRptLoad);
                comm.Parameters.AddWithValue("@UseRptJournal", xUseRptJournal);
                comm.Parameters.AddWithValue("@RptJournalType", i32RptJournalValue);
                comm.Parameters.AddWithValue("@UseRptChart", xUseRptChart);
                comm.Parameters.AddWithValue("@RptChartType", i32RptChart);
                comm.Parameters.AddWithValue("@UnitPressure", i32UnitPressure);
                comm.Parameters.AddWithValue("@UnitFlow", i32UnitFlow);
                comm.Parameters.AddWithValue("@UnitEnergy", i32UnitEnergy);
                comm.Parameters.AddWithValue("@UnitConsumption", i32UnitConsumption);
                comm.Parameters.AddWithValue("@Currency", sCurrency);
                comm.Parameters.AddWithValue("@HoursPerYear", dfHoursPerYear);
                comm.Parameters.AddWithValue("@UseDualTariff", xUseDualTariff);
                comm.Parameters.AddWithValue("@Tariff1Start", i64Tariff1Start);
                comm.Parameters.AddWithValue("@Tariff1End", i64Tariff1End);
                comm.Parameters.AddWithValue("@Tariff1Value", dfTariff1Value);
                comm.Parameters.AddWithValue("@Tariff2Start", i64Tariff2Start);
                comm.Parameters.AddWithValue("@Tariff2End", i64Tariff2End);
                comm.Parameters.AddWithValue("@Tariff2Value", dfTariff2Value);
                // Runs the procedure; a server error throws here and leaves the method before any
                // id is read, with the lock released as the exception leaves the lock block.
                comm.ExecuteNonQuery();
                // Second: Get the id of the inserted settings
                comm.CommandText = "SELECT @IDX_SETTINGS";
                // Reads back the session variable set by the procedure on the same connection.
                // Read is called once, so a missing row or a NULL value makes GetInt32 throw
                // instead of returning an id.
                row = comm.ExecuteReader();
                row.Read();
                int i32result = row.GetInt32(0);
                // Closes the reader before returning, since a MySQL connection allows only one
                // open reader at a time and the next command on _connection needs it closed.
                row.Close();
                return i32result;
            }
        }

        /// <summary>
        /// Creates a new database schema with the initial set of tables on the mysql server.
        /// </summary>
        /// <param name="sSchemaName"></param>
        /// <param name="ScriptError"></param>
        /// <param name="ScriptCompleted"></param>
        /// <param name="StatementExecuted"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public IAsyncResult CreateNewShema(string sSchemaName, MySqlScriptErrorEventHandler ScriptError, EventHandler ScriptCompleted, MySqlStatementExecutedEventHandler StatementExecuted, AsyncCallback callback)
        {
            try
            {
                // Opens a separate connection rather than using _connection, so creating and
                // filling the new schema neither takes the Instance lock nor moves the shared
                // connection to another schema.
                MySqlConnection conn = new MySqlConnection(_sConnectionString);
                conn.Open();
                MySqlCommand comm = conn.CreateCommand();
                // Creates the schema with utf8 as its default character set, which tables created
                // by the script inherit unless they state their own.
                comm.CommandText = "CREATE SCHEMA `" + EscapeIdentifier(sSchemaName) + "` DEFAULT CHARACTER SET utf8";
                comm.ExecuteNonQuery();
                // Selects the new schema on this connection so the script's unqualified table
                // names are created inside it; ChangeDatabase gets the raw name, not the escaped
                // one.
                conn.ChangeDatabase(sSchemaName);
                // Hands the still-open connection to the script runner, which keeps using it after
                // this method returns. The returned IAsyncResult and the three handlers are how
                // the caller learns of statements run, errors and completion.
                return RunMySQLScriptFile(sCreateDatabaseScriptPath, conn, ScriptError, ScriptCompleted, StatementExecuted, callback);
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace; nothing is cleaned up on the way out.
                throw;
            }
        }

        /// <summary>
        /// Changes the schema.
        /// </summary>
        /// <param name="sSchemaName">New schema name</param>
        public void ChangeDatabase(string sSchemaName)
        {
            // Locks Instance because both the schema switch and the following migration work
            // through the shared _connection.
            lock (Instance)
            {
                CheckDBConnection();
                // Stores the name before the switch is tried, so _sSchemaName holds the requested
                // name even if ChangeDatabase or UpdateDb then throws.
                _sSchemaName = sSchemaName;
                try
                {
                    _connection.ChangeDatabase(sSchemaName);
                    // Runs migrations against the schema just selected, so an older schema is
                    // brought to the latest version right after it is opened.
                    UpdateDb();
                }
                catch (Exception e)
                {
                    // Errors from the switch or from any migration step end up here and are shown
                    // in a message box instead of thrown. The caller gets no sign through the
                    // return whether the switch worked.
                    MessageBox.Show(e.Message);
                }
            }
        }

        public string GetConnectionString()
        {
            return _sConnectionString;
        }

        /// <summary>
        /// Runs the mysql script in the script file.
        /// </summary>
        /// <param name="sFilepath">Table creation script path.</param>
        /// <param name="ScriptError">Script callback for call of errors</param>
        /// <param name="ScriptCompleted">Script callback for status update after the script was completed</param>
        /// <param name="StatementExecuted">Script callback for count of executed scipt statements</param>
        /// <param name="callback"></param>
        /// <returns>An Interface</returns>
        private IAsyncResult RunMySQLScriptFile(string sFilepath, MySqlConnection connection, MySqlScriptErrorEventHandler ScriptError, EventHandler ScriptCompleted, MySqlStatementExecutedEventHandler StatementExecuted, AsyncCallback callback)
        {
            // Passes the script object as the state argument as well, so the callback can get it
            // back from IAsyncResult.AsyncState.
            AsyncDatabaseScript asyncS = new AsyncDatabaseScript(sFilepath, connection, ScriptError, ScriptCompleted, StatementExecuted);
            return asyncS.BeginExecuteScript(callback, asyncS);
        }

        /// <summary>
        /// Deletes the DB Schema from the server
        /// </summary>
        /// <param name="sSchemaName"></param>
        public void DeleteDatabase(string sSchemaName)
        {
            try
            {
                // The using block closes the connection whether the drop succeeds or fails; IF
                // EXISTS makes a missing schema a no-op instead of an error.
                using (MySqlConnection conn = new MySqlConnection(_sConnectionString))
                {
                    conn.Open();
                    MySqlCommand comm = conn.CreateCommand();
                    comm.CommandText = "DROP SCHEMA IF EXISTS `" + EscapeIdentifier(sSchemaName) + "`";
                    comm.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the rows of a mysql table into another mysql table with the same schema.
        /// </summary>
        /// <param name="sSourceDb">Name of the old schema</param>
        /// <param name="sSourceTable">Name of the old table</param>
        /// <param name="sDestDb">Name of the new schema</param>
        /// <param name="sDestTable">Name of the new table</param>
        /// <param name="result">Call back</param>
        public void CopyTable(string sSourceDb, string sSourceTable, string sDestDb, string sDestTable, AsyncCallback result)
        {
            try
            {
                // The lock covers only setting up and starting the command; the copy itself runs
                // later, after the lock is released.
                lock (Instance)
                {
                    MySqlCommand comm = new MySqlCommand();
                    CheckDBConnection();
                    // Runs the copy on a new connection, so _connection stays free for other work
                    // while the long INSERT is in progress.
                    MySqlConnection conn = new MySqlConnection(_sConnectionString);
                    conn.Open();
                    comm.Connection = conn;
                    comm.CommandTimeout = 0; // Infinite timeout. Long lasting methods
                    // INSERT … SELECT * matches columns by position, so the destination table
                    // needs the same column count and order as the source; a duplicate key in the
                    // destination makes the statement fail.
                    comm.CommandText = "INSERT INTO `" + EscapeIdentifier(sDestDb) + "`.`" + EscapeIdentifier(sDestTable) + "` SELECT * FROM `" + EscapeIdentifier(sSourceDb) + "`.`" + EscapeIdentifier(sSourceTable) + "`;";
                    comm.Prepare();
                    // Set parameters
                    comm.Parameters.AddWithValue("@srcdb", sSourceDb);
                    comm.Parameters.AddWithValue("@srctab", sSourceTable);
                    comm.Parameters.AddWithValue("@dstdb", sDestDb);
                    comm.Parameters.AddWithValue("@dsttab", sDestTable);
                    // Passes comm as the state object so the callback can reach it and call
                    // EndExecuteNonQuery to get the row count or the error.
                    comm.BeginExecuteNonQuery(result, comm);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Merges the Data from a source schema into a destination schema
        /// </summary>
        /// <param name="sSourceDb">Name of the old schema</param>
        /// <param name="sDestDb">Name of the new schema</param>
        /// <param name="i32SrcValueID"></param>
        /// <param name="i32DstValueID"></param>
        /// <param name="result">Call back</param>
        public void MergeData(string sSourceDb, string sDestDb, int i32SrcValueID, int i32DstValueID, AsyncCallback result)
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand comm = new MySqlCommand();
                    CheckDBConnection();
                    MySqlConnection conn = new MySqlConnection(_sConnectionString);
                    conn.Open();
                    comm.Connection = conn;
                    comm.CommandTimeout = 0; // Infinite timeout. Long lasting methods
                    // Runs three statements in one command. The first copies one value's rows from
                    // the source into a temporary table inside the source schema, giving every row
                    // the destination value id. The second appends them to the destination data
                    // table, and the third drops the temporary table. Example: with i32SrcValueID
                    // 5 and i32DstValueID 12, each source row with valueID 5 is added to the
                    // destination as a row with valueID 12, and the source rows stay unchanged.
                    comm.CommandText = @"CREATE TEMPORARY TABLE `" + EscapeIdentifier(sSourceDb) + "`.`mergedata`"
                        + " SELECT `timestamp`,?valueIDDst `valueID`,`value`,`minValue`,`maxValue`"
                        + " FROM `" + EscapeIdentifier(sSourceDb) + "`.`data`"
                        + " WHERE `valueID`=?valueIDSrc;"
                        + "INSERT INTO `" + EscapeIdentifier(sDestDb) + "`.`data` SELECT * FROM `" + EscapeIdentifier(sSourceDb) + "`.`mergedata`;"
                        + "DROP TABLE `" + EscapeIdentifier(sSourceDb) + "`.`mergedata`;";
                    // Not prepared: the server can't prepare several statements at once. The
                    // parameters are sent when the command executes.
                    comm.Parameters.Add("?valueIDDst", MySqlDbType.Int32);
                    comm.Parameters.Add("?valueIDSrc", MySqlDbType.Int32);
                    comm.Parameters["?valueIDDst"].Value = i32DstValueID;
                    comm.Parameters["?valueIDSrc"].Value = i32SrcValueID;
                    // The command is again the callback's state. The INSERT … SELECT * step relies
                    // on the destination data table having the temporary table's five columns in
                    // the same order.
                    comm.BeginExecuteNonQuery(result, comm);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Imports a database from a mysql specific export (*.sql file).
        /// </summary>
        /// <param name="sFilepath">Path of the file</param>
        /// <param name="ScriptError">Script callback for call of errors</param>
        /// <param name="ScriptCompleted">Script callback for status update after the script was completed</param>
        /// <param name="StatementExecuted">Script callback for count of executed scipt statements</param>
        /// <param name="callback"></param>
        public IAsyncResult ImportDatabase(string sFilepath, MySqlScriptErrorEventHandler ScriptError, EventHandler ScriptCompleted, MySqlStatementExecutedEventHandler StatementExecuted, AsyncCallback callback)
        {
            try
            {
                // Creates the connection but does not open it here; it goes to the script runner
                // as is, along with the file path and the caller's handlers.
                MySqlConnection conn = new MySqlConnection(_sConnectionString);
                return RunMySQLScriptFile(sFilepath, conn, ScriptError, ScriptCompleted, StatementExecuted, callback);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Packs the specified value.
        /// </summary>
        /// <param name="sSchemaName"></param>
        /// <param name="i32ValueID">The value id.</param>
        /// <param name="i64Start">The start.</param>
        /// <param name="i64End">The end.</param>
        /// <param name="i64StepSizeTicks">The step size in ticks.</param>
        /// <param name="result">The result.</param>
        public MySqlCommand PackDatabase(string sSchemaName, int i32ValueID, long i64Start, long i64End, long i64StepSizeTicks, AsyncCallback result)
        {
            try
            {
                // Uses its own connection and switches it to the named schema only when that
                // schema is not already current, so the unqualified `data` table below refers to
                // it.
                MySqlConnection conn = new MySqlConnection(_sConnectionString);
                MySqlCommand comm = conn.CreateCommand();
                conn.Open();
                if (conn.Database != sSchemaName)
                {
                    conn.ChangeDatabase(sSchemaName);
                }
                comm.CommandTimeout = 0; // Infinite timeout. Long lasting methods
                // Thins the samples of one value between start (inclusive) and end (exclusive).
                // Rows are grouped by timestamp divided by the step size, and each group becomes
                // one row holding the average value, the lowest minValue, the highest maxValue and
                // the alarm averages cast to whole numbers. The original rows in the range are
                // then deleted and the grouped rows inserted in their place. The first DROP clears
                // a temporary table left on this connection by an earlier run.
                comm.CommandText = "DROP TEMPORARY TABLE IF EXISTS `temp_data_pack`;"
                    + " CREATE TEMPORARY TABLE `temp_data_pack`"
                    + " SELECT CAST(`data`.`timestamp` + (?Interval / 2) AS UNSIGNED) AS 'timestamp',"
                    + " valueID, AVG(`data`.`value`) AS 'value',"
                    + " CAST(AVG(`data`.`isAlarm1`) AS UNSIGNED) AS isAlarm1, CAST(AVG(`data`.`isAlarm2`) AS UNSIGNED) AS isAlarm2,"
                    + " MIN(`data`.`minValue`) AS 'MinValue', MAX(`data`.`maxValue`) AS 'MaxValue'"
                    + " FROM `data`"
                    + " WHERE `data`.`valueID` = ?valueID AND `data`.`timestamp` >= ?start AND `data`.`timestamp` < ?end"
                    + " GROUP BY CAST((`timestamp`/?Interval) AS UNSIGNED);"
                    + " DELETE FROM `data` WHERE `data`.`valueID` = ?valueID AND `data`.`timestamp` >= ?start AND `data`.`timestamp` < ?end;"
                    + " INSERT INTO `data` SELECT * FROM `temp_data_pack`; ";
                // Set parameters
                comm.Prepare();
                comm.Parameters.Add("?valueID", MySqlDbType.Int32);
                comm.Parameters.AddWithValue("?start", i64Start);
                comm.Parameters.AddWithValue("?end", i64End);
                // Each grouped row's timestamp is a timestamp from its group moved forward by half
                // the step. Example: with a step of 600 ticks, a group row at 1200 gives 1500.
                comm.Parameters.AddWithValue("?Interval", i64StepSizeTicks);
                comm.Parameters["?valueID"].Value = i32ValueID;
                // The final INSERT … SELECT * relies on the temporary table's columns (timestamp,
                // valueID, value, isAlarm1, isAlarm2, minimum, maximum) matching the order of the
                // data table's columns.
                comm.BeginExecuteNonQuery(result, comm);
                // Returns the command while it is still running; the same object is also the
                // callback's state.
                return comm;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a datatable with the ids of all rows of the value table
        /// </summary>
        /// <returns>Datatable with the value ids</returns>
        public DataTable GetValues()
        {
            try
            {
                // Uses a fresh connection from the connection string, so the unqualified `value`
                // table resolves against that string's default database, not the schema currently
                // selected on _connection.
                using (MySqlConnection conn = new MySqlConnection(_sConnectionString))
                {
                    conn.Open();
                    MySqlCommand comm = conn.CreateCommand();
                    comm.CommandText = "SELECT `value`.`ValueID` AS ValueID FROM `value`;";
                    MySqlDataAdapter Adapter = new MySqlDataAdapter(comm);
                    DataTable chaTable = new DataTable();
                    Adapter.Fill(chaTable);
                    return chaTable;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a list of all schemas loaded on the server
        /// </summary>
        /// <returns>Schema List</returns>
        public List<string> GetSchemas()
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand comm = new MySqlCommand();
                    CheckDBConnection();
                    comm.Connection = _connection;
                    // Keeps a schema only if it holds all ten of the listed table names.
                    // INFORMATION_SCHEMA.TABLES lists each table once per schema, so a count of 10
                    // means every one is present. Example: a schema with all ten is listed, while
                    // one lacking `statistics` counts 9 and is left out; other tables in a schema
                    // don't affect the count.
                    comm.CommandText = "SELECT `TABLE_SCHEMA` AS 'Schema' FROM INFORMATION_SCHEMA.TABLES "
                        + "WHERE `TABLE_NAME` = 'analysis' OR `TABLE_NAME` = 'area' OR `TABLE_NAME` = 'axisprop' OR `TABLE_NAME` = 'config' OR `TABLE_NAME` = 'data' "
                        + "OR `TABLE_NAME` = 'device' OR `TABLE_NAME` = 'moving_avg_prop' OR `TABLE_NAME` = 'seriesprop' OR `TABLE_NAME` = 'statistics' OR `TABLE_NAME` = 'value' "
                        + "GROUP BY TABLE_SCHEMA "
                        + "HAVING COUNT(`TABLE_NAME`) = 10;";
                    MySqlDataAdapter Adapter = new MySqlDataAdapter(comm);
                    DataTable chaTable = new DataTable();
                    Adapter.Fill(chaTable);
                    // Takes the first column of each row and casts it to string, giving the schema
                    // names in the order the server returned them; no match yields an empty list.
                    return chaTable.AsEnumerable().Select(column => column[0]).Cast<string>().ToList();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a list of all schema names loaded on the server
        /// </summary>
        /// <returns>Schema Name List</returns>
        public List<string> GetSchemasNames()
        {
            try
            {
                lock (Instance)
                {
                    MySqlCommand comm = new MySqlCommand();
                    CheckDBConnection();
                    comm.Connection = _connection;
                    // Unlike GetSchemas, this lists every schema the account can see, including
                    // the server's own system schemas, whether or not it holds the application's
                    // tables.
                    comm.CommandText = "SELECT `SCHEMA_NAME` AS 'Schema' FROM INFORMATION_SCHEMA.SCHEMATA;";
                    MySqlDataAdapter Adapter = new MySqlDataAdapter(comm);
                    DataTable chaTable = new DataTable();
                    Adapter.Fill(chaTable);
                    return chaTable.AsEnumerable().Select(column => column[0]).Cast<string>().ToList();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a data table with all rows and columns of the config tabel of the specified schema.
        /// </summary>
        /// <param name="sSchema"></param>
        /// <returns></returns>
        public DataTable GetSchemaInfo(string sSchema)
        {
            try
            {
                lock (Instance)
                {
                    string query;
                    MySqlCommand cmd = new MySqlCommand();
                    MySqlDataAdapter Adapter = new MySqlDataAdapter();
                    DataTable schemaTable = new DataTable();
                    // The schema name is escaped and quoted, so a schema's config table can be
                    // read without switching _connection to it; a schema without that table makes
                    // Fill throw, and the exception is rethrown.
                    query = "SELECT * FROM `" + EscapeIdentifier(sSchema) + "`.`config`;";
                    CheckDBConnection();
                    cmd.Connection = _connection;
                    cmd.CommandText = query;
                    Adapter = new MySqlDataAdapter(cmd);
                    Adapter.Fill(schemaTable);
                    return schemaTable;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Updates the current database to the latest version.
        /// </summary>
        public void UpdateDb()
        {
            string sDBVersion; 
            bool success = false;
            // Each pass rereads the stored version, runs the one step written for it and then
            // stores the next version, so an old schema climbs one step per pass. Example: V1.10
            // runs UpdateDBV1_10 and stores V1.11, the next passes run the V1.11 and V1.12 steps,
            // and V1.13 hits default and ends the loop.
            do
            {
                sDBVersion = Instance.GetConfigParam(DbHandler.DB_VERSION);
                // Versions are matched as whole strings, not numbers, so V1.10 is its own case and
                // not confused with V1.1; any string without a case ends the loop without changes.
                switch (sDBVersion)
                {
                    case "V1.0":
                        {
                            // The new version is stored only after the step returns; if a step
                            // throws, the exception leaves the loop and the old version stays
                            // stored, so the same step is tried again on the next call.
                            UpdateDbV1_0();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.1");
                            break;
                        }
                    case "V1.1":
                        {
                            UpdateDbV1_1();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.2");
                            break;
                        }
                    case "V1.2":
                        {
                            UpdateDbV1_2();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.3");
                            break;
                        }
                    case "V1.3":
                        {
                            UpdateDbV1_3();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.4");
                            break;
                        }
                    case "V1.4":
                        {
                            UpdateDbV1_4();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.5");
                            break;
                        }
                    case "V1.5":
                        {
                            UpdateDbV1_5();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.6");
                            break;
                        }
                    case "V1.6":
                        {
                            UpdateDbV1_6();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.7");
                            break;
                        }
                    case "V1.7":
                        {
                            UpdateDbV1_7();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.8");
                            break;
                        }
                    case "V1.8":
                        {
                            UpdateDBV1_8();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.9");
                            break;
                        }

                    case "V1.9":
                        {
                            UpdateDBV1_9();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.10");
                            break;
                        }
                    
                    case "V1.10":
                        {
                            UpdateDBV1_10();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.11");
                            break;
                        }

                    case "V1.11":
                        {
                            // Besides the schema step, this migration resets each cover-page
                            // setting listed below to its declared default and saves them before
                            // V1.12 is stored; DefaultValue is read as the setting's default text.
                            UpdateDBV1_11();
                            
                            // restore default value for the settings
                            TalroRen.Properties.Settings.Default.sCoverCustomerLogoPath = TalroRen.Properties.Settings.Default.Properties["sCoverCustomerLogoPath"].DefaultValue as string;
                            TalroRen.Properties.Settings.Default.sCoverCustomerAddress = TalroRen.Properties.Settings.Default.Properties["sCoverCustomerAddress"].DefaultValue as string;
                            TalroRen.Properties.Settings.Default.sCoverCustomerCity = TalroRen.Properties.Settings.Default.Properties["sCoverCustomerCity"].DefaultValue as string;
                            TalroRen.Properties.Settings.Default.sCoverCustomerZipCode = TalroRen.Properties.Settings.Default.Properties["sCoverCustomerZipCode"].DefaultValue as string;
                            TalroRen.Properties.Settings.Default.sCoverCustomerContactPerson = TalroRen.Properties.Settings.Default.Properties["sCoverCustomerContactPerson"].DefaultValue as string;
                            TalroRen.Properties.Settings.Default.sCoverCustomerEmail = TalroRen.Properties.Settings.Default.Properties["sCoverCustomerEmail"].DefaultValue as string;
                            TalroRen.Properties.Settings.Default.sCoverCustomerFax = TalroRen.Properties.Settings.Default.Properties["sCoverCustomerFax"].DefaultValue as string;
                            TalroRen.Properties.Settings.Default.sCoverCustomerName = TalroRen.Properties.Settings.Default.Properties["sCoverCustomerName"].DefaultValue as string;
                            TalroRen.Properties.Settings.Default.sCoverCustomerPhone = TalroRen.Properties.Settings.Default.Properties["sCoverCustomerPhone"].DefaultValue as string;
                            TalroRen.Properties.Settings.Default.sCoverAnnotations = TalroRen.Properties.Settings.Default.Properties["sCoverAnnotations"].DefaultValue as string;
                            TalroRen.Properties.Settings.Default.sCoverProjectNameFirst = TalroRen.Properties.Settings.Default.Properties["sCoverProjectNameFirst"].DefaultValue as string;
                            TalroRen.Properties.Settings.Default.sCoverProjectNameSecond = TalroRen.Properties.Settings.Default.Properties["sCoverProjectNameSecond"].DefaultValue as string;
                            TalroRen.Properties.Settings.Default.sCoverProjectNameThird = TalroRen.Properties.Settings.Default.Properties["sCoverProjectNameThird"].DefaultValue as string;
                            // Save persists the reset values so they survive a restart; it runs
                            // before the version is raised, so a failure here leaves V1.11 stored.
                            TalroRen.Properties.Settings.Default.Save();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.12");
                            break;
                        }

                    case "V1.12":
                        {
                            UpdateDBV1_12();
                            UpdateConfigParam(DbHandler.DB_VERSION, "V1.13");
                            break;
                        }

                    default:
                        {
                            // Reached for any version without a case, which is the only way the
                            // loop ends.
                            success = true;
                            break;
                        }
                }
            }while (false == success);
        }

        /// <summary>
        /// Updates the current database to V1.0
        /// </summary>
        private void UpdateDbV1_0()
        {
            // Adds Shift after Tarif2_PricePerUnit, then ShiftName after Shift. The order matters
            // because the second ALTER names Shift as its position. This step leaves the command
            // timeout at its default.
            lock (Instance)
            {
                MySqlCommand comm = new MySqlCommand();
                CheckDBConnection();
                comm.Connection = _connection;
                comm.Parameters.Clear();
                comm.CommandText = "ALTER TABLE analysis ADD Shift INT(11) AFTER Tarif2_PricePerUnit;";
                comm.ExecuteNonQuery();
                comm.Parameters.Clear();
                comm.CommandText = "ALTER TABLE analysis ADD ShiftName VARCHAR(50) AFTER Shift;";
                comm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Updates the DB to V1.1
        /// </summary>
        private void UpdateDbV1_1()
        {
            // Adds the unitnam text column to value and recreates insertValue so new rows can
            // carry it. It then fills unitnam on existing rows from each unit code's enum
            // description.
            lock (Instance)
            {
                MySqlCommand comm = new MySqlCommand();
                MySqlDataAdapter Adapter = new MySqlDataAdapter();
                CheckDBConnection();
                comm.Connection = _connection;
                comm.CommandTimeout = 0; // Infinite timeout. Long lasting methods
                comm.Parameters.Clear();
                comm.CommandText = "ALTER TABLE value ADD unitnam VARCHAR(50) AFTER unit;";
                comm.ExecuteNonQuery();
                comm.Parameters.Clear();
                // Drops the procedure first because CREATE PROCEDURE fails when one of that name
                // already exists.
                comm.CommandText = "DROP procedure IF EXISTS `insertValue`;";
                comm.ExecuteNonQuery();
                comm.Parameters.Clear();
                comm.CommandText = "CREATE PROCEDURE `insertValue`(in name varchar(50), in deviceID INT, in nr_display TINYINT UNSIGNED, in unit TINYINT UNSIGNED, in unitnam varchar(50), in typ TINYINT UNSIGNED, in pointpos TINYINT UNSIGNED, in senstyp TINYINT UNSIGNED, in senssubtyp TINYINT UNSIGNED, in channel TINYINT UNSIGNED, in chname varchar(50), out ValueID INT) BEGIN INSERT INTO `value`(`name`, `deviceID`, `nr_display`, `unit`, `unitnam`, `typ`, `pointpos`, `senstyp`, `senssubtyp`, `channel`, `chname`) VALUES (name,  deviceID, nr_display, unit, unitnam, typ, pointpos, senstyp, senssubtyp, channel, chname); SELECT LAST_INSERT_ID() INTO ValueID; END";
                comm.ExecuteNonQuery();
                comm.Parameters.Clear();
                // GROUP BY unit gives one row per distinct unit code, so the loop below issues one
                // UPDATE per code rather than per stored row.
                comm.CommandText = "SELECT `unit`,`unitnam` FROM `value` group by `unit`;";
                Adapter = new MySqlDataAdapter(comm);
                DataTable myTable = new DataTable();
                Adapter.Fill(myTable);
                foreach(DataRow item in myTable.Rows)
                {
                    // Clears the parameters on each pass because the same command object is reused
                    // and the two names would otherwise pile up.
                    comm.Parameters.Clear();
                    comm.CommandText = "UPDATE `value` SET `value`.`unitnam`=@sUnit where `value`.`unit`=@unit;";
                    // Reads the stored unit code as an int, narrows it to byte and casts it to
                    // E_UNIT_IDX; its description becomes the text. Example: every row with unit 3
                    // gets the description of E_UNIT_IDX value 3.
                    comm.Parameters.AddWithValue("@sUnit", EnumExt.ToDescription((E_UNIT_IDX)(byte)Convert.ToInt32(item[0])));
                    comm.Parameters.AddWithValue("@unit", Convert.ToInt32(item[0]));
                    comm.ExecuteNonQuery();
                }
    
            }
        }

        /// <summary>
        /// Updates the DB to V1.2
        /// </summary>
        private void UpdateDbV1_2()
        {
            lock (Instance)
            {
                MySqlCommand comm = new MySqlCommand();
                CheckDBConnection();
                comm.Connection = _connection;
                comm.CommandTimeout = 0; // Infinite timeout. Long lasting methods
                comm.Parameters.Clear();
                // Turns analysis.unit and analysis.unit_usage into nullable VARCHAR(50) columns
                // and renames statistics.unitID to unit with the same type, so units are kept as
                // text in both tables; each ALTER converts the existing values to the new type.
                comm.CommandText = "ALTER TABLE `analysis` CHANGE COLUMN `unit` `unit` VARCHAR(50) NULL DEFAULT NULL  ;";
                comm.ExecuteNonQuery();
                comm.Parameters.Clear();
                comm.CommandText = "ALTER TABLE `analysis` CHANGE COLUMN `unit_usage` `unit_usage` VARCHAR(50) NULL DEFAULT NULL  ;";
                comm.ExecuteNonQuery();
                comm.Parameters.Clear();
                comm.CommandText = "ALTER TABLE `statistics` CHANGE COLUMN `unitID` `unit` VARCHAR(50) NULL DEFAULT NULL  ;";
                comm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Updates the DB to V1.3
        /// </summary>
        private void UpdateDbV1_3()
        {
            lock (Instance)
            {
                MySqlCommand comm = new MySqlCommand();
                CheckDBConnection();
                comm.Connection = _connection;
                comm.CommandTimeout = 0; // Infinite timeout. Long lasting methods
                comm.Parameters.Clear();
                // Makes statistics.nr_display a nullable unsigned TINYINT, so it holds 0 to 255.
                comm.CommandText = "ALTER TABLE `statistics` CHANGE COLUMN `nr_display` `nr_display` TINYINT(4) UNSIGNED NULL DEFAULT NULL  ;";
                comm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Escapes a schema or table name for use inside backtick quotes.
        /// </summary>
        private static string EscapeIdentifier(string sName)
        {
            // Doubling is how MySQL escapes a backtick inside a backtick-quoted name. Example: a`b
            // becomes a``b, which inside `…` still reads as the single name a`b. A null name stays
            // null.
            return sName == null ? null : sName.Replace("`", "``");
        }
        #endregion
    }
}
