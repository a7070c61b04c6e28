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
    /// <summary>
    /// Watches one time clock through the zkemkeeper COM object, either live through its events or
    /// by fetching stored logs, and matches card numbers to employees in lstEmpolyee.
    /// </summary>
    public partial class ZKMonitoring 
    {
        List<vwDevice> lstDevices;

        string readRecords(AttendanceLog[] recs, int getRecords_Number, int deviceNumber, int gateNo)
        {
            return null;
        }
        private vwDevice GetDevice(int deviceNo)
        {
            return null;
        }
    }
}
