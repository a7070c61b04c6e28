/*
 * Reads and updates alarm-time settings on key titles and on per-device titles in the TorvoVel
 * database. Each static method opens its own context and reports failure as null, as false, or as
 * false with the exception message in msg. The copy methods find the Title rows with the given
 * device's number and each given alarm serial. They then pass each found row's own settings with
 * that device number to spTitle_UpdateAlarmTimeForDeviceFromAnotherOne.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace TorvoVel.DAL
{
	public class TitleDAL
	{
		int commandTimeout = 0;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<LinQ.KeyTitlePW> GetTitlesFromDB()
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					// Null means the read failed; an empty table gives an empty list.
					return db.KeyTitlePWs.ToList();
				}
			}
			catch
			{
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool InsertDefaultTitle()
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					db.spTitle_InsertDefaultData();
					return true;
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool UpdateAlarmTimes(List<LinQ.KeyTitlePW> oKeyTitlePW, out string msg)
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					foreach (LinQ.KeyTitlePW item in oKeyTitlePW)
					{
						// One procedure call per title, keyed by TitleName; on success msg is
						// null.
						db.spTitle_UpdateAlarmTime(item.TitleName, item.UseExpTitle, item.UsedAflamTrn, item.UseGap, item.GapDeviceNo, item.FirstAfGapContinu, item.SecondAfGapContinu, item.AfGapCond);
					}
					msg=null;
					return true;
				}
			}
			catch(Exception ex)
			{
				msg = ex.Message;
				return false;
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool UpdateAlarmTimesForDeviceFromAnotherOne(LinQ.vwDevice device, List<LinQ.Alarm> alarmTimes)
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					List<LinQ.Title> lstTitle = new List<LinQ.Title>();
					foreach (var item in alarmTimes)
					{
						// Each serial adds the rows of its own query, so a serial listed twice
						// adds its rows twice before Distinct.
						lstTitle.AddRange(db.Titles.Where(l => l.AlarmDeviceNo == device.DeviceNo && l.AlarmSerial == item.AlarmSerial));
					}
					lstTitle = lstTitle.Distinct().ToList();


					foreach (var item in lstTitle)
					{
						// Sends the found row's values with device.DeviceNo; an empty alarmTimes
						// list makes no calls and returns true.
						db.spTitle_UpdateAlarmTimeForDeviceFromAnotherOne(device.DeviceNo, item.AlarmSerial, item.UseExpTitle, item.UsedAflamTrn, item.UseGap, item.UseGapAlarmTrn, item.GapDeviceNo, item.FirstAfGapContinu, item.SecondAfGapContinu, item.AfGapCond);
					}
					return true;
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool UpdateAlarmTimesForDeviceFromAnotherOne(LinQ.vwDevice device, LinQ.Alarm alarmTimes)
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					List<LinQ.Title> lstTitle = new List<LinQ.Title>();
					// Single-alarm form of the method above: one query for alarmTimes.AlarmSerial.
					lstTitle.AddRange(db.Titles.Where(l => l.AlarmDeviceNo == device.DeviceNo && l.AlarmSerial == alarmTimes.AlarmSerial));

					lstTitle = lstTitle.Distinct().ToList();


					foreach (var item in lstTitle)
					{
						db.spTitle_UpdateAlarmTimeForDeviceFromAnotherOne(device.DeviceNo, item.AlarmSerial, item.UseExpTitle, item.UsedAflamTrn, item.UseGap, item.UseGapAlarmTrn, item.GapDeviceNo, item.FirstAfGapContinu, item.SecondAfGapContinu, item.AfGapCond);
					}
					return true;
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}
	}
}
