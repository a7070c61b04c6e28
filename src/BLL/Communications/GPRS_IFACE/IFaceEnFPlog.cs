/*
 * Carries one fingerprint enrollment record as event data: an enrollment ID plus four numbered
 * string slots. A record comes either from the full constructor or from the empty constructor
 * followed by property setters. Nothing is parsed, checked or derived, so each property returns
 * exactly the string last assigned, and a property left unset stays null.
 */
using System;

namespace TorvoVel.BLL.Communications.GPRS_IFACE
{
    /// <summary>人員指紋的注冊記錄</summary>
    public class IFaceEnFPlog : EventArgs
    {
        /// <summary>人員注冊ID</summary>
        private string enrollFingerPrintID;
        /// <summary>人員注冊ID</summary>
        public string EnrollFingerPrintID { get { return enrollFingerPrintID; } set { enrollFingerPrintID = value; } }

        /// <summary>指紋注冊相關的資訊 1</summary>
        private string enrollFingerPrintNum1;
        /// <summary>指紋注冊相關的資訊 1</summary>
        public string EnrollFingerPrintNum1 { get { return enrollFingerPrintNum1; } set { enrollFingerPrintNum1 = value; } }
        /// <summary>指紋注冊相關的資訊 2</summary>
        private string enrollFingerPrintNum2;
        /// <summary>指紋注冊相關的資訊 2</summary>
        public string EnrollFingerPrintNum2 { get { return enrollFingerPrintNum2; } set { enrollFingerPrintNum2 = value; } }
        /// <summary>指紋注冊相關的資訊 3</summary>
        private string enrollFingerPrintNum3;
        /// <summary>指紋注冊相關的資訊 3</summary>
        public string EnrollFingerPrintNum3 { get { return enrollFingerPrintNum3; } set { enrollFingerPrintNum3 = value; } }
        /// <summary>指紋注冊相關的資訊 4</summary>
        private string enrollFingerPrintNum4;
        /// <summary>指紋注冊相關的資訊 4</summary>
        public string EnrollFingerPrintNum4 { get { return enrollFingerPrintNum4; } set { enrollFingerPrintNum4 = value; } }



        /// <summary>使用構造方法，設定物件</summary>
        /// <param name="enrollFingerPrintID">人員注冊ID</param>
        /// <param name="enrollFingerPrintNum1">指紋注冊相關的資訊 1</param>
        /// <param name="enrollFingerPrintNum2">指紋注冊相關的資訊 2</param>
        /// <param name="enrollFingerPrintNum3">指紋注冊相關的資訊 3</param>
        /// <param name="enrollFingerPrintNum4">指紋注冊相關的資訊 4</param>
        public IFaceEnFPlog(string enrollFingerPrintID, string enrollFingerPrintNum1, string enrollFingerPrintNum2,string enrollFingerPrintNum3, string enrollFingerPrintNum4)
        {
            // Each argument is copied straight into its field with no null or format check, so an
            // empty or null ID is accepted and passed on to whoever handles the event.
            this.enrollFingerPrintID = enrollFingerPrintID;
            // The four slots map by position only, so argument 2 goes to Num1 and argument 5 to
            // Num4. They share one type, which means a transposed call compiles and stores values
            // in the wrong slots.
            this.enrollFingerPrintNum1 = enrollFingerPrintNum1;
            this.enrollFingerPrintNum2 = enrollFingerPrintNum2;
            this.enrollFingerPrintNum3 = enrollFingerPrintNum3;
            this.enrollFingerPrintNum4 = enrollFingerPrintNum4;

        }

        /// <summary>Empty record, filled field by field (GPRSCommunicationIFACE.saveenfplog).</summary>
        public IFaceEnFPlog()
        {
        }

    }//class_IFaceEnFplog

}
