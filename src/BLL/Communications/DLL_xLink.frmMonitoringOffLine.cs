using xLink.NetTypes;

namespace TorvoVel.BLL.Communications
{
    public partial class DLL_xLink
    {
        /// <summary>Puts the device in online mode: it reports each record as it is made.</summary>
        public short SetOnlineMode() => xlink.SetMode(Comm, (int)Modes.DM_GET_ONLINE_RECORD);

        /// <summary>The device's mode (Modes), from its test-link answer.</summary>
        public short GetMode(out int mode)
        {
            short rc = xlink.TestLink(Comm, out DEVICE_INFO_TYPE info);
            mode = info.Mode;
            return rc;
        }

        /// <summary>Removes the oldest count records (those already read and saved).</summary>
        public short DeleteRecords(int count) => xlink.DeleteRecords(Comm, count);
    }
}

namespace TorvoVel.BLL.Communications
{
    using System.Threading.Tasks;
    using TorvoVel.BLL.IOrecords.Convert.Model;
    using TorvoVel.BLL.Monitoring_NewMethod;

    public partial class DLL_xLink
    {
        /// <summary>
        /// Opens the device at address for the monitoring code ("TCPIP": ip[:port]; "COM": the
        /// port name, which this link cannot open, so CommNumber stays -1).
        /// </summary>
        public DLL_xLink(object settings, DeviceModel model, string connectionType, string address, int deviceNo, DeviceRecordMode recordMode) : this()
        {
            Device.DeviceNo = deviceNo;
            if (connectionType == "TCPIP") Open(address);
            else Device.Address = address;
        }

        /// <summary>Every record the device holds.</summary>
        public Task<OperationResult<GetRecordResult>> GetAllLogRecordsAsync1()
        {
            return Task.Run(() =>
            {
                short rc = GetRecords(out AttendanceLog[] records);
                return new OperationResult<GetRecordResult>
                {
                    ResultType = rc >= FRAME_ACCEPT ? OperationResult.Success : OperationResult.Error,
                    value = new GetRecordResult { records = records ?? new AttendanceLog[0], NumRead = records?.Length ?? 0 }
                };
            });
        }

        /// <summary>Saves the records to the monitoring log and removes them from the device; how many were saved.</summary>
        public Task<int> SaveRecordLogAsync(AttendanceLog[] records)
        {
            return Task.Run(() =>
            {
                int deviceID;
                using (var db = new TorvoVel.DAL.LinQ.PWComLinqDataContext())
                    deviceID = System.Linq.Queryable.First(db.vwDevices, d => d.DeviceNo == Device.DeviceNo).DeviceID;
                foreach (AttendanceLog r in records)
                    TorvoVel.BLL.Monitoring.Record.AddRecord(new System.DateTime(r.y, r.m, r.d, r.hh, r.mn, r.ss), 0, (int)r.cardNo, 0, r.ioType, deviceID);
                if (records.Length > 0 && DeleteRecords(records.Length) < FRAME_ACCEPT) return 0;
                return records.Length;
            });
        }
    }
}
