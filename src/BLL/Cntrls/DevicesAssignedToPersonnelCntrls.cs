/*
 * Removes personnel from attendance devices and tracks progress through a shared BackgroundWorker.
 * UnassigneDeviceToPersonnelBLL deletes one stored person-device link. DeletePeopleFromIFace first
 * lets changePersIntoDevice switch the device's in/out mode if the device asks for it. It then
 * sends the people in chunks of 200 to a routine chosen by Manufacturer: ZK chunks go to
 * ZKTecoCommandCntrl, and UNIMAGUBI chunks are turned into a comma-joined EMP_NO string and passed
 * to DeletePeopleFromUniubi. DeletePeopleFromUniubi makes its own changePersIntoDevice check, then
 * polls one background API call until it ends. Cancellation is checked before work, between chunks
 * and after polling.
 */
using TorvoVel.BLL.API;
using TorvoVel.BLL.API.APIModels;
using TorvoVel.BLL.API.APIModels.PersonModels;
using TorvoVel.BLL.Common;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common.PwEnums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using ZalriNo.Framework.ExceptionHandling;
using ZalriNo.Framework.ExtensionMethods;

namespace TorvoVel.BLL.Cntrls {
    public partial class DevicesAssignedToPersonnelCntrls {

        /// <summary>
        /// Finds the link by device ID and EMP_NO and does nothing when none exists. When the
        /// deleted link carried a fingerprint, the whole database behind ObjUFCntrl.GetObjUFBZK()
        /// is cleared, not just this person's template.
        /// </summary>
        public void UnassigneDeviceToPersonnelBLL(int deviceID, double EMP_NO) {
            var entity = this.DeviceDepartmentDal.GetPersonnelsDeviceById(deviceID, EMP_NO);
            if (entity != null) {
                this.DeviceDepartmentDal.DeletePersonnelsDevice(entity);
                if (entity.FingerPrint != null) {
                    ObjUFCntrl.GetObjUFBZK().ClearDatabase();
                }
            }
        }

        /// <summary>
        /// این متد اشخاص انتخاب شده را از دستگاه حذف می کند
        /// </summary>
        public static ClsEnum.Result DeletePeopleFromIFace (vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPeople, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e) {
            msg = "";

            // The mode switch must happen before any deletion. A cancelled worker is cancelled and
            // returns canccelBw; any other non-OK result is returned as it is.
            var resultCheck = changePersIntoDevice(deviceSelected, ref bw);
            if (resultCheck == ClsEnum.Result.canccelBw) { bw.CancelAsync(); return ClsEnum.Result.canccelBw; }
            if (resultCheck != ClsEnum.Result.OK) { return resultCheck; }
            //processBarCheck
            List<List<vwTorvoVelPersonnelAndZaltavelEmployeIn>> divIDs = lstPeople.DivideIntoChunks(200).ToList();
            // The loop gets 80 progress points, split evenly across chunks with integer division.
            // For example, 450 people make 3 chunks of 200, 200 and 50, so each chunk reports 80/3
            // = 26. An empty list gives no chunks and a share of 0, so the loop is skipped and the
            // method reports 15 and returns OK.
            long processBarCheck = divIDs.Count() != 0 ? 80 / (long)divIDs.Count() : 0;
            bool inProccess_ProcessBarCheck = false;
            var resultBusinessLogic = ClsEnum.Result.OK;
            foreach (var item in divIDs) {
                // Manufacturer is compared against enum member names, so the stored text must
                // match a member name exactly.
                switch (deviceSelected.Manufacturer) {
                    case nameof(PwConstants.Manufacturer.ZK): {
                        resultBusinessLogic = ZKTecoCommandCntrl.DeleteSomePeoplesFromDevice(deviceSelected, item.ToList(), out msg, ref bw, new DoWorkEventArgs(null));
                    }
                    break;
                    case nameof(PwConstants.Manufacturer.UNIMAGUBI): {
                        // A 200-person chunk must give a string within the helper's 2000-character
                        // limit, or the helper throws PwException.
                        resultBusinessLogic = new DevicesAssignedToPersonnelCntrls().DeletePeopleFromUniubi(deviceSelected, CreateStringFromCardNoForDeleteTheseFromUnibi(item.ToList()), out msg, ref bw, new DoWorkEventArgs(null));
                    }
                    break;
                    default: {
                        // An unknown manufacturer stops at the first chunk with ERR, before any
                        // deletion is sent.
                        msg = $"دستگاه انتخابی به سرویس درگیر متصل نمی باشد. خطا در Manufacturer{deviceSelected.Manufacturer}";
                        return ClsEnum.Result.ERR;
                    }
                }
                // From the second chunk on, an extra fixed step is reported before the chunk's
                // share.
                if (inProccess_ProcessBarCheck) { bw.ReportProgress((int)PwConstants.valueOfWorkPerMinuteProgressChange); }
                inProccess_ProcessBarCheck = true;
                // When there are more than 80 chunks the share is 0, so 1 is reported instead and
                // progress still advances.
                bw.ReportProgress((int)(processBarCheck != 0 ? processBarCheck : 1));
                if (resultCheck == ClsEnum.Result.canccelBw) { bw.CancelAsync(); return ClsEnum.Result.canccelBw; }
                // The first failing chunk ends the loop. Chunks already sent stay deleted on the
                // device.
                if (resultBusinessLogic != ClsEnum.Result.OK) {
                    return resultBusinessLogic;
                }
            }
            bw.ReportProgress(15);//15% چک میکنم 
            // On success msg is set to null, not the empty string it started as.
            msg = null;
            return ClsEnum.Result.OK;
        }

