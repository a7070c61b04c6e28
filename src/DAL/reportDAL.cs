/*
 * Runs report stored procedures on the PWCom LINQ context and hands back their rows through an out
 * list. Each method turns off the command timeout, then returns true with the rows, or false with
 * a null list when anything throws. Date arguments are passed to the procedures as strings,
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace TorvoVel.DAL
{
	public class reportDAL
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool spRepTransferInformation(string fDate, string tDate, int deviceID, int opType, out List<LinQ.spRepTransferInfoResult> lstResult)
		{
			try
			{
				using (LinQ.PWComLinqDataContext db = new LinQ.PWComLinqDataContext(DataBase.ConnectionStr))
				{
					// A CommandTimeout of 0 removes the time limit, so long reports are not cut
					// off.
					db.CommandTimeout = 0;
					// deviceID and opType pass straight to spRepTransferInfo; ToList reads every
					// row before the context is disposed.
					lstResult = db.spRepTransferInfo(fDate, tDate, deviceID, opType).ToList();
					return true;
				}
			}
			catch (Exception ex)
			{
				lstResult = null;
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool spGetDevicesLog(string fromDate, string toDate, out List<LinQ.spLOGS_GetDevicesLogsResult> lst)
		{
			try
			{
				using (LinQ.PWComLinqDataContext db = new LinQ.PWComLinqDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					lst = db.spLOGS_GetDevicesLogs(fromDate, toDate).ToList();
					return true;
				}
			}
			catch (Exception ex)
			{
				lst = null;
				return false;
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool spGetPersonalInfo(XElement xELDevice, int statusType, out List<LinQ.spGetPersonalInfoResult> lst)
		{
			try
			{
				using (LinQ.PWComLinqDataContext db = new LinQ.PWComLinqDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					// GroupBy runs in memory over the procedure's results and keeps the first row
					// for each Deviceno and Pin pair. For example, three rows for device 5 and PIN
					// 12 come back as one row, the first the procedure returned.
					lst = db.spGetPersonalInfo(xELDevice, statusType)
						.GroupBy(o => new { o.Deviceno, o.Pin })
						.Select(o => o.FirstOrDefault()).ToList();
					return true;
				}
			}
			catch (Exception ex)
			{
				lst = null;
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool spGetPersesLogs(string fromDate, string toDate, out List<LinQ.spLOGS_GetPersesLogsResult> lst)
		{
			try
			{
				using (LinQ.PWComLinqDataContext db = new LinQ.PWComLinqDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					// Same shape as spGetDevicesLog, calling spLOGS_GetPersesLogs over the same
					// kind of string date range.
					lst = db.spLOGS_GetPersesLogs(fromDate, toDate).ToList();
					return true;
				}
			}
			catch (Exception ex)
			{
				lst = null;
				return false;
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool spRepDeviceLogFromDevice(string fromDate, string toDate, int deviceNr, out List<LinQ.spRepDeviceLogFromDeviceResult> lst)
		{
			try
			{
				using (LinQ.PWComLinqDataContext db = new LinQ.PWComLinqDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					// Rows are limited to deviceNr and the given range, with no grouping, so
					// repeated rows stay.
					lst = db.spRepDeviceLogFromDevice(fromDate, toDate, deviceNr).ToList();
					return true;

				}
			}
			catch (Exception ex)
			{
				lst = null;
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool spGetCountFingerAndFaceSample(int deviceNo, out List<LinQ.spGetCountFingerAndFaceSampleResult> lst)
		{
			try
			{
				using (LinQ.PWComLinqDataContext db = new LinQ.PWComLinqDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					// Keeps the first row for each Deviceno and pin pair, as spGetPersonalInfo
					// does, so each person on the device appears once.
					lst = db.spGetCountFingerAndFaceSample(deviceNo)
						.GroupBy(o => new { o.Deviceno, o.pin })
						.Select(o => o.FirstOrDefault()).ToList();
					return true;

				}
			}
			catch (Exception ex)
			{
				lst = null;
				return false;
			}

		}

	}
}
