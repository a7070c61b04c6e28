/*
 * Edits the alarm time slots stored for one device and moves them between the database, the grid
 * and the device. Picking a device loads its Alarm rows into a list that reaches the grid through
 * the BindingSource bs. Save reads the rows back from bs, checks that row i carries list number
 * i+1, writes them with SetAlarm and reloads. Sending or clearing slots on the device runs on a
 * BackgroundWorker that is created once: the caller sets status, startWork runs bw_DoWork, and the
 * reply goes through workMsg to endWork. Disabling-time send and get run on the UI thread and use
 * the two time boxes and the two check boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common;
using TorvoVel.UI.UserControls.CustomGridEX;
using Janus.Windows.Common;
using TorvoVel.UI.UserControls.Filter;
using TorvoVel.UI.CommonForms;
using PWComunications;
using System.Threading;

namespace TorvoVel.UI.Forms
{
    public class frmAlarm : TorvoVel.UI.CommonForms.BaseForm
    {
        #region fild
        /// <summary>
        /// The device that the worker jobs act on. The selection handler sets it, and Save,
        /// clear-from-device and changeChecking reset it from the selector's current pick.
        /// bw_DoWork reads it on the worker thread.
        /// </summary>
        TorvoVel.DAL.LinQ.vwDevice deviceSelected;
        /// <summary>
        /// Stays PW620 until a device is picked; the selection handler then derives it from
        /// SystemType and, for KeyPw devices, from Mode.
        /// </summary>
        PwEnums.EnumClass.enumSystemType DeviceType = PwEnums.EnumClass.enumSystemType.PW620;

        /// <summary>
        /// Null until the first startWork, which creates it and attaches its handlers. The
        /// disabling-time calls receive it by ref, so they get null if no worker job has run yet.
        /// </summary>
        BackgroundWorker bw = null;
        Utilities ut = new Utilities();
        /// <summary>
        /// The rows most recently loaded or read from bs. The selection handler, the get-disabling
        /// handler, Save, changeChecking and clear-from-database each replace it.
        /// </summary>
        List<TorvoVel.DAL.LinQ.Alarm> lstAlarmTime = null;
        /// <summary>
        /// Assigned the same list object as lstAlarmTime when a device is picked; changeChecking
        /// compares it with a list rebuilt from bs.
        /// </summary>
        List<TorvoVel.DAL.LinQ.Alarm> lstAlarmTimeBackup = null;
        /// <summary>
        /// Chooses what bw_DoWork does. It must be set before startWork, because the worker reads
        /// it on its own thread and the completed handler reads it again.
        /// </summary>
        Status status;
        /// <summary>
        /// What the last device job said; endWork shows it.
        /// </summary>
        string workMsg;

        internal Utilities Ut
        {
            get { return ut; }
            set { ut = value; }
        }
        /// <summary>
        /// startTime, endTime and active are filled by GetDisablingTime through out parameters.
        /// GetDeviceSelectedlstAlarmTimeFromTxt also uses them as scratch values for each slot.
        /// </summary>
        string startTime;
        string endTime;
        bool active;
        /// <summary>
        /// The one link between the alarm lists and the grid. Each reload sets its DataSource, and
        /// Save, validation and changeChecking read the edited rows back from bs.List.
        /// </summary>
        BindingSource bs=new BindingSource();
        #endregion

        /// <summary>
        /// The shown handlers set status only to setToZK and clearFromPWXXX. bw_DoWork has cases
        /// for those two alone, so any other value leaves workMsg as the previous job left it.
        /// </summary>
        private enum Status : byte
        {
            getFromZK,
            setToZK,
            setToPwXXXX,
            clearFromPWXXX,
            SaveTODBForPWXXX
        }

        public frmAlarm()
        {
            InitializeComponent();
        }
        #region load Form and filter
        void frmAlarm_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Finds the picked device by DeviceID in vwDevices, works out DeviceType and loads that
        /// device's Alarm rows into the grid. If no row matches, nothing changes and the grid keeps
        /// the previous rows.
        /// </summary>
        void singleDeviceSelector1_SingleDeviceSelected(TorvoVel.UI.UserControls.Filter.SingleDeviceSelectedEventArgs arg)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext(TorvoVel.Common.Utility.ConString))
            {

                deviceSelected = db.vwDevices.Where(x => x.DeviceID == arg.DeviceSelected.DeviceID).FirstOrDefault();
                if (deviceSelected != null)
                {
                    // Starts from SystemType; only KeyPw devices are refined further by Mode
                    // below.
                    DeviceType = (PwEnums.EnumClass.enumSystemType)deviceSelected.SystemType;
                    if (deviceSelected.SystemType == (int)PwEnums.EnumClass.enumSystemType.KeyPw)
                    {
                        // Mode 1 keeps KeyPw, 4 gives PW500, 50 gives PW620 and 5 gives PwMorde5;
                        // modes 6 and 7 both give PwMorde6. Any other mode leaves KeyPw.
                        switch (deviceSelected.Mode)
                        {
                            case 1:
                                DeviceType = PwEnums.EnumClass.enumSystemType.KeyPw;
                                break;
                            case 4:
                                DeviceType = PwEnums.EnumClass.enumSystemType.PW500;
                                break;
                            case 50:
                                DeviceType = PwEnums.EnumClass.enumSystemType.PW620;
                                break;
                            case 5:
                                DeviceType = PwEnums.EnumClass.enumSystemType.PwMorde5;
                                break;
                            case 6:
                                DeviceType = PwEnums.EnumClass.enumSystemType.PwMorde6;
                                break;
                            case 7:
                                DeviceType = PwEnums.EnumClass.enumSystemType.PwMorde6;
                                break;
                        }
                    }
                    // ToList runs the query while the data context is still open; the rows must be
                    // read before the using block disposes it.
                    lstAlarmTime = (from n in db.Alarms
                                    where n.DeviceID == deviceSelected.DeviceID
                                    select n).ToList();
                    lstAlarmTimeBackup = lstAlarmTime;
                    // bs gets the new list first, and then the grid is pointed at bs, so the grid
                    // and Save read the same rows.
                    bs.DataSource = lstAlarmTime;
                    cGrdAlarmTimes.CustomBindingSource = bs;
                    cGrdAlarmTimes.DataSource = bs;
                    cGrdAlarmTimes.Refresh();
                }
            }
        }

        /// <summary>
        /// Wired to both masked time boxes, so only the keys that DigitsOnly lets through reach the
        /// 00:00 mask.
        /// </summary>
        private void mTxt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utilities.DigitsOnly((MaskedTextBox)sender, e);
        }
        #endregion
        #region گرفتن برنامه زمانبندی از دیوایس, ارسال به دیوایس, گرفتن برنامه زمانبندی از دیتابیس
        #region Loadding
        /// <summary>
        /// Asks for confirmation, then queues the send job on the worker. The job uses the
        /// deviceSelected field as it was last set, not a fresh read from the selector.
        /// </summary>
        private void btnSendAlarmTime_Click(object sender, EventArgs e)
        {
            if (checkDeviceIsSelected() == false)
            {
                MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
                return;
            }
            if (MessageBox.Show("آیا میخواهید برنامه زمان بندی ارسال شوند", "هشدار", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                status = Status.setToZK;
                startWork();
                

            }
    }
    /// <summary>
    /// Shows the name of the deviceSelected field in a message box.
    /// </summary>
    private void sss()
    {
        MessageBox.Show(deviceSelected.DeviceName);        
    }
    #endregion
    #region Background Worker
    /// <summary>
    /// Runs on the worker thread and reads status and deviceSelected, which were set earlier on the
    /// UI thread. The device's answer (or the exception's text) is kept in workMsg for endWork. Exceptions are caught here, so
    /// RunWorkerCompleted sees e.Error as null for any failure inside this try.
    /// </summary>
    private void bw_DoWork(object sender, DoWorkEventArgs e)
    {
        try
        {
            string msg;
            // Only the two statuses that buttons start have a case here. The output msg of the
            // controller call becomes workMsg for endWork.
            switch (status)
            {
                case Status.setToZK:
                    TorvoVel.BLL.Cntrls.AlarmCntrl.SendAlarmTimesForPWXXXX(deviceSelected, out msg);
                    workMsg = msg;
                    break;
                case Status.clearFromPWXXX:
                    TorvoVel.BLL.Cntrls.AlarmCntrl.ClearAlarmTimesForPWXXXX(deviceSelected, out msg);
                    workMsg = msg;
                    break;
            }

        }
        catch (Exception ex)
        {
            workMsg = ex.Message;
        }


    }
    /// <summary>
    /// Runs on the UI thread once the worker ends. bw_DoWork catches its own exceptions, so the
    /// usual path is the else branch, where both started statuses call endWork.
    /// </summary>
    private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        if (e.Error != null)  // if an exception occurred during DoWork,
        {
            endWork();
            MessageBox.Show(e.Error.ToString()); 
        }
        else
        {
            // Reads status as it stands when the job finishes, not as it stood when the job
            // started.
            switch (status)
            {
                
                case Status.setToZK:
                case Status.clearFromPWXXX:
                    endWork();
                    break;
                case Status.setToPwXXXX:
                    if (e.Error == null)
                    {
                        endWork();
                    }
                    break;
            }          
        }
    }
    #endregion
    #region Disabling
    /// <summary>
    /// Sends the two time-box values to the device synchronously on the UI thread, with true as the
    /// fourth argument. A Done result becomes "success"; any other result shows the returned msg.
    /// </summary>
    private void btnSendDisabling_Click(object sender, EventArgs e)
    {
        if (checkDeviceIsSelected() == false)
        {
            MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
            return;
        }

        try
        {
            string result;
            // This text is queued through BeginInvoke, and so is the result text further down.
            // Both run in order after this handler returns, so the label ends with the result.
            OnUpdateRichEdit("در حال ارسال...");
            result = TorvoVel.BLL.Cntrls.SendDisablingTimesCntrl.SendDisablingTime(deviceSelected, txtStartTime.Text, txtEndTime.Text, true, ref bw, out string msg) == ClsEnum.Result.Done ? "success" : msg;
            if (result.ToLower() == "success")
                OnUpdateRichEdit("ارسال با موفقیت انجام شد");
            else
                OnUpdateRichEdit("خطا در انجام عملیات" + Environment.NewLine + result);
        }
        catch
        {
            OnUpdateRichEdit("خطا در عملیات 502");
        }
    }

    /// <summary>
    /// Reads the device's disabling time into startTime, endTime and active. On success it reloads
    /// the selected device's Alarm rows from the database and fills the time boxes and the check
    /// boxes.
    /// </summary>
    private void btnGetDisabling_Click(object sender, EventArgs e)
    {
        if (checkDeviceIsSelected() == false)
        {
            MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
            return;
        }

        try
        {
            OnUpdateRichEdit("در حال ارسال...");
            string result;
           
            result = TorvoVel.BLL.Cntrls.SendDisablingTimesCntrl.GetDisablingTime(deviceSelected, out startTime, out endTime, out active, ref bw, out string msg) == ClsEnum.Result.Done ? "success" : msg;
            if (result.ToLower() == "success")
            {
                using (PWComLinqDataContext db = new PWComLinqDataContext(TorvoVel.Common.Utility.ConString))
                {
                    // This local shadows the deviceSelected field, which this handler leaves
                    // unchanged; the query uses the selector's current pick.
                    vwDevice deviceSelected = this.singleDeviceSelector1.DeviceSelected;
                    lstAlarmTime = (from n in db.Alarms
                                    where n.DeviceID == deviceSelected.DeviceID
                                    select n).ToList();
                }
                // The grid stays bound through bs, so edits reach the rows that Save reads.
                bs.DataSource = lstAlarmTime;
                cGrdAlarmTimes.CustomBindingSource = bs;
                cGrdAlarmTimes.DataSource = bs;
                cGrdAlarmTimes.Refresh();
                // The device's disabling time shows in the time boxes.
                txtStartTime.Text = startTime;
                txtEndTime.Text = endTime;
                // The two check boxes are set to opposite values, so exactly one of them is ticked
                // after a successful read.
                chkActive.Checked = active;
                chkNoneActive.Checked = !active;
                OnUpdateRichEdit("عملیات با موفقیت انجام شد");
            }
            else
            {
                // The failure text shown here does not include the msg returned by the controller.
                OnUpdateRichEdit("خطا در انجام عملیات");
            }
        }
        catch
        {
            OnUpdateRichEdit("خطا در انجام عملیات 581");
        }

    }
    /// <summary>
    /// Posts the label update through lblText.BeginInvoke, so any thread may call it. The text
    /// appears only once the UI thread processes the queued delegate.
    /// </summary>
    private void OnUpdateRichEdit(string msg)
    {
        MethodInvoker action = delegate
        {
            AppendTolabelMessageControl(msg);
        };
        lblText.BeginInvoke(action);
    }
    /// <summary>
    /// Sets the label text directly, so it must run on the UI thread. It does nothing if the label
    /// is already disposed.
    /// </summary>
    public void AppendTolabelMessageControl(string msg)
    {
        if (!lblText.IsDisposed)
        {
            lblText.Text = msg;
        }
    }
    /// <summary>
    /// Copies the reported percent into the status-bar progress bar. A value outside the bar's
    /// range (0 to 100 by default) throws, and the empty catch drops that exception.
    /// </summary>
    private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        try
        {

            toolStripProgressBar1.Value = e.ProgressPercentage;
        }
        catch (Exception ex)
        { }

    }
    #endregion






    /// <summary>
    /// Creates the worker on the first call and reuses it afterwards, so its handlers are attached
    /// only once. While a job is running, a new request is dropped rather than queued.
    /// </summary>
    private void startWork()
    {
        OnUpdateRichEdit("در حال ارسال...");
        if (bw == null)
        {
            #region BackgroundWorker

            bw = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);

            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            #endregion
        }

        // RunWorkerAsync throws InvalidOperationException on a busy worker, so this check returns
        // before that can happen. It only posts a label text.
        if (bw.IsBusy == true)
        {
            {
                MethodInvoker action = delegate
                {
                    OnUpdateRichEdit("endWork");
                };
                this.BeginInvoke(action);
            }
            return;
        }
        bw.RunWorkerAsync();
    }
    /// <summary>
    /// Called from the completed handler on the UI thread, so it may set the label directly. It
    /// shows whatever the last job left in workMsg.
    /// </summary>
    private void endWork()
    {
        AppendTolabelMessageControl(workMsg);
    }


        #endregion
        /// <summary>
        /// Loads the grid style saved for the current user under the key SetAlarmTime and turns off
        /// grid sorting.
        /// </summary>
        private void cGrdEnablingTimes_SetGridExStyle(object sender, EventArgs e)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext(Utility.ConString))
            {
                cGrdAlarmTimes.CustomBindingSource = bs;
                cGrdAlarmTimes.GridEXStyles = db.rpt_GetGridSetting(Utility.CurrentUser.UserID, "SetAlarmTime");
                cGrdAlarmTimes.SortOrder = Janus.Windows.GridEX.SortOrder.None;
            }
        }
        /// <summary>
        /// Binds the grid straight to lstAlarmTime first, then sets bs to the same list and hands
        /// bs to the grid as its CustomBindingSource.
        /// </summary>
        public void RefreshGrid()
        {
            cGrdAlarmTimes.DataSource = lstAlarmTime;
            bs.DataSource = lstAlarmTime;
            cGrdAlarmTimes.CustomBindingSource = bs;
            cGrdAlarmTimes.Refresh();
        }
        private void cGrdAlarmTimes_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// After each cell edit, rebuilds lstAlarmTime from bs and compares it with the backup.
        /// </summary>
        private void cGrdAlarmTimes_CellEdited(object sender, ColumnActionEventArgs e)
        {
            changeChecking();

        }

        /// <summary>
        /// Checks that the selector has a device, takes the grid rows from bs and re-reads the
        /// device from the selector before saving. The save text or its error text is shown through
        /// EndingResponse.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (checkDeviceIsSelected() == false)
            {
                MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
                return;
            }
            lstAlarmTime = new List<Alarm>(bs.List.OfType<Alarm>());
            this.deviceSelected = singleDeviceSelector1.DeviceSelected;
            bool result = false;
            result=save(out string msg);
            if(result==true)
            EndingResponse("عملیات با موفقیت انجام شد", SystemMessageBoxKind.Information);
            else
                EndingResponse(msg, SystemMessageBoxKind.Warning);
            

        }
        /// <summary>
        /// Validates the grid rows through GetDeviceSelectedAlarmTimeFromGrid, writes them with
        /// SetAlarm for the selector's device and, on success, reloads and rebinds the stored rows.
        /// Each failure path sets msg and returns false, and any exception gives a fixed error
        /// text.
        /// </summary>
        private bool save(out string msg)
        {
            try
            {
                // This local shadows the field, so the field is not changed by a failed save.
                List<TorvoVel.DAL.LinQ.Alarm> lstAlarmTime = null;
                using (PWComLinqDataContext db = new PWComLinqDataContext(Utility.ConString))
                {
                    string strMember = "";
                    vwDevice deviceSelected = this.singleDeviceSelector1.DeviceSelected;
                    if (deviceSelected != null)
                    {
                        if (GetDeviceSelectedAlarmTimeFromGrid(out lstAlarmTime))
                        {
                            // A return value of 0 counts as success; any other value gives the
                            // generic error text.
                            if (db.SetAlarm(deviceSelected.DeviceID, lstAlarmTime, out strMember) == 0)
                            {
                                // Reloads the rows from the database so that the grid shows what
                                // was stored rather than the edited objects.
                                lstAlarmTime = (from n in db.Alarms
                                                where n.DeviceID == deviceSelected.DeviceID
                                                select n).ToList();
                                bs.DataSource = lstAlarmTime;
                                cGrdAlarmTimes.CustomBindingSource = bs;
                                cGrdAlarmTimes.DataSource = bs;
                                cGrdAlarmTimes.Refresh();
                                msg = "";
                                return true;
                            }
                            else
                            {
                                msg = "خطا در عملیات";
                                return false;
                            }
                        }
                        else
                        {
                            msg = "خطا در عملیات";
                            return false;
                        }
                    }
                    else
                    {
                        msg = "ابتدا دستگاه مورد نظر را انتخاب کنید";
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                msg = "خطا در عملیات 659";
                return false;
            }
        }
       
        #region get and set data from grid or txt
        /// <summary>
        /// Copies the rows from bs and requires row i to have ListNumber i+1. For example, rows
        /// numbered 1, 2, 4 stop at i=2, because 4 differs from 3. If the user answers Yes, the
        /// rows are renumbered and rebound; if No, the output list is null. Both answers return
        /// false. An empty list returns true.
        /// </summary>
        private bool GetDeviceSelectedAlarmTimeFromGrid(out List<TorvoVel.DAL.LinQ.Alarm> lstAlarmTime)
        {
            bool result = true;
            // Polls every 10 ms while the grid is still editing a cell, so that the last edit
            // reaches bs before the rows are copied.
            while (cGrdAlarmTimes.IsEditing)
            {
                this.Refresh();
                System.Threading.Thread.Sleep(10);
            }
            lstAlarmTime = new List<TorvoVel.DAL.LinQ.Alarm>(bs.List.OfType<TorvoVel.DAL.LinQ.Alarm>());
            if(lstAlarmTime.Count>0)
            {
                for(int i=0;i<lstAlarmTime.Count;i++)
                {
                    if (i + 1 != lstAlarmTime[i].ListNumber)
                    {
                        if(MessageBox.Show("عدد ذکر شده در ستون شماره لیست صحیح نمی باشد" + Environment.NewLine + "آیا مایلید که این مقادیر با اعداد 1 تا 8 به صورت خودکار جایگزین شوند","",MessageBoxButtons.YesNo)== System.Windows.Forms.DialogResult.Yes)
                        {
                            // Renumbers every row to its position plus one. For example, 1, 2, 4
                            // becomes 1, 2, 3, and rows that are already right are left alone.
                            for (int j = 0; j < lstAlarmTime.Count; j++)
                            {
                                if (j + 1 != lstAlarmTime[j].ListNumber)
                                {
                                    lstAlarmTime[j].ListNumber = j + 1;
                                }
                            }
                            // ResetBindings(false) makes the grid reread the values; false means
                            // the columns did not change.
                            bs.DataSource = lstAlarmTime;
                            bs.ResetBindings(false);
                            // Still returns false after renumbering, so the caller does not save
                            // in this pass; the user sees the new numbers and saves again.
                            result = false;
                            break;
                        }
                        else
                        {
                            lstAlarmTime = null;
                            result = false;
                            break;
                        }
                    }

                }
            }
            return result;

        }
       
        /// <summary>
        /// Moves the grid's current cell to the given row index and column key.
        /// </summary>
        private void changeRowColor(int itemindex, string cellName)
        {
            cGrdAlarmTimes.MoveTo(itemindex, cellName);
        }

        /// <summary>
        /// The position in the grid's list of the slot numbered listNumber (-1 when none is).
        /// </summary>
        private int GetIndexList(int listNumber, CustomGridEX grid)
        {
            // Builds a fresh list from bs on each call; FindIndex gives the first match, or -1 if
            // no row has that number.
            return bs.List.OfType<Alarm>().ToList().FindIndex(a => a.ListNumber == listNumber);
        }

        /// <summary>
        /// Tells that the times of slot listNumber are not accepted.
        /// </summary>
        private void ZKTime(int listNumber)
        {
            MessageBox.Show("زمان مورد نظر به درستی وارد نشده است!" + " " + listNumber);
        }

        /// <summary>
        /// For list numbers 1 to 8, finds each row in bs and merges the time boxes and check boxes
        /// into it. lstAlarmTime must be in the same order as bs.List, because the indexes come
        /// from bs, and all eight numbers must be present, since an index of -1 throws.
        /// </summary>
        private bool GetDeviceSelectedlstAlarmTimeFromTxt(ref List<TorvoVel.DAL.LinQ.Alarm> lstAlarmTime)
        {
            bool result = true;
          

            Alarm AlarmTime = new Alarm();
            int itemTimeIndex = 0;

            //----------یک-----------------
            itemTimeIndex = GetIndexList(1, cGrdAlarmTimes);
            MaskedTextBox txt = new MaskedTextBox();
           
            startTime = lstAlarmTime[itemTimeIndex].StartTime;
            endTime = lstAlarmTime[itemTimeIndex].EndTime;
            active = lstAlarmTime[itemTimeIndex].Active;

            // An empty "00:00" mask shows spaces around the colon, and either form of that text
            // counts as empty. For example, "08:30" replaces the row's start time, while "  :  "
            // keeps it.
            if (txtStartTime.Text != "  :  " && txtStartTime.Text != "  :")
            {
                startTime = txtStartTime.Text;
                txt = txtStartTime;
            }
            else
            {
                startTime = lstAlarmTime[itemTimeIndex].StartTime;
            }
            if (txtEndTime.Text != "  :  " && txtEndTime.Text != "  :")
            {
                endTime = txtEndTime.Text;
                txt = txtEndTime;
            }
            else
            {
                endTime = lstAlarmTime[itemTimeIndex].EndTime;
            }
            // chkActive wins when both boxes are checked. With neither checked, the row keeps its
            // own Active value.
            if (chkActive.Checked)
            {
                active = true;
                txt = new MaskedTextBox();
            }
            else if (chkNoneActive.Checked)
            {
                active = false;
                txt = new MaskedTextBox();
            }
            else
            {
                active = lstAlarmTime[itemTimeIndex].Active;
            }
            
            // A pair that MaskedTextBoxC.CheckCondition rejects leaves the row unchanged, marks
            // the result false and moves the grid to that row. An accepted pair is written into
            // the row.
            if (!MaskedTextBoxC.CheckCondition(startTime, endTime))
            {
                result = false;
                ZKTime(1);
                changeRowColor(itemTimeIndex, "StartTime");
                txt.Focus();
            }
            else
            {
                lstAlarmTime[itemTimeIndex].StartTime = startTime;
                lstAlarmTime[itemTimeIndex].EndTime = endTime;
                lstAlarmTime[itemTimeIndex].Active = active;
            }
            //----------دو-----------------
            itemTimeIndex = GetIndexList(2, cGrdAlarmTimes);
            // Slot 2 repeats slot 1's merge and check; the same box values apply to every slot
            // that is found.
            if (txtStartTime.Text != "  :  " && txtStartTime.Text != "  :")
            {
                startTime = txtStartTime.Text;
                txt = txtStartTime;
            }
            else
            {
                startTime = lstAlarmTime[itemTimeIndex].StartTime;
            }
            if (txtEndTime.Text != "  :  " && txtEndTime.Text != "  :")
            {
                endTime = txtEndTime.Text;
                txt = txtEndTime;
            }
            else
            {
                endTime = lstAlarmTime[itemTimeIndex].EndTime;
            }
            if (chkActive.Checked)
            {
                active = true;
                txt = new MaskedTextBox();
            }
            else if (chkNoneActive.Checked)
            {
                active = false;
                txt = new MaskedTextBox();
            }
            else
            {
                active = lstAlarmTime[itemTimeIndex].Active;
            }
            if (!MaskedTextBoxC.CheckCondition(startTime, endTime))
            {
                result = false;
                ZKTime(1);
                changeRowColor(itemTimeIndex, "StartTime");
                txt.Focus();
            }
            else
            {
                lstAlarmTime[itemTimeIndex].StartTime = startTime;
                lstAlarmTime[itemTimeIndex].EndTime = endTime;
                lstAlarmTime[itemTimeIndex].Active = active;
            }
            //----------سه-----------------
            itemTimeIndex = GetIndexList(3, cGrdAlarmTimes);
            if (txtStartTime.Text != "  :  " && txtStartTime.Text != "  :")
            {
                startTime = txtStartTime.Text;
                txt = txtStartTime;
            }
            else
            {
                startTime = lstAlarmTime[itemTimeIndex].StartTime;
            }
            if (txtEndTime.Text != "  :  " && txtEndTime.Text != "  :")
            {
                endTime = txtEndTime.Text;
                txt = txtEndTime;
            }
            else
            {
                endTime = lstAlarmTime[itemTimeIndex].EndTime;
            }
            if (chkActive.Checked)
            {
                active = true;
                txt = new MaskedTextBox();
            }
            else if (chkNoneActive.Checked)
            {
                active = false;
                txt = new MaskedTextBox();
            }
            else
            {
                active = lstAlarmTime[itemTimeIndex].Active;
            }
            if (!MaskedTextBoxC.CheckCondition(startTime, endTime))
            {
                result = false;
                ZKTime(1);
                changeRowColor(itemTimeIndex, "StartTime");
                txt.Focus();
            }
            else
            {
                lstAlarmTime[itemTimeIndex].StartTime = startTime;
                lstAlarmTime[itemTimeIndex].EndTime = endTime;
                lstAlarmTime[itemTimeIndex].Active = active;
            }
            //----------چهار-----------------
            itemTimeIndex = GetIndexList(4, cGrdAlarmTimes);
            // Slot 4 follows the same steps; txt again ends up as the last box whose text was
            // used.
            if (txtStartTime.Text != "  :  " && txtStartTime.Text != "  :")
            {
                startTime = txtStartTime.Text;
                txt = txtStartTime;
            }
            else
            {
                startTime = lstAlarmTime[itemTimeIndex].StartTime;
            }
            if (txtEndTime.Text != "  :  " && txtEndTime.Text != "  :")
            {
                endTime = txtEndTime.Text;
                txt = txtEndTime;
            }
            else
            {
                endTime = lstAlarmTime[itemTimeIndex].EndTime;
            }
            if (chkActive.Checked)
            {
                active = true;
                txt = new MaskedTextBox();
            }
            else if (chkNoneActive.Checked)
            {
                active = false;
                txt = new MaskedTextBox();
            }
            else
            {
                active = lstAlarmTime[itemTimeIndex].Active;
            }
            if (!MaskedTextBoxC.CheckCondition(startTime, endTime))
            {
                result = false;
                ZKTime(1);
                changeRowColor(itemTimeIndex, "StartTime");
                txt.Focus();
            }
            else
            {
                lstAlarmTime[itemTimeIndex].StartTime = startTime;
                lstAlarmTime[itemTimeIndex].EndTime = endTime;
                lstAlarmTime[itemTimeIndex].Active = active;
            }

            //----------پنج-----------------
            itemTimeIndex = GetIndexList(5, cGrdAlarmTimes);
            if (txtStartTime.Text != "  :  " && txtStartTime.Text != "  :")
            {
                startTime = txtStartTime.Text;
                txt = txtStartTime;
            }
            else
            {
                startTime = lstAlarmTime[itemTimeIndex].StartTime;
            }
            if (txtEndTime.Text != "  :  " && txtEndTime.Text != "  :")
            {
                endTime = txtEndTime.Text;
                txt = txtEndTime;
            }
            else
            {
                endTime = lstAlarmTime[itemTimeIndex].EndTime;
            }
            if (chkActive.Checked)
            {
                active = true;
                txt = new MaskedTextBox();
            }
            else if (chkNoneActive.Checked)
            {
                active = false;
                txt = new MaskedTextBox();
            }
            else
            {
                active = lstAlarmTime[itemTimeIndex].Active;
            }
            if (!MaskedTextBoxC.CheckCondition(startTime, endTime))
            {
                result = false;
                ZKTime(1);
                changeRowColor(itemTimeIndex, "StartTime");
                txt.Focus();
            }
            else
            {
                lstAlarmTime[itemTimeIndex].StartTime = startTime;
                lstAlarmTime[itemTimeIndex].EndTime = endTime;
                lstAlarmTime[itemTimeIndex].Active = active;
            }

            //----------شش-----------------
            itemTimeIndex = GetIndexList(6, cGrdAlarmTimes);
            // Slot 6 follows the same steps as the slots before it.
            if (txtStartTime.Text != "  :  " && txtStartTime.Text != "  :")
            {
                startTime = txtStartTime.Text;
                txt = txtStartTime;
            }
            else
            {
                startTime = lstAlarmTime[itemTimeIndex].StartTime;
            }
            if (txtEndTime.Text != "  :  " && txtEndTime.Text != "  :")
            {
                endTime = txtEndTime.Text;
                txt = txtEndTime;
            }
            else
            {
                endTime = lstAlarmTime[itemTimeIndex].EndTime;
            }
            if (chkActive.Checked)
            {
                active = true;
                txt = new MaskedTextBox();
            }
            else if (chkNoneActive.Checked)
            {
                active = false;
                txt = new MaskedTextBox();
            }
            else
            {
                active = lstAlarmTime[itemTimeIndex].Active;
            }
            if (!MaskedTextBoxC.CheckCondition(startTime, endTime))
            {
                result = false;
                ZKTime(1);
                changeRowColor(itemTimeIndex, "StartTime");
                txt.Focus();
            }
            else
            {
                lstAlarmTime[itemTimeIndex].StartTime = startTime;
                lstAlarmTime[itemTimeIndex].EndTime = endTime;
                lstAlarmTime[itemTimeIndex].Active = active;
            }

            //----------هفت-----------------
            itemTimeIndex = GetIndexList(7, cGrdAlarmTimes);
            if (txtStartTime.Text != "  :  " && txtStartTime.Text != "  :")
            {
                startTime = txtStartTime.Text;
                txt = txtStartTime;
            }
            else
            {
                startTime = lstAlarmTime[itemTimeIndex].StartTime;
            }
            if (txtEndTime.Text != "  :  " && txtEndTime.Text != "  :")
            {
                endTime = txtEndTime.Text;
                txt = txtEndTime;
            }
            else
            {
                endTime = lstAlarmTime[itemTimeIndex].EndTime;
            }
            if (chkActive.Checked)
            {
                active = true;
                txt = new MaskedTextBox();
            }
            else if (chkNoneActive.Checked)
            {
                active = false;
                txt = new MaskedTextBox();
            }
            else
            {
                active = lstAlarmTime[itemTimeIndex].Active;
            }
            if (!MaskedTextBoxC.CheckCondition(startTime, endTime))
            {
                result = false;
                ZKTime(1);
                changeRowColor(itemTimeIndex, "StartTime");
                txt.Focus();
            }
            else
            {
                lstAlarmTime[itemTimeIndex].StartTime = startTime;
                lstAlarmTime[itemTimeIndex].EndTime = endTime;
                lstAlarmTime[itemTimeIndex].Active = active;
            }

            //----------هشت-----------------
            itemTimeIndex = GetIndexList(8, cGrdAlarmTimes);
            // Slot 8 is the last slot handled; a list with more than eight rows leaves the extra
            // rows unchanged.
            if (txtStartTime.Text != "  :  " && txtStartTime.Text != "  :")
            {
                startTime = txtStartTime.Text;
                txt = txtStartTime;
            }
            else
            {
                startTime = lstAlarmTime[itemTimeIndex].StartTime;
            }
            if (txtEndTime.Text != "  :  " && txtEndTime.Text != "  :")
            {
                endTime = txtEndTime.Text;
                txt = txtEndTime;
            }
            else
            {
                endTime = lstAlarmTime[itemTimeIndex].EndTime;
            }
            if (chkActive.Checked)
            {
                active = true;
                txt = new MaskedTextBox();
            }
            else if (chkNoneActive.Checked)
            {
                active = false;
                txt = new MaskedTextBox();
            }
            else
            {
                active = lstAlarmTime[itemTimeIndex].Active;
            }
            if (!MaskedTextBoxC.CheckCondition(startTime, endTime))
            {
                result = false;
                ZKTime(1);
                changeRowColor(itemTimeIndex, "StartTime");
                txt.Focus();
            }
            else
            {
                lstAlarmTime[itemTimeIndex].StartTime = startTime;
                lstAlarmTime[itemTimeIndex].EndTime = endTime;
                lstAlarmTime[itemTimeIndex].Active = active;
            }
            // True only if all eight pairs were accepted; a single rejected slot makes it false,
            // even though the accepted slots have already been written.
            return result;
        }
        #endregion
        #region copy for others device,cancel, reset from device, check change event handler
        private void btnCopyForAllDevices_Click(object sender, EventArgs e)
        {
            copyForOtherDevice();
        }
        /// <summary>
        /// Checks only the two time boxes and shows one of two messages; it writes nothing to the
        /// database or to any device.
        /// </summary>
        private void copyForOtherDevice()
        {
            if (MaskedTextBoxC.CheckCondition(txtStartTime.Text, txtEndTime.Text))
                MessageBox.Show("بحرانی " + "برای اعمال این عملیات " + Environment.NewLine + "ابتدا مرکز شبکه را انتخاب کنید" + Environment.NewLine + "سپس دستگاهی که حالت سوییچ دارد را انتخاب کنید");
            else
                MessageBox.Show("زمان مورد نظر به درستی وارد نشده است!" + Environment.NewLine +
                     "وارد کردن زمان شروع الزامی است" + Environment.NewLine + "وارد کردن زمان پایان الزامی است!");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Removes the alarm slots from the selected device on the worker; the database keeps them.
        /// </summary>
        private void btnClearAlarmTimesFromDevice_Click(object sender, EventArgs e)
        {
            if (checkDeviceIsSelected() == false)
            {
                MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
                return;
            }
            // Takes the current pick from the selector so that the worker clears that device, and
            // sets status before startWork because the worker reads it.
            deviceSelected = singleDeviceSelector1.DeviceSelected;
            status = Status.clearFromPWXXX;
            startWork();
        }

        /// <summary>
        /// Waits for any cell edit to end, rebuilds lstAlarmTime from bs and compares it with the
        /// backup taken when the device was loaded.
        /// </summary>
        private void changeChecking()
        {
            while (cGrdAlarmTimes.IsEditing)
            {
                this.Refresh();
                System.Threading.Thread.Sleep(10);
            }
            this.deviceSelected = singleDeviceSelector1.DeviceSelected;
            lstAlarmTime = (from n in bs.List.OfType<Alarm>() select n).ToList();
            bool result = AreEqual(lstAlarmTimeBackup, lstAlarmTime);

        }
        /// <summary>
        /// Returns false when either list is null, even when both are. Otherwise SequenceEqual
        /// needs the same count and order, with equal items by Alarm's default equality.
        /// </summary>
        private bool AreEqual(List<TorvoVel.DAL.LinQ.Alarm> x, List<TorvoVel.DAL.LinQ.Alarm> y)
        {
            if (x == null || y == null)
            {
                return false;
            }
            return x.SequenceEqual(y);
        }


        #endregion

        #region Validate
        private void cGrdEnablingTimes_CurrentCellChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Deletes the selected device's slots from the database and shows the empty list.
        /// </summary>
        private void btnClearFromDB_Click(object sender, EventArgs e)
        {
            if (checkDeviceIsSelected() == false)
            {
                MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
                return;
            }
            using (PWComLinqDataContext db = new PWComLinqDataContext(Utility.ConString))
            {
                // Writes an empty list for the device. A nonzero result shows the returned msg and
                // leaves the grid as it was.
                if (db.SetAlarm(singleDeviceSelector1.DeviceSelected.DeviceID, new List<Alarm>(), out string msg) != 0)
                {
                    OnUpdateRichEdit("خطا در انجام عملیات" + Environment.NewLine + msg);
                    return;
                }
            }
            // The grid is bound to a new empty list; lstAlarmTimeBackup still holds the old rows.
            lstAlarmTime = new List<Alarm>();
            bs.DataSource = lstAlarmTime;
            cGrdAlarmTimes.CustomBindingSource = bs;
            cGrdAlarmTimes.DataSource = bs;
            cGrdAlarmTimes.Refresh();
            OnUpdateRichEdit("عملیات با موفقیت انجام شد");
        }

        /// <summary>
        /// Copies the selected device's slots, as the database holds them, to every other device.
        /// </summary>
        private void btnCopyForAllZKDevice_Click(object sender, EventArgs e)
        {
            if (checkDeviceIsSelected() == false)
            {
                MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
                return;
            }
            vwDevice source = singleDeviceSelector1.DeviceSelected;
            // Reads the source slots from the database, so edits in the grid that were not saved
            // are not copied.
            List<Alarm> slots = TorvoVel.BLL.Cntrls.AlarmCntrl.GetAlarmTimesFromDB(source);
            List<vwDevice> others;
            using (PWComLinqDataContext db = new PWComLinqDataContext(Utility.ConString))
            {
                // Takes every other row of vwDevices, with no filter on system type.
                others = db.vwDevices.Where(x => x.DeviceID != source.DeviceID).ToList();
            }
            bool done = true;
            foreach (vwDevice device in others)
                done &= TorvoVel.DAL.AlarmDAL.UpdateAlarmTimesForDeviceFromAnotherOne(device, slots);
            OnUpdateRichEdit(done ? "عملیات با موفقیت انجام شد" : "خطا در انجام عملیات");
        }
        #endregion
        /// <summary>
        /// Checks the selector's current pick, not the deviceSelected field.
        /// </summary>
        private bool checkDeviceIsSelected()
        {
            if (singleDeviceSelector1.DeviceSelected == null)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        #region Key Down
        /// <summary>
        /// With KeyPreview, keys reach this handler before the focused control. Delete closes the
        /// form through btnCancel, except while typing in a grid cell or a time box.
        /// </summary>
        public void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // End, Delete and Home edit the text while a time box or a grid cell is typed in.
            if (ActiveControl is TextBoxBase && (e.KeyCode == Keys.End || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Home))
                return;
            // PageUp sends and PageDown reads the disabling time; F2 and F3 run the two copy
            // buttons. These four keys act even while a text box has focus.
            switch (e.KeyCode)
            {
                case Keys.End:
                    btnSave.PerformClick();
                    break;
                case Keys.Delete:
                    btnCancel.PerformClick();
                    break;
                case Keys.Home:
                    btnSendAlarmTime.PerformClick();
                    break;
                case Keys.PageUp:
                    btnSendDisabling.PerformClick();
                    break;
                case Keys.PageDown:
                    btnGetDisabling.PerformClick();
                    break;
                case Keys.F2:
                    btnCopyForAllDevices.PerformClick();
                    break;
                case Keys.F3:
                    btnCopyForAllZKDevice.PerformClick();
                    break;
            }



        }
        #endregion

        #region MenuStatus

        /// <summary>
        /// When the role check returns 1, writes the current user's name into the status-strip
        /// label that holds the user-name text. It also sets the permission label's text, which
        /// depends on whether this form is MainForm.frm1.
        /// </summary>
        private void UserAccessButtons()
        {
            PWComLinqDataContext db = new PWComLinqDataContext(Utility.ConString);
            int resAdmin = Utility.GetCurrentUserRolAccessCommand(Utility.CurrentUser.UserRoleID, "رلامک اضافه کردن", db);
            if (resAdmin == 1)
            {
                foreach (ToolStripStatusLabel lblnames in statusStrip1.Items)
                {
                    if (lblnames.Text.Contains("نام کاربر"))
                    {
                        lblnames.Text = "نام کاربر: " + Utility.CurrentUser.UserName;
                    }
                }
                if((Form)MainForm.frm1== this)
                {
                    foreach (ToolStripLblname item in statusStrip1.Items)
                    {
                        if (item.Message.Contains("مجوز"))
                        {
                            item.Message = "دسترسی کامل";
                        }
                    }
                }
                else
                {
                    foreach (ToolStripLblname item in statusStrip1.Items)
                    {
                        if (item.Message.Contains("مجوز"))
                        {
                            item.Message = "دسترسی 10";
                        }
                    }
                }
            }

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.MaskedTextBox txtEndTime;
        private System.Windows.Forms.MaskedTextBox txtStartTime;
        private System.Windows.Forms.Label lstWait;
        private System.Windows.Forms.Panel pnlBtnPwXX;
        private System.Windows.Forms.Button btnSendAlarmTime;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private PWComunications.Common.Filter.SingleDeviceSelector singleDeviceSelector1;
        private TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX cGrdAlarmTimes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoneActive;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkActive;
        private DevComponents.DotNetBar.PanelEx pnlSendDisablingZK;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Button btnCopyForAllDevices;
        private System.Windows.Forms.Button btnGetDisabling;
        private System.Windows.Forms.Button btnSendDisabling;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Button btnClearAlarmTimesFromDevice;
        private System.Windows.Forms.Button btnClearFromDB;
        private System.Windows.Forms.Button btnCopyForAllZKDevice;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;

        /// <summary>
        /// KeyPreview sends every key to Window_KeyDown first. Both time boxes use the 00:00 mask
        /// with DigitsOnly filtering, and the grid layout binds its columns to ListNumber,
        /// StartTime and EndTime.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout cGrdAlarmTimes_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEndTime = new System.Windows.Forms.MaskedTextBox();
            this.txtStartTime = new System.Windows.Forms.MaskedTextBox();
            this.lstWait = new System.Windows.Forms.Label();
            this.pnlBtnPwXX = new System.Windows.Forms.Panel();
            this.btnCopyForAllDevices = new System.Windows.Forms.Button();
            this.btnClearAlarmTimesFromDevice = new System.Windows.Forms.Button();
            this.btnSendAlarmTime = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.singleDeviceSelector1 = new PWComunications.Common.Filter.SingleDeviceSelector();
            this.cGrdAlarmTimes = new TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX();
            this.chkNoneActive = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkActive = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlSendDisablingZK = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnCopyForAllZKDevice = new System.Windows.Forms.Button();
            this.btnClearFromDB = new System.Windows.Forms.Button();
            this.btnGetDisabling = new System.Windows.Forms.Button();
            this.btnSendDisabling = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblText = new System.Windows.Forms.Label();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel3.SuspendLayout();
            this.pnlBtnPwXX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cGrdAlarmTimes)).BeginInit();
            this.pnlSendDisablingZK.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtEndTime);
            this.panel3.Controls.Add(this.txtStartTime);
            this.panel3.Controls.Add(this.lstWait);
            this.panel3.Location = new System.Drawing.Point(4, 339);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(193, 72);
            this.panel3.TabIndex = 153;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 253;
            this.label2.Text = "ساعت شروع:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(107, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 252;
            this.label1.Text = "ساعت پایان:";
            // 
            // txtEndTime
            // 
            this.txtEndTime.Culture = new System.Globalization.CultureInfo("");
            this.txtEndTime.Location = new System.Drawing.Point(106, 29);
            this.txtEndTime.Mask = "00:00";
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(72, 20);
            this.txtEndTime.TabIndex = 249;
            this.txtEndTime.ValidatingType = typeof(System.DateTime);
            this.txtEndTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mTxt1_KeyPress);
            // 
            // txtStartTime
            // 
            this.txtStartTime.Culture = new System.Globalization.CultureInfo("");
            this.txtStartTime.Location = new System.Drawing.Point(14, 29);
            this.txtStartTime.Mask = "00:00";
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(72, 20);
            this.txtStartTime.TabIndex = 248;
            this.txtStartTime.ValidatingType = typeof(System.DateTime);
            this.txtStartTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mTxt1_KeyPress);
            // 
            // lstWait
            // 
            this.lstWait.AutoSize = true;
            this.lstWait.ForeColor = System.Drawing.Color.Red;
            this.lstWait.Location = new System.Drawing.Point(18, 10);
            this.lstWait.Name = "lstWait";
            this.lstWait.Size = new System.Drawing.Size(157, 31);
            this.lstWait.TabIndex = 245;
            this.lstWait.Text = "لطفا برای تزریق، در منوی سمت راست صفحه \r\nمورد نظر را انتخاب کنید\r\n";
            // 
            // pnlBtnPwXX
            // 
            this.pnlBtnPwXX.BackColor = System.Drawing.Color.Transparent;
            this.pnlBtnPwXX.Controls.Add(this.btnCopyForAllDevices);
            this.pnlBtnPwXX.Controls.Add(this.btnClearAlarmTimesFromDevice);
            this.pnlBtnPwXX.Controls.Add(this.btnSendAlarmTime);
            this.pnlBtnPwXX.Controls.Add(this.btnCancel);
            this.pnlBtnPwXX.Controls.Add(this.btnSave);
            this.pnlBtnPwXX.Location = new System.Drawing.Point(0, 214);
            this.pnlBtnPwXX.Name = "pnlBtnPwXX";
            this.pnlBtnPwXX.Size = new System.Drawing.Size(322, 129);
            this.pnlBtnPwXX.TabIndex = 248;
            // 
            // btnCopyForAllDevices
            // 
            this.btnCopyForAllDevices.Location = new System.Drawing.Point(16, 56);
            this.btnCopyForAllDevices.Name = "btnCopyForAllDevices";
            this.btnCopyForAllDevices.Size = new System.Drawing.Size(135, 23);
            this.btnCopyForAllDevices.TabIndex = 207;
            this.btnCopyForAllDevices.Text = "F2:کپی برای سایر دستگاه ها";
            this.btnCopyForAllDevices.UseVisualStyleBackColor = true;
            this.btnCopyForAllDevices.Click += new System.EventHandler(this.btnCopyForAllDevices_Click);
            // 
            // btnClearAlarmTimesFromDevice
            // 
            this.btnClearAlarmTimesFromDevice.Location = new System.Drawing.Point(157, 85);
            this.btnClearAlarmTimesFromDevice.Name = "btnClearAlarmTimesFromDevice";
            this.btnClearAlarmTimesFromDevice.Size = new System.Drawing.Size(130, 23);
            this.btnClearAlarmTimesFromDevice.TabIndex = 202;
            this.btnClearAlarmTimesFromDevice.Text = "Del:حذف از دستگاه";
            this.btnClearAlarmTimesFromDevice.UseVisualStyleBackColor = true;
            this.btnClearAlarmTimesFromDevice.Click += new System.EventHandler(this.btnClearAlarmTimesFromDevice_Click);
            // 
            // btnSendAlarmTime
            // 
            this.btnSendAlarmTime.Location = new System.Drawing.Point(17, 8);
            this.btnSendAlarmTime.Name = "btnSendAlarmTime";
            this.btnSendAlarmTime.Size = new System.Drawing.Size(134, 22);
            this.btnSendAlarmTime.TabIndex = 201;
            this.btnSendAlarmTime.Text = "Home:تزریق به دستگاه منتخب";
            this.btnSendAlarmTime.UseVisualStyleBackColor = true;
            this.btnSendAlarmTime.Click += new System.EventHandler(this.btnSendAlarmTime_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(157, 28);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 23);
            this.btnCancel.TabIndex = 199;
            this.btnCancel.Text = "Del:انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(157, 56);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 23);
            this.btnSave.TabIndex = 197;
            this.btnSave.Text = "End:ذخیره";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // singleDeviceSelector1
            // 
            this.singleDeviceSelector1.DeviceSelected = null;
            this.singleDeviceSelector1.EnableDisplayTiedToSystem = false;
            this.singleDeviceSelector1.EnableGroup = true;
            this.singleDeviceSelector1.EnableUpdateDevice = true;
            this.singleDeviceSelector1.FilterEnable = false;
            this.singleDeviceSelector1.Location = new System.Drawing.Point(4, 7);
            this.singleDeviceSelector1.Name = "singleDeviceSelector1";
            this.singleDeviceSelector1.ShowIsPlanForPW = false;
            this.singleDeviceSelector1.Size = new System.Drawing.Size(313, 50);
            this.singleDeviceSelector1.SystemType = TorvoVel.Common.PwEnums.EnumClass.enumSystemType.PWMifare;
            this.singleDeviceSelector1.TabIndex = 272;
            this.singleDeviceSelector1.SingleDeviceSelected += new TorvoVel.UI.UserControls.Filter.SingleDeviceSelectedEventHandler(this.singleDeviceSelector1_SingleDeviceSelected);
            // 
            // cGrdAlarmTimes
            // 
            this.cGrdAlarmTimes.ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Default;
            this.cGrdAlarmTimes.CustomBindingSource = null;
            this.cGrdAlarmTimes.DataMember = "";
            this.cGrdAlarmTimes.DataSource = null;
            this.cGrdAlarmTimes.GridEXStyles = null;
            this.cGrdAlarmTimes.GridTableName = "";
            this.cGrdAlarmTimes.InvisibleColumns = null;
            cGrdAlarmTimes_DesignTimeLayout.LayoutString = "<GridEXLayoutData>\r\n  <RootTable>\r\n    <Columns Collection=\"true\">\r\n      <Column0>\r\n        " +
    "<Caption>شماره لیست</Caption>\r\n        <DataMember>ListNumber</DataMember>\r\n        <Key>Number</" +
    "Key>\r\n        <TextAlignment>Center</TextAlignment>\r\n        <HeaderAlignment>Center</Header" +
    "Alignment>\r\n        <HasValueList>True</HasValueList>\r\n      </Column0>\r\n      <Column1>\r\n" +
    "        <DataMember>StartTime</DataMember>\r\n        <Key>StartTime</Key>\r\n        <Caption" +
    ">ساعت شروع</Caption>\r\n        <TextAlignment>Center</TextAlignment>\r\n        <HeaderAlignment" +
    ">Center</HeaderAlignment>\r\n      </Column1>\r\n      <Column2>\r\n        <DataMember>EndTime</Da" +
    "taMember>\r\n        <Key>EndTime</Key>\r\n        <Caption>ساعت پایان</Caption>\r\n        <HeaderA" +
    "lignment>Center</HeaderAlignment>\r\n        <TextAlignment>Center</TextAlignment>\r\n      </Colu" +
    "mn2>\r\n    </Columns>\r\n  </RootTable>\r\n</GridEXLayoutData>";
            this.cGrdAlarmTimes.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            cGrdAlarmTimes_DesignTimeLayout});
            this.cGrdAlarmTimes.Location = new System.Drawing.Point(4, 63);
            this.cGrdAlarmTimes.LockVisibility = TorvoVel.UI.UserControls.CustomGridEX.ElementLockType.@false;
            this.cGrdAlarmTimes.Name = "cGrdAlarmTimes";
            this.cGrdAlarmTimes.RefreshDataMember = "";
            this.cGrdAlarmTimes.Size = new System.Drawing.Size(320, 150);
            this.cGrdAlarmTimes.TabIndex = 302;
            this.cGrdAlarmTimes.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.cGrdAlarmTimes_CellEdited);
            this.cGrdAlarmTimes.Click += new System.EventHandler(this.cGrdAlarmTimes_Click);
            // 
            // chkNoneActive
            // 
            this.chkNoneActive.BackColor = System.Drawing.Color.Transparent;
            this.chkNoneActive.ForeColor = System.Drawing.Color.Black;
            this.chkNoneActive.Location = new System.Drawing.Point(271, 23);
            this.chkNoneActive.Name = "chkNoneActive";
            this.chkNoneActive.Size = new System.Drawing.Size(44, 29);
            this.chkNoneActive.TabIndex = 303;
            this.chkNoneActive.Text = "  غیرفعال";
            // 
            // chkActive
            // 
            this.chkActive.BackColor = System.Drawing.Color.Transparent;
            this.chkActive.ForeColor = System.Drawing.Color.Black;
            this.chkActive.Location = new System.Drawing.Point(271, 0);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(34, 29);
            this.chkActive.TabIndex = 304;
            this.chkActive.Text = "فعال";
            // 
            // pnlSendDisablingZK
            // 
            this.pnlSendDisablingZK.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlSendDisablingZK.ColorScheme.BarBackground = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnlSendDisablingZK.ColorScheme.BarBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(142)))), ((int)(((byte)(151)))));
            this.pnlSendDisablingZK.Controls.Add(this.groupPanel1);
            this.pnlSendDisablingZK.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlSendDisablingZK.ForeColor = System.Drawing.Color.Black;
            this.pnlSendDisablingZK.Location = new System.Drawing.Point(0, 339);
            this.pnlSendDisablingZK.Name = "pnlSendDisablingZK";
            this.pnlSendDisablingZK.Size = new System.Drawing.Size(329, 147);
            this.pnlSendDisablingZK.TabIndex = 306;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.Controls.Add(this.btnCopyForAllZKDevice);
            this.groupPanel1.Controls.Add(this.btnClearFromDB);
            this.groupPanel1.Controls.Add(this.btnGetDisabling);
            this.groupPanel1.Controls.Add(this.btnSendDisabling);
            this.groupPanel1.Location = new System.Drawing.Point(6, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(315, 140);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.Style.BackColor2 = System.Drawing.SystemColors.Control;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.groupPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.PaddingBottom = 1;
            this.groupPanel1.Style.PaddingLeft = 1;
            this.groupPanel1.Style.PaddingRight = 1;
            this.groupPanel1.Style.PaddingTop = 1;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerDiameter = 4;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerDiameter = 4;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.TabIndex = 0;
            // 
            // btnCopyForAllZKDevice
            // 
            this.btnCopyForAllZKDevice.Location = new System.Drawing.Point(15, 50);
            this.btnCopyForAllZKDevice.Name = "btnCopyForAllZKDevice";
            this.btnCopyForAllZKDevice.Size = new System.Drawing.Size(135, 23);
            this.btnCopyForAllZKDevice.TabIndex = 276;
            this.btnCopyForAllZKDevice.Text = "F3:کپی برای سایر دستگاه ها";
            this.btnCopyForAllZKDevice.UseVisualStyleBackColor = true;
            this.btnCopyForAllZKDevice.Click += new System.EventHandler(this.btnCopyForAllZKDevice_Click);
            // 
            // btnClearFromDB
            // 
            this.btnClearFromDB.Location = new System.Drawing.Point(157, 50);
            this.btnClearFromDB.Name = "btnClearFromDB";
            this.btnClearFromDB.Size = new System.Drawing.Size(133, 23);
            this.btnClearFromDB.TabIndex = 275;
            this.btnClearFromDB.Text = "Del:حذف از نرم افزار";
            this.btnClearFromDB.UseVisualStyleBackColor = true;
            this.btnClearFromDB.Click += new System.EventHandler(this.btnClearFromDB_Click);
            // 
            // btnGetDisabling
            // 
            this.btnGetDisabling.Location = new System.Drawing.Point(157, 20);
            this.btnGetDisabling.Name = "btnGetDisabling";
            this.btnGetDisabling.Size = new System.Drawing.Size(133, 23);
            this.btnGetDisabling.TabIndex = 274;
            this.btnGetDisabling.Text = "End:دریافت از دستگاه";
            this.btnGetDisabling.UseVisualStyleBackColor = true;
            this.btnGetDisabling.Click += new System.EventHandler(this.btnGetDisabling_Click);
            // 
            // btnSendDisabling
            // 
            this.btnSendDisabling.Location = new System.Drawing.Point(157, 80);
            this.btnSendDisabling.Name = "btnSendDisabling";
            this.btnSendDisabling.Size = new System.Drawing.Size(133, 23);
            this.btnSendDisabling.TabIndex = 273;
            this.btnSendDisabling.Text = "Home:ارسال کردن به دستگاه";
            this.btnSendDisabling.UseVisualStyleBackColor = true;
            this.btnSendDisabling.Click += new System.EventHandler(this.btnSendDisabling_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.Add(this.toolStripProgressBar1);
            this.statusStrip1.Location = new System.Drawing.Point(0, 364);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(326, 22);
            this.statusStrip1.TabIndex = 305;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.ForeColor = System.Drawing.Color.Red;
            this.lblText.Location = new System.Drawing.Point(5, 396);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(0, 13);
            this.lblText.TabIndex = 309;
            // 
            // frmAlarm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(322, 488);
            this.ControlBox = false;
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.chkNoneActive);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.cGrdAlarmTimes);
            this.Controls.Add(this.pnlBtnPwXX);
            this.Controls.Add(this.singleDeviceSelector1);
            this.Controls.Add(this.pnlSendDisablingZK);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(323, 488);
            this.MinimumSize = new System.Drawing.Size(323, 488);
            this.Name = "frmAlarm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Window_KeyDown);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBtnPwXX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cGrdAlarmTimes)).EndInit();
            this.pnlSendDisablingZK.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
