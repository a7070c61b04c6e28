/*
 * Creates, copies, updates and reads the key cards of a device and gate. Apart from the method
 * that builds a default card, each method passes its arguments to the matching KeyCardsDAL method
 * and returns its result unchanged.
 */
using TorvoVel.DAL.DB;
using TorvoVel.DAL.LinQ;
using System.Collections.Generic;

namespace TorvoVel.DAL
{
    public class KeyCardsPWDAL
    {
        //############################### Methods
        public static bool InsertDefaultKeyCardsForDevice(int deviceID, int gateID)
        {
            // Builds one key card with fixed starting values: StampType 0, ReqType 1, every flag
            // false, BegTimeGr 7, EndTimeGr 17, SdtDura 8, and zero for every other number. It is
            // stored through KeyCardsDAL.InsertKeyCards, whose bool result is returned.
            KeyCard keyCard = new KeyCard();
            keyCard.DeviceID = deviceID;
            keyCard.GateID = gateID;
            keyCard.StampType = 0;
            keyCard.ReqType = 1;
            keyCard.StampAtBeg = false; // قيد انتشار
            keyCard.StampAtEnd = false; //قيد انتشار
            keyCard.RestType = false; // قيد انتشار
            keyCard.CheckType = false; //قيد انتشار
            keyCard.EndTimeType = false; //قيد انتشار
            keyCard.BegTRest = 0;
            keyCard.EndTRest = 0;
            keyCard.BegTimeGr = 7;
            keyCard.RestDura = 0;
            keyCard.EndTimeGr = 17;
            keyCard.SdtDura = 8;
            keyCard.DurForBeg = 0;
            keyCard.DurForEnd = 0;
            keyCard.TypeTreaty = 0;
            keyCard.PerType = 0;
            keyCard.Fr1 = 0;
            keyCard.Fr2 = 0;
            keyCard.ThresholdL = 0;
            keyCard.ThresholdH = 0;

            return KeyCardsDAL.InsertKeyCards(keyCard);
        }

        /// <summary>
        /// Copies a list of key cards, normally taken from another device, onto deviceID and
        /// gateID.
        /// </summary>
        public static bool InsertKeyCardsForDeviceFromAnotherOne(int deviceID, int gateID,
                                       List<KeyCard> lstKeyCard)
        {
            return KeyCardsDAL.InsertKeyCardsForDeviceFromAnotherOne(deviceID, gateID, lstKeyCard);
        }

        public static bool UpdateKeyCard(KeyCard keyCard)
        {
            return KeyCardsDAL.UpdateKeyCard(keyCard);
        }

        public static bool UpdateKeyCardsForDeviceFromAnotherOne(int deviceID, int gateID, List<KeyCard> keyCard)
        {
            return KeyCardsDAL.UpdateKeyCardsForDeviceFromAnotherOne(deviceID, gateID, keyCard);
        }

        /// <summary>
        /// Single-card overload of the list version above. Both call the matching KeyCardsDAL
        /// overload.
        /// </summary>
        public static bool UpdateKeyCardsForDeviceFromAnotherOne(int deviceID, int gateID,
            KeyCard keyCard)
        {
            return KeyCardsDAL.UpdateKeyCardsForDeviceFromAnotherOne(deviceID, gateID, keyCard);
        }

        public static List<KeyCard> GetKeyCards(int deviceID)
        {
            return KeyCardsDAL.GetKeyCards(deviceID);
        }
    }
}
