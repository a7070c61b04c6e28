/*
 * Lists the devices the logged-in user may monitor in cGridDevices, lets the user put the selected
 * ones online or read their records offline, and shows event-log rows from the
 * spGetRecsInMonitoring adapter in cGrdResult. Load builds the device list through
 * AllDevicesThatUserHasAllowedForMonitoring and fills the data set for the server's current time.
 * The online button runs GoOnline on a pool thread, which sends devices down separate paths by
 * OnlineMethodType (0, 3 and 4), gathers the failures and reports them through showMessage. The
 * offline button runs GoOffline, which hands the selected rows to the shared Monitoring instance
 * m. lstPers, m and oGeneralCommParameter are shared by these paths.
 */
using DevComponents.DotNetBar;
using Janus.Windows.GridEX;
using TorvoVel.BLL;
using TorvoVel.BLL.API;
using TorvoVel.BLL.API.APIModels;
using TorvoVel.BLL.Common;
using TorvoVel.BLL.Monitoring;
using TorvoVel.BLL.Monitoring.SemiOnline;
using TorvoVel.BLL.Monitoring_NewMethod;
using TorvoVel.Common;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.CommonForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Management;
using System.Windows.Forms;

namespace TorvoVel.UI.Forms
{
    public partial class frmMonitoringOffLine : BaseForm
    {

        #region GLOBAL VARIABLE

        /// <summary>
        /// Communication parameters passed to the PW online API, to ApiConnect for Uniubi devices
        /// and to GoOnlineZKDevice.
        /// </summary>
        TorvoVel.DAL.LinQ.GeneralCommParameter oGeneralCommParameter;

        #region SPECIAL VARIABLE
        System.Timers.Timer t;
        List<vwDevice> lstDeviceSelected = new List<vwDevice>();
        TorvoVel.Common.Utilities utilities;
        /// <summary>
        /// Key of the column holding the current cell in cGridDevices, updated by
        /// cGridDevices_CurrentCellChanged.
        /// </summary>
        string ColNameSelected;
        /// <summary>
        /// IP text used by the IP panel: btnGetLocalIP_Click fills it from DNS only while it is
        /// null, and btnSaveLocalIP_Click overwrites it from the masked box.
        /// </summary>
        string localIP;



        #endregion SEMI-ONLINE

        Dictionary<int, ClientManagerSemiOnline> dicClientManagerSemiOnline = new Dictionary<int, ClientManagerSemiOnline>();


        /// <summary>
        /// Keyed by grid row position; changeRowColor writes DisplayColor through the indexer, so
        /// an entry for that position must already exist or a KeyNotFoundException is thrown.
        /// </summary>
        Dictionary<int, ZKMonitoring> dicClientZKMonitoring = new Dictionary<int, ZKMonitoring>();


        #region FUNS
        #endregion

        List<int> lstDisconnectedDevice = new List<int>();
        /// <summary>
        /// Replaced through the out parameter of GoZKOnline and then passed to the PW, ZK and
        /// offline calls, so those calls use whatever list the last GoZKOnline left here.
        /// </summary>
        List<clsEmployee> lstPers = new List<clsEmployee>();
        /// <summary>
        /// Devices the user may monitor, bound to cGridDevices at load; button2_Click filters it
        /// directly, so it must be set by then.
        /// </summary>
        List<vwDevice> lstDevice;
        BindingSource bs = new BindingSource();
        delegate void connectDeviceDelegate();
        connectDeviceDelegate oConnectDeviceDelegate;


        #region PUT ON OFF-LIN FUNS

        #endregion



