-- TorvoVel database, in MariaDB's dialect (sql_mode MSSQL is set by the connection).
-- Tables hold the columns of the entity classes' [Column] attributes.

CREATE TABLE IF NOT EXISTS `GeneralCommParameters` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `AutoHandy` BOOLEAN NULL,
  `SendDateTime` BOOLEAN NULL,
  `GetRecords` BOOLEAN NULL,
  `GetMemoryImage` BOOLEAN NULL,
  `TestLink` BOOLEAN NULL,
  `GetRecovery` BOOLEAN NULL,
  `SendKeyCards` BOOLEAN NULL,
  `SendTitles` BOOLEAN NULL,
  `SendGroups` BOOLEAN NULL,
  `SendAllowed` BOOLEAN NULL,
  `ClearAllowed` BOOLEAN NULL,
  `SendWoFinger` BOOLEAN NULL,
  `ClearWoFinger` BOOLEAN NULL,
  `SendAlarms` BOOLEAN NULL,
  `ClearAlarms` BOOLEAN NULL,
  `SendActives` BOOLEAN NULL,
  `ClearActives` BOOLEAN NULL,
  `SendPassword` BOOLEAN NULL,
  `SendIOMode` BOOLEAN NULL,
  `SendDayLight` BOOLEAN NULL,
  `GetWoFinger` BOOLEAN NULL,
  `StartTime` TIME NULL,
  `EndTime` TIME NULL,
  `DateCurrent` DATETIME NULL,
  `DateChange` TINYINT UNSIGNED NULL,
  `Max_GetRecord_Auto` INT NULL,
  `Max_GetRecord_Handy` INT NULL,
  `FormatTextFile` TINYINT UNSIGNED NULL,
  `IsViaMaster` BOOLEAN NULL,
  `BaudAdjust` TINYINT UNSIGNED NULL,
  `ExistTextFile` BOOLEAN NULL,
  `ClearDataInGetIOs` BOOLEAN NULL,
  `SavePath` VARCHAR(250) NULL,
  `ComPort` TINYINT UNSIGNED NULL,
  `PortNumber` INT NULL,
  `IsDisconnectGPRS` BOOLEAN NULL,
  `IPValid` VARCHAR(15) NULL,
  `TimeOut` INT NULL,
  `AliveRetry` INT NULL,
  `Retry` INT NULL,
  `TimeoutAlive` INT NULL,
  `DisplayCardsThatDoNotExistInDB` BOOLEAN NULL,
  `ShowPic` BOOLEAN NULL,
  `PutCounter` BOOLEAN NULL,
  `MonitoringRecordsStorage` BOOLEAN NULL,
  `RefreshTime` INT NULL,
  `OnlineControl` BOOLEAN NULL,
  `RunStatus` SMALLINT NULL,
  `RepeatCardTime` SMALLINT NULL,
  `DateTypeCoolDisk` TINYINT UNSIGNED NULL,
  `ServerNameOutput` VARCHAR(50) NULL,
  `UserNameOutput` VARCHAR(50) NULL,
  `PasswordOutput` VARCHAR(50) NULL,
  `DatabaseNameOutput` VARCHAR(50) NULL,
  `TableNameOutput` VARCHAR(50) NULL,
  `IIS_IP_Server` VARCHAR(15) NULL,
  `FieldDateOutput` VARCHAR(50) NULL,
  `FieldTimeOutput` VARCHAR(50) NULL,
  `FieldEmpNoOutput` VARCHAR(50) NULL,
  `FieldStatusOutput` VARCHAR(50) NULL,
  `FieldDeviceNoOutput` VARCHAR(50) NULL,
  `OutputType` TINYINT UNSIGNED NULL,
  `DateFormatOutput` TINYINT UNSIGNED NULL,
  `DateFromRecovery` DATETIME NULL,
  `DateToRecovery` DATETIME NULL,
  `ValidDays` SMALLINT NULL,
  `DateFormDayLight` VARCHAR(5) NULL,
  `DateToDayLight` VARCHAR(5) NULL,
  `IOModeIndex` TINYINT UNSIGNED NULL,
  `PathTextFileOutput` VARCHAR(200) NULL,
  `HasZaltaVel` BOOLEAN NULL,
  `YHat` VARCHAR(8) NULL,
  `SendFingerprint` BOOLEAN NULL,
  `GetFingerprint` BOOLEAN NULL,
  `Interval` TIME NULL,
  `DeleteFingerprint` BOOLEAN NULL,
  `DeleteAllFingerprint` BOOLEAN NULL,
  `AppendIOxFile` BOOLEAN NOT NULL,
  `FpCount` TINYINT UNSIGNED NULL,
  `CardNumFormat` VARCHAR(10) NULL,
  `DateFormat` VARCHAR(10) NULL,
  `TimeFormat` VARCHAR(10) NULL,
  `DeviceFormat` VARCHAR(10) NULL,
  `StatusFormat` VARCHAR(10) NULL,
  `TextFileName` VARCHAR(10) NULL,
  `checkPersonControlsOnMonitoring` BOOLEAN NOT NULL,
  `PathGetPhotoFromZKDevice` VARCHAR(200) NULL,
  `PathSendPhotoToZKDevice` VARCHAR(200) NULL,
  `PathSavePhotos` VARCHAR(200) NULL,
  `TextFileHasPWFormat` BOOLEAN NOT NULL,
  `CompanyName` VARCHAR(100) NULL,
  `AutoMonitoring` BOOLEAN NULL,
  `Retry_SendRecs` SMALLINT NULL,
  `Intervals_SendRecs` SMALLINT NULL,
  `SendRecAfterSuccess_NewMonitoring` BOOLEAN NULL,
  `QueryFromPc_NewMonitoring` BOOLEAN NULL,
  `SendRecsSecs_NewMonitoring` BOOLEAN NULL,
  `Retry_NewMonitoring` INT NULL,
  `Timeout_NewMonitoring` INT NULL,
  `ServerPortsForMonitoring` VARCHAR(10) NULL,
  `ServerIPForMonitoring` VARCHAR(20) NULL,
  `DeviceKey` VARCHAR(100) NULL,
  `DeviceKeyCreationDate` VARCHAR(10) NULL,
  `DeviceKeyID` TINYINT UNSIGNED NULL,
  `DeviceAuthentication` BOOLEAN NULL,
  `SendSetting` BOOLEAN NULL,
  `Zalvatro` BOOLEAN NULL,
  `IsShowZKWorkCodeInTxtFile` BOOLEAN NULL,
  `ChangeCardToPers` BOOLEAN NULL,
  `CardNoAndPersNoIsEqual` BOOLEAN NULL,
  `FieldWorkCodeOutput` VARCHAR(50) NULL,
  `DP_AppSerial` VARCHAR(100) NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `Users_AccessLevel` (
  `Users_AccessLevel_ID` BIGINT NOT NULL AUTO_INCREMENT,
  `UserName` VARCHAR(50) NOT NULL,
  `MenuCode` SMALLINT NOT NULL,
  `MenuStatus` TINYINT UNSIGNED NULL,
  `Users_Define_ID` INT NULL,
  `Users_BaseMenu_ID` BIGINT NULL,
  `DeactiveStatus` SMALLINT NULL,
  `IsGroup` BOOLEAN NULL,
  PRIMARY KEY (`Users_AccessLevel_ID`)
);

