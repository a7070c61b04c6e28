/*
 * Runs the monitoring screen. A UDP listener shows each received datagram either in the text box
 * or as a grid row built from the event log, and per-device routines put terminals online or
 * offline and pull their stored records. StartListening arms one receive, and ReceiveData re-arms
 * it after every datagram until EndListening closes the client. PutInOnline(list) must run before
 * Getrecord or GetDevice, because it is the only place lstDevices is filled. Devices are split by
 * OnlineMethodType: 0 goes through the AF220 API, 4 keeps a ZKMonitoring_New link in the static
 * OnlineZk map, and 3 is released through ApiConnect. The small static classes at the end read
 * devices, access rows, the registry port and event records from the database.
 */
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.IoRecords;
using TorvoVel.BLL.IOrecords;
using TorvoVel.BLL.IOrecords.Convert.Model;
using TorvoVel.BLL.Monitoring;
using TorvoVel.Common;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using static TorvoVel.Common.PwEnums.ClsEnum;
using System.Data;
using System.Data.Common;
using TorvoVel.BLL.API;
using TorvoVel.BLL.API.APIModels;
namespace TorvoVel.BLL.Monitoring_NewMethod
{
    /// <summary>
    /// Holds the UDP client and the display choice in _monitoringGlobalProp, so every instance
    /// listens and displays on its own.
    /// </summary>
    public class Monitoring
    {
        /// <summary>
        /// Null until PutInOnline(list) runs; Getrecord calls Where on it, so calling Getrecord
        /// first throws.
        /// </summary>
        private List<vwDevice> lstDevices;
        /// <summary>
        /// Shared by StartListening, ReceiveData, EndListening and the display methods: the UDP
        /// client, the grid flag and the grid.
        /// </summary>
        private MonitoringGlobalProp _monitoringGlobalProp { get; set; }
        /// <summary>
        /// Supplies the UDPHandler header and trailer lengths used to cut the content out of a
        /// datagram, and is passed on to the AF220 online call.
        /// </summary>
        private GeneralCommParameter _GeneralCommParameters;
        internal Utilities Uti { get { return uti; } set { uti = value; } }
        private Utilities uti;
        public TextBox txtMessage;
        private byte[] dataStream;
        public DataGridView _DataGridView;
        /// <summary>
        /// A null text box is replaced by a new, unshown TextBox, so later writes to txtMessage
        /// need no null check; grid display starts off, so received text goes to the text box.
        /// </summary>
        public Monitoring(TextBox message)
        {
            _monitoringGlobalProp = new MonitoringGlobalProp();
            _monitoringGlobalProp.UseDataGridView = false;
            _GeneralCommParameters = new GeneralCommParameter();
            if (message == null)
            {
                message = new TextBox();
            }

            Uti = new Utilities();
            txtMessage = message;
        }

        /// <summary>
        /// Keeps only the devices whose deviceNo appears in the access rows of the current user, so
        /// a user with no rows gets an empty list.
        /// </summary>
        private List<vwDevice> AllDevicesThatUserHasAllowedForMonitoring()
        {
            var lstDeviceNoAccess = ClsUGroup.GetLstDeviceNo(GlobalVariables.UserGroupId);
            return ClsDevices.GetDevice().Where(d => lstDeviceNoAccess.Contains(d.deviceNo)).ToList();
        }

        /// <summary>
        /// Returns null when no device has that number.
        /// </summary>
        private vwDevice GetDevice(int deviceNo)
        {
            return this.lstDevices.FirstOrDefault(d => d.deviceNo == deviceNo);
        }