        #endregion
        /// <summary>
        /// The one Monitoring instance shared by the load, online and offline paths.
        /// </summary>
        TorvoVel.BLL.Monitoring_NewMethod.Monitoring m=new TorvoVel.BLL.Monitoring_NewMethod.Monitoring();
        /// <summary>
        /// Set false by load and the online button, and true by the offline button.
        /// </summary>
        bool GoOffLine;
        string msg;
        DataTable DTStatusTypeName;
        TorvoVel.Common.Utilities ut;
        public frmMonitoringOffLine()
        {
            InitializeComponent();
            // Utilities is a get-only auto-property, so the constructor is the only place it can
            // be assigned.
            this.Utilities = new Utilities(true);
        }
        internal Utilities Utilities { get; }
        public bool CheckIPValid(string strIP)
        {

            //  Split string by ".", check that array length is 4
            string[] arrOctets = strIP.Split('.');
            if (arrOctets.Length != 4)
            {
                return false;
            }

            //Check each substring checking that parses to byte
            byte obyte = 0;
            foreach (string strOctet in arrOctets)
            {
                if (!byte.TryParse(strOctet, out obyte))
                {
                    return false;
                }
            }

            return true;
        }
        public string LocalIP
        {
            get;
            set;
        }

        private void frmMonitoringOffLine_Load(object sender, EventArgs e)
        {
            GoOffLine = false;
            backgroundWorker1.RunWorkerAsync();

            #region AbstractMethod (UniubiOnlineAndOfflineDevice)

            // Takes the grid rows with OnlineMethodType 3 and asks m which of them the current
            // user cannot access. It runs before cGridDevices gets its DataSource further down, so
            // it sees only the rows bound at this point.
            List<vwDevice> lstDth = m.UnAccessibleDevicesOfCurrentUser(cGridDevices.EnumerateItems().Cast<GridEXRow>().Select(row => (vwDevice)row.DataRow).Where(d => d.OnlineMethodType == 3).ToList());

            #endregion 

            // An error shows only in the message box; lstDevice stays null if one comes before it is set.
            try
            {
                appConfig = UtilityDAL.GetRegistry();

                PwInitial();

                lstDevice = AllDevicesThatUserHasAllowedForMonitoring();
                cGridDevices.DataSource = lstDevice;
                // cGrdResult and bsMonitoring both point at the spGetRecsInMonitoring table of
                // torvoVelDataSet, so each refill of that table through the adapter shows in both.
                cGrdResult.DataSource = spGetRecsInMonitoringBindingSource;
                bsMonitoring.DataSource = this.torvoVelDataSet.spGetRecsInMonitoring;
                // ClearBeforeFill is set on this adapter in the designer, so each Fill replaces
                // the table's rows instead of adding to them.
                this.spGetRecsInMonitoringTableAdapter.Fill(this.torvoVelDataSet.spGetRecsInMonitoring, UtilityDAL.GetServerDateTime());
            }
            catch (Exception ex)
            {
                showMessage(ex.Message);
            }
        }

        /// <summary>
        /// Admins get every device, ordered by ExportServiceTypeCaption. Other users with no
        /// StaffDevicePower entries get an empty list. Otherwise a device is removed only when it
        /// has a Data-type entry whose Checked is exactly "FALSE". For example, entries {DeviceNo
        /// "5", "FALSE"} and {"7", "TRUE"} leave every device except number 5. Devices with no
        /// entry stay, and a non-numeric DeviceNo makes int.Parse throw.
        /// </summary>
        private List<vwDevice> AllDevicesThatUserHasAllowedForMonitoring()
        {
            var devices = xModel.vwDevices.AsEnumerable().OrderBy(d => d.ExportServiceTypeCaption).ToList();
            var isAdmin = UtilityDAL.IsAdmin(LoginUserID);
            if (isAdmin) return devices;
            //---
            var lstAccessManager = UtilityDAL.StaffDevicePower(LoginUserID);
            if (lstAccessManager.Count == 0) return new List<vwDevice>();
            //---
            var lstDeviceNoAccess = lstAccessManager.Where(a => ((a.Checked) == "FALSE") && (a.AccessType == EnumAccesManager.DAL.PwDeviceAccessType.Data)).Select(a => int.Parse(a.DeviceNo)).ToList();
            if (lstDeviceNoAccess.Count > 0)
                devices = devices.Where(d => !lstDeviceNoAccess.Contains(d.DeviceNo)).ToList();

            return devices;
        }
        /// <summary>
        /// Makes the Selected column sortable; the Selected flag decides which devices the online
        /// and offline paths act on.
        /// </summary>
        private void cGridDevices_SetGridExStyle(object sender, EventArgs e)
        {
            cGridDevices.RootTable.Columns["Selected"].AllowSort = true;
        }

