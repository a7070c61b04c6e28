/*
 * Lets the user pick one device, shows its stored group codes and names in an editable grid, saves
 * edits to the database and sends the saved groups to the device. Picking a device calls
 * GroupDAL.InsertDefaultGroup and then reads the device's rows twice: one list is bound to the
 * grid through bs, and the other is kept as the baseline that btnSave_Click compares against to
 * find edits. Sending runs on one BackgroundWorker that is reused, and the status field picks its
 * job, so status must be set before startWork. The form previews keys, so End, Delete and Home act
 * as Save, Close and Send.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TorvoVel.BLL.Cntrls;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.UserControls;
using Janus.Windows.GridEX;
using TorvoVel.UI.UserControls.Filter;
using System.Security.Cryptography.X509Certificates;
using TorvoVel.UI.CommonForms;

namespace TorvoVel.UI.Forms
{
    public class frmGroups : BaseForm
    {
        #region PrivateFields
        /// <summary>
        /// The device whose groups are in the grid; only the selector event sets it, and
        /// RefreshGrid and bw_DoWork (on the worker thread) read it.
        /// </summary>
        vwDevice deviceSelected;
        EnumClass.enumSystemType DeviceType;
        BackgroundWorker bw;
        Utilities ut;
        List<vwDevice> lstDevice;
        /// <summary>
        /// Bound to the grid through bs; changeChecking replaces it with a new list holding the
        /// Group objects currently in bs.List.
        /// </summary>
        List<Group> lstGroups;
        /// <summary>
        /// Baseline from a separate database read; AreEqual compares it with lstGroups, and the
        /// RefreshGrid after a save resets it to the saved rows.
        /// </summary>
        List<Group> lstGroupsBackup;
        /// <summary>
        /// The job bw_DoWork runs; it must be assigned before startWork.
        /// </summary>
        Status status;
        string startTime;
        string endTime;
        DataTable DTKeyName;
        /// <summary>
        /// Created in the constructor so RefreshGrid can always set its DataSource;
        /// GetGroupFromGrid reads the edited rows back out of bs.List.
        /// </summary>
        BindingSource bs;
        int currentCellPosition;
        #endregion

        #region PublicProperitys
        internal Utilities Ut { get => null; set { } }
        #endregion

        #region Constructors
        public frmGroups()
        {
            InitializeComponent();
            DAL.DBOperation.DBOperationBase.CheckSqlServerMode();
            DeviceType = EnumClass.enumSystemType.ControlAccess;
            bs = new BindingSource();
        }
        #endregion

        #region MethodsEvents
        private void frmGroup_Load(object sender, EventArgs e)
        {
          
        }

       
       

        /// <summary>
        /// Loads the picked device's groups row, giving the device a default one first if it has none.
        /// </summary>
        private void singleDeviceSelector1_SingleDeviceSelected(UserControls.Filter.SingleDeviceSelectedEventArgs arg)
        {
            deviceSelected = arg.DeviceSelected;
            // A cleared selection leaves deviceSelected null while the grid still shows the
            // previous device's rows.
            if (deviceSelected == null)
                return;
            // Runs before RefreshGrid, so the DeviceID filter finds a row even for a device that
            // had none.
            GroupDAL.InsertDefaultGroup(new List<vwDevice> { deviceSelected });
            RefreshGrid();
        }

        /// <summary>
        /// Sends the device's saved groups on the background worker.
        /// </summary>
        private void btnSendKeyTitlePw_Click(object sender, EventArgs e)
        {
            // This is btnSendAlarmTime's Click handler, and the Home key reaches it through
            // Window_KeyDown. The check reads the selector, while bw_DoWork uses the
            // deviceSelected field.
            if (singleDeviceSelector1.DeviceSelected == null)
            {
                MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
                return;
            }
            status = Status.setToPwXXXX;
            startWork();
        }
        private void sss()
        {

           
        }
        #region PwBackgroundWorker

       

        /// <summary>
        /// Runs on the worker thread; ZK devices take the groups as work codes. e.Result is the
        /// text to show when done.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            string msg;
            ClsEnum.Result result;
            // Only setToPwXXXX has a case; any other status leaves e.Result null, which the
            // completed handler shows as an empty label.
            switch (status)
            {
                case Status.setToPwXXXX:
                    // The byte comparison takes every system type whose enum value lies between
                    // iFace202 and MFace302 inclusive, so it depends on the order of values in
                    // enumSystemType; those devices get the groups through the ZK work-code call
                    // and all others through SendGroupToPWXXXX.
                    if (deviceSelected.SystemType >= (byte)EnumClass.enumSystemType.iFace202 && deviceSelected.SystemType <= (byte)EnumClass.enumSystemType.MFace302)
                        result = GroupCntrl.SendWorkCodeToZK_x990(deviceSelected, out msg);
                    else
                        result = GroupCntrl.SendGroupToPWXXXX(deviceSelected, out msg);
                    // This string is what bw_RunWorkerCompleted puts in lblText; msg is appended
                    // only on failure.
                    e.Result = result == ClsEnum.Result.Done ? "ارسال با موفقیت انجام شد" : "خطا در ارسال: " + msg;
                    break;
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // endWork runs first, so the buttons come back even when the work threw.
            endWork();
            // The conditional binds before the concatenation, so an error shows only its message.
            // e.Result is read only when Error is null, because RunWorkerCompletedEventArgs.Result
            // rethrows the worker's exception otherwise; a null result prints as an empty string.
            AppendTolabelMessageControl(e.Error != null ? e.Error.Message : "" + e.Result);
        }

        /// <summary>
        /// Posts the text to the label on the UI thread.
        /// </summary>
        private void OnUpdateRichEdit(string msg)
        {
            MethodInvoker action = delegate
            {
                AppendTolabelMessageControl(msg);
            };
            // BeginInvoke queues the update on the label's thread and returns without waiting.
            lblText.BeginInvoke(action);
        }

        public void AppendTolabelMessageControl(string msg)
        {
            // Skips the write once the label is disposed, for a queued update that arrives after
            // the form has closed.
            if (!lblText.IsDisposed)
                lblText.Text = msg;
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The leading "" turns a null UserState into an empty string.
            OnUpdateRichEdit("" + e.UserState);
        }

        private void startWork()
        {
            // The worker is built on the first send and reused, so its handlers are attached once.
            if (bw == null)
            {
                bw = new BackgroundWorker { WorkerReportsProgress = true };
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            }
            // RunWorkerAsync throws while the worker is running, so a second send during a busy
            // run is ignored instead.
            if (bw.IsBusy)
                return;
            // Both stay disabled until endWork; PerformClick from the key shortcuts does nothing
            // on a disabled button.
            btnSave.Enabled = btnSendAlarmTime.Enabled = false;
            lstWait.Visible = true;
            AppendTolabelMessageControl("در حال ارسال...");
            bw.RunWorkerAsync();
        }

        private void endWork()
        {
            lstWait.Visible = false;
            btnSave.Enabled = btnSendAlarmTime.Enabled = true;
        }

        #endregion
        private void cGrdGroups_SetGridExStyle(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the device's groups into the grid, and a second copy to tell whether the grid was changed.
        /// </summary>
        public void RefreshGrid()
        {
            // Both reads filter the database groups by the selected DeviceID; this list is bound
            // to the grid and receives the edits.
            lstGroups = GroupCntrl.GetGroupsFromDB().Where(g => g.DeviceID == deviceSelected.DeviceID).ToList();
            // Read again rather than copied from lstGroups. If both reads returned the same Group
            // objects, grid edits would change this baseline too and AreEqual would find no
            // change.
            lstGroupsBackup = GroupCntrl.GetGroupsFromDB().Where(g => g.DeviceID == deviceSelected.DeviceID).ToList();
            bs.DataSource = lstGroups;
            cGrdGroup.DataSource = bs;
            cGrdGroup.Refresh();
        }
        #endregion

        private void cGrdGroup_Click(object sender, EventArgs e)
        {
          
        }

        private void changeGridAllowEdit()
        {
            
        }

        private void cGrdGroup_CellEdited(object sender, ColumnActionEventArgs e)
        {
            // Each finished cell edit rebuilds lstGroups from bs.List, so it holds the grid's
            // current rows.
            changeChecking();
        }

        /// <summary>
        /// Needs a device and a change in the grid; then saves and reports the result.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (singleDeviceSelector1.DeviceSelected == null)
            {
                MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
                return;
            }
            // Pulls the grid rows into lstGroups first, so the comparison includes an edit that
            // has not yet raised CellEdited.
            changeChecking();
            if (AreEqual(lstGroupsBackup, lstGroups))
            {
                MessageBox.Show("تغییری برای ذخیره وجود ندارد");
                return;
            }
            string msg;
            if (save(out msg))
                EndingResponse("عملیات با موفقیت انجام شد", SystemMessageBoxKind.Information);
            else
                EndingResponse(msg, SystemMessageBoxKind.Warning);
        }

        private bool save(out string msg)
        {
            msg = string.Empty;
            List<Group> lstGroup;
            // Short-circuits, so UpdateGroupCode runs only after the grid rows were read; its msg
            // is what btnSave_Click shows on failure.
            if (!GetGroupFromGrid(out lstGroup) || !GroupCntrl.UpdateGroupCode(lstGroup, out msg))
                return false;
            // Re-reading after a save makes lstGroupsBackup match the saved rows, so pressing Save
            // again with no new edits finds nothing to save.
            RefreshGrid();
            return true;
        }

        private bool GetGroupFromGrid(out List<Group> lstGroup)
        {
            lstGroup = new List<Group>();
            // Waits on the UI thread until the grid leaves edit mode, repainting between 10 ms
            // sleeps; the loop ends only when IsEditing becomes false.
            while (cGrdGroup.IsEditing)
            {
                this.Refresh();
                System.Threading.Thread.Sleep(10);
            }
            // Keeps only Group items from the bound list, in a new list that holds the same
            // objects; the method returns true in every case.
            lstGroup.AddRange(bs.List.OfType<Group>());
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClearAlarmTimesFromDevice_Click(object sender, EventArgs e)
        {

        }

        private void changeChecking()
        {
            // bs still binds the earlier list instance, which holds the same objects.
            GetGroupFromGrid(out lstGroups);
        }

        /// <summary>
        /// Equal when both hold the same rows with the same codes and names, in order.
        /// </summary>
        private bool AreEqual(List<Group> x, List<Group> y)
        {
            // Two nulls count as equal, and one null as not equal.
            if (x == null || y == null)
                return x == y;
            // Each row becomes one string of its ID and the five code and name pairs joined by
            // "|"; a row with ID 7, Grp1 1 and Name1 "A" gives a key that starts with "7|1|A|".
            Func<Group, string> key = g => string.Join("|", g.ID, g.Grp1, g.Name1, g.Grp2, g.Name2, g.Grp3, g.Name3, g.Grp4, g.Name4, g.Grp5, g.Name5);
            // Compared row by row in order, so a different row count, or the same rows in another
            // order, counts as a change.
            return x.Select(key).SequenceEqual(y.Select(key));
        }

        private void cGrdGroup_CurrentCellChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// End saves, Delete closes, Home sends to the device, except while typing in a grid cell.
        /// </summary>
        private void Window_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // End, Delete and Home edit the text while a grid cell is typed in.
            if (ActiveControl is TextBoxBase && (e.KeyCode == Keys.End || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Home))
                return;
            // These keys reach this handler before the focused control because KeyPreview is set
            // on the form; PerformClick runs each button's own Click handler along with its
            // checks.
            switch (e.KeyCode)
            {
                case Keys.End:
                    btnSave.PerformClick();
                    break;
                case Keys.Delete:
                    btnCancel.PerformClick();
                    break;
                case Keys.Home:
                    // btnSendAlarmTime's Click is btnSendKeyTitlePw_Click, so Home sends the
                    // groups to the device.
                    btnSendAlarmTime.PerformClick();
                    break;
            }
        }

        private void cGrdGroup_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
           
        }

        private void cGrdGroup_MouseClick(object sender, MouseEventArgs e)
        {
           
        }

        private void cGrdGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        private void cGrdGroup_CurrentCellChanging(object sender, CurrentCellChangingEventArgs e)
        {
          
        }

        #region IDisposable Member

        protected override void Dispose(bool disposing)
        {
            // components holds the components the designer created; base.Dispose disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblText = new System.Windows.Forms.Label();
            this.lstWait = new System.Windows.Forms.Label();
            this.pnlBtnPwXX = new System.Windows.Forms.Panel();
            this.btnSendAlarmTime = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.singleDeviceSelector1 = new PWComunications.Common.Filter.SingleDeviceSelector();
            this.cGrdGroup = new TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panel3.SuspendLayout();
            this.pnlBtnPwXX.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblText);
            this.panel3.Controls.Add(this.lstWait);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(784, 30);
            // 
            // lblText
            // 
            this.lblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblText.Name = "lblText";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstWait
            // 
            this.lstWait.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstWait.Name = "lstWait";
            this.lstWait.Size = new System.Drawing.Size(150, 30);
            this.lstWait.Text = "لطفا کمی صبر کنید";
            this.lstWait.Visible = false;
            // 
            // pnlBtnPwXX
            // 
            this.pnlBtnPwXX.Controls.Add(this.btnSendAlarmTime);
            this.pnlBtnPwXX.Controls.Add(this.btnSave);
            this.pnlBtnPwXX.Controls.Add(this.btnCancel);
            this.pnlBtnPwXX.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtnPwXX.Name = "pnlBtnPwXX";
            this.pnlBtnPwXX.Size = new System.Drawing.Size(784, 40);
            // 
            // btnSendAlarmTime
            // 
            this.btnSendAlarmTime.Location = new System.Drawing.Point(500, 6);
            this.btnSendAlarmTime.Name = "btnSendAlarmTime";
            this.btnSendAlarmTime.Size = new System.Drawing.Size(90, 28);
            this.btnSendAlarmTime.Text = "ارسال";
            this.btnSendAlarmTime.Click += new System.EventHandler(this.btnSendKeyTitlePw_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(596, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(692, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // singleDeviceSelector1
            // 
            this.singleDeviceSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.singleDeviceSelector1.Name = "singleDeviceSelector1";
            this.singleDeviceSelector1.Size = new System.Drawing.Size(784, 60);
            this.singleDeviceSelector1.SingleDeviceSelected += this.singleDeviceSelector1_SingleDeviceSelected;
            // 
            // cGrdGroup
            // 
            this.cGrdGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGrdGroup.Name = "cGrdGroup";
            this.cGrdGroup.CellEdited += this.cGrdGroup_CellEdited;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            // 
            // frmGroups
            // 
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.cGrdGroup);
            this.Controls.Add(this.singleDeviceSelector1);
            this.Controls.Add(this.pnlBtnPwXX);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.statusStrip1);
            this.KeyPreview = true;
            this.Name = "frmGroups";
            this.Text = "گروه ها";
            this.Load += new System.EventHandler(this.frmGroup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Window_KeyDown);
            this.panel3.ResumeLayout(false);
            this.pnlBtnPwXX.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Panel panel3;
        private Label lstWait;
        /// <summary>
        /// Bound to bs in RefreshGrid; its CellEdited keeps lstGroups current.
        /// </summary>
        private TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX cGrdGroup;
        private Panel pnlBtnPwXX;
        private Button btnSendAlarmTime;
        private Button btnCancel;
        private Button btnSave;
        private PWComunications.Common.Filter.SingleDeviceSelector singleDeviceSelector1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Values for status; bw_DoWork handles setToPwXXXX.
        /// </summary>
        private enum Status : byte
        {
            setToPwXXXX = 0,
            saveTODBForPWXXX = 1
        }

        private StatusStrip statusStrip1;
        /// <summary>
        /// Shows the sending text from startWork, then the result or error from the completed
        /// handler.
        /// </summary>
        private Label lblText;
    }
}
