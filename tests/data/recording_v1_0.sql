-- tests/data/recording_v1_0.sql: a recording laid out at version V1.0, as older
-- versions of the program created it (tables and stored procedures); the tests
-- open it to check that DbHandler.UpdateDb brings it to the current version.
-- DbHandler.UpdateDb then runs UpdateDbV1_0 up to
-- UpdateDBV1_12 on it, which add everything newer (settings, compressor,
-- compr_para_type1/2/3, analysis_caa, analysis_caa_journal, caa_cover and
-- their procedures, value.unitnam, the seriesprop columns and so on), so
-- none of that is created here.

-- Key/value parameters of the recording, read with GetConfigParam and
-- written with updateConfigParam.
CREATE TABLE `config` (
  `param` VARCHAR(50) NOT NULL,
  `value` TEXT NULL,
  PRIMARY KEY (`param`)
) ENGINE = InnoDB DEFAULT CHARSET = utf8;

INSERT INTO `config` (`param`, `value`) VALUES ('DB_VERSION', 'V1.0');
INSERT INTO `config` (`param`, `value`) VALUES ('DB_RECORD_ID', '0');
INSERT INTO `config` (`param`, `value`) VALUES ('DB_COMMENT', '');
INSERT INTO `config` (`param`, `value`) VALUES ('DB_TIMESTAMP_FIRST', '0');
INSERT INTO `config` (`param`, `value`) VALUES ('DB_TIMESTAMP_LAST', '0');

