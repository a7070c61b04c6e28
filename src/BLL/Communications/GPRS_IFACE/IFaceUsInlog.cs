/*
 * Carries one personnel basic-data record as event data: an ID plus six string slots, Num1 to
 * Num6. The slots are told apart only by their number. A record is built either all at once by the
 * constructor or empty and filled through the setters, and every value is kept verbatim.
 */
using System;

namespace TorvoVel.BLL.Communications.GPRS_IFACE
{
    /// <summary>人員基本資料的資訊</summary>
    public class IFaceUsInlog : EventArgs
    {
        /// <summary>人員基本資料ID</summary>
        private string userInfoID;
        /// <summary>人員基本資料ID</summary>
        public string UserInfoID { get { return userInfoID; } set { userInfoID = value; } }

        /// <summary>
        /// The six slots have no documented meaning of their own. A producer and its consumers must
        /// agree on which position holds which value.
        /// </summary>
        private string userInfoNum1;
        public string UserInfoNum1 { get { return userInfoNum1; } set { userInfoNum1 = value; } }

        private string userInfoNum2;
        public string UserInfoNum2 { get { return userInfoNum2; } set { userInfoNum2 = value; } }

        private string userInfoNum3;
        public string UserInfoNum3 { get { return userInfoNum3; } set { userInfoNum3 = value; } }

        private string userInfoNum4;
        public string UserInfoNum4 { get { return userInfoNum4; } set { userInfoNum4 = value; } }

        private string userInfoNum5;
        public string UserInfoNum5 { get { return userInfoNum5; } set { userInfoNum5 = value; } }

        private string userInfoNum6;
        public string UserInfoNum6 { get { return userInfoNum6; } set { userInfoNum6 = value; } }


        /// <summary>使用構造方法，設定物件</summary>
        /// <param name="userInfoID">人員基本資料ID</param>
        public IFaceUsInlog(string userInfoID, string userInfoNum1, string userInfoNum2, string userInfoNum3, string userInfoNum4, string userInfoNum5, string userInfoNum6)
        {
            // Values are assigned in parameter order with no checking, so a null argument leaves
            // the matching property null.
            this.userInfoID = userInfoID;
            this.userInfoNum1 = userInfoNum1;
            this.userInfoNum2 = userInfoNum2;
            this.userInfoNum3 = userInfoNum3;
            this.userInfoNum4 = userInfoNum4;
            this.userInfoNum5 = userInfoNum5;
            this.userInfoNum6 = userInfoNum6;

        }

        /// <summary>Empty record, filled field by field (GPRSCommunicationIFACE.saveusinlog).</summary>
        public IFaceUsInlog()
        {
        }

    }//class_IFaceUsInlog

}
