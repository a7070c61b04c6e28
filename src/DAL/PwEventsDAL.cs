/*
 * Persists events in the TorvoVel database and converts between the LINQ Event entity and
 * Model.Events. Insert writes a whole entity through SubmitChanges, while every Update calls
 * spEVT_UpdateEvent, which is given only an ID and a status. Insert, GetEvents and the void Update
 * overloads let exceptions reach the caller; the bool Update overloads catch them and return
 * false. The Map overloads narrow status and type to short going into the entity and widen them to
 * int coming out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common;
using TorvoVel.Model;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.CompilerServices;
using TorvoVel.Common.PwEnums;

namespace TorvoVel.DAL
{
	public class PwEventsDAL
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Insert(Event pwEvent)
		{
			using (TorvoVelDBDataContext db = new TorvoVelDBDataContext(DataBase.ConnectionStr))
			{
				db.Events.InsertOnSubmit(pwEvent);
				db.SubmitChanges();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Update(Event pwEvent)
		{
			using (TorvoVelDBDataContext db = new TorvoVelDBDataContext(DataBase.ConnectionStr))
			{
				// Only ID and EventStatus are sent, so other changes on pwEvent are not saved.
				db.spEVT_UpdateEvent(pwEvent.ID, pwEvent.EventStatus);
			}
		}

		/// <summary>
		/// Matches on exact type, and on status equal or not equal per EqualEventStatus. Mapping runs inside the using block, because a LINQ to
		/// SQL query cannot run after its context is disposed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<Model.Events> GetEvents(PwEventsEnum.EventType eventType, PwEventsEnum.EventStatus eventStatus,bool EqualEventStatus)
		{
			using (TorvoVelDBDataContext db = new TorvoVelDBDataContext(DataBase.ConnectionStr))
			{
				var lEvents = EqualEventStatus
					? db.Events.Where(l =>l.EventStatus==(short)eventStatus && l.EventType == (short)eventType)
					: db.Events.Where(l =>l.EventStatus!=(short)eventStatus && l.EventType == (short)eventType);
				return lEvents.Map();
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Update(List<Model.Events> lstPwEvent)
		{
			using (TorvoVelDBDataContext db = new TorvoVelDBDataContext(DataBase.ConnectionStr))
			{
				foreach (var item in lstPwEvent)
				{
					// Every event is set to Success, both on the passed object and in the
					// database, whatever its current status.
					item.EventStatus = (int)PwEventsEnum.EventStatus.Success;
					db.spEVT_UpdateEvent(item.ID, item.EventStatus);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Update(List<Model.Events> lstPwEvent,PwEventsEnum.EventStatus eventStatus)
		{
			try
			{
				using (TorvoVelDBDataContext db = new TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					foreach (var item in lstPwEvent)
					{
						// The new status is set on the caller's object before the call. If a later
						// item throws, earlier items keep the new value and false is returned.
						item.EventStatus =(int)eventStatus;
						db.spEVT_UpdateEvent(item.ID, item.EventStatus);
					}
					return true;
				}
			}
			catch 
			{
				return false;
			}
		}



		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Update(Model.Events _event, PwEventsEnum.EventStatus eventStatus)
		{
			try
			{
				using (TorvoVelDBDataContext db = new TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
						// The caller's object holds the new status even when the procedure call
						// then fails.
						_event.EventStatus = (int)eventStatus;
						db.spEVT_UpdateEvent(_event.ID, _event.EventStatus);
						return true;
				}
			}
			catch
			{
				return false;
			}
		}

		#region CUSTOM MAPPING
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TorvoVel.Model.Events Map(TorvoVel.DAL.LinQ.Event lEvent)
		{
			return new Model.Events
			{
				Data = lEvent.Data,
				DateTime = lEvent.DateTime,
				EventStatus = Convert.ToInt32(lEvent.EventStatus),
				EventType = Convert.ToInt32(lEvent.EventType),
				ID = Convert.ToInt32(lEvent.ID),
				Token = lEvent.Token
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<TorvoVel.Model.Events> Map(List<TorvoVel.DAL.LinQ.Event> source)
		{
			List<TorvoVel.Model.Events> toValue = new List<Model.Events>();

			// A null source throws; items map one to one, in the same order.
			foreach (var item in source)
			{
				toValue.Add(Map(item));
			}
			return toValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TorvoVel.DAL.LinQ.Event Map(TorvoVel.Model.Events lEvent)
		{
			return new Event
			{
				Data = lEvent.Data,
				DateTime = lEvent.DateTime,
				EventStatus = Convert.ToInt16(lEvent.EventStatus),
				EventType = Convert.ToInt16(lEvent.EventType),
				ID = Convert.ToInt32(lEvent.ID),
				Token = lEvent.Token
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<TorvoVel.DAL.LinQ.Event> Map(List<TorvoVel.Model.Events> source)
		{
			List<Event> toValue = new List<Event>();

			// A null source throws; items map one to one, in the same order.
			foreach (var item in source)
			{
				toValue.Add(Map(item));
			}
			return toValue;
		}

		#endregion

	}
}
