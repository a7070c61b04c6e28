using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TorvoVel.BLL.API;
using TorvoVel.BLL.API.APIModels;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.IOrecords.Convert.Model;
using TorvoVel.BLL.Monitoring;
using TorvoVel.Common;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using static TorvoVel.Common.PwEnums.ClsEnum;

namespace TorvoVel.BLL.Monitoring_NewMethod
{
    public partial class Monitoring
    {
        /// <summary>The ZK devices online now (by DeviceID), each with the link that receives its records.</summary>
        public static readonly Dictionary<int, ZKMonitoring_New> OnlineZk = new Dictionary<int, ZKMonitoring_New>();

        /// <summary>The records shown by the monitoring screen (today's monitoring log).</summary>
        public static List<DataRow> lstMonitoring;

        /// <summary>Settings handed to every device link this object creates.</summary>
        public object BaseGlobalPublicVariable { get; set; }

        public Monitoring() : this(null)
        {
        }

        /// <summary>The devices of the list the logged-in user may not monitor (none for the admin).</summary>
        public List<vwDevice> UnAccessibleDevicesOfCurrentUser(List<vwDevice> devices)
        {
            int user = DialogBox.UserID;
            if (UtilityDAL.IsAdmin(user)) return new List<vwDevice>();
            var power = UtilityDAL.StaffDevicePower(user);
            return devices.Where(d => !power.Any(p => p.DeviceNo == d.DeviceNo.ToString() && p.Checked == "TRUE")).ToList();
        }

        /// <summary>
        /// Loads the people and puts every ZK device the user may monitor online; returns the
        /// devices that could not be reached.
        /// </summary>
        public List<ResultDto<vwDevice>> GoZkOnline(out List<clsEmployee> lstPers, OtherOptions option)
        {
            lstPers = clsEmployees.GetEmployees();
            var zk = ClsDevices.GetDevice().Where(d => d.OnlineMethodType == 4).ToList();
            var denied = UnAccessibleDevicesOfCurrentUser(zk);
            return GoZkOnline(zk.Except(denied).ToList());
        }

        /// <summary>Connects each ZK device and keeps its link, so its punches are saved as they come.</summary>
        public static List<ResultDto<vwDevice>> GoZkOnline(List<vwDevice> devices)
        {
            var failed = new List<ResultDto<vwDevice>>();
            foreach (vwDevice d in devices)
            {
                lock (OnlineZk)
                {
                    if (OnlineZk.ContainsKey(d.DeviceID)) continue;
                    var zk = new ZKMonitoring_New(d);
                    if (zk.Connect())
                    {
                        OnlineZk[d.DeviceID] = zk;
                        d.IsDownLoad = true;
                    }
                    else
                        failed.Add(new ResultDto<vwDevice> { IsSuccess = false, Status = new StuDeviceStatus { CommTypeID = 1 }, Entity = d, MessageShow = d.DeviceNo + ": ZK device does not answer at " + d.DeviceIP + ":" + d.DevicePort });
                }
            }
            return failed;
        }

        /// <summary>
        /// Takes the devices offline, each by its own path (PW: normal mode after its last records
        /// are saved; ZK: link closed; Uniubi: callback cleared), then shows today's records in grid.
        /// Returns the devices that failed.
        /// </summary>
        public List<ResultDto<vwDevice>> Monitoring_DoFastLoder(DataGridView grid, List<vwDevice> devices, List<clsEmployee> lstPers)
        {
            var failed = new List<ResultDto<vwDevice>>();
            failed.AddRange(AF220OnlineAndOffline<vwDevice>.PutinAF220offlineApi(devices.Where(d => d.OnlineMethodType == 0).ToList()).Result);
            foreach (vwDevice d in devices.Where(d => d.OnlineMethodType == 4))
            {
                lock (OnlineZk)
                {
                    if (OnlineZk.TryGetValue(d.DeviceID, out var zk))
                    {
                        zk.Disconnect();
                        OnlineZk.Remove(d.DeviceID);
                    }
                }
                d.IsDownLoad = false;
            }
            var api = new ApiConnect();
            foreach (vwDevice d in devices.Where(d => d.OnlineMethodType == 3))
            {
                var r = api.DisconnectFromUnubiZkDevice(new UniubiBaseParamDto(24, d.DeviceNo.ToString(), StaticDefaultParameter.DefaultPwUniubiKey)).Result;
                if (r.ErrorCode > 0)
                    failed.Add(new ResultDto<vwDevice> { IsSuccess = false, Status = new StuDeviceStatus { CommTypeID = 2 }, Entity = d, MessageShow = r.ErrorMessage });
                else
                    d.IsDownLoad = false;
            }
            MethodInvoker load = () =>
            {
                // The grid's own records table is refilled; an unbound grid gets a new one.
                object shown = grid == null ? null : System.Windows.Forms.ListBindingHelper.GetList(grid.DataSource, grid.DataMember);
                var table = (((shown as BindingSource)?.List ?? shown) as DataView)?.Table ?? new DataTable();
                new TorvoVel.TorvoVelDataSetTableAdapters.spGetRecsInMonitoringTableAdapter().Fill(table, DateTime.Now);
                lstMonitoring = table.Rows.Cast<DataRow>().ToList();
                if (grid != null && grid.DataSource == null) grid.DataSource = table;
            };
            if (grid != null && grid.InvokeRequired) grid.Invoke(load);
            else load();
            return failed;
        }
    }

    /// <summary>How the monitoring screen goes online.</summary>
    public class OtherOptions
    {
        public bool SignalR { get; set; }
        public bool Is220 { get; set; }
    }

