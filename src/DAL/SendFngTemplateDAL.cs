/*
 * Reads fingerprint templates for sending. One method runs sp_SelectFromvwSendFingerprintTemplate
 * with fingerprint-type and device-type codes plus a caller's filter. The other loads every
 * template whose FPType is one of the four finger and thumb types.
 */
namespace TorvoVel.DAL
{
    using TorvoVel.Common;
    using TorvoVel.DAL.customControl;
    using TorvoVel.DAL.LinQ;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class SendFngTemplateDAL
    {
        public void SendFaceTemplateDAL()
        {
        }

        public static List<vwSendFingerprintTemplate> ExequteStrFilterOnVwSendFingerprintTemplateDAL(string strSql)
        {
            TorvoVelDataContext dc = new TorvoVelDataContext();
            // Arguments alternate between a fingerprint type code and the Taker type code. The
            // caller's filter sits at {2}, and {5} holds c.FngFilterSendingID prefixed by " AND ",
            // or an empty string when it is null. ExecuteQuery passes each value as a SQL
            // parameter in this order, so the order must match the procedure's parameters.
            object[] objArray1 = new object[] { PwEnums.EnumClass.FingerprintType.Left_Thumb.GetHashCode(), PwEnums.EnumClass.FkDeviceType.Taker.GetHashCode(), strSql, PwEnums.EnumClass.FingerprintType.Right_Finger.GetHashCode(), PwEnums.EnumClass.FkDeviceType.Taker.GetHashCode(), (c.FngFilterSendingID != null) ? (" AND " + c.FngFilterSendingID) : string.Empty, PwEnums.EnumClass.FingerprintType.Right_Thumb.GetHashCode(), PwEnums.EnumClass.FkDeviceType.Taker.GetHashCode(), PwEnums.EnumClass.FingerprintType.Left_Finger.GetHashCode(), PwEnums.EnumClass.FkDeviceType.Taker.GetHashCode() };
            return dc.ExecuteQuery<vwSendFingerprintTemplate>("EXEC dbo.sp_SelectFromvwSendFingerprintTemplate {0}, {1}, {2},{3}, {4}, {5}, {6}, {7}, {8} , {9}", objArray1).ToList<vwSendFingerprintTemplate>();
        }

        public static List<FingerprintTemplate> GetAllFp_Suprema()
        {
            TorvoVelDataContext dc = new TorvoVelDataContext();
            byte item = (byte) PwEnums.EnumClass.FingerprintType.Right_Thumb.GetHashCode();
            byte num2 = (byte) PwEnums.EnumClass.FingerprintType.Right_Finger.GetHashCode();
            byte num3 = (byte) PwEnums.EnumClass.FingerprintType.Left_Thumb.GetHashCode();
            byte num4 = (byte) PwEnums.EnumClass.FingerprintType.Left_Finger.GetHashCode();
            List<byte> list = new List<byte>();
            list.Add(item);
            list.Add(num2);
            list.Add(num3);
            list.Add(num4);
            List<byte> source = list;
            // Contains over the local list becomes a test of FPType against the four listed codes.
            return dc.FingerprintTemplates.Where<FingerprintTemplate>(p => source.Contains(p.FPType)).ToList<FingerprintTemplate>();
        }
    }
}
