/*
 * Carries one operation-log record as event data: an operation type, an admin ID, an operation
 * time and four option values, all kept as plain strings. A record can be built in one call
 * through the full constructor, or built empty and then filled one field at a time through the
 * setters. No value is parsed or validated, so the text stored is exactly the text supplied,
 * including null or empty strings.
 */
using System;


namespace TorvoVel.BLL.Communications.GPRS_IFACE
{
    /// <summary>打卡機操作記錄的操作資訊</summary>
    public class IFACEOplog : EventArgs
    {
        /// <summary>操作類型1</summary>
        private string opType;
        /// <summary>操作類型1</summary>
        public string OpType1 { get { return opType; } set { opType = value; } }

        /// <summary>主管ID</summary>
        private string adminID;
        /// <summary>主管ID</summary>
        public string AdminID { get { return adminID; } set { adminID = value; } }

        /// <summary>操作時間</summary>
        private string opTime;
        /// <summary>操作時間</summary>
        public string OpTime { get { return opTime; } set { opTime = value; } }

        /// <summary>操作相關的訊息編號1</summary>
        private string option1;
        /// <summary>操作相關的訊息編號1</summary>
        public string Option1 { get { return option1; } set { option1 = value; } }
        /// <summary>操作相關的訊息編號2</summary>
        private string option2;
        /// <summary>操作相關的訊息編號2</summary>
        public string Option2 { get { return option2; } set { option2 = value; } }
        /// <summary>操作相關的訊息編號3</summary>
        private string option3;
        /// <summary>操作相關的訊息編號3</summary>
        public string Option3 { get { return option3; } set { option3 = value; } }
        /// <summary>操作相關的訊息編號4</summary>
        private string option4;
        /// <summary>操作相關的訊息編號4</summary>
        public string Option4 { get { return option4; } set { option4 = value; } }

        /// <summary>使用構造方法，設定物件</summary>
        /// <param name="opType1">操作類型</param>
        /// <param name="adminID">主管ID</param>
        /// <param name="opTime">操作時間</param>
        /// <param name="option1">操作相關的訊息編號1</param>
        /// <param name="option2">操作相關的訊息編號2</param>
        /// <param name="option3">操作相關的訊息編號3</param>
        /// <param name="option4">操作相關的訊息編號4</param>
        public IFACEOplog(string opType1, string adminID, string opTime, string option1, string option2, string option3, string option4)
        {
            // The opType1 argument lands in the opType field, which the OpType1 property exposes;
            // opTime stays text, so a malformed time is kept as is and is not rejected here.
            this.opType = opType1;
            this.adminID = adminID;
            this.opTime = opTime;
            // The four option slots are filled in argument order. Every parameter is a string, so
            // swapped arguments at a call site still compile and silently move values between
            // Option1 and Option4.
            this.option1 = option1;
            this.option2 = option2;
            this.option3 = option3;
            this.option4 = option4;
        }

        /// <summary>Empty record, filled field by field from an OPLOG line (GPRSCommunicationIFACE.saveoplog).</summary>
        public IFACEOplog()
        {
        }

    }//class_IFACEOplog

}
