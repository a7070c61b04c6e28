/*
 * Records a device log file and its entries. InsertFileName adds the file row and returns its new
 * ID, which callers pass as IDFileName to InsertDetail for the file's log1600 entries. Failures
 * return false, with ID set to -1 by InsertFileName.
 */
using System.Collections.Generic;
using System.Linq;
using TorvoVel.Common;
using TorvoVel.BLL;
using System.Runtime.CompilerServices;

namespace TorvoVel.DAL
{
	public class PwDevices_Log
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool InsertFileName(string logFileName, int deviceNr, out long ID)
		{
			try
			{
				using (LinQ.PWComLinqDataContext db = new LinQ.PWComLinqDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					// Only deviceNr and logFileName carry data here; the other arguments are empty
					// strings or zeros. The first result row holds the new ID; if no row comes
					// back, q is null, reading q.ID throws and false is returned.
					var q=db.InsertLog_Devices(string.Empty,deviceNr,logFileName, string.Empty,0,string.Empty,0,0,0,0).FirstOrDefault();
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

				using (LinQ.PWComLinqDataContext db = new LinQ.PWComLinqDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					db.InsertLog_Devices_Details(log.Date, log.Time, log.UserNumber, log.LogType, log.LogCode, log.Detail, IDFileName);
					return true;					
				}
			}
			catch
			{
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool InsertDetail(List<log1600> lstLog, long IDFileName)
		{
			try
			{
				using (LinQ.PWComLinqDataContext db = new LinQ.PWComLinqDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					// An exception on any entry stops the loop and returns false.
					foreach (var item in lstLog)
					{
						db.InsertLog_Devices_Details(item.Date, item.Time, item.UserNumber, item.LogType, item.LogCode, item.Detail, IDFileName);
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
