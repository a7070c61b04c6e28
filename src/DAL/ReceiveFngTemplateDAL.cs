/*
 * Loads and edits fingerprint template rows keyed by card number, fingerprint type and index, and
 * lists the enabled finger-capable Taker devices. Inserts and updates return true and let
 * exceptions propagate. The two delete methods catch errors and report the message through a ref
 * string instead. GetFingerNo reads the highest stored index for an employee and fingerprint type,
 * then checks it against a limit that is doubled for some types.
 */
namespace TorvoVel.DAL
{
    using TorvoVel.Common;
    using TorvoVel.DAL.customControl;
    using TorvoVel.DAL.LinQ;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Static helpers over FingerprintTemplates. Each call opens its own TorvoVelDataContext, so
    /// entities read in one call are not tracked by another.
    /// </summary>
    public class ReceiveFngTemplateDAL
    {
        public static List<vwDevice> SelectFromVwDeviceFngTaker(string strFilter)
        {
            // Keeps devices of the Taker type whose IsFingerDevice and IsEnabled are true and
            // whose DeviceID is positive, ordered by DeviceID.
            return new TorvoVelDataContext().vwDevices.Where<vwDevice>(device => (((device.FkDeviceTypeID == PwEnums.EnumClass.FkDeviceType.Taker.GetHashCode()) && device.IsFingerDevice.Value) && (device.IsEnabled.Value && (device.DeviceID > 0)))).OrderBy<vwDevice, int>(device => device.DeviceID).ToList<vwDevice>();
        }

        public static List<FingerprintTemplate> SelectFromFingerprintTemplates()
        {
            return new TorvoVelDataContext().FingerprintTemplates.ToList<FingerprintTemplate>();
        }

        public static bool InsertIntoFingerprintTemplates(FingerprintTemplate fingerprints)
        {
            TorvoVelDataContext dc = new TorvoVelDataContext();
            dc.FingerprintTemplates.InsertOnSubmit(fingerprints);
            dc.SubmitChanges();
            return true;
        }

        public static bool UpdateFingerprintTemplates(FingerprintTemplate fingerprints)
        {
            TorvoVelDataContext dc = new TorvoVelDataContext();
            // A row with the same CardNo, FPType and FPNo must already exist. When none does,
            // FirstOrDefault yields null and the first assignment below throws. Only the six
            // copied columns change, and the key columns stay as loaded.
            FingerprintTemplate entity = (from p in dc.FingerprintTemplates
                where ((p.CardNo == fingerprints.CardNo) && (p.FPType == fingerprints.FPType)) && (p.FPNo == fingerprints.FPNo)
                select p).FirstOrDefault<FingerprintTemplate>();
            entity.CorruptionTestType = fingerprints.CorruptionTestType;
            entity.FPIndex = fingerprints.FPIndex;
            entity.FPTemplateSuprema = fingerprints.FPTemplateSuprema;
            entity.FPTemplateZk = fingerprints.FPTemplateZk;
            entity.FPViewSuprema = fingerprints.FPViewSuprema;
            entity.FPViewZk = fingerprints.FPViewZk;
            // The entity is tracked by this context, so SubmitChanges writes the properties that
            // changed on it.
            dc.SubmitChanges();
            return true;
        }

        public static void DeleteFingerprintTemplates(double cardNo, byte fpType, ref string msgDelete)
        {
            TorvoVelDataContext dc = new TorvoVelDataContext();
            try
            {
                // Removes every template of the given card and type in one submit. On success
                // msgDelete keeps whatever the caller passed in; on failure it receives the
                // exception message.
                dc.FingerprintTemplates.DeleteAllOnSubmit<FingerprintTemplate>(from p in dc.FingerprintTemplates
                    where (p.CardNo == cardNo) && (p.FPType == fpType)
                    select p);
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                msgDelete = ex.Message;
            }
        }

        public static void DeleteFingerprintOneTemplates(double cardNo, byte fpType, byte fpIndex, ref string msgDelete)
        {
            TorvoVelDataContext dc = new TorvoVelDataContext();
            try
            {
                // Works like DeleteFingerprintTemplates but also filters on a single FPIndex.
                dc.FingerprintTemplates.DeleteAllOnSubmit<FingerprintTemplate>(from p in dc.FingerprintTemplates
                    where ((p.CardNo == cardNo) && (p.FPType == fpType)) && (p.FPIndex == fpIndex)
                    select p);
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                msgDelete = ex.Message;
            }
        }

        public static void GetFingerNo(string empNo, byte fpType, byte maxFpCount, out bool morethanMax, out byte lastIndex)
        {
            TorvoVelDataContext dc = new TorvoVelDataContext();
            // Max over the nullable projection returns null when the employee has no templates of
            // this type, and lastIndex then becomes 0.
            int? nullable = (from i in dc.FingerprintTemplates
                where (i.EmpNo == empNo) && (i.FPType == fpType)
                select i.FPIndex).Max();
            // The cast keeps only the low byte, so a stored index of 300 would read as 44.
            lastIndex = nullable.HasValue ? ((byte) nullable.GetValueOrDefault()) : ((byte) 0);
            // Right_Finger and Left_Thumb use maxFpCount as the limit. With maxFpCount 5,
            // lastIndex 5 gives true and 4 gives false. Other types use twice the limit and
            // exclude 0xff: with maxFpCount 5, lastIndex 10 gives true, while 9 and 0xff give
            // false.
            if ((fpType == PwEnums.EnumClass.FingerprintType.Right_Finger.GetHashCode()) || (fpType == PwEnums.EnumClass.FingerprintType.Left_Thumb.GetHashCode()))
            {
                morethanMax = lastIndex >= maxFpCount;
            }
            else
            {
                morethanMax = (lastIndex >= (maxFpCount * 2)) && (lastIndex != 0xff);
            }
        }
    }
}
