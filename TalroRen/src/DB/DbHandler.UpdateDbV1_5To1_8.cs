/*
 * Applies four schema upgrade steps to a MySQL database. One adds a single-row `settings` table
 * with procedures to insert and update it. One adds a sort column to `compressor`, re-creates its
 * insert and update procedures and numbers the rows already there. One adds the
 * `analysis_caa_journal` table, and one adds a `ShowMinMax` flag to `seriesprop` and re-creates
 * its two procedures. Each method locks Instance, calls CheckDBConnection, binds one MySqlCommand
 * to _connection and reuses it for every statement. Nothing here catches exceptions, so a failing
 * statement throws out of the method and the statements before it stay applied.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;


namespace DB {
    public partial class DbHandler : IDisposable { 

        #region update

        // used with DBVersion 1_5
        // 
        // SETTINGS

        private void UpdateDbV1_5() {
            // Holding the lock on Instance for the whole step serialises it with any other code
            // that locks the same object before using _connection.
            lock (Instance) {
                // One command object serves every statement in the method; only its CommandText
                // changes between executions, and no parameters are ever bound to it in this
                // method.
                MySqlCommand cmd = new MySqlCommand();
                // CheckDBConnection runs before _connection is read, so the command is bound to
                // whatever connection that check leaves in the field.
                CheckDBConnection();
                cmd.Connection = _connection;
                // create settings table
                cmd.Parameters.Clear();
                // idsettings is the primary key with a default of 1 and no AUTO_INCREMENT
                // attribute on the column, so its value never advances by itself. IF NOT EXISTS
                // turns this statement into a no-op when the table is already present, and an
                // existing table then keeps the columns it has.
                cmd.CommandText =
                    "CREATE  TABLE IF NOT EXISTS `settings` ( " +
                        "`idsettings` INT(11) DEFAULT '1', " +
                        "`USE_SUM_OF_COMPR_AS_FLOW` bit(1) DEFAULT b'1'," +
                        "`USE_FLOW_SENS` bit(1) DEFAULT b'0'," +
                        "`FLOW_SENS_VALUE` int(11) DEFAULT NULL," +
                        "`CONSUMPTION_SENS_VALUE` int(11) DEFAULT NULL," +
                        "`CALC_LEAKAGE` bit(1) DEFAULT b'0'," +
                        "`LEAKAGE_VALUE` float DEFAULT '0'," +
                        "`TIMESTAMP_FIRST` bigint(20) DEFAULT '0'," +
                        "`TIMESTAMP_LAST` bigint(20) DEFAULT '0'," +
                        "`USE_RPT_COVER` bit(1) DEFAULT b'0'," +
                        "`USE_RPT_PARAM` bit(1) DEFAULT b'0'," +
                        "`USE_RPT_CUMULATIVE` bit(1) DEFAULT b'0'," +
                        "`USE_RPT_LOAD` bit(1) DEFAULT b'0'," +
                        "`USE_RPT_JOURNAL` bit(1) DEFAULT b'0'," +
                        "`RPT_JOURNAL_TYPE` int(11) DEFAULT NULL," +
                        "`USE_RPT_CHART` bit(1) DEFAULT b'0'," +
                        "`RPT_CHART_TYPE` int(11) DEFAULT NULL," +
                        "`UNIT_PRESSURE` int(11) DEFAULT NULL," +
                        "`UNIT_FLOW` int(11) DEFAULT NULL," +
                        "`UNIT_ENERGY` int(11) DEFAULT NULL," +
                        "`UNIT_CONSUMPTION` int(11) DEFAULT NULL," +
                        "`CURRENCY` varchar(50) DEFAULT NULL," +
                    "`HOURS_PER_YEAR` float DEFAULT '0', " +
                    "`USE_DUALTARIFF` bit(1) DEFAULT b'0', " +
                    "`TARIFF1_START` bigint(20) DEFAULT '0', " +
                    "`TARIFF1_END` bigint(20) DEFAULT '0', " +
                    "`TARIFF1_VALUE` float DEFAULT '0', " +
                    "`TARIFF2_START` bigint(20) DEFAULT '0', " +
                    "`TARIFF2_END` bigint(20) DEFAULT '0', " +
                    "`TARIFF2_VALUE` float DEFAULT '0', " +
                        "PRIMARY KEY (`idsettings`) " +
                    ") ENGINE = InnoDB AUTO_INCREMENT = 0 DEFAULT CHARSET = utf8";
                // The DDL is sent with ExecuteNonQuery and its affected-row result is discarded.
                cmd.ExecuteNonQuery();
                // add procedures
                // 1) UPDATE
                cmd.Parameters.Clear();

                // Each parameter has the same name as the column it sets, and inside a MySQL
                // routine a parameter name takes precedence over a column of the same name.
                // Columns are therefore written as `settings`.`X` to reach the column, while the
                // bare name reads the argument. In the WHERE clause the left side is the row's
                // idsettings and the right side is the argument, so an id with no matching row
                // updates nothing and raises no error.
                cmd.CommandText =
                    "CREATE PROCEDURE `updateSettings`( " +
                      "in idsettings INT(11), " +
                    "in USE_SUM_OF_COMPR_AS_FLOW BIT(1), " +
                    "in USE_FLOW_SENS BIT(1), " +
                    "in FLOW_SENS_VALUE INT(11), " +
                    "in CONSUMPTION_SENS_VALUE INT(11), " +
                    "in CALC_LEAKAGE BIT(1), " +
                    "in LEAKAGE_VALUE FLOAT, " +
                    "in TIMESTAMP_FIRST BIGINT(20), " +
                    "in TIMESTAMP_LAST BIGINT(20), " +
                    "in USE_RPT_COVER BIT(1), " +
                    "in USE_RPT_PARAM BIT(1), " +
                    "in USE_RPT_CUMULATIVE BIT(1), " +
                    "in USE_RPT_LOAD BIT(1), " +
                    "in USE_RPT_JOURNAL BIT(1), " +
                    "in RPT_JOURNAL_TYPE INT(11), " +
                    "in USE_RPT_CHART BIT(1), " +
                    "in RPT_CHART_TYPE INT(11), " +
                    "in UNIT_PRESSURE INT(11), " +
                    "in UNIT_FLOW INT(11), " +
                    "in UNIT_ENERGY INT(11), " +
                    "in UNIT_CONSUMPTION INT(11), " +
                    "in CURRENCY VARCHAR(50), " +
                    "in HOURS_PER_YEAR FLOAT, " +
                    "in USE_DUALTARIFF BIT(1), " +
                    "in TARIFF1_START BIGINT(20), " +
                    "in TARIFF1_END BIGINT(20), " +
                    "in TARIFF1_VALUE FLOAT, " +
                    "in TARIFF2_START BIGINT(20), " +
                    "in TARIFF2_END BIGINT(20), " +
                    "in TARIFF2_VALUE FLOAT " +
                    ")" +
                 "BEGIN " +
                     "UPDATE `settings` SET " +
                        "`settings`.`USE_SUM_OF_COMPR_AS_FLOW` = USE_SUM_OF_COMPR_AS_FLOW, " +
                        "`settings`.`USE_FLOW_SENS` = USE_FLOW_SENS, " +
                        "`settings`.`FLOW_SENS_VALUE` = FLOW_SENS_VALUE, " +
                        "`settings`.`CONSUMPTION_SENS_VALUE` = CONSUMPTION_SENS_VALUE, " +
                        "`settings`.`CALC_LEAKAGE` = CALC_LEAKAGE, " +
                        "`settings`.`LEAKAGE_VALUE` = LEAKAGE_VALUE, " +
                        "`settings`.`TIMESTAMP_FIRST` = TIMESTAMP_FIRST, " +
                        "`settings`.`TIMESTAMP_LAST` = TIMESTAMP_LAST, " +
                        "`settings`.`USE_RPT_COVER` = USE_RPT_COVER, " +
                        "`settings`.`USE_RPT_PARAM` = USE_RPT_PARAM, " +
                        "`settings`.`USE_RPT_CUMULATIVE` = USE_RPT_CUMULATIVE, " +
                        "`settings`.`USE_RPT_LOAD` = USE_RPT_LOAD, " +
                        "`settings`.`USE_RPT_JOURNAL` = USE_RPT_JOURNAL, " +
                        "`settings`.`RPT_JOURNAL_TYPE` = RPT_JOURNAL_TYPE, " +
                        "`settings`.`USE_RPT_CHART` = USE_RPT_CHART, " +
                        "`settings`.`RPT_CHART_TYPE` = RPT_CHART_TYPE, " +
                        "`settings`.`UNIT_PRESSURE` = UNIT_PRESSURE, " +
                        "`settings`.`UNIT_FLOW` = UNIT_FLOW, " +
                        "`settings`.`UNIT_ENERGY` = UNIT_ENERGY, " +
                        "`settings`.`UNIT_CONSUMPTION` = UNIT_CONSUMPTION, " +
                        "`settings`.`CURRENCY` = CURRENCY, " +
                        "`settings`.`HOURS_PER_YEAR` = HOURS_PER_YEAR, " +
                        "`settings`.`USE_DUALTARIFF` = USE_DUALTARIFF, " +
                        "`settings`.`TARIFF1_START` = TARIFF1_START, " +
                        "`settings`.`TARIFF1_END` = TARIFF1_END, " +
                        "`settings`.`TARIFF1_VALUE` = TARIFF1_VALUE, " +
                        "`settings`.`TARIFF2_START` = TARIFF2_START, " +
                        "`settings`.`TARIFF2_END` = TARIFF2_END, " +
                        "`settings`.`TARIFF2_VALUE` = TARIFF2_VALUE " +
                     "WHERE `settings`.`idsettings` = idsettings;" +
                 "END";
                // The whole BEGIN…END body goes to the server as one statement, so the semicolons
                // inside it need no DELIMITER change. CREATE PROCEDURE fails if a routine with
                // this name exists, so a second run of this method throws here after the CREATE
                // TABLE IF NOT EXISTS has passed silently.
                cmd.ExecuteNonQuery();
                // 2) INSERT
                cmd.Parameters.Clear();

                // No idsettings is passed in. The new row gets the column default of 1, and
                // because idsettings is the primary key, a second insert fails with a duplicate
                // key. IDX_SETTINGS reports the idsettings value the new row received.
                cmd.CommandText =
                    "CREATE PROCEDURE `insertSettings`( " +
                    "in USE_SUM_OF_COMPR_AS_FLOW BIT(1), " +
                    "in USE_FLOW_SENS BIT(1), " +
                    "in FLOW_SENS_VALUE INT(11), " +
                    "in CONSUMPTION_SENS_VALUE INT(11), " +
                    "in CALC_LEAKAGE BIT(1), " +
                    "in LEAKAGE_VALUE FLOAT, " +
                    "in TIMESTAMP_FIRST BIGINT(20), " +
                    "in TIMESTAMP_LAST BIGINT(20), " +
                    "in USE_RPT_COVER BIT(1), " +
                    "in USE_RPT_PARAM BIT(1), " +
                    "in USE_RPT_CUMULATIVE BIT(1), " +
                    "in USE_RPT_LOAD BIT(1), " +
                    "in USE_RPT_JOURNAL BIT(1), " +
                    "in RPT_JOURNAL_TYPE INT(11), " +
                    "in USE_RPT_CHART BIT(1), " +
                    "in RPT_CHART_TYPE INT(11), " +
                    "in UNIT_PRESSURE INT(11), " +
                    "in UNIT_FLOW INT(11), " +
                    "in UNIT_ENERGY INT(11), " +
                    "in UNIT_CONSUMPTION INT(11), " +
                    "in CURRENCY VARCHAR(50), " +
                    "in HOURS_PER_YEAR FLOAT, " +
                    "in USE_DUALTARIFF BIT(1), " +
                    "in TARIFF1_START BIGINT(20), " +
                    "in TARIFF1_END BIGINT(20), " +
                    "in TARIFF1_VALUE FLOAT, " +
                    "in TARIFF2_START BIGINT(20), " +
                    "in TARIFF2_END BIGINT(20), " +
                    "in TARIFF2_VALUE FLOAT, " +
                    "out IDX_SETTINGS INT)" +
                    "BEGIN " +
                        "INSERT INTO `settings` (" +
                        "`USE_SUM_OF_COMPR_AS_FLOW`, " +
                        "`USE_FLOW_SENS`, " +
                        "`FLOW_SENS_VALUE`, " +
                        "`CONSUMPTION_SENS_VALUE`, " +
                        "`CALC_LEAKAGE`, " +
                        "`LEAKAGE_VALUE`, " +
                        "`TIMESTAMP_FIRST`, " +
                        "`TIMESTAMP_LAST`, " +
                        "`USE_RPT_COVER`, " +
                        "`USE_RPT_PARAM`, " +
                        "`USE_RPT_CUMULATIVE`, " +
                        "`USE_RPT_LOAD`, " +
                        "`USE_RPT_JOURNAL`, " +
                        "`RPT_JOURNAL_TYPE`, " +
                        "`USE_RPT_CHART`, " +
                        "`RPT_CHART_TYPE`, " +
                        "`UNIT_PRESSURE`, " +
                        "`UNIT_FLOW`, " +
                        "`UNIT_ENERGY`, " +
                        "`UNIT_CONSUMPTION`, " +
                        "`CURRENCY`, " +
                        "`HOURS_PER_YEAR`, " +
                        "`USE_DUALTARIFF`, " +
                        "`TARIFF1_START`, " +
                        "`TARIFF1_END`, " +
                        "`TARIFF1_VALUE`, " +
                        "`TARIFF2_START`, " +
                        "`TARIFF2_END`, " +
                        "`TARIFF2_VALUE`" +
                        ")" +
                    "VALUES " +
                        "(" +
                        "USE_SUM_OF_COMPR_AS_FLOW, " +
                        "USE_FLOW_SENS, " +
                        "FLOW_SENS_VALUE, " +
                        "CONSUMPTION_SENS_VALUE, " +
                        "CALC_LEAKAGE, " +
                        "LEAKAGE_VALUE, " +
                        "TIMESTAMP_FIRST, " +
                        "TIMESTAMP_LAST, " +
                        "USE_RPT_COVER, " +
                        "USE_RPT_PARAM, " +
                        "USE_RPT_CUMULATIVE, " +
                        "USE_RPT_LOAD, " +
                        "USE_RPT_JOURNAL, " +
                        "RPT_JOURNAL_TYPE, " +
                        "USE_RPT_CHART, " +
                        "RPT_CHART_TYPE, " +
                        "UNIT_PRESSURE, " +
                        "UNIT_FLOW, " +
                        "UNIT_ENERGY, " +
                        "UNIT_CONSUMPTION, " +
                        "CURRENCY, " +
                        "HOURS_PER_YEAR, " +
                        "USE_DUALTARIFF, " +
                        "TARIFF1_START, " +
                        "TARIFF1_END, " +
                        "TARIFF1_VALUE, " +
                        "TARIFF2_START, " +
                        "TARIFF2_END, " +
                        "TARIFF2_VALUE);"+
                        "SELECT DEFAULT(`idsettings`) INTO IDX_SETTINGS FROM `settings` LIMIT 1;"+
                    "END";
                // The SELECT runs after the INSERT, so when the insert succeeds the table has at
                // least one row for LIMIT 1 to read and the out parameter is always assigned.
                cmd.ExecuteNonQuery();
            }
        }
        //
        private void UpdateDbV1_6() {
            lock (Instance) {
                MySqlCommand cmd = new MySqlCommand();
                CheckDBConnection();
                cmd.Connection = _connection;
                // add new column for compressor table
                // `compressor`.`ComprSortID`
                cmd.Parameters.Clear();
                // The new column is nullable with no default, so every compressor row already
                // stored gets NULL here until the loop at the end of this method numbers them.
                cmd.CommandText =
                    "ALTER TABLE `compressor` " +
                    "ADD COLUMN `ComprSortID` INT(11) UNSIGNED NULL AFTER `AreaID`;";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                // DROP PROCEDURE has no IF EXISTS, so this step requires insertCompressorValue to
                // exist; if it is missing, this throws after the column above has already been
                // added.
                cmd.CommandText =
             "DROP PROCEDURE `insertCompressorValue`;";
                // A failure between this drop and the CREATE below leaves the database with no
                // insertCompressorValue routine at all.
                cmd.ExecuteNonQuery();

                // The INSERT column list does not include ComprSortID, so the new row's column
                // stays NULL. The sort value is only returned through the out parameter, taken as
                // the row count after the insert. With three compressors stored, inserting a
                // fourth returns its LAST_INSERT_ID() as ComprID and 4 as ComprSortID.
                cmd.CommandText =
             "CREATE PROCEDURE `insertCompressorValue`("
              + "in ComprTypeID INT, "
              + "in ComprTypeDescr varchar(50), "
              + "in ComprManufact varchar(50), "
              + "in ComprManufactDescr varchar(50), "
              + "in ComprPress float, "
              + "in CurrentID INT, "
              + "in EnergyID INT, "
              + "in PowerID INT, "
              + "in FlowID INT, "
              + "in ConsumptionID INT, "
              + "in AreaID INT, "
              + " out ComprID INT, "
              + " out ComprSortID INT"
              + ") "
             + "BEGIN "
             + "INSERT INTO `compressor` "
                           + "("
                           + "`ComprTypeID`,"
                           + "`ComprTypeDescr`,"
                           + "`ComprManufact`,"
                           + "`ComprManufactDescr`,"
                           + "`ComprPress`,"
                           + "`ComprCurrentID`,"
                           + "`ComprEnergyID`,"
                           + "`ComprPowerID`,"
                           + "`ComprFlowID`,"
                           + "`ComprConsumptionID`,"
                           + "`AreaID`"
                           + ") "
                           + "VALUES "
                           + "("
                           + "ComprTypeID, "
                           + " ComprTypeDescr, "
                           + "ComprManufact, "
                           + "ComprManufactDescr, "
                           + "ComprPress, "
                           + "CurrentID, "
                           + "EnergyID, "
                           + "PowerID, "
                           + "FlowID, "
                           + "ConsumptionID, "
                           + "AreaID " + 
                           "); "
             + " SELECT LAST_INSERT_ID() INTO ComprID;"
             + "SELECT COUNT(*) FROM `compressor` INTO ComprSortID;"
             + "END";
                cmd.Parameters.Clear();
                // Clearing the parameters just before executing has the same effect as clearing
                // them before setting the text; nothing is bound to the command at this point.
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                // Same precondition as the earlier drop: updateCompressorDB must already exist, or
                // this throws and the method stops with the new insert procedure in place.
                cmd.CommandText =
             "DROP PROCEDURE `updateCompressorDB`;";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                // The re-created update takes twelve arguments, with ComprSortID last, and writes
                // it alongside the other columns. ComprName is stored into ComprTypeDescr, and
                // Manufact and ManufactDescr go to the ComprManufact columns. As in the settings
                // procedures, the columns are table-qualified because several parameters share
                // their names.
                cmd.CommandText =
             "CREATE PROCEDURE `updateCompressorDB`( "
                + "in ComprID INT, "
                + "in ComprTypeID INT, "
                + "in ComprName VARCHAR(50), "
                + "in Manufact VARCHAR(50), "
                + "in ManufactDescr VARCHAR(50), "
                + "in Press FLOAT, "
                + "in CurrentID INT, "
                + "in EnergyID INT, "
                + "in PowerID INT, "
                + "in FlowID INT, "
                + "in ConsumptionID INT, "
                + "in ComprSortID INT "
             + ") "
             + "BEGIN "
                 + "update `compressor` set "
                      + " `compressor`.`ComprTypeID` = ComprTypeID, "
                      + " `compressor`.`ComprTypeDescr` = ComprName, "
                      + " `compressor`.`ComprManufact` = Manufact, "
                      + " `compressor`.`ComprManufactDescr` = ManufactDescr, "
                      + " `compressor`.`ComprPress` = Press, "
                      + " `compressor`.`ComprCurrentID` = CurrentID, "
                      + " `compressor`.`ComprEnergyID` = EnergyID, "
                      + " `compressor`.`ComprPowerID` = PowerID, "
                      + " `compressor`.`ComprFlowID` = FlowID, "
                      + " `compressor`.`ComprConsumptionID` = ConsumptionID, "
                      + " `compressor`.`ComprSortID` = ComprSortID "
                      + " where `compressor`.`ComprID` = ComprID; " +
             "END";
                // With both procedures re-created, the remaining statements fill ComprSortID for
                // the compressors that existed before the column was added.
                cmd.ExecuteNonQuery();
                //
                DataTable dataTable = GetComprChannels();
                // Sort ids are handed out as 1, 2, 3… in the order GetComprChannels returns its
                // rows, so that order decides the initial sort. Rows for ComprID 7, 2 and 9 in
                // that order get 1, 2 and 3.
                int idxComprSortID = 1;
                foreach (DataRow dataRow in dataTable.Rows) {
                    // The outer lock on Instance is already held by this same thread; C# monitors
                    // are re-entrant, so this lock is granted at once and adds no protection
                    // beyond the outer one.
                    lock (Instance) {
                        // The connection is re-checked and re-bound for every row, so each UPDATE
                        // runs on whatever connection CheckDBConnection has left in _connection.
                        CheckDBConnection();
                        cmd.Connection = _connection;
                            // Clearing the collection keeps the previous row's parameters from
                            // piling up on the reused command before this row's values are added.
                            cmd.Parameters.Clear();
                        // The statement is a plain parameterised UPDATE rather than a call to
                        // updateCompressorDB. It sets every listed column from the values in the
                        // DataTable row together with the new sort id.
                        cmd.CommandText =
                            "UPDATE `compressor` SET "
                            + "`compressor`.`ComprTypeID` = @TypeID, "
                            + "`compressor`.`ComprTypeDescr` = @Name, "
                            + "`compressor`.`ComprManufact` = @Manufact, "
                            + "`compressor`.`ComprManufactDescr` = @ManufactDescr, "
                            + "`compressor`.`ComprPress` = @Press, "
                            + "`compressor`.`ComprCurrentID` = @CurrentID, "
                            + "`compressor`.`ComprEnergyID` = @EnergyID, "
                            + "`compressor`.`ComprPowerID` = @PowerID, "
                            + "`compressor`.`ComprFlowID` = @FlowID, "
                            + "`compressor`.`ComprConsumptionID` = @ConsumptionID, "
                            + "`compressor`.`ComprSortID` = @ComprSortID "
                            + "WHERE `compressor`.`ComprID` = @ID;";
                        cmd.Parameters.AddWithValue("@TypeID", Convert.ToInt32(dataRow["TypeID"]));
                        cmd.Parameters.AddWithValue("@Name", dataRow["Name"].ToString());
                        cmd.Parameters.AddWithValue("@Manufact", dataRow["Manufact"].ToString());
                        cmd.Parameters.AddWithValue("@ManufactDescr", dataRow["ManufactDescr"].ToString());
                        cmd.Parameters.AddWithValue("@Press", Convert.ToDouble(dataRow["Press"]));
                        cmd.Parameters.AddWithValue("@CurrentID", Convert.ToInt32(dataRow["CurrentID"]));
                        cmd.Parameters.AddWithValue("@EnergyID", Convert.ToInt32(dataRow["EnergyID"]));
                        cmd.Parameters.AddWithValue("@PowerID", Convert.ToInt32(dataRow["PowerID"]));
                        cmd.Parameters.AddWithValue("@FlowID", Convert.ToInt32(dataRow["FlowID"]));
                        cmd.Parameters.AddWithValue("@ConsumptionID", Convert.ToInt32(dataRow["ConsumptionID"]));
                        cmd.Parameters.AddWithValue("@ComprSortID", idxComprSortID);
                        // The row is selected by its ComprID. If no compressor has that id, the
                        // UPDATE changes nothing and no error is raised.
                        cmd.Parameters.AddWithValue("@ID", Convert.ToInt32(dataRow["ID"]));
                        cmd.ExecuteNonQuery();
                    }
                    // The counter advances once per DataTable row, whether or not its UPDATE
                    // matched a row, so an unmatched id leaves a gap in the numbering.
                    idxComprSortID++;
                }
            }
        }
        //
        private void UpdateDbV1_7() {
            lock (Instance) {
                MySqlCommand cmd = new MySqlCommand();
                CheckDBConnection();
                cmd.Connection = _connection;
                cmd.Parameters.Clear();
                // The journal table has no primary key or index, so identical rows can be stored
                // more than once. Date and times are kept as varchar(50) text. Because of IF NOT
                // EXISTS, this is the one step in this file that can be run again without an
                // error.
                cmd.CommandText =
                    "CREATE  TABLE IF NOT EXISTS `analysis_caa_journal` ( " +
            "`Date` varchar(50) NOT NULL," +
            "`Nameofday` varchar(50) NOT NULL," +
            "`Time_Start` varchar(50) NOT NULL," +
            "`Time_End` varchar(50) NOT NULL," +
            "`CompressorSortID` int(11) NOT NULL," +
            "`ComprTypeID` int(11) NOT NULL," +
            "`CompressorID` int(11) NOT NULL," +
            "`CompressorName` varchar(20) DEFAULT NULL," +
            "`DUALTARIF` bit(1) DEFAULT NULL," +
            "`Tariff1` float DEFAULT NULL," +
            "`Tariff1Start` bigint(20) DEFAULT NULL," +
            "`Tariff1End` bigint(20) DEFAULT NULL," +
            "`Tariff2` float DEFAULT NULL," +
            "`Tariff2Start` bigint(20) DEFAULT NULL," +
            "`Tariff2End` bigint(20) DEFAULT NULL," +
            "`Load_Time` float DEFAULT NULL," +
            "`Load_Percent` float DEFAULT NULL," +
            "`UnLoad_Time` float DEFAULT NULL," +
            "`Unload_Percent` float DEFAULT NULL," +
            "`StopLoad_Time` float DEFAULT NULL," +
            "`StopLoad_Percent` float DEFAULT NULL," +
            "`Flow_Min` float DEFAULT NULL," +
            "`Flow_Avg` float DEFAULT NULL," +
            "`Flow_Max` float DEFAULT NULL," +
            "`Flow_Sum` float DEFAULT NULL," +
            "`Load_Energy` float DEFAULT NULL," +
            "`UnLoadEnergy` float DEFAULT NULL," +
            "`StopLoad_Energy` float DEFAULT NULL," +
            "`Energy_Sum` float DEFAULT NULL," +
            "`Load_Energy_Percent` float DEFAULT NULL," +
            "`UnLoad_Energy_Percent` float DEFAULT NULL," +
            "`StopLoad_Energy_Percent` float DEFAULT NULL," +
            "`Sum_Energy_Percent` float DEFAULT NULL," +
            "`Energy_Specific_Power` float DEFAULT NULL) " +
         "ENGINE = InnoDB " +
         "DEFAULT CHARSET = utf8;";
                // Only the table definition is sent here; no rows are written into the new table.
                cmd.ExecuteNonQuery();
            }
        }
        //
        private void UpdateDBV1_8() {
            lock (Instance) {
                MySqlCommand cmd = new MySqlCommand();
                CheckDBConnection();
                cmd.Connection = _connection;
        // seriesprop 

                // добавили 
                cmd.Parameters.Clear();
                // Because of DEFAULT b'0', every series already in seriesprop starts with
                // ShowMinMax off. ADD COLUMN throws if the column already exists, which ends the
                // method before either procedure is touched.
                cmd.CommandText =
                    "ALTER TABLE `seriesprop` "
                 + "ADD COLUMN `ShowMinMax` BIT(1) NULL DEFAULT b'0' AFTER `ValAvg`;";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                // MySQL routine names are not case sensitive, so dropping `updateSeriesProp`
                // removes the routine that is then re-created as `updateSeriesprop`. The drop
                // throws if no routine under either spelling exists.
                cmd.CommandText =
                    "DROP PROCEDURE `updateSeriesProp`;";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                // The parameter names are snake_case and differ from the column names, so no
                // parameter can shadow a column here; the table qualifiers are kept anyway.
                // show_min_max is the tenth argument, after val_avg, so callers append it to the
                // nine arguments that precede it.
                cmd.CommandText =
                    "CREATE PROCEDURE `updateSeriesprop`( "
                   + "in value_id INT, "
                   + "in dash_style TINYINT UNSIGNED, "
                   + "in color BIGINT, "
                   + "in marker_kind TINYINT UNSIGNED, "
                   + "in thickness TINYINT UNSIGNED, "
                   + "in value_kind TINYINT UNSIGNED, "
                   + "in show_average BIT, "
                   + "in show_stacked_area BIT, "
                   + "in val_avg INT(11) UNSIGNED, "
                   + "in show_min_max BIT"
                   + ") "
                   + "BEGIN "
                   + "UPDATE `seriesprop` SET "
                   + "`seriesprop`.`DashStyle` = dash_style, "
                   + "`seriesprop`.`Color` = color, "
                   + "`seriesprop`.`MarkerKind` = marker_kind, "
                   + "`seriesprop`.`Thickness` = thickness, "
                   + "`seriesprop`.`ValueKind` = value_kind, "
                   + "`seriesprop`.`ShowAverage` = show_average, "
                   + "`seriesprop`.`ShowStackedArea` = show_stacked_area, "
                   + "`seriesprop`.`ValAvg` = val_avg, "
                   +"`seriesprop`.`ShowMinMax` = show_min_max "
                   + "WHERE `seriesprop`.`ValueID` = value_id; " +
                   "END";
                // Rows are matched on ValueID; a value_id with no seriesprop row updates nothing
                // and raises no error.
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                // Same precondition as the other drops: insertSeriesprop must exist, or the method
                // throws with the column and the new update procedure already in place.
                cmd.CommandText =
                        "DROP PROCEDURE `insertSeriesprop`;";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                // The insert takes the same ten arguments in the same order as the update
                // procedure. It writes value_id as given by the caller rather than generating an
                // id, and it returns nothing.
                cmd.CommandText =
                    "CREATE PROCEDURE `insertSeriesprop`( "
                   + "in value_id INT, "
                   + "in dash_style TINYINT UNSIGNED, "
                   + "in color BIGINT, "
                   + "in marker_kind TINYINT UNSIGNED, "
                   + "in thickness TINYINT UNSIGNED, "
                   + "in value_kind TINYINT UNSIGNED, "
                   + "in show_average BIT, "
                   + "in show_stacked_area BIT,"
                   + "in val_avg INT(11) UNSIGNED,"
                   + "in show_min_max BIT"
                   + ") "
                   + "BEGIN "
                   + "INSERT INTO `seriesprop`( "
                   + "`ValueID`,"
                   + "`DashStyle`,"
                   + "`Color`,"
                   + "`MarkerKind`,"
                   + "`Thickness`,"
                   + "`ValueKind`,"
                   + "`ShowAverage`,"
                   + "`ShowStackedArea`,"
                   + "`ValAvg`,"
                   +"`ShowMinMax`"
                   + ")"
                   + "VALUES ("
                   + "value_id, "
                   + "dash_style,"
                   + "color,"
                   + "marker_kind,"
                   + "thickness,"
                   + "value_kind,"
                   + "show_average,"
                   + "show_stacked_area,"
                   + "val_avg,"
                   + "show_min_max);"
                   + "END";
                // A failure here comes after the drop above, so the database is then left without
                // an insertSeriesprop routine, while the ShowMinMax column already exists.
                cmd.ExecuteNonQuery();
            }
        }
        #endregion update

    }

}
