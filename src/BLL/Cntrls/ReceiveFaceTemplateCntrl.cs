/*
 * Moves face templates between face devices, the local database and a server. The insert paths
 * look up the employee number for an enroll number in the personnel table, build a FaceTemplate
 * and store it through DataQueryManager. UpdateToFaceTemplatesTable also sends the mapped DTO to
 * the server, or queues it in memory when the post fails. The Recived* methods walk a list of
 * people or frames and post each face through LocalServerApi.PostFaceTable; they report start
 * progress through an optional BackgroundWorker, using the shared ClsEvent.StartX counter. The
 * Uniubi methods build one UniubiBaseParamDto per person and block on async API calls, and every
 * method that logs needs LogBll assigned first.
 */
using TorvoVel.BLL.API;
using TorvoVel.BLL.API.APIModels;
using TorvoVel.BLL.API.APIModels.FaceModels;
using TorvoVel.BLL.API.APIModels.FaceModels.Delete;
using TorvoVel.BLL.API.APIModels.FaceModels.Post;
using TorvoVel.BLL.API.Mapper;
using TorvoVel.BLL.API.Mapper.AutoMapperConfiguration;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace TorvoVel.BLL.Cntrls
{
    /// <summary>
    /// Keeps no state besides LogBll. Each data call creates its own DataQueryManager, and the
    /// iFace202 helpers work on the global GlobalVars.iFace202 rather than on a field of this
    /// instance.
    /// </summary>
    public class ReceiveFaceTemplateCntrl : IDisposable
    {
        LogBLL _logBll;
        /// <summary>
        /// Logger used by almost every method here. It is read without a null check, so the caller
        /// must assign it after construction and before calling any method that logs.
        /// </summary>
        public LogBLL LogBll
        {
            get { return _logBll; }
            set { _logBll = value; }
        }
        #region Functions
        #region Create/Free iFace202.dll DLL
        /// <summary>
        /// Replaces the process-wide GlobalVars.iFace202, so all code sharing that global sees the
        /// new connection. SavePath and LocalPort are set before Connect, and device init runs only
        /// after Connect. Init always passes a fixed baud rate of 38400.
        /// </summary>
        private void Create_iFace202_Class(string IPEthernet_Var, int PortNumber_Var, int GateID_Var, bool ClearDataInGetIOs_Var, string SavePath_Var, string baudRate)
        {
            TorvoVel.Common.GlobalVars.iFace202 = new IFaceLib();
            TorvoVel.Common.GlobalVars.iFace202.SavePath = SavePath_Var;
            TorvoVel.Common.GlobalVars.iFace202.LocalPort = 1092;
            TorvoVel.Common.GlobalVars.iFace202.Connect(IPEthernet_Var, PortNumber_Var, 0, true, GateID_Var);
            int ret = TorvoVel.Common.GlobalVars.iFace202.iFaceDeviceInit(baudRate: 38400);
        }

        /// <summary>
        /// Disposes whatever GlobalVars.iFace202 currently holds, so it must follow
        /// Create_iFace202_Class, which is what assigns that global in this class.
        /// </summary>
        private void Free_iFace202_Class()
        {
            TorvoVel.Common.GlobalVars.iFace202.Dispose();
        }
        #endregion
        public void ReceiveFaceTemplate()
        {
        }
        public void LoadDevices()
        {
        }
        public bool queryParameFileBll()
        {
            return true;
        }
        /// <summary>
        /// Returns the rows of the face-taker device view, passing an empty string as the query
        /// argument.
        /// </summary>
        public List<vwDevice> SelectFromVwDeviceFaceTaker()
        {
            DataQueryManager dqm = new DataQueryManager();
            List<vwDevice> lstRes = dqm.SelectFromVwDeviceFaceTaker("");
            return lstRes;
        }
        /// <summary>
        /// Looks up the personnel row using the card number's decimal string and returns its EmpNo
        /// as a long. Convert.ToInt64 gives 0 for a null EmpNo and throws for a value it cannot
        /// convert.
        /// </summary>
        public long GetEmpNoFromPersonnelsTable(bool isConvertEmpNoToPersNo, long cardNo)
        {
            DataQueryManager dmg = new DataQueryManager();
            var dmqEmpNo = dmg.GetEmpNoFromPersonnelsTable(isConvertEmpNoToPersNo, cardNo.ToString());
            return Convert.ToInt64(dmqEmpNo.EmpNo);

        }
        /// <summary>
        /// Being async void, it cannot be awaited and its outcome cannot be observed by callers.
        /// Everything up to the awaited post runs on the caller's thread, and the rest finishes
        /// later.
        /// </summary>
        public async void UpdateToFaceTemplatesTable(long enrollNumber, int deviceNumber, int faceIndex, string TemplateData, int length, bool changeCardNrToEmployeeNr)
        {
            LogBll.InsertLog("UpdateToFaceTemplatesTable started.", new { enrollNumber, deviceNumber, faceIndex, TemplateData, length, changeCardNrToEmployeeNr }, changeCardNrToEmployeeNr);

            try
            {

            DataQueryManager dqm = new DataQueryManager();
            var dmqEmpNo = dqm.GetEmpNoFromPersonnelsTable(changeCardNrToEmployeeNr, enrollNumber.ToString());
            // The row stores the resolved EmpNo alongside the raw enroll number. CreatedDate and
            // UpdatedDate each come from their own call to GetDateTimeWithFormat(true).
            FaceTemplate ft = new FaceTemplate { EmpNo = Convert.ToInt64(dmqEmpNo.EmpNo), EnrollNumber = enrollNumber, FaceIndex = faceIndex, TemplateData = TemplateData, Length = length, DeviceNo = deviceNumber, CreatedDate = DateUtil.GetDateTimeWithFormat(true), UpdatedDate = DateUtil.GetDateTimeWithFormat(true) };
            dqm.InsertToFaceTemplatesTable(ft);

            LogBll.InsertLog("UpdateToFaceTemplatesTable completed.", new { faceIndex, deviceNumber, TemplateData, enrollNumber, length, changeCardNrToEmployeeNr });

            // The refresh event fires after the local insert and before any server work, so forms
            // refresh even when the later post is refused or fails.
            TorvoVel.Common.ClsEvent.OuterCallToSecondForm("RefreshForms_TemplateUpdateEvent");

            // Used only to build the log messages below.
            var entityName = "FaceTemplate Table";

                // The lookup and insert above are inside this try as well, so a failure there
                // is caught and logged here.
                var faceTemplateDto = Mapper<FaceTemplate, FaceTemplateDto>.Map(ft);

                // The SendAccess handler decides whether this DTO may leave the machine at all.
                // When it says no, nothing is posted or queued; the refusal is only logged.
                if (Melmero.TPass.SmartHttpAccess.Handler.SAConfig.GetHandler(faceTemplateDto))
                {
                    // Shows the DTO's text with the "sendAccess" caption through ClsEvent before
                    // the post starts.
                    ClsEvent.MyMessageBox(faceTemplateDto.ToString(), "sendAccess");

                    // AutoMapper turns the single DTO into a List<FaceTemplateDto> for
                    // UploadAllFaceMethodeUri, and the awaited result must be exactly true to
                    // count as sent.
                    if (await ApiConnect.PostTaskAsync(AutoMapperConfiguration.Instance.Map<FaceTemplateDto, List<FaceTemplateDto>>(faceTemplateDto), Constants.UploadAllFaceMethodeUri) == true)
                    {
                        LogBll.InsertLog($"The {entityName} was successfully sent to the server.", null);
                    }
                    else
                    {
                        LogBll.InsertLog($"Failed to submit the {entityName} to the server.", null);
                        Melmero.TPass.ServiceLayer.Interface.IFailedSendInMemory SaveFailedSend = null;

                        // On a failed post, the IFailedSendInMemory service is taken from the IoC
                        // container and keeps the DTO through SetSaveDataJson.
                        SaveFailedSend = IoC.Instance.Get<Melmero.TPass.ServiceLayer.Interface.IFailedSendInMemory>();
                        SaveFailedSend.SetSaveDataJson<object>(faceTemplateDto);
                    }
                }
                else
                {
                    LogBll.InsertLog($"the {entityName} is not allowed to submit by SendAccess.", null);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step stop the method here, including the awaited post, and
                // are logged through InsertLog with its last flag set.
                LogBll.InsertLog("", new object(), false, true);
            }
        }
        /// <summary>
        /// Synchronous variant for Uniubi faces: it stores FaceId with a null FaceIndex and sends
        /// nothing to the server. It returns the DataQueryManager insert status to the caller, and
        /// the refresh event fires whatever that status is.
        /// </summary>
        public TorvoVel.Common.PwEnums.ClsEnum.Result UpdateToUniubiFaceTemplatesTable(long enrollNumber, int deviceNumber, string faceId, string TemplateData, int length, bool changeCardNrToEmployeeNr)
        {
            LogBll.InsertLog("UpdateToFaceTemplatesTable started.", new { enrollNumber, deviceNumber, faceId, TemplateData, length, changeCardNrToEmployeeNr });

            DataQueryManager dqm = new DataQueryManager();
            var dmqEmpNo = dqm.GetEmpNoFromPersonnelsTable(changeCardNrToEmployeeNr, enrollNumber.ToString());
            FaceTemplate ft = new FaceTemplate { EmpNo = Convert.ToInt64(dmqEmpNo.EmpNo), EnrollNumber = enrollNumber, FaceIndex = null, TemplateData = TemplateData, Length = length, DeviceNo = deviceNumber, CreatedDate = DateUtil.GetDateTimeWithFormat(true), UpdatedDate = DateUtil.GetDateTimeWithFormat(true), FaceId = faceId };
            var result = dqm.InsertToFaceTemplatesTable(ft);

            LogBll.InsertLog("UpdateToFaceTemplatesTable completed.", new { faceId, deviceNumber, TemplateData, enrollNumber, length, changeCardNrToEmployeeNr });

            TorvoVel.Common.ClsEvent.OuterCallToSecondForm("RefreshForms_TemplateUpdateEvent");
            return result;
        }
        /// <summary>
        /// Stores a template with both index and FaceId but no device number. It returns true only
        /// when the insert reports SuccessStoredTorvoVelDatabase. Both FaceType branches make the
        /// same call, so the result does not depend on FaceType.
        /// </summary>
        public bool InsertToFaceTemplatesTable(long enrollNumber, int faceIndex, string TemplateData, int length, string FaceId, EnumClass.FaceType FaceType, bool changeCardNrToEmployeeNr)
        {
            DataQueryManager dqm = new DataQueryManager();
            var dmqEmpNo = dqm.GetEmpNoFromPersonnelsTable(changeCardNrToEmployeeNr, enrollNumber.ToString());

            FaceTemplate ft = new FaceTemplate { EmpNo = Convert.ToInt64(dmqEmpNo.EmpNo), EnrollNumber = enrollNumber, FaceIndex = faceIndex, TemplateData = TemplateData, Length = length, FaceId = FaceId, CreatedDate = DateUtil.GetDateTimeWithFormat(true), UpdatedDate = DateUtil.GetDateTimeWithFormat(true) };

            if (FaceType == EnumClass.FaceType.Uniubi)
                return dqm.InsertToFaceTemplatesTable(ft) == TorvoVel.Common.PwEnums.ClsEnum.Result.SuccessStoredTorvoVelDatabase;
            else
                return dqm.InsertToFaceTemplatesTable(ft) == TorvoVel.Common.PwEnums.ClsEnum.Result.SuccessStoredTorvoVelDatabase;
        }
        /// <summary>
        /// Same as the overload above, but also stores fileName as FileUri.
        /// RecivedAllFacesFromIFace passes the saved template file path here.
        /// </summary>
        public bool InsertToFaceTemplatesTable(long enrollNumber, int faceIndex, string TemplateData, int length, string FaceId, string fileName, EnumClass.FaceType FaceType, bool changeCardNrToEmployeeNr)
        {
            DataQueryManager dqm = new DataQueryManager();
            var dmqEmpNo = dqm.GetEmpNoFromPersonnelsTable(changeCardNrToEmployeeNr, enrollNumber.ToString());

            FaceTemplate ft = new FaceTemplate { EmpNo = Convert.ToInt64(dmqEmpNo.EmpNo), EnrollNumber = enrollNumber, FaceIndex = faceIndex, TemplateData = TemplateData, Length = length, FaceId = FaceId, CreatedDate = DateUtil.GetDateTimeWithFormat(true), UpdatedDate = DateUtil.GetDateTimeWithFormat(true), FileUri = fileName };

            if (FaceType == EnumClass.FaceType.Uniubi)
                return dqm.InsertToFaceTemplatesTable(ft) == TorvoVel.Common.PwEnums.ClsEnum.Result.SuccessStoredTorvoVelDatabase;
            else
                return dqm.InsertToFaceTemplatesTable(ft) == TorvoVel.Common.PwEnums.ClsEnum.Result.SuccessStoredTorvoVelDatabase;
        }
        /// <summary>
        /// Passes the card number string and face type straight to DataQueryManager and returns its
        /// result.
        /// </summary>
        public bool DeleteFaceFromDb(string cardNo, EnumClass.FaceType faceType)
        {
            DataQueryManager dqm = new DataQueryManager();
            return dqm.DeleteFaceFromDb(cardNo, faceType);

        }
        public int FetchFromFaceTemplatesTable(long enrollNumber, int deviceNumber, int faceIndex, byte flagFilter, bool changeCardNrToEmployeeNr)
        {
            return 0;
        }
        public int FetchUniubiFromFaceTemplatesTable(long enrollNumber, int deviceNumber, string faceId, byte flagFilter, EnumClass.FaceType faceType, bool changeCardNrToEmployeeNr)
        {
            return 0;
        }
        public List<FaceTemplate> FetchTemplatesTable()
        {
            return null;
        }

        /// <summary>
        /// Like GetEmpNoFromPersonnelsTable but returns PersNo, with an explicit 0 when PersNo is
        /// null.
        /// </summary>
        private long GetPersNoFromPersonnelsTable(bool isConvertEmpNoToPersNo, long cardNo)
        {
            DataQueryManager dmg = new DataQueryManager();
            var dmqEmpNo = dmg.GetPersNoFromPersonnelsTable(isConvertEmpNoToPersNo, cardNo.ToString());
            return (dmqEmpNo.PersNo == null) ? 0 : Convert.ToInt64(dmqEmpNo.PersNo);
        }

        /// <summary>
        /// Splits the frames by whether their PersNo is in lstPers: frames for people not in the
        /// list are posted first, then frames for people in it. Each frame is posted once, with
        /// face type iFace. For example, with frames for PersNo 5, 7 and 9 and lstPers holding only
        /// 7, the first loop posts 5 and 9 and the second posts 7. The shown code returns
        /// SuccessStoredTorvoVelDatabase without checking the post results.
        /// </summary>
        public TorvoVel.Common.PwEnums.ClsEnum.Result RecivedNewFacesFromIFace(List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, vwDevice deviceSelected, List<IFaceFrame> objlstIFaceFrame, bool changeCardNrToEmployeeNr, out string msg, BackgroundWorker bw, DoWorkEventArgs e)
        {
            #region Get faces from server (vademecum supported)
            LogBll.InsertLog("RecivedNewFacesFromIFace started.", null);

            // Keeps frames whose PersNo matches nobody in lstPers. Exists scans the whole list for
            // each frame, so the cost grows with frames times people.
            List<IFaceFrame> lstIFaceFrame = objlstIFaceFrame.Where(f => !lstPers.Exists(p => p.PersNo == f.PersNo)).ToList();
            List<IFaceFrame> lstPMFrame = new List<IFaceFrame>();
            TorvoVel.Common.PwEnums.EnumClass.FaceType FaceType = TorvoVel.Common.PwEnums.EnumClass.FaceType.iFace;
            msg = "آغاز انتقال چهره ها ...";
            // StartX is a shared static counter, raised once per run and used as the progress
            // value. ReportProgress is skipped without a worker; a worker that does not have
            // WorkerReportsProgress set makes ReportProgress throw.
            ClsEvent.StartX++;
            if (bw != null) { bw.ReportProgress(ClsEvent.StartX, "آغاز انتقال چهره ها ..."); }

            if (lstIFaceFrame.Count > 0)
            {
                for (int i = 0; i < lstIFaceFrame.Count; i++)
                {
                    IFaceFrame f = lstIFaceFrame[i];

                    // deviceSelected.DeviceNo must have a value, since .Value throws
                    // InvalidOperationException on null. The device detail comes from
                    // SAConfig.DetailDevice on each pass.
                    var faceFrom = LocalServerApi.PostFaceTable(changeCardNrToEmployeeNr, f.PersNo, FaceType, deviceSelected.DeviceNo.Value, f.FaceIndex, FaceType, Melmero.TPass.SmartHttpAccess.Handler.SAConfig.DetailDevice(deviceSelected));

                    // For each frame this appends every frame with the same PersNo, so a person
                    // with two frames adds four entries (two per pass).
                    lstPMFrame.AddRange(lstIFaceFrame.Where(p => p.PersNo == f.PersNo));
                }

                LogBll.InsertLog("lstIFaceFrame.Where(f => !lstPers.Exists(p => p.PersNo == f.PersNo)).ToList(); " + lstIFaceFrame.Count + " item founded!", null);
                // Applies the same filter again to log each listed frame's PersNo and index.
                foreach (var item in lstIFaceFrame.Where(f => !lstPers.Exists(p => p.PersNo == f.PersNo)).ToList())
                {
                    LogBll.InsertLog("PersNo: " + item.PersNo + "; Index: " + item.FaceIndex + ";", null);
                }
            }
            else
            {
                LogBll.InsertLog("lstIFaceFrame.Where(f => !lstPers.Exists(p => p.PersNo == f.PersNo)).ToList(); 0 item founded!", null);
            }

            #endregion

            #region Get faces from server (USB memory supported)

            // The complement of the first filter: frames whose PersNo does appear in lstPers.
            List<IFaceFrame> lstPMIFaceFrame = objlstIFaceFrame.Where(f => lstPers.Exists(p => p.PersNo == f.PersNo)).ToList();

            for (int i = 0; i < lstPMIFaceFrame.Count; i++)
            {
                IFaceFrame f = lstPMIFaceFrame[i];

                var faceFrom = LocalServerApi.PostFaceTable(changeCardNrToEmployeeNr, f.PersNo, TorvoVel.Common.PwEnums.EnumClass.FaceType.iFace, deviceSelected.DeviceNo.Value, f.FaceIndex, TorvoVel.Common.PwEnums.EnumClass.FaceType.iFace, Melmero.TPass.SmartHttpAccess.Handler.SAConfig.DetailDevice(deviceSelected));

                LogBll.InsertLog("PersNo: " + f.PersNo + "; Index: " + f.FaceIndex + ";", null);
            }

            #endregion

            msg = "انتقال چهره ها به اتمام رسید";
            return TorvoVel.Common.PwEnums.ClsEnum.Result.SuccessStoredTorvoVelDatabase;
        }




        /// <summary>
        /// For frames of people in lstPers, it posts each face, reads the template from the device
        /// by face index through ISearch, saves it as a file and stores a row pointing at that
        /// file. Frames the device does not return are logged and skipped. The method ends with
        /// SuccessStoredTorvoVelDatabase whatever the per-frame results.
        /// </summary>
        public TorvoVel.Common.PwEnums.ClsEnum.Result RecivedAllFacesFromIFace(List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, vwDevice deviceSelected, List<IFaceFrame> objlstIFaceFrame, bool changeCardNrToEmployeeNr, out string msg, bool getAllFaceTemlateOnDevice, BackgroundWorker bw, DoWorkEventArgs e)
        {
            #region Get faces from server (vademecum supported)
            List<IFaceFrame> lstIFaceFrame = objlstIFaceFrame.Where(f => lstPers.Exists(p => p.PersNo == f.PersNo)).ToList();

            LogBll.InsertLog("RecivedAllFacesFromIFace started.", null);
            Melmero.TPass.ServiceLayer.Interface.ISearch search = null;
            // A single ISearch instance serves every frame, so its buffer and FetchLength always
            // hold the most recent Fetch_From_Table call.
            search = IoC.Instance.Get<Melmero.TPass.ServiceLayer.Interface.ISearch>();

            TorvoVel.Common.PwEnums.EnumClass.FaceType FaceType = TorvoVel.Common.PwEnums.EnumClass.FaceType.iFace;
            // The type used below starts as VdmIFace, and only a UF20 model switches it to
            // UsbDevice, which sends the loop into the connect-and-init branch.
            FaceType = TorvoVel.Common.PwEnums.EnumClass.FaceType.VdmIFace;
            // UF20 devices are read as USB devices
            if (deviceSelected.DeviceModel.ToUpper().Trim().StartsWith("UF20"))
                FaceType = TorvoVel.Common.PwEnums.EnumClass.FaceType.UsbDevice;

            msg = PwMessages.NT_start; ;//"آغاز انتقال چهره ها ...";
            ClsEvent.StartX++;
            if (bw != null) { bw.ReportProgress(ClsEvent.StartX, PwMessages.NT_start); }//"آغاز انتقال چهره ها ..."
            if (lstIFaceFrame.Count > 0)
            {
                for (int i = 0; i < lstIFaceFrame.Count; i++)
                {
                    IFaceFrame f = lstIFaceFrame[i];
                    string resultIFace = "";
                    // VdmIFace frames fetch through the search instance as it already stands,
                    // without any connect or init step.
                    if (FaceType == TorvoVel.Common.PwEnums.EnumClass.FaceType.VdmIFace)
                    {
                        var faceFrom = LocalServerApi.PostFaceTable(changeCardNrToEmployeeNr, f.PersNo, FaceType, deviceSelected.DeviceNo.Value, f.FaceIndex, FaceType, Melmero.TPass.SmartHttpAccess.Handler.SAConfig.DetailDevice(deviceSelected));

                        var template = ((dynamic)faceFrom).data;

                        // Fetch_From_Table returns a nullable value. With no value, this frame
                        // produces no file and no row, and the loop moves to the next frame.
                        var res = search.Fetch_From_Table((int)f.FaceIndex);
                        if (res.HasValue == false)
                        {
                            LogBll.InsertLog("Index: " + f.FaceIndex + "-> didn't fetch from device.", null);
                            continue;
                        }
                        // The Base64 form of the fetched buffer becomes both the stored
                        // TemplateData and the content of the saved file.
                        resultIFace = Convert.ToString(search.BufferToBase64());
                    }
                    else
                    {
                        var faceFrom = LocalServerApi.PostFaceTable(changeCardNrToEmployeeNr, f.PersNo, TorvoVel.Common.PwEnums.EnumClass.FaceType.iFace, deviceSelected.DeviceNo.Value, f.FaceIndex, TorvoVel.Common.PwEnums.EnumClass.FaceType.iFace, Melmero.TPass.SmartHttpAccess.Handler.SAConfig.DetailDevice(deviceSelected));
                        var template = ((dynamic)faceFrom).data;

                        // Tries the registration strings in order, going on to the next only while
                        // a call returns "0". The first call that returns anything else ends the
                        // chain, and the last call's result is not checked.
                        if (search.RegisterVendor("<VENDOR_KEY_1>") == "0")
                        {
                            if (search.RegisterVendor("<VENDOR_KEY_2>") == "0")
                            {
                                if (search.RegisterVendor("<VENDOR_KEY_3>") == "0")
                                {
                                    if (search.RegisterVendor("11") == "0")
                                    {
                                        if (search.RegisterVendor("00000000000000000000000000") == "0")
                                        {
                                            search.RegisterVendor("<VENDOR_KEY_4>");
                                        }
                                    }
                                }
                            }
                        }

                        // Runs for every frame in this branch: connect with the device's GateID,
                        // set the baud rate, read info, init, then connect again before fetching.
                        bool resultCon = Convert.ToBoolean(search.DeviceConnect(deviceSelected.IPEthernet, deviceSelected.PortNumber.Value, 0, true, Convert.ToByte(deviceSelected.GateID)));

                        // The baud rate must be set before ReadAndroidInfo and DeviceInit below,
                        // and uses the same 38400 as Create_iFace202_Class.
                        search.BaudRate = 38400;
                        var resultRarAdri = search.ReadAndroidInfo();
                        bool resultDevInit = Convert.ToBoolean(search.DeviceInit());
                        // This second connect passes gate byte 2 instead of deviceSelected.GateID.
                        bool resultCon1 = Convert.ToBoolean(search.DeviceConnect(deviceSelected.IPEthernet, deviceSelected.PortNumber.Value, 0, true, Convert.ToByte(2)));

                        var res = search.Fetch_From_Table((int)f.FaceIndex);
                        if (res.HasValue == false)
                        {
                            LogBll.InsertLog("Index: " + f.FaceIndex + "-> didn't fetch from device.", null);
                            continue;
                        }
                        else
                        {

                            resultIFace = Convert.ToString(search.BufferToBase64());
                        }
                    }

                    // For machine PC1, IP <ip> and PersNo 42 this gives pass_PC1_<ip>_42_ followed
                    // by the local time as yyyy-MM-dd-HH-mm-ss. RemoveSpecialCharsForFileName then
                    // cleans it for use as a file name.
                    var fileName = $"pass_{Environment.MachineName}_{deviceSelected.IPEthernet}_{f.PersNo}_{DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss")}";
                    string removeSpecialCharsForFileNameAsEmployeeNo = TorvoVel.Common.Utilities.RemoveSpecialCharsForFileName(fileName);
                    // Writes the Base64 template as an image-type file and returns the path that
                    // becomes the row's FileUri.
                    string pathImg = Melmero.TPass.SmartHttpAccess.Sender.SaveFile.SaveTemplate(removeSpecialCharsForFileNameAsEmployeeNo, resultIFace, Melmero.TPass.SmartHttpAccess.Sender.SaveFile.FileType.Image);
                    // FetchLength is read through dynamic and parsed with int.Parse, so it must
                    // hold a decimal integer string or the loop throws. The insert result only
                    // chooses which message goes into the log.
                    string str = InsertToFaceTemplatesTable(f.PersNo, (int)f.FaceIndex, resultIFace, int.Parse(((dynamic)search).FetchLength), "", pathImg, FaceType, changeCardNrToEmployeeNr) ? PwMessages.NT_AllSuccessPostTemplateFromData_iFace : PwMessages.NT_PostTemplateFromData_iFace_ERR;


                    // The log entry carries the whole Base64 template and the unsanitised file
                    // name.
                    LogBll.InsertLog("PersNo: " + f.PersNo + "; Index: " + f.FaceIndex + "; Template: " + resultIFace + "; Len: ... ; fileName:" + fileName + "; Result: " + str, null);
                }
            }

            else
            {
                LogBll.InsertLog("lstIFaceFrame.Count: 0 item founded!", null);
            }
            #endregion
            msg = PwMessages.NT_completei;// "انتقال چهره ها به اتمام رسید";
            return TorvoVel.Common.PwEnums.ClsEnum.Result.SuccessStoredTorvoVelDatabase;
        }

        /// <summary>
        /// For each person it builds Uniubi parameters, downloads that person's face through the
        /// API and, when the download succeeds, posts the face to the local server with a null face
        /// index. Requests run one after another, blocking on each. The shown code returns
        /// SuccessStoredTorvoVelDatabase whatever the individual results.
        /// </summary>
        public OperationResult<TorvoVel.Common.PwEnums.ClsEnum.Result> RecivedAllFacesFromUniubi(List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, vwDevice deviceSelected, bool changeCardNrToEmployeeNr, bool getAllFaceTemlateOnDevice, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            var api = new TorvoVel.BLL.API.ApiConnect();

            TorvoVel.Common.PwEnums.EnumClass.FaceType FaceType = TorvoVel.Common.PwEnums.EnumClass.FaceType.Uniubi;

            string str = "";
            string msg = "";

            msg = PwMessages.NT_start;//"آغاز انتقال چهره ها ...";
            ClsEvent.StartX++;
            if (bw != null) { bw.ReportProgress(ClsEvent.StartX, PwMessages.NT_start); }//"آغاز انتقال چهره ها ..."

            var objectsDone = new StringBuilder();
            foreach (var item in lstPers)
            {
                // The card number is PersNo when the flag is set, otherwise ACUP_Code, zero-padded
                // to 19 characters. For example, PersNo 1234 gives 0000000000000001234.
                var cardNumber = changeCardNrToEmployeeNr ? item.PersNo.ToString().PadLeft(19, '0') : item.ACUP_Code.ToString().PadLeft(19, '0');

                // employeeNumber always uses PersNo padded to 19, and terminalId is padded to 6,
                // so TerminalId 12 becomes 000012. Empty start and end times are sent.
                var uniubiBaseParamDto = new UniubiBaseParamDto
                {
                    cardNumber = cardNumber,
                    areaCode = TorvoVel.Common.GlobalVars.CompanySettings.AreaCode,
                    deviceType = TorvoVel.Common.GlobalVars.CompanySettings.DeviceTypeCode,
                    employeeNumber = item.PersNo.ToString().PadLeft(19, '0'),
                    terminalId = TorvoVel.Common.GlobalVars.CompanySettings.TerminalId.ToString().PadLeft(6, '0'),
                    userType = TorvoVel.Common.GlobalVars.CompanySettings.UserType,
                    startTime = "",
                    endTime = ""
                };

                // .Result blocks the calling thread until the download finishes. When the task
                // faults, .Result throws an AggregateException out of this method.
                var faceFrom = ApiConnect.PostDataAsync<FaceDownloadOutputDto, UniubiBaseParamDto, FaceDownloadInputDto>(uniubiBaseParamDto, Constants.FaceDownloadMethod, api).Result;

                // A post happens only when the status is SucFetch and FaceInfo is present. Any
                // other outcome is passed over without a log entry.
                if (faceFrom.Status == ClsEnum.Result.SucFetch && faceFrom?.Result?.FaceInfo != null)
                {
                    var result = LocalServerApi.PostFaceTable(changeCardNrToEmployeeNr, item.PersNo, TorvoVel.Common.PwEnums.EnumClass.FaceType.Uniubi, deviceSelected.DeviceNo.Value, null, TorvoVel.Common.PwEnums.EnumClass.FaceType.Uniubi, Melmero.TPass.SmartHttpAccess.Handler.SAConfig.DetailDevice(deviceSelected));
                }
            }



            msg = PwMessages.NT_completei;// "انتقال چهره ها به اتمام رسید";
            return TorvoVel.Common.PwEnums.ClsEnum.Result.SuccessStoredTorvoVelDatabase;
        }

        /// <summary>
        /// Reads every file in the sound\faces folder and takes the person number from each file
        /// name. It uploads each file's bytes as Base64 through the face-add API and, when the add
        /// succeeds, posts the face to the local server. Each processed file is logged with the API
        /// response.
        /// </summary>
        public OperationResult<TorvoVel.Common.PwEnums.ClsEnum.Result> Recived_All_Faces_From_Uniubi_FlashMemory(List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, vwDevice deviceSelected, bool changeCardNrToEmployeeNr, bool getAllFaceTemlateOnDevice, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            var api = new TorvoVel.BLL.API.ApiConnect();

            TorvoVel.Common.PwEnums.EnumClass.FaceType FaceType = TorvoVel.Common.PwEnums.EnumClass.FaceType.Uniubi;

            string str = "";
            string msg = "";

            msg = PwMessages.NT_start;//"آغاز انتقال چهره ها ...";
            ClsEvent.StartX++;

            if (bw != null)
                bw.ReportProgress(ClsEvent.StartX, PwMessages.NT_start);//"آغاز انتقال چهره ها ..."

            // The relative path is resolved against the process's current directory, and GetFiles
            // throws DirectoryNotFoundException when the folder does not exist.
            DirectoryInfo d = new DirectoryInfo(@"sound\faces");

            foreach (var item in d.GetFiles())
            {
                var filePath = item.FullName;

                // Each file name must carry the person number as 19 zero-padded digits starting at
                // index 10. For example, a 10-character prefix followed by 0000000000000001234
                // yields 1234. A file whose name is shorter or holds no such number is skipped.
                if (item.Name.Length < 29 || !long.TryParse(item.Name.Substring(10, 19).TrimStart('0'), out long persNo))
                    continue;

                // Find returns null when no one in lstPers has this number. The lines below read p
                // without checking, so every file with a parsable name must belong to someone in
                // the list.
                var p = lstPers.Find(t => t.PersNo == persNo);

                var cardNumber = "";
                if (changeCardNrToEmployeeNr)
                    cardNumber = p.PersNo.ToString().PadLeft(19, '0');
                else
                    cardNumber = p.ACUP_Code.ToString().PadLeft(19, '0');

                var uniubiBaseParamDto = new UniubiBaseParamDto
                {
                    cardNumber = cardNumber,
                    areaCode = TorvoVel.Common.GlobalVars.CompanySettings.AreaCode,
                    deviceType = TorvoVel.Common.GlobalVars.CompanySettings.DeviceTypeCode,
                    employeeNumber = p.PersNo.ToString().PadLeft(19, '0'),
                    terminalId = TorvoVel.Common.GlobalVars.CompanySettings.TerminalId.ToString().PadLeft(6, '0'),
                    userType = TorvoVel.Common.GlobalVars.CompanySettings.UserType
                };

                // The whole file is loaded into memory. Base64 turns each 3 bytes into 4
                // characters, so a 30,000-byte image becomes a 40,000-character string.
                var result = File.ReadAllBytes(filePath);

                var sendBytesAsString = Convert.ToBase64String(result);


                var faceFrom = ApiConnect.PostDataAsync<FaceAddOutputDto, UniubiBaseParamDto, FaceAddInputDto>(uniubiBaseParamDto, Constants.FaceAddMethod, api, sendBytesAsString).Result;

                // An add counts as done only with status SucAdd and FaceInfo present. Otherwise
                // the file is just logged with the response.
                if (faceFrom.Status == ClsEnum.Result.SucAdd && faceFrom?.Result?.FaceInfo != null)
                {
                    var device = Melmero.TPass.SmartHttpAccess.Handler.SAConfig.DetailDevice(deviceSelected);

                    // Posts under the persNo parsed from the file name, with a null face index.
                    var result2 = LocalServerApi.PostFaceTable(changeCardNrToEmployeeNr, persNo, FaceType, deviceSelected.DeviceNo.Value, null, FaceType, device);
                }

                // Runs for every file that passed the name check, whether or not the add
                // succeeded.
                LogBll.InsertLog("Face Add from Uniubi_FlashMemory", new { faceFrom, filePath, persNo, cardNumber });
            }

            msg = PwMessages.NT_completei;// "انتقال چهره ها به اتمام رسید";
            return TorvoVel.Common.PwEnums.ClsEnum.Result.SuccessStoredTorvoVelDatabase;
        }

        /// <summary>
        /// Sends one delete per person, in list order. The first failed delete returns Failed, and
        /// the people after it are not tried. Success is returned only after every delete comes
        /// back with errorCode 1.
        /// </summary>
        public OperationResult<TorvoVel.Common.PwEnums.ClsEnum.Result> DeleteAllPersonFacesFromUniubi(List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, vwDevice deviceSelected, bool changeCardNrToEmployeeNr, bool getAllFaceTemlateOnDevice, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            var api = new TorvoVel.BLL.API.ApiConnect();

            string str = "";
            string msg = "";

            msg = PwMessages.NT_start;
            ClsEvent.StartX++;
            if (bw != null)
                bw.ReportProgress(ClsEvent.StartX, PwMessages.NT_start);

            var objectsDone = new StringBuilder();

            // Each person in lstPers is deleted in turn.
            foreach (var pers in lstPers)
            {
                // Uses the same 19-digit card number rule as the download and add methods.
                var cardNumber = changeCardNrToEmployeeNr ? pers.PersNo.ToString().PadLeft(19, '0') : pers.ACUP_Code.ToString().PadLeft(19, '0');

                var uniubiBaseParamDto = new UniubiBaseParamDto
                {
                    cardNumber = cardNumber,
                    areaCode = TorvoVel.Common.GlobalVars.CompanySettings.AreaCode,
                    deviceType = TorvoVel.Common.GlobalVars.CompanySettings.DeviceTypeCode,
                    employeeNumber = pers.PersNo.ToString().PadLeft(19, '0'),
                    terminalId = TorvoVel.Common.GlobalVars.CompanySettings.TerminalId.ToString().PadLeft(6, '0'),
                    userType = TorvoVel.Common.GlobalVars.CompanySettings.UserType
                };

                // DeleteAsync yields a task of an OperationResult wrapper, so the DTO sits under
                // two Result levels: the task's and the wrapper's.
                Task<OperationResult<DeletePersonFaceOutputDto>> deleteOperation = ApiConnect.DeleteAsync<DeletePersonFaceOutputDto, UniubiBaseParamDto>(uniubiBaseParamDto, Constants.DeletePersonFaceMethod, api);

                // Blocks on the task; a delete that the server does not answer with errorCode 1 ends
                // the run with its message.
                DeletePersonFaceOutputDto faceFrom = deleteOperation.Result.Result;

                LogBll.InsertLog($"Face Dlete from Uniubi_FlashMemory", new { faceFrom, cardNumber });
                // The null test comes first, so a missing response counts as a failure instead of
                // throwing.
                if (faceFrom == null || faceFrom.errorCode != 1)
                {
                    msg = faceFrom?.errorMessage;
                    return TorvoVel.Common.PwEnums.ClsEnum.Result.Failed;
                }
            }

            msg = PwMessages.NT_completei;
            return TorvoVel.Common.PwEnums.ClsEnum.Result.SuccessStoredTorvoVelDatabase;
        }

        #region Destruct

        /// <summary>
        /// Releases nothing. The shared iFace202 instance is freed only through
        /// Free_iFace202_Class.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        #endregion

        #region iFace202 handled
        /// <summary>
        /// Only filters the frames down to people in lstPers and hands them back through lstFace;
        /// it makes no device, database or server calls. With no matching frames it logs the empty
        /// result and still returns success with an empty list.
        /// </summary>
        public TorvoVel.Common.PwEnums.ClsEnum.Result RecivedAllFacesFromIFaceForRep(List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, vwDevice deviceSelected, List<IFaceFrame> objlstIFaceFrame, bool changeCardNrToEmployeeNr, out string msg, bool getAllFaceTemlateOnDevice, BackgroundWorker bw, DoWorkEventArgs e, out List<IFaceFrame> lstFace)
        {
            #region Get faces from server (vademecum supported)
            List<IFaceFrame> lstIFaceFrame = objlstIFaceFrame.Where(f => lstPers.Exists(p => p.PersNo == f.PersNo)).ToList();

            msg = PwMessages.NT_start; ;//"آغاز انتقال چهره ها ...";
            ClsEvent.StartX++;
            if (bw != null) { bw.ReportProgress(ClsEvent.StartX, PwMessages.NT_start); }//"آغاز انتقال چهره ها ..."
            if (lstIFaceFrame.Count <= 0)
            {
                LogBll.InsertLog("RecivedAllFacesFromIFaceForRep lstIFaceFrame.Count: 0 item founded!", null);
            }
            #endregion
            msg = PwMessages.NT_completei;// "انتقال چهره ها به اتمام رسید";
            lstFace = lstIFaceFrame;
            return TorvoVel.Common.PwEnums.ClsEnum.Result.SuccessStoredTorvoVelDatabase;
        }
        #endregion


    }
}