CREATE TABLE IF NOT EXISTS `EnablingTimes` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `DeviceID` INT NOT NULL,
  `DayOfWeek` INT NOT NULL,
  `Start1` VARCHAR(5) NULL,
  `End1` VARCHAR(5) NULL,
  `Start2` VARCHAR(5) NULL,
  `End2` VARCHAR(5) NULL,
  `Start3` VARCHAR(5) NULL,
  `End3` VARCHAR(5) NULL,
  `Start4` VARCHAR(5) NULL,
  `End4` VARCHAR(5) NULL,
  `Start5` VARCHAR(5) NULL,
  `End5` VARCHAR(5) NULL,
  `Start6` VARCHAR(5) NULL,
  `End6` VARCHAR(5) NULL,
  `Start7` VARCHAR(5) NULL,
  `End7` VARCHAR(5) NULL,
  `Start8` VARCHAR(5) NULL,
  `End8` VARCHAR(5) NULL,
  `Start9` VARCHAR(5) NULL,
  `End9` VARCHAR(5) NULL,
  `Start10` VARCHAR(5) NULL,
  `End10` VARCHAR(5) NULL,
  `Start11` VARCHAR(5) NULL,
  `End11` VARCHAR(5) NULL,
  `Start12` VARCHAR(5) NULL,
  `End12` VARCHAR(5) NULL,
  `Start13` VARCHAR(5) NULL,
  `End13` VARCHAR(5) NULL,
  `Start14` VARCHAR(5) NULL,
  `End14` VARCHAR(5) NULL,
  `Start15` VARCHAR(5) NULL,
  `End15` VARCHAR(5) NULL,
  PRIMARY KEY (`ID`, `DeviceID`, `DayOfWeek`)
);

CREATE TABLE IF NOT EXISTS `ShortKeyStatus` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `IDShortKey` INT NOT NULL,
  `CodeShortKey` TINYINT UNSIGNED NOT NULL,
  `Name` VARCHAR(16) NOT NULL,
  `Active` BOOLEAN NOT NULL,
  `DeviceID` INT NOT NULL,
  `Saturday` VARCHAR(5) NOT NULL,
  `Sunday` VARCHAR(5) NOT NULL,
  `Monday` VARCHAR(5) NOT NULL,
  `Tuesday` VARCHAR(5) NOT NULL,
  `Wednesday` VARCHAR(5) NOT NULL,
  `Thursday` VARCHAR(5) NOT NULL,
  `Friday` VARCHAR(5) NOT NULL,
  `Status` INT NOT NULL,
  `CardNr` INT NULL,
  `EnableKey` BOOLEAN NOT NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `Gates` (
  `GateID` INT NOT NULL,
  `Title` VARCHAR(50) NOT NULL,
  `Describe_` VARCHAR(50) NULL,
  `GateName` VARCHAR(25) NULL,
  `GateNumber` INT NOT NULL,
  PRIMARY KEY (`GateID`)
);

CREATE TABLE IF NOT EXISTS `LogMaster` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `recID` BIGINT NULL,
  `tblID` INT NULL,
  `userID` BIGINT NOT NULL,
  `logDate` VARCHAR(10) NULL,
  `logTime` VARCHAR(8) NULL,
  `opType` INT NULL,
  `logDesc` LONGTEXT NULL,
  `formName` VARCHAR(100) NULL,
  `methodName` VARCHAR(500) NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `FingerprintTemplates` (
  `FingerprintTemplateID` BIGINT NOT NULL AUTO_INCREMENT,
  `EmpNo` BIGINT NOT NULL,
  `FingerIndex` TINYINT UNSIGNED NULL,
  `TemplateData` LONGBLOB NULL,
  `Flag` INT NULL,
  `FingerprintType` TINYINT UNSIGNED NULL,
  `FileName` VARCHAR(31) NULL,
  `Size` INT NULL,
  PRIMARY KEY (`FingerprintTemplateID`)
);

CREATE TABLE IF NOT EXISTS `LogDetail` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `MID` BIGINT NOT NULL,
  `fieldName` VARCHAR(100) NULL,
  `oldValue` VARCHAR(500) NULL,
  `newValue` VARCHAR(500) NULL,
  `description` VARCHAR(1000) NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `PwDevicesLog_FileName` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `FileName` VARCHAR(50) NULL,
  `DeviceNr` INT NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `AutoGetRecsTime` (
  `StartTime` INT NOT NULL,
  `EndTime` INT NOT NULL,
  `Interval` INT NOT NULL,
  `Column1` INT NULL,
  `Name` VARCHAR(25) NULL,
  `Family` VARCHAR(25) NULL,
  `EmpNo` DOUBLE NOT NULL,
  `PersNo` DOUBLE NULL,
  `Password` VARCHAR(100) NULL,
  `Privilege` INT NULL,
  `StatusType` INT NULL,
  `Enabled` BOOLEAN NULL,
  `SecNo` DOUBLE NULL,
  `SectionTitle` VARCHAR(50) NULL,
  `result` TINYINT UNSIGNED NULL,
  `DeviceID` INT NOT NULL,
  `DeviceNo` INT NOT NULL,
  `ID` BIGINT NOT NULL,
  `UserName` VARCHAR(20) NOT NULL,
  `InstallPlace` VARCHAR(50) NULL,
  `userID` BIGINT NOT NULL,
  `logDate` VARCHAR(10) NULL,
  `logTime` VARCHAR(8) NULL,
  `logDesc` LONGTEXT NULL,
  PRIMARY KEY (`StartTime`)
);

CREATE TABLE IF NOT EXISTS `TempDataFile` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `DATE_` DOUBLE NOT NULL,
  `STATUS` SMALLINT NOT NULL,
  `TIME_` SMALLINT NOT NULL,
  `EMP_NO` DOUBLE NOT NULL,
  `MODIFY` BOOLEAN NOT NULL,
  `Clock_No` INT NOT NULL,
  `SR_Type` TINYINT UNSIGNED NULL,
  `Direction` TINYINT UNSIGNED NULL,
  `Passenger` INT NULL,
  `Station` INT NULL,
  `GateID` INT NULL,
  `solarDate` VARCHAR(10) NULL,
  `grigorianDate` DATETIME NULL,
  `Second` SMALLINT NULL,
  PRIMARY KEY (`ID`, `DATE_`)
);

CREATE TABLE IF NOT EXISTS `Log_TransferInfoMaster` (
  `ID1` BIGINT NOT NULL,
  `DeviceNumber` INT NULL,
  `GateNumber` INT NULL,
  `SerialNumber` INT NULL,
  `DateLog` DATETIME NULL,
  `DateSolar` VARCHAR(10) NULL,
  `DayOfWeek1` VARCHAR(10) NULL,
  `MaxRetry` TINYINT UNSIGNED NULL,
  `UserName` VARCHAR(50) NULL,
  PRIMARY KEY (`ID1`)
);

