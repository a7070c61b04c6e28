/*
 * Stores a log message as one master row plus its detail rows in the logging database reached
 * through DataBase.DBConnLogging. The master goes in first because its ID, read back after
 * SubmitChanges, becomes each detail's LogMsgMaster_ID. Every insert uses its own context and
 * returns false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common;
using Logging;

namespace TorvoVel.DAL
{
	public class LoggerDAL
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool InsertIntoDB(LogMsgMaster message)
		{
			try
			{
				bool detailsOk = true;
				{
					long masterID;
					// A failed master insert stops here, so no details are written.
					if (!insertIntoMaster(message, out masterID))
						return false;
					if (message.LogMsgDetails != null)
						foreach (var messageDetails in message.LogMsgDetails)
						{
							messageDetails.LogMsgMaster_ID = masterID;
							// With &=, a failed detail does not stop the loop; the rest are still
							// tried, but the result becomes false.
							detailsOk &= insertIntoDetail(messageDetails);
						}
				}
				return detailsOk;
			}
			catch (Exception ex)
			{
				return false;
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool InsertIntoDB(LogMsgMaster msgMaster, List<LogMsgDetails> msgDetail)
		{
			try
			{
				bool detailsOk = true;
				{
					long masterID;
					if (!insertIntoMaster(msgMaster, out masterID))
						return false;
					// A null msgDetail throws here, after the master row is already saved, and the
					// catch returns false.
					foreach (var item in msgDetail)
					{
						item.LogMsgMaster_ID = masterID;
						detailsOk &= insertIntoDetail(item);
					}
				}
				return detailsOk;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool insertIntoMaster(LogMsgMaster message, out long masterID)
		{
			try
			{
				using (LinqToSqlDB.LoggingManagerDataContext db = new LinqToSqlDB.LoggingManagerDataContext(DataBase.DBConnLogging))
				{
					db.LogMsgMasters.InsertOnSubmit(message);
					db.SubmitChanges();
					// LINQ to SQL writes a database-generated key back into the entity on
					// SubmitChanges, so ID is valid only after that call.
					masterID = message.ID;
					return true;
				}
			}
			catch
			{
				masterID = -1;
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool insertIntoDetail(LogMsgDetails message)
		{
			try
			{
				using (LinqToSqlDB.LoggingManagerDataContext db = new LinqToSqlDB.LoggingManagerDataContext(DataBase.DBConnLogging))
				{
					db.LogMsgDetails.InsertOnSubmit(message);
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