        /// <summary>
        /// Builds a comma-separated list: CardNo for access-manager rows and EMP_NO for personnel
        /// rows. Any other element type throws PwException. For example, EMP_NO 101 and 205 give
        /// "101,205," and then "101,205".
        /// </summary>
        public static string CreateStringFromCardNoForDeleteTheseFromUnibi<T>(List<T> lst) {
            string set = "";
            lst.ForEach(item => {
                switch (item) {
                    case vwDevicesTorvoVelAccessManager newIten: {
                        set += $"{newIten.CardNo},";
                    }
                    break;
                    case vwTorvoVelPersonnelAndZaltavelEmployeIn newIten: {
                        set += $"{newIten.EMP_NO},";
                    }
                    break;
                    default: {
                        throw (new PwException($"خظای سستم خط الگویی برای به رشته تبدیل کردن این ابجکت تعریف نشده است.T=={item.GetType().ToString()} schema:{nameof(DevicesAssignedToPersonnelCntrls)}/method:{nameof(CreateStringFromCardNoForDeleteTheseFromUnibi)}"));
                    }
                }
            });
            // The limit is checked before the trailing comma is removed, so the comma counts
            // toward the 2000 characters.
            if (set.Length > 2000) {
                throw (new PwException($"خظای سستم تعداد رشته برای حذف نسبت به طول توکن بیشتر است . schema:{nameof(DevicesAssignedToPersonnelCntrls)}/method:{nameof(CreateStringFromCardNoForDeleteTheseFromUnibi)}"));
            }
            // An empty list returns "" here, because Remove(-1) would throw.
            if (set.Length == 0) {
                return set;
            }
            return set.Remove(set.Length - 1);
        }

