using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using TorvoVel.DAL.RabbitMQModel;

namespace TorvoVel.DAL.LinQ
{
	public partial class PWComLinqDataContext
	{
		// The TorvoVel database's lookup functions that the Device entity reads its names through.
		[Function(Name = "dbo.Constants_GetNameByID", IsComposable = true)]
		[return: Parameter(DbType = "NVarChar(50)")]
		public string Constants_GetNameByID([Parameter(DbType = "TinyInt")] byte? id, [Parameter(DbType = "NVarChar(50)")] string kind)
		{
			return (string)ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), id, kind).ReturnValue;
		}

		[Function(Name = "dbo.Gate_GetNameByID", IsComposable = true)]
		[return: Parameter(DbType = "NVarChar(50)")]
		public string Gate_GetNameByID([Parameter(DbType = "Int")] int? id)
		{
			return (string)ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), id).ReturnValue;
		}

		[Function(Name = "dbo.Gate_GetGateNumberByID", IsComposable = true)]
		[return: Parameter(DbType = "Int")]
		public int Gate_GetGateNumberByID([Parameter(DbType = "Int")] int? id)
		{
			return (int)ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), id).ReturnValue;
		}

		/// <summary>
		/// Makes the device's alarm slots the given list: its rows that the list holds (same ID)
		/// take the list's values, its other rows are deleted, and list items that are not its rows
		/// (new ones, or another device's) are added as its rows. 0 when saved; otherwise the error
		/// comes back in message.
		/// </summary>
		public int SetAlarm(int deviceID, List<Alarm> alarms, out string message)
		{
			try
			{
				List<Alarm> rows = this.Alarms.Where(a => a.DeviceID == deviceID).ToList();
				foreach (Alarm row in rows)
				{
					Alarm item = alarms.FirstOrDefault(a => a.ID == row.ID && a.DeviceID == deviceID);
					if (item == null)
					{
						this.Alarms.DeleteOnSubmit(row);
						continue;
					}
					row.DayOfWeek = item.DayOfWeek;
					row.ListNumber = item.ListNumber;
					row.StartTime = item.StartTime;
					row.EndTime = item.EndTime;
					row.Active = item.Active;
				}
				foreach (Alarm item in alarms.Where(a => !rows.Any(r => r.ID == a.ID && a.DeviceID == deviceID)))
				{
					this.Alarms.InsertOnSubmit(new Alarm { DeviceID = deviceID, DayOfWeek = item.DayOfWeek, ListNumber = item.ListNumber, StartTime = item.StartTime, EndTime = item.EndTime, Active = item.Active });
				}
				this.SubmitChanges();
				message = "";
				return 0;
			}
			catch (Exception ex)
			{
				message = ex.Message;
				return -1;
			}
		}

		[Function(Name="dbo.rpt_GetGridSetting")]
		public ISingleResult<rpt_GetGridSettingResult> rpt_GetGridSetting([Parameter(Name="UserID", DbType="Int")] System.Nullable<int> userID, [Parameter(Name="FormName", DbType="NVarChar(50)")] string formName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userID, formName);
			return ((ISingleResult<rpt_GetGridSettingResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Submits the pending changes and returns how many rows they touched (the Pw_NetEntities
		/// callers' SaveChanges).
		/// </summary>
		public int SaveChanges()
		{
			ChangeSet changes = GetChangeSet();
			int count = changes.Inserts.Count + changes.Updates.Count + changes.Deletes.Count;
			SubmitChanges();
			return count;
		}

		/// <summary>Plain SQL on this context's database (Entity Framework's name for it).</summary>
		public class DatabaseCommands
		{
			private readonly PWComLinqDataContext db;
			internal DatabaseCommands(PWComLinqDataContext db) { this.db = db; }

			public int ExecuteSqlCommand(string sql, params object[] parameters)
			{
				return db.ExecuteCommand(sql, parameters);
			}
		}

		public DatabaseCommands Database { get { return new DatabaseCommands(this); } }

		/// <summary>Saves one photo got from a device's photo log into PwPhotoLog.</summary>
		[Function(Name="dbo.spMO_SaveNewPhotoLog")]
		public int spMO_SaveNewPhotoLog([Parameter(DbType="Int")] int deviceNo, [Parameter(DbType="BigInt")] long pIN, [Parameter(DbType="TinyInt")] byte month, [Parameter(DbType="SmallInt")] short year, [Parameter(DbType="Int")] int imageType, [Parameter(DbType="NVarChar(10)")] string lastmodified, [Parameter(DbType="VarBinary(MAX)")] byte[] image, [Parameter(DbType="NVarChar(8)")] string time)
		{
			IExecuteResult r = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), deviceNo, pIN, month, year, imageType, lastmodified, image, time);
			return (int)r.ReturnValue;
		}

		/// <summary>Adds the header of a device log file (PwDevicesLog_FileName); the row returned holds its new ID.</summary>
		[Function(Name="dbo.InsertLog_Devices")]
		public ISingleResult<InsertLog_DevicesResult> InsertLog_Devices([Parameter(DbType="NVarChar(50)")] string text1, [Parameter(DbType="Int")] int deviceNr, [Parameter(DbType="NVarChar(50)")] string fileName, [Parameter(DbType="NVarChar(50)")] string text2, [Parameter(DbType="Int")] int number1, [Parameter(DbType="NVarChar(50)")] string text3, [Parameter(DbType="Int")] int number2, [Parameter(DbType="Int")] int number3, [Parameter(DbType="Int")] int number4, [Parameter(DbType="Int")] int number5)
		{
			IExecuteResult r = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), text1, deviceNr, fileName, text2, number1, text3, number2, number3, number4, number5);
			return (ISingleResult<InsertLog_DevicesResult>)r.ReturnValue;
		}

		/// <summary>Adds one record of a device log file (PWDevicesLog_Detail).</summary>
		[Function(Name="dbo.InsertLog_Devices_Details")]
		public int InsertLog_Devices_Details([Parameter(DbType="NVarChar(10)")] string date, [Parameter(DbType="NVarChar(8)")] string time, [Parameter(DbType="NVarChar(11)")] string userNumber, [Parameter(DbType="NVarChar(3)")] string logType, [Parameter(DbType="NVarChar(3)")] string logCode, [Parameter(DbType="NVarChar(800)")] string detail, [Parameter(DbType="BigInt")] long fileNameID)
		{
			IExecuteResult r = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), date, time, userNumber, logType, logCode, detail, fileNameID);
			return (int)r.ReturnValue;
		}

		/// <summary>The RabbitMQ receivers' log (LogBLL.SaveLog).</summary>
		public Table<Log> Logs
		{
			get { return this.GetTable<Log>(); }
		}

		/// <summary>The last count monitoring records, newest first (MonitoringDAL.GetRecordsFromEnd_old).</summary>
		[Function(Name="dbo.spGetRecsInMonitoring_TORVOVEL")]
		public ISingleResult<spGetRecsInMonitoringResult> spGetRecsInMonitoring_TORVOVEL([Parameter(Name="count", DbType="Int")] System.Nullable<int> count)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), count);
			return ((ISingleResult<spGetRecsInMonitoringResult>)(result.ReturnValue));
		}

		/// <summary>The last count monitoring records, newest first (MonitoringDAL.GetRecordsFromEnd).</summary>
		[Function(Name="dbo.spGetRecordsInMonitoring")]
		public ISingleResult<spGetRecsInMonitoringResult> spGetRecordsInMonitoring([Parameter(Name="count", DbType="Int")] System.Nullable<int> count)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), count);
			return ((ISingleResult<spGetRecsInMonitoringResult>)(result.ReturnValue));
		}

		public Table<PERSONNEL> PERSONNELs
		{
			get { return GetTable<PERSONNEL>(); }
		}
	}
}