        /// <summary>
        /// Starts only when the registry holds a MonitoringPort value. The socket binds to the
        /// udpServerPort argument, while the registry port only gates the start and is shown in the
        /// text box.
        /// </summary>
        public ResultDto<int> StartListening(int udpServerPort)
        {
            var keyValue = ClsKeyValue.GetKeyValue();
            // GetKeyValue returns null for a missing or empty entry and otherwise sets active to
            // true, so in practice this rejects a missing entry or a stored port of 0.
            if (keyValue == null || keyValue.active == false || keyValue.PortNo == 0)
            {
                return new ResultDto<int>
                {
                    ResultType = Result.error,
                    Message = "server پهنای بانک مشخص نشده یا غیر فعال است ",
                    Value = 0
                };
            }
            var udpserver = new IPEndPoint(IPAddress.Any, udpServerPort);
            _monitoringGlobalProp.UDP_Client = new UdpClient();
            // ReuseAddress has to be set before Bind to take effect; it lets another socket bind
            // the same port.
            _monitoringGlobalProp.UDP_Client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _monitoringGlobalProp.UDP_Client.Client.Bind(udpserver);

            _monitoringGlobalProp.UDP_Client.Client.ReceiveTimeout = 1;
            _monitoringGlobalProp.UDP_Client.Client.SendBufferSize = 1;
            if (_monitoringGlobalProp.UDP_Client != null && _monitoringGlobalProp.UDP_Client.Client.IsBound)
            {
                // Only one receive is outstanding at a time; ReceiveData arms the next one after
                // handling each datagram.
                _monitoringGlobalProp.UDP_Client.BeginReceive(new AsyncCallback(ReceiveData), null);
                txtMessage.Text = "server timer: " + keyValue.PortNo;

                return new ResultDto<int>
                {
                    ResultType = Result.success,
                    Message = "start monitoring.",
                    Value = 0
                };

            }
            else
            {
                return new ResultDto<int>
                {
                    ResultType = Result.error,
                    Message = "error monitoring.",
                    Value = 0
                };
            }

        }