CREATE TABLE IF NOT EXISTS `Log_TransferInfoDetail` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `ID1` BIGINT NULL,
  `TimeLog` TIME NULL,
  `CommandNumber` TINYINT UNSIGNED NULL,
  `ScanNumber` TINYINT UNSIGNED NULL,
  `OperationStatus` TINYINT UNSIGNED NULL,
  `InfoReceivedNumber` INT NULL,
  `Descriptions` VARCHAR(500) NULL,
  `Record_Total` BIGINT NULL,
  `RC` INT NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `Alarm` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `DeviceID` INT NOT NULL,
  `DayOfWeek` INT NOT NULL,
  `AzhTm1` VARCHAR(5) NULL,
  `AzhTm2` VARCHAR(5) NULL,
  `AzhTm3` VARCHAR(5) NULL,
  `AzhTm4` VARCHAR(5) NULL,
  `AzhTm5` VARCHAR(5) NULL,
  `AzhTm6` VARCHAR(5) NULL,
  `AzhTm7` VARCHAR(5) NULL,
  `AzhTm8` VARCHAR(5) NULL,
  `AzhTm9` VARCHAR(5) NULL,
  `AzhTm10` VARCHAR(5) NULL,
  `AzhL1` VARCHAR(10) NULL,
  `AzhL2` VARCHAR(10) NULL,
  `AzhL3` VARCHAR(10) NULL,
  `AzhL4` VARCHAR(10) NULL,
  `AzhL5` VARCHAR(10) NULL,
  `AzhL6` VARCHAR(10) NULL,
  `AzhL7` VARCHAR(10) NULL,
  `AzhL8` VARCHAR(10) NULL,
  `AzhL9` VARCHAR(10) NULL,
  `AzhL10` VARCHAR(10) NULL,
  `AzhTm11` VARCHAR(5) NULL,
  `AzhL11` VARCHAR(10) NULL,
  `AzhTm12` VARCHAR(5) NULL,
  `AzhL12` VARCHAR(10) NULL,
  `AzhTm13` VARCHAR(5) NULL,
  `AzhL13` VARCHAR(10) NULL,
  `AzhTm14` VARCHAR(5) NULL,
  `AzhL14` VARCHAR(10) NULL,
  `AzhTm15` VARCHAR(5) NULL,
  `AzhL15` VARCHAR(10) NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `StampsGPRSIFace` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `StampName` TINYINT UNSIGNED NOT NULL,
  `StampValue` VARCHAR(50) NOT NULL,
  `DeviceID` INT NOT NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `Users_BaseMenu` (
  `Users_BaseMenu_ID` BIGINT NOT NULL AUTO_INCREMENT,
  `MenuCode` SMALLINT NOT NULL,
  `MenuName` VARCHAR(50) NULL,
  PRIMARY KEY (`Users_BaseMenu_ID`)
);

CREATE TABLE IF NOT EXISTS `Events` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `EventType` SMALLINT NOT NULL,
  `EventStatus` SMALLINT NOT NULL,
  `Data` LONGTEXT NULL,
  `Token` VARCHAR(200) NULL,
  `DateTime` DATETIME NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `JalroviaEventsLog` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `JsonData` LONGTEXT NULL,
  `Message` LONGTEXT NULL,
  `Type` VARCHAR(50) NULL,
  `Status` INT NULL,
  `StatusDateTime` DATETIME NULL,
  `CreateDateTime` DATETIME NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `AutoGetIOsDeviceList` (
  `AutoGetIOsDeviceListID` INT NOT NULL AUTO_INCREMENT,
  `DeviceID` INT NOT NULL,
  `GateID` INT NOT NULL,
  `UserID` INT NOT NULL,
  PRIMARY KEY (`AutoGetIOsDeviceListID`)
);

CREATE TABLE IF NOT EXISTS `ErrorMessages` (
  `MessageErrorID` INT NOT NULL AUTO_INCREMENT,
  `ErrorMessage` VARCHAR(50) NULL,
  `FErrorMessage` LONGTEXT NULL,
  PRIMARY KEY (`MessageErrorID`)
);

CREATE TABLE IF NOT EXISTS `KeyCards` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `DeviceID` INT NOT NULL,
  `KeyNo` SMALLINT NOT NULL,
  `CardNo` INT NOT NULL,
  `KeyAct` BOOLEAN NOT NULL,
  `KeyPsw` BOOLEAN NOT NULL,
  `CardPsw` BOOLEAN NOT NULL,
  `GateID` INT NOT NULL,
  `Name` VARCHAR(50) NULL,
  PRIMARY KEY (`ID`, `DeviceID`, `KeyNo`, `GateID`)
);

