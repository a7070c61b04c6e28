using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace TorvoVel.DAL.LinQ
{
	public partial class PWComLinqDataContext
	{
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
	}

	/// <summary>One saved grid style row of a user's screen.</summary>
	public partial class rpt_GetGridSettingResult
	{
		[Column(Storage="_Layout", DbType="NVarChar(MAX)")]
		public string Layout
		{
			get { return this._Layout; }
			set { this._Layout = value; }
		}

		private string _Layout;
	}
}
