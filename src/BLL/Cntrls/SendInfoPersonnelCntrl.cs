/*
 * Pushes personnel records to attendance devices over a DLL_xLink connection, and deletes them
 * from devices. A send opens the link by the device's trimmed MAC address and branches on the
 * exact model string. For P160X and PX160B, each person goes through ApiConnect, and failure lines
 * collect in a report that is saved to a log file and shown in an alert form. For P160 and P160H,
 * each person is packed into one reused PersonnelUnit_3196, sent with UserSet and
 * Enroll_Text_For_3196, and progress is reported through the BackgroundWorker. Both branches end
 * with GetConfirm(0), whose status alone sets the result, and a finally block closes the link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.API;
using System.ComponentModel;
using TorvoVel.BLL.Users;
using TorvoVel.BLL.API.APIModels.PersonModels;
using TorvoVel.BLL.Devices.Models;
using TorvoVel.BLL.API.APIModels;
using TorvoVel.BLL.Communications;
using Pars.Persian;
using System.Threading.Tasks;
using TorvoVel.Utility;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Data.Common;
using System.Text;

namespace TorvoVel.BLL.Cntrls
{
    /// <summary>
    /// این کلاس برای فرستادن اطلاعات پرسنل به دستگاه استفاده می شود
    /// </summary>
    public class SendInfoPersonnelCntrl
    {
        public const short FRAME_ACCEPT = 0;
        public static List<vwDevice> SelectFromDevices() 
        {
            return null;
        }

        public static List<vwPersonnelsDevice> FilterPersonel(string sqlStr, string deviceNumberSelected) 
        {
          return null;
        }

        public static ClsEnum.Result SendPeopleToIFaceDevice(List<vwPersonnelsDevice> lstPepole, vwDevice deviceSelected, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = "";
            return ClsEnum.Result.bad_communication;
            
        }

        public static OperationResult<ClsEnum.Result> SendPeopleToUniubiDevice(List<vwPersonnelsDevice> lstPepole, vwDevice deviceSelected, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            return null;
        }

        public static Task<OperationResult<ClsEnum.Result>> SendPersToUniubiDevice(vwPersonnelsDevice pers,vwDevice deviceSelected)
        {
            return null;
        }

        /// <summary>
        /// Builds a throwaway instance only to reach SendPeopleToPwXXXXWithXlink, so each call gets
        /// its own fresh DLL_xLink; msg and SendAllowed_Or_SendWoFng pass straight through.
        /// </summary>
        public static ClsEnum.Result SendPeopleToPwXXXX(List<vwPersonnelsDevice> lstPepole, vwDevice deviceSelected, out string msg, bool SendAllowedOk, bool SendWoFngOK, ref byte SendAllowed_Or_SendWoFng, ref BackgroundWorker bw)
        {
            // شروع از نسخه های 1/465 پی 16 نت 
            return new SendInfoPersonnelCntrl().SendPeopleToPwXXXXWithXlink(lstPepole, deviceSelected, out msg, SendAllowedOk, SendWoFngOK, ref SendAllowed_Or_SendWoFng, ref bw);
        }

        public static short SendPeopleToPwXXXX_(List<vwPersonnelsDevice> lstPepole, vwDevice deviceSelected, out string msg, bool SendAllowedOk, bool SendWoFngOK, ref byte SendAllowed_Or_SendWoFng, ref DLL_xLink ODLL_xLink, ref BackgroundWorker bw)
        {
            msg = "";
            return 0;
        }

        public static OperationResult<ClsEnum.Result> DeletePeopleFromUperPw16XX(List<vwPersonnelsDevice> lstPepoleForDelete, vwDevice deviceSelected, ref DLL_xLink ODLL_xLink, ref BackgroundWorker bw)
        {
            return null;
        }

        private string GetStatusTypeForPw1600(int statusType)
        {
            return null;
        }


        private static string static_GetStatusTypeForPw1600(int statusType)
        {
            return null;
        }

        private static string GetStatusTypeForPw1600Static(int statusType)
        {
            return null;
        }


        public ClsEnum.Result SendPeopleToPwXXXXWithXlink(List<vwPersonnelsDevice> lstPepole, vwDevice deviceSelected, out string msg, bool SendAllowedOk, bool SendWoFngOK, ref byte SendAllowed_Or_SendWoFng, ref  BackgroundWorker bw)
        {
            // A new DLL_xLink is created on every call, so no connection state is shared between
            // sends; the static worker closes it in its finally block.
            return Static_SendPeopleToPwXXXXWithXlink(lstPepole, deviceSelected, out msg, SendAllowedOk, SendWoFngOK, ref SendAllowed_Or_SendWoFng, new DLL_xLink(), ref bw);
        }

        /// <summary>
        /// The result is ok only when the link opens and the final confirmation status reaches
        /// DLL_xLink.FRAME_ACCEPT. Models other than the four handled ones, a failed open and any
        /// exception all return bad_communication; msg is filled for the last two.
        /// </summary>
        public static ClsEnum.Result Static_SendPeopleToPwXXXXWithXlink(List<vwPersonnelsDevice> lstPepole, vwDevice deviceSelected, out string msg, bool SendAllowedOk, bool SendWoFngOK, ref byte SendAllowed_Or_SendWoFng, DLL_xLink ODLL_xLink, ref BackgroundWorker bw)
        {
            msg = "";
            short rs = 0;

            try
            {
                // The trimmed MAC is used for opening, the report header and error text; a null
                // MacAddress throws here and ends in the catch below.
                string iMacW = deviceSelected.MacAddress.Trim();
                // Closing before opening lets a caller pass an already-used DLL_xLink and still
                // start on a fresh connection.
                ODLL_xLink.Close();
                rs = ODLL_xLink.Open(iMacW);

                // Any status at or above DLL_xLink.FRAME_ACCEPT counts as a successful open; lower
                // values are turned into text by RetrunErrorMessage in the else branch.
                if (rs >= DLL_xLink.FRAME_ACCEPT)
                {
                   
                    // The comparison is exact and case-sensitive, so a model stored as "p160x" or
                    // with trailing spaces misses every branch and ends as bad_communication.
                    if (deviceSelected.Model == "P160X" || deviceSelected.Model == "PX160B")
                    {
                        // شروع از نسخه های 1/465 پی 16 نت 
                        string backUpFile = "";
                        string inText = "";
                        {
                            // isGetConfirm is raised only for the GetConfirm(0) call and lowered
                            // right after it. In this branch the confirmation runs before any
                            // person is sent, and its rs is what decides the return value.
                            ODLL_xLink.GetSender().isGetConfirm = true;
                            rs = ODLL_xLink.GetConfirm(0);

                            ODLL_xLink.GetSender().isGetConfirm = false;
                            if (deviceSelected != null
                                  && deviceSelected.AcknowledgeEachPerson != null
                                  && ((bool)deviceSelected.AcknowledgeEachPerson == true))
                            {
                                    // The header row is added only when the device asks for
                                    // per-person acknowledgement; otherwise the report holds only
                                    // failure lines and stays empty when every person succeeds.
                                    inText += "<ردیف> <شماره پرسنلی> <نام و نام خانوادگی> <نتیجه ثبت و ارسال> بر روی دستگاه: " + iMacW + "\r\n";
                            }
                            int lastPercent = 0;
                            for (int i = 0; i < lstPepole.Count; i++)
                            {
                                vwPersonnelsDevice item = lstPepole[i];
                                
                                {
                                    var api = new ApiConnect();

                                    // The DeletePerson result is discarded. Blocking with
                                    // ConfigureAwait(false) means the awaited continuation does
                                    // not need the caller's synchronization context while this
                                    // thread waits.
                                    var yTmpResult = api
                                        .DeletePerson(item.EmployeeNo, deviceSelected)
                                        .ConfigureAwait(false)
                                        .GetAwaiter()
                                        .GetResult();
                                }
                                {
                                    var api = new ApiConnect();

                                    // SetPerson's Data reports DeleteOld and CreateNew separately,
                                    // each with Success, Code and Message. Message and Password
                                    // both hold the card number formatted as a double (card 12345
                                    // gives "12345"), or the employee number when there is no
                                    // card.
                                    var yTmpResult = api
                                        .SetPerson(
                                            new CreatePersonInputDto(){
                                                EmpId = item.EmployeeNo,
                                                CardNo = item.CardNo == null ? null : item.CardNo.ToString().Trim(),
                                                Code = item.EmployeeNo,
                                                CustomCode = $"{ item.TypeNumberIn  ?? "null"}-" +
                                                    $"{ item.ShiftType  ?? "null"}-" +
                                                    $"{ item.TypeShiftCol ?? "null"}-" +
                                                    $"{item.AllowOTType  ?? "null"}-" +
                                                    $"{item.HasAddPriv  ?? false}-",
                                                Name = PersianText.EducationString( ( item.NameFamily == null ? "" : item.NameFamily ) + " " + ( item.NameOnlyIfExist == null ? "" : item.NameOnlyIfExist ) ),
                                                Description = item.p_PersonCodePms,
                                                Cell = GetStatusTypeForPw1600Static(item.StatusType),
                                                Message = item.CardNo != null ? ((double)item.CardNo).ToString() : item.EmployeeNo.ToString(),
                                                Password = item.CardNo != null ? ((double)item.CardNo).ToString() : item.EmployeeNo.ToString(),
                                                HasFinger = false,

                                            }
                                            )
                                        .ConfigureAwait(false)
                                        .GetAwaiter()
                                        .GetResult();

                                    if (!yTmpResult.Data.DeleteOld.Success)
                                    {
                                        // Each failure line starts with "X", then the 1-based row
                                        // (the third person is 3), the employee number and name
                                        // parts joined by dashes, a reason, and the device's code
                                        // and message.
                                        inText += "X" + " " + (i + 1).ToString() + "-" + item.EmployeeNo + "-" + item.NameFamily + "-" + item.NameOnlyIfExist + "-" + "حذف پرسنل از دستگاه موفقیت آمیز نبود" + "-" + yTmpResult.Data.DeleteOld.Code + "- پیغام : " + yTmpResult.Data.DeleteOld.Message + "\r\n";
                                    }
  
                                    if (!yTmpResult.Data.CreateNew.Success)
                                    {
                                        // A duplicate card number on the device gets its own
                                        // reason text; any other CreateNew failure gets a generic
                                        // one.
                                        if(yTmpResult.Data.CreateNew.NotificationType == (byte)NotificationType.PersonWithThenSameCardNoError)
                                            inText += "X" + " " + (i + 1).ToString() + "-" + item.EmployeeNo + "-" + item.NameFamily + "-" + item.NameOnlyIfExist + "-" + "یک پرسنلی با همین کد کارت بر روی دستگاه پی تی وجود دارد" + "-" + yTmpResult.Data.CreateNew.Code + "- پیغام : " + yTmpResult.Data.CreateNew.Message + "\r\n";
                                        else
                                            inText += "X" + " " + (i + 1).ToString() + "-" + item.EmployeeNo + "-" + item.NameFamily + "-" + item.NameOnlyIfExist + "-" + "ایجاد پرسنل جدید بر روی دستگاه به هر دلیلی موفقیت آمیز نبود" + "-" + yTmpResult.Data.CreateNew.Code + "- پیغام : " + yTmpResult.Data.CreateNew.Message + "\r\n";
                                    }
                                }
                            }
                        }

                        // باید لاگ فایل تهیه شود ودر دیسک .م ذخیره گردد   
                        string filePath = backUpFile;
                        // The log is written only when logging is enabled and the report has text;
                        // otherwise filePath keeps the empty backUpFile value, which is still
                        // handed to the alert form.
                        if (DAL.Logger.Logger.LOG_ACCEPT > 0 && inText.Length > 0)
                        {
                            string LogFileName = (deviceSelected.NameF == null ? "(دستگاه بدون نام)" : deviceSelected.NameF.Trim().Substring(0, deviceSelected.NameF.Trim().Length <= 40 ? deviceSelected.NameF.Trim().Length : 40))
                            + "-" + deviceSelected.MacAddress.Trim();
                            // The path is built under the current directory from IdDevice, the
                            // untrimmed NameF and MacAddress. WriteAllText replaces any earlier
                            // log for the same device rather than appending.
                            filePath = string.Format(@"{0}\..لگ دستگاهها\{1}\{2}\{3}.txt", System.Environment.CurrentDirectory, deviceSelected.IdDevice, deviceSelected.NameF, deviceSelected.MacAddress);
                            // Runs before WriteAllText, which throws when the target folder does
                            // not exist.
                            SharedFNs.createDirectoryWithFileName(filePath);
                            System.IO.File.WriteAllText(filePath, inText, Encoding.UTF8);
                        }

                        // The form is shown whether or not a log was written; clearing the local
                        // reference afterwards does not close it.
                        GHNet.InOutView.frmGHNetShowAlert oLog = new GHNet.InOutView.frmGHNetShowAlert(200, null, @filePath, Environment.CurrentDirectory + @"\Resources\device.gif");
                        oLog.ShowInTaskbar = false;
                        oLog.Show();  //--This shows the form without taking the focus from the current window
                        oLog = null;

                        // rs still holds the GetConfirm(0) status here, so failed per-person API
                        // calls appear only in the report, never in the returned result.
                        return rs < DLL_xLink.FRAME_ACCEPT ? ClsEnum.Result.bad_communication : ClsEnum.Result.ok;
                    }
                    if (deviceSelected.Model == "P160" || deviceSelected.Model == "P160H")
                    {
                        // شروع از نسخه های 1/465 پی 16 نت

                        ODLL_xLink.GetSender().DelRecName<int>(0);

                        ODLL_xLink.GetSender().NameValue = iMacW;
                        msg = "";


                        ODLL_xLink.GetSender().IntegerValue = Convert.ToInt64(functionPw.NullToZero(1));
                        // This status is overwritten by the first UserSet and does not affect the
                        // result.
                        rs = ODLL_xLink.UserRemoveA(65535);
                        var stringBuilderWithIdNumber = new StringBuilder();

                        // One PersonnelUnit_3196 is reused for every person. templateValidity and
                        // enroll_text are cleared at the start of each iteration because they are
                        // refilled from the sender after UserSet.
                        DLL_xLink.PersonnelUnit_3196 person = new DLL_xLink.PersonnelUnit_3196();

                        int lastPercent = 0;
                        for (int i = 0; i < lstPepole.Count; i++)
                        {
                            vwPersonnelsDevice item = lstPepole[i];

                            person.templateValidity = 0;
                            person.enroll_text = "";

                            // A missing card number becomes 0; nationalID and staffNo both take
                            // the employee number as text.
                            person.UserIDNo = item.CardNo == null ? 0 : ((double)item.CardNo);
                            person.nationalID = item.EmployeeNo.ToString();
                            person.userStatus = (byte)item.StatusType;
                            person.UserName = (item.NameFamily == null ? "" : item.NameFamily) + " " + (item.NameOnlyIfExist == null ? "" : item.NameOnlyIfExist);
                            person.staffNo = item.EmployeeNo.ToString();
                            // Each character of the card or employee number is cast to one byte,
                            // so employee 807 with no card gives bytes 56, 48, 55; the cast is
                            // exact for digits.
                            byte[] userPass = (item.CardNo != null ? ((double)item.CardNo).ToString() : item.EmployeeNo.ToString()).ToCharArray().Select(c => (byte)c).ToArray();
                            person.userPass = userPass;

                            // Joins six fields with dashes, leaving nulls empty. TypeNumberIn "1",
                            // ShiftType null, TypeShiftCol "2", AllowOTType "A", HasAddPriv true
                            // and p_PersonCodePms "P9" give "1--2-A-True-P9".
                            person.punchTimeCode = (item.TypeNumberIn == null ? "" : item.TypeNumberIn) + '-'
                                + (item.ShiftType == null ? "" : item.ShiftType) + '-'
                                + (item.TypeShiftCol == null ? "" : item.TypeShiftCol) + '-'
                                + (item.AllowOTType == null ? "" : item.AllowOTType) + '-'
                                        + (item.HasAddPriv == null ? "" : item.HasAddPriv.ToString()) + '-'
                                        + (item.p_PersonCodePms == null ? "" : item.p_PersonCodePms);
                            person.temporaryVest = (item.p_PersonCodePms == null ? "" : item.p_PersonCodePms);

                            // Sums the byte values of the trimmed PersonCodePms, so "AB" gives 65
                            // + 66 = 131; an empty or null code gives 1. A sum above 32767 makes
                            // Convert.ToInt16 throw, which ends the whole send through the outer
                            // catch.
                            person.Vegetation = !string.IsNullOrEmpty(item.PersonCodePms) ? (Convert.ToInt16(item.PersonCodePms.Trim().ToCharArray().Select(c => (byte)c).Sum(b => b)) % 36000) : (short)1;


                            ODLL_xLink.GetSender().MachNoValue = 0;
                            ODLL_xLink.GetSender().BoolValue = true;
                            ODLL_xLink.GetSender().IntegerValue = DLL_xLink.Sending_Int_Type.Send_Default;
                            // Every comma-separated entry must parse as a byte; a non-numeric or
                            // out-of-range entry throws and ends the send through the outer catch.
                            ODLL_xLink.GetSender().SelectFingerNo = string.IsNullOrEmpty(item.StrListIndexFinger) ? new List<byte>() : item.StrListIndexFinger.Split(',').Select(x => Byte.Parse(x)).ToList();
                            ODLL_xLink.GetSender().Person = person;

                            var No = new List<byte> { 11 };
                            // When UserSet runs, the sender holds this single-entry list rather
                            // than the one parsed just above.
                            ODLL_xLink.GetSender().SelectFingerNo = No;

                            ODLL_xLink.GetSender().updateRecName(15);//userID
                            ODLL_xLink.GetSender().updateRecName(7);//card
                            ODLL_xLink.GetSender().updateRecName(14);//Password
                            ODLL_xLink.GetSender().updateRecName(0);//No Temporary
                            ODLL_xLink.GetSender().updateRecName(6);//Name
                            ODLL_xLink.GetSender().updateRecName(2); //staffNo 
                            ODLL_xLink.GetSender().updateRecName(16); //card2 NickName
                            ODLL_xLink.GetSender().updateRecName(1);//Status
                                                                    ODLL_xLink.GetSender().updateRecName(12);//punchTimeCode(GroupNo)
                            // Record 3 is selected only when temporaryVest, copied from
                            // p_PersonCodePms, exactly matches one of these two strings.
                            if ((string)person.temporaryVest == "xMltStatus0" || (string)person.temporaryVest == "xMltStatus99")
                                ODLL_xLink.GetSender().updateRecName(3);
                            ODLL_xLink.GetSender().updateRecName(11);//LastChangeTime

                     

                            rs = ODLL_xLink.UserSet();


                            // These reads must follow UserSet, since they copy what the sender
                            // holds after that call into person for Enroll_Text_For_3196.
                            person.templateValidity = ODLL_xLink.GetSender().BYTEsValue;
                            person.enroll_text = ODLL_xLink.GetSender().StringValue;

                            try
                            {
                                // Enrollment is tried only when UserSet succeeded. An exception
                                // here sets rs to 1 and the loop moves on, so one person's failure
                                // does not stop the batch.
                                if (rs >= DLL_xLink.FRAME_ACCEPT)
                                    rs = ODLL_xLink.Enroll_Text_For_3196(person); // رمز استاتیک.

                            }
                            catch (Exception)
                            {
                                rs = 1; //فرمات 
                            }
                            finally
                            {

                            }

                            /////////////////// آپدیت پرسنل ذخیره در پایگاه داده


                            if (bw != null)
                            {
                                // Uses the zero-based index, so four people give 0, 25, 50 and 75,
                                // and 100 is never reached. Because lastPercent starts at 0, the
                                // first value is skipped, and reporting only on a change caps a
                                // long list at about 100 reports.
                                int percent = (int)(((double)i / (double)lstPepole.Count) * 100);
                                if (lastPercent != percent)
                                {
                                    lastPercent = percent;
                                    bw.ReportProgress(percent, "کد/نام پرسنل " + item.EmployeeNo + "-" + item.NameFamily + " - " + item.NameOnlyIfExist);
                                }
                            }



                        }

                        ODLL_xLink.GetSender().isGetConfirm = true;
                        // This confirmation after all people are sent supplies the rs that decides
                        // the returned result.
                        rs = ODLL_xLink.GetConfirm(0);

                        ODLL_xLink.GetSender().isGetConfirm = false;



                        return rs < DLL_xLink.FRAME_ACCEPT ? ClsEnum.Result.bad_communication : ClsEnum.Result.ok;
                    }
                    else
                    {
                        // Any other model returns here after a successful open without sending
                        // anything; the finally block still closes the link.
                        return ClsEnum.Result.bad_communication;
                    }
                }
                else
                {
                    msg = ODLL_xLink.RetrunErrorMessage(rs) + " در مک آدرس" + iMacW + " ";
                    return ClsEnum.Result.bad_communication;
                }
         

            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace, not just the message.
                msg = "اشکال در ارسال :" + ex.ToString();
                return ClsEnum.Result.bad_communication;
            }
            finally
            {
                // Runs on every exit, including the returns inside both model branches and the
                // catch.
                ODLL_xLink.CloseConnection();
            }
        }



        private static ClsEnum.Result changePersIntoDevice(vwDevice deviceSelected, out string msg, ref  BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = "";
            return ClsEnum.Result.bad_communication;
        }

        #region DeletePeopleFromIFace
        public static ClsEnum.Result DeletePeopleFromIFace(vwDevice deviceSelected, List<vwPersonnelsDevice> lstPeople, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = "";

            return ClsEnum.Result.bad_communication;

        }
        #endregion

        #region Refresh People Into Device

        public static ClsEnum.Result RefreshPeopleIntoIFace(vwDevice deviceSelected, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = "";
            return ClsEnum.Result.bad_communication;

        }

        #endregion

        #region Delete People From PWXXXX And Server
        /// <summary>
        /// Deletes from the device first, and removes people from the data store through
        /// LoadDataAccessControl.DeletePerson only when the device reports ok, so a device failure
        /// leaves stored records in place.
        /// </summary>
        public  static ClsEnum.Result DeletePeopleFromPWXXXX(vwDevice deviceSelected, List<vwPersonnelsDevice> lstPersSelected, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            ClsEnum.Result rstDevice = deletePeopleFromPw(lstPersSelected, deviceSelected, out msg, ref bw);
            if (rstDevice == ClsEnum.Result.ok)
            {
                TorvoVel.BLL.Users.LoadDataAccessControl.DeletePerson(lstPersSelected);
            }
            return rstDevice;
        }

        /// <summary>
        /// Resolves each selected record to its vwPersonnelsDevice by person type and employee
        /// number, both cast to int, and skips any that are not found. It then deletes from the
        /// device only, and both return paths give the device result.
        /// </summary>
        public static ClsEnum.Result DeletePeopleFromPWXXXX(vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPersSelected, out string msg, BackgroundWorker bw)
        {
            List<vwPersonnelsDevice> peopleList = new List<vwPersonnelsDevice>();

            foreach (vwTorvoVelPersonnelAndZaltavelEmployeIn p in lstPersSelected)
            {
                vwPersonnelsDevice p2 = LoadDataAccessReport.GetPersListByIdPers((int)p.p_TypePerson, (int)p.EmployeeNo);
                if (p2 != null)
                {
                    peopleList.Add(p2);
                }
            }


            ClsEnum.Result rstDevice = deletePeopleFromPw(peopleList, deviceSelected, out msg, ref bw);
            if (rstDevice == ClsEnum.Result.ok)
            {
                return rstDevice;
            }
            return rstDevice;
        }
        #endregion Delete People From PWXXXX And Server
        #region deletePeopleFromPw
        private static ClsEnum.Result deletePeopleFromPw(List<vwPersonnelsDevice> q, vwDevice deviceSelected, out string msg, ref BackgroundWorker bw)
        {
            msg = "";
            return ClsEnum.Result.bad;
        }
        #endregion deletePeopleFromPw

    }
}
