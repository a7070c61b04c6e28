/*
 * Holds the state for monitoring a ZK attendance terminal through zkemkeeper's CZKEMClass, with a
 * timer and one handler per SDK callback. Most bodies are empty or return fixed values: Connect,
 * Disconnect and IsConnect return true, and RecievedRecordsFromIFace reports SUCCESS. The working
 * code is in the record helpers: convertDate builds a DateTime from split fields, GetRecordTime
 * turns an hour and a minute into minutes of the day, getEmpNo maps a card number to a personnel
 * ID via lstEmpolyee, and IsRepeatitive asks oGeneralOperationBll whether a matching log exists.
 * These helpers need lstEmpolyee, oGeneralOperationBll and utilities to be non-null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorvoVel.DAL.LinQ;
using zkemkeeper;
using System.Net;
using TorvoVel.Common;
using TorvoVel.BLL.IOrecords.Convert.Model;
using TorvoVel.Common.PwEnums;

namespace TorvoVel.BLL.Monitoring
{
    public class ZKMonitoring 
    {
        /// <summary>
        /// Resolves to System.Windows.Forms.Timer from the imports; rtTimer_Tick has its Tick
        /// handler signature.
        /// </summary>
        Timer rtTimer = null;
        public vwDevice device;
        Utilities utilities;
        bool cardToPers;
        bool isConnect = false;
        List<clsEmployee> lstEmpolyee;
        GeneralCommParameter oGeneralCommParameter;
        MonitoringGeneralValues oMonitoringGeneralValues;
        public zkemkeeper.CZKEMClass axCZKEM1;
        public IPAddress ClientIP;
        GeneralOperationBll oGeneralOperationBll;
        ReadBonesAndConvert bonesCovert;
        List<vwDevice> lstDevices;

        public ReadBonesAndConvert BonesCovert
        {
            get { return bonesCovert; }
            set { bonesCovert = value; }
        }

        /// <summary>
        /// The body stores none of its arguments, so lstEmpolyee, cardToPers and
        /// oGeneralCommParameter keep their defaults unless set elsewhere.
        /// </summary>
        public ZKMonitoring(vwDevice device, List<clsEmployee>lstEmpolyee, bool cardToPers, GeneralCommParameter og) {
            
        }
        void rtTimer_Tick(object sender, EventArgs e) {
           
        }
        public ClsEnum.Result RecievedRecordsFromIFace(vwDevice deviceSelected, out string msg) {
            // Reports SUCCESS with an empty message for any device.
            msg = string.Empty;
            return ClsEnum.Result.SUCCESS;
        }
        string readRecords(AttendanceLog[] recs, int getRecords_Number, int deviceNumber, int gateNo)
        {
            // Returns null regardless of recs or the numbers passed.
            return null;
        }
        public bool Connect()
        {
            return true;
        }
        void onAttendance(string EnrollNumber , int IsInValid, int AttState, int VerifyMethod, int Year, int Month , int Day, int Hour, int Minute, int Second , int WorkCode) {
            
        }
        void axCZKEM1_OnEnrollFingerEx(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
        }

        void axCZKEM1_OnDeleteTemplate(int EnrollNumber, int FingerIndex)
        {
        }

        void axCZKEM1_OnNewUser(int EnrollNumber)
        {
        }

        void axCZKEM1_OnHIDNum(int CardNumber)
        {
        }

        void axCZKEM1_OnAlarm(int AlarmType, int EnrollNumber, int Verified)
        {
        }

        void axCZKEM1_OnDoor(int EventType)
        {
        }

        void axCZKEM1_OnWriteCard(int EnrollNumber, int ActionResult, int Length)
        {
        }

        void axCZKEM1_OnEmptyCard(int ActionResult)
        {
        }

        void axCZKEM1_OnFingerFeature(int Score)
        {
        }

        void axCZKEM1_OnVerify(int UserID)
        {
        }

        void axCZKEM1_OnFinger()
        {
        }

        
      
        public bool Disconnect()
        {
            return true;
        }
        private vwDevice GetDevice(int deviceNo)
        {
            return null;
        }

        void axCZKEM1_OnAttTransactionEx(string sUserID, int iIsInValid, int iAttState, int iVerifyMethod, int iYear, int iMonth, int iDay, int iHour, int iMinute, int iSecond, int iWorkCode)
        {
            
        }
        bool IsRepeatitive(double cardNo , short time , double date) {

            // The fourth argument is the current time run through utilities.ConvertMiTyped; a null
            // or empty result counts as not repeated, any entry as repeated.
            List<ZKLogs> lstZKLogs = oGeneralOperationBll.GetZKLogs(cardNo, time, date, utilities.ConvertMiTyped(DateTime.Now));
            if(lstZKLogs != null && lstZKLogs.Count > 0 )
            return true;
            return false;
        }
        void axCZKEM1_OnAttTransaction(int sUserID, int iIsInValid, int iAttState, int iVerifyMethod, int iYear, int iMonth, int iDay, int iHour, int iMinute, int iSecond)
        {
            
        }

        private DateTime convertDate(int iYear, int iMonth, int iDay, int iHour, int iMinute, int iSecond)
        {
            DateTime date;
            TimeSpan ts;
            // Date and time of day come from separate PDate conversions and are joined with Add,
            // so the result is the TimeSpan added to whatever time IntegerToDate returns.
            date = PDate.IntegerToDate(iYear, iMonth, iDay);
            ts = PDate.IntegerToTime(iHour, iMinute, iSecond);
            date = date.Add(ts);
            return date;
        }

        private short GetRecordTime(int hour, int minute)
        {
            // Minutes since midnight: hour 8, minute 30 gives 60*8+30 = 510. The sum is an int,
            // and Convert.ToInt16 throws OverflowException above 32767; valid clock values peak at
            // 23*60+59 = 1439.
            return Convert.ToInt16((60 * Convert.ToInt16(hour)) + Convert.ToInt16(minute));
        }
        private double getEmpNo(double cardNo)
        {
            double _empNo;
            clsEmployee objCust = null;
            // List.Find returns the first match, so with duplicate card numbers the earliest
            // employee wins; cards are compared by exact double equality.
            objCust = lstEmpolyee.Find(delegate(clsEmployee e) { return e.CardNo == cardNo ; });
            if (objCust != null)
            {
                _empNo = Convert.ToDouble(objCust.PID);
                return _empNo;
            }
            else
            {
                // 0 also means no employee holds this card, so a real PID of 0 cannot be told
                // apart from a miss.
                return 0;
            }
        }

        bool IsConnect()
        {
           
            // Returns true without querying the device or reading isConnect.
            return true;
        }

        /// <summary>The colour the device's row shows in the monitoring grid.</summary>
        public System.Drawing.Color DisplayColor { get; set; }
    }
}
