/*
 * Input for MainSaveIoRecords: OutputType chooses the saver, and Records is the list that saver
 * writes.
 */
using TorvoVel.Common.PwEnums;
using TorvoVel.BLL.IoRecords;
using System.Collections.Generic;

namespace TorvoVel.BLL.IOrecords.Save.Model
{
    public class SaveInOutputIoRecordsParam
    {
        #region Public Properties
        public OutputType OutputType { get; set; }
        public List<IoRecordModel> Records { get; set; }

        #endregion Public Properties


    }
}
