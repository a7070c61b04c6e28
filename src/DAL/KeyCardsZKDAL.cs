/*
 * Reads and writes short-key status rows for devices through the TorvoVel LINQ to SQL context.
 * Each method opens and disposes its own context on DataBase.ConnectionStr, and failures are
 * swallowed: readers return null and writers return false. Every write goes through
 * spShortKeyStatus_Saveback, saving a row's Sleected and KeyCode values under a device ID. The
 * copy methods take rows read for one device, for example by GetShortKeysZK, and save them under
 * another device's ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace TorvoVel.DAL
{
	public class KeyCardsZKDAL
	{
		int commandTimeout = 0;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<LinQ.ShortKeyStatus> ExequteStrFilterPersonnelOnTorvoVel(string strSql)
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					// ExecuteQuery maps result columns to ShortKeyStatus members by name, and
					// ToList runs the query before the context is disposed.
					return db.ExecuteQuery<LinQ.ShortKeyStatus>(strSql, new string[] { }).ToList();
				}
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool UpdateShortKey(LinQ.ShortKeyStatus oShortKeyStatus)
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					// Uses the row's own DeviceID, so the key goes back to the device it was read
					// from.
					db.spShortKeyStatus_Saveback(oShortKeyStatus.Sleected, oShortKeyStatus.KeyCode, oShortKeyStatus.DeviceID);
					return true;
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool InsertDefaultShortKeyForDevice(int deviceID)
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					db.spShortKeyStatus_InsertDefaultDataForDevice(deviceID);
					return true;
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool InsertKeyCardsForDeviceFromAnotherOne(int deviceID, int gateID, List<LinQ.ShortKeyStatus> lstKeyCard)
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					// Each row is saved under deviceID, not its own DeviceID; an exception on any
					// row stops the loop and returns false.
					foreach (var oShortKeyStatus in lstKeyCard)
						db.spShortKeyStatus_Saveback(oShortKeyStatus.Sleected, oShortKeyStatus.KeyCode, deviceID);
					return true;
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool UpdateKeyCardsForDeviceFromAnotherOne(int deviceID, int gateID, List<LinQ.ShortKeyStatus> keyCard)
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					// An empty list makes no procedure calls and still returns true.
					foreach (LinQ.ShortKeyStatus oShortKeyStatus in keyCard)
						db.spShortKeyStatus_Saveback(oShortKeyStatus.Sleected, oShortKeyStatus.KeyCode, deviceID);

					return true;
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool UpdateKeyCardsForDeviceFromAnotherOne(int deviceID, int gateID, LinQ.ShortKeyStatus keyCard)
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					// Single-row form of the list overload above, saving keyCard under deviceID.
					db.spShortKeyStatus_Saveback(keyCard.Sleected, keyCard.KeyCode, deviceID);
					return true;
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<LinQ.ShortKeyStatus> GetShortKeysZK(int deviceID)
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					// The filter runs in SQL; a device with no keys gives an empty list, while
					// null means the query failed.
					return db.ShortKeyStatuses.Where(l => l.DeviceID == deviceID).ToList();
				}
			}
			catch (Exception ex)
			{
				return null;
			}
		}
	}
}