CREATE TABLE IF NOT EXISTS `FieldCaptions` (
  `FieldName` VARCHAR(50) NULL,
  `CaptionName` VARCHAR(50) NULL,
  `frmName` VARCHAR(50) NULL,
  `ID` INT NOT NULL AUTO_INCREMENT,
  `visible` BOOLEAN NOT NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `KeyTitlePW` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `BaseName` VARCHAR(50) NULL,
  `Name` VARCHAR(50) NULL,
  `MiddleName` VARCHAR(10) NULL,
  `Active` BOOLEAN NULL,
  `Code` SMALLINT NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `Devices` (
  `DeviceID` INT NOT NULL AUTO_INCREMENT,
  `DeviceNo` INT NOT NULL,
  `GateID` INT NOT NULL,
  `InstallPlace` VARCHAR(50) NULL,
  `IPEthernet` VARCHAR(30) NULL,
  `ChannelType` TINYINT UNSIGNED NULL,
  `Baudrate` TINYINT UNSIGNED NULL,
  `SavePath` VARCHAR(250) NULL,
  `BlockLength` INT NULL,
  `MaxRetry` TINYINT UNSIGNED NULL,
  `TimeOut` INT NULL,
  `ComPort` TINYINT UNSIGNED NULL,
  `DeviceType` TINYINT UNSIGNED NULL,
  `SystemType` TINYINT UNSIGNED NULL,
  `IsSaveImgInDB` BOOLEAN NULL,
  `IsViaMaster` BOOLEAN NULL,
  `BaudAdjust` TINYINT UNSIGNED NULL,
  `ClearDataInGetIOs` BOOLEAN NULL,
  `ModemType` TINYINT UNSIGNED NULL,
  `PhoneNumber` VARCHAR(50) NULL,
  `PortNumber` INT NULL,
  `HasCamera` BOOLEAN NULL,
  `CameraType` TINYINT UNSIGNED NULL,
  `IPCamera` VARCHAR(30) NULL,
  `ServerModelType` TINYINT UNSIGNED NULL,
  `UserNameCamera` VARCHAR(50) NULL,
  `PasswordCamera` VARCHAR(50) NULL,
  `ExistTextFile` BOOLEAN NULL,
  `FormatTextFile` TINYINT UNSIGNED NULL,
  `SerialNumber` VARCHAR(50) NULL,
  `Password` VARCHAR(100) NULL,
  `Selected` BOOLEAN NULL,
  `IsAllowed` TINYINT UNSIGNED NOT NULL,
  `FngTaker` BOOLEAN NULL,
  `FaceTaker` BOOLEAN NULL,
  `UsedService` BOOLEAN NULL,
  `ViewInAutomatic` BOOLEAN NOT NULL,
  `LastModifier` INT NULL,
  `PwPort` INT NULL,
  `AutoPwPort` BOOLEAN NULL,
  `OldDeviceKey` VARCHAR(100) NULL,
  `OldDeviceKeyCreation` VARCHAR(8) NULL,
  `IsMonitoring` BOOLEAN NOT NULL,
  `IsPush` BOOLEAN NOT NULL,
  `OldDeviceKeyID` TINYINT UNSIGNED NULL,
  PRIMARY KEY (`DeviceID`)
);

CREATE TABLE IF NOT EXISTS `Personnels` (
  `EmpNo` BIGINT NOT NULL,
  `Password` VARCHAR(300) NULL,
  `Privilege` INT NULL,
  `Enabled` BOOLEAN NULL,
  `StatusType` INT NULL,
  `LastModifier` INT NULL,
  `AccessLevel` INT NULL,
  `Acs0` TINYINT UNSIGNED NULL,
  `Acs01` TINYINT UNSIGNED NULL,
  `Acs02` TINYINT UNSIGNED NULL,
  `Acs03` TINYINT UNSIGNED NULL,
  `Acs04` TINYINT UNSIGNED NULL,
  `Acs05` TINYINT UNSIGNED NULL,
  `Acs06` TINYINT UNSIGNED NULL,
  `Acs07` TINYINT UNSIGNED NULL,
  `Acs08` TINYINT UNSIGNED NULL,
  `Acs09` TINYINT UNSIGNED NULL,
  `Acs10` TINYINT UNSIGNED NULL,
  `Acs11` TINYINT UNSIGNED NULL,
  `CodeAlmosanna` TINYINT UNSIGNED NULL,
  PRIMARY KEY (`EmpNo`)
);

CREATE TABLE IF NOT EXISTS `PersonnelsDevices` (
  `PersDevID` INT NOT NULL AUTO_INCREMENT,
  `DeviceID` INT NOT NULL,
  `EmpNo` BIGINT NOT NULL,
  PRIMARY KEY (`PersDevID`)
);

CREATE TABLE IF NOT EXISTS `PwPhotoLog` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `PhotoName` VARCHAR(31) NOT NULL,
  `PhotoPath` VARCHAR(150) NULL,
  `Image` LONGBLOB NOT NULL,
  `EmpNO` BIGINT NOT NULL,
  `Date` VARCHAR(10) NOT NULL,
  `Time` VARCHAR(8) NOT NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `IFaceGprsConfiguration` (
  `IFaceGprsConfigurationID` INT NOT NULL AUTO_INCREMENT,
  `SerialNumber` VARCHAR(32) NOT NULL,
  `Stamp` VARCHAR(100) NULL,
  `OpStamp` VARCHAR(100) NULL,
  `ErrorDelay` VARCHAR(100) NULL,
  `TransTimes` VARCHAR(100) NULL,
  `TransInterval` VARCHAR(100) NULL,
  `TransFlag` VARCHAR(100) NULL,
  `attlogStamp` VARCHAR(100) NULL,
  `operlogStamp` VARCHAR(100) NULL,
  `attphotoStamp` VARCHAR(100) NULL,
  `Realtime` VARCHAR(100) NULL,
  `Encrypt` VARCHAR(100) NULL,
  `ServerVer` VARCHAR(100) NULL,
  `TableNameStamp` VARCHAR(100) NULL,
  `IsActive` BOOLEAN NULL,
  PRIMARY KEY (`IFaceGprsConfigurationID`)
);

CREATE TABLE IF NOT EXISTS `PWDevicesLog_Detail` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `FileNameID` BIGINT NULL,
  `Date` VARCHAR(10) NULL,
  `Time` VARCHAR(8) NULL,
  `UserNumber` VARCHAR(11) NULL,
  `LogType` VARCHAR(3) NULL,
  `LogCode` VARCHAR(3) NULL,
  `Detail` VARCHAR(800) NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `Title` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `ENTitle` VARCHAR(50) NULL,
  `FATitle` VARCHAR(50) NULL,
  `PKID` INT NULL,
  `TableName` VARCHAR(50) NULL,
  `FieldName` VARCHAR(50) NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `YHats` (
  `YHatID` INT NOT NULL AUTO_INCREMENT,
  `YHat` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`YHatID`)
);

CREATE TABLE IF NOT EXISTS `FaceTemplates` (
  `FaceTemplateID` BIGINT NOT NULL AUTO_INCREMENT,
  `EmpNo` BIGINT NOT NULL,
  `FaceIndex` TINYINT UNSIGNED NOT NULL,
  `TemplateData` LONGBLOB NULL,
  `TemplateLength` INT NULL,
  `FaceId` VARCHAR(50) NULL,
  `FileName` VARCHAR(50) NULL,
  `FaceType` TINYINT UNSIGNED NULL,
  PRIMARY KEY (`FaceTemplateID`)
);

CREATE TABLE IF NOT EXISTS `AllowedCards` (
  `AllowedCardsID` INT NOT NULL AUTO_INCREMENT,
  `DeviceID` INT NOT NULL,
  `EmpNo` BIGINT NOT NULL,
  PRIMARY KEY (`AllowedCardsID`)
);

CREATE TABLE IF NOT EXISTS `IFaceGprsCommand` (
  `IFaceGprsCommandID` INT NOT NULL AUTO_INCREMENT,
  `SerialNumber` VARCHAR(32) NOT NULL,
  `CommandId` INT NOT NULL,
  `Command` VARCHAR(1000) NOT NULL,
  `Status` VARCHAR(10) NOT NULL,
  `InsertDate` DATETIME NULL,
  PRIMARY KEY (`IFaceGprsCommandID`)
);

CREATE TABLE IF NOT EXISTS `Groups` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `DeviceID` INT NOT NULL,
  `Name1` VARCHAR(15) NULL,
  `Grp1` SMALLINT NULL,
  `Name2` VARCHAR(15) NULL,
  `Grp2` SMALLINT NULL,
  `Name3` VARCHAR(15) NULL,
  `Grp3` SMALLINT NULL,
  `Name4` VARCHAR(15) NULL,
  `Grp4` SMALLINT NULL,
  `Name5` VARCHAR(15) NULL,
  `Grp5` SMALLINT NULL,
  `sendToDevice` BOOLEAN NOT NULL,
  PRIMARY KEY (`ID`)
);

CREATE TABLE IF NOT EXISTS `Users_DeviceAccessLevel` (
  `User_DeviceAccessLevelID` INT NOT NULL AUTO_INCREMENT,
  `UserID` INT NOT NULL,
  `DeviceID` INT NOT NULL,
  `IsGroup` BOOLEAN NOT NULL,
  `UserName` VARCHAR(20) NOT NULL,
  PRIMARY KEY (`User_DeviceAccessLevelID`)
);

CREATE TABLE IF NOT EXISTS `UserGroups` (
  `UserGroupsID` INT NOT NULL AUTO_INCREMENT,
  `GroupsName` VARCHAR(50) NOT NULL,
  `IsActive` BOOLEAN NULL,
  `CreatedBy` INT NULL,
  PRIMARY KEY (`UserGroupsID`)
);