    public enum OperationResult { Success = 0, Warning = 1, Error = 2 }

    public class OperationResult<T>
    {
        public OperationResult ResultType { get; set; }
        public T value { get; set; }
    }

    public class OperationResults
    {
        public OperationResult MessageType { get; set; }
        public string Message { get; set; }
    }

    public class GetRecordResult
    {
        public AttendanceLog[] records { get; set; }
        public int NumRead { get; set; }
    }

    public enum DeviceModel { UnKnown = 0 }

    public enum ConnectionType { LAN = 0, VPN = 1 }

    public enum DeviceRecordMode { PwBoxRecordMode = 0 }

    /// <summary>The group of the logged-in user.</summary>
    public static class GlobalVariables
    {
        public static int UserGroupId { get { return DialogBox.UserID; } }
    }

    public static class ClsUGroup
    {
        /// <summary>The numbers of the devices the user (or group) has access rows for.</summary>
        public static List<int> GetLstDeviceNo(int userGroupId)
        {
            using (var db = new PWComLinqDataContext())
            {
                var ids = db.Users_DeviceAccessLevel1s.Where(a => a.UserID == userGroupId).Select(a => a.DeviceID).ToList();
                return db.vwDevices.Where(d => ids.Contains(d.DeviceID)).Select(d => d.DeviceNo).ToList();
            }
        }
    }

    public static class ClsDevices
    {
        public static List<vwDevice> GetDevice()
        {
            using (var db = new PWComLinqDataContext())
                return db.vwDevices.ToList();
        }
    }

    /// <summary>The UDP monitoring server's port (AppRegistry "MonitoringPort").</summary>
    public class ClsKeyValue
    {
        public bool active { get; set; }
        public int PortNo { get; set; }

        public static ClsKeyValue GetKeyValue()
        {
            string port;
            if (!UtilityDAL.GetRegistry().TryGetValue("MonitoringPort", out port) || string.IsNullOrEmpty(port)) return null;
            return new ClsKeyValue { active = true, PortNo = int.Parse(port) };
        }
    }

    /// <summary>A record of the monitoring log.</summary>
    public class clsRecord
    {
        public int deviceNo { get; set; }
        public string cardNo { get; set; }
        public string name { get; set; }
        public DateTime logTime { get; set; }
        public int mode { get; set; }
        public int inOut { get; set; }
    }

    public static class clsRecords
    {
        public static clsRecord GetRecord(int recordNo)
        {
            using (DbConnection cn = DataBase.Connection(DataBase.ConnectionStr))
            {
                cn.Open();
                DbCommand cmd = cn.CreateCommand();
                cmd.CommandText = "SELECT d.DeviceNo, e.PIN, d.InstallPlace, e.EventTime, e.VerifyType, e.AttState FROM tblEventLog e LEFT JOIN Devices d ON d.DeviceID = e.DeviceID WHERE e.LogServerRecord_ID = @id";
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@id";
                p.Value = recordNo;
                cmd.Parameters.Add(p);
                using (DbDataReader r = cmd.ExecuteReader())
                {
                    if (!r.Read()) return null;
                    return new clsRecord
                    {
                        deviceNo = r.IsDBNull(0) ? 0 : Convert.ToInt32(r[0]),
                        cardNo = Convert.ToString(r[1]),
                        name = r.IsDBNull(2) ? null : r.GetString(2),
                        logTime = Convert.ToDateTime(r[3]),
                        mode = Convert.ToInt32(r[4]),
                        inOut = Convert.ToInt32(r[5])
                    };
                }
            }
        }
    }

    public static class clsEmployees
    {
        /// <summary>The people of the Personnels table (their number is their card).</summary>
        public static List<clsEmployee> GetEmployees()
        {
            var list = new List<clsEmployee>();
            using (DbConnection cn = DataBase.Connection(DataBase.ConnectionStr))
            {
                cn.Open();
                DbCommand cmd = cn.CreateCommand();
                cmd.CommandText = "SELECT EmpNo FROM Personnels";
                using (DbDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        double no = Convert.ToDouble(r[0]);
                        list.Add(new clsEmployee { BadgeNumber = no, PersonCard = no, PID = (int)no });
                    }
            }
            return list;
        }

        public static clsEmployee GetEmployee(string cardNo)
        {
            return GetEmployees().FirstOrDefault(e => e.PersonCard.ToString() == cardNo);
        }
    }

    public static class oldRemoteFunctions
    {
        /// <summary>Takes a PW device out of online mode (its last records are saved first).</summary>
        public static async Task<ResultDto<vwDevice>> CloseByShutDown(vwDevice device, bool shutDown, DeviceModel model)
        {
            var failed = await AF220OnlineAndOffline<vwDevice>.PutinAF220offlineApi(new List<vwDevice> { device });
            return new ResultDto<vwDevice>
            {
                ResultType = failed.Count == 0 ? Result.success : Result.error,
                Message = failed.Count == 0 ? "" : failed[0].MessageShow,
                Value = device
            };
        }
    }
}

namespace TorvoVel.Common
{
    public static class StaticDefaultParameter
    {
        /// <summary>The API key of PW18xx (Uniubi) terminals left at their factory setting.</summary>
        public const string DefaultPwUniubiKey = "";
    }
}

namespace TorvoVel.Common.PwEnums
{
    /// <summary>Texts of the device-link errors.</summary>
    public static class DLL_xLink_Messages
    {
        public const string DLL_CreateError = "The link to the device could not be made.";
        public const string DeviceAccessConfig = "This device is not in your monitoring list.";
    }
}