        /// <summary>
        /// Fills the tooltip cell from IsDownLoad for each row; a null IsDownLoad takes the else
        /// branch, the same as false.
        /// </summary>
        private void cGridDevices_FormattingRow(object sender, RowLoadEventArgs e)
        {
            var d = (vwDevice)e.Row.DataRow;
            if (d.IsDownLoad == true)
                e.Row.Cells["TooltipIsDownLoad"].Value = "در حال دانلود";
            else
                e.Row.Cells["TooltipIsDownLoad"].Value = "آماده اتصال";
        }
        /// <summary>
        /// Calls m.GoZkOnline with SignalR on and Is220 off; as a side effect it replaces lstPers
        /// through the out parameter.
        /// </summary>
        private List<TorvoVel.BLL.Monitoring_NewMethod.ResultDto<TorvoVel.DAL.LinQ.vwDevice>> GoZKOnline()
        {

            var option = new OtherOptions { SignalR = true, Is220 = false };
            return m.GoZkOnline(out lstPers, option);

        }

        /// <summary>
        /// Takes every grid row with OnlineMethodType 0, whatever its Selected flag, and passes
        /// them with lstPers to the PW online API; it returns the failures that API reports.
        /// </summary>
        async Task<List<ResultDto<vwDevice>>> PutInOnlinePwDevices()
        {
            
            var Unsuccessed = new List<TorvoVel.BLL.Monitoring_NewMethod.ResultDto<TorvoVel.DAL.LinQ.vwDevice>>();
            var pwDevices = cGridDevices.EnumerateItems().Cast<GridEXRow>().Select(row => (vwDevice)row.DataRow).Where(d => d.OnlineMethodType == 0).ToList();
            Unsuccessed.AddRange(await AF220OnlineAndOffline<vwDevice>.PutinAF220onlineApi(pwDevices, lstPers, oGeneralCommParameter));
            return Unsuccessed;
        }

        /// <summary>
        /// Connects one device at a time and awaits each before the next. A device fails when the
        /// reply is null or has an ErrorCode above zero. Its result then gets CommTypeID 2 and the
        /// device, and MessageShow stays null when the reply was null. Success results are built
        /// but not added, so the returned list holds failures only.
        /// </summary>
        async Task<List<ResultDto<vwDevice>>> PutInOnlineUniubiDevice(List<vwDevice> lstDevice)
        {
            var Unsuccessed = new List<TorvoVel.BLL.Monitoring_NewMethod.ResultDto<TorvoVel.DAL.LinQ.vwDevice>>();
            

            var api = new ApiConnect();
            api.CommParamDto = oGeneralCommParameter;
            //---
            foreach (var d in lstDevice)
            {
                var extraData = string.Format("Name: {0}", d.Description);                
                var ub = new UniubiBaseParamDto(24, d.DeviceNo.ToString(), StaticDefaultParameter.DefaultPwUniubiKey) { extraData = extraData };
                var ubOut = await api.ConnectToUnubiZkDevice(ub);
                var ubResult = new ResultDto<vwDevice>();
                if (ubOut == null || ubOut?.ErrorCode > 0)
                {
                    ubResult.IsSuccess = false;
                    ubResult.Status = new StuDeviceStatus();
                    ubResult.Status.CommTypeID = 2;
                    ubResult.Entity = d;
                    ubResult.MessageShow = ubOut?.ErrorMessage;
                    Unsuccessed.Add(ubResult);

                }
                else
                {
                    ubResult.IsSuccess = true;
                    ubResult.MessageShow = ubOut.ErrorMessage;
                }

            }
            return Unsuccessed;
        }

