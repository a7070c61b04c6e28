/*
 * Carries a conversion parameter, a file type and a device as settable properties. SaveRecords
 * sets its message to null and returns null, and the private bulk insert of failed records returns
 * true without reading its list.
 */
namespace TorvoVel.BLL.IOrecords
{
    using TorvoVel.BLL.IOrecords.TextFile;
    using TorvoVel.BLL.IoRecords;
    using TorvoVel.DAL.LinQ;
    using System;
    using System.Collections.Generic;

    public class ContactOldSaveAndNew
    {
        public IoRecordConvertParameter Param { get; set; }

        public TorvoVel.Common.PwEnums.EnumClass.FileType FileType { get; set; }

        public vwDevice Device { get; set; }

        public TorvoVel.BLL.IOrecords.Save.SaveIoRecords SaveRecords(out string message)
        {
            message = null;
            return null;
        }

        private bool BulkInsertToFailedRecords(List<TorvoVel.BLL.IOrecords.Convert.Model.AttendanceLog> records)
        {
            return true;
        }
    }
}
