/*
 * Turns a file's bytes and its underscore-separated name into a PropertiesPerson record, and
 * queries stored punch rows through a LINQ to SQL data context. The serial checks, gate lookup and
 * device-instance factories hand back fixed values (Failed, 0, -1 or null) whatever their
 * arguments. The two working methods use no instance fields, so they can be called in any order on
 * any instance. The file reader turns every failure into one fixed default record rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using TorvoVel.DAL;
using TorvoVel.BLL.Commands;
using TorvoVel.BLL.Communications;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Result = TorvoVel.Common.PwEnums.ClsEnum.Result;


namespace TorvoVel.BLL
{
    public class GeneralOperationBll
    {
        static TorvoVel.BLL.Commands.iFace202_Class Object_iFace202_Class;
        TorvoVel.DAL.GeneralOperationDAL oGeneralOperationDAL;
        TorvoVel.DAL.LinQ.GeneralCommParameter oGeneralCommParameter;
        TorvoVel.Common.Utilities utilities = new TorvoVel.Common.Utilities();

        public GeneralOperationBll()
        {
        }
        public TorvoVel.DAL.GeneralOperationDAL OGeneralOperationDAL
        {
            get { return this.oGeneralOperationDAL; }
        }
        public static PwEnums.ClsEnum.Result IsSerialValid(TorvoVel.DAL.LinQ.vwDevice device)
        {
            return PwEnums.ClsEnum.Result.Failed;
        }
        public static PwEnums.ClsEnum.Result IsSerialValid(string IPEthernet, int portNumber, int deviceNo, string password, int gateID, byte systemType, string buadRate, PwEnums.EnumClass.enumChannelType channelType)
        {
            return PwEnums.ClsEnum.Result.Failed;
        }
        public static PwEnums.ClsEnum.Result IsSerialValid_(string IPEthernet, int portNumber, int deviceNo, int password, int gateID, byte systemType, string buadRate, PwEnums.EnumClass.enumChannelType channelType)
        {
            return PwEnums.ClsEnum.Result.Failed;
        }
        
        /// <summary>
        /// Result of GetProperticePersonFromfpFile. Its fallback value is fIndex 1 with all three
        /// strings set to "0".
        /// </summary>
        public struct PropertiesPerson
        {
            public byte fIndex;
            public string fPasvand;
            public string fNationalCode;
            public string fQuality;
        }
        /// <summary>
        /// Index and quality come from single bytes of the file; Pasvand and NationalCode come from
        /// the second and third underscore-separated parts of the file name. Any exception, and any
        /// third part that is not all digits, yields the same default record, so callers cannot
        /// tell a bad name from an unreadable file.
        /// </summary>
        public PropertiesPerson GetProperticePersonFromfpFile(string fileName)
        {
            try
            {
                // A missing or locked file throws here and the catch returns the default record.
                // Offsets up to 108 are read below, so a file shorter than 109 bytes also ends in
                // the default record.
                byte[] YourByteArray = File.ReadAllBytes(@fileName);

                //Start Get TmpData
                byte[] tmpBytes = { YourByteArray[96], YourByteArray[97], YourByteArray[98], YourByteArray[99], YourByteArray[105], YourByteArray[106], YourByteArray[107], YourByteArray[108] };
                string sValidBuffer1 = Convert.ToBase64String(YourByteArray);
                byte[] SampleBDAR = GeneralFunction.Hex2Binary(sValidBuffer1);
                string sSampleBDAR = Convert.ToBase64String(SampleBDAR);
                // If the base64 text of SampleBDAR is shorter than 2760 characters, Substring
                // throws and the whole call falls through to the default record, even when every
                // other read would succeed.
                string TmpDataString = sSampleBDAR.Substring(0, 2760);
                //End Get TmpData

                //Start Get Index
                byte[] indexOfFinger_ = { YourByteArray[104], 0, 0, 0, 0, 0, 0, 0 };
                // Only the first of the eight bytes comes from the file (offset 104); the other
                // seven are zero.
                Index indexOfFingers_ = new Index(indexOfFinger_);
                byte indexOfFinger = indexOfFingers_.IndexOfFinger;
                //End Index

                //Start get Quality fp
                byte[] tempQP_ = { YourByteArray[96], 0, 0, 0, 0, 0, 0, 0 };
                // Built the same way from offset 96; the quality is returned as its decimal text,
                // for example byte 0x3C gives "60".
                Index iQualityOfFp = new Index(tempQP_);
                byte iquality = iQualityOfFp.QualityOfFp;
                string strquality = iquality.ToString();
                // LastIndexOf returns -1 when there is no backslash, so +1 gives 0 and the whole
                // string is kept. Forward slashes are not treated as separators.
                string fplName = fileName.Substring(fileName.LastIndexOf(@"\") + 1);
                string[] fpls = fplName.Split('_');
                // A name with fewer than three parts makes fpls[2] throw, which leads to the
                // default record. The extension stays on the last part: "p_3_123.bin" gives
                // "123.bin", which fails the digit test, while "p_3_0012345678_r.bin" gives
                // Pasvand "3" and NationalCode "0012345678". An empty third part passes, because
                // All is true on an empty string.
                bool iscode = fpls[2].All(char.IsDigit);
                if (!iscode)
                    return new PropertiesPerson
                    {
                        fIndex = 1,
                        fPasvand = "0",
                        fNationalCode = "0",
                        fQuality = "0"
                    };
                // The leading zeros of the national code are kept, because it stays a string.
                PropertiesPerson prop = new PropertiesPerson
                {
                    fIndex = indexOfFinger,
                    fPasvand = fpls[1],
                    fNationalCode = fpls[2],
                    fQuality = strquality
                };
                return prop;
                // End Quality fp
            }
            catch (Exception ex)
            {
                return new PropertiesPerson
                {
                    fIndex = 1,
                    fPasvand = "0",
                    fNationalCode = "0",
                    fQuality = "0"
                };
            }

        }
        public void CopyIOsFileFromZaltaVelPathToTorvoVelPath(bool hasOperationGetIOs)
        {
        }
        public void CopyIOsFileFromTorvoVelPathToZaltaVelPath(bool isMonitoring, bool isGetImageMemory)
        {}
        public int GetGateID(ref int gateNo, int deviceNo)
        {
            return 0;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(vwDevice deviceSelected,bool withAouthenticat, out short rc)
        {
            rc = -1;
            return null;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(vwDevice deviceSelected, out short rc)
        { rc = -1; return null; }
        public static DLL_xLink CreateInstanceFromDll_Xlink(vwDevice deviceSelected, out Result rc)
        {
            rc = Result.Failed;
            return null;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(vwDevice deviceSelected, bool withAouthenticat, out Result rc)
        {
            rc = Result.Failed;
            return null;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(vwDevice deviceSelected)
        {
            return null;
        }
    
        public static DLL_xLink CreateInstanceFromDll_Xlink(vwDevice deviceSelected, bool withAouthenticat)
        {
            return null;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(Devices_Fetch deviceSelected, out Result rc)
        {
            rc = Result.Failed;
            return null;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(Devices_Fetch deviceSelected, bool withAouthenticat, out Result rc)
        {
            rc = Result.Failed;
            return null;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(Devices_Fetch deviceSelected)
        {
            return null;
        }

        public static DLL_xLink CreateInstanceFromDll_Xlink(Devices_Fetch deviceSelected, bool withAouthenticat)
        {
            return null;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(Devices_Fetch deviceSelected,Socket socket, bool withAouthenticat, out Result rc)
        {
            rc = Result.Failed;
            return null;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(Devices_Fetch deviceSelected, Socket socket, bool withAouthenticat, bool justSendSetting, out Result rc)
        {
            rc = Result.Failed;
            return null;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(Devices_Fetch deviceSelected, Socket Socket1, out Result rc)
        {
            rc = Result.Failed;
            return null;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(vwDevice deviceSelected, System.Net.Sockets.Socket socket, bool withAouthenticat, out Result rc)
        {
            rc = Result.Failed;
            return null;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(vwDevice deviceSelected,System.Net.Sockets.Socket socket,bool withAouthenticat,bool justSendSetting, out Result rc)
        {
            rc = Result.Failed;
            return null;
        }
        public static DLL_xLink CreateInstanceFromDll_Xlink(vwDevice deviceSelected, out Result rc, bool withAouthenticat)
        {
            rc = Result.Failed;
            return null;
        }
        
        public static ZK CreateInstanceZKDLL(vwDevice deviceSelected, bool InMonitoring, bool checkSerial)
        {
            return null;
        }
        public static ZK CreateInstanceZKDLL(vwDevice deviceSelected, bool InMonitoring)
        {
            return null;
        }
        public static ZK CreateInstanceZKDLL(Devices_Fetch deviceSelected, bool InMonitoring, bool checkSerial)
        {
            return null;
        }
        public static ZK CreateInstanceZKDLL(Devices_Fetch deviceSelected, bool InMonitoring)
        {
            return null;
        }
        public static ZK CreateInstanceZKDLL(vwDevice deviceSelected)
        {
            return null;
        }
        public static ZK CreateInstanceZKDLL(Devices_Fetch deviceSelected)
        {
            return null;
        }
        public static ZK CreateInstanceZKDLL(string IP, string port, int gateNo, int deviceNo, string pass, byte channelType, bool InMonitoring)
        {
            return null;
        }
        public static ZK CreateInstanceZKDLL(object deviceSelected)
        {
            return null;
        }
        public static List<Title> SelectTitleFromTorvoVel(string strTableName,string strFieldName)
        {
            return null;
        }

        /// <summary>
        /// The punches of this card at this time and date already kept, up to the given day.
        /// </summary>
        public List<TorvoVel.BLL.Monitoring.ZKLogs> GetZKLogs(double cardNo, short time, double date, double today)
        {
            // The context is disposed when the using block ends. ToList runs the query inside the
            // block; returning the deferred query instead would make it run later against a
            // disposed context.
            using (ZaltaVelLinqDataContext db = new ZaltaVelLinqDataContext())
            {
                // The test needs both DATE_ == date and DATE_ <= today, so the list is empty
                // unless date <= today. For example, date 5 with today 4 returns no rows. Each
                // matching row becomes a new ZKLogs.
                return db.Monitorings.Where(m => m.EMP_NO == cardNo && m.TIME_ == time && m.DATE_ == date && m.DATE_ <= today)
                    .Select(m => new TorvoVel.BLL.Monitoring.ZKLogs { EmpNo = m.EMP_NO, Time = m.TIME_, Date = m.DATE_ }).ToList();
            }
        }
    }
}
