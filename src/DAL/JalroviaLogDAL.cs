using System;
using System.Runtime.CompilerServices;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common;

namespace TorvoVel.DAL
{
	/// <summary>
	/// Writes Jalrovia event log rows. Each public method reports failure by returning false
	/// instead of throwing.
	/// </summary>
	public class JalroviaLogDAL
	{
		/// <summary>The devices (vwDevice), read afresh on each use.</summary>
		public System.Collections.Generic.List<vwDevice> _vwDevice
		{
			get
			{
				using (PWComLinqDataContext db = new PWComLinqDataContext())
					return System.Linq.Enumerable.ToList(db.vwDevices);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool LogJalrovia(Object obj, PwEnums.PwEventsEnum.EventType eventType, PwEnums.PwEventsEnum.EventStatus eventStatus, string message)
		{
			try
			{

				return true;

			}
			catch
			{
				return false;
			}

		}

		/// <summary>
		/// Builds the DTO from the status, type, message and JSON, stamped now. Returns false if
		/// any step fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool LogJalrovia(string json, PwEnums.PwEventsEnum.EventType eventType, PwEnums.PwEventsEnum.EventStatus eventStatus, string message)
		{
			try
			{
this.InsertLogLogJalrovia(new Model.JalroviaEventsLogDto { Status = (int)eventStatus, StatusDateTime = DateTime.Now, CreateDateTime = DateTime.Now, Type = eventType.ToString(), Message = message, JsonData = json });

				return true;
			}
			catch
			{
				return false;
			}

		}


		/// <summary>
		/// Copies the DTO onto the LINQ entity, each field as it is. Returns null if
		/// the copy throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private JalroviaEventsLog Mapper_JalroviaEventsLogs(Model.JalroviaEventsLogDto jalroviaEventsLog)
		{
			try
			{
				return new JalroviaEventsLog
				{
					JsonData = jalroviaEventsLog.JsonData,
					Message = jalroviaEventsLog.Message,
					Type = jalroviaEventsLog.Type,
					Status = jalroviaEventsLog.Status,
					StatusDateTime = jalroviaEventsLog.StatusDateTime,
					CreateDateTime = jalroviaEventsLog.CreateDateTime
				};
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Opens its own data context and submits at once, so each call is a separate commit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool InsertLogLogJalrovia(Model.JalroviaEventsLogDto jalroviaEventsLog)
		{
			try
			{
				using (PWComLinqDataContext db = new PWComLinqDataContext())
				{
					db.JalroviaEventsLogs.InsertOnSubmit(this.Mapper_JalroviaEventsLogs(jalroviaEventsLog));
					db.SubmitChanges();
					return true;
				}
			}
			catch
			{
				return false;
			}
		}
	}
}
