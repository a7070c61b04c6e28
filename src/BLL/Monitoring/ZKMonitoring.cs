/*
 * Connects to a ZK attendance terminal through the zkemkeeper SDK and moves its attendance records
 * into the Record table. Connect creates the SDK object, and the reconnect timer, the event
 * handlers, IsConnect and Disconnect all use it afterwards. RecievedRecordsFromIFace pulls the
 * stored records of each listed employee through GeneralOperationBll and keeps only today's. It
 * matches each card number to an employee by PersonCard or by BadgeNumber, depending on
 * cardToPers, and skips repeats. A record counts as a repeat when IsRepeatitive finds the same
 * badge number, day key and GetRecordTime half-hour slot. The attendance event path updates the
 * shared Count statistics as it accepts or rejects events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using System.Net;
using System.Security.Cryptography;
using System.Data;
using zkemkeeper;
using System.Threading;
using System.Data.SqlClient;
using Result = TorvoVel.Common.PwEnums.ClsEnum.Result;

namespace TorvoVel.BLL.Monitoring
{
    public partial class ZKMonitoring
    {
        /// <summary>
        /// Timer whose ticks call rtTimer_Tick. That handler accepts a null timer and only stops
        /// and restarts the timer around a connection attempt.
        /// </summary>
        private System.Windows.Forms.Timer rtTimer;
        /// <summary>
        /// Public and mutable. RecievedRecordsFromIFace overwrites its ID, IP and port, so every
        /// later connection and stored record uses the selected device's values.
        /// </summary>
        public vwDevice device;
        private Utilities utilities;
        /// <summary>
        /// When true, device card numbers are looked up as PersonCard and records are stored under
        /// the matching employee's BadgeNumber. When false, the card number is taken as the badge
        /// number itself.
        /// </summary>
        private bool cardToPers;
        private bool isConnect;
        /// <summary>
        /// Only employees in this list have their records read and accepted; a record whose number
        /// matches nobody here is dropped.
        /// </summary>
        private List<clsEmployee> lstEmpolyee;
        private GeneralCommParameter oGeneralCommParameter;
        private MonitoringGeneralValues oMonitoringGeneralValues;
        /// <summary>
        /// SDK object. It is null until Connect runs, and each call to Connect replaces it with a
        /// new instance.
        /// </summary>
        public CZKEMClass axCZKEM1;
        /// <summary>
        /// Local endpoint address, recorded after each successful connection.
        /// </summary>
        public IPAddress ClientIP;
        private GeneralOperationBll oGeneralOperationBll;
        private ReadBonesAndConvert bonesCovert;
        public ReadBonesAndConvert BonesCovert
        {
            get { return bonesCovert; }
            set { bonesCovert = value; }
        }
        /// <summary>
        /// og must not be null, since its ZaltaVelDisplay is read here.
        /// </summary>
        public ZKMonitoring(vwDevice device, List<clsEmployee> lstEmpolyee, bool cardToPers, GeneralCommParameter og)
        {
            this.device = device;
            this.cardToPers = cardToPers;
            this.isConnect = false;
            this.lstEmpolyee = lstEmpolyee;
            this.oGeneralCommParameter = og;
            // The same list object is handed to MonitoringGeneralValues, so changes made to
            // lstEmpolyee are seen there too.
            this.oMonitoringGeneralValues = new MonitoringGeneralValues(lstEmpolyee, cardToPers, og.ZaltaVelDisplay);
            this.oGeneralOperationBll = new GeneralOperationBll(this.device.DeviceID, ref this.axCZKEM1);
            this.bonesCovert = new ReadBonesAndConvert();
        }
        /// <summary>
        /// Acts only when IsConnect reports no connection. It stops the timer during the connection
        /// attempt and starts it again afterwards, whether or not the attempt succeeded.
        /// </summary>
        private void rtTimer_Tick(object sender, EventArgs e)
        {
            if (!this.IsConnect())
            {
                string strCon;

                strCon = string.Format("protocol=TCP,ipaddress={0},port={1},timeout=2000,passwd=0", device.DeviceIP, device.DevicePort);


                if (rtTimer != null)
                    rtTimer.Enabled = false;
                if (strCon != "")
                {
                    // Unlike Connect, this path uses Connect_NetEx with a connection string and
                    // always uses machine number 1 for EnableDevice and RegEvent, not the device
                    // ID.
                    if (this.axCZKEM1.Connect_NetEx(strCon))
                    {
                        this.ClientIP = Utilities.GetClientIPEndPoint();
                        this.axCZKEM1.EnableDevice(1, false);
                        this.axCZKEM1.RegEvent(1, 65535);
                    }
                    if (rtTimer != null)
                        rtTimer.Enabled = true;
                }
            }
        }
        #region RecievedRecordsFromIFace
        /// <summary>
        /// Reads today's records of the listed employees from the device, removes them there and saves them into the database.
        /// </summary>
        public Result RecievedRecordsFromIFace(vwDevice deviceSelected, out string msg)
        {
            // msg is always returned empty; the outcome is carried only by the Result.
            msg = "";

            // These assignments change the shared device object, so Record.AddRecord below and any
            // later call use the selected device's ID, IP and port.
            device.DeviceID = deviceSelected.DeviceID;
            device.DeviceIP = deviceSelected.DeviceIP;
            device.DevicePort = deviceSelected.DevicePort;

            List<BonesFieldsValues> lstBonesRecords = new List<BonesFieldsValues>();
            List<string> readEmpIDs = new List<string>();
            bool allStored = true;

            bool isAnyRecords = false;
            try
            {
                DateTime currentDt = DateTime.Now;
                // The day key holds two digits each of year, month and day, read as one six-digit
                // integer. It is compared with each record's BonesDate.
                string dateNow = currentDt.ToString("yyMMdd");
                int day = Convert.ToInt32(dateNow);

                // With a null or empty list nothing is read, isAnyRecords stays false and
                // FAILED_OPERATION is returned.
                if (this.lstEmpolyee != null && this.lstEmpolyee.Count > 0)
                {
                    // Every listed employee's records are read from the device here, and they are
                    // deleted there only after all of them were handled below.
                    for (int i = 0; i < lstEmpolyee.Count; i++)
                    {
                        string strEmpID = lstEmpolyee[i].BadgeNumber.ToString();
                        // Records are fetched per badge number. Only employees that returned at
                        // least one record are remembered in readEmpIDs for the later deletion.
                        List<BonesFieldsValues> tmpLstBonesRecords = this.oGeneralOperationBll.GetDeviceBones(strEmpID);
                        if (tmpLstBonesRecords != null && tmpLstBonesRecords.Count > 0)
                        {
                            readEmpIDs.Add(strEmpID);
                            lstBonesRecords.AddRange(tmpLstBonesRecords);
                        }
                    }
                }

                for (int i = 0; i < lstBonesRecords.Count; i++)
                {
                    // Value throws when the hour, minute, verify mode or date is missing. That
                    // happens outside the per-record try, so the outer catch returns
                    // FAILED_OPERATION and nothing is deleted.
                    int Hour = lstBonesRecords[i].BonesHour.Value;
                    int Minute = lstBonesRecords[i].BonesMinute.Value;
                    int iVerifyMethod = lstBonesRecords[i].BonesVerifyMode.Value;

                    double date = lstBonesRecords[i].BonesDate.Value;
                    double cardNo;
                    // The auxiliary sequence number is used when it is nonzero; otherwise
                    // BonesValue1 is the card number. A failed conversion here also lands in the
                    // outer catch.
                    if (Convert.ToInt32(lstBonesRecords[i].BonesUserAuxSeq) != 0)
                        cardNo = Convert.ToDouble(lstBonesRecords[i].BonesUserAuxSeq);
                    else
                        cardNo = Convert.ToDouble(lstBonesRecords[i].BonesValue1);

                    // Records from any other day are skipped here. Their employees stay in
                    // readEmpIDs, so those records are still deleted from the device when nothing
                    // failed.
                    if (day != date)
                        continue;

                    if (cardToPers)
                    {
                        try
                        {
                            // SingleOrDefault throws when two employees share a PersonCard. The
                            // catch then clears allStored, which keeps every record on the device.
                            clsEmployee emp = lstEmpolyee.SingleOrDefault(e => e.PersonCard == cardNo);
                            if (emp != null)
                                if (this.checkIsShowEmp(emp, date, Hour, Minute))
                                {
                                    // The repeat check uses the full badge number, as the
                                    // record is stored under it.
                                    double p = Convert.ToDouble(emp.BadgeNumber);
                                    // Example: hour 8 and minute 45 give slot 18. An existing row
                                    // with the same badge number, day key and slot 18 makes this
                                    // record be skipped.
                                    if (this.IsRepeatitive(p, this.GetRecordTime(Hour, Minute), date))
                                    {
                                        continue;
                                    }

                                    // The stored time comes from the separate year-to-second
                                    // fields, not from BonesDate.
                                    Record.AddRecord(
                                        new DateTime(
                                            Convert.ToInt32(lstBonesRecords[i].BonesYear),
                                            Convert.ToInt32(lstBonesRecords[i].BonesMonth),
                                            Convert.ToInt32(lstBonesRecords[i].BonesDay),
                                            Convert.ToInt32(lstBonesRecords[i].BonesHour),
                                            Convert.ToInt32(lstBonesRecords[i].BonesMinute),
                                            Convert.ToInt32(lstBonesRecords[i].BonesSecond)),
                                        iVerifyMethod, //  触发事件
                                        Convert.ToInt32(emp.BadgeNumber),
                                        Convert.ToInt16(lstBonesRecords[i].BonesWorkCode),
                                        0,
                                        this.device.DeviceID
                                        );

                                    isAnyRecords = true;
                                }
                        }
                        catch (Exception ex)
                        {
                            allStored = false;
                        }
                    }
                    else
                    {
                        // Without cardToPers the card number is the badge number itself, and the
                        // repeat check runs before the employee lookup.
                        double p = Convert.ToDouble(cardNo);
                        if (this.IsRepeatitive(p, this.GetRecordTime(Hour, Minute), date))
                        {
                            continue;
                        }
                        try
                        {
                            // A record whose badge number matches no listed employee is dropped
                            // without touching allStored.
                            clsEmployee emp = lstEmpolyee.SingleOrDefault(e => e.BadgeNumber == p);
                            if (emp != null && this.checkIsShowEmp(emp, date, Hour, Minute))
                            {
                                Record.AddRecord(
                                        new DateTime(
                                            Convert.ToInt32(lstBonesRecords[i].BonesYear),
                                            Convert.ToInt32(lstBonesRecords[i].BonesMonth),
                                            Convert.ToInt32(lstBonesRecords[i].BonesDay),
                                            Convert.ToInt32(lstBonesRecords[i].BonesHour),
                                            Convert.ToInt32(lstBonesRecords[i].BonesMinute),
                                            Convert.ToInt32(lstBonesRecords[i].BonesSecond)),
                                        iVerifyMethod, //  触发事件
                                        Convert.ToInt32(cardNo),
                                        Convert.ToInt16(lstBonesRecords[i].BonesWorkCode),
                                        0,
                                        this.device.DeviceID
                                        );
                                isAnyRecords = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            allStored = false;
                        }
                    }
                }
                // Device records are removed only when every read record was handled.
                if (allStored)
                    foreach (string empID in readEmpIDs)
                        this.oGeneralOperationBll.DeleteEmp(empID);
            }
            catch (Exception ex)
            {
                // Any exception here reports failure even when some records were already stored.
                isAnyRecords = false;
            }
            // Success needs at least one newly stored record. A run in which every record was a
            // repeat, from another day or unmatched returns FAILED_OPERATION.
            return isAnyRecords ? Result.SUCCESSFULLY_READ_FROM_DEVICE : Result.FAILED_OPERATION;
        }

        private string readRecords(List<BonesFieldsValues> recs, int getRecords_Number)
        {
            int iGIndex = 0;
            try
            {
                if (iGIndex == 0)
                {
                    if (getRecords_Number == 0)
                        return "";
                    else
                    {
                        iGIndex = 1;
                    }
                }
                else
                {
                    int Hour = recs[iGIndex].BonesHour.Value;
                    int Minute = recs[iGIndex].BonesMinute.Value;
                    int iVerifyMethod = recs[iGIndex].BonesVerifyMode.Value;

                    double date = recs[iGIndex].BonesDate.Value;
                    double cardNo = Convert.ToDouble(recs[iGIndex].BonesValue1);

                    clsEmployee emp = lstEmpolyee.SingleOrDefault(e => e.PersonCard == cardNo);
                    double p;
                    if (cardToPers)
                    {
                        if (emp != null)
                            if (this.checkIsShowEmp(emp, date, Hour, Minute))
                            {
                                p = Convert.ToDouble(emp.BadgeNumber);
                                if (this.IsRepeatitive(p, this.GetRecordTime(Hour, Minute), date))
                                {
                                    return "";
                                }

                                Record.AddRecord(
                                    new DateTime(
                                        Convert.ToInt32(recs[iGIndex].BonesYear),
                                        Convert.ToInt32(recs[iGIndex].BonesMonth),
                                        Convert.ToInt32(recs[iGIndex].BonesDay),
                                        Convert.ToInt32(recs[iGIndex].BonesHour),
                                        Convert.ToInt32(recs[iGIndex].BonesMinute),
                                        Convert.ToInt32(recs[iGIndex].BonesSecond)),
                                    iVerifyMethod, //  触发事件
                                    Convert.ToInt32(emp.BadgeNumber),
                                    Convert.ToInt16(recs[iGIndex].BonesWorkCode),
                                    0,
                                    this.device.DeviceID
                                    );
                            }
                    }
                    else
                    {
                        p = Convert.ToDouble(cardNo);
                        if (this.IsRepeatitive(p, this.GetRecordTime(Hour, Minute), date))
                        {
                            return "";
                        }

                        if (emp != null && this.checkIsShowEmp(emp, date, Hour, Minute))
                        {
                            Record.AddRecord(
                                    new DateTime(
                                        Convert.ToInt32(recs[iGIndex].BonesYear),
                                        Convert.ToInt32(recs[iGIndex].BonesMonth),
                                        Convert.ToInt32(recs[iGIndex].BonesDay),
                                        Convert.ToInt32(recs[iGIndex].BonesHour),
                                        Convert.ToInt32(recs[iGIndex].BonesMinute),
                                        Convert.ToInt32(recs[iGIndex].BonesSecond)),
                                    iVerifyMethod, //  触发事件
                                    Convert.ToInt32(cardNo),
                                    Convert.ToInt16(recs[iGIndex].BonesWorkCode),
                                    0,
                                    this.device.DeviceID
                                    );
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return "";
        }
        #endregion RecievedRecordsFromIFace

        #region Connect
        /// <summary>
        /// Connect to iFace device(by vwDevice) and start receining records
        /// </summary>
        /// <returns>true=connect successfully,false=connect failure</returns>
        public bool Connect()
        {
            // The shared employee counters are reset every time a connection is started.
            Count.Emp_Code = 0;
            Count.Emp_Card = 0;

            // Devices configured as Push are refused before any SDK object is created.
            if (device.CommType == "Push")
                return false;

            // Every call creates a fresh SDK object, which the timer, IsConnect, the handlers and
            // Disconnect then use.
            this.axCZKEM1 = new zkemkeeper.CZKEMClass();
            if (this.axCZKEM1.Connect_Net(device.DeviceIP, Convert.ToInt32(device.DevicePort)))
            {
                this.ClientIP = Utilities.GetClientIPEndPoint();
                // The device ID serves as the machine number for both EnableDevice and RegEvent.
                this.axCZKEM1.EnableDevice(Convert.ToInt32(device.DeviceID), false);

                int iDwMachineNumber = Convert.ToInt32(device.DeviceID);
                this.axCZKEM1.RegEvent(iDwMachineNumber, 65535);
            }
            else
                return false;

            return true;
        }

        private void onAttendance(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode)
        { }
        private void axCZKEM1_OnEnrollFingerEx(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        { }
        private void axCZKEM1_OnDeleteTemplate(int EnrollNumber, int FingerIndex)
        { }
        private void axCZKEM1_OnNewUser(int EnrollNumber)
        { }
        private void axCZKEM1_OnHIDNum(int CardNumber)
        { }
        private void axCZKEM1_OnAlarm(int AlarmType, int EnrollNumber, int Verified)
        { }
        private void axCZKEM1_OnDoor(int EventType)
        { }
        private void axCZKEM1_OnWriteCard(int EnrollNumber, int ActionResult, int Length)
        { }
        private void axCZKEM1_OnEmptyCard(int ActionResult)
        { }
        private void axCZKEM1_OnFingerFeature(int Score)
        { }
        private void axCZKEM1_OnVerify(int UserID)
        { }
        private void axCZKEM1_OnFinger()
        { }
        #endregion Connect

        #region Disconnect
        /// <summary>
        /// Disconnect handler to used when closing form or ending application
        /// </summary>
        /// <returns>true=disconenct complete,false=can't detect any connected device</returns>
        public bool Disconnect()
        {
            // Returns true even when no SDK object exists, so the result does not show whether
            // anything was connected.
            if (this.axCZKEM1 != null)
            {
                this.axCZKEM1.Disconnect();
            }
            return true;
        }
        #endregion Disconnect

        /// <summary>
        /// Only events whose validity value is zero or negative are forwarded. A non-numeric user
        /// ID makes Convert.ToInt32 throw, and the empty catch drops that event.
        /// </summary>
        private void axCZKEM1_OnAttTransactionEx(string sUserID, int iIsInValid, int iAttState, int iVerifyMethod, int iYear, int iMonth, int iDay, int iHour, int iMinute, int iSecond, int iWorkCode)
        {
            try
            {
                if (iIsInValid <= 0)//swipe card
                    this.axCZKEM1_OnAttTransaction(Convert.ToInt32(sUserID), iIsInValid, iAttState, iVerifyMethod, iYear, iMonth, iDay, iHour, iMinute, iSecond);
            }
            catch (Exception e)
            { }
        }
        /// <summary>
        /// Queries the shared login connection for a Record row with the same badge number, day key
        /// and half-hour slot. max() yields DBNull when no row exists, which means the record is
        /// new. Any exception also returns false, so that record is treated as new as well.
        /// </summary>
        private bool IsRepeatitive(double cardNo, short time, double date)
        {
            bool flag = true;
            try
            {
                SqlCommand sqlCommand = new SqlCommand("select max(AutoIDNo) from Record where RecordTime=@time and badgenumber =@cardNo and recorddate =@date", FrmLogin.Conn);
                sqlCommand.Parameters.AddWithValue("@time", time);
                sqlCommand.Parameters.AddWithValue("@cardNo", cardNo);
                sqlCommand.Parameters.AddWithValue("@date", date);
                if (sqlCommand.ExecuteScalar() == DBNull.Value)
                {
                    flag = false;
                }
            }
            catch
            {
                flag = false;
            }
            return flag;
        }
        // OnAttTransactionEx
        private void axCZKEM1_OnAttTransaction(int sUserID, int iIsInValid, int iAttState, int iVerifyMethod, int iYear, int iMonth, int iDay, int iHour, int iMinute, int iSecond)
        {
            // Every event is counted as read, including those rejected right after.
            Count.Rec_Read++;

            if ((iIsInValid == 1) || (iAttState == 255)) // invalid
                return;

            bool process777 = false;

            DateTime date = convertDate(iYear, iMonth, iDay, iHour, iMinute, iSecond);
            int p;
            Int32.TryParse(sUserID.ToString(), out p);
            // A zero user ID is counted as invalid but is still processed. Any other ID stops here
            // when it is a repeat. Otherwise it reaches the end without being stored, because only
            // the zero-ID path adds a record.
            if (sUserID==0)
            {
                process777 = true;
                Count.Rec_Invalid++;
            }
            else if (this.IsRepeatitive(p, this.GetRecordTime(iHour, iMinute), Convert.ToDouble(date.ToString("yyMMdd"))))
            {
                Count.Rec_Ignore_Repeat++;
                return;
            }

            if (process777)
            {
                // iFace 777 records差15min. 
                date = date.AddMinutes(15);

                TorvoVel.DAL.DALCore dalCore = new TorvoVel.DAL.DALCore(SessionData.Instance.DbInfo.DSN);
                // The employee is fetched with a filter built from p, which is zero on this path.
                // The record is then stored under that employee's PersonCard, with the seconds set
                // to 0.
                TorvoVel.DAL.LinQ.Employee emp = (TorvoVel.DAL.LinQ.Employee)dalCore.SelectSingleRecord(clsEmployee.TABLE, string.Format("{0}={1}", clsEmployee.BADGENUMBER, p));
                if (emp != null && emp.PersonCard != null)
                    Record.AddRecord(
                        new DateTime(
                            date.Year,
                            date.Month,
                            date.Day,
                            date.Hour,
                            date.Minute,
                            0
                            ),
                        iVerifyMethod, //  触发事件
                        Convert.ToInt32(emp.PersonCard),
                        new short(),
                        device.DeviceID
                        );
            }
        }

        /// <summary>
        /// Builds a year-month-day hour:minute:second text and parses it with the current culture.
        /// Out-of-range parts make Convert.ToDateTime throw FormatException.
        /// </summary>
        private DateTime convertDate(int iYear, int iMonth, int iDay, int iHour, int iMinute, int iSecond)
        {
            string sDate = iYear.ToString() + "-" + iMonth.ToString() + "-" + iDay.ToString() + " " + iHour.ToString() + ":" + iMinute.ToString() + ":" + iSecond.ToString();
            return Convert.ToDateTime(sDate);
        }
        /// <summary>
        /// Maps a clock time to a half-hour slot: hour times two plus minute/30. Convert.ToInt16
        /// rounds to the nearest integer, and a half rounds to the even side. So 8:50 gives 16 + 2
        /// = 18, 8:45 gives 16 + 2 = 18 (1.5 becomes 2), and 8:15 gives 16 + 0 = 16 (0.5 becomes
        /// 0).
        /// </summary>
        private short GetRecordTime(int hour, int minute)
        {
            return Convert.ToInt16(Convert.ToInt16(hour * 2) + Convert.ToInt16((float)minute / (float)30));
        }
        /// <summary>
        /// Looks the number up in XtraMdi.EmployeesDT. It returns the first matching row's
        /// personcard when the IsShowCard setting holds, otherwise that row's badgenumber. With no
        /// match the input comes back unchanged.
        /// </summary>
        private double getEmpNo(double cardNo)
        {
            bool _isShowCard = true;
            if (!this.GetDALLInitConfig("IsShowCard", true))
                _isShowCard = false;

            DataRow[] rows;
            // The value 2 is matched only against personcard. Values below 2 or above 1000 are
            // matched only against badgenumber. Values above 2 up to 1000 are matched against
            // either column, so for 500 a row whose badge or card is 500 matches.
            if (cardNo == 2)
            {
                rows = XtraMdi.EmployeesDT.Select("personcard=" + cardNo);
            }
            else if (cardNo < 2 || cardNo > 1000)
            {
                // This branch unboxes badgenumber directly to double, so the column must hold
                // double values or the cast throws.
                rows = (from r in XtraMdi.EmployeesDT.AsEnumerable()
                        where (double)r["badgenumber"] == cardNo
                        select r).ToArray<DataRow>();
            }
            else
            {
                rows = XtraMdi.EmployeesDT.Select("(badgenumber=" + cardNo + " or personcard=" + cardNo.ToString() + ")");
            }
            DataRow[] array = rows;
            if (array.Length != 0)
            {
                DataRow dataRow = array[0];
                if (_isShowCard)
                {
                    cardNo = Convert.ToDouble(dataRow["personcard"]);
                }
                else
                {
                    cardNo = Convert.ToDouble(dataRow["badgenumber"]);
                }
            }
            return cardNo;
        }

        /// <summary>
        /// Returns true only when GetMachineStatus reports the value 2. It dereferences axCZKEM1,
        /// so Connect must have created it first.
        /// </summary>
        private bool IsConnect()
        {
            int iMachineState;
            this.axCZKEM1.GetMachineStatus(1, 2, out iMachineState);
            return iMachineState == 2;
        }
    }
}
