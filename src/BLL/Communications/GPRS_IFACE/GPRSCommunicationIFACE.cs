/*
 * Runs an HTTP endpoint for the devices that post to it and turns their uploaded text records into
 * objects. DoWork starts the HttpListener and keeps calling ListenClient while Listening is true.
 * ListenClient blocks for one request, hands it to Analysis on a task and waits for it, so
 * requests are served one after another. Analysis reads the body, passes qualifying POST text by
 * reflection to an Analysis method on a type named WindowsService, and answers through SendResp.
 * The save methods parse separated record lines into the public lists, the On methods raise the
 * matching events, and Dispose closes the listener and clears Listening.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ComponentModel;
using System.DirectoryServices;
using TorvoVel;

namespace TorvoVel.BLL.Communications.GPRS_IFACE
{
    /// <summary>
    /// GPRS通讯 接口
    /// </summary>
    public class GPRSCommunicationIFACE
    {
        public System.Windows.Forms.TextBox txt;
        /// <summary>
        /// 设备序列号
        /// </summary>
        private string deviceSerialNumber;

        public string DeviceSerialNumber
        {
            get { return deviceSerialNumber; }
            set { deviceSerialNumber = value; }
        }

        /// <summary>
        /// 记录时间戳
        /// </summary>
        private string deviceStamp;

        public string DeviceStamp
        {
            get { return deviceStamp; }
            set { deviceStamp = value; }
        }

        /// <summary>
        /// 设备时间
        /// </summary>
        private string deviceRealTime;

        public string DeviceRealTime
        {
            get { return deviceRealTime; }
            set { deviceRealTime = value; }
        }

        /// <summary>
        /// 设备时间戳
        /// </summary>
        private string deviceTranseTime;

        public string DeviceTranseTime
        {
            get { return deviceTranseTime; }
            set { deviceTranseTime = value; }
        }

        /// <summary>
        /// 参数加载标记
        /// </summary>
        private string deviceTransFlag;

        public string DeviceTransFlag
        {
            get { return deviceTransFlag; }
            set { deviceTransFlag = value; }
        }

        /// <summary>
        /// 端口号
        /// </summary>
        private int portNumber;

        public int PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        private string ipNumber;

        public string IPNumber
        {
            get { return ipNumber; }
            set { ipNumber = value; }
        }

        /// <summary>
        /// 文件更新包所在的本地存储地址
        /// </summary>
        private string filePath;

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        /// <summary>
        /// 照片打卡记录条数
        /// </summary>
        private int attPhotoLogsCount;

        public int AttPhotoLogsCount
        {
            get { return attPhotoLogsCount; }
            set { attPhotoLogsCount = value; }
        }

        /// <summary>
        /// 员工打卡记录
        /// </summary>
        private List<IFaceAttlog> iFaceAttlogs;

        /// <summary>
        /// saveattlog appends every record it parses to this list, and no method in this class
        /// clears it, so it grows for the life of the object. Assigning null through this setter
        /// makes the next saveattlog call throw on AddRange.
        /// </summary>
        public List<IFaceAttlog> IFaceAttlogs
        {
            get { return iFaceAttlogs; }
            set { iFaceAttlogs = value; }
        }

        /// <summary>
        /// 设备管理日志记录
        /// </summary>
        private List<IFACEOplog> iFaceOpLogs;
        /// <summary>
        /// saveoplog adds at most one record per call to this list. The constructor creates the
        /// list, and only this setter replaces it.
        /// </summary>
        public List<IFACEOplog> IFaceOpLogs
        {
            get { return iFaceOpLogs; }
            set { iFaceOpLogs = value; }
        }

        /// <summary>
        /// 录入指纹 记录
        /// </summary>
        private List<IFaceEnFPlog> iFaceEnFPlogs;

        /// <summary>
        /// saveenfplog appends here, one record per accepted line. The list starts empty from the
        /// constructor.
        /// </summary>
        public List<IFaceEnFPlog> IFaceEnFPlogs
        {
            get { return iFaceEnFPlogs; }
            set { iFaceEnFPlogs = value; }
        }

        /// <summary>
        /// 提取指纹 记录（USERINPHOTO）
        /// </summary>
        private List<IFaceUsInlog> iFaceUsInlogs;

        /// <summary>
        /// saveusinlog appends here, one record per accepted line. The list starts empty from the
        /// constructor.
        /// </summary>
        public List<IFaceUsInlog> IFaceUsInlogs
        {
            get { return iFaceUsInlogs; }
            set { iFaceUsInlogs = value; }
        }

        /// <summary>
        /// 员工打卡记录消息
        /// </summary>
        private EventHandler<IFaceAttlog> attendanceEvent;

        /// <summary>
        /// The add and remove accessors store handlers in the private delegate field, so
        /// OnAttendance can read that field directly. Handlers always receive a null sender.
        /// </summary>
        public event EventHandler<IFaceAttlog> AttendanceEvent
        {
            add { attendanceEvent += value; }
            remove { attendanceEvent -= value; }
        }

        /// <summary>
        /// 录入指纹记录消息
        /// </summary>
        private EventHandler<IFaceEnFPlog> enFPlogEvent;

        /// <summary>
        /// Handlers are kept in enFPlogEvent and invoked by OnFpLog with a null sender.
        /// </summary>
        public event EventHandler<IFaceEnFPlog> EnFPlogEvent
        {
            add { enFPlogEvent += value; }
            remove { enFPlogEvent -= value; }
        }

        /// <summary>
        /// 管理操作记录消息
        /// </summary>
        private EventHandler<IFACEOplog> oplogEvent;

        /// <summary>
        /// Handlers are kept in oplogEvent and invoked by OnOplogEvent with a null sender.
        /// </summary>
        public event EventHandler<IFACEOplog> OplogEvent
        {
            add { oplogEvent += value; }
            remove { oplogEvent -= value; }
        }

        /// <summary>
        /// 提取指纹 记录消息
        /// </summary>
        private EventHandler<IFaceUsInlog> usInlogEvent;

        /// <summary>
        /// Handlers are kept in usInlogEvent and invoked by OnUsInlog with a null sender.
        /// </summary>
        public event EventHandler<IFaceUsInlog> UsInlogEvent
        {
            add { usInlogEvent += value; }
            remove { usInlogEvent -= value; }
        }

        /// <summary>
        /// 提取指纹成功消息
        /// </summary>
        private EventHandler<EventArgs> usInDelLogEvent;

        public event EventHandler<EventArgs> UsInDelLogEvent
        {
            add { usInDelLogEvent += value; }
            remove { usInDelLogEvent -= value; }
        }

        /// <summary>
        /// 录入指纹成功消息
        /// </summary>
        private EventHandler<EventArgs> attDelInLogEvent;
        public event EventHandler<EventArgs> AttDelInLogEvent
        {
            add { attDelInLogEvent += value; }
            remove { attDelInLogEvent -= value; }
        }


        /// <summary>
        /// 删除指纹成功消息
        /// </summary>
        private EventHandler<EventArgs> attUpUserInlogEvent;
        /// <summary>
        /// The public name differs from the raiser's name: OnAttUpUserInlog is the method that
        /// invokes these handlers.
        /// </summary>
        public event EventHandler<EventArgs> AttUpUserInlog
        {
            add { attUpUserInlogEvent += value; }
            remove { attUpUserInlogEvent -= value; }
        }



        /// <summary>
        /// A single listener instance serves the whole object. DoWork starts it, and Dispose closes
        /// it.
        /// </summary>
        private HttpListener m_httpListener = new HttpListener();
        //线程池
        private BackgroundWorker m_bw = new BackgroundWorker();
        /// <summary>
        /// DoWork sets this to the thread that runs the listen loop, so the field holds the worker
        /// thread and not the thread that created the object.
        /// </summary>
        private Thread listenThread;
        private Thread fileListenThread;
        /// <summary>
        /// This is the loop condition in DoWork. Its default is false, and the constructor does not
        /// set it, so Listening must be set to true before DoWork runs, or the loop exits at once.
        /// Dispose clears it.
        /// </summary>
        private bool listening;

        /// <summary>
        /// Setting this to false stops the listen loop only after the request currently being
        /// handled returns, because the flag is checked once per iteration.
        /// </summary>
        public bool Listening
        {
            get { return listening; }
            set { listening = value; }
        }

        /// <summary>
        /// 下载指令记录时间戳
        /// </summary>
        private string _ATTLOGStamp;

        public string ATTLOGStamp
        {
            get { return _ATTLOGStamp; }
            set { _ATTLOGStamp = value; }
        }

        /// <summary>
        /// 下载管理记录（即门禁设备上的Oplog数据，如指纹登记等）时间戳
        /// </summary>
        private string _OPERLOGStamp;

        public string OPERLOGStamp
        {
            get { return _OPERLOGStamp; }
            set { _OPERLOGStamp = value; }
        }
       
        private string USERINFOStamp;
        private string ATTPHOTOStamp;
        private string strImageNumber;
        private string PathofImage;


        //重启设备
        private bool flagreboot = false;
        //paycloud调试
        private bool flagshell = false;
        //断线判断
        private bool flagcheck = false;
        //获取参数
        private bool flaginfo = false;
        //设置参数
        private bool flagoption = false;
        ///清空数据
        private bool flagClear = false;
        /// 更新用户信息
        private bool flagupduserinfo = false;
        /// 向设备发送短消息
        private bool flagusersms = false;
        /// 我的备忘录
        private bool flaguserpersonalsms = false;

        public bool FlagClear
        {
            get { return flagClear; }
            set { flagClear = value; }
        }

        public bool Flagupduserinfo
        {
            get { return flagupduserinfo; }
            set { flagupduserinfo = value; }
        }

        //锁定命令
        private bool flagunlock = false;
        //删除所有指纹数据
        private bool flagDelUserInfo = false;
        //取得设备中的指纹数据
        private bool flagGetUserinfo = false;
        public bool FlagGetData
        {
            get { return flagGetData; }
            set { flagGetData = value; }
        }

        public bool FlagDelUserInfo
        {
            get { return flagDelUserInfo; }
            set { flagDelUserInfo = value; }
        }

        //远程指纹
        private bool flagGetData = false;

        public bool FlagUpduserFp
        {
            get { return flagUpduserFp; }
            set { flagUpduserFp = value; }
        }

        //ShowYourphoto
        private bool flagshowone = false;

        //popupPersonal
        private bool flagpershowone = false;

        private bool flagsendfile = false;

        //远程更新指纹
        private bool flagUpduserFp = false;

        private string sendFileHttpVersion;

        private string sendFileType;

        private string shellinput;

        private string optioninput;

        private string clearInput;

        public string ClearInput
        {
            get { return clearInput; }
            set { clearInput = value; }
        }

        private string upduserinfoinput;

        public string Upduserinfoinput
        {
            get { return upduserinfoinput; }
            set { upduserinfoinput = value; }
        }

        private string getData;

        public string GetData
        {
            get { return getData; }
            set { getData = value; }
        }


        private string usersmsinput;

        private string userpersonalsmsinput;

        private string delUserInfoInput;

        public string DelUserInfoInput
        {
            get { return delUserInfoInput; }
            set { delUserInfoInput = value; }
        }

        private string smstypeinput;

        private string path;

        private string strUpdUserFp;

        public string StrUpdUserFp
        {
            get { return strUpdUserFp; }
            set { strUpdUserFp = value; }
        }

        public bool FlagGetUserinfo
        {
            get { return flagGetUserinfo; }
            set { flagGetUserinfo = value; }
        }

        private int fileLength;

        private bool isDisposed;

        #region 创造函数
        /// <summary>
        /// Stores the connection and device settings and creates the four record lists, so the save
        /// methods can add to them without null checks. Listening is not started here.
        /// </summary>
        public GPRSCommunicationIFACE(string deviceSerialNumber, string deviceStamp, string deviceRealTime, string deviceTranseTime, string deviceTransFlag, int portNumber, string ipNumber, string filePath)
        {
            this.deviceSerialNumber = deviceSerialNumber;
            this.deviceStamp = deviceStamp;
            this.deviceRealTime = deviceRealTime;
            this.deviceTranseTime = deviceTranseTime;
            this.deviceTransFlag = deviceTransFlag;
            this.portNumber = portNumber;
            this.ipNumber = ipNumber;
            this.filePath = filePath;
            this.iFaceOpLogs = new List<IFACEOplog>();
            this.iFaceAttlogs = new List<IFaceAttlog>();
            this.iFaceEnFPlogs = new List<IFaceEnFPlog>();
            this.iFaceUsInlogs = new List<IFaceUsInlog>();
        }

        #endregion

        #region 自定义方法
        /// <summary>
        /// Writes a timestamped line to the console. It is static, so it works without an instance
        /// and is called from the listen loop and from Analysis.
        /// </summary>
        public static void log(string msg)
        {
            string str1 = "";
            string str2 = "HH:mm:ss";
            // An empty format string makes DateTime.ToString use the general "G" pattern, so the
            // prefix holds the full date and time and then the time again. For example, a message
            // "x" at 09:52:28 prints as "[<date> <time> 09:52:28] x".
            string text1 = string.Concat(new string[] { "[", DateTime.Now.ToString(str1), " ", DateTime.Now.ToString(str2), "] " });
            Console.WriteLine(text1 + msg);
        }

        /// <summary>
        /// Builds a WinNT provider path from the domain and user names and invokes the directory
        /// object's SetInfo with one argument: an array holding "URL" and the address.
        /// </summary>
        static void AddAddress(string address, string domain, string user)
        {
            try
            {
                DirectoryEntry entry = new DirectoryEntry("WinNT://" + domain + "/" + user);
                object[] params1 = new object[] { "URL", address };
                object[] objArray2 = new object[] { params1 };
                // Any COMException from the directory call is caught and ignored, so the caller
                // gets no signal either way.
                entry.Invoke("SetInfo", objArray2);
            }
            catch (COMException exception)
            {
            }
        }

        /// <summary>
        /// Has the BackgroundWorker DoWork signature. It runs the blocking listen loop on whatever
        /// thread calls it.
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs args)
        {
            // Start is outside the try, so a failure to start the listener propagates to the
            // caller, while failures inside the loop do not.
            m_httpListener.Start();
            try
            {
               
                // Records the worker thread before the loop begins.
                listenThread = Thread.CurrentThread;

                // Each iteration serves exactly one request. Any exception that escapes
                // ListenClient, such as a blocked GetContext call failing once the listener is
                // closed, lands in the empty catch below and ends the loop for good.
                while (listening)
                {
                    this.ListenClient();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Has the BackgroundWorker RunWorkerCompleted signature. Both the error branch and the
        /// cancelled branch return without doing anything else.
        /// </summary>
        private void m_bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs in the main thread...
            // Let's see what worked and what did not...

            if ((e.Error != null))
            {
            }
            else if (e.Cancelled)
            {
                return;
            }
        }

        /// <summary>
        /// 员工打卡记录（门禁 或 考勤）
        /// </summary>
        /// <param name="attendanceEventArg"></param>
        public virtual void OnAttendance(IFaceAttlog attendanceEventArg)
        {
            // The delegate is copied to a local before the null check, so a handler removed on
            // another thread between the check and the call cannot leave a null delegate to
            // invoke.
            EventHandler<IFaceAttlog> attendanceEventArg1 = this.attendanceEvent;
            if (attendanceEventArg1 != null)
            {
                attendanceEventArg1(null, attendanceEventArg);
            }
        }

        /// <summary>
        ///录入新指纹记录
        /// </summary>
        /// <param name="EnFPlogArg"></param>
        public virtual void OnFpLog(IFaceEnFPlog EnFPlogArg)
        {
            // This uses the same copy-then-check pattern as OnAttendance for the fingerprint
            // enrollment event.
            EventHandler<IFaceEnFPlog> attendanceEventArg1 = this.enFPlogEvent;
            if (attendanceEventArg1 != null)
            {
                attendanceEventArg1(null, EnFPlogArg);
            }
        }

        /// <summary>
        /// 管理操作记录
        /// </summary>
        /// <param name="IFACEOplogArg"></param>
        public virtual void OnOplogEvent(IFACEOplog IFACEOplogArg)
        {
            // This uses the same copy-then-check pattern for the operation-log event. With no
            // subscribers, the call does nothing.
            EventHandler<IFACEOplog> attendanceEventArg1 = this.oplogEvent;
            if (attendanceEventArg1 != null)
            {
                attendanceEventArg1(null, IFACEOplogArg);
            }
        }

        /// <summary>
        /// 指纹信息操作记录
        /// </summary>
        /// <param name="IFaceUsInlogArg"></param>
        public virtual void OnUsInlog(IFaceUsInlog IFaceUsInlogArg)
        {
            // This uses the same copy-then-check pattern for the UsInlog event.
            EventHandler<IFaceUsInlog> attendanceEventArg1 = this.usInlogEvent;
            if (attendanceEventArg1 != null)
            {
                attendanceEventArg1(null, IFaceUsInlogArg);
            }
        }

        /// <summary>
        /// 推送到账户提取指纹成功消息
        /// </summary>
        /// <param name="IFaceUsInlogArg"></param>
        public virtual void OnUsDelInlog(EventArgs IFaceUsInlogArg)
        {
            // Raises UsInDelLogEvent with whatever EventArgs the caller passes; null is passed
            // through unchanged.
            EventHandler<EventArgs> attendanceEventArg1 = this.usInDelLogEvent;
            if (attendanceEventArg1 != null)
            {
                attendanceEventArg1(null, IFaceUsInlogArg);
            }
        }

        /// <summary>
        /// 推送到账户录入指纹成功消息
        /// </summary>
        /// <param name="IFaceUsInlogArg"></param>
        public virtual void OnAttDelInlog(EventArgs IFaceUsInlogArg)
        {
            // Raises AttDelInLogEvent with the caller's EventArgs and a null sender.
            EventHandler<EventArgs> attendanceEventArg1 = this.attDelInLogEvent;
            if (attendanceEventArg1 != null)
            {
                attendanceEventArg1(null, IFaceUsInlogArg);
            }
        }

        /// <summary>
        /// 推送到账户录入删除指纹成功消息
        /// </summary>
        /// <param name="IFaceUsInlogArg"></param>
        public virtual void OnAttUpUserInlog(EventArgs IFaceUsInlogArg)
        {
            // Raises the AttUpUserInlog event with the caller's EventArgs and a null sender.
            EventHandler<EventArgs> attendanceEventArg1 = this.attUpUserInlogEvent;
            if (attendanceEventArg1 != null)
            {
                attendanceEventArg1(null, IFaceUsInlogArg);
            }
        }

        /// <summary>
        /// 读取创建Socket的方法
        /// </summary>
        public void ListenClient()
        {
            // Logged before the blocking wait, so "Device access." appears once per loop turn,
            // even while no request has arrived yet.
            log("Device access.");
            // GetContext blocks the listen thread until a request arrives.
            HttpListenerContext context = m_httpListener.GetContext();
            log("Device visited.");

            // Analysis runs on a pool thread, but the wait that follows makes the listen thread
            // idle until it finishes. Only one request is therefore processed at a time.
            Task t = Task.Run(() => Analysis(context));
            try
            {
                // WaitAll wraps any exception thrown inside Analysis in an AggregateException,
                // which the catch below unwraps to its first inner exception for logging.
                Task.WaitAll(t);
            }
            catch (AggregateException ex)
            {
                // A request that fails is logged, and the listen loop goes on serving the devices.
                log(ex.InnerException.Message);
            }

        }
        #endregion

        #region 发送文件反馈//如很快无反馈，设备bcf_upgrade命令可能会变为unknown command 无法升级
        /***发送文件反馈***/
        private void ProcessCmdSendFile(string sHttpVersion, string sMimeType1, HttpListenerResponse remoteSocket)
        {
            //根据请求的文件类型确定传送时的报头
            Socket myclientSocket = null;
            // Passes the stored fileLength and a 200 status to SendHeader. The socket reference
            // handed over starts out null.
            SendHeader(sHttpVersion, sMimeType1, fileLength, " 200 OK", ref myclientSocket);
        }
        #endregion

        #region 实时分析
        /// <summary>
        /// 实时分析
        /// </summary>
        /// <param name="arg"></param>
        public void Analysis(object arg)
        {
            // The argument is typed object, so any value that is not an HttpListenerContext throws
            // InvalidCastException here, which reaches ListenClient as an AggregateException.
            HttpListenerContext context = (HttpListenerContext)arg;
            HttpListenerRequest request = context.Request;

            HttpListenerResponse response = context.Response;

            //接收数据
            if (request.HasEntityBody)
            {
                // Stays empty unless the POST filter below matches, so all other requests that
                // have a body get a 200 response with an empty body.
                string responseStr="";
                //接收请求数据
                Stream stData = request.InputStream;
                //判断数据的长度包括未知的长度（-1）
                if (request.ContentLength64 > -1)
                {
                    //读数据
                    byte[] bInput;
                    // Reads exactly ContentLength64 bytes in 8192-byte chunks. For example, a
                    // 20000-byte body arrives as reads of 8192, 8192 and 3616 bytes.
                    using (MemoryStream received = new MemoryStream())
                    {
                        byte[] chunk = new byte[8192];
                        // A declared length of 0 skips the loop entirely and leaves bInput as an
                        // empty array.
                        long remaining = request.ContentLength64;
                        while (remaining > 0)
                        {
                            // Each read asks for no more than what remains, so the stream is never
                            // read past the declared length.
                            int bytesRead = stData.Read(chunk, 0, (int)Math.Min(chunk.Length, remaining));
                            // A zero-byte read means the stream ended before the declared length.
                            // The loop stops, and bInput holds only what was received.
                            if (bytesRead == 0)
                            {
                                break;
                            }
                            received.Write(chunk, 0, bytesRead);
                            remaining -= bytesRead;
                        }
                        // ToArray copies the collected bytes, so bInput remains valid after the
                        // MemoryStream is disposed.
                        bInput = received.ToArray();
                    }

                    // A missing Content-Type becomes an empty string, so the ToLower calls below
                    // cannot hit null.
                    string contentType = request.ContentType ?? "";
                    // Only POST requests are forwarded, and only when the raw URL carries a device
                    // identifier key or the content type mentions xml. A GET request with a body
                    // falls through to the empty 200 response.
                    if (request.HttpMethod.ToLower().Equals("post") &&
                        (isSessionIDInRequest(request.RawUrl)||
                        contentType.ToLower().Contains("xml")))
                    {
                        // ASCII decoding turns every byte above 0x7F into '?', so non-ASCII text
                        // in the body does not reach the handler intact.
                        string thepostdata = Encoding.ASCII.GetString(bInput);
                        // Looks up the first type in the executing assembly whose simple name is
                        // WindowsService. The namespace is ignored, and if no such type exists,
                        // the body is not forwarded, but the echo response is still built.
                        var WindowsService = Assembly.GetExecutingAssembly().GetTypes().FirstOrDefault(t => t.Name == "WindowsService");
                        if (WindowsService != null)
                        {
                            //调用指定对象
                            object obj = Activator.CreateInstance(WindowsService);
                            object[] parametersArray = new object[] { thepostdata };
                            // GetMethod by name finds a public method. If the name is overloaded,
                            // it throws AmbiguousMatchException, and if no public method has this
                            // name, it returns null and the Invoke call throws.
                            MethodInfo method = WindowsService.GetMethod("Analysis");
                            // The handler's return value is ignored. The response sent to the
                            // device is the echo string built next, not anything the handler
                            // produced.
                            var txt = method.Invoke(obj, parametersArray);
                        }
                        // The reply echoes the lowercased content type, the declared length and
                        // the full decoded body.
                        responseStr = " You POSTed a " + contentType.ToLower() + ", Length = " + request.ContentLength64 + "! <= " + thepostdata;
                    }
                }
                else if (request.HttpMethod.ToLower().Equals("post"))
                {
                    // Requests with an unknown length (ContentLength64 of -1, as with chunked
                    // uploads) are not read at all. A POST is only logged, and every such request
                    // still receives the empty 200 reply.
                    log(" You POSTed and this httpListener implementation " + "can not handle reading the data");
                }
                //关闭连接流
                SendResp(response, 200, responseStr);
                // The input stream is closed only after the response has been sent.
                stData.Close();
            }
            else
            {
                // Requests without a body, such as plain GET polls, always get a 200 response with
                // an empty body.
                SendResp(response, 200, "");
            }
        }

        /// <summary>
        /// Returns true when the raw URL contains "SN", "DEVICEID" or "MacAddress" anywhere,
        /// case-sensitively. For example, "/cdata?SN=123" matches, but "/cdata?sn=123" does not.
        /// </summary>
        private bool isSessionIDInRequest(string _sessionId)
        {
            return _sessionId.IndexOf("SN") != -1 || _sessionId.IndexOf("DEVICEID") != -1 || _sessionId.IndexOf("MacAddress") != -1;
        }

        /// <summary>    
        /// 将响应信息返回给客户端    
        /// </summary>    
        /// <param name="response">HttpListener返回信息</param>       
        /// <param name="status"> 返回状态码</param>    
        /// <param name="context">返回内容</param> 
        public static bool SendResp(HttpListenerResponse response, int status, string context)
        {
            // A null response returns false. Every other path returns true, including a failed
            // write, so the result only tells whether a response object was supplied.
            if (response == null)
            {
                return false;
            }

            // The same fixed header set goes on every response. Last-Modified and ETag are
            // constants, so they never reflect the content being sent.
            response.Headers.Set("Auoth", "Home");
            // Content-Type is explicitly set to an empty string rather than removed.
            response.Headers.Set("Content-Type", "");
            response.Headers.Set("Accept", "text/plain，application/json");
            response.Headers.Set("Last-Modified", "Wed" + ", 26 Dec 2012 16:22:17 GMT");
            response.Headers.Set("ETag", "\"51ca3d28-98\"");
            response.Headers.Set("Accept-Ranges", "bytes");
            response.Headers.Set("Server", "cloudpush");
            response.Headers.Set("X-Frame-Options", "DENY");// 防止IFrame攻击,拒绝被iframe,用dentry防止网络钓鱼，Chrome和IE8禁止渲染


            // The caller chooses the status code. Analysis always passes 200.
            response.StatusCode = status;

            response.ProtocolVersion = HttpVersion.Version11;
            // With chunking off, HttpListener needs ContentLength64 before any body bytes are
            // written, which is why the length is set ahead of the write below.
            response.SendChunked = false;
            // 对客户端输出的内容    
            byte[] buffer = Encoding.GetEncoding("GBK").GetBytes(context);

            try
            {
                // The length is the GBK-encoded byte count, not the string length. A body with
                // double-byte characters is therefore longer in bytes than in characters.
                response.ContentLength64 = buffer.Length;
                System.IO.Stream output = response.OutputStream;
                output.Write(buffer, 0, buffer.Length);
                // 必须关闭输出流    
                output.Close();

            }
            catch (Exception e)
            {

            }
            // Closing the output stream above is what completes the response. An exception during
            // the write is caught and ignored, and true is still returned.
            return true;
        }

        /// <summary>
        /// 分析收到的内容
        /// </summary>
        /// <param name="sBuffer"></param>
        /// <param name="numberstr"></param>
        public void getnumber(string sBuffer, ref string numberstr)
        {

        }

        /// <summary>
        /// 分析POST命令“thinkos.2014”请求时DATA中内容
        /// </summary>
        /// <param name="sBuffer"></param>
        /// <param name="remoteSocket"></param>
        public void cdataProcess(string sBuffer, HttpListenerResponse remoteSocket)
        {

        }

        /// <summary>
        /// 分析GET命令“request”请求时的内容
        /// </summary>
        /// <param name="sBuffer"></param>
        /// <param name="remoteSocket"></param>
        public void getrequestProcess(string sBuffer, HttpListenerResponse remoteSocket)
        {
            
        }

        /// <summary>
        /// 处理设备返回的数据
        /// </summary>
        /// <param name="sBuffer"></param>
        public void devicecmdProcess(string sBuffer)
        {
           
        }

        #endregion

        #region 服务器为设备处理各种过程/

        #region 将HTTP头发送给WEb浏览器
        /// <summary>
        /// 发送HTTP头给浏览器
        /// </summary>
        public void SendHeader(string sHttpVersion, string sMIMEHeader, int iTotBytes, string sStatusCode, ref Socket mySocket)
        {

        }
        #endregion

        #region 用HTTp协议返回数据给浏览器
        /// <summary>
        /// Writes a GBK-encoded body and then closes both the output stream and the response.
        /// Unlike SendResp, it sets no headers or status, so they keep whatever values they already
        /// had.
        /// </summary>
        public void SendToBrowser(string rescontent, HttpListenerResponse response)
        {
            Stream output = response.OutputStream;
            // Encoding happens before the try, so an encoding failure propagates to the caller and
            // does not reach the finally block.
            byte[] buffer = Encoding.GetEncoding("GBK").GetBytes(rescontent);
            response.ContentLength64 = buffer.Length;
            try
            {
                output.Write(buffer, 0, buffer.Length);
            }
            catch (Exception)
            {
            }
            finally
            {
                // The finally block closes the stream and the response even when the write failed,
                // so the connection is always ended after the attempt.
                output.Close();
                response.Close();
            }
        }
        #endregion

        #region 设备上传照片打卡记录
        /// <summary>
        ///  记录打卡时拍摄的照片
        ///  Content_Type optypephoto
        ///  类似 OPWORKCODE=0&OPSTAMP=1401343526&SerialNumber=3272144700058&OPTYPE=EnWs&OPENCODE=1&OPTIME=1401343305&OpModUser=123456&OP_END
        /// </summary>
        public void attpholog(string sBuffer)
        {

        }

        /// <summary>
        /// 打卡记录中图片内容
        /// Content_Type image/jpeg
        /// 类似 WD21981400315176_20140513114606_1.jpg
        /// </summary>
        /// <param name="sBuffer"></param>
        public void attphoprocess(string sBuffer)
        {

        }

        /// <summary>
        /// 存储员工打卡照片
        /// </summary>
        /// <param name="attpho"></param>
        public void saveattpho(string attpho)
        {

        }
        #endregion

        #region 设备上传员工打卡记录
        /// <summary>
        /// 记录员工打卡（POST指令）或（GET指令的 ATTLOG命令）
        /// Content_Type attlog
        /// </summary>
        public void attlog(string sBuffer)
        {

        }

        /// <summary>
        /// 员工打卡记录信息显示
        /// 如 GPRS Message: Received POST request from 203.0.113.10
        ///    GPRS Message: Item number: 1, Press enter for the next, Esc to quit 
        ///    GPRS Message: item1: 5555944181890     2014-06-21 09:52:28 0 1 1
        /// ATTLOG USERID    TIME    STATE  VERIFY STATE WORKCODE  RESERVED ReservedAA
        ///            BB
        /// 用户 ID   Att 时间       Att 状态  工作方式审核机状态 工作代码 保留1   保留2     重启操作
        /// </summary>
        public void attlogprocess_(string sBuffer)
        {

        }

        /// <summary>
        /// 打卡记录处理
        /// Content_Type attlog
        /// </summary>
        /// <param name="sBuffer"></param>
        public void attlogprocess(string sBuffer)
        {

        }

        /// <summary>
        /// 存储员工打卡记录
        /// </summary>
        /// <param name="attlog"></param>
        public void saveattlog(string attlog, string deviceSerial)
        {
            // Removes every occurrence of "attlog" from the text, not only a leading tag, before
            // the text is split into records.
            attlog = attlog.Replace("attlog", "");
            // Record lines are separated by IFaceConstant.EnterBytes, and each record's fields by
            // IFaceConstant.TabBytes.
            string[] attLogs = attlog.Split(IFaceConstant.EnterBytes);
            List<IFaceAttlog> IFaceAttlogs = new List<IFaceAttlog>();
            foreach (string item in attLogs)
            {
                string[] deviceRecord = item.Split(IFaceConstant.TabBytes);
                // Only records with exactly eight fields are kept. Shorter or longer lines,
                // including empty trailing lines, are skipped without error.
                if (deviceRecord.Length == 8)
                {
                    // Skips placeholder records: user "0", time 19700101000000 and zeros in fields
                    // 4 to 7. Fields 2 and 3 are not checked, so such a record is dropped whatever
                    // they hold.
                    if (!(deviceRecord[0] == "0" && deviceRecord[1] == "19700101000000" && deviceRecord[4] == "0" && deviceRecord[5] == "0" &&
                      deviceRecord[6] == "0" && deviceRecord[7] == "0"))
                    {
                        IFaceAttlog IFaceAttlog = new IFaceAttlog();
                        IFaceAttlog.EnrollNumber = deviceRecord[0];
                        // The time field must be at least 14 digits laid out as yyyyMMddHHmmss.
                        // For example, "20140621095228" becomes "2014/06/21 09:52:28", with "/"
                        // replaced by the current culture's date separator. A shorter field throws
                        // ArgumentOutOfRangeException, and an impossible date throws
                        // FormatException.
                        IFaceAttlog.AttTime = Convert.ToDateTime(deviceRecord[1].Substring(0, 4) + "/" + deviceRecord[1].Substring(4, 2) + "/" + deviceRecord[1].Substring(6, 2) + " "
                            + deviceRecord[1].Substring(8, 2) + ":" + deviceRecord[1].Substring(10, 2) + ":" + deviceRecord[1].Substring(12, 2)).ToString("yyyy/MM/dd HH:mm:ss");
                        // The round trip through Convert.ToInt32 normalises numbers, so "01" is
                        // stored as "1". Any non-numeric value in fields 2 to 5 throws
                        // FormatException and abandons the whole batch.
                        IFaceAttlog.Status = Convert.ToInt32(deviceRecord[2]).ToString();
                        IFaceAttlog.VerifyMode = Convert.ToInt32(deviceRecord[3]).ToString();
                        IFaceAttlog.VerifyState = Convert.ToInt32(deviceRecord[4]).ToString();
                        IFaceAttlog.WorkCode = Convert.ToInt32(deviceRecord[5]).ToString();
                        IFaceAttlog.BackupData1 = deviceRecord[6];
                        IFaceAttlog.BackupData2 = deviceRecord[7];
                        IFaceAttlogs.Add(IFaceAttlog);
                    }
                }
            }
            // Records are gathered in a local list and added in one call, so a parse exception
            // earlier leaves the shared list untouched for the whole batch. No event is raised
            // here.
            this.iFaceAttlogs.AddRange(IFaceAttlogs);
        }

        /// <summary>
        /// 存员工打卡记录到本地txt文件里
        /// </summary>
        /// <param name="attlog"></param>
        public void saveattlog_copy(string attlog)
        {

        }
        #endregion


        #region 设备上传设备管理记录
        /// <summary>
        /// 记录设备的运行状态（设备的管理操作日志）
        /// Content_Type oplog
        ///  例如： PSTAMP=1401296689    OpLog 3    940225480 CardOpen    3240 132 0 0OPERLOG PSTAMP=1401296689
        /// </summary>
        public void oplog(string sBuffer)
        {

        }

        /// <summary>
        /// 相应设备的管理操作日志记录
        /// </summary>
        /// <param name="sBuffer"></param>
        public void oplogprocess(string sBuffer)
        {

        }

        
        /// <summary>
        /// Parses a single operation-log record per call; the text is not split into lines.
        /// </summary>
        public void saveoplog(string oplog)
        {
            IFACEOplog IFACEOplog = new IFACEOplog();
            oplog = oplog.Replace("oplog", "");
            // Fields are split on single tabs, so two adjacent tabs produce an empty field and
            // change the field count.
            char[] sperator = new char[]{'\t'};
            string[] deviceRecord = oplog.Split(sperator);
            
            // Exactly seven fields are required. Any other count leaves the list unchanged without
            // signalling anything.
            if (deviceRecord.Length == 7)
            {
                IFACEOplog.OpType1 = deviceRecord[0];
                IFACEOplog.AdminID = deviceRecord[1];
                // The third field is read as yyyyMMddHHmmss and reformatted in the same way as
                // attendance times. For example, "20140529120000" becomes "2014/05/29 12:00:00".
                IFACEOplog.OpTime = Convert.ToDateTime(deviceRecord[2].Substring(0, 4) + "/" + deviceRecord[2].Substring(4, 2) + "/" + deviceRecord[2].Substring(6, 2) + " "
                    + deviceRecord[2].Substring(8, 2) + ":" + deviceRecord[2].Substring(10, 2) + ":" + deviceRecord[2].Substring(12, 2)).ToString("yyyy/MM/dd HH:mm:ss");
                IFACEOplog.Option1 = deviceRecord[3];
                IFACEOplog.Option2 = deviceRecord[4];
                IFACEOplog.Option3 = deviceRecord[5];
                IFACEOplog.Option4 = deviceRecord[6];
                IFaceOpLogs.Add(IFACEOplog);
            }
        }


        #endregion


        #region 设备上传录入指纹日志

        /// <summary>
        /// 设备录入新指纹模板参数
        /// </summary>
        /// <param name="sBuffer"></param>
        public void enfplog(string sBuffer)
        {

        }

        /// <summary>
        /// 设备录入新指纹开始操作界面 
        /// </summary>
        /// <param name="sBuffer"></param>
        public void enfplogprocess(string sBuffer)
        {

        }

        /// <summary>
        /// 设备录入新指纹结果记录界面
        /// </summary>
        /// <param name="enfplog"></param>
        public void saveenfplog(string enfplog)
        {
            IFaceEnFPlog IFaceEnFPlog = new IFaceEnFPlog();
            char[] splitterChars = { ' ' };
            // Splitting on single spaces counts each run of extra spaces as empty entries, which
            // affects the length check below.
            string[] split = enfplog.Split(splitterChars);
            // Exactly sixteen space-separated parts are required, but only the first five are
            // stored. Any other count adds nothing to the list.
            if (split.Length == 16)
            {
                IFaceEnFPlog.EnrollFingerPrintID = split[0];
                IFaceEnFPlog.EnrollFingerPrintNum1 = split[1];
                IFaceEnFPlog.EnrollFingerPrintNum2 = split[2];
                IFaceEnFPlog.EnrollFingerPrintNum3 = split[3];
                IFaceEnFPlog.EnrollFingerPrintNum4 = split[4];
                IFaceEnFPlogs.Add(IFaceEnFPlog);
            }
        }

        #endregion

        #region 设备上传提取指纹日志
        /// <summary>
        ///远程指纹提取模板参数
        /// </summary>
        /// <param name="sBuffer"></param>
        public void usinlog(string sBuffer)
        {

        }

        /// <summary>
        /// 远程提取指纹开始操作界面
        /// </summary>
        /// <param name="sBuffer"></param>
        public void usinlogprocess(string sBuffer)
        {

        }
       
        /// <summary>
        /// 远程指纹提取（更新）结果记录界面
        /// </summary>
        /// <param name="usinlog"></param>
        public void saveusinlog(string usinlog)
        {
            IFaceUsInlog IFaceUsInlog = new IFaceUsInlog();
            char[] splitterChars = { ' ' };
            // Splitting on single spaces keeps empty entries, so the text must contain exactly
            // fifteen single spaces to pass the check below.
            string[] split = usinlog.Split(splitterChars);
            // Of the sixteen required parts, the first seven are stored as the ID and six numbers.
            if (split.Length == 16)
            {
                IFaceUsInlog.UserInfoID = split[0];
                IFaceUsInlog.UserInfoNum1 = split[1];
                IFaceUsInlog.UserInfoNum2 = split[2];
                IFaceUsInlog.UserInfoNum3 = split[3];
                IFaceUsInlog.UserInfoNum4 = split[4];
                IFaceUsInlog.UserInfoNum5 = split[5];
                IFaceUsInlog.UserInfoNum6 = split[6];
                IFaceUsInlogs.Add(IFaceUsInlog);
            }
        }
        #endregion

        #region 远程命令回复

        #region shell命令
        public void cmdfile(string sBuffer)
        {

        }

        /// <summary>
        /// 
        /// 设备通过请求trans时，服务器回复设备Post或GET命令
        /// </summary>
        /// <param name="sBuffer"></param>
        public void cmdshell(string sBuffer)
        {

        }

        /// <summary>
        /// 
        /// 实现设备向服务器端的命令反馈
        /// </summary>
        /// <param name="sBuffer"></param>
        public void cmdcheck(string sBuffer)
        {

        }
        #endregion

        #region info命令
        /// <summary>
        /// 设备通过请求trans时，服务器回复设备Post或GET命令
        /// </summary>
        /// <param name="sBuffer"></param>
        public void cmdinfo(string sBuffer)
        {

        }
        #endregion

        #region option命令
        public void cmdoption(string sBuffer)
        {

        }
        #endregion

        #region clear命令
        /// <summary>
        /// 设备通过请求trans时，服务器回复设备Post或GET命令
        /// </summary>
        /// <param name="sBuffer"></param>
        public void cmdclear(string sBuffer)
        {

        }
        #endregion

        #region 更新员工信息
        /// <summary>
        /// UPDUSERINFO命令
        /// 遥控更新设备中员工姓名信息
        /// </summary>
        /// <param name="sBuffer"></param>
        public void cmdudpuserinfo(string sBuffer)
        {

        }
        #endregion

        #region 删除设备员工信息
        /// <summary>
        /// DELUSERINFO命令
        /// 遥控设备删除员工信息
        /// </summary>
        /// <param name="sBuffer"></param>
        public void cmddeluserinfo(string sBuffer)
        {

        }
        #endregion

        #region 
        public void cmdusersms(string sBuffer)
        {

        }
        #endregion


        #region ??
        public void cmdUpuserInfo(string sBuffer)
        {

        }
        #endregion

        #region ??

        public void cmduserpersonalsms(string sBuffer)
        {

        }

        #endregion


        #region 锁定命令
        public void cmdunlock(string sBuffer)
        {

        }
        #endregion 锁定命令

        #endregion

        #endregion

        #region 保存数据记录
        /// <summary>
        /// 保存员工打卡记录
        /// </summary>
        /// <param name="DeviceID"></param>
        /// <param name="EnrollNumber"></param>
        /// <param name="Status"></param>
        /// <param name="VerifyMode"></param>
        /// <param name="WorkCode"></param>
        /// <param name="AttTime"></param>
        private void WriteAttlog(string DeviceID, string EnrollNumber, string Status, string VerifyMode, string WorkCode, string AttTime)
        {
        }

        /// <summary>
        /// 保存设备管理记录
        /// </summary>
        /// <param name="OpType"></param>
        /// <param name="AdminID"></param>
        /// <param name="OpTime"></param>
        /// <param name="Option1"></param>
        /// <param name="Option2"></param>
        /// <param name="Option3"></param>
        /// <param name="Option4"></param>
        private void WriteOplog(string OpType, string AdminID, string OpTime, string Option1, string Option2, string Option3, string Option4)
        {
        }

        /// <summary>
        /// 保存新录入指纹记录
        /// </summary>
        /// <param name="EnrollFingerPrintID"></param>
        /// <param name="EnrollFingerPrintNum1"></param>
        /// <param name="EnrollFingerPrintNum2"></param>
        /// <param name="EnrollFingerPrintNum3"></param>
        /// <param name="EnrollFingerPrintNum4"></param>
        private void WriteEnFPlog(string EnrollFingerPrintID, string EnrollFingerPrintNum1, string EnrollFingerPrintNum2, string EnrollFingerPrintNum3, string EnrollFingerPrintNum4)
        {
        }

        /// <summary>
        /// 保存上传的指纹记录
        /// </summary>
        /// <param name="UserInfoID"></param>
        /// <param name="UserInfoNum1"></param>
        /// <param name="UserInfoNum2"></param>
        /// <param name="UserInfoNum3"></param>
        /// <param name="UserInfoNum4"></param>
        /// <param name="UserInfoNum5"></param>
        /// <param name="UserInfoNum6"></param>
        private void WriteUsInlog(string UserInfoID, string UserInfoNum1, string UserInfoNum2, string UserInfoNum3, string UserInfoNum4, string UserInfoNum5, string UserInfoNum6)
        {
        }

        /// <summary>
        /// 保存paycloud调试信息
        /// </summary>
        /// <param name="cmdshellstr"></param>
        private void WriteCMDShell(string cmdshellstr)
        {
        }

        /// <summary>
        /// 保存断线信息
        /// </summary>
        private void WriteCMDCheck(string cmdcheckstr)
        {
        }

        /// <summary>
        /// 保存获取设备参数信息
        /// </summary>
        /// <param name="cmdinfostr"></param>
        private void WriteCMDInfo(string cmdinfostr)
        {
        }

        /// <summary>
        /// 保存设置设备参数信息
        /// </summary>
        /// <param name="cmdoptionstr"></param>
        private void WriteCMDOption(string cmdoptionstr)
        {
        }

        /// <summary>
        /// 保存清空数据信息
        /// </summary>
        /// <param name="cmdclearstr"></param>
        private void WriteCMDClear(string cmdclearstr)
        {
        }

        /// <summary>
        /// 保存更新用户信息
        /// </summary>
        /// <param name="cmdudpuserinfostr"></param>
        private void WriteCMDUdpuserInfo(string cmdudpuserinfostr)
        {
        }

        /// <summary>
        /// 保存删除指纹
        /// </summary>
        /// <param name="cmddeluserinfostr"></param>
        private void WriteCMDDeluserInfo(string cmddeluserinfostr)
        {
        }

        /// <summary>
        /// 录入面容指纹
        /// </summary>
        private void WriteCMDUpUserInfo(string cmdUpUserinfostr)
        {
        }

        /// <summary>
        /// 下发短信
        /// </summary>
        /// <param name="cmdusersmsstr"></param>
        private void WriteCMDUserSMS(string cmdusersmsstr)
        {
        }

        /// <summary>
        /// 个人短信
        /// </summary>
        /// <param name="cmduserpersonalsmsstr"></param>
        private void WriteCMDUserPerSMS(string cmduserpersonalsmsstr)
        {
        }

        private void WriteCMDUnlock(string cmdunclockstr)
        {
        }
        #endregion

        #region IDisposable 成员
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected void Dispose(bool disposing)
        {
            // The isDisposed guard makes repeated Dispose calls close the listener only once.
            if (!isDisposed)
            {
                if (disposing)
                {
                    // Release managed resources.
                }
                // Closing the listener makes a GetContext call that is waiting on the listen
                // thread fail, and that failure ends the DoWork loop through its catch.
                m_httpListener.Close();
                // Clearing the flag also ends the loop if it is between requests.
                listening = false;
            }
            isDisposed = true;
        }

        /// <summary>
        /// The public entry point disposes managed and unmanaged parts together. SuppressFinalize
        /// has no effect on behaviour here, because the class declares no finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region TextBox异步写入UI线程方法
        /// <summary>
        /// Serves as the delegate target when OnUpdateRichEdit needs to marshal to the UI thread.
        /// On that thread, it calls back into OnUpdateRichEdit, which then takes the direct branch.
        /// </summary>
        private void AppendToRichEditControl(string msg, TextBox txtbox)
        {
            OnUpdateRichEdit(msg, txtbox);
        }

        /// <summary>
        /// Appends a message to the TextBox from any thread and trims the box so that it holds
        /// about fifteen lines.
        /// </summary>
        private void OnUpdateRichEdit(string msg, TextBox txtbox)
        {
            // Invoke is synchronous, so a worker thread waits here until the UI thread has
            // appended the text.
            if (txtbox.InvokeRequired)
            {
                // This is a worker thread so delegate the task. 
                txtbox.Invoke(new Action<string, TextBox>(this.AppendToRichEditControl), new object[]
                {
                    msg, txtbox
                });
            }
            else
            {
                // This is the UI thread so perform the task. 
                if (!string.IsNullOrEmpty("" + msg))
                {
                    // Trimming happens only for a non-empty message and only when the text splits
                    // into more than fifteen pieces on '\n'. For example, sixteen pieces cause one
                    // leading line to be dropped.
                    if (txtbox.Text.Split('\n').Length > 15)
                    {
                        string now_memo = txtbox.Text;

                        // Each call removes at most one line, everything up to and including the
                        // first '\n'. A box far over the limit therefore shrinks by one line per
                        // message.
                        txtbox.Text = now_memo.Substring(now_memo.IndexOf('\n') + 1);
                    }
                }

                // The text and a newline are appended even when the message is null or empty, so
                // an empty message adds a blank line without any trimming.
                txtbox.AppendText(msg);
                txtbox.AppendText(Environment.NewLine);
                // Scroll to bottom.
                txtbox.ScrollToCaret();
            }
        }
        #endregion

    }
}
