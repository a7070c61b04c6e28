using System;

namespace TorvoVel.BLL.Communications.GPRS_IFACE
{
    /// <summary>打卡記錄的資訊</summary>
    public class IFaceAttlog : EventArgs
    {
        /// <summary>SUBMIT的DeviceID</summary>
        private string deviceID;
        /// <summary>SUBMIT的DeviceID</summary>
        public string DeviceID { get { return deviceID; } set { deviceID = value; } }

        /// <summary>卡號(員工編號)</summary>
        private string enrollNumber;
        /// <summary>卡號(員工編號)</summary>
        public string EnrollNumber { get { return enrollNumber; } set { enrollNumber = value; } }

        /// <summary>確認狀態</summary>
        private string status;
        /// <summary>確認狀態</summary>
        public string Status { get { return status; } set { status = value; } }

        /// <summary>確認模式(指紋、卡片等)</summary>
        private string verifyMode;
        /// <summary>確認模式(指紋、卡片等)</summary>
        public string VerifyMode { get { return verifyMode; } set { verifyMode = value; } }

        /// <summary>工作代碼</summary>
        private string workCode;
        /// <summary>工作代碼</summary>
        public string WorkCode { get { return workCode; } set { workCode = value; } }

        /// <summary>打卡時間</summary>
        private string attTime;
        /// <summary>打卡時間</summary>
        public string AttTime { get { return attTime; } set { attTime = value; } }


        /// <summary>使用構造器，設定物件</summary>
        /// <param name="deviceID">打卡機號碼</param>
        /// <param name="enrollNumber">人員號碼</param>
        /// <param name="verifyMode">打卡方式</param>
        /// <param name="workCode">工作代碼</param>
        /// <param name="attTime">打卡時間</param>
        /// <param name="status">狀態</param>
        public IFaceAttlog(string deviceID, string enrollNumber, string verifyMode, string workCode, string attTime, string status)
        {
            // The parameter order differs from the property order: verifyMode comes before
            // workCode and attTime, and status comes last. Callers must pass arguments in this
            // order, since all six are strings and a swap still compiles. Every value, including
            // attTime, is kept as the raw text given, with no parsing or validation.
            this.status = status;
            this.deviceID = deviceID;
            this.enrollNumber = enrollNumber;
            this.verifyMode = verifyMode;
            this.workCode = workCode;
            this.attTime = attTime;

        }

        /// <summary>Empty record, filled field by field from an ATTLOG line (GPRSCommunicationIFACE.saveattlog).</summary>
        public IFaceAttlog()
        {
        }

        /// <summary>Verify state, and the two backup fields of an ATTLOG line, as sent.</summary>
        public string VerifyState { get; set; }
        public string BackupData1 { get; set; }
        public string BackupData2 { get; set; }

    }//class_IFaceAttlog

}