        /// <summary>
        /// Sends a single batch delete of the given comma-separated IDs to a Uniubi device and
        /// blocks until the call finishes. It reports 100 at the end and returns canccelBw if
        /// cancellation was requested.
        /// </summary>
        public OperationResult<ClsEnum.Result> DeletePeopleFromUniubi(vwDevice deviceSelected, string lstPeople, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e) {
            msg = "";
            var resultCheck = changePersIntoDevice(deviceSelected, ref bw);
            if (resultCheck == ClsEnum.Result.canccelBw) { bw.CancelAsync(); return ClsEnum.Result.canccelBw; }
            if (resultCheck != ClsEnum.Result.OK) { return resultCheck; }

            string calledAPIType;
            API.ApiConnect api;
            // The connection uses the device's API key when it has one, otherwise its serial
            // number.
            if (!string.IsNullOrWhiteSpace(deviceSelected.APiKey)) {
                calledAPIType = "apiKey";
                api = new TorvoVel.BLL.API.ApiConnect(deviceSelected.APiKey);
            } else {
                calledAPIType = "deviceSerialnumber";
                api = new TorvoVel.BLL.API.ApiConnect(deviceSelected.SerialNumber);
            }
            var uniubiBaseParamDto = new UniubiBaseParamDto();
            var conctorDal = new ConctorTorvoVelDAL();
            // A device with no AccessManagerVersion falls back to the BatchPersonModel parameters.
            uniubiBaseParamDto = conctorDal.GetUniubiBaseParamDto(((int?) deviceSelected.AccessManagerVersion) ?? (int) PwConstants.AccessManagerVersion.BatchPersonModel, false);

            var deletePersonList = new List<BackgroundThread>();

            // The call is queued as a background thread. The list lets the loop below poll
            // IsProcessEnd and pass on cancellation.
            deletePersonList.Add(api.CalledBackgroundApi(async () => {
                return await api.CalledAPIAsync<ReceiveMessgeInputDto<DeletePersonInputDto>, DeletePersonOutputDto>(new ReceiveMessgeInputDto<DeletePersonInputDto> {
                    MethodName = PwConstants.CalledMethodName.BatchPerson.ToDescription<PwConstants.CalledMethodName>(),
                    Parameters = uniubiBaseParamDto.Parameters.ToString(),
                    ModelCode = uniubiBaseParamDto.ModelName,
                    Operator = "Delete",
                    Input = new DeletePersonInputDto {
                        Data = lstPeople,
                        ModelCode = uniubiBaseParamDto.ModelName,
                    }
                });
            }, null, deviceSelected));

            bool inProccess_ProcessBarCheck = false;
            Int32 index = 0;
            double count = 1;

            // Polls every 500 ms until every queued call reports IsProcessEnd.
            while (deletePersonList.Any(m => m.IsProcessEnd == false)) {
                if (inProccess_ProcessBarCheck) {
                    bw.ReportProgress(Convert.ToInt32(PwConstants.valueOfWorkPerMinuteProgressChange));
                }
                inProccess_ProcessBarCheck = true;
                string processing = "حذف کارکنان از دستگاه . دستگاه" + deviceSelected.DeviceName;
                // Three ticks out of every four add 2.5 to count and append a dot; the fourth tick
                // only resets index. Starting from 1, the reported values are 3, 6, 8, 8, 11 and
                // so on.
                if (index >= 3) {
                    index = 0;
                } else {
                    count = count + 2.5;
                    processing = processing + " .";
                    index = index + 1;
                }
                Progressbar progress = new Progressbar((int) count, 100, processing);
                bw.ReportProgress((int) count);

                foreach (var userCancel in deletePersonList) {
                    // Cancellation reaches each unfinished call once. CancelApplication marks it
                    // as already told, so CancelAsync is not repeated on later ticks.
                    if ((!userCancel.IsProcessEnd) && bw.CancellationPending && !userCancel.CancelApplication) {
                        //This should cancel it but sometimes it doesn't
                        userCancel.BackgroundWorker.CancelAsync();
                        //If the bw was working on something that took forever, like downloading a webpage,
                        //cancellationpending may not be checked.  This will make sure the thread aborts.
                        userCancel.CancelApplication = true;
                    }
                }
                System.Threading.Thread.Sleep(500);
            }
            bw.ReportProgress(100);
            // The global PwConstants.isCancel flag also turns the result into a cancellation, even
            // when this worker had no pending cancel.
            if (bw.CancellationPending || PwConstants.isCancel) {
                e.Cancel = true;
                bw.CancelAsync();
                return ClsEnum.Result.canccelBw;
            }

            return ClsEnum.Result.OK;
        }

        /// <summary>
        /// چک میکند که اگر نیاز به تغییر سمت و سوی خرج دستگاه هست
        /// تغییر میدهد
        /// </summary>
        private static ClsEnum.Result changePersIntoDevice(vwDevice deviceSelected, ref BackgroundWorker bw) {
            // Cancellation is checked before any device change, so a cancelled run never switches
            // mode.
            if (bw.CancellationPending) {
                return ClsEnum.Result.canccelBw;
            }
            // The switch runs only when changePeopleID is true. The flag is cleared on repair
            // before the switch so the saved device no longer asks for one.
            if(deviceSelected.changePeopleID == true) {
                var repair = deviceSelected;
                repair.changePeopleID = false;
                long processBarCheck = 12;
                // ubiTypeIO 0 switches the device to In; any other value switches it to IO. A
                // failed switch returns before PersistDevice, so the cleared flag is not saved.
                if (deviceSelected.ubiTypeIO == 0) {
                    var resultProcess = PwConstants.InOutDeviceStrategy.ChangeDeviceToIn(deviceSelected, ref bw);
                    if(resultProcess != ClsEnum.Result.OK) {
                        return resultProcess;
                    }
                } else {
                    var resultProcess = PwConstants.InOutDeviceStrategy.ChangeDeviceToIO(deviceSelected, ref bw);
                    if (resultProcess != ClsEnum.Result.OK) {
                        return resultProcess;
                    }
                }
                // DeviceID takes the value of DeviceSelectID before saving, so PersistDevice
                // writes the device under that ID.
                repair.DeviceID = repair.DeviceSelectID;
                repair.DeviceDAL().PersistDevice(repair);
                bw.ReportProgress((int) (processBarCheck));//12% تغیر جنس میدم
            }
            return ClsEnum.Result.OK;
        }
    }
}