CREATE TABLE IF NOT EXISTS `UserGroupMembers` (
  `UserGroupMembersID` INT NOT NULL AUTO_INCREMENT,
  `UserGroupsID` INT NOT NULL,
  `Users_Define_ID` INT NOT NULL,
  `CreatedBy` INT NOT NULL,
  PRIMARY KEY (`UserGroupMembersID`)
);

CREATE TABLE IF NOT EXISTS `Log_TransferInfo` (
  `DeviceNumber` INT NOT NULL,
  `GateNumber` INT NOT NULL,
  `DateLog` DATETIME NOT NULL,
  `SerialNumber` VARCHAR(50) NULL,
  `DateSolar` VARCHAR(10) NULL,
  `DayOfWeek1` VARCHAR(10) NULL,
  `TimeLog` TIME NOT NULL,
  `SendDateTime` TINYINT UNSIGNED NULL,
  `GetRecords` TINYINT UNSIGNED NULL,
  `GetMemoryImage` TINYINT UNSIGNED NULL,
  `TestLink` TINYINT UNSIGNED NULL,
  `GetRecovery` TINYINT UNSIGNED NULL,
  `SendKeyCards` TINYINT UNSIGNED NULL,
  `SendTitles` TINYINT UNSIGNED NULL,
  `SendGroups` TINYINT UNSIGNED NULL,
  `SendAllowed` TINYINT UNSIGNED NULL,
  `ClearAllowed` TINYINT UNSIGNED NULL,
  `SendWoFinger` TINYINT UNSIGNED NULL,
  `ClearWoFinger` TINYINT UNSIGNED NULL,
  `SendAlarms` TINYINT UNSIGNED NULL,
  `SendActives` TINYINT UNSIGNED NULL,
  `SendPassword` TINYINT UNSIGNED NULL,
  `SendIOMode` TINYINT UNSIGNED NULL,
  `SendDayLight` TINYINT UNSIGNED NULL,
  `GetWoFinger` TINYINT UNSIGNED NULL,
  `ClearAlarms` TINYINT UNSIGNED NULL,
  `ClearActives` TINYINT UNSIGNED NULL,
  `GetRecords_Number` INT NULL,
  `GetMemoryImage_Number` INT NULL,
  `GetRecovery_Number` INT NULL,
  `GetWoFinger_Number` INT NULL,
  `Selected` BOOLEAN NULL,
  `UserName` VARCHAR(50) NULL,
  `GetFingerprint` TINYINT UNSIGNED NOT NULL,
  `SendFingerprint` TINYINT UNSIGNED NOT NULL,
  `GetFingerprint_Number` INT NOT NULL,
  `SendFingerprint_Number` INT NOT NULL,
  `DeleteFingerprint` TINYINT UNSIGNED NOT NULL,
  `DeleteFingerprint_Number` INT NOT NULL,
  `DeleteAllFingerprint` TINYINT UNSIGNED NOT NULL,
  `DeleteAllFingerprint_Number` INT NOT NULL,
  PRIMARY KEY (`DeviceNumber`, `GateNumber`, `DateLog`)
);

CREATE TABLE IF NOT EXISTS `Users_Define` (
  `CreatedBy` BIGINT NULL,
  `IsActive` BOOLEAN NULL,
  `Password` VARCHAR(24) NULL,
  `UserName` VARCHAR(20) NOT NULL,
  `Users_Define_ID` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`Users_Define_ID`)
);

CREATE TABLE IF NOT EXISTS `PERSONNEL` (
  `PERSID` INT NOT NULL,
  PRIMARY KEY (`PERSID`)
);

CREATE OR REPLACE VIEW `vwDeviceAccess` AS SELECT `DeviceID`, CAST(NULL AS SIGNED) AS `DeviceNo`, CAST(NULL AS CHAR) AS `InstallPlace`, `IsGroup`, `User_DeviceAccessLevelID`, `UserID`, `UserName` FROM `Users_DeviceAccessLevel`;

CREATE OR REPLACE VIEW `vwEmpFaceTemPers` AS SELECT CAST(NULL AS CHAR) AS `Password`, CAST(NULL AS SIGNED) AS `Privilege`, CAST(NULL AS UNSIGNED) AS `Enabled`, `EmpNo`, `FaceIndex`, `TemplateData`, `TemplateLength`, CAST(NULL AS DOUBLE) AS `PersNo`, CAST(NULL AS CHAR) AS `Name`, CAST(NULL AS CHAR) AS `Family` FROM `FaceTemplates`;

CREATE OR REPLACE VIEW `vwUsersMenu` AS SELECT `MenuName`, CAST(NULL AS SIGNED) AS `Users_AccessLevel_ID`, CAST(NULL AS CHAR) AS `UserName`, `MenuCode`, CAST(NULL AS SIGNED) AS `Users_Define_ID`, `Users_BaseMenu_ID`, CAST(NULL AS UNSIGNED) AS `IsGroup`, CAST(NULL AS SIGNED) AS `DeactiveStatus`, CAST(NULL AS CHAR) AS `MenuStatus` FROM `Users_BaseMenu`;

CREATE OR REPLACE VIEW `vwSelectedDevice` AS SELECT CAST(NULL AS SIGNED) AS `DEVICENUM`, CAST(NULL AS CHAR) AS `USERS_ID`, `GateID`, `IPEthernet`, `ChannelType`, CAST(NULL AS UNSIGNED) AS `ECHO`, `Password`, `SystemType`, `IsAllowed`, `Baudrate`, `BaudAdjust`, `PortNumber`, `TimeOut`, `BlockLength`, `MaxRetry` FROM `Devices`;

CREATE OR REPLACE VIEW `vwSendFingerprintTemplate` AS SELECT CAST(NULL AS CHAR) AS `Password`, CAST(NULL AS SIGNED) AS `Privilege`, CAST(NULL AS SIGNED) AS `StatusType`, CAST(NULL AS UNSIGNED) AS `Enabled`, CAST(NULL AS CHAR) AS `SectionTitle`, CAST(NULL AS CHAR) AS `FAMILY`, CAST(NULL AS CHAR) AS `NAME`, `FingerIndex`, `TemplateData`, `Flag`, `FingerprintTemplateID`, CAST(NULL AS SIGNED) AS `DeviceID`, `EmpNo`, CAST(NULL AS DOUBLE) AS `PersNo`, CAST(NULL AS DOUBLE) AS `SecNo`, `FileName`, `FingerprintType`, `Size` FROM `FingerprintTemplates`;

CREATE OR REPLACE VIEW `vwLog_TransferInfoMasterDetail` AS SELECT `DeviceNumber`, `GateNumber`, `SerialNumber`, `DateLog`, `DateSolar`, `DayOfWeek1`, `MaxRetry`, `UserName`, CAST(NULL AS TIME) AS `TimeLog`, CAST(NULL AS UNSIGNED) AS `CommandNumber`, CAST(NULL AS UNSIGNED) AS `ScanNumber`, CAST(NULL AS UNSIGNED) AS `OperationStatus`, CAST(NULL AS SIGNED) AS `InfoReceivedNumber`, CAST(NULL AS CHAR) AS `Descriptions`, `ID1` FROM `Log_TransferInfoMaster`;

