using System.Collections.Generic;
using System.Linq;
using TorvoVel.Common;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL
{
    /// <summary>
    /// Allowed cards of the first device set: TorvoVel's AllowedCards rows (device ID, card).
    /// </summary>
    public class AllowedCards_Fetch
    {
        private static List<int> DeviceIDs(PWComLinqDataContext db, int deviceNumber, int gateID, EnumGateIDDetectMethod method)
        {
            return db.Devices.Where(d => d.DeviceNo == deviceNumber && (method == EnumGateIDDetectMethod.DeviceOnly || d.GateID == gateID))
                .Select(d => d.DeviceID).ToList();
        }

        /// <summary>Allows the card on the device(s); a card already allowed is left as it is.</summary>
        public void Insert(int deviceNumber, int gateID, long empNo, EnumGateIDDetectMethod method)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                foreach (int id in DeviceIDs(db, deviceNumber, gateID, method))
                    if (!db.AllowedCards.Any(a => a.DeviceID == id && a.EmpNo == empNo))
                        db.ExecuteCommand("INSERT INTO AllowedCards (DeviceID, EmpNo) VALUES ({0}, {1})", id, empNo);
            }
        }

        /// <summary>Takes the card back from the device(s).</summary>
        public void Delete(int deviceNumber, int gateID, long empNo, EnumGateIDDetectMethod method)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                List<int> ids = DeviceIDs(db, deviceNumber, gateID, method);
                db.AllowedCards.DeleteAllOnSubmit(db.AllowedCards.Where(a => ids.Contains(a.DeviceID) && a.EmpNo == empNo));
                db.SubmitChanges();
            }
        }
    }

    /// <summary>
    /// Allowed cards of the second device set: ZaltaVel's FIDS rows (device number, card, gate).
    /// </summary>
    public class AllowedCardsSecondDevice_Fetch
    {
        /// <summary>Allows the card on the device's gate, with the person's section.</summary>
        public void Insert(int deviceNumber, int gateID, long empNo, EnumGateIDDetectMethod method)
        {
            using (ZaltaVelLinqDataContext db = new ZaltaVelLinqDataContext())
            {
                if (db.FIDs.Any(f => f.DEVICENO == deviceNumber && f.CARDNO == empNo && (method == EnumGateIDDetectMethod.DeviceOnly || f.GateID == gateID)))
                    return;
                double secNo = db.EMPLOYEEs.Where(e => e.EMP_NO == empNo).Select(e => e.SEC_NO).FirstOrDefault() ?? 0;
                db.FIDs.InsertOnSubmit(new FID { DEVICENO = (short)deviceNumber, CARDNO = empNo, Emp_No = empNo, sec_no = secNo, GateID = gateID });
                db.SubmitChanges();
            }
        }

        /// <summary>Takes the card back from the device's gate (from every gate with DeviceOnly).</summary>
        public void Delete(int deviceNumber, int gateID, long empNo, EnumGateIDDetectMethod method)
        {
            using (ZaltaVelLinqDataContext db = new ZaltaVelLinqDataContext())
            {
                db.FIDs.DeleteAllOnSubmit(db.FIDs.Where(f => f.DEVICENO == deviceNumber && f.CARDNO == empNo && (method == EnumGateIDDetectMethod.DeviceOnly || f.GateID == gateID)));
                db.SubmitChanges();
            }
        }
    }

    /// <summary>
    /// What the employee grid shows: the device (number and gate) whose allowed cards are ticked,
    /// the section (0: all) and whether people whose cards are cut are shown.
    /// </summary>
    public class Personnels_Fetch
    {
        public int DeviceNumber;
        public int GateID;
        public int SecNo;
        public bool IsCut;
    }

    /// <summary>
    /// What the allowed-cards grid shows: the device (number 0: every device) and whether cut cards
    /// are shown.
    /// </summary>
    public class FIDs_Fetch
    {
        public int DeviceNumber;
        public int GateID;
        public bool IsCut;
    }
}