        /// <summary>
        /// Closing makes the pending BeginReceive complete, and its EndReceive throws
        /// ObjectDisposedException, which ReceiveData catches to end the loop. UDP_Client keeps its
        /// reference, so a second call also takes the success branch.
        /// </summary>
        public ResultDto<bool> EndListening()
        {
            if (_monitoringGlobalProp.UDP_Client != null)
            {
                _monitoringGlobalProp.UDP_Client.Close();
                return new ResultDto<bool>
                {
                    ResultType = Result.success,
                    Message = "UDP_Client closed.",
                    Value = true
                };
            }
            else
            {
                return new ResultDto<bool>
                {
                    ResultType = Result.error,
                    Message = "UDP_Client no closed.",
                    Value = true
                };
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so text-box writes have to be marshalled by showMessage
        /// and AppendRecord.
        /// </summary>
        private void ReceiveData(IAsyncResult asyncResult)
        {
            if (_monitoringGlobalProp.UDP_Client == null) return;
            // The initial address is only a placeholder; EndReceive overwrites it with the
            // sender's address.
            IPEndPoint endPoint = new IPEndPoint(IPAddress.Any, _monitoringGlobalProp.Port);
            byte[] datastream;
            try
            {
                datastream = _monitoringGlobalProp.UDP_Client.EndReceive(asyncResult, ref endPoint);
            }
            catch (ObjectDisposedException)
            {
                // A closed client ends the loop here without arming another receive.
                return;
            }

            // A 4-byte datagram is taken whole as ASCII text, with no header or trailer removed.
            if (datastream.Length == 4)
            {
                string message = Encoding.ASCII.GetString(datastream);
                AppendMessage(message);
            }
            else
            {
                int headerLength = this._GeneralCommParameters.UDPHandler.HEADER_LENGTH;
                // Datagrams under 1032 bytes lose the header and both trailer parts. For example,
                // with a 10-byte header, a 2-byte checksum and a 1-byte tail, a 50-byte datagram
                // gives 50 - 10 - 3 = 37 content bytes. Longer datagrams take the fixed span from
                // the end of the header to FIND_TRAILER_STARTING_POSITON.
                int contentLength = (datastream.Length < 1032)
                    ? (datastream.Length
                        - headerLength
                        - (this._GeneralCommParameters.UDPHandler.TRAILER_CHECKSUM_LENGTH + this._GeneralCommParameters.UDPHandler.TRAILER_TAIL_LENGTH))
                    : (this._GeneralCommParameters.UDPHandler.FIND_TRAILER_STARTING_POSITON -
                       headerLength);

                // Keeps GetString inside the buffer (header plus content must not exceed the
                // length). A datagram shorter than header plus trailer gives a negative length and
                // is dropped without a message.
                if (headerLength >= 0 && contentLength >= 0 && headerLength <= datastream.Length - contentLength)
                {
                    string respContent = Encoding.ASCII.GetString(datastream, headerLength, contentLength);

                    AppendMessage(respContent);
                }
            }

            // Re-arms the receive. If arming throws, the client is closed and the error text is
            // shown, and listening stops.
            try
            {
                if (_monitoringGlobalProp.UDP_Client != null)
                {
                    _monitoringGlobalProp.UDP_Client.Client.SendBufferSize = 0;

                    _monitoringGlobalProp.UDP_Client.BeginReceive(new AsyncCallback(ReceiveData), null);
                }
            }
            catch (Exception exc)
            {
                if (_monitoringGlobalProp.UDP_Client != null)
                {
                    _monitoringGlobalProp.UDP_Client.Close();
                }
                AppendMessage("END: " + exc.Message + exc.StackTrace);
            }
        }

        private void SendData(IAsyncResult asyncResult)
        {
            _monitoringGlobalProp.UDP_Client.EndSend(asyncResult);
        }

        /// <summary>
        /// The constructor sets UseDataGridView to false, so messages reach the text box unless the
        /// flag is set elsewhere.
        /// </summary>
        private void AppendMessage(string message)
        {
            if (_monitoringGlobalProp.UseDataGridView)
            {
                updateGridView(message);
            }
            else
            {
                AppendRecord(message);
            }
        }

        /// <summary>
        /// Invoke re-enters this method on the UI thread with the same text, because controls may
        /// only be changed from the thread that created them.
        /// </summary>
        private void showMessage(string msg)
        {
            if (txtMessage.InvokeRequired)
            {
                txtMessage.Invoke(new Utilities.del(showMessage), msg);
                return;
            }

            // Replaces the text box contents instead of adding to them.
            txtMessage.Text = msg + Environment.NewLine + msg + Environment.NewLine;
        }

        /// <summary>
        /// Uses the same UI-thread marshalling as showMessage.
        /// </summary>
        private void AppendRecord(string message)
        {
            if (txtMessage.InvokeRequired)
            {
                txtMessage.Invoke(new Utilities.del(AppendRecord), message);
                return;
            }

            txtMessage.Text = message + Environment.NewLine + message + Environment.NewLine;
        }

        /// <summary>
        /// Turns a message into a grid row. The record number is taken with Uti.GetSpliteIndex(msg,
        /// '&lt;', '&gt;', 2), then the event row and the person are loaded. GetRecord returns null
        /// for an unknown number, and reading record.cardNo then throws NullReferenceException.
        /// </summary>
        private void updateGridView(string msg)
        {
            int recordNo = Uti.GetSpliteIndex(msg, '<', '>', 2);
            clsRecord record = clsRecords.GetRecord(recordNo);
            // GetEmployee reloads the whole Personnels table on every call.
            clsEmployee employee = clsEmployees.GetEmployee(record.cardNo);
            string dateShamsi = this.Uti.miladiToShamsi(record.logTime, 0);
            DateTime logTime = record.logTime;
            string mode = record.mode.ToString();
            // The grid needs ten columns in this order: record number, device, card, install
            // place, person, Shamsi date, 24-hour time, mode, in/out and an empty last cell.
            object[] rowValues = new object[] { recordNo, record.deviceNo, record.cardNo, record.name, ((employee == null) ? null : employee.name), dateShamsi, (logTime == null) ? null : logTime.ToString("HH:mm:ss", CultureInfo.InvariantCulture), (record.mode == null) ? null : mode, (record.inOut == null) ? null : record.inOut.ToString(), null };
            int rowIndex = _monitoringGlobalProp.DataGridView.Rows.Add(rowValues);
            // Scrolls so the row just added is the first one visible.
            _monitoringGlobalProp.DataGridView.FirstDisplayedScrollingRowIndex = rowIndex;
        }


        /// <summary>
        /// Refreshes lstDevices first, so Getrecord checks against the user's current access. Each
        /// device is then handled in turn: its records are read, then it is put online. Only the
        /// online results are returned, and the Getrecord results are dropped.
        /// </summary>
        public async Task<List<ResultDto<vwDevice>>> PutInOnline(List<vwDevice> devices)
        {
            this.lstDevices = this.AllDevicesThatUserHasAllowedForMonitoring();
            return await Task.Run(async () =>
            {
                List<ResultDto<vwDevice>> results = new List<ResultDto<vwDevice>>();
                foreach (vwDevice device in devices)
                {
                    await Getrecord(device);
                    var result = await PutInOnline(device);
                    results.Add(result);
                }
                return results;
            });
        }

        /// <summary>
        /// Builds the device link. The address comes from the connection type: TCPIP uses deviceIP
        /// or LocalIP depending on the VPN field, COM uses the COM port, and any other type leaves
        /// an empty string. withAouthenticat is not read.
        /// </summary>
        private ResultDto<DLL_xLink> CreateInstanceFromDLL(vwDevice device, bool withAouthenticat)
        {
            try
            {
                DLL_xLink dllXLink = null;
                OperationResults operationResults = new OperationResults();
                if (device == null)
                {
                    operationResults.MessageType = OperationResult.Warning;
                    operationResults.Message = PwEnums.DLL_xLink_Messages.DLL_CreateError;
                }
                else
                {
                    var qc = device.deviceConnectionType.DeviceType;
                    // The cast keeps any stored number, even one that matches no named DeviceModel
                    // member.
                    DeviceModel deviceType = (DeviceModel)device.deviceModel;
                    string empty = string.Empty;
                    if (qc == "TCPIP")
                    {
                        // VPN is parsed as an integer; for example "1" maps to ConnectionType.VPN
                        // and selects deviceIP, while "0" selects LocalIP. A value that does not
                        // parse throws, and the catch below turns that into an error result.
                        empty = (ConnectionType)int.Parse(device.VPN, CultureInfo.InvariantCulture) == ConnectionType.VPN ? device.deviceIP : device.LocalIP;
                    }
                    else if (qc == "COM")
                    {
                        empty = device.COM;
                    }

                    dllXLink = new DLL_xLink(BaseGlobalPublicVariable, deviceType, qc, empty, device.deviceNo, DeviceRecordMode.PwBoxRecordMode);
                    // A CommNumber of -1 from the new link means the connection failed; the link
                    // is still returned, but under a warning.
                    if (dllXLink.Device.DeviceCommunication.CommNumber == -1)
                    {
                        operationResults.Message = "خطا در برقراری ارتباط کامپیوتر با دستگاه شماره " + device.deviceNo;
                        operationResults.MessageType = OperationResult.Warning;
                    }
                    else
                    {
                        operationResults.MessageType = OperationResult.Success;
                    }
                }

                // A warning still carries the link (null when the device was null), so callers
                // must check ResultType before using Value.
                if (operationResults.MessageType != OperationResult.Success)
                {
                    return new ResultDto<DLL_xLink>
                    {
                        ResultType = Result.warning,
                        Message = operationResults.Message,
                        Value = dllXLink
                    };
                }

                return new ResultDto<DLL_xLink>
                {
                    ResultType = Result.success,
                    Message = "",
                    Value = dllXLink
                };
            }
            catch (Exception)
            {
                return new ResultDto<DLL_xLink>
                {
                    Message = PwEnums.DLL_xLink_Messages.DeviceAccessConfig,
                    ResultType = Result.error,
                    Value = null
                };
            }
        }

        /// <summary>
        /// Requires that PutInOnline(list) has filled lstDevices. The steps are: access check, link
        /// creation, reading all logs, saving them, releasing the device, and optionally showing
        /// the rows.
        /// </summary>
        public async Task<ResultDto<int>> Getrecord(vwDevice device)
        {
            // A device missing from the user's allowed list is refused with a warning before any
            // connection is made.
            if (!this.lstDevices.Where(d => (int)d.deviceNo == (int)device.deviceNo).Any())
            {
                return new ResultDto<int>
                {
                    Message = PwEnums.DLL_xLink_Messages.DeviceAccessConfig,
                    ResultType = Result.warning,
                    Value = 0
                };
            }
            ResultDto<DLL_xLink> dllResult = this.CreateInstanceFromDLL(device, true);
            if (dllResult.ResultType != Result.success)
            {
                return new ResultDto<int>
                {
                    Message = dllResult.Message,
                    ResultType = dllResult.ResultType,
                    Value = 0
                };
            }
            // A failed read returns an error with Value 0, and the link is left as it is.
            OperationResult<GetRecordResult> operationResult = await dllResult.Value.GetAllLogRecordsAsync1();
            if (operationResult.ResultType != OperationResult.Success)
            {
                return new ResultDto<int>
                {
                    Message = dllResult.Message,
                    ResultType = Result.error,
                    Value = 0
                };
            }
            int saveResult = await dllResult.Value.SaveRecordLogAsync(operationResult.value.records);
            // When nothing was saved, the device is re-enabled and the link disposed, and the save
            // count becomes the Value.
            if (saveResult <= 0)
            {
                dllResult.Value.deviceCommand.EnableDevice();
                dllResult.Value.Dispose(true);
                return new ResultDto<int>
                {
                    Message = "خطا در ذخیره تردد",
                    ResultType = Result.success,
                    Value = saveResult
                };
            }

            int numRead = operationResult.value.NumRead;
            int num = 0;
            AttendanceLog[] records = operationResult.value.records;
            // EnableDevice has to run while the link is still connected, so it comes before
            // Disconnect, and the link is released last.
            dllResult.Value.deviceCommand.EnableDevice();
            dllResult.Value.deviceCommand.Disconnect();
            dllResult.Value.DisposeWithoutGC();
            if (this._monitoringGlobalProp.UseDataGridView)
            {
                // Builds one message per record, with the running index num inside the first angle
                // brackets, and passes it to updateGridView for display.
                Array.ForEach(records, delegate (AttendanceLog xx)
                {
                    updateGridView(xx.dwTMachineNumber + "<" + num + "> " + xx.Enrollno + "<" + xx.dwEnrollNumber + "> ");
                    num++;
                });
                // After the batch, scrolls to the last row.
                this._monitoringGlobalProp.DataGridView.FirstDisplayedScrollingRowIndex = this._monitoringGlobalProp.DataGridView.RowCount - 1;
            }

            return new ResultDto<int>
            {
                ResultType = Result.success,
                Message = "خوانده شده از " + device.deviceName,
                Value = numRead
            };
        }


        /// <summary>
        /// An offline device, with deviceState false, is sent the online command. An online device
        /// is first taken offline. That sets deviceState false, so the recursive call sends the
        /// command, and recursion goes at most one level deep.
        /// </summary>
        private async Task<ResultDto<vwDevice>> PutInOnline(vwDevice device)
        {
            if (device.deviceState != false)
            {
                ResultDto<vwDevice> offlined = await PutInOffline(device);
                if (offlined.ResultType != Result.success)
                {
                    return offlined;
                }
                // offlined.Value is the same device, now with deviceState false, so this call goes
                // straight to the online request.
                ResultDto<vwDevice> onlined = await PutInOnline(offlined.Value);
                return new ResultDto<vwDevice>
                {
                    Value = onlined.Value,
                    Message = onlined.Message,
                    ResultType = onlined.ResultType
                };
            }


            // The API returns the devices that failed, so an empty list means success. deviceState
            // and the result are set from that, and the message comes from the first failure.
            var failed = await AF220OnlineAndOffline<vwDevice>.PutinAF220onlineApi(new List<vwDevice> { device }, null, _GeneralCommParameters);
            device.deviceState = failed.Count == 0;
            return new ResultDto<vwDevice>
            {
                Value = device,
                Message = failed.Count == 0 ? "" : failed[0].MessageShow,
                ResultType = failed.Count == 0 ? Result.success : Result.error
            };
        }

        /// <summary>
        /// Covers every device the user may monitor and ignores lstDevices, so it works without
        /// PutInOnline being called first.
        /// </summary>
        public async Task<List<ResultDto<vwDevice>>> PutInOffLine()
        {
            List<ResultDto<vwDevice>> results = new List<ResultDto<vwDevice>>();
            var lstDervices = this.AllDevicesThatUserHasAllowedForMonitoring();
            results.AddRange(await PutInOffLine(lstDervices));
            return results;
        }

        /// <summary>
        /// CloseByShutDown results of success and of warning both count as offline and set
        /// deviceState to false; any other result keeps the state and is passed back.
        /// </summary>
        private async Task<ResultDto<vwDevice>> PutInOffline(vwDevice device)
        {
            Result oResult = (await oldRemoteFunctions.CloseByShutDown(device, false, DeviceModel.UnKnown)).ResultType;
            if (oResult == Result.success || oResult == Result.warning)
            {
                device.deviceState = false;
                return new ResultDto<vwDevice>
                {
                    Value = device,
                    Message = "off line شده: " + device.deviceName,
                    ResultType = Result.success
                };
            }
            return new ResultDto<vwDevice>
            {
                Value = device,
                Message = "خطا در آفلاین کردن: " + device.deviceName,
                ResultType = oResult
            };
        }

        /// <summary>
        /// Only devices with deviceState true are closed, one after another; devices already
        /// offline get no entry in the results.
        /// </summary>
        public async Task<List<ResultDto<vwDevice>>> PutInOffLine(List<vwDevice> devices)
        {
            List<ResultDto<vwDevice>> results = new List<ResultDto<vwDevice>>();
            List<vwDevice> lstDevicesOffline = devices.Where(d => !d.deviceState).ToList();
            List<vwDevice> lstDevicesOnline = devices.Except(lstDevicesOffline).ToList();
            foreach (vwDevice device in lstDevicesOnline)
            {
                var result = await PutInOffline(device);
                results.Add(result);
            }
            return results;
        }

        /// <summary>The ZK devices online now (by DeviceID), each with the link that receives its records.</summary>
        public static readonly Dictionary<int, ZKMonitoring_New> OnlineZk = new Dictionary<int, ZKMonitoring_New>();

        /// <summary>The records shown by the monitoring screen (today's monitoring log).</summary>
        public static List<DataRow> lstMonitoring;

        /// <summary>Settings handed to every device link this object creates.</summary>
        public object BaseGlobalPublicVariable { get; set; }

        /// <summary>
        /// Chains to the main constructor with null, so output goes to an unshown TextBox.
        /// </summary>
        public Monitoring() : this(null)
        {
        }

        /// <summary>The devices of the list the logged-in user may not monitor (none for the admin).</summary>
        public List<vwDevice> UnAccessibleDevicesOfCurrentUser(List<vwDevice> devices)
        {
            int user = DialogBox.UserID;
            if (UtilityDAL.IsAdmin(user)) return new List<vwDevice>();
            // A device is inaccessible unless a power row has the same DeviceNo text and Checked
            // exactly "TRUE". The match is case-sensitive, so a row marked "true" still denies the
            // device.
            var power = UtilityDAL.StaffDevicePower(user);
            return devices.Where(d => !power.Any(p => p.DeviceNo == d.DeviceNo.ToString() && p.Checked == "TRUE")).ToList();
        }

        /// <summary>
        /// Loads the people and puts every ZK device the user may monitor online; returns the
        /// devices that could not be reached.
        /// </summary>
        public List<ResultDto<vwDevice>> GoZkOnline(out List<clsEmployee> lstPers, OtherOptions option)
        {
            // The people are loaded even though the online step below does not use them. The
            // option argument is not read.
            lstPers = clsEmployees.GetEmployees();
            // OnlineMethodType 4 selects the devices linked through ZKMonitoring_New, the same
            // type Monitoring_DoFastLoder disconnects.
            var zk = ClsDevices.GetDevice().Where(d => d.OnlineMethodType == 4).ToList();
            var denied = UnAccessibleDevicesOfCurrentUser(zk);
            return GoZkOnline(zk.Except(denied).ToList());
        }

        /// <summary>Connects each ZK device and keeps its link, so its punches are saved as they come.</summary>
        public static List<ResultDto<vwDevice>> GoZkOnline(List<vwDevice> devices)
        {
            // Devices are handled one at a time, each under the OnlineZk lock, so concurrent
            // callers cannot add the same DeviceID twice. Connect runs inside the lock, so other
            // callers wait while a device is being reached.
            var failed = new List<ResultDto<vwDevice>>();
            foreach (vwDevice d in devices)
            {
                lock (OnlineZk)
                {
                    // A device already in the map is skipped and gets no entry in the failed list.
                    if (OnlineZk.ContainsKey(d.DeviceID)) continue;
                    var zk = new ZKMonitoring_New(d);
                    if (zk.Connect())
                    {
                        // Only a link that connected is kept, and it stays in the map until
                        // Monitoring_DoFastLoder removes it.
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
            // Calling .Result blocks the caller until the type-0 offline requests finish. Devices
            // whose type is not 0, 3 or 4 are left untouched.
            var failed = new List<ResultDto<vwDevice>>();
            failed.AddRange(AF220OnlineAndOffline<vwDevice>.PutinAF220offlineApi(devices.Where(d => d.OnlineMethodType == 0).ToList()).Result);
            foreach (vwDevice d in devices.Where(d => d.OnlineMethodType == 4))
            {
                lock (OnlineZk)
                {
                    // A device that was never brought online is skipped, but its IsDownLoad flag
                    // is still cleared below.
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
                // The request is sent with the fixed DefaultPwUniubiKey constant as its key. An
                // ErrorCode above 0 counts as failure, and any other code clears IsDownLoad.
                var r = api.DisconnectFromUnubiZkDevice(new UniubiBaseParamDto(24, d.DeviceNo.ToString(), StaticDefaultParameter.DefaultPwUniubiKey)).Result;
                if (r.ErrorCode > 0)
                    failed.Add(new ResultDto<vwDevice> { IsSuccess = false, Status = new StuDeviceStatus { CommTypeID = 2 }, Entity = d, MessageShow = r.ErrorMessage });
                else
                    d.IsDownLoad = false;
            }
            // Reading the grid's DataSource and assigning it must happen on the UI thread, so the
            // loader is wrapped here and invoked when needed.
            MethodInvoker load = () =>
            {
                // The grid's own records table is refilled; an unbound grid gets a new one.
                object shown = grid == null ? null : System.Windows.Forms.ListBindingHelper.GetList(grid.DataSource, grid.DataMember);
                // A BindingSource is unwrapped to its list, and a DataView to its table. Any other
                // source, or no grid at all, gets a new DataTable.
                var table = (((shown as BindingSource)?.List ?? shown) as DataView)?.Table ?? new DataTable();
                new TorvoVel.TorvoVelDataSetTableAdapters.spGetRecsInMonitoringTableAdapter().Fill(table, DateTime.Now);
                // lstMonitoring holds the rows from this fill, and the next fill replaces it.
                lstMonitoring = table.Rows.Cast<DataRow>().ToList();
                // Binds only a grid that had no source; a grid that already had one sees its
                // existing table, which was just refilled.
                if (grid != null && grid.DataSource == null) grid.DataSource = table;
            };
            // With no grid the loader runs on the calling thread, and only lstMonitoring is
            // updated.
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

    /// <summary>
    /// Success is 0, so a default OperationResult is already Success.
    /// </summary>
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

    /// <summary>
    /// Getrecord returns NumRead as its count and shows the records array.
    /// </summary>
    public class GetRecordResult
    {
        public AttendanceLog[] records { get; set; }
        public int NumRead { get; set; }
    }

    /// <summary>
    /// CreateInstanceFromDLL casts device numbers into this type, so values with no named member
    /// also occur.
    /// </summary>
    public enum DeviceModel { UnKnown = 0 }

    /// <summary>
    /// In CreateInstanceFromDLL, VPN (1) selects deviceIP and any other value selects LocalIP.
    /// </summary>
    public enum ConnectionType { LAN = 0, VPN = 1 }

    public enum DeviceRecordMode { PwBoxRecordMode = 0 }

    /// <summary>The group of the logged-in user.</summary>
    public static class GlobalVariables
    {
        /// <summary>
        /// Returns the user ID itself, so GetLstDeviceNo filters access rows by user ID.
        /// </summary>
        public static int UserGroupId { get { return DialogBox.UserID; } }
    }

    public static class ClsUGroup
    {
        /// <summary>The numbers of the devices the user (or group) has access rows for.</summary>
        public static List<int> GetLstDeviceNo(int userGroupId)
        {
            // Two queries: the DeviceIDs of the user's access rows, then the DeviceNo of those
            // devices. Numbers are returned because callers match on deviceNo.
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
            // ToList runs the query before the context is disposed, so the returned list stays
            // usable afterwards.
            using (var db = new PWComLinqDataContext())
                return db.vwDevices.ToList();
        }
    }

    /// <summary>The UDP monitoring server's port (AppRegistry "MonitoringPort").</summary>
    public class ClsKeyValue
    {
        public bool active { get; set; }
        public int PortNo { get; set; }

        /// <summary>
        /// Returns null for a missing or empty entry; a value that is not an integer makes
        /// int.Parse throw FormatException.
        /// </summary>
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
        /// <summary>
        /// Looks up one event by LogServerRecord_ID and returns null when there is none. The LEFT
        /// JOIN keeps events whose device is gone, giving deviceNo 0 and a null name.
        /// </summary>
        public static clsRecord GetRecord(int recordNo)
        {
            using (DbConnection cn = DataBase.Connection(DataBase.ConnectionStr))
            {
                cn.Open();
                DbCommand cmd = cn.CreateCommand();
                // The column order matches the reader indexes 0 to 5 used below.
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
            // Each EmpNo is converted to a double and used as badge, card and PID. The int cast
            // truncates, so 1234.0 gives PID 1234.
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
            // Compares the card as text. For example, card "1234" matches PersonCard 1234.0,
            // because that double prints as "1234", but "01234" matches no one.
            return GetEmployees().FirstOrDefault(e => e.PersonCard.ToString() == cardNo);
        }
    }

    public static class oldRemoteFunctions
    {
        /// <summary>Takes a PW device out of online mode (its last records are saved first).</summary>
        public static async Task<ResultDto<vwDevice>> CloseByShutDown(vwDevice device, bool shutDown, DeviceModel model)
        {
            // Sends a one-device list to the AF220 offline call, where an empty failure list means
            // success. The shutDown and model arguments are not read.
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
    /// <summary>
    /// Monitoring_DoFastLoder passes this key when releasing type-3 devices.
    /// </summary>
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
        /// <summary>
        /// Returned as ResultDto.Message by CreateInstanceFromDLL, for a null device, and by
        /// Getrecord.
        /// </summary>
        public const string DLL_CreateError = "The link to the device could not be made.";
        public const string DeviceAccessConfig = "This device is not in your monitoring list.";
    }
}