CREATE OR REPLACE VIEW `vwDevices` AS SELECT `GateID`, CAST(NULL AS SIGNED) AS `GateNo`, `DeviceID`, `DeviceNo`, `InstallPlace`, `IPEthernet`, `ChannelType`, `Baudrate`, `SavePath`, `BlockLength`, `MaxRetry`, `TimeOut`, `DeviceType`, `ComPort`, `SystemType`, `IsSaveImgInDB`, `IsViaMaster`, `ModemType`, `PhoneNumber`, `ClearDataInGetIOs`, `PortNumber`, `HasCamera`, `CameraType`, `IPCamera`, `UserNameCamera`, `ServerModelType`, `PasswordCamera`, `ExistTextFile`, `FormatTextFile`, `BaudAdjust`, `FngTaker`, `FaceTaker`, `ViewInAutomatic`, `IsPush`, `IsMonitoring`, `Password`, `SerialNumber`, CAST(NULL AS CHAR) AS `GateName`, `PwPort`, `OldDeviceKeyID`, `OldDeviceKeyCreation`, `OldDeviceKey`, CAST(NULL AS CHAR) AS `DeviceKey`, CAST(NULL AS CHAR) AS `DeviceKeyCreationDate`, CAST(NULL AS UNSIGNED) AS `DeviceKeyID` FROM `Devices`;

CREATE OR REPLACE VIEW `vwTorvoVelPersonnelAndZaltavelEmployeIn` AS SELECT CAST(NULL AS CHAR) AS `NAME`, CAST(NULL AS CHAR) AS `FAMILY`, `EmpNo`, CAST(NULL AS DOUBLE) AS `PersNo`, `Password`, `Privilege`, `StatusType`, `Enabled`, CAST(NULL AS DOUBLE) AS `SecNo`, CAST(NULL AS CHAR) AS `SectionTitle`, `Acs0`, `Acs01`, `Acs02`, `Acs03`, `Acs04`, `Acs05`, `Acs06`, `Acs07`, `AccessLevel`, `Acs08`, `Acs09`, `Acs10`, `Acs11`, CAST(NULL AS DATETIME) AS `END_DATE` FROM `Personnels`;

CREATE OR REPLACE VIEW `vwFIDsEmployee` AS SELECT CAST(NULL AS DOUBLE) AS `CARDNO`, CAST(NULL AS DOUBLE) AS `PERS_NO`, CAST(NULL AS CHAR) AS `NAME`, CAST(NULL AS CHAR) AS `FAMILY`, CAST(NULL AS SIGNED) AS `DEVICENO`, CAST(NULL AS SIGNED) AS `GateID`, CAST(NULL AS DOUBLE) AS `SEC_NO`, CAST(NULL AS UNSIGNED) AS `IsCut`, CAST(NULL AS SIGNED) AS `ALMOSANNA` FROM `AllowedCards`;

CREATE OR REPLACE VIEW `vwWOFNGEmployee` AS SELECT CAST(NULL AS DOUBLE) AS `WOFNG_CARD`, CAST(NULL AS DOUBLE) AS `PERS_NO`, CAST(NULL AS CHAR) AS `NAME`, CAST(NULL AS CHAR) AS `FAMILY`, CAST(NULL AS SIGNED) AS `WOFNG_DEVICENO`, CAST(NULL AS SIGNED) AS `WOFNG_PASSWORD`, CAST(NULL AS SIGNED) AS `GateID`, CAST(NULL AS DOUBLE) AS `SEC_NO`, CAST(NULL AS UNSIGNED) AS `IsCut` FROM `YHats`;

CREATE OR REPLACE VIEW `vwSendFaceTemplate` AS SELECT CAST(NULL AS CHAR) AS `Family`, `FaceType`, CAST(NULL AS CHAR) AS `Name`, `TemplateData`, `FaceIndex`, `TemplateLength`, CAST(NULL AS CHAR) AS `SectionTitle`, CAST(NULL AS SIGNED) AS `StatusType`, CAST(NULL AS SIGNED) AS `Privilege`, CAST(NULL AS CHAR) AS `Password`, CAST(NULL AS UNSIGNED) AS `Enabled`, `FaceTemplateID`, `EmpNo`, CAST(NULL AS DOUBLE) AS `PersNo`, CAST(NULL AS DOUBLE) AS `SecNo`, CAST(NULL AS SIGNED) AS `DeviceID` FROM `FaceTemplates`;

CREATE OR REPLACE VIEW `vwCountFingerprintTemplate` AS SELECT CAST(NULL AS SIGNED) AS `c`, `EmpNo`, CAST(NULL AS DOUBLE) AS `PersNo`, CAST(NULL AS SIGNED) AS `Privilege`, CAST(NULL AS SIGNED) AS `StatusType`, CAST(NULL AS UNSIGNED) AS `Enabled`, CAST(NULL AS DOUBLE) AS `SecNo`, CAST(NULL AS CHAR) AS `SectionTitle`, CAST(NULL AS CHAR) AS `FAMILY`, CAST(NULL AS CHAR) AS `NAME`, CAST(NULL AS SIGNED) AS `DeviceID`, `FingerprintType` FROM `FingerprintTemplates`;

CREATE OR REPLACE VIEW `vwPersonnelsDevices` AS SELECT CAST(NULL AS CHAR) AS `NAME`, CAST(NULL AS CHAR) AS `FAMILY`, CAST(NULL AS CHAR) AS `Password`, CAST(NULL AS SIGNED) AS `Privilege`, CAST(NULL AS SIGNED) AS `StatusType`, CAST(NULL AS UNSIGNED) AS `Enabled`, CAST(NULL AS CHAR) AS `SectionTitle`, CAST(NULL AS SIGNED) AS `DeviceNo`, CAST(NULL AS DOUBLE) AS `PersNo`, `EmpNo`, CAST(NULL AS DOUBLE) AS `SecNo`, CAST(NULL AS UNSIGNED) AS `Acs0`, CAST(NULL AS UNSIGNED) AS `Acs01`, CAST(NULL AS UNSIGNED) AS `Acs02`, CAST(NULL AS UNSIGNED) AS `Acs03`, CAST(NULL AS UNSIGNED) AS `Acs04`, CAST(NULL AS UNSIGNED) AS `Acs05`, CAST(NULL AS UNSIGNED) AS `Acs06`, CAST(NULL AS UNSIGNED) AS `Acs07`, CAST(NULL AS UNSIGNED) AS `Acs08`, CAST(NULL AS UNSIGNED) AS `Acs09`, CAST(NULL AS UNSIGNED) AS `Acs10`, CAST(NULL AS UNSIGNED) AS `Acs11`, CAST(NULL AS DATETIME) AS `END_DATE` FROM `PersonnelsDevices`;

-- The lookups the Device entity reads its names through.
CREATE OR REPLACE FUNCTION Constants_GetNameByID(id TINYINT UNSIGNED, kind VARCHAR(50)) RETURNS VARCHAR(50) RETURN CAST(id AS CHAR);
CREATE OR REPLACE FUNCTION Gate_GetNameByID(id INT) RETURNS VARCHAR(50) RETURN (SELECT GateName FROM Gates WHERE GateID = id);
CREATE OR REPLACE FUNCTION Gate_GetGateNumberByID(id INT) RETURNS INT RETURN (SELECT GateNumber FROM Gates WHERE GateID = id);

