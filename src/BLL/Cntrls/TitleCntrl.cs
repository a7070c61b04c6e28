using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.PwDevices;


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
        /// Returns null, not an empty list.
        /// </summary>
        public static List<KeyTitlePW> GetTitleKeyFromDB()
        {
            return null;
        }
        /// <summary>
        /// Writes Key and Title for each entry, matched by ID. An empty list returns true with no
        /// writes.
        /// </summary>
        public static bool UpdateKeyTitle(List<KeyTitlePW> lstKeyTitle, out string msg)
        {
            msg = "";
            Pw_NetEntities db = new Pw_NetEntities();
            KeyTitlePW objectKeyTitlePW;
            try
            {
                int lnNumberOfRecordUpdated = 0;//database parameter updated
                foreach (KeyTitlePW item in lstKeyTitle)
                {
                    // Single throws if no row, or more than one row, has this ID. The catch then
                    // returns false.
                    objectKeyTitlePW = db.KeyTitlePWs.Single(o => o.ID == item.ID);
                    objectKeyTitlePW.Key = item.Key;
                    objectKeyTitlePW.Title = item.Title;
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
        /// Returns SaveChangesFailed with an empty msg.
        /// </summary>
        public static ClsEnum.Result SendTitleToPWXXXX(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }

        /// <summary>
        /// msg is passed by ref and left unchanged.
        /// </summary>
        private static ClsEnum.Result SendOrClearTitleToPWxxxx(vwDevice deviceSelected,bool clearAlarmTimes,ref string msg)
        {
            return ClsEnum.Result.SaveChangesFailed;
        }
        #endregion


    }
}
