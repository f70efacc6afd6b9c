/*
 * Migrates the MySQL schema from version 1.9 to 1.12, and saves chart series, axis and
 * moving-average settings by calling stored procedures. Every method takes a lock on Instance,
 * calls CheckDBConnection and binds a new MySqlCommand to the shared _connection, so statements on
 * that connection run one thread at a time. The migration steps add columns and tables, and they
 * replace stored procedures by dropping them and creating them again. UpdateDBV1_9 then rewrites
 * each compressor row with a new sort position and unit indices. UpdateDBV1_12 rebuilds
 * updateCompressorDB with the ComprPressUnit and ComprFlowUnit columns, so the 1.9 step must
 * already have run.
 */
using TalroRen.Charting;
using DevExpress.XtraCharts;
using MySql.Data.MySqlClient;
using Modbus;
using System;
using System.Data;

namespace DB
{
    /// <summary>class to handle mysql interface</summary>
    public partial class DbHandler : IDisposable
    {
        #region DB Methods
        /// <summary>
        /// Migration to 1.9. It adds nullable pressure-unit and flow-unit columns to `compressor`
        /// and rebuilds the five compressor procedures so they carry those units. It then gives
        /// every existing compressor a running sort position and fixed default units. The DDL runs
        /// under one lock, and the per-row rewrite takes the lock again for each row.
        /// </summary>
        private void UpdateDBV1_9()
        {
            //add columns for additional information to compressor table class
            lock (Instance)
            {
                //prepare command
                MySqlCommand cmd = new MySqlCommand();
                // Runs before the command gets the connection, as in every method here. Because
                // this happens inside the lock, no other thread can use _connection between this
                // check and the last statement of the block.
                CheckDBConnection();
                cmd.Connection = _connection;

                //clear parameters
                cmd.Parameters.Clear();

                // ADD COLUMN raises a MySQL error if the column already exists. Nothing here
                // catches it, so the step requires both unit columns to be absent. Existing rows
                // get NULL until the loop below fills them.
                cmd.CommandText = "ALTER TABLE `compressor` ADD COLUMN `ComprPressUnit` INT(11) NULL DEFAULT NULL  AFTER `ComprSortID` ;";
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                // The AFTER clause names ComprPressUnit, so this must run after the previous
                // ALTER. The resulting column order is ComprSortID, ComprPressUnit, ComprFlowUnit.
                cmd.CommandText = "ALTER TABLE `compressor` ADD COLUMN `ComprFlowUnit` INT(11) NULL DEFAULT NULL  AFTER `ComprPressUnit` ;";
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //drop proc updateCompressorDB
                cmd.CommandText = @"DROP PROCEDURE `updateCompressorDB`;";
                // DROP PROCEDURE without IF EXISTS needs the procedure to exist, or it throws a
                // MySqlException. The drop has to come first because CREATE PROCEDURE fails when
                // the name is already taken.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //create proc updateCompressorDB
                cmd.CommandText = @"CREATE PROCEDURE `updateCompressorDB`( 
                    in ComprID INT,
                    in ComprTypeID INT,
                    in ComprName VARCHAR(50), 
                    in Manufact VARCHAR(50), 
                    in ManufactDescr VARCHAR(50), 
                    in Press FLOAT,
                    in CurrentID INT, 
                    in EnergyID INT, 
                    in PowerID INT, 
                    in FlowID INT, 
                    in ConsumptionID INT,
                    in ComprSortID INT,
                    in PressUnit INT,
                    in FlowUnit INT
                )
                BEGIN
                    UPDATE `compressor` 
                    SET 
                        `compressor`.`ComprTypeID` = ComprTypeID,
                        `compressor`.`ComprTypeDescr` = ComprName,
                        `compressor`.`ComprManufact` = Manufact,
                        `compressor`.`ComprManufactDescr` = ManufactDescr,
                        `compressor`.`ComprPress` = Press,
                        `compressor`.`ComprCurrentID` = CurrentID,
                        `compressor`.`ComprEnergyID` = EnergyID,
                        `compressor`.`ComprPowerID` = PowerID,
                        `compressor`.`ComprFlowID` = FlowID,
                        `compressor`.`ComprConsumptionID` = ConsumptionID,
                        `compressor`.`ComprSortID` = ComprSortID,
                        `compressor`.`ComprPressUnit` = PressUnit,
                        `compressor`.`ComprFlowUnit` = FlowUnit
                    WHERE 
                        `compressor`.`ComprID` = ComprID;
                END";
                // The whole CREATE PROCEDURE text, BEGIN to END, goes to the server as one
                // statement, so no DELIMITER change is needed. The new signature ends with
                // PressUnit and FlowUnit, so callers must pass 14 arguments in this order.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //drop proc updateCompressorType1
                cmd.CommandText = @"DROP PROCEDURE `updateCompressorType1`;";
                // Same drop-then-create pattern for the type-1 procedure. The drop fails if the
                // procedure is missing.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //create proc updateCompressorType1
                cmd.CommandText = @"CREATE PROCEDURE `updateCompressorType1`( 
                    in ComprID INT,
                    in ComprTypeID INT,
                    in ComprName VARCHAR(50), 
                    in Manufact VARCHAR(50), 
                    in ManufactDescr VARCHAR(50), 
                    in Press FLOAT,
                    in CurrentID INT, 
                    in EnergyID INT, 
                    in PowerID INT, 
                    in FlowID INT, 
                    in ConsumptionID INT,
                    in PressUnit INT,
                    in FlowUnit INT,
                    in Pwr FLOAT, 
                    in Deliver FLOAT, 
                    in Fep FLOAT, 
                    in Fcos FLOAT, 
                    in FkW FLOAT, 
                    in Ecos FLOAT, 
                    in Sep FLOAT, 
                    in Scos FLOAT, 
                    in SkW FLOAT
                )
                BEGIN
                    UPDATE `compressor`
                    SET 
                        `compressor`.`ComprTypeID` = ComprTypeID,
                        `compressor`.`ComprTypeDescr` = ComprName,
                        `compressor`.`ComprManufact` = Manufact,
                        `compressor`.`ComprManufactDescr` = ManufactDescr,
                        `compressor`.`ComprPress` = Press,
                        `compressor`.`ComprCurrentID` = CurrentID,
                        `compressor`.`ComprEnergyID` = EnergyID,
                        `compressor`.`ComprPowerID` = PowerID,
                        `compressor`.`ComprFlowID` = FlowID,
                        `compressor`.`ComprConsumptionID` = ConsumptionID,
                        `compressor`.`ComprPressUnit` = PressUnit,
                        `compressor`.`ComprFlowUnit` = FlowUnit
                    WHERE 
                        `compressor`.`ComprID` = ComprID;
                    UPDATE `compr_para_type1` 
                    SET 
                        `compr_para_type1`.`ComprPwr` = Pwr,
                        `compr_para_type1`.`ComprDelivery` = Deliver,
                        `compr_para_type1`.`Full_elec_pow` = Fep,
                        `compr_para_type1`.`Full_cosphi` =  Fcos,
                        `compr_para_type1`.`Full_kw` = FkW,
                        `compr_para_type1`.`Empty_cosphi` = Ecos,
                        `compr_para_type1`.`Stop_elec_pow` = Sep,
                        `compr_para_type1`.`Stop_cosphi` = Scos,
                        `compr_para_type1`.`Stop_kw` = SkW
                    WHERE 
                        `compr_para_type1`.`ComprID` = ComprID;
                END";
                // Updates the shared `compressor` row and the matching `compr_para_type1` row by
                // ComprID. If no parameter row exists for that ID, the second UPDATE changes
                // nothing and inserts nothing.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //drop proc updateCompressorType2
                cmd.CommandText = @"DROP PROCEDURE `updateCompressorType2`;";
                // Drop-then-create for the type-2 procedure. It must run before the CREATE below.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //create proc updateCompressorType2
                cmd.CommandText = @"CREATE PROCEDURE `updateCompressorType2`( 
                    in ComprID INT, in ComprTypeID INT,in ComprName VARCHAR(50), in Manufact VARCHAR(50), 
                    in ManufactDescr VARCHAR(50), in Press FLOAT, in CurrentID INT, in EnergyID INT, in PowerID INT, in FlowID INT, in ConsumptionID INT, 
                    in PressUnit INT,in FlowUnit INT,
                    in Pwr FLOAT, in Deliver FLOAT, 
                    in Fep FLOAT, in Fcos FLOAT, in FkW FLOAT, in Scos FLOAT
                )
                BEGIN
                    UPDATE `compressor`
                    SET 
                        `compressor`.`ComprTypeID` = ComprTypeID,
                        `compressor`.`ComprTypeDescr` = ComprName,
                        `compressor`.`ComprManufact` = Manufact,
                        `compressor`.`ComprManufactDescr` = ManufactDescr,
                        `compressor`.`ComprPress` = Press,
                        `compressor`.`ComprCurrentID` = CurrentID,
                        `compressor`.`ComprEnergyID` = EnergyID,
                        `compressor`.`ComprPowerID` = PowerID,
                        `compressor`.`ComprFlowID` = FlowID,
                        `compressor`.`ComprConsumptionID` = ConsumptionID,
                        `compressor`.`ComprPressUnit` = PressUnit,
                        `compressor`.`ComprFlowUnit` = FlowUnit
                    WHERE 
                        `compressor`.`ComprID` = ComprID;
                    UPDATE `compr_para_type2` 
                    SET 
                        `compr_para_type2`.`ComprPwr` = Pwr,
                        `compr_para_type2`.`ComprDelivery` = Deliver,
                        `compr_para_type2`.`Full_elec_pow` = Fep,
                        `compr_para_type2`.`Full_cosphi` =  Fcos,
                        `compr_para_type2`.`Full_kw` = FkW,
                        `compr_para_type2`.`Stop_cosphi` = Scos
                    WHERE 
                        `compr_para_type2`.`ComprID` = ComprID;
                END";
                // The type-2 variant writes only the full-load values and Stop_cosphi into
                // `compr_para_type2`. It has no empty-load or stop power and kW fields, unlike
                // types 1 and 3.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //drop proc updateCompressorType3
                cmd.CommandText = @"DROP PROCEDURE `updateCompressorType3`;";
                // Drop-then-create for the type-3 procedure.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //create proc updateCompressorType3
                cmd.CommandText = @"CREATE PROCEDURE `updateCompressorType3`( 
                    in ComprID INT,
                    in ComprTypeID INT,
                    in ComprName VARCHAR(50), 
                    in Manufact VARCHAR(50), 
                    in ManufactDescr VARCHAR(50), 
                    in Press FLOAT, 
                    in CurrentID INT, 
                    in EnergyID INT, 
                    in PowerID INT, 
                    in FlowID INT, 
                    in ConsumptionID INT, 
                    in PressUnit INT,
                    in FlowUnit INT,
                    in Pwr FLOAT, 
                    in Cosphi FLOAT, 
                    in Fep FLOAT, 
                    in Fcos FLOAT, 
                    in FkW FLOAT, 
                    in Ecos FLOAT, 
                    in Sep FLOAT, 
                    in Scos FLOAT, 
                    in SkW FLOAT, 
                    in MinEp FLOAT, 
                    in MinDeliver FLOAT, 
                    in MinKw FLOAT, 
                    in P1ep FLOAT, 
                    in P1Deliver FLOAT, 
                    in P1Kw FLOAT, 
                    in P2ep FLOAT, 
                    in P2Deliver FLOAT, 
                    in P2Kw FLOAT, 
                    in MaxEp FLOAT, 
                    in MaxDeliver FLOAT, 
                    in MaxKw FLOAT)
                BEGIN
                    UPDATE `compressor` 
                    SET 
                        `compressor`.`ComprTypeID` = ComprTypeID,
                        `compressor`.`ComprTypeDescr` = ComprName,
                        `compressor`.`ComprManufact` = Manufact,
                        `compressor`.`ComprManufactDescr` = ManufactDescr,
                        `compressor`.`ComprPress` = Press,
                        `compressor`.`ComprCurrentID` = CurrentID,
                        `compressor`.`ComprEnergyID` = EnergyID,
                        `compressor`.`ComprPowerID` = PowerID,
                        `compressor`.`ComprFlowID` = FlowID,
                        `compressor`.`ComprConsumptionID` = ConsumptionID,
                        `compressor`.`ComprPressUnit` = PressUnit,
                        `compressor`.`ComprFlowUnit` = FlowUnit
                    WHERE 
                        `compressor`.`ComprID` = ComprID;   
                    UPDATE `compr_para_type3`
                    SET 
                        `compr_para_type3`.`ComprPwr` = Pwr,
                        `compr_para_type3`.`ComprCosphi` = Cosphi,
                        `compr_para_type3`.`Full_elec_pow` = Fep,
                        `compr_para_type3`.`Full_cosphi` =  Fcos,
                        `compr_para_type3`.`Full_kw` = FkW,
                        `compr_para_type3`.`Empty_cosphi` = Ecos,
                        `compr_para_type3`.`Stop_elec_pow` = Sep,
                        `compr_para_type3`.`Stop_cosphi` = Scos,
                        `compr_para_type3`.`Stop_kw` = SkW,
                        `compr_para_type3`.`Min_elec_pow` = MinEp,
                        `compr_para_type3`.`Min_deliver` =  MinDeliver,
                        `compr_para_type3`.`Min_kw` = MinKw,
                        `compr_para_type3`.`P1_elec_pow` = P1ep,
                        `compr_para_type3`.`P1_deliver` = P1Deliver,
                        `compr_para_type3`.`P1_kw` = P1Kw,
                        `compr_para_type3`.`P2_elec_pow` = P2ep,
                        `compr_para_type3`.`P2_deliver` = P2Deliver,
                        `compr_para_type3`.`P2_kw` = P2Kw, 
                        `compr_para_type3`.`Max_elec_pow` = MaxEp,
                        `compr_para_type3`.`Max_deliver` = MaxDeliver,
                        `compr_para_type3`.`Max_kw` = MaxKw
                    WHERE 
                        `compr_para_type3`.`ComprID` = ComprID;
                END";
                // The type-3 variant also stores four curve points: Min, P1, P2 and Max, each with
                // electrical power, delivery and kW. There are 34 in-parameters, and callers must
                // match their order exactly.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //drop proc insertCompressorValue
                cmd.CommandText = @"DROP PROCEDURE `insertCompressorValue`;";
                // Drops the insert procedure. It has to exist, or this throws before the new
                // version is created.
                cmd.ExecuteNonQuery();

                //create proc insertCompressorValue
                cmd.CommandText = @"CREATE PROCEDURE `insertCompressorValue`(
                    in ComprTypeID INT, 
                    in ComprTypeDescr varchar(50), 
                    in ComprManufact varchar(50), 
                    in ComprManufactDescr varchar(50), 
                    in ComprPress float, 
                    in CurrentID INT, 
                    in EnergyID INT, 
                    in PowerID INT, 
                    in FlowID INT, 
                    in ConsumptionID INT, 
                    in AreaID INT, 
                    in PressUnit INT,
                    in FlowUnit INT,
                    out ComprID INT,
                    out ComprSortID INT)
                BEGIN 
                    INSERT INTO `compressor`(
                        `ComprTypeID` ,
                        `ComprTypeDescr` ,
                        `ComprManufact` , 
                        `ComprManufactDescr` , 
                        `ComprPress` , 
                        `ComprCurrentID` , 
                        `ComprEnergyID` , 
                        `ComprPowerID` , 
                        `ComprFlowID` , 
                        `ComprConsumptionID`, 
                        `AreaID`, 
                        `ComprPressUnit`, 
                        `ComprFlowUnit`)
                    VALUES (
                        ComprTypeID, 
                        ComprTypeDescr, 
                        ComprManufact,
                        ComprManufactDescr, 
                        ComprPress, 
                        CurrentID, 
                        EnergyID, 
                        PowerID, 
                        FlowID, 
                        ConsumptionID, 
                        AreaID, 
                        PressUnit,
                        FlowUnit
                    );
                    SELECT  LAST_INSERT_ID() INTO ComprID;SELECT COUNT(*) FROM `compressor` INTO ComprSortID;END";
                // The insert procedure has only in and out parameters declared in its own text.
                // The command itself binds no client parameters.
                cmd.Parameters.Clear();
                // The procedure inserts the row and returns its auto-increment id through ComprID.
                // It returns COUNT(*) of all compressor rows after the insert through ComprSortID.
                // With 4 rows before the insert, ComprSortID comes back as 5. The INSERT does not
                // write ComprSortID into the new row; only the out value carries it.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();
            }

            // Reads the compressors outside the DDL lock. The loop reads the columns TypeID, Name,
            // Manufact, ManufactDescr, Press, CurrentID, EnergyID, PowerID, FlowID, ConsumptionID
            // and ID from each row.
            DataTable dtComprs = GetComprChannels();
            // Sort positions start at 1 and follow the row order of dtComprs.
            int i32Sort = 1;
            // Convert.ToInt32 on the enum gives its underlying integer, which is stored in the new
            // unit columns. Every existing compressor gets bar for pressure and cubic metre per
            // hour for flow, because the columns were just added as NULL.
            int pressUnitIdx = Convert.ToInt32(E_UNIT_IDX.UNIT_IDX_BAR);
            int flowUnitIdx = Convert.ToInt32(E_UNIT_IDX.UNIT_IDX_CUBICMETRE_PER_HOUR);

            // One UPDATE per compressor. An empty table leaves the loop without doing anything.
            foreach (DataRow drCompr in dtComprs.Rows)
            {
                // The lock is taken again for each row and released between rows, so other threads
                // may use the connection partway through the rewrite.
                lock (Instance)
                {
                    //prepare command
                    MySqlCommand cmd = new MySqlCommand();
                    CheckDBConnection();
                    cmd.Connection = _connection;

                    cmd.Parameters.Clear();

                    // Sets the same fields as updateCompressorDB, but as a direct parameterised
                    // UPDATE. Every field is written back from the values read by
                    // GetComprChannels, together with the new sort position and units.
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
                        + "`compressor`.`ComprSortID` = @SortID, "
                        + "`compressor`.`ComprPressUnit` = @PressUnit, "
                        + "`compressor`.`ComprFlowUnit` = @FlowUnit "
                    + "WHERE `compressor`.`ComprID` = @ID;";

                    cmd.Parameters.AddWithValue("@TypeID", Convert.ToInt32(drCompr["TypeID"]));
                    cmd.Parameters.AddWithValue("@Name", drCompr["Name"].ToString());
                    cmd.Parameters.AddWithValue("@Manufact", drCompr["Manufact"].ToString());
                    cmd.Parameters.AddWithValue("@ManufactDescr", drCompr["ManufactDescr"].ToString());
                    cmd.Parameters.AddWithValue("@Press", Convert.ToDouble(drCompr["Press"]));
                    cmd.Parameters.AddWithValue("@CurrentID", Convert.ToInt32(drCompr["CurrentID"]));
                    cmd.Parameters.AddWithValue("@EnergyID", Convert.ToInt32(drCompr["EnergyID"]));
                    cmd.Parameters.AddWithValue("@PowerID", Convert.ToInt32(drCompr["PowerID"]));
                    cmd.Parameters.AddWithValue("@FlowID", Convert.ToInt32(drCompr["FlowID"]));
                    cmd.Parameters.AddWithValue("@ConsumptionID", Convert.ToInt32(drCompr["ConsumptionID"]));
                    // Three compressors in table order get SortID 1, 2 and 3.
                    cmd.Parameters.AddWithValue("@SortID", i32Sort);
                    cmd.Parameters.AddWithValue("@PressUnit", pressUnitIdx);
                    cmd.Parameters.AddWithValue("@FlowUnit", flowUnitIdx);
                    cmd.Parameters.AddWithValue("@ID", Convert.ToInt32(drCompr["ID"]));

                    cmd.ExecuteNonQuery();
                } //lock

                // Incremented once per row after the lock is released, so each row gets the next
                // number.
                i32Sort++;
            } //foreach
        }

        /// <summary>
        /// Migration to 1.10. It creates updatePointPos, which sets `value`.`Pointpos` for one
        /// ValueID.
        /// </summary>
        private void UpdateDBV1_10()
        {
            //new stored procedure "updatePointPos" is introduced
            lock (Instance)
            {
                //prepare command
                MySqlCommand cmd = new MySqlCommand();
                CheckDBConnection();
                cmd.Connection = _connection;

                //clear parameters
                cmd.Parameters.Clear();

                //clear parameters
                cmd.Parameters.Clear();
                // There is no DROP before this CREATE, so it throws if updatePointPos already
                // exists. The step is meant to run once on a database without it.
                cmd.CommandText =
                    @"CREATE PROCEDURE `updatePointPos`(
                        in ValueID INT,
                        in Pointpos INT
                    )
                    BEGIN
                    UPDATE `value` 
                    SET 
                        `value`.`Pointpos` = Pointpos
                    WHERE 
                        `value`.`ValueID` = ValueID;
                    END";
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();
            
            }
        }

        /// <summary>
        /// Migration to 1.11. It adds one float column to `analysis_caa` and creates the
        /// `caa_cover` key/value table, its update procedure and the default rows. Each statement
        /// depends on the previous one having succeeded.
        /// </summary>
        private void UpdateDBV1_11()
        {
            //new column for specific power load and table for the cover page of the CAA report
            lock (Instance)
            {
                //prepare command
                MySqlCommand cmd = new MySqlCommand();
                CheckDBConnection();
                cmd.Connection = _connection;

                //clear parameters
                cmd.Parameters.Clear();

                //add new value
                cmd.CommandText = "ALTER TABLE `analysis_caa` ADD COLUMN `Energy_Specific_Power_Load` FLOAT NULL DEFAULT NULL  AFTER `Energy_Sum_Tariff2` ;";
                // Adds Energy_Specific_Power_Load after Energy_Sum_Tariff2. If the column already
                // exists this throws, and the cover table, procedure and rows below are not
                // created.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();


                //create table for first page of CAA report
                cmd.CommandText = @"

                CREATE  TABLE IF NOT EXISTS `caa_cover` (
                  `id` INT(11) NOT NULL ,
                  `param` VARCHAR(50) NOT NULL,
                  `value` MEDIUMTEXT ,
                  PRIMARY KEY (`id`) ,
                  UNIQUE KEY `param_UNIQUE` (`param`)
                )
                ENGINE = InnoDB
                DEFAULT CHARSET = utf8;

                ";
                // IF NOT EXISTS makes this statement harmless if the table is already there. `id`
                // is the primary key and `param` is unique, and both keys decide which seed rows
                // INSERT IGNORE skips.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //stored proc for updating params
                cmd.CommandText = @"

                CREATE PROCEDURE `updateCaaCoverParam`( in strParam varchar(50), in strValue MEDIUMTEXT)
                BEGIN 
                    update `caa_cover` set `caa_cover`.`value` = strValue where `caa_cover`.`param` = strParam;
                END

                ";
                // The procedure only updates. A strParam that is not already in `caa_cover`
                // matches zero rows and adds nothing, so every parameter must be seeded below
                // before it can be set.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //fill in table
                cmd.CommandText = @"

                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('1', 'CAA_PRJ_NAME', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('2', 'CAA_PRJ_NAME2', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('3', 'CAA_PRJ_NAME3', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('4', 'CAA_CST_LOGO', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('5', 'CAA_CST_NAME', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('6', 'CAA_CST_CONTACT_PERSON', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('7', 'CAA_CST_CONTACT_ADR', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('8', 'CAA_CST_CONTACT_PLZ', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('9', 'CAA_CST_CONTACT_CITY', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('10', 'CAA_CST_CONTACT_PHONE', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('11', 'CAA_CST_CONTACT_FAX', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('12', 'CAA_CST_CONTACT_MAIL', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('13', 'CAA_SRV_LOGO', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('14', 'CAA_SRV_NAME', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('15', 'CAA_SRV_CONTACT_ADR', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('16', 'CAA_SRV_CONTACT_PLZ', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('17', 'CAA_SRV_CONTACT_CITY', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('18', 'CAA_SRV_CONTACT_PHONE', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('19', 'CAA_SRV_CONTACT_FAX', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('20', 'CAA_SRV_CONTACT_MAIL', '<<default>>');
                INSERT IGNORE INTO `caa_cover` (`id`, `param`, `value`) VALUES ('21', 'CAA_ANNO', '<<default>>');
                ";
                // Sends 21 INSERT IGNORE statements in one command, with ids 1 to 21 and
                // '<<default>>' as the value. A row whose id or param already exists is skipped
                // without an error, so values already set stay as they are.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Update DB from 1.11 to 1.12. Add '1-phase compressor' bool in DB (stored procedures !).
        /// </summary>
        private void UpdateDBV1_12()
        {
            //prepare command
            MySqlCommand cmd;

            // Migration to 1.12. It adds the ComprOnePhase flag and rebuilds insertCompressorValue
            // and updateCompressorDB to carry it. cmd is declared before the lock so the same
            // command serves both the guarded ALTER and the later statements.
            lock (Instance)
            {
                cmd = new MySqlCommand();
                CheckDBConnection();


                // Only the ALTER is inside the try. The empty catch swallows every exception,
                // including the duplicate-column error, so the procedure rebuild runs in either
                // case.
                try
                {
                    cmd.Connection = _connection;
                    //clear parameters
                    cmd.Parameters.Clear();

                    // A BIT(1) column with default b'0' gives existing rows 0 when it is added.
                    // Because 1.9 put ComprPressUnit after ComprSortID, the new order becomes
                    // ComprSortID, ComprOnePhase, ComprPressUnit, ComprFlowUnit.
                    cmd.CommandText = "ALTER TABLE `compressor` ADD COLUMN `ComprOnePhase` BIT(1) NULL DEFAULT b'0' AFTER `ComprSortID` ;";
                    cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    // don't care if exists
                } 

                //clear parameters
                cmd.Parameters.Clear();

                //drop proc insertCompressorValue
                cmd.CommandText = @"DROP PROCEDURE `insertCompressorValue`;";
                // This DROP is outside the try, so a missing procedure throws and ends the step.
                cmd.ExecuteNonQuery();
                //clear parameters
                cmd.Parameters.Clear();

                //create proc insertCompressorValue
                cmd.CommandText = @"CREATE PROCEDURE `insertCompressorValue`(
                    in ComprTypeID INT, 
                    in ComprTypeDescr varchar(50), 
                    in ComprManufact varchar(50), 
                    in ComprManufactDescr varchar(50), 
                    in ComprPress float, 
                    in CurrentID INT,
                    in EnergyID INT,
                    in PowerID INT,
                    in FlowID INT,
                    in ConsumptionID INT,
                    in AreaID INT,
                    in PressUnit INT,
                    in FlowUnit INT,
                    in ComprOnePhase BIT(1),
                    out ComprID INT,
                    out ComprSortID INT)
                BEGIN 
                    INSERT INTO `compressor`(
                        `ComprTypeID` ,
                        `ComprTypeDescr` ,
                        `ComprManufact` ,
                        `ComprManufactDescr` ,
                        `ComprPress` ,
                        `ComprCurrentID` ,
                        `ComprEnergyID` ,
                        `ComprPowerID` ,
                        `ComprFlowID` ,
                        `ComprConsumptionID`,
                        `AreaID`,
                        `ComprPressUnit`,
                        `ComprFlowUnit`,
                        `ComprOnePhase`)
                    VALUES(
                        ComprTypeID, 
                        ComprTypeDescr, 
                        ComprManufact,
                        ComprManufactDescr, 
                        ComprPress, 
                        CurrentID, 
                        EnergyID,
                        PowerID,
                        FlowID, 
                        ConsumptionID, 
                        AreaID, 
                        PressUnit,
                        FlowUnit, 
                        ComprOnePhase);
                    SELECT LAST_INSERT_ID() INTO ComprID;
                    SELECT COUNT(*) FROM `compressor` INTO ComprSortID;
                    END";
                // The new signature puts ComprOnePhase after FlowUnit and before the out
                // parameters: 14 in and 2 out, 16 in all. Callers must bind arguments in that
                // order. The out values behave as in the 1.9 version.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //drop proc updateCompressorDB
                cmd.CommandText = @"DROP PROCEDURE `updateCompressorDB`;";
                // Drop-then-create for updateCompressorDB, which throws if the procedure is
                // missing.
                cmd.ExecuteNonQuery();

                //clear parameters
                cmd.Parameters.Clear();

                //create proc updateCompressorDB
                cmd.CommandText = @"CREATE PROCEDURE `updateCompressorDB`(
                    in ComprID INT,
                    in ComprTypeID INT,
                    in ComprName VARCHAR(50),
                    in Manufact VARCHAR(50),
                    in ManufactDescr VARCHAR(50),
                    in Press FLOAT,
                    in CurrentID INT,
                    in EnergyID INT,
                    in PowerID INT,
                    in FlowID INT,
                    in ConsumptionID INT,
                    in ComprSortID INT,
                    in PressUnit INT,
                    in FlowUnit INT,
                    in ComprOnePhase BOOL
                )
                BEGIN
                    update `compressor` 
                    set 
                        `compressor`.`ComprTypeID` = ComprTypeID,
                        `compressor`.`ComprTypeDescr` = ComprName,
                        `compressor`.`ComprManufact` = Manufact,
                        `compressor`.`ComprManufactDescr` = ManufactDescr,
                        `compressor`.`ComprPress` = Press,
                        `compressor`.`ComprCurrentID` = CurrentID,
                        `compressor`.`ComprEnergyID` = EnergyID,
                        `compressor`.`ComprPowerID` = PowerID,
                        `compressor`.`ComprFlowID` = FlowID,
                        `compressor`.`ComprConsumptionID` = ConsumptionID,
                        `compressor`.`ComprSortID` = ComprSortID,
                        `compressor`.`ComprPressUnit` = PressUnit,
                        `compressor`.`ComprFlowUnit` = FlowUnit,
                        `compressor`.`ComprOnePhase` = ComprOnePhase
                    where 
                        `compressor`.`ComprID` = ComprID;
                    END";
                // The flag arrives as BOOL and is stored in the BIT(1) column, giving 15
                // in-parameters. updateCompressorType1, 2 and 3 are not rebuilt here, so their SET
                // lists still leave ComprOnePhase untouched.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>write changes of SeriesProp into DB</summary>
        public void UpdateSeriesProperties(SeriesProperties seriesProperties, int i32ValueID)
        {
            //lock DB subsystem and .. 
            lock (Instance)
            {
                //prepare command
                MySqlCommand cmd = new MySqlCommand();
                // Saves one series' display settings through the stored procedure
                // updateSeriesprop, keyed by i32ValueID. It takes the same lock and connection
                // steps as the other methods.
                CheckDBConnection();
                cmd.Connection = _connection;
                

                cmd.Parameters.Clear();

                //.. execute stored proc
                cmd.CommandText = "CALL updateSeriesprop(@ValueID, @DashStyle, @Color, @MarkerKind, @i32Thickness, @eValueKind, @ShowAverage, @ShowStackedArea, @i32ValAvg, @ShowMinMax);";

                // Parameter names must match the placeholders in the CALL text. The argument order
                // in the CALL decides which procedure parameter each value fills.
                cmd.Parameters.AddWithValue("@ValueID", i32ValueID);
                cmd.Parameters.AddWithValue("@DashStyle", seriesProperties.dashStyle);
                // The color is stored as a single ARGB integer from Color.ToArgb. The other
                // overload takes that integer directly, so both write the same form.
                cmd.Parameters.AddWithValue("@Color", seriesProperties.color.ToArgb());
                cmd.Parameters.AddWithValue("@MarkerKind", seriesProperties.markerKind);
                cmd.Parameters.AddWithValue("@i32Thickness", seriesProperties.i32Thickness);
                cmd.Parameters.AddWithValue("@eValueKind", seriesProperties.valueKind);
                cmd.Parameters.AddWithValue("@ShowAverage", seriesProperties.xShowAverage);
                cmd.Parameters.AddWithValue("@ShowStackedArea", seriesProperties.xShowStackedArea);
                cmd.Parameters.AddWithValue("@i32ValAvg", seriesProperties.i32ValAvg);
                cmd.Parameters.AddWithValue("@ShowMinMax", seriesProperties.xShowMinMax);

                cmd.ExecuteNonQuery();
            } // lock
        } //UpdateSeriesProperties

        /// <summary>write changes of SeriesProp into DB</summary>
        public void UpdateSeriesProperties(int i32ValueID, DashStyle dashStyle, int i32Argb,
           MarkerKind markerKind, int i32Thickness, E_DB_VALUE_KIND valueKind,
           bool xShowAverage, bool xShowStackedArea, int i32ValAvg, bool xShowMinMax
           )
        {
            //lock DB subsystem and .. 
            lock (Instance)
            {
                //prepare command
                MySqlCommand cmd = new MySqlCommand();
                // Same CALL as the overload above, but built from separate arguments instead of a
                // SeriesProperties object. Changes to the procedure call must be made in both
                // overloads.
                CheckDBConnection();
                cmd.Connection = _connection;
                cmd.Parameters.Clear();

                //.. execute stored proc
                cmd.CommandText = "CALL updateSeriesprop(@ValueID, @DashStyle, @Color, @MarkerKind, @i32Thickness, @eValueKind, @ShowAverage, @ShowStackedArea, @i32ValAvg, @ShowMinMax);";

                // The values are bound in the same positions as the overload above. i32Argb must
                // already be an ARGB integer.
                cmd.Parameters.AddWithValue("@ValueID", i32ValueID);
                cmd.Parameters.AddWithValue("@DashStyle", dashStyle);
                // The color is passed through unchanged. A caller holding a Color would pass
                // Color.ToArgb(), as the other overload does.
                cmd.Parameters.AddWithValue("@Color", i32Argb);
                cmd.Parameters.AddWithValue("@MarkerKind", markerKind);
                cmd.Parameters.AddWithValue("@i32Thickness", i32Thickness);
                cmd.Parameters.AddWithValue("@eValueKind", valueKind);
                cmd.Parameters.AddWithValue("@ShowAverage", xShowAverage);
                cmd.Parameters.AddWithValue("@ShowStackedArea", xShowStackedArea);
                cmd.Parameters.AddWithValue("@i32ValAvg", i32ValAvg);
                cmd.Parameters.AddWithValue("@ShowMinMax", xShowMinMax);

                cmd.ExecuteNonQuery();
            } // lock
        } //UpdateSeriesProperties

        /// <summary>write changes of AxisProp into DB</summary>
        public void UpdateAxisProperties(AxisProperties AxisProp)
        {
            //lock DB subsystem and .. 
            lock (Instance)
            {
                //prepare command
                MySqlCommand cmd = new MySqlCommand();
                // Saves one axis' name and range settings through the stored procedure
                // updateaxisprop.
                CheckDBConnection();
                cmd.Connection = _connection;

                cmd.Parameters.Clear();

                //.. execute stored proc
                cmd.CommandText = "CALL updateaxisprop(@AxisID, @name, @range_min, @range_max, @range_auto, @range_showzero);";

                // The axis enum value serves as the row key, so each axis value maps to one stored
                // record.
                cmd.Parameters.AddWithValue("@AxisID", AxisProp.eAxis);
                cmd.Parameters.AddWithValue("@name", AxisProp.sName);
                // The minimum, maximum, auto-range and show-zero settings are all written on each
                // call, whatever was stored before.
                cmd.Parameters.AddWithValue("@range_min", AxisProp.dfRangeMin);
                cmd.Parameters.AddWithValue("@range_max", AxisProp.dfRangeMax);
                cmd.Parameters.AddWithValue("@range_auto", AxisProp.xRangeAuto);
                cmd.Parameters.AddWithValue("@range_showzero", AxisProp.xRangeShowZero);


                cmd.ExecuteNonQuery();
            } // lock
        } //UpdateAxisProperties

        /// <summary>write changes of MovingAvgProp into DB</summary>
        public void UpdateMovingAvgProp(MovingAverageProperties MovingAvgProp)
        {
            //lock DB subsystem and .. 
            lock (Instance)
            {
                //prepare command
                MySqlCommand cmd = new MySqlCommand();
                // Saves the moving-average settings through the stored procedure updateMovingAvg.
                CheckDBConnection();
                cmd.Connection = _connection;

                cmd.Parameters.Clear();

                //.. execute stored proc
                cmd.CommandText = "CALL updateMovingAvg(@moving_avg_ID, @typ, @points, @kind, @envelope, @active);";

                // The ID is fixed at 1, so every call overwrites the same moving-average record
                // whatever is passed in.
                cmd.Parameters.AddWithValue("@moving_avg_ID", 1);
                cmd.Parameters.AddWithValue("@typ", MovingAvgProp.eMovingAverageType);
                cmd.Parameters.AddWithValue("@points", MovingAvgProp.i32PointsCnt);
                cmd.Parameters.AddWithValue("@kind", MovingAvgProp.eMovingAverageKind);
                cmd.Parameters.AddWithValue("@envelope", MovingAvgProp.i32Envelope);
                cmd.Parameters.AddWithValue("@active", MovingAvgProp.xActive);


                // The type, point count, kind, envelope and active flag are all written in one
                // call.
                cmd.ExecuteNonQuery();
            } // lock
        } //UpdateMovingAvgProp

        #endregion


    }
}