-- Users and access rights
ALTER TABLE `UserGroups` ADD COLUMN IF NOT EXISTS `CreationDateTime` DATETIME NULL;

CREATE TABLE IF NOT EXISTS `WindowsSettings` (
  `MachineName` VARCHAR(50) NULL,
  `UserName` VARCHAR(20) NOT NULL,
  `DeleteAccess` BOOLEAN NOT NULL
);

CREATE TABLE IF NOT EXISTS `UserAccessRestaurants` (
  `AccessRestaurantId` INT NOT NULL AUTO_INCREMENT,
  `UserName` VARCHAR(50) NOT NULL,
  `EntityTypeId` INT NOT NULL,
  `RestaurantId` INT NOT NULL,
  PRIMARY KEY (`AccessRestaurantId`)
);


-- Alarm times
ALTER TABLE `Alarm` ADD COLUMN IF NOT EXISTS `ListNumber` INT NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS `StartTime` VARCHAR(5) NULL, ADD COLUMN IF NOT EXISTS `EndTime` VARCHAR(5) NULL, ADD COLUMN IF NOT EXISTS `Active` BOOLEAN NOT NULL DEFAULT 0;
ALTER TABLE `Devices` ADD COLUMN IF NOT EXISTS `Mode` INT NULL, ADD COLUMN IF NOT EXISTS `DeviceName` VARCHAR(50) NULL, ADD COLUMN IF NOT EXISTS `FkDeviceTypeID` INT NULL;
CREATE OR REPLACE VIEW `vwDevices` AS SELECT `GateID`, CAST(NULL AS SIGNED) AS `GateNo`, `DeviceID`, `DeviceNo`, `InstallPlace`, `IPEthernet`, `ChannelType`, `Baudrate`, `SavePath`, `BlockLength`, `MaxRetry`, `TimeOut`, `DeviceType`, `ComPort`, `SystemType`, `IsSaveImgInDB`, `IsViaMaster`, `ModemType`, `PhoneNumber`, `ClearDataInGetIOs`, `PortNumber`, `HasCamera`, `CameraType`, `IPCamera`, `UserNameCamera`, `ServerModelType`, `PasswordCamera`, `ExistTextFile`, `FormatTextFile`, `BaudAdjust`, `FngTaker`, `FaceTaker`, `ViewInAutomatic`, `IsPush`, `IsMonitoring`, `Password`, `SerialNumber`, CAST(NULL AS CHAR) AS `GateName`, `PwPort`, `OldDeviceKeyID`, `OldDeviceKeyCreation`, `OldDeviceKey`, CAST(NULL AS CHAR) AS `DeviceKey`, CAST(NULL AS CHAR) AS `DeviceKeyCreationDate`, CAST(NULL AS UNSIGNED) AS `DeviceKeyID`, `Mode`, `DeviceName`, `FkDeviceTypeID` FROM `Devices`;
ALTER TABLE `Users_Define` ADD COLUMN IF NOT EXISTS `UserRoleID` INT NULL;
CREATE TABLE IF NOT EXISTS `UserRoleCommands` (
  `UserRoleID` INT NOT NULL,
  `Command` VARCHAR(100) NOT NULL,
  PRIMARY KEY (`UserRoleID`, `Command`)
);
CREATE TABLE IF NOT EXISTS `GridSettings` (
  `UserID` INT NOT NULL,
  `FormName` VARCHAR(50) NOT NULL,
  `Layout` TEXT NULL,
  PRIMARY KEY (`UserID`, `FormName`)
);
DELIMITER //
CREATE OR REPLACE PROCEDURE `rpt_GetGridSetting`(IN pUserID INT, IN pFormName VARCHAR(50))
BEGIN
  SELECT `Layout` FROM `GridSettings` WHERE `UserID` = pUserID AND `FormName` = pFormName;
END //
DELIMITER ;


-- Allowed cards
-- Allowed cards of the first device set with their device number and gate (the people's names are in ZaltaVel's EMPLOYEE).
CREATE OR REPLACE VIEW `vwFIDsEmployee` AS SELECT CAST(a.`EmpNo` AS DOUBLE) AS `CARDNO`, CAST(NULL AS DOUBLE) AS `PERS_NO`, CAST(NULL AS CHAR) AS `NAME`, CAST(NULL AS CHAR) AS `FAMILY`, d.`DeviceNo` AS `DEVICENO`, d.`GateID` AS `GateID`, CAST(NULL AS DOUBLE) AS `SEC_NO`, CAST(NULL AS UNSIGNED) AS `IsCut`, CAST(NULL AS SIGNED) AS `ALMOSANNA` FROM `AllowedCards` a JOIN `Devices` d ON d.`DeviceID` = a.`DeviceID`;

-- A person's access rules by day, week, month and year.
CREATE TABLE IF NOT EXISTS `XtraPolicyDayItems` (`ID` INT NOT NULL AUTO_INCREMENT, `EmpNo` BIGINT NOT NULL, `PolicyID` INT NOT NULL, PRIMARY KEY (`ID`));
CREATE TABLE IF NOT EXISTS `XtraPolicyWeekItems` (`ID` INT NOT NULL AUTO_INCREMENT, `EmpNo` BIGINT NOT NULL, `PolicyID` INT NOT NULL, PRIMARY KEY (`ID`));
CREATE TABLE IF NOT EXISTS `XtraPolicyMonthItems` (`ID` INT NOT NULL AUTO_INCREMENT, `EmpNo` BIGINT NOT NULL, `PolicyID` INT NOT NULL, PRIMARY KEY (`ID`));
CREATE TABLE IF NOT EXISTS `XtraPolicyYearItems` (`ID` INT NOT NULL AUTO_INCREMENT, `EmpNo` BIGINT NOT NULL, `PolicyID` INT NOT NULL, PRIMARY KEY (`ID`));

