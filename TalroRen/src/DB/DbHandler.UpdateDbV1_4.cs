/*
 * Migrates a MySQL schema in place by sending a fixed series of literal DDL statements, one at a
 * time, over the shared `_connection`, all while a lock on `Instance` is held. It creates new
 * tables: an analysis table, a `compressor` table and three per-type compressor parameter tables.
 * It also widens two `area` columns, switches several tables' default character set to utf8, adds
 * two columns to `seriesprop`, removes a foreign key from `value`, and creates or replaces the
 * stored procedures that read and write these tables. Each `ExecuteNonQuery` throws on any SQL
 * error, which ends the run at that step. Steps that already ran are not undone, because MySQL
 * commits DDL implicitly.
 */
using MySql.Data;
using MySql.Data.MySqlClient;


namespace DB
{
    public partial class DbHandler
    {
        /// <summary>
        /// Takes no input and returns nothing. Its only effect is the schema change, and an
        /// exception from any step reaches the caller with the database part-way migrated. Many
        /// steps have no existence guard: plain `ADD COLUMN`, `CREATE PROCEDURE`, `DROP PROCEDURE`
        /// and `DROP FOREIGN KEY`. A second run against an already migrated database therefore
        /// fails at the first of these, `ALTER TABLE seriesprop ADD COLUMN`.
        /// </summary>
        private void UpdateDbV1_4()
        {
            // Holding the lock on `Instance` for the whole sequence keeps other code that locks
            // the same object off the shared connection until the last procedure is created.
            lock (Instance)
            {
                // One command object is reused for every statement: only `CommandText` changes
                // between the `ExecuteNonQuery` calls.
                MySqlCommand cmd = new MySqlCommand();

                // Runs before the command is bound to `_connection`, so whatever it does to the
                // shared connection happens before the first statement is sent.
                CheckDBConnection();

                cmd.Connection = _connection;
                // A `CommandTimeout` of 0 means Connector/NET waits without limit, so a slow
                // `ALTER TABLE` on a large table is not cut off part-way through the sequence.
                cmd.CommandTimeout = 0;

                // No parameters are ever added in this method, so each `Clear` leaves an already
                // empty collection and every statement runs as literal SQL.
                cmd.Parameters.Clear();
                // `IF NOT EXISTS` makes this step pass when the table is already there. In that
                // case the existing table keeps its old definition, even if its columns differ
                // from the ones listed here. `CntStarts` and `CntLoads` are the only counters
                // declared NOT NULL, and an insert that omits them stores 1.
                cmd.CommandText = ""
                    + "CREATE  TABLE IF NOT EXISTS `analysis_caa` "
                    + "(`Time_Start` BIGINT(20) NOT NULL , `Time_End` BIGINT(20) NOT NULL , `CompressorSortID` INT(11) NOT NULL , `ComprTypeID` INT(11) NOT NULL , `CompressorID` INT(11) NOT NULL , `CompressorName` VARCHAR(20) NULL DEFAULT NULL , `DUALTARIF` BIT(1) NULL DEFAULT NULL , `Tariff1` FLOAT NULL DEFAULT NULL  ,`Tariff1Start` BIGINT(20) NULL DEFAULT NULL , `Tariff1End` BIGINT(20) NULL DEFAULT NULL , `Tariff2` FLOAT NULL DEFAULT NULL , `Tariff2Start` BIGINT(20) NULL DEFAULT NULL , `Tariff2End` BIGINT(20) NULL DEFAULT NULL , `LoadFull_Time` FLOAT NULL DEFAULT NULL , `LoadFull_Percent` FLOAT NULL DEFAULT NULL , `LoadNo_Full_Time` FLOAT NULL DEFAULT NULL , `LoadNo_Full_Percent` FLOAT NULL DEFAULT NULL , `StopLoad_Time` FLOAT NULL DEFAULT NULL , `StopLoad_Percent` FLOAT NULL DEFAULT NULL , `Load_Sum_Time` FLOAT NULL DEFAULT NULL , `Load_Sum_Percent` FLOAT NULL DEFAULT NULL , `CntStarts` INT(11) NOT NULL DEFAULT '1' , `CntLoads` INT(11) NOT NULL DEFAULT '1' , `Energy_FullLoad` FLOAT NULL DEFAULT NULL , `Energy_FullLoad_Tariff1` FLOAT NULL DEFAULT NULL , `Energy_FullLoad_Tariff2` FLOAT NULL DEFAULT NULL , `Energy_NoLoad` FLOAT NULL DEFAULT NULL , `Energy_NoLoad_Tariff1` FLOAT NULL DEFAULT NULL , `Energy_NoLoad_Tariff2` FLOAT NULL DEFAULT NULL , `Energy_StopLoad` FLOAT NULL DEFAULT NULL , `Energy_StopLoad_Tariff1` FLOAT NULL DEFAULT NULL , `Energy_StopLoad_Tariff2` FLOAT NULL DEFAULT NULL , `Energy_Sum` FLOAT NULL DEFAULT NULL , `Energy_Sum_Tariff1` FLOAT NULL DEFAULT NULL , `Energy_Sum_Tariff2` FLOAT NULL DEFAULT NULL , `Energy_Specific_Power` FLOAT NULL DEFAULT NULL , `Energy_FullLoad_Percent` FLOAT NULL DEFAULT NULL , `Energy_NoLoad_Percent` FLOAT NULL DEFAULT NULL , `Energy_StopLoad_Percent` FLOAT NULL DEFAULT NULL , `Energy_Sum_Percent` FLOAT NULL DEFAULT NULL , `Delivery_Min` FLOAT NULL DEFAULT NULL , `Delivery_Avg` FLOAT NULL DEFAULT NULL , `Delivery_Max` FLOAT NULL DEFAULT NULL , `Delivery_Sum` FLOAT NULL DEFAULT NULL , `Cost_FullLoad` FLOAT NULL DEFAULT NULL , `Cost_NoLoad` FLOAT NULL DEFAULT NULL , `Cost_StopLoad` FLOAT NULL DEFAULT NULL , `Cost_Sum` FLOAT NULL DEFAULT NULL , `Cost_Per_QubicMetre` FLOAT NULL DEFAULT NULL , `Cost_FullLoad_Percent` FLOAT NULL DEFAULT NULL , `Cost_NoLoad_Percent` FLOAT NULL DEFAULT NULL , `Cost_StopLoad_Percent` FLOAT NULL DEFAULT NULL , `Cost_Sum_Percent` FLOAT NULL DEFAULT NULL , `Leakage_cost` FLOAT NULL DEFAULT NULL , `Leakage_avg` FLOAT NULL DEFAULT NULL , `Leakage_sum` FLOAT NULL DEFAULT NULL , `Cost_Per_kWh` FLOAT NULL DEFAULT NULL ) ENGINE = InnoDB DEFAULT CHARACTER SET = utf8;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // `CHANGE COLUMN` with the same old and new name only redefines the type. The
                // 50-character length matches the `strAreaName` and `name` parameters of
                // `insertArea` and `updateArea` created below.
                cmd.CommandText = "ALTER TABLE `area` CHANGE COLUMN `name` `name` VARCHAR(50) NOT NULL;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // 110 characters matches the `strAreaDescription` parameter of `insertArea`, so a
                // value that fits the procedure also fits the column.
                cmd.CommandText = "ALTER TABLE `area` CHANGE COLUMN `description` `description` VARCHAR(110) NULL DEFAULT NULL  ;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // `ALTER TABLE ... CHARACTER SET` changes only the table default used for columns
                // added later. Existing columns keep their own character set until they are
                // redefined, as `name` and `description` were in the two steps above.
                cmd.CommandText = "ALTER TABLE `area` CHARACTER SET = utf8 , COLLATE = utf8_general_ci ;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "ALTER TABLE `config` CHARACTER SET = utf8 , COLLATE = utf8_general_ci ;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "ALTER TABLE `data` CHARACTER SET = utf8 , COLLATE = utf8_general_ci ;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "ALTER TABLE `device` CHARACTER SET = utf8 , COLLATE = utf8_general_ci ;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "ALTER TABLE `moving_avg_prop` CHARACTER SET = utf8 , COLLATE = utf8_general_ci ;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "ALTER TABLE `axisprop` CHARACTER SET = utf8 , COLLATE = utf8_general_ci ;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // `ComprID` is the primary key here but is not auto-increment. A row is keyed by
                // the id of its `compressor` row, so each compressor has at most one parameter row
                // in this table.
                cmd.CommandText = "CREATE  TABLE IF NOT EXISTS `compr_para_type1` " +
                                  "( `ComprID` INT(11) NOT NULL , `ComprPwr` FLOAT NULL DEFAULT NULL , `ComprDelivery` FLOAT NULL DEFAULT NULL , `Full_elec_pow` FLOAT NULL DEFAULT NULL , " +
                                  "`Full_cosphi` FLOAT NULL DEFAULT NULL , `Full_kw` FLOAT NULL DEFAULT NULL , `Empty_cosphi` FLOAT NULL DEFAULT NULL , `Stop_elec_pow` FLOAT NULL DEFAULT NULL , " +
                                  "`Stop_cosphi` FLOAT NULL DEFAULT NULL , `Stop_kw` FLOAT NULL DEFAULT NULL , PRIMARY KEY (`ComprID`) ) ENGINE = InnoDB DEFAULT CHARACTER SET = utf8; ";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Type 2 parameters have fewer columns than type 1: there are no `Empty_cosphi`,
                // `Stop_elec_pow` or `Stop_kw` columns. `updateCompressorType2` therefore takes
                // fewer arguments than `updateCompressorType1`.
                cmd.CommandText = "CREATE  TABLE IF NOT EXISTS `compr_para_type2` " +
                                  "( `ComprID` INT(11) NOT NULL , `ComprPwr` FLOAT NULL DEFAULT NULL , `ComprDelivery` FLOAT NULL DEFAULT NULL , `Full_elec_pow` FLOAT NULL DEFAULT NULL , " +
                                    "`Full_cosphi` FLOAT NULL DEFAULT NULL , `Full_kw` FLOAT NULL DEFAULT NULL , `Stop_cosphi` FLOAT NULL DEFAULT NULL , PRIMARY KEY (`ComprID`) ) ENGINE = InnoDB DEFAULT CHARACTER SET = utf8; ";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Type 3 holds a cos phi instead of a delivery value. It adds operating points
                // `Min`, `P1`, `P2` and `Max`, each stored as an electrical power, delivery and kW
                // triple.
                cmd.CommandText = "CREATE  TABLE IF NOT EXISTS `compr_para_type3` ( `ComprID` INT(11) NOT NULL , `ComprPwr` FLOAT NULL DEFAULT NULL , `ComprCosPhi` FLOAT NULL DEFAULT NULL , " +
                    "`Full_elec_pow` FLOAT NULL DEFAULT NULL , `Full_cosphi` FLOAT NULL DEFAULT NULL , `Full_kw` FLOAT NULL DEFAULT NULL , `Empty_elec_pow` FLOAT NULL DEFAULT NULL , " +
                    "`Empty_cosphi` FLOAT NULL DEFAULT NULL , `Empty_kw` FLOAT NULL DEFAULT NULL , `Stop_elec_pow` FLOAT NULL DEFAULT NULL , `Stop_cosphi` FLOAT NULL DEFAULT NULL , " +
                    "`Stop_kw` FLOAT NULL DEFAULT NULL , `Min_elec_pow` FLOAT NULL DEFAULT NULL , `Min_deliver` FLOAT NULL DEFAULT NULL , `Min_kw` FLOAT NULL DEFAULT NULL , " +
                    "`P1_elec_pow` FLOAT NULL DEFAULT NULL , `P1_deliver` FLOAT NULL DEFAULT NULL , `P1_kw` FLOAT NULL DEFAULT NULL , `P2_elec_pow` FLOAT NULL DEFAULT NULL , " +
                    "`P2_deliver` FLOAT NULL DEFAULT NULL , `P2_kw` FLOAT NULL DEFAULT NULL , `Max_elec_pow` FLOAT NULL DEFAULT NULL , `Max_deliver` FLOAT NULL DEFAULT NULL , " +
                    "`Max_kw` FLOAT NULL DEFAULT NULL , PRIMARY KEY (`ComprID`) ) ENGINE = InnoDB DEFAULT CHARACTER SET = utf8; ";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // `ComprTypeDescr` is unique, so `insertCompressorValue` fails on a duplicate
                // name. The foreign key requires `AreaID` to exist in `area`, and `NO ACTION`
                // blocks deleting an area that still has compressors, including through
                // `deleteArea`.
                cmd.CommandText = "CREATE  TABLE IF NOT EXISTS `compressor` ( `ComprID` INT(11) NOT NULL AUTO_INCREMENT , `ComprTypeID` INT(11) NOT NULL , `ComprTypeDescr` VARCHAR(50) NOT NULL , " +
                    "`ComprManufact` VARCHAR(50) NULL DEFAULT NULL , `ComprManufactDescr` VARCHAR(50) NULL DEFAULT NULL , `ComprPress` FLOAT NULL DEFAULT NULL , `ComprCurrentID` INT(11) NULL DEFAULT NULL , " +
                    "`ComprEnergyID` INT(11) NULL DEFAULT NULL , `ComprPowerID` INT(11) NULL DEFAULT NULL , `ComprFlowID` INT(11) NULL DEFAULT NULL , `ComprConsumptionID` INT(11) NULL DEFAULT NULL , " +
                    "`AreaID` INT(11) NOT NULL , PRIMARY KEY (`ComprID`) , UNIQUE INDEX `ComprTypeDescr_UNIQUE` (`ComprTypeDescr` ASC) , INDEX `FK_AreaID` (`AreaID` ASC) , " +
                    "CONSTRAINT `FK_ComprAreaID` FOREIGN KEY (`AreaID` ) REFERENCES `area` (`AreaID` ) ON DELETE NO ACTION ON UPDATE NO ACTION) ENGINE = InnoDB DEFAULT CHARACTER SET = utf8;";
                cmd.ExecuteNonQuery();
            
                cmd.Parameters.Clear();
                // Must run before the next step, because that step positions `ShowAverage` `AFTER
                // ShowStackedArea` and fails if the column does not exist yet. Existing rows read
                // `b'0'`.
                cmd.CommandText = "ALTER TABLE `seriesprop` ADD COLUMN `ShowStackedArea` BIT(1) NULL DEFAULT b'0' AFTER `ValueKind`;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "ALTER TABLE `seriesprop` CHANGE COLUMN `ShowAverage` `ShowAverage` BIT(1) NULL DEFAULT b'0' AFTER `ShowStackedArea`;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Without `AFTER`, the column is appended at the end of the table. Rows that
                // already exist read 100, and so does any insert that leaves `ValAvg` out.
                cmd.CommandText = "ALTER TABLE `seriesprop` ADD `ValAvg` INT(11) NULL DEFAULT '100';";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "ALTER TABLE `seriesprop` CHARACTER SET = utf8 , COLLATE = utf8_general_ci ;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "ALTER TABLE `statistics` CHARACTER SET = utf8 , COLLATE = utf8_general_ci ;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Fails if the key is absent. Afterwards, `value` rows are no longer checked
                // against that key when they are inserted or updated.
                cmd.CommandText = "ALTER TABLE `value` DROP FOREIGN KEY `FK_value_deviceID` ;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "ALTER TABLE `value` CHARACTER SET = utf8 , COLLATE = utf8_general_ci ;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // No `IF NOT EXISTS`, so this throws if the procedure already exists. The body's
                // `UPDATE` has no `WHERE`, so all eight values are written to every row of the
                // table it targets.
                cmd.CommandText = "CREATE PROCEDURE `UpdateConfigCaaCommon`( in ValueID INT, in Tariff1Value DOUBLE, in Tariff1Start TIME, in Tariff1End TIME, in ChkDualTariff BOOL, in Tariff2Value DOUBLE, in Tariff2Start TIME, in Tariff2End TIME) BEGIN update `UpdateConfigCaaCommon` set `UpdateConfigCaaCommon`.`ValueID` = ValueID, `UpdateConfigCaaCommon`.`Tariff1Value` = Tariff1Value, `UpdateConfigCaaCommon`.`Tariff1Start` = Tariff1Start, `UpdateConfigCaaCommon`.`Tariff1End` = Tariff1End, `UpdateConfigCaaCommon`.`ChkDualTariff` = ChkDualTariff, `UpdateConfigCaaCommon`.`Tariff2Value` = Tariff2Value, `UpdateConfigCaaCommon`.`Tariff2Start` = Tariff2Start, `UpdateConfigCaaCommon`.`Tariff2End` = Tariff2End; END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Deletes by id and returns nothing. Rows in `compressor` that reference the area
                // make this fail because of `FK_ComprAreaID`.
                cmd.CommandText = "CREATE PROCEDURE `deleteArea`( in areaID INT) BEGIN delete from `area` where `area`.`AreaID` = areaID; END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // A multi-table `DELETE` joins the two tables on the given id. Rows are removed
                // only when both tables have one. For example, id 7 present in `compressor` but
                // missing from `compr_para_type1` matches nothing, so neither row is deleted.
                cmd.CommandText = "CREATE PROCEDURE `deleteCompressorType1`( in ComprID int) BEGIN delete `compressor`, `compr_para_type1` from `compressor`, `compr_para_type1` where `compressor`.`ComprID` = ComprID and `compr_para_type1`.`ComprID` = ComprID; END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "CREATE PROCEDURE `deleteCompressorType2`( in ComprID int) BEGIN delete `compressor`, `compr_para_type2` from `compressor`, `compr_para_type2` where `compressor`.`ComprID` = ComprID and `compr_para_type2`.`ComprID` = ComprID; END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "CREATE PROCEDURE `deleteCompressorType3`( in ComprID int) BEGIN delete `compressor`, `compr_para_type3` from `compressor`, `compr_para_type3` where `compressor`.`ComprID` = ComprID and `compr_para_type3`.`ComprID` = ComprID; END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // The existing `insertArea` must be dropped before its new signature can be
                // created. This `DROP` has no `IF EXISTS`, so it throws when the procedure is
                // missing.
                cmd.CommandText = "DROP PROCEDURE `insertArea`;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Returns the new row's auto-increment id through the `areaID` out parameter.
                // `LAST_INSERT_ID()` is per connection, so it reads the id of this insert rather
                // than one made by another session.
                cmd.CommandText = "CREATE PROCEDURE `insertArea`( in strAreaName varchar(50), in strAreaDescription varchar(110), out areaID int) BEGIN INSERT INTO `area` (`name`, `description`) VALUES (strAreaName, strAreaDescription); SELECT LAST_INSERT_ID() INTO areaID;END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Same drop-then-create pattern as `insertArea`. The dropped procedure must exist
                // for this step to succeed.
                cmd.CommandText = "DROP PROCEDURE `updateArea`;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Only `name` is updated, and `description` keeps its value. A nonexistent
                // `AreaID` matches zero rows and raises no error.
                cmd.CommandText = "CREATE PROCEDURE `updateArea`( in AreaID INT, in name varchar(50)) BEGIN UPDATE `area` SET `area`.`name` = name WHERE `area`.`AreaID` = AreaID;END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // The new compressor's auto-increment id comes back through the `ComprID` out
                // parameter. The caller needs that id to insert the matching `compr_para_type*`
                // row, since those tables have no auto-increment key of their own.
                cmd.CommandText = "CREATE PROCEDURE `insertCompressorValue`( in ComprTypeID INT, in ComprTypeDescr varchar(50), in ComprManufact varchar(50), in ComprManufactDescr varchar(50), in ComprPress float, in CurrentID INT, in EnergyID INT, in PowerID INT, in FlowID INT, in ConsumptionID INT, in AreaID INT, out ComprID INT)BEGIN INSERT INTO `compressor`( `ComprTypeID`, `ComprTypeDescr`, `ComprManufact`, `ComprManufactDescr`, `ComprPress`, `ComprCurrentID`, `ComprEnergyID`, `ComprPowerID`, `ComprFlowID`, `ComprConsumptionID`, `AreaID`) VALUES (ComprTypeID,  ComprTypeDescr, ComprManufact, ComprManufactDescr, ComprPress, CurrentID, EnergyID, PowerID, FlowID, ConsumptionID, AreaID ); SELECT LAST_INSERT_ID() INTO ComprID;END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Dropping the old definition is required because the new one takes two extra
                // arguments for the columns added to `seriesprop` above.
                cmd.CommandText = "DROP PROCEDURE `insertSeriesprop`;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // `show_stacked_area` and `val_avg` fill the `ShowStackedArea` and `ValAvg`
                // columns added earlier. The argument order follows the column list.
                cmd.CommandText = "CREATE PROCEDURE `insertSeriesprop`( in value_id INT, in dash_style TINYINT UNSIGNED, in color BIGINT, in marker_kind TINYINT UNSIGNED, in thickness TINYINT UNSIGNED, in value_kind TINYINT UNSIGNED, in show_average BIT, in show_stacked_area BIT, in val_avg INT(11) UNSIGNED) BEGIN INSERT INTO `seriesprop`( `ValueID`, `DashStyle`, `Color`, `MarkerKind`, `Thickness`, `ValueKind`, `ShowAverage`, `ShowStackedArea`, `ValAvg`) VALUES (value_id,  dash_style, color, marker_kind, thickness, value_kind, show_average, show_stacked_area, val_avg);END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Updates only the shared `compressor` columns. `AreaID` is left unchanged, and so
                // is every per-type parameter table.
                cmd.CommandText = "CREATE PROCEDURE `updateCompressorDB`( in ComprID INT, in ComprTypeID INT, in ComprName VARCHAR(50), in Manufact VARCHAR(50), in ManufactDescr VARCHAR(50), in Press FLOAT, in CurrentID INT, in EnergyID INT, in PowerID INT, in FlowID INT, in ConsumptionID INT ) BEGIN update `compressor` set    `compressor`.`ComprTypeID` = ComprTypeID, `compressor`.`ComprTypeDescr` = ComprName, `compressor`.`ComprManufact` = Manufact, `compressor`.`ComprManufactDescr` = ManufactDescr, `compressor`.`ComprPress` = Press, `compressor`.`ComprCurrentID` = CurrentID, `compressor`.`ComprEnergyID` = EnergyID, `compressor`.`ComprPowerID` = PowerID, `compressor`.`ComprFlowID` = FlowID, `compressor`.`ComprConsumptionID` = ConsumptionID where `compressor`.`ComprID` = ComprID; END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Runs two independent `UPDATE`s keyed by the same `ComprID`. If one table has no
                // row for that id, its update touches nothing while the other still applies. The
                // first ten arguments are the same as those of `updateCompressorDB`.
                cmd.CommandText = "CREATE PROCEDURE `updateCompressorType3`( in ComprID INT, in ComprTypeID INT, in ComprName VARCHAR(50), in Manufact VARCHAR(50), in ManufactDescr VARCHAR(50), in Press FLOAT, in CurrentID INT, in EnergyID INT, in PowerID INT, in FlowID INT, in ConsumptionID INT, in Pwr FLOAT, in Cosphi FLOAT, in Fep FLOAT, in Fcos FLOAT, in FkW FLOAT, in Ecos FLOAT, in Sep FLOAT, in Scos FLOAT, in SkW FLOAT, in MinEp FLOAT, in MinDeliver FLOAT, in MinKw FLOAT, in P1ep FLOAT, in P1Deliver FLOAT, in P1Kw FLOAT, in P2ep FLOAT, in P2Deliver FLOAT, in P2Kw FLOAT, in MaxEp FLOAT, in MaxDeliver FLOAT, in MaxKw FLOAT ) BEGIN update `compressor` set    `compressor`.`ComprTypeID` = ComprTypeID, `compressor`.`ComprTypeDescr` = ComprName, `compressor`.`ComprManufact` = Manufact, `compressor`.`ComprManufactDescr` = ManufactDescr, `compressor`.`ComprPress` = Press, `compressor`.`ComprCurrentID` = CurrentID, `compressor`.`ComprEnergyID` = EnergyID, `compressor`.`ComprPowerID` = PowerID, `compressor`.`ComprFlowID` = FlowID, `compressor`.`ComprConsumptionID` = ConsumptionID where `compressor`.`ComprID` = ComprID; update `compr_para_type3` set    `compr_para_type3`.`ComprPwr` = Pwr, `compr_para_type3`.`ComprCosPhi` = Cosphi, `compr_para_type3`.`Full_elec_pow` = Fep, `compr_para_type3`.`Full_cosphi` = Fcos, `compr_para_type3`.`Full_kw` = FkW, `compr_para_type3`.`Empty_cosphi` = Ecos, `compr_para_type3`.`Stop_elec_pow` = Sep, `compr_para_type3`.`Stop_cosphi` = Scos, `compr_para_type3`.`Stop_kw` = SkW, `compr_para_type3`.`Min_elec_pow` = MinEp, `compr_para_type3`.`Min_deliver` = MinDeliver, `compr_para_type3`.`Min_kw` = MinKw, `compr_para_type3`.`P1_elec_pow` = P1ep, `compr_para_type3`.`P1_deliver` = P1Deliver, `compr_para_type3`.`P1_kw` = P1Kw, `compr_para_type3`.`P2_elec_pow` = P2ep, `compr_para_type3`.`P2_deliver` = P2Deliver, `compr_para_type3`.`P2_kw` = P2Kw, `compr_para_type3`.`Max_elec_pow` = MaxEp, `compr_para_type3`.`Max_deliver` = MaxDeliver, `compr_para_type3`.`Max_kw` = MaxKw where `compr_para_type3`.`ComprID` = ComprID; END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Same two-step pattern for type 1. The second `UPDATE` writes the delivery value
                // and the full, empty and stop values into `compr_para_type1` for the same id.
                cmd.CommandText = ""
                    + "CREATE PROCEDURE `updateCompressorType1`( "
                    + "in ComprID INT, in ComprTypeID INT, in ComprName VARCHAR(50), in Manufact VARCHAR(50), in ManufactDescr VARCHAR(50), in Press FLOAT, "
                    + "in CurrentID INT, in EnergyID INT, in PowerID INT, in FlowID INT, in ConsumptionID INT, in Pwr FLOAT, in Deliver FLOAT, in Fep FLOAT, "
                    + "in Fcos FLOAT, in FkW FLOAT, in Ecos FLOAT, in Sep FLOAT, in Scos FLOAT, in SkW FLOAT ) "
                    + "BEGIN update `compressor` set "
                    + "   `compressor`.`ComprTypeID` = ComprTypeID, "
                    + "   `compressor`.`ComprTypeDescr` = ComprName, "
                    + "   `compressor`.`ComprManufact` = Manufact, "
                    + "   `compressor`.`ComprManufactDescr` = ManufactDescr, "
                    + "   `compressor`.`ComprPress` = Press, "
                    + "   `compressor`.`ComprCurrentID` = CurrentID, "
                    + "   `compressor`.`ComprEnergyID` = EnergyID, "
                    + "   `compressor`.`ComprPowerID` = PowerID, "
                    + "   `compressor`.`ComprFlowID` = FlowID, "
                    + "   `compressor`.`ComprConsumptionID` = ConsumptionID "
                    + "where `compressor`.`ComprID` = ComprID; "

                    + "update `compr_para_type1` set "
                    + " `compr_para_type1`.`ComprPwr` = Pwr, "
                    + " `compr_para_type1`.`ComprDelivery` = Deliver, "
                    + " `compr_para_type1`.`Full_elec_pow` = Fep, "
                    + " `compr_para_type1`.`Full_cosphi` = Fcos, "
                    + " `compr_para_type1`.`Full_kw` = FkW, "
                    + " `compr_para_type1`.`Empty_cosphi` = Ecos, "
                    + " `compr_para_type1`.`Stop_elec_pow` = Sep, "
                    + " `compr_para_type1`.`Stop_cosphi` = Scos, "
                    + " `compr_para_type1`.`Stop_kw` = SkW "
                    + "where `compr_para_type1`.`ComprID` = ComprID; "
                    + "END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Type 2 variant: the second `UPDATE` writes only the six columns that
                // `compr_para_type2` has.
                cmd.CommandText = ""
+ "CREATE PROCEDURE `updateCompressorType2`( "
+ "in ComprID INT, in ComprTypeID INT, in ComprName VARCHAR(50), in Manufact VARCHAR(50), in ManufactDescr VARCHAR(50), in Press FLOAT, "
+ "in CurrentID INT, in EnergyID INT, in PowerID INT, in FlowID INT, in ConsumptionID INT, in Pwr FLOAT, in Deliver FLOAT, in Fep FLOAT, "
+ "in Fcos FLOAT, in FkW FLOAT, in Scos FLOAT ) "
+ "BEGIN update `compressor` set "
+ "   `compressor`.`ComprTypeID` = ComprTypeID, "
+ "   `compressor`.`ComprTypeDescr` = ComprName, "
+ "   `compressor`.`ComprManufact` = Manufact, "
+ "   `compressor`.`ComprManufactDescr` = ManufactDescr, "
+ "   `compressor`.`ComprPress` = Press, "
+ "   `compressor`.`ComprCurrentID` = CurrentID, "
+ "   `compressor`.`ComprEnergyID` = EnergyID, "
+ "   `compressor`.`ComprPowerID` = PowerID, "
+ "   `compressor`.`ComprFlowID` = FlowID, "
+ "   `compressor`.`ComprConsumptionID` = ConsumptionID "
+ "where `compressor`.`ComprID` = ComprID; "

+ "update `compr_para_type2` set "
+ " `compr_para_type2`.`ComprPwr` = Pwr, "
+ " `compr_para_type2`.`ComprDelivery` = Deliver, "
+ " `compr_para_type2`.`Full_elec_pow` = Fep, "
+ " `compr_para_type2`.`Full_cosphi` = Fcos, "
+ " `compr_para_type2`.`Full_kw` = FkW, "
+ " `compr_para_type2`.`Stop_cosphi` = Scos "
+ "where `compr_para_type2`.`ComprID` = ComprID; "
+ "END";


                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Must succeed before the `CREATE` that follows, because a procedure with this
                // name cannot be created while the old one exists.
                cmd.CommandText = "DROP PROCEDURE `updateaxisprop`;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "CREATE PROCEDURE `updateaxisprop`( in AxisID INT, in name varchar(59), in range_min FLOAT, in range_max FLOAT, in range_auto BIT(1), in range_showzero BIT(1)) BEGIN UPDATE `axisprop` SET `axisprop`.`name` = name, `axisprop`.`range_min` = range_min, `axisprop`.`range_max` = range_max, `axisprop`.`range_auto` = range_auto, `axisprop`.`range_showzero` = range_showzero WHERE `axisprop`.`AxisID` = AxisID;END";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // MySQL routine names are not case sensitive. Dropping `updateSeriesProp`
                // therefore removes the procedure that the next step recreates as
                // `updateSeriesprop`.
                cmd.CommandText = "DROP PROCEDURE `updateSeriesProp`;";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Finds the row by `ValueID` and overwrites all eight style fields, including the
                // new `ShowStackedArea` and `ValAvg`. An id with no row changes nothing. This is
                // the last step, and the lock is released when it completes or when any earlier
                // step throws.
                cmd.CommandText = "CREATE PROCEDURE `updateSeriesprop`( in value_id INT, in dash_style TINYINT UNSIGNED, in color BIGINT, in marker_kind TINYINT UNSIGNED, in thickness TINYINT UNSIGNED, in value_kind TINYINT UNSIGNED, in show_average BIT, in show_stacked_area BIT, in val_avg INT(11) UNSIGNED)BEGIN UPDATE `seriesprop` SET `seriesprop`.`DashStyle` = dash_style, `seriesprop`.`Color` = color, `seriesprop`.`MarkerKind` = marker_kind, `seriesprop`.`Thickness` = thickness, `seriesprop`.`ValueKind` = value_kind, `seriesprop`.`ShowAverage` = show_average, `seriesprop`.`ShowStackedArea` = show_stacked_area, `seriesprop`.`ValAvg` = val_avg WHERE `seriesprop`.`ValueID` = value_id;END";
                cmd.ExecuteNonQuery();
            } // lock (Instance)
        } // UpdateDbV1_4()
    }
}
