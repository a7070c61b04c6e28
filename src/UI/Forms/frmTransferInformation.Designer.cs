using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;
using TorvoVel.BLL;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.IoRecords;
using TorvoVel.BLL.IOrecords.Convert.Model;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.UI.Forms
{
    partial class frmTransferInformation
    {
        private System.Windows.Forms.Label Total_DataLabel;
        private System.Windows.Forms.NumericUpDown nmValidDays;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource deviceBindingSource;
        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager1;
        private System.Windows.Forms.Button btnExecuteInstruction;
        private System.Windows.Forms.BindingSource cARDBindingSource;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tbResults;
        private System.Windows.Forms.TextBox tbComStatus;
        private Janus.Windows.GridEX.GridEX gridEX2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.MaskedTextBox mtxtbToDate;
        private System.Windows.Forms.MaskedTextBox mtxtbFromDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ComboBox cmbSelectMode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox chkBackUp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.TextBox txtToEmpNo;
        private System.Windows.Forms.TextBox txtFromEmpNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlCustomGrid_Devices;
        private TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX grdDevices;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private global::Controls.EditBox faDatePickerTo;
        private global::Controls.EditBox faDatePickerFrom;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button button1;

        /// <summary>One line of the operation list: ticked operations run on each chosen device.</summary>
        public class OperationItem
        {
            public bool Selected { get; set; }
            public string Name { get; set; }
            public TorvoVel.Common.PwEnums.ClsEnum.Comannds CMD_Code { get; set; }
        }

        private System.ComponentModel.BindingList<OperationItem> operationItems;
        private BackgroundWorker bw;
        private readonly object logLock = new object();

        void InitializationCaptions()
        {
            Text = "Transfer information";
            btnExecuteInstruction.Text = "Execute";
            button1.Text = "Refresh devices";
            button4.Text = "Select all";
            button5.Text = "Clear results";
            label1.Text = "From date";
            label2.Text = "To date";
            tabPage1.Text = "Operations";
            tabPage2.Text = "Dates";
        }

        void Initialization_Variables ()
        {
            pc_DateTime = new PersianCalendar();
            DicDLL_xLink = new Dictionary<int, DLL_xLink>();
            struct_Log_TransferInfoDetail = new TorvoVel.BLL.Communications.Log_TransferInfoDetail_Fetch[Count_Commands + 2];
            operationItems = new System.ComponentModel.BindingList<OperationItem>();
            foreach (TorvoVel.Common.PwEnums.ClsEnum.Comannds c in Enum.GetValues(typeof(TorvoVel.Common.PwEnums.ClsEnum.Comannds)))
                if ((byte)c >= const_SendDateTime && (byte)c <= const_SendActivatedIface)
                    operationItems.Add(new OperationItem { Name = c.ToString(), CMD_Code = c });
        }

        void Set_DateLog_TimeLog_Descriptions (ref int index1, string Descriptions1, byte CommandNumber1)
        {
            struct_Log_TransferInfoDetail[index1].DateLog = DateTime.Now;
            struct_Log_TransferInfoDetail[index1].TimeLog = DateTime.Now.TimeOfDay;
            struct_Log_TransferInfoDetail[index1].Descriptions = Descriptions1;
            struct_Log_TransferInfoDetail[index1].CommandNumber = CommandNumber1;
            index1++;
        }

        TorvoVel.DAL.LinQ.GeneralCommParameter Get_GeneralCommParameters ()
        {
            using (var db = new PWComLinqDataContext())
                return db.GeneralCommParameters.FirstOrDefault() ?? new GeneralCommParameter();
        }

        void Get_GeneralCommParameters (bool Check_Time, bool DisableXBee_Time)
        {
            generalCommParameter = Get_GeneralCommParameters();
            struct_GeneralCommParameters.SavePath = generalCommParameter.SavePath;
        }

        /// <summary>Writes the device's run (each operation 1 = done, 2 = failed) into Log_TransferInfo.</summary>
        void Set_struct_Log_TransferInfo ()
        {
            var row = new Log_TransferInfo();
            object st = struct_Log_TransferInfoPWCom;
            foreach (var f in typeof(Log_TransferInfo_Fetch).GetFields())
            {
                var p = typeof(Log_TransferInfo).GetProperty(f.Name);
                if (p == null || f.Name == "SerialNumber") continue;
                object v = f.GetValue(st);
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (t == f.FieldType || t.IsPrimitive) p.SetValue(row, t == f.FieldType ? v : Convert.ChangeType(v, t));
            }
            row.SerialNumber = logDevice?.SerialNumber;
            row.TimeLog = new TimeSpan(row.TimeLog.Hours, row.TimeLog.Minutes, row.TimeLog.Seconds);
            using (var db = new PWComLinqDataContext())
            {
                DateTime at = row.DateLog.AddTicks(-(row.DateLog.Ticks % TimeSpan.TicksPerSecond));
                while (db.Log_TransferInfos.Any(l => l.DeviceNumber == row.DeviceNumber && l.GateNumber == row.GateNumber && l.DateLog == at)) at = at.AddSeconds(1);
                row.DateLog = at;
                db.Log_TransferInfos.InsertOnSubmit(row);
                db.SubmitChanges();
            }
        }

        void SetForError_struct_Log_TransferInfo ()
        {
        }

        void InitVariables()
        {
        }

        public byte CreateDirectory1 (string fPath1)
        {
            return 0;
        }

        bool getOperationListHasTestLink(TorvoVel.BLL.Communications.GeneralCommParameters_Fetch struct_GeneralCommParameters)
        {
            return true;
        }

        /// <summary>Runs the operations on one device (through the library of its kind), then logs and shows each result.</summary>
        async System.Threading.Tasks.Task DoOperation(TorvoVel.DAL.LinQ.vwDevice device, List<TorvoVel.BLL.DeviceOperation> lstDeviceOperation, System.Threading.CancellationToken token)
        {
            List<OperationResult<object>> results;
            byte system = device.SystemType ?? 0;
            if (system >= (byte)EnumClass.enumSystemType.iFace202 && system <= (byte)EnumClass.enumSystemType.MFace302)
                results = Call_iFace202(device, lstDeviceOperation, true);
            else if (system >= (byte)EnumClass.enumSystemType.PW1880 && system <= (byte)EnumClass.enumSystemType.PW1830)
                results = Call_Uniubi(device, lstDeviceOperation, true);
            else
                results = await Call_xLinkAsync(device, lstDeviceOperation, true, false, token);

            lock (logLock)
            {
                logDevice = device;
                DateTime now = DateTime.Now;
                long id1 = Insert_ToTable_Master_GetID1Max(now, false, false);
                Insert_ToTable_Master(device.DeviceNo, device.GateID ?? 0, Utility.CurrentUser?.UserName ?? "",
                    device.SerialNumber, id1, now, device.MaxRetry ?? 0, false, false);
                foreach (var item in results)
                {
                    byte cmd = (byte)item.oper.CMD_Code;
                    struct_Log_TransferInfoDetail[cmd].CommandNumber = cmd;
                    struct_Log_TransferInfoDetail[cmd].Descriptions = item.message;
                    rc_G = (short)item.RunStatus;
                    lastReceived = item.Result is int n ? n : 0;
                    string error = item.RunStatus >= FRAME_ACCEPT ? "" : item.message;
                    Insert_ToTable_Detail(id1, 1, cmd, now.TimeOfDay, item.message, error, false, false);
                    Insert_ToTable_ZaltaVel_Log_Comm(now, cmd, now.TimeOfDay, item.message, error, false, false);
                }
                object st = new Log_TransferInfo_Fetch
                {
                    DeviceNumber = device.DeviceNo, GateNumber = device.GateID ?? 0, DateLog = now, DateSolar = ToSolar(now),
                    DayOfWeek1 = now.DayOfWeek.ToString(), UserName = Utility.CurrentUser?.UserName ?? "", TimeLog = now.TimeOfDay, Selected = true
                };
                foreach (var item in results)
                {
                    typeof(Log_TransferInfo_Fetch).GetField(item.oper.CMD_Code.ToString())?.SetValue(st, (byte)(item.RunStatus >= FRAME_ACCEPT ? 1 : 2));
                    typeof(Log_TransferInfo_Fetch).GetField(item.oper.CMD_Code + "_RC")?.SetValue(st, (short)item.RunStatus);
                    if (item.Result is int n) typeof(Log_TransferInfo_Fetch).GetField(item.oper.CMD_Code + "_Number")?.SetValue(st, n);
                }
                struct_Log_TransferInfoPWCom = (Log_TransferInfo_Fetch)st;
                Set_struct_Log_TransferInfo();
            }
            foreach (var item in results) await PrintResult(item, device);
        }

        private int lastReceived;
        private TorvoVel.DAL.LinQ.vwDevice logDevice;

        public async System.Threading.Tasks.Task PrintResult(TorvoVel.BLL.OperationResult<object> item, TorvoVel.DAL.LinQ.vwDevice device)
        {
            string state = item.RunStatus >= FRAME_ACCEPT ? "Done" : "Failed";
            show_result_text(tbResults, $"Device {device.DeviceNo} ({device.InstallPlace}): {item.oper.Name}: {state}. {item.message}");
        }

        string clbInstructionGridSwitch(int rowNumber, int CommandNumber, ref bool validOperation)
        {
            return null;
        }

        short DoAllOperation(bool ShowResult, bool IsViewDateSolar)
        {
            return 0;
        }

        bool IsSelectedUser()
        {
            return true;
        }

        void ComponentEnabledDisabled(bool Item1)
        {
            btnExecuteInstruction.Enabled = Item1;
            grdDevices.Enabled = Item1;
            gridEX2.Enabled = Item1;
        }

        void ShowResultErrorView(bool IsAllExecute, short result, int selectedCountDeviceList)
        {
        }

        /// <summary>Runs the operations on each device in turn; a device that fails is logged and the next goes on.</summary>
        async System.Threading.Tasks.Task DoExecuteAsync(System.Collections.Generic.List<TorvoVel.DAL.LinQ.vwDevice> lstDevice, List<TorvoVel.BLL.DeviceOperation> lstDeviceOperation)
        {
            generalCommParameter = Get_GeneralCommParameters();
            foreach (var device in lstDevice)
            {
                try
                {
                    await DoOperation(device, lstDeviceOperation, token);
                }
                catch (Exception ex)
                {
                    show_result_text(tbResults, $"Device {device.DeviceNo}: {ex.Message}");
                }
            }
        }

        public static async System.Threading.Tasks.Task StartAndWaitAllThrottledAsync(IEnumerable<System.Threading.Tasks.Task> tasksToRun, int maxTasksToRunInParallel, int timeoutInMilliseconds, System.Threading.CancellationToken token1 = default(System.Threading.CancellationToken))
        {
        }

        
        /// <summary>A solar date "yyyy/MM/dd".</summary>
        bool CheckValidDate(string date)
        {
            return TryParseSolar(date, out _);
        }

        private bool TryParseSolar(string date, out DateTime value)
        {
            value = DateTime.MinValue;
            string[] p = (date ?? "").Split('/');
            if (p.Length != 3 || !int.TryParse(p[0], out int y) || !int.TryParse(p[1], out int m) || !int.TryParse(p[2], out int d)) return false;
            try { value = pc_DateTime.ToDateTime(y, m, d, 0, 0, 0, 0); return true; }
            catch (ArgumentOutOfRangeException) { return false; }
        }

        private string ToSolar(DateTime t) => $"{pc_DateTime.GetYear(t):0000}/{pc_DateTime.GetMonth(t):00}/{pc_DateTime.GetDayOfMonth(t):00}";

        public long Get_Log_TransferInfoMaster_ID1_Max (bool Check_Time, bool DisableXBee_Time)
        {
            using (var db = new PWComLinqDataContext())
                return db.Log_TransferInfoMasters.Select(m => (long?)m.ID1).Max() ?? 0;
        }

        public void Insert_ToTable_Master (int SelectedDeviceNumber, int SelectedGateNumber,
                                                  string SelectedUserName, string SelectedSerialNumber,
                                                  long ID1_Max,
                                                  DateTime DateTime_Now,
                                                  byte SelectedMaxRetry,
                                                  bool Check_Time, bool DisableXBee_Time)
        {
            using (var db = new PWComLinqDataContext())
            {
                int.TryParse(SelectedSerialNumber, out int serial);
                db.Log_TransferInfoMasters.InsertOnSubmit(new Log_TransferInfoMaster
                {
                    ID1 = ID1_Max, DeviceNumber = SelectedDeviceNumber, GateNumber = SelectedGateNumber, SerialNumber = serial,
                    DateLog = DateTime_Now, DateSolar = ToSolar(DateTime_Now), DayOfWeek1 = DateTime_Now.DayOfWeek.ToString(),
                    MaxRetry = SelectedMaxRetry, UserName = SelectedUserName
                });
                db.SubmitChanges();
            }
        }

        long Insert_ToTable_Master_GetID1Max1 (DateTime Current_DateTime1, bool Check_Time, bool DisableXBee_Time)
        {
            return Insert_ToTable_Master_GetID1Max(Current_DateTime1, Check_Time, DisableXBee_Time);
        }

        bool Exist_RepeatRecord(int SelectedDeviceNumber, int SelectedGateNumber, string SelectedUserName, string SelectedSerialNumber, ref long ID1_Max, DateTime DateTime_Now, byte SelectedMaxRetry, bool Check_Time,
                                       bool DisableXBee_Time)
        {
            return true;
        }

        /// <summary>The ID1 of the next master row.</summary>
        long Insert_ToTable_Master_GetID1Max(DateTime Current_DateTime1, bool Check_Time, bool DisableXBee_Time)
        {
            return Get_Log_TransferInfoMaster_ID1_Max(Check_Time, DisableXBee_Time) + 1;
        }

        byte Get_CommandNumber_OperationStatus(byte idx, ref byte OperationStatus, ref int InfoReceivedNumber, ref string Descriptions,
                                                      ref long Record_Total,
                                                      ref short RC1)
        {
            OperationStatus = (byte)(rc_G >= FRAME_ACCEPT ? 1 : 0);
            InfoReceivedNumber = lastReceived;
            Record_Total = lastReceived;
            Descriptions = struct_Log_TransferInfoDetail[idx].Descriptions;
            RC1 = rc_G;
            return struct_Log_TransferInfoDetail[idx].CommandNumber;
        }

        public void Insert_ToTable_Detail (long ID1_Max,
                                                  byte ScanNumber1,
                                                  byte CommandNumber1,
                                                  TimeSpan TimeOfDay1,
                                                  string Descriptions1,
                                                  string MessageBox_Error_Var, bool Check_Time, bool DisableXBee_Time)
        {
            byte status = 0;
            int received = 0;
            string desc = null;
            long total = 0;
            short rc = 0;
            Get_CommandNumber_OperationStatus(CommandNumber1, ref status, ref received, ref desc, ref total, ref rc);
            using (var db = new PWComLinqDataContext())
            {
                db.Log_TransferInfoDetails.InsertOnSubmit(new Log_TransferInfoDetail
                {
                    ID1 = ID1_Max, ScanNumber = ScanNumber1, CommandNumber = CommandNumber1, TimeLog = new TimeSpan(TimeOfDay1.Hours, TimeOfDay1.Minutes, TimeOfDay1.Seconds),
                    OperationStatus = status, InfoReceivedNumber = received, Record_Total = total, RC = rc,
                    Descriptions = string.IsNullOrEmpty(MessageBox_Error_Var) ? Descriptions1 : MessageBox_Error_Var
                });
                db.SubmitChanges();
            }
        }

        public void Insert_ToTable_ZaltaVel_Log_Comm (DateTime New_DateTime,
                                                    byte CommandNumber1, TimeSpan TimeOfDay1,
                                                    string Descriptions1,
                                                    string MessageBox_Error_Var, bool Check_Time, bool DisableXBee_Time)
        {
            Log_Zalrara_G = Descriptions1;
            logCommand = CommandNumber1;
            logTime = New_DateTime;
            SaveToZaltaVel_Log_Comm(Check_Time, DisableXBee_Time, MessageBox_Error_Var);
        }

        private byte logCommand;
        private DateTime logTime;

        /// <summary>One Log_Comm row (its key is date and time of day in seconds, so a row in the same second moves on a second).</summary>
        void SaveToZaltaVel_Log_Comm (bool Check_Time, bool DisableXBee_Time,
                                           string MessageBox_Error_Var)
        {
            using (var db = new ZaltaVelLinqDataContext())
            {
                int time = (int)logTime.TimeOfDay.TotalSeconds;
                while (db.Log_Comms.Any(l => l.LogDate == logTime.Date && l.LogTime == time)) time++;
                db.Log_Comms.InsertOnSubmit(new Log_Comm
                {
                    LogDate = logTime.Date, LogTime = time, AccessType = ((TorvoVel.Common.PwEnums.ClsEnum.Comannds)logCommand).ToString(),
                    DeviceNo = (short?)logDevice?.DeviceNo, UserName = Utility.CurrentUser?.UserName ?? "",
                    SuccessFul = string.IsNullOrEmpty(MessageBox_Error_Var) ? "1" : "0", Description = Cut(Log_Zalrara_G, 300),
                    ChannelType = logDevice?.ChannelType?.ToString(), DeviceType = logDevice?.SystemType?.ToString(),
                    LinkErrorNo = rc_G.ToString(), GateID = logDevice?.GateID ?? 0
                });
                db.SubmitChanges();
            }
        }

        private static string Cut(string s, int n) => s == null || s.Length <= n ? s : s.Substring(0, n);

        
        TorvoVel.DAL.LinQ.vwDevice GetDevice (int deviceNo)
        {
            using (var db = new PWComLinqDataContext())
                return db.vwDevices.FirstOrDefault(d => d.DeviceNo == deviceNo);
        }

        public short Call_iFace202 (bool ShowResult, bool IsViewDateSolar)
        {
            return default(short);
        }

        /// <summary>The operations on a ZK face device through zkemkeeper.</summary>
        public List<TorvoVel.BLL.OperationResult<object>> Call_iFace202 (TorvoVel.DAL.LinQ.vwDevice device, List<TorvoVel.BLL.DeviceOperation> lstDeviceOperation, bool IsViewDateSolar)
        {
            var results = new List<OperationResult<object>>();
            var zk = new zkemkeeper.CZKEMClass();
            bool open = zk.Connect_Net((device.IPEthernet ?? "").Trim(), device.PwPort ?? device.PortNumber ?? 4370);
            foreach (var op in lstDeviceOperation)
            {
                var r = new OperationResult<object> { oper = op, RunStatus = -1 };
                if (!open) { r.message = "Device does not answer at " + device.IPEthernet; results.Add(r); continue; }
                switch (op.CMD_Code)
                {
                    case ClsEnum.Comannds.TestLink:
                        bool ok = zk.GetMachineStatus(1, 2, out int state) && state == 2;
                        zk.GetDeviceTime(1, out int y, out int mo, out int d, out int h, out int mi, out int s);
                        r.RunStatus = ok ? 0 : -1;
                        r.message = ok ? $"Link is up, device time {y:0000}/{mo:00}/{d:00} {h:00}:{mi:00}:{s:00}" : "Link is down";
                        break;
                    case ClsEnum.Comannds.SendDateTime:
                        DateTime now = DateTime.Now;
                        ok = zk.SetDeviceTime2(1, now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
                        r.RunStatus = ok ? 0 : -1;
                        r.message = ok ? "Date and time sent: " + now.ToString("yyyy/MM/dd HH:mm:ss") : "Date and time not sent";
                        break;
                    case ClsEnum.Comannds.GetRecords:
                        var logs = new List<AttendanceLog>();
                        if (zk.ReadGeneralLogData(1))
                            while (zk.SSR_GetGeneralLogData(1, out string enroll, out int verify, out int io, out y, out mo, out d, out h, out mi, out s, out int work))
                                logs.Add(new AttendanceLog
                                {
                                    cardNo = uint.TryParse(enroll, out uint c) ? c : 0, ioType = (byte)io, flags = (byte)work,
                                    y = (short)y, m = (byte)mo, d = (byte)d, hh = (byte)h, mn = (byte)mi, ss = (byte)s, deviceNo = (ushort)device.DeviceNo
                                });
                        r = SaveRecords(device, op, logs.ToArray(), EnumClass.deviceFactoryType.ZK);
                        if (r.RunStatus >= FRAME_ACCEPT && (device.ClearDataInGetIOs ?? false)) zk.ClearGLog(1);
                        break;
                    case ClsEnum.Comannds.SendActivatedIface:
                    case ClsEnum.Comannds.SendInactivatedIface:
                        bool enable = op.CMD_Code == ClsEnum.Comannds.SendActivatedIface;
                        r.RunStatus = zk.EnableDevice(1, enable) ? 0 : -1;
                        r.message = enable ? "Device activated" : "Device deactivated";
                        break;
                    case ClsEnum.Comannds.SendPassword:
                        int.TryParse(device.Password, out int password);
                        r.RunStatus = zk.SetDevicePassword(1, password) ? 0 : -1;
                        r.message = "Device password sent";
                        break;
                    case ClsEnum.Comannds.SendAlarms:
                    case ClsEnum.Comannds.ClearAlarms:
                        // ZK devices keep the alarm-times screen's slots as bell schedules.
                        string msg;
                        r.RunStatus = (op.CMD_Code == ClsEnum.Comannds.SendAlarms ? TorvoVel.BLL.Cntrls.AlarmCntrl.SendAlarmTimesForPWXXXX(device, out msg) : TorvoVel.BLL.Cntrls.AlarmCntrl.ClearAlarmTimesForPWXXXX(device, out msg)) == ClsEnum.Result.Done ? 0 : -1;
                        r.message = op.CMD_Code == ClsEnum.Comannds.SendAlarms ? "Alarm times sent as bell schedules" : "Bell schedules cleared";
                        if (r.RunStatus < 0) r.message += ": " + msg;
                        break;
                    case ClsEnum.Comannds.SendActives:
                    case ClsEnum.Comannds.ClearActives:
                        // A ZK device keeps one active time, its time zone 1 ("HHmmHHmm", zeros for none): the first slot of the device's enabling times.
                        string tz = "00000000";
                        if (op.CMD_Code == ClsEnum.Comannds.SendActives)
                            using (var db = new PWComLinqDataContext())
                                tz = db.EnablingTimes.Where(x => x.DeviceID == device.DeviceID).ToList().OrderBy(x => x.DayOfWeek)
                                    .SelectMany(x => Enumerable.Range(1, 15).Select(i => new { Start = Minutes(Part(x, "Start" + i)), End = Minutes(Part(x, "End" + i)) }))
                                    .Where(x => x.Start != null && x.End > x.Start).Select(x => $"{x.Start / 60:00}{x.Start % 60:00}{x.End / 60:00}{x.End % 60:00}").FirstOrDefault() ?? tz;
                        r.RunStatus = zk.SetTZInfo(1, 1, tz) ? 0 : -1;
                        r.message = "Time zone 1: " + tz;
                        break;
                    case ClsEnum.Comannds.SendGroups:
                        r.RunStatus = TorvoVel.BLL.Cntrls.GroupCntrl.SendWorkCodeToZK_x990(device, out msg) == ClsEnum.Result.Done ? 0 : -1;
                        r.message = "Groups sent as work codes" + (r.RunStatus < 0 ? ": " + msg : "");
                        break;
                    default:
                        r.message = "Not done on this device kind";
                        break;
                }
                results.Add(r);
            }
            if (open) zk.Disconnect();
            return results;
        }

        /// <summary>
        /// The operations on a Uniubi face terminal through its HTTP API (ApiConnect; key = the device's password):
        /// test link, date and time, records (converted and saved as for PW devices, cleared after when the device
        /// says so), and the allowed cards as the terminal's persons. A terminal that does not answer fails every operation.
        /// </summary>
        public List<TorvoVel.BLL.OperationResult<object>> Call_Uniubi(TorvoVel.DAL.LinQ.vwDevice device, List<TorvoVel.BLL.DeviceOperation> lstDeviceOperation, bool IsViewDateSolar)
        {
            var results = new List<OperationResult<object>>();
            var api = new TorvoVel.BLL.API.ApiConnect();
            string ip = (device.IPEthernet ?? "").Trim();
            var dto = new TorvoVel.BLL.API.APIModels.UniubiBaseParamDto
            {
                IP = ip, BaseApiUrl = "http://" + ip + ":" + (device.PwPort ?? device.PortNumber ?? 80) + "/",
                uniubiBaseApiKey = device.Password ?? "", uniubiBaseApiIV = "", pass = device.Password,
                SerialNumber = string.IsNullOrWhiteSpace(device.SerialNumber) ? device.DeviceNo.ToString() : device.SerialNumber.Trim()
            };
            // ApiConnect awaits without leaving the caller's context, so its calls run on the pool.
            T Run<T>(Func<Task<T>> call) => Task.Run(call).GetAwaiter().GetResult();
            var link = Run(() => api.GetTestLink(dto));
            foreach (var op in lstDeviceOperation)
            {
                var r = new OperationResult<object> { oper = op, RunStatus = -1 };
                if (link.errorCode != 1) { r.message = "Device does not answer at " + ip + (string.IsNullOrEmpty(link.errorMessage) ? "" : ": " + link.errorMessage); results.Add(r); continue; }
                switch (op.CMD_Code)
                {
                    case ClsEnum.Comannds.TestLink:
                        link = Run(() => api.GetTestLink(dto));
                        r.RunStatus = link.errorCode == 1 ? 0 : -1;
                        r.message = link.errorCode == 1 ? $"Link is up, device {link.data?.deviceKey}, device time {link.data?.time}, {link.data?.personCount} persons, {link.data?.faceCount} faces" : "Link is down: " + link.errorMessage;
                        break;
                    case ClsEnum.Comannds.SendDateTime:
                        DateTime now = DateTime.Now;
                        var set = Run(() => api.SetTime(dto, api.getCurrentTime()));
                        r.RunStatus = set.errorCode == 1 ? 0 : -1;
                        r.message = set.errorCode == 1 ? "Date and time sent: " + now.ToString("yyyy/MM/dd HH:mm:ss") : "Date and time not sent: " + set.errorMessage;
                        break;
                    case ClsEnum.Comannds.GetRecords:
                        var got = Run(() => api.GetRecordXlinkFormat(new TorvoVel.BLL.API.APIModels.GetRecordsDto { uniubiBaseParamDto = dto, fromDate = fromDate.Date, toDate = toDate.Date.AddDays(1) }, device.DeviceNo));
                        if (got == null) { r.message = "Records not received"; break; }
                        var recs = got.AttendanceLogs;
                        r = SaveRecords(device, op, recs, EnumClass.deviceFactoryType.Uniubi);
                        if (r.RunStatus >= FRAME_ACCEPT && (device.ClearDataInGetIOs ?? false))
                            Run(() => api.DeleteRecord(new TorvoVel.BLL.API.APIModels.DeleteRecordsModels.DeleteRecordsDto { uniubiBaseParamDto = dto, identifiedTime = toDate.Date.AddDays(1) }));
                        break;
                    case ClsEnum.Comannds.SendAllowed:
                    case ClsEnum.Comannds.SendPers:
                    case ClsEnum.Comannds.ClearAllowed:
                    case ClsEnum.Comannds.deletePers:
                        bool send = op.CMD_Code == ClsEnum.Comannds.SendAllowed || op.CMD_Code == ClsEnum.Comannds.SendPers;
                        List<string> ids;
                        using (var db = new PWComLinqDataContext())
                            ids = db.AllowedCards.Where(x => x.DeviceID == device.DeviceID).ToList().Select(x => x.EmpNo.ToString()).Distinct().ToList();
                        var failed = new List<string>();
                        foreach (string id in ids)
                        {
                            var done = send
                                ? Run<TorvoVel.BLL.API.APIModels.UniubiBaseOutputDto>(async () => await api.PostCreatePerson(new TorvoVel.BLL.API.APIModels.PersonModels.CreatePersonDto { id = id, name = id, idcardNum = id }, dto))
                                : Run<TorvoVel.BLL.API.APIModels.UniubiBaseOutputDto>(async () => await api.PostDeletePerson(id, dto));
                            if (done == null || done.errorCode != 1) failed.Add(id);
                        }
                        r.RunStatus = failed.Count == 0 ? 0 : -1;
                        r.Result = ids.Count - failed.Count;
                        r.message = (ids.Count - failed.Count) + " persons " + (send ? "sent" : "deleted") + (failed.Count == 0 ? "" : ", not done: " + string.Join(",", failed));
                        break;
                    default:
                        r.message = "Not done on this device kind";
                        break;
                }
                results.Add(r);
            }
            return results;
        }

        public void operationForZK(ref bool justTestLink, ref bool testLinkAndOtherCnn)
        {
        }

        void CreateInstanceFromDLL(System.Net.Sockets.Socket Socket1, TorvoVel.DAL.LinQ.vwDevice struct_Devices1, int DicDLL_key_xLink1, bool withAouthenticat, out short rc)
        {
            rc = 0;
        }

        /// <summary>Opens the xLink link to the device.</summary>
        TorvoVel.BLL.Communications.DLL_xLink CreateInstanceFromDLL(TorvoVel.DAL.LinQ.vwDevice device, bool withAouthenticat, out TorvoVel.Common.PwEnums.ClsEnum.Result rc)
        {
            var link = new DLL_xLink();
            rc_G = link.Open(device);
            rc = rc_G >= DLL_xLink.FRAME_ACCEPT ? TorvoVel.Common.PwEnums.ClsEnum.Result.Done : TorvoVel.Common.PwEnums.ClsEnum.Result.Failed;
            return link;
        }

        public void show_result_text(TextBox tb, string text)
        {
            if (tb.InvokeRequired && tb.IsHandleCreated) tb.Invoke(new Action(() => show_result_text(tb, text)));
            else AppendToRichEditControl(text, tb);
        }
        private byte StatusDevice(byte ioType)
        {
            return default(byte);
        }

        /// <summary>One alarm slot: day of week, start in minutes from midnight and length.</summary>
        static void put_ALARM (ref xLink.NetTypes.ALARM_RECORD_TYPE alarm,
                               byte dOWk,
                               ushort start, ushort len)
        {
            alarm.DayOfWeek = dOWk;
            alarm.Start = start;
            alarm.Length = len;
        }

        /// <summary>Refreshes the device list.</summary>
        void button1_Click (object sender, EventArgs e)
        {
            RefreshGrid(grdDevices, deviceBindingSource, Name);
        }

        /// <summary>
        /// The device's active alarm slots as the alarm-times screen keeps them (one Alarm row per slot,
        /// by ListNumber): day of week, start and length in minutes; none when clearing. A slot whose
        /// times are not a start before an end is left out.
        /// </summary>
        static void createListOfAlarms (ref xLink.NetTypes.ALARM_RECORD_TYPE[] alarms, TorvoVel.DAL.LinQ.vwDevice deviceSelected, bool clearAlarmTimes)
        {
            var list = new List<xLink.NetTypes.ALARM_RECORD_TYPE>();
            if (!clearAlarmTimes)
                foreach (var a in TorvoVel.BLL.Cntrls.AlarmCntrl.GetAlarmTimesFromDB(deviceSelected).Where(x => x.Active && MaskedTextBoxC.CheckCondition(x.StartTime, x.EndTime)).OrderBy(x => x.ListNumber))
                {
                    MaskedTextBoxC.ToTime(a.StartTime, out TimeSpan start);
                    MaskedTextBoxC.ToTime(a.EndTime, out TimeSpan end);
                    var alarm = new xLink.NetTypes.ALARM_RECORD_TYPE();
                    put_ALARM(ref alarm, (byte)a.DayOfWeek, (ushort)start.TotalMinutes, (ushort)(end - start).TotalMinutes);
                    list.Add(alarm);
                }
            alarms = list.ToArray();
        }

        void txtFromEmpNo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        void textBox2_TextChanged(object sender, EventArgs e)
        {
        }

        void txtToEmpNo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        public short Call_xLink(int DicDLL_key_xLink1, bool ShowResult, bool IsViewDateSolar, bool getMemoryImageFromBackUp)
        {
            return default(short);
        }

        /// <summary>The operations on a PW device through xLink; a device that does not answer fails every operation.</summary>
        public async Task<List<TorvoVel.BLL.OperationResult<object>>> Call_xLinkAsync(TorvoVel.DAL.LinQ.vwDevice device, List<TorvoVel.BLL.DeviceOperation> lstDeviceOperation, bool IsViewDateSolar, bool getMemoryImageFromBackUp, System.Threading.CancellationToken token)
        {
            var results = new List<OperationResult<object>>();
            DLL_xLink link = CreateInstanceFromDLL(device, false, out ClsEnum.Result open);
            string openError = open == ClsEnum.Result.Done ? null : link.RetrunErrorMessage(rc_G);
            using (var db = new PWComLinqDataContext())
                foreach (var op in lstDeviceOperation)
                {
                    var r = new OperationResult<object> { oper = op };
                    short rc;
                    if (openError != null) { results.Add(new OperationResult<object> { oper = op, RunStatus = rc_G, message = openError }); continue; }
                    switch (op.CMD_Code)
                    {
                        case ClsEnum.Comannds.SendDateTime:
                            DateTime now = DateTime.Now;
                            rc = link.SendDateTime(now);
                            r.message = "Date and time " + now.ToString("yyyy/MM/dd HH:mm:ss");
                            break;
                        case ClsEnum.Comannds.TestLink:
                            rc = link.TestLink(out xLink.NetTypes.DEVICE_INFO_TYPE info);
                            r.message = $"Serial {info.Serial}, device time {info.Time:yyyy/MM/dd HH:mm:ss}, {info.Users} users, {info.Records} records";
                            break;
                        case ClsEnum.Comannds.GetRecords:
                            rc = link.GetRecords(out AttendanceLog[] recs);
                            if (rc >= DLL_xLink.FRAME_ACCEPT)
                            {
                                r = SaveRecords(device, op, recs, EnumClass.deviceFactoryType.PW);
                                rc = (short)r.RunStatus;
                                if (rc >= DLL_xLink.FRAME_ACCEPT && (device.ClearDataInGetIOs ?? false)) link.ClearRecords();
                            }
                            break;
                        case ClsEnum.Comannds.SendAlarms:
                        case ClsEnum.Comannds.ClearAlarms:
                            xLink.NetTypes.ALARM_RECORD_TYPE[] alarms = null;
                            createListOfAlarms(ref alarms, device, op.CMD_Code == ClsEnum.Comannds.ClearAlarms);
                            rc = link.SendAlarms(alarms);
                            r.message = alarms.Length + " alarm times";
                            r.Result = alarms.Length;
                            break;
                        case ClsEnum.Comannds.SendActives:
                            var slots = db.EnablingTimes.Where(x => x.DeviceID == device.DeviceID).ToList()
                                .SelectMany(x => Enumerable.Range(1, 15).Select(i => new { Day = x.DayOfWeek, Start = Minutes(Part(x, "Start" + i)), End = Minutes(Part(x, "End" + i)) }))
                                .Where(x => x.Start != null && x.End > x.Start)
                                .Select(x => new xLink.NetTypes.ALARM_RECORD_TYPE { DayOfWeek = (byte)x.Day, Start = (ushort)x.Start, Length = (ushort)(x.End - x.Start) }).ToArray();
                            rc = link.SendDisablingTimes(slots);
                            r.message = slots.Length + " active times";
                            r.Result = slots.Length;
                            break;
                        case ClsEnum.Comannds.ClearActives:
                            rc = link.ClearDisablingTimes();
                            r.message = "Active times cleared";
                            break;
                        case ClsEnum.Comannds.SendAllowed:
                            uint[] cards = db.AllowedCards.Where(x => x.DeviceID == device.DeviceID).ToList().Select(x => (uint)x.EmpNo).ToArray();
                            rc = link.SendAllowedCards(cards);
                            r.message = cards.Length + " allowed cards";
                            r.Result = cards.Length;
                            break;
                        case ClsEnum.Comannds.ClearAllowed:
                            rc = link.ClearAllowedCards();
                            r.message = "Allowed cards cleared";
                            break;
                        case ClsEnum.Comannds.SendKeyCards:
                            var keys = db.KeyCards.Where(x => x.DeviceID == device.DeviceID).ToList()
                                .Select(x => new xLink.NetTypes.KEY_CARD_RECORD_TYPE { KeyNo = x.KeyNo, CardNo = x.CardNo, KeyAct = x.KeyAct, KeyPsw = x.KeyPsw, CardPsw = x.CardPsw, Name = x.Name }).ToArray();
                            rc = link.SendKeyCards(keys);
                            r.message = keys.Length + " key cards";
                            r.Result = keys.Length;
                            break;
                        case ClsEnum.Comannds.SendTitles:
                            var titles = db.KeyTitlePWs.Where(x => x.Code != null).ToList()
                                .Select(x => new xLink.NetTypes.TITLE_RECORD_TYPE { KeyNo = (byte)x.Code, Text = x.Name, Active = x.Active ?? false }).ToArray();
                            rc = link.SendTitles(titles);
                            r.message = titles.Length + " titles";
                            r.Result = titles.Length;
                            break;
                        case ClsEnum.Comannds.SendGroups:
                            var groups = db.Groups.Where(x => x.DeviceID == device.DeviceID).ToList()
                                .SelectMany(x => Enumerable.Range(1, 5).Select(i => new { No = (short?)x.GetType().GetProperty("Grp" + i).GetValue(x), Name = Part(x, "Name" + i) }))
                                .Where(x => x.No != null).Select(x => new xLink.NetTypes.GROUP_RECORD_TYPE { GroupNo = x.No.Value, Name = x.Name }).ToArray();
                            rc = link.SendGroups(groups);
                            r.message = groups.Length + " groups";
                            r.Result = groups.Length;
                            break;
                        case ClsEnum.Comannds.SendPassword:
                            rc = link.SendPassword(device.Password);
                            r.message = "Device password sent";
                            break;
                        case ClsEnum.Comannds.SendIOMode:
                            byte mode = (generalCommParameter ?? Get_GeneralCommParameters()).IOModeIndex ?? 0;
                            rc = link.SendIOMode(mode);
                            r.message = "In/out mode " + mode;
                            break;
                        case ClsEnum.Comannds.SendDayLight:
                            var gcp = generalCommParameter ?? Get_GeneralCommParameters();
                            rc = link.SendDayLight(gcp.DateFormDayLight, gcp.DateToDayLight);
                            r.message = "Daylight saving " + gcp.DateFormDayLight + " to " + gcp.DateToDayLight;
                            break;
                        case ClsEnum.Comannds.SendWoFinger:
                            xLink.NetTypes.WOFNG_RECORD_TYPE[] woFng;
                            using (var zdb = new ZaltaVelLinqDataContext())
                                woFng = zdb.WOFNGs.Where(x => x.WOFNG_DEVICENO == device.DeviceNo && x.GateID == (device.GateID ?? 0)).ToList()
                                    .Select(x => new xLink.NetTypes.WOFNG_RECORD_TYPE { CardNo = (uint)x.WOFNG_CARD, Password = x.WOFNG_PASSWORD ?? 0, Index = x.WOFNG_INDEX ?? 0, Flags = x.WOFNG_FLAGS ?? 0, EmpNo = (uint)x.WOFNG_EMPNo }).ToArray();
                            rc = link.SendWoFingerCards(woFng);
                            r.message = woFng.Length + " cards without finger";
                            r.Result = woFng.Length;
                            break;
                        case ClsEnum.Comannds.ClearWoFinger:
                            rc = link.ClearWoFingerCards();
                            r.message = "Cards without finger cleared";
                            break;
                        case ClsEnum.Comannds.GetWoFinger:
                            rc = link.GetWoFingerCards(out woFng);
                            if (rc < DLL_xLink.FRAME_ACCEPT) break;
                            // The device's cards replace the ones kept for it.
                            using (var zdb = new ZaltaVelLinqDataContext())
                            {
                                zdb.WOFNGs.DeleteAllOnSubmit(zdb.WOFNGs.Where(x => x.WOFNG_DEVICENO == device.DeviceNo && x.GateID == (device.GateID ?? 0)).ToList());
                                zdb.WOFNGs.InsertAllOnSubmit(woFng.GroupBy(x => x.CardNo).Select(g => g.First()).Select(x => new WOFNG
                                {
                                    WOFNG_DEVICENO = (short)device.DeviceNo, GateID = device.GateID ?? 0, WOFNG_CARD = x.CardNo,
                                    WOFNG_PASSWORD = x.Password, WOFNG_INDEX = x.Index, WOFNG_FLAGS = x.Flags, WOFNG_EMPNo = x.EmpNo
                                }));
                                zdb.SubmitChanges();
                            }
                            r.message = woFng.Length + " cards without finger received";
                            r.Result = woFng.Length;
                            break;
                        case ClsEnum.Comannds.SendActivatedIface:
                            rc = link.deviceCommand.EnableDevice();
                            r.message = "Device activated";
                            break;
                        case ClsEnum.Comannds.SendInactivatedIface:
                            rc = link.DisableDevice();
                            r.message = "Device deactivated";
                            break;
                        default:
                            rc = -1;
                            r.message = "Not done on this device kind";
                            break;
                    }
                    r.RunStatus = rc;
                    if (rc < DLL_xLink.FRAME_ACCEPT && op.CMD_Code != ClsEnum.Comannds.GetRecords && r.message != "Not done on this device kind")
                        r.message = link.RetrunErrorMessage(rc);
                    results.Add(r);
                }
            link.Close();
            return results;
        }

        private static string Part(object row, string name) => (string)row.GetType().GetProperty(name).GetValue(row);

        /// <summary>Minutes from midnight of "HH:mm", null when blank.</summary>
        private static int? Minutes(string hhmm) => TimeSpan.TryParse(hhmm, out TimeSpan t) ? (int?)t.TotalMinutes : null;

        /// <summary>
        /// Converts the records between the chosen dates and saves them where the settings say
        /// (OutputType), with a text file when ExistTextFile is set.
        /// </summary>
        private OperationResult<object> SaveRecords(TorvoVel.DAL.LinQ.vwDevice device, DeviceOperation op, AttendanceLog[] recs, EnumClass.deviceFactoryType kind)
        {
            var r = new OperationResult<object> { oper = op };
            DateTime from = fromDate, to = toDate.AddDays(1);
            recs = recs.Where(x => { var t = new DateTime(x.y, x.m, x.d, x.hh, x.mn, x.ss); return t >= from && t < to; }).ToArray();
            var gcp = generalCommParameter ?? Get_GeneralCommParameters();
            var output = (OutputType)(gcp.OutputType ?? 0);
            var convert = new MainConvert(new IoRecordConvertParameter
            {
                Recs = recs, Count = recs.Length, DeviceType = kind, OutputType = output, DeviceNumber = device.DeviceNo,
                DeviceModelType = (EnumClass.enumSystemType)(device.SystemType ?? 0), GateID = device.GateID ?? 0, GateNumber = device.GateNo ?? 0
            }).RecordConvertFactory.ConvertFactory();
            var records = convert.Records ?? new List<IoRecordModel>();
            var saved = new TorvoVel.BLL.IOrecords.Save.Factories.MainSaveIoRecords(new TorvoVel.BLL.IOrecords.Save.Model.SaveInOutputIoRecordsParam { OutputType = output, Records = records }).SaveIoRecordsResult;
            if (saved.SaveStatus && (gcp.ExistTextFile ?? false))
                new TorvoVel.BLL.IOrecords.TextFile.CreateTextFile().DoCreateTextFile(records, device.GateID ?? 0, device.DeviceNo, kind);
            r.RunStatus = saved.SaveStatus ? 0 : -1;
            r.Result = saved.CountSaved;
            r.message = $"{recs.Length} records received, {convert.CountRepeatedRecodsInConvert} repeated, {saved.CountRepeated} already saved, {saved.CountSaved} saved to {output}";
            return r;
        }

        private DateTime fromDate = DateTime.Today, toDate = DateTime.Today;

        void grdDevices_SetGridExStyle(object sender, EventArgs e)
        {
        }


        void insertColumnSelectedToGrid(TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX cGrdEX)
        {
        }

        /// <summary>The items of the chosen (selected) rows.</summary>
        public List<T> CheckList<T>(TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX gridEXInput)
        {
            return gridEXInput.GetRows().Where(r => r.Selected).Select(r => r.DataRow).OfType<T>().ToList();
        }

        /// <summary>The ticked operations.</summary>
        public List<TorvoVel.BLL.DeviceOperation> CheckList(Janus.Windows.GridEX.GridEX gridEXInput)
        {
            return operationItems.Where(o => o.Selected)
                .Select(o => new DeviceOperation { Name = o.Name, CMD_Code = o.CMD_Code }).ToList();
        }

       public virtual void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        { 
        }
        public virtual void  bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        { 
            ComponentEnabledDisabled(true);
            if (e.Error != null) show_result_text(tbResults, e.Error.Message);
            show_result_text(tbResults, "End of operations");
        }

        public frmTransferInformation()
        {
            InitializeComponent();
            Initialization_Variables();
            InitializationCaptions();
        }

        void frmTransferInformation_Load(object sender, EventArgs e)
        {
            RefreshGrid(grdDevices, deviceBindingSource, Name);
            gridEX2.SetDataBinding(operationItems, "");
            mtxtbFromDate.Text = ToSolar(DateTime.Today);
            mtxtbToDate.Text = ToSolar(DateTime.Today);
        }

        public void RefreshGrid(TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX CustomGridEXInput, System.Windows.Forms.BindingSource bindingSourceInput, string frmName)
        {
            using (var db = new PWComLinqDataContext())
                lstDevices = db.vwDevices.OrderBy(d => d.DeviceNo).ToList();
            bindingSourceInput.DataSource = lstDevices;
            CustomGridEXInput.SetDataBinding(bindingSourceInput, "");
        }

        public void SelectGridEX(TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX gridEXInput, bool checkMark)
        {
            foreach (var row in gridEXInput.GetRows()) row.Selected = checkMark;
        }

        /// <summary>Runs the ticked operations on the chosen devices on a BackgroundWorker.</summary>
        void btnExecuteInstruction_Click(object sender, EventArgs e)
        {
            var devices = CheckList<vwDevice>(grdDevices);
            var operations = CheckList(gridEX2);
            if (devices.Count == 0 || operations.Count == 0)
            {
                MsgBox("Choose at least one device and one operation.");
                return;
            }
            if (!TryParseSolar(mtxtbFromDate.Text, out fromDate) || !TryParseSolar(mtxtbToDate.Text, out toDate))
            {
                MsgBox("The dates are not valid (yyyy/MM/dd).");
                return;
            }
            ComponentEnabledDisabled(false);
            bw = new BackgroundWorker();
            bw.DoWork += (s, a) => DoExecuteAsync(devices, operations).GetAwaiter().GetResult();
            bw.ProgressChanged += bw_ProgressChanged;
            bw.RunWorkerCompleted += bw_RunWorkerCompleted;
            bw.RunWorkerAsync();
        }

        void mtxtbFromDate_KeyUp(object sender, KeyEventArgs e)
        {
        }

        void mtxtbToDate_KeyUp(object sender, KeyEventArgs e)
        {
        }

        void gridEX2_MouseClick(object sender, MouseEventArgs e)
        {
        }

        void changeRowGridEXBackground()
        {
        }

        /// <summary>Ticks every operation.</summary>
        void button4_Click(object sender, EventArgs e)
        {
            foreach (var o in operationItems) o.Selected = true;
            gridEX2.Refresh();
        }

        void gridEX2_Scroll(object sender, EventArgs e)
        {
        }

        void button5_Click(object sender, EventArgs e)
        {
            tbResults.Clear();
        }

        void frmTransferInformation_Activated(object sender, EventArgs e)
        {
        }

        void tbResults_TextChanged (object sender, EventArgs e)
        {
        }

        void Window_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void AppendToRichEditControl(string msg, System.Windows.Forms.TextBox txtbox)
        {
            OnUpdateRichEdit(msg, txtbox);
        }

         void OnUpdateRichEdit(string msg, System.Windows.Forms.TextBox txtbox)
        {
            txtbox.AppendText(msg + Environment.NewLine);
        }

         byte GetComboControlindex()
        {
            return default(byte);
        }

        byte getValueOfCombo()
        {
            return default(byte);
        }

        List<TorvoVel.BLL.DeviceOperation> getSelectedOperations()
        {
            return CheckList(gridEX2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            deviceBindingSource = new BindingSource(components);
            splitContainer1 = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            splitContainer2 = new SplitContainer { Dock = DockStyle.Fill };
            pnlCustomGrid_Devices = new Panel { Dock = DockStyle.Fill };
            grdDevices = new TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX { Dock = DockStyle.Fill, ReadOnly = true };
            tabControl1 = new TabControl { Dock = DockStyle.Fill };
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            gridEX2 = new Janus.Windows.GridEX.GridEX { Dock = DockStyle.Fill };
            label1 = new Label { Left = 10, Top = 15, Width = 80 };
            mtxtbFromDate = new MaskedTextBox { Left = 100, Top = 12, Width = 100, Mask = "0000/00/00" };
            label2 = new Label { Left = 10, Top = 45, Width = 80 };
            mtxtbToDate = new MaskedTextBox { Left = 100, Top = 42, Width = 100, Mask = "0000/00/00" };
            panel2 = new Panel { Dock = DockStyle.Top, Height = 36 };
            btnExecuteInstruction = new Button { Left = 5, Top = 5, Width = 100 };
            button1 = new Button { Left = 110, Top = 5, Width = 120 };
            button4 = new Button { Left = 235, Top = 5, Width = 100 };
            button5 = new Button { Left = 340, Top = 5, Width = 100 };
            tbResults = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, ReadOnly = true };

            pnlCustomGrid_Devices.Controls.Add(grdDevices);
            splitContainer2.Panel1.Controls.Add(pnlCustomGrid_Devices);
            tabPage1.Controls.Add(gridEX2);
            tabPage2.Controls.AddRange(new Control[] { label1, mtxtbFromDate, label2, mtxtbToDate });
            tabControl1.TabPages.Add(tabPage1);
            tabControl1.TabPages.Add(tabPage2);
            splitContainer2.Panel2.Controls.Add(tabControl1);
            splitContainer1.Panel1.Controls.Add(splitContainer2);
            splitContainer1.Panel2.Controls.Add(tbResults);
            panel2.Controls.AddRange(new Control[] { btnExecuteInstruction, button1, button4, button5 });
            Controls.Add(splitContainer1);
            Controls.Add(panel2);

            btnExecuteInstruction.Click += btnExecuteInstruction_Click;
            button1.Click += button1_Click;
            button4.Click += button4_Click;
            button5.Click += button5_Click;
            Load += frmTransferInformation_Load;
            ClientSize = new System.Drawing.Size(900, 600);
        }
    }
}
