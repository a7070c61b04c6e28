using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.Communications;
using xLink.NetTypes;


namespace TorvoVel.BLL.Cntrls
{
    public class TitleCntrl
    {
        public TitleCntrl()
        {
        }

        #region Methods
        /// <summary>
        /// Returns SaveChangesFailed with an empty msg.
        /// </summary>
        public static ClsEnum.Result SendTitles(vwDevice deviceSelected, string startTime, string endTime, bool isActive, ref BackgroundWorker bw, out string msg)
        {
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }
        /// <summary>
        /// All title keys, by ID.
        /// </summary>
        public static List<KeyTitlePW> GetTitleKeyFromDB()
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                return db.KeyTitlePWs.OrderBy(o => o.ID).ToList();
            }
        }
        /// <summary>
        /// Writes Code, Name and Active for each entry, matched by ID. An empty list returns true with no
        /// writes.
        /// </summary>
        public static bool UpdateKeyTitle(List<KeyTitlePW> lstKeyTitle, out string msg)
        {
            msg = "";
            PWComLinqDataContext db = new PWComLinqDataContext();
            KeyTitlePW objectKeyTitlePW;
            try
            {
                int lnNumberOfRecordUpdated = 0;//database parameter updated
                foreach (KeyTitlePW item in lstKeyTitle)
                {
                    // Single throws if no row, or more than one row, has this ID. The catch then
                    // returns false.
                    objectKeyTitlePW = db.KeyTitlePWs.Single(o => o.ID == item.ID);
                    objectKeyTitlePW.Code = item.Code;
                    objectKeyTitlePW.Name = item.Name;
                    objectKeyTitlePW.Active = item.Active;
                    // Saved per item, so entries before a failure stay committed.
                    lnNumberOfRecordUpdated = db.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                msg = "please click on send update button" + Environment.NewLine + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends the title keys saved in the database to the PW device.
        /// </summary>
        public static ClsEnum.Result SendTitleToPWXXXX(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            return SendOrClearTitleToPWxxxx(deviceSelected, false, ref msg);
        }

        /// <summary>
        /// Sends the saved title keys (or, with clearAlarmTimes, none, which clears them). On an
        /// error msg holds the device's error text.
        /// </summary>
        private static ClsEnum.Result SendOrClearTitleToPWxxxx(vwDevice deviceSelected,bool clearAlarmTimes,ref string msg)
        {
            TITLE_RECORD_TYPE[] titles = clearAlarmTimes ? new TITLE_RECORD_TYPE[0] :
                GetTitleKeyFromDB().Select(o => new TITLE_RECORD_TYPE { KeyNo = (byte)(o.Code ?? 0), Text = o.Name ?? "", Active = o.Active ?? false }).ToArray();
            using (DLL_xLink link = new DLL_xLink())
            {
                short rc = link.Open(deviceSelected);
                if (rc < DLL_xLink.FRAME_ACCEPT)
                {
                    msg = link.RetrunErrorMessage(rc);
                    return ClsEnum.Result.ErrorInConnectToPWDevice;
                }
                rc = link.SendTitles(titles);
                if (rc < DLL_xLink.FRAME_ACCEPT)
                {
                    msg = link.RetrunErrorMessage(rc);
                    return ClsEnum.Result.Failed;
                }
            }
            return ClsEnum.Result.Done;
        }
        #endregion


    }
}
