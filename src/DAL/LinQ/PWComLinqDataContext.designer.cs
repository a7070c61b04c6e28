using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace TorvoVel.DAL.LinQ
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="TorvoVel")]
	public partial class PWComLinqDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource;
		
		public PWComLinqDataContext() : base(TorvoVel.DAL.DataBase.Connection(TorvoVel.DAL.DataBase.ConnectionStr), mappingSource)
		{
		}
		
		public PWComLinqDataContext(string connection) : base(TorvoVel.DAL.DataBase.Connection(connection), mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Gate> Gates
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<Gate>();
			}
		}
		
		public System.Data.Linq.Table<JalroviaEventsLog> JalroviaEventsLogs
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<JalroviaEventsLog>();
			}
		}
		
		public System.Data.Linq.Table<AutoGetIOsDeviceList> AutoGetIOsDeviceLists
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<AutoGetIOsDeviceList>();
			}
		}
		
		public System.Data.Linq.Table<ErrorMessages> ErrorMessages
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<ErrorMessages>();
			}
		}
		
		public System.Data.Linq.Table<vwLog_TransferInfoMasterDetail> vwLog_TransferInfoMasterDetails
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<vwLog_TransferInfoMasterDetail>();
			}
		}
		
		public System.Data.Linq.Table<Log_TransferInfoMaster> Log_TransferInfoMasters
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<Log_TransferInfoMaster>();
			}
		}
		
		public System.Data.Linq.Table<Log_TransferInfoDetail> Log_TransferInfoDetails
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<Log_TransferInfoDetail>();
			}
		}
		
		public System.Data.Linq.Table<vwSelectedDevice> vwSelectedDevices
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<vwSelectedDevice>();
			}
		}
		
		public System.Data.Linq.Table<Title> Titles
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<Title>();
			}
		}
		
		public System.Data.Linq.Table<vwFIDsEmployee> vwFIDsEmployees
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<vwFIDsEmployee>();
			}
		}
		
		public System.Data.Linq.Table<vwWOFNGEmployee> vwWOFNGEmployees
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<vwWOFNGEmployee>();
			}
		}
		
		public System.Data.Linq.Table<YHat> YHats
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<YHat>();
			}
		}
		
		public System.Data.Linq.Table<FaceTemplate> FaceTemplates
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<FaceTemplate>();
			}
		}
		
		public System.Data.Linq.Table<AllowedCard> AllowedCards
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<AllowedCard>();
			}
		}
		
		public System.Data.Linq.Table<vwSendFaceTemplate> vwSendFaceTemplates
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<vwSendFaceTemplate>();
			}
		}
		
		public System.Data.Linq.Table<IFaceGprsConfiguration> IFaceGprsConfigurations
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<IFaceGprsConfiguration>();
			}
		}
		
		public System.Data.Linq.Table<IFaceGprsCommand> IFaceGprsCommands
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<IFaceGprsCommand>();
			}
		}
		
		public System.Data.Linq.Table<vwEmpFaceTemPer> vwEmpFaceTemPers
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
                return this.GetTable<vwEmpFaceTemPer>();
			}
		}
		
		public System.Data.Linq.Table<vwCountFingerprintTemplate> vwCountFingerprintTemplates
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
                return this.GetTable<vwCountFingerprintTemplate>();
			}
		}
		
		public System.Data.Linq.Table<Log_TransferInfo> Log_TransferInfos
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<Log_TransferInfo>();
			}
		}
		
		public System.Data.Linq.Table<FingerprintTemplate> FingerprintTemplates
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<FingerprintTemplate>();
			}
		}
		
		public System.Data.Linq.Table<KeyCard> KeyCards
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<KeyCard>();
			}
		}
		
		public System.Data.Linq.Table<ShortKeyStatus> ShortKeyStatus
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<ShortKeyStatus>();
			}
		}
		
		public System.Data.Linq.Table<KeyTitlePW> KeyTitlePWs
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<KeyTitlePW>();
			}
		}
		
		public System.Data.Linq.Table<Group> Groups
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<Group>();
			}
		}
		
		public System.Data.Linq.Table<LogDetail> LogDetails
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<LogDetail>();
			}
		}
		
		public System.Data.Linq.Table<LogMaster> LogMasters
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<LogMaster>();
			}
		}
		
		public System.Data.Linq.Table<Users_BaseMenu> Users_BaseMenus
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<Users_BaseMenu>();
			}
		}
		
		public System.Data.Linq.Table<Users_AccessLevel> Users_AccessLevels
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<Users_AccessLevel>();
			}
		}
		
		public System.Data.Linq.Table<UserGroup> UserGroups
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<UserGroup>();
			}
		}
		
		public System.Data.Linq.Table<UserGroupMember> UserGroupMembers
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<UserGroupMember>();
			}
		}
		
		public System.Data.Linq.Table<Users_DeviceAccessLevel1> Users_DeviceAccessLevel1s
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<Users_DeviceAccessLevel1>();
			}
		}
		
		public System.Data.Linq.Table<FieldCaption> FieldCaptions
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<FieldCaption>();
			}
		}
		
		public System.Data.Linq.Table<PWDevicesLog_Detail> PWDevicesLog_Details
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<PWDevicesLog_Detail>();
			}
		}
		
		public System.Data.Linq.Table<PwDevicesLog_FileName> PwDevicesLog_FileNames
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<PwDevicesLog_FileName>();
			}
		}
		
		public System.Data.Linq.Table<Personnel> Personnels
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<Personnel>();
			}
		}
		
		public System.Data.Linq.Table<PersonnelsDevice> PersonnelsDevices
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<PersonnelsDevice>();
			}
		}
		
		public System.Data.Linq.Table<PwPhotoLog> PwPhotoLogs
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<PwPhotoLog>();
			}
		}
		
		public System.Data.Linq.Table<EnablingTime> EnablingTimes
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<EnablingTime>();
			}
		}
		
		public System.Data.Linq.Table<Alarm> Alarms
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<Alarm>();
			}
		}
		
		public System.Data.Linq.Table<StampsGPRSIFace> StampsGPRSIFaces
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<StampsGPRSIFace>();
			}
		}
		
		public System.Data.Linq.Table<vwTorvoVelPersonnelAndZaltavelEmployeIn> vwTorvoVelPersonnelAndZaltavelEmployeIns
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<vwTorvoVelPersonnelAndZaltavelEmployeIn>();
			}
		}
		
		public System.Data.Linq.Table<vwDevice> vwDevices
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<vwDevice>();
			}
		}
		
		public System.Data.Linq.Table<Device> Devices
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<Device>();
			}
		}
		
		public System.Data.Linq.Table<vwPersonnelsDevice> vwPersonnelsDevices
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<vwPersonnelsDevice>();
			}
		}
		
		public System.Data.Linq.Table<vwSendFingerprintTemplate> vwSendFingerprintTemplates
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
                return this.GetTable<vwSendFingerprintTemplate>();
			}
		}
		
		public System.Data.Linq.Table<TempDataFile> TempDataFiles
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
                return this.GetTable<TempDataFile>();
			}
		}
		
		public System.Data.Linq.Table<GeneralCommParameter> GeneralCommParameters
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<GeneralCommParameter>();
			}
		}
		
		public System.Data.Linq.Table<AutoGetRecsTime> AutoGetRecsTimes
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return this.GetTable<AutoGetRecsTime>();
			}
		}
		
		public System.Data.Linq.Table<vwUsersMenu> vwUsersMenus
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
                return this.GetTable<vwUsersMenu>();
			}
		}
		
		public System.Data.Linq.Table<vwDeviceAccess> vwDeviceAccesses
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
                return this.GetTable<vwDeviceAccess>();
			}
		}
		
		public System.Data.Linq.Table<Users_Define> Users_Defines
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
                return this.GetTable<Users_Define>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SPBelriDex")]
		public int SPBelriDex([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Input1", DbType="TinyInt")] System.Nullable<byte> input1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Output1", DbType="NVarChar(20)")] ref string output1)
		{
			return 0;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spCheckRecordIsRepeated")]
		public ISingleResult<spCheckRecordIsRepeatedResult> spCheckRecordIsRepeated([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No1", DbType="Float")] System.Nullable<double> emp_No1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TIME_1", DbType="SmallInt")] System.Nullable<short> tIME_1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DATE_1", DbType="Float")] System.Nullable<double> dATE_1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="STATUS1", DbType="SmallInt")] System.Nullable<short> sTATUS1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Clock_No", DbType="SmallInt")] System.Nullable<short> clock_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckRepeatRecord", DbType="SmallInt")] System.Nullable<short> checkRepeatRecord, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GateID", DbType="Int")] System.Nullable<int> gateID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuantityOutput", DbType="Int")] ref System.Nullable<int> quantityOutput, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountRecord1", DbType="Int")] ref System.Nullable<int> countRecord1)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertToDataFile_P")]
		public int InsertToDataFile_P([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No1", DbType="Float")] System.Nullable<double> emp_No1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TIME_1", DbType="SmallInt")] System.Nullable<short> tIME_1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DATE_1", DbType="Float")] System.Nullable<double> dATE_1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="STATUS1", DbType="SmallInt")] System.Nullable<short> sTATUS1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Clock_No", DbType="SmallInt")] System.Nullable<short> clock_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckRepeatRecord", DbType="SmallInt")] System.Nullable<short> checkRepeatRecord, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GateID", DbType="Int")] System.Nullable<int> gateID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuantityOutput", DbType="Int")] ref System.Nullable<int> quantityOutput, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountRecord1", DbType="Int")] ref System.Nullable<int> countRecord1)
		{
			return 0;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spCheckRecordIsRepeatedInTempDataFile")]
		public ISingleResult<spCheckRecordIsRepeatedInTempDataFileResult> spCheckRecordIsRepeatedInTempDataFile([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No1", DbType="Float")] System.Nullable<double> emp_No1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TIME_1", DbType="SmallInt")] System.Nullable<short> tIME_1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DATE_1", DbType="Float")] System.Nullable<double> dATE_1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="STATUS1", DbType="SmallInt")] System.Nullable<short> sTATUS1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Clock_No", DbType="SmallInt")] System.Nullable<short> clock_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckRepeatRecord", DbType="SmallInt")] System.Nullable<short> checkRepeatRecord, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GateID", DbType="Int")] System.Nullable<int> gateID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuantityOutput", DbType="Int")] ref System.Nullable<int> quantityOutput, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountRecord1", DbType="Int")] ref System.Nullable<int> countRecord1)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SpSyncTorvoVelDevicesWithTorvoVelChannel")]
		public int SpSyncTorvoVelDevicesWithTorvoVelChannel()
		{
			return 0;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spUpdateDevices")]
		public int spUpdateDevices()
		{
			return 0;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetNoneAssignedPers")]
		public ISingleResult<GetNoneAssignedPersResult> GetNoneAssignedPers([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceNumber", DbType="Int")] System.Nullable<int> deviceNumber)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spSyncZaltaVelEmployeeTorvoVelPersonnel")]
		public ISingleResult<spSyncZaltaVelEmployeeTorvoVelPersonnelResult> spSyncZaltaVelEmployeeTorvoVelPersonnel()
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spChangeEmployeeNumber")]
		public int spChangeEmployeeNumber([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Int")] System.Nullable<int> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewEmp_No", DbType="Int")] System.Nullable<int> newEmp_No)
		{
			return 0;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spUpdateGeneralParams")]
		public ISingleResult<spUpdateGeneralParamsResult> spUpdateGeneralParams([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TestLink", DbType="Bit")] System.Nullable<bool> testLink, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendDateTime", DbType="Bit")] System.Nullable<bool> sendDateTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GetRecords", DbType="Bit")] System.Nullable<bool> getRecords, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GetMemoryImage", DbType="Bit")] System.Nullable<bool> getMemoryImage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GetRecovery", DbType="Bit")] System.Nullable<bool> getRecovery, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendKeyCards", DbType="Bit")] System.Nullable<bool> sendKeyCards, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendTitles", DbType="Bit")] System.Nullable<bool> sendTitles, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendGroups", DbType="Bit")] System.Nullable<bool> sendGroups, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendAllowed", DbType="Bit")] System.Nullable<bool> sendAllowed, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ClearAllowed", DbType="Bit")] System.Nullable<bool> clearAllowed, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendWoFinger", DbType="Bit")] System.Nullable<bool> sendWoFinger, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ClearWoFinger", DbType="Bit")] System.Nullable<bool> clearWoFinger, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendAlarms", DbType="Bit")] System.Nullable<bool> sendAlarms, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ClearAlarms", DbType="Bit")] System.Nullable<bool> clearAlarms, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendActives", DbType="Bit")] System.Nullable<bool> sendActives, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ClearActives", DbType="Bit")] System.Nullable<bool> clearActives, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendPassword", DbType="Bit")] System.Nullable<bool> sendPassword, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendIOMode", DbType="Bit")] System.Nullable<bool> sendIOMode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendDayLight", DbType="Bit")] System.Nullable<bool> sendDayLight, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GetWoFinger", DbType="Bit")] System.Nullable<bool> getWoFinger, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateFromRecovery", DbType="DateTime")] System.Nullable<System.DateTime> dateFromRecovery, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateToRecovery", DbType="DateTime")] System.Nullable<System.DateTime> dateToRecovery, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValidDays", DbType="SmallInt")] System.Nullable<short> validDays, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateFormDayLight", DbType="NVarChar(5)")] string dateFormDayLight, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateToDayLight", DbType="NVarChar(5)")] string dateToDayLight, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IOModeIndex", DbType="TinyInt")] System.Nullable<byte> iOModeIndex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendFingerprint", DbType="Bit")] System.Nullable<bool> sendFingerprint, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GetFingerprint", DbType="Bit")] System.Nullable<bool> getFingerprint, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeleteFingerprint", DbType="Bit")] System.Nullable<bool> deleteFingerprint, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeleteAllFingerprint", DbType="Bit")] System.Nullable<bool> deleteAllFingerprint)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spChangeEmployeeNumberInZaltaVel")]
		public int spChangeEmployeeNumberInZaltaVel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Int")] System.Nullable<int> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewEmp_No", DbType="Int")] System.Nullable<int> newEmp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CardNoAndPersNoIsEqual", DbType="Bit")] System.Nullable<bool> CardNoAndPersNoIsEqual)
		{
			return 0;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spRepTransferInfo")]
		public ISingleResult<spRepTransferInfoResult> spRepTransferInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")] string fDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")] string tDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> deviceID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> opType)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spGetDeviceWithID")]
		public ISingleResult<spGetDeviceWithIDResult> spGetDeviceWithID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceNo", DbType="Int")] System.Nullable<int> deviceNo)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spLOGS_GetDevicesLogs")]
		public ISingleResult<spLOGS_GetDevicesLogsResult> spLOGS_GetDevicesLogs([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")] string fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")] string toDate)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spLOGS_GetPersesLogs")]
		public ISingleResult<spLOGS_GetPersesLogsResult> spLOGS_GetPersesLogs([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")] string fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")] string toDate)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spRepDeviceLogFromDevice")]
		public ISingleResult<spRepDeviceLogFromDeviceResult> spRepDeviceLogFromDevice([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")] string fDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")] string tDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> deviceNr)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spGetPersonalInfo")]
		public ISingleResult<spGetPersonalInfoResult> spGetPersonalInfo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceNO", DbType="Xml")] System.Xml.Linq.XElement deviceNO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StatusType", DbType="Int")] System.Nullable<int> statusType)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spGetCountFingerAndFaceSample")]
		public ISingleResult<spGetCountFingerAndFaceSampleResult> spGetCountFingerAndFaceSample([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceNo", DbType="Int")] System.Nullable<int> deviceNo)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spGetAutoGetRecordsTime")]
		public ISingleResult<spGetAutoGetRecordsTimeResult> spGetAutoGetRecordsTime()
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spSetDeviceServiceBasedOnDeviceForm")]
		public int spSetDeviceServiceBasedOnDeviceForm([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId)
		{
			return 0;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spSetDevicesService")]
		public int spSetDevicesService([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceNO", DbType="Xml")] System.Xml.Linq.XElement deviceNO)
		{
			return 0;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spGetTimesOverlapping")]
		public int spGetTimesOverlapping([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> oldStartTime, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> oldEndTime, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> startTime, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> endTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsOverlapping", DbType="Bit")] ref System.Nullable<bool> isOverlapping)
		{
			return 0;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spGetRecsInMonitoring")]
		public ISingleResult<spGetRecsInMonitoringResult> spGetRecsInMonitoring([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> countRec, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> date)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetUserAccessToOnLineDevice")]
		public ISingleResult<GetUserAccessToOnLineDeviceResult> GetUserAccessToOnLineDevice([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserID", DbType="Int")] System.Nullable<int> userID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChechAccesswithoutAdmin", DbType="Bit")] System.Nullable<bool> chechAccesswithoutAdmin)
		{
			return null;
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetUserAccessToDevice")]
		public ISingleResult<GetUserAccessToDeviceResult> GetUserAccessToDevice([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserID", DbType="Int")] System.Nullable<int> userID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InMonitoring", DbType="Bit")] System.Nullable<bool> inMonitoring)
		{
			return null;
		}
		
		static PWComLinqDataContext()
		{
			mappingSource = new AttributeMappingSource();
		}
	}
}
