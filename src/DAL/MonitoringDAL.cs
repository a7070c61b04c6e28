/*
 * Fetches the latest monitoring records, either through stored procedures on the PWCom LINQ
 * context or by reading a SqlDataReader into the same spGetRecsInMonitoringResult shape. The query
 * methods open their own context, turn off the command timeout and return null instead of
 * throwing. DataAccess only holds a GeneralOperationDAL set by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;

namespace TorvoVel.DAL
{
	public class MonitoringDAL
	{
		private GeneralOperationDAL dataAccess;

		public GeneralOperationDAL DataAccess
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return dataAccess;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				dataAccess = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<LinQ.spGetRecsInMonitoringResult> GetRecordsFromEnd_old(int count)
		{
			try
			{
				using (LinQ.PWComLinqDataContext db = new LinQ.PWComLinqDataContext(DataBase.ConnectionStr))
				{
					// A CommandTimeout of 0 lets the procedure run with no time limit.
					db.CommandTimeout = 0;
					// ToList reads all rows from spGetRecsInMonitoring_TORVOVEL before the context
					// is disposed.
					return db.spGetRecsInMonitoring_TORVOVEL(count).ToList();
				}

			}
			catch
			{
				return null;
			}
		}



		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<LinQ.spGetRecsInMonitoringResult> GetRecordsFromEnd(int count)
		{
			try
			{
				using (LinQ.PWComLinqDataContext db = new LinQ.PWComLinqDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					// Calls spGetRecordsInMonitoring with the same count.
					return db.spGetRecordsInMonitoring(count).ToList();
				}
			}
			catch
			{
				// Default of a List type is null, the same failure result as
				// GetRecordsFromEnd_old.
				return default(List<LinQ.spGetRecsInMonitoringResult>);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<LinQ.spGetRecsInMonitoringResult> ConvertToList<T>(SqlDataReader sqldr)
		{
			try
			{
				List<LinQ.spGetRecsInMonitoringResult> lst = new List<LinQ.spGetRecsInMonitoringResult>();
				while (sqldr.Read())
				{
					// Value columns are cast directly and must not be DBNull. EventTime,
					// InsertDate, FingerIndex, Longitude and Latitude become null on DBNull through
					// 'as'.
					lst.Add(new LinQ.spGetRecsInMonitoringResult()
					{
						AttState = (int)sqldr["AttState"],
						DeviceID = (int)sqldr["DeviceID"],
						EventTime = (DateTime?)(sqldr["EventTime"] as DateTime?),
						GardCode = (int)sqldr["GardCode"],
						InsertDate = (DateTime?)(sqldr["InsertDate"] as DateTime?),
						IOTYpe = (int)sqldr["IOTYpe"],
						IsRead = (int)sqldr["IsRead"],
						LogServerRecord_ID = (long)sqldr["LogServerRecord_ID"],
						PIN = (int)sqldr["PIN"],
						VerifyType = (int)sqldr["VerifyType"],
						WorkCode = (int)sqldr["WorkCode"],
						FingerIndex = (int?)(sqldr["FingerIndex"] as int?),
						Longitude = (string)(sqldr["Longitude"] as string),
						Latitude = (string)(sqldr["Latitude"] as string)

					});
				}
				// An empty reader gives an empty list, not null.
				return lst;
			}
			catch
			{
				return default(List<LinQ.spGetRecsInMonitoringResult>);
			}
		}

	}
}
