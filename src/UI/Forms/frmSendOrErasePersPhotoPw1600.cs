/*
 * Works with one PW1600 device. After a device is picked, the people assigned to it fill a grid
 * where they can be marked, and buttons start jobs that send photos from a folder, erase photos,
 * fetch the device log, list the photo logs for a date and then fetch those photos. Each job is
 * one status value: startWork builds a fresh BackgroundWorker, passes the job's argument through
 * RunWorkerAsync, and disables the other actions until bw_RunWorkerCompleted calls endWork.
 * bw_DoWork writes workResult, workMsg and sometimes lstPhotoNames, and the completed handler
 * reads them to fill the shared results grid with message lines, log records or photo log rows.
 * The photo log list must be fetched before its photos; reading saved log files and sending
 * settings run directly on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TorvoVel.BLL.Cntrls;
using TorvoVel.Common;
using static TorvoVel.Common.TorvoVelStructs;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.UserControls.Filter;
using Janus.Windows.GridEX;
using TorvoVel.UI.CommonForms;
using TorvoVel.BLL;
using TorvoVel.BLL.Communications;

namespace TorvoVel.UI.Forms
{
    public class frmSendOrErasePersPhotoPw1600 : BaseTowPanelForm
    {
        #region Private Fields
        Utilities ut;
        SendOrErasePhotoPw1600Cntrl oSendOrErasePhotoPw1600Cntrl;
        BackgroundWorker bw;
        string fullFileName;
        /// <summary>
        /// The photo log list job fills this on the worker thread and the photo fetch job reads it,
        /// so "Get photos" needs a list first; Load starts it empty.
        /// </summary>
        List<Photologs1600> lstPhotoNames;
        /// <summary>
        /// The job bw_DoWork runs, one of the constants below; each button sets it just before
        /// startWork.
        /// </summary>
        byte status;
        /// <summary>
        /// The chosen PW1600; getDevice keeps it once set and clears it when the device is of
        /// another type.
        /// </summary>
        vwDevice deviceSelected;
        /// <summary>What the jobs said, shown in the results grid.</summary>
        readonly List<Message> messages = new List<Message>();
        /// <summary>
        /// Written by bw_DoWork and read by bw_RunWorkerCompleted, which runs only after DoWork
        /// returns; together with workResult it carries the job's outcome to the UI.
        /// </summary>
        string workMsg;
        PwEnums.ClsEnum.Result workResult;
        #endregion

        /// <summary>A person in the people grid: Select marks who the jobs are for.</summary>
        public class Person
        {
            /// <summary>
            /// Starts true for everyone, so by default every assigned person is included.
            /// </summary>
            public bool Select { get; set; }
            public long EmpNo { get; set; }
        }

        /// <summary>One line of the results grid.</summary>
        public class Message
        {
            public string Time { get; set; }
            public string Text { get; set; }
        }

        // The jobs the background worker runs (status).
        const byte SendPhotos = 1, ErasePhotos = 2, GetLog = 3, GetPhotoLogList = 4, GetPhotoLogPhotos = 5;

        #region Public Properites
        internal Utilities Ut { get => null; set { } }
        public SendOrErasePhotoPw1600Cntrl OSendOrErasePhotoPw1600Cntrl { get => null; set { } }
        #endregion
        #region constructor
        public frmSendOrErasePersPhotoPw1600()
        {
            InitializeComponent();
        }
        #endregion
        #region Methods
        private void frmSendOrGetPhotoPw1600_Load(object sender, EventArgs e)
        {
            // Must exist before a device is picked, since the selection handler asks it for the
            // assigned people.
            oSendOrErasePhotoPw1600Cntrl = new SendOrErasePhotoPw1600Cntrl();
            lstPhotoNames = new List<Photologs1600>();
            // Puts the form in its idle state: action buttons usable and cancel buttons off, the
            // reverse of startWork.
            endWork();
        }

        /// <summary>A device chosen: its people fill the people grid.</summary>
        private void singleDeviceSelector1_SingleDeviceSelected(SingleDeviceSelectedEventArgs arg)
        {
            deviceSelected = arg.DeviceSelected;
            // A device that is not a PW1600 is refused, and the grid stays as it was.
            if (!getDevice(ref deviceSelected))
                return;
            // Each assigned employee number becomes a marked Person row.
            cGridEXEmpNo.DataSource = oSendOrErasePhotoPw1600Cntrl.GetPersonnelAssiagnToDevice(deviceSelected.DeviceNo)
                .Select(n => new Person { Select = true, EmpNo = n }).ToList();
            cGridEXEmpNo_SetGridExStyle(cGridEXEmpNo, EventArgs.Empty);
            AppendTolabelMessageControl("Device " + deviceSelected.DeviceNo + ": " + oSendOrErasePhotoPw1600Cntrl.GetCountPersonnelAssiagnToDevice(deviceSelected.DeviceNo) + " people assigned");
        }

        /// <summary>The EmpNo of each person marked in the people grid.</summary>
        private List<long> selectedPeople()
        {
            // Until a device fills the grid, its DataSource is not a List<Person>, so the result
            // is an empty list.
            return ((cGridEXEmpNo.DataSource as List<Person>) ?? new List<Person>()).Where(p => p.Select).Select(p => p.EmpNo).ToList();
        }

        #region Background Worker

        private void OnUpdateRichEdit(string msg)
        {
            // Splits on new lines and drops empty ones, so the erase job's per-card results become
            // one timestamped row each; null adds nothing.
            foreach (string line in (msg ?? "").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                messages.Add(new Message { Time = DateTime.Now.ToString("HH:mm:ss"), Text = line });
            // Clearing first turns the reassignment of the same, now longer, list into a change of
            // source; RetrieveStructure then rebuilds the columns, since the grid may last have
            // shown log rows.
            cGrdEXResult.DataSource = null;
            cGrdEXResult.DataSource = messages;
            cGrdEXResult.RetrieveStructure();
            cGrdEXResult_SetGridExStyle(cGrdEXResult, EventArgs.Empty);
        }

        public void AppendTolabelMessageControl(string msg)
        {
            // Invoke waits until the UI thread has updated the grid.
            if (InvokeRequired)
                Invoke(new Action<string>(OnUpdateRichEdit), msg);
            else
                OnUpdateRichEdit(msg);
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Clamped because ProgressBar.Value throws outside Minimum..Maximum, which the
            // designer leaves at 0..100; 120 shows as 100 and -5 as 0.
            prgBarSendPic.Value = Math.Min(100, Math.Max(0, e.ProgressPercentage));
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // endWork comes first, so the buttons return on every path, errors included.
            endWork();
            if (e.Error != null)
            {
                WriteToErrorLog(e.Error.Message, e.Error.StackTrace, Name);
                EndingResponse(e.Error.Message, SystemMessageBoxKind.Warning);
                return;
            }
            // Only a successful log job shows records; a failed one falls through to the message
            // lines.
            if (status == GetLog && workResult == PwEnums.ClsEnum.Result.OK)
            {
                txtLogFile.Text = oSendOrErasePhotoPw1600Cntrl.LogFileName;
                showLog(oSendOrErasePhotoPw1600Cntrl.LogRecords);
            }
            else if (status == GetPhotoLogList && lstPhotoNames != null)
            {
                // The list is shown even after a failed job as long as lstPhotoNames is not null;
                // its workMsg then appears only in the final box.
                cGrdEXResult.DataSource = lstPhotoNames.Select(p => new { p.EmpNo, p.PhotoName, Date = p.lastmodified, p.Time }).ToList();
                cGrdEXResult.RetrieveStructure();
                cGrdEXResult_SetGridExStyle(cGrdEXResult, EventArgs.Empty);
            }
            else
                AppendTolabelMessageControl(workMsg);
            // The box kind follows workResult alone, so an erase cancelled before any card failed
            // shows "Cancelled" as information.
            EndingResponse(e.Cancelled ? "Cancelled" : workMsg, workResult == PwEnums.ClsEnum.Result.OK ? SystemMessageBoxKind.Information : SystemMessageBoxKind.Warning);
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker and e are passed by ref to the controller calls; this method never
            // reports progress itself, so prgBarSendPic moves only through those calls.
            BackgroundWorker worker = (BackgroundWorker)sender;
            switch (status)
            {
                case SendPhotos:
                    // e.Argument is the list of marked employee numbers; fullFileName is the photo
                    // folder.
                    workResult = oSendOrErasePhotoPw1600Cntrl.SendPic(deviceSelected, fullFileName, out workMsg, ref worker, ref e, (List<long>)e.Argument);
                    break;
                case ErasePhotos:
                    // Each number gets its own call; the -1 from the all-photos check box becomes
                    // an erase-all call with card number 0.
                    var cards = (List<long>)e.Argument;
                    var lines = new List<string>();
                    // Starts at OK and keeps the last failing result. For cards 12 and 40 where
                    // only 40 fails, workResult is 40's result and both messages are kept.
                    workResult = PwEnums.ClsEnum.Result.OK;
                    foreach (long card in cards)
                    {
                        // Cancellation is checked before each card; cards already erased stay
                        // erased.
                        if (worker.CancellationPending) { e.Cancel = true; break; }
                        var r = oSendOrErasePhotoPw1600Cntrl.ErasePic(deviceSelected, card < 0, card < 0 ? 0 : (ulong)card, out string msg, ref worker, ref e);
                        if (r != PwEnums.ClsEnum.Result.OK) workResult = r;
                        lines.Add(msg);
                    }
                    // Joined with new lines so OnUpdateRichEdit splits them back into one row per
                    // card.
                    workMsg = string.Join(Environment.NewLine, lines);
                    break;
                case GetLog:
                    workResult = oSendOrErasePhotoPw1600Cntrl.GetLogFromDevice(deviceSelected, out workMsg, ref worker, ref e);
                    break;
                case GetPhotoLogList:
                    // e.Argument is the trimmed date text; lstPhotoNames is replaced here.
                    workResult = oSendOrErasePhotoPw1600Cntrl.GetPersPhotoLogsList((string)e.Argument, deviceSelected, out workMsg, out lstPhotoNames, ref worker, ref e);
                    break;
                case GetPhotoLogPhotos:
                    // Works from the list of the last photo log list job.
                    workResult = oSendOrErasePhotoPw1600Cntrl.GetPersPhotoLogs(deviceSelected, lstPhotoNames, out workMsg, ref worker, ref e);
                    break;
            }
        }
        #endregion

        private void btnBrowserSendPic_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                txtPathSendPhoto.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnSendPic_Click(object sender, EventArgs e)
        {
            // Keeps an already accepted device; the selector is read only when the field is null.
            if (!getDevice(ref deviceSelected))
                return;
            fullFileName = txtPathSendPhoto.Text.Trim();
            // Only an empty path is refused; the send starts even when nobody is marked.
            if (fullFileName.Length == 0)
            {
                PwWarningMessageBox("Choose the folder of the photos", Text);
                return;
            }
            status = SendPhotos;
            startWork(selectedPeople());
        }

        /// <summary>Runs the job in status on the background worker; the buttons wait until it ends.</summary>
        private void startWork(object argument = null)
        {
            // The start buttons, the read-log and settings buttons and the device selector get one
            // flag and the cancel buttons the other, so only one job runs and the device cannot
            // change during it.
            DisableControlsArr(new Control[] { btnSendPic, btnErasePhoto, btnGetDeviceLogFileAndSave, btnReadLogFiles, btnGetPhotoLogs, btnGetPicLog, btnSendSetting, singleDeviceSelector1 }, true);
            DisableControlsArr(new Control[] { btnCancelSendPic, btnCancelErase, btnCancelGetLog, btnCancelPhotoLog }, false);
            prgBarSendPic.Value = 0;
            // A new worker for every job; WorkerSupportsCancellation lets the cancel buttons and
            // Escape call CancelAsync.
            bw = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            bw.DoWork += bw_DoWork;
            bw.ProgressChanged += bw_ProgressChanged;
            bw.RunWorkerCompleted += bw_RunWorkerCompleted;
            // argument arrives as e.Argument in bw_DoWork; jobs that need none pass null.
            bw.RunWorkerAsync(argument);
        }

        private void endWork()
        {
            DisableControlsArr(new Control[] { btnSendPic, btnErasePhoto, btnGetDeviceLogFileAndSave, btnReadLogFiles, btnGetPhotoLogs, btnGetPicLog, btnSendSetting, singleDeviceSelector1 }, false);
            DisableControlsArr(new Control[] { btnCancelSendPic, btnCancelErase, btnCancelGetLog, btnCancelPhotoLog }, true);
        }

        /// <summary>Shows log records in the results grid.</summary>
        private void showLog(List<log1600> logs)
        {
            cGrdEXResult.DataSource = logs.Select(l => new { l.Date, l.Time, l.UserNumber, l.LogType, l.LogCode, l.Detail }).ToList();
            cGrdEXResult.RetrieveStructure();
            cGrdEXResult_SetGridExStyle(cGrdEXResult, EventArgs.Empty);
        }

        private bool getDevice(ref vwDevice deviceSelected)
        {
            // The ref parameter is the field that every caller passes, so what is set here stays
            // on the form.
            if (deviceSelected == null)
                deviceSelected = singleDeviceSelector1.DeviceSelected;
            if (deviceSelected == null)
            {
                PwWarningMessageBox("Choose a device", Text);
                return false;
            }
            // Anything but a PW1600 is refused and the field cleared, so the next call reads the
            // selector again.
            if (deviceSelected.SystemType != (byte)PwEnums.EnumClass.enumSystemType.PW1600)
            {
                PwWarningMessageBox("Device " + deviceSelected.DeviceNo + " is no PW1600", Text);
                deviceSelected = null;
                return false;
            }
            return true;
        }

        #endregion

        private void chkEraseAllPersAssiagnToDevice_CheckedChanged(object sender, EventArgs e)
        {
            // Erasing all photos ignores the card number, so the box is locked.
            txtCardNr.Enabled = !chkEraseAllPersAssiagnToDevice.Checked;
        }

        private void btnCancelSendPic_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises CancellationPending, and the job stops when it next checks
            // the flag. The Get log and Photo log cancel buttons are wired here too.
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();
        }

        private void btnCancelErase_Click(object sender, EventArgs e)
        {
            btnCancelSendPic_Click(sender, e);
        }

        /// <summary>
        /// Erases every photo on the device when the check box is on, else the photo of the card
        /// number typed, else those of the people marked in the people grid.
        /// </summary>
        private void btnErasePhoto_Click(object sender, EventArgs e)
        {
            if (!getDevice(ref deviceSelected))
                return;
            List<long> cards;
            // The check box comes before a typed card, and a typed card before the marked people.
            if (chkEraseAllPersAssiagnToDevice.Checked)
                cards = new List<long> { -1 };
            else if (txtCardNr.Text.Trim().Length > 0)
                cards = new List<long> { long.Parse(txtCardNr.Text.Trim()) };
            else
                cards = selectedPeople();
            // Reached when nobody is marked and no card is typed.
            if (cards.Count == 0)
            {
                PwWarningMessageBox("Type a card number or mark people", Text);
                return;
            }
            status = ErasePhotos;
            startWork(cards);
        }

        private void btnGetDeviceLogFileAndSave_Click(object sender, EventArgs e)
        {
            if (!getDevice(ref deviceSelected))
                return;
            status = GetLog;
            startWork();
        }

        /// <summary>Reads the log file(s) named in txtLogFile (separated by ;) into the results grid.</summary>
        private void btnReadLogFiles_Click(object sender, EventArgs e)
        {
            var logs = new List<log1600>();
            var errors = new List<string>();
            // Paths are separated by ";", as button1_Click writes them; empty parts are skipped,
            // so an empty box gives an empty grid.
            foreach (string file in txtLogFile.Text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var convert = new convertLogFilePW1600();
                // Without a selected device the number passed is 0.
                convert.convertLogFile(file.Trim(), deviceSelected?.DeviceNo ?? 0, out string msg);
                // A file that returns a message is listed as an error and none of its records are
                // shown; the other files still load.
                if (msg.Length > 0)
                    errors.Add(file.Trim() + ": " + msg);
                else
                    logs.AddRange(convert.lstLogDevice);
            }
            showLog(logs);
            if (errors.Count > 0)
                PwWarningMessageBox(string.Join(Environment.NewLine, errors), Text);
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>The "..." of the log file: chooses the saved log files to read.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            openFileDialog1.Multiselect = true;
            openFileDialog1.Filter = "Log files (*.log)|*.log|All files (*.*)|*.*";
            // Several files may be picked; they are joined with ";" for btnReadLogFiles_Click to
            // split.
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                txtLogFile.Text = string.Join(";", openFileDialog1.FileNames);
        }

        /// <summary>Card numbers are digits only.</summary>
        private void txtEmpNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters pass so Backspace works; any other non-digit is dropped.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        public override void cGrdEXResult_SetGridExStyle(object sender, EventArgs e)
        {
            base.cGrdEXResult_SetGridExStyle(sender, e);
        }

 
        private void btnGetPhotoLogs_Click(object sender, EventArgs e)
        {
            if (!getDevice(ref deviceSelected))
                return;
            status = GetPhotoLogList;
            // The designer sets the picker to Gregorian; its text reaches bw_DoWork as e.Argument.
            startWork(faDatePickerDate.Text.Trim());
        }

        private void cGridEXEmpNo_SetGridExStyle(object sender, EventArgs e)
        {
            cGridEXEmpNo.AutoSizeColumns();
        }

        /// <summary>Gets the photos of the photo logs listed by "Get photo logs" and saves them in the database.</summary>
        private void btnGetPicLog_Click(object sender, EventArgs e)
        {
            if (!getDevice(ref deviceSelected))
                return;
            // The photos job works from lstPhotoNames, so a missing or empty list stops here.
            if (lstPhotoNames == null || lstPhotoNames.Count == 0)
            {
                PwWarningMessageBox("Get the photo logs list first", Text);
                return;
            }
            status = GetPhotoLogPhotos;
            startWork();
        }
        private void cGridEXEmpNo_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {
            // Each change of mark is reported as a row in the results grid.
            if (e.Row.DataRow is Person person)
                AppendTolabelMessageControl(person.EmpNo + (person.Select ? " marked" : " unmarked"));
        }

        #region Window_KeyDown
        public override void Window_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape cancels a running job; with no job running, the key goes to the base
            // handling.
            if (e.KeyCode == Keys.Escape && bw != null && bw.IsBusy)
                bw.CancelAsync();
            else
                base.Window_KeyDown(sender, e);
        }
        #endregion
        private void btnSendSetting_Click(object sender, EventArgs e)
        {
            if (!getDevice(ref deviceSelected))
                return;
            // Runs on the UI thread outside the worker; the button is disabled while a job runs.
            DLL_xLink link = new DLL_xLink();
            short rc = link.Open(deviceSelected);
            string msg;
            bool done = false;
            // A code below FRAME_ACCEPT means the link did not open, and its error text is shown
            // instead of sending.
            if (rc < DLL_xLink.FRAME_ACCEPT)
                msg = link.RetrunErrorMessage(rc);
            else
                done = new SendSettingCntrl(deviceSelected, link).SendSetting(out msg);
            // Closed on both paths once opening was tried.
            link.Close();
            msg = done ? "Settings sent to device " + deviceSelected.DeviceNo : "Settings not sent to device " + deviceSelected.DeviceNo + ": " + msg;
            AppendTolabelMessageControl(msg);
            EndingResponse(msg, done ? SystemMessageBoxKind.Information : SystemMessageBoxKind.Warning);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancelGetLog and btnCancelPhotoLog share btnCancelSendPic_Click, browseLogFile uses
        /// button1_Click, and txtCardNr uses txtEmpNo_KeyPress.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.singleDeviceSelector1 = new global::PWComunications.Common.Filter.SingleDeviceSelector();
            this.cGridEXEmpNo = new TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX();
            this.groupBox9 = new GroupBox();
            this.label4 = new Label();
            this.txtPathSendPhoto = new TextBox();
            this.btnBrowserSendPic = new Button();
            this.btnSendPic = new Button();
            this.btnCancelSendPic = new Button();
            this.prgBarSendPic = new ProgressBar();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.txtCardNr = new TextBox();
            this.chkEraseAllPersAssiagnToDevice = new CheckBox();
            this.btnErasePhoto = new Button();
            this.btnCancelErase = new Button();
            this.groupBox3 = new GroupBox();
            this.label2 = new Label();
            this.txtLogFile = new TextBox();
            this.browseLogFile = new Button();
            this.btnGetDeviceLogFileAndSave = new Button();
            this.btnReadLogFiles = new Button();
            this.btnCancelGetLog = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.groupBox2 = new GroupBox();
            this.label3 = new Label();
            this.faDatePickerDate = new Controls.EditBox();
            this.btnGetPhotoLogs = new Button();
            this.btnGetPicLog = new Button();
            this.btnCancelPhotoLog = new Button();
            this.groupBox4 = new GroupBox();
            this.btnSendSetting = new Button();
            this.SuspendLayout();
            // 
            // singleDeviceSelector1
            // 
            this.singleDeviceSelector1.Location = new System.Drawing.Point(5, 5);
            this.singleDeviceSelector1.Name = "singleDeviceSelector1";
            this.singleDeviceSelector1.Size = new System.Drawing.Size(400, 57);
            this.singleDeviceSelector1.SingleDeviceSelected += new TorvoVel.UI.UserControls.Filter.SingleDeviceSelectedEventHandler(this.singleDeviceSelector1_SingleDeviceSelected);
            // 
            // cGridEXEmpNo
            // 
            this.cGridEXEmpNo.Location = new System.Drawing.Point(5, 67);
            this.cGridEXEmpNo.Name = "cGridEXEmpNo";
            this.cGridEXEmpNo.Size = new System.Drawing.Size(400, 150);
            this.cGridEXEmpNo.SetGridExStyle += new System.EventHandler(this.cGridEXEmpNo_SetGridExStyle);
            this.cGridEXEmpNo.RowCheckStateChanged += new Janus.Windows.GridEX.RowCheckStateChangeEventHandler(this.cGridEXEmpNo_RowCheckStateChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label4);
            this.groupBox9.Controls.Add(this.txtPathSendPhoto);
            this.groupBox9.Controls.Add(this.btnBrowserSendPic);
            this.groupBox9.Controls.Add(this.btnSendPic);
            this.groupBox9.Controls.Add(this.btnCancelSendPic);
            this.groupBox9.Controls.Add(this.prgBarSendPic);
            this.groupBox9.Location = new System.Drawing.Point(5, 222);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(400, 105);
            this.groupBox9.Text = "Send photos";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 22);
            this.label4.Name = "label4";
            this.label4.Text = "Photo folder";
            // 
            // txtPathSendPhoto
            // 
            this.txtPathSendPhoto.Location = new System.Drawing.Point(100, 19);
            this.txtPathSendPhoto.Name = "txtPathSendPhoto";
            this.txtPathSendPhoto.Size = new System.Drawing.Size(250, 22);
            // 
            // btnBrowserSendPic
            // 
            this.btnBrowserSendPic.Location = new System.Drawing.Point(355, 18);
            this.btnBrowserSendPic.Name = "btnBrowserSendPic";
            this.btnBrowserSendPic.Size = new System.Drawing.Size(35, 25);
            this.btnBrowserSendPic.Text = "...";
            this.btnBrowserSendPic.Click += new System.EventHandler(this.btnBrowserSendPic_Click);
            // 
            // btnSendPic
            // 
            this.btnSendPic.Location = new System.Drawing.Point(10, 48);
            this.btnSendPic.Name = "btnSendPic";
            this.btnSendPic.Size = new System.Drawing.Size(110, 25);
            this.btnSendPic.Text = "Send photos";
            this.btnSendPic.Click += new System.EventHandler(this.btnSendPic_Click);
            // 
            // btnCancelSendPic
            // 
            this.btnCancelSendPic.Location = new System.Drawing.Point(125, 48);
            this.btnCancelSendPic.Name = "btnCancelSendPic";
            this.btnCancelSendPic.Size = new System.Drawing.Size(80, 25);
            this.btnCancelSendPic.Text = "Cancel";
            this.btnCancelSendPic.Click += new System.EventHandler(this.btnCancelSendPic_Click);
            // 
            // prgBarSendPic
            // 
            this.prgBarSendPic.Location = new System.Drawing.Point(10, 79);
            this.prgBarSendPic.Name = "prgBarSendPic";
            this.prgBarSendPic.Size = new System.Drawing.Size(380, 18);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCardNr);
            this.groupBox1.Controls.Add(this.chkEraseAllPersAssiagnToDevice);
            this.groupBox1.Controls.Add(this.btnErasePhoto);
            this.groupBox1.Controls.Add(this.btnCancelErase);
            this.groupBox1.Location = new System.Drawing.Point(5, 332);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 80);
            this.groupBox1.Text = "Erase photos";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Card no.";
            // 
            // txtCardNr
            // 
            this.txtCardNr.Location = new System.Drawing.Point(100, 19);
            this.txtCardNr.Name = "txtCardNr";
            this.txtCardNr.Size = new System.Drawing.Size(110, 22);
            this.txtCardNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmpNo_KeyPress);
            // 
            // chkEraseAllPersAssiagnToDevice
            // 
            this.chkEraseAllPersAssiagnToDevice.AutoSize = true;
            this.chkEraseAllPersAssiagnToDevice.Location = new System.Drawing.Point(220, 21);
            this.chkEraseAllPersAssiagnToDevice.Name = "chkEraseAllPersAssiagnToDevice";
            this.chkEraseAllPersAssiagnToDevice.Text = "All photos on the device";
            this.chkEraseAllPersAssiagnToDevice.CheckedChanged += new System.EventHandler(this.chkEraseAllPersAssiagnToDevice_CheckedChanged);
            // 
            // btnErasePhoto
            // 
            this.btnErasePhoto.Location = new System.Drawing.Point(10, 48);
            this.btnErasePhoto.Name = "btnErasePhoto";
            this.btnErasePhoto.Size = new System.Drawing.Size(110, 25);
            this.btnErasePhoto.Text = "Erase photos";
            this.btnErasePhoto.Click += new System.EventHandler(this.btnErasePhoto_Click);
            // 
            // btnCancelErase
            // 
            this.btnCancelErase.Location = new System.Drawing.Point(125, 48);
            this.btnCancelErase.Name = "btnCancelErase";
            this.btnCancelErase.Size = new System.Drawing.Size(80, 25);
            this.btnCancelErase.Text = "Cancel";
            this.btnCancelErase.Click += new System.EventHandler(this.btnCancelErase_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtLogFile);
            this.groupBox3.Controls.Add(this.browseLogFile);
            this.groupBox3.Controls.Add(this.btnGetDeviceLogFileAndSave);
            this.groupBox3.Controls.Add(this.btnReadLogFiles);
            this.groupBox3.Controls.Add(this.btnCancelGetLog);
            this.groupBox3.Location = new System.Drawing.Point(5, 417);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 80);
            this.groupBox3.Text = "Device log";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Text = "Log files";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtLogFile
            // 
            this.txtLogFile.Location = new System.Drawing.Point(100, 19);
            this.txtLogFile.Name = "txtLogFile";
            this.txtLogFile.Size = new System.Drawing.Size(250, 22);
            // 
            // browseLogFile
            // 
            this.browseLogFile.Location = new System.Drawing.Point(355, 18);
            this.browseLogFile.Name = "browseLogFile";
            this.browseLogFile.Size = new System.Drawing.Size(35, 25);
            this.browseLogFile.Text = "...";
            this.browseLogFile.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnGetDeviceLogFileAndSave
            // 
            this.btnGetDeviceLogFileAndSave.Location = new System.Drawing.Point(10, 48);
            this.btnGetDeviceLogFileAndSave.Name = "btnGetDeviceLogFileAndSave";
            this.btnGetDeviceLogFileAndSave.Size = new System.Drawing.Size(150, 25);
            this.btnGetDeviceLogFileAndSave.Text = "Get log from device";
            this.btnGetDeviceLogFileAndSave.Click += new System.EventHandler(this.btnGetDeviceLogFileAndSave_Click);
            // 
            // btnReadLogFiles
            // 
            this.btnReadLogFiles.Location = new System.Drawing.Point(165, 48);
            this.btnReadLogFiles.Name = "btnReadLogFiles";
            this.btnReadLogFiles.Size = new System.Drawing.Size(120, 25);
            this.btnReadLogFiles.Text = "Read log files";
            this.btnReadLogFiles.Click += new System.EventHandler(this.btnReadLogFiles_Click);
            // 
            // btnCancelGetLog
            // 
            this.btnCancelGetLog.Location = new System.Drawing.Point(290, 48);
            this.btnCancelGetLog.Name = "btnCancelGetLog";
            this.btnCancelGetLog.Size = new System.Drawing.Size(80, 25);
            this.btnCancelGetLog.Text = "Cancel";
            this.btnCancelGetLog.Click += new System.EventHandler(this.btnCancelSendPic_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.faDatePickerDate);
            this.groupBox2.Controls.Add(this.btnGetPhotoLogs);
            this.groupBox2.Controls.Add(this.btnGetPicLog);
            this.groupBox2.Controls.Add(this.btnCancelPhotoLog);
            this.groupBox2.Location = new System.Drawing.Point(5, 502);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 80);
            this.groupBox2.Text = "Photo logs";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Name = "label3";
            this.label3.Text = "Date";
            // 
            // faDatePickerDate
            // 
            this.faDatePickerDate.Location = new System.Drawing.Point(100, 19);
            this.faDatePickerDate.Name = "faDatePickerDate";
            this.faDatePickerDate.Size = new System.Drawing.Size(110, 22);
            this.faDatePickerDate.IsGregorian = true;
            // 
            // btnGetPhotoLogs
            // 
            this.btnGetPhotoLogs.Location = new System.Drawing.Point(10, 48);
            this.btnGetPhotoLogs.Name = "btnGetPhotoLogs";
            this.btnGetPhotoLogs.Size = new System.Drawing.Size(150, 25);
            this.btnGetPhotoLogs.Text = "Get photo logs list";
            this.btnGetPhotoLogs.Click += new System.EventHandler(this.btnGetPhotoLogs_Click);
            // 
            // btnGetPicLog
            // 
            this.btnGetPicLog.Location = new System.Drawing.Point(165, 48);
            this.btnGetPicLog.Name = "btnGetPicLog";
            this.btnGetPicLog.Size = new System.Drawing.Size(120, 25);
            this.btnGetPicLog.Text = "Get photos";
            this.btnGetPicLog.Click += new System.EventHandler(this.btnGetPicLog_Click);
            // 
            // btnCancelPhotoLog
            // 
            this.btnCancelPhotoLog.Location = new System.Drawing.Point(290, 48);
            this.btnCancelPhotoLog.Name = "btnCancelPhotoLog";
            this.btnCancelPhotoLog.Size = new System.Drawing.Size(80, 25);
            this.btnCancelPhotoLog.Text = "Cancel";
            this.btnCancelPhotoLog.Click += new System.EventHandler(this.btnCancelSendPic_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnSendSetting);
            this.groupBox4.Location = new System.Drawing.Point(5, 587);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(400, 55);
            this.groupBox4.Text = "Settings";
            // 
            // btnSendSetting
            // 
            this.btnSendSetting.Location = new System.Drawing.Point(10, 20);
            this.btnSendSetting.Name = "btnSendSetting";
            this.btnSendSetting.Size = new System.Drawing.Size(150, 25);
            this.btnSendSetting.Text = "Send settings";
            this.btnSendSetting.Click += new System.EventHandler(this.btnSendSetting_Click);
            // 
            // frmSendOrErasePersPhotoPw1600
            // 
            this.pnlControls.Controls.Add(this.singleDeviceSelector1);
            this.pnlControls.Controls.Add(this.cGridEXEmpNo);
            this.pnlControls.Controls.Add(this.groupBox9);
            this.pnlControls.Controls.Add(this.groupBox1);
            this.pnlControls.Controls.Add(this.groupBox3);
            this.pnlControls.Controls.Add(this.groupBox2);
            this.pnlControls.Controls.Add(this.groupBox4);
            this.Name = "frmSendOrErasePersPhotoPw1600";
            this.Text = "PW1600 photos";
            this.Load += new System.EventHandler(this.frmSendOrGetPhotoPw1600_Load);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private global::PWComunications.Common.Filter.SingleDeviceSelector singleDeviceSelector1;
        private GroupBox groupBox9;
        private Button btnCancelSendPic;
        private Button btnSendPic;
        private Button btnBrowserSendPic;
        private Label label4;
        private TextBox txtPathSendPhoto;
        private FolderBrowserDialog folderBrowserDialog1;
        private ProgressBar prgBarSendPic;
        private GroupBox groupBox1;
        private TextBox txtCardNr;
        private CheckBox chkEraseAllPersAssiagnToDevice;
        private Button btnCancelErase;
        private Button btnErasePhoto;
        private Label label1;
        private GroupBox groupBox3;
        private Button btnCancelGetLog;
        private Button btnGetDeviceLogFileAndSave;
        private Button btnReadLogFiles;
        private Label label2;
        private Button browseLogFile;
        private TextBox txtLogFile;
        private OpenFileDialog openFileDialog1;
        private GroupBox groupBox2;
        private Button btnCancelPhotoLog;
        private Button btnGetPhotoLogs;
        public Label label3;
        /// <summary>
        /// Its text is the date for the photo log list job.
        /// </summary>
        public Controls.EditBox faDatePickerDate;
        private TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX cGridEXEmpNo;
        private Button btnGetPicLog;
        private GroupBox groupBox4;
        private Button btnSendSetting;
    }
}
