/*
 * Saves personnel edits in three stages. First, records whose MSG_NO is not the success status are
 * reported to MessagingCntrl, grouped by status. Second, successful records that also appear in
 * the old list are written over the stored employee, or saved as new and marked IsEditedInCartabl
 * when no stored row exists. Third, setSaveAdd handles additions and deletions. Counts come back
 * through out parameters, and progress goes through the BackgroundWorker.
 */
using TorvoVel.BLL.BussinessObjects;
using TorvoVel.BLL.Common;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.DAL.Zaltavel;
using TorvoVel.Common.PwEnums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace TorvoVel.BLL.Cntrls {
    public partial class EditInfoPersonnelCntrl {

        #region Methods
        public List<Title> SelectTitleFromTorvoVel(string strTableName, string strFieldName) {
            // Passes the table and field names straight to the DAL's SelectTitleFromPronvince.
            return this.employeInfoForEditsDal.SelectTitleFromPronvince(strTableName, strFieldName);
        }

        public ClsEnum.Result Save(List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstInfoPrsnl, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstOldInfoPrsnl, out string msg, out int countSave, out int countNotSave, ref BackgroundWorker bw, DoWorkEventArgs e) {
            countSave = 0;
            countNotSave = 0;
            msg = string.Empty;

            //messaging convertor to calneria
            var repairLstInfoPersonnel = lstInfoPrsnl.Where(m => m.MSG_NO != (int) PwConstants.StatusMessageBetweenTorvoVelAndCalneria.GettedDataFromCalneriaSuccessfully).ToList();
            // The filtered old list is also used by the edit loop below. A person whose old record
            // already has the success status is reported neither to messaging nor edited there.
            lstOldInfoPrsnl = lstOldInfoPrsnl.Where(m => m.StatusMessageEmp != (int?) PwConstants.StatusMessageBetweenTorvoVelAndCalneria.GettedDataFromCalneriaSuccessfully).ToList();
            foreach (var lst in repairLstInfoPersonnel.GroupBy(m => m.MSG_NO)) {
                var lstConvertor = lstOldInfoPrsnl.Where(m => lst.Any(p => p.EMP_ID == m.EMP_ID)).ToList();
                if (lstConvertor.Count > 0) {
                    // Each group's MSG_NO is cast to CrudeQueriesStatus, and only old records with
                    // a matching EMP_ID are sent.
                    if (!new MessagingCntrl().UpdateEmployeeData(lstConvertor.Select(m => m.EMP_ID).ToList(), (PwConstants.CrudeQueriesStatus) lst.Key)) {
                        msg = "خطا در ارتباط با دیتابیس ایجاد کنندهی سیستم ثبت اطلاعات";
                        // A failure for status 1 keeps going with msg set. A failure for any other
                        // status returns ERR before anything is saved.
                        if (lst.Key != 1)
                            return ClsEnum.Result.ERR;
                    }
                }
            }

            // Only records that arrived successfully reach the edit and add stages.
            lstInfoPrsnl = lstInfoPrsnl.Where(m => m.MSG_NO == (int) PwConstants.StatusMessageBetweenTorvoVelAndCalneria.GettedDataFromCalneriaSuccessfully).ToList();
            //edit/delete from torvoVel
            countSave = 0;
            countNotSave = 0;
            // Edits only people present in the filtered old list. i starts at 1 so the progress
            // modulus never fires on a zero count.
            int i = 1; foreach (var editPerson in lstInfoPrsnl.Where(m => lstOldInfoPrsnl.Any(p => p.EMP_ID == m.EMP_ID)).ToList()) {
                if (bw.CancellationPending) {
                    e.Cancel = true;
                    return ClsEnum.Result.canccelBw;
                }
                var EMP = this.employeInfoForEditsDal.SelectEmployee(editPerson.EMP_ID);
                // When a stored employee exists, the edited fields are copied onto the first
                // match, with LEVEL_ID cast to double.
                if (EMP.Any()) {
                    #region
                    EMP.First().SSU_DEP_ID = editPerson.SSU_DEP_ID;
                    EMP.First().LEVEL_ID = (double) editPerson.LEVEL_ID;
                    EMP.First().EMP_STATUS = editPerson.EMP_STATUS;
                    EMP.First().DATE_FROM = editPerson.DATE_FROM;
                    EMP.First().DATE_TO = editPerson.DATE_TO;
                    EMP.First().RankJobID = editPerson.RankJobID;
                    EMP.First().RankID = editPerson.RankID;
                    EMP.First().EMP_TypeID = editPerson.EMP_TypeID;
                    EMP.First().EMP_Name = editPerson.EMP_Name;
                    EMP.First().EMP_FNAME = editPerson.EMP_FNAME;
                    EMP.First().EMP_NorthwestCode = editPerson.EMP_NorthwestCode;
                    EMP.First().NationalCode = editPerson.NationalCode;
                    EMP.First().IsBachelorDegree = editPerson.IsBachelorDegree;
                    EMP.First().IsTrialCotract = editPerson.IsTrialCotract;
                    #endregion
                    var message = this.employeInfoForEditsDal.SaveEmploye(EMP.First(), out var success);
                    // The DAL signals success with "0". Any other value adds a bracketed entry
                    // with the name and returned message to msg.
                    if (success == "0") {
                        countSave++;
                    } else {
                        msg = string.Concat(msg, "[  خطا در ویرایش کارمند ", EMP.First().EMP_FNAME, " ", EMP.First().EMP_Name, " --> ", message, "  ]");
                        countNotSave++;
                    }
                } else {
                    // When no stored employee exists, the view record itself is saved and marked
                    // IsEditedInCartabl.
                    editPerson.IsEditedInCartabl = true;
                    var msg1 = this.employeInfoForEditsDal.SaveEmploye(editPerson, out var success);
                    if (success == "0") {
                        countSave++;
                    } else {
                        msg = string.Concat(msg, "[  خطا در ویرایش کارمند ", editPerson.EMP_FNAME, " ", editPerson.EMP_Name, " --> ", msg1, "  ]");
                        countNotSave++;
                    }
                }
                this.computationProgressChanges(i, bw);
                i++;
            }

            //add And delete from torvoVel
            i = 0;
            // msg is passed as out, so whatever setSaveAdd assigns replaces the edit-error text
            // gathered above. i is reset to 0 and shared as its counter.
            setSaveAdd(lstInfoPrsnl, bw, out msg, ref i);

            if (bw.CancellationPending) {
                e.Cancel = true;
                return ClsEnum.Result.canccelBw;
            }

            return ClsEnum.Result.OK;
        }

        private void computationProgressChanges(int i, System.ComponentModel.BackgroundWorker bw) {
            // Reports 1 every valueOfProgressChange items. For example, with a value of 10,
            // reports are made at items 10, 20 and so on.
            if (i % Convert.ToInt32(PwConstants.valueOfProgressChange) == 0) {
                bw.ReportProgress(1);
            }
        }
        #endregion    
    }
}