        /// <summary>
        /// Keeps the rows with OnlineMethodType 4 and calls the static GoZkOnline once per device,
        /// passing a one-item list, then merges the failures from every call.
        /// </summary>
        private List<ResultDto<vwDevice>> GoOnlineZKDevice(List<vwDevice> lstDevice, List<clsEmployee> lstPers, TorvoVel.DAL.LinQ.GeneralCommParameter oGeneralCommParameter)
        {
            var lstZkDevices = lstDevice.Where(d => d.OnlineMethodType == 4).ToList();
            var unSuccessed = new List<ResultDto<vwDevice>>();
            //---
            foreach (var d in lstZkDevices)
            {
                unSuccessed.AddRange(TorvoVel.BLL.Monitoring_NewMethod.Monitoring.GoZkOnline(new List<vwDevice> { d }));
            }
            return unSuccessed;
        }
        /// <summary>
        /// Puts the chosen devices online, each kind through its own path, and reports the ones
        /// that could not be reached.
        /// </summary>
        private async Task GoOnline()
        {
            try
            {
                var selected = cGridDevices.EnumerateItems().Cast<GridEXRow>().Select(row => (vwDevice)row.DataRow).Where(d => d.Selected == true).ToList();
                var unSuccessed = new List<ResultDto<vwDevice>>();
                // The three paths run in turn. An exception in any of them skips the rest and the
                // message, and goes only to the error log.
                unSuccessed.AddRange(await PutInOnlinePwDevices());
                unSuccessed.AddRange(await PutInOnlineUniubiDevice(selected.Where(d => d.OnlineMethodType == 3).ToList()));
                unSuccessed.AddRange(GoOnlineZKDevice(selected, lstPers, oGeneralCommParameter));
                // Each failure becomes one line of "DeviceNo MessageShow"; device 12 with message
                // "timeout" gives "12 timeout". Every failure must carry its Entity for this to
                // work.
                if (unSuccessed.Count > 0)
                    showMessage(string.Join(Environment.NewLine, unSuccessed.Select(r => r.Entity.DeviceNo + " " + r.MessageShow)));
                else
                    showMessage("online");
                // This runs on a pool thread, so the refresh goes through Invoke onto the grid's
                // UI thread.
                cGridDevices.Invoke(new MethodInvoker(() => cGridDevices.Refresh()));
            }
            catch (Exception ex)
            {
                WriteToErrorLog(ex.Message, ex.StackTrace, ex.Source);
            }
        }

        private void frmMonitoringOffLine_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Like showMessage, but it formats the server time with "G". The whole text is replaced
        /// each time.
        /// </summary>
        private void AppendMessage(string message)
        {
            if (InvokeRequired)
            {
                Invoke(
                    new MethodInvoker(delegate
                    {
                        txtMessage.Text = UtilityDAL.GetServerDateTime().ToString("G") + ": " + message;
                    }));
            }
            else
            {
                txtMessage.Text = UtilityDAL.GetServerDateTime().ToString("G") + ": " + message;
            };
        }

