using System.Collections.Generic;
using System.Linq;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.DAL
{
    /// <summary>
    /// The key cards table (KeyCards): one row per key of a device's gate.
    /// </summary>
    public class KeyCardsDAL
    {
        /// <summary>
        /// Writes the card's values to its row (DeviceID, GateID, KeyNo); false when there is no such row.
        /// </summary>
        public static bool UpdateKeyCard(KeyCard keyCard)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                KeyCard row = db.KeyCards.FirstOrDefault(k => k.DeviceID == keyCard.DeviceID && k.GateID == keyCard.GateID && k.KeyNo == keyCard.KeyNo);
                if (row == null)
                    return false;
                row.CardNo = keyCard.CardNo;
                row.KeyAct = keyCard.KeyAct;
                row.KeyPsw = keyCard.KeyPsw;
                row.CardPsw = keyCard.CardPsw;
                row.Name = keyCard.Name;
                db.SubmitChanges();
                return true;
            }
        }

        public static List<KeyCard> GetKeyCards(int deviceID)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                return db.KeyCards.Where(k => k.DeviceID == deviceID).OrderBy(k => k.KeyNo).ToList();
            }
        }
    }
}
