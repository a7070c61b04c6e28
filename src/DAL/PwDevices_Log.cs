using System.Collections.Generic;
using System.Linq;
using PWLIB;
using TorvoVel.Common;
using TorvoVel.BLL;
using CrossCutting.Helpers.Logger;
using System.Runtime.CompilerServices;

namespace TorvoVel.DAL
{
	/// <summary>
	/// Writes a device log file header and the records that belong to it.
	/// </summary>
	public class PwDevices_Log
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool InsertFileName(string logFileName, int deviceNr, out long ID)
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					// Only the device number and the file name carry data. The other procedure
					// arguments get empty strings and zeros. The new header ID comes from the
					// first returned row.
					var q=db.InsertLog_Devices(string.Empty,deviceNr,logFileName, string.Empty,0,string.Empty,0,0,0,0).FirstOrDefault();
					// If the procedure returns no row, q is null, this access throws, and ID ends
					// up as -1.
					ID =q.ID;
					return true;
				}
			}
			catch
			{
				ID = -1;
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool InsertDetail(log1600 log, long IDFileName)
		{
			try
			{

				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					// DoorState 0 maps to false and any other value to true.
					db.InsertLog_Devices_Details(log.PIN,(int)log.DoorAlarmV101,(log.DoorState==0)?false:true,log.AppDate, log.DataType, log.Data1, log.Data2, log.Data3, log.Data4, IDFileName, log.Time_SecondT);
					return true;					
				}
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Each procedure call runs at once. If a call fails partway, the earlier records stay
		/// written and the method returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool InsertDetail(List<log1600> lstLog, long IDFileName)
		{
			try
			{
				using (LinQ.TorvoVelDBDataContext db = new LinQ.TorvoVelDBDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					foreach (var item in lstLog)
					{
						db.InsertLog_Devices_Details(item.PIN, (int)item.DoorAlarmV101, (item.DoorState == 0) ? false : true, item.AppDate, item.DataType, item.Data1, item.Data2, item.Data3, item.Data4, IDFileName, item.Time_SecondT);
					}
					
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