-- Allows every person not cut (ZaltaVel's EMPLOYEE, the database beside this one) on device 3000 gate 1:
-- in AllowedCards for the first device set (IsFirstDevice = 1), in ZaltaVel's FIDS for the second.
DROP PROCEDURE IF EXISTS `SP_USERINOUT_GateID_Update`;
DELIMITER //
CREATE PROCEDURE `SP_USERINOUT_GateID_Update`(IN `IsFirstDevice` INT, IN `Reserved` INT)
BEGIN
  SET @zv = REPLACE(DATABASE(), 'TorvoVel', 'ZaltaVel');
  IF `IsFirstDevice` = 1 THEN
    SET @q = CONCAT('INSERT INTO AllowedCards (DeviceID, EmpNo) SELECT d.DeviceID, e.EMP_NO FROM Devices d JOIN `', @zv, '`.EMPLOYEE e ON e.IsCut = 0 WHERE d.DeviceNo = 3000 AND d.GateID = 1 AND NOT EXISTS (SELECT 1 FROM AllowedCards a WHERE a.DeviceID = d.DeviceID AND a.EmpNo = e.EMP_NO)');
  ELSE
    SET @q = CONCAT('INSERT INTO `', @zv, '`.FIDS (DEVICENO, CARDNO, Emp_No, Almosanna, sec_no, GateID) SELECT 3000, e.EMP_NO, e.EMP_NO, 0, IFNULL(e.SEC_NO, 0), 1 FROM `', @zv, '`.EMPLOYEE e WHERE e.IsCut = 0 AND NOT EXISTS (SELECT 1 FROM `', @zv, '`.FIDS f WHERE f.DEVICENO = 3000 AND f.GateID = 1 AND f.CARDNO = e.EMP_NO)');
  END IF;
  PREPARE st FROM @q;
  EXECUTE st;
  SELECT ROW_COUNT() AS `Result`;
  DEALLOCATE PREPARE st;
END //
DELIMITER ;


-- Device groups, key cards and title keys


-- Monitoring
CREATE TABLE IF NOT EXISTS `tblEventLog` (
  `LogServerRecord_ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DeviceID` INT NOT NULL, `PIN` INT NOT NULL, `AttState` INT NOT NULL DEFAULT 0, `VerifyType` INT NOT NULL DEFAULT 0,
  `WorkCode` INT NOT NULL DEFAULT 0, `GardCode` INT NOT NULL DEFAULT 0, `IOTYpe` INT NOT NULL DEFAULT 0, `IsRead` INT NOT NULL DEFAULT 0,
  `FingerIndex` INT NOT NULL DEFAULT 0, `EventTime` DATETIME NULL, `InsertDate` DATETIME NULL, `Longitude` VARCHAR(50) NULL, `Latitude` VARCHAR(50) NULL,
  `Status` VARCHAR(50) NULL
);
CREATE TABLE IF NOT EXISTS `AppRegistry` (`Name` VARCHAR(100) NOT NULL PRIMARY KEY, `Value` VARCHAR(400) NULL);
DELIMITER //
CREATE OR REPLACE PROCEDURE `spGetRecsInMonitoring`(IN `date` DATETIME)
BEGIN
  SELECT e.`LogServerRecord_ID`, e.`DeviceID`, d.`DeviceNo`, d.`InstallPlace` AS `DeviceName`, e.`PIN`, e.`AttState`, e.`VerifyType`, e.`WorkCode`, e.`IOTYpe`, e.`EventTime`, e.`InsertDate` AS `dtServer`, e.`Status`
  FROM `tblEventLog` e LEFT JOIN `Devices` d ON d.`DeviceID` = e.`DeviceID`
  WHERE `date` IS NULL OR DATE(e.`EventTime`) = DATE(`date`)
  ORDER BY e.`EventTime`, e.`LogServerRecord_ID`;
END //
DELIMITER ;


-- PW1600 staff photos and device logs
DELIMITER //
CREATE OR REPLACE PROCEDURE `spMO_SaveNewPhotoLog`(IN p_DeviceNo INT, IN p_PIN BIGINT, IN p_month TINYINT UNSIGNED, IN p_year SMALLINT, IN p_ImageType INT, IN p_lastmodified VARCHAR(10), IN p_Image LONGBLOB, IN p_Time VARCHAR(8))
BEGIN
  INSERT INTO `PwPhotoLog` (`PhotoName`, `PhotoPath`, `Image`, `EmpNO`, `Date`, `Time`)
  VALUES (CONCAT(p_PIN, '.jpg'), CONCAT(p_DeviceNo, '/', p_year, '/', p_month), p_Image, p_PIN, p_lastmodified, p_Time);
END //
CREATE OR REPLACE PROCEDURE `InsertLog_Devices`(IN p_Text1 VARCHAR(50), IN p_DeviceNr INT, IN p_FileName VARCHAR(50), IN p_Text2 VARCHAR(50), IN p_Number1 INT, IN p_Text3 VARCHAR(50), IN p_Number2 INT, IN p_Number3 INT, IN p_Number4 INT, IN p_Number5 INT)
BEGIN
  INSERT INTO `PwDevicesLog_FileName` (`FileName`, `DeviceNr`) VALUES (p_FileName, p_DeviceNr);
  SELECT LAST_INSERT_ID() AS `ID`;
END //
CREATE OR REPLACE PROCEDURE `InsertLog_Devices_Details`(IN p_Date VARCHAR(10), IN p_Time VARCHAR(8), IN p_UserNumber VARCHAR(11), IN p_LogType VARCHAR(3), IN p_LogCode VARCHAR(3), IN p_Detail VARCHAR(800), IN p_FileNameID BIGINT)
BEGIN
  INSERT INTO `PWDevicesLog_Detail` (`FileNameID`, `Date`, `Time`, `UserNumber`, `LogType`, `LogCode`, `Detail`)
  VALUES (p_FileNameID, p_Date, p_Time, p_UserNumber, p_LogType, p_LogCode, p_Detail);
END //
DELIMITER ;


-- Transfer information
-- The card a person's devices send is his EmpNo (no card column in Personnels); END_DATE (not null in the entity) is open.
CREATE OR REPLACE VIEW `vwTorvoVelPersonnelAndZaltavelEmployeIn` AS SELECT CAST(NULL AS CHAR) AS `NAME`, CAST(NULL AS CHAR) AS `FAMILY`, `EmpNo`, CAST(NULL AS DOUBLE) AS `PersNo`, `Password`, `Privilege`, `StatusType`, `Enabled`, CAST(NULL AS DOUBLE) AS `SecNo`, CAST(NULL AS CHAR) AS `SectionTitle`, `Acs0`, `Acs01`, `Acs02`, `Acs03`, `Acs04`, `Acs05`, `Acs06`, `Acs07`, `AccessLevel`, `Acs08`, `Acs09`, `Acs10`, `Acs11`, CAST('9999-12-31' AS DATETIME) AS `END_DATE`, CAST(`EmpNo` AS DOUBLE) AS `Window_Card_Number`, CAST(NULL AS DATETIME) AS `CreateDate` FROM `Personnels`;


-- Fingerprints from the ZK sensor


-- The RabbitMQ receivers' log (LogBLL.SaveLog)
CREATE TABLE IF NOT EXISTS `Log` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `description` LONGTEXT NULL,
  `ip` VARCHAR(100) NULL,
  `created_date` DATETIME NULL,
  PRIMARY KEY (`id`)
);

-- MonitoringDAL's last-count monitoring records (the columns of spGetRecsInMonitoring, InsertDate under its own name)
DELIMITER //
CREATE OR REPLACE PROCEDURE `spGetRecordsInMonitoring`(IN `count` INT)
BEGIN
  SELECT e.`LogServerRecord_ID`, e.`DeviceID`, d.`DeviceNo`, d.`InstallPlace` AS `DeviceName`, e.`PIN`, e.`AttState`, e.`VerifyType`, e.`WorkCode`, e.`IOTYpe`, e.`EventTime`, e.`InsertDate`, e.`Status`
  FROM `tblEventLog` e LEFT JOIN `Devices` d ON d.`DeviceID` = e.`DeviceID`
  ORDER BY e.`EventTime` DESC, e.`LogServerRecord_ID` DESC
  LIMIT `count`;
END //
CREATE OR REPLACE PROCEDURE `spGetRecsInMonitoring_TORVOVEL`(IN `count` INT)
BEGIN
  CALL `spGetRecordsInMonitoring`(`count`);
END //
DELIMITER ;
