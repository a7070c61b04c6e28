/*
 * Plain data holder with no logic: callers set and read a message, a count, a name and two record
 * collections.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.BLL
{
    public class GetRecordResult
    {
        public string Message { set; get; }
        public int totalGetRecords { set; get; }
        public string BonesName { set; get; }
        public List<BonesFieldsValues> lstRecs { set; get; }

        public TorvoVel.BLL.IOrecords.Convert.Model.AttendanceLog[] recs { set; get; }
    }
}