CREATE TABLE `area` (
  `AreaID` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(50) NULL DEFAULT NULL,
  `description` VARCHAR(50) NULL DEFAULT NULL,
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

-- unitnam is added by UpdateDbV1_1. The foreign key is dropped by name in
-- UpdateDbV1_4 (virtual channels use negative deviceIDs).
CREATE TABLE `value` (
  `ValueID` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(50) NULL DEFAULT NULL,
  `deviceID` INT(11) NOT NULL,
  `nr_display` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `unit` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `typ` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `pointpos` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `senstyp` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `senssubtyp` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `channel` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `chname` VARCHAR(50) NULL DEFAULT NULL,
  PRIMARY KEY (`ValueID`),
  INDEX `FK_value_deviceID` (`deviceID` ASC),
  CONSTRAINT `FK_value_deviceID` FOREIGN KEY (`deviceID`) REFERENCES `device` (`deviceID`)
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

-- ShowStackedArea and ValAvg are added by UpdateDbV1_4, ShowMinMax by
-- UpdateDBV1_8.
CREATE TABLE `seriesprop` (
  `ValueID` INT(11) NOT NULL,
  `DashStyle` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `Color` INT(11) NULL DEFAULT NULL,
  `MarkerKind` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `Thickness` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `ValueKind` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `ShowAverage` BIT(1) NULL DEFAULT b'0'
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
-- unitID becomes unit in UpdateDbV1_2, nr_display is changed in UpdateDbV1_3.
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
  `nr_display` TINYINT(4) NULL DEFAULT NULL,
  `Value Typ` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `unitID` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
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
-- of seven values). UpdateDbV1_0 adds Shift and ShiftName after
-- Tarif2_PricePerUnit, UpdateDbV1_2 makes unit_usage and unit text.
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
  `unit_usage` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `unit` TINYINT(3) UNSIGNED NULL DEFAULT NULL,
  `DUALTARIF` BIT(1) NULL DEFAULT NULL,
  `Tarif1_Start` TIME NULL DEFAULT NULL,
  `Tarif1_End` TIME NULL DEFAULT NULL,
  `Tarif1_PricePerUnit` FLOAT NULL DEFAULT NULL,
  `Tarif2_Start` TIME NULL DEFAULT NULL,
  `Tarif2_End` TIME NULL DEFAULT NULL,
  `Tarif2_PricePerUnit` FLOAT NULL DEFAULT NULL,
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

-- Stored procedures. Callers read an out parameter through a session
-- variable of the same name right after the CALL.
-- insertArea, updateArea, insertSeriesprop, updateSeriesProp and
-- updateaxisprop are dropped and recreated by UpdateDbV1_4, insertValue is
-- created by UpdateDbV1_1.

DELIMITER $$

CREATE PROCEDURE `updateConfigParam`(in ParamName VARCHAR(50), in ParamValue TEXT)
BEGIN
  UPDATE `config` SET `config`.`value` = ParamValue WHERE `config`.`param` = ParamName;
END$$

CREATE PROCEDURE `insertArea`(in strAreaName VARCHAR(50), in strAreaDescription VARCHAR(50), out areaID INT)
BEGIN
  INSERT INTO `area` (`name`, `description`) VALUES (strAreaName, strAreaDescription);
  SELECT LAST_INSERT_ID() INTO areaID;
END$$

CREATE PROCEDURE `updateArea`(in AreaID INT, in name VARCHAR(50))
BEGIN
  UPDATE `area` SET `area`.`name` = name WHERE `area`.`AreaID` = AreaID;
END$$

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

CREATE PROCEDURE `updateValue`(in ValueID INT, in name VARCHAR(50), in chname VARCHAR(50))
BEGIN
  UPDATE `value` SET `value`.`name` = name, `value`.`chname` = chname WHERE `value`.`ValueID` = ValueID;
END$$

CREATE PROCEDURE `insertPoint`(in ts BIGINT UNSIGNED, in value_id INT, in val FLOAT, in min_value FLOAT, in max_value FLOAT)
BEGIN
  INSERT INTO `data` (`timestamp`, `valueID`, `value`, `minValue`, `maxValue`) VALUES (ts, value_id, val, min_value, max_value);
END$$

CREATE PROCEDURE `insertSeriesprop`(in value_id INT, in dash_style TINYINT UNSIGNED, in color BIGINT, in marker_kind TINYINT UNSIGNED, in thickness TINYINT UNSIGNED, in value_kind TINYINT UNSIGNED, in show_average BIT)
BEGIN
  INSERT INTO `seriesprop` (`ValueID`, `DashStyle`, `Color`, `MarkerKind`, `Thickness`, `ValueKind`, `ShowAverage`)
  VALUES (value_id, dash_style, color, marker_kind, thickness, value_kind, show_average);
END$$

CREATE PROCEDURE `updateSeriesProp`(in value_id INT, in dash_style TINYINT UNSIGNED, in color BIGINT, in marker_kind TINYINT UNSIGNED, in thickness TINYINT UNSIGNED, in value_kind TINYINT UNSIGNED, in show_average BIT)
BEGIN
  UPDATE `seriesprop` SET `seriesprop`.`DashStyle` = dash_style, `seriesprop`.`Color` = color, `seriesprop`.`MarkerKind` = marker_kind, `seriesprop`.`Thickness` = thickness, `seriesprop`.`ValueKind` = value_kind, `seriesprop`.`ShowAverage` = show_average
  WHERE `seriesprop`.`ValueID` = value_id;
END$$

CREATE PROCEDURE `insertAxisProp`(in AxisID INT, in name VARCHAR(50), in range_min FLOAT, in range_max FLOAT, in range_auto BIT(1), in range_showzero BIT(1))
BEGIN
  INSERT INTO `axisprop` (`AxisID`, `name`, `range_min`, `range_max`, `range_auto`, `range_showzero`)
  VALUES (AxisID, name, range_min, range_max, range_auto, range_showzero);
END$$

CREATE PROCEDURE `updateaxisprop`(in AxisID INT, in name VARCHAR(50), in range_min FLOAT, in range_max FLOAT, in range_auto BIT(1), in range_showzero BIT(1))
BEGIN
  UPDATE `axisprop` SET `axisprop`.`name` = name, `axisprop`.`range_min` = range_min, `axisprop`.`range_max` = range_max, `axisprop`.`range_auto` = range_auto, `axisprop`.`range_showzero` = range_showzero
  WHERE `axisprop`.`AxisID` = AxisID;
END$$

CREATE PROCEDURE `insertMovingAvg`(in typ INT, in points INT, in kind INT, in envelope INT, in active BIT(1))
BEGIN
  INSERT INTO `moving_avg_prop` (`typ`, `points`, `kind`, `envelope`, `active`) VALUES (typ, points, kind, envelope, active);
END$$

CREATE PROCEDURE `updateMovingAvg`(in moving_avg_ID INT, in typ INT, in points INT, in kind INT, in envelope INT, in active BIT(1))
BEGIN
  UPDATE `moving_avg_prop` SET `moving_avg_prop`.`typ` = typ, `moving_avg_prop`.`points` = points, `moving_avg_prop`.`kind` = kind, `moving_avg_prop`.`envelope` = envelope, `moving_avg_prop`.`active` = active
  WHERE `moving_avg_prop`.`moving_avg_ID` = moving_avg_ID;
END$$

DELIMITER ;