        #region new

          
        /// <summary>
        /// Marshals onto the UI thread when called from a worker, so GoOnline can report from its
        /// pool thread. The server time is fetched again on every call.
        /// </summary>
        private void showMessage(string msg)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    txtMessage.Text = UtilityDAL.GetServerDateTime() + ": " + msg;
                }));
            }
            else
            {
                txtMessage.Text = UtilityDAL.GetServerDateTime() + ": " + msg;
            }
        }

        #endregion
        /// <summary>
        /// Switches the culture back to fa-IR whenever the form closes.
        /// </summary>
        private void frmMonitoringOffLine_FormClosing(object sender, FormClosingEventArgs e)
        {
            UtilityDAL.ChangeCulture("fa-IR");
        }

        private void btnSendOnline_Click(object sender, EventArgs e)
        {
            #region defualtValue

            GoOffLine = false;
            #endregion
            // Task.Run returns at once and nothing awaits the task; GoOnline reports its result
            // through showMessage and logs its own exceptions.
            Task.Run(() => GoOnline());

        }

        #region ROW COLOR CHANGE
        /// <summary>
        /// Looks for the row whose Position equals itemindex, gives it a new style with black text
        /// and background c, and stores c in dicClientZKMonitoring under the same index. It stops
        /// at the first match; if no row matches, nothing changes and the dictionary is not
        /// touched.
        /// </summary>
        void changeRowColor(int itemindex, Color c)
        {

            if (cGridDevices.InvokeRequired)
            {
                cGridDevices.Invoke(new MethodInvoker(delegate
                {

                    for (int i = 0; i < cGridDevices.RowCount; i++)
                    {
                        if (((GridEXRow)cGridDevices.GetRows()[i]).Position == itemindex)
                        {
                            ((GridEXRow)cGridDevices.GetRows()[i]).RowStyle = new GridEXFormatStyle();
                            ((GridEXRow)cGridDevices.GetRows()[i]).RowStyle.ForeColor = Color.Black;
                            ((GridEXRow)cGridDevices.GetRows()[i]).RowStyle.BackColor = c;
                            dicClientZKMonitoring[itemindex].DisplayColor = c;
                            break;
                        }
                    }
                }));
            }
            else
            {
                for (int i = 0; i < cGridDevices.RowCount; i++)
                {
                    if (((GridEXRow)cGridDevices.GetRows()[i]).Position == itemindex)
                    {
                        ((GridEXRow)cGridDevices.GetRows()[i]).RowStyle = new GridEXFormatStyle();
                        ((GridEXRow)cGridDevices.GetRows()[i]).RowStyle.ForeColor = Color.Black;
                        ((GridEXRow)cGridDevices.GetRows()[i]).RowStyle.BackColor = c;
                        dicClientZKMonitoring[itemindex].DisplayColor = c;
                        break;
                    }
                }
            }
        }
        #endregion


        #region CHENGE COLOR (DEavailable IF ALL DEVICE IN ROW HAS DIS CONNETCTED)

        /// <summary>
        /// Repaints the whole form; the grid argument is not used.
        /// </summary>
        void changeDeviceColor(UserControls.CustomGridEX.CustomGridEX cGridEx)
        {
            this.Refresh();
        }

        #endregion



        private void cGridDevices_CurrentCellChanged(object sender, EventArgs e)
        {
            ColNameSelected = ((GridEX)sender).CurrentColumn.Key;
        }

        private void cGridDevices_ColumnHeaderClick(object sender, ColumnActionEventArgs e)
        {

        }

        private void btnOffline_Click(object sender, EventArgs e)
        {
            #region defualtValue

            GoOffLine = true;

            #endregion
            // GoOffline catches its own exceptions and writes them to the error log, so the task
            // started here is not observed.
            Task.Run(() => GoOffline()); ;
        }

        private void bwGoOffline_DoWork(object sender, DoWorkEventArgs e)
        {
            #region offline
            // GoOffline contains no await, so this call runs it to the end on the worker thread
            // and gets back a finished Task.
            var summary = GoOffline();
            if (summary == null)
            {
                MsgBox("جدول لاگ در دسترس نمی باشد");
                return;
            }
            #endregion
        }

        /// <summary>
        /// Passes the selected rows, lstPers and the result grid to Monitoring_DoFastLoder. Any
        /// exception is only logged, not shown to the user. With no await inside, it runs
        /// synchronously on the calling thread.
        /// </summary>
        private async Task GoOffline()
        {
            try
            {
                var lstdvc = cGridDevices.EnumerateItems().Cast<GridEXRow>().Select(row => (vwDevice)row.DataRow).Where(d => d.Selected == true).ToList();
                this.m.Monitoring_DoFastLoder(cGrdResult, lstdvc, lstPers);
            }
            catch (Exception ex)
            {
                WriteToErrorLog(ex.Message, ex.StackTrace, ex.Source);
            }
            
        }


        private void timer_Monitoring_Tick(object sender, EventArgs e)
        {
            
            // Returns early while the static lstMonitoring is null or empty. Otherwise Stop
            // followed by Start restarts the timer's interval from zero.
            if (bsMonitoring == null || (TorvoVel.BLL.Monitoring_NewMethod.Monitoring.lstMonitoring == null || TorvoVel.BLL.Monitoring_NewMethod.Monitoring.lstMonitoring.Count == 0)) return;
            timer_Monitoring.Stop();
            timer_Monitoring.Start();
        }    
        private void button1_Click(object sender, EventArgs e)
        {
            // Moves the result grid onto bsMonitoring, which holds the same table, then hides
            // dtServer and groups by PersName and then DeviceName. Each of these column keys must
            // exist in the bound data.
            cGrdResult.DataSource = bsMonitoring;

            cGrdResult.RootTable.Columns["dtServer"].Visible = false;
            cGrdResult.MoveGroup("PersName");
            cGrdResult.MoveGroup("DeviceName");
        }

        #region STATE ON CELL
        private void cGrdResult_SetGridExStyle(object sender, EventArgs e)
        {
            // RowNo and MacAddress must exist in the bound data; both get a light blue background
            // and are forced visible.
            cGrdResult.RootTable.Columns["RowNo"].CellStyle = new GridEXFormatStyle();
            cGrdResult.RootTable.Columns["RowNo"].CellStyle.BackColor = Color.LightBlue;
            cGrdResult.RootTable.Columns["RowNo"].Visible = true;

            cGrdResult.RootTable.Columns["MacAddress"].CellStyle = new GridEXFormatStyle();
            cGrdResult.RootTable.Columns["MacAddress"].CellStyle.BackColor = Color.LightBlue;
            cGrdResult.RootTable.Columns["MacAddress"].Visible = true;
        }

        #endregion

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            TextBoxBase t = (TextBoxBase)sender;
            t.SelectionStart = t.Text.Length;
        }


        private void btnClear_Click(object sender, EventArgs e)
        {
            // Truncate removes every row of tblEventLog with no filter and no confirmation. The
            // refill that follows shows the result grid what is left for the current server time.
            this.xModel.Database.ExecuteSqlCommand("truncate table tblEventLog");
            this.spGetRecsInMonitoringTableAdapter.Fill(this.torvoVelDataSet.spGetRecsInMonitoring, UtilityDAL.GetServerDateTime());
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // PW devices hold what they report online until it is read: read it into the log first.
            AF220OnlineAndOffline<vwDevice>.FetchRecords(lstDevice.Where(d => d.OnlineMethodType == 0));
            this.spGetRecsInMonitoringTableAdapter.Fill(this.torvoVelDataSet.spGetRecsInMonitoring, UtilityDAL.GetServerDateTime());

        }

        private void fillToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The toolbar's date text goes to the adapter exactly as typed, and it fills
                // torvoVelDataSet2, not the table the result grid shows. Any error shows only in a
                // message box.
                this.spGetRecsInMonitoringTableAdapter3.Fill(this.torvoVelDataSet2.spGetRecsInMonitoring, dateToolStripTextBox.Text);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        private void dataGridView1_BindingContextChanged(object sender, EventArgs e)
        {
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// A value already held in localIP takes precedence over the DNS lookup. The second
        /// address is read when the host resolves to several, otherwise the first.
        /// </summary>
        private void btnGetLocalIP_Click(object sender, EventArgs e)
        {
            string hn = System.Net.Dns.GetHostName();
            System.Net.IPHostEntry ipe = System.Net.Dns.GetHostEntry(hn);
            // A host with no addresses makes AddressList[0] throw. An IPv6 entry such as "fe80::1"
            // splits into one part and fails CheckIPValid, yet the first branch below still stores
            // it in localIP.
            int ipIndex = ipe.AddressList.Length > 1 ? 1 : 0;
            if (localIP == null)
                localIP = ipe.AddressList[ipIndex].ToString().Trim();

            // When localIP holds text that fails the check, the box shows the DNS address, but
            // localIP keeps the invalid text.
            if (!CheckIPValid(localIP))
                mtxtIlocalIP.Text = ipe.AddressList[ipIndex].ToString().Trim();
            else
                mtxtIlocalIP.Text = localIP;
        }

        private void btnSaveLocalIP_Click(object sender, EventArgs e)
        {
            // localIP takes the box text before the check, so a rejected entry still replaces the
            // value held in memory; only a valid one is written to the registry under "localIP".
            localIP = mtxtIlocalIP.Text;
            if (!CheckIPValid(localIP))
            {
                MsgBox("آی پی معتبر نمی باشد.");
                return;
            }

            UtilityDAL.SetRegistry("localIP", localIP);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnClose is wired to this handler as well, so both buttons only hide the IP panel.
            panel1.Visible = false;
        }

        #region Barcode

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion


        private void spGetRecsInMonitoringTableAdapter2bindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView2_RowsDefaultCellStyleChanged(object sender, EventArgs e)
        {
        }

        private void dataGridView2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void frmMonitoringOffLine_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }
    }
}
