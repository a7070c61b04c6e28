/*
 * Adapts the monitor to a card and fingerprint terminal driven through the zkemkeeper CZKEMClass
 * control and an iFace202_Class wrapper. The constructor fills timeouts and device settings and
 * builds the wrapper. IsConnect creates the control when needed and calls Connect until the
 * wrapper reports a link; Connect registers event handlers and the polling timer. Attendance
 * events arrive in axCZKEM1_OnAttTransactionEx. That handler resolves the card number, converts
 * time, date and status, skips repeats, saves through sp_SaveDataFile, records monitoring data and
 * displays the result. Other device events only post status text.
 */
using System;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using FarsiLibrary.Utils;
using Oracle.ManagedDataAccess.Client;
using TorvoVel.BLL.Commands;
using TorvoVel.BLL.Monitor;
using TorvoVel.BLL.Monitor.Products;
using TorvoVel.BLL.Monitor.Products.Persol_Classes;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using zkemkeeper;

namespace TorvoVel.BLL.Monitor
{
    public class ClientManageriFace202 : ClientManager, IDisposable
    {
        int port;
        bool isConnect;
        string ip;
        int deviceNo;
        int _password;
        bool dispose;
        short repeatCardTime;
        public CZKEMClass axCZKEM1;
        iFace202_Class oiFace202_Class;
        Utilities utilities = new Utilities();
        public int Password
        {
            get { return _password; }
            set { _password = value; }
        }
        public bool Dispose { get; set; }

        #region Constractor
        public ClientManageriFace202(IPAddress ip, string deviceNo, PwEnums.ClsEnum.enumRunStatus runStatus, short echo, bool displayCardsThatDoNotExistInDB, TorvoVel.DAL.LinQ.vwDevice deviceSetting)
        {
            string str;

            try
            {
                // These values overwrite the base-class state that the rest of the monitor reads.
                RunStatus = runStatus;
                Echo = echo;
                Timeout = 10000;
                TimeoutAlive = 10;
                RetryAlive = 0;
                DisposeClass = false;
                DisplayCardsThatDoNotExistInDB = displayCardsThatDoNotExistInDB;
                DeviceSetting = deviceSetting;
                // Both calls assign oiFace202_Class, so the second call, with port 0, wins and the
                // wrapper in use is the manufacturer-protocol variant.
                Create_iFace202_Class(ip.ToString(), 1001, 2, true /* our protocol*/, Application.StartupPath, "");
                Create_iFace202_Class(ip.ToString(), 0, 3, true, Application.StartupPath, ""); // Manufacturer protocol

                // A non-blank USERNAME becomes an upper-case prefix ending in a backslash; for
                // example " ops " gives "OPS\" before the device name.
                if (DeviceSetting.USERNAME == null || DeviceSetting.USERNAME.Trim() == "")
                    str = "";
                else
                    str = DeviceSetting.USERNAME.Trim().ToUpper() + "\\";
                clientstrName = str + utilities.GetDeviceName(DeviceSetting.NO.ToString());
                this.deviceNo = Convert.ToInt32(DeviceSetting.NO);
            }
            catch (Exception ex)
            {
                // A failure only logs. Fields set before the failing step keep their values and
                // the rest stay at their defaults.
                LogClass.Log("ClientManageriFace202.ClientManageriFace202", ex.Message);
            }
        }

        #endregion

        #region Event 

