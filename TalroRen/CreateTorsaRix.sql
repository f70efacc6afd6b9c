-- CreateTorsaRix.sql
-- Creates the tables, the fixed rows and the stored procedures of a new
-- recording. DbHandler.CreateNewShema creates the schema (DEFAULT CHARACTER
-- SET utf8), switches to it and runs this file with MySqlScript.
--
-- The recording is laid out at the current version V1.13: everything here is
-- exactly what a V1.0 recording looks like after DbHandler.UpdateDb has run
-- UpdateDbV1_0 up to UpdateDBV1_12 on it (same tables, column order, indexes,
-- foreign keys, procedures and the rows those steps insert), so UpdateDb has
-- nothing left to do. MergeDatabase copies tables of upgraded recordings into
-- a new one with INSERT ... SELECT *, which relies on the column order being
-- identical. A change to the layout needs a new UpdateDb step and the same
-- change here, and DB_VERSION below set to the new version.
-- (tests/data/recording_v1_0.sql keeps the old V1.0 layout for testing the
-- migrations.)

-- Key/value parameters of the recording, read with GetConfigParam and
-- written with updateConfigParam.
CREATE TABLE `config` (
  `param` VARCHAR(50) NOT NULL,
  `value` TEXT NULL,
  PRIMARY KEY (`param`)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

INSERT INTO `config` (`param`, `value`) VALUES ('DB_VERSION', 'V1.13');
INSERT INTO `config` (`param`, `value`) VALUES ('DB_RECORD_ID', '0');
INSERT INTO `config` (`param`, `value`) VALUES ('DB_COMMENT', '');
INSERT INTO `config` (`param`, `value`) VALUES ('DB_TIMESTAMP_FIRST', '0');
INSERT INTO `config` (`param`, `value`) VALUES ('DB_TIMESTAMP_LAST', '0');

CREATE TABLE `area` (
  `AreaID` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(50) NOT NULL,
  `description` VARCHAR(110) NULL DEFAULT NULL,
  PRIMARY KEY (`AreaID`)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

CREATE TABLE `device` (
  `deviceID` INT(11) NOT NULL AUTO_INCREMENT,
  `ModbusID` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `AreaID` INT(11) NOT NULL,
  `IPAddress` INT(11) NULL DEFAULT NULL,
  `name` VARCHAR(50) NULL DEFAULT NULL,
  `description` VARCHAR(50) NULL DEFAULT NULL,
  `Typ` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `hw_version` VARCHAR(50) NULL DEFAULT NULL,
  `sw_version` VARCHAR(50) NULL DEFAULT NULL,
  `SerialNr` BIGINT(20) NULL DEFAULT NULL,
  PRIMARY KEY (`deviceID`)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

-- There is no foreign key to device (virtual channels use negative
-- deviceIDs); the index keeps the name of the foreign key that V1.0 had.
CREATE TABLE `value` (
  `ValueID` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(50) NULL DEFAULT NULL,
  `deviceID` INT(11) NOT NULL,
  `nr_display` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `unit` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `unitnam` VARCHAR(50) NULL DEFAULT NULL,
  `typ` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `pointpos` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `senstyp` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `senssubtyp` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `channel` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `chname` VARCHAR(50) NULL DEFAULT NULL,
  PRIMARY KEY (`ValueID`),
  INDEX `FK_value_deviceID` (`deviceID` ASC)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

-- Measured samples. The column order is the one of the files loaded by
-- LOAD DATA INFILE in DbHandler.InsertData (ticks, valueID, value, min, max)
-- and of the five-column copy in DbHandler.MergeData. timestamp holds
-- DateTime.Ticks.
CREATE TABLE `data` (
  `timestamp` BIGINT(20) UNSIGNED NOT NULL,
  `valueID` INT(11) NOT NULL,
  `value` FLOAT NULL DEFAULT NULL,
  `minValue` FLOAT NULL DEFAULT NULL,
  `maxValue` FLOAT NULL DEFAULT NULL,
  INDEX `valueID_timestamp` (`valueID` ASC, `timestamp` ASC)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

-- Chart settings of one value. ShowStackedArea comes before ShowAverage.
CREATE TABLE `seriesprop` (
  `ValueID` INT(11) NOT NULL,
  `DashStyle` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `Color` INT(11) NULL DEFAULT NULL,
  `MarkerKind` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `Thickness` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `ValueKind` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `ShowStackedArea` BIT(1) NULL DEFAULT b'0',
  `ShowAverage` BIT(1) NULL DEFAULT b'0',
  `ValAvg` INT(11) NULL DEFAULT '100',
  `ShowMinMax` BIT(1) NULL DEFAULT b'0'
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

-- One row per unit (AxisID is the E_UNIT_IDX value).
CREATE TABLE `axisprop` (
  `AxisID` INT(11) NOT NULL,
  `name` VARCHAR(50) NULL DEFAULT NULL,
  `range_min` FLOAT NULL DEFAULT NULL,
  `range_max` FLOAT NULL DEFAULT NULL,
  `range_auto` BIT(1) NULL DEFAULT b'1',
  `range_showzero` BIT(1) NULL DEFAULT b'0',
  PRIMARY KEY (`AxisID`)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

CREATE TABLE `moving_avg_prop` (
  `moving_avg_ID` INT(11) NOT NULL AUTO_INCREMENT,
  `typ` INT(11) NULL DEFAULT NULL,
  `points` INT(11) NULL DEFAULT NULL,
  `kind` INT(11) NULL DEFAULT NULL,
  `envelope` INT(11) NULL DEFAULT NULL,
  `active` BIT(1) NULL DEFAULT b'0',
  PRIMARY KEY (`moving_avg_ID`)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

-- Empty template for the statistics tab: FrmDataControl fills its rows in
-- memory, by position, from GetStatisticHeader plus the computed values.
CREATE TABLE `statistics` (
  `Area ID` INT(11) NULL DEFAULT NULL,
  `Area Name` VARCHAR(50) NULL DEFAULT NULL,
  `Device ID` INT(11) NULL DEFAULT NULL,
  `Device Name` VARCHAR(50) NULL DEFAULT NULL,
  `IPAddress` INT(11) NULL DEFAULT NULL,
  `Modbus ID` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `Device Typ` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `HW Version` VARCHAR(50) NULL DEFAULT NULL,
  `SW Version` VARCHAR(50) NULL DEFAULT NULL,
  `SerialNr` BIGINT(20) NULL DEFAULT NULL,
  `Value ID` INT(11) NULL DEFAULT NULL,
  `Value Name` VARCHAR(50) NULL DEFAULT NULL,
  `nr_display` TINYINT(4) UNSIGNED NULL DEFAULT NULL,
  `Value Typ` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `unit` VARCHAR(50) NULL DEFAULT NULL,
  `ch` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `chname` VARCHAR(50) NULL DEFAULT NULL,
  `Avg_Value` FLOAT NULL DEFAULT NULL,
  `Min Value` FLOAT NULL DEFAULT NULL,
  `ts_min` BIGINT(20) UNSIGNED NULL DEFAULT NULL,
  `Max Value` FLOAT NULL DEFAULT NULL,
  `ts_max` BIGINT(20) UNSIGNED NULL DEFAULT NULL,
  `alarm1_cnt` INT(11) NULL DEFAULT NULL,
  `alarm2_cnt` INT(11) NULL DEFAULT NULL
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

-- Empty template for the analysis report: Analysis.FillCompleteTable adds its
-- rows in memory, by position (Basic.WERTE.cs E_ARRAY_IDX, then twelve blocks
-- of seven values).
CREATE TABLE `analysis` (
  `AreaID` INT(11) NULL DEFAULT NULL,
  `AreaSortID` INT(11) NULL DEFAULT NULL,
  `AreaName` VARCHAR(20) NULL DEFAULT NULL,
  `DeviceID` INT(11) NULL DEFAULT NULL,
  `DeviceSortID` INT(11) NULL DEFAULT NULL,
  `DeviceName` VARCHAR(20) NULL DEFAULT NULL,
  `IPAddress` BIGINT(20) NULL DEFAULT NULL,
  `ModbusID` TINYINT(4) NULL DEFAULT NULL,
  `channel` VARCHAR(45) NULL DEFAULT NULL,
  `chname` VARCHAR(50) NULL DEFAULT NULL,
  `ValueID_usage` INT(11) NULL DEFAULT NULL,
  `ValueName_usage` VARCHAR(50) NULL DEFAULT NULL,
  `ValueID` INT(11) NULL DEFAULT NULL,
  `ValueName` VARCHAR(50) NULL DEFAULT NULL,
  `unit_usage` VARCHAR(50) NULL DEFAULT NULL,
  `unit` VARCHAR(50) NULL DEFAULT NULL,
  `DUALTARIF` BIT(1) NULL DEFAULT NULL,
  `Tarif1_Start` TIME NULL DEFAULT NULL,
  `Tarif1_End` TIME NULL DEFAULT NULL,
  `Tarif1_PricePerUnit` FLOAT NULL DEFAULT NULL,
  `Tarif2_Start` TIME NULL DEFAULT NULL,
  `Tarif2_End` TIME NULL DEFAULT NULL,
  `Tarif2_PricePerUnit` FLOAT NULL DEFAULT NULL,
  `Shift` INT(11) NULL DEFAULT NULL,
  `ShiftName` VARCHAR(50) NULL DEFAULT NULL,
  `ValUsageStartCnt_01` FLOAT NULL DEFAULT NULL,
  `ValUsageEndCnt_01` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff1_01` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff2_01` FLOAT NULL DEFAULT NULL,
  `ValMin_01` FLOAT NULL DEFAULT NULL,
  `ValMax_01` FLOAT NULL DEFAULT NULL,
  `ValAvg_01` FLOAT NULL DEFAULT NULL,
  `ValUsageStartCnt_02` FLOAT NULL DEFAULT NULL,
  `ValUsageEndCnt_02` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff1_02` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff2_02` FLOAT NULL DEFAULT NULL,
  `ValMin_02` FLOAT NULL DEFAULT NULL,
  `ValMax_02` FLOAT NULL DEFAULT NULL,
  `ValAvg_02` FLOAT NULL DEFAULT NULL,
  `ValUsageStartCnt_03` FLOAT NULL DEFAULT NULL,
  `ValUsageEndCnt_03` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff1_03` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff2_03` FLOAT NULL DEFAULT NULL,
  `ValMin_03` FLOAT NULL DEFAULT NULL,
  `ValMax_03` FLOAT NULL DEFAULT NULL,
  `ValAvg_03` FLOAT NULL DEFAULT NULL,
  `ValUsageStartCnt_04` FLOAT NULL DEFAULT NULL,
  `ValUsageEndCnt_04` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff1_04` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff2_04` FLOAT NULL DEFAULT NULL,
  `ValMin_04` FLOAT NULL DEFAULT NULL,
  `ValMax_04` FLOAT NULL DEFAULT NULL,
  `ValAvg_04` FLOAT NULL DEFAULT NULL,
  `ValUsageStartCnt_05` FLOAT NULL DEFAULT NULL,
  `ValUsageEndCnt_05` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff1_05` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff2_05` FLOAT NULL DEFAULT NULL,
  `ValMin_05` FLOAT NULL DEFAULT NULL,
  `ValMax_05` FLOAT NULL DEFAULT NULL,
  `ValAvg_05` FLOAT NULL DEFAULT NULL,
  `ValUsageStartCnt_06` FLOAT NULL DEFAULT NULL,
  `ValUsageEndCnt_06` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff1_06` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff2_06` FLOAT NULL DEFAULT NULL,
  `ValMin_06` FLOAT NULL DEFAULT NULL,
  `ValMax_06` FLOAT NULL DEFAULT NULL,
  `ValAvg_06` FLOAT NULL DEFAULT NULL,
  `ValUsageStartCnt_07` FLOAT NULL DEFAULT NULL,
  `ValUsageEndCnt_07` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff1_07` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff2_07` FLOAT NULL DEFAULT NULL,
  `ValMin_07` FLOAT NULL DEFAULT NULL,
  `ValMax_07` FLOAT NULL DEFAULT NULL,
  `ValAvg_07` FLOAT NULL DEFAULT NULL,
  `ValUsageStartCnt_08` FLOAT NULL DEFAULT NULL,
  `ValUsageEndCnt_08` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff1_08` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff2_08` FLOAT NULL DEFAULT NULL,
  `ValMin_08` FLOAT NULL DEFAULT NULL,
  `ValMax_08` FLOAT NULL DEFAULT NULL,
  `ValAvg_08` FLOAT NULL DEFAULT NULL,
  `ValUsageStartCnt_09` FLOAT NULL DEFAULT NULL,
  `ValUsageEndCnt_09` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff1_09` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff2_09` FLOAT NULL DEFAULT NULL,
  `ValMin_09` FLOAT NULL DEFAULT NULL,
  `ValMax_09` FLOAT NULL DEFAULT NULL,
  `ValAvg_09` FLOAT NULL DEFAULT NULL,
  `ValUsageStartCnt_10` FLOAT NULL DEFAULT NULL,
  `ValUsageEndCnt_10` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff1_10` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff2_10` FLOAT NULL DEFAULT NULL,
  `ValMin_10` FLOAT NULL DEFAULT NULL,
  `ValMax_10` FLOAT NULL DEFAULT NULL,
  `ValAvg_10` FLOAT NULL DEFAULT NULL,
  `ValUsageStartCnt_11` FLOAT NULL DEFAULT NULL,
  `ValUsageEndCnt_11` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff1_11` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff2_11` FLOAT NULL DEFAULT NULL,
  `ValMin_11` FLOAT NULL DEFAULT NULL,
  `ValMax_11` FLOAT NULL DEFAULT NULL,
  `ValAvg_11` FLOAT NULL DEFAULT NULL,
  `ValUsageStartCnt_12` FLOAT NULL DEFAULT NULL,
  `ValUsageEndCnt_12` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff1_12` FLOAT NULL DEFAULT NULL,
  `ValUsageTariff2_12` FLOAT NULL DEFAULT NULL,
  `ValMin_12` FLOAT NULL DEFAULT NULL,
  `ValMax_12` FLOAT NULL DEFAULT NULL,
  `ValAvg_12` FLOAT NULL DEFAULT NULL
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

-- Compressors. The parameters of a compressor are in a row with the same
-- ComprID in compr_para_type1, 2 or 3, depending on its type. ComprSortID is
-- the position in the compressor list; insertCompressorValue leaves it NULL
-- and returns the value the caller writes back.
CREATE TABLE `compressor` (
  `ComprID` INT(11) NOT NULL AUTO_INCREMENT,
  `ComprTypeID` INT(11) NOT NULL,
  `ComprTypeDescr` VARCHAR(50) NOT NULL,
  `ComprManufact` VARCHAR(50) NULL DEFAULT NULL,
  `ComprManufactDescr` VARCHAR(50) NULL DEFAULT NULL,
  `ComprPress` FLOAT NULL DEFAULT NULL,
  `ComprCurrentID` INT(11) NULL DEFAULT NULL,
  `ComprEnergyID` INT(11) NULL DEFAULT NULL,
  `ComprPowerID` INT(11) NULL DEFAULT NULL,
  `ComprFlowID` INT(11) NULL DEFAULT NULL,
  `ComprConsumptionID` INT(11) NULL DEFAULT NULL,
  `AreaID` INT(11) NOT NULL,
  `ComprSortID` INT(11) UNSIGNED NULL DEFAULT NULL,
  `ComprOnePhase` BIT(1) NULL DEFAULT b'0',
  `ComprPressUnit` INT(11) NULL DEFAULT NULL,
  `ComprFlowUnit` INT(11) NULL DEFAULT NULL,
  PRIMARY KEY (`ComprID`),
  UNIQUE INDEX `ComprTypeDescr_UNIQUE` (`ComprTypeDescr` ASC),
  INDEX `FK_AreaID` (`AreaID` ASC),
  CONSTRAINT `FK_ComprAreaID` FOREIGN KEY (`AreaID`) REFERENCES `area` (`AreaID`) ON DELETE NO ACTION ON UPDATE NO ACTION
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

CREATE TABLE `compr_para_type1` (
  `ComprID` INT(11) NOT NULL,
  `ComprPwr` FLOAT NULL DEFAULT NULL,
  `ComprDelivery` FLOAT NULL DEFAULT NULL,
  `Full_elec_pow` FLOAT NULL DEFAULT NULL,
  `Full_cosphi` FLOAT NULL DEFAULT NULL,
  `Full_kw` FLOAT NULL DEFAULT NULL,
  `Empty_cosphi` FLOAT NULL DEFAULT NULL,
  `Stop_elec_pow` FLOAT NULL DEFAULT NULL,
  `Stop_cosphi` FLOAT NULL DEFAULT NULL,
  `Stop_kw` FLOAT NULL DEFAULT NULL,
  PRIMARY KEY (`ComprID`)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

CREATE TABLE `compr_para_type2` (
  `ComprID` INT(11) NOT NULL,
  `ComprPwr` FLOAT NULL DEFAULT NULL,
  `ComprDelivery` FLOAT NULL DEFAULT NULL,
  `Full_elec_pow` FLOAT NULL DEFAULT NULL,
  `Full_cosphi` FLOAT NULL DEFAULT NULL,
  `Full_kw` FLOAT NULL DEFAULT NULL,
  `Stop_cosphi` FLOAT NULL DEFAULT NULL,
  PRIMARY KEY (`ComprID`)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

CREATE TABLE `compr_para_type3` (
  `ComprID` INT(11) NOT NULL,
  `ComprPwr` FLOAT NULL DEFAULT NULL,
  `ComprCosPhi` FLOAT NULL DEFAULT NULL,
  `Full_elec_pow` FLOAT NULL DEFAULT NULL,
  `Full_cosphi` FLOAT NULL DEFAULT NULL,
  `Full_kw` FLOAT NULL DEFAULT NULL,
  `Empty_elec_pow` FLOAT NULL DEFAULT NULL,
  `Empty_cosphi` FLOAT NULL DEFAULT NULL,
  `Empty_kw` FLOAT NULL DEFAULT NULL,
  `Stop_elec_pow` FLOAT NULL DEFAULT NULL,
  `Stop_cosphi` FLOAT NULL DEFAULT NULL,
  `Stop_kw` FLOAT NULL DEFAULT NULL,
  `Min_elec_pow` FLOAT NULL DEFAULT NULL,
  `Min_deliver` FLOAT NULL DEFAULT NULL,
  `Min_kw` FLOAT NULL DEFAULT NULL,
  `P1_elec_pow` FLOAT NULL DEFAULT NULL,
  `P1_deliver` FLOAT NULL DEFAULT NULL,
  `P1_kw` FLOAT NULL DEFAULT NULL,
  `P2_elec_pow` FLOAT NULL DEFAULT NULL,
  `P2_deliver` FLOAT NULL DEFAULT NULL,
  `P2_kw` FLOAT NULL DEFAULT NULL,
  `Max_elec_pow` FLOAT NULL DEFAULT NULL,
  `Max_deliver` FLOAT NULL DEFAULT NULL,
  `Max_kw` FLOAT NULL DEFAULT NULL,
  PRIMARY KEY (`ComprID`)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

-- Results of the compressed air analysis (CAA), one row per time range and
-- compressor. No key: duplicate rows are accepted.
CREATE TABLE `analysis_caa` (
  `Time_Start` BIGINT(20) NOT NULL,
  `Time_End` BIGINT(20) NOT NULL,
  `CompressorSortID` INT(11) NOT NULL,
  `ComprTypeID` INT(11) NOT NULL,
  `CompressorID` INT(11) NOT NULL,
  `CompressorName` VARCHAR(20) NULL DEFAULT NULL,
  `DUALTARIF` BIT(1) NULL DEFAULT NULL,
  `Tariff1` FLOAT NULL DEFAULT NULL,
  `Tariff1Start` BIGINT(20) NULL DEFAULT NULL,
  `Tariff1End` BIGINT(20) NULL DEFAULT NULL,
  `Tariff2` FLOAT NULL DEFAULT NULL,
  `Tariff2Start` BIGINT(20) NULL DEFAULT NULL,
  `Tariff2End` BIGINT(20) NULL DEFAULT NULL,
  `LoadFull_Time` FLOAT NULL DEFAULT NULL,
  `LoadFull_Percent` FLOAT NULL DEFAULT NULL,
  `LoadNo_Full_Time` FLOAT NULL DEFAULT NULL,
  `LoadNo_Full_Percent` FLOAT NULL DEFAULT NULL,
  `StopLoad_Time` FLOAT NULL DEFAULT NULL,
  `StopLoad_Percent` FLOAT NULL DEFAULT NULL,
  `Load_Sum_Time` FLOAT NULL DEFAULT NULL,
  `Load_Sum_Percent` FLOAT NULL DEFAULT NULL,
  `CntStarts` INT(11) NOT NULL DEFAULT '1',
  `CntLoads` INT(11) NOT NULL DEFAULT '1',
  `Energy_FullLoad` FLOAT NULL DEFAULT NULL,
  `Energy_FullLoad_Tariff1` FLOAT NULL DEFAULT NULL,
  `Energy_FullLoad_Tariff2` FLOAT NULL DEFAULT NULL,
  `Energy_NoLoad` FLOAT NULL DEFAULT NULL,
  `Energy_NoLoad_Tariff1` FLOAT NULL DEFAULT NULL,
  `Energy_NoLoad_Tariff2` FLOAT NULL DEFAULT NULL,
  `Energy_StopLoad` FLOAT NULL DEFAULT NULL,
  `Energy_StopLoad_Tariff1` FLOAT NULL DEFAULT NULL,
  `Energy_StopLoad_Tariff2` FLOAT NULL DEFAULT NULL,
  `Energy_Sum` FLOAT NULL DEFAULT NULL,
  `Energy_Sum_Tariff1` FLOAT NULL DEFAULT NULL,
  `Energy_Sum_Tariff2` FLOAT NULL DEFAULT NULL,
  `Energy_Specific_Power_Load` FLOAT NULL DEFAULT NULL,
  `Energy_Specific_Power` FLOAT NULL DEFAULT NULL,
  `Energy_FullLoad_Percent` FLOAT NULL DEFAULT NULL,
  `Energy_NoLoad_Percent` FLOAT NULL DEFAULT NULL,
  `Energy_StopLoad_Percent` FLOAT NULL DEFAULT NULL,
  `Energy_Sum_Percent` FLOAT NULL DEFAULT NULL,
  `Delivery_Min` FLOAT NULL DEFAULT NULL,
  `Delivery_Avg` FLOAT NULL DEFAULT NULL,
  `Delivery_Max` FLOAT NULL DEFAULT NULL,
  `Delivery_Sum` FLOAT NULL DEFAULT NULL,
  `Cost_FullLoad` FLOAT NULL DEFAULT NULL,
  `Cost_NoLoad` FLOAT NULL DEFAULT NULL,
  `Cost_StopLoad` FLOAT NULL DEFAULT NULL,
  `Cost_Sum` FLOAT NULL DEFAULT NULL,
  `Cost_Per_QubicMetre` FLOAT NULL DEFAULT NULL,
  `Cost_FullLoad_Percent` FLOAT NULL DEFAULT NULL,
  `Cost_NoLoad_Percent` FLOAT NULL DEFAULT NULL,
  `Cost_StopLoad_Percent` FLOAT NULL DEFAULT NULL,
  `Cost_Sum_Percent` FLOAT NULL DEFAULT NULL,
  `Leakage_cost` FLOAT NULL DEFAULT NULL,
  `Leakage_avg` FLOAT NULL DEFAULT NULL,
  `Leakage_sum` FLOAT NULL DEFAULT NULL,
  `Cost_Per_kWh` FLOAT NULL DEFAULT NULL
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

-- Journal of the CAA report, one row per day and compressor. No key.
CREATE TABLE `analysis_caa_journal` (
  `Date` VARCHAR(50) NOT NULL,
  `Nameofday` VARCHAR(50) NOT NULL,
  `Time_Start` VARCHAR(50) NOT NULL,
  `Time_End` VARCHAR(50) NOT NULL,
  `CompressorSortID` INT(11) NOT NULL,
  `ComprTypeID` INT(11) NOT NULL,
  `CompressorID` INT(11) NOT NULL,
  `CompressorName` VARCHAR(20) NULL DEFAULT NULL,
  `DUALTARIF` BIT(1) NULL DEFAULT NULL,
  `Tariff1` FLOAT NULL DEFAULT NULL,
  `Tariff1Start` BIGINT(20) NULL DEFAULT NULL,
  `Tariff1End` BIGINT(20) NULL DEFAULT NULL,
  `Tariff2` FLOAT NULL DEFAULT NULL,
  `Tariff2Start` BIGINT(20) NULL DEFAULT NULL,
  `Tariff2End` BIGINT(20) NULL DEFAULT NULL,
  `Load_Time` FLOAT NULL DEFAULT NULL,
  `Load_Percent` FLOAT NULL DEFAULT NULL,
  `UnLoad_Time` FLOAT NULL DEFAULT NULL,
  `Unload_Percent` FLOAT NULL DEFAULT NULL,
  `StopLoad_Time` FLOAT NULL DEFAULT NULL,
  `StopLoad_Percent` FLOAT NULL DEFAULT NULL,
  `Flow_Min` FLOAT NULL DEFAULT NULL,
  `Flow_Avg` FLOAT NULL DEFAULT NULL,
  `Flow_Max` FLOAT NULL DEFAULT NULL,
  `Flow_Sum` FLOAT NULL DEFAULT NULL,
  `Load_Energy` FLOAT NULL DEFAULT NULL,
  `UnLoadEnergy` FLOAT NULL DEFAULT NULL,
  `StopLoad_Energy` FLOAT NULL DEFAULT NULL,
  `Energy_Sum` FLOAT NULL DEFAULT NULL,
  `Load_Energy_Percent` FLOAT NULL DEFAULT NULL,
  `UnLoad_Energy_Percent` FLOAT NULL DEFAULT NULL,
  `StopLoad_Energy_Percent` FLOAT NULL DEFAULT NULL,
  `Sum_Energy_Percent` FLOAT NULL DEFAULT NULL,
  `Energy_Specific_Power` FLOAT NULL DEFAULT NULL
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

-- Settings of the recording, read with SELECT * FROM settings and written
-- with insertSettings / updateSettings. It holds at most one row:
-- insertSettings gives no idsettings, so the row gets the default 1.
CREATE TABLE `settings` (
  `idsettings` INT(11) NOT NULL DEFAULT '1',
  `USE_SUM_OF_COMPR_AS_FLOW` BIT(1) NULL DEFAULT b'1',
  `USE_FLOW_SENS` BIT(1) NULL DEFAULT b'0',
  `FLOW_SENS_VALUE` INT(11) NULL DEFAULT NULL,
  `CONSUMPTION_SENS_VALUE` INT(11) NULL DEFAULT NULL,
  `CALC_LEAKAGE` BIT(1) NULL DEFAULT b'0',
  `LEAKAGE_VALUE` FLOAT NULL DEFAULT '0',
  `TIMESTAMP_FIRST` BIGINT(20) NULL DEFAULT '0',
  `TIMESTAMP_LAST` BIGINT(20) NULL DEFAULT '0',
  `USE_RPT_COVER` BIT(1) NULL DEFAULT b'0',
  `USE_RPT_PARAM` BIT(1) NULL DEFAULT b'0',
  `USE_RPT_CUMULATIVE` BIT(1) NULL DEFAULT b'0',
  `USE_RPT_LOAD` BIT(1) NULL DEFAULT b'0',
  `USE_RPT_JOURNAL` BIT(1) NULL DEFAULT b'0',
  `RPT_JOURNAL_TYPE` INT(11) NULL DEFAULT NULL,
  `USE_RPT_CHART` BIT(1) NULL DEFAULT b'0',
  `RPT_CHART_TYPE` INT(11) NULL DEFAULT NULL,
  `UNIT_PRESSURE` INT(11) NULL DEFAULT NULL,
  `UNIT_FLOW` INT(11) NULL DEFAULT NULL,
  `UNIT_ENERGY` INT(11) NULL DEFAULT NULL,
  `UNIT_CONSUMPTION` INT(11) NULL DEFAULT NULL,
  `CURRENCY` VARCHAR(50) NULL DEFAULT NULL,
  `HOURS_PER_YEAR` FLOAT NULL DEFAULT '0',
  `USE_DUALTARIFF` BIT(1) NULL DEFAULT b'0',
  `TARIFF1_START` BIGINT(20) NULL DEFAULT '0',
  `TARIFF1_END` BIGINT(20) NULL DEFAULT '0',
  `TARIFF1_VALUE` FLOAT NULL DEFAULT '0',
  `TARIFF2_START` BIGINT(20) NULL DEFAULT '0',
  `TARIFF2_END` BIGINT(20) NULL DEFAULT '0',
  `TARIFF2_VALUE` FLOAT NULL DEFAULT '0',
  PRIMARY KEY (`idsettings`)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

-- Texts of the cover page of the CAA report, read by param and written with
-- updateCaaCoverParam, which only updates: every param needs its row.
CREATE TABLE `caa_cover` (
  `id` INT(11) NOT NULL,
  `param` VARCHAR(50) NOT NULL,
  `value` MEDIUMTEXT NULL,
  PRIMARY KEY (`id`),
  UNIQUE INDEX `param_UNIQUE` (`param`)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (1, 'CAA_PRJ_NAME', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (2, 'CAA_PRJ_NAME2', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (3, 'CAA_PRJ_NAME3', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (4, 'CAA_CST_LOGO', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (5, 'CAA_CST_NAME', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (6, 'CAA_CST_CONTACT_PERSON', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (7, 'CAA_CST_CONTACT_ADR', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (8, 'CAA_CST_CONTACT_PLZ', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (9, 'CAA_CST_CONTACT_CITY', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (10, 'CAA_CST_CONTACT_PHONE', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (11, 'CAA_CST_CONTACT_FAX', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (12, 'CAA_CST_CONTACT_MAIL', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (13, 'CAA_SRV_LOGO', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (14, 'CAA_SRV_NAME', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (15, 'CAA_SRV_CONTACT_ADR', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (16, 'CAA_SRV_CONTACT_PLZ', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (17, 'CAA_SRV_CONTACT_CITY', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (18, 'CAA_SRV_CONTACT_PHONE', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (19, 'CAA_SRV_CONTACT_FAX', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (20, 'CAA_SRV_CONTACT_MAIL', '<<default>>');
INSERT INTO `caa_cover` (`id`, `param`, `value`) VALUES (21, 'CAA_ANNO', '<<default>>');

-- Stored procedures. Callers read an out parameter through a session
-- variable of the same name right after the CALL. The text of every
-- procedure is the one its UpdateDb step creates, so SHOW CREATE PROCEDURE
-- gives the same result in a new and in an upgraded recording.

DELIMITER $$

-- config

CREATE PROCEDURE `updateConfigParam`(in ParamName VARCHAR(50), in ParamValue TEXT)
BEGIN
  UPDATE `config` SET `config`.`value` = ParamValue WHERE `config`.`param` = ParamName;
END$$

-- area

CREATE PROCEDURE `insertArea`( in strAreaName varchar(50), in strAreaDescription varchar(110), out areaID int) BEGIN INSERT INTO `area` (`name`, `description`) VALUES (strAreaName, strAreaDescription); SELECT LAST_INSERT_ID() INTO areaID;END$$

CREATE PROCEDURE `updateArea`( in AreaID INT, in name varchar(50)) BEGIN UPDATE `area` SET `area`.`name` = name WHERE `area`.`AreaID` = AreaID;END$$

CREATE PROCEDURE `deleteArea`( in areaID INT) BEGIN delete from `area` where `area`.`AreaID` = areaID; END$$

-- device

CREATE PROCEDURE `insertDevice`(in ModbusID TINYINT UNSIGNED, in AreaID INT, in IPAddress INT, in deviceName VARCHAR(50), in description VARCHAR(50), in deviceTyp TINYINT UNSIGNED, in hw_version VARCHAR(50), in sw_version VARCHAR(50), in SerialNr BIGINT, out deviceID INT)
BEGIN
  INSERT INTO `device` (`ModbusID`, `AreaID`, `IPAddress`, `name`, `description`, `Typ`, `hw_version`, `sw_version`, `SerialNr`)
  VALUES (ModbusID, AreaID, IPAddress, deviceName, description, deviceTyp, hw_version, sw_version, SerialNr);
  SELECT LAST_INSERT_ID() INTO deviceID;
END$$

CREATE PROCEDURE `updateDevice`(in DeviceID INT, in name VARCHAR(50))
BEGIN
  UPDATE `device` SET `device`.`name` = name WHERE `device`.`deviceID` = DeviceID;
END$$

-- value

CREATE PROCEDURE `insertValue`(in name varchar(50), in deviceID INT, in nr_display TINYINT UNSIGNED, in unit TINYINT UNSIGNED, in unitnam varchar(50), in typ TINYINT UNSIGNED, in pointpos TINYINT UNSIGNED, in senstyp TINYINT UNSIGNED, in senssubtyp TINYINT UNSIGNED, in channel TINYINT UNSIGNED, in chname varchar(50), out ValueID INT) BEGIN INSERT INTO `value`(`name`, `deviceID`, `nr_display`, `unit`, `unitnam`, `typ`, `pointpos`, `senstyp`, `senssubtyp`, `channel`, `chname`) VALUES (name,  deviceID, nr_display, unit, unitnam, typ, pointpos, senstyp, senssubtyp, channel, chname); SELECT LAST_INSERT_ID() INTO ValueID; END$$

CREATE PROCEDURE `updateValue`(in ValueID INT, in name VARCHAR(50), in chname VARCHAR(50))
BEGIN
  UPDATE `value` SET `value`.`name` = name, `value`.`chname` = chname WHERE `value`.`ValueID` = ValueID;
END$$

CREATE PROCEDURE `updatePointPos`(
                        in ValueID INT,
                        in Pointpos INT
                    )
                    BEGIN
                    UPDATE `value` 
                    SET 
                        `value`.`Pointpos` = Pointpos
                    WHERE 
                        `value`.`ValueID` = ValueID;
                    END$$

-- data

CREATE PROCEDURE `insertPoint`(in ts BIGINT UNSIGNED, in value_id INT, in val FLOAT, in min_value FLOAT, in max_value FLOAT)
BEGIN
  INSERT INTO `data` (`timestamp`, `valueID`, `value`, `minValue`, `maxValue`) VALUES (ts, value_id, val, min_value, max_value);
END$$

-- seriesprop

CREATE PROCEDURE `insertSeriesprop`( in value_id INT, in dash_style TINYINT UNSIGNED, in color BIGINT, in marker_kind TINYINT UNSIGNED, in thickness TINYINT UNSIGNED, in value_kind TINYINT UNSIGNED, in show_average BIT, in show_stacked_area BIT,in val_avg INT(11) UNSIGNED,in show_min_max BIT) BEGIN INSERT INTO `seriesprop`( `ValueID`,`DashStyle`,`Color`,`MarkerKind`,`Thickness`,`ValueKind`,`ShowAverage`,`ShowStackedArea`,`ValAvg`,`ShowMinMax`)VALUES (value_id, dash_style,color,marker_kind,thickness,value_kind,show_average,show_stacked_area,val_avg,show_min_max);END$$

CREATE PROCEDURE `updateSeriesprop`( in value_id INT, in dash_style TINYINT UNSIGNED, in color BIGINT, in marker_kind TINYINT UNSIGNED, in thickness TINYINT UNSIGNED, in value_kind TINYINT UNSIGNED, in show_average BIT, in show_stacked_area BIT, in val_avg INT(11) UNSIGNED, in show_min_max BIT) BEGIN UPDATE `seriesprop` SET `seriesprop`.`DashStyle` = dash_style, `seriesprop`.`Color` = color, `seriesprop`.`MarkerKind` = marker_kind, `seriesprop`.`Thickness` = thickness, `seriesprop`.`ValueKind` = value_kind, `seriesprop`.`ShowAverage` = show_average, `seriesprop`.`ShowStackedArea` = show_stacked_area, `seriesprop`.`ValAvg` = val_avg, `seriesprop`.`ShowMinMax` = show_min_max WHERE `seriesprop`.`ValueID` = value_id; END$$

-- axisprop

CREATE PROCEDURE `insertAxisProp`(in AxisID INT, in name VARCHAR(50), in range_min FLOAT, in range_max FLOAT, in range_auto BIT(1), in range_showzero BIT(1))
BEGIN
  INSERT INTO `axisprop` (`AxisID`, `name`, `range_min`, `range_max`, `range_auto`, `range_showzero`)
  VALUES (AxisID, name, range_min, range_max, range_auto, range_showzero);
END$$

CREATE PROCEDURE `updateaxisprop`( in AxisID INT, in name varchar(59), in range_min FLOAT, in range_max FLOAT, in range_auto BIT(1), in range_showzero BIT(1)) BEGIN UPDATE `axisprop` SET `axisprop`.`name` = name, `axisprop`.`range_min` = range_min, `axisprop`.`range_max` = range_max, `axisprop`.`range_auto` = range_auto, `axisprop`.`range_showzero` = range_showzero WHERE `axisprop`.`AxisID` = AxisID;END$$

-- moving_avg_prop

CREATE PROCEDURE `insertMovingAvg`(in typ INT, in points INT, in kind INT, in envelope INT, in active BIT(1))
BEGIN
  INSERT INTO `moving_avg_prop` (`typ`, `points`, `kind`, `envelope`, `active`) VALUES (typ, points, kind, envelope, active);
END$$

CREATE PROCEDURE `updateMovingAvg`(in moving_avg_ID INT, in typ INT, in points INT, in kind INT, in envelope INT, in active BIT(1))
BEGIN
  UPDATE `moving_avg_prop` SET `moving_avg_prop`.`typ` = typ, `moving_avg_prop`.`points` = points, `moving_avg_prop`.`kind` = kind, `moving_avg_prop`.`envelope` = envelope, `moving_avg_prop`.`active` = active
  WHERE `moving_avg_prop`.`moving_avg_ID` = moving_avg_ID;
END$$

-- compressor and compr_para_type1/2/3. insertCompressorValue returns the new
-- ComprID and the row count as ComprSortID; it does not create the
-- compr_para_type row. The deleteCompressorType procedures delete only when
-- both rows exist.

CREATE PROCEDURE `insertCompressorValue`(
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
                    END$$

CREATE PROCEDURE `updateCompressorDB`(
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
                    END$$

CREATE PROCEDURE `updateCompressorType1`( 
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
                END$$

CREATE PROCEDURE `updateCompressorType2`( 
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
                END$$

CREATE PROCEDURE `updateCompressorType3`( 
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
                END$$

CREATE PROCEDURE `deleteCompressorType1`( in ComprID int) BEGIN delete `compressor`, `compr_para_type1` from `compressor`, `compr_para_type1` where `compressor`.`ComprID` = ComprID and `compr_para_type1`.`ComprID` = ComprID; END$$

CREATE PROCEDURE `deleteCompressorType2`( in ComprID int) BEGIN delete `compressor`, `compr_para_type2` from `compressor`, `compr_para_type2` where `compressor`.`ComprID` = ComprID and `compr_para_type2`.`ComprID` = ComprID; END$$

CREATE PROCEDURE `deleteCompressorType3`( in ComprID int) BEGIN delete `compressor`, `compr_para_type3` from `compressor`, `compr_para_type3` where `compressor`.`ComprID` = ComprID and `compr_para_type3`.`ComprID` = ComprID; END$$

-- settings

CREATE PROCEDURE `insertSettings`( in USE_SUM_OF_COMPR_AS_FLOW BIT(1), in USE_FLOW_SENS BIT(1), in FLOW_SENS_VALUE INT(11), in CONSUMPTION_SENS_VALUE INT(11), in CALC_LEAKAGE BIT(1), in LEAKAGE_VALUE FLOAT, in TIMESTAMP_FIRST BIGINT(20), in TIMESTAMP_LAST BIGINT(20), in USE_RPT_COVER BIT(1), in USE_RPT_PARAM BIT(1), in USE_RPT_CUMULATIVE BIT(1), in USE_RPT_LOAD BIT(1), in USE_RPT_JOURNAL BIT(1), in RPT_JOURNAL_TYPE INT(11), in USE_RPT_CHART BIT(1), in RPT_CHART_TYPE INT(11), in UNIT_PRESSURE INT(11), in UNIT_FLOW INT(11), in UNIT_ENERGY INT(11), in UNIT_CONSUMPTION INT(11), in CURRENCY VARCHAR(50), in HOURS_PER_YEAR FLOAT, in USE_DUALTARIFF BIT(1), in TARIFF1_START BIGINT(20), in TARIFF1_END BIGINT(20), in TARIFF1_VALUE FLOAT, in TARIFF2_START BIGINT(20), in TARIFF2_END BIGINT(20), in TARIFF2_VALUE FLOAT, out IDX_SETTINGS INT)BEGIN INSERT INTO `settings` (`USE_SUM_OF_COMPR_AS_FLOW`, `USE_FLOW_SENS`, `FLOW_SENS_VALUE`, `CONSUMPTION_SENS_VALUE`, `CALC_LEAKAGE`, `LEAKAGE_VALUE`, `TIMESTAMP_FIRST`, `TIMESTAMP_LAST`, `USE_RPT_COVER`, `USE_RPT_PARAM`, `USE_RPT_CUMULATIVE`, `USE_RPT_LOAD`, `USE_RPT_JOURNAL`, `RPT_JOURNAL_TYPE`, `USE_RPT_CHART`, `RPT_CHART_TYPE`, `UNIT_PRESSURE`, `UNIT_FLOW`, `UNIT_ENERGY`, `UNIT_CONSUMPTION`, `CURRENCY`, `HOURS_PER_YEAR`, `USE_DUALTARIFF`, `TARIFF1_START`, `TARIFF1_END`, `TARIFF1_VALUE`, `TARIFF2_START`, `TARIFF2_END`, `TARIFF2_VALUE`)VALUES (USE_SUM_OF_COMPR_AS_FLOW, USE_FLOW_SENS, FLOW_SENS_VALUE, CONSUMPTION_SENS_VALUE, CALC_LEAKAGE, LEAKAGE_VALUE, TIMESTAMP_FIRST, TIMESTAMP_LAST, USE_RPT_COVER, USE_RPT_PARAM, USE_RPT_CUMULATIVE, USE_RPT_LOAD, USE_RPT_JOURNAL, RPT_JOURNAL_TYPE, USE_RPT_CHART, RPT_CHART_TYPE, UNIT_PRESSURE, UNIT_FLOW, UNIT_ENERGY, UNIT_CONSUMPTION, CURRENCY, HOURS_PER_YEAR, USE_DUALTARIFF, TARIFF1_START, TARIFF1_END, TARIFF1_VALUE, TARIFF2_START, TARIFF2_END, TARIFF2_VALUE);SELECT DEFAULT(`idsettings`) INTO IDX_SETTINGS FROM `settings` LIMIT 1;END$$

CREATE PROCEDURE `updateSettings`( in idsettings INT(11), in USE_SUM_OF_COMPR_AS_FLOW BIT(1), in USE_FLOW_SENS BIT(1), in FLOW_SENS_VALUE INT(11), in CONSUMPTION_SENS_VALUE INT(11), in CALC_LEAKAGE BIT(1), in LEAKAGE_VALUE FLOAT, in TIMESTAMP_FIRST BIGINT(20), in TIMESTAMP_LAST BIGINT(20), in USE_RPT_COVER BIT(1), in USE_RPT_PARAM BIT(1), in USE_RPT_CUMULATIVE BIT(1), in USE_RPT_LOAD BIT(1), in USE_RPT_JOURNAL BIT(1), in RPT_JOURNAL_TYPE INT(11), in USE_RPT_CHART BIT(1), in RPT_CHART_TYPE INT(11), in UNIT_PRESSURE INT(11), in UNIT_FLOW INT(11), in UNIT_ENERGY INT(11), in UNIT_CONSUMPTION INT(11), in CURRENCY VARCHAR(50), in HOURS_PER_YEAR FLOAT, in USE_DUALTARIFF BIT(1), in TARIFF1_START BIGINT(20), in TARIFF1_END BIGINT(20), in TARIFF1_VALUE FLOAT, in TARIFF2_START BIGINT(20), in TARIFF2_END BIGINT(20), in TARIFF2_VALUE FLOAT )BEGIN UPDATE `settings` SET `settings`.`USE_SUM_OF_COMPR_AS_FLOW` = USE_SUM_OF_COMPR_AS_FLOW, `settings`.`USE_FLOW_SENS` = USE_FLOW_SENS, `settings`.`FLOW_SENS_VALUE` = FLOW_SENS_VALUE, `settings`.`CONSUMPTION_SENS_VALUE` = CONSUMPTION_SENS_VALUE, `settings`.`CALC_LEAKAGE` = CALC_LEAKAGE, `settings`.`LEAKAGE_VALUE` = LEAKAGE_VALUE, `settings`.`TIMESTAMP_FIRST` = TIMESTAMP_FIRST, `settings`.`TIMESTAMP_LAST` = TIMESTAMP_LAST, `settings`.`USE_RPT_COVER` = USE_RPT_COVER, `settings`.`USE_RPT_PARAM` = USE_RPT_PARAM, `settings`.`USE_RPT_CUMULATIVE` = USE_RPT_CUMULATIVE, `settings`.`USE_RPT_LOAD` = USE_RPT_LOAD, `settings`.`USE_RPT_JOURNAL` = USE_RPT_JOURNAL, `settings`.`RPT_JOURNAL_TYPE` = RPT_JOURNAL_TYPE, `settings`.`USE_RPT_CHART` = USE_RPT_CHART, `settings`.`RPT_CHART_TYPE` = RPT_CHART_TYPE, `settings`.`UNIT_PRESSURE` = UNIT_PRESSURE, `settings`.`UNIT_FLOW` = UNIT_FLOW, `settings`.`UNIT_ENERGY` = UNIT_ENERGY, `settings`.`UNIT_CONSUMPTION` = UNIT_CONSUMPTION, `settings`.`CURRENCY` = CURRENCY, `settings`.`HOURS_PER_YEAR` = HOURS_PER_YEAR, `settings`.`USE_DUALTARIFF` = USE_DUALTARIFF, `settings`.`TARIFF1_START` = TARIFF1_START, `settings`.`TARIFF1_END` = TARIFF1_END, `settings`.`TARIFF1_VALUE` = TARIFF1_VALUE, `settings`.`TARIFF2_START` = TARIFF2_START, `settings`.`TARIFF2_END` = TARIFF2_END, `settings`.`TARIFF2_VALUE` = TARIFF2_VALUE WHERE `settings`.`idsettings` = idsettings;END$$

-- caa_cover

CREATE PROCEDURE `updateCaaCoverParam`( in strParam varchar(50), in strValue MEDIUMTEXT)
                BEGIN 
                    update `caa_cover` set `caa_cover`.`value` = strValue where `caa_cover`.`param` = strParam;
                END$$

-- UpdateConfigCaaCommon is created by the V1.4 step and kept for the same
-- layout. It updates a table `UpdateConfigCaaCommon` that no version has
-- created, and nothing calls it.

CREATE PROCEDURE `UpdateConfigCaaCommon`( in ValueID INT, in Tariff1Value DOUBLE, in Tariff1Start TIME, in Tariff1End TIME, in ChkDualTariff BOOL, in Tariff2Value DOUBLE, in Tariff2Start TIME, in Tariff2End TIME) BEGIN update `UpdateConfigCaaCommon` set `UpdateConfigCaaCommon`.`ValueID` = ValueID, `UpdateConfigCaaCommon`.`Tariff1Value` = Tariff1Value, `UpdateConfigCaaCommon`.`Tariff1Start` = Tariff1Start, `UpdateConfigCaaCommon`.`Tariff1End` = Tariff1End, `UpdateConfigCaaCommon`.`ChkDualTariff` = ChkDualTariff, `UpdateConfigCaaCommon`.`Tariff2Value` = Tariff2Value, `UpdateConfigCaaCommon`.`Tariff2Start` = Tariff2Start, `UpdateConfigCaaCommon`.`Tariff2End` = Tariff2End; END$$

DELIMITER ;
