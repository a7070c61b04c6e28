/*
 * Saves one photo log entry with its image bytes through spMO_SaveNewPhotoLog. It returns
 * Result.OK with an empty msg, or Result.Error with the exception message in msg.
 */
using System;
using System.Runtime.CompilerServices;
using static TorvoVel.Common.TorvoVelStructs;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common;

namespace TorvoVel.DAL
{
	public class PhotoLogDAL
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static PwEnums.ClsEnum.Result InsertIntoPhotoLog(Photologs1600 photoDetail,Byte[] image, out string msg)
		{
			try
			{

				using (PWComLinqDataContext db = new PWComLinqDataContext(DataBase.ConnectionStr))
				{
					db.CommandTimeout = 0;
					// ImageType is cast to int for the procedure; the other fields pass through
					// unchanged.
					db.spMO_SaveNewPhotoLog(photoDetail.DeviceNo, photoDetail.PIN, photoDetail.month, photoDetail.year, (int)photoDetail.ImageType, photoDetail.lastmodified, image,photoDetail.Time);
					msg = string.Empty;
					return PwEnums.ClsEnum.Result.OK;
				}
			}
			catch(Exception ex)
			{
				msg = ex.Message;
				return PwEnums.ClsEnum.Result.Error;
			}
		}
	}
}
