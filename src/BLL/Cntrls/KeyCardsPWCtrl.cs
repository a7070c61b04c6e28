using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.Communications;
using xLink.NetTypes;



namespace TorvoVel.BLL.Cntrls
{
    public class KeyCardsPWCtrl
    {
        public KeyCardsPWCtrl()
        {
        }

        #region Methods
        /// <summary>
        /// The device's key cards, by key number.
        /// </summary>
        public static List<KeyCard> SelectKeyCards(int deviceID)
        {
            List<KeyCard> resultList = KeyCardsDAL.GetKeyCards(deviceID);
            return resultList;
        }
        /// <summary>
        /// Saves one card to its row; false when the row is not there.
        /// </summary>
        public static bool UpdateData(KeyCard oKeyCard)
        {
            return KeyCardsDAL.UpdateKeyCard(oKeyCard);
        }

        /// <summary>
        /// Returns true for any list.
        /// </summary>
        public static bool dkdlfs(List<KeyCard> lstKeyCard)
        {
            return true;
        }

        /// <summary>
        /// Sends the device's saved key cards to it. Connection when the device cannot be reached,
        /// Failed when it refuses the cards; msg then holds the device's error text.
        /// </summary>
        public static ClsEnum.Result SendKeyCardToDevice(vwDevice deviceSelected, ref string msg)
        {
            KEY_CARD_RECORD_TYPE[] cards = SelectKeyCards(deviceSelected.DeviceID).Select(k => new KEY_CARD_RECORD_TYPE
            { KeyNo = k.KeyNo, CardNo = k.CardNo, KeyAct = k.KeyAct, KeyPsw = k.KeyPsw, CardPsw = k.CardPsw, Name = k.Name ?? "" }).ToArray();
            using (DLL_xLink link = new DLL_xLink())
            {
                short rc = link.Open(deviceSelected);
                if (rc < DLL_xLink.FRAME_ACCEPT)
                {
                    msg = link.RetrunErrorMessage(rc);
                    return ClsEnum.Result.Connection;
                }
                rc = link.SendKeyCards(cards);
                if (rc < DLL_xLink.FRAME_ACCEPT)
                {
                    msg = link.RetrunErrorMessage(rc);
                    return ClsEnum.Result.Failed;
                }
            }
            return ClsEnum.Result.Done;
        }
        /// <summary>
        /// Sends each device that has key cards its own cards, reporting each device on bw (kind 0:
        /// the device, kind 1: its result). Done when every device took them; otherwise the last
        /// failure, with msg naming the devices that failed. Stops when bw is cancelled.
        /// </summary>
        public static ClsEnum.Result SendKeyCardToAllDevices(ref string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            List<vwDevice> devices;
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                List<int> ids = db.KeyCards.Select(k => k.DeviceID).Distinct().ToList();
                devices = db.vwDevices.Where(d => ids.Contains(d.DeviceID)).OrderBy(d => d.DeviceNo).ToList();
            }
            ClsEnum.Result result = ClsEnum.Result.Done;
            msg = "";
            foreach (vwDevice device in devices)
            {
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    return ClsEnum.Result.Stop;
                }
                bw.ReportProgress(0, device.DeviceNo.ToString());
                string deviceMsg = "";
                ClsEnum.Result one = SendKeyCardToDevice(device, ref deviceMsg);
                bw.ReportProgress(1, one == ClsEnum.Result.Done ? "OK " : deviceMsg + " ");
                if (one != ClsEnum.Result.Done)
                {
                    result = one;
                    msg += device.DeviceNo + ": " + deviceMsg + System.Environment.NewLine;
                }
            }
            return result;
        }

        #endregion
    }
}