        private void axCZKEM1_OnFinger()
        {
        }
        private void axCZKEM1_OnVerify(int sEnrollNumber)
        {
        }
        private void axCZKEM1_OnAttTransactionEx(string sUserID, int iIsInValid, int iAttState,
            int iVerifyMethod, int iYear, int iMonth, int iDay, int iHour, int iMinute, int iSecond,
            int iWorkCode)
        {
            string cardNo;
            short time;
            short second;
            double date;
            short status;
            bool okToBondToSP;

            try
            {
                // Events that arrive while the wrapper reports no link are dropped.
                if (!oiFace202_Class.iConnected) return;

                if (iVerifyMethod == 9)
                    utilities.CheckFile();

                okToBondToSP=false;
                cardNo = "";
 
                // Verify method 1 is handled only when the SDK index matches the wrapper's. The
                // user ID is mapped to a card number through the device ID, and a blank result
                // means the event is skipped. Int32.Parse throws on a non-numeric ID, which ends
                // in the catch below.
                if (GetIndexSDK().Equals(oiFace202_Class.SDKIndex) && iVerifyMethod == 1)
                {
                    cardNo = utilities.FindEmployeeByDeviceID(DeviceSetting.DEVICE_ID, Int32.Parse(sUserID));
                    if (cardNo != null && cardNo != "")                    
                        okToBondToSP = true;
                }                                     

                // With verify method 9, the user ID is used directly as the card number.
                if(iVerifyMethod==9)
                {
                    cardNo = sUserID;
                    okToBondToSP = true;
                }


                if (okToBondToSP)
                {
                    // Converts the clock values to the stored forms: HHmm as a short, and a
                    // Persian yyyyMMdd number.
                    time = GetRecordTime(iHour, iMinute);
                    second = Convert.ToInt16(iSecond);
                    date = ConvertDate(iYear, iMonth, iDay);
                    // The device attendance state is shifted by one before being treated as an IO
                    // code; state 0 becomes code 1.
                    status = GetRecordStatus(Convert.ToInt16(iAttState + 1));
                    // While repeatCardTime is 0, the repeat check is skipped entirely. After the
                    // first saved event it is set to 1, so later events go through the
                    // three-argument IsRepeatitive on dicDataFile.
                    if (repeatCardTime == 0 || !IsRepeatitive(Convert.ToDouble(cardNo), time, date))
                    {
                        repeatCardTime = 1;
                        clearRepeatTime.Start();

                        #region Save record dataFile with Dll
                        PwDataContext oCon = new PwDataContext();
                        oCon = ConnectionDb.getConnection();
                        // An unknown card gives -1 from getEmpNo, and that -1 is passed to the
                        // stored procedure as the employee number.
                        int empNo = (int)getEmpNo(Convert.ToDouble(cardNo));

                        // REALSHIFTDATE "1" is sent as 1; any other value, including null, is sent
                        // as 0.
                        oCon.sp_SaveDataFile(empNo, time, second, date, status, DeviceSetting.NO, DeviceSetting.REALSHIFTDATE == "1" ? 1 : 0);

                        #endregion


                        // The converted status is saved together with the raw device state, and
                        // system type 2 marks records from this path.
                        SaveDataMonitoring(Convert.ToDouble(cardNo), time, second, date, status, Convert.ToInt16(DeviceSetting.NO), Convert.ToInt16(iAttState), 2);

                        // The stored photo path is loaded into a new Bitmap when one is known;
                        // otherwise the record is shown without a picture.
                        if (dicAddressPicEmployee.ContainsKey(cardNo))
                            Display(cardNo, new Bitmap(dicAddressPicEmployee[cardNo]), time + "", status + "", date + "");
                        else
                            Display(cardNo, null, time + "", status + "", date + "");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure here, such as a parse or database error, only shows the message; the
                // event is lost.
                OnMyShowStatus(ex.Message);
            }
        }

        private void axCZKEM1_OnFingerFeature(int iScore)
        {
        }
        private void axCZKEM1_OnEnrollFingerEx(string sEnrollNumber, int iFingerIndex, int iActionResult, int iTemplateLength)
        {
        }
        private void axCZKEM1_OnDeleteTemplate(int iEnrollNumber, int iFingerIndex)
        {
            OnShowStatus(iEnrollNumber + " is deleted!");
        }
        private void axCZKEM1_OnNewUser(int iEnrollNumber)
        {
            OnShowStatus("New user " + iEnrollNumber + "!");
        }
        private void axCZKEM1_OnHIDNum(int iCardNumber)
        {
            OnShowStatus(iCardNumber + " has passed!");
        }
        /// <summary>
        /// A Verified value of -1 leaves that part out of the message.
        /// </summary>
        private void axCZKEM1_OnAlarm(int iAlarmType, int iEnrollNumber, int iVerified)
        {
            string msg;
            if (iVerified != -1)
            {
                msg = "Alarm, AlarmType" + iAlarmType + ",EnrollNumber" + iEnrollNumber + ",Verified" + iVerified;
                OnShowStatus(msg);
            }
            else
            {
                OnShowStatus("Alarm, AlarmType" + iAlarmType + ",EnrollNumber" + iEnrollNumber);
            }
        }
        private void axCZKEM1_OnDoor(int iEventType)
        {
            string msg = "";

            OnShowStatus(msg);
        }
        /// <summary>
        /// Result code 0 means success; any other code is reported as failure.
        /// </summary>
        private void axCZKEM1_OnEmptyCard(int iActionResult)
        {
            if (iActionResult == 0)
            {
                OnShowStatus("Succeeded in clearing contactless IC card!");
            }
            else
            {
                OnShowStatus("Fail to clear contactless IC card!");

            }
        }
        private void axCZKEM1_OnWriteCard(int iEnrollNumber, int iActionResult, int iLength)
        {


            // Result code 0 means success, and only then is the byte count reported.
            if (iActionResult == 0)
            {
                OnShowStatus("Successful in burning. Writing " + iLength + " bytes of data in user " + iEnrollNumber + "!");
            }
            else
            {
                OnShowStatus("Failure in burning user " + iEnrollNumber + "!");
            }
        }
        #endregion

        #region timer
        /// <summary>
        /// Each tick pulls records from the device, passing the shared fields by ref so GetIOs can
        /// update them.
        /// </summary>
        private void rtTimer_Tick(object sender, EventArgs e)
        {
            GetIOs(ref getRecords_iFace202, ref message_Results_iFace202, ref bonseName_iFace202,
                                    ref getRecords_Number_iFace202);

        }

        #endregion

        #region Method
        #region Convert 
        /// <summary>
        /// Builds HHmm text and parses it; 8:05 gives "0805", which becomes 805. A valid time of
        /// day stays at or below 2359.
        /// </summary>
        private short GetRecordTime(int hour, int minute)
        {
            return (Convert.ToInt16(string.Format("{0:00}{1:00}", hour, minute)));
        }
        /// <summary>
        /// Converts the Gregorian date to a Persian date and reads it back as an 8-digit yyyyMMdd
        /// number. An invalid year, month or day throws from the DateTime constructor.
        /// </summary>
        private double ConvertDate(int year, int month, int day)
        {
            return Convert.ToDouble(PersianDateConverter.ToPersianDate(new DateTime(year, month, day)).ToString("yyyyMMdd"));

        }
        #endregion

        #region Temporary for  50 Datafile
        /// <summary>
        /// Builds a numeric key from date, time and card, and reports a repeat only when
        /// dicDataFile already contains it. A card number longer than five digits makes the key
        /// longer but still parses while it fits in a long.
        /// </summary>
        private bool IsRepeatitive(double cardNo, short time, double date)
        {
            long key;
            if (long.TryParse(string.Format("{0:00000000}{1:0000}{2:00000}", date, time, cardNo), out key) && dicDataFile.ContainsKey(key))
            {
                // A hit resets the counter. A miss counts up to 100 and then wraps back to 0, but
                // always returns false.
                counter = 0;
                return true;
            }
            else
            {
                if (counter < 100)
                {
                    counter++;
                    return false;
                }
                else
                {
                    counter = 0;
                    return false;
                }
            }
        }
        #endregion
        
        private short GetRecordStatus(short ioCode)
        {
            try
            {
                TorvoVel.BLL.Communications.General.SelectIOCode_Fetch(ioCode);

                // First maps the database record status for this IO code onto the matching
                // enumStatus value.
                var recordStatus = TorvoVel.BLL.Communications.General.SelectIOCode_Fetch(ioCode).PwRecordStatusNo;
                switch (recordStatus)
                {
                    case (short)enumStatusCardNr.OfficeEnter: return (short)enumStatus.OfficeEnter;
                    case (short)enumStatusCardNr.OfficeExit: return (short)enumStatus.OfficeExit;
                    case (short)enumStatusCardNr.OfficialSuspendedEnter: return (short)enumStatus.OfficialSuspendedEnter;
                    case (short)enumStatusCardNr.OfficialSuspendedExit: return (short)enumStatus.OfficialSuspendedExit;
                    case (short)enumStatusCardNr.PersonalSuspendedEnter: return (short)enumStatus.PersonalSuspendedEnter;
                    case (short)enumStatusCardNr.PersonalSuspendedExit: return (short)enumStatus.PersonalSuspendedExit;
                    case (short)enumStatusCardNr.NotSet: return (short)enumStatus.NotSet;
                    case (short)enumStatusCardNr.Nothing: return (short)enumStatus.Nothing;
                    case (short)enumStatusCardNr.MucketSuspendedEnter: return (short)enumStatus.MucketSuspendedEnter;
                    case (short)enumStatusCardNr.MucketSuspendedExit: return (short)enumStatus.MucketSuspendedExit;
                }

                // Codes whose record status matched none of those cases fall back to a
                // gate-direction mapping on the raw IO code. This mapping returns enumStatusCardNr
                // values.
                switch (ioCode)
                {
                    case (short)enumIOCode.IOCardReaderInsideGateEnter:
                    case (short)enumIOCode.IOEnterMucketMode:
                    case (short)enumIOCode.IOEnterMucketMode2:
                    case (short)enumIOCode.IOEnterMucketMode3:
                    case (short)enumIOCode.IOEnterMucketMode5:
                    case (short)enumIOCode.IOEnterMucketMode6: return ((short)enumStatusCardNr.EnterInSide);


                    case (short)enumIOCode.IOCardReaderInsideGateExit:
                    case (short)enumIOCode.IOExitMucketMode:
                    case (short)enumIOCode.IOExitMucketMode2:
                    case (short)enumIOCode.IOExitMucketMode3:
                    case (short)enumIOCode.IOExitMucketMode5:
                    case (short)enumIOCode.IOExitMucketMode6: return ((short)enumStatusCardNr.ExitInSide);


                    case (short)enumIOCode.IOCardReaderOutsideGateEnter:
                    case (short)enumIOCode.IOOutsideGateEnter:
                    case (short)enumIOCode.IOEnterMissionMode:
                        return ((short)enumStatusCardNr.EnterInOffDutySide);

                    case (short)enumIOCode.IOCardReaderOutsideGateExit:
                    case (short)enumIOCode.IOOutsideGateExit:
                    case (short)enumIOCode.IOExitMissionMode: return ((short)enumStatusCardNr.ExitInOffDutySide);
                }
            }
            catch
            { }

            // Any lookup failure is swallowed, and unmatched codes also end here as NotSet.
            return ((short)enumStatus.NotSet);
        }
        private void Create_iFace202_Class(string IPEthernet_Var, int PortNumber_Var, int GateID_Var,
                                           bool ClearDataInGetIOs_Var, string SavePath_Var, string baudRate)
        {
            // Port 0 selects the manufacturer-protocol class, which also takes a baud rate; any
            // other port selects iFace202_Class, which has no baud-rate argument.
            if (PortNumber_Var == 0)
                oiFace202_Class = new Products.Zk.Manufacturer_Class(IPEthernet_Var, PortNumber_Var, GateID_Var,
                                                                            ClearDataInGetIOs_Var, SavePath_Var, baudRate);
            else oiFace202_Class = new iFace202_Class(IPEthernet_Var, PortNumber_Var, GateID_Var,
                                                   ClearDataInGetIOs_Var, SavePath_Var);

            // The wrapper must be created before iConnected, Connect or Disconnect are used.
            oiFace202_Class.Create_iFace202_Class();
        }
        public void Connect(string password)
        {
            // Uses the Password property; the password argument is not read. This requires
            // axCZKEM1 to exist already, which IsConnect ensures.
            if (Password >= 0)
            {
                axCZKEM1.SetCommPassword(Password);
            }
            if (!oiFace202_Class.iConnected)
            {
                int times = 0;
                while (!oiFace202_Class.Connect() && times < 3) times++;
                
                // Handlers are removed before they are added, so calling Connect again does not
                // attach them twice.
                if (axCZKEM1.RegEvent(1, 65535))
                {
                    axCZKEM1.OnVerify -= new zkemkeeper._IZKEMEvents_OnVerifyEventHandler(this.axCZKEM1_OnVerify);
                    axCZKEM1.OnVerify += new zkemkeeper._IZKEMEvents_OnVerifyEventHandler(this.axCZKEM1_OnVerify);
                    axCZKEM1.OnAttTransactionEx -= new zkemkeeper._IZKEMEvents_OnAttTransactionExEventHandler(this.axCZKEM1_OnAttTransactionEx);
                    axCZKEM1.OnAttTransactionEx += new zkemkeeper._IZKEMEvents_OnAttTransactionExEventHandler(this.axCZKEM1_OnAttTransactionEx);
                }
                // The same remove-then-add step keeps the polling timer from firing rtTimer_Tick
                // more than once per tick.
                rtTimer.Tick -= new System.EventHandler(this.rtTimer_Tick);
                rtTimer.Tick += new System.EventHandler(this.rtTimer_Tick);

                onConnect(oiFace202_Class.iConnected);
                
                // Failure is logged and shown, but nothing is thrown; callers check iConnected.
                if (!oiFace202_Class.iConnected)
                {
                    LogClass.Log("ClientManageriFace202.Connect", "error connnection client in file iface api");
                    OnMyShowStatus("Fail to connect device...");
                }

            }
        }
        private bool IsConnect(string password)
        {
            int timeOut = 0;
            // The control is created on first use with CallOnlyRegEvent set, before any Connect
            // call touches it.
            if (axCZKEM1 == null)
            {
                axCZKEM1 = new CZKEMClass();
                axCZKEM1.CallOnlyRegEvent = true;
            }
            try
            {

                // Retries every 100 ms and gives up after 600 passes. The 60000 limit counts only
                // the sleeps, not the time spent inside Connect.
                do
                {
                    Connect(password);
                    timeOut += 100;
                    Thread.Sleep(100);
                    if (timeOut >= 60000)
                    {
                        return false;
                    }
                }
                while (!oiFace202_Class.iConnected);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void Disconnect()
        {

            if (oiFace202_Class.iConnected)
                IsConnect(Convert.ToString(Password));
            // After the wrapper disconnects, the flags are cleared and the control is dropped, so
            // the next IsConnect builds a new one.
            oiFace202_Class.Disconnect();
            isConnect = false;
            oiFace202_Class.iConnected = false;
            axCZKEM1 = null;

        }
        #endregion
        #region onShowStatus
        protected void OnMyShowStatus(string strMessage)
        {
            onShowStatus(strMessage);
        }
        #endregion
        /// <summary>
        /// Only drops the reference to the device wrapper.
        /// </summary>
        void IDisposable.Dispose()
        {
            oiFace202_Class = null;
        }
    }
}
